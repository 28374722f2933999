/*
 * Loads the on-duty employees into a two-column list (code, then name) when the form loads, and
 * copies the selected row's code and name into the public fields before closing. The double-click
 * handler calls the button handler, so both paths share the empty-selection check.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SHG_FORMS
{
    /// <summary>
    /// 选择员工: USERS opens it for a new login. The employees on duty are listed; a double click
    /// or 确定 on one hands back its name (empnm) and code, and closes. Closed without a pick,
    /// both stay null.
    /// </summary>
    public class EmpForm : System.Windows.Forms.Form
    {
        public string empnm = null;
        public string code = null;

        private System.Windows.Forms.ListView listView_emp;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button_ok;

        public EmpForm()
        {
            InitializeComponent();
        }

        private void EmpForm_Load(object sender, System.EventArgs e)
        {
            listView_emp.Items.Clear();
            List<Components.Dictionary.Employee> emp = Components.Dictionary.Employee.SelectByAllON();
            for (int i = 0; i <= emp.Count - 1; i++)
            {
                ListViewItem li = new ListViewItem(emp[i].EmpNO);
                li.SubItems.Add(emp[i].EmpNm);
                listView_emp.Items.Add(li);
            }
        }

        private void button_ok_Click(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected and index 0 is the pick.
            if (listView_emp.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择员工", "系统用户", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // SubItems[0] is the item's own text, which holds the employee code, and SubItems[1]
            // is the name added in EmpForm_Load. The indexes here must follow the column order
            // built there.
            code = listView_emp.SelectedItems[0].SubItems[0].Text;
            empnm = listView_emp.SelectedItems[0].SubItems[1].Text;
            this.Close();
        }

        private void listView_emp_DoubleClick(object sender, System.EventArgs e)
        {
            button_ok_Click(sender, e);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.listView_emp = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_emp
            // 
            this.listView_emp.BackColor = System.Drawing.Color.PaleTurquoise;
            this.listView_emp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_emp.FullRowSelect = true;
            this.listView_emp.GridLines = true;
            this.listView_emp.HideSelection = false;
            this.listView_emp.Location = new System.Drawing.Point(12, 12);
            this.listView_emp.MultiSelect = false;
            this.listView_emp.Name = "listView_emp";
            this.listView_emp.Size = new System.Drawing.Size(240, 320);
            this.listView_emp.TabIndex = 0;
            this.listView_emp.UseCompatibleStateImageBehavior = false;
            this.listView_emp.View = System.Windows.Forms.View.Details;
            this.listView_emp.DoubleClick += new System.EventHandler(this.listView_emp_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "员工代码";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓    名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 110;
            // 
            // button_ok
            // 
            this.button_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button_ok.Location = new System.Drawing.Point(177, 340);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 30);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "确  定";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // EmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(264, 382);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.listView_emp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择员工";
            this.Load += new System.EventHandler(this.EmpForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
