namespace SystemCarePro
{
    /// <summary>
    /// One uninstall entry as FrmUnistaller lists it. RegistreKey names the hive it came from
    /// ("HCU", "HLM" or "HLM:WOW6432") and SoftwareKeyName its subkey there.
    /// </summary>
    public class SoftwaresData
    {
        public string SoftwareName { get; set; }
        public string SoftwarePublisher { get; set; }
        public string SoftwareVersion { get; set; }
        public string SoftwareIcon { get; set; }
        public string InstallationDate { get; set; }
        public string RegistreKey { get; set; }
        public string SoftwareKeyName { get; set; }
    }
}
