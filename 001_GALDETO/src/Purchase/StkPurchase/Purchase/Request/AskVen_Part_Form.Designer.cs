namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    partial class AskVen_Part_Form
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskVen_Part_Form));
            this.myListview = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_ven = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_pur = new System.Windows.Forms.Button();
            this.checkBox_select = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myListview
            // 
            this.myListview.CheckBoxes = true;
            this.myListview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader8});
            this.myListview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myListview.ForeColor = System.Drawing.Color.Blue;
            this.myListview.FullRowSelect = true;
            this.myListview.GridLines = true;
            this.myListview.HideSelection = false;
            this.myListview.Location = new System.Drawing.Point(6, 87);
            this.myListview.Margin = new System.Windows.Forms.Padding(4);
            this.myListview.Name = "myListview";
            this.myListview.Size = new System.Drawing.Size(1385, 716);
            this.myListview.TabIndex = 1;
            this.myListview.UseCompatibleStateImageBehavior = false;
            this.myListview.View = System.Windows.Forms.View.Details;
            this.myListview.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.myListview_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 72;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材质";
            this.columnHeader2.Width = 81;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "品种";
            this.columnHeader3.Width = 88;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直径";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "长度";
            this.columnHeader5.Width = 79;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "牙距";
            this.columnHeader6.Width = 79;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "镀别";
            this.columnHeader7.Width = 73;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "千支重量";
            this.columnHeader9.Width = 89;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "供应商代码";
            this.columnHeader8.Width = 491;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.comboBox_ven);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.button_pur);
            this.panel2.Controls.Add(this.checkBox_select);
            this.panel2.Location = new System.Drawing.Point(13, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1365, 68);
            this.panel2.TabIndex = 7;
            // 
            // comboBox_ven
            // 
            this.comboBox_ven.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ven.FormattingEnabled = true;
            this.comboBox_ven.Location = new System.Drawing.Point(515, 18);
            this.comboBox_ven.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_ven.Name = "comboBox_ven";
            this.comboBox_ven.Size = new System.Drawing.Size(379, 28);
            this.comboBox_ven.TabIndex = 17;
            this.comboBox_ven.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ven_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(413, 22);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 16;
            this.label2.Tag = "";
            this.label2.Text = "供应商名称";
            // 
            // button_pur
            // 
            this.button_pur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_pur.Enabled = false;
            this.button_pur.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_pur.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_pur.Location = new System.Drawing.Point(154, 8);
            this.button_pur.Margin = new System.Windows.Forms.Padding(4);
            this.button_pur.Name = "button_pur";
            this.button_pur.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_pur.Size = new System.Drawing.Size(211, 42);
            this.button_pur.TabIndex = 15;
            this.button_pur.Text = "导出生成代购合同";
            this.button_pur.UseVisualStyleBackColor = false;
            this.button_pur.Click += new System.EventHandler(this.button_pur_Click);
            // 
            // checkBox_select
            // 
            this.checkBox_select.AutoSize = true;
            this.checkBox_select.Location = new System.Drawing.Point(50, 23);
            this.checkBox_select.Name = "checkBox_select";
            this.checkBox_select.Size = new System.Drawing.Size(58, 21);
            this.checkBox_select.TabIndex = 0;
            this.checkBox_select.Text = "全选";
            this.checkBox_select.UseVisualStyleBackColor = true;
            this.checkBox_select.CheckedChanged += new System.EventHandler(this.checkBox_select_CheckedChanged);
            // 
            // AskVen_Part_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1421, 816);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.myListview);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AskVen_Part_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品代购商查询";
            this.Load += new System.EventHandler(this.AskVen_Part_Form_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView myListview;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_pur;
        private System.Windows.Forms.CheckBox checkBox_select;
        private System.Windows.Forms.ComboBox comboBox_ven;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader9;
    }
}
