using System;
using System.Collections.Generic;
using System.Data;

namespace Components.View
{
    public class View_Pur_In_Product : DataEntryBase<View_Pur_In_Product>
    {
        public View_Pur_In_Product() { }
        public View_Pur_In_Product(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public string Pdc_Name { get; set; }
        public string Pdc_Size { get; set; }
        public decimal Qty { get; set; }
        public string Ven_Abbr { get; set; }
    }
}
