/*
 * 产品销售统计: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Statistic.Product_Stock
{
    public class Product_Sale_Form : Form
    {
        public Product_Sale_Form()
        {
            this.Text = "产品销售统计";
        }
    }
}
