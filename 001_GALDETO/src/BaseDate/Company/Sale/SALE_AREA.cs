/*
 * 业务区域资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.Company.Sale
{
    public class SALE_AREA : Form
    {
        public SALE_AREA()
        {
            this.Text = "业务区域资料";
        }
    }
}
