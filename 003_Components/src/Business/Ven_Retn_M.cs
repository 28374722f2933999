/*
 * Lists a supplier's 采购退货单 for 厂商对账. Each method hands Ven_Sheet the table prefix ven_retn, the
 * key retn_no and the date column retn_date, then turns each returned row into an instance.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    /// <summary>
    /// 采购退货单, in the same three account states as In_Stk_M. Sum_Amount is the return's
    /// total as stored (the screen shows it negative).
    /// </summary>
    public class Ven_Retn_M : DataEntryBase<Ven_Retn_M>
    {
        public Ven_Retn_M() { }
        public Ven_Retn_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public DateTime Retn_Date { get; set; }
        public string Retn_No { get; set; }
        public decimal Sum_Amount { get; set; }
        public string Voucher_No { get; set; }

        /// <summary>
        /// d2 is excluded, so a whole last day is covered by passing the next day's midnight as d2.
        /// This query returns only Retn_No, Retn_Date, Voucher_No and Sum_Amount.
        /// </summary>
        public static List<Ven_Retn_M> SelectByUnCheck(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.UnCheck(CreateOracleProvider(), "ven_retn", "retn_no", "retn_date", ven_no, d1, d2));
        }

        public static List<Ven_Retn_M> SelectByCheck_Unvoice(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.Check_Unvoice(CreateOracleProvider(), "ven_retn", "retn_no", "retn_date", ven_no, d1, d2));
        }

        /// <summary>
        /// Returns one row per invoice entry, so a return split over two invoices appears twice,
        /// each time with its own Amount, Invoice_No and Invoice_Date.
        /// </summary>
        public static List<Ven_Retn_M> SelectByCheck_Voice(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.Check_Invoice(CreateOracleProvider(), "ven_retn", "retn_no", "retn_date", ven_no, d1, d2));
        }
    }
}
