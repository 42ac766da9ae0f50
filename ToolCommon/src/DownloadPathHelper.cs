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
        /// The prefix depends only on the site type in E.G9, never on the domain; any unlisted type
        /// falls back to Qk.Bi.
        /// </summary>
        internal static string GetDomainUrl(string domain)
        {
            string prefix;
            switch (E.G9)
            {
                case Tool.Models.De.Wjk:
                    prefix = Qk.Ee;
                    break;
                case Tool.Models.De.Wjj:
                    prefix = Qk.Py;
                    break;
                case Tool.Models.De.Wjg:
                    prefix = Wa.Dn;
                    break;
                case Tool.Models.De.Wjh:
                    prefix = Wa.Df;
                    break;
                case Tool.Models.De.Wjd:
                    prefix = Nz.Eh;
                    break;
                case Tool.Models.De.WjhWp:
                    prefix = Pmcm.W;
                    break;
                case Tool.Models.De.Wjn:
                    prefix = Nz.Gd;
                    break;
                case Tool.Models.De.Wjl:
                    prefix = Nz.Ok;
                    break;
                case Tool.Models.De.Wjs:
                    prefix = Tw.Pe;
                    break;
                case Tool.Models.De.Wjt:
                    prefix = So.Sf;
                    break;
                case Tool.Models.De.WjAj:
                    prefix = Ejbv.Cb;
                    break;
                case Tool.Models.De.WjBg:
                    prefix = Kgsn.Ag;
                    break;
                default:
                    prefix = Qk.Bi;
                    break;
            }

            return string.Format(Tijr.R, prefix, Obe.Teic(domain));
        }

        /// <summary>
        /// A recorded name is reused only when Wzjh.G() holds and its folder still exists.
        /// Otherwise dir is probed, then numbered variants from 2 upward; if dir and its 2 variant
        /// exist, index ends at 3.
        /// </summary>
        internal static string GetSaveDirName(string dir)
        {
            string result;
            string recordFile = string.Format(Tz.Py, Gv.Dr, Ind.B);
            // The record file's folder is created first so the write at the end cannot fail on a
            // missing directory.
            recordFile.CreateDirByFilePath();
            if (Wzjh.G() && System.IO.File.Exists(recordFile))
            {
                result = System.IO.File.ReadAllText(recordFile, System.Text.Encoding.UTF8);
                if (System.IO.Directory.Exists(string.Format(Kuk.Z, Obe.Tes(E.D4), result)))
                {
                    return result;
                }
            }

            int index = 1;
            string path = string.Format(Kuk.Z, Obe.Tes(E.D4), dir);
            while (System.IO.Directory.Exists(path))
            {
                index++;
                path = string.Format(Bwe.Y, Obe.Tes(E.D4), dir, index);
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
            Tool.Models.De siteType = E.G9;
            switch (siteType)
            {
                case Tool.Models.De.Wjh:
                case Tool.Models.De.WjAj:
                case Tool.Models.De.Wjl:
                case Tool.Models.De.Wjs:
                case Tool.Models.De.Wjt:
                case Tool.Models.De.Wjg:
                case Tool.Models.De.Wjd:
                case Tool.Models.De.Wjk:
                case Tool.Models.De.Wjn:
                case Tool.Models.De.WjhWp:
                case Tool.Models.De.WjBg:
                    result = baseDir;
                    break;
                case Tool.Models.De.Wjj:
                    int index = 1;
                    string path = string.Format(Pwuh.Xn, E.D5, baseDir, index);
                    while (System.IO.Directory.Exists(path))
                    {
                        index++;
                        path = string.Format(Pwuh.Xn, E.D5, baseDir, index);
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
