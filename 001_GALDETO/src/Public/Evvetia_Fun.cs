/*
 * Offers the numeric check that ListViewColumnSorter uses.
 */
using System.Data;
using DataProvider;
using Interface;
using Components;

namespace GALDETO.Public
{
    /// <summary>
    /// 通用的函数
    /// </summary>
    public class Evvetia_Fun : DataEntryBase<Evvetia_Fun>
    {
        public Evvetia_Fun() { }
        public Evvetia_Fun(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// 判断是否是数值
        /// </summary>
        /// <param name="kc"></param>
        /// <returns></returns>
        public static bool IsNumber(string kc)
        {
            try
            {
                // Convert.ToDecimal uses the current culture. Null converts to 0 and so returns
                // true, while an empty or non-numeric string throws and returns false.
                decimal dd = System.Convert.ToDecimal(kc);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
