using System.Collections.Generic;
using Tool.Common;
using Tool.Models;
using static DwrUtility.FormatExtension;
using static Tool.Models.DefaultContentType;

namespace Main
{
    /// <summary>
    /// 初始化数据库指纹字典
    /// </summary>
    internal class SecFetchDestTypes
    {
        static Dictionary<string, string> Map { get; set; }
        internal static string GetContentType(string sfd)
        {
            // Built once on the first call and reused after that. The initializer uses Add, so a
            // key that repeats, including one already taken from Comparers.IgnoreCase, throws
            // ArgumentException.
            if (Map == null)
            {
                Dictionary<string, string> d = new Dictionary<string, string>(Comparers.IgnoreCase)
                {
                    { DocumentDest.Value, DocumentMime.Value },
                    { IframeDest.Value, DocumentMime.Value },
                    { FrameDest.Value, DocumentMime.Value },
                    { ScriptDest.Value, ScriptMime.Value },
                    { WorkerDest.Value, ScriptMime.Value },
                    { StyleDest.Value, StyleMime.Value },
                    { ImageDest.Value, ImageMime.Value },
                    { FontDest.Value, FontMime.Value },
                    { AudioDest.Value, AudioMime.Value },
                    { VideoDest.Value, VideoMime.Value },
                    { ManifestDest.Value, ManifestMime.Value },
                    { ObjectDest.Value, BinaryMime.Value },
                    { EmbedDest.Value, BinaryMime.Value },
                    { TrackDest.Value, TrackMime.Value },
                    { EmptyDest.Value, DefaultContentType.OctetStream },
                };
                Map = d;
            }
            // A key that is not in the map falls back to DefaultContentType.OctetStream, the same value that EmptyDest.Value maps
            // to. A null sfd throws ArgumentNullException.
            if (!Map.TryGetValue(sfd, out string sf))
            {
                return DefaultContentType.OctetStream;
            }
            return sf;
        }
    }
}
