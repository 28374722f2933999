/*
 * A Windows Forms screen for viewing and editing employee records through the
 * Components.Dictionary types. On load it fills one list with active employees, a second list with
 * departed employees and their stop date, and the department combo. Picking a row, or typing a
 * name and pressing Enter, loads that employee, and LabelVisible fills the department, section and
 * team cascade from the stored record. The code shown in label_codetext is the state both buttons
 * read: saving inserts when it is empty and updates otherwise, and button_off leaves or returns an
 * employee depending on its caption. Both buttons then clear the panel and reload every list.
 */
using Components.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALDETO
{
    public class EMPOLYEE : Form
    {
        public EMPOLYEE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds both lists and the department combo from scratch. The clears come first because
        /// both buttons call this method again after each change, and without them every row would
        /// be added a second time. Rows in the departed list also carry Stpdt as text in a third
        /// subitem, which listView_OFF_SelectedIndexChanged later parses back.
        /// </summary>
        private void Employee_Load(object sender, EventArgs e)
        {
            listView_OFF.Items.Clear();
            listView_ON.Items.Clear();
            label_off.Visible = false;
            comboBox_bumen.Items.Clear();
            List<Components.Dictionary.Employee> employeeOnList = Components.Dictionary.Employee.SelectByAllON();
            for (int i = 0; i <= employeeOnList.Count - 1; i++)
            {
                ListViewItem listViewOnItem = new ListViewItem(employeeOnList[i].EmpNO);
                listViewOnItem.SubItems.Add(employeeOnList[i].EmpNm);
                listView_ON.Items.Add(listViewOnItem);
            }
            List<Components.Dictionary.Employee> employeeOffList = Components.Dictionary.Employee.SelectByAllOFF();
            for (int i = 0; i <= employeeOffList.Count - 1; i++)
            {
                ListViewItem listViewOffItem = new ListViewItem(employeeOffList[i].EmpNO);
                listViewOffItem.SubItems.Add(employeeOffList[i].EmpNm);
                listViewOffItem.SubItems.Add(employeeOffList[i].Stpdt.ToString());
                listView_OFF.Items.Add(listViewOffItem);
            }
            List<Components.Dictionary.Department> deptList = Components.Dictionary.Department.SelectByAllDepartment();
            for (int i = 0; i <= deptList.Count - 1; i++)
            {
                this.comboBox_bumen.Items.Add(deptList[i].DeptName);
            }
        }

        /// <summary>
        /// SelectedIndexChanged also fires when a selection is removed, so SelectedItems can be
        /// empty. The index then stays -1, which disables both buttons and only clears the panel.
        /// </summary>
        private void listView_ON_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectItemON = -1;
            if(this.listView_ON.SelectedItems.Count > 0)
            {
                selectItemON = this.listView_ON.SelectedItems[0].Index;
            }
            LabelClear();
            this.button_off.Enabled = selectItemON > -1;
            this.button_save.Enabled = selectItemON > -1;
            if (selectItemON > -1)
            {
                // SubItems[0] is the code and SubItems[1] the name, in the order Employee_Load
                // added them.
                string selectCode = this.listView_ON.Items[selectItemON].SubItems[0].Text;
                string selectName = this.listView_ON.Items[selectItemON].SubItems[1].Text;
                this.textBox_name.Text = selectName;
                LabelVisible(selectCode, selectName);
            }
        }

        /// <summary>
        /// Sets up the panel for a departed employee: the off button gets the 复职 caption, label_off
        /// shows the stop date, and save is disabled. The enabling steps before the index check
        /// also run when the selection is merely cleared.
        /// </summary>
        private void listView_OFF_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelClear();
            this.checkBox_bu.Enabled = true;
            this.label_bu.Enabled = true;
            this.label_off.Visible = true;
            this.button_off.Enabled = true;
            int selectItem = -1;
            if(this.listView_OFF.SelectedItems.Count > 0)
            {
                selectItem = this.listView_OFF.SelectedItems[0].Index;
            }
            if (selectItem > -1)
            {
                string selectCode = this.listView_OFF.Items[selectItem].SubItems[0].Text;
                this.textBox_name.Text = this.listView_OFF.Items[selectItem].SubItems[1].Text;
                this.label_codetext.Text = selectCode;
                this.button_save.Enabled = false;
                this.button_off.Text = "复职";
                // SubItems[2] holds the text written by Stpdt.ToString() in Employee_Load.
                // DateTime.Parse reads it back under the current culture, and ToShortDateString
                // keeps only the date part.
                this.label_off.Text = "离职［" + DateTime.Parse(this.listView_OFF.Items[selectItem].SubItems[2].Text).ToShortDateString() + "］";
            }
        }

        /// <summary>
        /// Enter arrives as '\r' and starts a lookup by the typed name. LabelClear has already
        /// emptied the code label, so when no employee is found, a later save goes down the insert
        /// branch of button_save_Click. The off button is disabled in that case because there is no
        /// record to change. A match is shown the same way as a selected row.
        /// </summary>
        private void textBox_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' )
            {
                this.button_save.Enabled = true;
                string empName = this.textBox_name.Text;
                LabelClear();
                Components.Dictionary.Employee employee = Components.Dictionary.Employee.SelectByEmpnm(empName);
                if (employee == null)
                {
                    MessageBox.Show("该员工不存在，新建员工？", "员工资料", MessageBoxButtons.YesNo);
                    this.checkBox_bu.Enabled = true;
                    this.label_bu.Enabled = true;
                    this.button_off.Enabled = false;
                }
                else
                {
                    this.button_off.Enabled = true;
                    LabelVisible(employee.EmpNO, employee.EmpNm);
                }
            }
        }

        /// <summary>
        /// Refills the section combo by department name. LabelClear_2 runs first so a section or
        /// team picked under the previous department does not stay selected.
        /// </summary>
        private void comboBox_bumen_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelClear_2();
            this.comboBox_kebie.Items.Clear();
            this.checkBox_ke.Enabled = true;
            this.label_ke.Enabled = true;
            List<Components.Dictionary.Dept_Section> sectList = Components.Dictionary.Dept_Section.SelectByDeptName(this.comboBox_bumen.Text);
            for (int i = 0; i <= sectList.Count - 1; i++)
            {
                this.comboBox_kebie.Items.Add(sectList[i].SectName);
            }
        }

        /// <summary>
        /// Checking enables the department combo. Unchecking runs LabelClear_1, which blanks the
        /// department and every level under it.
        /// </summary>
        private void checkBox_bu_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_bu.Checked)
            {
                this.comboBox_bumen.Enabled = true;
            }
            else { LabelClear_1(); }
        }

        private void checkBox_ke_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_ke.Checked)
            {
                this.comboBox_kebie.Enabled = true;
            }
            else { LabelClear_2(); }
        }

        /// <summary>
        /// Teams are looked up by section name. When the section has none, the team check box is
        /// unchecked and disabled, so no team can be chosen for it.
        /// </summary>
        private void comboBox_kebie_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelClear_3();
            this.comboBox_zhubie.Items.Clear();
            List<Components.Dictionary.Team> teamsList = Components.Dictionary.Team.SelectBySectName(this.comboBox_kebie.Text);
            if (teamsList.Count != 0)
            {
                this.checkBox_zhu.Enabled = true;
                this.label_zhu.Enabled = true;
                for (int i = 0; i <= teamsList.Count - 1; i++)
                {
                    this.comboBox_zhubie.Items.Add(teamsList[i].TEAMNAME);
                }
            }
            else
            {
                this.checkBox_zhu.Enabled = false;
                this.checkBox_zhu.Checked = false;
                this.label_zhu.Enabled = false;
            }
        }

        private void checkBox_zhu_CheckStateChanged(object sender, EventArgs e)
        {
            if(this.checkBox_zhu.Checked)
            {
                this.comboBox_zhubie.Enabled = true;
            }
            else { LabelClear_3(); }
        }

        /// <summary>
        /// Resets the panel to its no-employee state. The emptied code label is what
        /// button_save_Click reads as "new employee", and the boss flag is cleared along with the
        /// whole cascade.
        /// </summary>
        public void LabelClear()
        {
            this.checkBox_bu.Checked = false;
            this.checkBox_bu.Enabled = false;
            this.label_bu.Enabled = false;
            this.checkBox_boss.Checked = false;
            this.label_codetext.Text = null;
            LabelClear_1();
        }

        /// <summary>
        /// Clears the department level and everything below it by ending in LabelClear_2.
        /// </summary>
        public void LabelClear_1()
        {
            this.comboBox_bumen.Enabled = false;
            this.comboBox_bumen.Text = null;
            this.checkBox_ke.Enabled = false;
            this.label_ke.Enabled = false;
            this.comboBox_kebie.Items.Clear();
            LabelClear_2();
        }

        /// <summary>
        /// Clears the section level and then the team level through LabelClear_3.
        /// </summary>
        public void LabelClear_2()
        {
            this.checkBox_ke.Checked = false;
            this.comboBox_kebie.Enabled = false;
            this.comboBox_kebie.Text = null;
            this.checkBox_zhu.Enabled = false;
            this.label_zhu.Enabled = false;
            this.comboBox_zhubie.Items.Clear();
            LabelClear_3();
        }

        /// <summary>
        /// Lowest level of the cascade, so it calls nothing further.
        /// </summary>
        public void LabelClear_3()
        {
            this.checkBox_zhu.Checked = false;
            this.comboBox_zhubie.Enabled = false;
            this.comboBox_zhubie.Text = null;
        }

        /// <summary>
        /// Loads the employee by code and mirrors DeptNo, SectNo, TeamNo and Boss into the panel.
        /// Each level is filled only when its number is not null. SelectedText writes the stored
        /// name into the combo's edit text. Sections are listed by department number and teams by
        /// section number, so each combo offers the alternatives to the stored value.
        /// </summary>
        public void LabelVisible(string empno, string empnm)
        {
            this.label_off.Visible = false;
            this.button_off.Text = "离职";
            this.label_codetext.Text = empno;
            this.checkBox_bu.Enabled = true;
            this.label_bu.Enabled = true;
            Components.Dictionary.Employee employee = Components.Dictionary.Employee.SelectByEmpno(empno);
            if (employee.DeptNo != null)
            {
                this.checkBox_bu.Checked = true;
                this.comboBox_bumen.Enabled = true;
                this.label_ke.Enabled = true;
                this.checkBox_ke.Enabled = true;
                this.comboBox_bumen.SelectedText = Components.Dictionary.Department.SelectByDetpno(employee.DeptNo).DeptName;
                List<Components.Dictionary.Dept_Section> sections = Components.Dictionary.Dept_Section.SelectByDeptno(employee.DeptNo);
                for (int i = 0; i <= sections.Count - 1; i++)
                {
                    this.comboBox_kebie.Items.Add(sections[i].SectName);
                }
            }
            // Boss is stored as "Y" or null, the same convention button_save_Click writes.
            if (employee.Boss == "Y")
            {
                this.checkBox_boss.Checked = true;
            }
            if (employee.SectNo != null)
            {
                this.checkBox_ke.Checked = true;
                this.comboBox_kebie.Enabled = true;
                this.comboBox_kebie.SelectedText = Components.Dictionary.Dept_Section.SelectBySectno(employee.SectNo).SectName;
                // As in comboBox_kebie_SelectedIndexChanged, the team check box is enabled only
                // when the section has at least one team.
                if (Components.Dictionary.Team.SelectBySectno(employee.SectNo).Count != 0)
                {
                    this.checkBox_zhu.Enabled = true;
                    this.label_zhu.Enabled = true;
                    List<Components.Dictionary.Team> teamsList = Components.Dictionary.Team.SelectBySectno(employee.SectNo);
                    for (int i = 0; i <= teamsList.Count - 1; i++)
                    {
                        this.comboBox_zhubie.Items.Add(teamsList[i].TEAMNAME);
                    }
                }
            }
            if (employee.TeamNo != null)
            {
                this.comboBox_zhubie.Enabled = true;
                this.checkBox_zhu.Checked = true;
                this.comboBox_zhubie.SelectedText = Components.Dictionary.Team.SelectByTeamno(employee.TeamNo).TEAMNAME;
            }
        }

        /// <summary>
        /// The action is chosen by the button's caption: LabelVisible sets 离职 and
        /// listView_OFF_SelectedIndexChanged sets 复职. Leaving asks for confirmation and returning
        /// does not, and both act on the code in label_codetext. Clearing and reloading afterwards
        /// moves the employee to the other list.
        /// </summary>
        private void button_off_Click(object sender, EventArgs e)
        {
            if (this.button_off.Text == "离职")
            {
                DialogResult dialogResult = MessageBox.Show("确认员工离职吗？", "员工资料", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Yes)
                {
                    if (Components.Dictionary.Employee.UpdateOff(this.label_codetext.Text))
                    {
                        MessageBox.Show("员工离职成功", "员工资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else if (this.button_off.Text == "复职")
            {
                if (Components.Dictionary.Employee.UpdateOn(this.label_codetext.Text))
                {
                    MessageBox.Show("员工复职成功", "员工资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            LabelClear();
            Employee_Load(this, e);
        }

        /// <summary>
        /// Builds an Employee from the panel, mapping each chosen name back to its number. A level
        /// is looked up only when the level above it has text, so a section without a department,
        /// or a team without a section, is not stored. An empty code inserts a new record, and any
        /// other code updates it.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            string empno = this.label_codetext.Text;
            string empnm = this.textBox_name.Text;
            string deptName = this.comboBox_bumen.Text;
            string sectName = this.comboBox_kebie.Text;
            string teamName = this.comboBox_zhubie.Text;
            Components.Dictionary.Employee employee = new Components.Dictionary.Employee();
            employee.EmpNO = empno;
            employee.EmpNm = empnm;
            // Empty combo text means that level was not chosen, and its number stays unset on the
            // new Employee.
            if (deptName != "")
            {
                employee.DeptNo = Components.Dictionary.Department.SelectByDetpName(deptName).DeptNo;
                if (sectName != "")
                {
                    employee.SectNo = Components.Dictionary.Dept_Section.SelectBySectName(sectName).SectNo;
                    if (teamName != "")
                    {
                        employee.TeamNo = Components.Dictionary.Team.SelectByTeamName(teamName).TEAMNO;
                    }
                }
            }
            employee.Boss = this.checkBox_boss.Checked ? "Y" : null;
            if (empno == "")
            {
                if (Components.Dictionary.Employee.Insert(employee))
                {
                    MessageBox.Show("员工新增成功", "员工资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (Components.Dictionary.Employee.Update(employee))
                {
                    MessageBox.Show("员工修改成功", "员工资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            LabelClear();
            Employee_Load(this, e);
        }

        /// <summary>
        /// Blocks column resizing by cancelling the change and restoring the current width, so the
        /// designer widths stay fixed.
        /// </summary>
        private void listView_ON_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = this.listView_ON.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Same width lock for the departed list.
        /// </summary>
        private void listView_OFF_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = this.listView_OFF.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应釋放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.CheckBox checkBox_bu;
        private System.Windows.Forms.CheckBox checkBox_ke;
        private System.Windows.Forms.CheckBox checkBox_zhu;
        private System.Windows.Forms.Label label_bu;
        private System.Windows.Forms.Label label_ke;
        private System.Windows.Forms.Label label_zhu;
        private System.Windows.Forms.ListView listView_ON;
        private System.Windows.Forms.ListView listView_OFF;
        private System.Windows.Forms.CheckBox checkBox_boss;
        private System.Windows.Forms.Button button_off;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Top of the department, section and team cascade. Each lower combo is filled from the one
        /// above it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_bumen;
        private System.Windows.Forms.ComboBox comboBox_kebie;
        private System.Windows.Forms.ComboBox comboBox_zhubie;
        /// <summary>
        /// Holds the current employee's code. Empty means the panel describes a new employee.
        /// </summary>
        private System.Windows.Forms.Label label_codetext;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// Shown only for departed employees, with their stop date. LabelVisible hides it again.
        /// </summary>
        private System.Windows.Forms.Label label_off;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 設計器支援所需的方法 - 不要修改
        /// 使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALDETO.EMPOLYEE));
            this.label_name = new System.Windows.Forms.Label();
            this.label_code = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.checkBox_bu = new System.Windows.Forms.CheckBox();
            this.checkBox_ke = new System.Windows.Forms.CheckBox();
            this.checkBox_zhu = new System.Windows.Forms.CheckBox();
            this.label_bu = new System.Windows.Forms.Label();
            this.label_ke = new System.Windows.Forms.Label();
            this.label_zhu = new System.Windows.Forms.Label();
            this.listView_ON = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView_OFF = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.checkBox_boss = new System.Windows.Forms.CheckBox();
            this.button_off = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.comboBox_bumen = new System.Windows.Forms.ComboBox();
            this.comboBox_kebie = new System.Windows.Forms.ComboBox();
            this.comboBox_zhubie = new System.Windows.Forms.ComboBox();
            this.label_codetext = new System.Windows.Forms.Label();
            this.label_off = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_name.Location = new System.Drawing.Point(25, 30);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(49, 14);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "姓  名";
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_code.Location = new System.Drawing.Point(249, 30);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(63, 14);
            this.label_code.TabIndex = 1;
            this.label_code.Text = "员工代码";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(74, 27);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(100, 20);
            this.textBox_name.TabIndex = 2;
            this.textBox_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_name_KeyPress);
            // 
            // checkBox_bu
            // 
            this.checkBox_bu.AutoSize = true;
            this.checkBox_bu.Enabled = false;
            this.checkBox_bu.Location = new System.Drawing.Point(27, 68);
            this.checkBox_bu.Name = "checkBox_bu";
            this.checkBox_bu.Size = new System.Drawing.Size(15, 14);
            this.checkBox_bu.TabIndex = 5;
            this.checkBox_bu.UseVisualStyleBackColor = true;
            this.checkBox_bu.CheckStateChanged += new System.EventHandler(this.checkBox_bu_CheckStateChanged);
            // 
            // checkBox_ke
            // 
            this.checkBox_ke.AutoSize = true;
            this.checkBox_ke.Enabled = false;
            this.checkBox_ke.Location = new System.Drawing.Point(27, 104);
            this.checkBox_ke.Name = "checkBox_ke";
            this.checkBox_ke.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ke.TabIndex = 6;
            this.checkBox_ke.UseVisualStyleBackColor = true;
            this.checkBox_ke.CheckStateChanged += new System.EventHandler(this.checkBox_ke_CheckStateChanged);
            // 
            // checkBox_zhu
            // 
            this.checkBox_zhu.AutoSize = true;
            this.checkBox_zhu.Enabled = false;
            this.checkBox_zhu.Location = new System.Drawing.Point(27, 138);
            this.checkBox_zhu.Name = "checkBox_zhu";
            this.checkBox_zhu.Size = new System.Drawing.Size(15, 14);
            this.checkBox_zhu.TabIndex = 7;
            this.checkBox_zhu.UseVisualStyleBackColor = true;
            this.checkBox_zhu.CheckStateChanged += new System.EventHandler(this.checkBox_zhu_CheckStateChanged);
            // 
            // label_bu
            // 
            this.label_bu.AutoSize = true;
            this.label_bu.Enabled = false;
            this.label_bu.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bu.Location = new System.Drawing.Point(52, 68);
            this.label_bu.Name = "label_bu";
            this.label_bu.Size = new System.Drawing.Size(35, 14);
            this.label_bu.TabIndex = 8;
            this.label_bu.Text = "部门";
            // 
            // label_ke
            // 
            this.label_ke.AutoSize = true;
            this.label_ke.Enabled = false;
            this.label_ke.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ke.Location = new System.Drawing.Point(52, 104);
            this.label_ke.Name = "label_ke";
            this.label_ke.Size = new System.Drawing.Size(35, 14);
            this.label_ke.TabIndex = 9;
            this.label_ke.Text = "科别";
            // 
            // label_zhu
            // 
            this.label_zhu.AutoSize = true;
            this.label_zhu.Enabled = false;
            this.label_zhu.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_zhu.Location = new System.Drawing.Point(54, 139);
            this.label_zhu.Name = "label_zhu";
            this.label_zhu.Size = new System.Drawing.Size(35, 14);
            this.label_zhu.TabIndex = 10;
            this.label_zhu.Text = "组别";
            // 
            // listView_ON
            // 
            this.listView_ON.BackColor = System.Drawing.Color.PaleTurquoise;
            this.listView_ON.CausesValidation = false;
            this.listView_ON.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_ON.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_ON.FullRowSelect = true;
            this.listView_ON.GridLines = true;
            this.listView_ON.Location = new System.Drawing.Point(27, 176);
            this.listView_ON.MultiSelect = false;
            this.listView_ON.Name = "listView_ON";
            this.listView_ON.Size = new System.Drawing.Size(207, 392);
            this.listView_ON.SmallImageList = this.imageList1;
            this.listView_ON.TabIndex = 11;
            this.listView_ON.UseCompatibleStateImageBehavior = false;
            this.listView_ON.View = System.Windows.Forms.View.Details;
            this.listView_ON.SelectedIndexChanged += new System.EventHandler(this.listView_ON_SelectedIndexChanged);
            this.listView_ON.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ON_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "员工代码";
            this.columnHeader1.Width = 95;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓   名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 104;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 18);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listView_OFF
            // 
            this.listView_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listView_OFF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listView_OFF.FullRowSelect = true;
            this.listView_OFF.GridLines = true;
            this.listView_OFF.Location = new System.Drawing.Point(251, 176);
            this.listView_OFF.Name = "listView_OFF";
            this.listView_OFF.Size = new System.Drawing.Size(215, 392);
            this.listView_OFF.SmallImageList = this.imageList1;
            this.listView_OFF.TabIndex = 12;
            this.listView_OFF.UseCompatibleStateImageBehavior = false;
            this.listView_OFF.View = System.Windows.Forms.View.Details;
            this.listView_OFF.SelectedIndexChanged += new System.EventHandler(this.listView_OFF_SelectedIndexChanged);
            this.listView_OFF.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_OFF_ColumnWidthChanging);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "员工代码";
            this.columnHeader3.Width = 93;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "姓   名";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 115;
            // 
            // checkBox_boss
            // 
            this.checkBox_boss.AutoSize = true;
            this.checkBox_boss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox_boss.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_boss.Location = new System.Drawing.Point(251, 133);
            this.checkBox_boss.Name = "checkBox_boss";
            this.checkBox_boss.Size = new System.Drawing.Size(54, 18);
            this.checkBox_boss.TabIndex = 13;
            this.checkBox_boss.Text = "主管";
            this.checkBox_boss.UseVisualStyleBackColor = false;
            // 
            // button_off
            // 
            this.button_off.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button_off.Enabled = false;
            this.button_off.Image = ((System.Drawing.Image)(resources.GetObject("button_off.Image")));
            this.button_off.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_off.Location = new System.Drawing.Point(397, 109);
            this.button_off.Name = "button_off";
            this.button_off.Size = new System.Drawing.Size(48, 47);
            this.button_off.TabIndex = 14;
            this.button_off.Text = "离职";
            this.button_off.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_off.UseVisualStyleBackColor = false;
            this.button_off.Click += new System.EventHandler(this.button_off_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.Lime;
            this.button_save.Enabled = false;
            this.button_save.Image = ((System.Drawing.Image)(resources.GetObject("button_save.Image")));
            this.button_save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_save.Location = new System.Drawing.Point(321, 109);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(47, 47);
            this.button_save.TabIndex = 15;
            this.button_save.Text = "保存";
            this.button_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // comboBox_bumen
            // 
            this.comboBox_bumen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_bumen.Enabled = false;
            this.comboBox_bumen.FormattingEnabled = true;
            this.comboBox_bumen.Location = new System.Drawing.Point(93, 65);
            this.comboBox_bumen.Name = "comboBox_bumen";
            this.comboBox_bumen.Size = new System.Drawing.Size(121, 21);
            this.comboBox_bumen.TabIndex = 17;
            this.comboBox_bumen.SelectedIndexChanged += new System.EventHandler(this.comboBox_bumen_SelectedIndexChanged);
            // 
            // comboBox_kebie
            // 
            this.comboBox_kebie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_kebie.Enabled = false;
            this.comboBox_kebie.FormattingEnabled = true;
            this.comboBox_kebie.Location = new System.Drawing.Point(93, 101);
            this.comboBox_kebie.Name = "comboBox_kebie";
            this.comboBox_kebie.Size = new System.Drawing.Size(121, 21);
            this.comboBox_kebie.TabIndex = 18;
            this.comboBox_kebie.SelectedIndexChanged += new System.EventHandler(this.comboBox_kebie_SelectedIndexChanged);
            // 
            // comboBox_zhubie
            // 
            this.comboBox_zhubie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_zhubie.Enabled = false;
            this.comboBox_zhubie.FormattingEnabled = true;
            this.comboBox_zhubie.Location = new System.Drawing.Point(94, 133);
            this.comboBox_zhubie.Name = "comboBox_zhubie";
            this.comboBox_zhubie.Size = new System.Drawing.Size(121, 21);
            this.comboBox_zhubie.TabIndex = 19;
            // 
            // label_codetext
            // 
            this.label_codetext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_codetext.Location = new System.Drawing.Point(318, 28);
            this.label_codetext.Name = "label_codetext";
            this.label_codetext.Size = new System.Drawing.Size(90, 20);
            this.label_codetext.TabIndex = 20;
            // 
            // label_off
            // 
            this.label_off.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_off.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_off.Location = new System.Drawing.Point(252, 70);
            this.label_off.Name = "label_off";
            this.label_off.Size = new System.Drawing.Size(202, 23);
            this.label_off.TabIndex = 21;
            // 
            // EMPOLYEE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(478, 581);
            this.Controls.Add(this.label_off);
            this.Controls.Add(this.label_codetext);
            this.Controls.Add(this.comboBox_zhubie);
            this.Controls.Add(this.comboBox_kebie);
            this.Controls.Add(this.comboBox_bumen);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_off);
            this.Controls.Add(this.checkBox_boss);
            this.Controls.Add(this.listView_OFF);
            this.Controls.Add(this.listView_ON);
            this.Controls.Add(this.label_zhu);
            this.Controls.Add(this.label_ke);
            this.Controls.Add(this.label_bu);
            this.Controls.Add(this.checkBox_zhu);
            this.Controls.Add(this.checkBox_ke);
            this.Controls.Add(this.checkBox_bu);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.label_name);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EMPOLYEE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工资料";
            this.Load += new System.EventHandler(this.Employee_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
