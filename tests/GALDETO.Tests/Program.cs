using System;
using System.Diagnostics;
using System.Windows.Forms;
using Components.Dictionary;

namespace GALDETO.Tests
{
    /// <summary>
    /// The jobs that end the program (Environment.Exit) run in a process of their own: the test
    /// starts this assembly with the job's name and then looks at the database.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            MainForm main = new MainForm(Users.SelectByEmpNo(args[1]), Branch.SelectByBranchNo(Login.S_branch_no));
            main.Show();
            Application.DoEvents();
            if (args[0] == "退出") Ui.Call(main, "退出_EXIT_Click");
            if (args[0] == "关闭") main.Close();
            return 1;
        }

        public static int Run(string job, string empno)
        {
            ProcessStartInfo p = new ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GALDETO.Tests.exe") + "\" " + job + " " + empno);
            p.UseShellExecute = false;
            using (Process run = Process.Start(p))
            {
                run.WaitForExit(60000);
                return run.ExitCode;
            }
        }
    }
}
