using System.Data;
using DataProvider.Entity;
using Interface;
using Components;

namespace GALDETO.JT_Public
{
    /// <summary>
    /// 产品基本信息（产品订货明细等不用的防止误操作；卡控台账除外）
    /// </summary>
    public abstract class Pdc_Info_Basic<T> : DataEntryBase<T>
        where T : Pdc_Info_Basic<T>
    {
        /// <summary>
        /// T is the concrete subclass, so DataEntryBase&lt;T&gt; builds that type. Subclasses
        /// inherit the six product-code fields and the weight instead of declaring them.
        /// </summary>
        public Pdc_Info_Basic() { }

        public Pdc_Info_Basic(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// 产品编码-品目
        /// </summary>
        public string Pdc_0 { get; set; }

        /// <summary>
        /// 产品编码-花色
        /// </summary>
        public string Pdc_1 { get; set; }

        /// <summary>
        /// 产品编码-花纹
        /// </summary>
        public string Pdc_2 { get; set; }

        /// <summary>
        /// 产品编码-厚薄
        /// </summary>
        public string Pdc_3 { get; set; }

        /// <summary>
        /// 产品编码-规格
        /// </summary>
        public string Pdc_4 { get; set; }

        /// <summary>
        /// 产品编码-编码
        /// </summary>
        public string Fin_No { get; set; }

        /// <summary>
        /// 每1000张重量
        /// </summary>
        public decimal R_PDC_1000_WT { get; set; }
    }
}
