using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Pdc_Info_Detail : DataEntryBase<Pdc_Info_Detail>
    {
        public Pdc_Info_Detail() { }
        public Pdc_Info_Detail(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Fin_Name_C { get; set; }
        public string Kind_Grade { get; set; }
        public string Kind_Name { get; set; }
        public decimal Mart_Rebate { get; set; }
        public string Pdc_Name_C { get; set; }
        public string Pdc_Size { get; set; }
        public decimal Quote_Price { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
    }
}
