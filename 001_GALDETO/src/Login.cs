/*
 * Shows the sign-in form: on load it checks for another running copy by process name, looks up the
 * branch named in the config, and pre-fills the login name and a password cached in two text files
 * under direct_path. The login button checks a fixed employee record, signs in through
 * Users.LoginOn, and rewrites the cached files when the typed values differ from them. It then
 * records the machine's IP, host name and version with Users.Update_Login and opens MainForm. The
 * same form has a password-change mode whose extra fields stay hidden until button_change is
 * pressed, and are hidden again on success or return. Helpers compare a remote version file with
 * the product version and rewrite the data-provider entry in the exe's appSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Components.Dictionary;
using System.Configuration;
using System.Net;
using System.Security.Cryptography;
using System.Text;


namespace GALDETO
{
    /// <summary>
    /// Login 
    /// </summary>
    public class Login : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read once when the type is first used; a missing branchno key leaves null, which
        /// Login_Load passes on to Branch.SelectByBranchNo.
        /// </summary>
        public static string S_branch_no = ConfigurationManager.AppSettings["branchno"];
        /// <summary>
        /// Folder holding cbx.txt (login name) and pass.txt (protected password); Username_Write
        /// creates it with the Hidden attribute when it is absent.
        /// </summary>
        string direct_path = @"c:\evvetia";
        Components.Dictionary.Branch branch;
        /// <summary>
        /// Compared against Process.ProcessName, which carries no file extension, when Login_Load
        /// counts running copies.
        /// </summary>
        public static string processname = ConfigurationManager.AppSettings["ProcessName"];
        /// <summary>
        /// CheckUpdate appends the version file path directly, so this value needs its own trailing
        /// slash.
        /// </summary>
        public static string urlAddress = ConfigurationManager.AppSettings["UrlAddress"];

        /// <summary>
        /// Re-reads the file on every access and returns only its first line; a missing file, an
        /// empty file or an empty first line all give null.
        /// </summary>
        private string username
        {
            get
            {
                if (System.IO.File.Exists(direct_path + "\\cbx.txt"))
                {
                    System.IO.StreamReader Rdr = System.IO.File.OpenText(direct_path + "\\cbx.txt");
                    string get_username = "";
                    get_username = Rdr.ReadLine();
                    Rdr.Close();
                    if (get_username != null && !get_username.Equals(""))
                    {
                        return get_username;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Same pattern as username, but the line is Base64 DPAPI data passed through
        /// Unprotect_Pass. A damaged file, or one from another account, also yields null. Each
        /// access reads the disk again, and button_login_Click does this twice in one condition.
        /// </summary>
        private string user_pass
        {
            get
            {
                if (System.IO.File.Exists(direct_path + "\\pass.txt"))
                {
                    System.IO.StreamReader Rdr = System.IO.File.OpenText(direct_path + "\\pass.txt");
                    string get_userpass = "";
                    get_userpass = Rdr.ReadLine();
                    Rdr.Close();
                    if (get_userpass != null && !get_userpass.Equals(""))
                    {
                        return Unprotect_Pass(get_userpass);
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Null becomes an empty string before encryption. CurrentUser scope ties the bytes to the
        /// signed-in Windows account, so another account cannot read them back. Base64 keeps the
        /// result on one text line.
        /// </summary>
        private static string Protect_Pass(string pass)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(pass ?? ""), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Bad Base64 (FormatException) and data that cannot be decrypted (CryptographicException)
        /// both become null. A decrypted empty string also maps to null, so the caller has a single
        /// value for "no password".
        /// </summary>
        private static string Unprotect_Pass(string stored)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                string pass = Encoding.UTF8.GetString(data);
                return pass.Equals("") ? null : pass;
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        /// <summary>
        /// Login name as read at load time; button_login_Click compares the typed name with it to
        /// decide whether to rewrite the cache.
        /// </summary>
        string p_name;


        /// <summary>
        /// CheckUpdate calls Abort on this thread when the remote version file cannot be reached.
        /// </summary>
        System.Threading.Thread UpdateConnectionDB;
        private System.Windows.Forms.TextBox textBox_code;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.Label label_pass;
        private System.Windows.Forms.TextBox textBox_pass;
        private System.Windows.Forms.Button button_login;
        private System.Windows.Forms.Button button_change;
        private System.Windows.Forms.Label label_new;
        private System.Windows.Forms.Label label_repass;
        private System.Windows.Forms.TextBox textBox_new;
        private System.Windows.Forms.TextBox textBox_repass;
        private System.Windows.Forms.Button button_config;
        private System.Windows.Forms.Button button_return;



        /// <summary>
        /// Starts in login mode: the new-password, repeat, confirm and return controls stay hidden
        /// until button_change_Click shows them.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            label_new.Hide();
            label_repass.Hide();
            textBox_new.Hide();
            textBox_repass.Hide();
            button_config.Hide();
            button_return.Hide();
        }
        /// <summary>
        /// Reset to false in Login_Load.
        /// </summary>
        public bool Test_YN { get; set; }

        //檢查是否網路鏈接正常
        private bool RemoteFileExists(string fileUrl)
        {
            // Any exception from creating or sending the request, such as an error status, a
            // timeout or a bad URL, counts as false. The finally block closes a response that was
            // obtained, so the connection is released.
            bool result = false;
            WebResponse response = null;
            try
            {
                WebRequest wr = WebRequest.Create(fileUrl);
                response = wr.GetResponse();
                result = (response != null);
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// 檢查遠程版本是否有更新
        /// </summary>
        private void CheckUpdate()
        {
            string _remoteVersionFile = urlAddress + "exampleco/version.txt";
            if (RemoteFileExists(_remoteVersionFile))
            {
                string _remoteVersion = new WebClient().DownloadString(_remoteVersionFile);
                string _localVersion = Application.ProductVersion.ToString();
                _remoteVersion = _remoteVersion.Replace(".", "");
                _localVersion = _localVersion.Replace(".", "");

                // Only a strictly larger remote number offers the update; declining ends the
                // process with exit code 0.
                if (Convert.ToInt32(_remoteVersion) > Convert.ToInt32(_localVersion))
                {
                    //提示馬上啟用自動更新
                    if (MessageBox.Show("好消息！ 现在可以下载新版本了！！！\r\n\n更新后可能会重启电脑，请保存资料后再更新！！！", "示例ERP 更新程序", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        GALDETO.AutoUpdate.Update_Process_Form frmProcess = new GALDETO.AutoUpdate.Update_Process_Form();
                        frmProcess.Auto_Update = true;
                        // ShowDialog blocks until the update form closes.
                        frmProcess.ShowDialog();
                    }
                    else
                    {
                        //不更新則退出程序
                        MessageBox.Show("请更新后，才可以继续使用", "更新提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        System.Environment.Exit(0);
                    }
                }
            }
            else
            {
                UpdateConnectionDB.Abort();
            }

        }


        /// <summary>
        /// 窗体页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Login_Load(object sender, EventArgs e)
        {
            try
            {
                //檢查軟體是否運行
                #region 檢查程序是否运行判斷
                int count = 0;
                // The current process is in this snapshot too, so a count of 2 or more means at
                // least one other copy is running.
                Process[] pro = Process.GetProcesses();
                foreach (Process p in pro)
                {
                    try
                    {
                        if (processname == p.ProcessName)
                        {
                            count += 1;
                        }
                    }
                    // A process that ended after the snapshot has no name to read: it is not a
                    // running copy.
                    catch (InvalidOperationException) { }
                }
                // Answering Yes ends this new process; No lets loading go on with both copies
                // running.
                if (count >= 2)
                {
                    if (MessageBox.Show("程序已经运行,是否关闭已经打开程序，重启该程序?\r\n 注意，关闭已经打开程序，数据不会保存！！！\r\n", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        //退出程序
                        System.Environment.Exit(0);
                    }
                }
                #endregion
                branch = Components.Dictionary.Branch.SelectByBranchNo(S_branch_no);
                this.Text = branch.Copabbr + "ERP管理系统--用户登录";
                // Both cache properties read their files at this point; a null result leaves the
                // box empty.
                textBox_code.Text = username;
                p_name = username;
                textBox_pass.Text = user_pass;
                Test_YN = false;
            }
            catch (Exception ex)
            {
                // Any failure while loading, such as in the branch lookup, shows the message and
                // then ends the application.
                MessageBox.Show(ex.Message);
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// 單機密碼記錄事件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="pass"></param>
        private void Username_Write(string content, string pass)
        {
            // Writes the login name to cbx.txt and the DPAPI-protected password to pass.txt, each
            // as one line that the username and user_pass getters read back.
            System.IO.StreamWriter sw;
            System.IO.StreamWriter sw2;
            if (!System.IO.Directory.Exists(direct_path))
            {
                System.IO.Directory.CreateDirectory(direct_path);
                DirectoryInfo dInfo = new DirectoryInfo(direct_path);
                dInfo.Attributes = FileAttributes.Hidden;
            }
            // The old files are deleted only when cbx.txt exists; CreateText overwrites an
            // existing file in any case.
            if (System.IO.File.Exists(direct_path + "\\cbx.txt"))
            {
                System.IO.File.Delete(direct_path + "\\cbx.txt");
                System.IO.File.Delete(direct_path + "\\pass.txt");
            }
            sw = System.IO.File.CreateText(direct_path + "\\cbx.txt"); /*此处建一个 TXT        */
            sw.WriteLine(content);

            sw.Flush();
            sw.Close();


            sw2 = System.IO.File.CreateText(direct_path + "\\pass.txt"); /*此处建一个 TXT        */
            sw2.WriteLine(Protect_Pass(pass));

            sw2.Flush();
            sw2.Close();
        }

        /// <summary>
        /// 登录按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [Obsolete]
        private void button_login_Click(object sender, System.EventArgs e)
        {
            try
            {
                string codestr = textBox_code.Text;
                string passstr = textBox_pass.Text;

                if (Components.Dictionary.Users.SelectByEmpNo("00008").LOGINNAME != "EVVETIA")
                {
                    MessageBox.Show("此软件为" + branch.Abbr_Name + "授权使用", "版权保护", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // Returns null when the name and password pair is not accepted, which leads to the
                // error message in the else branch.
                Components.Dictionary.Users user = Components.Dictionary.Users.LoginOn(codestr, passstr);

                if (user != null)
                {
                    // Status 1 with Allow 0 blocks a second session and reports the IP recorded
                    // for the first.
                    if (user.Status == "1" && user.Allow == "0")
                    {
                        MessageBox.Show("此用户已经登录，登录IP地址为：" + user.Login_Ip, "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // The form is hidden before the remaining steps, and the catch shows it
                        // again if any of them throws. The cache is rewritten when the typed name
                        // differs from the one read at load, when no password is cached, or when
                        // the typed password differs, for example after a password change.
                        this.Hide();

                        //程序啟動登陸狀態設置
                        if (p_name != textBox_code.Text || p_name == null || user_pass == null || user_pass != textBox_pass.Text)
                            Username_Write(textBox_code.Text, textBox_pass.Text);

                        //獲取本機IP
                        System.Net.IPHostEntry IpEntry = System.Net.Dns.Resolve(System.Net.Dns.GetHostName());
                        // The first resolved address is the one passed to Update_Login; an empty
                        // list would throw and land in the catch.
                        System.Net.IPAddress[] addr = IpEntry.AddressList;

                        user.Computer_Name = System.Net.Dns.GetHostName().ToString();

                        //將系統版本寫入數據庫
                        string appVersion = Application.ProductVersion.ToString();

                        //登陸注冊與主界面創建
                        Users.Update_Login(user.EMPNO, addr[0].ToString(), System.Net.Dns.GetHostName().ToString(), appVersion);
                        // MainForm receives the signed-in user and the branch loaded at startup;
                        // this form stays hidden, not closed.
                        GALDETO.MainForm mf = new GALDETO.MainForm(user, branch);
                        mf.Show();


                    }
                }
                else
                {
                    MessageBox.Show("登录名或密码出错！", "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                this.Show();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///用戶名更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_change_Click(object sender, System.EventArgs e)
        {
            // Switches to change mode: the login buttons are hidden and the fields for the new
            // password are shown.
            button_login.Hide();
            button_change.Hide();
            label_new.Show();
            label_repass.Show();
            textBox_new.Show();
            textBox_repass.Show();
            button_config.Show();
            button_return.Show();
        }

        private void button_config_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Checks run in order: the login name must exist, the current password in
                // textBox_pass must pass LoginOn, and the two new entries must match. Only then is
                // the user reloaded and its PASSWORD replaced.
                string codestr = textBox_code.Text;
                string passstr = textBox_pass.Text;
                string newstr = textBox_new.Text;
                string repass = textBox_repass.Text;
                if (Users.SelectByLoginName(codestr) == null)
                {
                    MessageBox.Show("员工号不存在！请联系主管人员！", "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Users.LoginOn(codestr, passstr) == null)
                {
                    MessageBox.Show("初始密码不正确！", "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (newstr != repass)
                {
                    MessageBox.Show("新密码与重复密码不相同！", "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Components.Dictionary.Users user = Users.SelectByLoginName(codestr);
                    user.PASSWORD = newstr;
                    // The form returns to login mode only when Update reports success; a false
                    // result stays in change mode with no message. pass.txt is not touched here;
                    // the next login with the new password rewrites it because the cached value
                    // differs.
                    if (Users.Update(user))
                    {
                        MessageBox.Show("修改成功！", "系统登录", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        label_new.Hide();
                        label_repass.Hide();
                        textBox_new.Hide();
                        textBox_repass.Hide();
                        button_config.Hide();
                        button_return.Hide();
                        button_login.Show();
                        button_change.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Leaves change mode without saving and restores the controls the constructor set up.
        /// </summary>
        private void button_return_Click(object sender, System.EventArgs e)
        {
            label_new.Hide();
            label_repass.Hide();
            textBox_new.Hide();
            textBox_repass.Hide();
            button_config.Hide();
            button_return.Hide();
            button_login.Show();
            button_change.Show();
        }

        private void textBox_pass_Enter(object sender, System.EventArgs e)
        {
            // Reuses the confirm handler, so all of its checks and messages run when this handler
            // fires.
            button_config_Click(sender, e);
        }


        /// <summary>
        /// 更新 程序连接数据数据库目录事件
        /// </summary>
        /// <param name="_DATABASE"></param>
        private static void UpdateAppConfig(string _DATABASE)
        {
            // Builds a provider string from the given database name followed by fixed user and
            // password fields. It is stored under the ORACLEDataProvider key of the exe's own
            // config file.
            string _Connection_String = null;
            string _DataProviderName = "ORACLEDataProvider";
            _Connection_String = "DataProvider.OracleProvider.OracleProvider;" + _DATABASE + ",<db_user>,<db_password>";

            bool _AppSettingsKeyIsExist = false;
            // Scans the loaded keys so that an existing entry is removed before Add writes the new
            // one.
            foreach (object akey in System.Configuration.ConfigurationManager.AppSettings)
            {
                if ((string)akey == _DataProviderName)
                {
                    _AppSettingsKeyIsExist = true;
                }
            }
            System.Configuration.Configuration _Config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (_AppSettingsKeyIsExist)
            {
                _Config.AppSettings.Settings.Remove(_DataProviderName);
            }
            _Config.AppSettings.Settings.Add(_DataProviderName, _Connection_String);
            // Save writes the exe's .config file; RefreshSection drops the cached appSettings so
            // later ConfigurationManager reads see the new value.
            _Config.Save(ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created container items, such as contextMenuStrip1;
            // they are released only on managed disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.label_code = new System.Windows.Forms.Label();
            this.label_pass = new System.Windows.Forms.Label();
            this.textBox_pass = new System.Windows.Forms.TextBox();
            this.button_login = new System.Windows.Forms.Button();
            this.button_change = new System.Windows.Forms.Button();
            this.label_new = new System.Windows.Forms.Label();
            this.label_repass = new System.Windows.Forms.Label();
            this.textBox_new = new System.Windows.Forms.TextBox();
            this.textBox_repass = new System.Windows.Forms.TextBox();
            this.button_config = new System.Windows.Forms.Button();
            this.button_return = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBox_OUTIP = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_code
            // 
            this.textBox_code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_code.Location = new System.Drawing.Point(155, 87);
            this.textBox_code.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new System.Drawing.Size(135, 28);
            this.textBox_code.TabIndex = 0;
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.BackColor = System.Drawing.Color.Transparent;
            this.label_code.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_code.ForeColor = System.Drawing.Color.White;
            this.label_code.Location = new System.Drawing.Point(39, 87);
            this.label_code.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(96, 24);
            this.label_code.TabIndex = 1;
            this.label_code.Text = "登 录 名：";
            // 
            // label_pass
            // 
            this.label_pass.AutoSize = true;
            this.label_pass.BackColor = System.Drawing.Color.Transparent;
            this.label_pass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_pass.ForeColor = System.Drawing.Color.White;
            this.label_pass.Location = new System.Drawing.Point(58, 170);
            this.label_pass.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label_pass.Name = "label_pass";
            this.label_pass.Size = new System.Drawing.Size(77, 24);
            this.label_pass.TabIndex = 2;
            this.label_pass.Text = "密  码：";
            // 
            // textBox_pass
            // 
            this.textBox_pass.Location = new System.Drawing.Point(155, 163);
            this.textBox_pass.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBox_pass.Name = "textBox_pass";
            this.textBox_pass.PasswordChar = '*';
            this.textBox_pass.Size = new System.Drawing.Size(135, 28);
            this.textBox_pass.TabIndex = 3;
            // 
            // button_login
            // 
            this.button_login.AutoSize = true;
            this.button_login.Location = new System.Drawing.Point(155, 252);
            this.button_login.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.button_login.Name = "button_login";
            this.button_login.Size = new System.Drawing.Size(139, 43);
            this.button_login.TabIndex = 4;
            this.button_login.Text = "登   录";
            this.button_login.UseVisualStyleBackColor = true;
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // button_change
            // 
            this.button_change.Location = new System.Drawing.Point(349, 163);
            this.button_change.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.button_change.Name = "button_change";
            this.button_change.Size = new System.Drawing.Size(125, 43);
            this.button_change.TabIndex = 5;
            this.button_change.Text = "更改密码";
            this.button_change.UseVisualStyleBackColor = true;
            this.button_change.Click += new System.EventHandler(this.button_change_Click);
            // 
            // label_new
            // 
            this.label_new.AutoSize = true;
            this.label_new.BackColor = System.Drawing.Color.Transparent;
            this.label_new.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_new.ForeColor = System.Drawing.Color.White;
            this.label_new.Location = new System.Drawing.Point(49, 227);
            this.label_new.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label_new.Name = "label_new";
            this.label_new.Size = new System.Drawing.Size(86, 24);
            this.label_new.TabIndex = 6;
            this.label_new.Text = "新密码：";
            // 
            // label_repass
            // 
            this.label_repass.AutoSize = true;
            this.label_repass.BackColor = System.Drawing.Color.Transparent;
            this.label_repass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_repass.ForeColor = System.Drawing.Color.White;
            this.label_repass.Location = new System.Drawing.Point(30, 275);
            this.label_repass.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label_repass.Name = "label_repass";
            this.label_repass.Size = new System.Drawing.Size(105, 24);
            this.label_repass.TabIndex = 7;
            this.label_repass.Text = "重复密码：";
            // 
            // textBox_new
            // 
            this.textBox_new.Location = new System.Drawing.Point(155, 209);
            this.textBox_new.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBox_new.Name = "textBox_new";
            this.textBox_new.PasswordChar = '*';
            this.textBox_new.Size = new System.Drawing.Size(135, 28);
            this.textBox_new.TabIndex = 8;
            // 
            // textBox_repass
            // 
            this.textBox_repass.Location = new System.Drawing.Point(155, 271);
            this.textBox_repass.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBox_repass.Name = "textBox_repass";
            this.textBox_repass.PasswordChar = '*';
            this.textBox_repass.Size = new System.Drawing.Size(135, 28);
            this.textBox_repass.TabIndex = 9;
            // 
            // button_config
            // 
            this.button_config.Location = new System.Drawing.Point(76, 324);
            this.button_config.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.button_config.Name = "button_config";
            this.button_config.Size = new System.Drawing.Size(125, 43);
            this.button_config.TabIndex = 10;
            this.button_config.Text = "确  认";
            this.button_config.UseVisualStyleBackColor = true;
            this.button_config.Click += new System.EventHandler(this.button_config_Click);
            // 
            // button_return
            // 
            this.button_return.Location = new System.Drawing.Point(259, 324);
            this.button_return.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.button_return.Name = "button_return";
            this.button_return.Size = new System.Drawing.Size(125, 43);
            this.button_return.TabIndex = 11;
            this.button_return.Text = "返   回";
            this.button_return.UseVisualStyleBackColor = true;
            this.button_return.Click += new System.EventHandler(this.button_return_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // checkBox_OUTIP
            // 
            this.checkBox_OUTIP.AutoSize = true;
            this.checkBox_OUTIP.Location = new System.Drawing.Point(349, 272);
            this.checkBox_OUTIP.Name = "checkBox_OUTIP";
            this.checkBox_OUTIP.Size = new System.Drawing.Size(88, 28);
            this.checkBox_OUTIP.TabIndex = 26;
            this.checkBox_OUTIP.Text = "OUTIP";
            this.checkBox_OUTIP.UseVisualStyleBackColor = true;
            this.checkBox_OUTIP.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GALDETO.Properties.Resources.LOGO;
            this.pictureBox1.Location = new System.Drawing.Point(378, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(125, 108);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // Login
            // 
            this.AcceptButton = this.button_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::GALDETO.Properties.Resources._5;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(506, 381);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkBox_OUTIP);
            this.Controls.Add(this.button_return);
            this.Controls.Add(this.button_config);
            this.Controls.Add(this.textBox_repass);
            this.Controls.Add(this.textBox_new);
            this.Controls.Add(this.label_repass);
            this.Controls.Add(this.label_new);
            this.Controls.Add(this.button_change);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.textBox_pass);
            this.Controls.Add(this.label_pass);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.textBox_code);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Created in InitializeComponent with Visible set to false and no event handler attached.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_OUTIP;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
    }
}
