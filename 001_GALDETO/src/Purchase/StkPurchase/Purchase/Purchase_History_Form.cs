/*
 * 采购历史查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase
{
    public class Purchase_History_Form : Form
    {
        public Purchase_History_Form()
        {
            this.Text = "采购历史查询";
        }
    }
}
