using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Stk_Req_M : DataEntryBase<Stk_Req_M>
    {
        public Stk_Req_M() { }
        public Stk_Req_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Dest_Addr { get; set; }
        public string Dest_Contact { get; set; }
        public string Dest_Name { get; set; }
        public string Dest_Tel { get; set; }
        public string Down_Remark { get; set; }
        public string Out_Remark { get; set; }
        public string Req_Emp { get; set; }
        public string Req_No { get; set; }
        public string Sheet_Kind { get; set; }
        public string Sheet_No { get; set; }
    }
}
