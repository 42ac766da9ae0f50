using System;
using System.Linq;
using DwrUtility;
using System.Web;

namespace Main
{
    /// <summary>
    /// Codes() allocates a new array on every call. Text7A reads it once and keeps only the decoded
    /// string, not the array.
    /// </summary>
    internal class Text7AData{
        internal int[] Codes() => new []
        {
			2540329,
			2407573,
			2155792,
			1670308
		};
    }
    /// <summary>
    /// Text7B keeps no cache of its own. Every read runs the keyed decode again over the cached
    /// code and key arrays.
    /// </summary>
    internal class Text7B
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // C# evaluates arguments left to right, so Text7BCodes.Value is read and cached
                // before Text7BKey.Value. If the key fails to parse, the code array stays cached
                // anyway.
                if(ObjectExt.T<string>(Text7BCodes.Value, Text7BKey.Value, out tmp))
                {
                    return tmp;
                };
                // When T reports failure the property returns null instead of throwing, so callers
                // must handle a null text.
                return null;
            }
        }
    }
    internal class Text7BCodeData{
        internal int[] Codes() => new []
        {
			6946,
			11596,
			8248,
			6574,
			7876,
			11596,
			7225,
			9085,
			9829,
			10294,
			4342,
			6853,
			10852,
			9178,
			10108
		};
    }
    internal class Text7BKeyData{
        internal int[] Codes() => new []
        {
			4367,
			3911,
			3531,
			4139,
			3987
		};
    }
    /// <summary>
    /// Holds the decoded Text7A string, where null means it has not been decoded yet.
    /// </summary>
    internal class Text7ACache
    {
        internal static string Value { get; set; }
    }
    internal class Text7A
    {
        internal static string Value
        {
            get
            {
                var val = Text7ACache.Value;
                // A null result from T leaves the cache null, so the next read decodes again
                // rather than keeping a missing value.
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7AData().Codes(), 25, 69);
                    Text7ACache.Value = val;
                }
                return val;
            }
        }
    }
    /// <summary>
    /// Holds the one shared code array for Text7B. Anything that writes into it changes every later
    /// decode of Text7B.
    /// </summary>
    internal class Text7BCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7BCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7BCodeCache.Value;
                if (val == null) 
                {
                    val = new Text7BCodeData().Codes();
                    Text7BCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7BKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7BKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7BKeyCache.Value;
                if (val == null) 
                {
                    // The decoded text is split on '.' and each piece is parsed as an int, so
                    // "12.7.30" gives {12, 7, 30}. An empty piece throws FormatException from
                    // int.Parse, and nothing is cached. That happens with two dots in a row or a
                    // leading or trailing dot. The next read then tries again from the encoded
                    // table.
                    val = ObjectExt.T(new Text7BKeyData().Codes(), 35, 76).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text7BKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7CData{
        internal int[] Codes() => new []
        {
			1758
		};
    }
    internal class Text7CCache
    {
        internal static string Value { get; set; }
    }
    internal class Text7C
    {

        internal static string Value
        {
            get
            {
                var val = Text7CCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7CData().Codes(), 92, 17);
                    Text7CCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7DData{
        internal int[] Codes() => new []
        {
			4439651,
			6935,
			8227,
			6935,
			3263,
			6731,
			6663,
			7955,
			2124591,
			1646143,
			4439719
		};
    }
    internal class Text7E
    {

        internal static string Value
        {
            get
            {
                string tmp;
                if(ObjectExt.T<string>(Text7ECodes.Value, Text7EKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text7ECodeData{
        internal int[] Codes() => new []
        {
			7668,
			10048,
			10558,
			7498,
			5968,
			7158,
			10558,
			6563,
			8263,
			8943,
			9368,
			3928,
			5543,
			8348,
			10133,
			9623
		};
    }
    internal class Text7EKeyData{
        internal int[] Codes() => new []
        {
			953,
			902,
			783,
			834,
			953
		};
    }
    internal class Text7DCache
    {
        internal static string Value { get; set; }
    }
    internal class Text7D
    {

        internal static string Value
        {
            get
            {
                var val = Text7DCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7DData().Codes(), 67, 68);
                    Text7DCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7ECodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7ECodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7ECodeCache.Value;
                if (val == null) 
                {
                    val = new Text7ECodeData().Codes();
                    Text7ECodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7EKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7EKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7EKeyCache.Value;
                if (val == null) 
                {
                    // The key text must hold only dot-separated decimal integers within int range.
                    // A piece outside that range makes int.Parse throw OverflowException.
                    val = ObjectExt.T(new Text7EKeyData().Codes(), 1, 17).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text7EKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7FData{
        internal int[] Codes() => new []
        {
			4676
		};
    }
    internal class Text7FCache
    {
        internal static string Value { get; set; }
    }
    internal class Text7F
    {

        internal static string Value
        {
            get
            {
                var val = Text7FCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7FData().Codes(), 23, 47);
                    Text7FCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7GData{
        internal int[] Codes() => new []
        {
			110657,
			76001,
			110486,
			104714,
			93767,
			72659
		};
    }
    internal class Text7H
    {

        internal static string Value
        {
            get
            {
                string tmp;
                // The result is not stored, so each read of Text7H repeats the keyed decode with
                // the key parsed in Text7HKey.
                if(ObjectExt.T<string>(Text7HCodes.Value, Text7HKey.Value, out tmp))
                {
                    return tmp;
                };
                return null;
            }
        }
    }
    internal class Text7HCodeData{
        internal int[] Codes() => new []
        {
			4455,
			7655,
			7975,
			5671,
			4519,
			5415,
			7975,
			4967,
			6247,
			6759,
			7079,
			2983,
			5543,
			7015,
			6887,
			6887
		};
    }
    internal class Text7HKeyData{
        internal int[] Codes() => new []
        {
			2597,
			2503,
			2221,
			2456,
			2738
		};
    }
    internal class Text7GCache
    {
        internal static string Value { get; set; }
    }
    internal class Text7G
    {

        internal static string Value
        {
            get
            {
                var val = Text7GCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7GData().Codes(), 38, 3);
                    Text7GCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7HCodeCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7HCodes
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7HCodeCache.Value;
                if (val == null) 
                {
                    val = new Text7HCodeData().Codes();
                    Text7HCodeCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7HKeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Text7HKey
    {

        internal static int[] Value
        {
            get
            {
                var val = Text7HKeyCache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7HKeyData().Codes(), 59, 47).Split(new char[]{'.' }).Select(int.Parse).ToArray();
                    Text7HKeyCache.Value = val;
                }
                return val;
            }
        }
    }
    internal class Text7IData{
        internal int[] Codes() => new []
        {
			7947
		};
    }
    internal class Text7ICache
    {
        internal static string Value { get; set; }
    }
    internal class Text7I
    {

        internal static string Value
        {
            get
            {
                var val = Text7ICache.Value;
                if (val == null) 
                {
                    val = ObjectExt.T(new Text7IData().Codes(), 47, 79);
                    Text7ICache.Value = val;
                }
                return val;
            }
        }
    }
}
