/*
 * Lists products from View_Stk_Warning whose remaining stock v_qty is below safe_qty, optionally
 * narrowed by any of the six product-code parts. sun_sql builds the extra condition text, and
 * SelectAll_SQL binds the parameters under the same tests. The two must therefore change together,
 * so that each fragment always has its parameter and no parameter is added without its fragment.
 */
using System.Collections.Generic;
using System.Data;
using DataProvider.Entity;
using Interface;
using GALDETO.JT_Public;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// Fast报表（VIEW）——Stock的安全&采购
    /// </summary>
    public class Fast_View_StkPurchase : Pdc_Info_Basic<Fast_View_StkPurchase>
    {
        //****************** 【默认构造函数】 *******************
        public Fast_View_StkPurchase() { }

        //****************** 【构造函数】 *******************
        public Fast_View_StkPurchase(DataTable table, int rowIndex) : base(table, rowIndex) { }

        //****************** 【属性】 *******************
        public string Ven_No { get; set; }                  // 厂商编号
        public string Ven_Abbr { get; set; }                // 厂商简称
        public decimal Purchase_Qty { get; set; }           // 采购数
        public decimal Process_Qty { get; set; }            // 加工
        public decimal Order_Qty { get; set; }              // 订单数
        public decimal Rsv_Qty { get; set; }                // 纸样预约数
        public decimal Stockup_Qty { get; set; }            // 纸样备货数
        public decimal Dlvd_Qty { get; set; }               // 纸样交样数
        public decimal Qty { get; set; }                    // 库存数
        public decimal Safe_Qty { get; set; }               // 安全库存数
        public decimal V_Qty { get; set; }                  // 剩余（可用）库存数
        public decimal R_Pdc_1000_KG { get; set; }          // 每1000张重量

        //****************** 【作成动态SQL(查询：去除已处理)】 *******************
        private static string sun_sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // Starts as null rather than empty: in C#, null + "and ..." yields just the fragment,
            // and if every filter is empty, null is returned and adds nothing to the query.
            string sql = null;

            // Only the empty string skips a filter; a null argument counts as a value and adds its
            // condition.
            if (pdc_0 != "")
            {
                sql = " and pdc_0 = :pdc_0 ";
            }

            if (pdc_1 != "")
            {
                // pdc_1 is matched with like, so the caller may pass a pattern such as A%, while
                // the other parts need exact values.
                sql = sql + "and pdc_1 like :pdc_1 ";
            }

            if (pdc_2 != "")
            {
                sql = sql + "and pdc_2 = :pdc_2 ";
            }

            if (pdc_3 != "")
            {
                sql = sql + "and pdc_3 = :pdc_3 ";
            }

            if (pdc_4 != "")
            {
                sql = sql + "and pdc_4 = :pdc_4 ";
            }

            if (fin_no != "")
            {
                sql = sql + "and fin_no = :fin_no ";
            }

            return sql;
        }

        //****************** 【取得一览数据信息】 *******************
        public static List<Fast_View_StkPurchase> SelectAll_SQL(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            //  字符串连接的值
            string sqll = sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider oradb = CreateOracleProvider();
            // Every fragment begins with "and" because the fixed clause where v_qty < safe_qty is
            // always present, and the spaces after safe_qty keep the fragments apart. With pdc_0
            // "01" and the rest empty, the condition reads where v_qty < safe_qty and pdc_0 =
            // :pdc_0 order by ...
            oradb.Sql = "select pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no,purchase_qty,process_qty,order_qty,rsv_qty,stockup_qty,dlvd_qty,qty,safe_qty,v_qty,R_Pdc_1000_KG from View_Stk_Warning " +
                        " where v_qty <  safe_qty  " + sqll + "order by pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no";

            if (pdc_0 != "")
            {
                oradb.AddParameters(":pdc_0", pdc_0);
            }

            if (pdc_1 != "")
            {
                oradb.AddParameters(":pdc_1", pdc_1);
            }

            if (pdc_2 != "")
            {
                oradb.AddParameters(":pdc_2", pdc_2);
            }

            if (pdc_3 != "")
            {
                oradb.AddParameters(":pdc_3", pdc_3);
            }

            if (pdc_4 != "")
            {
                oradb.AddParameters(":pdc_4", pdc_4);
            }

            if (fin_no != "")
            {
                oradb.AddParameters(":fin_no", fin_no);
            }

            return DataEntityBase<Fast_View_StkPurchase>.CreateInstances(oradb.ExecuteDataTable());
        }
    }
}
