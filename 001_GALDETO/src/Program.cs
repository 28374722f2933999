using System;
using System.Windows.Forms;

namespace GALDETO
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: the login window, which opens MainForm after the sign-in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
