/*
 * Looks up a customer return either by its delivery number or by its own return number, shows the
 * return's detail rows in a list view, and prints it as a paginated return list through a print
 * preview. Entering a delivery number binds every matching return to the combo box and displays
 * the selected one, while entering a return number loads that return directly. Displaying a return
 * fills the shared fields out_stk_m, cst_retn_m and list and enables the print button. The print
 * handler reads those fields and the on-screen labels. It runs once per page, carries its position
 * and running totals in instance fields, and resets them after the last page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using Components.Business;
using Components.Dictionary;

namespace GALDETO.Stock.Print.Sale
{
	/// <summary>
	/// The printed header is taken from the current Text of this form's labels, text box and combo
	/// box, not from the loaded records.
	/// </summary>
	public class SaleRetrun_Print_Form : System.Windows.Forms.Form
	{

		public SaleRetrun_Print_Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These hold the delivery, the return master and the return detail rows on display.
		/// cstretn_display replaces all three, and the print handler iterates list.
		/// </summary>
		private Out_Stk_M out_stk_m;
        private Cst_Retn_M cst_retn_m;
        private System.Collections.Generic.List<Cst_Retn_D> list;

        // 定义每页的行数
        const int pageRowCount = 25;
        //定义最小数据行数
        const int minRowCount = 5;
        /// <summary>
        /// Page geometry is in drawing units: the top margin places the title and the left margin
        /// places the address line and the first rule.
        /// </summary>
        const int leftMargin = 20;
        const int topMargin = 20;
        const int l_p = 2;
        /// <summary>
        /// w1, w3 and w5 hold header captions, and w2, w4 and w6 hold the values beside them. w6
        /// also places the page counter and the quantity total.
        /// </summary>
        const int w1 = 25;
        const int w2 = 110;
        const int w3 = 330;
        const int w4 = 410;
        const int w5 = 550;
        const int w6 = 650;

        public int ly = 100;
        public int rowGap = 25;
        public int lw = 0;

        /// <summary>
        /// This print state is kept between PrintPage calls. CurrentPage counts pages printed so
        /// far, rowCount is the index of the first detail row of the next page, and pageCount is
        /// recomputed on every page. All of them are zeroed after the last page.
        /// </summary>
        int CurrentPage = 0;
        int rowCount = 0;
        int row_no = 1;
        int totalCount = 0;
        int pageCount = 0;

        /// <summary>
        /// headerFont serves both the title and the page number at the foot of each page.
        /// </summary>
        public Font headerFont = new Font("黑体", 20, FontStyle.Bold);
        public Font titleFont = new Font("Arial", 11, FontStyle.Bold);
        public Font type_font = new Font("Arial", 10, FontStyle.Bold);
        public Font contentFont = new Font("Arial", 11, FontStyle.Regular);
        public Font lieFont = new Font("Arial", 10, FontStyle.Regular);
        public Font footerFont = new Font("Arial", 5);
        public Font font = new Font("Arial", 10, FontStyle.Regular);

        /// <summary>
        /// These running totals of quantity and amount accumulate over every page of one print.
        /// They are drawn only under the last row, then reset.
        /// </summary>
        public decimal Amount = 0;
        public decimal All_qty = 0;

        /// <summary>
        /// The print handler switches this pen to dash-dot for the rules between rows. The rule
        /// under the last row uses a solid black pen instead.
        /// </summary>
        private Pen line = new Pen(Color.Black, 1);

        #region 窗体中的按键操作

        private void textBox_purrno_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Pressing Enter runs the same lookup as leaving the box, so the user need not tab
			// out.
			if(e.KeyChar=='\r')
				textBox_purrno_Leave(this,e);
		}	
		/// <summary>
		/// Loads every return recorded against the typed delivery number. The combo's DataSource is
		/// cleared first, so the old binding is dropped on both the empty path and the rebind. When
		/// returns exist, the combo uses Retn_No as both text and value, and the delivery's
		/// customer, salesperson and date are shown. The selection handler is then called directly
		/// to display the return the binding selects.
		/// </summary>
		private void textBox_purrno_Leave(object sender, System.EventArgs e)
		{
			try
			{
				string dlvno=textBox_dlvno.Text;
				System.Collections.Generic.List<Cst_Retn_M> cst_retn_m=Cst_Retn_M.SelectBydlvNo(dlvno);
                comboBox_inno.DataSource = null;
				// When no return exists for this delivery, clear() blanks the screen and disables
				// printing.
				if(cst_retn_m.Count==0)
				{
					comboBox_inno.Text = null;
					clear();  
 					MessageBox.Show("没有找到相应的销售退货单,请重新输入！", "错误",
 						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				
				out_stk_m = Out_Stk_M.SelectByDlvNo(dlvno);
				
				comboBox_inno.DataSource = cst_retn_m;
				comboBox_inno.DisplayMember = "Retn_No";
				comboBox_inno.ValueMember = "Retn_No";

				label_cst.Text=out_stk_m.cst_mast.Cst_Name;	
				label_saleemp.Text=Users.SelectByEmpNo(out_stk_m.cst_mast.Sales_Emp).EMPNM;
				label_dlvdate.Text =out_stk_m.Dlv_Date.ToShortDateString();
				comboBox_inno_SelectionChangeCommitted(this,e);		
			}
			catch(Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}

		/// <summary>
		/// Pressing Enter looks up the typed return number, upper-cased and written back so the box
		/// shows what was searched. An unknown number also blanks the delivery box, because it
		/// would no longer match anything displayed.
		/// </summary>
		private void comboBox_inno_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{ 
				try
				{
					string retn_no=comboBox_inno.Text.ToUpper();
					comboBox_inno.Text=retn_no;
					cst_retn_m= Cst_Retn_M.SelectByRetnNo(retn_no);
					if(cst_retn_m==null)
					{
						clear();
						textBox_dlvno.Text=null;
						MessageBox.Show("没有此退货单","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return;
					}
					else
					{
						cstretn_display(retn_no);
					}					
				}
				catch(Exception error)
				{
					MessageBox.Show(error.Message);
				}
			}
		}
        #endregion
        /// <summary>
        /// Shows one return. The master is re-read by return number, and the delivery is re-read
        /// from the master's Dlv_No, so the delivery box is rewritten to match even when the return
        /// was chosen by its own number. The detail rows are kept in list for printing. Each row
        /// becomes a list-view row numbered from 1, with quantity shown to three decimals, e.g. 1.5
        /// as 1.500. The print button is enabled before any lookup runs.
        /// </summary>
        private void cstretn_display(string retn_no)
        {
            listView1.Items.Clear();
            button1.Enabled = true;
            cst_retn_m = Cst_Retn_M.SelectByRetnNo(retn_no);
            out_stk_m = Out_Stk_M.SelectByDlvNo(cst_retn_m.Dlv_No);
            textBox_dlvno.Text = out_stk_m.Dlv_No;
            label_cst.Text = out_stk_m.cst_mast.Cst_Name;
            label_saleemp.Text = Users.SelectByEmpNo(out_stk_m.cst_mast.Sales_Emp).EMPNM;
            label_dlvdate.Text = out_stk_m.Dlv_Date.ToShortDateString();
            list = Cst_Retn_D.SelectByRetnNo(retn_no);
            for (int i = 0; i <= list.Count - 1; i++)
            {
                ListViewItem row = new ListViewItem((i + 1).ToString());
                row.SubItems.Add(list[i].wir_kind.Kind_No);
                row.SubItems.Add(list[i].pdc_kind.Pdc_1);
                row.SubItems.Add(list[i].pdc_size.Pdc_2);
                row.SubItems.Add(list[i].pdc_size.Pdc_3);
                row.SubItems.Add(list[i].pdc_size.Pdc_4);
                row.SubItems.Add(list[i].fin_mast.Fin_No);
                row.SubItems.Add(list[i].Qty.ToString("0.000"));
                listView1.Items.Add(row);
            }
            label_returndate.Text = cst_retn_m.Retn_Date.ToShortDateString();
            label_remark.Text = cst_retn_m.Remarks;
        }
		/// <summary>
		/// SelectedValue is the Retn_No set as ValueMember. The delivery lookup also calls this
		/// handler directly after binding.
		/// </summary>
		private void comboBox_inno_SelectionChangeCommitted(object sender, System.EventArgs e)
		{			
			try
			{
                cstretn_display(comboBox_inno.SelectedValue.ToString());
            }
			catch(Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}	
		/// <summary>
		/// Blanks every displayed field and disables the print button.
		/// </summary>
		private void clear()
		{
			label_dlvdate.Text=null;
			label_returndate.Text=null;
			label_saleemp.Text=null;
			label_remark.Text=null;
			label_cst.Text=null;
			listView1.Items.Clear();
			button1.Enabled=false;

		}
       
        //开始打印 
		private  void button1_Click(object sender, System.EventArgs e)
		{
			// Sets portrait orientation and A4 paper, then opens the preview at 100% zoom. The
			// preview renders its pages through MyDocument_PrintPage.
			MyDocument.DefaultPageSettings.Landscape = false;
			PaperSize psize=null;
			// The last paper size named exactly A4 is kept. If the printer lists none, null is
			// assigned.
			foreach (PaperSize ps in MyDocument.PrinterSettings.PaperSizes)
			{
				if(ps.PaperName.Equals("A4"))
					psize=ps;
			}
			MyDocument.DefaultPageSettings.PaperSize = psize;
			printPreviewDialog1.PrintPreviewControl.Zoom = 1;
			printPreviewDialog1.ShowDialog(); 
		}

        /// <summary>
        /// Draws one page per call, and the printing system calls it again while HasMorePages is
        /// true. Each page repeats the company header, the header block, the column captions and
        /// the page counter, then draws detail rows starting at rowCount. The totals, the remark
        /// and the state reset happen only on the call that reaches the end of the list without
        /// breaking the page.
        /// </summary>
        private void MyDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                line.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;

                StringFormat leftFormat = new StringFormat();
                leftFormat.Alignment = StringAlignment.Near;

                totalCount = list.Count;
                int k = 0;
                // Computes pageCount for the page counter. A list of up to minRowCount rows fits
                // on one page. Otherwise the count is rows divided by pageRowCount, rounded up,
                // plus one more page when the last page would lack minRowCount free lines. For
                // example, 23 rows give 1 page, and because 25 < 28 the count becomes 2. For 10
                // rows, 25 < 15 fails, so the count stays 1.
                if (totalCount <= minRowCount)
                {
                    pageCount = 1;
                }
                else
                {
                    pageCount = totalCount / pageRowCount;
                    if (totalCount % pageRowCount > 0)
                        pageCount = pageCount + 1;
                    if (pageCount * pageRowCount < totalCount + minRowCount)
                        pageCount = pageCount + 1;
                }

                CurrentPage = CurrentPage + 1;
                // The company name, address, phone, fax and post code come from the shared branch
                // record on MainForm.
                Components.Dictionary.Branch_DlvAddr branch_dlv = MainForm.branch_dlv;
                e.Graphics.DrawString(branch_dlv.branch.Copnm + "销售退货清单",
                    headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, topMargin), centerFormat);
                e.Graphics.DrawString("地址：" + branch_dlv.CopAddr + " 电话：" + branch_dlv.Coptel + " 传真：" + branch_dlv.CopFax + "  邮编：" + branch_dlv.CopZip,
                    type_font, Brushes.Black, new Point(leftMargin, 65), leftFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(leftMargin, 85), new Point(e.PageBounds.Width, 85));

                // Header rows sit below the rule at y 85. Customer and print time are at 110,
                // delivery number, date and salesperson at 130, and return number, return date and
                // page counter at 170.
                int t = 85 + 5;
                int tt = 20;
                e.Graphics.DrawString("客户名称：", lieFont, Brushes.Black, new Point(w1, t + tt), leftFormat);
                e.Graphics.DrawString(label_cst.Text, font, Brushes.Black, new Point(w2, t + tt), leftFormat);
                e.Graphics.DrawString("打印日期：", lieFont, Brushes.Black, new Point(w5, t + tt), leftFormat);
                e.Graphics.DrawString(System.DateTime.Now.ToString(), lieFont, Brushes.Black, new Point(w6, t + tt), leftFormat);

                e.Graphics.DrawString("销货单号：", lieFont, Brushes.Black, new Point(w1, t + tt * 2), leftFormat);
                e.Graphics.DrawString(textBox_dlvno.Text, lieFont, Brushes.Black, new Point(w2, t + tt * 2), leftFormat);
                e.Graphics.DrawString("销货日期：", lieFont, Brushes.Black, new Point(w3, t + tt * 2), leftFormat);
                e.Graphics.DrawString(label_dlvdate.Text, lieFont, Brushes.Black, new Point(w4, t + tt * 2), leftFormat);
                e.Graphics.DrawString("业务人员：", lieFont, Brushes.Black, new Point(w5, t + tt * 2), leftFormat);
                e.Graphics.DrawString(label_saleemp.Text, lieFont, Brushes.Black, new Point(w6, t + tt * 2), leftFormat);

                e.Graphics.DrawString("退货单号：", lieFont, Brushes.Black, new Point(w1, t + tt * 4), leftFormat);
                e.Graphics.DrawString(comboBox_inno.Text, lieFont, Brushes.Black, new Point(w2, t + tt * 4), leftFormat);
                e.Graphics.DrawString("退货日期：", lieFont, Brushes.Black, new Point(w3, t + tt * 4), leftFormat);
                e.Graphics.DrawString(label_returndate.Text, lieFont, Brushes.Black, new Point(w4, t + tt * 4), leftFormat);
                e.Graphics.DrawString("共 " + pageCount.ToString() + " 页  第 " + CurrentPage.ToString() + " 页", lieFont, Brushes.Black, new Point(w6, t + tt * 4), leftFormat);

                // The column caption band lies between rules at u = 190 and u + 25 = 215.
                int u = t + tt * 5;
                e.Graphics.DrawLine(Pens.Black, new Point(10, u), new Point(e.PageBounds.Width - 40, u));
                e.Graphics.DrawString("材    质：", type_font, Brushes.Black, new Point(w1 - 10, u + 5), leftFormat);
                e.Graphics.DrawString("产品名称：", type_font, Brushes.Black, new Point(145, u + 5), leftFormat);
                e.Graphics.DrawString("数量(千支)", type_font, Brushes.Black, new Point(425, u + 5), leftFormat);
                e.Graphics.DrawString("千支单价：", type_font, Brushes.Black, new Point(w5 + 25, u + 5), centerFormat);
                e.Graphics.DrawString("金    额：", type_font, Brushes.Black, new Point(w6 - 5, u + 5), leftFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(10, u + 25), new Point(e.PageBounds.Width - 40, u + 25));

                // m_t is the y position of the next line, starting at 210. m_switch starts at 1 on
                // every page and becomes 0 once a group heading is drawn. k counts headings plus
                // rows drawn on this page.
                int j = 1;
                int m_t = u + 20;
                int m_t2 = m_t;
                int m_switch = 1;
                for (int i = rowCount; i <= list.Count - 1; i++)
                {
                    // Totals grow as each row is drawn. The next page resumes at i + 1, so no row
                    // is added twice.
                    Amount = Amount + list[i].Price * list[i].Qty;
                    All_qty = All_qty + list[i].Qty;
                    // A heading is drawn before the first row and whenever material kind, product
                    // kind or finish differs from the previous row. Rows of one group therefore
                    // get a single heading only if they are adjacent in list, and each heading
                    // counts toward k.
                    if (i == 0 || list[i].wir_kind.Kind_No != list[i - 1].wir_kind.Kind_No || list[i].pdc_kind.Pdc_1 != list[i - 1].pdc_kind.Pdc_1 || list[i].fin_mast.Fin_No != list[i - 1].fin_mast.Fin_No)
                    {
                        m_t = m_t + 10;
                        e.Graphics.DrawString("**" + list[i].wir_kind.Kind_Name + "--" + list[i].pdc_kind.Pdc_Name_C + "--" + list[i].fin_mast.Fin_Name_C + "--" + list[i].wir_kind.Kind_Grade + "**",
                            font, Brushes.Black, new Point(25, m_t), leftFormat);
                        m_switch = 0;
                        k++;
                    }
                    // Once a heading has appeared on this page, each later row steps down 20
                    // units; before that it steps down 10.
                    if (m_switch == 0)
                        m_t = m_t + 20;
                    else
                        m_t = m_t + 10;
                    // The columns are size at x 225, quantity to three decimals at 445, price to
                    // two decimals at 545, and the line amount Price × Qty at 645. For example,
                    // 2.5 × 12.00 prints 30.00.
                    e.Graphics.DrawString(list[i].pdc_size.Pdc_Size,
                        font, Brushes.Black, new Point(225, m_t), leftFormat);
                    e.Graphics.DrawString(list[i].Qty.ToString("0.000"),
                        font, Brushes.Black, new Point(445, m_t), leftFormat);

                    e.Graphics.DrawString(list[i].Price.ToString("0.00"),
                        font, Brushes.Black, new Point(545, m_t), leftFormat);

                    e.Graphics.DrawString((list[i].Price * list[i].Qty).ToString("0.00"),
                        font, Brushes.Black, new Point(645, m_t), leftFormat);

                    k++;
                    m_t = m_t + 16;
                    // A solid rule closes the last row, and dash-dot rules separate the other
                    // rows.
                    if (i == list.Count - 1)
                    {
                        e.Graphics.DrawLine(Pens.Black, new Point(25, m_t), new Point(e.PageBounds.Width - 40, m_t));
                    }
                    else
                    {
                        e.Graphics.DrawLine(line, new Point(25, m_t), new Point(e.PageBounds.Width - 40, m_t));
                    }

                    j = j + 1;
                    row_no = row_no + 1;

                    // If the last row is drawn with fewer than minRowCount lines left (k + 5 > 25,
                    // so k ≥ 21), the page ends and rowCount becomes list.Count. The next call
                    // then draws only the header, the totals and the remark on a new page.
                    // Otherwise a page ends once k exceeds pageRowCount, and the next page resumes
                    // at i + 1.
                    if ((k + minRowCount > pageRowCount) && (i == list.Count - 1))
                    {
                        // The footer rule and the "current/total" page number sit at a fixed y of
                        // 1130.
                        e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                        e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1130 + 2), centerFormat);
                        rowCount = i + 1;
                        e.HasMorePages = true;
                        return;
                    }
                    else if (k > pageRowCount)
                    {
                        e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                        e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1130 + 2), centerFormat);
                        rowCount = i + 1;
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        // HasMorePages is cleared on every row that does not break the page, so
                        // the call that finishes the list ends the job.
                        e.HasMorePages = false;
                    }
                }

                // This point is reached only after the last row. The quantity and amount totals
                // are drawn 30 units below it, followed by a rule and then the remark.
                e.Graphics.DrawString("合计 ", titleFont, Brushes.Black, new Point(450, m_t + 30), centerFormat);
                e.Graphics.DrawString(All_qty.ToString("0.000") + "千支", titleFont, Brushes.Black, new Point(w6, m_t + 30), centerFormat);
                e.Graphics.DrawString(Amount.ToString("0.00") + "元", titleFont, Brushes.Black, new Point(730, m_t + 30), centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(25, m_t + 45), new Point(e.PageBounds.Width - 40, m_t + 45));
                e.Graphics.DrawString("备注： " + label_remark.Text, font, Brushes.Black, new Point(170, m_t + 60), centerFormat);

                e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1130 + 2), centerFormat);

                // Clears all carried state, so a later rendering, such as printing from the
                // preview, restarts at page 1 with zero totals.
                CurrentPage = 0;
                rowCount = 0;
                row_no = 1;
                totalCount = 0;
                pageCount = 0;
                Amount = 0;
                All_qty = 0;
            }

            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }


		#region 窗体控件

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label_cst;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_dlvno;
		private System.Windows.Forms.ComboBox comboBox_inno;
		private System.Windows.Forms.Label label_saleemp;
		private System.Windows.Forms.Label label_returndate;
		private System.Windows.Forms.Label label_dlvdate;
		private System.Windows.Forms.Label label_remark;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Button button1;
		private System.Drawing.Printing.PrintDocument MyDocument;
 		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Besides placement, this wires the events the form relies on. MyDocument.PrintPage goes
		/// to the page handler, and both dialogs use MyDocument. The delivery box handles Leave and
		/// KeyPress, the combo handles SelectionChangeCommitted and KeyPress, and the print button
		/// handles Click and starts disabled. The delivery box forces upper case.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleRetrun_Print_Form));
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.label_saleemp = new System.Windows.Forms.Label();
			this.label_returndate = new System.Windows.Forms.Label();
			this.label_dlvdate = new System.Windows.Forms.Label();
			this.label_remark = new System.Windows.Forms.Label();
			this.label_cst = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_dlvno = new System.Windows.Forms.TextBox();
			this.comboBox_inno = new System.Windows.Forms.ComboBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();

            this.MyDocument = new System.Drawing.Printing.PrintDocument();

 			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();


			this.panel1.SuspendLayout();
			this.SuspendLayout();

            // 
            // MyDocument
            // 
 
            this.MyDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyDocument_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.MyDocument;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.MyDocument;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.label_saleemp);
			this.panel1.Controls.Add(this.label_returndate);
			this.panel1.Controls.Add(this.label_dlvdate);
			this.panel1.Controls.Add(this.label_remark);
			this.panel1.Controls.Add(this.label_cst);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.textBox_dlvno);
			this.panel1.Controls.Add(this.comboBox_inno);
			this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(760, 203);
			this.panel1.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.button1.Enabled = false;
			this.button1.Image = global::GALDETO.Properties.Resources._1;
			this.button1.Location = new System.Drawing.Point(668, 14);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 57);
			this.button1.TabIndex = 14;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label_saleemp
			// 
			this.label_saleemp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.label_saleemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_saleemp.Location = new System.Drawing.Point(540, 46);
			this.label_saleemp.Name = "label_saleemp";
			this.label_saleemp.Size = new System.Drawing.Size(107, 22);
			this.label_saleemp.TabIndex = 13;
			this.label_saleemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_returndate
			// 
			this.label_returndate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.label_returndate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_returndate.Location = new System.Drawing.Point(322, 14);
			this.label_returndate.Name = "label_returndate";
			this.label_returndate.Size = new System.Drawing.Size(128, 22);
			this.label_returndate.TabIndex = 12;
			this.label_returndate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_dlvdate
			// 
			this.label_dlvdate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.label_dlvdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_dlvdate.Location = new System.Drawing.Point(322, 50);
			this.label_dlvdate.Name = "label_dlvdate";
			this.label_dlvdate.Size = new System.Drawing.Size(128, 22);
			this.label_dlvdate.TabIndex = 11;
			this.label_dlvdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_remark
			// 
			this.label_remark.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.label_remark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_remark.Location = new System.Drawing.Point(101, 118);
			this.label_remark.Name = "label_remark";
			this.label_remark.Size = new System.Drawing.Size(639, 65);
			this.label_remark.TabIndex = 10;
			this.label_remark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_cst
			// 
			this.label_cst.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.label_cst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_cst.Location = new System.Drawing.Point(101, 84);
			this.label_cst.Name = "label_cst";
			this.label_cst.Size = new System.Drawing.Size(642, 22);
			this.label_cst.TabIndex = 9;
			this.label_cst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 14);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 16);
			this.label7.TabIndex = 8;
			this.label7.Text = "销货单号";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 16);
			this.label6.TabIndex = 7;
			this.label6.Text = "退货单号";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 118);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 16);
			this.label5.TabIndex = 6;
			this.label5.Text = "备注说明";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "客户名称";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(466, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "业务人员";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(248, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "退货日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(248, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "销货日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_dlvno
			// 
			this.textBox_dlvno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.textBox_dlvno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox_dlvno.Location = new System.Drawing.Point(101, 11);
			this.textBox_dlvno.Name = "textBox_dlvno";
			this.textBox_dlvno.Size = new System.Drawing.Size(128, 22);
			this.textBox_dlvno.TabIndex = 1;
			this.textBox_dlvno.Leave += new System.EventHandler(this.textBox_purrno_Leave);
			this.textBox_dlvno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_purrno_KeyPress);
			// 
			// comboBox_inno
			// 
			this.comboBox_inno.FormattingEnabled = true;
			this.comboBox_inno.Location = new System.Drawing.Point(101, 47);
			this.comboBox_inno.Name = "comboBox_inno";
			this.comboBox_inno.Size = new System.Drawing.Size(128, 24);
			this.comboBox_inno.TabIndex = 0;
			this.comboBox_inno.SelectionChangeCommitted += new System.EventHandler(this.comboBox_inno_SelectionChangeCommitted);
			this.comboBox_inno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_inno_KeyPress);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2,
																						this.columnHeader3,
																						this.columnHeader4,
																						this.columnHeader5,
																						this.columnHeader6,
																						this.columnHeader7,
																						this.columnHeader8});
			this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(12, 221);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(760, 329);
			this.listView1.TabIndex = 1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 45;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "材          质";
			this.columnHeader2.Width = 90;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "品                    种";
			this.columnHeader3.Width = 130;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "直           径";
			this.columnHeader4.Width = 90;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "长            度";
			this.columnHeader5.Width = 90;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "牙           距";
			this.columnHeader6.Width = 90;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "镀            别";
			this.columnHeader7.Width = 90;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "数          量";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader8.Width = 90;
			// 
			// SaleRetrun_Print_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightCyan;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SaleRetrun_Print_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售退货单打印";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
