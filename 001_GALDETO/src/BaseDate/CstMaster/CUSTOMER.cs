/*
 * Runs a customer master screen. A salesperson picker filters the customer list. Picking a
 * customer, or typing part of a name and pressing Enter, loads one Cst_Mast record into the shared
 * cst_mast field. display then copies it into the basic, transfer, credit, shipping, status,
 * transaction and tax panels and enables them. Each panel's button writes its part back through
 * static Cst_Mast or Cst_Mast_D calls, and the basic save inserts or updates depending on whether
 * the typed code already exists. Clear empties the panels and disables all but the basic one, so
 * those panels can only be edited after display has run for a customer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;

namespace GALDETO.BaseDate.CstMaster
{
    public partial class CUSTOMER : Form
    {
        /// <summary>
        /// Filled from the code box at each basic save and then used for the lookup and the insert.
        /// </summary>
        public string Cst_No;
        public string Cst_Abbr;
        /// <summary>
        /// The customer on screen. display, the basic save, the credit save and the tax save all
        /// read or write it, so the credit and tax buttons act on whichever record was last loaded
        /// or inserted.
        /// </summary>
        private Cst_Mast cst_mast;
        /// <summary>
        /// Customer list bound to comboBox_cst. It is replaced each time cstmast_display runs.
        /// </summary>
        private List<Cst_Mast> list;

        public CUSTOMER()
        {
            InitializeComponent();
        }

        /**********************************初始化*****************************************/
        private void CstMastForm_Load(object sender, System.EventArgs e)
        {
            // The action buttons are hidden at design time. This shows every button that is a
            // direct child of a top-level group box. The exit button sits on the form itself and
            // is not touched. The stop button becomes visible here but stays disabled until
            // display enables it.
            foreach (Control con in Controls)
            {
                if (con is GroupBox)
                {
                    foreach (Control con1 in con.Controls)
                    {
                        if (con1 is Button)
                            con1.Visible = true;
                    }
                }
            }

            var list1 = Users.SelectByAllUserOn();
            comboBox_sale.DataSource = list1;
            comboBox_sale.ValueMember = "EMPNO";
            comboBox_sale.DisplayMember = "EMPNM";
            // Starts with the logged-in user's customers. A user number of "*" lists every
            // customer, as cstmast_display shows.
            cstmast_display(MainForm.userno);

            var list2 = Cst_Type.SelectByAll();
            comboBox_type.DataSource = list2;
            comboBox_type.DisplayMember = "Type_Name";
            comboBox_type.ValueMember = "Type_No";

            var list3 = Cst_Loca.SelectByAllStar();
            comboBox_loca.DataSource = list3;
            comboBox_loca.DisplayMember = "Loca_Name";
            comboBox_loca.ValueMember = "Loca_No";

            // Blanks the text of the freshly bound combos so no salesperson, area or type appears
            // chosen before a customer is shown.
            comboBox_sale.Text=null;
            comboBox_loca.Text = null;
            comboBox_type.Text = null;

        }
        //客户显示
        private void comboBox_sale_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

            // The EMPNO of the chosen salesperson. This handler is also re-run by
            // button_move_Click to refresh the list.
            string empno = comboBox_sale.SelectedValue.ToString();
            cstmast_display(empno);
            // Clears after reloading so the panels do not keep showing a customer from the
            // previous salesperson's list.
            Clear();//业务员跟换时，清空
        }

        private void cstmast_display(string empno)
        {
            // "*" loads all customers; any other value filters by Sales_Emp.
            if (empno == "*")
            {
                list = Cst_Mast.SelectByAll();

            }
            else
                list = Cst_Mast.SelectBySaleEmp(empno);
            comboBox_cst.DataSource = list;
            comboBox_cst.ValueMember = "Cst_No";
            comboBox_cst.DisplayMember = "Cst_Abbr";
            // Leaves the customer box empty so nothing is loaded until the user commits a choice.
            comboBox_cst.Text = null;
        }



        /***************************************************************/
        //导航
        private void comboBox_cst_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_cst.SelectedValue != null)//避免点击资料库最后一条异常处理
            {
                // Re-reads the record by code rather than taking it from the bound list, so the
                // panels show stored values. The stop button relies on this when it calls the
                // handler again to refresh.
                cst_mast = Cst_Mast.SelectByCstNo(comboBox_cst.SelectedValue.ToString());
                display(cst_mast);
            }
        }
        private void display(Cst_Mast cst_mast)//客户显示
        {
            comboBox_address.Text = null;

            // The address items are cleared first so repeated displays do not pile up addresses
            // from earlier customers.
            comboBox_address.Items.Clear();
            textBox_cstabbr.Text = cst_mast.Cst_Abbr;
            textBox_code.Text = cst_mast.Cst_No;
            // Codes are turned into names and written as combo text. The basic save reads
            // SelectedValue from these combos whenever their text is not empty.
            if (cst_mast.Loca_No != null)
            {
                comboBox_loca.Text = Cst_Loca.SelectByLocaNo(cst_mast.Loca_No).Loca_Name;
            }
            if (cst_mast.Type_No != null)
            {
                comboBox_type.Text = Cst_Type.SelectBytypeNo(cst_mast.Type_No).Type_Name;
            }
            textBox_name.Text = cst_mast.Cst_Name;
            textBox_tel.Text = cst_mast.Tel_No1;
            textBox_fax.Text = cst_mast.Fax_No;
            // Zip_Code is numeric; the save turns the text back into a number with int.Parse.
            textBox_zip.Text = cst_mast.Zip_Code.ToString();
            textBox_address.Text = cst_mast.Cst_Addr_1;
            textBox_factory.Text = cst_mast.Cst_Addr_2;
            textBox_boss.Text = cst_mast.Boss;
            textBox_bosstel.Text = cst_mast.Boss_Ext;
            textBox_boxmob.Text = cst_mast.Boss_Mobie;
            textBox_man1.Text = cst_mast.Contact_Man1;
            textBox_contel1.Text = cst_mast.Contact_Ext1;
            textBox_conmob1.Text = cst_mast.Contact_Mobie1;
            textBox_bei.Text = cst_mast.Remark;
            //送货地址面板初始化
            List<Components.Business.Cst_Mast_D> listdlv = Components.Business.Cst_Mast_D.SelectByCstNo(cst_mast.Cst_No);
            // The first stored delivery address becomes the shown text. With no addresses the box
            // stays empty.
            if (listdlv.Count != 0)
            {
                for (int i = 0; i <= listdlv.Count - 1; i++)
                {
                    comboBox_address.Items.Add(listdlv[i].Dlv_Addr);
                }
                comboBox_address.Text = listdlv[0].Dlv_Addr;          
            }

            //业务人员display
            if (cst_mast.Sales_Emp != "*")
            {
                // This runs only when Sales_Emp is not "*". A customer with "*" leaves the
                // salesperson box as it was.
                comboBox_sale.Text = Users.SelectByEmpNo(cst_mast.Sales_Emp).EMPNM;

            }
            //业务转移面板初始化
            CST_TRANSFER.Enabled = true;
            // The transfer combo is rebound on every display and preset to the current
            // salesperson's name.
            var list1 = Users.SelectByAllUserOn();
            comboBox_sale1.DataSource = list1;
            comboBox_sale1.ValueMember = "EMPNO";
            comboBox_sale1.DisplayMember = "EMPNM";
            comboBox_sale1.Text = comboBox_sale.Text;


            //信用资料
            CST_CREDIT.Enabled = true;
            // A null Rcv_Term means 单结; any value means 月结 with a reconciliation day.
            radioButton_day.Checked = (cst_mast.Rcv_Term == null ? true : false);
            radioButton_mon.Checked = (cst_mast.Rcv_Term == null ? false : true);
            textBox_credit.Text = cst_mast.Credit.ToString();
            textBox_dlvday.Text = cst_mast.Dlv_Days.ToString();
            textBox_rcvday.Text = cst_mast.Rcv_Days.ToString();
            comboBox_rec.Items.Clear();
            // The days 1 to 31 are refilled before the stored day is written as text.
            for (int i = 1; i <= 31; i++)
            {
                comboBox_rec.Items.Add(i);
            }
            
            if (cst_mast.Rcv_Term != null)
            {
                comboBox_rec.Enabled = true;
                // For example "M25".Split('M') gives "" and "25", so the box shows 25.
                comboBox_rec.Text = cst_mast.Rcv_Term.Split('M')[1];
            }
            else
            {
                comboBox_rec.Enabled = false;
            }
            comboBox_class.Text = cst_mast.Class;
            textBox_reb.Text = cst_mast.Cst_Rebate.ToString();

            //出货状态
            CST_ALLOW.Enabled = true;
            // An Allow value other than "Y" or "N" leaves both radios unchecked; confirming then
            // saves "N".
            radioButton_yes.Checked = (cst_mast.Allow == "Y" ? true : false);
            radioButton_no.Checked = (cst_mast.Allow == "N" ? true : false);


            CST_STOP.Enabled = true;
            // The stop button is enabled only here; GroupCurrency_Clear disables it again.
            button_stop.Enabled = true;
            //使用状态
            textBox_currency.Text = cst_mast.Currency.ToShortDateString();
            // The button caption doubles as the state that button_stop_Click acts on. null, "Y"
            // and "S" show 启用, so a click re-enables the customer. "N" shows 停用. Any other value
            // keeps the previous caption.
            if (cst_mast.Stop == null || cst_mast.Stop == "Y" || cst_mast.Stop == "S")
            {
                button_stop.Text = "启用";

            }
            else if (cst_mast.Stop == "N")
            {
                button_stop.Text = "停用";
            }

            //交易状态
            groupBox_dlv.Enabled = true;
            // Only the first transaction date is filled.
            label_first.Text = cst_mast.First_Dlv_Date.ToShortDateString();

            //税务资料
            CST_TAX.Enabled = true;
            textBox_taxname.Text = cst_mast.Tax_Name;
            textBox_tax.Text = cst_mast.Tax_Id;
            textBox_taxaddress.Text = cst_mast.Tax_Addr;
            textBox_taxtel.Text = cst_mast.Tax_Tel;
            textBox_bank.Text = cst_mast.Bank;
            textBox_account.Text = cst_mast.Acco_No;


        }

        /***************保存*********************/


        //送货地址删除
        private void button_del_Click(object sender, System.EventArgs e)
        {
            // Deletes the address whose text matches the combo exactly, whether typed or picked,
            // then reloads the list.
            string cst_no = textBox_code.Text;
            string dlv_addr = comboBox_address.Text;

            Components.Business.Cst_Mast_D.Delete(cst_no, dlv_addr);
            cst_dlv(cst_no);
        }
        //送货地址增加            
        private void button_insert_Click(object sender, System.EventArgs e)
        {
            string cst_no = textBox_code.Text;
            string dlv_addr = comboBox_address.Text;
            // A master record must already be stored, because the new address row carries the
            // Cst_Mast object.
            if (Cst_Mast.SelectByCstNo(cst_no) == null)
            {
                MessageBox.Show("请先保存客户资料后,再新增客户送货地址！", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An address already stored with the same text is skipped without any message.
            if (Cst_Mast_D.SelectByCstNoDlv(cst_no,dlv_addr) == null)
            {
                Components.Business.Cst_Mast_D dlv = new Components.Business.Cst_Mast_D();
                dlv.cst_mast = Cst_Mast.SelectByCstNo(cst_no);
                dlv.Dlv_Addr = dlv_addr;
                Components.Business.Cst_Mast_D.Insert(dlv);
                cst_dlv(cst_no);
            }
        }
        //DLV显示
        public void cst_dlv(string cst_no)
        {

            // Unlike display, this leaves the text empty instead of preselecting the first
            // address.
            this.comboBox_address.Items.Clear();

            comboBox_address.Text = null;
            List<Components.Business.Cst_Mast_D> listdlv = Components.Business.Cst_Mast_D.SelectByCstNo(cst_no);
            for (int i = 0; i <= listdlv.Count - 1; i++)
            {
                comboBox_address.Items.Add(listdlv[i].Dlv_Addr);
            }

        }

        //客户基本资料保存(新增，修改）
        private void button_save_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cst_Abbr = textBox_cstabbr.Text;
                Cst_No = textBox_code.Text;
                string loca = null;
                string type = null;
                // An empty area or type stays null. Otherwise the bound item's code is taken from
                // SelectedValue.
                if (comboBox_loca.Text != "")
                {
                    loca = comboBox_loca.SelectedValue.ToString();
                }
                if (comboBox_type.Text != "")
                {
                    type = comboBox_type.SelectedValue.ToString();
                }
                // The salesperson in the main filter combo becomes Sales_Emp only for a new
                // customer; the update path does not use it.
                string empno = comboBox_sale.SelectedValue.ToString();
                string name = textBox_name.Text;
                string tel = textBox_tel.Text;
                string fax = textBox_fax.Text;
                string zip = textBox_zip.Text;
                string address = textBox_address.Text;
                string factory = textBox_factory.Text;
                string boss = textBox_boss.Text;
                string boss_tel = textBox_bosstel.Text;
                string boss_mob = textBox_boxmob.Text;
                string mail = textBox_mail.Text;
                string contact_man = textBox_man1.Text;
                string contact_tel = textBox_contel1.Text;
                string contact_mob = textBox_conmob1.Text;
                string bei = textBox_bei.Text;
                // The record found for the typed code decides the path: not found means insert,
                // found means update of the customer loaded in cst_mast if it has that code.
                Cst_Mast cstm = Cst_Mast.SelectByCstNo(Cst_No);
                // The check runs after the lookup. A zip that is not an integer, such as "51A",
                // makes int.Parse throw in either path, and the catch shows its message without
                // saving.
                if (zip == "")
                {
                    MessageBox.Show("请输入邮编！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cstm == null)//cst_mast为空表示为新增
                {
                    Cst_Mast cst = new Cst_Mast();
                    cst.Cst_No = Cst_No;
                    cst.Cst_Abbr = Cst_Abbr;
                    cst.Loca_No = loca;
                    cst.Type_No = type;
                    cst.Cst_Name = name;
                    cst.Tel_No1 = tel;
                    cst.Fax_No = fax;
                    if (zip != "")
                    {
                        cst.Zip_Code = int.Parse(zip);
                    }
                    cst.Cst_Addr_1 = address;
                    cst.Cst_Addr_2 = factory;
                    cst.Boss = boss;
                    cst.Boss_Ext = boss_tel;
                    cst.Boss_Mobie = boss_mob;
                    cst.Contact_Man1 = contact_man;
                    cst.Contact_Ext1 = contact_tel;
                    cst.Contact_Mobie1 = contact_mob;
                    cst.Remark = bei;
                    cst.Sales_Emp = empno;

                    if (Cst_Mast.Insert(cst))
                    {
                        // The inserted object becomes cst_mast. A second save with the same code
                        // therefore passes the check below and updates it, and the credit and tax
                        // buttons act on it.
                        cst_mast = cst;
                        MessageBox.Show("客户资料新增成功！", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                else //存在cst_mast,表示为修改
                {
                    // Example: with A01 shown and the code changed to an existing B02, this error
                    // appears. If the code is changed to an unused A99, the insert branch runs
                    // instead: a new customer is created and A01 is left as it was. A code cannot
                    // be renamed through this path.
                    if (cst_mast == null || cst_mast.Cst_No != Cst_No)//若客户代码存在（非修改代码，又为空），提示客户代码已存在
                    {
                        MessageBox.Show("客户代码已存在,请重新输入客户代码！", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox_code.Focus();
                        return;
                    }
                    cst_mast.Cst_Abbr = Cst_Abbr;
                    cst_mast.Loca_No = loca;
                    cst_mast.Type_No = type;
                    cst_mast.Cst_Name = name;
                    cst_mast.Tel_No1 = tel;
                    cst_mast.Fax_No = fax;
                    cst_mast.Zip_Code = int.Parse(zip);
                    cst_mast.Cst_Addr_1 = address;
                    cst_mast.Cst_Addr_2 = factory;
                    cst_mast.Boss = boss;
                    cst_mast.Boss_Ext = boss_tel;
                    cst_mast.Boss_Mobie = boss_mob;
                    cst_mast.Contact_Man1 = contact_man;
                    cst_mast.Contact_Ext1 = contact_tel;
                    cst_mast.Contact_Mobie1 = contact_mob;
                    cst_mast.Remark = bei;
                    // The editor is recorded only on update; the insert path does not set it.
                    cst_mast.Edit_Emp = MainForm.userno;
                    if (Cst_Mast.Update(cst_mast))
                    {
                        MessageBox.Show("客户资料修改成功！", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }

        }

        //业务转移
        private void button_move_Click(object sender, System.EventArgs e)
        {
            // The new salesperson comes from the transfer combo, not the main filter combo.
            string empno = comboBox_sale1.SelectedValue.ToString();
            string cst_no = textBox_code.Text;
            if (Cst_Mast.Update(cst_no, empno))
            {
                MessageBox.Show("客户资料转移成功！", "客户转移", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // After clearing, the filter handler reloads the list for the salesperson still
            // selected in the main combo. A customer moved to someone else drops out of that list.
            Clear();
            comboBox_sale_SelectionChangeCommitted(this, e);


        }

        //信用资料保存
        private void button_save_credit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (radioButton_mon.Checked)
                {
                    // The monthly choice writes Rcv_Term as "M" plus the chosen day; for example,
                    // day 5 gives "M5". 单结 stores null, as the load reads it.
                    cst_mast.Rcv_Term = "M" + comboBox_rec.Text;
                }
                else
                {
                    cst_mast.Rcv_Term = null;
                }
                // Rcv_Term and Class are set on cst_mast before the numbers are parsed. A blank or
                // non-numeric box makes decimal.Parse throw, and the catch shows the message.
                // Those two fields then stay changed in memory even though Update is never
                // reached.
                cst_mast.Class = comboBox_class.Text;
                cst_mast.Cst_Rebate = decimal.Parse(textBox_reb.Text);
                cst_mast.Credit = decimal.Parse(textBox_credit.Text);
                cst_mast.Dlv_Days = decimal.Parse(textBox_dlvday.Text);
                cst_mast.Rcv_Days = decimal.Parse(textBox_rcvday.Text);

                if (Cst_Mast.Update(cst_mast))
                {
                    MessageBox.Show("信用资料修改成功！", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        //月结-对账逻辑
        private void radioButton_mon_Click(object sender, EventArgs e)
        {
            // Refilling 1 to 31 drops any day picked earlier, so a day must be chosen again before
            // saving.
            comboBox_rec.Enabled = true;
            comboBox_rec.Items.Clear();
            for (int i = 1; i <= 31; i++)
            {
                comboBox_rec.Items.Add(i);
            }
        }
        private void radioButton_day_Click(object sender, EventArgs e)
        {
            // The items are kept, but the credit save ignores the box and stores null whenever 单结
            // is checked.
            comboBox_rec.Enabled = false;
        }

        //客户出货状态保存
        private void button_confirm_Click(object sender, System.EventArgs e)
        {
            // Only the checked 允许 radio gives "Y"; with neither radio checked, "N" is saved.
            string allow = "N";
            if (radioButton_yes.Checked)
            {
                allow = "Y";
            }

            if (Cst_Mast.Move(textBox_code.Text, allow))
            {
                MessageBox.Show("客户出货状态修改成功！", "客户出货", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        //客户资料停用和开启
        private void button_stop_Click(object sender, System.EventArgs e)
        {
            // The caption set by display picks the action. Stopping asks for confirmation;
            // enabling does not.
            if (button_stop.Text == "停用")
            {
                DialogResult result;

                result = MessageBox.Show("确认停用该客户吗？", "客户资料", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Cst_Mast.StopCst(textBox_code.Text, "Y"); //停用
                    // Clear does not touch comboBox_cst, so re-running its handler reloads the
                    // same customer and the caption flips.
                    Clear();
                    comboBox_cst_SelectionChangeCommitted(this, e);
                }
            }
            else
            {
                Cst_Mast.AllowCst(textBox_code.Text, "N"); //启用
                Clear();
                comboBox_cst_SelectionChangeCommitted(this, e);
            }
        }

        //税务资料
        private void button_tax_Click(object sender, System.EventArgs e)
        {
            // The tax fields are set on the shared record and saved through Tax, separately from
            // Update.
            cst_mast.Tax_Name = textBox_taxname.Text;
            cst_mast.Tax_Id = textBox_tax.Text;
            cst_mast.Tax_Addr = textBox_taxaddress.Text;
            cst_mast.Tax_Tel = textBox_taxtel.Text;
            cst_mast.Bank = textBox_bank.Text;
            cst_mast.Acco_No = textBox_account.Text;

            if (Cst_Mast.Tax(cst_mast))
            {
                MessageBox.Show("客户税务资料修改成功？", "客户资料", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //清除公共方法，便于别的类调用
        public void Group1_Clear()
        {
            // Only clears text. The basic panel is never disabled, so it stays editable with no
            // customer loaded, which is how new customers are entered.
            foreach (Control con in CST_BASIC.Controls)
            {
                if (con is TextBox || con is ComboBox)
                {
                    con.Text = null;
                }
            }
        }
        public void GroupSale_Clear()
        {

            comboBox_sale1.Text = null;
            CST_TRANSFER.Enabled = false;

        }
        public void GroupCredit_Clear()
        {
            // Also blanks the class and day combos; the radio states are left as they were.
            foreach (Control con in CST_CREDIT.Controls)
            {
                if (con is TextBox || con is ComboBox)
                {
                    con.Text = null;
                }
            }
            CST_CREDIT.Enabled = false;
        }
        public void GroupStatus_Clear()
        {
            // Only disables the panel; the radios keep their last state until display sets them.
            CST_ALLOW.Enabled = false;
        }
        public void GroupCurrency_Clear()
        {

            textBox_currency.Text = null;
            button_stop.Enabled = false;
            CST_STOP.Enabled = false;
        }
        public void GroupDlv_Clear()
        {
            label_first.Text = null;
            label_last.Text = null;
            groupBox_dlv.Enabled = false;
        }

        public void GroupTax_Clear()
        {
            foreach (Control con in CST_TAX.Controls)
            {
                if (con is TextBox || con is ComboBox)
                {
                    con.Text = null;
                }

            }
            CST_TAX.Enabled = false;
        }
        //汇总
        public void Clear()
        {
            // Resets every panel. comboBox_cst and the main salesperson combo are left alone, so
            // callers can reload from the current selection afterwards.
            Group1_Clear();
            GroupSale_Clear();
            GroupCredit_Clear();
            GroupCurrency_Clear();
            GroupStatus_Clear();
            GroupDlv_Clear();
            GroupTax_Clear();
        }
        
        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox_cst_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                string cst_name = comboBox_cst.Text;

                // The typed text is wrapped in % on both sides, so it matches anywhere in the
                // stored value. A single record or null comes back.
                Cst_Mast cst = Cst_Mast.SelectByAll_Cst_LikeCstNo("%" + cst_name + "%");
                if (cst != null)
                {
                    comboBox_cst.Text = cst.Cst_Name;
                    if (cst.Sales_Emp == "*")
                    {
                        comboBox_sale.Text = "*";
                    }
                    else
                    {
                        comboBox_sale.Text= Users.SelectByEmpNo(cst.Sales_Emp).EMPNM;

                    }
                    textBox_salemp.Text = comboBox_sale.Text;//存业务员名字给修改后判断
                    comboBox_sale1.Text = comboBox_sale.Text;//威别的那人转移客户

                    // Re-reads by the found code so cst_mast holds the full record before display
                    // fills the panels.
                    cst_mast = Cst_Mast.SelectByCstNo(cst.Cst_No);
                    display(cst_mast);
                }
                else
                {
                    MessageBox.Show("无此客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }



            }


        }
    }
}
