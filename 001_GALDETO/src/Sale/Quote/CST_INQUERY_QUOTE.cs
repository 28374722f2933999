/*
 * 客户询价回复: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale.Quote
{
    public class CST_INQUERY_QUOTE : Form
    {
        public CST_INQUERY_QUOTE()
        {
            this.Text = "客户询价回复";
        }
    }
}
