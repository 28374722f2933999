using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Business
{
    public class Out_Pro_D : DataEntryBase<Out_Pro_D>
    {
        public Out_Pro_D() { }
        public Out_Pro_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Cost { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public string Fin_No { get; set; }
        public decimal In_Qty { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Recv_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
    }
}
