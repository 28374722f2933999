using System;
using System.Collections.Generic;
using System.Data;

namespace Components.View
{
    public class View_Loc_Out_Cst : DataEntryBase<View_Loc_Out_Cst>
    {
        public View_Loc_Out_Cst() { }
        public View_Loc_Out_Cst(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public string c_date { get; set; }
        public string Cst_Abbr { get; set; }
        public string Cst_No { get; set; }
        public string EMPNM { get; set; }
    }
}
