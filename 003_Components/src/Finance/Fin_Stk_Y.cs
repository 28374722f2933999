using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
using Components.Dictionary;

namespace Components.Finance
{
    public class Fin_Stk_Y : DataEntryBase<Fin_Stk_Y>
    {
        public Fin_Stk_Y() { }
        public Fin_Stk_Y(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Cost_Amt { get; set; }
        public string Invoice_Code { get; set; }
        public string Invoice_No { get; set; }
        public string Kind_No { get; set; }
        public Out_Stk_M out_stk_m { get; set; }
        public Pdc_Info pdc_info { get; set; }
        public int Price { get; set; }
        public decimal Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Sale_Cost { get; set; }
    }
}
