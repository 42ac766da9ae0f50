using System.Collections.Generic;
using Tool.Common;
using Tool.Models;
using static DwrUtility.FormatExtension;
using static Tool.Models.Nvkk;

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
                    { Hdqab.N7, Dyvb.J },
                    { Qnz.R, Dyvb.J },
                    { Aasc.J, Dyvb.J },
                    { Fany.Xn, Orjij.P },
                    { Sekt.Le, Orjij.P },
                    { Vbjc.S, Ewsuh.C },
                    { Xmb.G, Xfpmt.V },
                    { Nbpc.Dm, Qcsp.T },
                    { Azgu.M, Gymr.B },
                    { Elwp.Hi, Nzym.Ap },
                    { Hbrve.N, Kkkt.Sz },
                    { Rakg.Qr, Gaky.Bp },
                    { Enexg.F, Gaky.Bp },
                    { Onzq.V, Vfly.Y },
                    { Nfrgk.P2, Nvkk.L },
                };
                Map = d;
            }
            // A key that is not in the map falls back to Nvkk.L, the same value that Nfrgk.P2 maps
            // to. A null sfd throws ArgumentNullException.
            if (!Map.TryGetValue(sfd, out string sf))
            {
                return Nvkk.L;
            }
            return sf;
        }
    }
}
