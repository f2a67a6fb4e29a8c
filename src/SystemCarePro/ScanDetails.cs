using System.Collections.Generic;

namespace SystemCarePro
{
    /// <summary>
    /// What one pass found in one section: the listed items and their summed size.
    /// </summary>
    public class ScanDetails
    {
        public int SectionID { get; set; }
        public List<string> AllFiles { get; set; }
        public long Size { get; set; }
    }
}
