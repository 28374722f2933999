/*
 * 客户询价查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale.Quote
{
    public class CST_INQUERY_HISTORY : Form
    {
        public CST_INQUERY_HISTORY()
        {
            this.Text = "客户询价查询";
        }
    }
}
