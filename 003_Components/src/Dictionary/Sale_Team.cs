using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Sale_Team : DataEntryBase<Sale_Team>
    {
        public Sale_Team() { }
        public Sale_Team(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Team_Name { get; set; }
    }
}
