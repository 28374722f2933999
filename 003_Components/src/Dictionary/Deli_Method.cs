using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Deli_Method : DataEntryBase<Deli_Method>
    {
        public Deli_Method() { }
        public Deli_Method(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Method_Name { get; set; }
        public string Method_No { get; set; }
    }
}
