using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using GenericHid;
using HIDClass.Entity;

namespace Alvovo
{
    /// <summary>
    /// 公共类: data folders and settings, the profile store, the language table, the print sheet,
    /// sounds, window regions and the custom scroll bar of the text and macro pages.
    /// Profile layout: &lt;Root&gt; holds &lt;CmdDatabase&gt; (library, mode 0) and &lt;MOneMode&gt;,
    /// &lt;MTwoMode&gt;, &lt;MThreeMode&gt; (G keys of modes 1-3). Each command is a &lt;Cmd&gt; element whose
    /// attributes are the CmdWholeEntity fields, with one &lt;Content&gt; child per CmdContentEntity
    /// (its fields as attributes; a null string is left out).
    /// </summary>
    public class CommonClass
    {
        public const int WM_KEYDOWN = 0x100;
        public const int WM_KEYUP = 0x101;
        public const int WM_SYSKEYDOWN = 0x104;
        public const int WM_SYSKEYUP = 0x105;
        private static readonly string[] sections = { "CmdDatabase", "MOneMode", "MTwoMode", "MThreeMode" };

        /// <summary>声音开关 (globalConfig.xml VoiceStatus)</summary>
        public static bool IsVoiceOpen;
        /// <summary>The scrolled control (text box or macro list) and the custom bar that follows it</summary>
        public IntPtr controlHandle;
        public CSharpWin.VScrollBarEx customScrollBar;
        public SCROLLINFO customScrollInfo;

