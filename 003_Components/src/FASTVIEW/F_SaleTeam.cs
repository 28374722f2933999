using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_SaleTeam : DataEntryBase<F_SaleTeam>
    {
        public F_SaleTeam() { }
        public F_SaleTeam(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Team_Name { get; set; }
    }
}
