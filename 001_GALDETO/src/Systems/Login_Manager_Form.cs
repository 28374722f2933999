/*
 * 登录控制: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Systems
{
    public class Login_Manager_Form : Form
    {
        public Login_Manager_Form()
        {
            this.Text = "登录控制";
        }
    }
}
