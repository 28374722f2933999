/*
 * 销售开票统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.Finance
{
    public class Sale_Invoice_Form : Form
    {
        public Sale_Invoice_Form()
        {
            this.Text = "销售开票统计";
        }
    }
}
