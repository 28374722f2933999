using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Cst_Type : DataEntryBase<Cst_Type>
    {
        public Cst_Type() { }
        public Cst_Type(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Type_Name { get; set; }
    }
}
