using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Pdc_Kind : DataEntryBase<Pdc_Kind>
    {
        public Pdc_Kind() { }
        public Pdc_Kind(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Pdc_1 { get; set; }
        public string Pdc_Name_C { get; set; }
    }
}
