/*
 * Totals purchase receipts between two dates, grouped by product and, on request, by size and by
 * supplier. Both public selectors call the private Select and differ only in the extra size
 * columns they pass. Select builds one column list and uses it alike for select, group by and
 * order by.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.View
{
    /// <summary>
    /// 产品采购统计: purchase receipts (in_stk) totalled by product (material, kind and finish),
    /// optionally by size and by supplier.
    /// </summary>
    public class View_Pur_In_Product : DataEntryBase<View_Pur_In_Product>
    {
        public View_Pur_In_Product() { }
        public View_Pur_In_Product(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public string Pdc_Name { get; set; }
        public string Pdc_Size { get; set; }
        public decimal Qty { get; set; }
        public string Ven_Abbr { get; set; }

        /// <summary>
        /// Receipts dated from dt1 up to (not including) dt2. ven_no null: all suppliers together;
        /// "*": every supplier apart; a number: that supplier.
        /// </summary>
        public static List<View_Pur_In_Product> SelectByPdcName_Pdc(string ven_no, DateTime dt1, DateTime dt2)
        {
            return Select(ven_no, dt1, dt2, "");
        }

        /// <summary>
        /// As SelectByPdcName_Pdc, by size as well.
        /// </summary>
        public static List<View_Pur_In_Product> SelectByPdcName_Pdc_Size(string ven_no, DateTime dt1, DateTime dt2)
        {
            return Select(ven_no, dt1, dt2, ",d.pdc_2,d.pdc_3,d.pdc_4,s.pdc_size");
        }

        private static List<View_Pur_In_Product> Select(string ven_no, DateTime dt1, DateTime dt2, string size)
        {
            IDataProvider ora = CreateOracleProvider();
            // A null ven_no leaves both ven and where empty. "*" sets only ven, so rows split by
            // supplier with no filter. Any other value also adds the filter and its parameter.
            string ven = "";
            string where = "";
            if (ven_no != null)
            {
                ven = ",m.ven_no,v.ven_abbr";
                if (ven_no != "*")
                {
                    where = " and m.ven_no = :ven_no";
                    ora.AddParameters(":ven_no", ven_no);
                }
            }
            // For example, the size columns with ven_no "*" give
            // d.pdc_0,d.pdc_1,d.fin_no,w.kind_name,k.pdc_name_c,f.fin_name_c,d.pdc_2,d.pdc_3,d.pdc_4,s.pdc_size,m.ven_no,v.ven_abbr.
            // Because size and ven each begin with a comma, they append cleanly.
            string groups = "d.pdc_0,d.pdc_1,d.fin_no,w.kind_name,k.pdc_name_c,f.fin_name_c" + size + ven;
            // The left joins keep receipts that have no name, size or supplier row, with those
            // columns null. pdc_name is built only from grouped columns, so it is valid under the
            // group by.
            ora.Sql = "select " + groups + ",w.kind_name || ' ' || k.pdc_name_c || ' ' || f.fin_name_c as pdc_name,sum(d.qty) as qty,sum(d.amount) as amount " +
                "from in_stk_m m join in_stk_d d on m.in_no = d.in_no left join ven_mast v on v.ven_no = m.ven_no " +
                "left join wir_kind w on w.kind_no = d.pdc_0 left join pdc_kind k on k.pdc_1 = d.pdc_1 left join fin_mast f on f.fin_no = d.fin_no " +
                "left join pdc_size s on s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 and s.pdc_4 = d.pdc_4 " +
                "where m.in_date >= :d1 and m.in_date < :d2" + where + " group by " + groups + " order by " + groups;
            // The range is half-open: with dt1 as the first of a month and dt2 as the first of the
            // next, it covers the whole month, including times on its last day.
            ora.AddParameters(":d1", dt1);
            ora.AddParameters(":d2", dt2);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
