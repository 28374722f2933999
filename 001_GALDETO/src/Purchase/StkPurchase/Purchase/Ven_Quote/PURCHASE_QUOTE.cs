/*
 * 客户询价处理_采购: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote
{
    public class PURCHASE_QUOTE : Form
    {
        public PURCHASE_QUOTE()
        {
            this.Text = "客户询价处理_采购";
        }
    }
}
