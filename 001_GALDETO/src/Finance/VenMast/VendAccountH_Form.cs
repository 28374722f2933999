/*
 * 厂商帐款历史: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.VenMast
{
    public class VendAccountH_Form : Form
    {
        public VendAccountH_Form()
        {
            this.Text = "厂商帐款历史";
        }
    }
}