        /// <summary>KBDLLHOOKSTRUCT, what lParam of a WH_KEYBOARD_LL hook points to</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct KeyMSG
        {
            public int vkCode;
            public int scanCode;
            public int flags;
            public int time;
            public IntPtr dwExtraInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SCROLLINFO
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        [DllImport("user32.dll")]
        public static extern int SetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi, bool fRedraw);
        [DllImport("user32.dll")]
        private static extern bool GetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi);
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool MessageBeep(uint type);
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minSize, IntPtr maxSize);

        public static int MakeLong(short low, short high)
        {
            return (ushort)low | ((ushort)high << 16);
        }

        #region 文件夹与设置
        /// <summary>Vista (NT 6) or later: data then lives in %APPDATA%\PX3200Driver</summary>
        public static bool IsHighSystemVersion()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        /// <summary>Profile folder + name ("" gives the folder itself)</summary>
        public string GetConfFileName(string name)
        {
            return ProfilePath(name);
        }

        private static string ProfilePath(string name)
        {
            if (IsHighSystemVersion())
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase\\" + name;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase\\" + name);
        }

        public FileSystemInfo[] GetConfigFile(string directory)
        {
            return new DirectoryInfo(directory).GetFileSystemInfos();
        }

        public static bool IsDir(FileSystemInfo item)
        {
            return item is DirectoryInfo;
        }

        /// <summary>DefaultConfig.txt "default|active": [0] default profile, [1] active profile</summary>
        public static string[] ReadDefaultConfig()
        {
            return File.ReadAllText(ProfilePath("DefaultConfig.txt")).Trim().Split('|');
        }

        public static void WriteDefaultConfig(string value)
        {
            File.WriteAllText(ProfilePath("DefaultConfig.txt"), value);
        }
        #endregion

        #region 配置文件命令
        /// <summary>The commands of a profile (name without ".xml"); withGKeys false gives the library only</summary>
        public List<CmdWholeEntity> GetCommandFromXml(string name, bool withGKeys)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(GetConfFileName(name + ".xml"));
            List<CmdWholeEntity> list = new List<CmdWholeEntity>();
            foreach (XmlElement x in doc.GetElementsByTagName("Cmd"))
                if (withGKeys || x.GetAttribute("mode") == "0")
                    list.Add(FromXml(x));
            return list;
        }

        /// <summary>Appends a command; fileName with ".xml"</summary>
        public void InsertCmdData(CmdWholeEntity entity, string fileName)
        {
            Edit(fileName, doc => doc.DocumentElement[sections[entity.mode]].AppendChild(ToXml(doc, entity)));
        }

        /// <summary>Replaces oldEntity by newEntity in its place (adds newEntity when oldEntity is not stored)</summary>
        public void UpdateCmdData(CmdWholeEntity oldEntity, CmdWholeEntity newEntity, string name)
        {
            Edit(name + ".xml", doc =>
            {
                XmlElement x = FindCmd(doc, oldEntity);
                if (x != null)
                    x.ParentNode.ReplaceChild(ToXml(doc, newEntity), x);
                else
                    doc.DocumentElement[sections[newEntity.mode]].AppendChild(ToXml(doc, newEntity));
            });
        }

        public void DeleteCmdData(CmdWholeEntity entity, string name)
        {
            if (entity == null) return;
            Edit(name + ".xml", doc =>
            {
                XmlElement x = FindCmd(doc, entity);
                if (x != null) x.ParentNode.RemoveChild(x);
            });
        }

        /// <summary>Empties the three mode sections; the library stays</summary>
        public void DeleteAllGKeyCmdData(string name)
        {
            Edit(name + ".xml", doc =>
            {
                for (int i = 1; i < sections.Length; i++)
                    doc.DocumentElement[sections[i]].InnerXml = "";
            });
        }

        /// <summary>
        /// A packet of a macro recorded on the keyboard: EventNumber 1 starts the key's command anew
        /// (named "G&lt;n&gt;命令", type = CmdDetail, as UpdateHongData does), later ones are appended.
        /// </summary>
        public void ClearAddCmdData(CmdContentEntity entity, string name)
        {
            Edit(name + ".xml", doc =>
            {
                foreach (XmlElement x in doc.GetElementsByTagName("Cmd"))
                {
                    if (x.GetAttribute("mode") != entity.Mode.ToString() || x.GetAttribute("gNumber") != entity.Gnumber.ToString()) continue;
                    CmdWholeEntity cmd = FromXml(x);
                    if (entity.EventNumber == 1)
                    {
                        cmd.CmdContent.Clear();
                        cmd.cmdName = "G" + entity.Gnumber + GetLanguageList()[1][4];
                        cmd.cmdType = entity.CmdDetail;
                    }
                    cmd.CmdContent.Add(entity);
                    x.ParentNode.ReplaceChild(ToXml(doc, cmd), x);
                    return;
                }
            });
        }

        /// <summary>A whole new profile document holding this one command</summary>
        public string GetXmlString(CmdWholeEntity entity)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><Root><CmdDatabase/><MOneMode/><MTwoMode/><MThreeMode/></Root>");
            doc.DocumentElement[sections[entity.mode]].AppendChild(ToXml(doc, entity));
            return doc.OuterXml;
        }

        /// <summary>
        /// After a sync: every G-key command of the device that the active profile lacks, or holds
        /// with another type or content, is written into the profile under the name "G&lt;n&gt;命令".
        /// Content is compared as the side panels' LoadCmd does (the device keeps no text or path).
        /// </summary>
        public void CompareLocalData(List<CmdWholeEntity> deviceList)
        {
            // the profile LoadConfig will show: the active one, or the default when its file is gone
            string name = ReadDefaultConfig()[1];
            if (!File.Exists(GetConfFileName(name + ".xml"))) name = "dataBase";
            List<CmdWholeEntity> local = GetCommandFromXml(name, true);
            foreach (CmdWholeEntity device in deviceList)
            {
                CmdWholeEntity old = local.Find(var => var.mode == device.mode && var.gNumber == device.gNumber);
                CmdContentEntity d = device.CmdContent[0];
                // macro: the whole event; launch: the delay only; other types: key value and delay
                if (old != null && old.cmdType == device.cmdType && old.CmdContent.Exists(c => c.EventTime == d.EventTime
                    && (device.cmdType == 5 || c.KeyValue == d.KeyValue)
                    && (device.cmdType != 1 || (c.Content ?? "") == (d.Content ?? "") && c.EventStatus == d.EventStatus && c.EventNumber == d.EventNumber)))
                    continue;
                device.cmdName = "G" + device.gNumber + GetLanguageList()[1][4];
                foreach (CmdContentEntity c in device.CmdContent)
                    c.CmdName = device.cmdName;
                if (old != null)
                    UpdateCmdData(old, device, name);
                else
                    InsertCmdData(device, name + ".xml");
            }
        }

        private void Edit(string fileName, Action<XmlDocument> change)
        {
            string path = GetConfFileName(fileName);
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            change(doc);
            doc.Save(path);
        }

        /// <summary>Commands are identified by name, mode, type and G key</summary>
        private static XmlElement FindCmd(XmlDocument doc, CmdWholeEntity entity)
        {
            if (entity == null) return null;
            foreach (XmlElement x in doc.GetElementsByTagName("Cmd"))
                if (x.GetAttribute("cmdName") == (entity.cmdName ?? "") && x.GetAttribute("mode") == entity.mode.ToString()
                    && x.GetAttribute("cmdType") == entity.cmdType.ToString() && x.GetAttribute("gNumber") == entity.gNumber.ToString())
                    return x;
            return null;
        }

        private static XmlElement ToXml(XmlDocument doc, CmdWholeEntity entity)
        {
            XmlElement x = SetFields(doc.CreateElement("Cmd"), entity);
            foreach (CmdContentEntity c in entity.CmdContent)
                x.AppendChild(SetFields(doc.CreateElement("Content"), c));
            return x;
        }

        private static CmdWholeEntity FromXml(XmlElement x)
        {
            CmdWholeEntity entity = GetFields<CmdWholeEntity>(x);
            entity.CmdContent = new List<CmdContentEntity>();
            foreach (XmlElement c in x.GetElementsByTagName("Content"))
                entity.CmdContent.Add(GetFields<CmdContentEntity>(c));
            return entity;
        }

        private static XmlElement SetFields(XmlElement x, object entity)
        {
            foreach (PropertyInfo p in entity.GetType().GetProperties())
            {
                object value = p.GetValue(entity, null);
                if (value != null && !(value is IList)) x.SetAttribute(p.Name, value.ToString());
            }
            return x;
        }

        private static T GetFields<T>(XmlElement x) where T : new()
        {
            T entity = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
                if (x.HasAttribute(p.Name))
                    p.SetValue(entity, p.PropertyType == typeof(int) ? (object)int.Parse(x.GetAttribute(p.Name)) : x.GetAttribute(p.Name), null);
            return entity;
        }
        #endregion

        #region 语言、打印
        /// <summary>
        /// Language\zh-CN.txt (UTF-8): a line "[N] ..." starts row N, every following line is one
        /// string of that row, from index 0 on. Lines before the first row are notes.
        /// </summary>
        public List<List<string>> GetLanguageList()
        {
            List<List<string>> rows = new List<List<string>>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language\\zh-CN.txt"), Encoding.UTF8))
            {
                if (line.StartsWith("["))
                    rows.Add(new List<string>());
                else if (rows.Count > 0)
                    rows[rows.Count - 1].Add(line);
            }
            return rows;
        }

        /// <summary>
        /// Fills the print template language[32] ($G1$..$G12$ with columns 0-11, $MODE$ with column
        /// 12) and writes the sheet to the temp folder; returns its path.
        /// </summary>
        public static string WriteFile(List<string> columns, List<string> language)
        {
            string folder = IsHighSystemVersion()
                ? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\Template\\"
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template\\");
            string html = File.ReadAllText(folder + language[32], Encoding.UTF8);
            for (int i = 0; i < 12; i++)
                html = html.Replace("$G" + (i + 1) + "$", WebUtility.HtmlEncode(columns[i]));
            html = html.Replace("$MODE$", WebUtility.HtmlEncode(columns[12]));
            string path = Path.Combine(Path.GetTempPath(), "GKeyPrint.html");
            File.WriteAllText(path, html, Encoding.UTF8);
            return path;
        }

        /// <summary>Opens a file or web address with the system's handler (off Windows xdg-open)</summary>
        public void OpenIE(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }

        public static bool IsUrl(string text)
        {
            return Regex.IsMatch(text, @"^((https?|ftp)://)?[\w-]+(\.[\w-]+)+(:\d+)?([/?#]\S*)?$", RegexOptions.IgnoreCase);
        }
        #endregion

        #region 其它
        /// <summary>1 confirm (asterisk), 0 cancel (default beep); the callers check IsVoiceOpen</summary>
        public void PlaySound(int kind)
        {
            MessageBeep(kind == 1 ? 0x40u : 0u);
        }

        /// <summary>Deep copy (binary serialization)</summary>
        public object Clone(object value)
        {
            return FileToData.BytesToObject(FileToData.ObjectToBytes(value));
        }

        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
        }

        /// <summary>Shapes the control (a side form) to the bitmap's opaque pixels; every caller passes true</summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap, bool flag)
        {
            GraphicsPath path = new GraphicsPath();
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y).A == 0) continue;
                    int start = x;
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).A != 0) x++;
                    path.AddRectangle(new Rectangle(start, y, x - start, 1));
                }
            control.Region = new Region(path);
        }

        /// <summary>Rounded rectangle of corner radius r</summary>
        public static GraphicsPath RegionPath(int width, int height, int r)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, r * 2, r * 2, 180, 90);
            path.AddArc(width - r * 2, 0, r * 2, r * 2, 270, 90);
            path.AddArc(width - r * 2, height - r * 2, r * 2, r * 2, 0, 90);
            path.AddArc(0, height - r * 2, r * 2, r * 2, 90, 90);
            path.CloseFigure();
            return path;
        }

        public static Icon GetFileIcon(string path)
        {
            return Icon.ExtractAssociatedIcon(path);
        }

        /// <summary>
        /// Process.GetProcesses() with every ProcessName read: .NET takes the names in the same
        /// snapshot, Mono reads each later and throws for a process that has ended in between.
        /// Such a process is left out.
        /// </summary>
        public static List<Process> GetProcesses()
        {
            List<Process> list = new List<Process>();
            foreach (Process p in Process.GetProcesses())
            {
                try { if (p.ProcessName != null) list.Add(p); }
                catch (InvalidOperationException) { }
            }
            return list;
        }
        #endregion

        #region 自定义滚动条
        /// <summary>Shows the custom bar only when the control's content is taller than its page</summary>
        public void SetCustomScrollVisible()
        {
            ReadScrollInfo();
            customScrollBar.Visible = customScrollInfo.nPage > 0 && customScrollInfo.nMax - customScrollInfo.nMin >= customScrollInfo.nPage;
        }

        /// <summary>Gives the custom bar the control's vertical range, page and position</summary>
        public void SetCustomScroll()
        {
            ReadScrollInfo();
            customScrollBar.Minimum = customScrollInfo.nMin;
            customScrollBar.Maximum = customScrollInfo.nMax;
            customScrollBar.LargeChange = customScrollInfo.nPage;
            customScrollBar.Value = customScrollInfo.nPos;
        }

        private void ReadScrollInfo()
        {
            customScrollInfo.cbSize = Marshal.SizeOf(typeof(SCROLLINFO));
            customScrollInfo.fMask = 0x17; // SIF_ALL
            GetScrollInfo(controlHandle, 1, ref customScrollInfo); // SB_VERT
        }
        #endregion
    }
}
