/*
 * 系统参数: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Systems
{
    public class System_Form : Form
    {
        public System_Form()
        {
            this.Text = "系统参数";
        }
    }
}
