using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class PDC_SIZE : DataEntryBase<PDC_SIZE>
    {
        public PDC_SIZE() { }
        public PDC_SIZE(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Pdc_Size { get; set; }
    }
}
