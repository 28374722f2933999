using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 单据编号 (bill_no): the document-number prefix (Order_No) of each series, e.g. "2"
    /// 采购合同.
    /// </summary>
    public class BillNo_M : DataEntryBase<BillNo_M>
    {
        public BillNo_M() { }
        public BillNo_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Bill_No { get; set; }
        public string Bill_Name { get; set; }
        public string Order_No { get; set; }

        /// <summary>
        /// Null when the series is not set up.
        /// </summary>
        public static BillNo_M SelectByNo(string bill_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select bill_no,bill_name,order_no from bill_no where bill_no = :bill_no";
            ora.AddParameters(":bill_no", bill_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
