/*
 * 采购入库单打印: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Print.Purchase
{
    public class PurIn_Print_Form : Form
    {
        public PurIn_Print_Form()
        {
            this.Text = "采购入库单打印";
        }
    }
}
