using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Pzxa
    {
        internal static int[] I
        {
            get
            {
                int[] a = Lkwr.S;
                if (a == null)
                {
                    // Parses every piece separated by '.' with int.Parse. A bad piece throws
                    // FormatException and nothing is cached.
                    a = ((IEnumerable<string>)new Vzmb().M()
                    .T(97, 34).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lkwr.S = a;
                }
                return a;
            }
        }
    }
}
