using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Finance
{
    public class Fin_Stk : DataEntryBase<Fin_Stk>
    {
        public Fin_Stk() { }
        public Fin_Stk(DataTable table, int rowIndex) : base(table, rowIndex) { }


    }
}
