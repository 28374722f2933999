/*
 * 检验查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC
{
    public class CheckIN_View_Form : Form
    {
        public CheckIN_View_Form()
        {
            this.Text = "检验查询";
        }
    }
}
