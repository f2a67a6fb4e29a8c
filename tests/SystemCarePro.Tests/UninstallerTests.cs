/*
 * Seeds uninstall entries under the current user, the 64-bit machine view and the machine's
 * Wow6432Node key, then opens the uninstaller window to check which entries it lists, how it shows
 * their details and what uninstalling does. The constructor writes a script that sleeps and then
 * touches the path given as its first argument, so a marker file proves that an uninstall string
 * ran. xUnit builds a new instance for each test, so every test gets its own id and seeded keys,
 * and Dispose deletes the keys and the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SystemCarePro;
using Xunit;
using Path = System.IO.Path;
using Registry = Microsoft.Win32.Registry;

namespace SystemCareProTests
{
    /// <summary>
    /// The uninstaller over entries seeded in Mono's registry, in all three places it reads; the
    /// entries are removed afterwards.
    /// </summary>
    public class UninstallerTests : IDisposable
    {
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        const string Wow = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\";
        /// <summary>
        /// Suffixes of this id tell the seeded entries apart and also name the temporary folder.
        /// </summary>
        readonly string id = "scp-test-" + Guid.NewGuid().ToString("N");
        readonly string folder, marker;

        public UninstallerTests()
        {
            folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), id)).FullName;
            marker = Path.Combine(folder, "uninstalled");
            string script = Path.Combine(folder, "uninstall.sh");
            // The one-second sleep means a marker that exists right after the click shows that the
            // window waited for the script to finish.
            File.WriteAllText(script, "#!/bin/sh\nsleep 1\ntouch \"$1\"\n");
            // Marks the script executable, so an uninstall string can run it directly.
            Process.Start("chmod", "+x " + script).WaitForExit();
            // Each entry is one case: full details here, then one without an uninstall string, one
            // without a name, an empty date, a quoted path with the marker argument, and a missing
            // program with a four-digit date.
            Seed(Registry.CurrentUser, Uninstall + id + "-user", "DisplayName", "SCP User App", "Publisher", "SCP Ltd",
                "DisplayVersion", "2.1", "InstallDate", "20240131", "UninstallString", script);
            Seed(Registry.CurrentUser, Uninstall + id + "-nostring", "DisplayName", "SCP No String App");
            Seed(Registry.CurrentUser, Uninstall + id + "-noname", "UninstallString", script);
            Seed(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64), Uninstall + id + "-machine",
                "DisplayName", "SCP Machine App", "InstallDate", "", "UninstallString", script);
            Seed(Registry.LocalMachine, Wow + id + "-wow", "DisplayName", "SCP Wow App", "Publisher", "SCP Old",
                "InstallDate", "20190315", "UninstallString", "\"" + script + "\" " + marker);
            Seed(Registry.LocalMachine, Wow + id + "-gone", "DisplayName", "SCP Gone App", "InstallDate", "2019",
                "UninstallString", Path.Combine(folder, "gone") + " /S");
        }

        /// <summary>
        /// Values alternate name and value.
        /// </summary>
        static void Seed(RegistryKey hive, string key, params string[] values)
        {
            using (RegistryKey entry = hive.CreateSubKey(key))
                for (int i = 0; i < values.Length; i += 2)
                    entry.SetValue(values[i], values[i + 1]);
        }

        public void Dispose()
        {
            foreach (string name in new[] { "-user", "-nostring", "-noname" })
                Registry.CurrentUser.DeleteSubKeyTree(Uninstall + id + name);
            Registry.LocalMachine.DeleteSubKeyTree(Uninstall + id + "-machine");
            Registry.LocalMachine.DeleteSubKeyTree(Wow + id + "-wow");
            Registry.LocalMachine.DeleteSubKeyTree(Wow + id + "-gone");
            Directory.Delete(folder, true);
        }

        static bool Loaded(Form form)
        {
            // The list counts as loaded once panel3 is hidden.
            return !Ui.Get<Panel>(form, "panel3").Visible;
        }

        static ListViewItem Row(Form form, string name)
        {
            // Gives null when no row has the name, and throws if two rows share it.
            return Ui.Get<ListView>(form, "listView4").Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == name);
        }

        static string[] Cells(ListViewItem row)
        {
            // Skips the name column and gives the publisher, version and date cells.
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(c => c.Text).ToArray();
        }

        [Fact]
        public void ListsEveryProgramThatCanBeUninstalledWithItsDetails()
        {
            Ui.Run(() => new FrmUnistaller(), Loaded, form =>
            {
                // Dates are seeded as yyyyMMdd and expected as yyyy\MM\dd, and missing values are
                // expected as "-".
                Assert.Equal(new[] { "SCP Ltd", "2.1", @"2024\01\31" }, Cells(Row(form, "SCP User App")));
                Assert.Equal(new[] { "-", "-", "-" }, Cells(Row(form, "SCP Machine App")));
                Assert.Equal(new[] { "SCP Old", "-", @"2019\03\15" }, Cells(Row(form, "SCP Wow App")));
                // A date of "2019" is too short to reformat and is expected as "-".
                Assert.Equal(new[] { "-", "-", "-" }, Cells(Row(form, "SCP Gone App")));
                Assert.Null(Row(form, "SCP No String App"));
                var list = Ui.Get<ListView>(form, "listView4");
                // The header counts every row, including programs already installed on the
                // machine.
                Assert.Equal("Name ( Total:" + list.Items.Count + " )", list.Columns[0].Text);
                return true;
            });
        }

        [Fact]
        public void ListsTheMachinesProgramsWhenTheUserHasNoUninstallKey()
        {
            // The whole user Uninstall key is deleted below, so every entry's values are copied
            // first and written back in the finally block, which also lets Dispose find this
            // test's keys.
            var kept = new Dictionary<string, Dictionary<string, object>>();
            using (RegistryKey user = Registry.CurrentUser.OpenSubKey(Uninstall))
                foreach (string name in user.GetSubKeyNames())
                    using (RegistryKey entry = user.OpenSubKey(name))
                        kept[name] = entry.GetValueNames().ToDictionary(value => value, value => entry.GetValue(value));
            // DeleteSubKeyTree is given the key name without the trailing backslash.
            Registry.CurrentUser.DeleteSubKeyTree(Uninstall.TrimEnd('\\'));
            try
            {
                Ui.Run(() => new FrmUnistaller(), Loaded, form => Row(form, "SCP Machine App") != null);
            }
            finally
            {
                foreach (var entry in kept)
                    using (RegistryKey restored = Registry.CurrentUser.CreateSubKey(Uninstall + entry.Key))
                        foreach (var value in entry.Value)
                            restored.SetValue(value.Key, value.Value);
            }
        }

        [Fact]
        public void UninstallRunsTheChosenProgramsUninstallStringAndReportsOneThatCannotStart()
        {
            Form message = null;
            var clicked = new Stopwatch();
            Ui.Run(() => new FrmUnistaller(), Loaded, form =>
            {
                Row(form, "SCP Wow App").Selected = true;
                Ui.Get<Button>(form, "btnUnistall").PerformClick();
                Assert.True(File.Exists(marker));
                // A successful uninstall leaves no other window open.
                Assert.Single(Application.OpenForms.Cast<Form>());
                Row(form, "SCP Gone App").Selected = true;
                // Queued before the click, this runs once the failed start's message box pumps
                // messages and closes the newest open form.
                form.BeginInvoke((Action)(() =>
                {
                    message = Application.OpenForms.Cast<Form>().Last();
                    message.Close();
                }));
                Ui.Get<Button>(form, "btnUnistall").PerformClick();
                clicked.Start();
                return true;
            }, form => clicked.ElapsedMilliseconds > 1500);
            // The closed form is the message box, not the uninstaller.
            Assert.IsNotType<FrmUnistaller>(message);
        }
    }
}
