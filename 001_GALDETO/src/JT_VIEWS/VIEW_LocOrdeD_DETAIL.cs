/*
 * Reads the detail lines of one order from the VIEW_LocOrdeD_DETAIL view, with quantities, prices,
 * completion data and product names. SelectByOrder_No returns only the lines still marked N, while
 * SelectByOrderNo_All returns every line of the order. Apart from that filter, the two queries
 * select the same 27 columns in the same order, and each column has a property of the same name,
 * ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;
using Components;
using DataProvider.Entity;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// LocOrdeR_D的VIEW（只取明细未出库的那些）
    /// </summary>
    public class VIEW_LocOrdeD_DETAIL : DataEntryBase<VIEW_LocOrdeD_DETAIL>
    {
        // ****************** 【默认构造函数】 *******************
        public VIEW_LocOrdeD_DETAIL() { }

        //****************** 【构造函数】 *******************
        public VIEW_LocOrdeD_DETAIL(DataTable table, int rowIndex) : base(table, rowIndex) { }

        //****************** 【属性】 *******************
        public string Order_No { get; set; }                  // 订单编号
        public decimal Kind_No { get; set; }                  // 类型编号
        public string Pdc_0 { get; set; }                     // 品目
        public string Pdc_1 { get; set; }                     // 花色
        public string Pdc_2 { get; set; }                     // 花纹
        public string Pdc_3 { get; set; }                     // 厚薄
        public string Pdc_4 { get; set; }                     // 规格
        public string Fin_No { get; set; }                    // 加工编号
        public string Dlvd_Mark { get; set; }                 // 完成标记
        public string Kind_Name { get; set; }                 // 日文产品名称
        public string Kind_Grade { get; set; }                // 厂商编号
        public string Pdc_Name_C { get; set; }                // 花色简体中文名称
        public string Pdc_Size { get; set; }                  // 规格
        public string Fin_Name_C { get; set; }                // 表面加工名称
        public decimal Order_Qty { get; set; }                // 订单数
        public decimal Dlvd_Qty { get; set; }                 // 出库数
        public decimal Rsv_Qty { get; set; }                  // 预约数
        public decimal Retn_Qty { get; set; }                 // 赊单数
        public decimal Stockup_Qty { get; set; }              // 备货数
        public string Remarks { get; set; }                   // 备注
        public decimal Sale_Cost { get; set; }                // 成本单价
        public decimal Price { get; set; }                    // 售价
        public decimal Cost { get; set; }                     // 基准价（向一般客户或代理店的收缴）
        public string End_Emp { get; set; }                   // 人员编码
        /// <summary>
        /// End_Date and Pdc_Dlv_Date are non-nullable DateTime, so an unset date in the view cannot
        /// be held as null on this object.
        /// </summary>
        public DateTime End_Date { get; set; }                // 完成日期
        public DateTime Pdc_Dlv_Date { get; set; }            // 签收日期
        public decimal R_Pdc_1000_KG { get; set; }            // 每1000张的重量

        //****************** 【取得一览数据信息】 *******************
        public static List<VIEW_LocOrdeD_DETAIL> SelectByOrder_No(string order_no)
        {
            // Each call opens its own provider and adds its single parameter before executing.
            IDataProvider oradb = CreateOracleProvider();
            // Open lines only: dlvd_mark must equal N. Rows are ordered by kind_no, so lines of
            // the same kind appear together, with no order defined among them.
            oradb.Sql = "select order_no,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,dlvd_Mark,sale_cost,price,cost,end_emp,end_date,pdc_dlv_date,r_pdc_1000_kg,kind_name,kind_grade,pdc_name_c,pdc_size,fin_name_c, " +
                        "order_qty,dlvd_qty,rsv_qty,retn_qty,stockup_qty,remarks " +
                        "from VIEW_LocOrdeD_DETAIL where order_no = :order_no and dlvd_mark = 'N' order by kind_no";
            oradb.AddParameters(":order_no", order_no);
            return DataEntityBase<VIEW_LocOrdeD_DETAIL>.CreateInstances(oradb.ExecuteDataTable());
        }

        //****************** 【全部取得一览数据信息】 *******************
        public static List<VIEW_LocOrdeD_DETAIL> SelectByOrderNo_All(string order_no)
        {
            IDataProvider oradb = CreateOracleProvider();
            // Same column list as SelectByOrder_No but without the dlvd_mark test, so finished
            // lines are included. A change to one select list should be repeated in the other so
            // that both return alike entities.
            oradb.Sql = "select order_no,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,dlvd_Mark,sale_cost,price,cost,end_emp,end_date,pdc_dlv_date,r_pdc_1000_kg,kind_name,kind_grade,pdc_name_c,pdc_size,fin_name_c, " +
                        "order_qty,dlvd_qty,rsv_qty,retn_qty,stockup_qty,remarks " +
                        "from VIEW_LocOrdeD_DETAIL where order_no = :order_no order by kind_no";
            oradb.AddParameters(":order_no", order_no);
            return DataEntityBase<VIEW_LocOrdeD_DETAIL>.CreateInstances(oradb.ExecuteDataTable());
        }
    }
}
