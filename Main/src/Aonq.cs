using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Aonq
    {
        internal static int[] P
        {
            get
            {
                int[] a = Gpr.U;
                if (a == null)
                {
                    // Parses every piece separated by '.' with int.Parse. A non-integer piece
                    // throws and nothing is cached.
                    a = ((IEnumerable<string>)new Brqi().Wq()
                    .T(19, 8).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Gpr.U = a;
                }
                return a;
            }
        }
    }
}
