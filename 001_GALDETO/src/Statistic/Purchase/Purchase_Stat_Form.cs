/*
 * 采购统计分析: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.Purchase
{
    public class Purchase_Stat_Form : Form
    {
        public Purchase_Stat_Form()
        {
            this.Text = "采购统计分析";
        }
    }
}
