/*
 * 销售统计分析: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.Sale
{
    public class Sale_Out_Form : Form
    {
        public Sale_Out_Form()
        {
            this.Text = "销售统计分析";
        }
    }
}
