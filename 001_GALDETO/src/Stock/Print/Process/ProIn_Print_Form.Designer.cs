namespace GALDETO.Stock.Print.Process {
    partial class ProIn_Print_Form {
        private System.ComponentModel.IContainer components=null;

        protected override void Dispose(bool disposing) {
            if(disposing&&(components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(ProIn_Print_Form));
            this.panel1=new System.Windows.Forms.Panel();
            this.label_outno=new System.Windows.Forms.Label();
            this.label9=new System.Windows.Forms.Label();
            this.button1=new System.Windows.Forms.Button();
            this.label_puremp=new System.Windows.Forms.Label();
            this.label_purdate=new System.Windows.Forms.Label();
            this.label_indate=new System.Windows.Forms.Label();
            this.label_remark=new System.Windows.Forms.Label();
            this.label_ven=new System.Windows.Forms.Label();
            this.label7=new System.Windows.Forms.Label();
            this.label6=new System.Windows.Forms.Label();
            this.label5=new System.Windows.Forms.Label();
            this.label4=new System.Windows.Forms.Label();
            this.label3=new System.Windows.Forms.Label();
            this.label2=new System.Windows.Forms.Label();
            this.label1=new System.Windows.Forms.Label();
            this.textBox_purrno=new System.Windows.Forms.TextBox();
            this.comboBox_inno=new System.Windows.Forms.ComboBox();
            this.listView1=new System.Windows.Forms.ListView();
            this.columnHeader1=new System.Windows.Forms.ColumnHeader();
            this.columnHeader2=new System.Windows.Forms.ColumnHeader();
            this.columnHeader3=new System.Windows.Forms.ColumnHeader();
            this.columnHeader4=new System.Windows.Forms.ColumnHeader();
            this.columnHeader5=new System.Windows.Forms.ColumnHeader();
            this.columnHeader6=new System.Windows.Forms.ColumnHeader();
            this.columnHeader7=new System.Windows.Forms.ColumnHeader();
            this.columnHeader8=new System.Windows.Forms.ColumnHeader();
            this.MyDocument=new System.Drawing.Printing.PrintDocument();
            this.printDialog1=new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1=new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_outno);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label_puremp);
            this.panel1.Controls.Add(this.label_purdate);
            this.panel1.Controls.Add(this.label_indate);
            this.panel1.Controls.Add(this.label_remark);
            this.panel1.Controls.Add(this.label_ven);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox_purrno);
            this.panel1.Controls.Add(this.comboBox_inno);
            this.panel1.Font=new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.panel1.Location=new System.Drawing.Point(12,12);
            this.panel1.Name="panel1";
            this.panel1.Size=new System.Drawing.Size(760,193);
            this.panel1.TabIndex=0;
            // 
            // label_outno
            // 
            this.label_outno.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_outno.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_outno.Location=new System.Drawing.Point(530,17);
            this.label_outno.Name="label_outno";
            this.label_outno.Size=new System.Drawing.Size(117,22);
            this.label_outno.TabIndex=16;
            this.label_outno.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize=true;
            this.label9.Location=new System.Drawing.Point(456,20);
            this.label9.Name="label9";
            this.label9.Size=new System.Drawing.Size(68,16);
            this.label9.TabIndex=15;
            this.label9.Text="出库单号";
            this.label9.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.BackColor=System.Drawing.Color.FromArgb(255,128,128);
            this.button1.Enabled=false;
            this.button1.Image=global::GALDETO.Properties.Resources._1;
            this.button1.Location=new System.Drawing.Point(668,14);
            this.button1.Name="button1";
            this.button1.Size=new System.Drawing.Size(75,57);
            this.button1.TabIndex=14;
            this.button1.UseVisualStyleBackColor=false;
            this.button1.Click+=new System.EventHandler(this.button1_Click);
            // 
            // label_puremp
            // 
            this.label_puremp.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_puremp.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_puremp.Location=new System.Drawing.Point(530,50);
            this.label_puremp.Name="label_puremp";
            this.label_puremp.Size=new System.Drawing.Size(117,22);
            this.label_puremp.TabIndex=13;
            this.label_puremp.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_purdate
            // 
            this.label_purdate.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_purdate.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_purdate.Location=new System.Drawing.Point(322,49);
            this.label_purdate.Name="label_purdate";
            this.label_purdate.Size=new System.Drawing.Size(128,22);
            this.label_purdate.TabIndex=12;
            this.label_purdate.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_indate
            // 
            this.label_indate.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_indate.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_indate.Location=new System.Drawing.Point(322,17);
            this.label_indate.Name="label_indate";
            this.label_indate.Size=new System.Drawing.Size(128,22);
            this.label_indate.TabIndex=11;
            this.label_indate.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_remark
            // 
            this.label_remark.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_remark.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_remark.Location=new System.Drawing.Point(104,119);
            this.label_remark.Name="label_remark";
            this.label_remark.Size=new System.Drawing.Size(639,65);
            this.label_remark.TabIndex=10;
            this.label_remark.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ven
            // 
            this.label_ven.BackColor=System.Drawing.Color.FromArgb(255,224,192);
            this.label_ven.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ven.Location=new System.Drawing.Point(101,84);
            this.label_ven.Name="label_ven";
            this.label_ven.Size=new System.Drawing.Size(642,22);
            this.label_ven.TabIndex=9;
            this.label_ven.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize=true;
            this.label7.Location=new System.Drawing.Point(15,14);
            this.label7.Name="label7";
            this.label7.Size=new System.Drawing.Size(68,16);
            this.label7.TabIndex=8;
            this.label7.Text="加工单号";
            this.label7.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize=true;
            this.label6.Location=new System.Drawing.Point(12,47);
            this.label6.Name="label6";
            this.label6.Size=new System.Drawing.Size(68,16);
            this.label6.TabIndex=7;
            this.label6.Text="入库单号";
            this.label6.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize=true;
            this.label5.Location=new System.Drawing.Point(12,119);
            this.label5.Name="label5";
            this.label5.Size=new System.Drawing.Size(68,16);
            this.label5.TabIndex=6;
            this.label5.Text="备注说明";
            this.label5.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize=true;
            this.label4.Location=new System.Drawing.Point(12,84);
            this.label4.Name="label4";
            this.label4.Size=new System.Drawing.Size(68,16);
            this.label4.TabIndex=5;
            this.label4.Text="厂商名称";
            this.label4.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize=true;
            this.label3.Location=new System.Drawing.Point(456,55);
            this.label3.Name="label3";
            this.label3.Size=new System.Drawing.Size(68,16);
            this.label3.TabIndex=4;
            this.label3.Text="加工人员";
            this.label3.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize=true;
            this.label2.Location=new System.Drawing.Point(248,50);
            this.label2.Name="label2";
            this.label2.Size=new System.Drawing.Size(68,16);
            this.label2.TabIndex=3;
            this.label2.Text="加工日期";
            this.label2.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(248,17);
            this.label1.Name="label1";
            this.label1.Size=new System.Drawing.Size(68,16);
            this.label1.TabIndex=2;
            this.label1.Text="入库日期";
            this.label1.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_purrno
            // 
            this.textBox_purrno.BackColor=System.Drawing.Color.FromArgb(255,192,255);
            this.textBox_purrno.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_purrno.Location=new System.Drawing.Point(101,11);
            this.textBox_purrno.Name="textBox_purrno";
            this.textBox_purrno.Size=new System.Drawing.Size(128,22);
            this.textBox_purrno.TabIndex=1;
            this.textBox_purrno.Leave+=new System.EventHandler(this.textBox_purrno_Leave);
            this.textBox_purrno.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.textBox_purrno_KeyPress);
            // 
            // comboBox_inno
            // 
            this.comboBox_inno.FormattingEnabled=true;
            this.comboBox_inno.Location=new System.Drawing.Point(101,47);
            this.comboBox_inno.Name="comboBox_inno";
            this.comboBox_inno.Size=new System.Drawing.Size(128,24);
            this.comboBox_inno.TabIndex=0;
            this.comboBox_inno.SelectionChangeCommitted+=new System.EventHandler(this.comboBox_inno_SelectionChangeCommitted);
            this.comboBox_inno.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox_inno_KeyPress);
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
            this.listView1.Font=new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.listView1.FullRowSelect=true;
            this.listView1.GridLines=true;
            this.listView1.Location=new System.Drawing.Point(12,221);
            this.listView1.Name="listView1";
            this.listView1.Size=new System.Drawing.Size(760,329);
            this.listView1.TabIndex=1;
            this.listView1.UseCompatibleStateImageBehavior=false;
            this.listView1.View=System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text="";
            this.columnHeader1.Width=45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text="材          质";
            this.columnHeader2.Width=90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text="品                    种";
            this.columnHeader3.Width=130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text="直           径";
            this.columnHeader4.Width=90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text="长            度";
            this.columnHeader5.Width=90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text="牙           距";
            this.columnHeader6.Width=90;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text="镀            别";
            this.columnHeader7.Width=90;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text="数          量";
            this.columnHeader8.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width=90;
            // 
            // MyDocument
            // 
            this.MyDocument.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.MyDocument_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document=this.MyDocument;
            this.printDialog1.UseEXDialog=true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin=new System.Drawing.Size(0,0);
            this.printPreviewDialog1.AutoScrollMinSize=new System.Drawing.Size(0,0);
            this.printPreviewDialog1.ClientSize=new System.Drawing.Size(400,300);
            this.printPreviewDialog1.Document=this.MyDocument;
            this.printPreviewDialog1.Enabled=true;
            this.printPreviewDialog1.Icon=((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name="printPreviewDialog1";
            this.printPreviewDialog1.Visible=false;
            // 
            // ProIn_Print_Form
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor=System.Drawing.Color.LightCyan;
            this.ClientSize=new System.Drawing.Size(784,562);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox=false;
            this.Name="ProIn_Print_Form";
            this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text="加工入库单打印";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_ven;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_purrno;
        private System.Windows.Forms.ComboBox comboBox_inno;
        private System.Windows.Forms.Label label_puremp;
        private System.Windows.Forms.Label label_purdate;
        private System.Windows.Forms.Label label_indate;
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
        private System.Windows.Forms.Label label_outno;
        private System.Windows.Forms.Label label9;
    }
}
