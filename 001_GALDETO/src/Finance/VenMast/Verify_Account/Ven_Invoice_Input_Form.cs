/*
 * Lets a user pick a vendor, list that vendor's stock receipts and returns for a date range,
 * filtered by verification and invoicing state, mark rows, and record a vendor invoice number,
 * date and amount against the marked rows. Find fills listView1 from one or more of UnCheck,
 * Check_Novoice and Check_Invoice, then renumbers the rows. Clicking a markable row toggles a "*"
 * prefix in its first column and keeps sum_amount as the total of the marked rows. Save walks the
 * marked rows, returns first, writing one invoice record per row through one data provider until
 * the invoice amount is covered; it splits the row that crosses that amount and adds a "*"
 * residual record for any difference. The list columns are positional: 0 number and mark, 1
 * voucher, 2 sheet number, 3 date, 4 amount, 5 invoice number, 6 invoice date.
 */
namespace GALDETO.Finance.VenMast.Verify_Account
{
    using Components.Business;
    using Components.Function;
    using Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GALDETO.Properties;

    public class Ven_Invoice_Input_Form : Form
    {
        private IContainer components = null;
        private Panel panel_verify;
        private CheckBox checkBox_verify;
        private CheckBox checkBox_noverify;
        private Panel panel_bill;
        private CheckBox checkBox_bill;
        private CheckBox checkBox_nobill;
        /// <summary>
        /// Running success flag for a save. It is set true at the first marked row, then ANDed with
        /// each database call's result; as a field it keeps its value between saves.
        /// </summary>
        private bool Scort = false;
        /// <summary>
        /// Vendor chosen in the combo box. Find and the row loaders read Ven_No from it, and Find
        /// stays disabled until a lookup sets it.
        /// </summary>
        private Ven_Mast ven_mast;
        /// <summary>
        /// Total of the column-4 amounts of the rows currently marked with "*". Selection adds or
        /// subtracts a row's amount, and Find and Save reset it to zero.
        /// </summary>
        private decimal sum_amount = 0;
        /// <summary>
        /// Invoice amount parsed from textBox_amount when saving.
        /// </summary>
        private decimal tk_amount = 0;
        private Label label4;
        private Panel panel1;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox comboBox_ven;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Button button_find;
        private Button button_save;
        private ColumnHeader columnHeader7;
        private Label label_amount;
        private Label label7;
        private TextBox textBox_amount;
        private TextBox textBox_invoice_no;
        private DateTimePicker dateTimePicker3;
        private Label label6;
        private Label label5;

