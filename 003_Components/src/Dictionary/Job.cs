using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 职务 (job): the rights a user is given by (user_job).
    /// </summary>
    public class Job : DataEntryBase<Job>
    {
        public Job() { }
        public Job(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string JobName { get; set; }
        public string JobNo { get; set; }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<Job> SelectByJobAll()
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select jobno,jobname from job order by jobno";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
