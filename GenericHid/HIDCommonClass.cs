using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Alvovo;
using HIDClass.Entity;

namespace GenericHid
{
    /// <summary>
    /// The device layer. It finds the keyboard through SetupAPI and hid.dll, reads its reports on a
    /// background thread, writes the host's reports, takes over the stored G-key commands after
    /// connection, installs the low-level keyboard hook of the macro recorder and writes the log.
    /// </summary>
    public class HIDCommonClass
    {
        // The keyboard's vendor and product id; the emulated device in stubs/win32/win32stub.c
        // uses the same pair.
        private const ushort VendorId = 0x1209;
        private const ushort ProductId = 0x3200;

        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);
        public delegate void HaveReceiveDataHandler(CmdContentEntity entity);
        public delegate void HaveReceiveByteDataHandler(byte[] data);

        /// <summary>Every parsed report except the stored commands of a sync (read thread).</summary>
        public event HaveReceiveDataHandler HaveReceiveDataEvent;
        /// <summary>The raw report that completes a stored command; the receiver asks for the next one.</summary>
        public event HaveReceiveByteDataHandler HaveReceiveDataEventByte;

        /// <summary>The G-key commands held by the device; one instance for the program's life.</summary>
        public List<CmdWholeEntity> liGCmdWholeEntity = new List<CmdWholeEntity>();
        /// <summary>Commands completed since the last link request.</summary>
        public List<CmdWholeEntity> _liGCmdWholeEntity = new List<CmdWholeEntity>();
        /// <summary>Packets of the stored command being received.</summary>
        public List<CmdContentEntity> licmdContent = new List<CmdContentEntity>();
        public bool _isSyncEnd;
        /// <summary>The device's colour mode, from the end of the sync.</summary>
        public int mode = 1;
        public bool isDeviceDetected;
        public IntPtr frmMainHandle;

        private IntPtr readHandle = FileIO.INVALID_HANDLE_VALUE;
        private IntPtr writeHandle = FileIO.INVALID_HANDLE_VALUE;
        private IntPtr notifyHandle;
        private IntPtr hookHandle;
        private HookProc hookProc; // keeps the installed delegate from being collected
        private static readonly object logLock = new object();

        /// <summary>
        /// Searches for the keyboard. When it has just appeared it is opened, the read thread starts
        /// and the sync begins; when it has gone its handles are closed.
        /// </summary>
        public void FindMyDevice()
        {
            lock (this)
            {
                if (frmMainHandle != IntPtr.Zero && notifyHandle == IntPtr.Zero)
                {
                    FileIO.DEV_BROADCAST_DEVICEINTERFACE filter = new FileIO.DEV_BROADCAST_DEVICEINTERFACE();
                    filter.dbcc_size = Marshal.SizeOf(filter);
                    filter.dbcc_devicetype = FileIO.DBT_DEVTYP_DEVICEINTERFACE;
                    FileIO.HidD_GetHidGuid(ref filter.dbcc_classguid);
                    notifyHandle = FileIO.RegisterDeviceNotification(frmMainHandle, ref filter, 0);
                }
                string path = FindDevicePath();
                isDeviceDetected = path != null;
                if (!isDeviceDetected && readHandle != FileIO.INVALID_HANDLE_VALUE)
                {
                    FileIO.CloseHandle(readHandle); // wakes the read thread, which then ends
                    FileIO.CloseHandle(writeHandle);
                    readHandle = writeHandle = FileIO.INVALID_HANDLE_VALUE;
                }
                if (isDeviceDetected && readHandle == FileIO.INVALID_HANDLE_VALUE)
                {
                    // Separate handles for reading and writing: a blocking ReadFile would hold up a
                    // WriteFile on the same synchronous handle.
                    readHandle = FileIO.CreateFile(path, FileIO.GENERIC_READ | FileIO.GENERIC_WRITE, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, IntPtr.Zero);
                    writeHandle = FileIO.CreateFile(path, FileIO.GENERIC_READ | FileIO.GENERIC_WRITE, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, IntPtr.Zero);
                    IntPtr handle = readHandle;
                    Thread t = new Thread(delegate() { ReadReports(handle); });
                    t.IsBackground = true;
                    t.Start();
                    // 同步：请求键盘中的第一个G键命令
                    liGCmdWholeEntity.Clear();
                    licmdContent.Clear();
                    _liGCmdWholeEntity.Clear();
                    _isSyncEnd = false;
                    SetDataOutLink(new byte[8] { 6, 4, 1, 0, 0, 0, 0, 0 });
                }
            }
        }

