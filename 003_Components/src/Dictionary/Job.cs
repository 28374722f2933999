using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Job : DataEntryBase<Job>
    {
        public Job() { }
        public Job(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string JobName { get; set; }
        public string JobNo { get; set; }
    }
}
