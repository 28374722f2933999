using Interface;

namespace Components.Business
{
    /// <summary>
    /// 产品要素条件: " and pdc_0 = :pdc_0 ... and fin_no = :fin_no" over the six product codes, with
    /// their parameters added.
    /// </summary>
    internal static class Pdc_Filter
    {
        /// <summary>
        /// Only the codes that are not empty; an empty code matches any.
        /// </summary>
        public static string Where(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            return Codes(ora, true, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
        }

        /// <summary>
        /// All six codes: the one product.
        /// </summary>
        public static string Equal(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            return Codes(ora, false, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
        }

        private static string Codes(IDataProvider ora, bool optional, params string[] values)
        {
            string[] columns = { "pdc_0", "pdc_1", "pdc_2", "pdc_3", "pdc_4", "fin_no" };
            string sql = "";
            for (int i = 0; i < columns.Length; i++)
            {
                if (optional && string.IsNullOrEmpty(values[i])) continue;
                ora.AddParameters(":" + columns[i], values[i]);
                sql += " and " + columns[i] + " = :" + columns[i];
            }
            return sql;
        }
    }
}
