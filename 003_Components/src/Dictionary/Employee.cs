using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Employee : DataEntryBase<Employee>
    {
        public Employee() { }
        public Employee(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Boss { get; set; }
        public string DeptNo { get; set; }
        public string EmpNm { get; set; }
        public string EmpNO { get; set; }
        public string SectNo { get; set; }
        public DateTime Stpdt { get; set; }
        public string TeamNo { get; set; }
    }
}
