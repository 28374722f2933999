using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 仓库送货地址 of a company (branch_dlvaddr), numbered by Kind_No.
    /// </summary>
    public class Branch_DlvAddr : DataEntryBase<Branch_DlvAddr>
    {
        public Branch_DlvAddr() { }
        public Branch_DlvAddr(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Kind_No { get; set; }
        public string CopAddr { get; set; }
        public string Coptel { get; set; }
        public string CopFax { get; set; }
        public string CopZip { get; set; }
        public Branch branch { get; set; }

        /// <summary>
        /// Ordered by Kind_No.
        /// </summary>
        public static List<Branch_DlvAddr> SelectByBranchNo(string branch_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select kind_no,copaddr,coptel,copfax,copzip from branch_dlvaddr where branch_no = :branch_no order by kind_no";
            ora.AddParameters(":branch_no", branch_No);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
