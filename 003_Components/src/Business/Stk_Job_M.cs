using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Stk_Job_M : DataEntryBase<Stk_Job_M>
    {
        public Stk_Job_M() { }
        public Stk_Job_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dlv_No { get; set; }
        public DateTime Job_Date { get; set; }
        public string Job_Emp { get; set; }
        public string Job_No { get; set; }
        public string Remark { get; set; }
        public string Sheet_Emp { get; set; }
        public string Sheet_Kind { get; set; }
        public string Sheet_No { get; set; }
    }
}
