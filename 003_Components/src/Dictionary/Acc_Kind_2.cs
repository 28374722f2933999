using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Acc_Kind_2 : DataEntryBase<Acc_Kind_2>
    {
        public Acc_Kind_2() { }
        public Acc_Kind_2(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Acc_Kind_2_Name { get; set; }
        public string Acc_Kind_2_No { get; set; }
        public string Edit_Emp { get; set; }
        public Acc_Kind_1 kind_1 { get; set; }
    }
}
