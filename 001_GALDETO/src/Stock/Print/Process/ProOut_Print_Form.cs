/*
 * 加工发货单打印: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Print.Process
{
    public class ProOut_Print_Form : Form
    {
        public ProOut_Print_Form()
        {
            this.Text = "加工发货单打印";
        }
    }
}
