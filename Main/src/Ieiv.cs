using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Ieiv
    {
        internal static int[] O6
        {
            get
            {
                int[] a = Ctr.I4;
                if (a == null)
                {
                    // Splits on '.' and parses each piece. A non-integer piece throws before
                    // Ctr.I4 is set.
                    a = ((IEnumerable<string>)new Izsz().Yi()
                    .T(56, 31).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Ctr.I4 = a;
                }
                return a;
            }
        }
    }
}
