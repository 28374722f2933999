/*
 * Drives the 基本资料 screens and two product-data dialogs through their own controls and event
 * handlers, then checks the rows they leave in the database and the messages they end with. xUnit
 * builds a new instance for each test, so the constructor's user 00001 of branch SHANGXSH is in
 * place before every test. Open signs in as that user and reaches a screen through a MainForm menu
 * handler. Pick, Type and Enter turn each step of a test into a control change or a handler call
 * by name. The dialog tests build their own input, an xlsx file or list rows, and run the dialog
 * modally; the last two tests call the data-class look-ups directly.
 */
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
    /// 基本资料: company, users, employees, shipping methods, product categories, and the two
    /// import dialogs of product data.
    /// </summary>
    public class BaseDataTests
    {
        /// <summary>
        /// Runs before every test. The users row inserted last is the one Open signs in with, and
        /// it is why the category tests expect edit_emp to be 00001.
        /// </summary>
        public BaseDataTests()
        {
            Db.Reset();
            Ui.Reset();
            Ui.CloseAll();
            Db.Exec("insert into users (empno, empnm, loginname, password, branch_no) values ('00001', '张三', 'ZHANGSAN', '1234', 'SHANGXSH')");
        }

        /// <summary>
        /// Signs in as Login does, and opens the screen through its MainForm menu handler.
        /// </summary>
        static Form Open(string menuHandler, string screen)
        {
            MainForm main = Ui.Open(new MainForm(Users.SelectByEmpNo("00001"), Branch.SelectByBranchNo(Login.S_branch_no)));
            Ui.Call(main, menuHandler);
            return Ui.Find(screen);
        }

        static void Pick(Form form, string listView, string text)
        {
            // Selects every item whose text or whose second column equals text. && binds tighter
            // than ||, so the second column is tested only on items that have one. Items that were
            // already selected stay selected.
            foreach (ListViewItem item in Ui.Get<ListView>(form, listView).Items)
                if (item.Text == text || item.SubItems.Count > 1 && item.SubItems[1].Text == text) item.Selected = true;
            // Processes the window messages queued by the selection before the test goes on to its
            // next step.
            Application.DoEvents();
        }

        static void Type(Form form, string textBox, string text)
        {
            Ui.Get<TextBox>(form, textBox).Text = text;
        }

        static void Enter(Form form, string handler)
        {
            // The handlers are KeyPress handlers, so the Enter key is passed as its character
            // '\r', as if it were pressed in the box.
            Ui.Call(form, handler, new KeyPressEventArgs('\r'));
        }

        // ---------------------------------------------------------------- 公司资料

        [Fact]
        public void Company_data_is_shown_and_saved()
        {
            // Set before the screen opens, so the assertion on textBox_userid below shows that the
            // form loads db_usrid from the branch row. The company name checked next is not
            // inserted by the test, so it is already in the data the test starts from.
            Db.Exec("update branch set db_usrid = 'GAL'");
            Form form = Open("公司资料ToolStripMenuItem_Click", "SYSTEM");
            Assert.Equal("上海示例五金有限公司", Ui.Get<TextBox>(form, "textBox_copnm").Text);
            Assert.Equal("GAL", Ui.Get<TextBox>(form, "textBox_userid").Text);

            Type(form, "textBox_tel", "021-12345678");
            Type(form, "textBox_userid", "GALDB");
            Ui.Get<CheckBox>(form, "checkBox_purhcase").Checked = true;
            // One save writes all three values: the phone, the purchase flag from the checkbox
            // (stored as the string "1" when checked) and the user id.
            Ui.Call(form, "button1_Click");

            Assert.Equal(new[] { "公司资料修改成功！" }, Ui.Messages);
            Assert.Equal("021-12345678", Db.Scalar("select coptel from branch where branch_no = 'SHANGXSH'"));
            Assert.Equal("1", Db.Scalar("select purchase from branch where branch_no = 'SHANGXSH'"));
            Assert.Equal("GALDB", Db.Scalar("select db_usrid from branch where branch_no = 'SHANGXSH'"));
            Assert.Equal("021-12345678", Ui.Get<TextBox>(form, "textBox_tel").Text);
        }

        [Fact]
        public void Warehouse_addresses_are_added_changed_deleted_and_added_after_a_delete()
        {
            Form form = Open("公司资料ToolStripMenuItem_Click", "SYSTEM");
            Type(form, "textBox_dlvaddr", "上海市嘉定区仓库路2号");
            Type(form, "textBox_dlvaddr_tel", "021-22222222");
            Ui.Call(form, "button_sav_Click");
            Assert.Equal("上海市嘉定区仓库路2号", Db.Scalar("select copaddr from branch_dlvaddr where branch_no = 'SHANGXSH' and kind_no = '2'"));
            // There are two rows after the first add, so an address of kind 1 exists before the
            // test adds any; the new one got kind_no 2.
            Assert.Equal(2, Ui.Get<ListView>(form, "listView1").Items.Count);

            Pick(form, "listView1", "2");
            Type(form, "textBox_dlvaddr", "上海市嘉定区仓库路3号");
            Ui.Call(form, "button_sav_Click");
            // Picking row 2 first makes this save a change to that row rather than a new row.
            Assert.Equal("上海市嘉定区仓库路3号", Db.Scalar("select copaddr from branch_dlvaddr where kind_no = '2'"));
            Type(form, "textBox_dlvaddr", "上海市嘉定区仓库路4号");
            // Saved again with no new pick, this address becomes a new row, kind 3, as the final
            // check below shows.
            Ui.Call(form, "button_sav_Click");

            Pick(form, "listView1", "2");
            Ui.Call(form, "button_delete_Click");
            Type(form, "textBox_dlvaddr", "上海市嘉定区仓库路5号");
            Ui.Call(form, "button_sav_Click");
            // Once kind 2 is deleted, rows 1 and 3 remain, and the next address gets 4, one past
            // the highest code. Counting the two rows plus one would give 3, which is already
            // taken.
            Assert.Equal("1,3,4", Db.Scalar("select string_agg(kind_no, ',' order by kind_no) from branch_dlvaddr"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void A_warehouse_address_is_required()
        {
            Form form = Open("公司资料ToolStripMenuItem_Click", "SYSTEM");
            Type(form, "textBox_dlvaddr_tel", "021-22222222");
            Ui.Call(form, "button_sav_Click");
            Assert.Equal(new[] { "地址不能为空" }, Ui.Messages);
            // With only a phone given, nothing is saved: the count stays at the single address the
            // test starts with.
            Assert.Equal(1L, Db.Scalar("select count(*) from branch_dlvaddr"));
        }

        // ---------------------------------------------------------------- 系统用户

        [Fact]
        public void A_new_login_is_made_for_an_employee_picked_in_EmpForm_with_its_jobs()
        {
            Db.Exec("insert into employee (empno, empnm) values ('00002', '王五')");
            Form form = Open("toolStripMenuItem系统用户_Click", "USERS");
            Type(form, "textBox_login", "WANGWU");
            // Queued before Enter is pressed. Enter in the login box opens EmpForm as a dialog,
            // and this step picks employee 00002 there and confirms, which fills label_codetext.
            Ui.Dialogs.Enqueue(emp => { Pick(emp, "listView_emp", "00002"); Ui.Call(emp, "button_ok_Click"); });
            Enter(form, "textBox_login_KeyPress");
            Assert.Equal("00002", Ui.Get<Label>(form, "label_codetext").Text);

            foreach (ListViewItem job in Ui.Get<ListView>(form, "listView_job").Items)
                job.Checked = job.Text == "采购" || job.Text == "品管";
            Ui.Call(form, "button_save_Click");

            Assert.Equal(new[] { "用户王五已启用，初始密码为《1234》！" }, Ui.Messages);
            // The new login gets password 1234, branch SHANGXSH, and N for both sales and buyer,
            // even though the 采购 job was checked.
            Assert.Equal("00002|王五|1234|SHANGXSH|N|N", Db.Scalar("select concat_ws('|', empno, empnm, password, branch_no, sales, buyer) from users where loginname = 'WANGWU'"));
            Assert.Equal("BUY,QC", Db.Scalar("select string_agg(jobno, ',' order by jobno) from user_job where empno = '00002'"));
            Assert.Contains("WANGWU", Texts(Ui.Get<ListView>(form, "listView_user")));
        }

        [Fact]
        public void A_failed_step_rolls_the_whole_user_save_back()
        {
            // The employee picked already has a login under another name: the new users row is a
            // duplicate key, after the job rights were replaced in the same transaction.
            Db.Exec("insert into employee (empno, empnm) values ('00002', '王五')");
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00002', '王五', 'LISI', '9999')");
            Db.Exec("insert into user_job (jobno, empno) values ('QC', '00002')");
            Form form = Open("toolStripMenuItem系统用户_Click", "USERS");
            Type(form, "textBox_login", "WANGWU");
            Ui.Dialogs.Enqueue(emp => { Pick(emp, "listView_emp", "00002"); Ui.Call(emp, "button_ok_Click"); });
            Enter(form, "textBox_login_KeyPress");
            foreach (ListViewItem job in Ui.Get<ListView>(form, "listView_job").Items)
                job.Checked = job.Text == "采购";
            Ui.Call(form, "button_save_Click");

            // Two messages are expected: first the PostgreSQL error naming users_pkey, which the
            // second 00002 row breaks, then the screen's own failure text.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("users_pkey", Ui.Messages[0]);
            Assert.Equal("用户新增失败,请联系技术人员", Ui.Messages[1]);
            // The job rights are back to the QC row from before, not BUY, and no WANGWU row
            // exists. So the replacement in user_job and the failed insert were undone together.
            Assert.Equal("QC", Db.Scalar("select string_agg(jobno, ',') from user_job where empno = '00002'"));
            Assert.Equal(0L, Db.Scalar("select count(*) from users where loginname = 'WANGWU'"));
        }

        [Fact]
        public void A_password_is_reset_and_a_user_stopped_and_started_again()
        {
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00002', '王五', 'LISI', '9999')");
            Db.Exec("insert into user_job (jobno, empno) values ('QC', '00002')");
            Form form = Open("toolStripMenuItem系统用户_Click", "USERS");
            Pick(form, "listView_user", "LISI");
            // The user's only job right, QC, shows as checked in the second row of the job list.
            Assert.True(Ui.Get<ListView>(form, "listView_job").Items[1].Checked);

            Ui.Call(form, "button_reset_Click");
            Assert.Equal("1234", Db.Scalar("select password from users where empno = '00002'"));

            Ui.Call(form, "button_stop_Click");
            Assert.Equal("Y", Db.Scalar("select stop from users where empno = '00002'"));
            Assert.Equal(0L, Db.Scalar("select count(*) from user_job where empno = '00002'"));
            // Stopping the user removes its job rights, and signing in fails even with the
            // password that was just reset to 1234.
            Assert.Null(Users.LoginOn("LISI", "1234"));

            // Opened again, the screen lists the stopped user.
            form.Close();
            form = Open("toolStripMenuItem系统用户_Click", "USERS");
            // A stopped user appears in listView_stopuser, and the same stop button starts the
            // user again.
            Pick(form, "listView_stopuser", "LISI");
            Ui.Call(form, "button_stop_Click");
            Assert.Equal("N", Db.Scalar("select stop from users where empno = '00002'"));
            Assert.Equal(new[] { "用户王五的系统登录密码重置为《1234》！", "员工停用成功！", "员工启用成功！" }, Ui.Messages);
        }

        [Fact]
        public void A_sales_user_needs_a_team_and_is_put_in_it()
        {
            Db.Exec("insert into users (empno, empnm, loginname, password) values ('00002', '王五', 'LISI', '9999')");
            // There is one department, one area and one team, so index 0 in each combo box picks
            // D1, A1 and T1.
            Db.Exec("insert into sale_dept values ('D1', '内销部'); insert into sale_area values ('A1', '华东', 'D1'); insert into sale_team values ('T1', '一组', 'A1')");
            Form form = Open("toolStripMenuItem系统用户_Click", "USERS");
            Pick(form, "listView_user", "LISI");
            Ui.Get<CheckBox>(form, "checkBox_sale").Checked = true;
            Ui.Call(form, "button_save_Click");
            // Sales is checked but no team is chosen, so the save is refused with this one
            // message.
            Assert.Equal(new[] { "所属部门相关信息必须全选！" }, Ui.Messages);

            ChooseTeam(form);
            Ui.Call(form, "button_save_Click");
            // Index 1, because the refusal above is still first in the list.
            Assert.Equal("修改成功！", Ui.Messages[1]);
            Assert.Equal("T1", Db.Scalar("select team_no from sale_user where user_no = '00002'"));
            Assert.Equal("Y", Db.Scalar("select sales from users where empno = '00002'"));

            // A new login goes into the team as it is made.
            Db.Exec("insert into employee (empno, empnm) values ('00003', '赵六')");
            Type(form, "textBox_login", "ZHAOLIU");
            Ui.Dialogs.Enqueue(emp => { Pick(emp, "listView_emp", "00003"); Ui.Call(emp, "button_ok_Click"); });
            Enter(form, "textBox_login_KeyPress");
            // The new login is marked as sales and given the same team before its first save; its
            // creation message comes third.
            Ui.Get<CheckBox>(form, "checkBox_sale").Checked = true;
            ChooseTeam(form);
            Ui.Call(form, "button_save_Click");
            Assert.Equal("用户赵六已启用，初始密码为《1234》！", Ui.Messages[2]);
            Assert.Equal("T1", Db.Scalar("select team_no from sale_user where user_no = '00003'"));
        }

        static void ChooseTeam(Form form)
        {
            // Set from department down to team, one level at a time. With the single rows the test
            // inserts, index 0 picks D1, A1 and T1.
            Ui.Get<ComboBox>(form, "comboBox_dep").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "comboBox_area").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "comboBox_team").SelectedIndex = 0;
        }

        // ---------------------------------------------------------------- 员工资料

        [Fact]
        public void An_employee_is_added_with_department_section_and_team_and_changed()
        {
            // There is one department, one section and one team, so index 0 of each combo box
            // below picks B1, S1 and T1.
            Db.Exec("insert into department values ('B1', '业务部'); insert into dept_section values ('S1', '一课', 'B1'); insert into team values ('T1', '甲组', 'S1')");
            Form form = Open("员工资料ToolStripMenuItem_Click", "EMPOLYEE");
            Type(form, "textBox_name", "王五");
            // A name with no matching employee brings the question 该员工不存在，新建员工？, the first
            // expected message.
            Enter(form, "textBox_name_KeyPress");
            Ui.Get<CheckBox>(form, "checkBox_bu").Checked = true;
            Ui.Get<ComboBox>(form, "comboBox_bumen").SelectedIndex = 0;
            Ui.Get<CheckBox>(form, "checkBox_ke").Checked = true;
            Ui.Get<ComboBox>(form, "comboBox_kebie").SelectedIndex = 0;
            Ui.Get<CheckBox>(form, "checkBox_zhu").Checked = true;
            Ui.Get<ComboBox>(form, "comboBox_zhubie").SelectedIndex = 0;
            Ui.Get<CheckBox>(form, "checkBox_boss").Checked = true;
            Ui.Call(form, "button_save_Click");
            // No employee row existed before, so the first empno given out is 00001; boss is Y
            // from the checked box.
            Assert.Equal("00001|王五|B1|S1|T1|Y", Db.Scalar("select concat_ws('|', empno, empnm, deptno, sectno, teamno, boss) from employee"));

            Pick(form, "listView_ON", "00001");
            // Picking the employee loads its section name back into the section combo box.
            Assert.Equal("一课", Ui.Get<ComboBox>(form, "comboBox_kebie").Text);
            Ui.Get<CheckBox>(form, "checkBox_boss").Checked = false;
            Type(form, "textBox_name", "王五一");
            Ui.Call(form, "button_save_Click");
            // concat_ws skips NULL arguments, so the string ends at T1 only if boss is NULL once
            // the box is unchecked. The System.Data.OracleClient classes above also bind an empty
            // string parameter as NULL.
            Assert.Equal("00001|王五一|B1|S1|T1", Db.Scalar("select concat_ws('|', empno, empnm, deptno, sectno, teamno, boss) from employee"));
            Assert.Equal(new[] { "该员工不存在，新建员工？", "员工新增成功", "员工修改成功" }, Ui.Messages);
        }

        [Fact]
        public void An_employee_departs_and_is_reinstated()
        {
            Db.Exec("insert into employee (empno, empnm) values ('00002', '王五')");
            Form form = Open("员工资料ToolStripMenuItem_Click", "EMPOLYEE");
            Pick(form, "listView_ON", "00002");
            // The Yes answers the confirmation 确认员工离职吗？ that button_off_Click asks for.
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Call(form, "button_off_Click");
            // Departure stamps today's date into stpdt and moves the employee into listView_OFF.
            Assert.Equal(1L, Db.Scalar("select count(*) from employee where stpdt = current_date"));
            Assert.Single(Ui.Get<ListView>(form, "listView_OFF").Items);

            Pick(form, "listView_OFF", "00002");
            Assert.Equal("复职", Ui.Get<Button>(form, "button_off").Text);
            // For a departed employee the same button reads 复职 and reinstates, clearing stpdt.
            // Only one Yes was queued, and no second question appears among the messages.
            Ui.Call(form, "button_off_Click");
            Assert.Equal(1L, Db.Scalar("select count(*) from employee where stpdt is null"));
            Assert.Equal(new[] { "确认员工离职吗？", "员工离职成功", "员工复职成功" }, Ui.Messages);
        }

        // ---------------------------------------------------------------- 运输资料, 产品大类/中类

        [Fact]
        public void Shipping_methods_are_listed_added_renamed_and_deleted()
        {
            Db.Exec("insert into deli_method values ('1', '自提')");
            Form form = Open("运输资料ToolStripMenuItem_Click", "Deli_MethodForm");
            Assert.Equal(new[] { "1" }, Texts(Ui.Get<ListView>(form, "listView1")));

            Type(form, "textBox_code", "2");
            Type(form, "textBox_name", "快递");
            Ui.Call(form, "button_save_Click");
            // Picking the code that was just saved makes the next save a rename of that row.
            Pick(form, "listView1", "2");
            Type(form, "textBox_name", "物流");
            Ui.Call(form, "button_save_Click");
            Assert.Equal("物流", Db.Scalar("select method_name from deli_method where method_no = '2'"));

            Pick(form, "listView1", "1");
            Ui.Call(form, "button_del_Click");
            // Deleting code 1 leaves only the new code 2, and no message is expected at any step.
            Assert.Equal(new[] { "2" }, Texts(Ui.Get<ListView>(form, "listView1")));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void A_shipping_method_needs_a_name()
        {
            Form form = Open("运输资料ToolStripMenuItem_Click", "Deli_MethodForm");
            Type(form, "textBox_code", "2");
            Ui.Call(form, "button_save_Click");
            Assert.Equal(new[] { "［提示：］ \n\n［代\u3000码］  ［名 称］ 不能为空！" }, Ui.Messages);
            Assert.Equal(0L, Db.Scalar("select count(*) from deli_method"));
        }

        [Fact]
        public void Top_categories_are_added_renamed_and_deleted_with_their_editor()
        {
            Form form = Open("产品大类ToolStripMenuItem_Click", "Kind1Form");
            Type(form, "textBox_no", "A");
            Type(form, "textBox_name", "五金");
            Ui.Call(form, "button_save_Click");
            Pick(form, "listView1", "A");
            Type(form, "textBox_name", "五金件");
            Ui.Call(form, "button_save_Click");
            // After the rename, edit_emp holds 00001, the signed-in employee.
            Assert.Equal("五金件|00001", Db.Scalar("select concat_ws('|', acc_kind_1_name, edit_emp) from acc_kind_1 where acc_kind_1_no = 'A'"));

            Pick(form, "listView1", "A");
            Ui.Call(form, "button_del_Click");
            Assert.Equal(0L, Db.Scalar("select count(*) from acc_kind_1"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void A_top_category_needs_a_name()
        {
            Form form = Open("产品大类ToolStripMenuItem_Click", "Kind1Form");
            Type(form, "textBox_no", "A");
            Ui.Call(form, "button_save_Click");
            // The only message names the acc_kind_1_name column, and the typed code stays in its
            // box.
            Assert.Contains("acc_kind_1_name", Assert.Single(Ui.Messages));
            Assert.Equal("A", Ui.Get<TextBox>(form, "textBox_no").Text);
        }

        [Fact]
        public void Mid_categories_are_coded_under_their_parent_renamed_and_deleted()
        {
            Db.Exec("insert into acc_kind_1 (acc_kind_1_no, acc_kind_1_name) values ('A', '五金'), ('B', '木材')");
            Form form = Open("产品中类ToolStripMenuItem_Click", "Kind2Form");
            ComboBox parent = Ui.Get<ComboBox>(form, "comboBox_name");
            // Index 1 is 木材, code B, as the B01 code below shows. The handler is called by hand,
            // because setting SelectedIndex in code does not raise SelectionChangeCommitted.
            parent.SelectedIndex = 1;
            Ui.Call(form, "comboBox_name_SelectionChangeCommitted");
            Type(form, "textBox_no2", "01");
            Type(form, "textBox_name", "板材");
            Ui.Call(form, "button_save_Click");
            // The mid code is the parent code followed by the typed part: B + 01 = B01.
            Assert.Equal("B|00001", Db.Scalar("select concat_ws('|', acc_kind_1_no, edit_emp) from acc_kind_2 where acc_kind_2_no = 'B01'"));

            // The combo box is moved away to index 0 first, so the check below shows that picking
            // B01 sets it back to its parent 木材.
            parent.SelectedIndex = 0;
            Pick(form, "listView1", "B01");
            Assert.Equal("木材", parent.Text);
            Type(form, "textBox_name", "胶合板");
            Ui.Call(form, "button_save_Click");
            Assert.Equal("胶合板", Db.Scalar("select acc_kind_2_name from acc_kind_2 where acc_kind_2_no = 'B01'"));

            Pick(form, "listView1", "B01");
            Ui.Call(form, "button_del_Click");
            Assert.Equal(0L, Db.Scalar("select count(*) from acc_kind_2"));

            // A parent code of two characters is split off whole.
            Db.Exec("insert into acc_kind_1 (acc_kind_1_no, acc_kind_1_name) values ('BC', '竹材')");
            Db.Exec("insert into acc_kind_2 (acc_kind_2_no, acc_kind_2_name, acc_kind_1_no) values ('BC01', '竹板', 'BC')");
            // Reruns the form's load handler so that the list shows the rows inserted straight
            // into the table.
            Ui.Call(form, "Kind2Form_Load");
            Pick(form, "listView1", "BC01");
            // The whole parent code BC is cut from BC01, leaving 01; cutting a single character
            // would leave C01.
            Assert.Equal("01", Ui.Get<TextBox>(form, "textBox_no2").Text);
            Ui.Call(form, "button_del_Click");
            Assert.Equal(0L, Db.Scalar("select count(*) from acc_kind_2"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void A_mid_category_name_must_be_given_and_not_repeat()
        {
            Db.Exec("insert into acc_kind_1 (acc_kind_1_no, acc_kind_1_name) values ('A', '五金')");
            Db.Exec("insert into acc_kind_2 (acc_kind_2_no, acc_kind_2_name, acc_kind_1_no) values ('A01', '螺丝', 'A')");
            Form form = Open("产品中类ToolStripMenuItem_Click", "Kind2Form");
            // Committed with no change of selection, so the parent is A, the only top category.
            Ui.Call(form, "comboBox_name_SelectionChangeCommitted");
            Type(form, "textBox_no2", "02");
            Type(form, "textBox_name", "螺丝");
            Ui.Call(form, "button_save_Click");
            Type(form, "textBox_name", "");
            Ui.Call(form, "button_save_Click");
            // Both saves are refused with the same text, the first for the repeated name 螺丝 and
            // the second for the empty name, and the table keeps only A01.
            Assert.Equal(new[] { "名称不能有重复！", "名称不能有重复！" }, Ui.Messages);
            Assert.Equal(1L, Db.Scalar("select count(*) from acc_kind_2"));
        }

        // ---------------------------------------------------------------- 产品资料 dialogs

        [Fact]
        public void The_price_import_reads_a_row_without_price_and_the_rows_after_it()
        {
            string path = Path.Combine(Path.GetTempPath(), "galdeto_price_import.xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("价格");
            // Each row has eight fields. The middle row leaves out its seventh, the price, so that
            // cell is never created.
            string[][] rows = { new[] { "W", "K", "2", "3", "4", "F", "12.5", "0.9" }, new[] { "W", "K", "2", "3", "5", "F", null, "0.9" },
                                new[] { "W", "K", "2", "3", "6", "F", "13", "0.9" } };
            for (int r = 0; r < rows.Length; r++)
            {
                // Rows start at sheet index 5, the sixth row, and cells start at column index 1,
                // column B.
                IRow row = sheet.CreateRow(5 + r);
                for (int c = 0; c < 8; c++)
                    if (rows[r][c] != null) row.CreateCell(c + 1).SetCellValue(rows[r][c]);
            }
            using (FileStream f = File.Create(path)) book.Write(f);

            // As the caller would: the path in, the dialog runs the import and closes, the rows out.
            GALDETO.BaseDate.PDCINFO.SalePrice_Porcess_Form form = new GALDETO.BaseDate.PDCINFO.SalePrice_Porcess_Form();
            form.FilePath = path;
            form.ShowDialog();
            // Deleted only after ShowDialog returns, because the dialog reads the file while it
            // runs.
            File.Delete(path);

            // Each row read is its number, 1 to 3, followed by the eight fields. The missing price
            // reads as an empty field between F and 0.9, and row 3 after it is still read.
            Assert.Equal(new[] { "1|W|K|2|3|4|F|12.5|0.9", "2|W|K|2|3|5|F||0.9", "3|W|K|2|3|6|F|13|0.9" },
                form.ItemsSource.Select(read => string.Join("|", Texts(read))));
            Assert.Equal(new[] { "加载成功" }, Ui.Messages);
        }

        [Fact]
        public void Safety_stock_is_saved_for_each_listed_product_until_one_is_unknown()
        {
            Db.Exec("insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) values ('W', 'K', '2', '3', '4', 'F'), ('W', 'K', '2', '3', '6', 'F')");
            // The product …4 exists, so the single listed row is saved, and the dialog ends with
            // the success text.
            Assert.Equal("安全库存量修改成功", SafeQty(new[] { "W", "K", "2", "3", "4", "F", "100" }));
            Assert.Equal(100m, Db.Scalar("select safe_qty from pdc_info where pdc_4 = '4'"));

            // Product …5 has no pdc_info row, so the run fails, and product …6, listed after it,
            // keeps safe_qty 0.
            Assert.Equal("安全库存量修改失败", SafeQty(new[] { "W", "K", "2", "3", "5", "F", "50" }, new[] { "W", "K", "2", "3", "6", "F", "60" }));
            Assert.Equal(0m, Db.Scalar("select safe_qty from pdc_info where pdc_4 = '6'"));
        }

        /// <summary>
        /// Runs the dialog as its caller would, with list rows of: number, the six codes, the
        /// current safety stock, the new one; gives back the message it ends with.
        /// </summary>
        static string SafeQty(params string[][] products)
        {
            // Cleared first so that Assert.Single sees only this run's message, since one test
            // calls this helper twice.
            Ui.Messages.Clear();
            GALDETO.Purchase.StkPurchase.Purchase.Request.Safeqty_Progress_Form form = new GALDETO.Purchase.StkPurchase.Purchase.Request.Safeqty_Progress_Form();
            form.itemsource = new List<ListViewItem>();
            foreach (string[] p in products)
                form.itemsource.Add(new ListViewItem(new[] { "1", p[0], p[1], p[2], p[3], p[4], p[5], "0", p[6] }));
            form.ShowDialog();
            // Exactly one message is expected per run, however many products are listed.
            return Assert.Single(Ui.Messages);
        }

        // ---------------------------------------------------------------- first-commit data classes

        [Fact]
        public void The_first_commit_product_look_ups_run_on_the_code_tables()
        {
            // Every code of product W-K-2-3-4-F has its own row in its code table, so the look-up
            // can fill each name field.
            Db.Exec("insert into wir_kind (kind_no, kind_name) values ('W', '品目W'); insert into pdc_kind (pdc_1, pdc_name_c, head_code) values ('K', '花色K', 'H1')");
            Db.Exec("insert into pdc_size (pdc_2, pdc_3, pdc_4, pdc_size) values ('2', '3', '4', '规格'); insert into fin_mast (fin_no, fin_name_c) values ('F', '加工F')");
            Db.Exec("insert into acc_kind_3 values ('301', '原纸'); insert into pdc_info (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, acc_kind_no, unit, quote_price) values ('W', 'K', '2', '3', '4', 'F', '301', '张', 5)");

            GALDETO.JT_Public.Fast_PdcInfo p = GALDETO.JT_Public.Fast_PdcInfo.SelectByPrdNo_Weight("W", "K", "2", "3", "4", "F");
            // Each name comes from its code table, with head_code H1 from pdc_kind and quote_price
            // 5 shown as 5.
            Assert.Equal("品目W|花色K|H1|规格|加工F|原纸|张|5", string.Join("|", p.Kind_Name, p.Pdc_Name_C, p.Head_Code, p.Pdc_Size, p.Fin_Name_C, p.Acc_Kind_3_Name, p.Unit, p.Quote_Price));
            // Both views find the one product inserted above.
            Assert.Equal(1m, GALDETO.JT_VIEWS.VIEW_PDCINFO_DETAIL.SelectByPdcInfo_Count("", "K%", "", "", "", "F").QQ);
            Assert.Equal("规格", Assert.Single(GALDETO.JT_VIEWS.VIEW_PDCINFO_DETAIL.SelectByPdcInfo_All("W", "", "", "", "4", "")).Pdc_Size);
        }

        [Fact]
        public void The_first_commit_job_look_ups_find_the_users_of_a_job()
        {
            Db.Exec("insert into users (empno, empnm, loginname) values ('00002', '王五', 'WANGWU')");
            // Three user_job rows: 00001 in QC, and 00002 in both QC and BUY.
            Db.Exec("insert into user_job (jobno, empno) values ('QC', '00001'), ('QC', '00002'), ('BUY', '00002')");
            // With 00001 passed as well, 王五 is the only QC user expected.
            Assert.Equal(new[] { "王五" }, GALDETO.JT_Components.Fast_User_Job.SelectByJobNo_Else("QC", "00001").ConvertAll(j => j.Empnm));
            Assert.Single(GALDETO.JT_Components.Fast_User_Job.SelectBy_INUser_JobNo("00001", "BUY", "QC"));
            // All three user_job rows come back.
            Assert.Equal(3, GALDETO.JT_Components.Fast_User_Job.SelectByAll().Count);
        }

        static List<string> Texts(ListView list)
        {
            List<string> texts = new List<string>();
            // Takes only each item's own text, its first column.
            foreach (ListViewItem item in list.Items) texts.Add(item.Text);
            return texts;
        }

        static List<string> Texts(ListViewItem item)
        {
            List<string> texts = new List<string>();
            // SubItems[0] is the item's own text, so the list starts with the first column, which
            // is why the price import's rows begin with their number.
            foreach (ListViewItem.ListViewSubItem sub in item.SubItems) texts.Add(sub.Text);
            return texts;
        }
    }
}