        public Ven_Invoice_Input_Form()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears marks, totals and inputs, disables save, then reloads rows for the chosen vendor.
        /// The checkbox handlers keep at least one box of each pair checked, so the branches below
        /// cover every reachable combination.
        /// </summary>
        private void button_find_Click(object sender, EventArgs e)
        {
            this.sum_amount = 0;
            this.label_amount.Text = null;
            this.textBox_invoice_no.Text = null;
            this.textBox_amount.Text = null;
            this.listView1.Items.Clear();
            this.button_save.Enabled = false;
            DateTime d1 = DateTime.Parse(this.dateTimePicker1.Text);
            // d2 is midnight after the chosen end day, so the range handed to the queries reaches
            // past the end of that day.
            DateTime d2 = DateTime.Parse(this.dateTimePicker2.Text).AddDays(1.0);
            // All four boxes checked: unverified rows, then verified rows without an invoice, then
            // verified rows with an invoice.
            if ((((this.checkBox_bill.Checked && this.checkBox_nobill.Checked) && this.checkBox_verify.Checked) && this.checkBox_noverify.Checked))
            {
                this.UnCheck(this.ven_mast.Ven_No, d1, d2);
                this.Check_Novoice(this.ven_mast.Ven_No, d1, d2);
                this.Check_Invoice(this.ven_mast.Ven_No, d1, d2);
            }
            else if (!this.checkBox_verify.Checked && this.checkBox_noverify.Checked)
            {
                this.UnCheck(this.ven_mast.Ven_No, d1, d2);
            }
            else if (this.checkBox_verify.Checked && this.checkBox_noverify.Checked)
            {
                this.UnCheck(this.ven_mast.Ven_No, d1, d2);
                if (this.checkBox_nobill.Checked)
                {
                    this.Check_Novoice(this.ven_mast.Ven_No, d1, d2);
                }
                else
                {
                    this.Check_Invoice(this.ven_mast.Ven_No, d1, d2);
                }
            }
            else if ((this.checkBox_verify.Checked && !this.checkBox_noverify.Checked))
            {

                if (!this.checkBox_bill.Checked && this.checkBox_nobill.Checked)
                {
                    this.Check_Novoice(this.ven_mast.Ven_No, d1, d2);
                }
                else if (this.checkBox_bill.Checked && !this.checkBox_nobill.Checked)
                {
                    this.Check_Invoice(this.ven_mast.Ven_No, d1, d2);
                }
                else if ((this.checkBox_bill.Checked && this.checkBox_nobill.Checked))
                {
                    this.Check_Novoice(this.ven_mast.Ven_No, d1, d2);
                    this.Check_Invoice(this.ven_mast.Ven_No, d1, d2);
                }
            }
            // Each loader numbers its rows from 1 on its own, so numbers repeat once several
            // loaders have run. Renumbering 1..n makes column 0 equal index+1, which the selection
            // handler relies on to recognise an unmarked row.
            for (var i = 0; i <= this.listView1.Items.Count - 1; i++)
            {
                this.listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Appends unverified receipts, then returns, for the vendor and range. Voucher, invoice
        /// number and invoice date stay blank, so these rows can never be marked, because marking
        /// needs "*" in column 1.
        /// </summary>
        private void UnCheck(string ven_no, DateTime d1, DateTime d2)
        {
            var stk_list = In_Stk_M.SelectByUnCheck_Date(ven_no, d1, d2);
            var stk_counat = stk_list.Count;
            for (var i = 0; i <= stk_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1).ToString());
                row.SubItems.Add("");
                row.SubItems.Add(stk_list[i].In_No);
                row.SubItems.Add(stk_list[i].In_Date.ToShortDateString());
                row.SubItems.Add(stk_list[i].Sum_Amount.ToString("0.00"));
                row.SubItems.Add("");
                row.SubItems.Add("");
                this.listView1.Items.Add(row);
            }
            var retn_list = Ven_Retn_M.SelectByUnCheck(ven_no, d1, d2);
            for (var i = 0; i <= retn_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1 + stk_counat).ToString());
                row.SubItems.Add("");
                row.SubItems.Add(retn_list[i].Retn_No);
                row.SubItems.Add(retn_list[i].Retn_Date.ToShortDateString());
                // Returns are shown negated, e.g. a return of 80.00 is listed as -80.00, so marked
                // totals net returns off against receipts.
                row.SubItems.Add((-retn_list[i].Sum_Amount).ToString("0.00"));
                row.SubItems.Add("");
                row.SubItems.Add("");
                this.listView1.Items.Add(row);
            }
        }

        /// <summary>
        /// Appends verified receipts and returns that have no invoice yet, with their voucher
        /// numbers in column 1. Receipts are queried with ven_mast's number and returns with
        /// ven_no; Find passes that same value.
        /// </summary>
        private void Check_Novoice(string ven_no, DateTime d1, DateTime d2)
        {
            var stk_list = In_Stk_M.SelectByCheck_Date_Unvoice(this.ven_mast.Ven_No, d1, d2);
            var stk_counat = stk_list.Count;
            for (var i = 0; i <= stk_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1).ToString());
                row.SubItems.Add(stk_list[i].Voucher_No);
                row.SubItems.Add(stk_list[i].In_No);
                row.SubItems.Add(stk_list[i].In_Date.ToShortDateString());
                row.SubItems.Add(stk_list[i].Sum_Amount.ToString("0.00"));
                row.SubItems.Add("");
                row.SubItems.Add("");
                listView1.Items.Add(row);
            }
            var retn_list = Ven_Retn_M.SelectByCheck_Unvoice(ven_no, d1, d2);
            for (var i = 0; i <= retn_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1 + stk_counat).ToString());
                row.SubItems.Add(retn_list[i].Voucher_No);
                row.SubItems.Add(retn_list[i].Retn_No);
                row.SubItems.Add(retn_list[i].Retn_Date.ToShortDateString());
                row.SubItems.Add((-retn_list[i].Sum_Amount).ToString("0.00"));
                row.SubItems.Add("");
                row.SubItems.Add("");
                listView1.Items.Add(row);
            }
        }

        /// <summary>
        /// Appends verified receipts and returns that carry invoice data, filling columns 5 and 6.
        /// Unlike the other loaders, it shows Amount rather than Sum_Amount and does not negate
        /// return amounts.
        /// </summary>
        private void Check_Invoice(string ven_no, DateTime d1, DateTime d2)
        {
            var stk_list = In_Stk_M.SelectByCheck_Date(this.ven_mast.Ven_No, d1, d2);
            var stk_counat = stk_list.Count;
            for (var i = 0; i <= stk_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1).ToString());
                row.SubItems.Add(stk_list[i].Voucher_No);
                row.SubItems.Add(stk_list[i].In_No);
                row.SubItems.Add(stk_list[i].In_Date.ToShortDateString());
                row.SubItems.Add(stk_list[i].Amount.ToString("0.00"));
                row.SubItems.Add(stk_list[i].Invoice_No);
                // An invoice date whose short-date text is "0001/1/1", which is DateTime.MinValue
                // in a year/month/day format, is shown blank.
                row.SubItems.Add(stk_list[i].Invoice_Date.ToShortDateString() == "0001/1/1" ? null : stk_list[i].Invoice_Date.ToShortDateString());
                listView1.Items.Add(row);
            }
            var retn_list = Ven_Retn_M.SelectByCheck_Voice(ven_no, d1, d2);
            for (var i = 0; i <= retn_list.Count - 1; i++)
            {
                var row = new ListViewItem((i + 1 + stk_counat).ToString());
                row.SubItems.Add(retn_list[i].Voucher_No);
                row.SubItems.Add(retn_list[i].Retn_No);
                row.SubItems.Add(retn_list[i].Retn_Date.ToShortDateString());
                row.SubItems.Add(retn_list[i].Amount.ToString("0.00"));
                row.SubItems.Add(retn_list[i].Invoice_No);
                row.SubItems.Add(retn_list[i].Invoice_Date.ToShortDateString() == "0001/1/1" ? null : retn_list[i].Invoice_Date.ToShortDateString());
                listView1.Items.Add(row);
            }
        }

        /// <summary>
        /// These handlers react mostly to unchecking: clearing one box of a pair checks its
        /// partner, so each pair keeps a checked box.
        /// </summary>
        private void checkBox_bill_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_bill.Checked)
            {
                this.checkBox_nobill.Checked = true;
            }
        }

        /// <summary>
        /// Clearing unverified forces verified on. Setting verified also fires its own handler,
        /// which likewise shows the bill panel and checks both bill boxes.
        /// </summary>
        private void checkBox_noverify_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_noverify.Checked)
            {
                checkBox_verify.Checked = true;
                panel_bill.Visible = true;
                checkBox_nobill.Checked = true;
                checkBox_bill.Checked = true;
            }
        }

        private void checkBox_nobill_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_nobill.Checked)
            {
                checkBox_bill.Checked = true;
            }
        }

        /// <summary>
        /// Checking verified shows the bill panel and resets both bill boxes to checked. Clearing
        /// it checks unverified and hides the panel, since the bill state only filters verified
        /// rows.
        /// </summary>
        private void checkBox_verify_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_verify.Checked)
            {
                checkBox_noverify.Checked = true;
                panel_bill.Visible = false;
            }
            else
            {
                panel_bill.Visible = true;
                checkBox_bill.Checked = true;
                checkBox_nobill.Checked = true;
            }
        }

        /// <summary>
        /// Enter searches the vendor master with the typed text wrapped in % as a pattern. On a
        /// hit, the box shows the vendor's abbreviation and Find is enabled.
        /// </summary>
        private void comboBox_ven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var wd = this.comboBox_ven.Text;
                this.ven_mast = Ven_Mast.SelectByLikeVenNo("%" + wd + "%");
                if (this.ven_mast != null)
                {
                    this.comboBox_ven.Text = ven_mast.Ven_Abbr;
                    this.button_find.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the vendor by the selected value, which is Ven_No through the ValueMember set on
        /// load.
        /// </summary>
        private void comboBox_ven_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ven_mast = Ven_Mast.SelectByVenNo(this.comboBox_ven.SelectedValue.ToString());
            this.button_find.Enabled = true;
        }

        /// <summary>
        /// Writes the entered invoice against the marked rows through one data provider. Every
        /// exit, including the early returns, passes through finally, which calls
        /// RollbackConnection whenever a provider was opened, also after CloseConnection on
        /// success.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            IDataProvider dp = null;
            try
            {
                dp = Evvetia_Fun.OpenOracleProvider();
                // Both boxes empty ends the save quietly. If only the amount is empty,
                // Decimal.Parse throws and the catch shows the message.
                if (this.textBox_amount.Text == "" & this.textBox_invoice_no.Text == "") return;
                tk_amount = Decimal.Parse(this.textBox_amount.Text);
                // An invoice above the marked total needs confirmation; the surplus later becomes
                // a negative residual record.
                if (this.tk_amount > this.sum_amount)
                {
                    if (MessageBox.Show("厂商发票金额大于实际金额,是否继续", "厂商发票单号", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                //查询是否单据号已存在
                for (var i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    // Compared against column 5 of every listed row, marked or not.
                    if (listView1.Items[i].SubItems[5].Text == this.textBox_invoice_no.Text)
                    {
                        MessageBox.Show("厂商发票号已存在", "厂商发票单号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                int j = 0;
                decimal sum = 0;
                decimal ad_amount = 0;
                Vend_Invoice vi = new Vend_Invoice();
                // The amount box now shows the difference between the invoice and the marked
                // total, e.g. 400 entered against 450 marked shows -50.00.
                textBox_amount.Text = (tk_amount - sum_amount).ToString("0.00");
                // Marked returns are taken first, so the running sum only rises and the row that
                // lifts it over the invoice amount, the one split, is a receipt.
                foreach (var i in Enumerable.Range(0, listView1.Items.Count).OrderBy(r => Decimal.Parse(listView1.Items[r].SubItems[4].Text) >= 0))
                {
                    // Only rows with a "*" prefix take part; j counts them, so Scort starts true
                    // at the first one.
                    if (listView1.Items[i].SubItems[0].Text.Substring(0, 1) == "*")
                    {
                        j++;
                        if (j == 1) Scort = true;
                        sum += Decimal.Parse(listView1.Items[i].SubItems[4].Text);
                        vi.Sheet_No = listView1.Items[i].SubItems[2].Text;
                        vi.ven_mast = this.ven_mast;
                        // While the running sum stays within the invoice amount, the whole row is
                        // booked. A row whose invoice cell is "*", as the residual records written
                        // below are, is updated; other rows are inserted.
                        if (sum <= this.tk_amount)
                        {
                            vi.Voucher_No = textBox_invoice_no.Text;
                            vi.Invoice_No = textBox_invoice_no.Text;
                            vi.Invoice_Date = DateTime.Parse(DateTime.Parse(this.dateTimePicker3.Text).ToShortDateString());
                            vi.Amount = decimal.Parse(listView1.Items[i].SubItems[4].Text);
                            if (listView1.Items[i].SubItems[5].Text == "*")
                            {
                                // && short-circuits: after one failed call Scort is false and no
                                // later database call runs.
                                Scort = Scort && Vend_Invoice.Update_Rool(dp, vi);
                            }
                            else
                                Scort = Scort && Vend_Invoice.Insert_Rool(dp, vi);
                            ad_amount += vi.Amount;
                            // An exact match leaves no residual, so the loop stops.
                            if (sum == this.tk_amount)
                            {
                                break;
                            }
                        }
                        else
                        {
                            //先删除未对账已录入发票的单据
                            if (listView1.Items[i].SubItems[5].Text == "*")
                            {
                                Scort = Scort && Vend_Invoice.Delete_Rool(dp, listView1.Items[i].SubItems[2].Text, "*");
                            }
                            // The crossing row is booked only for the part still uncovered,
                            // tk_amount - ad_amount. Example: marked -50, 300 and 200 with an
                            // invoice of 400. -50 and 300 are booked (ad_amount 250), the sum
                            // reaches 450 at the 200 row, which gets 150, and the loop breaks.
                            Components.Business.Vend_Invoice vi_ad = new Vend_Invoice();
                            vi_ad.Sheet_No = listView1.Items[i].SubItems[2].Text;
                            vi_ad.ven_mast = this.ven_mast;
                            vi_ad.Voucher_No = textBox_invoice_no.Text;
                            vi_ad.Invoice_No = textBox_invoice_no.Text;
                            vi_ad.Invoice_Date = DateTime.Parse(DateTime.Parse(this.dateTimePicker3.Text).ToShortDateString());
                            vi_ad.Amount = tk_amount - ad_amount;
                            if (vi_ad.Amount != 0)
                                Scort = Scort && Vend_Invoice.Insert_Rool(dp, vi_ad);
                            if (this.sum_amount != this.tk_amount)
                            {
                                break;
                            }
                        }
                    }
                }
                // Any remaining difference is written on vi, which still names the last row
                // handled, with "*" as invoice and voucher so it lists as markable again. In the
                // example above it records 50 for the 200 row; an invoice of 350 against 300
                // marked records -50.
                if (this.tk_amount != sum)
                {
                    vi.Amount = sum - tk_amount;
                    vi.Invoice_No = "*";
                    vi.Voucher_No = "*";
                    Scort = Scort && Vend_Invoice.Insert_Rool(dp, vi);
                }

                // On success the form reloads through button_find_Click, so booked rows lose their
                // marks. On failure the provider's error text is shown first.
                if (Scort)
                {
                    dp.CloseConnection();
                    MessageBox.Show("厂商发票单号保存成功", "厂商发票单号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_amount.Text = null;
                    this.textBox_invoice_no.Text = null;
                    this.button_save.Enabled = false;
                    button_find_Click(this, e);
                }
                else
                {
                    MessageBox.Show(dp.Err_Mess);
                    MessageBox.Show("厂商发票单号保存失败", "厂商发票单号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The marked total and the inputs are cleared after both outcomes.
                this.sum_amount = 0;
                this.label_amount.Text = null;
                this.textBox_amount.Text = null;
                this.textBox_invoice_no.Text = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (dp != null)
                    dp.RollbackConnection();
            }
        }

        /// <summary>
        /// Toggles the mark on the selected row. Only rows with "*" in column 1 and an invoice cell
        /// that is empty or "*" can be marked. Marking prefixes column 0 with "*" and adds column 4
        /// to sum_amount; unmarking restores index+1 and subtracts it. Example: marking 300.00 then
        /// -50.00 shows 250.00.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;
            if (this.listView1.SelectedItems.Count > 0) index = this.listView1.SelectedItems[0].Index;
            if (index > -1)
            {
                if (this.listView1.Items[index].SubItems[1].Text == "*" && (this.listView1.Items[index].SubItems[5].Text == "" || this.listView1.Items[index].SubItems[5].Text == "*"))
                {
                    if (this.listView1.Items[index].SubItems[0].Text.Substring(0, 1) == "*")
                    {
                        this.listView1.Items[index].SubItems[0].Text = (index + 1).ToString();
                        this.sum_amount = this.sum_amount - decimal.Parse(this.listView1.Items[index].SubItems[4].Text);
                    }
                    else if (this.listView1.Items[index].SubItems[0].Text == (index + 1).ToString())
                    {
                        this.listView1.Items[index].SubItems[0].Text = "*" + (index + 1).ToString();
                        this.sum_amount = this.sum_amount + decimal.Parse(this.listView1.Items[index].SubItems[4].Text);
                    }
                    this.label_amount.Text = sum_amount.ToString("0.00");
                }
                else
                {
                    this.button_save.Enabled = false;
                }
            }
            // Save is available only while the marked total is positive, so a selection made only
            // of returns cannot be saved.
            if (this.sum_amount > 0) this.button_save.Enabled = true; else this.button_save.Enabled = false;
        }

        /// <summary>
        /// Binds the vendor list with Ven_No as its value and clears the text so no vendor starts
        /// selected. It also sets the start date one month back.
        /// </summary>
        private void Ven_INOUT_Check_Form_Load(object sender, EventArgs e)
        {
            var list = Ven_Mast.SelectByStart();
            this.comboBox_ven.DataSource = list;
            this.comboBox_ven.DisplayMember = "Ven_abbr";
            this.comboBox_ven.ValueMember = "Ven_No";
            this.comboBox_ven.Text = null;
            this.dateTimePicker1.Text = (DateTime.Now.AddMonths(-1)).ToShortDateString();
            this.checkBox_noverify.Checked = true;
        }
        /// <summary>
        /// Releases the designer component container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the event handlers. Find and Save start disabled and all
        /// four filter boxes start checked, so the first Find lists all three row groups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ven_Invoice_Input_Form));
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.comboBox_ven = new ComboBox();
            this.listView1 = new ListView();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.button_find = new Button();
            this.button_save = new Button();
            this.panel_verify = new Panel();
            this.checkBox_verify = new CheckBox();
            this.checkBox_noverify = new CheckBox();
            this.panel_bill = new Panel();
            this.checkBox_bill = new CheckBox();
            this.checkBox_nobill = new CheckBox();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.label_amount = new Label();
            this.label7 = new Label();
            this.textBox_amount = new TextBox();
            this.textBox_invoice_no = new TextBox();
            this.dateTimePicker3 = new DateTimePicker();
            this.label6 = new Label();
            this.label5 = new Label();
            this.panel_verify.SuspendLayout();
            this.panel_bill.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(45, 16);
            this.dateTimePicker1.Margin = new Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(128, 22);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(212, 16);
            this.dateTimePicker2.Margin = new Padding(4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(124, 22);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(14, 18);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "从";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(181, 18);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(23, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "厂商名称";
            // 
            // comboBox_ven
            // 
            this.comboBox_ven.Font = new Font("宋体", 10F);
            this.comboBox_ven.FormattingEnabled = true;
            this.comboBox_ven.Location = new Point(86, 53);
            this.comboBox_ven.Name = "comboBox_ven";
            this.comboBox_ven.Size = new Size(232, 21);
            this.comboBox_ven.TabIndex = 5;
            this.comboBox_ven.SelectionChangeCommitted += new EventHandler(this.comboBox_ven_SelectionChangeCommitted);
            this.comboBox_ven.KeyDown += new KeyEventHandler(this.comboBox_ven_KeyDown);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(17, 95);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(694, 297);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 30;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "对账";
            this.columnHeader1.TextAlign = HorizontalAlignment.Center;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "单据号码";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "日期";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "金额";
            this.columnHeader4.TextAlign = HorizontalAlignment.Right;
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "发票单号";
            this.columnHeader5.TextAlign = HorizontalAlignment.Right;
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "发票日期";
            this.columnHeader6.TextAlign = HorizontalAlignment.Center;
            this.columnHeader6.Width = 120;
            // 
            // button_find
            // 
            this.button_find.BackColor = Color.FromArgb(255, 255, 192);
            this.button_find.BackgroundImageLayout = ImageLayout.Center;
            this.button_find.Enabled = false;
            this.button_find.FlatStyle = FlatStyle.Flat;
            this.button_find.Image = Resources.gif_0072;
            this.button_find.ImageAlign = ContentAlignment.TopCenter;
            this.button_find.Location = new Point(636, 18);
            this.button_find.Name = "button_find";
            this.button_find.Size = new Size(75, 71);
            this.button_find.TabIndex = 7;
            this.button_find.Text = "查     询";
            this.button_find.TextAlign = ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = false;
            this.button_find.Click += new EventHandler(this.button_find_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = Color.FromArgb(255, 255, 128);
            this.button_save.Enabled = false;
            this.button_save.Image = Resources.gif_0633;
            this.button_save.ImageAlign = ContentAlignment.TopCenter;
            this.button_save.Location = new Point(603, 10);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(61, 52);
            this.button_save.TabIndex = 8;
            this.button_save.Text = "保  存";
            this.button_save.TextAlign = ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            // 
            // panel_verify
            // 
            this.panel_verify.BackColor = Color.FromArgb(255, 255, 128);
            this.panel_verify.Controls.Add(this.checkBox_verify);
            this.panel_verify.Controls.Add(this.checkBox_noverify);
            this.panel_verify.Location = new Point(353, 16);
            this.panel_verify.Name = "panel_verify";
            this.panel_verify.Size = new Size(156, 35);
            this.panel_verify.TabIndex = 11;
            // 
            // checkBox_verify
            // 
            this.checkBox_verify.AutoSize = true;
            this.checkBox_verify.Checked = true;
            this.checkBox_verify.CheckState = CheckState.Checked;
            this.checkBox_verify.Location = new Point(81, 8);
            this.checkBox_verify.Name = "checkBox_verify";
            this.checkBox_verify.Size = new Size(72, 20);
            this.checkBox_verify.TabIndex = 1;
            this.checkBox_verify.Text = "已对账";
            this.checkBox_verify.UseVisualStyleBackColor = true;
            this.checkBox_verify.CheckedChanged += new EventHandler(this.checkBox_verify_CheckedChanged);
            // 
            // checkBox_noverify
            // 
            this.checkBox_noverify.AutoSize = true;
            this.checkBox_noverify.Checked = true;
            this.checkBox_noverify.CheckState = CheckState.Checked;
            this.checkBox_noverify.Location = new Point(3, 8);
            this.checkBox_noverify.Name = "checkBox_noverify";
            this.checkBox_noverify.Size = new Size(72, 20);
            this.checkBox_noverify.TabIndex = 0;
            this.checkBox_noverify.Text = "未对账";
            this.checkBox_noverify.UseVisualStyleBackColor = true;
            this.checkBox_noverify.CheckedChanged += new EventHandler(this.checkBox_noverify_CheckedChanged);
            // 
            // panel_bill
            // 
            this.panel_bill.BackColor = Color.FromArgb(255, 255, 128);
            this.panel_bill.Controls.Add(this.checkBox_bill);
            this.panel_bill.Controls.Add(this.checkBox_nobill);
            this.panel_bill.Location = new Point(353, 57);
            this.panel_bill.Name = "panel_bill";
            this.panel_bill.Size = new Size(156, 32);
            this.panel_bill.TabIndex = 12;
            // 
            // checkBox_bill
            // 
            this.checkBox_bill.AutoSize = true;
            this.checkBox_bill.Checked = true;
            this.checkBox_bill.CheckState = CheckState.Checked;
            this.checkBox_bill.Location = new Point(78, 7);
            this.checkBox_bill.Name = "checkBox_bill";
            this.checkBox_bill.Size = new Size(72, 20);
            this.checkBox_bill.TabIndex = 1;
            this.checkBox_bill.Text = "已开票";
            this.checkBox_bill.UseVisualStyleBackColor = true;
            this.checkBox_bill.CheckedChanged += new EventHandler(this.checkBox_bill_CheckedChanged);
            // 
            // checkBox_nobill
            // 
            this.checkBox_nobill.AutoSize = true;
            this.checkBox_nobill.Checked = true;
            this.checkBox_nobill.CheckState = CheckState.Checked;
            this.checkBox_nobill.Location = new Point(4, 8);
            this.checkBox_nobill.Name = "checkBox_nobill";
            this.checkBox_nobill.Size = new Size(72, 20);
            this.checkBox_nobill.TabIndex = 0;
            this.checkBox_nobill.Text = "未开票";
            this.checkBox_nobill.UseVisualStyleBackColor = true;
            this.checkBox_nobill.CheckedChanged += new EventHandler(this.checkBox_nobill_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(336, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "发票单号";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(192, 255, 192);
            this.panel1.Controls.Add(this.label_amount);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox_amount);
            this.panel1.Controls.Add(this.textBox_invoice_no);
            this.panel1.Controls.Add(this.dateTimePicker3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.button_save);
            this.panel1.Location = new Point(17, 392);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(694, 69);
            this.panel1.TabIndex = 14;
            // 
            // label_amount
            // 
            this.label_amount.BackColor = Color.FromArgb(255, 255, 192);
            this.label_amount.Font = new Font("宋体", 10F);
            this.label_amount.Location = new Point(6, 36);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new Size(136, 22);
            this.label_amount.TabIndex = 20;
            this.label_amount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(55, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(38, 16);
            this.label7.TabIndex = 19;
            this.label7.Text = "小计";
            // 
            // textBox_amount
            // 
            this.textBox_amount.Location = new Point(448, 36);
            this.textBox_amount.Name = "textBox_amount";
            this.textBox_amount.Size = new Size(132, 22);
            this.textBox_amount.TabIndex = 18;
            // 
            // textBox_invoice_no
            // 
            this.textBox_invoice_no.CharacterCasing = CharacterCasing.Upper;
            this.textBox_invoice_no.Location = new Point(310, 36);
            this.textBox_invoice_no.Name = "textBox_invoice_no";
            this.textBox_invoice_no.Size = new Size(132, 22);
            this.textBox_invoice_no.TabIndex = 17;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new Point(163, 34);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new Size(138, 22);
            this.dateTimePicker3.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(192, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 16);
            this.label6.TabIndex = 15;
            this.label6.Text = "发票日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(487, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 16);
            this.label5.TabIndex = 14;
            this.label5.Text = "发票金额";
            // 
            // Ven_Invoice_Input_Form
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.CadetBlue;
            this.BackgroundImage = Resources.finace;
            this.ClientSize = new Size(744, 462);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_bill);
            this.Controls.Add(this.panel_verify);
            this.Controls.Add(this.button_find);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.comboBox_ven);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "Ven_Invoice_Input_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "厂商发票单号";
            this.Load += new EventHandler(this.Ven_INOUT_Check_Form_Load);
            this.panel_verify.ResumeLayout(false);
            this.panel_verify.PerformLayout();
            this.panel_bill.ResumeLayout(false);
            this.panel_bill.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
