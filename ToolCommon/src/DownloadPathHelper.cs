using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Derives folder names for saving a downloaded site from the current site type and folders
    /// already on disk.
    /// </summary>
    internal class DownloadPathHelper
    {
        /// <summary>
        /// Blank input returns an empty string before the regex runs. Otherwise every regex match
        /// is removed, and only then are the three characters trimmed from both ends, so ones
        /// exposed by the removal are trimmed too.
        /// </summary>
        internal static string RemoveInvalidChars(string text)
        {
            if (text.IsWhiteSpace())
            {
                return "";
            }

            return CleanCharsRegex.Replace(text, "").Trim(new char[] { Tool.Models.Osn.Tx, Tool.Models.Nlc.H, Tool.Models.Ver.K });
        }

        /// <summary>
        /// The prefix depends only on the site type in AppState.CurrentSiteType, never on the domain; any unlisted type
        /// falls back to Qk.Bi.
        /// </summary>
        internal static string GetDomainUrl(string domain)
        {
            string prefix;
            switch (AppState.CurrentSiteType)
            {
                case Tool.Models.SiteType.Wjk:
                    prefix = Qk.Ee;
                    break;
                case Tool.Models.SiteType.Wjj:
                    prefix = Qk.Py;
                    break;
                case Tool.Models.SiteType.Wjg:
                    prefix = Wa.Dn;
                    break;
                case Tool.Models.SiteType.Wjh:
                    prefix = Wa.Df;
                    break;
                case Tool.Models.SiteType.Wjd:
                    prefix = Nz.Eh;
                    break;
                case Tool.Models.SiteType.WjhWp:
                    prefix = Pmcm.W;
                    break;
                case Tool.Models.SiteType.Wjn:
                    prefix = Nz.Gd;
                    break;
                case Tool.Models.SiteType.Wjl:
                    prefix = Nz.Ok;
                    break;
                case Tool.Models.SiteType.Wjs:
                    prefix = Tw.Pe;
                    break;
                case Tool.Models.SiteType.Wjt:
                    prefix = So.Sf;
                    break;
                case Tool.Models.SiteType.WjAj:
                    prefix = Ejbv.Cb;
                    break;
                case Tool.Models.SiteType.WjBg:
                    prefix = Kgsn.Ag;
                    break;
                default:
                    prefix = Qk.Bi;
                    break;
            }

            return string.Format(Tijr.R, prefix, Obe.DomainToFolderName(domain));
        }

        /// <summary>
        /// A recorded name is reused only when Wzjh.G() holds and its folder still exists.
        /// Otherwise dir is probed, then numbered variants from 2 upward; if dir and its 2 variant
        /// exist, index ends at 3.
        /// </summary>
        internal static string GetSaveDirName(string dir)
        {
            string result;
            string recordFile = string.Format(Tz.Py, Gv.SiteDataDir, CurrentSite.SaveDirFile);
            // The record file's folder is created first so the write at the end cannot fail on a
            // missing directory.
            recordFile.CreateDirByFilePath();
            if (Wzjh.G() && System.IO.File.Exists(recordFile))
            {
                result = System.IO.File.ReadAllText(recordFile, System.Text.Encoding.UTF8);
                if (System.IO.Directory.Exists(string.Format(Kuk.Z, Obe.TrimDirSlash(AppState.SitesDir), result)))
                {
                    return result;
                }
            }

            int index = 1;
            string path = string.Format(Kuk.Z, Obe.TrimDirSlash(AppState.SitesDir), dir);
            while (System.IO.Directory.Exists(path))
            {
                index++;
                path = string.Format(Bwe.Y, Obe.TrimDirSlash(AppState.SitesDir), dir, index);
            }

            // A free unnumbered folder keeps dir unchanged.
            if (index == 1)
            {
                result = dir;
            }
            else
            {
                result = string.Format(Tijr.R, dir, index);
            }

            // The record keeps just the latest chosen name.
            if (System.IO.File.Exists(recordFile))
            {
                FileHelper.DeleteFile(recordFile, true);
            }

            System.IO.File.WriteAllText(recordFile, result, System.Text.Encoding.UTF8);
            return result;
        }

        /// <summary>
        /// Listed types share baseDir as is. Wjj always gets a number, starting at 1, unlike the
        /// save folder name. Any other type gets a new GUID name, different on every call.
        /// </summary>
        internal static string GetTargetDirName(string dir)
        {
            string result;
            string baseDir = string.Format(Cotq.U5, Wa.Bx, Eb.Fp, dir);
            Tool.Models.SiteType siteType = AppState.CurrentSiteType;
            switch (siteType)
            {
                case Tool.Models.SiteType.Wjh:
                case Tool.Models.SiteType.WjAj:
                case Tool.Models.SiteType.Wjl:
                case Tool.Models.SiteType.Wjs:
                case Tool.Models.SiteType.Wjt:
                case Tool.Models.SiteType.Wjg:
                case Tool.Models.SiteType.Wjd:
                case Tool.Models.SiteType.Wjk:
                case Tool.Models.SiteType.Wjn:
                case Tool.Models.SiteType.WjhWp:
                case Tool.Models.SiteType.WjBg:
                    result = baseDir;
                    break;
                case Tool.Models.SiteType.Wjj:
                    int index = 1;
                    string path = string.Format(Pwuh.Xn, AppState.DataDir, baseDir, index);
                    while (System.IO.Directory.Exists(path))
                    {
                        index++;
                        path = string.Format(Pwuh.Xn, AppState.DataDir, baseDir, index);
                    }

                    result = string.Format(Tijr.R, baseDir, index);
                    break;
                default:
                    result = System.Guid.NewGuid().ToString(Baf.He);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Built once and shared by every call.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex CleanCharsRegex = new System.Text.RegularExpressions.Regex(Ro.Se, Co.Sic);
    }
}
