// Stand-in for the COM interop IWshRuntimeLibrary (Windows Script Host object model, wshom.ocx),
// which has no COM behind it off Windows. Only what the program calls: reading the target of a
// .url file (its URL= line) or of a .lnk file (Shell Link binary format, MS-SHLLINK).
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; }
    }

    public interface IWshURLShortcut
    {
        string TargetPath { get; }
    }

    public class WshShell
    {
        class Shortcut : IWshShortcut
        {
            public string TargetPath { get; set; }
        }

        class URLShortcut : IWshURLShortcut
        {
            public string TargetPath { get; set; }
        }

        /// <summary>An IWshURLShortcut for a .url file, else an IWshShortcut; an unreadable file gives an empty TargetPath.</summary>
        public object CreateShortcut(string PathLink)
        {
            if (PathLink.EndsWith(".url", StringComparison.OrdinalIgnoreCase))
                return new URLShortcut { TargetPath = ReadUrl(PathLink) };
            string target = "";
            try { target = ReadLnk(PathLink); }
            catch (Exception) { }
            return new Shortcut { TargetPath = target };
        }

        static string ReadUrl(string path)
        {
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path, Encoding.Default))
                    if (line.Trim().StartsWith("URL=", StringComparison.OrdinalIgnoreCase))
                        return line.Trim().Substring(4);
            return "";
        }

        static string ReadLnk(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            int I(int o) => BitConverter.ToInt32(b, o);
            string Z(int o, bool wide)   // zero-terminated string at o
            {
                int e = o;
                while (b[e] != 0 || wide && b[e + 1] != 0) e += wide ? 2 : 1;
                return (wide ? Encoding.Unicode : Encoding.Default).GetString(b, o, e - o);
            }
            // ShellLinkHeader: HeaderSize 0x4C, LinkFlags at 0x14
            if (I(0) != 0x4C) return "";
            int flags = I(0x14), p = 0x4C;
            if ((flags & 0x1) != 0) p += 2 + BitConverter.ToUInt16(b, p);   // HasLinkTargetIDList: skip the IDList
            if ((flags & 0x2) != 0)                                           // HasLinkInfo
            {
                bool uni = I(p + 4) >= 0x24;                                  // header carries the Unicode offsets
                string suffix = uni ? Z(p + I(p + 0x20), true) : Z(p + I(p + 0x18), false);
                if ((I(p + 8) & 0x1) != 0)                                    // VolumeIDAndLocalBasePath
                    return (uni ? Z(p + I(p + 0x1C), true) : Z(p + I(p + 0x10), false)) + suffix;
                if ((I(p + 8) & 0x2) != 0)                                    // CommonNetworkRelativeLinkAndPathSuffix
                {
                    int n = p + I(p + 0x14);
                    string net = Z(n + I(n + 8), false);
                    return suffix == "" ? net : net.TrimEnd('\\') + "\\" + suffix;
                }
                p += I(p);
            }
            // StringData: NAME_STRING, then RELATIVE_PATH (relative to the .lnk's folder)
            bool unicode = (flags & 0x80) != 0;
            if ((flags & 0x4) != 0) p += 2 + BitConverter.ToUInt16(b, p) * (unicode ? 2 : 1);
            if ((flags & 0x8) == 0) return "";
            int count = BitConverter.ToUInt16(b, p);
            string rel = (unicode ? Encoding.Unicode : Encoding.Default).GetString(b, p + 2, count * (unicode ? 2 : 1));
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), rel.Replace('\\', Path.DirectorySeparatorChar)));
        }
    }
}
