/*
 * Edits company (branch) records and their delivery addresses in one form. On load, the combo box
 * is bound to all branches and the chosen one fills the top fields, while the list view is filled
 * with the delivery addresses of MainForm.branch. The company save writes the top fields to the
 * branch numbered MainForm.branch.Branch_No, updating it if it exists and inserting it otherwise.
 * The delivery group inserts, updates or deletes rows keyed by kind number. The field _kindno, set
 * by selecting a row and cleared after an update or delete, decides whether the next delivery save
 * updates or inserts, and each of these actions then rebuilds both views through BranchForm_Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALDETO
{
    public partial class SYSTEM : Form
    {
        /// <summary>
        /// 选中项目
        /// </summary>
        int Index
        {
            get
            {
                // Returns -1 when no row is selected, which every caller tests before indexing
                // Items; if several rows are selected, only the first counts.
                int index = -1;
                if (listView1.SelectedItems.Count > 0)
                {
                    index = listView1.SelectedItems[0].Index;
                }
                return index;
            }
        }

        public SYSTEM()
        {
            InitializeComponent();
        }
        private void BranchForm_Load(object sender, EventArgs e)
        {
            // Clearing the list and the delivery fields first keeps repeated reloads from
            // appending duplicate rows or leaving stale input.
            listView1.Items.Clear();
            textBox_dlvaddr_fax.Text = null;
            textBox_dlvaddr_tel.Text = null;
            textBox_dlvaddr_zip.Text = null;
            textBox_dlvaddr.Text = null;

            List<Components.Dictionary.Branch> list = Components.Dictionary.Branch.SelectByAllBranch();
            // DisplayMember and ValueMember name properties of Branch, so SelectedValue becomes
            // the branch number used for lookups.
            comboBox_company.DataSource = list;
            comboBox_company.DisplayMember = "COPABBR";
            comboBox_company.ValueMember = "BRANCH_NO";
            // Binding a DataSource does not raise SelectionChangeCommitted, which fires only on
            // user choice, so it is called by hand to fill the fields for the first bound branch.
            comboBox_company_SelectionChangeCommitted(this, e);
            // The addresses come from MainForm.branch, not from the combo box selection, so
            // choosing another company does not change this list.
            List<Components.Dictionary.Branch_DlvAddr> addrs = Components.Dictionary.Branch_DlvAddr.SelectByBranchNo(MainForm.branch.Branch_No);

            for (int i = 0; i <= addrs.Count - 1; i++)
            {
                // Column 0 holds Kind_No, followed by address, tel, fax and zip, the same order
                // that listView1_SelectedIndexChanged reads back by sub-item index.
                ListViewItem temp = new ListViewItem(addrs[i].Kind_No);
                temp.SubItems.Add(addrs[i].CopAddr);
                temp.SubItems.Add(addrs[i].Coptel);
                temp.SubItems.Add(addrs[i].CopFax);
                temp.SubItems.Add(addrs[i].CopZip);
                listView1.Items.Add(temp);
            }
        }
        private void button1_Click(object sender, EventArgs e)  //保存
        {
            try
            {
                // The target record is always MainForm.branch.Branch_No, whatever company is shown
                // in the combo box; a null lookup result sends the save down the insert branch.
                Components.Dictionary.Branch branch = Components.Dictionary.Branch.SelectByBranchNo(MainForm.branch.Branch_No);

                if (branch != null)
                {
                    branch.Copabbr = textBox_copabbr.Text;
                    branch.Abbr_Name = textBox_abbrname.Text;
                    branch.Abbr_Code = textBox_abbrcode.Text;
                    branch.Copnm = textBox_copnm.Text;
                    branch.Copnm_E = textBox_ecopnm.Text;
                    branch.Copaddr = textBox_addr.Text;
                    branch.Copaddr_E = textBox_eaddr.Text;
                    branch.CopZip = textBox_zip.Text;
                    branch.Coptel = textBox_tel.Text;
                    branch.CopFax = textBox_fax.Text;
                    // decimal.Parse throws FormatException on an empty or non-numeric rate, which
                    // the catch below shows as a message before anything is written.
                    branch.Sale_Rate = decimal.Parse(textBox_salerate.Text);
                    branch.Db_Name = textBox_daname.Text;
                    branch.Db_Tns = textBox_tns.Text;
                    branch.Db_Link = textBox_link.Text;
                    branch.Db_UsrID = textBox_userid.Text;
                    branch.Branch_No = MainForm.branch.Branch_No;
                    branch.Trade_Fax = textBox_tradefax.Text;
                    branch.Sale_Fax = textBox_salefax.Text;
                    branch.Stk_Fax = textBox_stkfax.Text;
                    // Flags are stored as "1" or "0"; comboBox_company_SelectionChangeCommitted
                    // treats only "1" as checked.
                    branch.Export = checkBox_export.Checked ? "1" : "0";
                    branch.Purchase = checkBox_purhcase.Checked ? "1" : "0";
                    branch.Produce = checkBox_produce.Checked ? "1" : "0";
                    branch.Process = checkBox_process.Checked ? "1" : "0";
                    branch.QC = checkBox_qc.Checked ? "1" : "0";
                    branch.Package = checkBox_package.Checked ? "1" : "0";
                    branch.Transport = checkBox_transport.Checked ? "1" : "0";
                    if (Components.Dictionary.Branch.Update(branch))
                    {
                        MessageBox.Show("公司资料修改成功！", "公司资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Components.Dictionary.Branch branch1 = new Components.Dictionary.Branch();
                    branch1.Copabbr = textBox_copabbr.Text;
                    branch1.Abbr_Name = textBox_abbrname.Text;
                    branch1.Abbr_Code = textBox_abbrcode.Text;
                    branch1.Copnm = textBox_copnm.Text;
                    branch1.Copnm_E = textBox_ecopnm.Text;
                    branch1.Copaddr = textBox_addr.Text;
                    branch1.Copaddr_E = textBox_eaddr.Text;
                    branch1.CopZip = textBox_zip.Text;
                    branch1.Coptel = textBox_tel.Text;
                    branch1.CopFax = textBox_fax.Text;
                    branch1.Sale_Rate = decimal.Parse(textBox_salerate.Text);
                    branch1.Db_Name = textBox_daname.Text;
                    branch1.Db_Tns = textBox_tns.Text;
                    branch1.Db_Link = textBox_link.Text;
                    branch1.Db_UsrID = textBox_userid.Text;
                    branch1.Branch_No = MainForm.branch.Branch_No;
                    branch1.Trade_Fax = textBox_tradefax.Text;
                    branch1.Sale_Fax = textBox_salefax.Text;
                    branch1.Stk_Fax = textBox_stkfax.Text;
                    branch1.Export = checkBox_export.Checked ? "1" : "0";
                    branch1.Purchase = checkBox_purhcase.Checked ? "1" : "0";
                    branch1.Produce = checkBox_produce.Checked ? "1" : "0";
                    branch1.Process = checkBox_process.Checked ? "1" : "0";
                    branch1.QC = checkBox_qc.Checked ? "1" : "0";
                    branch1.Package = checkBox_package.Checked ? "1" : "0";
                    branch1.Transport = checkBox_transport.Checked ? "1" : "0";

                    if (Components.Dictionary.Branch.Insert(branch1))
                    {
                        MessageBox.Show("公司资料新增成功！", "公司资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
                // Clear runs before the reload so the reload's refill of the top fields from the
                // selected branch is what remains visible.
                Clear();
                BranchForm_Load(this, e);

            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message);
            }
        }
        private void button2_Click(object sender, EventArgs e)  //删除
        {
            DialogResult result = MessageBox.Show("确实要删除公司资料吗？", "公司资料", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                // The key passed is the first space-separated token of the displayed abbreviation,
                // e.g. "ABC Co" gives "ABC".
                if (Components.Dictionary.Branch.Delete(comboBox_company.Text.Split(' ')[0]))
                {
                    MessageBox.Show("公司资料删除成功！", "公司资料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Here the reload comes first and Clear second, so the top fields end up empty
                // after a delete, unlike after a save.
                BranchForm_Load(this, e);
                Clear();
            }
        }
        private void button_insert_Click(object sender, EventArgs e)  //新增
        {
            Clear();
            button_save.Enabled = true;
        }
        /// <summary>
        /// 清除文本
        /// </summary>
        public void Clear()
        {
            // Only direct children of the form are visited, so the delivery text boxes inside
            // groupBox1 keep their text.
            foreach (Control control in this.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = null;
                }
            }
            checkBox_transport.Checked = false;
            checkBox_qc.Checked = false;
            checkBox_produce.Checked = false;
            checkBox_purhcase.Checked = false;
            checkBox_package.Checked = false;
            checkBox_export.Checked = false;
            checkBox_process.Checked = false;
        }

        /// <summary>
        /// Kind number of the delivery row picked in the list; null means the next delivery save
        /// inserts a new row.
        /// </summary>
        private string _kindno = null;
        private void button_sav_Click(object sender, EventArgs e)
        {
            // Only the address is required; tel, fax and zip may be blank.
            if (textBox_dlvaddr.Text == "")
            {
                MessageBox.Show("地址不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (_kindno != null)
            {
                Components.Dictionary.Branch_DlvAddr addr = Components.Dictionary.Branch_DlvAddr.SelectByKindNo(_kindno);
                addr.CopAddr = textBox_dlvaddr.Text;
                addr.Coptel = textBox_dlvaddr_tel.Text;
                addr.CopFax = textBox_dlvaddr_fax.Text;
                addr.CopZip = textBox_dlvaddr_zip.Text;
                Components.Dictionary.Branch_DlvAddr.Update(addr);

                // Cleared before reloading so a later save with nothing selected inserts instead
                // of overwriting this row again.
                _kindno = null;
                BranchForm_Load(this, e);
            }
            else
            {
                Components.Dictionary.Branch_DlvAddr addr = new Components.Dictionary.Branch_DlvAddr();
                addr.branch = Components.Dictionary.Branch.SelectByBranchNo(MainForm.branch.Branch_No);
                addr.CopAddr = textBox_dlvaddr.Text;
                addr.Coptel = textBox_dlvaddr_tel.Text;
                addr.CopFax = textBox_dlvaddr_fax.Text;
                addr.CopZip = textBox_dlvaddr_zip.Text;
                // The new kind number is one above the highest listed: with 1 and 3 listed the
                // address gets "4", as a number freed by a delete may still be below others.
                int kind_no = 0;
                // With an empty list kind_no stays 0 and the first address gets "1"; a row whose
                // text is not an integer makes int.Parse throw here, which this handler does not
                // catch.
                foreach (ListViewItem item in listView1.Items) kind_no = Math.Max(kind_no, int.Parse(item.Text));
                addr.Kind_No = (kind_no + 1).ToString();
                Components.Dictionary.Branch_DlvAddr.Insert(addr);
                BranchForm_Load(this, e);
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (Index > -1)
                Components.Dictionary.Branch_DlvAddr.Delete(listView1.Items[Index].SubItems[0].Text);
            // Reset as after an update, so that the next save inserts.
            _kindno = null;
            BranchForm_Load(this, e);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Index > -1)
            {
                // When the selection is cleared, Index is -1 and nothing here runs, so _kindno
                // keeps the last picked row and the next save still updates it.
                _kindno = listView1.Items[Index].SubItems[0].Text;
                textBox_dlvaddr.Text = listView1.Items[Index].SubItems[1].Text;
                textBox_dlvaddr_tel.Text = listView1.Items[Index].SubItems[2].Text;
                textBox_dlvaddr_fax.Text = listView1.Items[Index].SubItems[3].Text;
                textBox_dlvaddr_zip.Text = listView1.Items[Index].SubItems[4].Text;
                button_delete.Enabled = true;
                button_sav.Enabled = true;
            }
        }

        private void comboBox_company_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The buttons are enabled even when SelectedValue is null and the method returns
            // without filling any fields.
            button_save.Enabled = true;
            button_del.Enabled = true;

            if (comboBox_company.SelectedValue == null) return;

            Components.Dictionary.Branch branch = Components.Dictionary.Branch.SelectByBranchNo(comboBox_company.SelectedValue.ToString());
            textBox_copabbr.Text = branch.Copabbr;
            textBox_abbrname.Text = branch.Abbr_Name;
            textBox_abbrcode.Text = branch.Abbr_Code;
            textBox_copnm.Text = branch.Copnm;
            textBox_ecopnm.Text = branch.Copnm_E;
            textBox_addr.Text = branch.Copaddr;
            textBox_eaddr.Text = branch.Copaddr_E;
            textBox_zip.Text = branch.CopZip;
            textBox_tel.Text = branch.Coptel;
            textBox_fax.Text = branch.CopFax;
            // The rate is shown with decimal.ToString in the current culture, the same culture
            // decimal.Parse uses when it is saved back.
            textBox_salerate.Text = branch.Sale_Rate.ToString();
            textBox_daname.Text = branch.Db_Name;
            textBox_tns.Text = branch.Db_Tns;
            textBox_link.Text = branch.Db_Link;
            textBox_userid.Text = branch.Db_UsrID;
            textBox_tradefax.Text = branch.Trade_Fax;
            textBox_salefax.Text = branch.Sale_Fax;
            textBox_stkfax.Text = branch.Stk_Fax;
            checkBox_export.Checked = branch.Export == "1";
            checkBox_package.Checked = branch.Package == "1";
            checkBox_process.Checked = branch.Process == "1";
            checkBox_produce.Checked = branch.Produce == "1";
            checkBox_purhcase.Checked = branch.Purchase == "1";
            checkBox_qc.Checked = branch.QC == "1";
            checkBox_transport.Checked = branch.Transport == "1";
        }
    }
}
