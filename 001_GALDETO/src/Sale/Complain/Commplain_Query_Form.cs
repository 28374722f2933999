/*
 * Shows a stored request and its detail lines, looked up by the number typed into the text box.
 * Pressing Enter there loads the matching requests into the combo and displays the first one.
 * Committing a different combo entry displays that request instead. Selecting a detail row looks
 * up product information from that row's cells. clear() empties every display field before each
 * load, and req_cret_m holds the header currently on screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
namespace GALDETO.Sale.Complain
{
    public class Commplain_Query_Form : Form
    {
        /// <summary>
        /// Header of the request currently displayed. It is replaced each time
        /// comboBox_reqno_SelectionChangeCommitted runs.
        /// </summary>
        Components.Business.Req_Cret_M req_cret_m;
        private Panel panel1;
        private ComboBox comboBox_reqno;
        private Label label2;
        private Label label_appman;
        private Label label_appdate;
        private Label label7;
        private Label label8;
        private Inherited.MyListView myListView1;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader1;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader columnHeader6;
        private Label label_saleman;
        private Label label4;
        private Label label_cstname;
        private Label label3;
        private Label label1;
        private Label label13;
        private Label label_remark;
        private Label label19;
        private Label label_kindclass;
        private Label label27;
        private Label label_model;
        private Label label15;
        private TextBox textBox_dlvno;
        private Label label_status;
        private Label label_approvedate;
        private Label label21;
        private Label label_approveemp;
        private Label label23;
        private Label label_approvecomment;
        private System.ComponentModel.IContainer components = null;

        public Commplain_Query_Form()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Gives the index of the first selected row, or -1 when nothing is selected. Callers test
        /// for -1 before indexing Items.
        /// </summary>
        private int Index
        {
            get
            {
                int rtn = -1;
                if (this.myListView1.SelectedItems.Count > 0)
                    rtn = this.myListView1.SelectedItems[0].Index;

                return rtn;
            }
        }


        /// <summary>
        /// Only moves focus to the number box, so the user can type and press Enter straight away.
        /// </summary>
        private void Commpalin_Check_Form_Load(object sender, EventArgs e)
        {
            this.textBox_dlvno.Focus();
        }


        private void myListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Index > -1)
                {
                    // Cells 1 to 6 hold the values added in the detail loop, in this order: kind
                    // number, Pdc_1, Pdc_2, Pdc_3, Pdc_4 and Fin_No. Cell 0 is the row's sequence
                    // number and is not part of the lookup. Any failure in the lookup or the label
                    // text is shown in a message box.
                    Components.Dictionary.Pdc_Info pdc_info = Components.Dictionary.Pdc_Info.SelectByPdc123456(this.myListView1.Items[this.Index].SubItems[1].Text,
                        this.myListView1.Items[this.Index].SubItems[2].Text,
                        this.myListView1.Items[this.Index].SubItems[3].Text,
                        this.myListView1.Items[this.Index].SubItems[4].Text,
                        this.myListView1.Items[this.Index].SubItems[5].Text,
                        this.myListView1.Items[this.Index].SubItems[6].Text);

                    // Joins kind name, product name and finish name, then appends the grade. An
                    // example result is "A  B C  Class:2".
                    this.label_kindclass.Text = pdc_info.wir_kind.Kind_Name + "  "
                                              + pdc_info.pdc_kind.Pdc_Name_C + " "
                                              + pdc_info.fin_mast.Fin_Name_C + "  "
                                              + "Class:" + pdc_info.wir_kind.Kind_Grade;

                    this.label_model.Text = pdc_info.pdc_size.Pdc_Size;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Leaves the text box and the combo untouched, so the typed number and the loaded request
        /// list stay in place.
        /// </summary>
        void clear()
        {
            this.label_cstname.Text = null;
            this.label_saleman.Text = null;
            this.label_appman.Text = null;
            this.label_appdate.Text = null;

            this.label_kindclass.Text = null;
            this.label_model.Text = null;

            label_approvecomment.Text=null;

            this.label_remark.Text = null;

            this.label_status.Text = null;
            this.label_approveemp.Text = null;
            this.label_approvedate.Text = null;

            myListView1.Items.Clear();

        }

        private void textBox_dlvno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter ('\r') starts a lookup, and every other key reaches the text box
                // normally. The box forces upper case, so the lookup receives the upper-cased
                // text.
                if(e.KeyChar == '\r')
                {
                    clear();

                    // Unbinding first means an earlier result list is not left behind when the new
                    // search finds nothing. In that case the combo stays empty and the method
                    // returns early.
                    comboBox_reqno.DataSource = null;

                    List<Components.Business.Req_Cret_M> list = Components.Business.Req_Cret_M.SelectByDlvNo(textBox_dlvno.Text);

                    if (list.Count == 0)
                        return;

                    // Binding selects the first request, so the combo's value already holds its
                    // Req_No.
                    comboBox_reqno.DataSource = list;
                    // The combo shows Req_No and also uses it as its value, so SelectedValue gives
                    // the request number read in the commit handler.
                    comboBox_reqno.DisplayMember = nameof(Components.Business.Req_Cret_M.Req_No);
                    comboBox_reqno.ValueMember = nameof(Components.Business.Req_Cret_M.Req_No);

                    // WinForms raises SelectionChangeCommitted only for user changes. The handler
                    // is therefore called directly here so the first bound request is displayed.
                    comboBox_reqno_SelectionChangeCommitted(this, e);
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void comboBox_reqno_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clear();

            req_cret_m = Components.Business.Req_Cret_M.SelectByReqNo(Convert.ToString(comboBox_reqno.SelectedValue));

            // Each of the four known marks sets its own status text. Any other mark leaves the
            // status blank, because clear() has already emptied it.
            if(req_cret_m.Confirm_Mark == "N")
            {
                label_status.Text = "待审批";
            }
            else if(req_cret_m.Confirm_Mark == "P")
            {
                label_status.Text = "已通过 ";
            }
            else if (req_cret_m.Confirm_Mark == "D")
            {
                label_status.Text = "未通过";
            }
            else if (req_cret_m.Confirm_Mark == "Y")
            {
                label_status.Text = "已完成";
            }

            label_cstname.Text = req_cret_m.out_stk_m.cst_mast.Cst_Abbr;
            // The salesperson is found through the customer on the request's out_stk_m record, not
            // from a field of the request itself.
            label_saleman.Text = Components.Dictionary.Users.SelectByEmpNo(req_cret_m.out_stk_m.cst_mast.Sales_Emp).EMPNM;

            label_appman.Text = Components.Dictionary.Users.SelectByEmpNo(req_cret_m.Req_Emp).EMPNM;

            label_appdate.Text = req_cret_m.Req_Date.ToShortDateString();
            label_remark.Text = req_cret_m.Reason;
            label_approvecomment.Text = req_cret_m.Approve_Comment;

            // Approver name and approval date are filled only when Approve_Emp is set. Otherwise
            // both stay blank after clear().
            if(req_cret_m.Approve_Emp != null)
            {
               label_approveemp.Text=Components.Dictionary.Users.SelectByEmpNo(req_cret_m.Approve_Emp).EMPNM;
               label_approvedate.Text=req_cret_m.Approve_Date.ToShortDateString();
            }

            List<Components.Business.Req_Cret_D> list = Components.Business.Req_Cret_D.SelectByReqNo(req_cret_m.Req_No);

            // Adds one row per detail line. The first cell is the 1-based position, so the third
            // detail shows "3". Quantity is formatted with three decimals (12.5 becomes "12.500"),
            // while price and amount use two.
            for(int i=0;i<=list.Count-1;i++)
            {
                ListViewItem lt = new ListViewItem((i+1).ToString());
                lt.SubItems.Add(list[i].wir_kind.Kind_No);
                lt.SubItems.Add(list[i].pdc_kind.Pdc_1);
                lt.SubItems.Add(list[i].pdc_size.Pdc_2);
                lt.SubItems.Add(list[i].pdc_size.Pdc_3);
                lt.SubItems.Add(list[i].pdc_size.Pdc_4);
                lt.SubItems.Add(list[i].fin_mast.Fin_No);
                lt.SubItems.Add(list[i].Req_Qty.ToString("0.000"));
                lt.SubItems.Add(list[i].Price.ToString("0.00"));
                lt.SubItems.Add(list[i].Amount.ToString("0.00"));

                myListView1.Items.Add(lt);
            }
        }

        /// <summary>
        /// Reuses the load handler, so a click only returns focus to the number box. The lookup
        /// itself runs on Enter.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            Commpalin_Check_Form_Load(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires four handlers: KeyPress on the number box,
        /// SelectionChangeCommitted on the combo, SelectedIndexChanged on the list and the form's
        /// Load. The combo is a DropDownList, so it can only hold bound request numbers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commplain_Query_Form));
            this.panel1 = new Panel();
            this.label_approvedate = new Label();
            this.label21 = new Label();
            this.label_approveemp = new Label();
            this.label23 = new Label();
            this.label_status = new Label();
            this.textBox_dlvno = new TextBox();
            this.label19 = new Label();
            this.label_kindclass = new Label();
            this.label27 = new Label();
            this.label_model = new Label();
            this.comboBox_reqno = new ComboBox();
            this.label2 = new Label();
            this.label_appman = new Label();
            this.label_appdate = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.myListView1 = new Inherited.MyListView();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.ColumnHeader4 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.label_saleman = new Label();
            this.label4 = new Label();
            this.label_cstname = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label13 = new Label();
            this.label_remark = new Label();
            this.label15 = new Label();
            this.label_approvecomment = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_approvedate);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label_approveemp);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label_status);
            this.panel1.Controls.Add(this.textBox_dlvno);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label_kindclass);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label_model);
            this.panel1.Controls.Add(this.comboBox_reqno);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_appman);
            this.panel1.Controls.Add(this.label_appdate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.myListView1);
            this.panel1.Controls.Add(this.label_saleman);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_cstname);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new Point(12, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(760, 348);
            this.panel1.TabIndex = 1;
            // 
            // label_approvedate
            // 
            this.label_approvedate.BackColor = Color.Yellow;
            this.label_approvedate.BorderStyle = BorderStyle.Fixed3D;
            this.label_approvedate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_approvedate.ForeColor = Color.Blue;
            this.label_approvedate.Location = new Point(614, 86);
            this.label_approvedate.Name = "label_approvedate";
            this.label_approvedate.Size = new Size(130, 25);
            this.label_approvedate.TabIndex = 81;
            this.label_approvedate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(542, 91);
            this.label21.Name = "label21";
            this.label21.Size = new Size(68, 16);
            this.label21.TabIndex = 80;
            this.label21.Text = "审批日期";
            // 
            // label_approveemp
            // 
            this.label_approveemp.BackColor = Color.Yellow;
            this.label_approveemp.BorderStyle = BorderStyle.Fixed3D;
            this.label_approveemp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_approveemp.ForeColor = Color.Blue;
            this.label_approveemp.Location = new Point(434, 86);
            this.label_approveemp.Name = "label_approveemp";
            this.label_approveemp.Size = new Size(104, 25);
            this.label_approveemp.TabIndex = 79;
            this.label_approveemp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(362, 91);
            this.label23.Name = "label23";
            this.label23.Size = new Size(68, 16);
            this.label23.TabIndex = 78;
            this.label23.Text = "审批人员";
            // 
            // label_status
            // 
            this.label_status.ForeColor = Color.Red;
            this.label_status.Location = new Point(670, 11);
            this.label_status.Name = "label_status";
            this.label_status.Size = new Size(79, 21);
            this.label_status.TabIndex = 77;
            this.label_status.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox_dlvno
            // 
            this.textBox_dlvno.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.textBox_dlvno.CharacterCasing = CharacterCasing.Upper;
            this.textBox_dlvno.Location = new Point(77, 41);
            this.textBox_dlvno.Name = "textBox_dlvno";
            this.textBox_dlvno.Size = new Size(145, 22);
            this.textBox_dlvno.TabIndex = 76;
            this.textBox_dlvno.KeyPress += new KeyPressEventHandler(this.textBox_dlvno_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(9, 320);
            this.label19.Name = "label19";
            this.label19.Size = new Size(68, 16);
            this.label19.TabIndex = 61;
            this.label19.Text = "产品规格";
            // 
            // label_kindclass
            // 
            this.label_kindclass.BackColor = Color.LightCyan;
            this.label_kindclass.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label_kindclass.ForeColor = Color.Red;
            this.label_kindclass.Location = new Point(78, 294);
            this.label_kindclass.Name = "label_kindclass";
            this.label_kindclass.Size = new Size(590, 20);
            this.label_kindclass.TabIndex = 63;
            this.label_kindclass.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(9, 295);
            this.label27.Name = "label27";
            this.label27.Size = new Size(68, 16);
            this.label27.TabIndex = 60;
            this.label27.Text = "产品说明";
            // 
            // label_model
            // 
            this.label_model.BackColor = Color.LightCyan;
            this.label_model.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label_model.ForeColor = Color.Red;
            this.label_model.Location = new Point(78, 320);
            this.label_model.Name = "label_model";
            this.label_model.Size = new Size(200, 20);
            this.label_model.TabIndex = 62;
            this.label_model.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox_reqno
            // 
            this.comboBox_reqno.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_reqno.FormattingEnabled = true;
            this.comboBox_reqno.Location = new Point(77, 2);
            this.comboBox_reqno.Name = "comboBox_reqno";
            this.comboBox_reqno.Size = new Size(145, 24);
            this.comboBox_reqno.TabIndex = 51;
            this.comboBox_reqno.SelectionChangeCommitted += new EventHandler(this.comboBox_reqno_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 16);
            this.label2.TabIndex = 50;
            this.label2.Text = "申请单号";
            // 
            // label_appman
            // 
            this.label_appman.BackColor = Color.Yellow;
            this.label_appman.BorderStyle = BorderStyle.Fixed3D;
            this.label_appman.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_appman.ForeColor = Color.Blue;
            this.label_appman.Location = new Point(75, 86);
            this.label_appman.Name = "label_appman";
            this.label_appman.Size = new Size(105, 25);
            this.label_appman.TabIndex = 48;
            this.label_appman.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_appdate
            // 
            this.label_appdate.BackColor = Color.Yellow;
            this.label_appdate.BorderStyle = BorderStyle.Fixed3D;
            this.label_appdate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_appdate.ForeColor = Color.Blue;
            this.label_appdate.Location = new Point(256, 86);
            this.label_appdate.Name = "label_appdate";
            this.label_appdate.Size = new Size(102, 25);
            this.label_appdate.TabIndex = 45;
            this.label_appdate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(184, 91);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 16);
            this.label7.TabIndex = 44;
            this.label7.Text = "申请日期";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 91);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 16);
            this.label8.TabIndex = 43;
            this.label8.Text = "申请人员";
            // 
            // myListView1
            // 
            this.myListView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader14,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader3,
            this.columnHeader1,
            this.ColumnHeader4,
            this.columnHeader6});
            this.myListView1.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.Location = new Point(3, 118);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new Size(754, 165);
            this.myListView1.TabIndex = 25;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = View.Details;
            this.myListView1.SelectedIndexChanged += new EventHandler(this.myListView1_SelectedIndexChanged);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "序号";
            this.columnHeader10.Width = 40;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "材  质";
            this.columnHeader11.Width = 70;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "品  种";
            this.columnHeader14.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "直  径";
            this.columnHeader17.Width = 70;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "长  度";
            this.columnHeader18.Width = 70;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "牙  距";
            this.columnHeader19.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "镀  别";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "退货数量";
            this.columnHeader1.TextAlign = HorizontalAlignment.Right;
            this.columnHeader1.Width = 90;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "单   价";
            this.ColumnHeader4.TextAlign = HorizontalAlignment.Right;
            this.ColumnHeader4.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "合计金额";
            this.columnHeader6.TextAlign = HorizontalAlignment.Right;
            this.columnHeader6.Width = 90;
            // 
            // label_saleman
            // 
            this.label_saleman.BackColor = Color.Silver;
            this.label_saleman.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_saleman.ForeColor = Color.Blue;
            this.label_saleman.Location = new Point(604, 35);
            this.label_saleman.Name = "label_saleman";
            this.label_saleman.Size = new Size(145, 25);
            this.label_saleman.TabIndex = 7;
            this.label_saleman.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(535, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "业务员";
            // 
            // label_cstname
            // 
            this.label_cstname.BackColor = Color.Silver;
            this.label_cstname.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_cstname.ForeColor = Color.Red;
            this.label_cstname.Location = new Point(323, 38);
            this.label_cstname.Name = "label_cstname";
            this.label_cstname.Size = new Size(145, 25);
            this.label_cstname.TabIndex = 5;
            this.label_cstname.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(246, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "客户名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "销货单号";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(9, 351);
            this.label13.Name = "label13";
            this.label13.Size = new Size(55, 15);
            this.label13.TabIndex = 31;
            this.label13.Text = "客诉说明";
            // 
            // label_remark
            // 
            this.label_remark.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label_remark.Location = new Point(68, 351);
            this.label_remark.Name = "label_remark";
            this.label_remark.Size = new Size(704, 44);
            this.label_remark.TabIndex = 53;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(9, 405);
            this.label15.Name = "label15";
            this.label15.Size = new Size(55, 15);
            this.label15.TabIndex = 60;
            this.label15.Text = "审批意见";
            // 
            // label_approvecomment
            // 
            this.label_approvecomment.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label_approvecomment.Location = new Point(70, 401);
            this.label_approvecomment.Name = "label_approvecomment";
            this.label_approvecomment.Size = new Size(702, 56);
            this.label_approvecomment.TabIndex = 77;
            // 
            // Commplain_Query_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            this.BackgroundImage = GALDETO.Properties.Resources.sale;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.label_approvecomment);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label_remark);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Commplain_Query_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客诉查询";
            this.Load += new EventHandler(this.Commpalin_Check_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
