/*
 * 采购退货单打印: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Print.Purchase
{
    public class PurReturn_Print_Form : Form
    {
        public PurReturn_Print_Form()
        {
            this.Text = "采购退货单打印";
        }
    }
}
