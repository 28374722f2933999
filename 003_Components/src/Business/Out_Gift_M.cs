/*
 * Reads sample dispatch headers (样品发货单), either one by its dispatch number or all of them for a
 * sample request. Both queries extend the shared Columns text, which ends with the table name so
 * that a where clause can follow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 样品发货单: one dispatch of a sample request (Req_No).
    /// </summary>
    public class Out_Gift_M : DataEntryBase<Out_Gift_M>
    {
        public Out_Gift_M() { }
        public Out_Gift_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select dlv_no,dlv_date,req_no from out_gift_m ";

        public string Dlv_No { get; set; }
        public DateTime Dlv_Date { get; set; }
        public string Req_No { get; set; }

        public static Out_Gift_M SelectByDlvNo(string dlvno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where dlv_no = :dlv_no";
            ora.AddParameters(":dlv_no", dlvno);
            return CreateInstance(ora.ExecuteDataTable());
        }

        public static List<Out_Gift_M> SelectByReqNo(string reqNo)
        {
            IDataProvider ora = CreateOracleProvider();
            // A request may be dispatched in several parts. Its dispatches come back ordered by
            // dispatch number.
            ora.Sql = Columns + "where req_no = :req_no order by dlv_no";
            ora.AddParameters(":req_no", reqNo);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
