using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Cst_Loca : DataEntryBase<Cst_Loca>
    {
        public Cst_Loca() { }
        public Cst_Loca(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Loca_Name { get; set; }
    }
}
