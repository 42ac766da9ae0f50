using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Tossb
    {
        internal static int[] Xq
        {
            get
            {
                int[] a = Eens.E;
                if (a == null)
                {
                    // Each piece separated by '.' goes through int.Parse. A bad piece throws
                    // FormatException and leaves Eens.E null.
                    a = ((IEnumerable<string>)new Wpzc().Te()
                    .T(62, 3).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Eens.E = a;
                }
                return a;
            }
        }
    }
}
