/*
 * Reads and writes fin_stk_y, the invoiced delivery lines. Each row loaded becomes a Fin_Stk_Y
 * whose constructor also fetches its delivery head and its product codes. Both public selectors go
 * through the private Select, which reuses Fin_Stk_D's column list and adds the invoice number and
 * code. Insert writes one line back, taking its delivery number from the attached head.
 * Update_InvoiceNo renumbers an invoice in fin_stk_y and cust_invoice together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
using Components.Dictionary;
using Interface;

namespace Components.Finance
{
    /// <summary>
    /// 已开票明细 (fin_stk_y): a delivery line moved from fin_stk_d onto an invoice (number and code).
    /// </summary>
    public class Fin_Stk_Y : DataEntryBase<Fin_Stk_Y>
    {
        public Fin_Stk_Y() { }
        public Fin_Stk_Y(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Each row loaded runs one more query, so a list of n lines makes n delivery-head
            // look-ups. Because of the cast, a null DLV_NO throws instead of giving a line without
            // a head.
            out_stk_m = Out_Stk_M.SelectByDlvNo((string)table.Rows[rowIndex]["DLV_NO"]);
            pdc_info = Pdc_Codes.Product(table.Rows[rowIndex]);
        }

        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Cost_Amt { get; set; }
        public string Invoice_Code { get; set; }
        public string Invoice_No { get; set; }
        public string Kind_No { get; set; }
        public Out_Stk_M out_stk_m { get; set; }
        public Pdc_Info pdc_info { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Sale_Cost { get; set; }

        private static List<Fin_Stk_Y> Select(string column, string value)
        {
            IDataProvider ora = CreateOracleProvider();
            // The column name is spliced into the text, while the value is bound. The column only
            // comes from the two selectors below, as dlv_no or invoice_no. Lines come back ordered
            // by delivery and then by kind.
            ora.Sql = Fin_Stk_D.Columns + ",f.invoice_no,f.invoice_code from fin_stk_y f where f." + column + " = :value order by f.dlv_no,f.kind_no";
            ora.AddParameters(":value", value);
            return CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fin_Stk_Y> SelectByDlvNo(string dlv_no)
        {
            return Select("dlv_no", dlv_no);
        }

        public static List<Fin_Stk_Y> SelectByInvoiceNo(string invoice_no)
        {
            return Select("invoice_no", invoice_no);
        }

        /// <summary>
        /// Dated today.
        /// </summary>
        public static void Insert(Fin_Stk_Y fin_y)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into fin_stk_y(dlv_no,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,qty,retn_qty,sale_cost,amount,cost,cost_amt,invoice_no,invoice_code,invoice_date) " +
                "values(:dlv_no,:kind_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:price,:qty,:retn_qty,:sale_cost,:amount,:cost,:cost_amt,:invoice_no,:invoice_code,kimdate)";
            // The delivery number comes from out_stk_m, not from a field of the line itself. Both
            // out_stk_m and pdc_info must be set before Insert, or it throws.
            ora.AddParameters(":dlv_no", fin_y.out_stk_m.Dlv_No);
            ora.AddParameters(":kind_no", fin_y.Kind_No);
            Pdc_Info p = fin_y.pdc_info;
            Pdc_Info.AddCodes(ora, p.Pdc_0, p.Pdc_1, p.Pdc_2, p.Pdc_3, p.Pdc_4, p.Fin_No);
            ora.AddParameters(":price", fin_y.Price);
            ora.AddParameters(":qty", fin_y.Qty);
            ora.AddParameters(":retn_qty", fin_y.Retn_Qty);
            ora.AddParameters(":sale_cost", fin_y.Sale_Cost);
            ora.AddParameters(":amount", fin_y.Amount);
            ora.AddParameters(":cost", fin_y.Cost);
            ora.AddParameters(":cost_amt", fin_y.Cost_Amt);
            ora.AddParameters(":invoice_no", fin_y.Invoice_No);
            ora.AddParameters(":invoice_code", fin_y.Invoice_Code);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// 修改发票号: the invoice's lines, and the sheets it is recorded on, take the new number.
        /// </summary>
        public static bool Update_InvoiceNo(string invoice_no, string new_invoice_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Both updates run in one block, so one call renumbers the invoice lines and the
            // cust_invoice rows. An old number that is unknown changes no rows in either table.
            ora.Sql = "begin update fin_stk_y set invoice_no = :new_invoice_no where invoice_no = :invoice_no; " +
                "update cust_invoice set invoice_no = :new_invoice_no where invoice_no = :invoice_no; end;";
            ora.AddParameters(":new_invoice_no", new_invoice_no);
            ora.AddParameters(":invoice_no", invoice_no);
            // Returns true only when the provider reports exactly one affected row for the whole
            // block.
            return ora.ExecuteNonQuery() == 1;
        }
    }
}
