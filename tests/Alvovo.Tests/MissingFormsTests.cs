using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alvovo.AlvovoChild;
using Alvovo.Entity;
using ControlExs;
using GenericHid;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>AlvovoLeft and the command editor's mouse page (AlvovoMouse).</summary>
    public class MissingFormsTests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>The main window as its Load leaves it, not shown; the profile is named tag.</summary>
        static LannerioStart Main(string tag) =>
            new LannerioStart { cmdType = new CmdEntity(), picEx = new PictureBoxEx { Tag = tag }, Location = new Point(200, 100) };

        /// <summary>Where the mouse page saves the profile tag (none there yet).</summary>
        static string Profile(string tag)
        {
            CommonClass commonClass = new CommonClass();
            Directory.CreateDirectory(commonClass.GetConfFileName(""));
            string file = commonClass.GetConfFileName(tag + ".xml");
            File.Delete(file);
            return file;
        }

        /// <summary>Opens the editor as owner does, picks the mouse page and the function code, presses OK.</summary>
        static void AddMouseCommand(Form owner, OperateTypeEntity op, int code)
        {
            AlvovoCommandEdit edit = new AlvovoCommandEdit { Owner = owner, opEntity = op };
            edit.Show();
            Click(Field<ImageButton>(edit, "btnMouse"));
            AlvovoMouse page = Field<AlvovoMouse>(edit, "alvovoMouse");
            Field<PanelEx>(page, "panel").Controls.OfType<QQRadioButton>().Single(r => (string)r.Tag == code.ToString()).Checked = true;
            Click(Field<ImageButton>(page, "btnSure"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);
        }

        /// <summary>Connects to the emulated keyboard and answers its stored commands with link requests.</summary>
        static HIDCommonClass Connect(BlockingCollection<CmdContentEntity> got)
        {
            HIDCommonClass hid = new HIDCommonClass();
            hid.HaveReceiveDataEvent += e => got.Add(e);
            hid.HaveReceiveDataEventByte += d =>
            {
                hid.licmdContent.Clear();
                hid._liGCmdWholeEntity.Clear();
                hid._isSyncEnd = false;
                hid.SetDataOutLink(new byte[8] { 6, 4, 1, 0, 0, 0, 0, 0 });
            };
            hid.FindMyDevice();
            Assert.True(got.TryTake(out CmdContentEntity end, 5000) && end.CmdID == 4);
            return hid;
        }

        [Fact]
        public void LeftPanelHostsLeftChildWithMainModeAndList()
        {
            LannerioStart main = Main("leftTest");
            AlvovoLeft left = new AlvovoLeft { mode = 2, liCmdWholeEntity = main.liCmdWholeEntity, Owner = main };
            left.Show();
            AlvovoLeftChild child = left.OwnedForms.OfType<AlvovoLeftChild>().Single();
            Assert.Equal(new Point(91, 243), left.Location);
            Assert.Equal(2, child.mode);
            Assert.Same(main.liCmdWholeEntity, child.liCmdWholeEntity);
            left.mode = 3;
            left.ChangeBack();
            Assert.Equal(3, child.mode);
            left.Close();
        }

        [Fact]
        public void MousePageOnGKeySendsType3ReportToDevice()
        {
            string file = Profile("mouseGKeyTest");
            LannerioStart main = Main("mouseGKeyTest");
            BlockingCollection<CmdContentEntity> got = new BlockingCollection<CmdContentEntity>();
            main.hid = Connect(got);
            try
            {
                main.hid.SetDataOut(new byte[8] { 6, 0x0D, 9, 1, 2, 3, 0, 0 });
                Assert.True(got.TryTake(out CmdContentEntity cleared, 5000) && cleared.CmdDetail == 9);
                AlvovoLeft left = new AlvovoLeft { mode = 1, liCmdWholeEntity = main.liCmdWholeEntity, Owner = main };
                left.Show();
                AlvovoLeftChild child = left.OwnedForms.OfType<AlvovoLeftChild>().Single();
                AddMouseCommand(child, new OperateTypeEntity { OperateMode = 1, OperateGNumber = 2, OperateType = 0 }, 6);
                Assert.Equal(3, child.cmdType.cmdType);
                Assert.True(got.TryTake(out CmdContentEntity ack, 5000) && ack.Mode == 0 && ack.Gnumber == 1);
                left.Close();
            }
            finally
            {
                File.Delete(file); // first: TestApp's first use takes the profile folder as shipped
                TestApp.Unplug(main.hid);
            }
            // 06 0D 03 42 06: the device now holds M1 G2 = mouse function 6 and hands it over in the next sync.
            HIDCommonClass hid = Connect(new BlockingCollection<CmdContentEntity>());
            TestApp.Unplug(hid);
            CmdWholeEntity key = Assert.Single(hid.liGCmdWholeEntity);
            Assert.Equal(new[] { 1, 2, 3, 6 }, new[] { key.mode, key.gNumber, key.cmdType, key.CmdContent[0].KeyValue });
        }
    }
}
