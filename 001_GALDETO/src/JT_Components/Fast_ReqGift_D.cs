/*
 * Reads lines from req_gift_d, joined either to view_saleback_qty or to the req_gift_m header, and
 * returns them as Fast_ReqGift_D lists. SelectByPdcInfo filters on optional product-key fields
 * through sun_sql. That helper writes both the extra SQL conditions and their bind values onto the
 * provider that later runs the query, so both calls must use the same provider.
 */
using Components.Business;
using DataProvider.Entity;
using Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace GALDETO.JT_Components
{
    public class Fast_ReqGift_D : Components.DataEntryBase<Fast_ReqGift_D>
    {
        public Fast_ReqGift_D() { }

        public Fast_ReqGift_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
        }

        public decimal Kind_No { get; set; }

        public string Req_No { get; set; }

        public DateTime Req_Date { get; set; }

        public string Confirm_Mark { get; set; }

        public string Pdc_0 { get; set; }

        public string Pdc_1 { get; set; }

        public string Pdc_2 { get; set; }

        public string Pdc_3 { get; set; }

        public string Pdc_4 { get; set; }

        public string Fin_No { get; set; }

        public decimal Req_Qty { get; set; }

        public decimal Cost { get; set; }

        public decimal Amount { get; set; }

        public decimal Chk_Qty { get; set; }

        public decimal App_Qty { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Only SelectByReqNo selects use_qty.
        /// </summary>
        public decimal Use_Qty { get; set; }

        #region selectByXXX
        /// <summary>
		/// Selects the by req no.
		/// </summary>
		/// <param name="req_no">The req_no.</param>
		/// <returns>List&lt;Fast_ReqGift_D&gt;.</returns>
		public static List<Fast_ReqGift_D> SelectByReqNo(string req_no)
        {
            IDataProvider ora = Fast_ReqGift_D.CreateOracleProvider();
            // use_qty is the view's qty minus req_qty, prepare_qty and rsv_qty: for example, 10 -
            // 2 - 1 - 3 = 4. The join is an inner join on all six key columns (pdc_0 to pdc_4 and
            // fin_no), so a detail line with no matching view row is left out.
            ora.Sql = "select kind_no,req_no,d.pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,d.fin_no,d.amount,d.cost,d.req_qty,d.chk_qty,d.app_qty, " +
                "v.qty - v.req_qty - v.prepare_qty - v.rsv_qty as use_qty from req_gift_d d,view_saleback_qty v where req_no = :req_no and d.pdc_0 = v.pdc_0 " +
                "and d.pdc_1 = v.pdc_1 and d.pdc_2 = v.pdc_2 and d.pdc_3 = v.pdc_3 and d.pdc_4 = v.pdc_4 and d.fin_no = v.fin_no";
            ora.AddParameters(":req_no", req_no);
            return Fast_ReqGift_D.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by req no.
        /// </summary>
        /// <param name="req_no">The req_no.</param>
        /// <returns>List&lt;Fast_ReqGift_D&gt;.</returns>
        public static List<Fast_ReqGift_D> SelectBySelect_ReqNo(string req_no)
        {
            IDataProvider ora = Fast_ReqGift_D.CreateOracleProvider();
            // Joins the header only to bring in confirm_mark, and computes no use_qty.
            ora.Sql = "select m.req_no,confirm_mark,d.pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,d.fin_no,d.amount,d.cost,d.req_qty,d.chk_qty,d.app_qty from " +
                "req_gift_m m, req_gift_d d where m.req_no = :req_no and m.req_no = d.req_no";
            ora.AddParameters(":req_no", req_no);
            return Fast_ReqGift_D.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Builds the optional tail of the WHERE clause. Each argument other than "" adds one AND
        /// condition and binds its value on ora under the same name. pdc_1 is a prefix match, so
        /// "AB" finds "AB" and "ABC", while the other fields must match exactly. A null argument is
        /// not skipped: null != "" is true, so the condition is added and null is bound.
        /// </summary>
        private static String sun_sql(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // With every argument "", this stays null, and null concatenates as an empty string,
            // so the caller's query gains no conditions.
            String sun_sql = null;
            if (pdc_0 != "")
            {
                // Only the first condition has a leading space. The later ones rely on the text
                // before them ending in a space.
                sun_sql = " and pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                sun_sql = sun_sql + "and pdc_1 like :pdc_1 || '%' ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and pdc_2 = :pdc_2 ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and pdc_3 = :pdc_3 ";
                ora.AddParameters(":pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                sun_sql = sun_sql + "and fin_no = :fin_no ";
                ora.AddParameters(":fin_no", fin_no);
            }
            return sun_sql;
        }

        /// <summary>
        /// Selects the by part all.
        /// </summary>
        /// <param name="pdc_0">The pdc_0.</param>
        /// <param name="pdc_1">The pdc_1.</param>
        /// <param name="pdc_2">The pdc_2.</param>
        /// <param name="pdc_3">The pdc_3.</param>
        /// <param name="pdc_4">The pdc_4.</param>
        /// <param name="fin_no">The fin_no.</param>
        /// <returns>List&lt;Fast_ReqGift_D&gt;.</returns>
        public static List<Fast_ReqGift_D> SelectByPdcInfo(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = Fast_ReqGift_D.CreateOracleProvider();
            // The filter is built before the query text is set because it adds its bind values to
            // ora.
            String sun_Sql = sun_sql(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            // When every argument is "", this lists every joined line, in req_no order.
            ora.Sql = "select m.req_no,req_date,kind_no,confirm_mark,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,amount,cost,req_qty,chk_qty,app_qty from " +
                "req_gift_m m, req_gift_d d where m.req_no = d.req_no " + sun_Sql + " order by m.req_no";
            return Fast_ReqGift_D.CreateInstances(ora.ExecuteDataTable());
        }

        #endregion
    }
}
