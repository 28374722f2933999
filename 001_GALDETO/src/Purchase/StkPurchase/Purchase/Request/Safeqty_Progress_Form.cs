/*
 * Updates safe-stock quantities from list-view rows on a background worker while showing progress.
 * The caller sets itemsource and then shows the form. Load starts the worker. DoWork sends each
 * row to Pdc_Info.Update_Pdc_SafeQty, and ProgressChanged moves the bar and label.
 * RunWorkerCompleted reports the combined result held in score.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components;
using NPOI.SS.UserModel;
using Components.Dictionary;

namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    public class Safeqty_Progress_Form : Form
    {
        /// <summary>
        /// Must be assigned before the form loads. A null list makes the worker throw, which
        /// arrives as e.Error in the completion handler. Each row needs at least nine subitems.
        /// </summary>
        public List<ListViewItem> itemsource = null;

        private Label lblPercent;
        private Button button_OK;
        private ProgressBar pgbPercent;
        private BackgroundWorker sfBackGround;

        /// <summary>
        /// Starts true, is ANDed with update results on the worker thread, and is read once the
        /// worker completes.
        /// </summary>
        bool score = true;

        private IContainer components = null;

        public Safeqty_Progress_Form()
        {
            InitializeComponent();
        }

        private void sfBackGround_DoWork(object sender, DoWorkEventArgs e)
        {
            SafeQty_Change();
        }

        private void SafeQty_Change()
        {
            for (int i = 0; i <= itemsource.Count - 1; i++)
            {
                int current = i + 1;
                int total = itemsource.Count;
                // Counts the row about to be processed, so with 3 rows it reports 33, 66, then
                // 100. The double cast avoids integer division to 0.
                int percent = (int)((double)current / total * 100);
                sfBackGround.ReportProgress(percent);

                string pdc0 = itemsource[i].SubItems[1].Text;
                string pdc1 = itemsource[i].SubItems[2].Text;
                string pdc2 = itemsource[i].SubItems[3].Text;
                string pdc3 = itemsource[i].SubItems[4].Text;
                string pdc4 = itemsource[i].SubItems[5].Text;
                string finNo = itemsource[i].SubItems[6].Text;
                string safeQtyText = itemsource[i].SubItems[ 8].Text;

                // A non-numeric quantity throws here and ends the whole run through e.Error.
                decimal safeQty = decimal.Parse(safeQtyText);
                
                score = score && Pdc_Info.Update_Pdc_SafeQty(pdc0, pdc1, pdc2, pdc3, pdc4, finNo, safeQty);
            }
        }

        private void sfBackGround_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so controls can be set here. The clamp keeps the bar inside
            // its default 0 to 100 range.
            pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage;
            lblPercent.Refresh();
            lblPercent.Text = string.Format("数据修改进度: {0}%", e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage);
        }

        private void sfBackGround_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
               MessageBox.Show("加载已取消");
            else if (e.Error != null)
                MessageBox.Show("错误：" + e.Error.Message);
            else
            {
                string msg = null;
                if (score)
                    msg = "安全库存量修改成功";
                else
                    msg = "安全库存量修改失败";
                MessageBox.Show(msg, "安全库存量", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only this success path closes the form by itself.
                Close();
            }
        }

        private void Safeqty_Progress_Form_Load(object sender, EventArgs e)
        {
            try
            {
                // Progress reporting must be enabled before RunWorkerAsync, or ReportProgress in
                // the loop throws InvalidOperationException.
                sfBackGround.WorkerReportsProgress = true;
                sfBackGround.WorkerSupportsCancellation = true;
                sfBackGround.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Safeqty_Progress_Form));
            this.lblPercent = new Label();
            this.button_OK = new Button();
            this.pgbPercent = new ProgressBar();
            this.sfBackGround = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = Color.FromArgb(255, 255, 192);
            this.lblPercent.Location = new Point(48, 31);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(305, 31);
            this.lblPercent.TabIndex = 11;
            this.lblPercent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = SystemColors.ActiveCaption;
            this.button_OK.Location = new Point(342, 153);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 33);
            this.button_OK.TabIndex = 10;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Visible = false;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // pgbPercent
            // 
            this.pgbPercent.Location = new Point(49, 89);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new Size(678, 35);
            this.pgbPercent.TabIndex = 9;
            // 
            // sfBackGround
            // 
            this.sfBackGround.DoWork += new DoWorkEventHandler(this.sfBackGround_DoWork);
            this.sfBackGround.ProgressChanged += new ProgressChangedEventHandler(this.sfBackGround_ProgressChanged);
            this.sfBackGround.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.sfBackGround_RunWorkerCompleted);
            // 
            // Safeqty_Progress_Form
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 217);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.pgbPercent);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Safeqty_Progress_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "安全库存量修改中，请稍后。。。。";
            this.Load += new EventHandler(this.Safeqty_Progress_Form_Load);
            this.ResumeLayout(false);
        }
    }
}
