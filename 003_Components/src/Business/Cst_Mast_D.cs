using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Cst_Mast_D : DataEntryBase<Cst_Mast_D>
    {
        public Cst_Mast_D() { }
        public Cst_Mast_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Cst_Mast cst_mast { get; set; }
        public string Dlv_Addr { get; set; }
    }
}
