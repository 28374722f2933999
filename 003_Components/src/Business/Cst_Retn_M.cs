using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Cst_Retn_M : DataEntryBase<Cst_Retn_M>
    {
        public Cst_Retn_M() { }
        public Cst_Retn_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dlv_No { get; set; }
        public string Remarks { get; set; }
        public DateTime Retn_Date { get; set; }
    }
}
