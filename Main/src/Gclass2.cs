using System;
using System.Linq;
using DwrUtility;
using System.Web;

namespace Main
{
    internal class Text2AData{
        internal int[] Codes() => new []
        {
			368737,
			253217,
			368167,
			348927,
			303407,
			312437,
			242077
		};
    }
    /// <summary>
    /// The result depends on both Text2BCodes and Text2BKey. Those two are cached separately, while
    /// the decoded string itself is not.
    /// </summary>
    internal class Text2B
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // tmp is only used when T returns true. On false, whatever T left in it is
                // ignored.
                if(ObjectExt.T<string>(Text2BCodes.Value, Text2BKey.Value, out tmp))
                {
                    return tmp;
                };
                // Null here means the keyed decode reported failure, not that the text is empty.
                return null;
            }
        }
    }
    internal class Text2BCodeData{
        internal int[] Codes() => new []
        {
			2978,
			4236,
			3012,
			2400,
			2876,
			4236,
			2638,
			3318,
			3590,
			3760,
			1584,
			2944,
			3352,
			4134,
			3386
		};
    }
    internal class Text2BKeyData{
        internal int[] Codes() => new []
        {
			211,
			215,
			191,
			207,
			199
		};
    }
    /// <summary>
    /// The cache is static, so once set the decoded Text2A lasts for the life of the application
    /// domain. Nothing here ever clears it.
    /// </summary>
    internal class Text2ACache
    {
        internal static string Value { get; set; }
    }
    internal class Text2A
    {

        internal static string Value
        {
            get
            {
                var val = Text2ACache.Value;
                // The null check and the store are not one step. Two threads reading at once can
                // both decode, and the later store replaces the earlier one.
                if (val == null) 
                {
                    // Only Text2A reads Text2AData, together with the pair 7 and 10. The array and
                    // that pair belong to this entry alone and are shared with no other text.
                    val = ObjectExt.T(new Text2AData().Codes(), 7, 10);
                    Text2ACache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2BCodeCache
    {
        internal static int[] Value { get; set; }
    }
    /// <summary>
    /// Returns the same array instance on every read after the first, so callers must treat it as
    /// read-only.
    /// </summary>
    internal class Text2BCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2BCodeCache.Value;
                if (val == null) 
                {
                    val = new Text2BCodeData().Codes();
                    Text2BCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2BKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text2BKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2BKeyCache.Value;
                if (val == null) 
                {
                    // Split is called without options, so empty entries are kept and the key text
                    // may not start or end with a dot. "4.9" gives {4, 9}, while "4.9." throws in
                    // int.Parse on the empty last piece.
                    val = ObjectExt.T(new Text2BKeyData().Codes(), 7, 4).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text2BKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2CData{
        internal int[] Codes() => new []
        {
			9227
		};
    }
    internal class Text2CCache
    {
        internal static string Value { get; set; }
    }
    internal class Text2C
    {

        internal static string Value
        {
            get
            {
                var val = Text2CCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2CData().Codes(), 36, 91);
                    Text2CCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2DData{
        internal int[] Codes() => new []
        {
			2354,
			3905,
			3641,
			3443
		};
    }
    internal class Text2DCache
    {
        internal static string Value { get; set; }
    }
    internal class Text2D
    {

        internal static string Value
        {
            get
            {
                var val = Text2DCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2DData().Codes(), 11, 33);
                    Text2DCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2EData{
        internal int[] Codes() => new []
        {
			9342
		};
    }
    internal class Text2ECache
    {
        internal static string Value { get; set; }
    }
    internal class Text2E
    {

        internal static string Value
        {
            get
            {
                var val = Text2ECache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2EData().Codes(), 30, 96);
                    Text2ECache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2FData{
        internal int[] Codes() => new []
        {
			4763,
			5555,
			5555,
			5291,
			2361095,
			2153063,
			7535,
			6677,
			6743,
			6677,
			7535,
			7535,
			6677,
			7535,
			2083895,
			1983509
		};
    }
    internal class Text2G
    {

        internal static string Value
        {
            get
            {
                string tmp;
                if(ObjectExt.T<string>(Text2GCodes.Value, Text2GKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text2GCodeData{
        internal int[] Codes() => new []
        {
			492,
			717,
			537,
			447,
			517,
			717,
			482,
			582,
			622,
			647,
			327,
			462,
			662,
			592,
			702
		};
    }
    internal class Text2GKeyData{
        internal int[] Codes() => new []
        {
			544,
			481,
			580,
			562
		};
    }
    internal class Text2FCache
    {
        internal static string Value { get; set; }
    }
    internal class Text2F
    {

        internal static string Value
        {
            get
            {
                var val = Text2FCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2FData().Codes(), 11, 66);
                    Text2FCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2GCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text2GCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2GCodeCache.Value;
                if (val == null) 
                {
                    val = new Text2GCodeData().Codes();
                    Text2GCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2GKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text2GKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2GKeyCache.Value;
                if (val == null) 
                {
                    // int.Parse uses the current culture, but pieces made only of plain digits
                    // parse the same under any culture.
                    val = ObjectExt.T(new Text2GKeyData().Codes(), 67, 9).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text2GKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2HData{
        internal int[] Codes() => new []
        {
			8046
		};
    }
    internal class Text2HCache
    {
        internal static string Value { get; set; }
    }
    internal class Text2H
    {

        internal static string Value
        {
            get
            {
                var val = Text2HCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2HData().Codes(), 12, 78);
                    Text2HCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2IData{
        internal int[] Codes() => new []
        {
			1401254,
			962278,
			1199892,
			1142094
		};
    }
    /// <summary>
    /// Text2J follows the keyed shape: the code array is kept as written, and only the key is
    /// decoded and parsed.
    /// </summary>
    internal class Text2J
    {

        internal static string Value
        {
            get
            {
                string tmp;
                if(ObjectExt.T<string>(Text2JCodes.Value, Text2JKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text2JCodeData{
        internal int[] Codes() => new []
        {
			6519,
			10337,
			7349,
			5855,
			7017,
			10337,
			6436,
			8096,
			8760,
			9175,
			3863,
			5689,
			8262,
			9673,
			8345
		};
    }
    internal class Text2JKeyData{
        internal int[] Codes() => new []
        {
			4319,
			3934,
			3549,
			4011,
			4088
		};
    }
    internal class Text2ICache
    {
        internal static string Value { get; set; }
    }
    internal class Text2I
    {

        internal static string Value
        {
            get
            {
                var val = Text2ICache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text2IData().Codes(), 80, 38);
                    Text2ICache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2JCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text2JCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2JCodeCache.Value;
                if (val == null) 
                {
                    val = new Text2JCodeData().Codes();
                    Text2JCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text2JKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text2JKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text2JKeyCache.Value;
                if (val == null) 
                {
                    // The key comes from its own encoded table, Text2JKeyData, and is decoded
                    // once. The resulting int array is reused for every later Text2J read.
                    val = ObjectExt.T(new Text2JKeyData().Codes(), 7, 77).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text2JKeyCache.Value = val;
                }
                return val;
            }
        }
    }
}
