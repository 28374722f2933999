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
        public string Abbr_Code { get; set; }
        public string Copaddr { get; set; }
        public string Copaddr_E { get; set; }
        public string CopFax { get; set; }
        public string Copnm { get; set; }
        public string Copnm_E { get; set; }
        public string Coptel { get; set; }
        public string CopZip { get; set; }
        public string Db_Link { get; set; }
        public string Db_Name { get; set; }
        public string Db_Tns { get; set; }
        public string Db_UsrID { get; set; }
        public string Export { get; set; }
        public string Package { get; set; }
        public string Process { get; set; }
        public string Produce { get; set; }
        public string Purchase { get; set; }
        public string QC { get; set; }
        public string Sale_Fax { get; set; }
        public decimal Sale_Rate { get; set; }
        public string Stk_Fax { get; set; }
        public string Trade_Fax { get; set; }
        public string Transport { get; set; }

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
