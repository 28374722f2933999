using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Wir_Kind : DataEntryBase<Wir_Kind>
    {
        public Wir_Kind() { }
        public Wir_Kind(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Kind_Grade { get; set; }
        public string Kind_Name { get; set; }
        public string Kind_No { get; set; }
    }
}
