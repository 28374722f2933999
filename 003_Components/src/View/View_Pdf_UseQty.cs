/*
 * Looks up the stock quantity and price in stk_m for one product, identified by its five product
 * codes and its finish number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.View
{
    /// <summary>
    /// A product's stock (stk_m) with its stock price.
    /// </summary>
    public class View_Pdf_UseQty : DataEntryBase<View_Pdf_UseQty>
    {
        public View_Pdf_UseQty() { }
        public View_Pdf_UseQty(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Qty { get; set; }
        public decimal Price { get; set; }

        /// <summary>
        /// Null when the product has no stock record.
        /// </summary>
        public static View_Pdf_UseQty SelectpdcStkinfo(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Every code must match exactly. A null code binds as SQL null, which equals nothing.
            // That finds no row, and the result is then null, just as for a product with no stock
            // record.
            ora.Sql = "select qty,price from stk_m where pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":pdc_3", pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":fin_no", fin_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
