using System;
using System.Linq;
using DwrUtility;
using System.Web;

namespace Main
{
    internal class Text4AData{
        internal int[] Codes() => new []
        {
			5037
		};
    }
    internal class Text4ACache
    {
        internal static string Value { get; set; }
    }
    /// <summary>
    /// The first read pays for the decode, and later reads return the cached string.
    /// </summary>
    internal class Text4A
    {

        internal static string Value
        {
            get
            {
                var val = Text4ACache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4AData().Codes(), 39, 49);
                    Text4ACache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4BData{
        internal int[] Codes() => new []
        {
			5574
		};
    }
    internal class Text4BCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4B
    {

        internal static string Value
        {
            get
            {
                var val = Text4BCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4BData().Codes(), 86, 56);
                    Text4BCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4CData{
        internal int[] Codes() => new []
        {
			9704
		};
    }
    internal class Text4CCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4C
    {

        internal static string Value
        {
            get
            {
                var val = Text4CCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4CData().Codes(), 2, 98);
                    Text4CCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4DData{
        internal int[] Codes() => new []
        {
			463187,
			399879,
			379606,
			697932,
			741556,
			736331,
			465828,
			741670,
			386674,
			569853,
			1981,
			2209,
			2209,
			2133,
			2190,
			478140,
			627404,
			522334,
			458285,
			478254,
			462085
		};
    }
    /// <summary>
    /// Text4E decodes again on every read while its inputs stay cached, so callers reading it in a
    /// loop should keep the result.
    /// </summary>
    internal class Text4E
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // If parsing the key throws, the exception leaves this getter before T is called,
                // and no null is returned.
                if(ObjectExt.T<string>(Text4ECodes.Value, Text4EKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text4ECodeData{
        internal int[] Codes() => new []
        {
			3504,
			5901,
			4209,
			3363,
			4021,
			5901,
			3692,
			4632,
			5008,
			5243,
			2235,
			4021,
			4679,
			5243,
			5384
		};
    }
    internal class Text4EKeyData{
        internal int[] Codes() => new []
        {
			1827,
			1929,
			1623,
			1929,
			1793
		};
    }
    internal class Text4DCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4D
    {

        internal static string Value
        {
            get
            {
                var val = Text4DCache.Value;
                if (val == null) 
                {
                    // The table is handed to T unchanged, along with this entry's own pair 5 and
                    // 19.
                    val = ObjectExt.T(new Text4DData().Codes(), 5, 19);
                    Text4DCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4ECodeCache
    {
        internal static int[] Value { get; set; }
    }
    /// <summary>
    /// The cached array is handed out by reference, so a write into it alters every later Text4E
    /// decode.
    /// </summary>
    internal class Text4ECodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text4ECodeCache.Value;
                if (val == null) 
                {
                    val = new Text4ECodeData().Codes();
                    Text4ECodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4EKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text4EKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text4EKeyCache.Value;
                if (val == null) 
                {
                    // The steps run in order: decode, split on '.', int.Parse each piece, then
                    // ToArray. ToArray forces every piece to parse before the cache is written, so
                    // a bad piece never leaves a partial key cached.
                    val = ObjectExt.T(new Text4EKeyData().Codes(), 59, 34).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text4EKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4FData{
        internal int[] Codes() => new []
        {
			7453
		};
    }
    internal class Text4FCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4F
    {

        internal static string Value
        {
            get
            {
                var val = Text4FCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4FData().Codes(), 53, 74);
                    Text4FCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4GData{
        internal int[] Codes() => new []
        {
			6667,
			7771,
			7771,
			7403,
			1919991,
			2160295,
			2155879,
			1917323,
			2904851,
			2764919,
			6207,
			7679,
			7403
		};
    }
    /// <summary>
    /// Returns null instead of throwing when T reports failure.
    /// </summary>
    internal class Text4H
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // Text4HCodes is read before Text4HKey, so the code array is cached even when the
                // key then fails to parse.
                if(ObjectExt.T<string>(Text4HCodes.Value, Text4HKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text4HCodeData{
        internal int[] Codes() => new []
        {
			5542,
			9942,
			7062,
			5622,
			6742,
			9942,
			6182,
			7782,
			8422,
			8822,
			3702,
			6982,
			8742,
			8022,
			9302
		};
    }
    internal class Text4HKeyData{
        internal int[] Codes() => new []
        {
			4730,
			4058,
			3890,
			4226,
			4226
		};
    }
    internal class Text4GCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4G
    {

        internal static string Value
        {
            get
            {
                var val = Text4GCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4GData().Codes(), 43, 92);
                    Text4GCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4HCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text4HCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text4HCodeCache.Value;
                if (val == null) 
                {
                    val = new Text4HCodeData().Codes();
                    Text4HCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4HKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text4HKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text4HKeyCache.Value;
                if (val == null) 
                {
                    // A decoded "5.0.12" becomes {5, 0, 12}. A zero piece is accepted; only empty
                    // or non-numeric pieces throw.
                    val = ObjectExt.T(new Text4HKeyData().Codes(), 26, 84).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text4HKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4IData{
        internal int[] Codes() => new []
        {
			2329
		};
    }
    internal class Text4ICache
    {
        internal static string Value { get; set; }
    }
    internal class Text4I
    {

        internal static string Value
        {
            get
            {
                var val = Text4ICache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4IData().Codes(), 6, 23);
                    Text4ICache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4JData{
        internal int[] Codes() => new []
        {
			1252,
			1522,
			1597,
			1792
		};
    }
    internal class Text4JCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4J
    {

        internal static string Value
        {
            get
            {
                var val = Text4JCache.Value;
                if (val == null) 
                {
                    // Like the single-number entries, this table goes through T once, and the
                    // string is then served from Text4JCache.
                    val = ObjectExt.T(new Text4JData().Codes(), 37, 15);
                    Text4JCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text4KData{
        internal int[] Codes() => new []
        {
			7385
		};
    }
    internal class Text4KCache
    {
        internal static string Value { get; set; }
    }
    internal class Text4K
    {

        internal static string Value
        {
            get
            {
                var val = Text4KCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text4KData().Codes(), 13, 76);
                    Text4KCache.Value = val;
                }
                return val;
            }
        }
    }
}
