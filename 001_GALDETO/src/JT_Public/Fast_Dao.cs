using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GALDETO.JT_Public
{
    /// <summary>
    /// 通用的导出方法
    /// </summary>
    public class Fast_Dao
    {
        // 为 MyDelegate 声明一个【Delegate委托】,实际上它就是一个【回调函数】（回调方法）
        public delegate void DaoChu(ListView listView);
        public Fast_Dao() { }

        /// <summary>
        /// 导出状态栏
        /// </summary>
        /// <param name="listView"></param>
        public static void ExecuteCommonTask(ListView listView)
        {
            // 弹出保存框
            // 小写的dlg 描述【设置】(Excel)
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 文件|*.csv";
            dlg.Title = "导出 ListView 数据";

            // 打开【保存框】
            dlg.ShowDialog();

            // 判读【点OK按钮 --- 为真】
            if (dlg.FileName != "")
            {
                // A new dialog keeps FileName empty on cancel, so only a chosen path is exported.
                // An existing file at that path is overwritten.
                ExportListViewToExcel(listView, dlg.FileName);
            }
        }

        /// <summary>
        /// 使用字符串拼接生成 CSV 文件内容并一键导出
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="filePath"></param>
        private static void ExportListViewToExcel(ListView listView, string filePath)
        {
            // 创建 StringBuilder 以构建 CSV 内容
            StringBuilder csvContent = new StringBuilder();

            // 添加列头
            for (int i = 0; i < listView.Columns.Count; i++)
            {
                // Headers are written unquoted, and every line ends with a comma, so each row
                // carries one trailing empty field.
                csvContent.Append(listView.Columns[i].Text + ",");
            }
            csvContent.AppendLine(); // 添加换行符

            // 添加数据行
            for (int i = 0; i <= listView.Items.Count - 1; i++)
            {
                for (int j = 0; j <= listView.Items[i].SubItems.Count-1; j++)
                {
                    // Each cell is quoted with inner quotes doubled, so ab"c becomes "ab""c". A
                    // tab follows the closing quote, before the comma.
                    csvContent.Append("\"" + listView.Items[i].SubItems[j].Text.Replace("\"", "\"\"") + "\"\t" + ",");
                }
                csvContent.AppendLine(); // 添加换行符
            }

            // 写入 UTF-8 编码的 CSV 文件
            File.WriteAllText(filePath, csvContent.ToString(), Encoding.UTF8);

            // 提示用户操作成功
            MessageBox.Show("导出成功！");
        }
    }
}
