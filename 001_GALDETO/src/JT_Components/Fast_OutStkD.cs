/*
 * Queries sales-shipment history for a date range, optionally for one customer and any combination
 * of the five pdc codes and fin_no. sun_sql builds the item filters, and SelectBySale_History adds
 * the date and customer conditions. It then binds only the parameters whose placeholders were
 * written and maps the rows into Fast_OutStkD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using Components.Business;
using DataProvider.Entity;

namespace GALDETO.JT_Components
{
    public class Fast_OutStkD : DataEntryBase<Fast_OutStkD>
    {
        public Fast_OutStkD()
        {
        }

        public Fast_OutStkD(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Dlv_No { get; set; }
        public string Order_No { get; set; }
        public DateTime Dlv_Date { get; set; }
        public string Sales_Emp { get; set; }
        public string Send_Emp { get; set; }
        public string Cst_Abbr { get; set; }

        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal S_Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Sum_Amount { get; set; }
        public string Store_No { get; set; }

        public static List<Fast_OutStkD> SelectBySale_History(string cst_no, string pdc_0, string pdc_1, string pdc_2, string pdc_3
            , string pdc_4, string fin_no, DateTime d1, DateTime d2)
        {
            // An empty string skips a code filter, but the customer filter is skipped only when
            // cst_no is null; an empty cst_no still filters on d.cst_no.
            string sNo2 = sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            string sNo1 = null;
            if (cst_no != null)
                sNo1 = " and d.cst_no = :cst_no ";

            IDataProvider ora = CreateOracleProvider();
            // The aliases are the reverse of the table names: m is out_stk_d, the lines, and d is
            // out_stk_m, the header. sun_sql's m.* filters therefore apply to line columns, while
            // cst_no and dlv_date come from the header. qty and amount are renamed to s_qty and
            // sum_amount, the names of the S_Qty and Sum_Amount properties.
            ora.Sql = "select c.sales_emp, d.send_emp, c.cst_abbr,m.dlv_no,d.order_no,d.dlv_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,store_no,qty as s_qty,amount as sum_amount  " +
                "from out_stk_d m,out_stk_m d,cst_mast c  " +
                "where d.dlv_no = m.dlv_no and d.cst_no = c.cst_no and d.dlv_date between :d1 and :d2 " + sNo1 + sNo2 + "order by dlv_date,dlv_no";

            // Bound in placeholder order: d1 and d2, then cst_no, then the codes.
            ora.AddParameters(":d1", d1);                              
            ora.AddParameters(":d2", d2);                              
            if (cst_no != null)
                ora.AddParameters(":cst_no", cst_no);
            if (pdc_0 != "")
                ora.AddParameters(":pdc_0", pdc_0);
            if (pdc_1 != "")
                ora.AddParameters(":pdc_1", pdc_1);
            if (pdc_2 != "")
                ora.AddParameters(":pdc_2", pdc_2);
            if (pdc_3 != "")
                ora.AddParameters(":pdc_3", pdc_3);
            if (pdc_4 != "")
                ora.AddParameters(":pdc_4", pdc_4);
            if (fin_no != "")
                ora.AddParameters(":fin_no", fin_no);

            return CreateInstances(ora.ExecuteDataTable());
        }


 
        /// <summary>
        /// Returns null when every code is empty, which adds nothing when concatenated. Only the
        /// first fragment starts with a space; for example, pdc_2 = "X" alone gives "and m.pdc_2 =
        /// :pdc_2 " and relies on the space the caller's SQL leaves before it.
        /// </summary>
        private static string sun_sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sNo2 = null;
            if (pdc_0 != "")
            {
                sNo2 = " and m.pdc_0 = :pdc_0 ";
            }
            if (pdc_1 != "")
            {
                sNo2 = sNo2 + "and m.pdc_1 = :pdc_1 ";
            }
            if (pdc_2 != "")
            {
                sNo2 = sNo2 + "and m.pdc_2 = :pdc_2 ";
            }
            if (pdc_3 != "")
            {
                sNo2 = sNo2 + "and m.pdc_3 = :pdc_3 ";
            }
            if (pdc_4 != "")
            {
                sNo2 = sNo2 + "and m.pdc_4 = :pdc_4 ";
            }
            if (fin_no != "")
            {
                sNo2 = sNo2 + "and m.fin_no = :fin_no ";
            }

            return sNo2;
        }
    }
}
