using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Pdc_Info : DataEntryBase<Pdc_Info>
    {
        public Pdc_Info() { }
        public Pdc_Info(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Quote_Price { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
        public string Unit { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
