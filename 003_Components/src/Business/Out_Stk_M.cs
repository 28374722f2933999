/*
 * Reads a customer delivery header (销货单) by its number. Building an object from a row also loads
 * the customer by CST_NO, so each delivery carries its Cst_Mast. The query's cst_no column
 * supplies that key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 销货单 (out_stk_m): one delivery to a customer.
    /// </summary>
    public class Out_Stk_M : DataEntryBase<Out_Stk_M>
    {
        public Out_Stk_M() { }
        public Out_Stk_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // This runs one extra customer query for each row that is turned into an object. The
            // cast needs cst_no to hold a string in the row.
            cst_mast = Cst_Mast.SelectByCstNo((string)table.Rows[rowIndex]["CST_NO"]);
        }

        public Cst_Mast cst_mast { get; set; }
        public string Destination { get; set; }
        public string Discard { get; set; }
        public DateTime Dlv_Date { get; set; }
        public string Dlv_No { get; set; }
        public string Order_No { get; set; }
        public string Remarks { get; set; }
        public string Req_No { get; set; }

        /// <summary>
        /// Null when no delivery has the number.
        /// </summary>
        public static Out_Stk_M SelectByDlvNo(string dlv_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // order_no and req_no are read as plain strings. No related object is loaded for them;
            // only the customer is.
            ora.Sql = "select dlv_no,dlv_date,destination,cst_no,order_no,discard,remarks,req_no from out_stk_m where dlv_no = :dlv_no";
            ora.AddParameters(":dlv_no", dlv_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
