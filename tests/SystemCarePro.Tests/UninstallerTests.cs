using System;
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
        readonly string id = "scp-test-" + Guid.NewGuid().ToString("N");
        readonly string folder, marker;

        public UninstallerTests()
        {
            folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), id)).FullName;
            marker = Path.Combine(folder, "uninstalled");
            string script = Path.Combine(folder, "uninstall.sh");
            File.WriteAllText(script, "#!/bin/sh\nsleep 1\ntouch " + marker + "\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Seed(Registry.CurrentUser, Uninstall + id + "-user", "DisplayName", "SCP User App", "Publisher", "SCP Ltd",
                "DisplayVersion", "2.1", "InstallDate", "20240131", "UninstallString", script);
            Seed(Registry.CurrentUser, Uninstall + id + "-nostring", "DisplayName", "SCP No String App");
            Seed(Registry.CurrentUser, Uninstall + id + "-noname", "UninstallString", script);
            Seed(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64), Uninstall + id + "-machine",
                "DisplayName", "SCP Machine App", "UninstallString", script);
            Seed(Registry.LocalMachine, Wow + id + "-wow", "DisplayName", "SCP Wow App", "Publisher", "SCP Old",
                "InstallDate", "20190315", "UninstallString", script);
        }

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
            Directory.Delete(folder, true);
        }

        static bool Loaded(Form form)
        {
            return !Ui.Get<Panel>(form, "panel3").Visible;
        }

        static ListViewItem Row(Form form, string name)
        {
            return Ui.Get<ListView>(form, "listView4").Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == name);
        }

        static string[] Cells(ListViewItem row)
        {
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(c => c.Text).ToArray();
        }

        [Fact]
        public void ListsEveryProgramThatCanBeUninstalledWithItsDetails()
        {
            Ui.Run(() => new FrmUnistaller(), Loaded, form =>
            {
                Assert.Equal(new[] { "SCP Ltd", "2.1", @"2024\01\31" }, Cells(Row(form, "SCP User App")));
                Assert.Equal(new[] { "-", "-", "-" }, Cells(Row(form, "SCP Machine App")));
                Assert.Equal(new[] { "SCP Old", "-", @"2019\03\15" }, Cells(Row(form, "SCP Wow App")));
                Assert.Null(Row(form, "SCP No String App"));
                var list = Ui.Get<ListView>(form, "listView4");
                Assert.Equal("Name ( Total:" + list.Items.Count + " )", list.Columns[0].Text);
                return true;
            });
        }

        [Fact]
        public void UninstallRunsTheChosenProgramsUninstallStringAndWaitsForIt()
        {
            Ui.Run(() => new FrmUnistaller(), Loaded, form =>
            {
                Row(form, "SCP Wow App").Selected = true;
                Ui.Get<Button>(form, "btnUnistall").PerformClick();
                Assert.True(File.Exists(marker));
                Assert.Single(Application.OpenForms.Cast<Form>());
                return true;
            });
        }
    }
}
