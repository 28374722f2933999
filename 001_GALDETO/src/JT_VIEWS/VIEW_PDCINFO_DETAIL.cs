/*
 * Queries the view_pdcinfo_detail view by any combination of the six product-code parts, either
 * counting the matches or listing them. Both public methods build the same optional where clause
 * and then call AddPdcParameters, which binds each parameter under the same test that added its
 * condition. The count comes back in the QQ property of a single entity.
 */
using System.Collections.Generic;
using System.Data;
using Interface;
using Components;
using DataProvider.Entity;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// PdcInfo的VIEW（日文、英文、基本信息、II1kg重量）
    /// </summary>
    public class VIEW_PDCINFO_DETAIL : DataEntryBase<VIEW_PDCINFO_DETAIL>
    {
        //****************** 【默认构造函数】 *******************
        public VIEW_PDCINFO_DETAIL() { }

        //****************** 【构造函数】 *******************
        public VIEW_PDCINFO_DETAIL(DataTable table, int rowIndex) : base(table, rowIndex) { }

        //****************** 【属性】 *******************
        public string BarCode { get; set; }                  // 产品条形码
        public string Pdc_0 { get; set; }                    // 品目
        public string Pdc_1 { get; set; }                    // 花色
        public string Pdc_2 { get; set; }                    // 花纹
        public string Pdc_3 { get; set; }                    // 厚薄
        public string Pdc_4 { get; set; }                    // 规格
        public string Fin_No { get; set; }                   // 加工编号

        public decimal Quote_Price { get; set; }             // 基准价（向一般客户或代理店的收缴）
        public decimal Mart_Rebate { get; set; }             // 批发强制回款额

        public string Kind_Name { get; set; }                // 日文产品名称
        public string Pdc_Name_C { get; set; }               // 花色简体中文名称
        public string Pdc_Size { get; set; }                 // 规格
        public string Fin_Name_C { get; set; }               // 表面加工名称
        /// <summary>
        /// Filled only by the count query, through the alias qq. The list query leaves it
        /// unselected, as it does quote_price and mart_rebate.
        /// </summary>
        public decimal QQ { get; set; }                      // 条数

        //****************** 【统计（Count）】 *******************
        public static VIEW_PDCINFO_DETAIL SelectByPdcInfo_Count(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // Starting from null lets the first non-empty filter stand alone after concatenation.
            // When every argument is empty, no where clause is added at all.
            string sql = null;

            if (pdc_0 != "")
            {
                sql = "where pdc_0 = :pdc_0 ";
            }

            if (pdc_1 != "")
            {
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

            // Only the pdc_0 fragment starts with "where"; when pdc_0 is empty, the text starts
            // with "and", which is cut off and replaced. Example: pdc_0 empty and pdc_1 "A%" give
            // "and pdc_1 like :pdc_1 ", which is rewritten to "where  pdc_1 like :pdc_1 ".
            // Substring(0, 3) cannot fail here, because every fragment is longer than three
            // characters.
            if (sql != null)
            {
                if (sql.Substring(0, 3) == "and")
                    sql = "where " + sql.Remove(0, 3);
            }

            IDataProvider oradb = CreateOracleProvider();

            // With no filter, the statement is just select count(*) as qq from
            // view_pdcinfo_detail, which counts every row; count always yields exactly one row.
            oradb.Sql = "select count(*) as qq from view_pdcinfo_detail " + sql;

            AddPdcParameters(oradb, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            return DataEntityBase<VIEW_PDCINFO_DETAIL>.CreateInstance(oradb.ExecuteDataTable());
        }

        //****************** 【取得一览数据信息，用于输出查询结果】 *******************
        public static List<VIEW_PDCINFO_DETAIL> SelectByPdcInfo_All(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sql = null;

            if (pdc_0 != "")
            {
                sql = "where pdc_0 = :pdc_0 ";
            }

            if (pdc_1 != "")
            {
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

            if (sql != null)
            {
                if (sql.Substring(0, 3) == "and")
                    sql = "where " + sql.Remove(0, 3);
            }

            IDataProvider oradb = CreateOracleProvider();

            // Uses the same condition text as the count query, so the count and this list describe
            // the same rows.
            oradb.Sql = "select barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,kind_name,pdc_name_c,pdc_size,fin_name_c from view_pdcinfo_detail " + sql + "  order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            AddPdcParameters(oradb, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            return DataEntityBase<VIEW_PDCINFO_DETAIL>.CreateInstances(oradb.ExecuteDataTable());
        }

        //****************** 【设定检索条件的参数】 *******************
        private static void AddPdcParameters(IDataProvider oradb, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // Mirrors the conditions built in both public methods: a test changed there must be
            // changed here as well, or a condition will lack its parameter.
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
        }
    }
}
