/*
 * Lists installed programs from three registry Uninstall locations and runs the chosen program's
 * uninstall command. On load, a background task reads the current-user key, the 64-bit machine key
 * and the Wow6432Node machine key into AllSoftwares, keeping only entries with a DisplayName and a
 * non-empty UninstallString, while a loading panel shows progress text. Back on the UI thread,
 * each entry becomes a ListView row with an icon and a hidden column holding its position in
 * AllSoftwares. The Uninstall button is enabled only while a row is selected; it maps that hidden
 * index back to the entry, rereads its UninstallString from the hive recorded in RegistreKey, and
 * shows FrmCheckProcess modally over an FrmBack form. A timer fades the form in from the zero
 * opacity set at design time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SystemCarePro
{
    public partial class FrmUnistaller : Form
    {
        /// <summary>
        /// Filled in order from HCU, then 64-bit HKLM, then Wow6432Node entries by the load task's
        /// background thread, and read on the UI thread only after that task is awaited. Positions
        /// in this list are what the hidden fifth column stores, so entries must not be reordered
        /// or removed after loading or button1_Click will pick the wrong one. A program registered
        /// in more than one source appears once per source.
        /// </summary>
        private List<SoftwaresData> AllSoftwares = new List<SoftwaresData>();

        public FrmUnistaller()
        {
            // InitializeComponent also starts timer1, because the designer sets it enabled, so the
            // fade-in begins once the form runs.
            InitializeComponent();
        }


        /// <summary>
        /// Runs the three registry scans off the UI thread, then builds the list rows after the
        /// await, when execution is back on the UI thread. panel3 covers the list until the last
        /// step hides it.
        /// </summary>
        private async void FrmUnistaller_Load(object sender, EventArgs e)
        {
            // The loading panel shares its area with listView4, label4 and the button, so it must
            // be on top to hide them while loading.
            panel3.BringToFront();
            await Task.Run(()=>
            {
                // A fixed pause before scanning; the UI thread is free during the await, so the
                // timer's fade-in keeps running.
                System.Threading.Thread.Sleep(1200);      
                {
                    // The Visual Basic Computer object supplies Registry.CurrentUser, the per-user
                    // hive scanned in this block.
                    var Computer = new Microsoft.VisualBasic.Devices.Computer();
                    // When the Uninstall key is absent, OpenSubKey returns null and the ??
                    // fallback yields an empty array, so the loop runs zero times instead of
                    // throwing.
                    foreach (string SubKeyName in Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall")?.GetSubKeyNames() ?? new string[0])
                    {
                        SoftwaresData Software = new SoftwaresData();
                        // A missing DisplayName makes GetValue return null, and ToString on it
                        // throws; the catch then skips the subkey, so unnamed entries are never
                        // listed. The same throw-and-catch pattern gives "-" defaults for the
                        // optional values below.
                        try
                        {
                            Software.SoftwareName = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayName").ToString();
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                        // Publisher, version and icon fall back to "-" when missing; an icon of
                        // "-" later fails File.Exists, so that row gets the default image.
                        try
                        {
                            Software.SoftwarePublisher = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("Publisher").ToString();
                        }
                        catch (Exception ex)
                        {
                            Software.SoftwarePublisher = "-";
                        }

                        try
                        {
                            Software.SoftwareVersion = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayVersion").ToString();
                        }
                        catch (Exception ex)
                        {
                            Software.SoftwareVersion = "-";
                        }

                        try
                        {
                            Software.SoftwareIcon = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayIcon").ToString();
                        }
                        catch (Exception ex)
                        {
                            Software.SoftwareIcon = "-";
                        }

                        try
                        {
                            // The stored text is split as yyyyMMdd; for example "20190315" becomes
                            // "2019\03\15". A value shorter than 6 characters makes Substring
                            // throw, and the catch shows "-" instead.
                            if (Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate") == null)
                            {
                                Software.InstallationDate = "-";
                            }
                            else
                            {
                                string InstallDate = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate").ToString();
                                InstallDate = InstallDate.Substring(0, 4) + @"\" + InstallDate.Substring(4, 2) + @"\" + InstallDate.Substring(6);
                                Software.InstallationDate = InstallDate;
                            }
                        }
                        catch (Exception ex)
                        {
                            Software.InstallationDate = "-";
                        }
                        // This tag tells button1_Click which hive and path to read the uninstall
                        // command from; it must match one of the three strings compared there.
                        Software.RegistreKey = "HCU";
                        Software.SoftwareKeyName = SubKeyName;
                        // Only used as a filter here; the command itself is read again at click
                        // time.
                        string UninstallString = "";
                        try
                        {
                            UninstallString = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("UninstallString").ToString();
                        }
                        catch (Exception ex)
                        {
                        }

                        // UninstallString keeps its empty start value when reading fails, so this
                        // test drops both missing and empty commands.
                        if (UninstallString != "")
                        {
                            AllSoftwares.Add(Software);
                        }
                    }
                }

                // label3 belongs to the UI thread, so the background task updates it through
                // Invoke, which waits until the UI thread has applied the change.
                label3.Invoke(new MethodInvoker(()=>
                {
                    label3.Text = "Loading Programs(45%) ...";
                }));

                System.Threading.Thread.Sleep(200);
                {
                    // Opens HKEY_LOCAL_MACHINE through the explicit 64-bit view, so on 64-bit
                    // Windows this block reads the native Uninstall key whatever the process
                    // bitness.
                    var LocalMachine64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    foreach (string SubKeyName in LocalMachine64.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall")?.GetSubKeyNames() ?? new string[0])
                    {
                        SoftwaresData Software = new SoftwaresData();
                        // This block tests each value for null instead of using try/catch; an
                        // entry without DisplayName is skipped before any other value is read.
                        if (RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayName") == null)
                        {
                            continue;
                        }

                        Software.SoftwareName = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayName").ToString();

                        if (RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("Publisher") == null)
                        {
                            Software.SoftwarePublisher = "-";
                        }
                        else
                        {
                            Software.SoftwarePublisher = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("Publisher").ToString();
                        }

                        if (RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayVersion") != null)
                        {
                            Software.SoftwareVersion = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayVersion").ToString();
                        }
                        else
                        {
                            Software.SoftwareVersion = "-";
                        }

                        if (RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayIcon") != null)
                        {
                            Software.SoftwareIcon = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayIcon").ToString();
                        }
                        else
                        {
                            Software.SoftwareIcon = "-";
                        }

                        // Convert.ToString turns a missing value into an empty string, so this
                        // length test needs no separate null check. A value of exactly 6
                        // characters, such as "201903", passes and becomes "2019\03\" with an
                        // empty day part.
                        if (Convert.ToString(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate")).Length < 6)
                        {
                            Software.InstallationDate = "-";
                        }
                        else
                        {
                            string InstallDate = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate").ToString();
                            // Same yyyyMMdd split, for example "20190315" becomes "2019\03\15".
                            // A value shorter than 6 characters, as an empty one, shows "-" above.
                            InstallDate = InstallDate.Substring(0, 4) + @"\" + InstallDate.Substring(4, 2) + @"\" + InstallDate.Substring(6);
                            Software.InstallationDate = InstallDate;
                        }

                        // HLM marks the 64-bit view; button1_Click reopens the same view for these
                        // entries.
                        Software.RegistreKey = "HLM";
                        Software.SoftwareKeyName = SubKeyName;
                        string UninstallString = "";
                        // As in the HCU block, entries whose UninstallString is missing or empty
                        // are not added.
                        if (RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("UninstallString") != null)
                        {
                            UninstallString = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("UninstallString").ToString();
                        }

                        if (UninstallString != "")
                        {
                            AllSoftwares.Add(Software);
                        }
                    }
                }

                label3.Invoke(new MethodInvoker(() =>
                {
                    label3.Text = "Loading Programs(70%) ...";
                }));

                {
                    // This block reaches the Wow6432Node branch, where 32-bit programs on 64-bit
                    // Windows register, by naming it in the key path.
                    var Computer = new Microsoft.VisualBasic.Devices.Computer();
                    System.Threading.Thread.Sleep(200);
                    // The same empty-array fallback applies when this branch does not exist.
                    foreach (string SubKeyName in Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall")?.GetSubKeyNames() ?? new string[0])
                    {
                        SoftwaresData Software = new SoftwaresData();
                        if (Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayName") != null)
                        {
                            Software.SoftwareName = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayName").ToString();
                        }
                        else
                        {
                            continue;
                        }

                        if (Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("Publisher") == null)
                        {
                            Software.SoftwarePublisher = "-";
                        }
                        else
                        {
                            Software.SoftwarePublisher = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("Publisher").ToString();
                        }

                        if (Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayIcon") == null)
                        {
                            Software.SoftwareIcon = "-";
                        }
                        else
                        {
                            Software.SoftwareIcon = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayIcon").ToString();
                        }

                        if (Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayVersion") == null)
                        {
                            Software.SoftwareVersion = "-";
                        }
                        else
                        {
                            Software.SoftwareVersion = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("DisplayVersion").ToString();
                        }

                        if (Convert.ToString(Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate")).Length < 6)
                        {
                            Software.InstallationDate = "-";
                        }
                        else
                        {
                            string InstallDate = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("InstallDate").ToString();
                            // Same yyyyMMdd split as the other two sources, for example "20190315"
                            // becomes "2019\03\15"; a value shorter than 6 characters shows "-".
                            InstallDate = InstallDate.Substring(0, 4) + @"\" + InstallDate.Substring(4, 2) + @"\" + InstallDate.Substring(6);
                            Software.InstallationDate = InstallDate;
                        }

                        // This tag sends button1_Click to the Wow6432Node path.
                        Software.RegistreKey = "HLM:WOW6432";
                        Software.SoftwareKeyName = SubKeyName;
                        string UninstallString = "";
                        if (Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("UninstallString") != null)
                        {
                            UninstallString = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + SubKeyName).GetValue("UninstallString").ToString();
                        }

                        if (UninstallString != "")
                        {
                            AllSoftwares.Add(Software);
                        }
                    }
                }
            });

            // From here on, the code runs on the UI thread after the await, so this Invoke runs
            // the update directly.
            label3.Invoke(new MethodInvoker(() =>
            {
                label3.Text = "Loading Programs(90%) ...";
            }));

            // These extensions are loaded directly as images and are compared against the
            // lower-cased extension.
            var IconExts = new List<string>() { ".png",".ico",".icon",".jpeg",".jpg"};
            // imageList1 starts with two designer images, setup.ico at 0 and stop.ico at 1, so the
            // counter starts at 1 and is increased before use. The first added icon gets index 2,
            // the second 3, and so on, matching each image's position in the list.
            int IconIndex = 1;
            // Starts at -1 so the first entry records 0; it tracks each entry's position in
            // AllSoftwares, including entries that end up with the default icon.
            int SoftIndex = -1;
            foreach (SoftwaresData software in AllSoftwares)
            {
                SoftIndex += 1;
                var Item = new ListViewItem();
                try
                {
                    // DisplayIcon values such as "C:\App\app.exe,0" carry an icon index suffix, so
                    // File.Exists is false for them unless a file with that exact name exists, and
                    // the row gets default image 0.
                    if (File.Exists(software.SoftwareIcon))
                    {
                        var fileInfo = new FileInfo(software.SoftwareIcon);
                        // The extension is matched in lower case, so ".ICO" is taken too. An icon
                        // path ending in ".exe" in any case falls through to the next branch, and
                        // any other file gets the default image 0.
                        if (IconExts.Contains(fileInfo.Extension.ToLower()))
                        {
                            Image Icon = Image.FromFile(software.SoftwareIcon);
                            imageList1.Images.Add(Icon);
                            IconIndex += 1;
                            Item.ImageIndex = IconIndex;
                            Icon.Dispose();
                        }
                        else if(software.SoftwareIcon.ToLower().Contains(".exe"))
                        {
                            // ExtractAssociatedIcon returns the icon Windows associates with the
                            // file; it is converted to a bitmap for the image list.
                            Image Icon = System.Drawing.Icon.ExtractAssociatedIcon(software.SoftwareIcon).ToBitmap();
                            imageList1.Images.Add(Icon);
                            IconIndex += 1;
                            Item.ImageIndex = IconIndex;
                            Icon.Dispose();
                        }
                        else
                        {
                            Item.ImageIndex = 0;
                        }
                    }
                    else
                    {
                        Item.ImageIndex = 0;
                    }
                }
                catch
                {
                    // Any failure reading or converting the icon, such as an unreadable image
                    // file, falls back to image 0. IconIndex is increased only after a successful
                    // Add, so later indexes stay aligned.
                    Item.ImageIndex = 0;
                }

                // Subitems follow the column order Publisher, Version, Installation date, then the
                // hidden Index column.
                Item.Text = software.SoftwareName;
                Item.SubItems.Add(software.SoftwarePublisher);
                Item.SubItems.Add(software.SoftwareVersion);
                Item.SubItems.Add(software.InstallationDate);
                // The Index column has zero width, so this value is invisible. It keeps its
                // entry's position through the ascending name sort of listView4, which changes the
                // row order, and it is how button1_Click finds the entry.
                Item.SubItems.Add(SoftIndex.ToString());
                listView4.Items.Add(Item);
            }

            label3.Invoke(new MethodInvoker(()=>
            {
                label3.Text = "Loading Programs(100%) ...";
            }));
            // The total counts every entry in AllSoftwares, including a program listed once per
            // source.
            listView4.Columns[0].Text = "Name ( Total:" + AllSoftwares.Count + " )";
            // Hiding the panel reveals listView4 and the button beneath it.
            panel3.Visible = false;
        }

        /// <summary>
        /// Runs only with a row selected, because listView4_SelectedIndexChanged enables the button
        /// only then. MultiSelect is off, so SelectedItems[0] is the single chosen row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string UninstallString = string.Empty;
            // Reads the hidden column rather than the row position, because sorting by name makes
            // the row order differ from the AllSoftwares order. For example, if the third entry
            // loaded sorts to the top row, its hidden text is "2" and AllSoftwares[2] is used.
            int Index = int.Parse(listView4.SelectedItems[0].SubItems[4].Text);
            // The RegistreKey tag chooses which of the three Uninstall locations to reread; the
            // three branches differ only in the key they open.
            if (AllSoftwares[Index].RegistreKey == "HLM")
            {
                string RegistreName = AllSoftwares[Index].SoftwareKeyName;
                try
                {
                    // The command is read fresh from the registry at click time. If the subkey or
                    // value is gone, the empty catch leaves UninstallString as string.Empty, and
                    // that is what is passed on below.
                    UninstallString = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + RegistreName).GetValue("UninstallString").ToString();
                }
                catch (Exception ex)
                {
                }

                try
                {
                    // Any exception from starting or waiting on the uninstaller is shown in a
                    // message box, and the list is not refreshed afterwards.
                    var UninstallProcess = new System.Diagnostics.Process();
                    // The Process is created and configured here but never started in this method;
                    // it goes to FrmCheckProcess with the StartInfo that
                    // MainMethods.GetCommandStartInfo builds from the command text.
                    UninstallProcess.StartInfo = MainMethods.GetCommandStartInfo(UninstallString);
                    var CheckProcess = new FrmCheckProcess(UninstallProcess);
                    var Back = new FrmBack();
                    // FrmBack is shown owned by this form before the modal dialog opens, and
                    // ShowDialog blocks until FrmCheckProcess closes.
                    Back.Show(this);
                    Back.BringToFront();
                    CheckProcess.BringToFront();
                    CheckProcess.ShowDialog();
                    // Afterwards the row and its AllSoftwares entry remain as they were, because
                    // the list is built only in the Load handler.
                    Back.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (AllSoftwares[Index].RegistreKey == "HLM:WOW6432")
            {
                var Computer = new Microsoft.VisualBasic.Devices.Computer();
                string RegistreName = AllSoftwares[Index].SoftwareKeyName;
                try
                {
                    // Same flow as the HLM branch, but the command comes from the Wow6432Node
                    // path.
                    UninstallString = Computer.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + RegistreName).GetValue("UninstallString").ToString();
                }
                catch (Exception ex)
                {
                }

                try
                {
                    var UninstallProcess = new System.Diagnostics.Process();
                    UninstallProcess.StartInfo = MainMethods.GetCommandStartInfo(UninstallString);
                    var CheckProcess = new FrmCheckProcess(UninstallProcess);
                    var Back = new FrmBack();
                    Back.Show(this);
                    Back.BringToFront();
                    CheckProcess.BringToFront();
                    CheckProcess.ShowDialog();
                    Back.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (AllSoftwares[Index].RegistreKey == "HCU")
            {
                var Computer = new Microsoft.VisualBasic.Devices.Computer();
                string RegistreName = AllSoftwares[Index].SoftwareKeyName;
                try
                {
                    // Current-user entries are reread through Computer.Registry.CurrentUser with
                    // the same key path used when loading.
                    UninstallString = Computer.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + RegistreName).GetValue("UninstallString").ToString();
                }
                catch (Exception ex)
                {
                }

                try
                {
                    var UninstallProcess = new System.Diagnostics.Process();
                    UninstallProcess.StartInfo = MainMethods.GetCommandStartInfo(UninstallString);
                    var CheckProcess = new FrmCheckProcess(UninstallProcess);
                    var Back = new FrmBack();
                    Back.Show(this);
                    Back.BringToFront();
                    CheckProcess.BringToFront();
                    CheckProcess.ShowDialog();
                    Back.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Hover highlight for labels wired to this handler; sender must be a Label, or the cast
        /// throws InvalidCastException.
        /// </summary>
        private void label2_MouseHover(object sender, EventArgs e)
        {
            var Label = (Label)sender;
            Label.BackColor = ColorTranslator.FromHtml("#353f57");
        }

        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            // Sets the same color on every mouse move, so the highlight stays on while the pointer
            // remains over the label.
            var Label = (Label)sender;
            Label.BackColor = ColorTranslator.FromHtml("#353f57");


        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            // Clears the highlight to transparent when the pointer leaves.
            var Label = (Label)sender;
            Label.BackColor = Color.Transparent;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Closes this form.
            this.Close();
        }

        private void listView4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the Uninstall button enabled only while a row is selected, which button1_Click
            // relies on when it reads SelectedItems[0].
            if (listView4.SelectedItems.Count > 0)
            {
                btnUnistall.Enabled = true;
            }
            else
            {
                btnUnistall.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fades the form in: it starts at Opacity 0 and each 20 ms tick adds 0.1, so it is
            // fully opaque after about ten ticks, roughly 200 ms, after which the timer turns
            // itself off.
            if (Opacity < 1)
                Opacity += 0.1;
            else
                timer1.Enabled = false;
        }
    }
}
