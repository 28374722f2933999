using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Ven_Mast : DataEntryBase<Ven_Mast>
    {
        public Ven_Mast() { }
        public Ven_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Ven_Abbr { get; set; }
        public string Ven_Addr_1 { get; set; }
        public string Ven_Addr_2 { get; set; }
        public string Ven_Name { get; set; }
        public string Ven_No { get; set; }
    }
}
