using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// 自定义控件，只有 Rgm.Lf 用到它的类型；现有代码没有说明它的外观或行为，所以保持普通控件。
    /// </summary>
    internal class Yqn : Control
    {
    }
}
