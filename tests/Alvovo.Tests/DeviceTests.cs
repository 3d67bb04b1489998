using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using GenericHid;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>
    /// HIDCommonClass against the emulated keyboard of stubs/win32 (one device per process).
    /// </summary>
    public class DeviceTests
    {
        // the keyboard's FIFO must be named before the first device search or hook
        static DeviceTests() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TestApp).TypeHandle);

        /// <summary>A connected host that answers each chained report with a link request, as LannerioStart does.</summary>
        sealed class Host : IDisposable
        {
            public readonly HIDCommonClass hid = new HIDCommonClass();
            readonly BlockingCollection<CmdContentEntity> received = new BlockingCollection<CmdContentEntity>();

            public Host()
            {
                hid.HaveReceiveDataEvent += e => received.Add(e);
                hid.HaveReceiveDataEventByte += data =>
                {
                    hid.licmdContent.Clear();
                    hid._liGCmdWholeEntity.Clear();
                    hid._isSyncEnd = false;
                    hid.SetDataOutLink(new byte[8] { 6, 4, 1, 0, 0, 0, 0, 0 });
                };
                hid.FindMyDevice();
                Assert.True(hid.isDeviceDetected);
                Assert.Equal(4, Next().CmdID); // sync end
            }

            public CmdContentEntity Next()
            {
                Assert.True(received.TryTake(out CmdContentEntity e, 5000), "no report from the device");
                return e;
            }

            public void Send(params byte[] data) => hid.SetDataOut(data);

            public void Dispose() => TestApp.Unplug(hid);
        }

        static void AssertAck(CmdContentEntity e)
        {
            Assert.Equal(new[] { 0, 1 }, new[] { e.Mode, e.Gnumber });
            Assert.NotEqual(0, e.CmdID);
            Assert.NotEqual(4, e.CmdID);
        }

        static Host ClearedHost()
        {
            Host host = new Host();
            host.Send(6, 0x0D, 9, 1, 2, 3, 0, 0);
            Assert.Equal(9, host.Next().CmdDetail);
            return host;
        }

        [Fact]
        public void SyncAfterConnectionFillsKeysAndModeAndEndsWithCmdId4()
        {
            using (Host host = ClearedHost())
            {
                host.Send(6, 0x0D, 7, 2, 0, 0, 0, 0);              // mode 2
                AssertAck(host.Next());
                host.Send(6, 0x0D, 5, (2 << 6) | 3, 0, 0, 0, 0);   // M2 G3: launch
                AssertAck(host.Next());
                host.Send(6, 0x0D, 4, (1 << 6) | 12, 7, 0, 0, 0);  // M1 G12: media 7
                AssertAck(host.Next());
            }
            using (Host host = new Host())
            {
                Assert.Equal(2, host.hid.mode);
                Assert.True(host.hid._isSyncEnd);
                var keys = host.hid.liGCmdWholeEntity.OrderBy(k => k.mode).Select(k => new[] { k.mode, k.gNumber, k.cmdType, k.CmdContent[0].KeyValue });
                Assert.Equal(new[] { new[] { 1, 12, 4, 7 }, new[] { 2, 3, 5, 0 } }, keys);
            }
        }

        [Fact]
        public void CommandSentWithSendDataToDeviceIsAcknowledgedAndComesBackInNextSync()
        {
            CmdWholeEntity macro = new CmdWholeEntity { mode = 3, gNumber = 7, cmdType = 1, CmdContent = new[] { 65, 66, 67 }
                .Select((vk, i) => new CmdContentEntity { KeyValue = vk, EventStatus = i % 2, EventTime = 1000 * i + 300 }).ToList() };
            using (Host host = ClearedHost())
            {
                host.hid.SendDataToDevice(macro);
                AssertAck(host.Next());
            }
            using (Host host = new Host())
            {
                CmdWholeEntity back = Assert.Single(host.hid.liGCmdWholeEntity);
                Assert.Equal(new[] { 3, 7, 1 }, new[] { back.mode, back.gNumber, back.cmdType });
                Assert.Equal(macro.CmdContent.Select(c => new[] { c.KeyValue, c.EventStatus, c.EventTime }),
                    back.CmdContent.Select(c => new[] { c.KeyValue, c.EventStatus, c.EventTime }));
            }
        }

        [Fact]
        public void ClearIsAnsweredWithCmdDetail9()
        {
            using (Host host = new Host())
            {
                host.Send(6, 0x0D, 2, (1 << 6) | 1, 0, 0, 0, 0);
                AssertAck(host.Next());
                host.Send(6, 0x0D, 9, 1, 2, 3, 0, 0);
                CmdContentEntity e = host.Next();
                Assert.Equal(new[] { 9, 0 }, new[] { e.CmdDetail, e.Mode });
            }
            using (Host host = new Host())
                Assert.Empty(host.hid.liGCmdWholeEntity);
        }

        [Fact]
        public void KeyPressLineIsRaisedAsCmdContentEntity()
        {
            using (Host host = new Host())
            {
                TestApp.Keyboard("06 01 02 8B 00 00 00 00"); // M2 G11 pressed, a text command
                CmdContentEntity e = host.Next();
                Assert.Equal(new[] { 1, 2, 2, 11 }, new[] { e.CmdID, e.CmdDetail, e.Mode, e.Gnumber });
            }
        }

        [Fact]
        public void KeyLineReachesTheInstalledKeyboardHook()
        {
            BlockingCollection<int[]> calls = new BlockingCollection<int[]>();
            HIDCommonClass hid = new HIDCommonClass();
            hid.InsertHook((code, wParam, lParam) => { calls.Add(new[] { wParam, Marshal.ReadInt32(lParam) }); return 0; });
            try
            {
                TestApp.Keyboard("keydown 65");
                Assert.True(calls.TryTake(out int[] call, 5000));
                Assert.Equal(new[] { 0x100, 65 }, call);
            }
            finally
            {
                hid.UnInsertHook();
            }
        }

        [Fact]
        public void NoDeviceFoundWithNoDeviceSet()
        {
            Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", "1");
            try
            {
                HIDCommonClass hid = new HIDCommonClass();
                hid.FindMyDevice();
                Assert.False(hid.isDeviceDetected);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", null);
            }
        }
    }
}
