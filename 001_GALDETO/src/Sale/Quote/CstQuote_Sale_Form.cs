/*
 * 客户询价销售: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale.Quote
{
    public class CstQuote_Sale_Form : Form
    {
        public CstQuote_Sale_Form()
        {
            this.Text = "客户询价销售";
        }
    }
}
