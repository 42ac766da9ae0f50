using System;
using System.Linq;
using DwrUtility;
using System.Web;

namespace Main
{
    internal class Text5AData{
        internal int[] Codes() => new []
        {
			2655827,
			2715047,
			1689659,
			3084227
		};
    }
    /// <summary>
    /// Combines Text5BCodes and Text5BKey through T and keeps nothing itself.
    /// </summary>
    internal class Text5B
    {

        internal static string Value
        {
            get
            {
                string tmp;
                if(ObjectExt.T<string>(Text5BCodes.Value, Text5BKey.Value, out tmp))
                {
                    return tmp;
                };
                // Null means the keyed decode reported failure, so callers must check for it
                // before use.
                return null;
            }
        }
    }
    internal class Text5BCodeData{
        internal int[] Codes() => new []
        {
			5202,
			8583,
			6099,
			4857,
			5823,
			8583,
			5340,
			6720,
			7272,
			7617,
			3201,
			6168,
			7893,
			7893,
			7893,
			6996
		};
    }
    internal class Text5BKeyData{
        internal int[] Codes() => new []
        {
			1344,
			1416,
			1152,
			1248,
			1368
		};
    }
    /// <summary>
    /// Null marks "not yet decoded". A stored empty string counts as decoded and is returned
    /// without another decode.
    /// </summary>
    internal class Text5ACache
    {
        internal static string Value { get; set; }
    }
    internal class Text5A
    {

        internal static string Value
        {
            get
            {
                var val = Text5ACache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text5AData().Codes(), 83, 84);
                    Text5ACache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5BCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text5BCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text5BCodeCache.Value;
                if (val == null) 
                {
                    val = new Text5BCodeData().Codes();
                    Text5BCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5BKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text5BKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text5BKeyCache.Value;
                if (val == null) 
                {
                    // int.Parse accepts leading or trailing whitespace and a leading sign in a
                    // piece, so a key element can be negative. Any other non-digit character makes
                    // it throw.
                    val = ObjectExt.T(new Text5BKeyData().Codes(), 48, 24).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text5BKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5CData{
        internal int[] Codes() => new []
        {
			6172
		};
    }
    internal class Text5CCache
    {
        internal static string Value { get; set; }
    }
    internal class Text5C
    {

        internal static string Value
        {
            get
            {
                var val = Text5CCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text5CData().Codes(), 34, 62);
                    Text5CCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5DData{
        internal int[] Codes() => new []
        {
			9212
		};
    }
    internal class Text5DCache
    {
        internal static string Value { get; set; }
    }
    internal class Text5D
    {

        internal static string Value
        {
            get
            {
                var val = Text5DCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text5DData().Codes(), 98, 93);
                    Text5DCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5EData{
        internal int[] Codes() => new []
        {
			1307450,
			2386580,
			2396785,
			2537185
		};
    }
    /// <summary>
    /// Text5F has the same shape as Text5B: a cached code table and a cached parsed key, but an
    /// uncached result.
    /// </summary>
    internal class Text5F
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // The first read of Value triggers the first load of both inputs if neither is
                // cached yet.
                if(ObjectExt.T<string>(Text5FCodes.Value, Text5FKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text5FCodeData{
        internal int[] Codes() => new []
        {
			2243,
			1716,
			3855,
			2739,
			2181,
			2615,
			3855,
			2398,
			3018,
			3266,
			3421,
			1437,
			2770,
			3762,
			3483,
			3266
		};
    }
    internal class Text5FKeyData{
        internal int[] Codes() => new []
        {
			1675,
			1611,
			1515,
			1611,
			1611
		};
    }
    internal class Text5ECache
    {
        internal static string Value { get; set; }
    }
    internal class Text5E
    {

        internal static string Value
        {
            get
            {
                var val = Text5ECache.Value;
                if (val == null) 
                {
                    // Decoded once with this entry's own pair 40 and 65, then kept in Text5ECache
                    // for later reads.
                    val = ObjectExt.T(new Text5EData().Codes(), 40, 65);
                    Text5ECache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5FCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text5FCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text5FCodeCache.Value;
                if (val == null) 
                {
                    val = new Text5FCodeData().Codes();
                    Text5FCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5FKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text5FKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text5FKeyCache.Value;
                if (val == null) 
                {
                    // The parsed key is cached only after every piece parses. A failed read leaves
                    // Text5FKeyCache null, and the next read retries from the encoded table.
                    val = ObjectExt.T(new Text5FKeyData().Codes(), 43, 32).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text5FKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text5GData{
        internal int[] Codes() => new []
        {
			595,
			917,
			910,
			896
		};
    }
}
