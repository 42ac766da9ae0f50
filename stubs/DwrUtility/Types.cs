// Stand-in for the maker's utility library (DwrUtility), written from its callers.
namespace DwrUtility
{
    /// <summary>Text types are 1, 2, 3, 7, 8, 9 and 11; 100 means not detected.</summary>
    public enum FileTypeEnum
    {
        Html = 1,
        Js = 2,
        Css = 3,
        Image = 4,
        Font = 5,
        Media = 6,
        Json = 7,
        Xml = 8,
        Txt = 9,
        Download = 10,
        Svg = 11,
        MultiPath = 12,
        Unknown = 100,
    }

    public class FileTypeModel
    {
        public FileTypeEnum FileType { get; set; }
        public string Ext { get; set; }
    }

    public enum CharEnum
    {
        Chinese,
        Letter,
        Number,
        Other,
    }

    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public KeyValue() { }
        public KeyValue(string k, string v) { Key = k; Value = v; }
    }

    public class KeyValue<K, V>
    {
        public K Key { get; set; }
        public V Value { get; set; }
        public KeyValue(K k, V v) { Key = k; Value = v; }
    }

    public static class FormatExtension
    {
    }
}
