/*
 * 客户询价分析: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale.Quote
{
    public class CST_INQUERY_ANALYSIS : Form
    {
        public CST_INQUERY_ANALYSIS()
        {
            this.Text = "客户询价分析";
        }
    }
}
