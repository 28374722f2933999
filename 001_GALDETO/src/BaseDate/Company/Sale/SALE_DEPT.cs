/*
 * 业务部门资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.Company.Sale
{
    public class SALE_DEPT : Form
    {
        public SALE_DEPT()
        {
            this.Text = "业务部门资料";
        }
    }
}
