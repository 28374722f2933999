using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Vend_Invoice : DataEntryBase<Vend_Invoice>
    {
        public Vend_Invoice() { }
        public Vend_Invoice(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Account_State { get; set; }
        public decimal Amount { get; set; }
        public DateTime Invoice_Date { get; set; }
        public string Invoice_No { get; set; }
        public string Sheet_No { get; set; }
        public Ven_Mast ven_mast { get; set; }
        public string Voucher_No { get; set; }
    }
}
