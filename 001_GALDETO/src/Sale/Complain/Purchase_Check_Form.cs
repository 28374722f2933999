/*
 * Lets a user pick a request, review its header, check details and returned lines, and then record
 * a purchasing comment on it. Loading fills the request combo, and a committed pick loads the
 * chosen request into the req_cret_m field and fills the labels and list. Selecting a list row
 * looks up product details from that row's cells. The confirm button writes the comment, a process
 * date, the current user and a mark back through Req_Cret_M.Update; the search button's reset then
 * clears every field and reloads the combo. The confirm button is enabled only while a request is
 * loaded and the comment box has text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;

namespace GALDETO.Sale.Complain {
    public class Purchase_Check_Form : Form {
        /// <summary>
        /// Request currently on screen. A committed combo pick sets it, the search reset clears it
        /// to null, and the confirm button changes and saves it.
        /// </summary>
        private Req_Cret_M req_cret_m;
        private Panel panel1;
        private ComboBox comboBox_reqno;
        private Label label2;
        private Label label_orderno;
        private Label label_appman;
        private Label label_checkman;
        private Label label5;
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
        private Label label6;
        private Button button_search;
        private Label label13;
        private Label label9;
        private Button button1;
        private Label label_remark;
        private Label label19;
        private Label label_kindclass;
        private Label label27;
        private Label label_model;
        private Label label10;
        private TextBox textBox_processcomment;
        private Label label_processemp;
        private Label label14;
        private Label label_checkdate;
        private Label label12;
        private Label label_checkno;
        private Label label_qacomment;
        private IContainer components = null;
        public Purchase_Check_Form() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Position of the first selected list row, or -1 when no row is selected. When several
        /// rows are selected, only the first counts.
        /// </summary>
        private int Index {
            get {
                int result = -1;
                if (this.myListView1.SelectedItems.Count > 0) result = this.myListView1.SelectedItems[0].Index;
                return result;
            }
        }
        /// <summary>
        /// Only requests returned by SelectByStatus("P") are offered. Both display and value are
        /// Req_No, so SelectedValue yields the request number. Setting Text to null leaves the
        /// combo showing no request after the bind.
        /// </summary>
        private void Commpalin_Check_Form_Load(object sender, EventArgs e) {
            List<Req_Cret_M> req_cret_ms = Req_Cret_M.SelectByStatus("P");
            this.comboBox_reqno.DataSource = req_cret_ms;
            this.comboBox_reqno.DisplayMember = "Req_No";
            this.comboBox_reqno.ValueMember = "Req_No";
            this.comboBox_reqno.Text = null;
        }
        /// <summary>
        /// Loads the chosen request and its returned lines. The combo's SelectedValue is the
        /// Req_No, because ValueMember is Req_No; its Text may still show the previous pick here.
        /// </summary>
        private void comboBox_reqno_SelectionChangeCommitted(object sender, EventArgs e) {
            // Each employee label does its own Users lookup by employee number. The
            // process-employee label is not filled here and keeps whatever the last reset left in
            // it.
            this.req_cret_m = Req_Cret_M.SelectByReqNo(Convert.ToString(this.comboBox_reqno.SelectedValue));
            this.label_orderno.Text = this.req_cret_m.out_stk_m.Order_No;
            this.label_cstname.Text = this.req_cret_m.out_stk_m.cst_mast.Cst_Abbr;
            this.label_saleman.Text = Users.SelectByEmpNo(this.req_cret_m.out_stk_m.cst_mast.Sales_Emp).EMPNM;
            this.label_appman.Text = Users.SelectByEmpNo(this.req_cret_m.Req_Emp).EMPNM;
            this.label_appdate.Text = this.req_cret_m.Req_Date.ToShortDateString();
            this.label_checkman.Text = Users.SelectByEmpNo(this.req_cret_m.Qa_Emp).EMPNM;
            this.label_remark.Text = this.req_cret_m.Reason;
            this.label_checkdate.Text = this.req_cret_m.Qa_Date.ToShortDateString();
            this.label_qacomment.Text = this.req_cret_m.Qa_Comment;
            this.label_checkno.Text = this.req_cret_m.Req_Qa_No;
            List<Req_Cret_D> req_cret_ds = Req_Cret_D.SelectByReqNo(this.req_cret_m.Req_No);
            this.myListView1.Items.Clear();
            // Each detail becomes one row: a 1-based sequence number, six product key cells, the
            // quantity to three decimals, and price and amount to two (a quantity of 2.5 shows as
            // "2.500"). Cells 1 to 6 must stay in this order, because the row selection handler
            // reads them back as lookup keys.
            for (int i = 0; i <= req_cret_ds.Count - 1; i++) {
                ListViewItem listItem = new ListViewItem((i + 1).ToString());
                listItem.SubItems.Add(req_cret_ds[i].wir_kind.Kind_No);
                listItem.SubItems.Add(req_cret_ds[i].pdc_kind.Pdc_1);
                listItem.SubItems.Add(req_cret_ds[i].pdc_size.Pdc_2);
                listItem.SubItems.Add(req_cret_ds[i].pdc_size.Pdc_3);
                listItem.SubItems.Add(req_cret_ds[i].pdc_size.Pdc_4);
                listItem.SubItems.Add(req_cret_ds[i].fin_mast.Fin_No);
                listItem.SubItems.Add(req_cret_ds[i].Req_Qty.ToString("0.000"));
                listItem.SubItems.Add(req_cret_ds[i].Price.ToString("0.00"));
                listItem.SubItems.Add(req_cret_ds[i].Amount.ToString("0.00"));
                this.myListView1.Items.Add(listItem);
            }
        }
        private void myListView1_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // SelectedIndexChanged also fires when a row is deselected. Index is then -1, and
                // the product labels keep their last text.
                if (this.Index > -1) {
                    // Sub-item 0 is the sequence number, so the lookup starts at sub-item 1 and
                    // passes the six key cells in column order.
                    Pdc_Info pdc_Info = Pdc_Info.SelectByPdc123456(this.myListView1.Items[this.Index].SubItems[1].Text, this.myListView1.Items[this.Index].SubItems[2].Text, this.myListView1.Items[this.Index].SubItems[3].Text, this.myListView1.Items[this.Index].SubItems[4].Text, this.myListView1.Items[this.Index].SubItems[5].Text, this.myListView1.Items[this.Index].SubItems[6].Text);
                    this.label_kindclass.Text = pdc_Info.wir_kind.Kind_Name + "  " + pdc_Info.pdc_kind.Pdc_Name_C + " " + pdc_Info.fin_mast.Fin_Name_C + "  Class:" + pdc_Info.wir_kind.Kind_Grade;
                    this.label_model.Text = pdc_Info.pdc_size.Pdc_Size;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        private void button1_Click(object sender, EventArgs e) {
            string text = this.textBox_processcomment.Text;
            // An empty comment is refused with a warning, and nothing on the request is changed.
            if (text == "") {
                MessageBox.Show("请输入采购意见", "客诉处理", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                // These four fields are set on the loaded request before Update. If Update returns
                // false, no message appears and the fields stay set on the in-memory object until
                // a later click overwrites them.
                this.req_cret_m.Process_Date = DateTime.Now;
                this.req_cret_m.Process_Comment = text;
                this.req_cret_m.Process_Emp = MainForm.userno;
                this.req_cret_m.Confirm_Mark = "A";
                if (Req_Cret_M.Update(this.req_cret_m))  {
                    MessageBox.Show("销售客诉处理完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Resetting after a successful update clears the form, disables the button and
                    // rebuilds the combo list.
                    this.button_search_Click(this, e);
                }
            }
        }
        private void button_search_Click(object sender, EventArgs e) {
            // Nulling the request here keeps the KeyPress handler from enabling the confirm button
            // until a new request is picked.
            this.req_cret_m = null;
            this.textBox_processcomment.Text = null;
            this.label_checkno.Text = null;
            this.label_checkdate.Text = null;
            this.label_processemp.Text = null;
            this.label_cstname.Text = null;
            this.label_saleman.Text = null;
            this.label_appman.Text = null;
            this.label_appdate.Text = null;
            this.label_checkman.Text = null;
            this.label_kindclass.Text = null;
            this.label_model.Text = null;
            this.label_orderno.Text = null;
            this.button1.Enabled = false;
            this.label_remark.Text = null;
            this.myListView1.Items.Clear();
            this.label_qacomment.Text = null;
            // Reuses the load handler, so the combo is refilled with the requests SelectByStatus
            // returns at this moment.
            this.Commpalin_Check_Form_Load(this, e);
        }
        private void textBox_processcomment_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyPress is raised before the typed character is added, so Text holds the content as
            // it stood before this key.
            if (this.textBox_processcomment.Text != "" && this.req_cret_m != null) this.button1.Enabled = true; else this.button1.Enabled = false;
        }
        /// <summary>
        /// Disposes the designer component container when called with disposing true, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls and wires the handlers: form Load, combo
        /// SelectionChangeCommitted, list SelectedIndexChanged, comment KeyPress and the two
        /// buttons' Click. The confirm button starts disabled.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Purchase_Check_Form));
            this.panel1 = new Panel();
            this.label_processemp = new Label();
            this.label14 = new Label();
            this.label_checkdate = new Label();
            this.label12 = new Label();
            this.label_checkno = new Label();
            this.label19 = new Label();
            this.label_kindclass = new Label();
            this.label27 = new Label();
            this.label_model = new Label();
            this.label6 = new Label();
            this.comboBox_reqno = new ComboBox();
            this.label2 = new Label();
            this.label_orderno = new Label();
            this.label_appman = new Label();
            this.label_checkman = new Label();
            this.label5 = new Label();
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
            this.label9 = new Label();
            this.label_remark = new Label();
            this.label10 = new Label();
            this.textBox_processcomment = new TextBox();
            this.label_qacomment = new Label();
            this.button1 = new Button();
            this.button_search = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label_processemp);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label_checkdate);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label_checkno);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label_kindclass);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label_model);
            this.panel1.Controls.Add(this.button_search);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboBox_reqno);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_orderno);
            this.panel1.Controls.Add(this.label_appman);
            this.panel1.Controls.Add(this.label_checkman);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label_appdate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.myListView1);
            this.panel1.Controls.Add(this.label_saleman);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_cstname);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel1.Location = new Point(12, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(760, 356);
            this.panel1.TabIndex = 1;
            this.label_processemp.BackColor = Color.Yellow;
            this.label_processemp.BorderStyle = BorderStyle.Fixed3D;
            this.label_processemp.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_processemp.ForeColor = Color.Blue;
            this.label_processemp.Location = new Point(577, 126);
            this.label_processemp.Name = "label_processemp";
            this.label_processemp.Size = new Size(145, 25);
            this.label_processemp.TabIndex = 68;
            this.label_processemp.TextAlign = ContentAlignment.MiddleLeft;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(503, 130);
            this.label14.Name = "label14";
            this.label14.Size = new Size(68, 16);
            this.label14.TabIndex = 67;
            this.label14.Text = "处理人员";
            this.label_checkdate.BackColor = Color.Yellow;
            this.label_checkdate.BorderStyle = BorderStyle.Fixed3D;
            this.label_checkdate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_checkdate.ForeColor = Color.Blue;
            this.label_checkdate.Location = new Point(323, 126);
            this.label_checkdate.Name = "label_checkdate";
            this.label_checkdate.Size = new Size(145, 25);
            this.label_checkdate.TabIndex = 66;
            this.label_checkdate.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(249, 130);
            this.label12.Name = "label12";
            this.label12.Size = new Size(68, 16);
            this.label12.TabIndex = 65;
            this.label12.Text = "验证日期";
            this.label_checkno.BackColor = Color.White;
            this.label_checkno.BorderStyle = BorderStyle.Fixed3D;
            this.label_checkno.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_checkno.ForeColor = Color.Blue;
            this.label_checkno.Location = new Point(577, 9);
            this.label_checkno.Name = "label_checkno";
            this.label_checkno.Size = new Size(145, 25);
            this.label_checkno.TabIndex = 64;
            this.label_checkno.TextAlign = ContentAlignment.MiddleLeft;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(9, 320);
            this.label19.Name = "label19";
            this.label19.Size = new Size(68, 16);
            this.label19.TabIndex = 61;
            this.label19.Text = "产品规格";
            this.label_kindclass.BackColor = Color.LightCyan;
            this.label_kindclass.Font = new Font("宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label_kindclass.ForeColor = Color.Red;
            this.label_kindclass.Location = new Point(78, 294);
            this.label_kindclass.Name = "label_kindclass";
            this.label_kindclass.Size = new Size(590, 20);
            this.label_kindclass.TabIndex = 63;
            this.label_kindclass.TextAlign = ContentAlignment.MiddleLeft;
            this.label27.AutoSize = true;
            this.label27.Location = new Point(9, 295);
            this.label27.Name = "label27";
            this.label27.Size = new Size(68, 16);
            this.label27.TabIndex = 60;
            this.label27.Text = "产品说明";
            this.label_model.BackColor = Color.LightCyan;
            this.label_model.Font = new Font("宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label_model.ForeColor = Color.Red;
            this.label_model.Location = new Point(78, 320);
            this.label_model.Name = "label_model";
            this.label_model.Size = new Size(200, 20);
            this.label_model.TabIndex = 62;
            this.label_model.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(503, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 16);
            this.label6.TabIndex = 52;
            this.label6.Text = "检验单号";
            this.comboBox_reqno.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_reqno.ForeColor = Color.Blue;
            this.comboBox_reqno.FormattingEnabled = true;
            this.comboBox_reqno.Location = new Point(77, 10);
            this.comboBox_reqno.Name = "comboBox_reqno";
            this.comboBox_reqno.Size = new Size(145, 24);
            this.comboBox_reqno.TabIndex = 51;
            this.comboBox_reqno.SelectionChangeCommitted += new EventHandler(this.comboBox_reqno_SelectionChangeCommitted);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 16);
            this.label2.TabIndex = 50;
            this.label2.Text = "申请单号";
            this.label_orderno.BackColor = Color.Silver;
            this.label_orderno.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_orderno.ForeColor = Color.Blue;
            this.label_orderno.Location = new Point(77, 50);
            this.label_orderno.Name = "label_orderno";
            this.label_orderno.Size = new Size(145, 25);
            this.label_orderno.TabIndex = 49;
            this.label_orderno.TextAlign = ContentAlignment.MiddleLeft;
            this.label_appman.BackColor = Color.Yellow;
            this.label_appman.BorderStyle = BorderStyle.Fixed3D;
            this.label_appman.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_appman.ForeColor = Color.Blue;
            this.label_appman.Location = new Point(77, 83);
            this.label_appman.Name = "label_appman";
            this.label_appman.Size = new Size(145, 25);
            this.label_appman.TabIndex = 48;
            this.label_appman.TextAlign = ContentAlignment.MiddleLeft;
            this.label_checkman.BackColor = Color.Yellow;
            this.label_checkman.BorderStyle = BorderStyle.Fixed3D;
            this.label_checkman.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_checkman.ForeColor = Color.Blue;
            this.label_checkman.Location = new Point(323, 83);
            this.label_checkman.Name = "label_checkman";
            this.label_checkman.Size = new Size(145, 25);
            this.label_checkman.TabIndex = 47;
            this.label_checkman.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(249, 87);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "验证人员";
            this.label_appdate.BackColor = Color.Yellow;
            this.label_appdate.BorderStyle = BorderStyle.Fixed3D;
            this.label_appdate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_appdate.ForeColor = Color.Blue;
            this.label_appdate.Location = new Point(77, 122);
            this.label_appdate.Name = "label_appdate";
            this.label_appdate.Size = new Size(145, 25);
            this.label_appdate.TabIndex = 45;
            this.label_appdate.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(3, 126);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 16);
            this.label7.TabIndex = 44;
            this.label7.Text = "申请日期";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 87);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 16);
            this.label8.TabIndex = 43;
            this.label8.Text = "申请人员";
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
            this.myListView1.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myListView1.ForeColor = Color.Blue;
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.Location = new Point(3, 168);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new Size(694, 115);
            this.myListView1.TabIndex = 25;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = View.Details;
            this.myListView1.SelectedIndexChanged += new EventHandler(this.myListView1_SelectedIndexChanged);
            this.columnHeader10.Text = "序号";
            this.columnHeader10.Width = 40;
            this.columnHeader11.Text = "材  质";
            this.columnHeader14.Text = "品  种";
            this.columnHeader14.Width = 80;
            this.columnHeader17.Text = "直  径";
            this.columnHeader18.Text = "长  度";
            this.columnHeader19.Text = "牙  距";
            this.columnHeader3.Text = "镀  别";
            this.columnHeader1.Text = "退货数量";
            this.columnHeader1.TextAlign = HorizontalAlignment.Right;
            this.columnHeader1.Width = 90;
            this.ColumnHeader4.Text = "单   价";
            this.ColumnHeader4.TextAlign = HorizontalAlignment.Right;
            this.columnHeader6.Text = "合计金额";
            this.columnHeader6.TextAlign = HorizontalAlignment.Right;
            this.columnHeader6.Width = 93;
            this.label_saleman.BackColor = Color.Silver;
            this.label_saleman.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_saleman.ForeColor = Color.Blue;
            this.label_saleman.Location = new Point(577, 52);
            this.label_saleman.Name = "label_saleman";
            this.label_saleman.Size = new Size(145, 25);
            this.label_saleman.TabIndex = 7;
            this.label_saleman.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(503, 56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "业务员";
            this.label_cstname.BackColor = Color.Silver;
            this.label_cstname.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_cstname.ForeColor = Color.Red;
            this.label_cstname.Location = new Point(302, 52);
            this.label_cstname.Name = "label_cstname";
            this.label_cstname.Size = new Size(195, 25);
            this.label_cstname.TabIndex = 5;
            this.label_cstname.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(228, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "客户名称";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "销货单号";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(9, 377);
            this.label13.Name = "label13";
            this.label13.Size = new Size(55, 15);
            this.label13.TabIndex = 31;
            this.label13.Text = "客诉说明";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(9, 443);
            this.label9.Name = "label9";
            this.label9.Size = new Size(55, 15);
            this.label9.TabIndex = 34;
            this.label9.Text = "品管意见";
            this.label_remark.BackColor = Color.FromArgb(255, 224, 192);
            this.label_remark.Location = new Point(68, 377);
            this.label_remark.Name = "label_remark";
            this.label_remark.Size = new Size(704, 63);
            this.label_remark.TabIndex = 53;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(9, 533);
            this.label10.Name = "label10";
            this.label10.Size = new Size(55, 15);
            this.label10.TabIndex = 55;
            this.label10.Text = "采购意见";
            this.textBox_processcomment.ForeColor = Color.Blue;
            this.textBox_processcomment.Location = new Point(71, 533);
            this.textBox_processcomment.Multiline = true;
            this.textBox_processcomment.Name = "textBox_processcomment";
            this.textBox_processcomment.Size = new Size(609, 67);
            this.textBox_processcomment.TabIndex = 54;
            this.textBox_processcomment.KeyPress += new KeyPressEventHandler(this.textBox_processcomment_KeyPress);
            this.label_qacomment.BackColor = Color.FromArgb(255, 224, 192);
            this.label_qacomment.Location = new Point(68, 450);
            this.label_qacomment.Name = "label_qacomment";
            this.label_qacomment.Size = new Size(704, 63);
            this.label_qacomment.TabIndex = 56;
            this.button1.BackColor = Color.FromArgb(255, 128, 0);
            this.button1.Enabled = false;
            this.button1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Image = GALDETO.Properties.Resources.Scarlet;
            this.button1.ImageAlign = ContentAlignment.TopCenter;
            this.button1.Location = new Point(698, 533);
            this.button1.Name = "button1";
            this.button1.Size = new Size(61, 53);
            this.button1.TabIndex = 50;
            this.button1.Text = "验   证";
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button_search.BackColor = Color.White;
            this.button_search.BackgroundImageLayout = ImageLayout.None;
            this.button_search.Font = new Font("宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.button_search.Image = GALDETO.Properties.Resources.gif_0343;
            this.button_search.Location = new Point(323, 10);
            this.button_search.Margin = new Padding(0);
            this.button_search.Name = "button_search";
            this.button_search.Padding = new Padding(3);
            this.button_search.Size = new Size(70, 30);
            this.button_search.TabIndex = 54;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new EventHandler(this.button_search_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.BackgroundImage = GALDETO.Properties.Resources.sale;
            this.ClientSize = new Size(784, 612);
            this.Controls.Add(this.label_qacomment);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox_processcomment);
            this.Controls.Add(this.label_remark);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Purchase_Check_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客诉处理";
            this.Load += new EventHandler(this.Commpalin_Check_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
