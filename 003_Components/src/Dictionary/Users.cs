using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 系统用户 (users, in the head-office database). Status is "1" while the user is logged in;
    /// Stop is "Y" for a user stopped (停用), who can no longer log in.
    /// </summary>
    public class Users : DataEntryBase<Users>
    {
        public Users() { }

        /// <summary>
        /// branch is looked up from the row's branch_no.
        /// </summary>
        public Users(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            object no = table.Rows[rowIndex]["BRANCH_NO"];
            if (no != DBNull.Value)
                this.branch = Branch.SelectByBranchNo((string)no);
        }

        private const string Columns = "select empno,empnm,loginname,password,status,allow,login_ip,computer_name,branch_no,sales,buyer,stop from users ";

        public string EMPNO { get; set; }
        public string EMPNM { get; set; }
        public string LOGINNAME { get; set; }
        public string PASSWORD { get; set; }
        public string Status { get; set; }
        public string Allow { get; set; }
        public string Login_Ip { get; set; }
        public string Computer_Name { get; set; }
        public Branch branch { get; set; }
        public string Buyer { get; set; }
        public string Sales { get; set; }
        public string Stop { get; set; }

        /// <summary>
        /// Null when no user has the number.
        /// </summary>
        public static Users SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "where empno = :empno";
            ora.AddParameters(":empno", empno);
            return CreateInstance(ora.ExecuteDataTable());
        }

        public static Users SelectByLoginName(string loginname)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "where loginname = :loginname";
            ora.AddParameters(":loginname", loginname);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when the login name and password do not match, or the user is stopped.
        /// </summary>
        public static Users LoginOn(string loginname, string password)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "where loginname = :loginname and password = :password and stop = 'N'";
            ora.AddParameters(":loginname", loginname);
            ora.AddParameters(":password", password);
            return CreateInstance(ora.ExecuteDataTable());
        }

        public static bool Update(Users user)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "update users set empnm = :empnm,loginname = :loginname,password = :password where empno = :empno";
            ora.AddParameters(":empnm", user.EMPNM);
            ora.AddParameters(":loginname", user.LOGINNAME);
            ora.AddParameters(":password", user.PASSWORD);
            ora.AddParameters(":empno", user.EMPNO);
            return ora.ExecuteNonQuery() > 0;
        }

        /// <summary>
        /// 登录记录: marks the user logged in from the given address, computer and version.
        /// </summary>
        public static void Update_Login(string empno, string login_ip, string computer_name, string v_version)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "update users set status = '1',this_time = kimdate,login_ip = :login_ip,computer_name = :computer_name,v_version = :v_version where empno = :empno";
            ora.AddParameters(":login_ip", login_ip);
            ora.AddParameters(":computer_name", computer_name);
            ora.AddParameters(":v_version", v_version);
            ora.AddParameters(":empno", empno);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// 退出记录: marks the user logged out.
        /// </summary>
        public static void Update_unLogin(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "update users set status = '0',quit_time = kimdate where empno = :empno";
            ora.AddParameters(":empno", empno);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// The users not stopped, ordered by number.
        /// </summary>
        public static List<Users> SelectByAllUserOn()
        {
            return SelectByStop("N");
        }

        /// <summary>
        /// The users stopped, ordered by number.
        /// </summary>
        public static List<Users> SelectByAllUserOff()
        {
            return SelectByStop("Y");
        }

        private static List<Users> SelectByStop(string stop)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "where stop = :stop order by empno";
            ora.AddParameters(":stop", stop);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction: a new user of user_insert.branch, with the initial
        /// password 1234.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Users user_insert)
        {
            ora.Sql = "insert into users(empno,empnm,loginname,password,branch_no,sales,buyer,status,allow,stop) values(:empno,:empnm,:loginname,'1234',:branch_no,:sales,:buyer,'0','0','N')";
            ora.AddParameters(":empno", user_insert.EMPNO);
            ora.AddParameters(":empnm", user_insert.EMPNM);
            ora.AddParameters(":loginname", user_insert.LOGINNAME);
            ora.AddParameters(":branch_no", user_insert.branch.Branch_No);
            ora.AddParameters(":sales", user_insert.Sales);
            ora.AddParameters(":buyer", user_insert.Buyer);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Inside the caller's transaction: the user's company and sales and buyer flags.
        /// </summary>
        public static bool UpdateUser_Rool(IDataProvider ora, Users user)
        {
            ora.Sql = "update users set branch_no = :branch_no,sales = :sales,buyer = :buyer where empno = :empno";
            ora.AddParameters(":branch_no", user.branch.Branch_No);
            ora.AddParameters(":sales", user.Sales);
            ora.AddParameters(":buyer", user.Buyer);
            ora.AddParameters(":empno", user.EMPNO);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// 停用.
        /// </summary>
        public static bool UpdateStop(string loginname)
        {
            return UpdateStop(loginname, "Y");
        }

        /// <summary>
        /// 启用.
        /// </summary>
        public static bool UpdateStart(string loginname)
        {
            return UpdateStop(loginname, "N");
        }

        private static bool UpdateStop(string loginname, string stop)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "update users set stop = :stop where loginname = :loginname";
            ora.AddParameters(":stop", stop);
            ora.AddParameters(":loginname", loginname);
            return ora.ExecuteNonQuery() == 1;
        }
    }
}
