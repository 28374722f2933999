/*
 * Builds MainForm the way sign-in does, from user 00001 and the branch named by Login.S_branch_no,
 * and checks the static fields it fills. Every leaf menu item must either open something or have
 * an empty handler. Exit and close are run in a process of their own and must record the logout.
 * The update screen must download the files served by a local HttpListener. The constructor seeds
 * user 00001 with status '1', a second user, and one infotable message addressed to 张三, which the
 * status bar counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Components.Dictionary;
using Xunit;

namespace GALDETO.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            Db.Exec("insert into users (empno, empnm, loginname, password, status) values ('00001', '张三', 'ZHANGSAN', '1234', '1')");
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00002', '李四', 'LISI', '1234')");
            Db.Exec("insert into infotable (sheet_no, sheet_kind, send_emp, receive_emp, content) values ('R1', '销售退货申请', '李四', '张三', '请求审批')");
        }

        /// <summary>
        /// As Login does after the sign-in.
        /// </summary>
        static MainForm SignIn()
        {
            // The fields asserted in the tests are static on MainForm, so each reading relies on
            // this constructor having just run.
            return Ui.Open(new MainForm(Users.SelectByEmpNo("00001"), Branch.SelectByBranchNo(Login.S_branch_no)));
        }

        [Fact]
        public void Created_as_Login_does_it_sets_the_user_branch_lists_and_status()
        {
            MainForm main = SignIn();
            Assert.Equal("00001", MainForm.userno);
            Assert.Equal("张三", MainForm.usernm);
            Assert.Equal("SHANGXSH", MainForm.branch.Branch_No);
            Assert.Equal("1", MainForm.branch_dlv.Kind_No);
            Assert.Equal(Login.urlAddress, MainForm.urlAddress);
            // Users_List holds both seeded users, 00001 then 00002.
            Assert.Equal(new[] { "张三", "李四" }, MainForm.Users_List.ConvertAll(u => u.EmpNm));
            Assert.Empty(MainForm.CstMast_List);
            Assert.Equal("上海示例ERP管理系统", main.Text);
            Assert.Equal("张三", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel_name").Text);
            // The one infotable row seeded in the constructor is addressed to 张三, which gives the
            // count of 1.
            Assert.Equal("未读信息：1 条", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel6").Text);
        }

        [Fact]
        public void Every_menu_item_opens_its_screen_or_does_nothing()
        {
            MainForm main = SignIn();
            // This is the number of forms open before the loop. Anything above it is disposed
            // after each item, so every click starts from the same set.
            int open = Application.OpenForms.Count;
            List<ToolStripMenuItem> leaves = new List<ToolStripMenuItem>();
            Leaves(Ui.Get<MenuStrip>(main, "menuStrip1").Items, leaves);
            foreach (ToolStripMenuItem item in leaves)
            {
                EventHandler click = Handler(item);
                // Items with no Click handler are skipped. So are 退出, which ends the process, and
                // 版本更新, which needs the served files of its own test.
                if (click == null || item.Text == "退出" || item.Text == "版本更新") continue;
                // A handler whose IL is at most two bytes only returns. Such a handler must open
                // no form and show no message, and any other handler must do one of the two.
                bool empty = click.Method.GetMethodBody().GetILAsByteArray().Length <= 2;
                int forms = Application.OpenForms.Count, messages = Ui.Messages.Count;
                click(item, EventArgs.Empty);
                // Pumps messages so a form shown through the queue is counted before the
                // comparison.
                Application.DoEvents();
                bool opened = Application.OpenForms.Count > forms || Ui.Messages.Count > messages;
                Assert.True(empty != opened, item.Text);
                while (Application.OpenForms.Count > open) Application.OpenForms[Application.OpenForms.Count - 1].Dispose();
            }
            // The walk must find exactly 167 leaf items, so adding or removing a menu item changes
            // this number.
            Assert.Equal(167, leaves.Count);
        }

        [Fact]
        public void Exit_records_the_logout_and_ends_the_program()
        {
            // Run starts this test assembly as a separate process with the job name. Main itself
            // returns 1, so an exit code of 0 shows the exit path ended the process before Main
            // returned.
            Assert.Equal(0, Program.Run("退出", "00001"));
            Assert.Equal("0", Db.Scalar("select status from users where empno = '00001'"));
            Assert.NotNull(Db.Scalar("select quit_time from users where empno = '00001'"));
        }

        [Fact]
        public void Closing_the_window_records_the_logout_too()
        {
            // Closing the main window must likewise end the process with 0 and put the status back
            // to '0'.
            Assert.Equal(0, Program.Run("关闭", "00001"));
            Assert.Equal("0", Db.Scalar("select status from users where empno = '00001'"));
        }

        [Fact]
        public void Version_update_downloads_the_new_version_into_StartupPath()
        {
            // The download folder comes from App.config. It is deleted first so the files read at
            // the end can only have been written by this run.
            string folder = System.Configuration.ConfigurationManager.AppSettings["StartupPath"];
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // Keys are paths relative to Login.urlAddress. The version file reports 9.9.9, so the
            // screen finds a newer version to offer.
            using (HttpListener server = Serve(new Dictionary<string, string> {
                { "garvoro/version.txt", "9.9.9" }, { "garvoro/Components.dll", "dll" }, { "garvoro/jitianerp.msi", "msi" } }))
            {
                MainForm main = SignIn();
                Ui.Call(main, "toolStripMenuItem_版本更新_Click");
                Form update = Ui.Find("Update_Form");
                Button download = Ui.Get<Button>(update, "btnUpdate");
                // The version check completes in the background. This loop polls up to 200 times
                // with 20 ms waits, about four seconds, pumping messages until the download button
                // becomes visible.
                for (int i = 0; i < 200 && !download.Visible; i++) { Thread.Sleep(20); Application.DoEvents(); }
                Assert.Equal("有最新的版本.....\r\n 现在需要更新吗?", Ui.Get<Label>(update, "lbheader").Text);

                // No answers the question asked after the download, so nothing is installed, while
                // both files are already on disk.
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Call(update, "btnUpdate_Click");
                Assert.Equal(new[] { "下载已经完成,  现在是否更新吗? \r\n\n\n" }, Ui.Messages);
                Assert.Equal("dll", File.ReadAllText(Path.Combine(folder, "Components.dll")));
                Assert.Equal("msi", File.ReadAllText(Path.Combine(folder, "jitianerp.msi")));
            }
        }

        static HttpListener Serve(Dictionary<string, string> files)
        {
            HttpListener server = new HttpListener();
            // Login.urlAddress is used directly as the prefix, so it must be a full http URL
            // ending with a slash, as HttpListener requires.
            server.Prefixes.Add(Login.urlAddress);
            server.Start();
            // The background thread does not keep the test process alive. GetContext throws once
            // the listener is disposed by the using block, and the empty catch turns that into the
            // thread's end.
            new Thread(() =>
            {
                try
                {
                    while (server.IsListening)
                    {
                        HttpListenerContext c = server.GetContext();
                        string body;
                        // The path without its leading slash is the dictionary key. A missing key
                        // answers 404 and leaves body null, which is written as an empty body.
                        c.Response.StatusCode = files.TryGetValue(c.Request.Url.AbsolutePath.TrimStart('/'), out body) ? 200 : 404;
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body ?? "");
                        c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return server;
        }

        static void Leaves(ToolStripItemCollection items, List<ToolStripMenuItem> leaves)
        {
            // Depth-first walk: items with drop-downs are descended, non-menu items such as
            // separators are skipped, and only items without children are collected.
            foreach (ToolStripItem i in items)
            {
                ToolStripMenuItem m = i as ToolStripMenuItem;
                if (m == null) continue;
                if (m.DropDownItems.Count > 0) Leaves(m.DropDownItems, leaves);
                else leaves.Add(m);
            }
        }

        static EventHandler Handler(ToolStripItem item)
        {
            // Click subscribers sit in the component's protected Events list under a private
            // static key, and both are read by reflection. The indexer returns null when no
            // handler is attached.
            object key = typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item, null);
            return (EventHandler)events[key];
        }
    }
}
