using System.Collections.Generic;
using System.Data;
using DataProvider.Entity;
using Interface;
using Components;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// View_ProcessD_Detail的VIEW（连加工单明细与产品的信息，只选取未确认的（由用户确认））
    /// </summary>
    public class View_ProcessD_Detail : DataEntryBase<View_ProcessD_Detail>
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public View_ProcessD_Detail() { }
        public View_ProcessD_Detail(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// 加工单Number
        /// </summary>
        public string Pro_No { get; set; }
        /// <summary>
        /// 品目
        /// </summary>
        public string Pdc_0 { get; set; }
        /// <summary>
        /// 花色
        /// </summary>
        public string Pdc_1 { get; set; }
        /// <summary>
        /// 新花色
        /// </summary>
        public string New_Pdc_1 { get; set; }
        /// <summary>
        /// 花纹
        /// </summary>
        public string Pdc_2 { get; set; }
        /// <summary>
        /// 旧规格
        /// </summary>
        public string Old_Pdc_3 { get; set; }
        /// <summary>
        /// 新规格
        /// </summary>
        public string New_Pdc_3 { get; set; }
        /// <summary>
        /// 厚薄
        /// </summary>
        public string Pdc_4 { get; set; }
        /// <summary>
        /// 旧加工方式编号
        /// </summary>
        public string Old_Fin_No { get; set; }
        /// <summary>
        /// 新加工方式编号
        /// </summary>
        public string New_Fin_No { get; set; }
        /// <summary>
        /// 每1000张的重量
        /// </summary>
        public decimal R_Pdc_1000_KG { get; set; }
        /// <summary>
        /// 加工单类型 001：原纸加工（留数） 002：存货加工
        /// </summary>
        public decimal Kind_No { get; set; }
        /// <summary>
        /// 加工数量
        /// </summary>
        public decimal Pro_Qty { get; set; }
        /// <summary>
        /// 新加工金额
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 新计价方式
        /// </summary>
        public string Price_kind { get; set; }
        /// <summary>
        /// 交样数
        /// </summary>
        public decimal Dlvd_Qty { get; set; }
        /// <summary>
        /// 备货数
        /// </summary>
        public decimal StockUp_Qty { get; set; }
        /// <summary>
        /// 纸样交样标记 N：未交样 Y：已交样
        /// </summary>
        public string Dlvd_Mark { get; set; }

        // =====================================================================================================================================
        // 【View_ProcessD_Detail】第二类：用于显示或引用其它TABLE的属性（作为当前TABLE的某列继续存在）
        // =====================================================================================================================================
        /// <summary>
        /// 加工单类型
        /// </summary>
        public string Kind_Name { get; set; }
        /// <summary>
        /// 厂牌
        /// </summary>
        public string Kind_Grade { get; set; }
        /// <summary>
        /// 花色名称(C)
        /// </summary>
        public string Pdc_Name_C { get; set; }
        /// <summary>
        /// 新花色名称(C)
        /// </summary>
        public string New_PdcName_C { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Pdc_Size { get; set; }
        /// <summary>
        /// 新规格
        /// </summary>
        public string New_Pdc_Size { get; set; }
        /// <summary>
        /// 加工方式
        /// </summary>
        public string Fin_Name_C { get; set; }
        /// <summary>
        /// 新加工方式
        /// </summary>
        public string New_Fin_Name_C { get; set; }

        /// <summary>
        /// 加工单项目一览
        /// </summary>
        /// <param name="pro_no"></param>
        /// <returns></returns>
        public static List<View_ProcessD_Detail> SelectByOrder_No(string pro_no)
        {
            IDataProvider oradb = CreateOracleProvider();
            // Returns one processing sheet's lines whose dlvd_mark is 'N', ordered by kind_no. A
            // line holds both source and result: pdc_1, old_pdc_3 and old_fin_no against
            // new_pdc_1, new_pdc_3 and new_fin_no, while pdc_0, pdc_2 and pdc_4 are shared. There
            // is no plain pdc_3 or fin_no column here.
            oradb.Sql = "select pro_no, kind_no,PDC_0, pdc_1, new_pdc_1, pdc_2, old_pdc_3, new_pdc_3,pdc_4, old_fin_no,new_fin_no,dlvd_mark,price,price_kind,r_pdc_1000_kg,kind_name,kind_grade,pdc_name_c,new_pdcname_c,pdc_size,new_pdc_size,fin_name_c,new_fin_name_c,pro_qty,dlvd_qty,stockup_qty from View_ProcessD_Detail where pro_no = :pro_no and dlvd_mark = 'N' order by kind_no";
            oradb.AddParameters(":pro_no", pro_no);
            return DataEntityBase<View_ProcessD_Detail>.CreateInstances(oradb.ExecuteDataTable());
        }
    }
}