        /// <summary>
        /// WM_DEVICECHANGE (and WM_POWERBROADCAST): arrival and removal are found by searching again.
        /// </summary>
        public void OnDeviceChange(Message m)
        {
            FindMyDevice();
        }

        /// <summary>
        /// Walks the present HID interfaces and returns the path of the keyboard's collection with
        /// 8-byte output reports, or null.
        /// </summary>
        private string FindDevicePath()
        {
            Guid guid = Guid.Empty;
            FileIO.HidD_GetHidGuid(ref guid);
            IntPtr set = FileIO.SetupDiGetClassDevs(ref guid, IntPtr.Zero, IntPtr.Zero, FileIO.DIGCF_PRESENT | FileIO.DIGCF_DEVICEINTERFACE);
            FileIO.SP_DEVICE_INTERFACE_DATA data = new FileIO.SP_DEVICE_INTERFACE_DATA();
            data.cbSize = Marshal.SizeOf(data);
            string found = null;
            for (int i = 0; found == null && FileIO.SetupDiEnumDeviceInterfaces(set, IntPtr.Zero, ref guid, i, ref data); i++)
            {
                int size = 0;
                FileIO.SetupDiGetDeviceInterfaceDetail(set, ref data, IntPtr.Zero, 0, ref size, IntPtr.Zero);
                IntPtr detail = Marshal.AllocHGlobal(size);
                Marshal.WriteInt32(detail, IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize);
                if (FileIO.SetupDiGetDeviceInterfaceDetail(set, ref data, detail, size, ref size, IntPtr.Zero))
                {
                    string path = Marshal.PtrToStringAuto(new IntPtr(detail.ToInt64() + 4));
                    IntPtr h = FileIO.CreateFile(path, 0, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, IntPtr.Zero);
                    if (h != FileIO.INVALID_HANDLE_VALUE)
                    {
                        FileIO.HIDD_ATTRIBUTES attributes = new FileIO.HIDD_ATTRIBUTES();
                        attributes.Size = Marshal.SizeOf(attributes);
                        IntPtr preparsed = IntPtr.Zero;
                        if (FileIO.HidD_GetAttributes(h, ref attributes) && attributes.VendorID == VendorId && attributes.ProductID == ProductId
                            && FileIO.HidD_GetPreparsedData(h, ref preparsed))
                        {
                            FileIO.HIDP_CAPS caps = new FileIO.HIDP_CAPS();
                            FileIO.HidP_GetCaps(preparsed, ref caps);
                            FileIO.HidD_FreePreparsedData(preparsed);
                            if (caps.OutputReportByteLength == 8) found = path;
                        }
                        FileIO.CloseHandle(h);
                    }
                }
                Marshal.FreeHGlobal(detail);
            }
            FileIO.SetupDiDestroyDeviceInfoList(set);
            return found;
        }

        private void ReadReports(IntPtr handle)
        {
            byte[] data = new byte[8];
            int read = 0;
            while (FileIO.ReadFile(handle, data, data.Length, ref read, IntPtr.Zero))
            {
                try
                {
                    if (read == 8) Parse((byte[])data.Clone());
                }
                catch (Exception ex)
                {
                    WriteInLog(ex.ToString(), (int)eumWriteType.Info);
                }
            }
        }

