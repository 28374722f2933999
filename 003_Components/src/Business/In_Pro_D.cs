using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class In_Pro_D : DataEntryBase<In_Pro_D>
    {
        public In_Pro_D() { }
        public In_Pro_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Qty { get; set; }
        public decimal Weight { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
