using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Stk_D : DataEntryBase<Stk_D>
    {
        public Stk_D() { }
        public Stk_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Qty { get; set; }
        public string Store_No { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
