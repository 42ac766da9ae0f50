using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Cjrk
    {
        internal static int[] Rk
        {
            get
            {
                int[] a = Vry.K;
                if (a == null)
                {
                    // Each piece separated by '.' goes through int.Parse. A non-integer piece
                    // throws before Vry.K is set.
                    a = ((IEnumerable<string>)new Ligh().W()
                    .T(86, 63).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Vry.K = a;
                }
                return a;
            }
        }
    }
}
