/*
 * 组装备货: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.Assembly
{
    public class AsmPlanBack_Form : Form
    {
        public AsmPlanBack_Form()
        {
            this.Text = "组装备货";
        }
    }
}
