/*
 * Checks the refusals and limits of the purchasing screens. A short supplier invoice leaves a
 * split remainder that only a new invoice number may take. Receiving above the required quantity
 * asks first, and saving needs a delivery note. An imported location change whose old location
 * does not match changes nothing, and several screens answer unusable input with their own
 * message. StockTests' helpers are reused through the static using.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static GALDETO.Tests.StockTests;

namespace GALDETO.Tests
{
    /// <summary>
    /// Purchasing, receiving and stock: the rules and refusals the jobs rest on.
    /// </summary>
    public class StockRuleTests
    {
        public StockRuleTests()
        {
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            // This is the same seed as StockTests, so its helpers, which sign in as 00001 and
            // mostly use supplier V01, work here unchanged.
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00001', '张三', 'ZHANGSAN', '1234')");
            Db.Exec("insert into ven_mast (ven_no, ven_abbr, ven_name, ven_addr_1) values ('V01', '甲厂', '甲五金厂', '甲路1号'), ('V02', '乙厂', '乙五金厂', '乙路2号')");
        }

        /// <summary>
        /// Loads the chosen supplier's open sheets, then selects each given row through Pick, which
        /// the screen treats as a click marking the row. It then saves those rows under the invoice
        /// number and amount. The supplier must already be chosen on the form.
        /// </summary>
        static void Invoice(Form form, string no, string amount, params int[] rows)
        {
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            foreach (int row in rows) Pick(list, row);
            Ui.Get<TextBox>(form, "textBox_invoice_no").Text = no;
            Ui.Get<TextBox>(form, "textBox_amount").Text = amount;
            Ui.Call(form, "button_save_Click");
        }

        [Fact]
        public void A_short_invoice_leaves_a_difference_that_a_later_invoice_takes_but_not_under_a_number_already_shown()
        {
            // R1 of 100 and R2 of 80 both belong to V01. The first invoice of 120 takes all of R1
            // and 20 of R2.
            Sheet("in_stk", "R1", 3, "*", 100m);
            Sheet("in_stk", "R2", 2, "*", 80m);
            Form form = Menu("发票单号输入ToolStripMenuItem_Click_1", "Ven_Invoice_Input_Form");
            Ui.Get<ComboBox>(form, "comboBox_ven").SelectedValue = "V01";
            Ui.Call(form, "comboBox_ven_SelectionChangeCommitted");
            Invoice(form, "FP1", "120", 0, 1);
            ListView list = Ui.Get<ListView>(form, "listView1");
            // After the save R2 appears twice: its invoiced 20 under FP1, and its remaining 60
            // still open under *.
            Assert.Equal(new[] { "R1", "R2", "R2" }, Column(list, 2));
            Assert.Equal(new[] { "FP1", "*", "FP1" }, Column(list, 5));
            Assert.Equal(new[] { "100.00", "60.00", "20.00" }, Column(list, 4));

            // Row 1 is now R2's open 60. Reusing FP1, already shown on other rows, is refused.
            Invoice(form, "FP1", "60", 1);
            Assert.Equal(new[] { "厂商发票单号保存成功", "厂商发票号已存在" }, Ui.Messages);
            Invoice(form, "FP2", "60", 1);
            Assert.Equal("厂商发票单号保存成功", Ui.Messages[2]);
            // In vend_invoice, R2 ends split across FP1 and FP2 as 20 and 60, adding back up to
            // its 80.
            Assert.Equal("R1 FP1 100.00|R2 FP1 20.00|R2 FP2 60.00", Row("string_agg(concat_ws(' ', sheet_no, invoice_no, amount), '|' order by sheet_no, invoice_no)", "from vend_invoice"));
        }

        [Fact]
        public void Receiving_asks_before_taking_more_than_required_and_needs_a_delivery_note()
        {
            Products();
            StockTests.Purchase();
            Form form = Receiving("radioButton1", "radioButton1_Click", "P001");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            TextBox qty = Ui.Get<TextBox>(form, "textBox_qty");
            Pick(list, 0);
            // No to the question, so the 90 is not written into the row's column 8.
            Ui.Answers.Enqueue(DialogResult.No);
            qty.Text = "90";
            Ui.Call(form, "textBox_qty_KeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal(new[] { "收货数量大于需求数量,你确定继续操作吗？" }, Ui.Messages);
            Assert.Equal("", list.Items[0].SubItems[8].Text);
            // Zero is not taken either and records no message: the next message, at index 1, is
            // the delivery note refusal.
            qty.Text = "0";
            Ui.Call(form, "textBox_qty_KeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal("", list.Items[0].SubItems[8].Text);
            qty.Text = "50";
            Ui.Call(form, "textBox_qty_KeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal("50", list.Items[0].SubItems[8].Text);

            // Saving without a delivery note is refused before anything is written, leaving no job
            // header and recv_qty still 0.
            Ui.Call(form, "button1_Click");
            Assert.Equal("请输入送货单号", Ui.Messages[1]);
            Assert.Equal(0L, Db.Scalar("select count(*) from stk_job_m"));
            Assert.Equal(0m, Db.Scalar("select recv_qty from purchase_d where kind_no = 1"));
        }

        [Fact]
        public void A_location_change_whose_product_is_not_at_its_old_location_changes_nothing()
        {
            // There is a single stock row, product S at A-01.
            StockTests.Stock("S", "A-01", 10m);
            Form form = Menu("库位批量管理ToolStripMenuItem_Click", "PdcStore_Form");
            // Searching with no first code filled in is refused with a message.
            Ui.Call(form, "button_find_Click");
            Assert.Equal(new[] { "第一要素必须输入" }, Ui.Messages);

            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            string[][] rows = { new[] { "1", "S", "K1", "D1", "L1", "P1", "F1", "10.000", "A-01", "C-01" },
                                new[] { "2", "S", "K1", "D1", "L1", "P1", "F1", "3.000", "Z-99", "C-02" } };
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = sheet.CreateRow(5 + i);
                for (int j = 0; j < rows[i].Length; j++) row.CreateCell(j).SetCellValue(rows[i][j]);
            }
            ChooseFile(Save(book));
            Ui.Call(form, "button_daoru_Click");
            Assert.Equal(2, Ui.Get<ListView>(form, "myListView1").Items.Count);
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Dialogs.Enqueue(f => { });
            // Yes confirms, and the queued empty answer handles the dialog that follows. The batch
            // fails as a whole, so A-01 stays even though the first row matched.
            Ui.Call(form, "button_confirn_Click");
            Assert.Equal("库位号修改失败", Ui.Messages[2]);
            Assert.Equal("A-01", Db.Scalar("select string_agg(store_no, ',') from stk_d"));
        }

        [Fact]
        public void Screens_refuse_what_they_cannot_use_with_their_own_message()
        {
            // Zero days is refused by the slow-moving stock screen, G9 and PR9 match no sheet, and
            // the requirement form, opened with nothing chosen, refuses to export. The four
            // messages must arrive in this order.
            Hoard("0");
            Form form = Menu("样品发货单打印_Click", "Gift_Print_Form");
            Ui.Get<TextBox>(form, "textBox_reqno").Text = "G9";
            Ui.Call(form, "textBox_purrno_Leave");
            form = Menu("加工入库单打印_Click", "ProIn_Print_Form");
            Ui.Get<TextBox>(form, "textBox_purrno").Text = "PR9";
            Ui.Call(form, "textBox_purrno_Leave");
            GALDETO.Purchase.StkPurchase.Purchase.Request.AskVen_Part_Form ask = Ui.Open(new GALDETO.Purchase.StkPurchase.Purchase.Request.AskVen_Part_Form()
            {
                Pur_ItemSource = new List<ListViewItem> { new ListViewItem(new[] { "1", "S", "K1", "D1", "L1", "P1", "F1", "1.5", "V01" }) },
                New_Itemlist = new List<JT_Public.StringItemModel>()
            });
            Ui.Call(ask, "button_pur_Click");
            Assert.Equal(new[] { "不能小于等于0天", "没有找到相应的样品发货单,请重新输入！", "没有找到相应的加工入库单,请重新输入！", "未选择，请选择导出产品" }, Ui.Messages);
        }
    }
}
