using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Ven_Retn_M : DataEntryBase<Ven_Retn_M>
    {
        public Ven_Retn_M() { }
        public Ven_Retn_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Amount { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public DateTime Retn_Date { get; set; }
        public string Retn_No { get; set; }
        public decimal Sum_Amount { get; set; }
        public string Voucher_No { get; set; }
    }
}
