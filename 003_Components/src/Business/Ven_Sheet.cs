using System;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 厂商对账: a supplier's receipts (in_stk) and returns (ven_retn) in their three account
    /// states, by sheet date from d1 up to (not including) d2. A sheet is reconciled once its
    /// voucher_no is set ("*"), and invoiced once vend_invoice holds rows for it. Each query runs
    /// on the caller's provider.
    /// </summary>
    internal static class Ven_Sheet
    {
        /// <summary>
        /// Not reconciled: each sheet with its total (Sum_Amount).
        /// </summary>
        public static DataTable UnCheck(IDataProvider ora, string table, string no, string date, string ven_no, DateTime d1, DateTime d2)
        {
            return Sums(ora, table, no, date, "m.voucher_no is null", ven_no, d1, d2);
        }

        /// <summary>
        /// Reconciled, no invoice yet: each sheet with its voucher and total.
        /// </summary>
        public static DataTable Check_Unvoice(IDataProvider ora, string table, string no, string date, string ven_no, DateTime d1, DateTime d2)
        {
            return Sums(ora, table, no, date, "m.voucher_no is not null and not exists (select 1 from vend_invoice v where v.sheet_no = m." + no + ")", ven_no, d1, d2);
        }

        /// <summary>
        /// Reconciled and invoiced: one row per invoice entry of a sheet (voucher, amount,
        /// invoice number and date from vend_invoice).
        /// </summary>
        public static DataTable Check_Invoice(IDataProvider ora, string table, string no, string date, string ven_no, DateTime d1, DateTime d2)
        {
            return Query(ora, "select v.voucher_no,m." + no + ",m." + date + ",v.amount,v.invoice_no,v.invoice_date from " + table + "_m m,vend_invoice v " +
                "where v.sheet_no = m." + no + " and m.voucher_no is not null" + Range(date) + " order by m." + no + ",v.invoice_no", ven_no, d1, d2);
        }

        private static DataTable Sums(IDataProvider ora, string table, string no, string date, string check, string ven_no, DateTime d1, DateTime d2)
        {
            return Query(ora, "select m." + no + ",m." + date + ",m.voucher_no,sum(d.amount) as sum_amount from " + table + "_m m," + table + "_d d " +
                "where m." + no + " = d." + no + " and " + check + Range(date) + " group by m." + no + ",m." + date + ",m.voucher_no order by m." + no, ven_no, d1, d2);
        }

        private static string Range(string date)
        {
            return " and m.ven_no = :ven_no and m." + date + " >= :d1 and m." + date + " < :d2";
        }

        private static DataTable Query(IDataProvider ora, string sql, string ven_no, DateTime d1, DateTime d2)
        {
            ora.Sql = sql;
            ora.AddParameters(":ven_no", ven_no);
            ora.AddParameters(":d1", d1);
            ora.AddParameters(":d2", d2);
            return ora.ExecuteDataTable();
        }
    }
}
