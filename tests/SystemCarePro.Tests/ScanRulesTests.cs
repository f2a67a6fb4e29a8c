using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemCarePro;
using Xunit;
using Path = System.IO.Path;
using Registry = Microsoft.Win32.Registry;

namespace SystemCareProTests
{
    /// <summary>
    /// The rules of a pass over sections made for the test: what each operation takes, what it
    /// leaves, and how it is counted.
    /// </summary>
    public class ScanRulesTests
    {
        static Section Section(int id, params Junk[] junks)
        {
            return new Section { ID = id, Name = "Section " + id, Junks = junks.ToList() };
        }

        static Junk Junk(bool enabled, string fullPath, string operation, params string[] names)
        {
            var path = new SystemCarePro.Path { FullPath = fullPath, Operation = operation, FilesName = names.Length == 0 ? null : names.ToList() };
            return new Junk { Name = fullPath, Enabled = enabled, Paths = new List<SystemCarePro.Path> { path } };
        }

        static void ScanThenClean(List<Section> sections, System.Func<Form, bool> afterScan)
        {
            Ui.Run(() => new FrmScan(sections, new Settings()), Ui.ScanFinished, afterScan, Ui.CleanNow, Ui.CleanFinished);
        }

        [Fact]
        public void FilesAreTakenWholeFolderOrByNameAndLockedReadOnlyOrDisabledOnesAreLeft()
        {
            using (var user = new UserFolders())
            {
                string folder = Path.Combine(user.Root, "cache"), profile = Path.Combine(user.Root, "profile");
                string log = user.File(Path.Combine(folder, "a.log"), 3000), data = user.File(Path.Combine(folder, "b.dat"), 7000);
                string locked = user.File(Path.Combine(folder, "locked.tmp"), 100), sub = user.File(Path.Combine(folder, "sub", "c.log"), 10);
                string history = user.File(Path.Combine(profile, "History"), 500), other = user.File(Path.Combine(profile, "Other"), 10);
                string readOnly = user.File(Path.Combine(folder, "readonly.tmp"), 100);
                File.SetAttributes(readOnly, FileAttributes.ReadOnly);
                // Root deletes a read-only file all the same, but not an immutable one.
                Process.Start("chattr", "+i " + readOnly).WaitForExit();
                var sections = new List<Section>
                {
                    Section(1, Junk(true, folder, "del")),
                    Section(2, Junk(true, profile, "del", "History", "Missing")),
                    Section(3, Junk(false, profile, "del", "Other")),
                };
                try
                {
                    using (new FileStream(locked, FileMode.Open, FileAccess.Read, FileShare.None))
                        ScanThenClean(sections, form =>
                        {
                            Assert.Equal(new[] { log, data }.OrderBy(f => f), Ui.Details(form, "btnWindowsExplorer").OrderBy(f => f));
                            Assert.Equal(10000L, Ui.Get<ToolStripLabel>(form, "btnWindowsExplorer").Tag);
                            Assert.Equal(new[] { profile + "\\History" }, Ui.Details(form, "btnSystem"));
                            Assert.False(Ui.Get<ToolStripLabel>(form, "btnAdvanced").Visible);
                            Assert.Equal("3 items", Ui.Text(form, "lblTotalJunks"));
                            return true;
                        });
                }
                finally
                {
                    Process.Start("chattr", "-i " + readOnly).WaitForExit();
                }
                Assert.False(File.Exists(log) || File.Exists(data) || File.Exists(history));
                Assert.True(File.Exists(locked) && File.Exists(readOnly) && File.Exists(sub) && File.Exists(other));
            }
        }

        [Fact]
        public void RegistryJunkIsCountedByValuesOrByTextAndOnlyNamedValuesAreCleaned()
        {
            string key = @"Software\SystemCareProTests-" + System.Guid.NewGuid().ToString("N");
            using (var whole = Registry.CurrentUser.CreateSubKey(key + @"\Whole"))
            using (var named = Registry.CurrentUser.CreateSubKey(key + @"\Named"))
            {
                whole.SetValue("a", "1");
                whole.SetValue("b", "22");
                named.SetValue("File1", @"C:\a.txt");
                named.SetValue("File2", "xyz");
                named.SetValue("Other", "keep");
            }
            try
            {
                var sections = new List<Section>
                {
                    Section(7, Junk(true, @"CurrentUser\" + key + @"\Whole", "delReg")),
                    Section(8, Junk(true, @"CurrentUser\" + key + @"\Named", "delReg", "File1", "File2", "Missing")),
                };
                ScanThenClean(sections, form =>
                {
                    Assert.StartsWith("Registry Key Data : ", Assert.Single(Ui.Details(form, "btnUtilities")));
                    Assert.Equal("2", Ui.Get<ToolStripLabel>(form, "btnUtilities").Tag.ToString());
                    Assert.Equal(new[] { @"Registry Key Data : C:\a.txt", "Registry Key Data : xyz" }, Ui.Details(form, "btnWindowsApps"));
                    Assert.Equal("11", Ui.Get<ToolStripLabel>(form, "btnWindowsApps").Tag.ToString());
                    return true;
                });
                Assert.Empty(Registry.CurrentUser.OpenSubKey(key + @"\Whole").GetValueNames());
                Assert.Equal(new[] { "Other" }, Registry.CurrentUser.OpenSubKey(key + @"\Named").GetValueNames());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(key);
            }
        }
    }
}
