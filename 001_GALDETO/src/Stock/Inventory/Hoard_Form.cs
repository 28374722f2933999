/*
 * Finds slow-moving stock. The user types a material code, a kind code, three size codes, a finish
 * number and a day count, and each checked code box looks up its code when Enter is pressed or
 * focus leaves, then shows the matching name or clears the box. The find button clears the
 * previous result and turns the day count into a cutoff date. It then queries
 * F_Stk_D.SelectByHoard, builds one ListViewItem per record into ItemsSource, shows the rows
 * through the list view's virtual mode and totals the amount. Selecting a row copies its codes and
 * names back into the inputs, and the export button writes the rows into a new Excel workbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALDETO.Properties;
using GALDETO.JT_Public;
using Components.Dictionary;
using Components.Public;
using Components.FASTVIEW;

namespace GALDETO.Stock.Inventory
{
    /// <summary>
    /// The list view runs in virtual mode between a successful query and the next clear, so its
    /// rows live in ItemsSource and not in the Items collection.
    /// </summary>
    public class Hoard_Form : Form
    {

        /// <summary>
        /// Records from the last query, or null after clear. The retrieve handler supplies no row
        /// while this is null or empty, and its count sets VirtualListSize.
        /// </summary>
        private List<F_Stk_D> ResultList;

        private System.Windows.Forms.Panel panel_pdcinfo;
        private System.Windows.Forms.Button button_find;
        private System.Windows.Forms.Label label_pdc0;
        private System.Windows.Forms.Label label_kind;
        private System.Windows.Forms.Label label_pdcsize;
        private System.Windows.Forms.Label label_finno;
        private System.Windows.Forms.TextBox textBox_finno;
        private System.Windows.Forms.TextBox textBox_p4;
        private System.Windows.Forms.TextBox textBox_p3;
        private System.Windows.Forms.TextBox textBox_p2;
        private System.Windows.Forms.TextBox textBox_p1;
        private System.Windows.Forms.TextBox textBox_p0;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Days without sales. It must parse as a positive whole number for a query to run, so the
        /// designer default "0" is rejected.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_day;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView myListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Label label_amount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Rows built by listview_display, one per ResultList record in the same order, so a
        /// virtual index maps straight to a list position. Rows are only appended, and clear
        /// empties the list before each query.
        /// </summary>
        protected List<ListViewItem> ItemsSource { get; private set; } = new List<ListViewItem>();

        private System.ComponentModel.IContainer components = null;

        public Hoard_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Position of the first selected row, or -1 when nothing is selected.
        /// </summary>
        private int Index
        {
            get
            {
                int index = -1;
                if (myListView.SelectedItems.Count > 0)
                    index = myListView.SelectedItems[0].Index;
                return index;
            }
        }

        /// <summary>
        /// Virtual-mode callback that hands the list view the prebuilt row at the requested index.
        /// Any exception, such as an index past the end of ItemsSource, is shown in a message box
        /// instead of propagating.
        /// </summary>
        private void listview_RetrieveVirtualItems(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (ResultList == null || ResultList.Count == 0) return;
                e.Item = ItemsSource[e.ItemIndex];
                if (e.ItemIndex == ItemsSource.Count)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the form before a query: it drops the results, empties the rows, clears the
        /// code-name labels and sets the total to "0.000". The text boxes keep their codes, so they
        /// still feed the next query.
        /// </summary>
        private void clear()
        {
            ResultList = null;
            ItemsSource.Clear();
            // The virtual size goes to zero and virtual mode is switched off before Items.Clear,
            // because WinForms does not allow editing the Items collection while VirtualMode is
            // on.
            myListView.VirtualListSize = 0;
            myListView.VirtualMode = false;
            myListView.Items.Clear();         
            label_amount.Text = "0.000";
            label_kind.Text = null;
            label_finno.Text = null;
            label_pdc0.Text = null;
            label_pdcsize.Text = null;
        }

        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                clear();
                // For example, "30" passes and gives a cutoff of now minus 30 days, while "0" or
                // "-5" show the message and stop. Text that is not a number throws and lands in
                // the catch. "2.5" passes this check, but the int.Parse below throws, so the day
                // count must be a whole number.
                if (decimal.Parse(textBox_day.Text) <= decimal.Zero)
                {
                    MessageBox.Show("不能小于等于0天", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Empty code boxes are passed as empty strings; how they narrow the search is
                // decided by SelectByHoard.
                string pdc_0 = textBox_p0.Text;
                string pdc_1 = textBox_p1.Text;
                string pdc_2 = textBox_p2.Text;
                string pdc_3 = textBox_p3.Text;
                string pdc_4 = textBox_p4.Text;
                string fin_no = textBox_finno.Text;
                DateTime end_date = DateTime.Now.AddDays(-int.Parse(textBox_day.Text));

                ResultList = F_Stk_D.SelectByHoard(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, end_date);
                myListView.VirtualMode = true;
                myListView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listview_RetrieveVirtualItems);
                listview_display(ResultList);
                // The row count comes from ResultList, while the rows themselves come from
                // ItemsSource, which listview_display has filled.
                myListView.VirtualListSize = ResultList.Count;
                // Export stays disabled, as set in the designer, until a query gets this far; a
                // query that throws earlier leaves the button as it was.
                button1.Enabled =true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds one row per record into ItemsSource, with sub-items in the same order as the 13
        /// list view columns: row number, five codes, finish number, amount, quantity, an empty
        /// tenth column, last purchase date, last sale date and days unsold. It also sums the
        /// amounts into label_amount.
        /// </summary>
        private void listview_display(List<F_Stk_D> list)
        {
            int i = 0;
            decimal sum_amount;
            sum_amount = 0;
            foreach (F_Stk_D detail in list)
            {
                // Row numbers start at 1, so the first record shows "1".
                ListViewItem lvi = new ListViewItem() { Text = (i + 1).ToString() };
                lvi.SubItems.Add(detail.Pdc_0);
                lvi.SubItems.Add(detail.Pdc_1);
                lvi.SubItems.Add(detail.Pdc_2);
                lvi.SubItems.Add(detail.Pdc_3);
                lvi.SubItems.Add(detail.Pdc_4);
                lvi.SubItems.Add(detail.Fin_No);
                lvi.SubItems.Add(detail.Sum_Amount.ToString("0.0000"));//总金额
                lvi.SubItems.Add(detail.Qty.ToString("0.0000"));//数量
                lvi.SubItems.Add("");
                lvi.SubItems.Add(detail.In_Date.ToShortDateString());//最后进货日期
                lvi.SubItems.Add(detail.Dlv_Date.ToShortDateString());//最后销货日期

                // Counts whole days since the last sale, truncated, so a sale 45 days and 20 hours
                // ago shows 45.
                lvi.SubItems.Add((DateTime.Now - detail.Dlv_Date).Days.ToString());//滞销天数

                ItemsSource.Add(lvi);
                sum_amount += detail.Sum_Amount;
                i++;
            }

            // The total shows three decimals while each row shows four, so rows of 1.2344 and
            // 2.0000 give a total shown as 3.234.
            label_amount.Text = sum_amount.ToString("0.000");
        }

        private void textBox_p0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter, so Enter runs the same check as
            // leaving the box.
            if (e.KeyChar == 13)
            {
                textBox_p0_Leave(this, e);
            }
        }

        /// <summary>
        /// Looks up the material code. On a match it shows "name&lt;grade&gt;" and moves focus to
        /// the kind box; otherwise it warns and clears both the box and its label. An empty box is
        /// left alone.
        /// </summary>
        private void textBox_p0_Leave(object sender, EventArgs e)
        {
            string pdc_0 = textBox_p0.Text;
            if (pdc_0 == "") return;
            Wir_Kind detail = Wir_Kind.SelectByKindNo(pdc_0);
            if (detail != null)
            {
                label_pdc0.Text = detail.Kind_Name + "<" + detail.Kind_Grade + ">";
                textBox_p1.Focus();
            }
            else
            {
                MessageBox.Show("无此材质信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_p0.Text = null;
                label_pdc0.Text = null;
            }
        }

        private void textBox_p1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p1_Leave(this, e);
            }
        }

        /// <summary>
        /// Same pattern for the kind code: on a match it shows Pdc_Name_C and moves focus to the
        /// first size box.
        /// </summary>
        private void textBox_p1_Leave(object sender, EventArgs e)
        {
            string pdc_1 = textBox_p1.Text;
            if (pdc_1 == "") return;
            Pdc_Kind detail = Pdc_Kind.SelectByPdc1(pdc_1);
            if (detail != null)
            {
                label_kind.Text = detail.Pdc_Name_C;
                textBox_p2.Focus();
            }
            else
            {
                MessageBox.Show("无此品种信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_p1.Text = null;
                label_kind.Text = null;
            }
        }

        private void textBox_p4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p4_Leave(this, e);
            }
        }

        /// <summary>
        /// The size is identified by the three codes together, and only this box's leave checks
        /// them, since the second and third size boxes have no handlers. The lookup result is used
        /// only when all three boxes are filled, and a miss clears all three boxes and the size
        /// label.
        /// </summary>
        private void textBox_p4_Leave(object sender, EventArgs e)
        {

            string pdc_2 = textBox_p2.Text;
            string pdc_3 = textBox_p3.Text;
            string pdc_4 = textBox_p4.Text;
            PDC_SIZE detail = PDC_SIZE.SelectByPdc234(pdc_2, pdc_3, pdc_4);
            if (pdc_2 != "" && pdc_3 != "" && pdc_4 != "")
            {
                if (detail != null)
                {
                    label_pdcsize.Text = detail.Pdc_Size;
                    textBox_finno.Focus();
                }
                else
                {
                    MessageBox.Show("无此信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox_p2.Text = null;
                    textBox_p3.Text = null;
                    textBox_p4.Text = null;
                    label_pdcsize.Text = null;
                }
            }
        }

        private void textBox_finno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_finno_Leave(this, e);
            }
        }

        /// <summary>
        /// Checks the finish number like the other code boxes, but does not move focus, since this
        /// is the last code input.
        /// </summary>
        private void textBox_finno_Leave(object sender, EventArgs e)
        {
            string fin_no = textBox_finno.Text;
            if (fin_no == "") return;
            Fin_Mast detail = Fin_Mast.SelectByFinNo(fin_no);
            if (detail != null)
            {
                label_finno.Text = detail.Fin_Name_C;
            }
            else
            {
                MessageBox.Show("无此镀别信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_finno.Text = null;
                label_finno.Text = null;
            }
        }

        /// <summary>
        /// Copies each selected row's codes back into the input boxes and fills the labels from a
        /// Pdc_Info_Detail lookup on those six codes. With several rows selected, the last row
        /// processed wins. If a lookup finds nothing, the method returns and skips the remaining
        /// rows.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                ListView.SelectedIndexCollection c = myListView.SelectedIndices;
                foreach (object o in c)
                {
                    // The selected-index collection yields boxed ints, and parsing their text
                    // turns each back into a row index.
                    i = int.Parse(o.ToString());
                    string detail_id = myListView.Items[i].Text;

                    // Sub-items 1 to 6 hold the five codes and the finish number in the order
                    // listview_display added them, so changing that order changes what this lookup
                    // receives.
                    Pdc_Info_Detail detail = Pdc_Info_Detail.SelectByPrdNo_Weight(myListView.Items[i].SubItems[1].Text, myListView.Items[i].SubItems[2].Text, myListView.Items[i].SubItems[3].Text,
                    myListView.Items[i].SubItems[4].Text, myListView.Items[i].SubItems[5].Text, myListView.Items[i].SubItems[6].Text);
                    if (detail == null) return;

                    textBox_p0.Text = myListView.Items[i].SubItems[1].Text;
                    textBox_p1.Text = myListView.Items[i].SubItems[2].Text;
                    textBox_p2.Text = myListView.Items[i].SubItems[3].Text;
                    textBox_p3.Text = myListView.Items[i].SubItems[4].Text;
                    textBox_p4.Text = myListView.Items[i].SubItems[5].Text;
                    textBox_finno.Text = myListView.Items[i].SubItems[6].Text;

                    // Unlike the material box's own lookup, this label appends "级" after the
                    // grade.
                    label_pdc0.Text = detail.Kind_Name + "<" + detail.Kind_Grade + "级>";
                    label_kind.Text = detail.Pdc_Name_C;
                    label_pdcsize.Text = detail.Pdc_Size;
                    label_finno.Text = detail.Fin_Name_C;
                }               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes the list view to Fast_Dao.ExecuteCommonTask through its DaoChu delegate.
        /// </summary>
        private void button_dao_click_1(object sender, EventArgs e)
        {
            Fast_Dao.DaoChu dao = new Fast_Dao.DaoChu(Fast_Dao.ExecuteCommonTask);
            dao(myListView);
        }

        /// <summary>
        /// Writes the list view into a new Excel workbook through COM automation. It puts the title
        /// on row 1, the date on row 3, the headers on row 5 and the data from row 6, then shows
        /// Excel to the user without saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The thread's culture is switched to en-US before any Excel call, and the previous
            // culture is held in culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

            excelApp.Workbooks.Add(true);//加载excel定义的对象
            int colmun = myListView.Columns.Count;//取得列数


            //打印行表头
            excelApp.Cells[1, 1] = "<滞销库存量统计报表>";
            // The title and date rows are merged across as many cells as the list view has
            // columns, for example A1 through M1 for the 13 columns.
            excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, colmun]).MergeCells = true;
            excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, colmun]).HorizontalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, colmun]).Font.Bold = true;
            excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, colmun]).Font.Size = 20;
            excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, colmun]).RowHeight = 40;

            excelApp.Cells[3, 1] = "统计日期：" + DateTime.Now.ToShortDateString();
            excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, colmun]).HorizontalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            
            excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, colmun]).MergeCells = true;
            excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, colmun]).Font.Bold = true;
            excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, colmun]).Font.Size = 13;

            for (int i = 0; i <= myListView.Columns.Count - 1; i++)
            {
                excelApp.Cells[5, i + 1] = myListView.Columns[i].Text;//列名
                excelApp.get_Range(excelApp.Cells[5, i + 1], excelApp.Cells[5, i + 1]).HorizontalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Zero-based columns 10 and 11 hold the last purchase and last sale dates and get
                // width 15; every other column gets 8.
                if (i == 10 || i == 11)
                    excelApp.get_Range(excelApp.Cells[5, i + 1], excelApp.Cells[5, i + 1]).ColumnWidth = 15;
                else
                    excelApp.get_Range(excelApp.Cells[5, i + 1], excelApp.Cells[5, i + 1]).ColumnWidth = 8;
            }

            excelApp.get_Range(excelApp.Cells[5, 1], excelApp.Cells[5, 10]).Font.Bold = true;
            excelApp.get_Range(excelApp.Cells[5, 1], excelApp.Cells[5, 10]).Font.Size = 10;
            //添加数据
            for (int j = 0; j <= myListView.Items.Count - 1; j++)
            {
                for (int k = 0; k <= myListView.Columns.Count - 1; k++)
                {
                    string ss = myListView.Items[j].SubItems[k].Text;
                    // List row j lands on sheet row j + 6 with one cell per column from column A,
                    // so the first item fills row 6.
                    excelApp.Cells[j + 5 + 1, k + 1] = ss;
                }
            }
            // Making Excel visible hands the unsaved workbook over to the user.
            excelApp.Visible = true;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The code boxes force upper case, the day box starts at "0" and export
        /// starts disabled. KeyPress and Leave handlers are attached to the material, kind, last
        /// size and finish boxes only. The 13 list view columns must stay in step with
        /// listview_display, the row selection handler and the export's column widths.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hoard_Form));
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_day = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_find = new System.Windows.Forms.Button();
            this.label_pdc0 = new System.Windows.Forms.Label();
            this.label_kind = new System.Windows.Forms.Label();
            this.label_pdcsize = new System.Windows.Forms.Label();
            this.label_finno = new System.Windows.Forms.Label();
            this.textBox_finno = new System.Windows.Forms.TextBox();
            this.textBox_p4 = new System.Windows.Forms.TextBox();
            this.textBox_p3 = new System.Windows.Forms.TextBox();
            this.textBox_p2 = new System.Windows.Forms.TextBox();
            this.textBox_p1 = new System.Windows.Forms.TextBox();
            this.textBox_p0 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.myListView = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.label_amount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_pdcinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.BackColor = System.Drawing.Color.LightCyan;
            this.panel_pdcinfo.Controls.Add(this.button1);
            this.panel_pdcinfo.Controls.Add(this.textBox_day);
            this.panel_pdcinfo.Controls.Add(this.label1);
            this.panel_pdcinfo.Controls.Add(this.button_find);
            this.panel_pdcinfo.Controls.Add(this.label_pdc0);
            this.panel_pdcinfo.Controls.Add(this.label_kind);
            this.panel_pdcinfo.Controls.Add(this.label_pdcsize);
            this.panel_pdcinfo.Controls.Add(this.label_finno);
            this.panel_pdcinfo.Controls.Add(this.textBox_finno);
            this.panel_pdcinfo.Controls.Add(this.textBox_p4);
            this.panel_pdcinfo.Controls.Add(this.textBox_p3);
            this.panel_pdcinfo.Controls.Add(this.textBox_p2);
            this.panel_pdcinfo.Controls.Add(this.textBox_p1);
            this.panel_pdcinfo.Controls.Add(this.textBox_p0);
            this.panel_pdcinfo.Controls.Add(this.label14);
            this.panel_pdcinfo.Controls.Add(this.label13);
            this.panel_pdcinfo.Controls.Add(this.label12);
            this.panel_pdcinfo.Controls.Add(this.label11);
            this.panel_pdcinfo.Font = new System.Drawing.Font("SimSun", 10F);
            this.panel_pdcinfo.Location = new System.Drawing.Point(16, 15);
            this.panel_pdcinfo.Margin = new System.Windows.Forms.Padding(4);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(1247, 214);
            this.panel_pdcinfo.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.Blue;
            this.button1.Image = global::GALDETO.Properties.Resources.箭头向上;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(1144, 113);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 90);
            this.button1.TabIndex = 35;
            this.button1.Text = "导 出";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_day
            // 
            this.textBox_day.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.textBox_day.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_day.Location = new System.Drawing.Point(604, 9);
            this.textBox_day.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_day.Name = "textBox_day";
            this.textBox_day.Size = new System.Drawing.Size(107, 27);
            this.textBox_day.TabIndex = 34;
            this.textBox_day.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(484, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "滞销天数  >";
            // 
            // button_find
            // 
            this.button_find.BackColor = System.Drawing.Color.White;
            this.button_find.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_find.ForeColor = System.Drawing.Color.Blue;
            this.button_find.Image = global::GALDETO.Properties.Resources.gif_0072;
            this.button_find.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_find.Location = new System.Drawing.Point(1025, 113);
            this.button_find.Margin = new System.Windows.Forms.Padding(4);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(92, 90);
            this.button_find.TabIndex = 32;
            this.button_find.Text = "查  询";
            this.button_find.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = false;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // label_pdc0
            // 
            this.label_pdc0.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdc0.ForeColor = System.Drawing.Color.Blue;
            this.label_pdc0.Location = new System.Drawing.Point(168, 75);
            this.label_pdc0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdc0.Name = "label_pdc0";
            this.label_pdc0.Size = new System.Drawing.Size(455, 25);
            this.label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            this.label_kind.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_kind.ForeColor = System.Drawing.Color.Blue;
            this.label_kind.Location = new System.Drawing.Point(193, 107);
            this.label_kind.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_kind.Name = "label_kind";
            this.label_kind.Size = new System.Drawing.Size(405, 25);
            this.label_kind.TabIndex = 23;
            // 
            // label_pdcsize
            // 
            this.label_pdcsize.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdcsize.ForeColor = System.Drawing.Color.Blue;
            this.label_pdcsize.Location = new System.Drawing.Point(384, 149);
            this.label_pdcsize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdcsize.Name = "label_pdcsize";
            this.label_pdcsize.Size = new System.Drawing.Size(239, 25);
            this.label_pdcsize.TabIndex = 22;
            // 
            // label_finno
            // 
            this.label_finno.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_finno.ForeColor = System.Drawing.Color.Blue;
            this.label_finno.Location = new System.Drawing.Point(168, 185);
            this.label_finno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_finno.Name = "label_finno";
            this.label_finno.Size = new System.Drawing.Size(335, 25);
            this.label_finno.TabIndex = 16;
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(52, 178);
            this.textBox_finno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(107, 27);
            this.textBox_finno.TabIndex = 9;
            this.textBox_finno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_finno_KeyPress);
            this.textBox_finno.Leave += new System.EventHandler(this.textBox_finno_Leave);
            // 
            // textBox_p4
            // 
            this.textBox_p4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p4.Location = new System.Drawing.Point(272, 145);
            this.textBox_p4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(103, 27);
            this.textBox_p4.TabIndex = 8;
            this.textBox_p4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p4_KeyPress);
            this.textBox_p4.Leave += new System.EventHandler(this.textBox_p4_Leave);
            // 
            // textBox_p3
            // 
            this.textBox_p3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p3.Location = new System.Drawing.Point(168, 145);
            this.textBox_p3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(99, 27);
            this.textBox_p3.TabIndex = 7;
            // 
            // textBox_p2
            // 
            this.textBox_p2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p2.Location = new System.Drawing.Point(52, 143);
            this.textBox_p2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(107, 27);
            this.textBox_p2.TabIndex = 6;
            // 
            // textBox_p1
            // 
            this.textBox_p1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p1.Location = new System.Drawing.Point(52, 107);
            this.textBox_p1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(132, 27);
            this.textBox_p1.TabIndex = 5;
            this.textBox_p1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p1_KeyPress);
            this.textBox_p1.Leave += new System.EventHandler(this.textBox_p1_Leave);
            // 
            // textBox_p0
            // 
            this.textBox_p0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p0.Location = new System.Drawing.Point(52, 70);
            this.textBox_p0.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(107, 27);
            this.textBox_p0.TabIndex = 4;
            this.textBox_p0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p0_KeyPress);
            this.textBox_p0.Leave += new System.EventHandler(this.textBox_p0_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 191);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 17);
            this.label14.TabIndex = 3;
            this.label14.Text = "镀别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 151);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "规格";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 113);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "品种";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 75);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "材质";
            // 
            // myListView
            // 
            this.myListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader12,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.myListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myListView.FullRowSelect = true;
            this.myListView.GridLines = true;
            this.myListView.HideSelection = false;
            this.myListView.Location = new System.Drawing.Point(16, 235);
            this.myListView.Margin = new System.Windows.Forms.Padding(4);
            this.myListView.Name = "myListView";
            this.myListView.Size = new System.Drawing.Size(1236, 441);
            this.myListView.TabIndex = 16;
            this.myListView.UseCompatibleStateImageBehavior = false;
            this.myListView.View = System.Windows.Forms.View.Details;
            this.myListView.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材   质";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "种      类";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直  径";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "长  度";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "牙   距";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "镀   别";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "金额";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 70;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "数量";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "比例";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 70;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "最后进货日期";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "最后销货日期";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Width = 100;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "滞销天数";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_amount
            // 
            this.label_amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_amount.Location = new System.Drawing.Point(685, 689);
            this.label_amount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new System.Drawing.Size(224, 34);
            this.label_amount.TabIndex = 19;
            this.label_amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(607, 697);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 18;
            this.label3.Text = "总金额";
            // 
            // Hoard_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(1268, 732);
            this.Controls.Add(this.label_amount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myListView);
            this.Controls.Add(this.panel_pdcinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Hoard_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "滞销库存查询";
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
