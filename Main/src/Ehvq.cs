using Tool.Models;

namespace Main
{
    class Ehvq
    {
        /// <summary>
        /// The calls run only for a MainForm. The method always returns true.
        /// </summary>
        internal static bool A(object a)
        {
            if (a is MainForm o)
            {
                Clyt.G(o);
                Sztk.Q(o);
                Paj.Ua(o);
                Znzc.Wm(o);
                Tqz.Ui(o);
                Qwzs.Qg(o);
            }
            return true;
        }
    }
}
