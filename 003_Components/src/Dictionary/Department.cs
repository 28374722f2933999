using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Department : DataEntryBase<Department>
    {
        public Department() { }
        public Department(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string DeptName { get; set; }
        public string DeptNo { get; set; }
    }
}
