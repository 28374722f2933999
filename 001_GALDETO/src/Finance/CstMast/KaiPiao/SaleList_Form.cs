/*
 * 销售成本统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Finance.CstMast.KaiPiao
{
    public class SaleList_Form : Form
    {
        public SaleList_Form()
        {
            this.Text = "销售成本统计";
        }
    }
}
