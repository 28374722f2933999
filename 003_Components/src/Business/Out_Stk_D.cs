using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Out_Stk_D : DataEntryBase<Out_Stk_D>
    {
        public Out_Stk_D() { }
        public Out_Stk_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Cost { get; set; }
        public string Fin_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal Req_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
    }
}
