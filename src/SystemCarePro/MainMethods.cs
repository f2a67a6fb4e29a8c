using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using IWshRuntimeLibrary;
using Microsoft.VisualBasic;

namespace SystemCarePro
{
    /// <summary>
    /// File, recycle bin and shortcut helpers for the scan, and the storage of the sections and
    /// the settings. Path here is the project's own record, so System.IO.Path is written out.
    /// </summary>
    public static class MainMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        struct SHQUERYRBINFO
        {
            public int cbSize;
            public long i64Size;
            public long i64NumItems;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern int SHQueryRecycleBin(string pszRootPath, ref SHQUERYRBINFO pSHQueryRBInfo);

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern int SHEmptyRecycleBin(IntPtr hwnd, string pszRootPath, uint dwFlags);

        // SHERB_NOCONFIRMATION | SHERB_NOPROGRESSUI | SHERB_NOSOUND
        const uint SilentEmpty = 0x1 | 0x2 | 0x4;

        public static readonly string SectionsFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sections.xml");

        public static string SettingsFile
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SystemCarePro", "Settings.xml"); }
        }

        /// <summary>
        /// True when the file cannot be opened for exclusive writing, as while another program holds
        /// it or it is read-only, so that it could not be deleted either.
        /// </summary>
        public static bool IsFileLocked(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// The files of a folder as Directory.GetFiles gives them, or none where the folder denies
        /// listing.
        /// </summary>
        public static string[] GetFiles(string path, string pattern = "*", SearchOption option = SearchOption.TopDirectoryOnly)
        {
            try
            {
                return Directory.GetFiles(path, pattern, option);
            }
            catch (UnauthorizedAccessException)
            {
                return new string[0];
            }
        }

        public static long GetFileSize(string path)
        {
            return new FileInfo(path).Length;
        }

        /// <summary>
        /// Total bytes in the recycle bins of all drives.
        /// </summary>
        public static long GetRecycleSize()
        {
            var info = new SHQUERYRBINFO { cbSize = Marshal.SizeOf(typeof(SHQUERYRBINFO)) };
            SHQueryRecycleBin(null, ref info);
            return info.i64Size;
        }

        public static void emptyRecycleBin()
        {
            SHEmptyRecycleBin(IntPtr.Zero, null, SilentEmpty);
        }

        public static string GetShortcutTargetFile(string shortcut)
        {
            dynamic shell = Interaction.CreateObject("WScript.Shell");
            IWshShortcut link = (IWshShortcut)shell.CreateShortcut(shortcut);
            return link.TargetPath;
        }

        /// <summary>
        /// The program and the arguments of a command line as the registry keeps it. A quoted
        /// program ends at its closing quote. An unquoted one may hold spaces, as Windows reads it:
        /// it is the shortest part before a space that names a file, else the whole line where that
        /// names a file, else the part before the first space.
        /// </summary>
        public static ProcessStartInfo GetCommandStartInfo(string command)
        {
            int quote = command.StartsWith("\"") ? command.IndexOf('"', 1) : -1;
            if (quote > 0)
                return new ProcessStartInfo(command.Substring(1, quote - 1), command.Substring(quote + 1).Trim());
            int split = -1;
            for (int space = command.IndexOf(' '); space > 0 && split < 0; space = command.IndexOf(' ', space + 1))
                if (File.Exists(command.Substring(0, space)))
                    split = space;
            if (split < 0 && !File.Exists(command))
                split = command.IndexOf(' ');
            if (split < 0)
                return new ProcessStartInfo(command);
            return new ProcessStartInfo(command.Substring(0, split), command.Substring(split + 1).Trim());
        }

        public static List<Section> LoadSections()
        {
            List<Section> sections;
            using (var stream = File.OpenRead(SectionsFile))
                sections = (List<Section>)new XmlSerializer(typeof(List<Section>)).Deserialize(stream);
            // A Path without FilesName comes back with an empty list; the scan takes no list as
            // every file, or the whole registry key, so it is made null again.
            foreach (Path path in sections.SelectMany(s => s.Junks).SelectMany(j => j.Paths))
                if (path.FilesName != null && path.FilesName.Count == 0)
                    path.FilesName = null;
            return sections;
        }

        /// <summary>
        /// The saved settings, or the defaults while none are saved.
        /// </summary>
        public static Settings LoadProgramSettings()
        {
            if (!File.Exists(SettingsFile))
                return new Settings();
            using (var stream = File.OpenRead(SettingsFile))
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
        }

        public static void SaveProgramSettins(Settings settings)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SettingsFile));
            using (var stream = File.Create(SettingsFile))
                new XmlSerializer(typeof(Settings)).Serialize(stream, settings);
        }
    }
}
