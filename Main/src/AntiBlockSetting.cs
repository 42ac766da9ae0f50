using System;
using Tool.Common;
using static DwrUtility.FileHelper;
using static DwrUtility.ObjectExt;
using static Tool.Common.AppState;

namespace Main
{
    /// <summary>
    /// 获取和保存防拦截设置状态
    /// </summary>
    internal class AntiBlockSetting
    {
        /// <summary>
        /// 获取防拦截的状态
        /// </summary>
        internal static bool TryLoad(Uri u, out bool b)
        {
            // With no readable file, b is false and the method returns false, so the caller keeps
            // its own default.
            if (!TxtRead(GetFilePath(u), out string txt, true))
            {
                b = false;
                return false;
            }
            b = txt.IsEquals(FlagFileOn.Value);
            return true;
        }
        /// <summary>
        /// 保存防拦截的状态
        /// </summary>
        internal static bool Save(Uri u, bool b)
        {
            string txt = b ? FlagFileOn.Value : FlagFileOff.Value;
            return TxtWrite(GetFilePath(u).CreateDirByFilePath(), txt, true);
        }
        private static string GetFilePath(Uri u)
        {
            string host = u?.Host;
            // One file per host: an MD5 of the host and CurrentSiteType. A null Uri gives a null host, which
            // string.Format writes as empty.
            string md5 = string.Format(AntiBlockKey.Format, host, (int)CurrentSiteType).ToMd5();
            return string.Format(AntiBlockFilePath.Format, DataDir, md5);
        }
    }
}
