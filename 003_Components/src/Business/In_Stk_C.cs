/*
 * Holds a row of in_stk_c through the base-class row constructor, with its process text and a
 * property for its purchase receipt; it has no queries of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class In_Stk_C : DataEntryBase<In_Stk_C>
    {
        public In_Stk_C() { }
        public In_Stk_C(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public In_Stk_M in_stk_m { get; set; }
        public string Process { get; set; }
    }
}
