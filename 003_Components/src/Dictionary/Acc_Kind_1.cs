using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Acc_Kind_1 : DataEntryBase<Acc_Kind_1>
    {
        public Acc_Kind_1() { }
        public Acc_Kind_1(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Acc_Kind_1_Name { get; set; }
        public string Acc_Kind_1_No { get; set; }
        public string Edit_Emp { get; set; }
    }
}
