/*
 * 库存账龄统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.Product_Stock
{
    public class PdcSave_Form : Form
    {
        public PdcSave_Form()
        {
            this.Text = "库存账龄统计";
        }
    }
}
