using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    /// <summary>
    /// 采购入库单. Voucher_No is set ("*") once the receipt is reconciled with the supplier; the
    /// account queries below fill Sum_Amount (the receipt's total) or the invoice columns.
    /// </summary>
    public class In_Stk_M : DataEntryBase<In_Stk_M>
    {
        public In_Stk_M() { }
        public In_Stk_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public DateTime In_Date { get; set; }
        public string In_No { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public string Pur_No { get; set; }
        public string Remark { get; set; }
        public decimal Sum_Amount { get; set; }
        public string Ven_Dlv_No { get; set; }
        public Ven_Mast ven_mast { get; set; }
        public string Voucher_No { get; set; }

        /// <summary>
        /// 未对账.
        /// </summary>
        public static List<In_Stk_M> SelectByUnCheck_Date(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.UnCheck(CreateOracleProvider(), "in_stk", "in_no", "in_date", ven_no, d1, d2));
        }

        /// <summary>
        /// 已对账未开票.
        /// </summary>
        public static List<In_Stk_M> SelectByCheck_Date_Unvoice(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.Check_Unvoice(CreateOracleProvider(), "in_stk", "in_no", "in_date", ven_no, d1, d2));
        }

        /// <summary>
        /// 已对账已开票.
        /// </summary>
        public static List<In_Stk_M> SelectByCheck_Date(string ven_no, DateTime d1, DateTime d2)
        {
            return CreateInstances(Ven_Sheet.Check_Invoice(CreateOracleProvider(), "in_stk", "in_no", "in_date", ven_no, d1, d2));
        }
    }
}
