using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// A job a user holds, with its name (user_job, job).
    /// </summary>
    public class F_UserJob : DataEntryBase<F_UserJob>
    {
        public F_UserJob() { }
        public F_UserJob(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string JobNo { get; set; }
        public string JobName { get; set; }

        /// <summary>
        /// Ordered by job.
        /// </summary>
        public static List<F_UserJob> SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.jobno,j.jobname from user_job u,job j where u.jobno = j.jobno and u.empno = :empno order by u.jobno";
            ora.AddParameters(":empno", empno);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
