using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemCarePro;
using Xunit;
using Path = System.IO.Path;

namespace SystemCareProTests
{
    /// <summary>
    /// The scan window as Program opens it, over the shipped sections in fresh user folders.
    /// </summary>
    public class ScanTests : System.IDisposable
    {
        readonly UserFolders user = new UserFolders();
        readonly string bigTemp, smallTemp, thumbs, recent, broken, good, target, folderLink, virtualLink;

        public ScanTests()
        {
            bigTemp = user.File(Path.Combine(user.Data, "Temp", "big.tmp"), 3 * 1048576);
            smallTemp = user.File(Path.Combine(user.Data, "Temp", "small.tmp"), 1000);
            thumbs = user.File(Path.Combine(user.Data, "Microsoft", "Windows", "Explorer", "thumbcache_32.db"), 2048);
            user.File(Path.Combine(user.Data, "Microsoft", "Windows", "Explorer", "iconcache_32.db"), 100);
            user.File(Path.Combine(user.Data, "Microsoft", "Windows", "Explorer", "old", "thumbcache_16.db"), 100);
            recent = Path.Combine(Directory.CreateDirectory(Path.Combine(user.Config, "Microsoft", "Windows", "Recent")).FullName, "report.lnk");
            UserFolders.Shortcut(recent, "/nowhere/report.txt");
            target = user.File(Path.Combine(user.Root, "kept.txt"), 10);
            broken = Path.Combine(user.Desktop, "broken.lnk");
            UserFolders.Shortcut(broken, "/nowhere/gone.exe");
            good = Path.Combine(user.Desktop, "good.lnk");
            UserFolders.Shortcut(good, target);
            folderLink = Path.Combine(user.Desktop, "folder.lnk");
            UserFolders.Shortcut(folderLink, user.Root);
            virtualLink = Path.Combine(user.Desktop, "virtual.lnk");
            UserFolders.Shortcut(virtualLink, null);
            user.File(Path.Combine(user.Trash, "files", "old.bin"), 5000);
            user.File(Path.Combine(user.Trash, "info", "old.bin.trashinfo"), 50);
        }

        public void Dispose()
        {
            user.Dispose();
        }

        static Form Open()
        {
            return new FrmScan(MainMethods.LoadSections(), MainMethods.LoadProgramSettings());
        }

        [Fact]
        public void ScanFindsTheJunkOfEverySectionAndShowsTheSizes()
        {
            Ui.Run(Open, Ui.ScanFinished, form =>
            {
                long explorer = new FileInfo(recent).Length + 2048 + new FileInfo(broken).Length;
                Assert.Equal("Windows Explorer - " + explorer / 1024 + " KB", Ui.Text(form, "btnWindowsExplorer"));
                Assert.Equal("System Junks - 3 MB", Ui.Text(form, "btnSystem"));
                Assert.Equal("Advanced Junks ", Ui.Text(form, "btnAdvanced"));
                Assert.Equal("7 items", Ui.Text(form, "lblTotalJunks"));
                Assert.Equal("03 MB", Ui.Text(form, "lblTotalJunksSize"));
                return true;
            });
        }

        [Fact]
        public void SectionDetailsListTheItemsFoundWithTheirCountAndSize()
        {
            Ui.Run(Open, Ui.ScanFinished, form =>
            {
                Assert.Equal(new[] { "big.tmp", "small.tmp", "Recycle Bin" }, Ui.Details(form, "btnSystem").Select(Path.GetFileName));
                Assert.Equal("3 items", Ui.Text(form, "lblSectionJunks"));
                Assert.Equal("3 MB", Ui.Text(form, "lblSectionJunksSize"));
                Assert.Equal(new[] { "report.lnk", "thumbcache_32.db", "broken.lnk" }, Ui.Details(form, "btnWindowsExplorer").Select(Path.GetFileName));
                Assert.EndsWith(" KB", Ui.Text(form, "lblSectionJunksSize"));
                return true;
            });
        }

        [Fact]
        public void CleanDeletesWhatTheScanFoundAndSavesTheTotal()
        {
            long shortcuts = new FileInfo(recent).Length + new FileInfo(broken).Length;
            string clipboard = null;
            Ui.Run(Open, form =>
            {
                Clipboard.SetText("copied text");
                return true;
            }, Ui.ScanFinished, Ui.CleanNow, Ui.CleanFinished, form =>
            {
                clipboard = Clipboard.GetText();
                return true;
            });
            Assert.Equal("", clipboard);
            Assert.False(File.Exists(bigTemp) || File.Exists(smallTemp) || File.Exists(thumbs) || File.Exists(recent) || File.Exists(broken));
            Assert.True(File.Exists(good) && File.Exists(target) && File.Exists(folderLink) && File.Exists(virtualLink));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(user.Trash, "files")));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(user.Trash, "info")));
            Settings saved = MainMethods.LoadProgramSettings();
            Assert.Equal((ulong)(3 * 1048576 + 1000 + 5000 + 2048 + shortcuts + "copied text".Length), saved.TotalSaved);
            Assert.NotNull(saved.LastScan);
        }

        [Fact]
        public void AutoCleanAndCloseAfterCleanTickedInTheWindowRunAndAreKept()
        {
            Ui.Run(Open, form =>
            {
                Ui.Get<CheckBox>(form, "chkAutoClean").Checked = true;
                Ui.Get<CheckBox>(form, "chkCloseClean").Checked = true;
                return true;
            }, form => false);
            Assert.False(File.Exists(bigTemp) || File.Exists(broken));
            Settings saved = MainMethods.LoadProgramSettings();
            Assert.True(saved.AutoClean && saved.CloseAfterClean && !saved.ShutdownAfterClean);
            Assert.True(saved.TotalSaved > 3 * 1048576);
            Assert.NotNull(saved.LastScan);
        }

        [Fact]
        public void ShutdownAfterCleanAsksForAShutdownInTenSeconds()
        {
            string repo = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "stubs", "Shutdown")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            System.Environment.SetEnvironmentVariable("PATH", Path.Combine(repo, "stubs") + ":" + System.Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(user.Data, "shutdown.log");
            Ui.Run(Open, form =>
            {
                Ui.Get<CheckBox>(form, "chkShutdwonClean").Checked = true;
                return true;
            }, Ui.ScanFinished, Ui.CleanNow, form => File.Exists(log), form =>
            {
                Assert.EndsWith("Shutdown -s -t 10", File.ReadAllText(log).Trim());
                Assert.Equal("Clean Finished", Ui.Text(form, "label4"));
                return true;
            });
            Assert.True(MainMethods.LoadProgramSettings().ShutdownAfterClean);
        }

        [Fact]
        public void FirefoxJunkIsFoundInTheDefaultProfileFolders()
        {
            string profiles = Path.Combine("Mozilla", "Firefox", "Profiles");
            user.File(Path.Combine(user.Config, profiles, "a1b2.other", "cookies.sqlite"), 10);
            string cookies = user.File(Path.Combine(user.Config, profiles, "x1y2.default-release", "cookies.sqlite"), 4096);
            string entry = user.File(Path.Combine(user.Data, profiles, "x1y2.default-release", "cache2", "entries", "E1"), 8192);
            Ui.Run(Open, Ui.ScanFinished, form =>
            {
                Assert.Equal(new[] { entry, cookies }, Ui.Details(form, "btnFirefox").Select(i => i.Replace('\\', '/')));
                Assert.Equal("Mozilla Firefox - 12 KB", Ui.Text(form, "btnFirefox"));
                return true;
            });
        }
    }
}
