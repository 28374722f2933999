using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Req_Gift_M : DataEntryBase<Req_Gift_M>
    {
        public Req_Gift_M() { }
        public Req_Gift_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Deli_Fee { get; set; }
        public string Remark { get; set; }
        public DateTime Req_Date { get; set; }
        public string Req_Name { get; set; }
        public string Req_No { get; set; }
    }
}
