using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 月末库存: stock by product at the end of a month (yy "yyyy", mm "MM").
    /// </summary>
    public class Eom_Stk : DataEntryBase<Eom_Stk>
    {
        public Eom_Stk() { }
        public Eom_Stk(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public string Fin_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }

        /// <summary>
        /// The month's stock of the products that match the codes given (an empty code matches
        /// any).
        /// </summary>
        public static List<Eom_Stk> SelectByPdcInfo(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string yy, string mm)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.AddParameters(":yy", yy);
            ora.AddParameters(":mm", mm);
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price,amount from eom_stk where yy = :yy and mm = :mm" +
                Pdc_Filter.Where(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) + " order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
