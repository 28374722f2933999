/*
 * 产品特采处理: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.QCManager.Check
{
    public class ProductQC_Form : Form
    {
        public ProductQC_Form()
        {
            this.Text = "产品特采处理";
        }
    }
}
