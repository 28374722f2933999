using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Process_D : DataEntryBase<Process_D>
    {
        public Process_D() { }
        public Process_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string New_Fin_No { get; set; }
        public string New_Pdc_3 { get; set; }
        public string Old_Fin_No { get; set; }
        public string Old_Pdc_3 { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_4 { get; set; }
    }
}
