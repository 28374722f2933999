using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 系统用户 (users, in the head-office database). Status is "1" while the user is logged in.
    /// </summary>
    public class Users : DataEntryBase<Users>
    {
        public Users() { }
        public Users(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select empno,empnm,loginname,password,status,allow,login_ip,computer_name from users ";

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
        /// Null when the login name and password do not match.
        /// </summary>
        public static Users LoginOn(string loginname, string password)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "where loginname = :loginname and password = :password";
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
    }
}
