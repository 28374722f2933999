/*
 * 客户备货发货: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.OUT
{
    public class StkDown_Cst_Form : Form
    {
        public StkDown_Cst_Form()
        {
            this.Text = "客户备货发货";
        }
    }
}
