/*
 * 采购需求查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    public class StkWarning_Form : Form
    {
        public StkWarning_Form()
        {
            this.Text = "采购需求查询";
        }
    }
}
