using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// 库存一览: stock by product, by location (Store_No) or with its last receipt and sale.
    /// </summary>
    public class F_Stk_D : DataEntryBase<F_Stk_D>
    {
        public F_Stk_D() { }
        public F_Stk_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public DateTime Dlv_Date { get; set; }
        public string Fin_No { get; set; }
        public DateTime In_Date { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Qty { get; set; }
        public string Store_No { get; set; }
        public decimal Sum_Amount { get; set; }

        /// <summary>
        /// 滞销库存: products in stock not sold since end_date (or never sold), with the stock
        /// amount and the last receipt (In_Date) and sale (Dlv_Date) dates.
        /// </summary>
        public static List<F_Stk_D> SelectByHoard(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, DateTime end_date)
        {
            IDataProvider ora = CreateOracleProvider();
            string same = "d.pdc_0 = s.pdc_0 and d.pdc_1 = s.pdc_1 and d.pdc_2 = s.pdc_2 and d.pdc_3 = s.pdc_3 and d.pdc_4 = s.pdc_4 and d.fin_no = s.fin_no";
            ora.Sql = "select * from (select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,qty * price as sum_amount," +
                "(select max(m.in_date) from in_stk_m m,in_stk_d d where m.in_no = d.in_no and " + same + ") as in_date," +
                "(select max(m.dlv_date) from out_stk_m m,out_stk_d d where m.dlv_no = d.dlv_no and " + same + ") as dlv_date " +
                "from stk_m s where qty > 0" + Pdc_Filter.Where(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) + ") h " +
                "where h.dlv_date is null or h.dlv_date < :end_date order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":end_date", end_date);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 产品库位: the locations holding stock of the products that match the codes given.
        /// </summary>
        public static List<F_Stk_D> SelectByPdcInfo_Store(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty from stk_d where qty > 0" +
                Pdc_Filter.Where(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) + " order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
