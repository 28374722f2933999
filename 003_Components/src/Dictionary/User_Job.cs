using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 用户职务 (user_job, head office): the jobs a user holds.
    /// </summary>
    public class User_Job : DataEntryBase<User_Job>
    {
        public User_Job() { }
        public User_Job(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string JobNo { get; set; }
        public string EMPNO { get; set; }
        public string EMPNM { get; set; }

        /// <summary>
        /// The user's jobs, ordered by job.
        /// </summary>
        public static List<User_Job> SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select jobno,empno from user_job where empno = :empno order by jobno";
            ora.AddParameters(":empno", empno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The users who hold the job, with their names, ordered by number.
        /// </summary>
        public static List<User_Job> SelectByJobNo(string jobno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select j.jobno,j.empno,u.empnm from user_job j,users u where j.jobno = :jobno and u.empno = j.empno order by j.empno";
            ora.AddParameters(":jobno", jobno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, string empno, string jobno)
        {
            ora.Sql = "insert into user_job(jobno,empno) values(:jobno,:empno)";
            ora.AddParameters(":jobno", jobno);
            ora.AddParameters(":empno", empno);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Inside the caller's transaction: every job of the user; false when there was none.
        /// </summary>
        public static bool Delete_Rool(IDataProvider ora, string empno)
        {
            ora.Sql = "delete from user_job where empno = :empno";
            ora.AddParameters(":empno", empno);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Every job of the user.
        /// </summary>
        public static void Delete(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "delete from user_job where empno = :empno";
            ora.AddParameters(":empno", empno);
            ora.ExecuteNonQuery();
        }
    }
}
