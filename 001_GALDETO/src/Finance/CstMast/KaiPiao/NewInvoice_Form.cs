/*
 * Renames one invoice number. The load shows the current number. OK trims the entry and rejects an
 * empty one or one already found by Fin_Stk_Y.SelectByInvoiceNo, then asks
 * Fin_Stk_Y.Update_InvoiceNo to change invoice_no to it. The caller sets invoice_no before showing
 * the dialog and reads update_flag afterwards.
 */
using System;
using System.Windows.Forms;
using Components.Finance;

namespace GALDETO.Finance.CstMast.KaiPiao
{
    /// <summary>
    /// 修改发票号: the invoice's lines take the number entered here. update_flag tells the caller
    /// that the number changed.
    /// </summary>
    public class NewInvoice_Form : Form
    {
        public string invoice_no { get; set; }
        public bool update_flag { get; private set; }

        private Label label1;
        private Label label_invoice;
        private Label label2;
        private TextBox textBox_new;
        private Button button_ok;
        private Button button_cancel;

        public NewInvoice_Form()
        {
            InitializeComponent();
        }

        private void NewInvoice_Form_Load(object sender, EventArgs e)
        {
            label_invoice.Text = invoice_no;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string new_no = textBox_new.Text.Trim();
            if (new_no == "")
            {
                MessageBox.Show("请输入发票号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The duplicate check runs before the update, so any row already found under the new
            // number stops the change here.
            if (Fin_Stk_Y.SelectByInvoiceNo(new_no).Count > 0)
            {
                MessageBox.Show("该发票号已存在！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // When the update returns false, the dialog stays open with no message and update_flag
            // stays false.
            if (Fin_Stk_Y.Update_InvoiceNo(invoice_no, new_no))
            {
                update_flag = true;
                this.Close();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label_invoice = new Label();
            label2 = new Label();
            textBox_new = new TextBox();
            button_ok = new Button();
            button_cancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 20);
            label1.Text = "原发票号：";
            label_invoice.AutoSize = true;
            label_invoice.Location = new System.Drawing.Point(110, 20);
            label_invoice.Name = "label_invoice";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 52);
            label2.Text = "新发票号：";
            textBox_new.Location = new System.Drawing.Point(110, 49);
            textBox_new.Name = "textBox_new";
            textBox_new.Size = new System.Drawing.Size(150, 21);
            textBox_new.TabIndex = 0;
            button_ok.Location = new System.Drawing.Point(60, 90);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(80, 28);
            button_ok.TabIndex = 1;
            button_ok.Text = "确  定";
            button_ok.Click += new EventHandler(button_ok_Click);
            button_cancel.Location = new System.Drawing.Point(160, 90);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(80, 28);
            button_cancel.TabIndex = 2;
            button_cancel.Text = "取  消";
            button_cancel.Click += new EventHandler(button_cancel_Click);
            AcceptButton = button_ok;
            ClientSize = new System.Drawing.Size(300, 135);
            Controls.Add(label1);
            Controls.Add(label_invoice);
            Controls.Add(label2);
            Controls.Add(textBox_new);
            Controls.Add(button_ok);
            Controls.Add(button_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewInvoice_Form";
            StartPosition = FormStartPosition.CenterParent;
            Text = "修改发票号";
            Load += new EventHandler(NewInvoice_Form_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
