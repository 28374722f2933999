/*
 * 停用客户统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.cstmast
{
    public class CST_STOP_ANALYSIS : Form
    {
        public CST_STOP_ANALYSIS()
        {
            this.Text = "停用客户统计";
        }
    }
}
