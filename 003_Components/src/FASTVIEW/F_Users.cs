using System;
using System.Collections.Generic;
using System.Data;

namespace Components.FASTVIEW
{
    public class F_Users : DataEntryBase<F_Users>
    {
        public F_Users() { }
        public F_Users(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Buyer { get; set; }
        public string Copabbr { get; set; }
        public string EMPNM { get; set; }
        public string EMPNO { get; set; }
        public string LOGINNAME { get; set; }
        public string Sales { get; set; }
    }
}
