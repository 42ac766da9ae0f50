/*
 * Wires a panel that scans a folder tree, reads the values of a named field from each chosen file,
 * and saves the unique values to a new numbered output folder. The click handler reads every
 * option on the UI thread into FieldScanArgs, so DoWork never touches controls. DoWork filters the
 * files, collects values across files without repeats, then writes them wrapped in Pre and End. As
 * in the attribute tool, progress code 80 carries a status string and code 50 a List<string> of
 * new values.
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
    using Tool.Models;
    static class FieldValueTool
    {
        internal static void Wire(UserControl self, FieldPanelParts m) {
            DialogHelper.BindFolderPicker(m.BtnFolder, m.TbxDir);

            var bgw = new BackgroundWorker() { WorkerReportsProgress = true };
            bgw.DoWork += (a, b) => {
                var md = (FieldScanArgs)b.Argument;
                WindowHelper.Report(bgw, 80, ScanningFiles);
                // Every file under the folder is listed first and filtered below.
                var fns = DirectoryHelper.GetFiles(md.Dir, "*", SearchOption.AllDirectories);

                var files = new List<string>();
                foreach (var file in fns)
                {
                    // A null extension becomes "", so the no-extension entry can match. The set
                    // ignores case, so the lowercasing does not affect the match.
                    var ext = Path.GetExtension(file)?.ToLower() ?? "";
                    if (md.Exts.Contains(ext))
                    {
                        files.Add(file);
                    }
                    else if (ext.HasValue() && md.OtherExts)
                    {
                        files.Add(file);
                    }
                }
                WindowHelper.Report(bgw, 80, string.Format(FilesFound, files.Count));
                if (files.Count == 0) return;

                var found = new List<string>();
                for (var i = 0; i < files.Count; i++) {
                    var file = files[i];
                    WindowHelper.Report(bgw, 80, string.Format(ProcessingFile, i + 1, files.Count, file));
                    // Greedy and Decode are passed to the reader unchanged.
                    var fieldValues = FieldValueReader.Read(FileHelper.ReadText(file), md.Field, new FieldMatchOptions{Greedy = md.Greedy, Decode = md.Decode });
                    // Except drops values already found and repeats within this file, so the list
                    // holds each value once.
                    var list = fieldValues.Except(found, Co.Sc).ToList();
                    if (list.Count != 0) {
                        found.AddRange(list);
                        WindowHelper.Report(bgw, 50, list);
                    }
                }
                var root = string.Format(ThreeParts.Format, AppState.DataDir, Slash, Tz.FieldValueDir);
                var dir = root;
                var i1 = 0;
                // Takes the first unused folder name: root, then root numbered 1, 2 and so on.
                while (Directory.Exists(dir)) { i1++; dir = string.Format(FieldDirNumber.Format, root, i1); }
                dir.CreateDir();
                // found already has no repeats, and each line becomes Pre + value + End.
                var lines = found.Distinct(Co.Sc).Select(p => string.Format(ThreeParts.Format, md.Pre, p, md.End)).ToList();
                var i2 = 0;
                // When nothing was found, the folder is still created and the message reports 0,
                // but no file is written.
                if (lines.Count > 0)
                {
                    // i2 is pre-incremented, so files are numbered from 1.
                    lines.ForBatch(20000, items => File.WriteAllText(string.Format(NumberedTxt, dir, ++i2), string.Join(FieldValueNewLine.Value, items)));
                }
                WindowHelper.Report(bgw, 80, string.Format(Tz.FieldValuesSaved, lines.Count, dir));

                // The folder and the first file are opened only when values were saved.
                if (lines.Count > 0)
                {
                    ShellHelper.Open(dir);
                    var file2 = string.Format(DirFile.Format, dir, FirstTxt);
                    if (File.Exists(file2))
                        ShellHelper.Open(file2);
                }
            };
            bgw.ProgressChanged += (a, b) =>
            {
                if (b.ProgressPercentage == 50)
                {
                    var items = (List<string>)b.UserState;
                    m.TbxMsg.Text = string.Join(FieldValueNewLine.Value, items);
                }
                else if (b.ProgressPercentage == 80)
                    m.TbxMsg.Text = b.UserState.ToString();
            };
            bgw.RunWorkerCompleted += (a, b) => {
                m.BtnSearch.Enabled = true;
                m.BtnSearch.Text = StartExtract;
                // 读文件或写结果出错时，结果不完整
                if (b.Error != null) DialogHelper.Alert(self, b.Error.Message);
            };
            m.BtnSearch.Click += (a, b) => {
                // A set keeps each extension at most once, compared with Comparers.IgnoreCase. An empty
                // entry selects files without an extension.
                var exts = new HashSet<string>(Comparers.IgnoreCase);
                if (m.CbxHtml.Checked)
                {
                    exts.Add(PageExt.Html); 
                }
                if (m.CbxJs.Checked)
                {
                    exts.Add(Ck.JsExt); 
                }
                if (m.CbxJson.Checked)
                {
                    exts.Add(Tz.JsonExt); 
                }
                if (m.CbxNoExt.Checked)
                {
                    exts.Add(string.Empty); 
                }
                if (exts.Count == 0)
                {
                    DialogHelper.Message(self, PickFileType);
                    return;
                }
                var dir =m.TbxDir.Text.Trim();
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
                var field = m.TbxField.Text.Trim();
                if (field.IsWhiteSpace())
                {
                    DialogHelper.Message(self, Tz.EnterFieldName);
                    m.TbxField.Select();
                    return;
                }
                // Checkbox states are copied here because DoWork runs off the UI thread.
                var md = new FieldScanArgs
                {
                    Exts = exts, Dir = dir, Field = field, Pre = m.TbxPre.Text.Trim(), End = m.TbxEnd.Text.Trim(), Greedy = m.CbxGreedy.Checked, Decode = m.CbxDecode.Checked, OtherExts = m.CbxOtherExt.Checked
                };
                bgw.RunWorkerAsync(md);
                m.BtnSearch.Enabled = false;
                m.BtnSearch.Text = Extracting;
            };
        }
    }
    /// <summary>
    /// Holds the controls Wire uses, and all must be set before Wire runs.
    /// </summary>
    class FieldPanelParts
    {
        public TextBox TbxDir { get; set; }
        public Button BtnFolder { get; set; }
        public CheckBox CbxHtml { get; set; }
        public CheckBox CbxJson { get; set; }
        public CheckBox CbxJs { get; set; }
        public CheckBox CbxNoExt { get; set; }
        public CheckBox CbxOtherExt { get; set; }
        public TextBox TbxField { get; set; }
        public Button BtnSearch { get; set; }
        public TextBox TbxMsg { get; set; }
        public TextBox TbxPre { get; set; }
        public TextBox TbxEnd { get; set; }
        public CheckBox CbxGreedy { get; set; }
        public CheckBox CbxDecode { get; set; }
    }
}
