/*
 * 帐款汇入查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.CstMast.Search
{
    public class Cst_Input_Form : Form
    {
        public Cst_Input_Form()
        {
            this.Text = "帐款汇入查询";
        }
    }
}
