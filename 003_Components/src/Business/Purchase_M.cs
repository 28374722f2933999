using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Purchase_M : DataEntryBase<Purchase_M>
    {
        public Purchase_M() { }
        public Purchase_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Confirm_Mark { get; set; }
        public string Curr_No { get; set; }
        public string Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Dlv_Addr { get; set; }
        public DateTime Dlv_date { get; set; }
        public string Edit_Emp { get; set; }
        public string Pay_Ways { get; set; }
        public string Pur_Emp { get; set; }
        public string Pur_No { get; set; }
        public string Remark { get; set; }
        public Ven_Mast ven_mast { get; set; }
    }
}
