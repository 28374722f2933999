/*
 * 借贷金额输入: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.CstMast.Data_Input
{
    public class Cst_Borrow_Form : Form
    {
        public Cst_Borrow_Form()
        {
            this.Text = "借贷金额输入";
        }
    }
}
