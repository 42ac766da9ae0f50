using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Wzmx
    {
        internal static int[] Wp
        {
            get
            {
                int[] a = Ktfw.Uh;
                if (a == null)
                {
                    // Splits the decoded text on '.' and parses each piece. int.Parse throws on a
                    // non-integer piece, and Ktfw.Uh then stays null.
                    a = ((IEnumerable<string>)new Iiwi().Dr()
                    .T(48, 93).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Ktfw.Uh = a;
                }
                return a;
            }
        }
    }
}
