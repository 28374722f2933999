using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// The six codes of a product (pdc_0 material, pdc_1 kind, pdc_2..pdc_4 size, fin_no finish)
    /// as the look-ups that the lines of a sheet hold them in.
    /// </summary>
    internal class Pdc_Codes
    {
        public Wir_Kind wir_kind;
        public Pdc_Kind pdc_kind;
        public PDC_SIZE pdc_size;
        public Fin_Mast fin_mast;

        /// <summary>
        /// The look-ups of the row's code columns.
        /// </summary>
        public Pdc_Codes(DataRow row)
        {
            wir_kind = Wir_Kind.SelectByKindNo(row["PDC_0"] as string);
            pdc_kind = Pdc_Kind.SelectByPdc1(row["PDC_1"] as string);
            pdc_size = PDC_SIZE.SelectByPdc234(row["PDC_2"] as string, row["PDC_3"] as string, row["PDC_4"] as string);
            fin_mast = Fin_Mast.SelectByFinNo(row["FIN_NO"] as string);
        }

        /// <summary>
        /// Binds the codes as :pdc_0 .. :pdc_4 and :fin_no.
        /// </summary>
        public static void Add(IDataProvider ora, Wir_Kind wir_kind, Pdc_Kind pdc_kind, PDC_SIZE pdc_size, Fin_Mast fin_mast)
        {
            Pdc_Info.AddCodes(ora, wir_kind.Kind_No, pdc_kind.Pdc_1, pdc_size.Pdc_2, pdc_size.Pdc_3, pdc_size.Pdc_4, fin_mast.Fin_No);
        }

        /// <summary>
        /// The product of the row's code columns.
        /// </summary>
        public static Pdc_Info Product(DataRow row)
        {
            return Pdc_Info.SelectByPdc123456(row["PDC_0"] as string, row["PDC_1"] as string, row["PDC_2"] as string,
                row["PDC_3"] as string, row["PDC_4"] as string, row["FIN_NO"] as string);
        }
    }
}
