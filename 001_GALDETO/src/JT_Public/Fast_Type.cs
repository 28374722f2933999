/*
 * Turns short status codes from the database into Chinese display labels: OutPut_Type handles
 * sheet kinds and Asmplan_confirm_status handles assembly-plan confirmation states. Both are
 * static lookups that return an empty string for any code they do not list.
 */
using System.Data;
using DataProvider.Entity;
using Interface;
using Components;

namespace GALDETO.JT_Public
{
    /// <summary>
    /// 表示类型
    /// </summary>
    public class Fast_Type : DataEntryBase<Fast_Type>
    {
        //****************** 【默认构造函数】 *******************
        public Fast_Type() { }

        //****************** 【构造函数】 *******************
        public Fast_Type(DataTable table, int rowIndex) : base(table, rowIndex) { }

        //****************** 【获取类型信息】 *******************
        public static string OutPut_Type(string sheet_kind)
        {
            // Starts empty, so codes outside "0" to "7", an empty string or null fall through the
            // switch and come back as string.Empty instead of throwing.
            string sheetKindName = string.Empty;

            // Codes are compared as strings, so sheet kind 1 must be passed as "1".
            switch (sheet_kind)
            {
                case "0":
                    sheetKindName = "委出";
                    break;
                case "1":
                    sheetKindName = "销售";
                    break;
                case "2":
                    sheetKindName = "转仓";
                    break;
                case "3":
                    sheetKindName = "样品";
                    break;
                case "4":
                    sheetKindName = "加工";
                    break;
                case "5":
                    sheetKindName = "采购退回";
                    break;
                case "6":
                    sheetKindName = "生产出库";
                    break;
                case "7":
                    sheetKindName = "组装出库";
                    break;

            }

            return sheetKindName;
        }

        /// <summary>
        /// 组装订单状态
        /// </summary>
        /// <param name="_c"></param>
        /// <returns></returns>
        public static string Asmplan_confirm_status (string _c)
        {
            // Only the exact codes N, Y, * and D are recognized, and matching is case-sensitive,
            // so a lowercase y returns the empty string.
            string asmplan_confirm_text = string.Empty;
            switch (_c)
            {
                case "N":
                    asmplan_confirm_text = "未确认";
                    break;
                case "Y":
                    asmplan_confirm_text = "已确认";
                    break;
                case "*":
                    asmplan_confirm_text = "已完成";
                    break;
                case "D":
                    asmplan_confirm_text = "已作废";
                    break;

            }

            return asmplan_confirm_text;
        }
    }
}
