using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Cst_Retn_D : DataEntryBase<Cst_Retn_D>
    {
        public Cst_Retn_D() { }
        public Cst_Retn_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
