namespace GALDETO.Stock.IN
{
    partial class StkJob_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StkJob_Form));
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myListView1 = new Inherited.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label_class = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_remark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label_kind = new System.Windows.Forms.Label();
            this.label_ven = new System.Windows.Forms.Label();
            this.button_search = new System.Windows.Forms.Button();
            this.textBox_qty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_dlvno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_sendemp = new System.Windows.Forms.ComboBox();
            this.textBox_weight = new System.Windows.Forms.TextBox();
            this.radioButton_return = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(26, 5);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "采购";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(100, 5);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(98, 24);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "加工返回";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(295, 7);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(98, 24);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Text = "销售退货";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "相关单号";
            // 
            // myListView1
            // 
            this.myListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.myListView1.ForeColor = System.Drawing.Color.Blue;
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.HideSelection = false;
            this.myListView1.Location = new System.Drawing.Point(3, 67);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new System.Drawing.Size(769, 348);
            this.myListView1.TabIndex = 6;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = System.Windows.Forms.View.Details;
            this.myListView1.SelectedIndexChanged += new System.EventHandler(this.myListView1_SelectedIndexChanged);
            this.myListView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myListView1_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材  质";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "品  种";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直  径";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "长  度";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "牙  距";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "电  镀";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "需求数量";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "收货数量";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "收货重量";
            this.columnHeader11.Width = 100;
            // 
            // label_class
            // 
            this.label_class.AutoSize = true;
            this.label_class.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_class.Location = new System.Drawing.Point(12, 418);
            this.label_class.Name = "label_class";
            this.label_class.Size = new System.Drawing.Size(0, 20);
            this.label_class.TabIndex = 7;
            this.label_class.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 480);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "备注：";
            // 
            // textBox_remark
            // 
            this.textBox_remark.Location = new System.Drawing.Point(76, 477);
            this.textBox_remark.Multiline = true;
            this.textBox_remark.Name = "textBox_remark";
            this.textBox_remark.Size = new System.Drawing.Size(305, 73);
            this.textBox_remark.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::GALDETO.Properties.Resources._2_Children;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(636, 480);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 70);
            this.button1.TabIndex = 11;
            this.button1.Text = "派    工";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(100, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(204, 28);
            this.comboBox1.TabIndex = 12;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // label_kind
            // 
            this.label_kind.AutoSize = true;
            this.label_kind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_kind.Location = new System.Drawing.Point(12, 448);
            this.label_kind.Name = "label_kind";
            this.label_kind.Size = new System.Drawing.Size(0, 20);
            this.label_kind.TabIndex = 13;
            this.label_kind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ven
            // 
            this.label_ven.AutoSize = true;
            this.label_ven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_ven.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ven.ForeColor = System.Drawing.Color.Red;
            this.label_ven.Location = new System.Drawing.Point(343, 37);
            this.label_ven.Name = "label_ven";
            this.label_ven.Size = new System.Drawing.Size(0, 20);
            this.label_ven.TabIndex = 14;
            this.label_ven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_search
            // 
            this.button_search.BackColor = System.Drawing.Color.White;
            this.button_search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_search.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_search.Image = global::GALDETO.Properties.Resources.gif_0343;
            this.button_search.Location = new System.Drawing.Point(702, 32);
            this.button_search.Margin = new System.Windows.Forms.Padding(0);
            this.button_search.Name = "button_search";
            this.button_search.Padding = new System.Windows.Forms.Padding(3);
            this.button_search.Size = new System.Drawing.Size(70, 30);
            this.button_search.TabIndex = 39;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // textBox_qty
            // 
            this.textBox_qty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_qty.Location = new System.Drawing.Point(508, 152);
            this.textBox_qty.Name = "textBox_qty";
            this.textBox_qty.Size = new System.Drawing.Size(100, 26);
            this.textBox_qty.TabIndex = 54;
            this.textBox_qty.Visible = false;
            this.textBox_qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_qty_KeyPress);
            this.textBox_qty.Leave += new System.EventHandler(this.textBox_qty_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(463, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 20);
            this.label2.TabIndex = 55;
            this.label2.Text = "送货单号";
            // 
            // textBox_dlvno
            // 
            this.textBox_dlvno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_dlvno.Location = new System.Drawing.Point(553, 9);
            this.textBox_dlvno.Name = "textBox_dlvno";
            this.textBox_dlvno.Size = new System.Drawing.Size(136, 26);
            this.textBox_dlvno.TabIndex = 56;
            this.textBox_dlvno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_dlvno_KeyPress);
            this.textBox_dlvno.Leave += new System.EventHandler(this.textBox_dlvno_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(562, 424);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 57;
            this.label3.Text = " 发 送：";
            // 
            // comboBox_sendemp
            // 
            this.comboBox_sendemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sendemp.FormattingEnabled = true;
            this.comboBox_sendemp.Location = new System.Drawing.Point(636, 421);
            this.comboBox_sendemp.Name = "comboBox_sendemp";
            this.comboBox_sendemp.Size = new System.Drawing.Size(136, 28);
            this.comboBox_sendemp.TabIndex = 58;
            // 
            // textBox_weight
            // 
            this.textBox_weight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_weight.Location = new System.Drawing.Point(636, 208);
            this.textBox_weight.Name = "textBox_weight";
            this.textBox_weight.Size = new System.Drawing.Size(100, 26);
            this.textBox_weight.TabIndex = 59;
            this.textBox_weight.Visible = false;
            this.textBox_weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_weight_KeyPress);
            this.textBox_weight.Leave += new System.EventHandler(this.textBox_weight_Leave);
            // 
            // radioButton_return
            // 
            this.radioButton_return.AutoSize = true;
            this.radioButton_return.Location = new System.Drawing.Point(194, 5);
            this.radioButton_return.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_return.Name = "radioButton_return";
            this.radioButton_return.Size = new System.Drawing.Size(98, 24);
            this.radioButton_return.TabIndex = 60;
            this.radioButton_return.Text = "加工退货";
            this.radioButton_return.UseVisualStyleBackColor = true;
            this.radioButton_return.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // StkJob_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.radioButton_return);
            this.Controls.Add(this.textBox_weight);
            this.Controls.Add(this.comboBox_sendemp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_dlvno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_qty);
            this.Controls.Add(this.button_search);
            this.Controls.Add(this.label_ven);
            this.Controls.Add(this.label_kind);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox_remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_class);
            this.Controls.Add(this.myListView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StkJob_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收货派工";
            this.Load += new System.EventHandler(this.StkJob_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label1;
        private Inherited.MyListView myListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label_class;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_remark;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label_kind;
        private System.Windows.Forms.Label label_ven;
        private System.Windows.Forms.Button button_search;
        private System.Windows.Forms.TextBox textBox_qty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_dlvno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_sendemp;
        private System.Windows.Forms.TextBox textBox_weight;
        private System.Windows.Forms.RadioButton radioButton_return;
    }
}
