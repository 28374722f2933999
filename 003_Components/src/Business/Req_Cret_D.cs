using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Req_Cret_D : DataEntryBase<Req_Cret_D>
    {
        public Req_Cret_D() { }
        public Req_Cret_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Cost_Amt { get; set; }
        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Price { get; set; }
        public Req_Cret_M req_cret_m { get; set; }
        public decimal Req_Qty { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
