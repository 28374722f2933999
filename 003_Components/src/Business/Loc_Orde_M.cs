using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Components.Public;

namespace Components.Business
{
    public class Loc_Orde_M : EditUser_Base<Loc_Orde_M>
    {
        public Loc_Orde_M() { }
        public Loc_Orde_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Confirm_Mark { get; set; }
        public Cst_Mast cst_mast { get; set; }
        public string Cst_Order_No { get; set; }
        public decimal Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Destination { get; set; }
        public decimal Dlv_Days { get; set; }
        public string Order_No { get; set; }
        public decimal Pass_Credit { get; set; }
        public decimal Pay_Days { get; set; }
        public string Pay_Ways { get; set; }
        public string Remark { get; set; }
    }
}
