using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class In_Pro_M : DataEntryBase<In_Pro_M>
    {
        public In_Pro_M() { }
        public In_Pro_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public DateTime In_Date { get; set; }
        public string In_No { get; set; }
        public Out_Pro_M out_pro_m { get; set; }
        public string Remark { get; set; }
        public Ven_Mast ven_mast { get; set; }
    }
}
