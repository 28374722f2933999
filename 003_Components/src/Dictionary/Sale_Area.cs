using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Sale_Area : DataEntryBase<Sale_Area>
    {
        public Sale_Area() { }
        public Sale_Area(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Area_Name { get; set; }
    }
}
