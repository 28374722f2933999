using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 公司资料 (branch). App.config's branchno names the company this client runs for.
    /// </summary>
    public class Branch : DataEntryBase<Branch>
    {
        public Branch() { }
        public Branch(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Branch_No { get; set; }
        public string Copabbr { get; set; }
        public string Abbr_Name { get; set; }

        /// <summary>
        /// Null when no company has the number.
        /// </summary>
        public static Branch SelectByBranchNo(string branch_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select branch_no,copabbr,abbr_name from branch where branch_no = :branch_no";
            ora.AddParameters(":branch_no", branch_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
