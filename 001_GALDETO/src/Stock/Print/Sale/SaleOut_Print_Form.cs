/*
 * 销售发货单打印: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Print.Sale
{
    public class SaleOut_Print_Form : Form
    {
        public SaleOut_Print_Form()
        {
            this.Text = "销售发货单打印";
        }
    }
}
