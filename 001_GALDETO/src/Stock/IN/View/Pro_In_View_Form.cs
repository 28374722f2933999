/*
 * 加工入库查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.IN.View
{
    public class Pro_In_View_Form : Form
    {
        public Pro_In_View_Form()
        {
            this.Text = "加工入库查询";
        }
    }
}
