/*
 * Drives the Login window through its own handlers against a freshly reset database and UI
 * recorder. It checks the window's title, the password change, and where sign-in stops, using the
 * recorded messages and the users row left behind.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace GALDETO.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            // Each test starts with an empty database, an empty recorder and no open windows. The
            // messages and rows asserted below can therefore come only from this test.
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            // User 00001 signs in as ZHANGSAN with password 1234 and status '0', and the tests
            // below compare against exactly these values.
            Db.Exec("insert into users (empno, empnm, loginname, password, status) values ('00001', '张三', 'ZHANGSAN', '1234', '0')");
        }

        [Fact]
        public void Start_shows_the_login_window_titled_with_the_branch_of_App_config_beside_processes_that_end()
        {
            Login login = Ui.Open(new Login());
            Assert.Equal("上海示例ERP管理系统--用户登录", login.Text);

            // A shell starting and ending processes without pause, as on a busy machine.
            Process loop = Process.Start(new ProcessStartInfo("sh", "-c \"while :; do /bin/true; done\"") { UseShellExecute = false });
            try
            {
                // Three more windows are opened and disposed while the shell loops. The empty
                // Messages check afterwards holds only if none of these openings recorded a
                // message.
                for (int i = 0; i < 3; i++) Ui.Open(new Login()).Dispose();
            }
            finally
            {
                // Killing in finally stops the looping shell even when opening a window throws.
                loop.Kill();
            }
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Password_change_refuses_a_wrong_current_password_and_saves_a_right_one()
        {
            Login login = Ui.Open(new Login());
            Ui.Get<TextBox>(login, "textBox_code").Text = "ZHANGSAN";
            Ui.Get<TextBox>(login, "textBox_pass").Text = "9999";
            // The change section is opened with the wrong current password 9999, so the first
            // confirm must be refused and the stored 1234 kept.
            Ui.Call(login, "button_change_Click");
            Ui.Get<TextBox>(login, "textBox_new").Text = "5678";
            Ui.Get<TextBox>(login, "textBox_repass").Text = "5678";
            Ui.Call(login, "button_config_Click");
            Assert.Equal(new[] { "初始密码不正确！" }, Ui.Messages);
            Assert.Equal("1234", Db.Scalar("select password from users where empno = '00001'"));

            // Only the current password is corrected. The new and repeated 5678 typed earlier are
            // still in place, so this confirm saves them and records a second message.
            Ui.Get<TextBox>(login, "textBox_pass").Text = "1234";
            Ui.Call(login, "button_config_Click");
            Assert.Equal("修改成功！", Ui.Messages[1]);
            Assert.Equal("5678", Db.Scalar("select password from users where empno = '00001'"));
        }

        [Fact]
        public void Login_stops_at_the_licence_check()
        {
            // This second user has no status set. The assertions show that sign-in of 00001 ends
            // at the single message, with no MainForm and status still '0'.
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00008', '李四', 'LISI', '1234')");
            Login login = Ui.Open(new Login());
            Ui.Get<TextBox>(login, "textBox_code").Text = "ZHANGSAN";
            Ui.Get<TextBox>(login, "textBox_pass").Text = "1234";
            Ui.Call(login, "button_login_Click");
            Assert.Equal(new[] { "此软件为上海示例五金授权使用" }, Ui.Messages);
            Assert.Null(Ui.Find("MainForm"));
            Assert.Equal("0", Db.Scalar("select status from users where empno = '00001'"));
        }
    }
}
