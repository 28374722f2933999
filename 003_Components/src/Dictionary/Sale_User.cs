using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 业务人员 (sale_user): the sales team a user (User_No = users.empno) belongs to.
    /// </summary>
    public class Sale_User : DataEntryBase<Sale_User>
    {
        public Sale_User() { }

        /// <summary>
        /// sale_team and users are looked up from the row's team_no and user_no.
        /// </summary>
        public Sale_User(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            this.sale_team = Sale_Team.SelectByTeamNo(Team_No);
            this.users = Users.SelectByEmpNo(User_No);
        }

        public string User_No { get; set; }
        public string Team_No { get; set; }
        public string EMPNM { get; set; }
        public Sale_Team sale_team { get; set; }
        public Users users { get; set; }

        /// <summary>
        /// Null when the user is in no sales team.
        /// </summary>
        public static Sale_User SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select s.user_no,s.team_no,u.empnm from sale_user s left join users u on u.empno = s.user_no where s.user_no = :empno";
            ora.AddParameters(":empno", empno);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The sales users of the user's team (the user too), ordered by number.
        /// </summary>
        public static List<Sale_User> SelectBySameTeam_EmpNo(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select s.user_no,s.team_no,u.empnm from sale_user s,users u where u.empno = s.user_no " +
                      "and s.team_no in (select team_no from sale_user where user_no = :empno) order by s.user_no";
            ora.AddParameters(":empno", empno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction: su.users joins su.sale_team.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Sale_User su)
        {
            ora.Sql = "insert into sale_user(user_no,team_no) values(:user_no,:team_no)";
            ora.AddParameters(":user_no", su.users.EMPNO);
            ora.AddParameters(":team_no", su.sale_team.Team_No);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Inside the caller's transaction: su.users moves to su.sale_team.
        /// </summary>
        public static bool Update_Rool(IDataProvider ora, Sale_User su)
        {
            ora.Sql = "update sale_user set team_no = :team_no where user_no = :user_no";
            ora.AddParameters(":team_no", su.sale_team.Team_No);
            ora.AddParameters(":user_no", su.users.EMPNO);
            return ora.ExecuteSQLString();
        }

        public static bool Delete(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "delete from sale_user where user_no = :user_no";
            ora.AddParameters(":user_no", empno);
            return ora.ExecuteNonQuery() > 0;
        }
    }
}
