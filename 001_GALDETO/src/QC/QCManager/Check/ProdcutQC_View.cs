/*
 * 产品特采查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.QCManager.Check
{
    public class ProdcutQC_View : Form
    {
        public ProdcutQC_View()
        {
            this.Text = "产品特采查询";
        }
    }
}
