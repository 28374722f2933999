/*
 * Queries past sales and shows them in a list. The user sets a date range, an optional customer
 * and optional product codes: material, kind, a three-part size and finish. Each code box is
 * checked against its master table on Enter or when focus leaves, and the matching name appears
 * beside it. The query button loads Fast_OutStkD rows, turns each into a ListViewItem in
 * ItemsSource and shows them through the list's virtual mode, with the total amount. A customer
 * text of "*" means all customers and adds a customer column at index 4, which moves every later
 * sub-item index up by one; the row-selection handler reads its cells with that shift. Selecting a
 * row fills the code boxes back in from that row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALDETO.JT_Components;
using GALDETO.JT_Public;
using Components.Business;
using Components.Dictionary;
using Microsoft.Office.Interop.Excel;
using Components.Function;
using System.Drawing;
using System.Linq;

namespace GALDETO.Sale
{
    public partial class Sale_history_Form : Form
    {
        public Sale_history_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows from the last query. While it is null or empty, the virtual-item handler hands out
        /// no items.
        /// </summary>
        List<Fast_OutStkD> ResultList;
        /// <summary>
        /// Kept index-aligned with ResultList, so a virtual item index maps straight to an entry
        /// here.
        /// </summary>
        protected List<ListViewItem> ItemsSource { get; private set; } = new List<ListViewItem>();

        /// <summary>
        /// The query button's designer position, stored at Load; the mouse handlers shift the
        /// button from it and back so it looks pressed.
        /// </summary>
        private int XX { get; set; }
        private int YY { get; set; }

        private void listview_RetrieveVirtualItems(Object sender, RetrieveVirtualItemEventArgs e)
        {
            if (ResultList == null || ResultList.Count == 0)
                return;
            e.Item = ItemsSource[e.ItemIndex];

            if (e.ItemIndex == ItemsSource.Count)
            {
            }
        }

        /// <summary>
        /// Character 13 is the carriage return sent by Enter. It runs the same lookup that losing
        /// focus runs.
        /// </summary>
        private void textBox_p0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.textBox_p0_Leave(this,e);
            }
        }

        /// <summary>
        /// An empty box is skipped. A code that is found shows name and grade and moves focus to
        /// the kind box; a code that is not found clears both the box and its label.
        /// </summary>
        private void textBox_p0_Leave(object sender, EventArgs e)
        {
            string p0 = this.textBox_p0.Text;
            if (p0 == "") return;
            Wir_Kind wiri = Wir_Kind.SelectByKindNo(p0);
            if (wiri != null)
            {
                this.label_pdc0.Text = wiri.Kind_Name + "<" + wiri.Kind_Grade + ">";
                this.textBox_p1.Focus();
            }
            else
            {
                MessageBox.Show("无此材质信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox_p0.Text = null;
                this.label_pdc0.Text = null;
            }
        }

        private void textBox_p1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.textBox_p1_Leave(this, e);
            }
        }

        private void textBox_p1_Leave(object sender, EventArgs e)
        {
            string p1 = this.textBox_p1.Text;
            if (p1 == "") return;
            Pdc_Kind pdck = Pdc_Kind.SelectByPdc1(p1);
            if (pdck != null)
            {
                this.label_kind.Text = pdck.Pdc_Name_C;
                this.textBox_p2.Focus();
            }
            else
            {
                MessageBox.Show("无此品种信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox_p1.Text = null;
                this.label_kind.Text = null;
            }
        }

        /// <summary>
        /// The three size parts are not checked one by one; only the fourth box's handler looks
        /// them up together.
        /// </summary>
        private void textBox_p2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p3.Focus();
            }
        }

        private void textBox_p3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p4.Focus();
            }
        }

        private void textBox_p4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.textBox_p4_Leave(this, e);
            }
        }

        /// <summary>
        /// All three size parts go to a single lookup. If any part is empty, nothing changes. If
        /// the three together match nothing, all three boxes and the size label are cleared.
        /// </summary>
        private void textBox_p4_Leave(object sender, EventArgs e)
        {
            string p2 = this.textBox_p2.Text;
            string p3 = this.textBox_p3.Text;
            string p4 = this.textBox_p4.Text;
            PDC_SIZE ps = PDC_SIZE.SelectByPdc234(p2, p3, p4);
            if (p2 == "" || p3 == "" || p4 == "") return;
            if (ps != null)
            {
                this.label_pdcsize.Text = ps.Pdc_Size;
                this.textBox_finno.Focus();
            }
            else
            {
                MessageBox.Show("无此信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox_p2.Text = null;
                this.textBox_p3.Text = null;
                this.textBox_p4.Text = null;
                this.label_pdcsize.Text = null;
            }
        }

        private void textBox_finno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.textBox_finno_Leave(this, e);
            }
        }

        /// <summary>
        /// Unlike the other boxes, a found finish does not move focus, since this is the last code
        /// box.
        /// </summary>
        private void textBox_finno_Leave(object sender, EventArgs e)
        {
            string fin_no = this.textBox_finno.Text;
            if (fin_no == "") return;
            Fin_Mast finm = Fin_Mast.SelectByFinNo(fin_no);
            if (finm != null)
            {
                this.label_finno.Text = finm.Fin_Name_C;
            }
            else
            {
                MessageBox.Show("无此镀别信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox_finno.Text = null;
                this.label_finno.Text = null;
            }
        }

        /// <summary>
        /// The start date is set to one month back and the end date keeps its default, so the first
        /// query covers the last month. The combo text is set to "*" after binding, so the form
        /// opens in all-customers mode.
        /// </summary>
        private void Sale_history_Form_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
            List<Cst_Mast> cm_hscl = Cst_Mast.SelectByAll_Normal();
            this.comboBox_cst.DataSource = cm_hscl;
            this.comboBox_cst.DisplayMember = "Cst_Name";
            this.comboBox_cst.ValueMember = "Cst_No";
            this.comboBox_cst.Text = "*";
            // Read here so the mouse handlers always have a position to return to.
            this.XX = this.crystalButton1.Location.X;
            this.YY = this.crystalButton1.Location.Y;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                ListView.SelectedIndexCollection sics = this.myListview.SelectedIndices;
                // The loop keeps the last selected index. With row-wide selection and one selected
                // row, that is the clicked row; with nothing selected, i stays 0.
                foreach (var item in sics)
                {
                    i = int.Parse(item.ToString());
                }
                if (i > -1)
                {
                    Pdc_Info spmy = null;
                    // With "*" the customer column sits at index 4, so material through finish are
                    // sub-items 5–10. Without it they are 4–9. For example, in all-customers mode
                    // the material code is read from sub-item 5.
                    if (comboBox_cst.Text == "*")
                    {
                        spmy = Pdc_Info.SelectByPdc123456(
                        myListview.Items[i].SubItems[5].Text,
                        myListview.Items[i].SubItems[6].Text,
                        myListview.Items[i].SubItems[7].Text,
                        myListview.Items[i].SubItems[8].Text,
                        myListview.Items[i].SubItems[9].Text,
                        myListview.Items[i].SubItems[10].Text);
                    }
                    else
                    {
                        spmy = Pdc_Info.SelectByPdc123456(
                        myListview.Items[i].SubItems[4].Text,
                       myListview.Items[i].SubItems[5].Text,
                       myListview.Items[i].SubItems[6].Text,
                       myListview.Items[i].SubItems[7].Text,
                       myListview.Items[i].SubItems[8].Text,
                       myListview.Items[i].SubItems[9].Text);
                    }
                    // No matching product info leaves the boxes as they are.
                    if (spmy == null) return;

                    this.textBox_p0.Text = spmy.wir_kind.Kind_No;
                    this.textBox_p1.Text = spmy.pdc_kind.Pdc_1;
                    this.textBox_p2.Text = spmy.pdc_size.Pdc_2;
                    this.textBox_p3.Text = spmy.pdc_size.Pdc_3;
                    this.textBox_p4.Text = spmy.pdc_size.Pdc_4;
                    this.textBox_finno.Text = spmy.fin_mast.Fin_No;
                    // The finish box ends up holding the list's own finish cell, index 10 or 9 by
                    // the same column rule, in place of the value from the product info.
                    this.textBox_finno.Text = myListview.Items[i].SubItems[comboBox_cst.Text == "*" ? 10 : 9].Text;
                    // The grade is shown here with a 级 suffix, a form that differs from the one
                    // the material box's own lookup writes.
                    this.label_pdc0.Text = spmy.wir_kind.Kind_Name + "<" + spmy.wir_kind.Kind_Grade + "级>";
                    this.label_kind.Text = spmy.pdc_kind.Pdc_Name_C;
                    this.label_pdcsize.Text = spmy.pdc_size.Pdc_Size;
                    this.label_finno.Text = spmy.fin_mast.Fin_Name_C;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void crystalButton1_Click(object sender, EventArgs e)
        {
            try
            {
                decimal amount = 0;
                // Drops the customer column a previous all-customers query may have added, so it
                // is not inserted a second time.
                this.myListview.Columns.RemoveByKey("cst_no");
                ItemsSource.Clear();
                myListview.VirtualListSize = 0;
                myListview.VirtualMode = false;
                // A list in virtual mode cannot be cleared, so it leaves that mode first.
                this.myListview.Items.Clear();
                int j = 0;
                this.button_dao.Visible = true;
                DateTime dt1 = DateTime.Parse(this.dateTimePicker1.Text);
                DateTime dt2 = DateTime.Parse(this.dateTimePicker2.Text);
                string p0 = this.textBox_p0.Text;
                string p1 = this.textBox_p1.Text;
                string p2 = this.textBox_p2.Text;
                string p3 = this.textBox_p3.Text;
                string p4 = this.textBox_p4.Text;
                string fin_no = this.textBox_finno.Text;
                // A specific customer is filtered by the bound Cst_No value. In all-customers mode
                // this becomes null and the customer column is re-inserted at index 4, in front of
                // the material column.
                string cst_no = this.comboBox_cst.SelectedValue.ToString();
                if (comboBox_cst.Text == "*")
                {
                    cst_no = null;
                    this.myListview.Columns.Insert(4, "cst_no", "客户简称", 90, HorizontalAlignment.Left, 1);
                }
                // kdst and dt1st bracket the database query; dt2st and dt2ed bracket the row
                // building. Both spans are written to the hidden time label.
                DateTime kdst = DateTime.Now;
                ResultList = Fast_OutStkD.SelectBySale_History(cst_no, p0, p1, p2, p3, p4, fin_no, dt1, dt2);
                // On no results the list stays cleared and out of virtual mode, and the export
                // button stays visible.
                if (ResultList.Count == 0)
                {
                    MessageBox.Show("找不到相关信息，请重新输入");
                    return;
                }
                DateTime dt1st = DateTime.Now;
                DateTime dt2st = DateTime.Now;
                myListview.VirtualMode = true;
                myListview.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listview_RetrieveVirtualItems);


                // The sub-items must be added in the designer's column order, with the customer
                // abbreviation only in all-customers mode, because the selection handler and the
                // export read cells by index.
                foreach (Fast_OutStkD item in ResultList)
                {
                    ListViewItem lvi = new ListViewItem();
                    // Row numbers start at 1, so the third result shows "3".
                    lvi.Text = (j + 1).ToString();
                    lvi.SubItems.Add(item.Dlv_Date.ToShortDateString());
                    lvi.SubItems.Add(item.Dlv_No);
                    lvi.SubItems.Add(item.Order_No);
                    if (comboBox_cst.Text == "*") lvi.SubItems.Add(item.Cst_Abbr);
                    lvi.SubItems.Add(item.Pdc_0);
                    lvi.SubItems.Add(item.Pdc_1);
                    lvi.SubItems.Add(item.Pdc_2);
                    lvi.SubItems.Add(item.Pdc_3);
                    lvi.SubItems.Add(item.Pdc_4);
                    lvi.SubItems.Add(item.Fin_No);
                    // Quantity keeps three decimals and money two. For example, 12.5 becomes
                    // "12.500" as a quantity and "12.50" as a price.
                    lvi.SubItems.Add(item.S_Qty.ToString("0.000"));
                    lvi.SubItems.Add(item.Price.ToString("0.00"));
                    lvi.SubItems.Add(item.Sum_Amount.ToString("0.00"));
                    lvi.SubItems.Add(item.Store_No);
                    // The sender's employee number is looked up in MainForm.Users_List. A null
                    // number or an unknown employee gives an empty cell.
                    lvi.SubItems.Add(item.Send_Emp == null ? "" : MainForm.Users_List.Find(x => x.EmpNo == item.Send_Emp)?.EmpNm ?? "");
                    ItemsSource.Add(lvi);
                    j++;
                    // The running total uses the unrounded Sum_Amount. For example, rows of 12.50
                    // and 7.25 give 19.75, which is then formatted by Evvetia_Fun.Fin_Amount.
                    amount = amount + item.Sum_Amount;
                }
                // The size is set once ItemsSource holds the rows, as the list asks for them at once.
                myListview.VirtualListSize = ResultList.Count;
                label_amount.Text = Evvetia_Fun.Fin_Amount(amount);

                DateTime dt2ed = DateTime.Now;
                TimeSpan ts1 = dt1st - kdst;
                TimeSpan ts2 = dt2ed - dt2st;
                label_time.Text = ts1.ToString() + "----" + ts2.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A committed change of customer wipes the list, the code boxes and the totals, because
        /// the shown rows and column layout belong to the previous filter.
        /// </summary>
        private void comboBox_cst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clear();
        }

        private void clear()
        {
            // ItemsSource and ResultList are left alone here; the next query clears and rebuilds
            // them.
            this.myListview.VirtualMode = false;
            this.myListview.Items.Clear();
            this.textBox_finno.Text = null;
            this.textBox_p0.Text = null;
            this.textBox_p1.Text = null;
            this.textBox_p2.Text = null;
            this.textBox_p3.Text = null;
            this.textBox_p4.Text = null;
            this.label_amount.Text = null;
            this.label_finno.Text = null;
            this.label_kind.Text = null;
            this.label_pdc0.Text = null;
            this.label_pdcsize.Text = null;
        }

        private void listView1_Resize(object sender, EventArgs e)
        {
            SizeLastColumn((ListView)sender);
        }

        /// <summary>
        /// Every resize resets the date, delivery number and order number columns to 100 pixels,
        /// overriding the designer widths.
        /// </summary>
        private void SizeLastColumn(ListView lv)
        {
            lv.Columns[1].Width = 100;
            lv.Columns[2].Width = 100;
            lv.Columns[3].Width = 100;
        }

        /// <summary>
        /// Enter searches customers whose code matches the typed text anywhere, by wrapping it in
        /// "%". The list is unbound first. A null result leaves the combo without a data source.
        /// </summary>
        private void comboBox_cst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_cst.DataSource = null;
                string names = comboBox_cst.Text;
                List<Cst_Mast> dd = Cst_Mast.SelectByLikeCstNo_All("%" + names + "%");
                if (dd != null)
                {
                    comboBox_cst.DataSource = dd;
                    comboBox_cst.DisplayMember = "Cst_Name";
                    comboBox_cst.ValueMember = "Cst_No";
                }
            }
        }

        private void crystalButton1_MouseDown(object sender, MouseEventArgs e)
        {
            // A 2-pixel shift right and down while the mouse is held.
            this.crystalButton1.Location = new System.Drawing.Point(XX + 2, YY + 2);
        }

        private void crystalButton1_MouseUp(object sender, MouseEventArgs e)
        {
            this.crystalButton1.Location = new System.Drawing.Point(XX, YY);
        }

        private void crystalButton1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void crystalButton1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The list, with all its current rows and columns, goes to Fast_Dao.ExecuteCommonTask
        /// through the DaoChu delegate, called synchronously.
        /// </summary>
        private void button_dao_click_1(Object sender,EventArgs e)
        {

            Fast_Dao.DaoChu daochu = new Fast_Dao.DaoChu(Fast_Dao.ExecuteCommonTask);
            daochu(myListview);
        }

        /// <summary>
        /// Writes the list to a new Excel workbook: a title merged across 13 columns in row 1, the
        /// date in row 3, the column headers in row 5 and the data from row 6.
        /// </summary>
        private void button_dao_Click(object sender, EventArgs e)
        {
            try
            {
                System.Globalization.CultureInfo rd = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The thread culture is switched to en-US before Excel automation starts, since
                // Excel interop calls can fail under some other cultures.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Workbooks.Add(true);
                int lastcnom = 13;
                excel.Cells[1, 1] = "<销售历史查询统计报表>";
                excel.get_Range(excel.Cells[1, 1], excel.Cells[1, lastcnom]).MergeCells = true;
                excel.get_Range(excel.Cells[1, 1], excel.Cells[1, lastcnom]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                excel.get_Range(excel.Cells[1, 1], excel.Cells[1, lastcnom]).Font.Bold = true;
                excel.get_Range(excel.Cells[1, 1], excel.Cells[1, lastcnom]).Font.Size = 20;
                excel.get_Range(excel.Cells[1, 1], excel.Cells[1, lastcnom]).RowHeight = 40;
                excel.Cells[3, 1] = "统计日期：" + DateTime.Now.ToShortDateString();
                excel.get_Range(excel.Cells[3, 1], excel.Cells[3, lastcnom]).HorizontalAlignment = XlHAlign.xlHAlignLeft;
                excel.get_Range(excel.Cells[3, 1], excel.Cells[3, lastcnom]).MergeCells = true;
                excel.get_Range(excel.Cells[3, 1], excel.Cells[3, lastcnom]).Font.Bold = true;
                excel.get_Range(excel.Cells[3, 1], excel.Cells[3, lastcnom]).Font.Size = 13;
                for (int i = 0; i <= myListview.Columns.Count - 1; i++)
                {
                    excel.Cells[5, i + 1] = myListview.Columns[i].Text;
                    excel.get_Range(excel.Cells[5, i + 1], excel.Cells[5, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    // The first column gets width 5, the second 20 and every other column 15.
                    if (i == 0)
                    {
                        excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 1]).ColumnWidth = 5;
                    }
                    else if (i == 1)
                        excel.get_Range(excel.Cells[5, 2], excel.Cells[5, 2]).ColumnWidth = 20;
                    else
                        excel.get_Range(excel.Cells[5, i + 1], excel.Cells[5, i + 1]).ColumnWidth = 15;

                }
                // Only the first four header cells are made bold and size 10.
                excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 4]).Font.Bold = true;
                excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 4]).Font.Size = 10;
                // List row i lands on sheet row i + 6. For example, the first row, i = 0, goes to
                // row 6, just below the headers.
                for (int i = 0; i <= myListview.Items.Count - 1; i++)
                {
                    for (int j = 0; j <= myListview.Columns.Count - 1; j++)
                    {
                        string StrText = myListview.Items[i].SubItems[j].Text;
                        // A leading apostrophe makes Excel keep the text as typed, so leading
                        // zeros survive. For example, "0.500" is written as "'0.500".
                        if (StrText.StartsWith("0"))
                            StrText = "'" + StrText;
                        excel.Cells[i + 6, j + 1] = StrText;
                    }
                }
                // The workbook is shown to the user and left open rather than saved.
                excel.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
