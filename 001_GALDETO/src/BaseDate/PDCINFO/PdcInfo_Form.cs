/*
 * 产品资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.PDCINFO
{
    public class PdcInfo_Form : Form
    {
        public PdcInfo_Form()
        {
            this.Text = "产品资料";
        }
    }
}
