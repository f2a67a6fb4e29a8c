using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemCareProTests
{
    /// <summary>
    /// Shows windows on one STA thread that runs a message loop for the whole test run (Mono's
    /// Windows Forms posts await continuations to the first such thread), and plays the steps in
    /// order from a UI timer: each step is tried every 100 ms until it returns true. The window
    /// is closed after the last step, unless it closes itself first.
    /// </summary>
    static class Ui
    {
        static Control marshal;
        static Exception error;

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.Handle.ToString();
                Application.ThreadException += (s, e) => error = e.Exception;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        public static void Run(Func<Form> create, params Func<Form, bool>[] steps)
        {
            if (marshal == null)
                Start();
            var closed = new ManualResetEvent(false);
            int step = 0;
            bool timedOut = false;
            error = null;
            marshal.BeginInvoke((Action)(() =>
            {
                Form form = create();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                var watch = Stopwatch.StartNew();
                timer.Tick += (s, e) =>
                {
                    // A step may open a dialog, whose loop would tick this timer again.
                    timer.Stop();
                    try
                    {
                        while (step < steps.Length && steps[step](form))
                            step++;
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    timedOut = watch.Elapsed.TotalSeconds > 30;
                    if (step == steps.Length || error != null || timedOut)
                        form.Close();
                    else
                        timer.Start();
                };
                form.FormClosed += (s, e) =>
                {
                    timer.Dispose();
                    closed.Set();
                };
                form.Shown += (s, e) => timer.Start();
                form.Show();
            }));
            Assert.True(closed.WaitOne(60000), "the window did not close, step " + step + ": " + error);
            if (error != null)
                throw new Exception("step " + step, error);
            Assert.False(timedOut, "timed out at step " + step);
        }

        /// <summary>A private field of the window, such as one of its controls.</summary>
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static string Text(Form form, string control)
        {
            return Get<dynamic>(form, control).Text;
        }

        // The steps and reads that the scan window's tests share.
        public static bool ScanFinished(Form form)
        {
            return Get<Panel>(form, "panel5").Visible;
        }

        public static bool CleanNow(Form form)
        {
            Get<Button>(form, "btnClean").PerformClick();
            return true;
        }

        public static bool CleanFinished(Form form)
        {
            return Text(form, "label4") == "Clean Finished";
        }

        /// <summary>Clicks a section's label and gives the items that its details list.</summary>
        public static List<string> Details(Form form, string label)
        {
            Get<ToolStripLabel>(form, label).PerformClick();
            return Get<ListBox>(form, "listBox1").Items.Cast<string>().ToList();
        }
    }

    /// <summary>
    /// Fresh user folders for one test: Mono reads ApplicationData, LocalApplicationData (where
    /// the trash is) and the Desktop from these variables at each call.
    /// </summary>
    public class UserFolders : IDisposable
    {
        public readonly string Root, Config, Data, Desktop, Trash;

        public UserFolders()
        {
            Root = Path.Combine(Path.GetTempPath(), "scp-" + Guid.NewGuid().ToString("N"));
            Config = Directory.CreateDirectory(Path.Combine(Root, "config")).FullName;
            Data = Directory.CreateDirectory(Path.Combine(Root, "data")).FullName;
            Desktop = Directory.CreateDirectory(Path.Combine(Root, "Desktop")).FullName;
            Trash = Path.Combine(Data, "Trash");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Data);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
        }

        /// <summary>Writes a file of the given size, creating its folder.</summary>
        public string File(string path, int size)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, new byte[size]);
            return path;
        }

        /// <summary>
        /// Writes a .lnk file whose LinkInfo holds the target as its local base path; with no
        /// target, one with no LinkInfo, as to a virtual item.
        /// </summary>
        public static void Shortcut(string lnk, string target)
        {
            byte[] local = Encoding.UTF8.GetBytes(target + "\0");
            using (var w = new BinaryWriter(System.IO.File.Create(lnk)))
            {
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(target == null ? 0 : 2);
                w.Write(new byte[52]);
                if (target == null)
                    return;
                int volumeAt = 28, localAt = volumeAt + 17, suffixAt = localAt + local.Length;
                foreach (int i in new[] { suffixAt + 1, 28, 1, volumeAt, localAt, 0, suffixAt, 17, 3, 0, 16 })
                    w.Write(i);
                w.Write((byte)0);
                w.Write(local);
                w.Write((byte)0);
            }
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }
}
