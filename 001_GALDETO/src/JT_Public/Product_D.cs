/*
 * Holds the detail rows of product_d, the lines of one processing order keyed by pro_no, and
 * writes a whole order back in one database round trip. SelectBy_ProNo loads the rows of an order,
 * and each row built through the (DataTable, int) constructor fetches its master record into pm
 * with a further query. Insert_All_Rool takes a Product_M and the ListView items of the detail
 * grid. It replaces the stored order inside one PL/SQL block, run on a provider owned by the
 * caller.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using Interface;
using Components;
using DataProvider.Entity;
using System.Windows.Forms;

namespace GALDETO.JT_Public
{
    /// <summary>
    /// Product_D的TABLE
    /// </summary>
    public class Product_D : DataEntryBase<Product_D>
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Product_D() { }
        public Product_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Reads Pro_No from the raw row and loads the matching master through
            // Product_M.SelectBy_ProNo, one extra query per row. A list of n details built this
            // way therefore costs n+1 queries. The direct string cast throws InvalidCastException
            // when the column holds DBNull, and a table without a Pro_No column makes the row
            // indexer throw.
            pm = Product_M.SelectBy_ProNo((string)table.Rows[rowIndex]["Pro_No"]);
        }

        // =====================================================================================================================================
        // 【Product_M】 属性
        // =====================================================================================================================================
        public Product_M pm { get; set; }

        // =====================================================================================================================================
        // 【Product_D】第一类：对应当前TABLE的列名
        // =====================================================================================================================================

        /// <summary>
        /// 品目
        /// </summary>
        public string Pdc_0 { get; set; }

        /// <summary>
        /// 花色
        /// </summary>
        public string Pdc_1 { get; set; }

        /// <summary>
        /// 花纹
        /// </summary>
        public string Pdc_2 { get; set; }

        /// <summary>
        /// 厚薄
        /// </summary>
        public string Pdc_3 { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Pdc_4 { get; set; }

        /// <summary>
        /// 加工编码
        /// </summary>
        public string Fin_No { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        // =====================================================================================================================================
        // 【Product_D】按加工单号（Pro_No）SELECT
        // =====================================================================================================================================
        /// <summary>
        /// 加工单明细取得
        /// </summary>
        /// <param name="prono"></param>
        /// <returns></returns>
        public static List<Product_D> SelectBy_ProNo(string prono)
        {
            IDataProvider oradb = CreateOracleProvider();
            // pro_no stays in the select list although no property of this class holds it, because
            // the row constructor reads it to load pm.
            oradb.Sql = "select pro_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,remark,price from product_d where pro_no = :pro_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            oradb.AddParameters(":pro_no", prono);
            // Rows arrive sorted by the six code parts, so the details of one order come back in
            // product-code order.
            return DataEntityBase<Product_D>.CreateInstances(oradb.ExecuteDataTable());
        }

        // =====================================================================================================================================
        // 【Product_D】Insert All 
        // =====================================================================================================================================
        public static bool Insert_All_Rool(IDataProvider ora, Product_M pm, List<ListViewItem> list)
        {
            //此处使用【PL/SQL】内部执行SQL文的方式，数据内容以参数传递
            string str = "begin ";

            //决定产品主表Insert
            str = str + " delete product_d where pro_no = :pro_no; delete product_m where pro_no = :pro_no;";

            //删除完成后，再执行insert
            //借用了卡纸加工的Table名

            str = str + "insert into product_m(pro_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,remark,edit_emp,edit_date,pdc_name,cost) values(:pro_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:remark,:edit_emp,kimdate,:pdc_name," + pm.Cost.ToString(CultureInfo.InvariantCulture) + ");";

            // Everything runs as one anonymous PL/SQL block: the detail rows and the master row for
            // pro_no are deleted, the master row is reinserted, then one detail insert follows per
            // list item. :pro_no is bound once and reused by every statement.
            ora.AddParameters(":pro_no", pm.Pro_No);
            // The master values are bound from pm. Only Cost goes into the SQL text itself,
            // formatted with the invariant culture so that 12.5 is written as 12.5 and never as
            // 12,5, which would split into two values in the insert list under a comma-decimal
            // locale.
            ora.AddParameters(":pdc_0", pm.Pdc_0);
            ora.AddParameters(":pdc_1", pm.Pdc_1);
            ora.AddParameters(":pdc_2", pm.Pdc_2);
            ora.AddParameters(":pdc_3", pm.Pdc_3);
            ora.AddParameters(":pdc_4", pm.Pdc_4);
            ora.AddParameters(":fin_no", pm.Fin_No);
            ora.AddParameters(":remark", pm.Remark);
            ora.AddParameters(":edit_emp", pm.Edit_Emp);
            ora.AddParameters(":pdc_name", pm.Pdc_Name);

            //Insert 明细表
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // The row index becomes a suffix that keeps each detail row's parameter names
                // distinct: row 0 binds :d_pdc_0_0 and row 12 binds :d_pdc_0_12, so every list
                // item gets its own nine names.
                string n = i.ToString();

                str = str + "insert into product_d(pro_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price,remark) values(:pro_no,:d_pdc_0_" + n + ",:d_pdc_1_" + n + ",:d_pdc_2_" + n + ",:d_pdc_3_" + n + ",:d_pdc_4_" + n + ",:d_fin_no_" + n + ",:d_qty_" + n + ",:d_price_" + n + ",:d_remark_" + n + ");";

                // SubItems 1 to 9 map in order to pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty,
                // price and remark, and SubItems[0] is not written. An item with fewer than ten
                // sub-items throws ArgumentOutOfRangeException before any SQL runs. qty and price
                // are bound as the grid's text, not as numbers.
                ora.AddParameters(":d_pdc_0_" + n, list[i].SubItems[1].Text);
                ora.AddParameters(":d_pdc_1_" + n, list[i].SubItems[2].Text);
                ora.AddParameters(":d_pdc_2_" + n, list[i].SubItems[3].Text);
                ora.AddParameters(":d_pdc_3_" + n, list[i].SubItems[4].Text);
                ora.AddParameters(":d_pdc_4_" + n, list[i].SubItems[5].Text);
                ora.AddParameters(":d_fin_no_" + n, list[i].SubItems[6].Text);
                ora.AddParameters(":d_qty_" + n, list[i].SubItems[7].Text);
                ora.AddParameters(":d_price_" + n, list[i].SubItems[8].Text);
                ora.AddParameters(":d_remark_" + n, list[i].SubItems[9].Text);
            }

            // With an empty list the block holds only the deletes and the master insert.
            str = str + " end;";

            ora.Sql = str;

            // Sql is set only after every parameter has been added, and this one call executes the
            // whole block; its result is returned unchanged.
            return ora.ExecuteSQLString();
        }
    }
}
