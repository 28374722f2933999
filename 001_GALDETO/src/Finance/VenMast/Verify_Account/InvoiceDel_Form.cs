/*
 * 厂商发票作废: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.VenMast.Verify_Account
{
    public class InvoiceDel_Form : Form
    {
        public InvoiceDel_Form()
        {
            this.Text = "厂商发票作废";
        }
    }
}
