/*
 * Sorts ListView items by one column, comparing numerically when both cells parse as decimals and
 * case-insensitively as text otherwise. SortColumn and Order set the column and direction used by
 * later Compare calls. With SortOrder.None, the starting value, every pair compares equal.
 */
using System.Windows.Forms;
using System.Collections;


namespace GALDETO.Public
{
    public class ListViewColumnSorter : IComparer
    {
        private int ColumnToSort;
        private SortOrder OrderOfSort;
        /// <summary>
        /// Used in both cases: for decimals it compares the boxed values, and for strings it
        /// ignores case under the current culture.
        /// </summary>
        private CaseInsensitiveComparer ObjectCompare;

        // =====================================================================================================================================
        // 【ListViewColumnSorter】列排序实现类
        // 实现比较功能方法（Compare）
        // =====================================================================================================================================
        public ListViewColumnSorter()
        {
            // 默认按第一列排序
            ColumnToSort = 0;

            // 初始化排序方式为“无”
            OrderOfSort = SortOrder.None;

            // 初始化CaseInsensitiveComparer类的新实例.
            ObjectCompare = new CaseInsensitiveComparer();
        }


        /// <summary>
        /// Example: "9" and "10" both parse, so 9 &lt; 10 and 9 sorts first when ascending, whereas
        /// as text "10" would come first. A column index beyond an item's sub-items throws
        /// ArgumentOutOfRangeException. A pair where either cell is not numeric is compared as
        /// text.
        /// </summary>
        public int Compare(object x, object y)
        {
            int compareResult;  // 用于存储比较结果的变量
            ListViewItem listviewX, listviewY;

            // 将比较的对象转换为ListViewItem对象
            listviewX = (ListViewItem)x;
            // Both arguments must be ListViewItem; anything else throws InvalidCastException.
            listviewY = (ListViewItem)y;

            // 判断指定列中的数据是否为数字
            if (Evvetia_Fun.IsNumber(listviewX.SubItems[ColumnToSort].Text) && Evvetia_Fun.IsNumber(listviewY.SubItems[ColumnToSort].Text))
            {
                // 进行比较，并获取比较结果
                compareResult = ObjectCompare.Compare((object)decimal.Parse(listviewX.SubItems[ColumnToSort].Text), (object)decimal.Parse(listviewY.SubItems[ColumnToSort].Text));
            }

            else
            {
                // 进行比较，并获取比较结果
                compareResult = ObjectCompare.Compare((object)listviewX.SubItems[ColumnToSort].Text, (object)listviewY.SubItems[ColumnToSort].Text);
            }

            // 根据我们希望进行的排序方式返回比较结果
            if (OrderOfSort == SortOrder.Ascending)
            {
                // 返回比较结果
                return compareResult;
            }

            else if (OrderOfSort == SortOrder.Descending)
            {
                // 返回比较结果的相反数（降序排列）
                return (-compareResult);
            }

            else
            {
                // 返回0，表示两个项目相等
                return 0;
            }
        }

        // =====================================================================================================================================
        // 【ListViewColumnSorter】[属性]设置排序列
        // 自定义一个列排序实现类 ListViewColumnSorter，来根据需要进行排序
        // =====================================================================================================================================
        /// <summary>
        /// 获取或设置排序的列。
        /// </summary>
        public int SortColumn
        {
            // Setting a new column does not reset Order, so the caller decides whether the new
            // column starts ascending.
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        /// <summary>
        /// 获取或设置排序方式。
        /// </summary>
        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }
    }
}
