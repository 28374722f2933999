using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户帐 (cust_invoice): one row a sheet (销货单, 退货单, 调整) of a customer's account with
    /// its voucher (凭证) and invoice. Account_State is "1" for an invoice, "入账" posted, "调整"
    /// adjusted; the print mark is "N" not on an invoice, "S" partly, "Y" wholly.
    /// </summary>
    public class Cust_Invoice : DataEntryBase<Cust_Invoice>
    {
        public Cust_Invoice() { }
        public Cust_Invoice(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select i.sheet_no,i.cst_no,c.cst_abbr,i.d_date,i.amount,i.voucher_no,i.account_state,i.invoice_no,i.invoice_date " +
            "from cust_invoice i,cst_mast c where i.cst_no = c.cst_no ";

        public string Account_State { get; set; }
        public decimal Amount { get; set; }
        public string Cst_Abbr { get; set; }
        public string Cst_No { get; set; }
        public DateTime D_Date { get; set; }
        public DateTime Invoice_date { get; set; }
        public string Invoice_No { get; set; }
        public string Sheet_No { get; set; }
        public string Voucher_No { get; set; }

        private static List<Cust_Invoice> Select(string where, string name, string value)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + where + " order by i.sheet_no";
            ora.AddParameters(name, value);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The customer's sheets whose print mark is the one given, or partly invoiced ("S").
        /// </summary>
        private static List<Cust_Invoice> SelectByMark(string cst_no, string print_mark)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "and i.cst_no = :cst_no and i.print_mark in (:print_mark,'S') order by i.sheet_no";
            ora.AddParameters(":cst_no", cst_no);
            ora.AddParameters(":print_mark", print_mark);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 未开票: with "N", the sheets with lines still to invoice.
        /// </summary>
        public static List<Cust_Invoice> SelectByUnPrint(string cst_no, string print_mark)
        {
            return SelectByMark(cst_no, print_mark);
        }

        /// <summary>
        /// 已开票: with "Y", the sheets with lines on invoices.
        /// </summary>
        public static List<Cust_Invoice> SelectByPrint(string cst_no, string print_mark)
        {
            return SelectByMark(cst_no, print_mark);
        }

        /// <summary>
        /// The sheet itself (its voucher), or null.
        /// </summary>
        public static Cust_Invoice SelectBySheetNo_GetVoucherNo(string sheet_no)
        {
            return Select("and i.sheet_no = :sheet_no", ":sheet_no", sheet_no).Find(x => true);
        }

        /// <summary>
        /// Every sheet on the same voucher as this one.
        /// </summary>
        public static List<Cust_Invoice> SelectBySheetNo_Voucher(string sheet_no)
        {
            return Select("and i.voucher_no = (select voucher_no from cust_invoice where sheet_no = :sheet_no)", ":sheet_no", sheet_no);
        }

        public static List<Cust_Invoice> SelectByVoucherNo(string voucher_No)
        {
            return Select("and i.voucher_no = :voucher_no", ":voucher_no", voucher_No);
        }

        public static List<Cust_Invoice> SelectByInvoiceNo(string invoice_no)
        {
            return Select("and i.invoice_no = :invoice_no", ":invoice_no", invoice_no);
        }

        /// <summary>
        /// A delivery with the returns made from it.
        /// </summary>
        public static List<Cust_Invoice> SelectBySheetNo_DlvNo(string sheet_no)
        {
            return Select("and (i.sheet_no = :sheet_no or i.sheet_no in (select retn_no from cst_retn_m where dlv_no = :sheet_no))", ":sheet_no", sheet_no);
        }

        public static List<Cust_Invoice> SelectBySheetNo_RetnNo(string sheet_no)
        {
            return Select("and i.sheet_no = :sheet_no", ":sheet_no", sheet_no);
        }

        /// <summary>
        /// The customer's sheets dated from sDate to eDate, both days included.
        /// </summary>
        public static List<Cust_Invoice> SelectByCstNo_Date(string cst_no, DateTime sDate, DateTime eDate)
        {
            return SelectByCstNo_Between("i.d_date", cst_no, sDate, eDate);
        }

        /// <summary>
        /// 发票入账: the customer's sheets invoiced from date1 to date2, by invoice.
        /// </summary>
        public static List<Cust_Invoice> SelectByInvoice_Custaccount(string cst_no, DateTime date1, DateTime date2)
        {
            return SelectByCstNo_Between("i.invoice_date", cst_no, date1, date2);
        }

        private static List<Cust_Invoice> SelectByCstNo_Between(string column, string cst_no, DateTime date1, DateTime date2)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "and i.cst_no = :cst_no and trunc(" + column + ") between :date1 and :date2 order by i.invoice_no,i.sheet_no";
            ora.AddParameters(":cst_no", cst_no);
            ora.AddParameters(":date1", date1.Date);
            ora.AddParameters(":date2", date2.Date);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Marks how much of the sheet is on invoices ("Y" wholly, "S" partly), with the last
        /// invoice its lines went on, dated today.
        /// </summary>
        public static void Update_Sheet(string sheet_no, string print_mark)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update cust_invoice set print_mark = :print_mark,invoice_no = (select max(invoice_no) from fin_stk_y where dlv_no = :sheet_no)," +
                "invoice_date = kimdate where sheet_no = :sheet_no";
            ora.AddParameters(":print_mark", print_mark);
            ora.AddParameters(":sheet_no", sheet_no);
            ora.ExecuteNonQuery();
        }
    }
}
