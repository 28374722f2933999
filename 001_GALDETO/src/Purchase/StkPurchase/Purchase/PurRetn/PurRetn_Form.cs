/*
 * 采购退回备货: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.PurRetn
{
    public class PurRetn_Form : Form
    {
        public PurRetn_Form()
        {
            this.Text = "采购退回备货";
        }
    }
}
