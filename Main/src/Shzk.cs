using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Shzk
    {
        internal static int[] S
        {
            get
            {
                int[] a = Nuxbt.P;
                // Null means not yet built. int.Parse throws on any non-integer piece, and Nuxbt.P
                // then stays null.
                if (a == null)
                {
                    a = ((IEnumerable<string>)new Wqss().Yo()
                    .T(99, 26).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Nuxbt.P = a;
                }
                return a;
            }
        }
    }
}
