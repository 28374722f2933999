using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Cst_Quote_D : DataEntryBase<Cst_Quote_D>
    {
        public Cst_Quote_D() { }
        public Cst_Quote_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public Cst_Quote_M cst_quote_m { get; set; }
        public DateTime Exp_Date { get; set; }
        public decimal Exp_Price { get; set; }
        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public string Pdc_Name { get; set; }
        public decimal Pdc_No { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Process_Days { get; set; }
        public decimal Process_Price { get; set; }
        public decimal Process_Qty { get; set; }
        public decimal Quote_Qty { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
        public string Sheet_No { get; set; }
        public string Ven_No { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
