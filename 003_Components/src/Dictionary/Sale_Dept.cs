using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Sale_Dept : DataEntryBase<Sale_Dept>
    {
        public Sale_Dept() { }
        public Sale_Dept(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dept_Name { get; set; }
    }
}
