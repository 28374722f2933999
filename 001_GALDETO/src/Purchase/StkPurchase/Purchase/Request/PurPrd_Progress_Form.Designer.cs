using System;
using System.Windows.Forms;
using GALDETO.JT_Components;
using System.Collections.Generic;

namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    public class PurPrd_Progress_Form : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public string  Ven_No;
        public List<ListViewItem>  itemsource;
        public List<ListViewItem>  Pur_Itemsource=new List<ListViewItem >();
        private Fast_Ven_Part fvp;

        public PurPrd_Progress_Form()
        {
            InitializeComponent();
        }

        private void PurPrd_Progress_Form_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.purBackGround.WorkerReportsProgress = true;
                this.purBackGround.WorkerSupportsCancellation = true;
                purBackGround.RunWorkerAsync();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void PurchaseItme_Add()
        {
            for (var i = 0; i <= this.itemsource.Count - 1; i++)
            {
                var num = i + 1;
                var step = this.itemsource.Count;
                int con = (int)((num /(double)step) * 100d);
                this.purBackGround.ReportProgress(con);

                string part1 = itemsource[i].SubItems[1].Text;
                string part2 = itemsource[i].SubItems[2].Text;
                string part3 = itemsource[i].SubItems[3].Text;
                string part5 = itemsource[i].SubItems[4].Text;
                string part6 = itemsource[i].SubItems[5].Text;
                string part7 = itemsource[i].SubItems[6].Text;

                Fast_InstkD Ind = new Fast_InstkD();
                decimal Pri;
                Pri = 0.0000m;
                if (Ven_No !=null)
                {
                     fvp = Fast_Ven_Part.SelectByVen_PdcInfo(Ven_No, part1, part2, part3, part5, part6, part7);
                     if (fvp != null)
                     Pri = fvp.Price;

                }else 
                {
                    fvp = Fast_Ven_Part.SelectByPdcInfo_1(part1, part2, part3, part5, part6, part7);
                    if (fvp !=null)
                    Pri = fvp.Price;

                }

                if ( fvp== null)
                {
                    Ind = Fast_InstkD.SelectByPur_LastDay(part1, part2, part3, part5, part6, part7);
                    if (Ind != null)
                        Pri = Ind.Price;


                }

                    ListViewItem item = new ListViewItem((i + 1).ToString());
                 
                item.SubItems.Add(part1);
                item.SubItems.Add(part2);
                item.SubItems.Add(part3);
                item.SubItems.Add(part5);
                item.SubItems.Add(part6);
                item.SubItems.Add(part7);
                
                item.SubItems.Add(itemsource[i].SubItems[7].Text);
                item.SubItems.Add(fvp ==null?" 0.0000":fvp.Order_Qty.ToString("0.0000"));
                item.SubItems.Add("0.000");
                item.SubItems.Add("0.000");
                item.SubItems.Add(Pri.ToString("0.00"));
                item.SubItems.Add(fvp != null ? DateTime.Now.AddDays(double.Parse(fvp.Order_Day.ToString())).ToShortDateString() : DateTime.Now.ToShortDateString());
                Pur_Itemsource.Add(item);


            }
        }

        private Label lblPercent;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.ProgressBar pgbPercent;
        private System.ComponentModel.BackgroundWorker purBackGround;

        private void purBackGround_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            PurchaseItme_Add();
         }

        private void purBackGround_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : System.Convert.ToInt32(e.ProgressPercentage);
               this.lblPercent.Refresh();
            this.lblPercent.Text = string.Format("数据加载进度: {0}%", e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage);
        }

        private void purBackGround_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("加载已取消");
            }
            else
            if (e.Error != null)
            {
                MessageBox.Show("错误：" + e.Error.Message);
            }
            else
            {
              
                MessageBox.Show("加载成功", "导入信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }

        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurPrd_Progress_Form));
            this.lblPercent = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.pgbPercent = new System.Windows.Forms.ProgressBar();
            this.purBackGround = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
      
            this.lblPercent.Location = new System.Drawing.Point(48, 31);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(305, 31);
            this.lblPercent.TabIndex = 8;
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPercent.BackColor= System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_OK.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_OK.Location = new System.Drawing.Point(342, 153);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 33);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            this.pgbPercent.Location = new System.Drawing.Point(49, 89);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new System.Drawing.Size(678, 35);
            this.pgbPercent.TabIndex = 6;
            this.purBackGround.DoWork += new System.ComponentModel.DoWorkEventHandler(this.purBackGround_DoWork);
            this.purBackGround.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.purBackGround_ProgressChanged);
            this.purBackGround.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.purBackGround_RunWorkerCompleted);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 217);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.pgbPercent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PurPrd_Progress_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购需求生成全同中，请耐心等待！";
            this.Load += new System.EventHandler(this.PurPrd_Progress_Form_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
