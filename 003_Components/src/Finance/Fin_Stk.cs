/*
 * Lists the invoices a delivery is on, reading the invoice number and code of each fin_stk row for
 * that delivery through the Oracle provider, in invoice-number order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Finance
{
    /// <summary>
    /// 发票 (fin_stk): an invoice that lines of a delivery are on.
    /// </summary>
    public class Fin_Stk : DataEntryBase<Fin_Stk>
    {
        public Fin_Stk() { }
        public Fin_Stk(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Invoice_No { get; set; }
        public string Invoice_Code { get; set; }

        public static List<Fin_Stk> SelectByDlvNo(string dlv_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // An empty list means that no invoice row carries this delivery number.
            ora.Sql = "select invoice_no,invoice_code from fin_stk where dlv_no = :dlv_no order by invoice_no";
            ora.AddParameters(":dlv_no", dlv_no);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
