using System.Windows.Forms;

namespace Evvetia_ButtonControls
{
    /// <summary>
    /// 公司自己的按钮控件: a plain Button.
    /// </summary>
    public class CrystalButton : Button
    {
    }
}
