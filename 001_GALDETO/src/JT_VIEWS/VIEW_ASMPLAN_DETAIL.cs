/*
 * Reads the open detail lines of one assembly plan from VIEW_ASMPLAN_DETAIL into entities,
 * together with the product names the view supplies.
 */
using System.Collections.Generic;
using System.Data;
using Interface;
using Components;
using DataProvider.Entity;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// ASMPLAN_D的VIEW（只取明细未确认的那些）
    /// </summary>
    public class VIEW_ASMPLAN_DETAIL : DataEntryBase<VIEW_ASMPLAN_DETAIL>
    {
        //****************** 【默认构造函数】 *******************
        public VIEW_ASMPLAN_DETAIL() { }

        //****************** 【构造函数】 *******************
        public VIEW_ASMPLAN_DETAIL(DataTable table, int rowIndex) : base(table, rowIndex) { }

        //****************** 【属性】 *******************
        public string Plan_Id { get; set; }                  // 订单编号
        public decimal Kind_No { get; set; }                 // 类型编号
        public string Pdc_0 { get; set; }                    // 品目
        public string Pdc_1 { get; set; }                    // 花色
        public string Pdc_2 { get; set; }                    // 花纹
        public string Pdc_3 { get; set; }                    // 厚薄
        public string Pdc_4 { get; set; }                    // 规格
        public string Fin_No { get; set; }                   // 加工编号
        public decimal Pro_Qty { get; set; }                 // 订单数
        public decimal Qty { get; set; }                     // 要组装的数量
        public decimal Dlvd_Qty { get; set; }                // 出库数
        public decimal Stockup_Qty { get; set; }             // 备货数
        public string Dlvd_Mark { get; set; }                // 完成标记
        public string Remark { get; set; }                   // 备注
        public decimal Cost { get; set; }                    // 单价

        public string Kind_Name { get; set; }                // 日文产品名称
        public string Kind_Grade { get; set; }               // 厂商编号
        public string Pdc_Name_C { get; set; }               // 花色简体中文名称
        public string Pdc_Size { get; set; }                 // 规格
        public string Fin_Name_C { get; set; }               // 表面加工名称

        //****************** 【取得一览数据信息】 *******************
        public static List<VIEW_ASMPLAN_DETAIL> SelectByPlanId(string order_no)
        {
            // A fresh provider is created for each call.
            IDataProvider oradb = CreateOracleProvider();
            // Only lines whose dlvd_mark is exactly N are returned, so lines with any other mark,
            // or a null mark, are left out. Every row shares the given plan_id, so ordering by
            // plan_id leaves the rows' relative order to the database.
            oradb.Sql = "select plan_id,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pro_qty,qty,dlvd_qty,stockup_qty,dlvd_mark,remark,cost, " +
                        "kind_name,kind_grade,pdc_name_c,pdc_size,fin_name_c " +
                        "from VIEW_ASMPLAN_DETAIL where plan_id = :order_no and dlvd_mark = 'N' order by plan_id";
            // The parameter is named :order_no but is compared with plan_id; the name passed to
            // AddParameters must equal the one in the SQL text.
            oradb.AddParameters(":order_no", order_no);
            // The returned rows go to CreateInstances as one DataTable, and no further filtering
            // or sorting happens in C#.
            return DataEntityBase<VIEW_ASMPLAN_DETAIL>.CreateInstances(oradb.ExecuteDataTable());
        }
    }
}
