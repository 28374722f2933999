using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_Purchase_D : DataEntryBase<F_Purchase_D>
    {
        public F_Purchase_D() { }
        public F_Purchase_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal In_Qty { get; set; }
        public string Over_Mark { get; set; }
        public decimal Price { get; set; }
        public decimal Pur_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
    }
}
