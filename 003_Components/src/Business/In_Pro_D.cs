/*
 * Loads the lines of one 加工入库 sheet from in_pro_d by in_no, each with its product codes, quantity,
 * weight and amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工入库明细.
    /// </summary>
    public class In_Pro_D : Pdc_Names<In_Pro_D>
    {
        public In_Pro_D() { }
        public In_Pro_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public decimal Qty { get; set; }
        public decimal Weight { get; set; }

        public static List<In_Pro_D> SelectByInNo(string in_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Orders by pdc_0, pdc_1, then fin_no ahead of pdc_2 to pdc_4, the same grouping
            // Cst_Retn_D uses for its lines.
            ora.Sql = "select in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,weight,amount from in_pro_d where in_no = :in_no " +
                "order by pdc_0,pdc_1,fin_no,pdc_2,pdc_3,pdc_4";
            ora.AddParameters(":in_no", in_No);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
