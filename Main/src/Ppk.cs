using System.Collections.Generic;
using Tool.Common;

namespace Main
{
    internal class Ppk
    {
        private static HashSet<int> M { get; set; }
        private static HashSet<int> Ms
        {
            get
            {
                if (M != null) return M;

                M = new HashSet<int>
                {
                    1,
                    3,
                    2,
                    7,
                    8,
                    9,
                    11,

                };
                return M;
            }
        }
        /// <summary>
        /// Type codes that count as text (IsTxt). The set is built on first access and reused.
        /// </summary>
        internal static bool B(int ty) { return Ms.Contains(ty); }
    }
}
