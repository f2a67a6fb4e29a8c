/*
 * Serializable data classes for settings. A Section owns a list of Junk entries, and each Junk
 * owns a list of Path entries, each giving a folder, an operation, file names and a search option.
 * Settings holds app-wide flags and totals, and Registry holds an enabled flag for each ID.
 */
using System;
using System.Collections.Generic;

namespace SystemCarePro
{
    /// <summary>
    /// Inside this namespace this class hides System.IO.Path, so code here that needs the file-path
    /// helpers must use the full name.
    /// </summary>
    [Serializable]
    public class Path
    {
        public string FullPath { get; set; }
        public string Operation { get; set; }
        public List<string> FilesName { get; set; }
        /// <summary>
        /// A plain string, not an enum, so any value is accepted here and is not checked.
        /// </summary>
        public string SearchOption { get; set; }
    }

    [Serializable]
    public class Junk
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public List<Path> Paths { get; set; }
    }

    [Serializable]
    public class Section
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public List<Junk> Junks { get; set; }
    }

    [Serializable]
    public class Settings
    {
        public bool LaunchInStartup { get; set; }
        public bool ShutdownAfterClean { get; set; }
        public bool CloseAfterClean { get; set; }
        public bool AutoClean { get; set; }
        public ulong TotalSaved { get; set; }
        /// <summary>
        /// Nullable, so a settings object can exist with no scan time recorded.
        /// </summary>
        public DateTime? LastScan { get; set; }
        public bool MonitorStartup { get; set; }
    }

    [Serializable]
    public class Registry
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }
}
