/*
 * 规格资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.PDCINFO
{
    public class PdcSize__Form : Form
    {
        public PdcSize__Form()
        {
            this.Text = "规格资料";
        }
    }
}
