/*
 * Builds and runs the SQL that records outbound deliveries. Each save writes a header to out_stk_m
 * and one out_stk_d line per product row, with its amount and cost amount. For each line it also
 * raises prepare_qty on the matching stk_req_d request line, and it closes each delivery number
 * with an out_stk_c row. Every public method joins these statements into one "begin ... end;"
 * block, hands it to the given provider's Sql and returns what ExecuteSQLString reports. Text goes
 * through Lit, and numbers are written in the invariant culture so the decimal point is always
 * '.'.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Interface;
using Components;
using DataProvider.Entity;
using Components.Business;
using Components.Function;

namespace GALDETO.JT_Components
{

    /// <summary>
    /// Fast_OutStk_M非DataEntryBase类的继承属性类
    /// </summary>
    public class Fast_OutStk_M : DataEntryBase<Fast_OutStk_M> {

        public Fast_OutStk_M()
        {
        }

        public Fast_OutStk_M(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }
        public string Dlv_No
        {
            get;
            set;
        }

        public DateTime Dlv_Date
        {
            get;
            set;
        }

        public string Cst_No
        {
            get;
            set;
        }

        public string Order_No
        {
            get;
            set;
        }

        public string Remarks
        {
            get;
            set;
        }

        public string Destination
        {
            get;
            set;
        }

        public string Send_Emp
        {
            get;
            set;
        }

        /// <summary>
        /// Splits ListView rows into several deliveries. Consecutive rows with the same request
        /// number (SubItems[2]) share one delivery number, and each change of request number moves
        /// to the next number. Rows of one request must be adjacent, since a request that appears
        /// again later gets a new number. Columns: [1] order no, [2] request no, [3]-[7] pdc_0 to
        /// pdc_4, [8] fin_no, [10] qty, [11] store, [14] cost, [15] price.
        /// </summary>
        public static bool Insert_Double_ALL(IDataProvider ora, Cst_Mast cst_mast, List<ListViewItem> list,string _remark)
        {
            //1,改动两个带出的表
            //2,把产品行插入out_stk_d，并修改分配表的数量
            sqlString = "begin ";
            // Fast_OrderNo is asked for a number only once per call; each later group's number is
            // derived from this one by incrementing it.
            string dlv_no = Fast_OrderNo.NewOrderNo("E").Order_No;
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // Row 0 always opens a delivery, so its header is written before its first line.
                if (i == 0)
                {
                    //头表
                    Make_OutStkM(dlv_no, cst_mast, list[i].SubItems[1].Text, _remark, list[i].SubItems[2].Text);
                    //body
                    Make_OutStkD(dlv_no, decimal.Parse(list[i].SubItems[10].Text), list[i].SubItems[2].Text, list[i].SubItems[3].Text, list[i].SubItems[4].Text, list[i].SubItems[5].Text, list[i].SubItems[6].Text, list[i].SubItems[7].Text, list[i].SubItems[8].Text, list[i].SubItems[11].Text, decimal.Parse(list[i].SubItems[15].Text), decimal.Parse(list[i].SubItems[14].Text));
                }
                else
                {
                    // Same request as the previous row, so only a line is added under the current
                    // delivery number.
                    if (list[i].SubItems[2].Text == list[i - 1].SubItems[2].Text)
                    {
                        //body
                        Make_OutStkD(dlv_no, decimal.Parse(list[i].SubItems[10].Text), list[i].SubItems[2].Text, list[i].SubItems[3].Text, list[i].SubItems[4].Text, list[i].SubItems[5].Text, list[i].SubItems[6].Text, list[i].SubItems[7].Text, list[i].SubItems[8].Text, list[i].SubItems[11].Text, decimal.Parse(list[i].SubItems[15].Text), decimal.Parse(list[i].SubItems[14].Text));
                    }
                    else
                    {
                        // Closes the delivery being left before the number changes; the final
                        // delivery is closed after the loop.
                        sqlString += "insert into out_stk_c(dlv_no,process,dlv_date) values('" + Lit(dlv_no) + "','Y',kimdate);";

                        //产生新订单号
                        string dlv_head = dlv_no.Substring(0, dlv_no.Length - 5);
                        // The last five characters are taken as the running sequence. A number
                        // ending in 00042 keeps its prefix and ends in 00043. dlv_no needs at
                        // least five characters or Substring throws, and a tail that is not an
                        // integer leaves the number unchanged.
                        string dlv_no5 = dlv_no.Substring(dlv_no.Length - 5);

                        int dlv_temp;
                        if (int.TryParse(dlv_no5, out dlv_temp))
                        {
                            dlv_temp++;
                            // D5 pads to five digits with leading zeros; a tail of 99999 becomes
                            // 100000, so the number grows by one character.
                            string dlv_seq = dlv_temp.ToString("D5");


                            string dlv_new = dlv_head + dlv_seq;

                            dlv_no = dlv_new;
                        }


                        //头表
                        Make_OutStkM(dlv_no, cst_mast, list[i].SubItems[1].Text, _remark, list[i].SubItems[2].Text);
                        //body
                        Make_OutStkD(dlv_no, decimal.Parse(list[i].SubItems[10].Text), list[i].SubItems[2].Text, list[i].SubItems[3].Text, list[i].SubItems[4].Text, list[i].SubItems[5].Text, list[i].SubItems[6].Text, list[i].SubItems[7].Text, list[i].SubItems[8].Text, list[i].SubItems[11].Text, decimal.Parse(list[i].SubItems[15].Text), decimal.Parse(list[i].SubItems[14].Text));
                    }

                }

            }
            // Closes the last delivery. With an empty list the loop is skipped, and this still
            // writes one out_stk_c row for a number that has no header.
            sqlString += "insert into out_stk_c(dlv_no,process,dlv_date) values('" + Lit(dlv_no) + "','Y',kimdate);";
            sqlString += " end;";
            ora.Sql = sqlString;
            return ora.ExecuteSQLString();

        }

        /// <summary>
        /// Statement buffer shared by Insert_Double_ALL and both Make helpers. It is one static
        /// field, so the helpers only add to a block while Insert_Double_ALL is building it.
        /// </summary>
        static string sqlString = "begin ";

        /// <summary>
        /// Appends the header insert: destination is the customer's Cst_Addr_1, discard is fixed at
        /// 'N', and the request number is stored in req_no.
        /// </summary>
        static void Make_OutStkM(string dlv_no,Cst_Mast cst_mast,string order_no,string _remark,string req_no)
        {
            sqlString += "insert into out_stk_m(dlv_no,dlv_date,destination,cst_no,order_no,discard,remarks,req_no) values('" + Lit(dlv_no) + "',kimdate,'" + Lit(cst_mast.Cst_Addr_1) + "','" + Lit(cst_mast.Cst_No) + "','" + Lit(order_no) + "','N','" + Lit(_remark) +"','" + Lit(req_no) +"');";
        }

        static void Make_OutStkD(string dlv_no, decimal qty, string req_no, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string store_no, decimal _price,decimal _cost)
        {
            // Inside the CASE, prepare_qty still holds its value from before this update, so
            // prepare_qty + qty is the new total. With req_qty 100 and prepare_qty 60, qty 40 sets
            // 'Y' (100 <= 100) and qty 30 sets 'S' (90). The row is matched by request number plus
            // the full product key.
            sqlString += "update stk_req_d set prepare_qty = prepare_qty + " + qty.ToString(CultureInfo.InvariantCulture) + ",status = case when req_qty <= prepare_qty + " + qty.ToString(CultureInfo.InvariantCulture) + " then 'Y' else 'S' end where req_no = '" + Lit(req_no) + "' and   pdc_0 = '" + Lit(pdc_0) + "' and   pdc_1 = '" + Lit(pdc_1) + "' and   pdc_2 = '" + Lit(pdc_2) + "' and   pdc_3 = '" + Lit(pdc_3) + "' and   pdc_4 = '" + Lit(pdc_4) + "' and   fin_no  = '" + Lit(fin_no) + "';";

            // Both products are computed in C#, e.g. qty 12.5 at price 4 gives amount 50.
            decimal _amount = qty * _price;
            decimal _costamount = qty * _cost;

            sqlString += " insert into out_stk_d(dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,price,amount,cost,cost_amt) values('" + Lit(dlv_no) + "','" + Lit(pdc_0) + "','" + Lit(pdc_1) + "','" + Lit(pdc_2) + "','" + Lit(pdc_3) + "','" + Lit(pdc_4) + "','" + Lit(fin_no) + "','"+ Lit(store_no) + "'," + qty.ToString(CultureInfo.InvariantCulture) + "," + _price.ToString(CultureInfo.InvariantCulture) + "," + _amount.ToString(CultureInfo.InvariantCulture) + ","+ _cost.ToString(CultureInfo.InvariantCulture) + "," + _costamount.ToString(CultureInfo.InvariantCulture) + ");";
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside its quoted literal, e.g. it's becomes
        /// it''s. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string Lit(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private static string Num(string text)
        {
            // NumberStyles.Number accepts a sign, thousands separators and a decimal point, so
            // "1,250.50" becomes "1250.50". Empty or non-numeric text throws FormatException
            // before any SQL runs.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Writes one delivery whose number, destination, customer and request come from osm, then
        /// one request update and one out_stk_d line per array. Each list_sqd element must be a
        /// string[]: [0]-[4] pdc_0 to pdc_4, [5] fin_no, [6] store, [7] qty, [8] cost, [9] price.
        /// Any other element type makes the cast throw.
        /// </summary>
        public static bool Insert_List_ALL(IDataProvider ora, Out_Stk_M osm , string send_emp , ArrayList list_sqd)
        {
            string _sql2 = "begin ";
            _sql2 += "insert into out_stk_m(dlv_no,dlv_date,destination,cst_no,order_no,discard,remarks,req_no,send_emp) values('" + Lit(osm.Dlv_No) + "',kimdate,'" + Lit(osm.Destination) + "','" + Lit(osm.cst_mast.Cst_No) + "','" + Lit(osm.Order_No) + "','" + Lit(osm.Discard) + "','" + Lit(osm.Remarks) + "','" +Lit(osm.Req_No) + "','" +Lit(send_emp) +"');";
            
            for (int i = 0; i <= list_sqd.Count - 1; i++)
            {
                string[] prd = (string[])list_sqd[i];

                _sql2 += "update stk_req_d set prepare_qty = prepare_qty + " + Num(prd[7]) + ",status = case when req_qty <= prepare_qty +" + Num(prd[7]) + " then 'Y' else 'S' end where req_no = '" + Lit(osm.Req_No) + "' and   pdc_0 = '" + Lit(prd[0]) + "' and   pdc_1 = '" + Lit(prd[1]) + "' and   pdc_2 = '" + Lit(prd[2]) + "' and   pdc_3 = '" + Lit(prd[3]) + "' and   pdc_4 = '" + Lit(prd[4]) + "' and   fin_no  = '" + Lit(prd[5]) +"';";



                decimal _amount = decimal.Parse(prd[7]) * decimal.Parse(prd[9]);
                decimal _costamount = decimal.Parse(prd[7]) * decimal.Parse(prd[8]);

                _sql2 += " insert into out_stk_d(dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,price,amount,cost,cost_amt) values('" + Lit(osm.Dlv_No) + "','"+ Lit(prd[0]) + "','" + Lit(prd[1]) + "','" + Lit(prd[2]) + "','" + Lit(prd[3]) + "','" + Lit(prd[4]) + "','" + Lit(prd[5]) + "','"+ Lit(prd[6]) + "'," + Num(prd[7]) + "," + Num(prd[9]) + "," + _amount.ToString(CultureInfo.InvariantCulture) + ","+ Num(prd[8]) + "," + _costamount.ToString(CultureInfo.InvariantCulture) + ");";
            }

            // Only one out_stk_c row is needed, because every line shares osm.Dlv_No.
            _sql2 += "insert into out_stk_c(dlv_no,process,dlv_date) values('" + Lit(osm.Dlv_No) + "','Y',kimdate);";
            _sql2 += " end;";

            ora.Sql = _sql2;

            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Same as Insert_List_ALL, but it reads ListView rows: [1]-[5] pdc_0 to pdc_4, [6] fin_no,
        /// [8] qty, [9] store, [12] cost, [13] price. Every row goes under osm.Dlv_No and
        /// osm.Req_No.
        /// </summary>
        public static bool Insert_Double_ALL(IDataProvider ora, Out_Stk_M osm , string send_emp , List<ListViewItem> list)
        {

            string _sql2 = "begin ";
            _sql2 += "insert into out_stk_m(dlv_no,dlv_date,destination,cst_no,order_no,discard,remarks,req_no,send_emp) values('" + Lit(osm.Dlv_No) + "',kimdate,'" + Lit(osm.Destination) + "','" + Lit(osm.cst_mast.Cst_No) + "','" + Lit(osm.Order_No) + "','" + Lit(osm.Discard) + "','" + Lit(osm.Remarks) + "','" + Lit(osm.Req_No) + "','" + Lit(send_emp) + "');";

            for (int i = 0; i <= list.Count - 1; i++)
            {
                _sql2 += "update stk_req_d set prepare_qty = prepare_qty + " + Num(list[i].SubItems[8].Text) + ",status = case when req_qty <= prepare_qty +" + Num(list[i].SubItems[8].Text) + " then 'Y' else 'S' end where req_no = '" + Lit(osm.Req_No) + "' and   pdc_0 = '" + Lit(list[i].SubItems[1].Text) + "' and   pdc_1 = '" + Lit(list[i].SubItems[2].Text) + "' and   pdc_2 = '" + Lit(list[i].SubItems[3].Text) + "' and   pdc_3 = '" + Lit(list[i].SubItems[4].Text) + "' and   pdc_4 = '" + Lit(list[i].SubItems[5].Text) + "' and   fin_no  = '" + Lit(list[i].SubItems[6].Text) + "';";

                decimal _amount = decimal.Parse(list[i].SubItems[8].Text) * decimal.Parse(list[i].SubItems[13].Text);
                decimal _costamount = decimal.Parse(list[i].SubItems[8].Text) * decimal.Parse(list[i].SubItems[12].Text);

                _sql2 += " insert into out_stk_d(dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,price,amount,cost,cost_amt) values('" + Lit(osm.Dlv_No)+ "','" + Lit(list[i].SubItems[1].Text) + "','" + Lit(list[i].SubItems[2].Text) + "','" + Lit(list[i].SubItems[3].Text) + "','" + Lit(list[i].SubItems[4].Text) + "','" + Lit(list[i].SubItems[5].Text) + "','" + Lit(list[i].SubItems[6].Text) + "','" + Lit(list[i].SubItems[9].Text) + "'," + Num(list[i].SubItems[8].Text) + "," + Num(list[i].SubItems[13].Text) + "," + _amount.ToString(CultureInfo.InvariantCulture) + "," + Num(list[i].SubItems[12].Text) + "," + _costamount.ToString(CultureInfo.InvariantCulture) + ");";
            }
            _sql2 += "insert into out_stk_c(dlv_no,process,dlv_date) values('" + Lit(osm.Dlv_No) + "','Y',kimdate);";
            _sql2 += " end;";

            ora.Sql = _sql2;

            return ora.ExecuteSQLString();

        }


    }
}
