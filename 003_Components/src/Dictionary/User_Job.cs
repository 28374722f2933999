using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class User_Job : DataEntryBase<User_Job>
    {
        public User_Job() { }
        public User_Job(DataTable table, int rowIndex) : base(table, rowIndex) { }


    }
}
