using System.Windows.Forms;

namespace Inherited
{
    /// <summary>
    /// 公司自己的列表控件: the screens' list, a plain ListView.
    /// </summary>
    public class MyListView : ListView
    {
    }
}
