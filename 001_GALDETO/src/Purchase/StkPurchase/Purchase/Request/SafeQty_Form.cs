/*
 * 采购库存安全量: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    public class SafeQty_Form : Form
    {
        public SafeQty_Form()
        {
            this.Text = "采购库存安全量";
        }
    }
}