        // Report layout, both directions (8 bytes; what the emulated device in stubs/win32 speaks):
        //   [0] 6, the report id
        //   [1] CmdID: host 0x0D set / 0x04 link; device 1 event or answer / 4 stored command or sync end
        //   [2] CmdDetail (1 macro 2 text 3 mouse 4 media 5 launch 6 hotkey 7 mode 8 light 9 clear)
        //       | 0x40 when more packets of the same command follow | 0x80 when EventStatus is 1
        //   [3] (Mode << 6) | Gnumber; host: + 0x30 deletes the key's command
        //   [4] KeyValue (device: 0xFF = the key's command was deleted on the keyboard)
        //   [5] EventNumber (0 or 1 starts a command)   [6..7] EventTime in ms, low byte first
        // The host's fixed reports keep their own bytes 3..5: 06 0D 07 m (mode), 06 0D 08 a b c
        // (backlight), 06 0D 09 01 02 03 (clear all keys), 06 04 01 (link: next stored command).
        // Device to host:
        //   06 01 00 01: ACK (Mode 0, Gnumber 1), once per command, i.e. per report without 0x40
        //   06 01 00 00: busy (Mode 0, Gnumber 0)
        //   06 01 09: the keys are cleared (answer to 06 0D 09)
        //   06 01 t K ...: the keyboard acted: G key pressed (t 2/5), mode switched (t 7, Gnumber 0),
        //                  macro recorded (t 1) or a key's command deleted (KeyValue 0xFF)
        //   06 04 t K ...: a link answer, all packets of the next stored command (Mode 1..3); they go
        //                  into liGCmdWholeEntity, not to HaveReceiveDataEvent, and the last one is
        //                  raised by HaveReceiveDataEventByte so that the next link request follows
        //   06 04 07 00 m: a link answer when no stored command is left: the sync end, m = mode
        private void Parse(byte[] r)
        {
            CmdContentEntity e = new CmdContentEntity();
            e.ID = r[0];
            e.CmdID = r[1];
            e.CmdDetail = r[2] & 0x3F;
            e.EventStatus = r[2] >> 7;
            e.Mode = r[3] >> 6;
            e.Gnumber = r[3] & 0x0F;
            e.KeyValue = r[4];
            e.EventNumber = r[5];
            e.EventTime = r[6] | r[7] << 8;
            e.StatusFlag = e.EventNumber <= 1 ? 2 : 0;
            if (e.CmdID == 4 && e.Mode != 0)
            {
                if (e.EventNumber <= 1) licmdContent.Clear();
                licmdContent.Add(e);
                if ((r[2] & 0x40) != 0) return;
                CmdWholeEntity whole = new CmdWholeEntity();
                whole.mode = e.Mode;
                whole.gNumber = e.Gnumber;
                whole.cmdType = e.CmdDetail;
                whole.cmdName = "G" + e.Gnumber;
                whole.CmdContent = new List<CmdContentEntity>(licmdContent);
                _liGCmdWholeEntity.Add(whole);
                liGCmdWholeEntity.RemoveAll(stored => stored.mode == whole.mode && stored.gNumber == whole.gNumber);
                liGCmdWholeEntity.Add(whole);
                if (HaveReceiveDataEventByte != null) HaveReceiveDataEventByte(r);
                return;
            }
            if (e.CmdID == 4)
            {
                mode = e.KeyValue;
                _isSyncEnd = true;
            }
            if (HaveReceiveDataEvent != null) HaveReceiveDataEvent(e);
        }

        public void SetDataOut(byte[] data)
        {
            int written = 0;
            if (writeHandle != FileIO.INVALID_HANDLE_VALUE)
                FileIO.WriteFile(writeHandle, data, data.Length, ref written, IntPtr.Zero);
        }

        /// <summary>The link request 06 04 01: the device answers with its next stored command.</summary>
        public void SetDataOutLink(byte[] data)
        {
            SetDataOut(data);
        }

        /// <summary>
        /// One report per packet of the command (layout at Parse); the device answers with one ACK.
        /// </summary>
        public void SendDataToDevice(CmdWholeEntity entity)
        {
            List<CmdContentEntity> content = entity.CmdContent ?? new List<CmdContentEntity>();
            int count = Math.Max(content.Count, 1);
            for (int i = 0; i < count; i++)
            {
                CmdContentEntity c = i < content.Count ? content[i] : new CmdContentEntity();
                SetDataOut(new byte[8] { 6, 0x0D, (byte)(entity.cmdType | (i < count - 1 ? 0x40 : 0) | (c.EventStatus == 1 ? 0x80 : 0)),
                    (byte)((entity.mode << 6) | entity.gNumber), (byte)c.KeyValue, (byte)(i + 1), (byte)c.EventTime, (byte)(c.EventTime >> 8) });
            }
        }

        /// <summary>Installs proc as a low-level (WH_KEYBOARD_LL) keyboard hook.</summary>
        public void InsertHook(HookProc proc)
        {
            hookProc = proc;
            hookHandle = FileIO.SetWindowsHookEx(FileIO.WH_KEYBOARD_LL, proc, FileIO.GetModuleHandle(null), 0);
        }

        public void UnInsertHook()
        {
            if (hookHandle != IntPtr.Zero) FileIO.UnhookWindowsHookEx(hookHandle);
            hookHandle = IntPtr.Zero;
            hookProc = null;
        }

        /// <summary>
        /// Appends "yyyy-MM-dd HH:mm:ss [type] message" to log\yyyyMMdd.log, in %APPDATA%\PX3200Driver
        /// on high system versions and in the install folder otherwise.
        /// </summary>
        public static void WriteInLog(string message, int type)
        {
            try
            {
                string dir = CommonClass.IsHighSystemVersion()
                    ? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\log"
                    : AppDomain.CurrentDomain.BaseDirectory + "log";
                lock (logLock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(dir + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".log",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + (eumWriteType)type + "] " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
