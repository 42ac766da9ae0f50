/*
 * Wires a panel that scans a folder tree for files of the chosen types, pulls attribute values
 * that a selector matches in each file, and saves the unique values to a new numbered output
 * folder. Wire binds the folder picker and tooltips, builds one BackgroundWorker shared by every
 * click, and hooks its events. The click handler validates the inputs, packs them into an
 * AttrScanArgs and starts the worker. DoWork reports code 80 with a status string and code 50 with
 * a List<string> of new values, and ProgressChanged casts UserState by that code.
 */
using System.ComponentModel;
using DwrUtility;
using static Tool.Common.Nz;

namespace Main
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Tool.Common;
    using static Tool.Common.So;
    using static Tool.Common.AppState;
    using static Tool.Common.Co;
    using Tool.Models;

    static class AttrValueTool
    {
        internal static void Wire(UserControl self, AttrPanelParts m)
        {
            DialogHelper.BindFolderPicker(m.BtnFolder, m.TbxDir);
            DialogHelper.SetTip(m.TbxQuery, SelectorTip, null); 
            DialogHelper.SetTip(m.TbxAttr, AttrNamesTip, null);

            // One worker serves every click. RunWorkerAsync throws while it is busy, so the click
            // handler disables the search button until RunWorkerCompleted re-enables it.
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            bgw.DoWork += (a, b) => {
                var md = (AttrScanArgs)b.Argument;
                bgw.ReportProgress(80, ScanningFiles);
                // The join keeps files whose lowercased extension equals an entry of md.Exts, with
                // case-sensitive equality, so the entries must be lowercase to match.
                // Path.GetExtension gives "" for a name without a dot, so the "" entry selects
                // such files.
                var files = DirectoryHelper.GetFiles(md.Dir, "*", SearchOption.AllDirectories).Join(md.Exts, p => Path.GetExtension(p)?.ToLower(), p => p, (p, q) => p).ToList();
                bgw.ReportProgress(80, string.Format(FilesFound, files.Count));
                // With no matching files nothing is saved and no output folder is created.
                if (files.Count == 0) return;

                var found = new List<string>();
                for (var i = 0; i < files.Count; i++) {
                    var file = files[i];
                    bgw.ReportProgress(80, string.Format(ProcessingFile, i + 1, files.Count, file));
                    // Each file is read whole as text before the query runs on it.
                    var attrValues = FileHelper.ReadText(file).SelectAttrValues(md.Query);
                    if (attrValues.HasRow()) {
                        // Except also drops repeats inside this file, so each value reaches the list
                        // at most once.
                        var list = attrValues.Select(p => string.Format(ThreeParts.Format, md.Pre, p, md.End)).Except(found, Sc).ToList();
                        if (list.Count != 0) {
                            found.AddRange(list);
                            // Only this file's new values are sent, so the message box shows the
                            // latest batch, not the running total.
                            bgw.ReportProgress(50, list);
                        }
                    }
                }
                var root = string.Format(AttrValueDir, DataDir);
                var dir = root;
                var i1 = 0;
                // Takes the first folder name that does not exist yet: root, then root numbered 1,
                // 2 and so on, so earlier results are never overwritten.
                while (Directory.Exists(dir)) { i1++; dir = string.Format(AttrDirNumber.Format, root, i1); }
                dir.CreateDir();
                // found already has no repeats under Sc, so Distinct changes nothing here.
                var sum = found.Distinct(Sc).ToList();
                var i2 = 0;
                // i2 is pre-incremented, so the first batch goes to file number 1 and each later
                // batch to the next number.
                sum.ForBatch(20000, items => File.WriteAllText(string.Format(NumberedTxt, dir, ++i2), string.Join(AttrValueNewLine.Value, items)));
                bgw.ReportProgress(80, string.Format(AttrValuesSaved, sum.Count, dir));
                ShellHelper.Open(dir);
                // The first numbered file is opened only if it was written.
                var file2 = string.Format(DirFile.Format, dir, FirstTxt);
                if(File.Exists(file2))
                    ShellHelper.Open(file2);
            };
            // Runs on the UI thread. The codes 50 and 80 are tags, not percentages.
            bgw.ProgressChanged += (a, b) =>
            {
                if (b.ProgressPercentage == 50)
                {
                    var items = (List<string>)b.UserState;
                    m.TbxMsg.Text = string.Join(AttrValueNewLine.Value, items);
                }
                else if (b.ProgressPercentage == 80)
                    m.TbxMsg.Text = b.UserState.ToString();
            };
            // Runs whether or not DoWork threw, so the button is always restored.
            bgw.RunWorkerCompleted += (a, b) => {
                m.BtnSearch.Enabled = true;
                m.BtnSearch.Text = StartExtract;
                // 读文件或写结果出错时，结果不完整
                if (b.Error != null) DialogHelper.Alert(self, b.Error.Message);
            };
            m.BtnSearch.Click += (a, b) => {
                var exts = new List<string>();
                if (m.CbxHtml.Checked)
                {
                    exts.Add(PageExt.Html); 
                }
                if (m.CbxNoExt.Checked)
                {
                    // The empty entry stands for files without an extension.
                    exts.Add(""); 
                }
                if (exts.Count == 0)
                {
                    DialogHelper.Message(self, PickFileType);
                    return;
                }
                var dir =m.TbxDir.Text.Trim();
                // An empty folder field only moves focus and shows no message.
                if (dir.IsWhiteSpace())
                {
                    m.TbxDir.Focus();
                    return;
                }
                if (!Directory.Exists(dir))
                {
                    DialogHelper.Message(self, FolderMissing);
                    m.TbxDir.Select();
                    return;
                }
                if (m.TbxQuery.Text.Trim().IsWhiteSpace())
                {
                    DialogHelper.Message(self, EnterSelector);
                    m.TbxQuery.Select();
                    return;
                }
                // The names are split on AttrNameSeparator.Value with Ree, and the scan is refused
                // if no entries remain.
                if (m.TbxAttr.Text.Split(new[]{AttrNameSeparator.Value},Ree).ToList().Count == 0)
                {
                    DialogHelper.Message(self, EnterAttrName);
                    m.TbxAttr.Select();
                    return;
                }
                var upe = new AttrQuery { Selector = m.TbxQuery.Text.Trim(), Attr = m.TbxAttr.Text.Split(new[] { AttrNameSeparator.Value }, Ree).ToList(), WithDescendants = m.CbxDescendants.Checked };
                var md = new AttrScanArgs { Exts = exts,  Dir = dir, Query = upe, Pre = m.TbxPre.Text.Trim(), End = m.TbxEnd.Text.Trim()};
                bgw.RunWorkerAsync(md);
                m.BtnSearch.Enabled = false;
                m.BtnSearch.Text = Extracting;
            };
        }
    }
    /// <summary>
    /// Holds the panel's controls for Wire, which dereferences every one of them, so all must be
    /// set first.
    /// </summary>
    class AttrPanelParts
    {
        public TextBox TbxDir { get; set; }
        public Button BtnFolder { get; set; }
        public CheckBox CbxHtml { get; set; }
        public CheckBox CbxNoExt { get; set; }
        public TextBox TbxQuery { get; set; }
        public TextBox TbxAttr { get; set; }
        public Button BtnSearch { get; set; }
        public TextBox TbxMsg { get; set; }
        public CheckBox CbxDescendants { get; set; }
        public TextBox TbxPre { get; set; }
        public TextBox TbxEnd { get; set; }
    }
}
