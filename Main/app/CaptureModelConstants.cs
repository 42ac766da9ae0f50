namespace Tool.Models
{
    // 只有采集部分（Main）用到、但以 using static Tool.Models.X 引入的类型。

    /// <summary>内容类型的默认值。</summary>
    internal static partial class DefaultContentType
    {
        internal const string OctetStream = "application/octet-stream";
    }

    /// <summary>模拟的设备（与 Fpph.C1 的 0/1/2 对应）。</summary>
    internal static partial class EmulatedDevices
    {
        internal static readonly string[] DeviceNames = { "电脑", "平板", "手机" };
    }
}
