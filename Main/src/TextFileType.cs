using System.Collections.Generic;
using Tool.Common;

namespace Main
{
    internal class TextFileType
    {
        private static HashSet<int> CodesCache { get; set; }
        private static HashSet<int> Codes
        {
            get
            {
                if (CodesCache != null) return CodesCache;

                CodesCache = new HashSet<int>
                {
                    1,
                    3,
                    2,
                    7,
                    8,
                    9,
                    11,

                };
                return CodesCache;
            }
        }
        /// <summary>
        /// Type codes that count as text (IsTxt). The set is built on first access and reused.
        /// </summary>
        internal static bool IsText(int ty) { return Codes.Contains(ty); }
    }
}
