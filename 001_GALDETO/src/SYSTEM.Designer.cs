namespace GALDETO
{
    partial class SYSTEM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSTEM));
            this.labe1_company = new System.Windows.Forms.Label();
            this.comboBox_company = new System.Windows.Forms.ComboBox();
            this.label_copabbr = new System.Windows.Forms.Label();
            this.textBox_copabbr = new System.Windows.Forms.TextBox();
            this.textBox_abbrname = new System.Windows.Forms.TextBox();
            this.textBox_abbrcode = new System.Windows.Forms.TextBox();
            this.label_copnm = new System.Windows.Forms.Label();
            this.textBox_copnm = new System.Windows.Forms.TextBox();
            this.label_ecopnm = new System.Windows.Forms.Label();
            this.textBox_ecopnm = new System.Windows.Forms.TextBox();
            this.label_addr = new System.Windows.Forms.Label();
            this.textBox_addr = new System.Windows.Forms.TextBox();
            this.label_eaddr = new System.Windows.Forms.Label();
            this.textBox_eaddr = new System.Windows.Forms.TextBox();
            this.label_tel = new System.Windows.Forms.Label();
            this.textBox_tel = new System.Windows.Forms.TextBox();
            this.label_fax = new System.Windows.Forms.Label();
            this.textBox_fax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_daname = new System.Windows.Forms.TextBox();
            this.textBox_tns = new System.Windows.Forms.TextBox();
            this.textBox_link = new System.Windows.Forms.TextBox();
            this.textBox_userid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_zip = new System.Windows.Forms.TextBox();
            this.button_insert = new System.Windows.Forms.Button();
            this.button_del = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.checkBox_export = new System.Windows.Forms.CheckBox();
            this.checkBox_purhcase = new System.Windows.Forms.CheckBox();
            this.checkBox_process = new System.Windows.Forms.CheckBox();
            this.checkBox_produce = new System.Windows.Forms.CheckBox();
            this.checkBox_qc = new System.Windows.Forms.CheckBox();
            this.checkBox_package = new System.Windows.Forms.CheckBox();
            this.checkBox_transport = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_tradefax = new System.Windows.Forms.TextBox();
            this.textBox_salefax = new System.Windows.Forms.TextBox();
            this.textBox_stkfax = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_salerate = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_sav = new System.Windows.Forms.Button();
            this.textBox_dlvaddr_zip = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_dlvaddr_tel = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_dlvaddr_fax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_dlvaddr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labe1_company
            // 
            this.labe1_company.AutoSize = true;
            this.labe1_company.Font = new System.Drawing.Font("宋体", 10F);
            this.labe1_company.Location = new System.Drawing.Point(14, 13);
            this.labe1_company.Name = "labe1_company";
            this.labe1_company.Size = new System.Drawing.Size(35, 14);
            this.labe1_company.TabIndex = 0;
            this.labe1_company.Text = "公司";
            // 
            // comboBox_company
            // 
            this.comboBox_company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_company.FormattingEnabled = true;
            this.comboBox_company.Location = new System.Drawing.Point(63, 8);
            this.comboBox_company.Name = "comboBox_company";
            this.comboBox_company.Size = new System.Drawing.Size(159, 21);
            this.comboBox_company.TabIndex = 1;
            this.comboBox_company.SelectionChangeCommitted += new System.EventHandler(this.comboBox_company_SelectionChangeCommitted);
            // 
            // label_copabbr
            // 
            this.label_copabbr.AutoSize = true;
            this.label_copabbr.Font = new System.Drawing.Font("宋体", 10F);
            this.label_copabbr.Location = new System.Drawing.Point(13, 48);
            this.label_copabbr.Name = "label_copabbr";
            this.label_copabbr.Size = new System.Drawing.Size(35, 14);
            this.label_copabbr.TabIndex = 2;
            this.label_copabbr.Text = "简称";
            // 
            // textBox_copabbr
            // 
            this.textBox_copabbr.Location = new System.Drawing.Point(63, 46);
            this.textBox_copabbr.Name = "textBox_copabbr";
            this.textBox_copabbr.Size = new System.Drawing.Size(100, 20);
            this.textBox_copabbr.TabIndex = 3;
            // 
            // textBox_abbrname
            // 
            this.textBox_abbrname.Location = new System.Drawing.Point(177, 46);
            this.textBox_abbrname.Name = "textBox_abbrname";
            this.textBox_abbrname.Size = new System.Drawing.Size(100, 20);
            this.textBox_abbrname.TabIndex = 4;
            // 
            // textBox_abbrcode
            // 
            this.textBox_abbrcode.Location = new System.Drawing.Point(283, 46);
            this.textBox_abbrcode.Name = "textBox_abbrcode";
            this.textBox_abbrcode.Size = new System.Drawing.Size(100, 20);
            this.textBox_abbrcode.TabIndex = 5;
            // 
            // label_copnm
            // 
            this.label_copnm.AutoSize = true;
            this.label_copnm.Font = new System.Drawing.Font("宋体", 10F);
            this.label_copnm.Location = new System.Drawing.Point(11, 94);
            this.label_copnm.Name = "label_copnm";
            this.label_copnm.Size = new System.Drawing.Size(63, 14);
            this.label_copnm.TabIndex = 6;
            this.label_copnm.Text = "中文全称";
            // 
            // textBox_copnm
            // 
            this.textBox_copnm.Location = new System.Drawing.Point(80, 92);
            this.textBox_copnm.Name = "textBox_copnm";
            this.textBox_copnm.Size = new System.Drawing.Size(500, 20);
            this.textBox_copnm.TabIndex = 7;
            // 
            // label_ecopnm
            // 
            this.label_ecopnm.AutoSize = true;
            this.label_ecopnm.Font = new System.Drawing.Font("宋体", 10F);
            this.label_ecopnm.Location = new System.Drawing.Point(11, 138);
            this.label_ecopnm.Name = "label_ecopnm";
            this.label_ecopnm.Size = new System.Drawing.Size(63, 14);
            this.label_ecopnm.TabIndex = 8;
            this.label_ecopnm.Text = "英文全称";
            // 
            // textBox_ecopnm
            // 
            this.textBox_ecopnm.Location = new System.Drawing.Point(80, 135);
            this.textBox_ecopnm.Name = "textBox_ecopnm";
            this.textBox_ecopnm.Size = new System.Drawing.Size(500, 20);
            this.textBox_ecopnm.TabIndex = 9;
            // 
            // label_addr
            // 
            this.label_addr.AutoSize = true;
            this.label_addr.Font = new System.Drawing.Font("宋体", 10F);
            this.label_addr.Location = new System.Drawing.Point(10, 176);
            this.label_addr.Name = "label_addr";
            this.label_addr.Size = new System.Drawing.Size(63, 14);
            this.label_addr.TabIndex = 10;
            this.label_addr.Text = "中文地址";
            // 
            // textBox_addr
            // 
            this.textBox_addr.Location = new System.Drawing.Point(80, 171);
            this.textBox_addr.Name = "textBox_addr";
            this.textBox_addr.Size = new System.Drawing.Size(324, 20);
            this.textBox_addr.TabIndex = 11;
            // 
            // label_eaddr
            // 
            this.label_eaddr.AutoSize = true;
            this.label_eaddr.Font = new System.Drawing.Font("宋体", 10F);
            this.label_eaddr.Location = new System.Drawing.Point(10, 216);
            this.label_eaddr.Name = "label_eaddr";
            this.label_eaddr.Size = new System.Drawing.Size(63, 14);
            this.label_eaddr.TabIndex = 12;
            this.label_eaddr.Text = "英文地址";
            // 
            // textBox_eaddr
            // 
            this.textBox_eaddr.Location = new System.Drawing.Point(80, 211);
            this.textBox_eaddr.Name = "textBox_eaddr";
            this.textBox_eaddr.Size = new System.Drawing.Size(500, 20);
            this.textBox_eaddr.TabIndex = 13;
            // 
            // label_tel
            // 
            this.label_tel.AutoSize = true;
            this.label_tel.Font = new System.Drawing.Font("宋体", 10F);
            this.label_tel.Location = new System.Drawing.Point(33, 254);
            this.label_tel.Name = "label_tel";
            this.label_tel.Size = new System.Drawing.Size(35, 14);
            this.label_tel.TabIndex = 14;
            this.label_tel.Text = "电话";
            // 
            // textBox_tel
            // 
            this.textBox_tel.Location = new System.Drawing.Point(80, 251);
            this.textBox_tel.Name = "textBox_tel";
            this.textBox_tel.Size = new System.Drawing.Size(112, 20);
            this.textBox_tel.TabIndex = 15;
            // 
            // label_fax
            // 
            this.label_fax.AutoSize = true;
            this.label_fax.Font = new System.Drawing.Font("宋体", 10F);
            this.label_fax.Location = new System.Drawing.Point(320, 255);
            this.label_fax.Name = "label_fax";
            this.label_fax.Size = new System.Drawing.Size(35, 14);
            this.label_fax.TabIndex = 16;
            this.label_fax.Text = "传真";
            // 
            // textBox_fax
            // 
            this.textBox_fax.Location = new System.Drawing.Point(359, 252);
            this.textBox_fax.Name = "textBox_fax";
            this.textBox_fax.Size = new System.Drawing.Size(105, 20);
            this.textBox_fax.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Database_name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(141, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "DataBase_TNS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(253, 334);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Database_Link";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(365, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Database_Userid";
            // 
            // textBox_daname
            // 
            this.textBox_daname.Location = new System.Drawing.Point(8, 360);
            this.textBox_daname.Name = "textBox_daname";
            this.textBox_daname.Size = new System.Drawing.Size(100, 20);
            this.textBox_daname.TabIndex = 24;
            // 
            // textBox_tns
            // 
            this.textBox_tns.Location = new System.Drawing.Point(127, 360);
            this.textBox_tns.Name = "textBox_tns";
            this.textBox_tns.Size = new System.Drawing.Size(100, 20);
            this.textBox_tns.TabIndex = 25;
            // 
            // textBox_link
            // 
            this.textBox_link.Location = new System.Drawing.Point(245, 360);
            this.textBox_link.Name = "textBox_link";
            this.textBox_link.Size = new System.Drawing.Size(100, 20);
            this.textBox_link.TabIndex = 26;
            // 
            // textBox_userid
            // 
            this.textBox_userid.Location = new System.Drawing.Point(364, 360);
            this.textBox_userid.Name = "textBox_userid";
            this.textBox_userid.Size = new System.Drawing.Size(100, 20);
            this.textBox_userid.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(420, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "邮编";
            // 
            // textBox_zip
            // 
            this.textBox_zip.Location = new System.Drawing.Point(462, 172);
            this.textBox_zip.Name = "textBox_zip";
            this.textBox_zip.Size = new System.Drawing.Size(118, 20);
            this.textBox_zip.TabIndex = 29;
            // 
            // button_insert
            // 
            this.button_insert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_insert.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_insert.Image = global::GALDETO.Properties.Resources.gif_0515;
            this.button_insert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_insert.Location = new System.Drawing.Point(547, 36);
            this.button_insert.Name = "button_insert";
            this.button_insert.Size = new System.Drawing.Size(41, 50);
            this.button_insert.TabIndex = 31;
            this.button_insert.Text = "新增";
            this.button_insert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_insert.UseVisualStyleBackColor = false;
            this.button_insert.Visible = false;
            this.button_insert.Click += new System.EventHandler(this.button_insert_Click);
            // 
            // button_del
            // 
            this.button_del.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button_del.Enabled = false;
            this.button_del.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_del.Image = global::GALDETO.Properties.Resources.gif_0965;
            this.button_del.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_del.Location = new System.Drawing.Point(594, 36);
            this.button_del.Name = "button_del";
            this.button_del.Size = new System.Drawing.Size(45, 50);
            this.button_del.TabIndex = 30;
            this.button_del.Text = "删 除";
            this.button_del.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_del.UseVisualStyleBackColor = false;
            this.button_del.Visible = false;
            this.button_del.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_save.Enabled = false;
            this.button_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_save.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_save.Image = global::GALDETO.Properties.Resources.gif_0633;
            this.button_save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_save.Location = new System.Drawing.Point(528, 334);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(48, 54);
            this.button_save.TabIndex = 23;
            this.button_save.Text = "保 存";
            this.button_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_export
            // 
            this.checkBox_export.AutoSize = true;
            this.checkBox_export.Location = new System.Drawing.Point(229, 13);
            this.checkBox_export.Name = "checkBox_export";
            this.checkBox_export.Size = new System.Drawing.Size(50, 17);
            this.checkBox_export.TabIndex = 32;
            this.checkBox_export.Text = "外销";
            this.checkBox_export.UseVisualStyleBackColor = true;
            // 
            // checkBox_purhcase
            // 
            this.checkBox_purhcase.AutoSize = true;
            this.checkBox_purhcase.Location = new System.Drawing.Point(278, 13);
            this.checkBox_purhcase.Name = "checkBox_purhcase";
            this.checkBox_purhcase.Size = new System.Drawing.Size(50, 17);
            this.checkBox_purhcase.TabIndex = 33;
            this.checkBox_purhcase.Text = "采购";
            this.checkBox_purhcase.UseVisualStyleBackColor = true;
            // 
            // checkBox_process
            // 
            this.checkBox_process.AutoSize = true;
            this.checkBox_process.Location = new System.Drawing.Point(327, 13);
            this.checkBox_process.Name = "checkBox_process";
            this.checkBox_process.Size = new System.Drawing.Size(50, 17);
            this.checkBox_process.TabIndex = 34;
            this.checkBox_process.Text = "加工";
            this.checkBox_process.UseVisualStyleBackColor = true;
            // 
            // checkBox_produce
            // 
            this.checkBox_produce.AutoSize = true;
            this.checkBox_produce.Location = new System.Drawing.Point(376, 13);
            this.checkBox_produce.Name = "checkBox_produce";
            this.checkBox_produce.Size = new System.Drawing.Size(50, 17);
            this.checkBox_produce.TabIndex = 35;
            this.checkBox_produce.Text = "生产";
            this.checkBox_produce.UseVisualStyleBackColor = true;
            // 
            // checkBox_qc
            // 
            this.checkBox_qc.AutoSize = true;
            this.checkBox_qc.Location = new System.Drawing.Point(425, 13);
            this.checkBox_qc.Name = "checkBox_qc";
            this.checkBox_qc.Size = new System.Drawing.Size(50, 17);
            this.checkBox_qc.TabIndex = 36;
            this.checkBox_qc.Text = "品检";
            this.checkBox_qc.UseVisualStyleBackColor = true;
            // 
            // checkBox_package
            // 
            this.checkBox_package.AutoSize = true;
            this.checkBox_package.Location = new System.Drawing.Point(474, 13);
            this.checkBox_package.Name = "checkBox_package";
            this.checkBox_package.Size = new System.Drawing.Size(50, 17);
            this.checkBox_package.TabIndex = 37;
            this.checkBox_package.Text = "包装";
            this.checkBox_package.UseVisualStyleBackColor = true;
            // 
            // checkBox_transport
            // 
            this.checkBox_transport.AutoSize = true;
            this.checkBox_transport.Location = new System.Drawing.Point(523, 13);
            this.checkBox_transport.Name = "checkBox_transport";
            this.checkBox_transport.Size = new System.Drawing.Size(50, 17);
            this.checkBox_transport.TabIndex = 38;
            this.checkBox_transport.Text = "商务";
            this.checkBox_transport.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(5, 293);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 39;
            this.label6.Text = "业务传真";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.Location = new System.Drawing.Point(202, 293);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 40;
            this.label7.Text = "采购传真";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10F);
            this.label8.Location = new System.Drawing.Point(397, 293);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 41;
            this.label8.Text = "仓库传真";
            // 
            // textBox_tradefax
            // 
            this.textBox_tradefax.Location = new System.Drawing.Point(268, 290);
            this.textBox_tradefax.Name = "textBox_tradefax";
            this.textBox_tradefax.Size = new System.Drawing.Size(112, 20);
            this.textBox_tradefax.TabIndex = 42;
            // 
            // textBox_salefax
            // 
            this.textBox_salefax.Location = new System.Drawing.Point(80, 290);
            this.textBox_salefax.Name = "textBox_salefax";
            this.textBox_salefax.Size = new System.Drawing.Size(112, 20);
            this.textBox_salefax.TabIndex = 43;
            // 
            // textBox_stkfax
            // 
            this.textBox_stkfax.Location = new System.Drawing.Point(469, 288);
            this.textBox_stkfax.Name = "textBox_stkfax";
            this.textBox_stkfax.Size = new System.Drawing.Size(112, 20);
            this.textBox_stkfax.TabIndex = 44;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(205, 252);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(112, 20);
            this.textBox4.TabIndex = 45;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(469, 252);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(112, 20);
            this.textBox5.TabIndex = 46;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10F);
            this.label9.Location = new System.Drawing.Point(392, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 47;
            this.label9.Text = "营运系数";
            // 
            // textBox_salerate
            // 
            this.textBox_salerate.Location = new System.Drawing.Point(461, 46);
            this.textBox_salerate.Name = "textBox_salerate";
            this.textBox_salerate.Size = new System.Drawing.Size(80, 20);
            this.textBox_salerate.TabIndex = 48;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_delete);
            this.groupBox1.Controls.Add(this.button_sav);
            this.groupBox1.Controls.Add(this.textBox_dlvaddr_zip);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBox_dlvaddr_tel);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox_dlvaddr_fax);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBox_dlvaddr);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(8, 394);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 175);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "送货地址";
            // 
            // button_delete
            // 
            this.button_delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button_delete.Enabled = false;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_delete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_delete.Location = new System.Drawing.Point(554, 10);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(45, 27);
            this.button_delete.TabIndex = 52;
            this.button_delete.Text = "删 除";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_sav
            // 
            this.button_sav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_sav.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_sav.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_sav.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_sav.Location = new System.Drawing.Point(473, 11);
            this.button_sav.Name = "button_sav";
            this.button_sav.Size = new System.Drawing.Size(48, 27);
            this.button_sav.TabIndex = 51;
            this.button_sav.Text = "保 存";
            this.button_sav.UseVisualStyleBackColor = false;
            this.button_sav.Click += new System.EventHandler(this.button_sav_Click);
            // 
            // textBox_dlvaddr_zip
            // 
            this.textBox_dlvaddr_zip.Location = new System.Drawing.Point(520, 47);
            this.textBox_dlvaddr_zip.Name = "textBox_dlvaddr_zip";
            this.textBox_dlvaddr_zip.Size = new System.Drawing.Size(112, 20);
            this.textBox_dlvaddr_zip.TabIndex = 50;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10F);
            this.label13.Location = new System.Drawing.Point(423, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "仓库邮编";
            // 
            // textBox_dlvaddr_tel
            // 
            this.textBox_dlvaddr_tel.Location = new System.Drawing.Point(77, 45);
            this.textBox_dlvaddr_tel.Name = "textBox_dlvaddr_tel";
            this.textBox_dlvaddr_tel.Size = new System.Drawing.Size(112, 20);
            this.textBox_dlvaddr_tel.TabIndex = 48;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10F);
            this.label12.Location = new System.Drawing.Point(5, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 47;
            this.label12.Text = "仓库电话";
            // 
            // textBox_dlvaddr_fax
            // 
            this.textBox_dlvaddr_fax.Location = new System.Drawing.Point(280, 47);
            this.textBox_dlvaddr_fax.Name = "textBox_dlvaddr_fax";
            this.textBox_dlvaddr_fax.Size = new System.Drawing.Size(112, 20);
            this.textBox_dlvaddr_fax.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10F);
            this.label11.Location = new System.Drawing.Point(208, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 45;
            this.label11.Text = "仓库传真";
            // 
            // textBox_dlvaddr
            // 
            this.textBox_dlvaddr.Location = new System.Drawing.Point(77, 19);
            this.textBox_dlvaddr.Name = "textBox_dlvaddr";
            this.textBox_dlvaddr.Size = new System.Drawing.Size(324, 20);
            this.textBox_dlvaddr.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10F);
            this.label10.Location = new System.Drawing.Point(7, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "仓库地址";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.ForeColor = System.Drawing.Color.Blue;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(10, 73);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(640, 93);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "仓库地址";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "仓库电话";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "仓库传真";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "仓库邮编";
            this.columnHeader5.Width = 80;
            // 
            // SYSTEM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(671, 575);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox_salerate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox_stkfax);
            this.Controls.Add(this.textBox_salefax);
            this.Controls.Add(this.textBox_tradefax);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkBox_transport);
            this.Controls.Add(this.checkBox_package);
            this.Controls.Add(this.checkBox_qc);
            this.Controls.Add(this.checkBox_produce);
            this.Controls.Add(this.checkBox_process);
            this.Controls.Add(this.checkBox_purhcase);
            this.Controls.Add(this.checkBox_export);
            this.Controls.Add(this.button_insert);
            this.Controls.Add(this.button_del);
            this.Controls.Add(this.textBox_zip);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_userid);
            this.Controls.Add(this.textBox_link);
            this.Controls.Add(this.textBox_tns);
            this.Controls.Add(this.textBox_daname);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_fax);
            this.Controls.Add(this.label_fax);
            this.Controls.Add(this.textBox_tel);
            this.Controls.Add(this.label_tel);
            this.Controls.Add(this.textBox_eaddr);
            this.Controls.Add(this.label_eaddr);
            this.Controls.Add(this.textBox_addr);
            this.Controls.Add(this.label_addr);
            this.Controls.Add(this.textBox_ecopnm);
            this.Controls.Add(this.label_ecopnm);
            this.Controls.Add(this.textBox_copnm);
            this.Controls.Add(this.label_copnm);
            this.Controls.Add(this.textBox_abbrcode);
            this.Controls.Add(this.textBox_abbrname);
            this.Controls.Add(this.textBox_copabbr);
            this.Controls.Add(this.label_copabbr);
            this.Controls.Add(this.comboBox_company);
            this.Controls.Add(this.labe1_company);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SYSTEM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公司资料";
            this.Load += new System.EventHandler(this.BranchForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labe1_company;
        private System.Windows.Forms.ComboBox comboBox_company;
        private System.Windows.Forms.Label label_copabbr;
        private System.Windows.Forms.TextBox textBox_copabbr;
        private System.Windows.Forms.TextBox textBox_abbrname;
        private System.Windows.Forms.TextBox textBox_abbrcode;
        private System.Windows.Forms.Label label_copnm;
        private System.Windows.Forms.TextBox textBox_copnm;
        private System.Windows.Forms.Label label_ecopnm;
        private System.Windows.Forms.TextBox textBox_ecopnm;
        private System.Windows.Forms.Label label_addr;
        private System.Windows.Forms.TextBox textBox_addr;
        private System.Windows.Forms.Label label_eaddr;
        private System.Windows.Forms.TextBox textBox_eaddr;
        private System.Windows.Forms.Label label_tel;
        private System.Windows.Forms.TextBox textBox_tel;
        private System.Windows.Forms.Label label_fax;
        private System.Windows.Forms.TextBox textBox_fax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.TextBox textBox_daname;
        private System.Windows.Forms.TextBox textBox_tns;
        private System.Windows.Forms.TextBox textBox_link;
        private System.Windows.Forms.TextBox textBox_userid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_zip;
        private System.Windows.Forms.Button button_del;
        private System.Windows.Forms.Button button_insert;
        private System.Windows.Forms.CheckBox checkBox_export;
        private System.Windows.Forms.CheckBox checkBox_purhcase;
        private System.Windows.Forms.CheckBox checkBox_process;
        private System.Windows.Forms.CheckBox checkBox_produce;
        private System.Windows.Forms.CheckBox checkBox_qc;
        private System.Windows.Forms.CheckBox checkBox_package;
        private System.Windows.Forms.CheckBox checkBox_transport;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_tradefax;
        private System.Windows.Forms.TextBox textBox_salefax;
        private System.Windows.Forms.TextBox textBox_stkfax;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_salerate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.Button button_sav;
        private System.Windows.Forms.TextBox textBox_dlvaddr_zip;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_dlvaddr_tel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_dlvaddr_fax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_dlvaddr;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
