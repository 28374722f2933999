/*
 * Builds a monthly sales report for one salesperson over a range of months, shown in a list view
 * and exportable to Excel. The two date pickers share one handler that rebuilds the month columns
 * after the four fixed ones and clears old results. The find button queries View_Loc_Out_Cst and
 * folds each run of rows with the same customer into one list row, placing each amount under the
 * month column whose header matches its c_date. The export button copies whatever the list view
 * holds, plus the grand total left in all_amount by the last search.
 */
using Components.Dictionary;
using Components.Function;
using Components.View;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALDETO.Statistic.Sale
{
    public class Sale_Month_Form : Form
    {
        /// <summary>
        /// Grand total of the last search; reset at the start of each search and read again by the
        /// export.
        /// </summary>
        private decimal all_amount = 0;
        /// <summary>
        /// Running total of the list row being built; cleared after each row.
        /// </summary>
        private decimal amount = 0;
        private DateTime y1;
        private DateTime y2;
        /// <summary>
        /// Stays null until the user commits a salesperson in the combo box, so a search before
        /// that passes null.
        /// </summary>
        private string user_no = null;

        // 定义 list 为 List<View_Loc_Out_Cst>
        private List<View_Loc_Out_Cst> list = null;

        private Panel panel1;
        private Label label2;
        private ComboBox comboBox_saleemp;
        private Button button_find;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader4;
        private Button button_dao;
        private ColumnHeader columnHeader2;
        private Label label_amount;
        private Label label6;
        private Panel panel3;
        private Label label1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private ColumnHeader columnHeader3;

        private IContainer components = null;

        public Sale_Month_Form()
        {
            InitializeComponent();
        }

        private void comboBox_saleemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue can be null, which makes ToString throw; the error is only shown
                // in a message box.
                user_no = comboBox_saleemp.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Sale_Month_Form_Load(object sender, EventArgs e)
        {
            // The designer sets Format to Custom, so these formats make the pickers show month and
            // year only.
            dateTimePicker1.CustomFormat = "MM'/'yyyy";
            dateTimePicker2.CustomFormat = "MM'/'yyyy";

            // Fills the salesperson list from Sale_User.SelectBySameTeam_EmpNo for the logged-in
            // MainForm.userno.
            List<Sale_User> user = Sale_User.SelectBySameTeam_EmpNo(MainForm.userno);
            comboBox_saleemp.DataSource = user;
            comboBox_saleemp.ValueMember = "User_No";
            comboBox_saleemp.DisplayMember = "EMPNM";
            comboBox_saleemp.Text = "*";
            // Builds the first set of month columns before any picker value changes.
            dateTimePicker1_ValueChanged(this, EventArgs.Empty);
        }

        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.Items.Clear();
                all_amount = 0;
                y1 = DateTime.Parse(dateTimePicker1.Text);
                // The end bound is the parsed end-picker text plus one day.
                y2 = DateTime.Parse(dateTimePicker2.Text).AddDays(1);

                list = View_Loc_Out_Cst.SelectBySaleEmp_Month_Total(user_no, y1, y2);
                int k = 1;

                // The loop index i is moved forward inside the body, so each pass handles one
                // whole run of rows with the same Cst_No.
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    int n;
                    ListViewItem item = new ListViewItem((k++).ToString());
                    item.SubItems.Add(list[i].EMPNM);
                    item.SubItems.Add(list[i].Cst_Abbr);
                    // Placeholder at SubItems[3], the total column, filled once the run is summed.
                    item.SubItems.Add("");

                    // x is the next month column to fill; columns 0 to 3 are index, salesperson,
                    // customer and total.
                    int x = 4;
                    for (int j = i; j <= list.Count - 1; j++)
                    {
                        // Only consecutive rows group together; a customer whose rows are split by
                        // another customer gets more than one list row.
                        if (list[j].Cst_No == list[i].Cst_No)
                        {
                            // Scans forward from x, adding blanks until a header matches c_date,
                            // so amounts land only when the rows arrive in the same month order as
                            // the columns; an unmatched row blanks every remaining column.
                            for (n = x; n <= listView1.Columns.Count - 1; n++)
                            {
                                if (list[j].c_date == listView1.Columns[n].Text)
                                {
                                    item.SubItems.Add(list[j].Amount.ToString("0.00"));
                                    amount += list[j].Amount;
                                    all_amount += list[j].Amount;
                                    x++;
                                    break;
                                }
                                item.SubItems.Add("");
                                x++;
                            }
                        }
                        else
                        {
                            // Points i at the row before the new customer so the outer i++ starts
                            // there.
                            i = j - 1;
                            break;
                        }

                        if (j == list.Count - 1)
                        {
                            // At the last row this ends the outer loop after the current item.
                            i = j;
                        }
                    }

                    // 在这里重置 amount，保证每个 item 的金额计算是独立的
                    item.SubItems[3].Text = amount.ToString("0.00");
                    amount = 0;
                    listView1.Items.Add(item);
                }

                label_amount.Text = Evvetia_Fun.Fin_Amount(all_amount);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_dao_Click(object sender, EventArgs e)
        {
            // Starts a new Excel instance and adds one workbook.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Workbooks.Add(true);

            int columnCount = listView1.Columns.Count;

            excel.Cells[1, 1] = "<销售统计月报表>";
            // Row 1 holds the title, merged across as many columns as the list view has.
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, columnCount]).MergeCells = true;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, columnCount]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, columnCount]).Font.Bold = true;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, columnCount]).Font.Size = 20;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, columnCount]).RowHeight = 40;

            // Row 3 holds the export time, merged and right-aligned.
            excel.Cells[3, 1] = "统计日期：" + DateTime.Now.ToString();
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, columnCount]).HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, columnCount]).MergeCells = true;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, columnCount]).Font.Bold = true;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, columnCount]).Font.Size = 13;

            for (int i = 0; i <= listView1.Columns.Count - 1; i++)
            {
                // Row 5 holds the column headers.
                excel.Cells[5, i + 1] = listView1.Columns[i].Text;
                excel.get_Range(excel.Cells[5, i + 1], excel.Cells[5, i + 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                if (i == 0)
                {
                    excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 1]).ColumnWidth = 5;
                }
                else if (i == 1)
                {
                    excel.get_Range(excel.Cells[5, 2], excel.Cells[5, 2]).ColumnWidth = 30;
                }
                else if (i == 2)
                {
                    excel.get_Range(excel.Cells[5, 3], excel.Cells[5, 3]).ColumnWidth = 40;
                }
                else if (i >= 3 && i <= 12)
                {
                    excel.get_Range(excel.Cells[5, 4], excel.Cells[5, 4]).ColumnWidth = 20;
                }
            }

            excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 10]).Font.Bold = true;
            excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 10]).Font.Size = 10;

            // List row j goes to sheet row j + 6.
            for (int j = 0; j <= listView1.Items.Count - 1; j++)
            {
                for (int i = 0; i <= listView1.Columns.Count - 1; i++)
                {
                    // A row can have fewer subitems than columns when its last month comes before
                    // the last column; SubItems[i] then throws and the empty catch leaves that
                    // cell blank.
                    try
                    {
                        string out_list = listView1.Items[j].SubItems[i] == null ? null : listView1.Items[j].SubItems[i].Text;
                        excel.Cells[j + 6, i + 1] = out_list;
                    }
                    catch
                    {
                    }
                }
            }

            // Data ends at row Count + 5; the total label goes in column C two rows below, after
            // one blank row.
            excel.Cells[listView1.Items.Count + 7, 3] = "合计金额";
            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 3], excel.Cells[listView1.Items.Count + 7, 7]).Font.Bold = true;
            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 3], excel.Cells[listView1.Items.Count + 7, 7]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // The total reuses all_amount, so it matches the last search even if the list was
            // cleared since.
            excel.Cells[listView1.Items.Count + 7, 4] = Evvetia_Fun.Fin_Amount(all_amount);
            // Shows Excel to the user; the workbook is not saved here.
            excel.Visible = true;
        }

        /// <summary>
        /// Handles both pickers, rebuilding month columns from the begin and end months and
        /// clearing rows that no longer match them.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int beginYear = DateTime.Parse(dateTimePicker1.Text).Year;
                int endYear = DateTime.Parse(dateTimePicker2.Text).Year;
                int beginMonth = DateTime.Parse(dateTimePicker1.Text).Month;
                int endMonth = DateTime.Parse(dateTimePicker2.Text).Month;
                int colCount = listView1.Columns.Count;

                // Month columns were inserted with keys "0", "1" and so on, while the fixed
                // columns have none, so removing keys 0 to colCount-5 drops only month columns;
                // with exactly four columns the loop does nothing.
                if (colCount >= 4)
                {
                    for (int i = 0; i <= colCount - 5; i++)
                    {
                        listView1.Columns.RemoveByKey(i.ToString());
                    }
                }

                if (beginYear <= endYear)
                {
                    // Example: begin 2023-11 and end 2024-02 give 1*12 + 2 - 11 = 3, so j runs 0
                    // to 3 and adds 2023-11, 2023-12, 2024-01 and 2024-02; an end before the begin
                    // month gives a negative count and no columns.
                    int monthCount = (endYear - beginYear) * 12 + endMonth - beginMonth;
                    for (int j = 0; j <= monthCount; j++)
                    {
                        DateTime month = new DateTime(beginYear, beginMonth, 1).AddMonths(j);
                        // Headers are "yyyy-MM", the text button_find compares with c_date; key j
                        // is what the removal step looks up.
                        listView1.Columns.Insert(
                            j + 4,
                            j.ToString(),
                            month.Year.ToString() + "-" + (month.Month.ToString("00")),
                            80,
                            HorizontalAlignment.Right,
                            1
                        );
                    }
                    listView1.Width = 860;
                }

                listView1.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Reuses the first picker's handler so either picker rebuilds the columns.
            dateTimePicker1_ValueChanged(this, e);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls, wires the event handlers and gives listView1 its four fixed
        /// columns in the order index, salesperson, customer, total.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sale_Month_Form));
            panel1 = new Panel();
            label1 = new Label();
            dateTimePicker2 = new DateTimePicker();
            dateTimePicker1 = new DateTimePicker();
            button_dao = new Button();
            button_find = new Button();
            label2 = new Label();
            comboBox_saleemp = new ComboBox();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            label_amount = new Label();
            label6 = new Label();
            panel3 = new Panel();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();

            // panel1
            panel1.BackColor = Color.LightCyan;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(dateTimePicker2);
            panel1.Controls.Add(dateTimePicker1);
            panel1.Controls.Add(button_dao);
            panel1.Controls.Add(button_find);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(comboBox_saleemp);
            panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel1.Location = new System.Drawing.Point(8, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(751, 73);
            panel1.TabIndex = 0;

            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(119, 8);
            label1.Name = "label1";
            label1.Size = new Size(17, 16);
            label1.TabIndex = 49;
            label1.Text = "~";

            // dateTimePicker2
            dateTimePicker2.Format = DateTimePickerFormat.Custom;
            dateTimePicker2.Location = new System.Drawing.Point(142, 3);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.ShowUpDown = true;
            dateTimePicker2.Size = new Size(136, 22);
            dateTimePicker2.TabIndex = 48;
            dateTimePicker2.ValueChanged += new EventHandler(dateTimePicker2_ValueChanged);

            // dateTimePicker1
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new System.Drawing.Point(4, 3);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.ShowUpDown = true;
            dateTimePicker1.Size = new Size(109, 22);
            dateTimePicker1.TabIndex = 47;
            dateTimePicker1.ValueChanged += new EventHandler(dateTimePicker1_ValueChanged);

            // button_dao
            button_dao.BackColor = Color.FromArgb(128, 128, 255);
            button_dao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button_dao.ForeColor = Color.FromArgb(128, 64, 0);
            button_dao.Location = new System.Drawing.Point(543, 12);
            button_dao.Name = "button_dao";
            button_dao.Size = new Size(75, 31);
            button_dao.TabIndex = 46;
            button_dao.Text = "导   出";
            button_dao.UseVisualStyleBackColor = false;
            button_dao.Click += new EventHandler(button_dao_Click);

            // button_find
            button_find.BackColor = Color.FromArgb(255, 255, 192);
            button_find.BackgroundImageLayout = ImageLayout.Center;
            button_find.FlatStyle = FlatStyle.Flat;
            button_find.Image = GALDETO.Properties.Resources.Blue;
            button_find.ImageAlign = ContentAlignment.TopCenter;
            button_find.Location = new System.Drawing.Point(641, 12);
            button_find.Name = "button_find";
            button_find.Size = new Size(67, 51);
            button_find.TabIndex = 15;
            button_find.Text = "统  计";
            button_find.TextAlign = ContentAlignment.BottomCenter;
            button_find.UseVisualStyleBackColor = false;
            button_find.Click += new EventHandler(button_find_Click);

            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(19, 47);
            label2.Name = "label2";
            label2.Size = new Size(53, 16);
            label2.TabIndex = 12;
            label2.Text = "业务员";

            // comboBox_saleemp
            comboBox_saleemp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_saleemp.FormattingEnabled = true;
            comboBox_saleemp.Location = new System.Drawing.Point(78, 44);
            comboBox_saleemp.Name = "comboBox_saleemp";
            comboBox_saleemp.Size = new Size(121, 24);
            comboBox_saleemp.TabIndex = 11;
            comboBox_saleemp.SelectionChangeCommitted += new EventHandler(comboBox_saleemp_SelectionChangeCommitted);

            // listView1
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader4, columnHeader3 });
            listView1.Font = new System.Drawing.Font("宋体", 10f);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new System.Drawing.Point(6, 91);
            listView1.Name = "listView1";
            listView1.Size = new Size(400, 466);
            listView1.TabIndex = 1;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;

            // columnHeader1
            columnHeader1.Text = "";
            columnHeader1.Width = 45;

            // columnHeader2
            columnHeader2.Text = "业务员";
            columnHeader2.Width = 80;

            // columnHeader4
            columnHeader4.Text = "客户名称";
            columnHeader4.Width = 150;

            // columnHeader3
            columnHeader3.Text = "合计";
            columnHeader3.Width = 100;

            // label_amount
            label_amount.BackColor = Color.FromArgb(255, 192, 128);
            label_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_amount.ForeColor = Color.Blue;
            label_amount.Location = new System.Drawing.Point(87, 11);
            label_amount.Name = "label_amount";
            label_amount.Size = new Size(164, 25);
            label_amount.TabIndex = 15;
            label_amount.TextAlign = ContentAlignment.MiddleLeft;

            // label6
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(15, 17);
            label6.Name = "label6";
            label6.Size = new Size(72, 16);
            label6.TabIndex = 14;
            label6.Text = "合计金额";

            // panel3
            panel3.Controls.Add(label6);
            panel3.Controls.Add(label_amount);
            panel3.Location = new System.Drawing.Point(142, 563);
            panel3.Name = "panel3";
            panel3.Size = new Size(279, 46);
            panel3.TabIndex = 22;

            // Sale_Month_Form
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightCyan;
            ClientSize = new Size(884, 612);
            Controls.Add(panel3);
            Controls.Add(listView1);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Sale_Month_Form";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "销售统计月表";
            Load += new EventHandler(Sale_Month_Form_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
