/*
 * 厂商应付款统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.VenMast_Stat
{
    public class Ven_Form : Form
    {
        public Ven_Form()
        {
            this.Text = "厂商应付款统计";
        }
    }
}
