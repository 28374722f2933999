using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class BillNo_M : DataEntryBase<BillNo_M>
    {
        public BillNo_M() { }
        public BillNo_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Order_No { get; set; }
    }
}
