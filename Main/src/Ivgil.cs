using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Ivgil
    {
        internal static int[] Ad
        {
            get
            {
                int[] a = Vsza.L6;
                if (a == null)
                {
                    // Splits on '.' and parses each piece. int.Parse throws FormatException on any
                    // non-integer piece, and nothing is cached then.
                    a = ((IEnumerable<string>)new Qorm().P4()
                    .T(60, 21).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Vsza.L6 = a;
                }
                return a;
            }
        }
    }
}
