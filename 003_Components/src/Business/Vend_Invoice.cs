using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 厂商发票: one supplier invoice's share of one receipt or return (Sheet_No). Account_State
    /// is "1" for an invoice, "出账" for a payment and "调整" for an adjustment; Invoice_No and
    /// Voucher_No "*" mark the difference left on a sheet when the invoice did not cover it.
    /// </summary>
    public class Vend_Invoice : DataEntryBase<Vend_Invoice>
    {
        public Vend_Invoice() { }
        public Vend_Invoice(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
        }

        public string Account_State { get; set; }
        public decimal Amount { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public string Sheet_No { get; set; }
        public Ven_Mast ven_mast { get; set; }
        public string Voucher_No { get; set; }

        public static bool Insert_Rool(IDataProvider dp, Vend_Invoice vi)
        {
            dp.Sql = "insert into vend_invoice(sheet_no,ven_no,invoice_no,voucher_no,invoice_date,amount,account_state,edit_date) " +
                "values(:sheet_no,:ven_no,:invoice_no,:voucher_no,:invoice_date,:amount,'1',kimdate)";
            AddValues(dp, vi);
            return dp.ExecuteSQLString();
        }

        /// <summary>
        /// Gives the sheet's difference row (invoice "*") the invoice now recorded for it.
        /// </summary>
        public static bool Update_Rool(IDataProvider dp, Vend_Invoice vi)
        {
            dp.Sql = "update vend_invoice set ven_no = :ven_no,invoice_no = :invoice_no,voucher_no = :voucher_no,invoice_date = :invoice_date," +
                "amount = :amount,edit_date = kimdate where sheet_no = :sheet_no and invoice_no = '*'";
            AddValues(dp, vi);
            return dp.ExecuteSQLString();
        }

        public static bool Delete_Rool(IDataProvider dp, string sheet_no, string invoice_no)
        {
            dp.Sql = "delete from vend_invoice where sheet_no = :sheet_no and invoice_no = :invoice_no";
            dp.AddParameters(":sheet_no", sheet_no);
            dp.AddParameters(":invoice_no", invoice_no);
            return dp.ExecuteSQLString();
        }

        private static void AddValues(IDataProvider dp, Vend_Invoice vi)
        {
            dp.AddParameters(":sheet_no", vi.Sheet_No);
            dp.AddParameters(":ven_no", vi.ven_mast.Ven_No);
            dp.AddParameters(":invoice_no", vi.Invoice_No);
            dp.AddParameters(":voucher_no", vi.Voucher_No);
            dp.AddParameters(":invoice_date", vi.Invoice_Date);
            dp.AddParameters(":amount", vi.Amount);
        }

        /// <summary>
        /// 厂商发票出账: the supplier's ledger entries dated from start to end, both days included.
        /// </summary>
        public static List<Vend_Invoice> SelectByInvoice_Custaccount(string ven_no, DateTime start, DateTime end)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select sheet_no,ven_no,invoice_no,voucher_no,invoice_date,amount,account_state from vend_invoice " +
                "where ven_no = :ven_no and invoice_date between :d1 and :d2 order by invoice_date,sheet_no";
            ora.AddParameters(":ven_no", ven_no);
            ora.AddParameters(":d1", start);
            ora.AddParameters(":d2", end);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
