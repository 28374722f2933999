using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;

namespace Components.Business
{
    public class Stk_Job_D : DataEntryBase<Stk_Job_D>
    {
        public Stk_Job_D() { }
        public Stk_Job_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Cost { get; set; }
        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public string Status { get; set; }
        public Stk_Job_M stk_job_m { get; set; }
        public decimal Weight { get; set; }
        public Wir_Kind wir_kind { get; set; }
    }
}
