/*
 * 镀别资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.PDCINFO
{
    public class FINMAST_Form : Form
    {
        public FINMAST_Form()
        {
            this.Text = "镀别资料";
        }
    }
}
