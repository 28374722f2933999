/*
 * Splits one delivery line. The caller sets fin_stk_d, and the load shows its delivery number,
 * kind number and quantity. OK checks the entered quantity before passing the line and that
 * quantity to Fin_Stk_D.Split. update_flag becomes true, and the dialog closes, only after Split
 * returns true.
 */
using System;
using System.Windows.Forms;
using Components.Finance;

namespace GALDETO.Finance.CstMast.KaiPiao
{
    /// <summary>
    /// 分解数量: a delivery line too large for one invoice keeps the quantity entered here, and the
    /// rest becomes a line of its own. update_flag tells the caller that the lines changed.
    /// </summary>
    public class NewQty_Form : Form
    {
        public Fin_Stk_D fin_stk_d { get; set; }
        public bool update_flag { get; private set; }

        private Label label1;
        private Label label_dlvno;
        private Label label2;
        private Label label_qty;
        private Label label3;
        private TextBox textBox_qty;
        private Button button_ok;
        private Button button_cancel;

        public NewQty_Form()
        {
            InitializeComponent();
        }

        private void NewQty_Form_Load(object sender, EventArgs e)
        {
            // fin_stk_d and its out_stk_m must be set before the form loads, because both are read
            // here.
            label_dlvno.Text = fin_stk_d.out_stk_m.Dlv_No + "  序号：" + fin_stk_d.Kind_No;
            label_qty.Text = fin_stk_d.Qty.ToString();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            decimal qty;
            // The quantity must lie strictly between 0 and the original: with Qty 100, 40 passes,
            // while 0, 100, 120 or text that does not parse are refused.
            if (!decimal.TryParse(textBox_qty.Text, out qty) || qty <= 0 || qty >= fin_stk_d.Qty)
            {
                MessageBox.Show("分解数量必须大于0且小于原数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Fin_Stk_D.Split(fin_stk_d, qty))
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
            label_dlvno = new Label();
            label2 = new Label();
            label_qty = new Label();
            label3 = new Label();
            textBox_qty = new TextBox();
            button_ok = new Button();
            button_cancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 20);
            label1.Text = "销货单号：";
            label_dlvno.AutoSize = true;
            label_dlvno.Location = new System.Drawing.Point(110, 20);
            label_dlvno.Name = "label_dlvno";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 50);
            label2.Text = "原 数 量：";
            label_qty.AutoSize = true;
            label_qty.Location = new System.Drawing.Point(110, 50);
            label_qty.Name = "label_qty";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 82);
            label3.Text = "开票数量：";
            textBox_qty.Location = new System.Drawing.Point(110, 79);
            textBox_qty.Name = "textBox_qty";
            textBox_qty.Size = new System.Drawing.Size(120, 21);
            textBox_qty.TabIndex = 0;
            button_ok.Location = new System.Drawing.Point(60, 120);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(80, 28);
            button_ok.TabIndex = 1;
            button_ok.Text = "确  定";
            button_ok.Click += new EventHandler(button_ok_Click);
            button_cancel.Location = new System.Drawing.Point(160, 120);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(80, 28);
            button_cancel.TabIndex = 2;
            button_cancel.Text = "取  消";
            button_cancel.Click += new EventHandler(button_cancel_Click);
            AcceptButton = button_ok;
            ClientSize = new System.Drawing.Size(300, 165);
            Controls.Add(label1);
            Controls.Add(label_dlvno);
            Controls.Add(label2);
            Controls.Add(label_qty);
            Controls.Add(label3);
            Controls.Add(textBox_qty);
            Controls.Add(button_ok);
            Controls.Add(button_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewQty_Form";
            StartPosition = FormStartPosition.CenterParent;
            Text = "分解数量";
            Load += new EventHandler(NewQty_Form_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
