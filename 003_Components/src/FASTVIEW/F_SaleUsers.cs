using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_SaleUsers : DataEntryBase<F_SaleUsers>
    {
        public F_SaleUsers() { }
        public F_SaleUsers(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Area_Name { get; set; }
        public string Dept_Name { get; set; }
        public string Team_Name { get; set; }
    }
}
