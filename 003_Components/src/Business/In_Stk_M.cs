using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class In_Stk_M : DataEntryBase<In_Stk_M>
    {
        public In_Stk_M() { }
        public In_Stk_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public DateTime In_Date { get; set; }
        public string In_No { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public string Pur_No { get; set; }
        public string Remark { get; set; }
        public decimal Sum_Amount { get; set; }
        public string Ven_Dlv_No { get; set; }
        public Ven_Mast ven_mast { get; set; }
        public string Voucher_No { get; set; }
    }
}
