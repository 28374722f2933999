/*
 * Runs each purchasing, receiving and stock job end to end against a reset database. Screens are
 * opened through MainForm's menu handlers and driven by their own handlers. The tests then check
 * lists, labels, printed pages, exported workbooks and the rows written. The static helpers seed
 * products, stock, purchases and sheets, select list rows as a click would, answer file and print
 * dialogs through Ui's queues, and read exported workbooks back; StockRuleTests uses them too.
 * Answers and dialog handlers must be queued before the call that shows the dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Components.Dictionary;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GALDETO.Tests
{
    /// <summary>
    /// Purchasing, receiving and stock: one test per job, through MainForm's menu and the
    /// screens' own handlers.
    /// </summary>
    public class StockTests
    {
        public StockTests()
        {
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00001', '张三', 'ZHANGSAN', '1234')");
            // User 00001 is the signed-in user of every Menu call, and V01 is the supplier of most
            // seeded sheets, with its address used by the contract test.
            Db.Exec("insert into ven_mast (ven_no, ven_abbr, ven_name, ven_addr_1) values ('V01', '甲厂', '甲五金厂', '甲路1号'), ('V02', '乙厂', '乙五金厂', '乙路2号')");
        }

        /// <summary>
        /// Signs in as Login does and opens a screen through its MainForm menu handler.
        /// </summary>
        internal static Form Menu(string handler, string screen)
        {
            // A new MainForm is built on every call, so its static user and branch fields are set
            // again before each screen opens.
            MainForm main = Ui.Open(new MainForm(Users.SelectByEmpNo("00001"), Branch.SelectByBranchNo(Login.S_branch_no)));
            Ui.Call(main, handler);
            // Ui.Find is asserted null elsewhere when no window of the name is open, so a wrong
            // handler or screen name shows up here as null.
            return Ui.Find(screen);
        }

        /// <summary>
        /// Clicks one row of a list, as the user does: it alone is selected.
        /// </summary>
        internal static void Pick(ListView list, int row)
        {
            // Clearing first leaves the row as the only selection, so the screen's selection
            // handler sees one item. DoEvents lets the selection events run before the caller
            // reads the list.
            list.SelectedItems.Clear();
            list.Items[row].Selected = true;
            Application.DoEvents();
        }

        internal static string[] Column(ListView list, int column)
        {
            List<string> texts = new List<string>();
            // Every row must have the column, or SubItems throws for a shorter row.
            for (int i = 0; i < list.Items.Count; i++) texts.Add(list.Items[i].SubItems[column].Text);
            return texts.ToArray();
        }

        /// <summary>
        /// Runs an export and opens the workbook that the Excel stand-in saved (it prints the
        /// path).
        /// </summary>
        internal static ISheet Excel(Form form, string handler)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured only while the export runs, and restored in finally even
            // if the handler throws.
            Console.SetOut(output);
            try { Ui.Call(form, handler); }
            finally { Console.SetOut(console); }
            // The last printed line ending in .xlsx is taken as the saved workbook's path. If
            // there is none, FindLast returns null and Trim throws, failing the test here.
            string path = Array.FindLast(output.ToString().Split('\n'), l => l.Trim().EndsWith(".xlsx")).Trim();
            // The workbook is read completely while the stream is open, and only its first sheet
            // is returned.
            using (FileStream file = File.OpenRead(path)) return new XSSFWorkbook(file).GetSheetAt(0);
        }

        /// <summary>
        /// The sheet's rows from row (0-based) on, as the list's rows: every column's text (blank
        /// where a row has no text for the column).
        /// </summary>
        internal static void AssertHolds(ISheet sheet, int row, ListView list)
        {
            // Compares cell by cell. Where a list row has fewer subitems than the list has
            // columns, an empty cell is expected.
            for (int i = 0; i < list.Items.Count; i++)
                for (int j = 0; j < list.Columns.Count; j++)
                    Assert.Equal(j < list.Items[i].SubItems.Count ? list.Items[i].SubItems[j].Text : "", Cell(sheet, row + i, j));
            // The row just after the last listed one must be absent or blank in column B, so an
            // export with extra rows fails.
            Assert.True(sheet.GetRow(row + list.Items.Count) == null || Cell(sheet, row + list.Items.Count, 1) == "");
        }

        /// <summary>
        /// Answers the next file dialog with the file, as if typed and opened.
        /// </summary>
        internal static void ChooseFile(string path)
        {
            // The queued handler writes the path into each empty ComboBox of the file dialog and
            // then clicks the button whose text is Open.
            Ui.Dialogs.Enqueue(f =>
            {
                // The exact type match skips ComboBox subclasses inside the dialog.
                foreach (Control c in All(f))
                    if (c.GetType() == typeof(ComboBox) && c.Text == "") c.Text = path;
                foreach (Control c in All(f))
                    if (c is Button && c.Text == "Open") ((Button)c).PerformClick();
            });
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth-first, each control before its own children, over every nested level.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>
        /// Runs a print button with the preview it opens laid out (its pages kept) and closed. The
        /// layout runs after the dialog timer's tick, so a message box that it shows is answered.
        /// </summary>
        internal static System.Drawing.Printing.PreviewPageInfo[] Preview(Form form, string handler)
        {
            System.Drawing.Printing.PreviewPageInfo[] pages = null;
            // BeginInvoke posts the work so it runs once the preview dialog is up. It prints the
            // dialog's document into a PreviewPrintController, keeps the page info and closes the
            // dialog.
            Ui.Dialogs.Enqueue(f => f.BeginInvoke((Action)delegate
            {
                System.Drawing.Printing.PrintDocument document = ((PrintPreviewDialog)f).Document;
                System.Drawing.Printing.PreviewPrintController preview = new System.Drawing.Printing.PreviewPrintController();
                // With this controller the pages are rendered in memory rather than sent to a
                // printer.
                document.PrintController = preview;
                document.Print();
                pages = preview.GetPreviewPageInfo();
                f.Close();
            }));
            Ui.Call(form, handler);
            // Stays null if the handler never opened a preview dialog.
            return pages;
        }

        internal static string Save(IWorkbook book)
        {
            // A new GUID each time means repeated imports in one test never reuse or collide with
            // an earlier file.
            string path = Path.Combine(Path.GetTempPath(), "GALDETO-test-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream file = File.Create(path)) book.Write(file);
            return path;
        }

        internal static string Cell(ISheet sheet, int row, int column)
        {
            IRow r = sheet.GetRow(row);
            ICell c = r == null ? null : r.GetCell(column);
            // Blank for a missing row or cell, otherwise the cell's ToString text.
            return c == null ? "" : c.ToString();
        }

        /// <summary>
        /// A receipt (in_stk) or a purchase return (ven_retn) of supplier V01, reconciled when
        /// voucher is "*", dated days ago.
        /// </summary>
        internal static void Sheet(string table, string no, int days, string voucher, decimal amount)
        {
            // in_stk uses in_no and in_date columns, and every other table name gets the retn_no
            // and retn_date columns.
            string key = table == "in_stk" ? "in" : "retn";
            Db.Exec("insert into " + table + "_m (" + key + "_no, " + key + "_date, ven_no, voucher_no) values (@p0, @p1, 'V01', @p2)", no, DateTime.Today.AddDays(-days), voucher);
            // One line of product S with quantity 1, so price and amount are both the given
            // amount. A null voucher leaves the sheet unreconciled.
            Db.Exec("insert into " + table + "_d (" + key + "_no, pdc_0, qty, price, amount) values (@p0, 'S', 1, @p1, @p1)", no, amount);
        }

        [Fact]
        public void A_supplier_invoice_is_spread_over_receipts_and_a_return_and_found_in_the_ledger()
        {
            // R1 (100) and R2 (80) are reconciled receipts, T1 is a reconciled 30 return, and R3
            // (40) has no voucher.
            Sheet("in_stk", "R1", 3, "*", 100m);
            Sheet("in_stk", "R2", 2, "*", 80m);
            Sheet("ven_retn", "T1", 1, "*", 30m);
            Sheet("in_stk", "R3", 1, null, 40m);

            Form form = Menu("发票单号输入ToolStripMenuItem_Click_1", "Ven_Invoice_Input_Form");
            ComboBox ven = Ui.Get<ComboBox>(form, "comboBox_ven");
            ven.SelectedValue = "V01";
            Ui.Call(form, "comboBox_ven_SelectionChangeCommitted");
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            // R3 is listed first, and the return shows as a negative amount.
            Assert.Equal(new[] { "R3", "R1", "R2", "T1" }, Column(list, 2));
            Assert.Equal(new[] { "40.00", "100.00", "80.00", "-30.00" }, Column(list, 4));

            Pick(list, 0);
            Pick(list, 1);
            Pick(list, 2);
            Pick(list, 3);
            // Each reconciled pick gets a star in column 0. R3, unreconciled, stays unmarked and
            // is left out of the total.
            Assert.Equal(new[] { "1", "*2", "*3", "*4" }, Column(list, 0));
            // 150 = 100 + 80 − 30.
            Assert.Equal("150.00", Ui.Get<Label>(form, "label_amount").Text);
            Ui.Get<TextBox>(form, "textBox_invoice_no").Text = "FP001";
            Ui.Get<TextBox>(form, "textBox_amount").Text = "150";
            Ui.Call(form, "button_save_Click");
            Assert.Equal(new[] { "厂商发票单号保存成功" }, Ui.Messages);

            form = Menu("发票出帐查询ToolStripMenuItem_Click", "Ven_InputView_Form");
            ComboBox cst = Ui.Get<ComboBox>(form, "comboBox_cst");
            cst.SelectedValue = "V01";
            Ui.Call(form, "comboBox1_SelectionChangeCommitted");
            Ui.Call(form, "button_find_Click");
            list = Ui.Get<ListView>(form, "listView1");
            // The ledger lists only the invoiced sheets, so R3 is absent and T1 keeps its sign.
            Assert.Equal(new[] { "R1", "R2", "T1" }, Column(list, 2));
            Assert.Equal(new[] { "100.00", "80.00", "-30.00" }, Column(list, 4));
            Assert.Equal(new[] { "甲厂", "甲厂", "甲厂" }, Column(list, 1));
        }

        [Fact]
        public void The_supplier_ledger_exports_the_rows_it_shows()
        {
            // Three ledger rows of V01 dated today, with different account states and only the
            // first carrying invoice numbers.
            Db.Exec("insert into vend_invoice (sheet_no, ven_no, invoice_no, voucher_no, invoice_date, amount, account_state) values " +
                "('R1', 'V01', 'FP1', 'FP1', @p0, 100, '1'), ('P1', 'V01', null, null, @p0, 60, '出账'), ('A1', 'V01', null, null, @p0, 5, '调整')", DateTime.Today);
            Form form = Menu("发票出帐查询ToolStripMenuItem_Click", "Ven_InputView_Form");
            Ui.Get<ComboBox>(form, "comboBox_cst").SelectedValue = "V01";
            Ui.Call(form, "comboBox1_SelectionChangeCommitted");
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            // The rows are listed in sheet number order A1, P1, R1.
            Assert.Equal(new[] { "A1", "P1", "R1" }, Column(list, 2));
            // The three rows fit on one preview page, and laying it out records no message.
            Assert.Single(Preview(form, "button1_Click"));
            Assert.Empty(Ui.Messages);

            // Title in A1 and list rows from sheet row 6 (index 5), matching what the list shows.
            ISheet sheet = Excel(form, "button_dao_Click");
            Assert.Equal("<发票出账报表>", Cell(sheet, 0, 0));
            AssertHolds(sheet, 5, list);
        }

        internal static void Stock(string pdc_0, string store_no, decimal qty)
        {
            // Every stock row shares codes K1, D1, L1, P1 and F1. Only the first code, the
            // location and the quantity vary.
            Db.Exec("insert into stk_d (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, store_no, qty) values (@p0, 'K1', 'D1', 'L1', 'P1', 'F1', @p1, @p2)", pdc_0, store_no, qty);
        }

        [Fact]
        public void Locations_are_changed_in_a_batch_through_an_exported_and_reimported_workbook()
        {
            // S is at two locations and T at one, so the search on S must show only the two S
            // rows.
            Stock("S", "A-01", 10m);
            Stock("S", "A-02", 5m);
            Stock("T", "B-01", 7m);
            Form form = Menu("库位批量管理ToolStripMenuItem_Click", "PdcStore_Form");
            Ui.Get<TextBox>(form, "textBox_p0").Text = "S";
            Ui.Call(form, "button_find_Click");
            // The search runs twice, and the list still holds just the two rows with no message,
            // so a repeat search does not append.
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "A-01", "A-02" }, Column(list, 8));

            ISheet sheet = Excel(form, "button_dao_Click");
            Assert.Equal("<库存量统计报表>", Cell(sheet, 0, 0));
            // The header of column J marks where the new location is entered.
            Assert.Equal("新库位号", Cell(sheet, 4, 9));
            AssertHolds(sheet, 5, list);

            // A row left without a new location is passed over, and the rows after it are read.
            sheet.GetRow(6).CreateCell(9).SetCellValue("C-02");
            // Only sheet row 7 (index 6, the A-02 row) has a new location here. After import the
            // list holds only rows that have one, and the blank row before it does not stop the
            // reading.
            ChooseFile(Save(sheet.Workbook));
            Ui.Call(form, "button_daoru_Click");
            Assert.Equal(new[] { "C-02" }, Column(list, 9));

            // Both rows are now set. The list shows two entries, not three, so each import
            // replaces the list.
            sheet.GetRow(5).CreateCell(9).SetCellValue("C-01");
            ChooseFile(Save(sheet.Workbook));
            Ui.Call(form, "button_daoru_Click");
            Assert.Equal(new[] { "C-01", "C-02" }, Column(list, 9));

            // Yes to the confirmation question, and an empty answer for the dialog that follows.
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Dialogs.Enqueue(f => { });
            Ui.Call(form, "button_confirn_Click");
            Assert.Equal(new[] { "确定要修改导入的产品库位号吗？", "库位号修改成功" }, Ui.Messages);
            // Ordered by product, then quantity descending: S 10 moved to C-01, S 5 moved to C-02,
            // and T untouched at B-01.
            Assert.Equal("C-01,C-02,B-01", Db.Scalar("select string_agg(store_no, ',' order by pdc_0, qty desc) from stk_d"));
        }

        /// <summary>
        /// Purchase P001 of supplier V01, approved, with two open lines of product S-K1-D1-L1-P1-F1
        /// and T-K1-D1-L1-P1-F1: 100 and 50 ordered, 20 of the first already in.
        /// </summary>
        internal static void Purchase()
        {
            // An approved purchase (confirm_mark 'Y') raised by 00001.
            Db.Exec("insert into purchase_m (pur_no, ven_no, confirm_mark, pur_emp) values ('P001', 'V01', 'Y', '00001')");
            Db.Exec("insert into purchase_d (kind_no, pur_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, pur_qty, in_qty, price) values " +
                "(1, 'P001', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 100, 20, 2.5), (2, 'P001', 'T', 'K1', 'D1', 'L1', 'P1', 'F1', 50, 0, 4)");
        }

        /// <summary>
        /// A receipt workbook as the purchase export lays it out: the purchase number in B4, lines
        /// from row 7 (codes B–G, open quantity H, received quantity I, location J).
        /// </summary>
        internal static string ReceiptBook(string pur_no, params string[][] rows)
        {
            // Row index 3, cell index 1 is B4, and row index 6 is sheet row 7. A null entry leaves
            // its cell uncreated, which the import reads as blank.
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(3).CreateCell(1).SetCellValue(pur_no);
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = sheet.CreateRow(6 + i);
                for (int j = 0; j < rows[i].Length; j++)
                    if (rows[i][j] != null) row.CreateCell(1 + j).SetCellValue(rows[i][j]);
            }
            return Save(book);
        }

        static GALDETO.Stock.IN.PurIn_Progress_Form Import(string path)
        {
            // File path and purchase number are set before the form is shown modally. An empty
            // dialog answer is queued first, because ShowDialog blocks, and the results are read
            // from the form afterwards.
            GALDETO.Stock.IN.PurIn_Progress_Form form = new GALDETO.Stock.IN.PurIn_Progress_Form() { FilePath = path, Daoru_PurNo = "P001" };
            Ui.Dialogs.Enqueue(f => { });
            form.ShowDialog();
            return form;
        }

        [Fact]
        public void A_purchase_receipt_workbook_is_loaded_and_a_row_that_does_not_match_the_purchase_is_refused()
        {
            Purchase();
            // Open quantities 80 and 50 match the purchase. The second row has no received
            // quantity and no location.
            GALDETO.Stock.IN.PurIn_Progress_Form form = Import(ReceiptBook("P001",
                new[] { "S", "K1", "D1", "L1", "P1", "F1", "80", "60", "A-01" },
                new[] { "T", "K1", "D1", "L1", "P1", "F1", "50", null, null }));
            Assert.Equal(new[] { "加载成功" }, Ui.Messages);
            Assert.True(form.Add_YN);
            Assert.Equal(new[] { "S", "80", "60", "A-01", "2.5" }, new[] { form.ItemsSource[0].SubItems[1].Text, form.ItemsSource[0].SubItems[7].Text,
                form.ItemsSource[0].SubItems[8].Text, form.ItemsSource[0].SubItems[9].Text, form.ItemsSource[0].SubItems[10].Text });
            // A blank received quantity is loaded as 0.
            Assert.Equal("0", form.ItemsSource[1].SubItems[8].Text);

            Ui.Messages.Clear();
            // T's open quantity 40 differs from the purchase's 50, so the whole load fails even
            // though the S row matches. Add_YN is then false.
            form = Import(ReceiptBook("P001",
                new[] { "S", "K1", "D1", "L1", "P1", "F1", "80", "80", "A-01" },
                new[] { "T", "K1", "D1", "L1", "P1", "F1", "40", "40", "A-02" }));
            Assert.Equal(new[] { "采购入库单中此类产品【T】-【K1】-【D1】-【L1】-【P1】-【F1】需求数量与导出需求数量不一致，\r\n\n 请保证导出和导入信息一致！！！", "加载失败" }, Ui.Messages);
            Assert.False(form.Add_YN);
        }

        static ListViewItem Requirement(string pdc_0, string vens)
        {
            // Columns hold the index, the six codes, the 1.5 value and the comma-separated
            // suppliers allowed for the line.
            return new ListViewItem(new[] { "1", pdc_0, "K1", "D1", "L1", "P1", "F1", "1.5", vens });
        }

        [Fact]
        public void Requirement_lines_for_a_supplier_are_priced_into_a_purchase_contract()
        {
            // V01 quotes VP1 for S at 3.2 with order quantity 1000 and 7 days. T has no V01 quote
            // but was last received from V02 at 4.4.
            Db.Exec("insert into ven_part (ven_no, part_no, ven_abbr, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, price, order_qty, order_day) values " +
                "('V01', 'VP1', '甲厂', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 3.2, 1000, 7)");
            Db.Exec("insert into in_stk_m (in_no, in_date, ven_no) values ('R1', @p0, 'V02')", DateTime.Today.AddDays(-5));
            Db.Exec("insert into in_stk_d (in_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price, amount) values ('R1', 'T', 'K1', 'D1', 'L1', 'P1', 'F1', 10, 4.4, 44)");
            GALDETO.Purchase.StkPurchase.Purchase.Request.AskVen_Part_Form form = new GALDETO.Purchase.StkPurchase.Purchase.Request.AskVen_Part_Form();
            form.Pur_ItemSource = new List<ListViewItem> { Requirement("S", "V01,V02"), Requirement("T", "V01"), Requirement("U", "V02") };
            form.New_Itemlist = new List<JT_Public.StringItemModel> { new JT_Public.StringItemModel("甲厂", "V01"), new JT_Public.StringItemModel("乙厂", "V02") };
            Ui.Open(form);

            Ui.Get<ComboBox>(form, "comboBox_ven").SelectedValue = "V01";
            Ui.Call(form, "comboBox_ven_SelectionChangeCommitted");
            ListView list = Ui.Get<ListView>(form, "myListview");
            // Choosing V01 checks the two lines whose supplier list contains V01. U, listed for
            // V02 only, stays unchecked.
            Assert.Equal(new[] { true, true, false }, new[] { list.Items[0].Checked, list.Items[1].Checked, list.Items[2].Checked });
            Ui.Dialogs.Enqueue(f => { });
            Ui.Call(form, "button_pur_Click");
            Assert.Equal(new[] { "加载成功" }, Ui.Messages);

            Inquiry.OrderForm.Purchase_Form contract = (Inquiry.OrderForm.Purchase_Form)Ui.Find("Purchase_Form");
            Assert.Equal("V01", contract.S_Ven_no);
            // S takes V01's order quantity, its price and a delivery date 7 days ahead. T, without
            // a quote, gets quantity 0 and the last receipt price 4.4.
            Assert.Equal(new[] { "S", "1000.0000", "3.20", DateTime.Now.AddDays(7).ToShortDateString() }, new[] { contract.Pur_ItemSource[0].SubItems[1].Text,
                contract.Pur_ItemSource[0].SubItems[8].Text, contract.Pur_ItemSource[0].SubItems[11].Text, contract.Pur_ItemSource[0].SubItems[12].Text });
            Assert.Equal(new[] { "T", " 0.0000", "4.40" }, new[] { contract.Pur_ItemSource[1].SubItems[1].Text,
                contract.Pur_ItemSource[1].SubItems[8].Text, contract.Pur_ItemSource[1].SubItems[11].Text });
            // Only the two checked lines are passed to the contract.
            Assert.Equal(2, contract.Pur_ItemSource.Count);
        }

        /// <summary>
        /// The names of products S-K1-D1-L1-P1-F1 and T-K1-D1-L1-P1-F1 (1.5 kg a thousand).
        /// </summary>
        internal static void Products()
        {
            // Name rows for the codes S/T, K1, D1-L1-P1 and F1, and both products at weight 1.5
            // per thousand, which the name and weight columns of the screens look up.
            Db.Exec("insert into wir_kind (kind_no, kind_name, kind_grade) values ('S', '不锈钢', 'A'), ('T', '碳钢', 'B')");
            Db.Exec("insert into pdc_kind (pdc_1, pdc_name_c) values ('K1', '螺丝'); insert into pdc_size (pdc_2, pdc_3, pdc_4, pdc_size) values ('D1', 'L1', 'P1', 'M3*10')");
            Db.Exec("insert into fin_mast (fin_no, fin_name_c) values ('F1', '本色')");
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, r_pdc_1000_wt) values ('S', 'K1', 'D1', 'L1', 'P1', 'F1', 1.5), ('T', 'K1', 'D1', 'L1', 'P1', 'F1', 1.5)");
        }

        internal static void Totals(string pdc_0, decimal qty, decimal price)
        {
            // Product totals in stk_m with quantity and unit price, kept apart from the
            // per-location rows written by Stock.
            Db.Exec("insert into stk_m (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price) values (@p0, 'K1', 'D1', 'L1', 'P1', 'F1', @p1, @p2)", pdc_0, qty, price);
        }

        [Fact]
        public void The_stock_query_shows_stock_by_product_with_its_locations_and_by_location()
        {
            Products();
            // Totals: S has 15 at 2 and T has 7 at 3. By location, S has 10 at A-01 and 5 at 退01,
            // and T has 7 at A-01.
            Totals("S", 15m, 2m);
            Totals("T", 7m, 3m);
            Stock("S", "A-01", 10m);
            Stock("S", "退01", 5m);
            Stock("T", "A-01", 7m);
            Form form = Menu("库存查询仓库_Click", "QUERY_STORE_STK");
            // The location box lists each location once, although A-01 holds two products.
            Assert.Equal(new[] { "A-01", "退01" }, Ui.Get<ComboBox>(form, "comboBox_Storeno").Items.Cast<Components.Function.Evvetia_Fun>().Select(x => x.Store_No));

            Ui.Get<TextBox>(form, "textBox_p0").Text = "S";
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            // Searching by product S shows its total of 15 from stk_m.
            Assert.Equal(new[] { "S", "K1", "D1", "L1", "P1", "F1", "15.000" }, Enumerable.Range(1, 7).Select(i => list.Items[0].SubItems[i].Text));
            Pick(list, 0);
            // Picking the row splits its locations: A-01 goes to the normal list and 退01 to the
            // return list, each with its own quantity label.
            Assert.Equal(new[] { "A-01" }, Column(Ui.Get<ListView>(form, "listView_normal"), 0));
            Assert.Equal(new[] { "退01" }, Column(Ui.Get<ListView>(form, "listView_return"), 0));
            Assert.Equal(new[] { "10.000", "5.000" }, new[] { Ui.Get<Label>(form, "label_nor_qty").Text, Ui.Get<Label>(form, "label_return_qty").Text });
            Assert.Equal("螺丝", Ui.Get<Label>(form, "label_kind").Text);

            // Searching by location A-01 lists both products with the quantity stored there.
            Ui.Get<RadioButton>(form, "radioButton_storeno").Checked = true;
            Ui.Get<ComboBox>(form, "comboBox_Storeno").Text = "A-01";
            Ui.Call(form, "button_find_Click");
            Assert.Equal(new[] { "S", "T" }, Column(list, 1));
            Assert.Equal(new[] { "10.000", "7.000" }, Column(list, 7));
            // The return choice lists only stock at return locations, which here is S's 5.
            Ui.Get<RadioButton>(form, "radioButton_return").Checked = true;
            Ui.Call(form, "button_find_Click");
            Assert.Equal(new[] { "5.000" }, Column(list, 7));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Stock_statistics_list_the_current_and_a_month_end_stock()
        {
            Products();
            Totals("S", 15m, 2m);
            Totals("T", 7m, 3m);
            // Month-end rows for S: 12 at 2 and 9 at 2, in two consecutive months.
            Db.Exec("insert into eom_stk (yy, mm, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price, amount) values " +
                "('2024', '03', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 12, 2, 24), ('2024', '04', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 9, 2, 18)");
            Form form = Menu("产品库存统计_Click", "Stk_history_Form");
            Ui.Call(form, "button_find_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            Assert.Equal(new[] { "S", "T" }, Column(list, 1));
            Assert.Equal(new[] { "15.000", "7.000" }, Column(list, 7));
            // Amount is quantity times the total's price: 15 × 2 = 30 and 7 × 3 = 21, summed to 51
            // in the label.
            Assert.Equal(new[] { "30.00", "21.00" }, Column(list, 9));
            Assert.Equal("51.00", Ui.Get<Label>(form, "label_amount").Text);

            Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
            // With the checkbox on and a date in a month that has rows, that month's stock, 12 × 2
            // = 24, replaces the current figures.
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2024, 3, 1);
            Ui.Call(form, "button_find_Click");
            Assert.Equal(new[] { "12.000" }, Column(list, 7));
            Assert.Equal("24.00", Ui.Get<Label>(form, "label_amount").Text);
            // A repeated search records no message.
            Ui.Call(form, "button_find_Click");
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Purchase_statistics_total_the_receipts_by_product_size_and_supplier()
        {
            Products();
            // R1 and R2 are three days old and R3 is two months old. R3's 99 must fall outside the
            // default period.
            Db.Exec("insert into in_stk_m (in_no, in_date, ven_no) values ('R1', @p0, 'V01'), ('R2', @p0, 'V02'), ('R3', @p1, 'V01')", DateTime.Today.AddDays(-3), DateTime.Today.AddMonths(-2));
            Db.Exec("insert into in_stk_d (in_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price, amount) values " +
                "('R1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 10, 2, 20), ('R2', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 5, 3, 15), ('R3', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 99, 1, 99)");
            Form form = Menu("产品采购统计_Click", "Product_Pur_Stat_Form");
            Ui.Call(form, "button1_Click");
            ListView list = Ui.Get<ListView>(form, "listView1");
            // Default totals by product: 10 + 5 = 15 pieces and 20 + 15 = 35. The name joins the
            // kind, product and finish names.
            Assert.Equal(new[] { "1", "不锈钢 螺丝 本色", "15.000", "35.00" }, Enumerable.Range(0, 4).Select(i => list.Items[0].SubItems[i].Text));
            Assert.Equal(new[] { "15.00", "35.00" }, new[] { Ui.Get<Label>(form, "label_qty").Text, Ui.Get<Label>(form, "label_amount").Text });

            Ui.Get<CheckBox>(form, "checkBox_ven").Checked = true;
            // Grouping by supplier inserts a supplier column at index 2. Adding size after it
            // moves the supplier column to 3.
            Ui.Call(form, "checkBox_ven_Click");
            Assert.Equal("厂商名称", list.Columns[2].Text);
            Ui.Get<CheckBox>(form, "checkBox_size").Checked = true;
            Ui.Call(form, "checkBox_size_Click");
            Ui.Call(form, "button1_Click");
            Assert.Equal(new[] { "M3*10", "M3*10" }, Column(list, 2));
            Assert.Equal(new[] { "甲厂", "乙厂" }, Column(list, 3));
            // Split by supplier: V01 received 20 and V02 received 15.
            Assert.Equal(new[] { "20.00", "15.00" }, Column(list, 5));
            Assert.Empty(Ui.Messages);
        }

        /// <summary>
        /// Product S received 200 days ago and last sold 100 days ago, product T sold yesterday;
        /// both in stock.
        /// </summary>
        static void Sales()
        {
            Products();
            Totals("S", 15m, 2m);
            Totals("T", 7m, 3m);
            // S was received 200 days ago and 5 were sold 100 days ago. T had 1 sold yesterday.
            Db.Exec("insert into in_stk_m (in_no, in_date, ven_no) values ('R1', @p0, 'V01')", DateTime.Today.AddDays(-200));
            Db.Exec("insert into in_stk_d (in_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty) values ('R1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 20)");
            Db.Exec("insert into out_stk_m (dlv_no, dlv_date) values ('D1', @p0), ('D2', @p1)", DateTime.Today.AddDays(-100), DateTime.Today.AddDays(-1));
            Db.Exec("insert into out_stk_d (dlv_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty) values " +
                "('D1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 5), ('D2', 'T', 'K1', 'D1', 'L1', 'P1', 'F1', 1)");
        }

        internal static Form Hoard(string days)
        {
            // Sets the day count and runs the search. The form is returned for further checks or
            // an export.
            Form form = Menu("滞销库存_Click", "Hoard_Form");
            Ui.Get<TextBox>(form, "textBox_day").Text = days;
            Ui.Call(form, "button_find_Click");
            return form;
        }

        [Fact]
        public void Slow_moving_stock_lists_the_stock_unsold_for_the_days_given()
        {
            Sales();
            Form form = Hoard("30");
            ListView list = Ui.Get<ListView>(form, "myListView");
            // With 30 days only S qualifies. Its stock of 15 at price 2 gives the 30 shown and
            // totalled in the label, and the dates are its last receipt and last sale.
            Assert.Equal(new[] { "S", "30.0000", "15.0000", DateTime.Today.AddDays(-200).ToShortDateString(), DateTime.Today.AddDays(-100).ToShortDateString() },
                new[] { 1, 7, 8, 10, 11 }.Select(i => list.Items[0].SubItems[i].Text));
            Assert.Equal(1, list.Items.Count);
            Assert.Equal("30.000", Ui.Get<Label>(form, "label_amount").Text);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Slow_moving_stock_exports_the_rows_it_shows()
        {
            Sales();
            Form form = Hoard("1");
            ListView list = Ui.Get<ListView>(form, "myListView");
            // With one day T, last sold yesterday, also counts, so both rows are listed and must
            // be exported.
            Assert.Equal(2, list.Items.Count);
            ISheet sheet = Excel(form, "button1_Click");
            Assert.Equal("<滞销库存量统计报表>", Cell(sheet, 0, 0));
            AssertHolds(sheet, 5, list);
        }

        [Fact]
        public void A_processing_receipt_prints_to_a_preview()
        {
            Products();
            // An approved processing order PR1, its delivery DL1 and the receipt IN1 against DL1
            // with two lines.
            Db.Exec("insert into process_m (pro_no, ven_no, pro_emp, pro_date, confirm_mark) values ('PR1', 'V01', '00001', @p0, 'Y')", DateTime.Today.AddDays(-9));
            Db.Exec("insert into out_pro_m (dlv_no, ven_no, pro_no, confirm_mark) values ('DL1', 'V01', 'PR1', 'Y')");
            Db.Exec("insert into in_pro_m (in_no, in_date, ven_no, dlv_no, remark) values ('IN1', @p0, 'V01', 'DL1', '第一批')", DateTime.Today);
            Db.Exec("insert into in_pro_d (in_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, weight, amount) values " +
                "('IN1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 10, 15, 30), ('IN1', 'T', 'K1', 'D1', 'L1', 'P1', 'F1', 4, 6, 12)");
            Form form = Menu("加工入库单打印_Click", "ProIn_Print_Form");
            Ui.Get<TextBox>(form, "textBox_purrno").Text = "PR1";
            // Leaving the number box loads the receipt, supplier, person, delivery and remark of
            // PR1.
            Ui.Call(form, "textBox_purrno_Leave");
            Assert.Equal("IN1", Ui.Get<ComboBox>(form, "comboBox_inno").Text);
            Assert.Equal(new[] { "甲五金厂", "张三", "DL1", "第一批" }, new[] { "label_ven", "label_puremp", "label_outno", "label_remark" }.Select(l => Ui.Get<Label>(form, l).Text));
            Assert.Equal(new[] { "S", "T" }, Column(Ui.Get<ListView>(form, "listView1"), 1));

            // The two lines fit on one preview page, and laying it out records no message.
            Assert.Single(Preview(form, "button1_Click"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void A_sample_dispatch_prints_to_a_preview()
        {
            Products();
            // An approved sample request G1 with dispatch GD1 of 2 pieces of S.
            Db.Exec("insert into req_gift_m (req_no, req_date, req_name, deli_fee, remark, confirm_mark) values ('G1', @p0, '张三', '卖方', '急', 'Y')", DateTime.Today.AddDays(-2));
            Db.Exec("insert into out_gift_m (dlv_no, dlv_date, req_no) values ('GD1', @p0, 'G1')", DateTime.Today);
            Db.Exec("insert into out_gift_d (dlv_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty) values ('GD1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 2)");
            Form form = Menu("样品发货单打印_Click", "Gift_Print_Form");
            Ui.Get<TextBox>(form, "textBox_reqno").Text = "G1";
            // Leaving the request box finds dispatch GD1 and fills the labels and list.
            Ui.Call(form, "textBox_purrno_Leave");
            Assert.Equal("GD1", Ui.Get<ComboBox>(form, "comboBox_dlvno").Text);
            Assert.Equal(new[] { "张三", "卖方", DateTime.Today.ToShortDateString() }, new[] { "label_reqemp", "label_delifee", "label_dlvdate" }.Select(l => Ui.Get<Label>(form, l).Text));
            Assert.Equal(new[] { "2.000" }, Column(Ui.Get<ListView>(form, "listView1"), 7));

            Assert.Single(Preview(form, "button1_Click"));
            Assert.Empty(Ui.Messages);
        }

        /// <summary>
        /// 收货派工 opened with 李四 (job QC) to send to, and the document of the kind chosen.
        /// </summary>
        internal static Form Receiving(string radio, string click, string document)
        {
            // 李四 is added with job QC as the receiver of the dispatch message.
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00002', '李四', 'LISI', '1234'); insert into user_job (jobno, empno) values ('QC', '00002')");
            Form form = Menu("toolStripMenuItem18_Click", "StkJob_Form");
            // The radio chooses the document kind, and its click handler fills the document list
            // before one is picked.
            Ui.Get<RadioButton>(form, radio).Checked = true;
            Ui.Call(form, click);
            Ui.Get<ComboBox>(form, "comboBox1").SelectedValue = document;
            Ui.Call(form, "comboBox1_SelectionChangeCommitted");
            return form;
        }

        internal static void Dispatch(Form form, string dlv_no)
        {
            // The Leave handler must enable button1 once a delivery note number is entered, or the
            // assertion fails before dispatch.
            Ui.Get<TextBox>(form, "textBox_dlvno").Text = dlv_no;
            Ui.Call(form, "textBox_dlvno_Leave");
            Assert.True(Ui.Get<Button>(form, "button1").Enabled);
            Ui.Call(form, "button1_Click");
        }

        /// <summary>
        /// The columns of the first row, joined by "|".
        /// </summary>
        internal static string Row(string columns, string from)
        {
            // concat_ws skips null columns, so a null shifts later values left. A missing row
            // gives an empty string.
            return Convert.ToString(Db.Scalar("select concat_ws('|', " + columns + ") " + from));
        }

        [Fact]
        public void Goods_received_against_a_purchase_are_dispatched_to_QC_with_a_message()
        {
            Products();
            Purchase();
            Form form = Receiving("radioButton1", "radioButton1_Click", "P001");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Equal("甲厂", Ui.Get<Label>(form, "label_ven").Text);
            // Open quantities are 100 − 20 = 80 and 50.
            Assert.Equal(new[] { "80.000", "50.000" }, Column(list, 7));

            Pick(list, 0);
            Ui.Get<TextBox>(form, "textBox_qty").Text = "30";
            // Enter in the quantity box writes 30 into the picked row, and Enter in the weight box
            // writes 45.
            Ui.Call(form, "textBox_qty_KeyPress", new KeyPressEventArgs('\r'));
            Ui.Get<TextBox>(form, "textBox_weight").Text = "45";
            Ui.Call(form, "textBox_weight_KeyPress", new KeyPressEventArgs('\r'));
            Dispatch(form, "SD-1");

            // PG00001 is the first job number, taken from an empty stk_job_m.
            Assert.Equal(new[] { "收货派工成功！派工单号为《PG00001》" }, Ui.Messages);
            Assert.Equal("1|P001|00001|00001|SD-1", Row("sheet_kind, sheet_no, sheet_emp, job_emp, dlv_no", "from stk_job_m where job_no = 'PG00001'"));
            // Price and cost both take the purchase price 2.5, and the line status is Q.
            Assert.Equal("S|K1|D1|L1|P1|F1|30|45|2.5|2.5|Q", Row("pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, weight, price, cost, status", "from stk_job_d where job_no = 'PG00001'"));
            Assert.Equal(1L, Db.Scalar("select count(*) from stk_job_d"));
            Assert.Equal("30|0", Row("string_agg(recv_qty::text, '|' order by kind_no)", "from purchase_d"));
            // A message of the inspection kind from 张三 to 李四, unread with confirm_mark 0.
            Assert.Equal("入库检验|张三|李四|派工上架|0", Row("sheet_kind, send_emp, receive_emp, content, confirm_mark", "from infotable where sheet_no = 'PG00001'"));
            // The list is emptied after the dispatch.
            Assert.Empty(list.Items);
        }

        [Fact]
        public void A_processing_delivery_and_a_sales_return_are_received_too()
        {
            Products();
            // Processing changes S's L1 to L2 and F1 to F2, and these name rows let the new codes
            // be shown.
            Db.Exec("insert into pdc_size (pdc_2, pdc_3, pdc_4, pdc_size) values ('D1', 'L2', 'P1', 'M3*12'); insert into fin_mast (fin_no, fin_name_c) values ('F2', '镀锌')");
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) values ('S', 'K1', 'D1', 'L2', 'P1', 'F2')");
            Db.Exec("insert into process_m (pro_no, ven_no, pro_emp, confirm_mark) values ('PR1', 'V02', '00003', 'Y')");
            Db.Exec("insert into process_d (kind_no, pro_no, pdc_0, pdc_1, new_pdc_1, pdc_2, old_pdc_3, new_pdc_3, pdc_4, old_fin_no, new_fin_no, pro_qty) " +
                "values (1, 'PR1', 'S', 'K1', 'K1', 'D1', 'L1', 'L2', 'P1', 'F1', 'F2', 10)");
            Db.Exec("insert into out_pro_m (dlv_no, ven_no, pro_no, confirm_mark) values ('DL1', 'V02', 'PR1', 'Y')");
            // 10 were delivered and 4 already received, so 6 are open.
            Db.Exec("insert into out_pro_d (dlv_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, dlvd_qty, recv_qty, cost) values ('DL1', 'S', 'K1', 'D1', 'L1', 'P1', 'F1', 10, 4, 1.2)");
            Db.Exec("insert into req_cret_m (req_no, dlv_no, req_emp, confirm_mark) values ('KS1', 'D9', '00004', 'R')");
            Db.Exec("insert into req_cret_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, cost) values ('KS1', 'T', 'K1', 'D1', 'L1', 'P1', 'F1', 3, 5, 4)");

            Form form = Receiving("radioButton2", "radioButton2_Click", "DL1");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Equal("乙厂", Ui.Get<Label>(form, "label_ven").Text);
            // The row shows the new codes, with the open 6 as both the open and the received
            // quantity.
            Assert.Equal(new[] { "L2", "F2", "6.000", "6.000" }, new[] { 4, 6, 7, 8 }.Select(i => list.Items[0].SubItems[i].Text));
            Dispatch(form, "SD-2");
            // Kind 3 marks a processing delivery, and the sheet person comes from the processing
            // order.
            Assert.Equal("3|DL1|00003", Row("sheet_kind, sheet_no, sheet_emp", "from stk_job_m where job_no = 'PG00001'"));
            Assert.Equal("S|K1|D1|L2|P1|F2|6.000|1.2", Row("pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price", "from stk_job_d where job_no = 'PG00001'"));
            // Receiving the 6 raises recv_qty to 10.
            Assert.Equal(10m, Db.Scalar("select recv_qty from out_pro_d"));

            Ui.Get<RadioButton>(form, "radioButton5").Checked = true;
            Ui.Call(form, "radioButton5_Click");
            Ui.Get<ComboBox>(form, "comboBox1").SelectedValue = "KS1";
            Ui.Call(form, "comboBox1_SelectionChangeCommitted");
            Dispatch(form, "SD-3");
            // Kind N marks a sales return, and the return request's confirm mark goes from R to Y.
            Assert.Equal("N|KS1|00004", Row("sheet_kind, sheet_no, sheet_emp", "from stk_job_m where job_no = 'PG00002'"));
            Assert.Equal("T|3.000|5|4", Row("pdc_0, qty, price, cost", "from stk_job_d where job_no = 'PG00002'"));
            Assert.Equal("Y", Db.Scalar("select confirm_mark from req_cret_m"));
            Assert.Equal(new[] { "收货派工成功！派工单号为《PG00001》", "收货派工成功！派工单号为《PG00002》" }, Ui.Messages);
        }

        [Fact]
        public void Quoted_inquiry_lines_of_one_supplier_become_a_purchase_contract()
        {
            Products();
            Db.Exec("insert into cst_quote_m (quote_no, cst_no) values ('Q1', 'C1')");
            Db.Exec("insert into cst_quote_d (quote_no, pdc_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, pdc_name, r_pdc_1000_wt, quote_qty, ven_no, process_days, process_qty, process_price) values " +
                "('Q1', 1, 'S', 'K1', 'D1', 'L1', 'P1', 'F1', '不锈钢螺丝', 1.5, 500, 'V01', 7, 1000, 3.2), " +
                "('Q1', 2, 'T', 'K1', 'D1', 'L1', 'P1', 'F1', '碳钢螺丝', 1.5, 100, 'V01', 5, 200, 4.1), " +
                "('Q1', 3, 'S', 'K1', 'D1', 'L1', 'P1', 'F1', '不锈钢螺丝', 1.5, 50, 'V02', 3, 100, 3.0)");
            Form form = Menu("客户询价采购需求ToolStripMenuItem_Click", "PURCHASE_REQUIRE");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Equal(new[] { "V01", "V01", "V02" }, Column(list, 7));
            // Picking the V02 row after two V01 rows is refused with a message, and the row stays
            // unmarked.
            Pick(list, 0);
            Pick(list, 1);
            Pick(list, 2);
            Assert.Equal(new[] { "必须选择同一厂商代码" }, Ui.Messages);
            Assert.Equal(new[] { "√", "√", "" }, Column(list, 0));

            Ui.Call(form, "button_sale_Click");
            Assert.Equal("采购合同生成成功,采购单号：PC00001", Ui.Messages[1]);
            // The header takes V01's address and fixed payment, delivery and currency terms,
            // unapproved and raised by 00001.
            Assert.Equal("V01|货到付款|甲路1号|卖方|送货上门|RMB|N|00001", Row("ven_no, pay_ways, dlv_addr, deli_fee, deli_method, curr_no, confirm_mark, pur_emp", "from purchase_m where pur_no = 'PC00001'"));
            // Lines take the process quantity and price rather than the quoted quantity: 1000 at
            // 3.2 and 200 at 4.1.
            Assert.Equal("1 S 1000 3.2|2 T 200 4.1", Row("string_agg(concat_ws(' ', kind_no, pdc_0, pur_qty, price), '|' order by kind_no)", "from purchase_d where pur_no = 'PC00001'"));
            // The first two quote lines now carry the contract number. The V02 line stays blank
            // and is the only one still listed.
            Assert.Equal("PC00001|PC00001|", Row("string_agg(coalesce(sheet_no, ''), '|' order by pdc_no)", "from cst_quote_d"));
            Assert.Equal(new[] { "V02" }, Column(list, 7));
        }
    }
}
