using System;
using System.Windows.Forms;
using Components.Dictionary;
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
        public SalesTests()
        {
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            Db.Exec("insert into users (empno, empnm, loginname, password, branch_no) values ('00001', '张三', 'ZHANGSAN', '1234', 'SHANGXSH'), " +
                "('00002', '李四', 'LISI', '1234', 'SHANGXSH'), ('00003', '王五', 'WANGWU', '1234', 'SHANGXSH'), ('00004', '赵六', 'ZHAOLIU', '1234', 'SHANGXSH')");
            Db.Exec("insert into user_job (jobno, empno) values ('SALE_M', '00003'), ('BUY', '00004')");
            Db.Exec("insert into sale_team (team_no, team_name) values ('T1', '一组')");
            Db.Exec("insert into sale_user (user_no, team_no) values ('00001', 'T1'), ('00002', 'T1')");
            // One product: 碳钢 4.8级 六角螺栓 M8×20, 镀锌.
            Db.Exec("insert into wir_kind (kind_no, kind_name, kind_grade) values ('A', '碳钢', '4.8')");
            Db.Exec("insert into pdc_kind (pdc_1, pdc_name_c) values ('B', '六角螺栓')");
            Db.Exec("insert into pdc_size (pdc_2, pdc_3, pdc_4, pdc_size) values ('M8', '20', '125', 'M8×20')");
            Db.Exec("insert into fin_mast (fin_no, fin_name_c) values ('Z', '镀锌')");
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, unit, r_pdc_1000_wt) values ('A', 'B', 'M8', '20', '125', 'Z', '千支', 5)");
            Db.Exec("insert into cst_mast (cst_no, cst_abbr, cst_name, sales_emp, stop) values ('C001', '甲公司', '上海甲五金有限公司', '00001', 'N')");
        }

        /// <summary>
        /// Signs in as Login does, and opens the screen through its MainForm menu handler.
        /// </summary>
        internal static Form Open(string menuHandler, string screen)
        {
            MainForm main = Ui.Open(new MainForm(Users.SelectByEmpNo("00001"), Branch.SelectByBranchNo(Login.S_branch_no)));
            Ui.Call(main, menuHandler);
            return Ui.Find(screen);
        }

        internal static void Type(Form form, string textBox, string text)
        {
            Ui.Get<TextBox>(form, textBox).Text = text;
        }

        internal static void Enter(Form form, string handler)
        {
            Ui.Call(form, handler, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Picks the combo box item whose value is given, as a user's choice (SelectionChangeCommitted).
        /// </summary>
        internal static void Choose(Form form, string comboBox, string value, string handler)
        {
            Ui.Get<ComboBox>(form, comboBox).SelectedValue = value;
            if (handler != null) Ui.Call(form, handler);
        }

        internal static void Select(Form form, string listView, int index, string handler)
        {
            Ui.Get<ListView>(form, listView).Items[index].Selected = true;
            Ui.Call(form, handler);
        }

        /// <summary>
        /// 销货单 SHE00001 to 甲公司, dated today (at midnight, as the queries' date pickers give it): 100 of the product at 12.00, cost 8.00.
        /// </summary>
        internal static void Delivery()
        {
            Db.Exec("insert into out_stk_m (dlv_no, dlv_date, cst_no, order_no, send_emp) values ('SHE00001', current_date, 'C001', 'SO00001', '00004')");
            Db.Exec("insert into out_stk_d (dlv_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, store_no, qty, price, amount, cost, cost_amt) " +
                "values ('SHE00001', 'A', 'B', 'M8', '20', '125', 'Z', 'K01', 100, 12, 1200, 8, 800)");
        }

        /// <summary>
        /// 客诉 KS00001 on SHE00001 for 30, in the state given.
        /// </summary>
        static void Complaint(string confirm_mark)
        {
            Delivery();
            Db.Exec("insert into req_cret_m (req_no, dlv_no, req_emp, req_date, reason, retn_type, confirm_mark) values ('KS00001', 'SHE00001', '00001', localtimestamp(0), '螺纹不良', '0', @p0)", confirm_mark);
            Db.Exec("insert into req_cret_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, amount, cost, cost_amt) " +
                "values ('KS00001', 'A', 'B', 'M8', '20', '125', 'Z', 30, 12, 360, 8, 240)");
        }

        // ---------------------------------------------------------------- 内销客户资料

        [Fact]
        public void A_customer_is_made_changed_stopped_and_moved_to_another_salesperson()
        {
            Form form = Open("内销客户资料ToolStripMenuItem_Click", "CUSTOMER");
            Type(form, "textBox_code", "C002");
            Type(form, "textBox_cstabbr", "乙公司");
            Type(form, "textBox_name", "苏州乙机械有限公司");
            Type(form, "textBox_zip", "215000");
            Choose(form, "comboBox_sale", "00001", null);
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_tel", "0512-66666666");
            Ui.Call(form, "button_save_Click");
            Assert.Equal(new[] { "客户资料新增成功！", "客户资料修改成功！" }, Ui.Messages);
            Assert.Equal("0512-66666666", Db.Scalar("select tel_no1 from cst_mast where cst_no = 'C002'"));
            Assert.Equal(215000m, Db.Scalar("select zip_code from cst_mast where cst_no = 'C002'"));

            Ui.Call(form, "comboBox_sale_SelectionChangeCommitted");
            Choose(form, "comboBox_cst", "C002", "comboBox_cst_SelectionChangeCommitted");
            Assert.Equal("停用", Ui.Get<Button>(form, "button_stop").Text);
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Call(form, "button_stop_Click");
            Assert.Equal("确认停用该客户吗？", Ui.Messages[2]);
            Assert.Equal("Y", Db.Scalar("select stop from cst_mast where cst_no = 'C002'"));

            Choose(form, "comboBox_cst", "C002", "comboBox_cst_SelectionChangeCommitted");
            Choose(form, "comboBox_sale1", "00002", null);
            Ui.Call(form, "button_move_Click");
            Assert.Equal("客户资料转移成功！", Ui.Messages[3]);
            Assert.Equal("00002", Db.Scalar("select sales_emp from cst_mast where cst_no = 'C002'"));
        }

        // ---------------------------------------------------------------- 客诉

        [Fact]
        public void A_return_request_is_raised_by_the_customers_salesperson_only()
        {
            Delivery();
            Db.Exec("update cst_mast set sales_emp = '00002' where cst_no = 'C001'");
            Form form = Open("客诉申请_Click", "Complain_Apply_Form");
            Type(form, "textBox_order", "SHE00001");
            Enter(form, "textBox_order_KeyPress");
            Assert.Equal(new[] { "你无权操作此客户的销货单" }, Ui.Messages);
            Assert.Empty(Ui.Get<ListView>(form, "myListView1").Items);

            Db.Exec("update cst_mast set sales_emp = '00001' where cst_no = 'C001'");
            Enter(form, "textBox_order_KeyPress");
            ListView list = Ui.Get<ListView>(form, "myListView1");
            Assert.Equal("100.000", list.Items[0].SubItems[8].Text);
            Select(form, "myListView1", 0, "myListView1_SelectedIndexChanged");
            Type(form, "textBox_preqty", "30");
            Ui.Call(form, "textBox_preqty_Leave");
            Assert.Equal("360.00", list.Items[0].SubItems[11].Text);
            Choose(form, "comboBox1", "00003", null);
            Type(form, "textBox_remark", "螺纹不良");
            Ui.Call(form, "button1_Click");

            Assert.Equal("客诉申请成功,申请号<KS00001>", Ui.Messages[1]);
            Assert.Equal("N", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and dlv_no = 'SHE00001' and req_emp = '00001'"));
            Assert.Equal(360m, Db.Scalar("select amount from req_cret_d where req_no = 'KS00001' and req_qty = 30 and cost_amt = 240"));
            Assert.Equal("请求审批", Db.Scalar("select content from infotable where sheet_no = 'KS00001' and receive_emp = '王五'"));
        }

        [Fact]
        public void A_return_request_is_approved()
        {
            Complaint("N");
            Form form = Open("客诉审ToolStripMenuItem_Click", "Commplain_Reply_Form");
            Choose(form, "comboBox_reqno", "KS00001", "comboBox_reqno_SelectionChangeCommitted");
            Assert.Equal("甲公司", Ui.Get<Label>(form, "label_cstname").Text);
            Assert.Equal("30.000", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[7].Text);
            Type(form, "textBox_approvecomment", "同意退货");
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "销售退货审批完成" }, Ui.Messages);
            Assert.Equal("P", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and approve_emp = '00001' and approve_comment = '同意退货'"));
            Assert.Equal("销售退货审批通过", Db.Scalar("select content from infotable where sheet_no = 'KS00001' and receive_emp = '张三'"));
            Assert.Equal(0, Ui.Get<ComboBox>(form, "comboBox_reqno").Items.Count);
        }

        [Fact]
        public void An_approved_return_request_is_handled_by_purchasing()
        {
            Complaint("P");
            // 品管's check of the goods (its screen is not in this source).
            Db.Exec("update req_cret_m set qa_emp = '00004', qa_date = localtimestamp(0), qa_comment = '确认不良', req_qa_no = 'QC001' where req_no = 'KS00001'");
            Form form = Open("客诉处理_Click", "Purchase_Check_Form");
            Choose(form, "comboBox_reqno", "KS00001", "comboBox_reqno_SelectionChangeCommitted");
            Assert.Equal("确认不良", Ui.Get<Label>(form, "label_qacomment").Text);
            Type(form, "textBox_processcomment", "退回厂商");
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "销售客诉处理完成" }, Ui.Messages);
            Assert.Equal("A", Db.Scalar("select confirm_mark from req_cret_m where req_no = 'KS00001' and process_emp = '00001' and process_comment = '退回厂商'"));
        }

        [Fact]
        public void Return_requests_are_found_by_their_delivery()
        {
            Complaint("P");
            Db.Exec("update req_cret_m set approve_emp = '00003', approve_date = localtimestamp(0), approve_comment = '同意退货' where req_no = 'KS00001'");
            Form form = Open("客诉查询_Click", "Commplain_Query_Form");
            Type(form, "textBox_dlvno", "SHE00001");
            Enter(form, "textBox_dlvno_KeyPress");

            Assert.Empty(Ui.Messages);
            Assert.Equal("KS00001", Ui.Get<ComboBox>(form, "comboBox_reqno").Text);
            Assert.Equal("已通过 ", Ui.Get<Label>(form, "label_status").Text);
            Assert.Equal("王五", Ui.Get<Label>(form, "label_approveemp").Text);
            Assert.Equal("360.00", Ui.Get<ListView>(form, "myListView1").Items[0].SubItems[9].Text);
        }

        // ---------------------------------------------------------------- 销售查询

        [Fact]
        public void Sales_history_lists_the_deliveries_of_every_customer()
        {
            Delivery();
            Form form = Open("销售历史查询_Click", "Sale_history_Form");
            Ui.Call(form, "crystalButton1_Click");

            Assert.Empty(Ui.Messages);
            ListViewItem row = Ui.Get<ListView>(form, "myListview").Items[0];
            Assert.Equal(new[] { "SHE00001", "SO00001", "甲公司", "A", "100.000", "12.00", "1200.00", "K01", "赵六" },
                new[] { row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text, row.SubItems[11].Text,
                    row.SubItems[12].Text, row.SubItems[13].Text, row.SubItems[14].Text, row.SubItems[15].Text });
            Assert.Equal("1,200.00", Ui.Get<Label>(form, "label_amount").Text);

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
            Db.Exec("insert into stk_req_m (req_no, req_date, req_emp, cst_no, sheet_no, sheet_kind, dest_name) values ('R00001', localtimestamp(0), '00001', 'C001', 'SO00001', '1', '甲公司仓库')");
            Db.Exec("insert into stk_req_d (req_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, req_qty, price, cost, status) values ('R00001', 'A', 'B', 'M8', '20', '125', 'Z', 40, 12, 8, 'P')");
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

            string handed = null;
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Dialogs.Enqueue(f => { handed = ((Stock.Out.StkDown_Double_Form)f).new_stkreq_m.Req_No; f.Close(); });
            list.SelectedIndices.Add(0);
            Ui.Call(form, "myListView1_DoubleClick");
            Assert.Equal(new[] { "跳转出库发货页面,是否继续 ?" }, Ui.Messages);
            Assert.Equal("R00001", handed);
        }

        // ---------------------------------------------------------------- 客户询价

        [Fact]
        public void An_inquiry_is_refused_on_opening_and_else_sent_to_a_buyer()
        {
            Open("客户询价申请ToolStripMenuItem_Click", "CST_INQUERY_APPLY");
            Assert.Equal(new[] { "模块出错,请联系技术人员" }, Ui.Messages);
            Assert.Null(Ui.Find("CST_INQUERY_APPLY"));

            // Behind the date check: the close that follows the refusal is held off, so that Load
            // goes on to fill the screen.
            Form form = new Sale.Quote.CST_INQUERY_APPLY();
            form.FormClosing += (sender, e) => e.Cancel = true;
            Ui.Open(form);
            Assert.Equal("模块出错,请联系技术人员", Ui.Messages[1]);
            Choose(form, "comboBox_cst", "C001", "comboBox_cst_SelectionChangeCommitted");
            Type(form, "textBox_p0", "A");
            Ui.Dialogs.Enqueue(f => Ui.Call(f, "button_ok_Click"));
            Ui.Call(form, "button_find_Click");
            Assert.Equal("[碳钢<4.8>] 六角螺栓 (M8×20), 镀锌", Ui.Get<Label>(form, "label_pdcname").Text);
            Type(form, "textBox_purqty", "50");
            Type(form, "textBox_price", "12.5");
            Ui.Call(form, "button_add_Click");
            Choose(form, "comboBox_job", "00004", null);
            Ui.Call(form, "button_confrim_Click");

            Assert.Equal("客户询价成功,询价单号《XJ00001》", Ui.Messages[2]);
            Assert.Equal("00004", Db.Scalar("select process_emp from cst_quote_m where quote_no = 'XJ00001' and cst_no = 'C001' and req_emp = '00001' and branch_no = 'SHANGXSH'"));
            Assert.Equal(12.5m, Db.Scalar("select exp_price from cst_quote_d where quote_no = 'XJ00001' and pdc_no = 1 and pdc_3 = '20' and fin_no = 'Z' and quote_qty = 50"));
            Assert.Equal("请求处理", Db.Scalar("select content from infotable where sheet_no = 'XJ00001' and receive_emp = '赵六' and send_emp = '张三'"));
        }
    }
}
