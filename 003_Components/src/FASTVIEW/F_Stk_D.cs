using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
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
    }
}
