using System;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// A line of one product: the names of its six codes (wir_kind, pdc_kind, pdc_size,
    /// fin_mast), looked up from the row's pdc_0 … fin_no; each is null when its code has no row.
    /// </summary>
    public abstract class Pdc_Names<T> : DataEntryBase<T> where T : Pdc_Names<T>
    {
        protected Pdc_Names() { }
        protected Pdc_Names(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            DataRow row = table.Rows[rowIndex];
            wir_kind = Wir_Kind.SelectByKindNo(Convert.ToString(row["Pdc_0"]));
            pdc_kind = Pdc_Kind.SelectByPdc1(Convert.ToString(row["Pdc_1"]));
            pdc_size = PDC_SIZE.SelectByPdc234(Convert.ToString(row["Pdc_2"]), Convert.ToString(row["Pdc_3"]), Convert.ToString(row["Pdc_4"]));
            fin_mast = Fin_Mast.SelectByFinNo(Convert.ToString(row["Fin_No"]));
        }

        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public Wir_Kind wir_kind { get; set; }

        /// <summary>
        /// Binds :pdc_0 … :fin_no to the codes of the line's names, for an insert.
        /// </summary>
        internal void AddCodes(IDataProvider ora)
        {
            ora.AddParameters(":pdc_0", wir_kind.Kind_No);
            ora.AddParameters(":pdc_1", pdc_kind.Pdc_1);
            ora.AddParameters(":pdc_2", pdc_size.Pdc_2);
            ora.AddParameters(":pdc_3", pdc_size.Pdc_3);
            ora.AddParameters(":pdc_4", pdc_size.Pdc_4);
            ora.AddParameters(":fin_no", fin_mast.Fin_No);
        }
    }
}
