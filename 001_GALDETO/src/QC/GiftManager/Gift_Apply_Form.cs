/*
 * 样品申请: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.GiftManager
{
    public class Gift_Apply_Form : Form
    {
        public Gift_Apply_Form()
        {
            this.Text = "样品申请";
        }
    }
}
