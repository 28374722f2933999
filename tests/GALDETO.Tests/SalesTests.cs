/*
 * Drives the sales screens the way a user would, against a database reloaded for every test, and
 * checks both what the screens show and the rows they leave behind. xUnit builds a new instance
 * for each test, so the constructor runs every time: it reloads the database, clears the shared Ui
 * queues and lists, closes leftover forms, and inserts the users, team, product and customer C001
 * that all tests share. Each test then adds its own rows through helpers that build on each other
 * (Invoiced calls Receivable, which calls Delivery; Complaint also calls Delivery). It opens a
 * screen through a MainForm menu handler, fills controls by field name and runs the form's
 * handlers directly. Message boxes and modal dialogs are answered by Ui's timer from Ui.Answers
 * and Ui.Dialogs, so those queues must be filled before the call that opens the box. Messages are
 * then compared in the order they appeared, and rows are read back with Db.Scalar.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GALDETO.Tests
{
    /// <summary>
    /// 销售: customers, return requests (客诉) from raising to handling, the sales queries and the
    /// customer invoice and ledger screens, on data made here. 张三 (00001) is the salesperson
    /// signed in, 李四 (00002) another one, 王五 (00003) the sales manager, 赵六 (00004) a buyer.
    /// </summary>
    public class SalesTests
    {
        /// <summary>
        /// Order matters: the database is reloaded first, then Ui.Reset installs the
        /// synchronization context and empties the static Answers, Dialogs and Messages left by the
        /// previous test, and only then are old forms closed. These statics are shared by every
        /// test, which works only because the assembly turns off parallel test runs.
        /// </summary>
        public SalesTests()
        {
            // Every test starts from db/schema.sql and db/data.sql plus the rows inserted below,
            // so key numbers such as KS00001, XJ00001 and SHR00001 are predictable.
            Db.Reset();
            Ui.Reset();
            // Forms left open by an earlier test would otherwise be returned by Ui.Find for the
            // same type name, or be answered by the timer in place of this test's dialogs.
            Ui.CloseAll();
            // All four users belong to branch SHANGXSH, the branch the inquiry test expects on its
            // quote row; Open signs in only as 00001.
            Db.Exec("insert into users (empno, empnm, loginname, password, branch_no) values ('00001', '张三', 'ZHANGSAN', '1234', 'SHANGXSH'), " +
                "('00002', '李四', 'LISI', '1234', 'SHANGXSH'), ('00003', '王五', 'WANGWU', '1234', 'SHANGXSH'), ('00004', '赵六', 'ZHAOLIU', '1234', 'SHANGXSH')");
            // 王五 (00003) is the receiver the tests pick for approval requests, and 赵六 (00004) the
            // buyer they pick for inquiries.
            Db.Exec("insert into user_job (jobno, empno) values ('SALE_M', '00003'), ('BUY', '00004')");
            Db.Exec("insert into sale_team (team_no, team_name) values ('T1', '一组')");
            // 张三 and 李四 are both in team T1, so 00002 is a salesperson that 00001's customer can
            // be moved to.
            Db.Exec("insert into sale_user (user_no, team_no) values ('00001', 'T1'), ('00002', 'T1')");
            // One product: 碳钢 4.8级 六角螺栓 M8×20, 镀锌.
            Db.Exec("insert into wir_kind (kind_no, kind_name, kind_grade) values ('A', '碳钢', '4.8')");
            // Together with the wir_kind and fin_mast rows, these supply the parts of the product
            // name the inquiry test expects: "[碳钢<4.8>] 六角螺栓 (M8×20), 镀锌".
            Db.Exec("insert into pdc_kind (pdc_1, pdc_name_c) values ('B', '六角螺栓')");
            // The size row is keyed by pdc_2, pdc_3 and pdc_4 (M8, 20, 125), the same values every
            // product row in these tests repeats.
            Db.Exec("insert into pdc_size (pdc_2, pdc_3, pdc_4, pdc_size) values ('M8', '20', '125', 'M8×20')");
            Db.Exec("insert into fin_mast (fin_no, fin_name_c) values ('Z', '镀锌')");
            // r_pdc_1000_wt is 5: the order import expects a weight of 250 for a line of 50 (50 ×
            // 5).
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, unit, r_pdc_1000_wt) values ('A', 'B', 'M8', '20', '125', 'Z', '千支', 5)");
            // C001 belongs to 00001 and is not stopped, which lets the signed-in user raise return
            // requests on its deliveries.
            Db.Exec("insert into cst_mast (cst_no, cst_abbr, cst_name, sales_emp, stop) values ('C001', '甲公司', '上海甲五金有限公司', '00001', 'N')");
        }

        /// <summary>
        /// Signs in as Login does, and opens the screen through its MainForm menu handler.
        /// </summary>
        internal static Form Open(string menuHandler, string screen)
        {
            // Ui.Open shows the main form and pumps messages, so its Load has run before the menu
            // handler is called.
            MainForm main = Ui.Open(new MainForm(Users.SelectByEmpNo("00001"), Branch.SelectByBranchNo(Login.S_branch_no)));
            // The menu handler opens the screen. Find then returns the first visible form with
            // that type name, or null if the screen has already closed itself, as the inquiry
            // screen does.
            Ui.Call(main, menuHandler);
            return Ui.Find(screen);
        }

        internal static void Type(Form form, string textBox, string text)
        {
            // Setting Text raises TextChanged but no key or focus events, so tests that depend on
            // KeyPress or Leave handlers call them afterwards through Enter or Ui.Call.
            Ui.Get<TextBox>(form, textBox).Text = text;
        }

        internal static void Enter(Form form, string handler)
        {
            // The KeyPressEventArgs carries '\r', the character the Enter key produces in a text
            // box.
            Ui.Call(form, handler, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Picks the combo box item whose value is given, as a user's choice (SelectionChangeCommitted).
        /// </summary>
        internal static void Choose(Form form, string comboBox, string value, string handler)
        {
            // A programmatic SelectedValue change does not raise SelectionChangeCommitted, which
            // WinForms raises only for user choices, so the handler is run explicitly. Pass null
            // when the form only reads the value later.
            Ui.Get<ComboBox>(form, comboBox).SelectedValue = value;
            if (handler != null) Ui.Call(form, handler);
        }

        internal static void Select(Form form, string listView, int index, string handler)
        {
            // The handler is run explicitly afterwards, so the test does not depend on whether the
            // ListView raises its own selection event here.
            Ui.Get<ListView>(form, listView).Items[index].Selected = true;
            Ui.Call(form, handler);
        }

        /// <summary>
        /// 销货单 SHE00001 to 甲公司, dated today (at midnight, as the queries' date pickers give it): 100 of the product at 12.00, cost 8.00.
        /// </summary>
        internal static void Delivery()
        {
            // send_emp 00004 is the name 赵六 that the sales history is expected to show; the date
            // is current_date so that it falls inside the queries' default ranges.
            Db.Exec("insert into out_stk_m (dlv_no, dlv_date, cst_no, order_no, send_emp) values ('SHE00001', current_date, 'C001', 'SO00001', '00004')");
            // The amounts are stored already computed: 100 × 12 = 1200 and 100 × 8 = 800. No
            // screen derives them from qty.
            Db.Exec("insert into out_stk_d (dlv_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, store_no, qty, price, amount, cost, cost_amt) " +
                "values ('SHE00001', 'A', 'B', 'M8', '20', '125', 'Z', 'K01', 100, 12, 1200, 8, 800)");
        }

        /// <summary>
        /// 客诉 KS00001 on SHE00001 for 30, in the state given.
        /// </summary>
        static void Complaint(string confirm_mark)
        {
            // The request needs the delivery it refers to, so Delivery runs first.
            Delivery();
            // Db names parameters p0, p1, … in argument order, so confirm_mark fills @p0. The
            // tests pass "N" for a request awaiting approval and "P" for an approved one.
            Db.Exec("insert into req_cret_m (req_no, dlv_no, req_emp, req_date, reason, retn_type, confirm_mark) values ('KS00001', 'SHE00001', '00001', localtimestamp(0), '螺纹不良', '0', @p0)", confirm_mark);
            // 30 of the 100 delivered, at 30 × 12 = 360 and 30 × 8 = 240. That leaves 70
            // returnable, which the refusal test expects to see.
            Db.Exec("insert into req_cret_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, amount, cost, cost_amt) " +
                "values ('KS00001', 'A', 'B', 'M8', '20', '125', 'Z', 30, 12, 360, 8, 240)");
        }

        // ---------------------------------------------------------------- 内销客户资料

        [Fact]
        public void A_customer_is_made_changed_stopped_put_on_per_order_terms_and_moved_to_another_salesperson()
        {
            // The CUSTOMER screen opens with no customer picked, so the first save below creates
            // C002.
            Form form = Open("内销客户资料ToolStripMenuItem_Click", "CUSTOMER");
            Type(form, "textBox_code", "C002");
            Type(form, "textBox_cstabbr", "乙公司");
            Type(form, "textBox_name", "苏州乙机械有限公司");
            Type(form, "textBox_zip", "215000");
            // The salesperson is set without its committed handler; the save only reads the value.
            Choose(form, "comboBox_sale", "00001", null);
            // The first save inserts C002. The second, after the phone number is typed on the same
            // form, is expected to update it. Changing the code to the existing C001 then makes
            // the third save refuse.
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_tel", "0512-66666666");
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_code", "C001");
            Ui.Call(form, "button_save_Click");
            Assert.Equal(new[] { "客户资料新增成功！", "客户资料修改成功！", "客户代码已存在,请重新输入客户代码！" }, Ui.Messages);
            Assert.Equal("0512-66666666", Db.Scalar("select tel_no1 from cst_mast where cst_no = 'C002'"));
            // zip_code comes back as a decimal, and Assert.Equal compares boxed values by type, so
            // the expected value must be 215000m. An int 215000 would not match.
            Assert.Equal(215000m, Db.Scalar("select zip_code from cst_mast where cst_no = 'C002'"));

            // The salesperson choice is committed before C002 is picked from comboBox_cst. The
            // stop button then reads 停用 for a customer that is still active.
            Ui.Call(form, "comboBox_sale_SelectionChangeCommitted");
            Choose(form, "comboBox_cst", "C002", "comboBox_cst_SelectionChangeCommitted");
            Assert.Equal("停用", Ui.Get<Button>(form, "button_stop").Text);
            // Yes is queued before the click. Without it the timer answers the confirmation with
            // OK, and the stop would not be given the Yes answer.
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Call(form, "button_stop_Click");
            // Index 3 follows the three save messages. Messages has no other box before the stop
            // confirmation.
            Assert.Equal("确认停用该客户吗？", Ui.Messages[3]);
            Assert.Equal("Y", Db.Scalar("select stop from cst_mast where cst_no = 'C002'"));

            // The receivable term is set directly in the table, and C002 is picked again so the
            // form loads the changed row before radioButton_day is saved.
            Db.Exec("update cst_mast set rcv_term = 'M25' where cst_no = 'C002'");
            Choose(form, "comboBox_cst", "C002", "comboBox_cst_SelectionChangeCommitted");
            Ui.Get<RadioButton>(form, "radioButton_day").Checked = true;
            Ui.Call(form, "button_save_credit_Click");
            // SQL NULL comes back from ExecuteScalar as DBNull.Value, so the cleared term is
            // compared with that, not with null.
            Assert.Equal(DBNull.Value, Db.Scalar("select rcv_term from cst_mast where cst_no = 'C002'"));

            // The target salesperson for the move is read from comboBox_sale1, so no handler is
            // run.
            Choose(form, "comboBox_sale1", "00002", null);
            Ui.Call(form, "button_move_Click");
            // Index 5, not 4: one message shown between the stop confirmation and the move is left
            // unchecked.
            Assert.Equal("客户资料转移成功！", Ui.Messages[5]);
            Assert.Equal("00002", Db.Scalar("select sales_emp from cst_mast where cst_no = 'C002'"));
        }

        // ---------------------------------------------------------------- 客诉

        [Fact]
        public void A_return_request_is_raised_by_the_customers_salesperson_only()
        {
            Delivery();
            // The customer is given to 李四 so that 张三, who is signed in, is refused the delivery.
            Db.Exec("update cst_mast set sales_emp = '00002' where cst_no = 'C001'");
            Form form = Open("客诉申请_Click", "Complain_Apply_Form");
            Type(form, "textBox_order", "SHE00001");
            Enter(form, "textBox_order_KeyPress");
            Assert.Equal(new[] { "你无权操作此客户的销货单" }, Ui.Messages);
            // After the refusal, no line of the delivery may be listed.
            Assert.Empty(Ui.Get<ListView>(form, "myListView1").Items);

            // Ownership is given back, and the same form retries the same number with Enter.
            Db.Exec("update cst_mast set sales_emp = '00001' where cst_no = 'C001'");
            Enter(form, "textBox_order_KeyPress");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            // Column 8 holds the delivered quantity, shown with three decimals.
            Assert.Equal("100.000", list.Items[0].SubItems[8].Text);
            Select(form, "myListView1", 0, "myListView1_SelectedIndexChanged");
            Type(form, "textBox_preqty", "30");
            Ui.Call(form, "textBox_preqty_Leave");
            // Leaving the quantity box fills column 11 with 30 × 12 = 360.00.
            Assert.Equal("360.00", list.Items[0].SubItems[11].Text);
            // 王五 is picked as the one who receives the request; infotable is expected to store his
            // name, not his number.
            Choose(form, "comboBox1", "00003", null);
            Type(form, "textBox_remark", "螺纹不良");
            Ui.Call(form, "button1_Click");

            // Index 1, because index 0 is the earlier refusal. KS00001 is the first number the
            // reloaded database hands out.
            Assert.Equal("客诉申请成功,申请号<KS00001>", Ui.Messages[1]);
            // Each column to check is put in the where clause, so Scalar returns null, and the
            // assert fails, if any one of them differs.
            Assert.Equal("N", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and dlv_no = 'SHE00001' and req_emp = '00001'"));
            Assert.Equal(360m, Db.Scalar("select amount from req_cret_d where req_no = 'KS00001' and req_qty = 30 and cost_amt = 240"));
            Assert.Equal("请求审批", Db.Scalar("select content from infotable where sheet_no = 'KS00001' and receive_emp = '王五'"));
        }

        [Fact]
        public void A_return_request_is_approved()
        {
            // A request still in state N is what the approval screen's comboBox_reqno is expected
            // to offer.
            Complaint("N");
            Form form = Open("客诉审ToolStripMenuItem_Click", "Commplain_Reply_Form");
            Choose(form, "comboBox_reqno", "KS00001", "comboBox_reqno_SelectionChangeCommitted");
            Assert.Equal("甲公司", Ui.Get<Label>(form, "label_cstname").Text);
            Assert.Equal("30.000", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[7].Text);
            Type(form, "textBox_approvecomment", "同意退货");
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "销售退货审批完成" }, Ui.Messages);
            // The approver recorded is the signed-in 00001, and the state moves from N to P.
            Assert.Equal("P", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and approve_emp = '00001' and approve_comment = '同意退货'"));
            Assert.Equal("销售退货审批通过", Db.Scalar("select content from infotable where sheet_no = 'KS00001' and receive_emp = '张三'"));
            // Once approved, the request is expected to drop out of the list of requests waiting
            // for approval.
            Assert.Equal(0, Ui.Get<ComboBox>(form, "comboBox_reqno").Items.Count);
        }

        [Fact]
        public void An_approved_return_request_is_handled_by_purchasing()
        {
            // Handling by purchasing starts from an approved request, state P.
            Complaint("P");
            // 品管's check of the goods (its screen is not in this source).
            Db.Exec("update req_cret_m set qa_emp = '00004', qa_date = localtimestamp(0), qa_comment = '确认不良', req_qa_no = 'QC001' where req_no = 'KS00001'");
            Form form = Open("客诉处理_Click", "Purchase_Check_Form");
            Choose(form, "comboBox_reqno", "KS00001", "comboBox_reqno_SelectionChangeCommitted");
            Assert.Equal("确认不良", Ui.Get<Label>(form, "label_qacomment").Text);
            Type(form, "textBox_processcomment", "退回厂商");
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "销售客诉处理完成" }, Ui.Messages);
            // Handling moves the state from P to A and records 00001 and the comment.
            Assert.Equal("A", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and process_emp = '00001' and process_comment = '退回厂商'"));
        }

        [Fact]
        public void Return_requests_are_found_by_their_delivery()
        {
            Complaint("P");
            // The approver is set directly, so the query can show 王五 without going through the
            // approval screen.
            Db.Exec("update req_cret_m set approve_emp = '00003', approve_date = localtimestamp(0), approve_comment = '同意退货' where req_no = 'KS00001'");
            Form form = Open("客诉查询_Click", "Commplain_Query_Form");
            Type(form, "textBox_dlvno", "SHE00001");
            Enter(form, "textBox_dlvno_KeyPress");

            Assert.Empty(Ui.Messages);
            Assert.Equal("KS00001", Ui.Get<ComboBox>(form, "comboBox_reqno").Text);
            // The status text is expected with its trailing space, exactly as the form sets it.
            Assert.Equal("已通过 ", Ui.Get<Label>(form, "label_status").Text);
            Assert.Equal("王五", Ui.Get<Label>(form, "label_approveemp").Text);
            // Column 9 shows the request's amount, 360.00 from the Complaint fixture.
            Assert.Equal("360.00", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[9].Text);
        }

        // ---------------------------------------------------------------- 销售查询

        [Fact]
        public void Sales_history_lists_the_deliveries_of_every_customer()
        {
            Delivery();
            Form form = Open("销售历史查询_Click", "Sale_history_Form");
            // crystalButton1 runs the query. With no customer chosen, every customer's deliveries
            // are listed.
            Ui.Call(form, "crystalButton1_Click");

            Assert.Empty(Ui.Messages);
            ListViewItem row = Ui.Get<ListView>(form, "myListview").Items[0];
            // The row's subitems are compared as one array: delivery, order, customer, pdc_0,
            // quantity, price, amount, store and the sender's name.
            Assert.Equal(new[] { "SHE00001", "SO00001", "甲公司", "A", "100.000", "12.00", "1200.00", "K01", "赵六" },
                new[] { row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text, row.SubItems[11].Text,
                    row.SubItems[12].Text, row.SubItems[13].Text, row.SubItems[14].Text, row.SubItems[15].Text });
            // The total is expected with a thousands separator; the cells are not.
            Assert.Equal("1,200.00", Ui.Get<Label>(form, "label_amount").Text);

            // Committing a customer is expected to empty the list until the query is run again.
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            Assert.Empty(Ui.Get<ListView>(form, "myListview").Items);
            Ui.Call(form, "crystalButton1_Click");
            Assert.Empty(Ui.Messages);
            Assert.Equal("SHE00001", Ui.Get<ListView>(form, "myListview").Items[0].SubItems[2].Text);
        }

        /// <summary>
        /// 备货单 R00001 for 甲公司's order SO00001: 40 of the product, not yet sent; 60 in stock.
        /// </summary>
        static void StockRequest()
        {
            // The stock request names order SO00001 and destination 甲公司仓库, which the screen shows
            // in label_ven.
            Db.Exec("insert into stk_req_m (req_no, req_date, req_emp, cst_no, sheet_no, sheet_kind, dest_name) values ('R00001', localtimestamp(0), '00001', 'C001', 'SO00001', '1', '甲公司仓库')");
            // Status 'P' on the line is what the screen is expected to show as 未完成.
            Db.Exec("insert into stk_req_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, cost, status) values ('R00001', 'A', 'B', 'M8', '20', '125', 'Z', 40, 12, 8, 'P')");
            // 60 in store K01, held beside the 40 requested.
            Db.Exec("insert into stk_d (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, store_no, qty) values ('A', 'B', 'M8', '20', '125', 'Z', 'K01', 60)");
        }

        [Fact]
        public void Stock_preparation_query_lists_a_customers_open_requests_and_hands_one_to_dispatch()
        {
            StockRequest();
            Form form = Open("toolStripMenuItem_销售备货_Click", "SaleBack_View_Form");
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Equal(new[] { "SO00001", "R00001", "40.000", "未完成" },
                new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[9].Text, list.Items[0].SubItems[12].Text });
            Assert.Equal("张三", Ui.Get<Label>(form, "label_emp").Text);
            Assert.Equal("甲公司仓库", Ui.Get<Label>(form, "label_ven").Text);

            // The dispatch form's request number is captured from inside the dialog action. The
            // action closes that form so the double-click handler can return.
            string handed = null;
            // Yes answers the "go to dispatch?" box. The timer handles that box first, then hands
            // the modal dispatch form to the queued action.
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Dialogs.Enqueue(f => { handed = ((Stock.Out.StkDown_Double_Form)f).new_stkreq_m.Req_No; f.Close(); });
            // The double-click handler reads the selection, so row 0 is selected first.
            list.SelectedIndices.Add(0);
            Ui.Call(form, "myListView1_DoubleClick");
            Assert.Equal(new[] { "跳转出库发货页面,是否继续 ?" }, Ui.Messages);
            Assert.Equal("R00001", handed);

            // By product: the list shown again after a double-click is still that product's.
            Db.Exec("insert into stk_req_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, cost, status) values ('R00001', 'A', 'B', 'M10', '20', '125', 'Z', 10, 12, 8, 'P')");
            // Setting Checked raises no Click, but the query run below reads the radio button and
            // the size box.
            Ui.Get<RadioButton>(form, "radioButton_pdc").Checked = true;
            Type(form, "textBox_pdc_2", "M8");
            Ui.Call(form, "crystalButton1_Click");
            list.SelectedIndices.Add(0);
            // No answers the dispatch question this time, so no dialog is queued and nothing is
            // handed over.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Call(form, "myListView1_DoubleClick");
            // The list is virtual: one row means only the M8 line is shown after the double-click,
            // not the M10 line added above.
            Assert.Equal(1, list.VirtualListSize);
        }

        // ---------------------------------------------------------------- 客户询价

        [Fact]
        public void An_inquiry_is_refused_on_opening_and_else_sent_to_a_buyer()
        {
            // Opened through the menu, the screen shows its error box and closes.
            Open("客户询价申请ToolStripMenuItem_Click", "CST_INQUERY_APPLY");
            Assert.Equal(new[] { "模块出错,请联系技术人员" }, Ui.Messages);
            // Find finds no visible form of that type, so the screen did not stay open.
            Assert.Null(Ui.Find("CST_INQUERY_APPLY"));

            // Behind the date check: the close that follows the refusal is held off, so that Load
            // goes on to fill the screen.
            Form form = new Sale.Quote.CST_INQUERY_APPLY();
            // Cancelling FormClosing keeps the form open after the refusal, so its controls can be
            // used.
            form.FormClosing += (sender, e) => e.Cancel = true;
            Ui.Open(form);
            // The refusal is still shown, as the second message.
            Assert.Equal("模块出错,请联系技术人员", Ui.Messages[1]);
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            Type(form, "textBox_p0", "A");
            // button_find opens a modal picker, which the queued action confirms with its own OK
            // handler.
            Ui.Dialogs.Enqueue(f => Ui.Call(f, "button_ok_Click"));
            Ui.Call(form, "button_find_Click");
            Assert.Equal("[碳钢<4.8>] 六角螺栓 (M8×20), 镀锌", Ui.Get<Label>(form, "label_pdcname").Text);
            // 50 at 12.5 per unit, the expected price the quote line stores as exp_price.
            Type(form, "textBox_purqty", "50");
            Type(form, "textBox_price", "12.5");
            Ui.Call(form, "button_add_Click");
            // The buyer 00004 is the one the inquiry is sent to; without one, the confirm is
            // refused (see the refusal test).
            Choose(form, "comboBox_job", "00004", null);
            Ui.Call(form, "button_confrim_Click");

            // Index 2 follows the two refusals.
            Assert.Equal("客户询价成功,询价单号《XJ00001》", Ui.Messages[2]);
            Assert.Equal("00004", Db.Scalar("select process_emp from cst_quote_m where quote_no = 'XJ00001' and cst_no = 'C001' and req_emp = '00001' and branch_no = 'SHANGXSH'"));
            Assert.Equal(12.5m, Db.Scalar("select exp_price from cst_quote_d where quote_no = 'XJ00001' and pdc_no = 1 and pdc_3 = '20' and fin_no = 'Z' and quote_qty = 50"));
            // infotable stores the sender and receiver by name: 张三 sends, 赵六 receives.
            Assert.Equal("请求处理", Db.Scalar("select content from infotable where sheet_no = 'XJ00001' and receive_emp = '赵六' and send_emp = '张三'"));
        }

        // ---------------------------------------------------------------- 销售退货单打印

        [Fact]
        public void A_sales_return_is_shown_by_its_delivery_and_printed_to_a_preview()
        {
            Delivery();
            // A sales return SHR00001 against SHE00001, for 30 at 12.
            Db.Exec("insert into cst_retn_m (retn_no, dlv_no, cst_no, retn_date, remarks) values ('SHR00001', 'SHE00001', 'C001', current_date, '螺纹不良')");
            Db.Exec("insert into cst_retn_d (retn_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price) values ('SHR00001', 'A', 'B', 'M8', '20', '125', 'Z', 30, 12)");
            Form form = Open("销售退货单打印ToolStripMenuItem_Click", "SaleRetrun_Print_Form");
            Type(form, "textBox_dlvno", "SHE00001");
            // The Enter handler named textBox_purrno_KeyPress is the one that looks up the number
            // typed in textBox_dlvno.
            Enter(form, "textBox_purrno_KeyPress");

            Assert.Equal("SHR00001", Ui.Get<ComboBox>(form, "comboBox_inno").Text);
            Assert.Equal("上海甲五金有限公司", Ui.Get<Label>(form, "label_cst").Text);
            Assert.Equal("螺纹不良", Ui.Get<Label>(form, "label_remark").Text);
            Assert.Equal("30.000", Ui.Get<ListView>(form, "listView1").Items[0].SubItems[7].Text);
            // Printing goes to a preview, and the return fits on one page.
            Assert.Single(StockTests.Preview(form, "button1_Click"));
            Assert.Empty(Ui.Messages);
        }

        // ---------------------------------------------------------------- 发票清单打印, 客户帐

        /// <summary>
        /// SHE00001 on 甲公司's account under voucher V0001, its two lines (kind_no 1 and 2) still
        /// to invoice at 117.00 a thousand, tax included.
        /// </summary>
        static void Receivable()
        {
            Delivery();
            // The account row's 11700 is the sum of the two lines below: 3510 + 8190.
            Db.Exec("insert into cust_invoice (sheet_no, cst_no, d_date, amount, voucher_no, account_state) values ('SHE00001', 'C001', current_date, 11700, 'V0001', '1')");
            // Both lines are priced 117 with tax: 30 × 117 = 3510 and 70 × 117 = 8190, costs 30 ×
            // 80 = 2400 and 70 × 80 = 5600. kind_no numbers the lines within the delivery.
            Db.Exec("insert into fin_stk_d (dlv_no, kind_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, price, qty, amount, cost, cost_amt) " +
                "values ('SHE00001', 1, 'A', 'B', 'M8', '20', '125', 'Z', 117, 30, 3510, 80, 2400), ('SHE00001', 2, 'A', 'B', 'M8', '20', '125', 'Z', 117, 70, 8190, 80, 5600)");
        }

        /// <summary>
        /// Opens 发票清单打印 on 甲公司's sheet SHE00001, unbilled.
        /// </summary>
        static Form InvoiceSheet()
        {
            Form form = Open("发票清单打印ToolStripMenuItem_Click", "Invoice_Print");
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            // button1 loads the customer's sheets into comboBox_dlv, and only then can SHE00001 be
            // picked.
            Ui.Call(form, "button1_Click");
            Choose(form, "comboBox_dlv", "SHE00001", "comboBox_dlv_SelectionChangeCommitted");
            return form;
        }

        /// <summary>
        /// A click on the row, which ticks it.
        /// </summary>
        static void Tick(Form form, int row)
        {
            ListView list = Ui.Get<ListView>(form, "listView1");
            // Clearing the selection first leaves exactly one row selected, so only that row
            // changes.
            list.SelectedItems.Clear();
            list.Items[row].Selected = true;
            // Pumping messages lets the form's selection handling run, including any message box
            // it shows, before the test reads the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Whether anything is drawn in a rectangle of a preview page (in hundredths of an inch).
        /// </summary>
        static bool Ink(System.Drawing.Image page, int left, int top, int right, int bottom)
        {
            // Scans the half-open rectangle from left to right and from top to bottom. Any pixel
            // with brightness under 0.5 counts as ink, so light grey or coloured backgrounds do
            // not.
            for (int x = left; x < right; x++)
                for (int y = top; y < bottom; y++)
                    if (((System.Drawing.Bitmap)page).GetPixel(x, y).GetBrightness() < 0.5f) return true;
            // An empty or fully light rectangle gives false.
            return false;
        }

        [Fact]
        public void An_invoice_is_recorded_for_the_lines_picked_and_its_list_previewed()
        {
            Receivable();
            Form form = InvoiceSheet();
            ListView list = Ui.Get<ListView>(form, "listView1");
            // The list is expected to show the first line without tax: 117 / 1.17 = 100.00 a unit,
            // 30 × 100 = 3000.00, and 17% tax of 510.00.
            Assert.Equal(new[] { "1", "SHE00001", "六角螺栓4.8", "M8×20", "千支", "30", "100.00", "3000.00", "17%", "510.00" },
                new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text, list.Items[0].SubItems[4].Text,
                    list.Items[0].SubItems[5].Text, list.Items[0].SubItems[6].Text, list.Items[0].SubItems[7].Text, list.Items[0].SubItems[8].Text,
                    list.Items[0].SubItems[9].Text, list.Items[0].SubItems[10].Text });
            Tick(form, 0);
            Assert.True(list.Items[0].Checked);
            // With the first row ticked the total is 3000 + 510 = 3510.00, the line's amount with
            // tax.
            Assert.Equal("3510.00", Ui.Get<Label>(form, "label_allamount").Text);
            Type(form, "textBox_fadai", "3100201130");
            Type(form, "textBox_fapiao", "00012345");
            // Previewing prints the list for the ticked row. The invoice code and number are typed
            // first so the preview can include them.
            PreviewPageInfo[] pages = StockTests.Preview(form, "button3_Click");
            Assert.Single(pages);
            // The title drawn above the table, and nothing cut at the page's left edge.
            Assert.Equal(new[] { true, false }, new[] { Ink(pages[0].Image, 350, 30, 600, 70), Ink(pages[0].Image, 0, 0, 30, 1169) });

            // No answers "print before saving?", so the save goes on without printing. Yes then
            // confirms saving the invoice.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Call(form, "button_save_Click");

            Assert.Equal(new[] { "保存之前先打印，是否先打印？", "是否确定保存开票信息？", "开票成功！" }, Ui.Messages);
            // The ticked line is expected in fin_stk_y under the invoice's code and number, with
            // its quantity of 30.
            Assert.Equal("3100201130", Db.Scalar("select invoice_code from fin_stk_y where dlv_no = 'SHE00001' and kind_no = 1 and invoice_no = '00012345' and qty = 30"));
            Assert.Equal(2m, Db.Scalar("select kind_no from fin_stk_d where dlv_no = 'SHE00001'"));
            // invoice_date is cast to date so the comparison with current_date ignores the time
            // the save stored.
            Assert.Equal("S", Db.Scalar("select print_mark from cust_invoice where sheet_no = 'SHE00001' and invoice_no = '00012345' and invoice_date::date = current_date"));
        }

        /// <summary>
        /// The whole of SHE00001 invoiced on 00012345 today.
        /// </summary>
        static void Invoiced()
        {
            Receivable();
            // The insert is positional: the select's columns, then the invoice number, code and
            // date, must line up with fin_stk_y's column order.
            Db.Exec("insert into fin_stk_y select dlv_no, kind_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, price, qty, retn_qty, sale_cost, amount, cost, cost_amt, '00012345', '3100201130', current_date from fin_stk_d");
            Db.Exec("delete from fin_stk_d");
            // print_mark 'Y' and the invoice number on the account row mark the sheet as fully
            // invoiced.
            Db.Exec("update cust_invoice set print_mark = 'Y', invoice_no = '00012345', invoice_date = current_date");
        }

        [Fact]
        public void The_ledger_queries_list_an_invoice_by_its_number_and_by_its_customer()
        {
            Invoiced();
            Form form = Open("销退货发票查询ToolStripMenuItem_Click", "Cst_Sale_Retn_Form");
            // Checking the radio button raises no Click, so its Click handler is run as well, to
            // switch the screen to lookup by invoice number.
            Ui.Get<RadioButton>(form, "radioButton_invoice").Checked = true;
            Ui.Call(form, "radioButton_invoice_Click");
            Type(form, "textBox_sheet", "00012345");
            // Enter on the number box, then the find button; the row is expected to come from the
            // account, with its voucher V0001.
            Enter(form, "textBox_sheet_KeyPress");
            Ui.Call(form, "button_find_Click");
            ListViewItem row = Ui.Get<ListView>(form, "listView1").Items[0];
            Assert.Equal(new[] { "甲公司", "SHE00001", "销货", "11700.00", "V0001", "00012345" },
                new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[6].Text, row.SubItems[7].Text });

            // The earlier screen stays open. Find looks forms up by type name, and this screen's
            // type differs.
            form = Open("发票入帐查询ToolStripMenuItem_Click", "Cst_InputView_Form");
            Choose(form, "comboBox_saleemp", "00001", "comboBox_saleemp_SelectionChangeCommitted");
            // The customer box's committed handler has the name
            // comboBox1_SelectionChangeCommitted.
            Choose(form, "comboBox_cst", "C001", "comboBox1_SelectionChangeCommitted");
            Ui.Call(form, "button_find_Click");
            row = Ui.Get<ListView>(form, "listView1").Items[0];
            // The date is compared through ToShortDateString, so the test and the form use the
            // same culture's format.
            Assert.Equal(new[] { "甲公司", DateTime.Today.ToShortDateString(), "SHE00001", "11700" },
                new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text });
            // Printing the shown rows previews to a single page, with no message.
            Assert.Single(StockTests.Preview(form, "button1_Click"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void The_invoice_ledger_exports_the_rows_shown()
        {
            Invoiced();
            Form form = Open("发票入帐查询ToolStripMenuItem_Click", "Cst_InputView_Form");
            Choose(form, "comboBox_saleemp", "00001", "comboBox_saleemp_SelectionChangeCommitted");
            Choose(form, "comboBox_cst", "C001", "comboBox1_SelectionChangeCommitted");
            Ui.Call(form, "button_find_Click");
            // Export through button_dao. StockTests.Excel gives the first sheet written, whose
            // top-left cell holds the report title.
            ISheet sheet = StockTests.Excel(form, "button_dao_Click");
            Assert.Equal("<发票入账报表>", StockTests.Cell(sheet, 0, 0));
            // StockTests.AssertHolds compares the exported rows with listView1, with 5 given for
            // where they sit in the sheet.
            StockTests.AssertHolds(sheet, 5, Ui.Get<ListView>(form, "listView1"));
        }

        // ---------------------------------------------------------------- 销售统计月表

        /// <summary>
        /// Opens 销售统计月表 for this month, all salespeople, and runs the query.
        /// </summary>
        static Form MonthStatistic()
        {
            Form form = Open("销售统计月表_Click", "Sale_Month_Form");
            // The range runs from the first of this month to today. On the first of a month both
            // pickers hold the same day.
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = DateTime.Today;
            // The ValueChanged handler is run once, after both dates are set, so it sees the final
            // range before the query.
            Ui.Call(form, "dateTimePicker1_ValueChanged");
            Ui.Call(form, "button_find_Click");
            return form;
        }

        [Fact]
        public void The_monthly_sales_statistic_lists_a_customers_month()
        {
            Delivery();
            Form form = MonthStatistic();
            ListView list = Ui.Get<ListView>(form, "listView1");
            // Column 4 is headed with this month as yyyy-MM, which is where the delivery's amount
            // falls.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM"), list.Columns[4].Text);
            // A single delivery gives the same 1200.00 in the month's column and in the customer's
            // total.
            Assert.Equal(new[] { "张三", "甲公司", "1200.00", "1200.00" },
                new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text, list.Items[0].SubItems[4].Text });
            Assert.Equal("1,200.00", Ui.Get<Label>(form, "label_amount").Text);
        }

        [Fact]
        public void The_monthly_sales_statistic_exports_the_rows_shown_and_their_total()
        {
            Delivery();
            Form form = MonthStatistic();
            ISheet sheet = StockTests.Excel(form, "button_dao_Click");
            Assert.Equal("<销售统计月报表>", StockTests.Cell(sheet, 0, 0));
            StockTests.AssertHolds(sheet, 5, Ui.Get<ListView>(form, "listView1"));
            // The export's total is expected at sheet row 7, column 3, with a thousands separator
            // as on screen.
            Assert.Equal("1,200.00", StockTests.Cell(sheet, 7, 3));
        }

        // ---------------------------------------------------------------- 订单导入

        /// <summary>
        /// An order sheet of the customer (G4), order number in I7, lines from row 9: part number
        /// (B), quantity (H), price (I), delivery date (K).
        /// </summary>
        static string OrderSheet(string cst_no, params string[][] lines)
        {
            // Only the cells the import is expected to read are written; every other cell of the
            // sheet is left empty.
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("订单");
            // NPOI counts from zero: row 3, cell 6 is G4, and row 6, cell 8 is I7.
            sheet.CreateRow(3).CreateCell(6).SetCellValue(cst_no);
            sheet.CreateRow(6).CreateCell(8).SetCellValue("PO-001");
            for (int i = 0; i < lines.Length; i++)
            {
                // Line i goes in zero-based row 8 + i, so the first line is sheet row 9.
                IRow row = sheet.CreateRow(8 + i);
                row.CreateCell(1).SetCellValue(lines[i][0]);
                // Quantities and prices are written as text cells, not numbers.
                row.CreateCell(7).SetCellValue(lines[i][1]);
                row.CreateCell(8).SetCellValue(lines[i][2]);
                // Every line gets the same delivery date, which the import is expected to show
                // unchanged.
                row.CreateCell(10).SetCellValue("2030/01/31");
            }
            // StockTests.Save writes the workbook out and gives back the path that Import hands to
            // the form.
            return StockTests.Save(book);
        }

        /// <summary>
        /// As its caller (not in this source) does: the dialog for the customer and the file, until
        /// the import closes it.
        /// </summary>
        static Sale.PorgressBar_Form Import(string path)
        {
            // The form always gets customer C001, whatever the sheet names in G4. A sheet naming
            // another customer is therefore refused.
            Sale.PorgressBar_Form form = new Sale.PorgressBar_Form { FilePath = path, cst_mast = Cst_Mast.SelectByCstNo("C001") };
            // The progress form is itself modal, so an empty action is queued for it. The timer
            // marks it handled and leaves it alone, and ShowDialog returns once the import closes
            // the form.
            Ui.Dialogs.Enqueue(f => { });
            form.ShowDialog();
            return form;
        }

        [Fact]
        public void An_order_sheet_is_imported_with_a_bad_part_number_refused()
        {
            // Part P01 of customer C001 maps to the one product. P99 has no mapping, so its line
            // is refused.
            Db.Exec("insert into cst_part (cst_no, part_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) values ('C001', 'P01', 'A', 'B', 'M8', '20', '125', 'Z')");
            // 500 in stock at 8, which gives the expected stock column and the cost of the line.
            Db.Exec("insert into stk_m (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, qty, price) values ('A', 'B', 'M8', '20', '125', 'Z', 500, 8)");
            Sale.PorgressBar_Form form = Import(OrderSheet("C001", new[] { "P01", "50", "10" }, new[] { "P99", "20", "10" }));

            Assert.Equal(new[] { "请注意，这些客户产品代码不存在！！！P99(该产品代码不存在）;", "加载成功" }, Ui.Messages);
            // Only the P01 line is kept; the refused P99 line is dropped, not listed.
            Assert.Single(form.ItemsSource);
            // Line of 50 at 10 against a cost of 8: margin (10 − 8) / 10 = 20.00%, weight 50 × 5 =
            // 250.
            Assert.Equal(new[] { "A", "Z", "50", "10", "PO-001", "500", "20.00%", "2030/01/31", "250" },
                new[] { form.ItemsSource[0].SubItems[2].Text, form.ItemsSource[0].SubItems[7].Text, form.ItemsSource[0].SubItems[8].Text,
                    form.ItemsSource[0].SubItems[9].Text, form.ItemsSource[0].SubItems[10].Text, form.ItemsSource[0].SubItems[11].Text,
                    form.ItemsSource[0].SubItems[14].Text, form.ItemsSource[0].SubItems[15].Text, form.ItemsSource[0].SubItems[16].Text });
            // Totals: amount 50 × 10 = 500, cost 50 × 8 = 400, margin 500 − 400 = 100, weight 250.
            Assert.Equal(new[] { 500m, 400m, 100m, 250m }, new[] { form.amount, form.cost, form.maoli, form.weight });
        }

        // ---------------------------------------------------------------- rules and refusals

        [Fact]
        public void A_customer_is_saved_only_with_a_zip_code_and_a_new_number_and_gets_addresses_once_saved()
        {
            Form form = Open("内销客户资料ToolStripMenuItem_Click", "CUSTOMER");
            Type(form, "textBox_code", "C001");
            Choose(form, "comboBox_sale", "00001", null);
            // The save is refused for the missing zip code before the number is checked, although
            // C001 already exists.
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_zip", "200000");
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_code", "C003");
            // Addresses can be added only to a saved customer, and C003 has not been saved.
            Ui.Get<ComboBox>(form, "comboBox_address").Text = "上海市浦东新区仓库";
            Ui.Call(form, "button_insert_Click");
            Assert.Equal(new[] { "请输入邮编！", "客户代码已存在,请重新输入客户代码！", "请先保存客户资料后,再新增客户送货地址！" }, Ui.Messages);
            // One count covers both parts: no C003 row, and no zip code written to any customer,
            // including C001.
            Assert.Equal(0L, Db.Scalar("select count(*) from cst_mast where cst_no = 'C003' or zip_code is not null"));

            Type(form, "textBox_code", "C001");
            // Insert is clicked twice for C001, and after the second click with the address text
            // the test expects exactly one matching row.
            Ui.Call(form, "button_insert_Click");
            Ui.Get<ComboBox>(form, "comboBox_address").Text = "上海市浦东新区仓库";
            Ui.Call(form, "button_insert_Click");
            Assert.Equal(1L, Db.Scalar("select count(*) from cst_mast_d where cst_no = 'C001' and dlv_addr = '上海市浦东新区仓库'"));
            Ui.Get<ComboBox>(form, "comboBox_address").Text = "上海市浦东新区仓库";
            // Deleting by the address text is expected to leave no address rows for any customer.
            Ui.Call(form, "button_del_Click");
            Assert.Equal(0L, Db.Scalar("select count(*) from cst_mast_d"));
        }

        /// <summary>
        /// 客诉申请 up to the list of SHE00001's lines, with the first picked.
        /// </summary>
        static Form ComplaintLines()
        {
            Form form = Open("客诉申请_Click", "Complain_Apply_Form");
            Type(form, "textBox_order", "SHE00001");
            Enter(form, "textBox_order_KeyPress");
            // The first line is selected, so the quantity box that follows applies to it.
            Select(form, "myListView1", 0, "myListView1_SelectedIndexChanged");
            return form;
        }

        [Fact]
        public void A_return_request_needs_a_known_delivery_a_quantity_within_what_is_left_a_receiver_and_a_reason()
        {
            Complaint("N");
            Form form = Open("客诉申请_Click", "Complain_Apply_Form");
            // An unknown delivery number is expected to give 没有此销货单号 and nothing else.
            Type(form, "textBox_order", "SHE00009");
            Enter(form, "textBox_order_KeyPress");
            form = ComplaintLines();
            // The 30 already requested in KS00001 leave 100 − 30 = 70 shown in column 8.
            Assert.Equal("70.000", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[8].Text);
            Type(form, "textBox_preqty", "80");
            // 80 is over what is left, so on leaving the box the quantity is cut to 70.000 in
            // column 10, with the message telling the maximum.
            Ui.Call(form, "textBox_preqty_Leave");
            Assert.Equal("70.000", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[10].Text);
            // The first submit has no receiver chosen. The second has a receiver but no reason, so
            // both are refused.
            Ui.Call(form, "button1_Click");
            Choose(form, "comboBox1", "00003", null);
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "没有此销货单号", "最多可退货 70.000", "请选择发送信息人员", "必须输入说明" }, Ui.Messages);
            // Only the fixture's KS00001 header exists, so neither refused submit wrote a row.
            Assert.Equal(1L, Db.Scalar("select count(*) from req_cret_m"));
        }

        [Fact]
        public void A_return_request_whose_line_fails_to_save_leaves_nothing_saved()
        {
            Delivery();
            // The check constraint makes the detail insert of 30 fail after the header would have
            // been written.
            Db.Exec("alter table req_cret_d add constraint req_qty_small check (req_qty <= 20)");
            Form form = ComplaintLines();
            Type(form, "textBox_preqty", "30");
            Ui.Call(form, "textBox_preqty_Leave");
            Choose(form, "comboBox1", "00003", null);
            Type(form, "textBox_remark", "螺纹不良");
            Ui.Call(form, "button1_Click");

            // No success message is expected, and the failure's own message is not checked.
            Assert.DoesNotContain("客诉申请成功,申请号<KS00001>", Ui.Messages);
            Assert.Equal(0L, Db.Scalar("select count(*) from req_cret_m"));
            // With no header and no infotable row left, the header, the lines and the notice are
            // all undone together when a line fails.
            Assert.Equal(0L, Db.Scalar("select count(*) from infotable"));
        }

        [Fact]
        public void A_return_request_is_approved_only_with_a_comment_and_may_be_refused()
        {
            Complaint("N");
            Form form = Open("客诉审ToolStripMenuItem_Click", "Commplain_Reply_Form");
            Choose(form, "comboBox_reqno", "KS00001", "comboBox_reqno_SelectionChangeCommitted");
            // Submitting without a comment is refused before anything is saved.
            Ui.Call(form, "button1_Click");
            Type(form, "textBox_approvecomment", "不属质量问题");
            // radioButton2 is the refusal choice: state D and the notice 销售退货审批否决 instead of P and
            // 审批通过.
            Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "请输入审批意见", "销售退货审批完成" }, Ui.Messages);
            Assert.Equal("D", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001'"));
            Assert.Equal("销售退货审批否决", Db.Scalar("select content from infotable where sheet_no = 'KS00001'"));
        }

        [Fact]
        public void An_inquiry_is_not_made_for_a_product_with_a_sale_price_nor_without_a_buyer()
        {
            // A second variant of the product, finish N, that has a sale price of 15.
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, quote_price) values ('A', 'B', 'M8', '20', '125', 'N', 15)");
            Db.Exec("insert into fin_mast (fin_no, fin_name_c) values ('N', '本色')");
            Form form = new Sale.Quote.CST_INQUERY_APPLY();
            // As in the inquiry test above, cancelling FormClosing keeps the screen open after its
            // first error message.
            form.FormClosing += (sender, e) => e.Cancel = true;
            Ui.Open(form);
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            Type(form, "textBox_finno", "N");
            Ui.Dialogs.Enqueue(f => Ui.Call(f, "button_ok_Click"));
            // The picker finds the N variant, which has a price, so the screen refuses it and is
            // expected to disable button_add.
            Ui.Call(form, "button_find_Click");
            // Confirming with no buyer chosen gives 提交对象未选择, and no quote header is written.
            Ui.Call(form, "button_confrim_Click");

            Assert.Equal(new[] { "模块出错,请联系技术人员", "此产品的销售价为人民币：15元，不需要询价", "提交对象未选择" }, Ui.Messages);
            Assert.False(Ui.Get<Button>(form, "button_add").Enabled);
            Assert.Equal(0L, Db.Scalar("select count(*) from cst_quote_m"));
        }

        [Fact]
        public void An_invoice_number_is_used_once_and_needs_its_code()
        {
            Invoiced();
            Db.Exec("insert into fin_stk_d (dlv_no, kind_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, price, qty) values ('SHE00001', 3, 'A', 'B', 'M8', '20', '125', 'Z', 117, 10)");
            // print_mark 'S' makes the sheet count as unbilled again, so InvoiceSheet can load it.
            Db.Exec("update cust_invoice set print_mark = 'S'");
            Form form = InvoiceSheet();
            Tick(form, 0);
            Type(form, "textBox_fapiao", "00012345");
            // The first save has no invoice code. The second reuses 00012345, which fin_stk_y
            // already holds.
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_fadai", "3100201130");
            Ui.Call(form, "button_save_Click");

            Assert.Equal(new[] { "请输入发票代码！", "该发票号已存在！" }, Ui.Messages);
            Assert.Equal(1L, Db.Scalar("select count(*) from fin_stk_d"));
        }

        [Fact]
        public void A_line_over_ten_thousand_is_split_before_it_goes_on_an_invoice()
        {
            Receivable();
            Db.Exec("update fin_stk_d set qty = 200 where kind_no = 1");
            Form form = InvoiceSheet();
            // OK answers the over-ten-thousand notice and Yes agrees to split. The dialog then
            // keeps 80 on the line.
            Ui.Answers.Enqueue(DialogResult.OK);
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Dialogs.Enqueue(f =>
            {
                Type(f, "textBox_qty", "80");
                Ui.Call(f, "button_ok_Click");
            });
            Tick(form, 0);

            Assert.Equal(new[] { "开票总金额已经超过一万！", "是否要进行分解数量？" }, Ui.Messages);
            // The line keeps 80: 80 × 117 = 9360.
            Assert.Equal(9360m, Db.Scalar("select amount from fin_stk_d where kind_no = 1 and qty = 80"));
            Assert.Equal(14040m, Db.Scalar("select amount from fin_stk_d where kind_no = 3 and qty = 120"));
            // The list is reloaded with all three lines after the split.
            Assert.Equal(3, Ui.Get<ListView>(form, "listView1").Items.Count);
        }

        [Fact]
        public void An_invoice_is_given_a_new_number()
        {
            Invoiced();
            Form form = Open("发票清单打印ToolStripMenuItem_Click", "Invoice_Print");
            Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
            // The radio button's Click handler switches the screen to invoices already issued, so
            // comboBox_inv can be filled.
            Ui.Call(form, "radioButton2_Click");
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            Ui.Call(form, "button1_Click");
            Choose(form, "comboBox_dlv", "SHE00001", "comboBox_dlv_SelectionChangeCommitted");
            Choose(form, "comboBox_inv", "00012345", "comboBox_inv_SelectionChangeCommitted");
            // Picking the invoice shows its code from the Invoiced fixture.
            Assert.Equal("3100201130", Ui.Get<Label>(form, "label_faidai").Text);
            Ui.Dialogs.Enqueue(f =>
            {
                // The modal renumbering dialog is filled and confirmed by the queued action.
                Type(f, "textBox_new", "00054321");
                Ui.Call(f, "button_ok_Click");
            });
            Ui.Call(form, "button_modfiy_Click");

            Assert.Empty(Ui.Messages);
            // Both fin_stk_y lines of the invoice are expected to take the new number.
            Assert.Equal(2L, Db.Scalar("select count(*) from fin_stk_y where invoice_no = '00054321'"));
            Assert.Equal("00054321", Db.Scalar("select invoice_no from cust_invoice where sheet_no = 'SHE00001'"));
            // The combo is expected to be reloaded with a single Fin_Stk under the new number. Any
            // other count gives null and fails the assert.
            Assert.Equal("00054321", Ui.Get<ComboBox>(form, "comboBox_inv").Items.Count == 1 ? ((Components.Finance.Fin_Stk)Ui.Get<ComboBox>(form, "comboBox_inv").Items[0]).Invoice_No : null);
        }

        [Fact]
        public void An_order_sheet_of_another_customer_is_refused()
        {
            // The sheet names C009 while the form is given C001.
            Sale.PorgressBar_Form form = Import(OrderSheet("C009", new[] { "P01", "50", "10" }));
            // The refusal text is compared with its trailing space, and no load message follows
            // it.
            Assert.Equal(new[] { "客户号选择错误，请重新选择！ " }, Ui.Messages);
            Assert.Empty(form.ItemsSource);
        }
    }
}
