/*
 * Runs a junk scan, and on request a clean, over a list of sections whose junk entries name files,
 * registry values, the recycle bin, broken shortcuts or the clipboard. timer1 fires once, two
 * seconds after load, and calls StartScan(false). Each section's work runs on a pool thread while
 * the UI thread updates the left-hand labels with per-section sizes, and the result panel appears
 * at the end. btnClean_Click resets the labels and starts timer2, which calls StartScan(true) to
 * walk the same sections again, this time deleting what it counts. scanDetails, ScanFinished and
 * the label Tag values are the shared state: Tags drive the colors in ClearStyleButtons, and
 * ScanFinished gates the per-section detail view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace SystemCarePro
{
    public partial class FrmScan : Form
    {
        /// <summary>
        /// Sections come from the constructor. Section IDs 1 to 8 are each tied to one toolstrip
        /// label; any other ID highlights the Windows Explorer label during the scan and is ignored
        /// by SetDetails.
        /// </summary>
        private List<Section> Sections = new List<Section>();
        private Settings ProgramSettings = new Settings();
        /// <summary>
        /// Holds the results of the current or last run, one entry per section that had at least
        /// one enabled junk, in the order the sections were walked. StartScan replaces it at the
        /// start of each run.
        /// </summary>
        List<ScanDetails> scanDetails = new List<ScanDetails>();
        /// <summary>
        /// Set true only when a run completes, and back to false when a clean starts;
        /// btnWindowsExplorer_Click ignores clicks while it is false.
        /// </summary>
        bool ScanFinished = false;
        /// <summary>
        /// Keeps the given sections and settings and installs the toolstrip renderer; the scan
        /// itself is started later by timer1, not here.
        /// </summary>
        public FrmScan(List<Section> AllSections, Settings settings)
        {
            InitializeComponent();
            Sections = AllSections;
            ProgramSettings = settings;
            toolStrip1.Renderer = new MyRenderer();
        }

        /// <summary>
        /// Closing the form raises FormClosed, whose handler saves the settings.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets every label's style first, so that only the section now being scanned shows the
        /// blue bold highlight.
        /// </summary>
        private void StyleButton(ToolStripLabel btn)
        {
            ClearStyleButtons();
            btn.ForeColor = ColorTranslator.FromHtml("#30a9d4");
            btn.Font = new Font("Trebuchet MS", 12, FontStyle.Bold);
        }
        /// <summary>
        /// Paints a label yellow and bold; SetDetails calls it for each section whose size is above
        /// zero.
        /// </summary>
        private void CheckLabel(ToolStripLabel lbl)
        {
            lbl.ForeColor = ColorTranslator.FromHtml("#FBBC05");
            lbl.Font = new Font("Trebuchet MS", 12, FontStyle.Bold);
        }
        /// <summary>
        /// Restyles each toolstrip label from its Tag. A null or empty Tag (never scanned, or reset
        /// by btnClean_Click) gives white regular text, a value other than "0" gives gold bold, and
        /// "0" gives green bold text cut before the first hyphen. The loop casts every item to
        /// ToolStripLabel, so the strip must hold only labels.
        /// </summary>
        private void ClearStyleButtons()
        {
            foreach(ToolStripLabel lbl in toolStrip1.Items)
            {
                if (lbl.Tag == null || lbl.Tag.ToString() == "")
                {
                    lbl.ForeColor = Color.White;
                    lbl.Font = new Font("Trebuchet MS", 12, FontStyle.Regular);
                }
                else if(lbl.Tag.ToString() != "0") {
                    lbl.ForeColor = ColorTranslator.FromHtml("#f0c546");
                    lbl.Font = new Font("Trebuchet MS", 12, FontStyle.Bold);
                }
                else
                {
                    // Worked example: "System Junks - 0 MB" becomes "System Junks " with its
                    // trailing space. SetDetails rewrites the full text after each section, so a
                    // hyphen is there again before the next call.
                    lbl.Text = lbl.Text.Substring(0, lbl.Text.IndexOf("-"));
                    lbl.ForeColor = ColorTranslator.FromHtml("#30bf51");
                    lbl.Font = new Font("Trebuchet MS", 12, FontStyle.Bold);
                }
            }
        }
        /// <summary>
        /// Writes each section's size into its label's Tag and text, keyed by SectionID 1 to 8;
        /// entries with other IDs change nothing. Sizes are shown in MB by dividing by 1048576
        /// (1024 × 1024), so 3,145,728 bytes reads "3 MB". It is called after every section with
        /// the whole list, so the texts of earlier sections are rewritten each time.
        /// </summary>
        private void SetDetails(List<ScanDetails> Details)
        {
            foreach(ScanDetails det in Details)
            {
                var size = det.Size / 1048576;
                if(det.SectionID == 1)
                {
                    // The raw size kept in Tag is what ClearStyleButtons later compares with "0"
                    // to choose gold or green.
                    btnWindowsExplorer.Tag = det.Size;
                    btnWindowsExplorer.Text = "Windows Explorer - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnWindowsExplorer);
                    // A size of zero keeps "0 MB"; only nonzero sizes whose MB value formats as
                    // "0" are rewritten in KB.
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnWindowsExplorer.Text = "Windows Explorer - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 2)
                {
                    btnSystem.Tag = det.Size;
                    btnSystem.Text = "System Junks - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnSystem);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnSystem.Text = "System Junks - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 3)
                {
                    btnAdvanced.Tag = det.Size;
                    btnAdvanced.Text = "Advanced Junks - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnAdvanced);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnAdvanced.Text = "Advanced Junks - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 4)
                {
                    btnFirefox.Tag = det.Size;
                    btnFirefox.Text = "Mozilla Firefox - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnFirefox);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnFirefox.Text = "Mozilla Firefox - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 5)
                {
                    btnChrome.Tag = det.Size;
                    btnChrome.Text = "Google Chrome - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnChrome);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnChrome.Text = "Google Chrome - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 6)
                {
                    btnOpera.Tag = det.Size;
                    btnOpera.Text = "Opera Browser - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnOpera);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnOpera.Text = "Opera Browser - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 7)
                {
                    btnUtilities.Tag = det.Size;
                    btnUtilities.Text = "Utilities - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnUtilities);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnUtilities.Text = "Utilities - " + (det.Size / 1024).ToString() + " KB";
                }
                else if (det.SectionID == 8)
                {
                    btnWindowsApps.Tag = det.Size;
                    btnWindowsApps.Text = "Windows Applications - " + size.ToString("0") + " MB";
                    if (det.Size > 0)
                        CheckLabel(btnWindowsApps);
                    if (size.ToString("0") == "0" && det.Size > 0)
                        btnWindowsApps.Text = "Windows Applications - " + (det.Size / 1024).ToString() + " KB";
                }
            }

        }
        /// <summary>
        /// Hides each section label whose section has no enabled junk, matching StartScan, which
        /// skips such sections. It then copies the three saved after-clean options into the
        /// checkboxes. Setting Checked raises the CheckedChanged handlers, which write the same
        /// values back into ProgramSettings. Sections with an ID outside 1 to 8 hide no label.
        /// </summary>
        private void FrmScan_Load(object sender, EventArgs e)
        {
            foreach (var sec in Sections)
            {
                if(sec.ID == 1)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnWindowsExplorer.Visible = false;
                }
                else if (sec.ID == 2)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnSystem.Visible = false;
                }
                else if (sec.ID == 3)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnAdvanced.Visible = false;
                }
                else if (sec.ID == 4)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnFirefox.Visible = false;
                }
                else if (sec.ID == 5)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnChrome.Visible = false;
                }
                else if (sec.ID == 6)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnOpera.Visible = false;
                }
                else if (sec.ID == 7)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnUtilities.Visible = false;
                }
                else if (sec.ID == 8)
                {
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        btnWindowsApps.Visible = false;
                }
            }
            if (ProgramSettings.AutoClean)
                chkAutoClean.Checked = true;
            if (ProgramSettings.ShutdownAfterClean)
                chkShutdwonClean.Checked = true;
            if (ProgramSettings.CloseAfterClean)
                chkCloseClean.Checked = true;
        }

        /// <summary>
        /// Walks every section in order, scanning or, when IsClean is true, also deleting what each
        /// enabled junk points to. A section's file and registry work runs inside an awaited
        /// Task.Run, so sections run one at a time. All label and panel updates after each await
        /// run back on the UI thread. Being async void, it returns to its caller at the first
        /// await, and callers cannot wait for it to finish.
        /// </summary>
        [STAThread]
        async void StartScan(bool IsClean)
        {
           
                scanDetails = new List<ScanDetails>();
                long TotalJunks = 0;
                // The division is done on integers before the float assignment. With 8 sections
                // each step is 12, so the label reads 12, 24 and so on up to 96 %.
                float StepProgress = 100 / Sections.Count;
                float Progress = 0;
                string ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string LocalApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string Windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                // Built from the systemdrive environment variable rather than a special folder:
                // "C:" plus "\ProgramData".
                string ProgramData = Environment.GetEnvironmentVariable("systemdrive") + "\\ProgramData";
                string Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string System32 = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // Becomes the first profile folder whose name contains "default". If none matches,
                // or the folder does not exist, the Profiles folder itself stands in for
                // %FirefoxProfile%.
                string FirefoxProfile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox\\Profiles";
                if (Directory.Exists(FirefoxProfile))
                {
                    foreach(string prof in Directory.GetDirectories(FirefoxProfile))
                    {
                        if(System.IO.Path.GetFileName(prof).Contains("default"))
                        {
                            FirefoxProfile = FirefoxProfile + "\\" + System.IO.Path.GetFileName(prof);
                            break;
                        }
                    }
                }
                // The same search in the local application data tree, used for
                // %LocalFirefoxProfile%.
                string LocalFirefoxProfile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Mozilla\\Firefox\\Profiles";
                if (Directory.Exists(LocalFirefoxProfile))
                {
                    foreach (string prof in Directory.GetDirectories(LocalFirefoxProfile))
                    {
                        if (System.IO.Path.GetFileName(prof).Contains("default"))
                        {
                            LocalFirefoxProfile = LocalFirefoxProfile + "\\" + System.IO.Path.GetFileName(prof);
                            break;
                        }
                    }
                }
                // The Chrome and Opera paths are fixed, with no profile search; their tokens are
                // replaced whether or not these folders exist.
                string ChromeProfile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Google\\Chrome\\User Data\\Default";
                string OperaProfile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Opera Software\\Opera Developer";
                foreach (Section sec in Sections)
                {
                    // Progress advances before the enabled check, so skipped sections still move
                    // the percentage.
                    Progress = Progress + StepProgress;
                    if (IsClean)
                        label3.Text = "Cleanning... (" + Progress.ToString() + " %)";
                    else
                        label3.Text = "Scanning... (" + Progress.ToString() + " %)";

                    // A section without any enabled junk gets no ScanDetails entry, which is why
                    // FrmScan_Load hid its label.
                    if (sec.Junks.Where(u => u.Enabled).Count() == 0)
                        continue;
                // The Task.Run lambda captures details and TotalJunks and changes them on the pool
                // thread. The UI thread reads them only after the awaited task has finished.
                ScanDetails details = new ScanDetails() { SectionID = sec.ID, AllFiles = new List<string>(), Size = 0 };
                // Highlights the label of the section about to run.
                switch (sec.ID)
                    {
                        case 1:
                            StyleButton(btnWindowsExplorer);
                            break;
                        case 2:
                            StyleButton(btnSystem);
                            break;
                        case 3:
                            StyleButton(btnAdvanced);
                            break;
                        case 4:
                            StyleButton(btnFirefox);
                            break;
                        case 5:
                            StyleButton(btnChrome);
                            break;
                        case 6:
                            StyleButton(btnOpera);
                            break;
                        case 7:
                            StyleButton(btnUtilities);
                            break;
                        case 8:
                            StyleButton(btnWindowsApps);
                            break;
                        default:
                            StyleButton(btnWindowsExplorer);
                            break;

                    }
                    // Runs one section's junks off the UI thread; the next section starts only
                    // after this one completes.
                    await Task.Run(() =>
                    {
                        foreach (Junk jun in sec.Junks)
                        {
                            // Pauses 200 ms before every junk, enabled or not, so a section with 5
                            // junks takes at least one second.
                            Thread.Sleep(200);
                            if (jun.Enabled)
                            {
                                // Path here is the program's own type, with FullPath, FilesName,
                                // Operation and SearchOption. That is why the file-name helpers in
                                // this method are written as System.IO.Path.
                                foreach (Path p in jun.Paths)
                                {

                                    // Expands the placeholder tokens in the stored path. Each
                                    // token starts with %, so %ApplicationData% cannot match
                                    // inside %LocalApplicationData%, and the order of the Replace
                                    // calls does not matter.
                                    var PathFound = p.FullPath.Replace("%FirefoxProfile%", FirefoxProfile).Replace("%LocalFirefoxProfile%", LocalFirefoxProfile).Replace("%ChromeProfile%", ChromeProfile).Replace("%OperaProfile%", OperaProfile)
                                        .Replace("%ProgramData%", ProgramData).Replace("%ApplicationData%", ApplicationData).Replace("%Windows%", Windows).Replace("%System32%", System32).Replace("%LocalApplicationData%", LocalApplicationData).Replace("%Desktop%", Desktop);

                                    // For the "del" operation, FilesName chooses the files. Null
                                    // or "*.*" takes every file MainMethods.GetFiles returns for
                                    // the folder. A name with * is used as a search pattern, and a
                                    // plain name targets exactly that file in the folder.
                                    if (p.Operation == "del")
                                    {
                                        if (p.FilesName != null)
                                        {
                                            foreach (string FileName in p.FilesName)
                                            {
                                                if (FileName.Contains('*'))
                                                {
                                                    if (FileName == "*.*")
                                                    {
                                                        if (Directory.Exists(PathFound))
                                                        {
                                                            foreach (string itms in MainMethods.GetFiles(PathFound))
                                                            {
                                                                // Files that MainMethods.IsFileLocked reports as
                                                                // locked are neither counted nor deleted, so scan
                                                                // and clean totals can differ.
                                                                if (MainMethods.IsFileLocked(itms))
                                                                    continue;
                                                                var ItemSize = MainMethods.GetFileSize(itms);
                                                                TotalJunks = TotalJunks + ItemSize;
                                                                details.AllFiles.Add(itms);
                                                                details.Size = details.Size + ItemSize;
                                                                // The size is added before the delete, so in clean
                                                                // mode the totals report what was removed.
                                                                if (IsClean)
                                                                {
                                                                    File.Delete(itms);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Only the exact text "TopDirectoryOnly" limits the
                                                        // pattern search to the folder's top level. Any
                                                        // other value, or null, calls MainMethods.GetFiles
                                                        // without an option.
                                                        if (p.SearchOption != null && p.SearchOption == "TopDirectoryOnly")
                                                        {
                                                            if (Directory.Exists(PathFound))
                                                            {
                                                                foreach (string itms in MainMethods.GetFiles(PathFound, FileName, SearchOption.TopDirectoryOnly))
                                                                {
                                                                    if (MainMethods.IsFileLocked(itms))
                                                                        continue;
                                                                    var ItemSize = MainMethods.GetFileSize(itms);
                                                                    TotalJunks = TotalJunks + ItemSize;
                                                                    details.AllFiles.Add(itms);
                                                                    details.Size = details.Size + ItemSize;
                                                                    if (IsClean)
                                                                    {
                                                                        File.Delete(itms);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (Directory.Exists(PathFound))
                                                            {
                                                                foreach (string itms in MainMethods.GetFiles(PathFound, FileName))
                                                                {
                                                                    if (MainMethods.IsFileLocked(itms))
                                                                        continue;
                                                                    var ItemSize = MainMethods.GetFileSize(itms);
                                                                    TotalJunks = TotalJunks + ItemSize;
                                                                    details.AllFiles.Add(itms);
                                                                    details.Size = details.Size + ItemSize;
                                                                    if (IsClean)
                                                                    {
                                                                        File.Delete(itms);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A name without * is joined to the folder with a
                                                    // backslash: folder "C:\Temp" and name "log.txt"
                                                    // give "C:\Temp\log.txt".
                                                    if (File.Exists(PathFound + "\\" + FileName))
                                                    {
                                                        // Here continue moves on to the next name in
                                                        // FilesName.
                                                        if (MainMethods.IsFileLocked(PathFound + "\\" + FileName))
                                                            continue;
                                                        var ItemSize = MainMethods.GetFileSize(PathFound + "\\" + FileName);
                                                        TotalJunks = TotalJunks + ItemSize;
                                                        details.AllFiles.Add(PathFound + "\\" + FileName);
                                                        details.Size = details.Size + ItemSize;
                                                        if (IsClean)
                                                        {
                                                            File.Delete(PathFound + "\\" + FileName);
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With no FilesName, the whole folder is taken, just
                                            // as with "*.*".
                                            if (Directory.Exists(PathFound))
                                            {
                                                foreach (string itms in MainMethods.GetFiles(PathFound))
                                                {
                                                    if (MainMethods.IsFileLocked(itms))
                                                        continue;
                                                    var ItemSize = MainMethods.GetFileSize(itms);
                                                    TotalJunks = TotalJunks + ItemSize;
                                                    details.AllFiles.Add(itms);
                                                    details.Size = details.Size + ItemSize;
                                                    if (IsClean)
                                                    {
                                                        File.Delete(itms);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (p.Operation == "delReg")
                                    {
                                        // The "delReg" operation acts only on paths containing
                                        // "CurrentUser". That prefix is removed before the subkey
                                        // is opened under HKEY_CURRENT_USER, so
                                        // "CurrentUser\Software\X" opens "Software\X". Other
                                        // registry paths add nothing.
                                        Computer CInfo = new Computer();
                                        if (p.FullPath.Contains("CurrentUser"))
                                        {
                                            // Without FilesName, the key is one listed item and
                                            // its size is the number of its value names, not
                                            // bytes. Cleaning deletes every value but leaves the
                                            // key and its subkeys.
                                            if (p.FilesName == null)
                                            {
                                                if (CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")) != null)
                                                {
                                                    var ItemSize = CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).GetValueNames().Length;
                                                    TotalJunks = TotalJunks + ItemSize;
                                                    details.AllFiles.Add("Registry Key Data : " + CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).ToString());
                                                    details.Size = details.Size + ItemSize;
                                                    if (IsClean)
                                                    {
                                                        foreach (string itms in CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).GetValueNames())
                                                        {
                                                            // The key is reopened writable for each delete,
                                                            // since the read-only handle used for counting
                                                            // cannot delete.
                                                            CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", ""), true).DeleteValue(itms);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With FilesName, each named value adds the length
                                                // of its text form (a value "abc" adds 3), and the
                                                // listed entry shows the value's data rather than
                                                // its name.
                                                foreach (string KeyName in p.FilesName)
                                                {
                                                    if (CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")) != null)
                                                    {
                                                        if (CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).GetValue(KeyName) != null)
                                                        {
                                                            var ItemSize = CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).GetValue(KeyName).ToString().Length;
                                                            details.AllFiles.Add("Registry Key Data : " + CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", "")).GetValue(KeyName).ToString());
                                                            TotalJunks = TotalJunks + ItemSize;
                                                            details.Size = details.Size + ItemSize;
                                                            if (IsClean)
                                                            {
                                                                CInfo.Registry.CurrentUser.OpenSubKey(p.FullPath.Replace("CurrentUser\\", ""), true).DeleteValue(KeyName);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                    else if (p.Operation == "delRecycleBin")
                                    {
                                        // The whole bin is one listed item.
                                        long ItemSize = MainMethods.GetRecycleSize();
                                        TotalJunks = TotalJunks + ItemSize;
                                        details.AllFiles.Add("Recycle Bin");
                                        details.Size = details.Size + ItemSize;
                                        if (IsClean)
                                        {
                                            MainMethods.emptyRecycleBin();
                                        }
                                    }
                                    else if (p.Operation == "delShortcut")
                                    {

                                        if (Directory.Exists(PathFound))
                                        {
                                            // A shortcut counts when its resolved target names no
                                            // existing file or folder; one without a target path,
                                            // as to a virtual item, and a locked one are kept. Only
                                            // the folder's top level is searched.
                                            foreach (string itms in MainMethods.GetFiles(PathFound, "*.lnk"))
                                            {
                                                if (MainMethods.IsFileLocked(itms))
                                                    continue;
                                                string Target = MainMethods.GetShortcutTargetFile(itms);
                                                if (!string.IsNullOrEmpty(Target) && !File.Exists(Target) && !Directory.Exists(Target))
                                                {
                                                    var ItemSize = MainMethods.GetFileSize(itms);
                                                    TotalJunks = TotalJunks + ItemSize;
                                                    details.AllFiles.Add(itms);
                                                    details.Size = details.Size + ItemSize;
                                                    if (IsClean)
                                                    {
                                                        File.Delete(itms);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else if (p.Operation == "delClipboard")
                                    {

                                        // Clipboard access needs a single-threaded apartment,
                                        // which the pool thread running this task does not have. A
                                        // dedicated STA thread therefore reads the clipboard and,
                                        // when cleaning, clears it, and Join waits for that
                                        // thread.
                                        var ClipboarText = "";
                                        Exception threadEx = null;

                                        Thread clipboardThread = new Thread(new ThreadStart(delegate
                                        {
                                            try
                                            {
                                                ClipboarText = Clipboard.GetText();
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failed read leaves the text empty, so the
                                                // clipboard counts as 0; in clean mode the clear
                                                // still runs.
                                                threadEx = ex;
                                            }
                                            if (IsClean)
                                            {
                                                Clipboard.Clear();
                                            }
                                        }));

                                        clipboardThread.SetApartmentState(ApartmentState.STA);
                                        clipboardThread.Start();
                                        clipboardThread.Join();

                                        // The size is the number of characters, so a 40-character
                                        // clipboard text adds 40.
                                        var ItemSize = ClipboarText.Length;
                                        TotalJunks = TotalJunks + ItemSize;
                                        details.AllFiles.Add("ClipBoard Data");
                                        details.Size = details.Size + ItemSize;
                                    }

                                }
                            }
                        }
                    });
                    // Back on the UI thread: this section is recorded and every section label
                    // scanned so far is refreshed.
                    scanDetails.Add(details);
                    SetDetails(scanDetails);
                    
                }
                // After the last section, the labels are restyled from their Tags: gold where junk
                // was found, green with the size text cut where it was zero. The result panel then
                // replaces the progress panel.
                ClearStyleButtons();
                panel4.Visible = false;
                panel5.Visible = true;
                // The item count sums the listed entries. A registry key read without FilesName,
                // the recycle bin and the clipboard each count as one item, however much they
                // hold.
                int totalJunksItems = 0;
                foreach (ScanDetails ele in scanDetails)
                    totalJunksItems = totalJunksItems + ele.AllFiles.Count();
                lblTotalJunks.Text = totalJunksItems.ToString() + " items";
                // TotalJunks mixes file bytes with registry value counts, value text lengths and
                // clipboard characters. It is divided down to whole MB and padded to two digits,
                // so 5,767,168 gives "05 MB".
                lblTotalJunksSize.Text = (TotalJunks / 1048576).ToString("00 MB");
                // From here on, the section labels open the per-section detail view.
                ScanFinished = true;
                // This save runs before the clean-mode updates below, so LastScan and TotalSaved
                // are stored only by a later save, such as the one in FrmScan_FormClosed.
                MainMethods.SaveProgramSettins(ProgramSettings);
                if (IsClean)
                {
                    ProgramSettings.LastScan = DateTime.Now;
                    // The run's total, in the same mixed units, is added to the running saved
                    // amount.
                    ProgramSettings.TotalSaved = ProgramSettings.TotalSaved + (ulong)TotalJunks;
                    btnClean.Visible = false;
                    label4.Text = "Clean Finished";
                    if (ProgramSettings.ShutdownAfterClean)
                    {
                        // Runs the system shutdown command with a 10-second delay; if
                        // CloseAfterClean is also set, the form closes as well.
                        Process.Start("Shutdown", "-s -t 10");
                    }
                    if (ProgramSettings.CloseAfterClean)
                    {
                        Close();
                    }
                }
                else
                {
                    // Auto clean goes through the same path as the button, so the clean run starts
                    // 2000 ms later through timer2.
                    if (ProgramSettings.AutoClean)
                    {
                        btnClean_Click(null, null);
                    }
                }

        }
    

    private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer enables timer1 with a 2000 ms interval; disabling it on the first tick
        /// makes the initial scan run only once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label3.Text = "Scanning...";
            timer1.Enabled = false;
            StartScan(false);
        }

        /// <summary>
        /// Hover feedback for label controls; the cast requires the sender to be a Label.
        /// </summary>
        private void label2_MouseHover(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = ColorTranslator.FromHtml("#353f57");
        }

        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = ColorTranslator.FromHtml("#353f57");
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Shared by all eight section labels: the hand cursor is set on the whole form while the
        /// pointer is over one of them.
        /// </summary>
        private void btnWindowsExplorer_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

        }

        /// <summary>
        /// Restores the default cursor for the form when the pointer leaves a section label.
        /// </summary>
        private void btnWindowsExplorer_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void btnWindowsExplorer_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Lists the found items of the clicked section. Each label's MergeIndex, set to 1 to 8 in
        /// the designer, equals its SectionID, which is how the matching ScanDetails entry is
        /// found. The group title takes the label's current text, size suffix included.
        /// </summary>
        private void btnWindowsExplorer_Click(object sender, EventArgs e)
        {
            if (!ScanFinished)
                return;
            panel6.Visible = true;
            ToolStripLabel lbl = (ToolStripLabel)sender;
            grpScanDetails.Text = lbl.Text;
            listBox1.Items.Clear();
            ScanDetails det = scanDetails.Where(u => u.SectionID == lbl.MergeIndex).FirstOrDefault();
            if (det.AllFiles != null)
            {
                foreach (string f in det.AllFiles)
                    listBox1.Items.Add(f);
            }

            // Uses the same MB-then-KB rule as SetDetails: a nonzero size under one MB is shown in
            // KB.
            float size = det.Size / 1048576;
            lblSectionJunks.Text = det.AllFiles.Count.ToString() + " items";
            lblSectionJunksSize.Text = size.ToString() + " MB";
            if (size.ToString("0") == "0" && det.Size > 0)
                lblSectionJunksSize.Text = (det.Size / 1024).ToString() + " KB";
        }

        /// <summary>
        /// Puts the form back into its progress state for a clean: label texts lose their size
        /// suffix, panels switch back, and timer2 starts StartScan(true) after 2000 ms. StartScan
        /// also calls it with null arguments when AutoClean is set.
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            btnWindowsExplorer.Text = "Windows Explorer";
            btnSystem.Text = "System Junks"; btnAdvanced.Text = "Advanced Junks"; btnFirefox.Text = "Mozilla Firefox"; btnChrome.Text = "Google Chrome"; btnOpera.Text = "Opera Browser";
            btnUtilities.Text = "Utilities"; btnWindowsApps.Text = "Windows Applications";
            // Tags must be cleared together with the texts. A Tag of "0" makes ClearStyleButtons
            // cut the text at its hyphen, and the reset texts above contain none.
            foreach (ToolStripLabel lbls in toolStrip1.Items)
            { lbls.Tag = null; }
            panel6.Visible = false;
            panel5.Visible = false;
            panel4.Visible = true;
            ScanFinished = false;
            label3.Text = "Initializing...";
            timer2.Enabled = true;

        }

        /// <summary>
        /// Like timer1, it disables itself, so each clean request runs StartScan(true) once.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label3.Text = "Cleanning...";
            timer2.Enabled = false;
            StartScan(true);
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fades the form in. Opacity starts at 0 in the designer and rises by 0.1 every 20 ms,
        /// reaching 1.0 after about ten ticks, and then the timer stops.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (this.Opacity < 1.0) this.Opacity += 0.1;
            else timer3.Enabled = false;
        }

        /// <summary>
        /// Changes take effect at once in ProgramSettings, so toggling a checkbox during a run
        /// changes what StartScan does when that run finishes.
        /// </summary>
        private void chkAutoClean_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoClean.Checked)
                ProgramSettings.AutoClean = true;
            else
                ProgramSettings.AutoClean = false;
        }

        /// <summary>
        /// Read by StartScan at the end of a clean run to decide whether to start the shutdown
        /// command.
        /// </summary>
        private void chkShutdwonClean_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShutdwonClean.Checked)
                ProgramSettings.ShutdownAfterClean = true;
            else
                ProgramSettings.ShutdownAfterClean = false;
        }

        /// <summary>
        /// Read by StartScan at the end of a clean run to decide whether to close the form.
        /// </summary>
        private void chkCloseClean_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCloseClean.Checked)
                ProgramSettings.CloseAfterClean = true;
            else
                ProgramSettings.CloseAfterClean = false;
        }

        /// <summary>
        /// Saves the checkbox choices, together with any LastScan and TotalSaved values set by a
        /// clean.
        /// </summary>
        private void FrmScan_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainMethods.SaveProgramSettins(ProgramSettings);
        }
    }
}
