/*
 * Lists the lines of one sample dispatch (样品发货明细), each with six product codes and a quantity, by
 * binding the dispatch number into a single query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 样品发货明细.
    /// </summary>
    public class Out_Gift_D : DataEntryBase<Out_Gift_D>
    {
        public Out_Gift_D() { }
        public Out_Gift_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Fin_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Qty { get; set; }

        public static List<Out_Gift_D> SelectByDlvNo(string dlvno)
        {
            IDataProvider ora = CreateOracleProvider();
            // Lines sort by material, kind and finish before the three size codes, so fin_no
            // groups lines ahead of size. dlv_no is selected, but no property here holds it.
            ora.Sql = "select dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty from out_gift_d where dlv_no = :dlv_no order by pdc_0,pdc_1,fin_no,pdc_2,pdc_3,pdc_4";
            ora.AddParameters(":dlv_no", dlvno);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
