using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Out_Pro_M : DataEntryBase<Out_Pro_M>
    {
        public Out_Pro_M() { }
        public Out_Pro_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dlv_No { get; set; }
        public string Pro_No { get; set; }
        public Process_M process_m { get; set; }
        public Ven_Mast ven_mast { get; set; }
    }
}
