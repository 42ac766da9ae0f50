using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Drd
    {
        internal static int[] M
        {
            get
            {
                int[] a = Tbpz.Nu;
                if (a == null)
                {
                    // Each piece separated by '.' goes through int.Parse. A non-integer piece
                    // throws and Tbpz.Nu stays null.
                    a = ((IEnumerable<string>)new Ioqd().Ha()
                    .T(57, 52).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Tbpz.Nu = a;
                }
                return a;
            }
        }
    }
}
