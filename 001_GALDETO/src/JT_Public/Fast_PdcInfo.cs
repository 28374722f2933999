/*
 * Maps one product record onto a DataEntryBase entity. The record comes from joining the product
 * table with its kind, color, size, finish and account-subject tables. The single query method
 * binds the six code parts (pdc_0 as kind_no, then pdc_1 to pdc_4 and fin_no) and passes the
 * resulting DataTable to DataEntityBase.CreateInstance, whose result it returns. Each of the 34
 * selected columns has a property here of the same name, ignoring case, so a column added to the
 * query needs a matching property.
 */
using System.Data;
using DataProvider.Entity;
using Interface;
using Components;

namespace GALDETO.JT_Public
{
    /// <summary>
    /// 产品信息类（合并各产品编码于一体）
    /// </summary>
    public class Fast_PdcInfo : DataEntryBase<Fast_PdcInfo>
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Fast_PdcInfo() { }
        /// <summary>
        /// Row constructor: hands the table and row index straight to the base class and loads
        /// nothing else, unlike the row constructor of Product_D.
        /// </summary>
        public Fast_PdcInfo(DataTable table, int rowIndex) : base(table, rowIndex) { }

        // =====================================================================================================================================
        // 【Fast_PdcInfo】第一类：对应当前TABLE的列名
        // =====================================================================================================================================
        /// <summary>
        /// 产品条形码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 品目
        /// </summary>
        public string Kind_NO { get; set; }
        /// <summary>
        /// 加工单类型
        /// </summary>
        public string Kind_Name { get; set; }
        /// <summary>
        /// 加工单类型(E)
        /// </summary>
        public string Kind_Name_E { get; set; }
        /// <summary>
        /// 厂商编号
        /// </summary>
        public string Kind_Grade { get; set; }
        /// <summary>
        /// 厂牌(E)
        /// </summary>
        public string Kind_Grade_E { get; set; }
        /// <summary>
        /// 花色
        /// </summary>
        public string Pdc_1 { get; set; }
        /// <summary>
        /// 花色名称(C)
        /// </summary>
        public string Pdc_Name_C { get; set; }
        /// <summary>
        /// 花色名称（E）
        /// </summary>
        public string Pdc_Name_E { get; set; }
        /// <summary>
        /// 花色名称（ISO）
        /// </summary>
        public string Pdc_Name_Iso { get; set; }
        /// <summary>
        /// 花色名称（G）
        /// </summary>
        public string Pdc_Name_G { get; set; }
        /// <summary>
        /// 原纸最低卷取单价(加工费)
        /// </summary>
        public decimal Buy_Price { get; set; }
        /// <summary>
        /// 企划编号
        /// </summary>
        public string Head_Code { get; set; }
        /// <summary>
        /// 花纹
        /// </summary>
        public string Pdc_2 { get; set; }
        /// <summary>
        /// 规格1
        /// </summary>
        public string Pdc_3 { get; set; }
        /// <summary>
        /// 厚薄
        /// </summary>
        public string Pdc_4 { get; set; }
        /// <summary>
        /// 规格(C)
        /// </summary>
        public string Pdc_Size { get; set; }
        /// <summary>
        /// 规格(E)
        /// </summary>
        public string Pdc_Size_E { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 加工编号
        /// </summary>
        public string Fin_No { get; set; }
        /// <summary>
        /// 基材表面加工(C)
        /// </summary>
        public string Fin_Name_C { get; set; }
        /// <summary>
        /// 基材表面加工(E)
        /// </summary>
        public string Fin_Name_E { get; set; }
        /// <summary>
        /// 科目编号
        /// </summary>
        public string Acc_Kind_No { get; set; }
        /// <summary>
        /// 科目编号(3位数)
        /// </summary>
        public string Acc_Kind_3_No { get; set; }
        /// <summary>
        /// 会计科目名称（3位数）
        /// </summary>
        public string Acc_Kind_3_Name { get; set; }
        /// <summary>
        /// 每1000张重量
        /// </summary>
        public decimal R_Pdc_1000_Wt { get; set; }
        /// <summary>
        /// 设定基准价
        /// </summary>
        public decimal Quote_Price { get; set; }
        /// <summary>
        /// 批发强制回款额
        /// </summary>
        public decimal Mart_Rebate { get; set; }
        /// <summary>
        /// 1箱多少桶
        /// </summary>
        public decimal Box_Per_Keg { get; set; }
        /// <summary>
        /// 1箱多少张
        /// </summary>
        public decimal Qty_Per_Box { get; set; }
        /// <summary>
        /// 1包数量
        /// </summary>
        public decimal Qty_Per_Wrap { get; set; }
        /// <summary>
        /// 品目是否停止管理标记
        /// </summary>
        public string Stop_Yn { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Sale_Unit { get; set; }
        /// <summary>
        /// 息位数的基本数量单位（几几×223.7㎡）
        /// </summary>
        public decimal Sale_Qty { get; set; }

        // =====================================================================================================================================
        // 【Fast_PdcInfo】SELECT方法：根据键值选择一条信息（该产品编码的信息））
        // =====================================================================================================================================
        public static Fast_PdcInfo SelectByPrdNo_Weight(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // Each call creates its own provider, so the parameters added below belong to this
            // query only.
            IDataProvider oradb = CreateOracleProvider();
            // The tables are listed with commas and no explicit join. pdc_info (p) is matched on
            // all six code parts, and the kind, color, size and finish tables are each narrowed by
            // the same bound values rather than by a column link to p. Only acc_kind_3 is joined
            // by column (p.acc_kind_no = a.acc_kind_3_no), so a product whose account subject has
            // no acc_kind_3 row yields no row. kind_no is unqualified, so it must stay unique
            // across the six tables or Oracle rejects the statement as ambiguous.
            oradb.Sql = "select barcode,kind_no,kind_name,kind_name_e,kind_grade,Kind_Grade_E,unit,p.acc_kind_no,acc_kind_3_no,acc_kind_3_name,k.pdc_1,pdc_name_c,pdc_name_e,pdc_name_g,Head_Code,Pdc_Name_Iso,s.pdc_2,s.pdc_3,s.pdc_4,pdc_size,Pdc_Size_E,f.fin_no,fin_name_c,Fin_Name_E,r_pdc_1000_wt,quote_price,mart_rebate,buy_price,box_per_keg,Qty_Per_Wrap,Stop_Yn,qty_per_box,sale_qty,sale_unit from wir_kind w ,pdc_kind k,pdc_size s,fin_mast f,pdc_info p,acc_kind_3 a " +
                        "where kind_no = :kind_no and k.pdc_1 = :pdc_1 and s.pdc_2 = :pdc_2 and s.pdc_3 = :pdc_3 and s.pdc_4 = :pdc_4 and f.fin_no = :fin_no and p.pdc_0 = :kind_no and p.pdc_1 = :pdc_1 and p.pdc_2 = :pdc_2 and p.pdc_3 = :pdc_3 and p.pdc_4 = :pdc_4 and p.fin_no = :fin_no and p.acc_kind_no = a.acc_kind_3_no ";
            // pdc_0 is bound as :kind_no because the SQL compares it twice, once with kind_no and
            // once with p.pdc_0. Each of the six names likewise appears twice in the SQL text and
            // is added exactly once here.
            oradb.AddParameters(":kind_no", pdc_0);
            oradb.AddParameters(":pdc_1", pdc_1);
            oradb.AddParameters(":pdc_2", pdc_2);
            oradb.AddParameters(":pdc_3", pdc_3);
            oradb.AddParameters(":pdc_4", pdc_4);
            oradb.AddParameters(":fin_no", fin_no);
            // ExecuteDataTable runs the query and the whole table goes to CreateInstance. What
            // comes back for an empty result is decided there, not in this method.
            return DataEntityBase<Fast_PdcInfo>.CreateInstance(oradb.ExecuteDataTable());
        }
    }
}
