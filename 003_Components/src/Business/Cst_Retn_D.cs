using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 销售退货单明细 (cst_retn_d).
    /// </summary>
    public class Cst_Retn_D : Pdc_Names<Cst_Retn_D>
    {
        public Cst_Retn_D() { }
        public Cst_Retn_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Price { get; set; }
        public decimal Qty { get; set; }

        /// <summary>
        /// The return's lines, grouped by material, kind and finish as the printout heads them.
        /// </summary>
        public static List<Cst_Retn_D> SelectByRetnNo(string retn_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price from cst_retn_d where retn_no = :retn_no order by pdc_0,pdc_1,fin_no,pdc_2,pdc_3,pdc_4";
            ora.AddParameters(":retn_no", retn_no);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
