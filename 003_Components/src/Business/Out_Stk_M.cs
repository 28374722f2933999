using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Out_Stk_M : DataEntryBase<Out_Stk_M>
    {
        public Out_Stk_M() { }
        public Out_Stk_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Cst_Mast cst_mast { get; set; }
        public string Destination { get; set; }
        public string Discard { get; set; }
        public DateTime Dlv_Date { get; set; }
        public string Dlv_No { get; set; }
        public string Order_No { get; set; }
        public string Remarks { get; set; }
        public string Req_No { get; set; }
    }
}
