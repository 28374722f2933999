using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Cst_Quote_M : DataEntryBase<Cst_Quote_M>
    {
        public Cst_Quote_M() { }
        public Cst_Quote_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Branch_No { get; set; }
        public string Cst_Contact { get; set; }
        public string Cst_Fax { get; set; }
        public string Cst_Name { get; set; }
        public string Cst_No { get; set; }
        public string Cst_Tel { get; set; }
        public string Process_Emp { get; set; }
        public string Quote_No { get; set; }
        public string Remarks { get; set; }
        public string Req_Emp { get; set; }
        public string Sales_Emp { get; set; }
    }
}
