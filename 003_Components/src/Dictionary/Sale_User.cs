using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Sale_User : DataEntryBase<Sale_User>
    {
        public Sale_User() { }
        public Sale_User(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Sale_Team sale_team { get; set; }
        public Users users { get; set; }
    }
}
