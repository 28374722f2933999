using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工单明细: the product sent (pdc_0, pdc_1, pdc_2, old_pdc_3, pdc_4, old_fin_no) and the size
    /// and finish it comes back with (new_pdc_3, new_fin_no).
    /// </summary>
    public class Process_D : DataEntryBase<Process_D>
    {
        public Process_D() { }
        public Process_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string New_Fin_No { get; set; }
        public string New_Pdc_3 { get; set; }
        public string Old_Fin_No { get; set; }
        public string Old_Pdc_3 { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_4 { get; set; }

        /// <summary>
        /// The line of the job that sends the given product.
        /// </summary>
        public static Process_D SelectByProNo_OldPdc(string pro_No, string pdc_0, string pdc_1, string pdc_2, string old_pdc_3, string pdc_4, string old_fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pro_no,pdc_0,pdc_1,pdc_2,old_pdc_3,new_pdc_3,pdc_4,old_fin_no,new_fin_no from process_d where pro_no = :pro_no " +
                "and pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and old_pdc_3 = :old_pdc_3 and pdc_4 = :pdc_4 and old_fin_no = :old_fin_no";
            ora.AddParameters(":pro_no", pro_No);
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":old_pdc_3", old_pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":old_fin_no", old_fin_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
