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
            Pdc_Codes codes = new Pdc_Codes(table.Rows[rowIndex]);
            wir_kind = codes.wir_kind;
            pdc_kind = codes.pdc_kind;
            pdc_size = codes.pdc_size;
            fin_mast = codes.fin_mast;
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
            Pdc_Codes.Add(ora, wir_kind, pdc_kind, pdc_size, fin_mast);
        }
    }
}
