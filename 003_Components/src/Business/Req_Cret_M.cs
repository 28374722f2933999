using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Req_Cret_M : DataEntryBase<Req_Cret_M>
    {
        public Req_Cret_M() { }
        public Req_Cret_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Approve_Comment { get; set; }
        public DateTime Approve_Date { get; set; }
        public string Approve_Emp { get; set; }
        public DateTime Check_Date { get; set; }
        public string Confirm_Mark { get; set; }
        public Out_Stk_M out_stk_m { get; set; }
        public string Process_Comment { get; set; }
        public DateTime Process_Date { get; set; }
        public string Process_Emp { get; set; }
        public string Qa_Comment { get; set; }
        public DateTime Qa_Date { get; set; }
        public string Qa_Emp { get; set; }
        public string Reason { get; set; }
        public DateTime Req_Date { get; set; }
        public string Req_Emp { get; set; }
        public string Req_No { get; set; }
        public string Req_Qa_No { get; set; }
        public string Retn_Type { get; set; }
    }
}
