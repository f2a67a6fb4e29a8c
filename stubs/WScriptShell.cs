// Stand-in for the Windows Script Host's "WScript.Shell" COM object, which Mono lacks: its
// Interaction.CreateObject finds this class by the ProgId. Only CreateShortcut is here, and it
// only reads: the target of a .lnk file, from its LinkInfo's local base path and common path
// suffix.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using IWshRuntimeLibrary;

namespace SystemCarePro.Stubs
{
    [ProgId("WScript.Shell")]
    public class WshShell
    {
        public IWshShortcut CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut : IWshShortcut
    {
        const int HasLinkTargetIDList = 0x1, HasLinkInfo = 0x2, VolumeIDAndLocalBasePath = 0x1;

        public string FullName { get; private set; }
        public string TargetPath { get; set; }

        public WshShortcut(string path)
        {
            FullName = path;
            TargetPath = "";
            byte[] link = File.ReadAllBytes(path);
            int flags = BitConverter.ToInt32(link, 0x14);
            // The Shell Link header is 0x4C bytes; an ID list, when present, follows with its size.
            int offset = 0x4C;
            if ((flags & HasLinkTargetIDList) != 0)
                offset += 2 + BitConverter.ToUInt16(link, offset);
            if ((flags & HasLinkInfo) != 0 && (BitConverter.ToInt32(link, offset + 8) & VolumeIDAndLocalBasePath) != 0)
                TargetPath = ReadString(link, offset + BitConverter.ToInt32(link, offset + 16))
                    + ReadString(link, offset + BitConverter.ToInt32(link, offset + 24));
        }

        static string ReadString(byte[] link, int start)
        {
            int end = Array.IndexOf(link, (byte)0, start);
            return Encoding.Default.GetString(link, start, end - start);
        }
    }
}
