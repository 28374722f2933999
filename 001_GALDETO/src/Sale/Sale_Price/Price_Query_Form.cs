/*
 * 销售价格查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale.Sale_Price
{
    public class Price_Query_Form : Form
    {
        public Price_Query_Form()
        {
            this.Text = "销售价格查询";
        }
    }
}
