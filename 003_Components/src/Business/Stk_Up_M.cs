/*
 * Holds a sheet's number, kind, employees and remark together with a Stk_Job_M reference. It has
 * no queries of its own, so its values come through the constructors or by assignment.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Stk_Up_M : DataEntryBase<Stk_Up_M>
    {
        public Stk_Up_M() { }
        public Stk_Up_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Remark { get; set; }
        public string Sheet_Emp { get; set; }
        public string Sheet_Kind { get; set; }
        public string Sheet_No { get; set; }
        public Stk_Job_M stk_job_m { get; set; }
        public string Up_Emp { get; set; }
        public string Up_No { get; set; }
    }
}
