using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Main
{
    internal class Kslom
    {
        internal static int[] Qi
        {
            get
            {
                int[] a = Ohuw.A;
                if (a == null)
                {
                    // int.Parse runs on each piece separated by '.'. A bad piece throws and Ohuw.A
                    // stays null.
                    a = ((IEnumerable<string>)new Zqf().K3()
                    .T(22, 79).Split('.')).Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Ohuw.A = a;
                }
                return a;
            }
        }
    }
}
