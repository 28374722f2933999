using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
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
    }
}
