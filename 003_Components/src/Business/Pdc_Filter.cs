using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 产品要素条件: " and pdc_0 = :pdc_0 ... and fin_no = :fin_no" over the six product codes, with
    /// their parameters added.
    /// </summary>
    internal static class Pdc_Filter
    {
        private static readonly string[] Columns = { "pdc_0", "pdc_1", "pdc_2", "pdc_3", "pdc_4", "fin_no" };

        /// <summary>
        /// Only the codes that are not empty; an empty code matches any.
        /// </summary>
        public static string Where(IDataProvider ora, params string[] codes)
        {
            string sql = "";
            for (int i = 0; i < Columns.Length; i++)
            {
                if (string.IsNullOrEmpty(codes[i])) continue;
                ora.AddParameters(":" + Columns[i], codes[i]);
                sql += " and " + Columns[i] + " = :" + Columns[i];
            }
            return sql;
        }

        /// <summary>
        /// All six codes: the one product.
        /// </summary>
        public static string Equal(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            Pdc_Info.AddCodes(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return " and pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
        }
    }
}
