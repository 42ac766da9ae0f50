// Stand-in for the maker's DwrUtility.ObjectExt, written from its callers. T does not decode the
// program's string tables: it joins the numbers, and the keyed form reports failure.
using System.Linq;

namespace DwrUtility
{
    public static partial class ObjectExt
    {
        public static string T(this int[] data, int a, int b) => string.Join(".", data ?? new int[0]);

        public static bool T<TOut>(this int[] data, int[] key, out TOut o)
        {
            o = default;
            return false;
        }
    }
}
