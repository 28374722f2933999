using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Purchase_D : DataEntryBase<Purchase_D>
    {
        public Purchase_D() { }
        public Purchase_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Fin_Mast fin_mast { get; set; }
        public decimal In_Qty { get; set; }
        public int Kind_No { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Price { get; set; }
        public decimal Pur_Qty { get; set; }
        public Purchase_M purchase_m { get; set; }
        public decimal R_Pdc_1000_Kg { get; set; }
        public decimal Recv_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
