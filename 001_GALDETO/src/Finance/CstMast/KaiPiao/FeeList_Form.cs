/*
 * 运输费用统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.CstMast.KaiPiao
{
    public class FeeList_Form : Form
    {
        public FeeList_Form()
        {
            this.Text = "运输费用统计";
        }
    }
}
