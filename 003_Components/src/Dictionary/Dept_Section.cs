using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Dept_Section : DataEntryBase<Dept_Section>
    {
        public Dept_Section() { }
        public Dept_Section(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string SectName { get; set; }
        public string SectNo { get; set; }
    }
}
