/*
 * Builds the folder names used to save a site's data, with AppState.CurrentSiteType and the
 * AppState directories as shared state. RemoveInvalidChars cleans text with a regex, and
 * GetDomainUrl joins a prefix chosen by site type with a folder name derived from the domain.
 * GetSaveDirName either reuses a folder name recorded in a file under Gv.SiteDataDir or picks the
 * first free numbered name under AppState.SitesDir and records it. GetTargetDirName returns a
 * fixed name for most site types, the first free numbered name under AppState.DataDir for Wjj, and
 * a new GUID for any other type.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class DownloadPathHelper
    {
        /// <summary>
        /// Blank input gives an empty string. Otherwise every regex match is removed, and then the
        /// characters held in SpaceChar, DotChar and NewLineChar are trimmed from both ends.
        /// </summary>
        internal static string RemoveInvalidChars(string text)
        {
            if (text.IsWhiteSpace())
            {
                return "";
            }

            // Trimming runs after removal, so an end character that only becomes exposed once a
            // match is removed is trimmed too.
            return CleanCharsRegex.Replace(text, "").Trim(new char[] { Tool.Models.SpaceChar.Value, Tool.Models.DotChar.Value, Tool.Models.NewLineChar.Value });
        }

        /// <summary>
        /// The prefix depends only on the site type in AppState.CurrentSiteType, never on the domain; any unlisted type
        /// falls back to Qk.DefaultPrefix.
        /// </summary>
        internal static string GetDomainUrl(string domain)
        {
            string prefix;
            switch (AppState.CurrentSiteType)
            {
                case Tool.Models.SiteType.Wjk:
                    prefix = Qk.WjkPrefix;
                    break;
                case Tool.Models.SiteType.Wjj:
                    prefix = Qk.WjjPrefix;
                    break;
                case Tool.Models.SiteType.Wjg:
                    prefix = Wa.WjgPrefix;
                    break;
                case Tool.Models.SiteType.Wjh:
                    prefix = Wa.WjhPrefix;
                    break;
                case Tool.Models.SiteType.Wjd:
                    prefix = Nz.WjdPrefix;
                    break;
                case Tool.Models.SiteType.WjhWp:
                    prefix = WjhWpFolder.Prefix;
                    break;
                case Tool.Models.SiteType.Wjn:
                    prefix = Nz.WjnPrefix;
                    break;
                case Tool.Models.SiteType.Wjl:
                    prefix = Nz.WjlPrefix;
                    break;
                case Tool.Models.SiteType.Wjs:
                    prefix = Tw.Pe;
                    break;
                case Tool.Models.SiteType.Wjt:
                    prefix = So.WjtPrefix;
                    break;
                case Tool.Models.SiteType.WjAj:
                    prefix = WjAjFolder.Prefix;
                    break;
                case Tool.Models.SiteType.WjBg:
                    prefix = WjBgFolder.Prefix;
                    break;
                default:
                    prefix = Qk.DefaultPrefix;
                    break;
            }

            // UnderscoreJoin.Format places the site-type prefix first and the domain's folder name
            // second.
            return string.Format(UnderscoreJoin.Format, prefix, Obe.DomainToFolderName(domain));
        }

        internal static string GetSaveDirName(string dir)
        {
            string result;
            string recordFile = string.Format(Tz.DirFile, Gv.SiteDataDir, CurrentSite.SaveDirFile);
            // Creates the record file's directory so the later read and write can reach the file.
            recordFile.CreateDirByFilePath();
            // A recorded name is reused only when Wzjh.G() is true and the folder it names still
            // exists under SitesDir. If either check fails, a new name is computed and the record
            // is overwritten.
            if (Wzjh.G() && System.IO.File.Exists(recordFile))
            {
                result = System.IO.File.ReadAllText(recordFile, System.Text.Encoding.UTF8);
                if (System.IO.Directory.Exists(string.Format(SlashJoin.Format, Obe.TrimDirSlash(AppState.SitesDir), result)))
                {
                    return result;
                }
            }

            // Index 1 stands for the plain dir. For example, if the plain path exists and the
            // numbered path for 2 also exists, the loop stops at 3 and the result joins dir with
            // 3.
            int index = 1;
            string path = string.Format(SlashJoin.Format, Obe.TrimDirSlash(AppState.SitesDir), dir);
            while (System.IO.Directory.Exists(path))
            {
                index++;
                path = string.Format(NumberedSitePath.Format, Obe.TrimDirSlash(AppState.SitesDir), dir, index);
            }

            if (index == 1)
            {
                result = dir;
            }
            else
            {
                result = string.Format(UnderscoreJoin.Format, dir, index);
            }

            // Deleting and then rewriting means the record always holds only the newest result.
            if (System.IO.File.Exists(recordFile))
            {
                FileHelper.DeleteFile(recordFile, true);
            }

            System.IO.File.WriteAllText(recordFile, result, System.Text.Encoding.UTF8);
            return result;
        }

        internal static string GetTargetDirName(string dir)
        {
            string result;
            string baseDir = string.Format(TargetDirName.Format, Wa.TargetPrefix, Underscore.Text, dir);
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
                    // Numbering starts at 1 and the index is always appended, so Wjj names always
                    // carry a number, even when no folder exists yet.
                    int index = 1;
                    string path = string.Format(NumberedDataPath.Format, AppState.DataDir, baseDir, index);
                    while (System.IO.Directory.Exists(path))
                    {
                        index++;
                        path = string.Format(NumberedDataPath.Format, AppState.DataDir, baseDir, index);
                    }

                    result = string.Format(UnderscoreJoin.Format, baseDir, index);
                    break;
                default:
                    // A new GUID is created on every call, so unlisted types never get the same
                    // name twice.
                    result = System.Guid.NewGuid().ToString(GuidFormat.NoHyphens);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Built once from Ro.InvalidNameChars with options Co.Sic and shared by every
        /// RemoveInvalidChars call.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex CleanCharsRegex = new System.Text.RegularExpressions.Regex(Ro.InvalidNameChars, Co.Sic);
    }
}
