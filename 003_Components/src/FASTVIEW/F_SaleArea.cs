using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_SaleArea : DataEntryBase<F_SaleArea>
    {
        public F_SaleArea() { }
        public F_SaleArea(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Area_Name { get; set; }
    }
}
