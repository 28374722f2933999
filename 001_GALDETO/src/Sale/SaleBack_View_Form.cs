/*
 * Looks up stock-request detail rows by one of four criteria chosen by radio buttons (customer,
 * sales contract number, request number or product attributes) and shows them in a virtual-mode
 * ListView. Each search clears the view, fills New_locd_list from a Fast_StkReq_D query, and
 * display turns every record into a ListViewItem kept in ItemsSource, which the
 * RetrieveVirtualItem handler hands out by index. Double-clicking a row whose status is not "Y"
 * loads its Stk_Req_M header on a worker thread, can open the outbound form with it, and then
 * reruns the search. Pressing Enter in the contract or request box runs the same search as the
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALDETO.JT_Components;
using Components.Business;
using System.Drawing;
using DataProvider;
using System.Threading;

namespace GALDETO.Sale
{

    public partial class SaleBack_View_Form : Form
    {
        /// <summary>
        /// Rows from the latest search; clear sets it to null, and the retrieve handler supplies
        /// nothing while it is null or empty.
        /// </summary>
        List<Fast_StkReq_D> New_locd_list;
        /// <summary>
        /// Items built by display in result order; the virtual list reads them by index, so their
        /// count has to match VirtualListSize.
        /// </summary>
        protected List<ListViewItem> ItemsSource { get; private set; } = new List<ListViewItem>();

        /// <summary>
        /// Worker used only by the double-click handler to load a header by req_no; Join makes that
        /// load blocking.
        /// </summary>
        Thread tConnectionDB;

        public SaleBack_View_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header loaded by Check_StkReqM and handed to the outbound form.
        /// </summary>
        private Stk_Req_M sqm { get; set; }


        /// <summary>
        /// Returns the prebuilt item at e.ItemIndex; any failure, such as an index outside
        /// ItemsSource, is shown in a message box.
        /// </summary>
        private void listview_RetrieveVirtualItems(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (New_locd_list == null || New_locd_list.Count == 0) return;
                e.Item = ItemsSource[e.ItemIndex];
            }
            catch (Exception q)
            {
                MessageBox.Show(q.Message);
            }
        }

        /// <summary>
        /// Runs before each search so rows from the previous query are gone and display starts from
        /// an empty ItemsSource.
        /// </summary>
        private void clear()
        {
            // A list in virtual mode cannot be cleared, so it leaves that mode first.
            myListView1.VirtualListSize = 0;
            myListView1.VirtualMode = false;
            myListView1.Items.Clear();
            label_sheet.Visible = false;
            ItemsSource.Clear();
            New_locd_list = null;
        }

        /// <summary>
        /// Runs the query for whichever radio button is checked; any exception from the queries or
        /// from display is shown in a message box.
        /// </summary>
        private void crystalButton1_Click(object sender, EventArgs e)
        {
            try
            {
                clear();
                // Customer mode reuses the combo handler, which clears again and queries by the
                // selected customer.
                if (radioButton_cst.Checked)
                {
                    //客户名称
                    comboBox_cst_SelectionChangeCommitted(this, e);
                }
                else if (radioButton_order.Checked)
                {
                    //销售合同号
                    New_locd_list = Fast_StkReq_D.SelectByOrderNo(textBox_Orderno.Text);
                    // Returns on an empty result before display, which reads locd_list[0].
                    if (New_locd_list.Count == 0)
                    {
                        MessageBox.Show("此销售合同，没有备货单");
                        return;
                    }

                    // Blanks the request-number box so only the criterion just used shows.
                    textBox_reqno.Text = null;
                    display(New_locd_list);
                }
                else if (radioButton_req.Checked)
                {
                    //备货单
                    var tt = this.textBox_reqno.Text;
                    New_locd_list = Fast_StkReq_D.SelectByReqNo(tt);
                    if (New_locd_list.Count == 0)
                    {
                        MessageBox.Show("不存在备货单");
                        return;
                    }
                    // Only the first row's Sheet_Kind is checked; the label then applies to the
                    // whole result.
                    if (New_locd_list[0].Sheet_Kind == "3")
                    {
                        label_sheet.Visible = true;
                        label_sheet.Text = "样品";
                    }
                    else
                        label_sheet.Visible = false;
                    textBox_Orderno.Text = null;
                    display(New_locd_list);
                }
                else if (radioButton_pdc.Checked)
                {
                    //备货产品
                    var p0 = this.textBox_pdc_0.Text;
                    var p1 = this.textBox_pdc_1.Text;
                    var p2 = this.textBox_pdc_2.Text;
                    var p3 = this.textBox_pdc_3.Text;
                    var p4 = this.textBox_pdc_4.Text;
                    var fin = this.textBox_finno.Text;

                    // All six attribute boxes are passed, empty ones included; how empty values
                    // filter is decided by SelectByReady_Out.
                    New_locd_list = Fast_StkReq_D.SelectByReady_Out(p0, p1, p2, p3, p4, fin);
                    if (New_locd_list.Count == 0)
                    {
                        MessageBox.Show("此产品不存在备货单");
                        return;
                    }
                    display(New_locd_list);
                }
            }
            catch (Exception q)
            {
                MessageBox.Show(q.Message);
            }
        }

        /// <summary>
        /// Builds one item per record, then sets the virtual size; the requester and destination
        /// labels come from the header of the first row's Req_No only.
        /// </summary>
        private void display(List<Fast_StkReq_D> locd_list)
        {
            //定义为虚拟模式，也就是虚拟listview
            myListView1.VirtualMode = true;
            //绑定retrievevirtualitem事件，否则事件不响应
            myListView1.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listview_RetrieveVirtualItems);
            int q = 0;
            var k = Stk_Req_M.SelectByReq_No(locd_list[0].Req_No);
            this.label_emp.Text = Fast_Users.UserName(k.Req_Emp);

            this.label_ven.Text = k.Dest_Name;
            foreach (Fast_StkReq_D j in locd_list)
            {
                q++;
                // First column is a 1-based row number, e.g. 1, 2, 3 for three records.
                ListViewItem k1 = new ListViewItem() { Text = q.ToString() };
                k1.SubItems.Add(j.Sheet_No);
                k1.SubItems.Add(j.Req_No);
                k1.SubItems.Add(j.Pdc_0);
                k1.SubItems.Add(j.Pdc_1);
                k1.SubItems.Add(j.Pdc_2);
                k1.SubItems.Add(j.Pdc_3);
                k1.SubItems.Add(j.Pdc_4);
                k1.SubItems.Add(j.Fin_No);
                k1.SubItems.Add(j.Req_Qty.ToString("0.000"));
                k1.SubItems.Add(j.Price.ToString("0.00"));
                // Amount is quantity times price in default formatting, unlike the fixed decimals
                // of the two columns before it.
                k1.SubItems.Add((j.Req_Qty * j.Price).ToString());
                k1.SubItems.Add(this.Status_Check(j.Status));
                // Raw status goes in a 14th subitem, index 13, which has no column header; the
                // double-click handler reads it there.
                k1.SubItems.Add(j.Status);
                // Rows with status "P" are highlighted yellow.
                if (j.Status == "P")
                    k1.BackColor = Color.Yellow;
                this.ItemsSource.Add(k1);
            }
            //虚拟listview的UI的条目 (set once ItemsSource holds the rows, as the list asks for them at once)
            myListView1.VirtualListSize = New_locd_list.Count;
        }
        /// <summary>
        /// Maps "Y" to the finished text; every other value, null included, maps to the unfinished
        /// text.
        /// </summary>
        private string Status_Check(string qq)
        {
            string tt = null;
            switch (qq)
            {
                case "Y":
                    tt = "已完成";
                    break;
                default:
                    tt = "未完成";
                    break;
            }
            return tt;
        }

        /// <summary>
        /// Enter (character 13) runs the button's search.
        /// </summary>
        private void textBox_Orderno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 按下Enter键 
                if (e.KeyChar == (char)13)
                {
                    this.crystalButton1_Click(this, e);
                }
            }
            catch (Exception q) { MessageBox.Show(q.Message); }
        }

        /// <summary>
        /// Binds the customer list so SelectedValue yields Cst_No for the queries; setting Text to
        /// null leaves the box blank at start.
        /// </summary>
        private void SaleBack_View_Form_Load(object sender, EventArgs e)
        {
            comboBox_cst.DataSource = MainForm.CstMast_List;
            comboBox_cst.DisplayMember = "Cst_Abbr";
            comboBox_cst.ValueMember = "Cst_No";
            comboBox_cst.Text = null;

        }
        /// <summary>
        /// Runs on tConnectionDB: reads req_no set before Start and writes sqm, which is read only
        /// after Join.
        /// </summary>
        private void Check_StkReqM()
        {
            sqm = Stk_Req_M.SelectByReq_No(req_no);
        }
        private string req_no { get; set; }


        private void myListView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Each selected row whose status is not "Y" gets its own header load, prompt and
                // re-search.
                var k = myListView1.SelectedIndices;
                foreach (var q1 in k)
                {
                    var q = int.Parse(q1.ToString());
                    // Index 13 holds the raw status; index 2 below is the Req_No column.
                    string m = myListView1.Items[q].SubItems[13].Text;
                    if (m != "Y")
                    {
                        this.req_no = myListView1.Items[q].SubItems[2].Text;
                        //验证是否存在备货单主表
                        tConnectionDB = new Thread(new ThreadStart(Check_StkReqM));
                        tConnectionDB.Start();
                        // Join blocks the UI thread until the header is loaded, so sqm belongs to
                        // this row before the prompt.
                        tConnectionDB.Join();

                        DialogResult qp = MessageBox.Show("跳转出库发货页面,是否继续 ?", "选择出库发货", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (qp == DialogResult.Yes)
                        {
                            Stock.Out.StkDown_Double_Form a = new Stock.Out.StkDown_Double_Form() { new_stkreq_m = sqm };
                            a.ShowDialog();
                        }

                        // Reruns the search so statuses changed by the outbound form appear; this
                        // clears and rebuilds the list.
                        crystalButton1_Click(this, e);
                    }
                }

            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }

        /// <summary>
        /// With the checkbox ticked, SelectByCst_No_Out is used, otherwise SelectByCst_No; this
        /// method has no catch, so only calls from the button reach a message box on failure.
        /// </summary>
        private void comboBox_cst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.clear();
            if (this.checkBox_yn.Checked)
            {
                New_locd_list = Fast_StkReq_D.SelectByCst_No_Out(comboBox_cst.SelectedValue.ToString());
            }
            else
            {
                New_locd_list = Fast_StkReq_D.SelectByCst_No(comboBox_cst.SelectedValue.ToString());
            }
            if (New_locd_list.Count == 0)
            {
                MessageBox.Show("此客户，没有备货单");
                return;
            }
            else
                display(New_locd_list);

        }

        /// <summary>
        /// Enter (character 13) runs the button's search, as in the contract box.
        /// </summary>
        private void textBox_reqno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 按下Enter键 
                if (e.KeyChar == (char)13)
                {
                    this.crystalButton1_Click(this, e);
                }
            }
            catch (Exception q) { MessageBox.Show(q.Message); }
        }
    }



}
