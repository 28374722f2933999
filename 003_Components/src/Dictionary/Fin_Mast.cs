using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Fin_Mast : DataEntryBase<Fin_Mast>
    {
        public Fin_Mast() { }
        public Fin_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Fin_Name_C { get; set; }
        public string Fin_No { get; set; }
    }
}
