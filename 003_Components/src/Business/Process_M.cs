using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Process_M : DataEntryBase<Process_M>
    {
        public Process_M() { }
        public Process_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public DateTime Pro_Date { get; set; }
        public string Pro_Emp { get; set; }
        public string Pro_No { get; set; }
        public Ven_Mast ven_mast { get; set; }
    }
}
