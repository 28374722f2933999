/*
 * Maintains system user accounts for a WinForms client. On load it fills a job checklist, a list
 * of active users, a list of stopped users and a department list. Selecting an active user, or
 * entering a login and pressing Enter, calls Users_View and Job_E to fill the name, sales
 * department/area/team, buyer flag and job checks; LabelVisible and LabelDisenable switch these
 * editors on and off. Saving writes the sale-user, user-job and user rows through one data
 * provider and then reloads everything through UserForm_Load. The stop button's caption, set by
 * whichever list was clicked last, decides whether it stops or restarts a user, and the restart
 * branch reads the shared Index field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using Interface;
using NPOI.HSSF.UserModel;

namespace SHG_FORMS
{
    /// <summary>
    /// USERS 的摘要说明。
    /// </summary>
    public class USERS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the employee picker opened for a login with no user row; its empnm and code fields
        /// are read only after ShowDialog returns.
        /// </summary>
        EmpForm empform = null;
        private System.Windows.Forms.Label label_login;
        private System.Windows.Forms.TextBox textBox_login;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label_comp;
        private System.Windows.Forms.ComboBox comboBox_Company;
        private System.Windows.Forms.Label label_codetext;
        private System.Windows.Forms.CheckBox checkBox_pur;
        private System.Windows.Forms.Label label_job;
        private System.Windows.Forms.ListView listView_job;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listView_user;
        private System.Windows.Forms.ListView listView_stopuser;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListView listView_pur;
        private System.Windows.Forms.CheckBox checkBox_sale;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_team;
        private System.Windows.Forms.ComboBox comboBox_area;
        private System.Windows.Forms.ComboBox comboBox_dep;
        private System.Windows.Forms.Label label_team;
        private System.Windows.Forms.Label label_area;
        private System.Windows.Forms.Label label_dep;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox groupBox2; //修改人员采购信息权限组件
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label_time;
        /// <summary>
        /// Keeps the last value it was given when the stopped list's selection is cleared, because
        /// the handler only assigns it while an item is selected.
        /// </summary>
        int Index = -1;   //记录停用人员表中选中的索引
        /// <summary>
        /// Running success flag for button_save_Click. Each write step is combined into it with
        /// &amp;&amp;, so after the first false every later write call is skipped by short-circuit
        /// evaluation.
        /// </summary>
        bool Scort = false;
        private System.ComponentModel.IContainer components;

        #region 窗体初始化
        public USERS()
        {
            InitializeComponent();
        }

        private void textBox_login_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // (char)13 is the carriage return, so the lookup runs only when Enter is pressed.
            if (e.KeyChar == (char)13)
            {
                // The box also upper-cases input through CharacterCasing, so the lookup key and
                // the displayed text match.
                string loginname = textBox_login.Text.ToUpper();
                textBox_login.Text = loginname;
                Components.Dictionary.Users eu = Components.Dictionary.Users.SelectByLoginName(loginname);
                // When the login has no user row, the editors are disabled and cleared, and the
                // employee is then chosen in the modal EmpForm. Its name and code become the new
                // user's data for a later save.
                if (eu == null)
                {
                    LabelDisenable();
                    empform = new EmpForm();
                    empform.ShowDialog();
                    textBox_name.Text = empform.empnm;
                    label_codetext.Text = empform.code;
                }
                else
                {
                    textBox_name.Text = eu.EMPNM;
                    // Active rows are matched by employee name in column 1, not by login. Every
                    // matching row reloads the editors. If none matches, only the name box
                    // changes.
                    for (int i = 0; i <= listView_user.Items.Count - 1; i++)
                    {
                        if (eu.EMPNM == this.listView_user.Items[i].SubItems[1].Text)
                        {
                            Users_View(i, eu.EMPNO);
                            Job_E(eu.EMPNO);
                        }
                    }
                }
                // Reached from both branches, so after an employee is picked for a new login the
                // editors are open for setting it up.
                LabelVisible();
            }
        }
        /// <summary>
        /// Also called after every save to refresh the form. Clearing the lists and the department
        /// items first keeps repeated calls from adding duplicate rows.
        /// </summary>
        private void UserForm_Load(object sender, System.EventArgs e)
        {
            DateTime time1 = DateTime.Now;
            listView_stopuser.Items.Clear();
            listView_user.Items.Clear();
            listView_job.Items.Clear();
            comboBox_area.DataSource = null;
            comboBox_dep.Items.Clear();
            comboBox_team.DataSource = null;
            // Each job name becomes one checkable row. Job_E and the save handler both match jobs
            // by this text.
            List<Components.Dictionary.Job> job = Components.Dictionary.Job.SelectByJobAll();
            for (int i = 0; i <= job.Count - 1; i++)
            {
                ListViewItem lvi_Job = new ListViewItem(job[i].JobName);
                listView_job.Items.Add(lvi_Job);
            }
            DateTime time3 = DateTime.Now;
            DateTime time4 = DateTime.Now;
            List<Components.FASTVIEW.F_Users> users = Components.FASTVIEW.F_Users.SelectByUserOn();
            DateTime time5 = DateTime.Now;
            DateTime time6 = DateTime.Now;
            // Column layout relied on elsewhere: 0 login, 1 name, 2 employee number, 3 company
            // abbreviation, 4 sales flag, 5 buyer flag.
            for (int i = 0; i <= users.Count - 1; i++)
            {
                ListViewItem li = new ListViewItem(users[i].LOGINNAME);
                li.SubItems.Add(users[i].EMPNM);
                li.SubItems.Add(users[i].EMPNO);
                li.SubItems.Add(users[i].Copabbr);
                li.SubItems.Add(users[i].Sales);
                li.SubItems.Add(users[i].Buyer);
                listView_user.Items.Add(li);
            }
            // Stopped users get only login, name and number. The restart branch of
            // button_stop_Click reads column 0.
            List<Components.Dictionary.Users> stopusers = Components.Dictionary.Users.SelectByAllUserOff();
            for (int i = 0; i <= stopusers.Count - 1; i++)
            {
                ListViewItem li = new ListViewItem(stopusers[i].LOGINNAME);
                li.SubItems.Add(stopusers[i].EMPNM);
                li.SubItems.Add(stopusers[i].EMPNO);
                listView_stopuser.Items.Add(li);
            }
            DateTime time7 = DateTime.Now;
            DateTime time8 = DateTime.Now;
            // Only departments are loaded here. Areas and teams are filled on demand by the
            // cascading combo handlers.
            List<Components.Dictionary.Sale_Dept> Sale_Dept = Components.Dictionary.Sale_Dept.SelectByAll();
            for (int m = 0;m <= Sale_Dept.Count - 1;m++)
            {
                comboBox_dep.Items.Add(Sale_Dept[m].Dept_Name);
            }
            DateTime time9 = DateTime.Now;

            TimeSpan span = time3 - time1;
            TimeSpan span2 = time6 - time4;
            TimeSpan span3 = time7 - time6;
            TimeSpan span4 = time9 - time8;
            TimeSpan span5 = time9 - time1;
        }
       
        private void listView_user_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LabelVisible();
            int n = -1;
            // SelectedIndexChanged also fires when a selection is removed. SelectedItems is then
            // empty, n stays -1 and the editors are left as they are.
            if (listView_user.SelectedItems.Count > 0)
            {
               n = listView_user.SelectedItems[0].Index;
            }
            if (n > -1)
            {
                // Puts the stop button into stop mode, because button_stop_Click chooses its
                // action from this caption.
                button_stop.Text = "停用";
                string empno = listView_user.Items[n].SubItems[2].Text;
                textBox_login.Text = listView_user.Items[n].SubItems[0].Text;
                Users_View(n, empno);
            }
        }

        /// <summary>
        /// Requires index to be a valid row of listView_user. The editors are cleared first so
        /// values from the previously shown user do not linger.
        /// </summary>
        public void Users_View(int index, string empno)
        {
            ComBoxClear();
            label_codetext.Text = empno;
            textBox_name.Text = listView_user.Items[index].SubItems[1].Text;
            DateTime time1 = DateTime.Now;

            Job_E(empno);                                                   //职务功能权限
            DateTime time2 = DateTime.Now;
            DateTime time3 = DateTime.Now;
            // A null result means the employee has no sales organisation row, so the three combos
            // stay empty from ComBoxClear.
            Components.FASTVIEW.F_SaleUsers res = Components.FASTVIEW.F_SaleUsers.SelectByEmpNo(empno);
            DateTime time4 = DateTime.Now;
            DateTime time5 = DateTime.Now;
            if (res != null)
            {
                // The order matters. Setting a combo to a text that matches an item changes its
                // selection and runs its handler, which clears the next level's text and reloads
                // its items. Department must therefore come before area, and area before team.
                this.comboBox_dep.Text = res.Dept_Name;
                this.comboBox_area.Text = res.Area_Name;
                this.comboBox_team.Text = res.Team_Name;
            }
            // Only an exact "Y" checks the box; "N", empty or any other value unchecks it.
            // Checking the buyer box runs its CheckStateChanged handler, which fills listView_pur.
            if (listView_user.Items[index].SubItems[4].Text == "Y")
            {
                checkBox_sale.Checked = true;
            }
            else
            {
                checkBox_sale.Checked = false;
            }
            if (listView_user.Items[index].SubItems[5].Text == "Y")
            {
                checkBox_pur.Checked = true;
            }
            else
            {
                checkBox_pur.Checked = false;
            }
            DateTime time6 = DateTime.Now;

            TimeSpan span = time2 - time1;
            TimeSpan span2 = time4 - time3;
            TimeSpan span3 = time6 - time5;
        }

        private void comboBox_dep_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The area text is cleared on every change. Area items are replaced only when a
            // department name is present, so an empty department leaves the old area list in
            // place.
            comboBox_area.Text = null;
            if (comboBox_dep.Text != "")
            {
                comboBox_area.Items.Clear();
                // For example, picking department name D loads every area whose department is D,
                // and picking one of those areas then loads its teams through the handler below.
                List<Components.FASTVIEW.F_SaleArea> area = Components.FASTVIEW.F_SaleArea.SelectByDeptName(comboBox_dep.Text);
                for (int j = 0; j <= area.Count - 1; j++)
                {
                    comboBox_area.Items.Add(area[j].Area_Name);
                }
            }
        }
        private void comboBox_area_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pattern one level down: the team text is always cleared, and team items are
            // reloaded only for a non-empty area name.
            comboBox_team.Text = null;
            if (comboBox_area.Text != "")
            {
                comboBox_team.Items.Clear();
                List<Components.FASTVIEW.F_SaleTeam> team = Components.FASTVIEW.F_SaleTeam.SelectByAreaName(comboBox_area.Text);
                for (int j = 0; j <= team.Count - 1; j++)
                {
                    comboBox_team.Items.Add(team[j].Team_Name);
                }
            }
        }

        //根据部门带出区域;
        public void Area(string deptno)
        {
            // Loads areas by department number rather than by name as the handler above does. It
            // replaces the items and leaves the current text alone.
            comboBox_area.Items.Clear();
            List<Components.Dictionary.Sale_Area> area = Components.Dictionary.Sale_Area.SelectByDeptNO(deptno);
            for (int j = 0; j <= area.Count - 1; j++)
            {
                comboBox_area.Items.Add(area[j].Area_Name);
            }
        }
        //根据区域带出组别;
        public void Team(string areano)
        {
            // Loads teams by area number and replaces the team items. The current team text is
            // kept.
            comboBox_team.Items.Clear();
            List<Components.Dictionary.Sale_Team> team = Components.Dictionary.Sale_Team.SelectByAreaNo(areano);
            for (int j = 0; j <= team.Count - 1; j++)
            {
                comboBox_team.Items.Add(team[j].Team_Name);
            }
        }
        //职务功能的复选框列表
        public void Job_E(string empno)
        {
            // Every row is first reset to unchecked black on green, so jobs from a previously
            // shown employee do not remain marked.
            for (int i = 0; i <= listView_job.Items.Count - 1; i++)
            {
                listView_job.Items[i].Checked = false;
                listView_job.Items[i].ForeColor = Color.Black;
                listView_job.Items[i].BackColor = Color.LightGreen;
            }
            List<Components.FASTVIEW.F_UserJob> job = Components.FASTVIEW.F_UserJob.SelectByEmpNo(empno);
            // Each of the employee's jobs is matched to a row by name. The break stops at the
            // first match, so with duplicate row names only the first is marked. For example, 2
            // jobs against 10 rows take at most 20 comparisons.
            for (int i = 0; i <= job.Count - 1; i++)
            {
                for (int j = 0; j <= this.listView_job.Items.Count - 1; j++)
                {
                    if (job[i].JobName == listView_job.Items[j].Text)
                    {
                        listView_job.Items[j].Checked = true;
                        listView_job.Items[j].ForeColor = Color.White;
                        listView_job.Items[j].BackColor = Color.Blue;
                        break;
                    }
                }
            }
        }
        #endregion
        public void LabelVisible()
        {
            // Only enables the editors and leaves their contents unchanged. Callers fill them
            // before or after this call.
            comboBox_Company.Enabled = true;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            listView_job.Enabled = true;
            button_reset.Enabled = true;
            button_save.Enabled = true;
            button_stop.Enabled = true;
        }
        public void LabelDisenable()
        {
            // Disables the same controls LabelVisible enables and then clears the code, name,
            // company, sales and buyer fields, leaving a blank form for a new employee.
            comboBox_Company.Enabled = false;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            listView_job.Enabled = false;
            button_reset.Enabled = false;
            button_save.Enabled = false;
            button_stop.Enabled = false;

            label_codetext.Text = null;
            textBox_name.Text = null;
            comboBox_Company.Text = null;
            ComBoxClear();
        }

        public void ComBoxClear()
        {
            // Unchecking the buyer box also runs its CheckStateChanged handler, which clears
            // listView_pur. The combos lose only their text; their item lists stay.
            checkBox_sale.Checked = false;
            checkBox_pur.Checked = false;
            listView_pur.Items.Clear();
            comboBox_dep.Text = null;
            comboBox_area.Text = null; 
            comboBox_team.Text = null; 
        }

        private void button_reset_Click(object sender, System.EventArgs e)
        {
            string loginname = this.textBox_login.Text;
            // An empty login box stops the reset with a warning before any lookup is made.
            if (loginname == "")
            {
                MessageBox.Show("请输入登录账户名", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Looks the user up by the login typed in the box, which may differ from the row
                // shown in the editors. An unknown login ends the handler.
                Components.Dictionary.Users user = Components.Dictionary.Users.SelectByLoginName(loginname);
                if (user == null)
                {
                    MessageBox.Show("不存在该操作人\n请确认登录账户名是否输入正确！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Sets the password to a fixed default value. A confirmation is shown only when
                // Update returns true; a false result shows nothing.
                user.PASSWORD = "1234";
                if (Components.Dictionary.Users.Update(user) == true)
                {
                    MessageBox.Show("用户" + user.EMPNM + "的系统登录密码重置为《1234》！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void button_stop_Click(object sender, System.EventArgs e)
        {
            // Any caption other than the restart caption takes the stop path, which acts on the
            // employee code label and the login box.
            if (button_stop.Text != "启用")
            {
                string EmpNO = this.label_codetext.Text;
                string Loginname = this.textBox_login.Text;
                // Job rows are deleted before the stop update and whatever its result, so a
                // stopped user keeps no job permissions. Neither branch reloads the lists.
                Components.Dictionary.User_Job.Delete(EmpNO);   //删除权限资料;
                if (Components.Dictionary.Users.UpdateStop(Loginname) == true)
                {
                    MessageBox.Show("员工停用成功！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Restart takes the login from column 0 of the row last recorded in Index from the
                // stopped list.
                string Loginname = listView_stopuser.Items[Index].SubItems[0].Text;
                if (Components.Dictionary.Users.UpdateStart(Loginname) == true)
                {
                    MessageBox.Show("员工启用成功！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void button_save_Click(object sender, System.EventArgs e)
        {
            // One provider is opened per save and passed to every *_Rool call, so those writes
            // share it. Calls without a provider argument, such as Delete and the SelectBy
            // lookups, do not receive it.
            IDataProvider DataAccess = null;
            try
            {
                DataAccess = Components.Function.Evvetia_Fun.OpenOracleProvider();
                string loginname = this.textBox_login.Text;
                Components.Dictionary.Users user = Components.Dictionary.Users.SelectByLoginName(loginname);
                string empno = this.label_codetext.Text;
                string Buyer, Sale;

                // Checkbox states become "Y"/"N" flags, the same values Users_View reads back from
                // the list columns.
                if (this.checkBox_pur.Checked == true)
                {
                    Buyer = "Y";
                }
                else
                {
                    Buyer = "N";
                }
                if (this.checkBox_sale.Checked == true)
                {
                    Sale = "Y";
                }
                else
                {
                    Sale = "N";
                }
                // An existing user is changed only in memory here and written at the end through
                // UpdateUser_Rool. The branch is always set to a fixed branch number.
                if (user !=null)
                {
                    user.branch = Components.Dictionary.Branch.SelectByBranchNo("SHANGXSH");
                    user.Buyer = Buyer;
                    user.Sales = Sale;
                }
                string team = comboBox_team.Text;    //组别
                // A sales user must have a team. With only an OK button the box returns OK, so the
                // save stops here; the finally block still runs.
                if (checkBox_sale.Checked == true && team == "")
                {
                    DialogResult res = MessageBox.Show("所属部门相关信息必须全选！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (res == DialogResult.OK)
                    {
                        return;
                    }
                }
                else if (checkBox_sale.Checked == true && team != "")
                {
                    // The sale-user record links the team found by name and the user found by
                    // employee number. When no user row exists yet, one is built in memory from
                    // the form so the link can still be made.
                    Components.Dictionary.Sale_User su = new Components.Dictionary.Sale_User();
                    su.sale_team = Components.Dictionary.Sale_Team.SelectByTeamName(team);
                    su.users = Components.Dictionary.Users.SelectByEmpNo(empno);
                    if (su.users == null)
                    {
                        su.users = new Components.Dictionary.Users();
                        su.users.EMPNO = empno;
                        su.users.EMPNM = textBox_name.Text;
                        su.users.LOGINNAME = loginname;
                    }
                    // Inserts a sale-user row when none exists for the employee, otherwise updates
                    // it. Either result becomes Scort.
                    if (Components.Dictionary.Sale_User.SelectByEmpNo(empno) == null)
                    {
                        Scort = Components.Dictionary.Sale_User.Insert_Rool(DataAccess, su);
                    }
                    else
                    {
                        Scort = Components.Dictionary.Sale_User.Update_Rool(DataAccess, su);
                    }
                }
                else if ( checkBox_sale.Checked ==false)
                {
                    // Clearing the sales flag deletes an existing sale-user row. With no row there
                    // is nothing to remove, so the step counts as success.
                    if (Components.Dictionary.Sale_User.SelectByEmpNo(empno) !=null)
                        Scort = Components.Dictionary.Sale_User.Delete(empno);
                    else
                        Scort = true;
                }
                else 
                {
                    Scort = true;
                }
                // Jobs are rewritten as a whole: existing rows are deleted, then one row is
                // inserted per checked item by matching its name to a job number. For example,
                // Scort false after the delete skips every insert.
                List<Components.Dictionary.Job> job = Components.Dictionary.Job.SelectByJobAll();
                if (Components.Dictionary.User_Job.SelectByEmpNo(empno).Count >0) 
                    Scort = Scort && Components.Dictionary.User_Job.Delete_Rool(DataAccess, empno);   //先删除该员工的权限，再重复设置;
                for (int k = 0; k <= listView_job.Items.Count - 1; k++)
                {
                    if (listView_job.Items[k].Checked == true)
                    {
                        for (int j = 0; j <= job.Count - 1;j++ )
                        {
                            if (listView_job.Items[k].Text == job[j].JobName)
                            {
                                Scort = Scort && Components.Dictionary.User_Job.Insert_Rool(DataAccess, empno, job[j].JobNo);
                            }
                        }
                        
                    }
                }
                // A login with no user row is inserted as a new user. Success closes the
                // connection and confirms; failure shows the provider's Err_Mess and then a
                // general message.
                if (user == null)
                {
                    Components.Dictionary.Users user_insert = new Components.Dictionary.Users();
                    user_insert.EMPNO = empno;
                    user_insert.EMPNM = textBox_name.Text;
                    user_insert.LOGINNAME = loginname;
                    user_insert.branch = Components.Dictionary.Branch.SelectByBranchNo("SHANGXSH");
                    user_insert.Buyer = Buyer;
                    user_insert.Sales = Sale;

                    Scort = Scort && Components.Dictionary.Users.Insert_Rool(DataAccess, user_insert);
                    if (Scort == true)
                    {
                        DataAccess.CloseConnection();
                        MessageBox.Show("用户" + textBox_name.Text + "已启用，初始密码为《1234》！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(DataAccess.Err_Mess);
                        MessageBox.Show("用户新增失败,请联系技术人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // Writes the flags and branch changed in memory above. On failure, the
                    // provider's error text is shown before the general message.
                    Scort = Scort && Components.Dictionary.Users.UpdateUser_Rool(DataAccess, user);
                    if (Scort == true)
                    {
                        DataAccess.CloseConnection();
                        MessageBox.Show("修改成功！", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(DataAccess.Err_Mess);
                        MessageBox.Show("用户修改失败,请联系技术人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // Runs after both success and failure, but not after the early return or an
                // exception, so the lists then reflect the stored state.
                UserForm_Load(this, e);
            }
            catch (Exception ex)
            {
                // Any exception raised by the lookups or writes ends up here and is shown as its
                // message only.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit from the try block, including the early return and
                // exceptions, and calls RollbackConnection whenever a provider was opened.
                if (DataAccess != null)
                    DataAccess.RollbackConnection();
            }
        }

        private void checkBox_pur_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Checking adds every buyer's name. Unchecking clears the list, so each check starts
            // from an empty list and repeated toggles do not duplicate names.
            if (checkBox_pur.Checked == true)
            {
                List<Components.FASTVIEW.F_Users> pur = Components.FASTVIEW.F_Users.SelectByAllUserBuyer();
                for (int i = 0; i <= pur.Count -1; i++)
                {
                    listView_pur.Items.Add(pur[i].EMPNM);
                }
            }
            else
            {
                this.listView_pur.Items.Clear();
            }
        }

        private void listView_stopuser_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index is updated only while an item is selected. Once any row has been picked, the
            // caption stays in restart mode until an active user is selected again.
            if (listView_stopuser.SelectedItems.Count > 0)
                Index = listView_stopuser.SelectedItems[0].Index;
            if (Index > -1)
            {
                button_stop.Text = "启用";
            }
        }
        // 如果向Disposing传递true，则释放托管和非托管资源；
        // 如果向该方法传递false，则只释放非托管资源。
        protected override void Dispose(bool disposing)
        {
            // components owns the image list created with it in InitializeComponent; it is
            // disposed only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USERS));
            this.label_login = new System.Windows.Forms.Label();
            this.textBox_login = new System.Windows.Forms.TextBox();
            this.label_code = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_comp = new System.Windows.Forms.Label();
            this.comboBox_Company = new System.Windows.Forms.ComboBox();
            this.label_codetext = new System.Windows.Forms.Label();
            this.checkBox_pur = new System.Windows.Forms.CheckBox();
            this.label_job = new System.Windows.Forms.Label();
            this.listView_job = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.button_reset = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.listView_user = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView_stopuser = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.listView_pur = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.checkBox_sale = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_team = new System.Windows.Forms.ComboBox();
            this.comboBox_area = new System.Windows.Forms.ComboBox();
            this.comboBox_dep = new System.Windows.Forms.ComboBox();
            this.label_team = new System.Windows.Forms.Label();
            this.label_area = new System.Windows.Forms.Label();
            this.label_dep = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_time = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_login
            // 
            this.label_login.AutoSize = true;
            this.label_login.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_login.Location = new System.Drawing.Point(16, 30);
            this.label_login.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_login.Name = "label_login";
            this.label_login.Size = new System.Drawing.Size(76, 17);
            this.label_login.TabIndex = 0;
            this.label_login.Text = "登录帐号";
            // 
            // textBox_login
            // 
            this.textBox_login.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_login.Location = new System.Drawing.Point(108, 26);
            this.textBox_login.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_login.Name = "textBox_login";
            this.textBox_login.Size = new System.Drawing.Size(141, 22);
            this.textBox_login.TabIndex = 1;
            this.textBox_login.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_login_KeyPress);
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_code.Location = new System.Drawing.Point(309, 30);
            this.label_code.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(76, 17);
            this.label_code.TabIndex = 2;
            this.label_code.Text = "员工代码";
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_name.Location = new System.Drawing.Point(16, 86);
            this.label_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(78, 17);
            this.label_name.TabIndex = 4;
            this.label_name.Text = "姓    名";
            // 
            // textBox_name
            // 
            this.textBox_name.Enabled = false;
            this.textBox_name.Location = new System.Drawing.Point(108, 84);
            this.textBox_name.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(141, 22);
            this.textBox_name.TabIndex = 5;
            // 
            // label_comp
            // 
            this.label_comp.AutoSize = true;
            this.label_comp.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_comp.Location = new System.Drawing.Point(309, 94);
            this.label_comp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_comp.Name = "label_comp";
            this.label_comp.Size = new System.Drawing.Size(78, 17);
            this.label_comp.TabIndex = 6;
            this.label_comp.Text = "公    司";
            this.label_comp.Visible = false;
            // 
            // comboBox_Company
            // 
            this.comboBox_Company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Company.Enabled = false;
            this.comboBox_Company.FormattingEnabled = true;
            this.comboBox_Company.Location = new System.Drawing.Point(412, 86);
            this.comboBox_Company.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Company.Name = "comboBox_Company";
            this.comboBox_Company.Size = new System.Drawing.Size(148, 24);
            this.comboBox_Company.TabIndex = 7;
            this.comboBox_Company.Visible = false;
            // 
            // label_codetext
            // 
            this.label_codetext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_codetext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_codetext.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_codetext.ForeColor = System.Drawing.Color.Black;
            this.label_codetext.Location = new System.Drawing.Point(412, 26);
            this.label_codetext.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_codetext.Name = "label_codetext";
            this.label_codetext.Size = new System.Drawing.Size(125, 31);
            this.label_codetext.TabIndex = 3;
            this.label_codetext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_pur
            // 
            this.checkBox_pur.AutoSize = true;
            this.checkBox_pur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox_pur.Location = new System.Drawing.Point(7, 26);
            this.checkBox_pur.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pur.Name = "checkBox_pur";
            this.checkBox_pur.Size = new System.Drawing.Size(86, 21);
            this.checkBox_pur.TabIndex = 8;
            this.checkBox_pur.Text = "采购人员";
            this.checkBox_pur.UseVisualStyleBackColor = false;
            this.checkBox_pur.CheckStateChanged += new System.EventHandler(this.checkBox_pur_CheckStateChanged);
            // 
            // label_job
            // 
            this.label_job.AutoSize = true;
            this.label_job.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label_job.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_job.Location = new System.Drawing.Point(309, 142);
            this.label_job.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_job.Name = "label_job";
            this.label_job.Size = new System.Drawing.Size(76, 17);
            this.label_job.TabIndex = 9;
            this.label_job.Text = "职务功能";
            // 
            // listView_job
            // 
            this.listView_job.BackColor = System.Drawing.Color.LightGreen;
            this.listView_job.CheckBoxes = true;
            this.listView_job.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView_job.Enabled = false;
            this.listView_job.Font = new System.Drawing.Font("SimSun", 10F);
            this.listView_job.ForeColor = System.Drawing.Color.Black;
            this.listView_job.FullRowSelect = true;
            this.listView_job.GridLines = true;
            this.listView_job.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_job.HideSelection = false;
            this.listView_job.Location = new System.Drawing.Point(345, 180);
            this.listView_job.Margin = new System.Windows.Forms.Padding(4);
            this.listView_job.Name = "listView_job";
            this.listView_job.Size = new System.Drawing.Size(215, 265);
            this.listView_job.TabIndex = 10;
            this.listView_job.UseCompatibleStateImageBehavior = false;
            this.listView_job.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 120;
            // 
            // button_reset
            // 
            this.button_reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button_reset.Enabled = false;
            this.button_reset.Font = new System.Drawing.Font("SimSun", 9F);
            this.button_reset.Location = new System.Drawing.Point(577, 272);
            this.button_reset.Margin = new System.Windows.Forms.Padding(4);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(67, 66);
            this.button_reset.TabIndex = 11;
            this.button_reset.Text = "重 置 密 码";
            this.button_reset.UseVisualStyleBackColor = false;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // button_stop
            // 
            this.button_stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button_stop.Enabled = false;
            this.button_stop.Font = new System.Drawing.Font("SimSun", 9F);
            this.button_stop.Image = ((System.Drawing.Image)(resources.GetObject("button_stop.Image")));
            this.button_stop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_stop.Location = new System.Drawing.Point(577, 379);
            this.button_stop.Margin = new System.Windows.Forms.Padding(4);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(67, 66);
            this.button_stop.TabIndex = 12;
            this.button_stop.Text = "停  用";
            this.button_stop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_stop.UseVisualStyleBackColor = false;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button_save.Enabled = false;
            this.button_save.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_save.Image = ((System.Drawing.Image)(resources.GetObject("button_save.Image")));
            this.button_save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_save.Location = new System.Drawing.Point(577, 180);
            this.button_save.Margin = new System.Windows.Forms.Padding(4);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(67, 58);
            this.button_save.TabIndex = 13;
            this.button_save.Text = "保 存";
            this.button_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // listView_user
            // 
            this.listView_user.BackColor = System.Drawing.Color.PaleTurquoise;
            this.listView_user.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
            this.listView_user.FullRowSelect = true;
            this.listView_user.GridLines = true;
            this.listView_user.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_user.HideSelection = false;
            this.listView_user.Location = new System.Drawing.Point(13, 460);
            this.listView_user.Margin = new System.Windows.Forms.Padding(4);
            this.listView_user.Name = "listView_user";
            this.listView_user.Size = new System.Drawing.Size(295, 304);
            this.listView_user.SmallImageList = this.imageList1;
            this.listView_user.TabIndex = 14;
            this.listView_user.UseCompatibleStateImageBehavior = false;
            this.listView_user.View = System.Windows.Forms.View.Details;
            this.listView_user.SelectedIndexChanged += new System.EventHandler(this.listView_user_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 18);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listView_stopuser
            // 
            this.listView_stopuser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listView_stopuser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7});
            this.listView_stopuser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.listView_stopuser.FullRowSelect = true;
            this.listView_stopuser.GridLines = true;
            this.listView_stopuser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_stopuser.HideSelection = false;
            this.listView_stopuser.Location = new System.Drawing.Point(345, 460);
            this.listView_stopuser.Margin = new System.Windows.Forms.Padding(4);
            this.listView_stopuser.Name = "listView_stopuser";
            this.listView_stopuser.Size = new System.Drawing.Size(299, 304);
            this.listView_stopuser.SmallImageList = this.imageList1;
            this.listView_stopuser.TabIndex = 15;
            this.listView_stopuser.UseCompatibleStateImageBehavior = false;
            this.listView_stopuser.View = System.Windows.Forms.View.Details;
            this.listView_stopuser.SelectedIndexChanged += new System.EventHandler(this.listView_stopuser_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 70;
            // 
            // listView_pur
            // 
            this.listView_pur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listView_pur.CheckBoxes = true;
            this.listView_pur.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.listView_pur.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_pur.HideSelection = false;
            this.listView_pur.Location = new System.Drawing.Point(7, 59);
            this.listView_pur.Margin = new System.Windows.Forms.Padding(4);
            this.listView_pur.Name = "listView_pur";
            this.listView_pur.Size = new System.Drawing.Size(264, 66);
            this.listView_pur.TabIndex = 16;
            this.listView_pur.UseCompatibleStateImageBehavior = false;
            this.listView_pur.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 100;
            // 
            // checkBox_sale
            // 
            this.checkBox_sale.AutoSize = true;
            this.checkBox_sale.Font = new System.Drawing.Font("SimSun", 10F);
            this.checkBox_sale.Location = new System.Drawing.Point(8, 22);
            this.checkBox_sale.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_sale.Name = "checkBox_sale";
            this.checkBox_sale.Size = new System.Drawing.Size(98, 21);
            this.checkBox_sale.TabIndex = 17;
            this.checkBox_sale.Text = "业务人员";
            this.checkBox_sale.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.SkyBlue;
            this.groupBox1.Controls.Add(this.comboBox_team);
            this.groupBox1.Controls.Add(this.comboBox_area);
            this.groupBox1.Controls.Add(this.comboBox_dep);
            this.groupBox1.Controls.Add(this.label_team);
            this.groupBox1.Controls.Add(this.label_area);
            this.groupBox1.Controls.Add(this.label_dep);
            this.groupBox1.Controls.Add(this.checkBox_sale);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(13, 255);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(272, 192);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // comboBox_team
            // 
            this.comboBox_team.FormattingEnabled = true;
            this.comboBox_team.Location = new System.Drawing.Point(97, 148);
            this.comboBox_team.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_team.Name = "comboBox_team";
            this.comboBox_team.Size = new System.Drawing.Size(160, 24);
            this.comboBox_team.TabIndex = 23;
            // 
            // comboBox_area
            // 
            this.comboBox_area.FormattingEnabled = true;
            this.comboBox_area.Location = new System.Drawing.Point(97, 105);
            this.comboBox_area.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_area.Name = "comboBox_area";
            this.comboBox_area.Size = new System.Drawing.Size(160, 24);
            this.comboBox_area.TabIndex = 22;
            this.comboBox_area.SelectedIndexChanged += new System.EventHandler(this.comboBox_area_SelectedIndexChanged);
            // 
            // comboBox_dep
            // 
            this.comboBox_dep.FormattingEnabled = true;
            this.comboBox_dep.Location = new System.Drawing.Point(97, 59);
            this.comboBox_dep.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_dep.Name = "comboBox_dep";
            this.comboBox_dep.Size = new System.Drawing.Size(160, 24);
            this.comboBox_dep.TabIndex = 21;
            this.comboBox_dep.SelectedIndexChanged += new System.EventHandler(this.comboBox_dep_SelectedIndexChanged);
            // 
            // label_team
            // 
            this.label_team.AutoSize = true;
            this.label_team.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_team.Location = new System.Drawing.Point(4, 150);
            this.label_team.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_team.Name = "label_team";
            this.label_team.Size = new System.Drawing.Size(76, 17);
            this.label_team.TabIndex = 20;
            this.label_team.Text = "所属组别";
            // 
            // label_area
            // 
            this.label_area.AutoSize = true;
            this.label_area.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_area.Location = new System.Drawing.Point(4, 108);
            this.label_area.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_area.Name = "label_area";
            this.label_area.Size = new System.Drawing.Size(76, 17);
            this.label_area.TabIndex = 19;
            this.label_area.Text = "所属区域";
            // 
            // label_dep
            // 
            this.label_dep.AutoSize = true;
            this.label_dep.Font = new System.Drawing.Font("SimSun", 10F);
            this.label_dep.Location = new System.Drawing.Point(4, 65);
            this.label_dep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_dep.Name = "label_dep";
            this.label_dep.Size = new System.Drawing.Size(76, 17);
            this.label_dep.TabIndex = 18;
            this.label_dep.Text = "所属部门";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView_pur);
            this.groupBox2.Controls.Add(this.checkBox_pur);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(13, 113);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(280, 133);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(36, 801);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(608, 32);
            this.label_time.TabIndex = 20;
            // 
            // USERS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(695, 842);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listView_stopuser);
            this.Controls.Add(this.listView_user);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.listView_job);
            this.Controls.Add(this.label_job);
            this.Controls.Add(this.comboBox_Company);
            this.Controls.Add(this.label_comp);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_codetext);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.textBox_login);
            this.Controls.Add(this.label_login);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "USERS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统用户";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
