/*
 * 职务按钮: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Systems
{
    public class JobButtom_Form : Form
    {
        public JobButtom_Form()
        {
            this.Text = "职务按钮";
        }
    }
}
