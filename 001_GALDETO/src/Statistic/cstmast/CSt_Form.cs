/*
 * 客户应收款统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.cstmast
{
    public class CSt_Form : Form
    {
        public CSt_Form()
        {
            this.Text = "客户应收款统计";
        }
    }
}
