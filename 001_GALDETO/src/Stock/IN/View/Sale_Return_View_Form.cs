/*
 * 销售退货查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.IN.View
{
    public class Sale_Return_View_Form : Form
    {
        public Sale_Return_View_Form()
        {
            this.Text = "销售退货查询";
        }
    }
}
