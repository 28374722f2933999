/*
 * A Windows Forms screen for filing a return request against a delivery order. The user presses
 * Enter in the order box to load the order's header and lines. Clicking a row's planned-quantity
 * cell opens a floating editor that caps the entry at the row's remaining returnable quantity. The
 * submit button then writes a master record and one detail record per row with a positive quantity
 * on a single Oracle provider. It also posts a notice to the chosen recipient.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Components.Business;
using Components.Function;
using Components.Dictionary;
using Interface;

namespace GALDETO.Sale.Complain
{
	public class Complain_Apply_Form : Form
	{
		/// <summary>
		/// Header of the loaded order. The submit handler reads its customer, salesperson and
		/// delivery number, so it must be set by the order lookup first.
		/// </summary>
		private Out_Stk_M out_stk_m;

		private List<Out_Stk_D> list;

		private ListViewItem lvItem;

		/// <summary>
		/// Returnable quantity of the most recently selected row (column 8). It caps the editor's
		/// input and gates whether the editor can open.
		/// </summary>
		private decimal req_qty = default(decimal);

		private bool qq = true;

		/// <summary>
		/// Combined insert result: the master insert ANDed with every detail insert.
		/// </summary>
		private bool Scort = false;

		private IContainer components = null;

		private Panel panel1;

		private Label label1;

		private Label label_saleman;

		private Label label4;

		private Label label_cstname;

		private Label label3;

		private Inherited.MyListView myListView1;

		private ColumnHeader columnHeader10;

		private ColumnHeader columnHeader11;

		private ColumnHeader columnHeader14;

		private ColumnHeader columnHeader17;

		private ColumnHeader columnHeader18;

		private ColumnHeader columnHeader19;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader1;

		private ColumnHeader ColumnHeader4;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader6;

		private TextBox textBox_preqty;

		private TextBox textBox_remark;

		private Label label13;

		private ComboBox comboBox1;

		private Label label6;

		private Button button1;

		private TextBox textBox_order;

		private Label label19;

		private Label label_kindclass;

		private Label label27;

		private Label label_model;

		/// <summary>
		/// Row index of the first selected item, or -1 when nothing is selected.
		/// </summary>
		private int Index
		{
			get
			{
				int result = -1;
				if (myListView1.SelectedItems.Count > 0)
				{
					result = myListView1.SelectedItems[0].Index;
				}
				return result;
			}
		}

		public Complain_Apply_Form()
		{
			InitializeComponent();
		}

		private void textBox_order_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Clears the previous order's rows and labels before the lookup, so a failed or
				// rejected lookup leaves an empty form.
				clean();
				out_stk_m = Out_Stk_M.SelectByDlvNo(textBox_order.Text);
				if (out_stk_m == null)
				{
					MessageBox.Show("没有此销货单号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (out_stk_m.cst_mast.Sales_Emp != MainForm.userno)
				{
					MessageBox.Show("你无权操作此客户的销货单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					label_cstname.Text = out_stk_m.cst_mast.Cst_Abbr;
					label_saleman.Text = Users.SelectByEmpNo(out_stk_m.cst_mast.Sales_Emp).EMPNM;
					list = Out_Stk_D.SelectByDlvNo_Retn(out_stk_m.Dlv_No);
					// Lines from SelectByDlvNo_Retn are preferred; SelectByDlvNo is used only when
					// that returns nothing.
					if (list.Count == 0)
					{
						list = Out_Stk_D.SelectByDlvNo(out_stk_m.Dlv_No);
					}
					// Column layout used by the other handlers: 1–5 are Pdc_0..Pdc_4, 6 Fin_No, 7
					// sold qty, 8 returnable, 9 price, 10 planned return, 11 amount.
					for (int i = 0; i <= list.Count - 1; i++)
					{
						ListViewItem lvItem = new ListViewItem((i + 1).ToString());
						lvItem.SubItems.Add(list[i].Pdc_0);
						lvItem.SubItems.Add(list[i].Pdc_1);
						lvItem.SubItems.Add(list[i].Pdc_2);
						lvItem.SubItems.Add(list[i].Pdc_3);
						lvItem.SubItems.Add(list[i].Pdc_4);
						lvItem.SubItems.Add(list[i].Fin_No);
						lvItem.SubItems.Add(list[i].Qty.ToString("0.000"));
						// Returnable quantity is sold minus already returned minus already
						// requested, e.g. 100 − 20 − 5 = 75.000.
						lvItem.SubItems.Add((list[i].Qty - list[i].Retn_Qty - list[i].Req_Qty).ToString("0.000"));
						lvItem.SubItems.Add(list[i].Price.ToString("0.00"));
						lvItem.SubItems.Add("0.000");
						lvItem.SubItems.Add("0.000");
						myListView1.Items.Add(lvItem);
					}
				}
			}
		}

		private void clean()
		{
			myListView1.Items.Clear();
			label_cstname.Text = null;
			label_saleman.Text = null;
			label_model.Text = null;
			textBox_remark.Text = null;
			label_kindclass.Text = null;
			// Submitting stays disabled until a quantity is committed in the editor.
			button1.Enabled = false;
		}

		private void myListView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (Index > -1)
				{
					// Columns 1–6 together form the product key for the lookup. Failures, such as
					// a missing product, are shown in a message box.
					Pdc_Info pdc_Info = Pdc_Info.SelectByPdc123456(myListView1.Items[Index].SubItems[1].Text, myListView1.Items[Index].SubItems[2].Text, myListView1.Items[Index].SubItems[3].Text, myListView1.Items[Index].SubItems[4].Text, myListView1.Items[Index].SubItems[5].Text, myListView1.Items[Index].SubItems[6].Text);
					label_kindclass.Text = pdc_Info.wir_kind.Kind_Name + "  " + pdc_Info.pdc_kind.Pdc_Name_C + " " + pdc_Info.fin_mast.Fin_Name_C + "  Class:" + pdc_Info.wir_kind.Kind_Grade;
					label_model.Text = pdc_Info.pdc_size.Pdc_Size;
					// The returnable quantity is cached here for the editor's gate in MouseUp and
					// its cap in Leave.
					req_qty = decimal.Parse(myListView1.Items[Index].SubItems[8].Text);
				}
			}
			catch (Exception e2)
			{
				MessageBox.Show(e2.Message);
			}
		}

		private void myListView1_MouseUp(object sender, MouseEventArgs e)
		{
			lvItem = myListView1.GetItemAt(e.X, e.Y);
			// Rows with nothing left to return (req_qty of zero) never open the editor.
			if (lvItem != null && req_qty > decimal.Zero)
			{
				Rectangle bounds = lvItem.Bounds;
				int width = myListView1.Width;
				// Hit-tests column 10 by measuring back from the list's right edge. With width 831
				// and column widths 90 and 88, only X between 653 and 743 counts.
				if (e.X > width - myListView1.Columns[10].Width - myListView1.Columns[11].Width && e.X < width - myListView1.Columns[11].Width)
				{
					// The editor sits in the same panel as the list, so adding the list's Top and
					// Right-based offset places it over the cell.
					bounds.Y += myListView1.Top;
					bounds.X += myListView1.Right - myListView1.Columns[10].Width - myListView1.Columns[11].Width;
					bounds.Width = myListView1.Columns[10].Width;
					textBox_preqty.Text = myListView1.Items[Index].SubItems[10].Text;
					textBox_preqty.Bounds = bounds;
					textBox_preqty.BringToFront();
					textBox_preqty.Visible = true;
					textBox_preqty.Focus();
				}
			}
			else
			{
				textBox_preqty.Visible = false;
			}
		}

		private void textBox_preqty_Leave(object sender, EventArgs e)
		{
			// qq being false makes a reentrant Leave skip this body.
			if (Index > -1 && qq)
			{
				try
				{
					if (decimal.Parse(textBox_preqty.Text) > req_qty)
					{
						// An over-limit entry is clamped. With a price of 2.50, a limit of 75 and
						// an entry of 80, the cell becomes 75 and the amount 187.50.
						MessageBox.Show("最多可退货 " + req_qty.ToString(), "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						myListView1.Items[Index].SubItems[10].Text = req_qty.ToString();
						myListView1.Items[Index].SubItems[11].Text = (decimal.Parse(myListView1.Items[Index].SubItems[9].Text) * req_qty).ToString("0.00");
						// Hiding the focused editor can raise Leave again. The flag is dropped
						// around the hide so that nested call does nothing.
						qq = false;
						textBox_preqty.Visible = false;
						qq = true;
						button1.Enabled = true;
					}
					else
					{
						myListView1.Items[Index].SubItems[10].Text = textBox_preqty.Text;
						myListView1.Items[Index].SubItems[11].Text = (decimal.Parse(myListView1.Items[Index].SubItems[9].Text) * decimal.Parse(textBox_preqty.Text)).ToString("0.00");
						textBox_preqty.Visible = false;
						button1.Enabled = true;
					}
				}
				catch (Exception e2)
				{
					MessageBox.Show(e2.Message);
					// Unparsable input resets the editor to 0 and leaves it visible for another
					// try.
					textBox_preqty.Text = "0";
				}
			}
		}

		private void textBox_preqty_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter commits the value the same way losing focus does.
				textBox_preqty_Leave(this, e);
			}
		}

		private void Complain_Apply_Form_Load(object sender, EventArgs e)
		{
			List<Evvetia_Fun> list = Evvetia_Fun.SelectByJobNo("", "SALE_M");
			comboBox1.DataSource = list;
			comboBox1.DisplayMember = "EMPNM";
			comboBox1.ValueMember = "EMPNO";
			// Clearing the text leaves no recipient preselected, so the submit check for a null
			// SelectedValue forces a choice.
			comboBox1.Text = null;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			IDataProvider ora = null;
			try
			{
				// The provider is opened before validation, so the finally block also runs its
				// rollback when validation fails.
				ora = Evvetia_Fun.OpenOracleProvider();
				if (comboBox1.SelectedValue == null)
				{
					MessageBox.Show("请选择发送信息人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (textBox_remark.Text == "")
				{
					MessageBox.Show("必须输入说明", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// A new request number is generated from the numbering row keyed "29".
					string order_No = GALDETO.JT_Components.Fast_OrderNo.NewOrderNo(BillNo_M.SelectByNo("29").Order_No).Order_No;
					Req_Cret_M req_Cret_M = new Req_Cret_M();
					req_Cret_M.Req_No = order_No;
					req_Cret_M.out_stk_m = out_stk_m;
					req_Cret_M.Req_Emp = out_stk_m.cst_mast.Sales_Emp;
					req_Cret_M.Reason = textBox_remark.Text;
					req_Cret_M.Retn_Type = "0";
					Scort = Req_Cret_M.Insert_Rool(ora, req_Cret_M);
					for (int i = 0; i <= myListView1.Items.Count - 1; i++)
					{
						// Only rows with a positive planned quantity produce detail records.
						if (decimal.Parse(myListView1.Items[i].SubItems[10].Text) > decimal.Zero)
						{
							Req_Cret_D req_Cret_D = new Req_Cret_D();
							Pdc_Info pdc_Info = Pdc_Info.SelectByPdc123456(myListView1.Items[i].SubItems[1].Text, myListView1.Items[i].SubItems[2].Text, myListView1.Items[i].SubItems[3].Text, myListView1.Items[i].SubItems[4].Text, myListView1.Items[i].SubItems[5].Text, myListView1.Items[i].SubItems[6].Text);
							// Price and cost come from the order line fetched again here, not from
							// the list's price column. For example, quantity 10 at price 3 gives
							// an Amount of 30.
							Out_Stk_D out_Stk_D = Out_Stk_D.SelectByDlvNo_PdcInfo(out_stk_m.Dlv_No, pdc_Info);
							req_Cret_D.req_cret_m = req_Cret_M;
							req_Cret_D.wir_kind = pdc_Info.wir_kind;
							req_Cret_D.pdc_kind = pdc_Info.pdc_kind;
							req_Cret_D.pdc_size = pdc_Info.pdc_size;
							req_Cret_D.fin_mast = pdc_Info.fin_mast;
							req_Cret_D.Price = out_Stk_D.Price;
							req_Cret_D.Amount = decimal.Parse(myListView1.Items[i].SubItems[10].Text) * out_Stk_D.Price;
							req_Cret_D.Cost = out_Stk_D.Cost;
							req_Cret_D.Cost_Amt = decimal.Parse(myListView1.Items[i].SubItems[10].Text) * out_Stk_D.Cost;
							req_Cret_D.Req_Qty = decimal.Parse(myListView1.Items[i].SubItems[10].Text);
							// Because of short-circuit evaluation, once Scort is false the
							// remaining detail inserts are not attempted.
							Scort = (Scort && Req_Cret_D.Insert_Rool(ora, req_Cret_D));
						}
					}
					// The notice is written whatever Scort is, and its result does not affect
					// Scort.
					Evvetia_Fun.Infotable_Insert(ora, "销售退货申请", req_Cret_M.Req_No, comboBox1.Text, out_stk_m.cst_mast.Sales_Emp, "请求审批");
					if (Scort)
					{
						// On success the connection is closed before the finally block's rollback
						// runs. On failure only the rollback applies.
						ora.CloseConnection();
						MessageBox.Show("客诉申请成功,申请号<" + req_Cret_M.Req_No + ">", "客户申请", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("客诉申请失败", "客户申请", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					textBox_order.Text = null;
					// The form is reset after either outcome, ready for the next order.
					clean();
				}
			}
			catch (Exception e2)
			{
				MessageBox.Show(e2.Message);
			}
			finally
			{
				if (ora != null)
				{
					ora.RollbackConnection();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column order here fixes the SubItems indices the handlers use. Reordering the columns
		/// breaks the indexes 1–11.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALDETO.Sale.Complain.Complain_Apply_Form));
			panel1 = new System.Windows.Forms.Panel();
			textBox_order = new System.Windows.Forms.TextBox();
			textBox_preqty = new System.Windows.Forms.TextBox();
			myListView1 = new Inherited.MyListView();
			columnHeader10 = new System.Windows.Forms.ColumnHeader();
			columnHeader11 = new System.Windows.Forms.ColumnHeader();
			columnHeader14 = new System.Windows.Forms.ColumnHeader();
			columnHeader17 = new System.Windows.Forms.ColumnHeader();
			columnHeader18 = new System.Windows.Forms.ColumnHeader();
			columnHeader19 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			columnHeader5 = new System.Windows.Forms.ColumnHeader();
			columnHeader6 = new System.Windows.Forms.ColumnHeader();
			label_saleman = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label_cstname = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			textBox_remark = new System.Windows.Forms.TextBox();
			label13 = new System.Windows.Forms.Label();
			comboBox1 = new System.Windows.Forms.ComboBox();
			label6 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			label_kindclass = new System.Windows.Forms.Label();
			label27 = new System.Windows.Forms.Label();
			label_model = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			panel1.SuspendLayout();
			base.SuspendLayout();
			panel1.Controls.Add(textBox_order);
			panel1.Controls.Add(textBox_preqty);
			panel1.Controls.Add(myListView1);
			panel1.Controls.Add(label_saleman);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(label_cstname);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(label1);
			panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			panel1.Location = new System.Drawing.Point(12, 11);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(849, 259);
			panel1.TabIndex = 0;
			textBox_order.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			textBox_order.CharacterCasing = CharacterCasing.Upper;
			textBox_order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			textBox_order.ForeColor = System.Drawing.Color.Blue;
			textBox_order.Location = new System.Drawing.Point(77, 6);
			textBox_order.Name = "textBox_order";
			textBox_order.Size = new System.Drawing.Size(145, 22);
			textBox_order.TabIndex = 42;
			textBox_order.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_order_KeyPress);
			textBox_preqty.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			textBox_preqty.Location = new System.Drawing.Point(661, 87);
			textBox_preqty.Name = "textBox_preqty";
			textBox_preqty.Size = new System.Drawing.Size(78, 22);
			textBox_preqty.TabIndex = 41;
			textBox_preqty.Visible = false;
			textBox_preqty.Leave += new System.EventHandler(textBox_preqty_Leave);
			textBox_preqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_preqty_KeyPress);
			myListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[12]
			{
				columnHeader10, columnHeader11, columnHeader14, columnHeader17, columnHeader18, columnHeader19, columnHeader3, columnHeader2, columnHeader1, ColumnHeader4,
				columnHeader5, columnHeader6
			});
			myListView1.Font = new System.Drawing.Font("宋体", 9f);
			myListView1.FullRowSelect = true;
			myListView1.GridLines = true;
			myListView1.Location = new System.Drawing.Point(7, 33);
			myListView1.Name = "myListView1";
			myListView1.Size = new System.Drawing.Size(831, 224);
			myListView1.TabIndex = 25;
			myListView1.UseCompatibleStateImageBehavior = false;
			myListView1.View = System.Windows.Forms.View.Details;
			myListView1.SelectedIndexChanged += new System.EventHandler(myListView1_SelectedIndexChanged);
			myListView1.MouseUp += new System.Windows.Forms.MouseEventHandler(myListView1_MouseUp);
			columnHeader10.Text = "序号";
			columnHeader10.Width = 40;
			columnHeader11.Text = "材  质";
			columnHeader14.Text = "品  种";
			columnHeader14.Width = 80;
			columnHeader17.Text = "直  径";
			columnHeader18.Text = "长  度";
			columnHeader19.Text = "牙  距";
			columnHeader3.Text = "镀  别";
			columnHeader2.Text = "销货数量";
			columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader2.Width = 70;
			columnHeader1.Text = "允许退货数量";
			columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader1.Width = 90;
			ColumnHeader4.Text = "单   价";
			ColumnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader5.Text = "预定退货数量";
			columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader5.Width = 90;
			columnHeader6.Text = "合计金额";
			columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader6.Width = 88;
			label_saleman.BackColor = System.Drawing.Color.Silver;
			label_saleman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label_saleman.ForeColor = System.Drawing.Color.Blue;
			label_saleman.Location = new System.Drawing.Point(577, 7);
			label_saleman.Name = "label_saleman";
			label_saleman.Size = new System.Drawing.Size(145, 23);
			label_saleman.TabIndex = 7;
			label_saleman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(503, 11);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(53, 16);
			label4.TabIndex = 6;
			label4.Text = "业务员";
			label_cstname.BackColor = System.Drawing.Color.Silver;
			label_cstname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label_cstname.ForeColor = System.Drawing.Color.Red;
			label_cstname.Location = new System.Drawing.Point(323, 7);
			label_cstname.Name = "label_cstname";
			label_cstname.Size = new System.Drawing.Size(174, 23);
			label_cstname.TabIndex = 5;
			label_cstname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(249, 11);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(68, 16);
			label3.TabIndex = 4;
			label3.Text = "客户名称";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(3, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(68, 16);
			label1.TabIndex = 2;
			label1.Text = "销货单号";
			textBox_remark.Location = new System.Drawing.Point(68, 338);
			textBox_remark.Multiline = true;
			textBox_remark.Name = "textBox_remark";
			textBox_remark.Size = new System.Drawing.Size(421, 78);
			textBox_remark.TabIndex = 30;
			label13.AutoSize = true;
			label13.BackColor = System.Drawing.Color.Transparent;
			label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label13.Location = new System.Drawing.Point(9, 338);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(55, 15);
			label13.TabIndex = 29;
			label13.Text = "客诉说明";
			comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox1.FormattingEnabled = true;
			comboBox1.Items.AddRange(new object[1]
			{
				"王晓东"
			});
			comboBox1.Location = new System.Drawing.Point(611, 369);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(110, 20);
			comboBox1.TabIndex = 49;
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label6.ForeColor = System.Drawing.Color.Blue;
			label6.Location = new System.Drawing.Point(515, 374);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(97, 16);
			label6.TabIndex = 48;
			label6.Text = "信息发送 TO";
			label19.AutoSize = true;
			label19.BackColor = System.Drawing.Color.Transparent;
			label19.Location = new System.Drawing.Point(9, 311);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(53, 12);
			label19.TabIndex = 57;
			label19.Text = "产品规格";
			label_kindclass.BackColor = System.Drawing.Color.LightCyan;
			label_kindclass.Font = new System.Drawing.Font("宋体", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label_kindclass.ForeColor = System.Drawing.Color.Red;
			label_kindclass.Location = new System.Drawing.Point(67, 284);
			label_kindclass.Name = "label_kindclass";
			label_kindclass.Size = new System.Drawing.Size(590, 18);
			label_kindclass.TabIndex = 59;
			label_kindclass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label27.AutoSize = true;
			label27.BackColor = System.Drawing.Color.Transparent;
			label27.Location = new System.Drawing.Point(9, 284);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(53, 12);
			label27.TabIndex = 56;
			label27.Text = "产品说明";
			label_model.BackColor = System.Drawing.Color.LightCyan;
			label_model.Font = new System.Drawing.Font("宋体", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label_model.ForeColor = System.Drawing.Color.Red;
			label_model.Location = new System.Drawing.Point(67, 311);
			label_model.Name = "label_model";
			label_model.Size = new System.Drawing.Size(200, 18);
			label_model.TabIndex = 58;
			label_model.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button1.Enabled = false;
			button1.Image = GALDETO.Properties.Resources.gif_0790;
			button1.Location = new System.Drawing.Point(740, 369);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 34);
			button1.TabIndex = 47;
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.MediumAquamarine;
			BackgroundImage = GALDETO.Properties.Resources.sale;
			base.ClientSize = new System.Drawing.Size(873, 426);
			base.Controls.Add(label19);
			base.Controls.Add(label_kindclass);
			base.Controls.Add(label27);
			base.Controls.Add(label_model);
			base.Controls.Add(comboBox1);
			base.Controls.Add(label6);
			base.Controls.Add(button1);
			base.Controls.Add(textBox_remark);
			base.Controls.Add(label13);
			base.Controls.Add(panel1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "Complain_Apply_Form";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "客诉申请";
			base.Load += new System.EventHandler(Complain_Apply_Form_Load);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
