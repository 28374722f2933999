/*
 * 组装查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.Assembly
{
    public class Asm_Plan_Form : Form
    {
        public Asm_Plan_Form()
        {
            this.Text = "组装查询";
        }
    }
}
