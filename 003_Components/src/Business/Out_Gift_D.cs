using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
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
    }
}
