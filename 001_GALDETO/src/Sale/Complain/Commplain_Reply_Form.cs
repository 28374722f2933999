/*
 * Shows return requests whose status is "N" so they can be approved or rejected. Choosing a
 * request number loads its header and detail lines into req_cret_m and the list view. Selecting a
 * detail row looks up its product description. The approve button writes the approval fields back
 * through one of two update calls and logs the result. It then resets the form and reloads the
 * request list. The approve button starts disabled and is enabled from the comment box's KeyPress
 * only while a comment exists and a request is loaded.
 */
using Components.Business;
using Components.Dictionary;
using Components.Function;
using Inherited;
using GALDETO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALDETO.Sale.Complain
{
    public class Commplain_Reply_Form : Form
    {
        /// <summary>
        /// Request currently on screen. It is set when a number is chosen in the combo box, written
        /// back by button1_Click, and set to null by button_search_Click.
        /// </summary>
        private Req_Cret_M req_cret_m;
        private Panel panel1;
        private ComboBox comboBox_reqno;
        private Label label2;
        private Label label_orderno;
        private MyListView myListView1;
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
        private Button button_search;
        private Label label13;
        private Button button1;
        private Label label_remark;
        private TextBox textBox_approvecomment;
        private Label label15;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label_appman;
        private Label label_appdate;
        private Label label7;
        private Label label8;
        private Label label19;
        private Label label_kindclass;
        private Label label27;
        private Label label_model;
        private System.ComponentModel.IContainer components = null;

        public Commplain_Reply_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Position of the first selected list row, or -1 when no row is selected.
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

        /// <summary>
        /// Runs on Load and again from every reset. Setting Text to null leaves nothing selected.
        /// SelectionChangeCommitted fires only on a user's choice, so binding the list does not
        /// load any details.
        /// </summary>
        private void Commpalin_Check_Form_Load(object sender, EventArgs e)
        {
            List<Req_Cret_M> reqcret = Req_Cret_M.SelectByStatus("N");
            comboBox_reqno.DataSource = reqcret;
            comboBox_reqno.DisplayMember = "Req_No";
            comboBox_reqno.ValueMember = "Req_No"; ;
            comboBox_reqno.Text = null;
        }

        private void comboBox_reqno_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                myListView1.Items.Clear();
                // SelectedValue is the chosen item's Req_No, because ValueMember names that
                // property.
                req_cret_m = Req_Cret_M.SelectByReqNo(Convert.ToString(comboBox_reqno.SelectedValue));
                label_orderno.Text = req_cret_m.out_stk_m.Order_No;
                label_cstname.Text = req_cret_m.out_stk_m.cst_mast.Cst_Abbr;
                label_saleman.Text = Users.SelectByEmpNo(req_cret_m.out_stk_m.cst_mast.Sales_Emp).EMPNM;
                label_appman.Text = Users.SelectByEmpNo(req_cret_m.Req_Emp).EMPNM;
                label_appdate.Text = req_cret_m.Req_Date.ToShortDateString();
                label_remark.Text = req_cret_m.Reason;
                List<Req_Cret_D> list = Req_Cret_D.SelectByReqNo(req_cret_m.Req_No);
                // The six subitems after the row number keep the order kind, Pdc_1 to Pdc_4, then
                // Fin_No. myListView1_SelectedIndexChanged reads them back by position 1 to 6, so
                // changing this order breaks that lookup.
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    ListViewItem item = new ListViewItem((i + 1).ToString());
                    item.SubItems.Add(list[i].wir_kind.Kind_No);
                    item.SubItems.Add(list[i].pdc_kind.Pdc_1);
                    item.SubItems.Add(list[i].pdc_size.Pdc_2);
                    item.SubItems.Add(list[i].pdc_size.Pdc_3);
                    item.SubItems.Add(list[i].pdc_size.Pdc_4);
                    item.SubItems.Add(list[i].fin_mast.Fin_No);
                    // Quantity shows three decimals and money shows two, so 12.5 appears as
                    // "12.500" and as "12.50".
                    item.SubItems.Add(list[i].Req_Qty.ToString("0.000"));
                    item.SubItems.Add(list[i].Price.ToString("0.00"));
                    item.SubItems.Add(list[i].Amount.ToString("0.00"));
                    myListView1.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void myListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Index > -1)
                {
                    // Rebuilds the product key from the six subitem texts of the selected row, in
                    // the order they were written.
                    Pdc_Info pdcinfo = Pdc_Info.SelectByPdc123456(myListView1.Items[Index].SubItems[1].Text, myListView1.Items[Index].SubItems[2].Text, myListView1.Items[Index].SubItems[3].Text, myListView1.Items[Index].SubItems[4].Text, myListView1.Items[Index].SubItems[5].Text, myListView1.Items[Index].SubItems[6].Text);
                    label_kindclass.Text = pdcinfo.wir_kind.Kind_Name + "  " + pdcinfo.pdc_kind.Pdc_Name_C + " " + pdcinfo.fin_mast.Fin_Name_C + "  Class:" + pdcinfo.wir_kind.Kind_Grade;
                    label_model.Text = pdcinfo.pdc_size.Pdc_Size;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// button1 stays disabled until a request is loaded, which keeps req_cret_m from being null
        /// here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string approvecomment = textBox_approvecomment.Text;
            if (approvecomment == "")
            {
                MessageBox.Show("请输入审批意见", "客诉审批", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                req_cret_m.Approve_Date = DateTime.Now;
                req_cret_m.Approve_Comment = approvecomment;
                req_cret_m.Approve_Emp = MainForm.userno;
                // radioButton1 starts checked, so "P" is the default mark and radioButton2 gives
                // "D".
                if (radioButton1.Checked)
                {
                    req_cret_m.Confirm_Mark = "P";
                }
                else
                {
                    req_cret_m.Confirm_Mark = "D";
                }
                // DateTime's default value falls in year 1, so Update_Fei is used while Check_Date
                // still holds that default, and Update is used otherwise.
                if (req_cret_m.Check_Date.Year == 1)
                {
                    if (Req_Cret_M.Update_Fei(req_cret_m))
                    {
                        // Both branches log the same entry, with the pass or reject text chosen
                        // from Confirm_Mark. The entry is logged only when the update returns
                        // true.
                        Evvetia_Fun.Infotable_Insert("销售退货申请", req_cret_m.Req_No, label_appman.Text, MainForm.usernm, (req_cret_m.Confirm_Mark == "P" ? "销售退货审批通过" : "销售退货审批否决"));
                        MessageBox.Show("销售退货审批完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The reset clears the loaded request and reloads the list, so the same
                        // request cannot be approved twice without being picked again.
                        button_search_Click(this, e);
                    }
                }
                else
                {
                    if (Req_Cret_M.Update(req_cret_m))
                    {
                        Evvetia_Fun.Infotable_Insert("销售退货申请", req_cret_m.Req_No, label_appman.Text, MainForm.usernm, (req_cret_m.Confirm_Mark == "P" ? "销售退货审批通过" : "销售退货审批否决"));
                        MessageBox.Show("销售退货审批完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        button_search_Click(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every shown value and req_cret_m, disables button1, and rebuilds the combo box
        /// list through the Load handler.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            textBox_approvecomment.Text = null;
            req_cret_m = null;
            label_cstname.Text = null;
            label_saleman.Text = null;
            label_appman.Text = null;
            label_appdate.Text = null;
            label_kindclass.Text = null;
            label_model.Text = null;
            label_orderno.Text = null;
            button1.Enabled = false;
            label_remark.Text = null;
            myListView1.Items.Clear();
            textBox_approvecomment.Text = null;
            textBox_approvecomment.Text = null;
            Commpalin_Check_Form_Load(this, e);
        }

        /// <summary>
        /// Keeps button1 usable only when both a comment and a loaded request exist.
        /// </summary>
        private void textBox_processcomment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textBox_approvecomment.Text != "" && req_cret_m != null)
            {
                button1.Enabled = true;
            }
            else
            {
                button1.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds the layout and wires the handlers: Load, the combo box commit, list selection,
        /// comment KeyPress, and both button clicks. The ten list columns follow the order of the
        /// subitems added in the combo box handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commplain_Reply_Form));
            panel1 = new Panel();
            label_appman = new Label();
            label_appdate = new Label();
            label7 = new Label();
            label8 = new Label();
            label19 = new Label();
            label_kindclass = new Label();
            label27 = new Label();
            label_model = new Label();
            button_search = new Button();
            comboBox_reqno = new ComboBox();
            label2 = new Label();
            label_orderno = new Label();
            myListView1 = new MyListView();
            columnHeader10 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader14 = new ColumnHeader();
            columnHeader17 = new ColumnHeader();
            columnHeader18 = new ColumnHeader();
            columnHeader19 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            label_saleman = new Label();
            label4 = new Label();
            label_cstname = new Label();
            label3 = new Label();
            label1 = new Label();
            label13 = new Label();
            button1 = new Button();
            label_remark = new Label();
            textBox_approvecomment = new TextBox();
            label15 = new Label();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            panel1.SuspendLayout();
            SuspendLayout();
            panel1.Controls.Add(label_appman);
            panel1.Controls.Add(label_appdate);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(label_kindclass);
            panel1.Controls.Add(label27);
            panel1.Controls.Add(label_model);
            panel1.Controls.Add(button_search);
            panel1.Controls.Add(comboBox_reqno);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label_orderno);
            panel1.Controls.Add(myListView1);
            panel1.Controls.Add(label_saleman);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label_cstname);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label1);
            panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel1.Location = new System.Drawing.Point(12, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(760, 348);
            panel1.TabIndex = 1;
            label_appman.BackColor = System.Drawing.Color.Yellow;
            label_appman.BorderStyle = BorderStyle.Fixed3D;
            label_appman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_appman.ForeColor = System.Drawing.Color.Blue;
            label_appman.Location = new System.Drawing.Point(77, 70);
            label_appman.Name = "label_appman";
            label_appman.Size = new System.Drawing.Size(105, 25);
            label_appman.TabIndex = 68;
            label_appman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_appdate.BackColor = System.Drawing.Color.Yellow;
            label_appdate.BorderStyle = BorderStyle.Fixed3D;
            label_appdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_appdate.ForeColor = System.Drawing.Color.Blue;
            label_appdate.Location = new System.Drawing.Point(323, 71);
            label_appdate.Name = "label_appdate";
            label_appdate.Size = new System.Drawing.Size(102, 25);
            label_appdate.TabIndex = 67;
            label_appdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(249, 79);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(68, 16);
            label7.TabIndex = 66;
            label7.Text = "申请日期";
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(5, 75);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(68, 16);
            label8.TabIndex = 65;
            label8.Text = "申请人员";
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(9, 320);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(68, 16);
            label19.TabIndex = 61;
            label19.Text = "产品规格";
            label_kindclass.BackColor = System.Drawing.Color.LightCyan;
            label_kindclass.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_kindclass.ForeColor = System.Drawing.Color.Red;
            label_kindclass.Location = new System.Drawing.Point(78, 294);
            label_kindclass.Name = "label_kindclass";
            label_kindclass.Size = new System.Drawing.Size(590, 20);
            label_kindclass.TabIndex = 63;
            label_kindclass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(9, 295);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(68, 16);
            label27.TabIndex = 60;
            label27.Text = "产品说明";
            label_model.BackColor = System.Drawing.Color.LightCyan;
            label_model.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_model.ForeColor = System.Drawing.Color.Red;
            label_model.Location = new System.Drawing.Point(78, 320);
            label_model.Name = "label_model";
            label_model.Size = new System.Drawing.Size(200, 20);
            label_model.TabIndex = 62;
            label_model.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_search.BackColor = System.Drawing.Color.White;
            button_search.BackgroundImageLayout = ImageLayout.None;
            button_search.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_search.Image = (System.Drawing.Image)(resources.GetObject("button_search.Image"));
            button_search.Location = new System.Drawing.Point(323, 2);
            button_search.Margin = new Padding(0);
            button_search.Name = "button_search";
            button_search.Padding = new Padding(3);
            button_search.Size = new System.Drawing.Size(70, 30);
            button_search.TabIndex = 54;
            button_search.UseVisualStyleBackColor = false;
            button_search.Click += new System.EventHandler(button_search_Click);
            comboBox_reqno.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_reqno.FormattingEnabled = true;
            comboBox_reqno.Location = new System.Drawing.Point(77, 4);
            comboBox_reqno.Name = "comboBox_reqno";
            comboBox_reqno.Size = new System.Drawing.Size(145, 24);
            comboBox_reqno.TabIndex = 51;
            comboBox_reqno.SelectionChangeCommitted += new System.EventHandler(comboBox_reqno_SelectionChangeCommitted);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 16);
            label2.TabIndex = 50;
            label2.Text = "申请单号";
            label_orderno.BackColor = System.Drawing.Color.Silver;
            label_orderno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_orderno.ForeColor = System.Drawing.Color.Blue;
            label_orderno.Location = new System.Drawing.Point(77, 36);
            label_orderno.Name = "label_orderno";
            label_orderno.Size = new System.Drawing.Size(145, 25);
            label_orderno.TabIndex = 49;
            label_orderno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            myListView1.Columns.AddRange(new ColumnHeader[]
            {
        columnHeader10,
        columnHeader11,
        columnHeader14,
        columnHeader17,
        columnHeader18,
        columnHeader19,
        columnHeader3,
        columnHeader1,
        ColumnHeader4,
        columnHeader6
            });
            myListView1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            myListView1.FullRowSelect = true;
            myListView1.GridLines = true;
            myListView1.Location = new System.Drawing.Point(3, 109);
            myListView1.Name = "myListView1";
            myListView1.Size = new System.Drawing.Size(694, 174);
            myListView1.TabIndex = 25;
            myListView1.UseCompatibleStateImageBehavior = false;
            myListView1.View = View.Details;
            myListView1.SelectedIndexChanged += new System.EventHandler(myListView1_SelectedIndexChanged);
            columnHeader10.Text = "序号";
            columnHeader10.Width = 40;
            columnHeader11.Text = "材  质";
            columnHeader14.Text = "品  种";
            columnHeader14.Width = 80;
            columnHeader17.Text = "直  径";
            columnHeader18.Text = "长  度";
            columnHeader19.Text = "牙  距";
            columnHeader3.Text = "镀  别";
            columnHeader1.Text = "退货数量";
            columnHeader1.TextAlign = HorizontalAlignment.Right;
            columnHeader1.Width = 90;
            ColumnHeader4.Text = "单   价";
            ColumnHeader4.TextAlign = HorizontalAlignment.Right;
            columnHeader6.Text = "合计金额";
            columnHeader6.TextAlign = HorizontalAlignment.Right;
            columnHeader6.Width = 93;
            label_saleman.BackColor = System.Drawing.Color.Silver;
            label_saleman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_saleman.ForeColor = System.Drawing.Color.Blue;
            label_saleman.Location = new System.Drawing.Point(577, 38);
            label_saleman.Name = "label_saleman";
            label_saleman.Size = new System.Drawing.Size(145, 25);
            label_saleman.TabIndex = 7;
            label_saleman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(503, 42);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 16);
            label4.TabIndex = 6;
            label4.Text = "业务员";
            label_cstname.BackColor = System.Drawing.Color.Silver;
            label_cstname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_cstname.ForeColor = System.Drawing.Color.Red;
            label_cstname.Location = new System.Drawing.Point(323, 38);
            label_cstname.Name = "label_cstname";
            label_cstname.Size = new System.Drawing.Size(145, 25);
            label_cstname.TabIndex = 5;
            label_cstname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(249, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 16);
            label3.TabIndex = 4;
            label3.Text = "客户名称";
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 16);
            label1.TabIndex = 2;
            label1.Text = "销货单号";
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(9, 351);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(55, 15);
            label13.TabIndex = 31;
            label13.Text = "客诉说明";
            button1.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            button1.Enabled = false;
            button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.Image = Properties.Resources.Scarlet;
            button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            button1.Location = new System.Drawing.Point(693, 406);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(61, 53);
            button1.TabIndex = 50;
            button1.Text = "审   核";
            button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(button1_Click);
            label_remark.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_remark.Location = new System.Drawing.Point(68, 351);
            label_remark.Name = "label_remark";
            label_remark.Size = new System.Drawing.Size(704, 44);
            label_remark.TabIndex = 53;
            textBox_approvecomment.Location = new System.Drawing.Point(71, 406);
            textBox_approvecomment.Multiline = true;
            textBox_approvecomment.Name = "textBox_approvecomment";
            textBox_approvecomment.Size = new System.Drawing.Size(532, 53);
            textBox_approvecomment.TabIndex = 54;
            textBox_approvecomment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_processcomment_KeyPress);
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(9, 413);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(55, 15);
            label15.TabIndex = 60;
            label15.Text = "审批意见";
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioButton1.ForeColor = System.Drawing.Color.Blue;
            radioButton1.Location = new System.Drawing.Point(624, 413);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(58, 20);
            radioButton1.TabIndex = 61;
            radioButton1.TabStop = true;
            radioButton1.Text = "通过";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton2.AutoSize = true;
            radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioButton2.ForeColor = System.Drawing.Color.Red;
            radioButton2.Location = new System.Drawing.Point(624, 441);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(58, 20);
            radioButton2.TabIndex = 64;
            radioButton2.Text = "否决";
            radioButton2.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightCyan;
            BackgroundImage = Properties.Resources.sale;
            ClientSize = new System.Drawing.Size(784, 462);
            Controls.Add(radioButton2);
            Controls.Add(radioButton1);
            Controls.Add(label15);
            Controls.Add(textBox_approvecomment);
            Controls.Add(label_remark);
            Controls.Add(button1);
            Controls.Add(label13);
            Controls.Add(panel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Commplain_Reply_Form";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "客诉审批";
            Load += new System.EventHandler(Commpalin_Check_Form_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
