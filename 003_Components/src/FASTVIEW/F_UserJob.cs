using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_UserJob : DataEntryBase<F_UserJob>
    {
        public F_UserJob() { }
        public F_UserJob(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string JobName { get; set; }
    }
}
