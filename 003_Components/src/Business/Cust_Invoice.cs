using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Cust_Invoice : DataEntryBase<Cust_Invoice>
    {
        public Cust_Invoice() { }
        public Cust_Invoice(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Account_State { get; set; }
        public decimal Amount { get; set; }
        public string Cst_Abbr { get; set; }
        public string Cst_No { get; set; }
        public DateTime D_Date { get; set; }
        public DateTime Invoice_date { get; set; }
        public string Invoice_No { get; set; }
        public string Sheet_No { get; set; }
        public string Voucher_No { get; set; }
    }
}
