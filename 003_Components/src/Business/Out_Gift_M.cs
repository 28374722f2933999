using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Out_Gift_M : DataEntryBase<Out_Gift_M>
    {
        public Out_Gift_M() { }
        public Out_Gift_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public DateTime Dlv_Date { get; set; }
        public string Req_No { get; set; }
    }
}
