/*
 * Lets a salesperson build a price inquiry for one customer and submit it to a chosen buyer.
 * Loading the form fills the customer and buyer lists. Committing a customer loads its record and
 * contacts into cst_mast. Product codes are filled in through the lookup dialog in
 * button_find_Click, which also stores the matched product in pi. button_add_Click turns pi plus
 * the quantity, price and date into a list row. button_confrim_Click reads every row back by
 * subitem index and writes one header record, one detail record per row and a notice on a single
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Components.Business;
using Components.Function;
using Interface;
using Components.Public;

namespace GALDETO.Sale.Quote
{
    /// <summary>
    /// 客户询价
    /// </summary>
    public partial class CST_INQUERY_APPLY : Form
    {
        /// <summary>
        /// Product matched by the last successful search; button_add_Click reads its codes and
        /// weight, and button_add is enabled only after a match that has no Quote_Price.
        /// </summary>
        private Components.Dictionary.Pdc_Info pi;
        /// <summary>
        /// Customer loaded when a customer is committed in comboBox_cst; button_confrim_Click
        /// copies its number, name and sales employee into the header, so a customer must be chosen
        /// before submitting.
        /// </summary>
        private Cst_Mast cst_mast;

        public CST_INQUERY_APPLY()
        {
            InitializeComponent();
        }
        private void Quote_requre_Load(object sender, EventArgs e)
        {
            {
                // The form is used only while the current time is before
                // Evvetia_Fun.Date_UseBefore. Otherwise it reports a module error and closes.
                if (DateTime.Now > Evvetia_Fun.Date_UseBefore)
                {
                    MessageBox.Show("模块出错,请联系技术人员", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                // Default expected ship date is 15 days from today; clear_pdc resets it to the
                // same value after each added row.
                dateTimePicker1.Text = DateTime.Now.AddDays(15).ToShortDateString();
                // Only customers returned for the logged-in employee number are offered; Cst_Abbr
                // is shown and Cst_No is the value later used to load cst_mast.
                List<Cst_Mast> list_cst = Cst_Mast.SelectByEmpno(MainForm.userno);
                comboBox_cst.DataSource = list_cst;
                comboBox_cst.DisplayMember = "Cst_Abbr";
                comboBox_cst.ValueMember = "Cst_No";
                // Clearing the text leaves no customer shown, so the user must commit a choice,
                // which is what fills cst_mast and the contact lists.
                comboBox_cst.Text = null;
                // Candidate handlers are users with job "BUY"; EMPNO becomes SelectedValue, which
                // button_confrim_Click requires and stores as Process_Emp.
                List<Components.Dictionary.User_Job> list_person =
                        Components.Dictionary.User_Job.SelectByJobNo("BUY");
                comboBox_job.DataSource = list_person;
                comboBox_job.DisplayMember = "EMPNM";
                comboBox_job.ValueMember = "EMPNO";
                comboBox_job.Text = null;
            }
        }
        /// <summary>
        /// Sends the six typed codes to the lookup dialog and reads them back after it closes,
        /// since the dialog may complete or change them. It then resolves the product from all six
        /// codes. A null result returns without changing labels or button_add. A product with a
        /// positive Quote_Price is refused and adding is disabled.
        /// </summary>
        private void button_find_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string pdc0 = textBox_p0.Text;
            string pdc1 = textBox_p1.Text;
            string pdc2 = textBox_p2.Text;
            string pdc3 = textBox_p3.Text;
            string pdc4 = textBox_p4.Text;
            string finno = textBox_finno.Text;

            GALDETO.Purchase.StkPurchase.Purchase.PdcInfoSize_Form fm =
                new GALDETO.Purchase.StkPurchase.Purchase.PdcInfoSize_Form();
            fm.pdc_0 = pdc0;
            fm.pdc_1 = pdc1;
            fm.pdc_2 = pdc2;
            fm.pdc_3 = pdc3;
            fm.pdc_4 = pdc4;
            fm.fin_no = finno;
            fm.ShowDialog();

            this.Cursor = Cursors.Arrow;
            textBox_p0.Text = fm.pdc_0;
            textBox_p1.Text = fm.pdc_1;
            textBox_p2.Text = fm.pdc_2;
            textBox_p3.Text = fm.pdc_3;
            textBox_p4.Text = fm.pdc_4;
            textBox_finno.Text = fm.fin_no;
            // Looked up with the text boxes' current values, which now hold whatever the dialog
            // returned.
            pi = Components.Dictionary.Pdc_Info.SelectByPdc123456(textBox_p0.Text, textBox_p1.Text,
                textBox_p2.Text, textBox_p3.Text, textBox_p4.Text, textBox_finno.Text);
            if (pi == null) return;
            //如果存在有合同价产品,不向生产部询价
            if (pi.Quote_Price > 0)
            {
                MessageBox.Show("此产品的销售价为人民币：" + pi.Quote_Price.ToString() + "元，不需要询价"
                    , "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                button_add.Enabled = false;
                return;
            }
            // Material is shown as name followed by grade in angle brackets; these four labels are
            // then combined into label_pdcname, which becomes the row's description.
            label_pdc0.Text = pi.wir_kind.Kind_Name + "<" + pi.wir_kind.Kind_Grade + ">";
            label_kind.Text = pi.pdc_kind.Pdc_Name_C;
            label_pdcsize.Text = pi.pdc_size.Pdc_Size;
            label_finno.Text = pi.fin_mast.Fin_Name_C;
            // 2022/6/30 增加产品名称显示
            label_pdcname.Text = "[" + label_pdc0.Text + "] " + label_kind.Text + " (" + label_pdcsize.Text + "), " + label_finno.Text;
            button_add.Enabled = true;

        }

        /// <summary>
        /// The five KeyDown handlers chain Enter from p0 through p4 to the finish code box,
        /// following the order of the lookup fields.
        /// </summary>
        private void textBox_p0_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_p1.Focus();
            }
        }

        private void textBox_p1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_p2.Focus();
            }
        }

        private void textBox_p2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_p3.Focus();
            }
        }

        private void textBox_p3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_p4.Focus();
            }
        }

        private void textBox_p4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_finno.Focus();
            }
        }

        /// <summary>
        /// Checks run in order: empty quantity, empty price, then parsing, where non-numeric text
        /// throws and the catch shows the message, then quantity and price must both exceed zero.
        /// The row number is the current count plus one, so with two rows the next is numbered 3.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            {
                if (textBox_purqty.Text == "")
                {
                    MessageBox.Show("请输入需求数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (textBox_price.Text == "")
                {
                    MessageBox.Show("请输入销售价格", "采提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    decimal purqty = decimal.Parse(textBox_purqty.Text);
                    decimal purprice = decimal.Parse(textBox_price.Text);
                    int counts = this.myListView1.Items.Count;
                    counts = counts + 1;
                    if (purqty <= 0)
                    {
                        MessageBox.Show("需求数量必须大于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (purprice <= 0)
                    {
                        MessageBox.Show("销售价格必须大于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Subitem positions are the contract with button_confrim_Click: 1 material
                    // number, 2 Pdc_1, 3 to 5 Pdc_2 to Pdc_4, 6 finish number, 7 weight per
                    // thousand, 8 description, 9 quantity, 10 price, 11 date. Reordering here
                    // requires the same change there and in the column headers.
                    ListViewItem lineitem = new ListViewItem(counts.ToString());
                    lineitem.SubItems.Add(pi.wir_kind.Kind_No);
                    lineitem.SubItems.Add(pi.pdc_kind.Pdc_1);
                    lineitem.SubItems.Add(pi.pdc_size.Pdc_2);
                    lineitem.SubItems.Add(pi.pdc_size.Pdc_3);
                    lineitem.SubItems.Add(pi.pdc_size.Pdc_4);
                    lineitem.SubItems.Add(pi.fin_mast.Fin_No);
                    lineitem.SubItems.Add(pi.R_Pdc_1000_Wt.ToString());
                    lineitem.SubItems.Add(label_pdcname.Text);
                    // Quantity and price are stored as the typed text rather than the parsed
                    // decimals; button_confrim_Click parses them again.
                    lineitem.SubItems.Add(textBox_purqty.Text);
                    lineitem.SubItems.Add(textBox_price.Text);
                    lineitem.SubItems.Add(dateTimePicker1.Text);
                    this.myListView1.Items.Add(lineitem);
                    // Disabling add forces a new search before the next row, so each row comes
                    // from its own lookup in pi.
                    button_add.Enabled = false;
                    button_confrim.Enabled = true;
                    
                    this.clear_pdc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }
        /// <summary>
        /// Blanks every TextBox placed directly on panel_pdcinfo, which covers the six code boxes
        /// plus quantity and price. It also clears the four detail labels and resets the date to 15
        /// days ahead.
        /// </summary>
        public void clear_pdc()
        {
            {
                foreach (Control lb in panel_pdcinfo.Controls)
                {
                    if (lb is TextBox)
                        lb.Text = null;
                }
                label_pdc0.Text = null;
                label_kind.Text = null;
                label_pdcsize.Text = null;
                label_finno.Text = null;
                dateTimePicker1.Text = DateTime.Now.AddDays(15).ToShortDateString();
            }
        }
        /// <summary>
        /// All inserts share one provider and are chained with &amp;&amp;, so once any insert
        /// returns false the later ones are skipped. For example, a failed header insert means no
        /// detail or notice inserts run.
        /// </summary>
        private void button_confrim_Click(object sender, EventArgs e)
        {
            {
                IDataProvider ipr = null;
                try
                {
                    if (this.comboBox_job.SelectedValue == null)
                    {
                        MessageBox.Show("提交对象未选择", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    ipr = Evvetia_Fun.OpenOracleProvider();
                    bool bl = false;

                    // 2022/06/20 新增加询价主表 Cst_Quote_M
                    Cst_Quote_M CQM = new Cst_Quote_M();
                    // The inquiry number comes from Fast_OrderNo using the current order number of
                    // BillNo_M entry "9", and is shown to the user on success.
                    CQM.Quote_No = GALDETO.JT_Components.Fast_OrderNo.NewOrderNo(Components.Dictionary.BillNo_M.SelectByNo("9").Order_No).Order_No; //设置询价单号
                    CQM.Cst_No = cst_mast.Cst_No; //客户编号
                    CQM.Cst_Name = cst_mast.Cst_Name; //客户名称
                    CQM.Req_Emp = MainForm.userno; // 申请人编码
                    CQM.Process_Emp = this.comboBox_job.SelectedValue.ToString(); // 处理人编码
                    CQM.Remarks = this.textBox_remark.Text;
                    CQM.Cst_Contact = comboBox_cstman.Text; // 客户联系人
                    CQM.Cst_Tel = comboBox_tel.Text;
                    CQM.Cst_Fax = comboBox_fax.Text;
                    CQM.Sales_Emp = cst_mast.Sales_Emp;
                    CQM.Branch_No = MainForm.branch.Branch_No;
                    // bl starts from the header insert, so every later step depends on it.
                    bl = Cst_Quote_M.Insert_Rool(ipr,CQM);

                    for (int i = 0; i <= this.myListView1.Items.Count - 1; i++)
                    {
                        // Each detail is rebuilt from the row text by looking up the dictionary
                        // records again by code and parsing the numeric and date columns. A row
                        // whose text no longer parses throws into the catch below.
                        Cst_Quote_D CQD = new Cst_Quote_D();
                        CQD.cst_quote_m = CQM;
                        CQD.wir_kind = Components.Dictionary.Wir_Kind.SelectByKindNo(this.myListView1.Items[i].SubItems[1].Text);
                        CQD.pdc_kind = Components.Dictionary.Pdc_Kind.SelectByPdc1(this.myListView1.Items[i].SubItems[2].Text);
                        CQD.pdc_size = Components.Dictionary.PDC_SIZE.SelectByPdc234(this.myListView1.Items[i].SubItems[3].Text, this.myListView1.Items[i].SubItems[4].Text,
                            this.myListView1.Items[i].SubItems[5].Text);
                        CQD.fin_mast = Components.Dictionary.Fin_Mast.SelectByFinNo(this.myListView1.Items[i].SubItems[6].Text);
                        CQD.R_Pdc_1000_Wt = decimal.Parse(this.myListView1.Items[i].SubItems[7].Text);
                        CQD.Pdc_Name = this.myListView1.Items[i].SubItems[8].Text;
                        CQD.Quote_Qty = decimal.Parse(this.myListView1.Items[i].SubItems[9].Text);
                        CQD.Exp_Price = decimal.Parse(this.myListView1.Items[i].SubItems[10].Text);
                        CQD.Exp_Date = DateTime.Parse(this.myListView1.Items[i].SubItems[11].Text);
                        // Pdc_No takes the row's sequence number from column 0.
                        CQD.Pdc_No = decimal.Parse(this.myListView1.Items[i].SubItems[0].Text);
                        bl = bl && Cst_Quote_D.Insert_Rool(ipr, CQD);
                    }
                    // Records a "客户询价" notice for the selected handler, with the requester's name,
                    // only if every insert so far succeeded.
                    bl = bl && Evvetia_Fun.Infotable_Insert(ipr, "客户询价", CQM.Quote_No, this.comboBox_job.Text, MainForm.usernm, "请求处理");
                    if (bl)
                    {
                        // The connection is closed before the success message. The finally block
                        // still calls RollbackConnection on this path and on every other path once
                        // a provider is open.
                        ipr.CloseConnection();
                        MessageBox.Show("客户询价成功,询价单号《" + CQM.Quote_No + "》", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On failure the provider's error text is shown first, and the early
                        // return keeps the rows and fields so the user can submit again.
                        MessageBox.Show(ipr.Err_Mess);
                        MessageBox.Show("申请失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // After success, the product, rows and fields are reset and submit is disabled
                    // until a new row is added.
                    pi = null;
                    this.myListView1.Items.Clear();
                    clear_pdc();
                    button_confrim.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (ipr != null)
                        ipr.RollbackConnection();
                }
            }
        }

        /// <summary>
        /// Switching customers clears the contact lists and any half-entered product before loading
        /// the new customer record.
        /// </summary>
        private void comboBox_cst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBox_cstman.Items.Clear();
            comboBox_fax.Items.Clear();
            comboBox_tel.Items.Clear();
            clear_pdc();
            cst_mast = Cst_Mast.SelectByCstNo(comboBox_cst.SelectedValue.ToString());
            // At most one contact is listed: the first non-null of Boss, Contact_Man1 and
            // Contact_Man2. For example, with Boss null and Contact_Man1 set, only Contact_Man1
            // appears.
            if (cst_mast.Boss != null) comboBox_cstman.Items.Add(cst_mast.Boss);
            else if (cst_mast.Contact_Man1 != null) comboBox_cstman.Items.Add(cst_mast.Contact_Man1);
            else if (cst_mast.Contact_Man2 != null) comboBox_cstman.Items.Add(cst_mast.Contact_Man2);
            // These are DropDownList combos, so setting Text to the first item selects it; with no
            // items the selection stays empty.
            if (comboBox_cstman.Items.Count > 0) comboBox_cstman.Text = comboBox_cstman.Items[0].ToString();
            // Likewise at most one number is listed, taken from Tel_No1, Tel_No2, Contact_Mobie1
            // and Contact_Mobie2 in that order.
            if (cst_mast.Tel_No1 != null) comboBox_tel.Items.Add(cst_mast.Tel_No1);
            else if (cst_mast.Tel_No2 != null) comboBox_tel.Items.Add(cst_mast.Tel_No2);
            else if (cst_mast.Contact_Mobie1 != null) comboBox_tel.Items.Add(cst_mast.Contact_Mobie1);
            else if (cst_mast.Contact_Mobie2 != null) comboBox_tel.Items.Add(cst_mast.Contact_Mobie2);
            if (comboBox_tel.Items.Count > 0) comboBox_tel.Text = comboBox_tel.Items[0].ToString();
            if (cst_mast.Fax_No != null) comboBox_fax.Items.Add(cst_mast.Fax_No);
            if (comboBox_fax.Items.Count > 0) comboBox_fax.Text = comboBox_fax.Items[0].ToString();
        }
    }
}
