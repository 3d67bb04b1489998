using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Alvovo.Entity;
using Alvovo.Properties;
using ControlExs;
using CSharpWin;
using System.Text;
namespace Alvovo
{
    public partial class AlvovoMySet : Form
    {
        #region 枚举
        /// <summary>
        /// Every member name must equal the Color.Name that a panel colour reports. GetModeColor
        /// parses that name back into this enum. Names starting with "ff" are ARGB hex strings, and
        /// LoadConfig drops the first two characters to build an HTML colour. Values go into the
        /// high nibble of a device byte, so they must stay below 16.
        /// </summary>
        private enum ModeColor
        {
            ffe71e2c = 1,
            Yellow = 2,
            ff009944 = 3,
            Cyan = 4,
            ff0075c1 = 5,
            Purple = 6,
            White = 7,
            Any = 8
        }
        #endregion 枚举
        public LannerioStart lannerioStart
        {
            get;
            set;
        }
        #region 属性定义
        ColorPicker colorPicker = new ColorPicker();
        public bool openColor = false;
        List<ModeSetEntity> liEntty = new List<ModeSetEntity>();
        private Panel panelPress = null;
        /// <summary>
        /// 1 means sound prompts on and 0 means off, matching the VoiceStatus value in the settings
        /// file.
        /// </summary>
        private int isOpenVoice = 1;
        #endregion 属性定义
        private CommonClass commonClass = new CommonClass();
        private ToolTip tp = new ToolTip();
        #region 成员变量
        #region 移动窗体的方法
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
        #endregion 成员变量

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public AlvovoMySet()
        {
            InitializeComponent();

            this.SetStyle(
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.DoubleBuffer |
               ControlStyles.ResizeRedraw |
               ControlStyles.UserPaint, true);

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                if (!base.DesignMode)
                {
                    // 0x02000000 is WS_EX_COMPOSITED: Windows paints the form and all its child
                    // controls double-buffered, which cuts flicker on this skinned form. It is
                    // skipped at design time so the designer still draws normally.
                    createParams.ExStyle |= 0x02000000;
                }
                return createParams;
            }
        }

        /// <summary>
        /// 设置窗口和加载参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoSet_Load(object sender, EventArgs e)
        {
            this.Region = new Region(CommonClass.RegionPath(this.Width, this.Height, 10));
            this.ForeColor = Color.FromArgb(118, 120, 123); ;
            // One path is shared by all three panels, which is valid only while they keep the same
            // 40x15 size.
            GraphicsPath gp = CommonClass.RegionPath(plM1.Width, plM1.Height, 8);
            plM1.Region = new Region(gp);
            plM2.Region = new Region(gp);
            plM3.Region = new Region(gp);

            tp.ShowAlways = true;
            tp.SetToolTip(this.plM1, "模式1");
            tp.SetToolTip(this.plM2, "模式2");
            tp.SetToolTip(this.plM3, "模式3");
            LoadConfig();

            LoadLanguage();
        }

        /// <summary>
        /// 加载语言文件
        /// </summary>
        private void LoadLanguage()
        {
            // liLanArr[2] holds this dialog's strings, and indexes up to 14 are read, so the list
            // needs at least 15 entries. It runs after LoadConfig and replaces the default
            // tooltips.
            if (lannerioStart.liLanArr == null)
                return;
            List<String> li = lannerioStart.liLanArr[2];
            if (li != null)
            {
                label5.Text = li[1];//"背光设置"
                label1.Text = li[2];// "声音选项："
                rdOpen.Text = li[3];// "开启"
                rbColse.Text = li[4];// "关闭"
                label4.Text = li[5];// "背光常用颜色选择"

                chkM1.Text = li[9];// "zidingyi"
                chkM2.Text = li[9];// "zidingyi"
                chkM3.Text = li[9];// "zidingyi"
                label8.Text = li[11];// "亮"
                label11.Text = li[11];// "亮"
                label14.Text = li[11];// "亮"

                label9.Text = li[12];// "暗"
                label10.Text = li[12];// "暗"
                label13.Text = li[12];// "暗"

                btnSure.Text = li[13];// "确定"
                btnCancel.Text = li[14];// "取消"

                tp.ShowAlways = true;

                tp.SetToolTip(this.plM1, li[6]);
                tp.SetToolTip(this.plM2, li[7]);
                tp.SetToolTip(this.plM3, li[8]);
            }
        }


        /// <summary>
        /// 加载配置文件
        /// </summary>
        private void LoadConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            String confFileName = string.Empty;
            if (!lannerioStart.IsHighSystemVersion)
            {
                confFileName = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                String appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                String dataBasePath = appDataPath + "\\PX3200Driver\\DataBase";
                confFileName = dataBasePath + "\\globalConfig.xml";
            }
            if (System.IO.File.Exists(confFileName))
            {
                xmlDoc.Load(confFileName);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("//VoiceStatus");

                // The file must contain VoiceStatus, ModeOne, ModeTwo and ModeThree, each mode
                // with numeric Color and Light attributes. A missing node or a non-numeric value
                // throws here. Any VoiceStatus other than 1 counts as off.
                if (int.Parse(xmlNode.InnerText) == 1)
                {
                    rdOpen.Checked = true; rbColse.Checked = false;
                    isOpenVoice = 1;
                }
                else
                {
                    rdOpen.Checked = false; rbColse.Checked = true;
                    isOpenVoice = 0;
                }
                //mode 1
                xmlNode = xmlDoc.SelectSingleNode("//ModeOne");
                int color = int.Parse(xmlNode.Attributes["Color"].Value);
                int light = int.Parse(xmlNode.Attributes["Light"].Value);
                // Light is stored as 1..5, while the track bars run 0..4, so stored 3 shows as
                // slider position 2.
                tbModeOne.Value = light - 1;
                if (color != (int)ModeColor.Any)
                {
                    ModeColor modeColor = (ModeColor)color;
                    if (Color.FromName(modeColor.ToString()).IsKnownColor)
                        plM1.BackColor = Color.FromName(modeColor.ToString());//IsKnownColor属性指示颜色是否是一种知道的颜色，如Color.Blue返回的就是属性。
                    else
                        plM1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + modeColor.ToString().Substring(2));

                }
                else
                {
                    chkM1.Checked = true;
                    plM1.Enabled = false;
                    plM1.BackgroundImage = Resources.NoColor;
                }
                ModeSetEntity entity = new ModeSetEntity();
                entity.mode = 1;
                entity.colorIndex = color;
                entity.lightIndex = light;
                // liEntty holds the values read from the file, in mode order 1, 2, 3. IsSame
                // relies on that order.
                liEntty.Add(entity);
                //mode2
                xmlNode = xmlDoc.SelectSingleNode("//ModeTwo");
                color = int.Parse(xmlNode.Attributes["Color"].Value);
                light = int.Parse(xmlNode.Attributes["Light"].Value);
                tbModeTwo.Value = light - 1;
                if (color != (int)ModeColor.Any)
                {
                    ModeColor modeColor = (ModeColor)color;
                    if (Color.FromName(modeColor.ToString()).IsKnownColor)
                        plM2.BackColor = Color.FromName(modeColor.ToString());//IsKnownColor属性指示颜色是否是一种知道的颜色，如Color.Blue返回的就是属性。
                    else
                        plM2.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + modeColor.ToString().Substring(2));
                }
                else
                {
                    chkM2.Checked = true;
                    plM2.Enabled = false;
                    plM2.BackgroundImage = Resources.NoColor;
                }
                entity = new ModeSetEntity();
                entity.mode = 2;
                entity.colorIndex = color;
                entity.lightIndex = light;
                liEntty.Add(entity);
                //mode3
                xmlNode = xmlDoc.SelectSingleNode("//ModeThree");
                color = int.Parse(xmlNode.Attributes["Color"].Value);
                light = int.Parse(xmlNode.Attributes["Light"].Value);
                tbModeThree.Value = light - 1;
                if (color != (int)ModeColor.Any)
                {
                    ModeColor modeColor = (ModeColor)color;
                    if (Color.FromName(modeColor.ToString()).IsKnownColor)
                        plM3.BackColor = Color.FromName(modeColor.ToString());//IsKnownColor属性指示颜色是否是一种知道的颜色，如Color.Blue返回的就是属性。
                    else
                        plM3.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + modeColor.ToString().Substring(2));
                }
                else
                {
                    chkM3.Checked = true;
                    plM3.Enabled = false;
                    plM3.BackgroundImage = Resources.NoColor;
                }
                entity = new ModeSetEntity();
                entity.mode = 3;
                entity.colorIndex = color;
                entity.lightIndex = light;
                liEntty.Add(entity);
            }
        }

        /// <summary>
        /// 鼠标经过时重绘区域，：panel放大效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                // The panel grows 2 pixels and shifts 1 pixel up and left so it stays centred.
                // MouseLeave must undo exactly the same amounts, or the panel drifts a little on
                // every hover.
                panel.Width = panel.Width + 2;
                panel.Height = panel.Height + 2;
                panel.Location = new Point(panel.Location.X - 1, panel.Location.Y - 1);
                GraphicsPath gp = CommonClass.RegionPath(panel.Width, panel.Height, 10);
                panel.Region = new Region(gp);
                this.Cursor = Cursors.Hand;

            }
        }

        /// <summary>
        /// 鼠标离开时重绘区域，：恢复原来panel的大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                panel.Width = panel.Width - 2;
                panel.Height = panel.Height - 2;
                panel.Location = new Point(panel.Location.X + 1, panel.Location.Y + 1);
                // Radius 8 matches the shape first set in the Load handler.
                GraphicsPath gp = CommonClass.RegionPath(panel.Width, panel.Height, 8);
                panel.Region = new Region(gp);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 弹出颜色选择对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plM1_MouseDown(object sender, MouseEventArgs e)
        {
            // All three colour panels share this handler. panelPress records which one
            // SetModeColor writes back to, and a second click hides the picker instead of opening
            // it.
            colorPicker.alvovoMySet = this;//设置对话框的
            panelPress = (Panel)sender;
            colorPicker.SelectColor = panelPress.BackColor;
            Point point = this.PointToScreen(panelPress.Location);
            colorPicker.Location = new Point(point.X, point.Y + panelPress.Height);
            if (!openColor)
            {
                colorPicker.Show();
                openColor = true;
            }
            else
            {
                colorPicker.Hide();
                openColor = false;
            }
        }

        /// <summary>
        /// The picker calls this; panelPress must already have been set by a panel click.
        /// </summary>
        public void SetModeColor()
        {
            panelPress.BackColor = colorPicker.SelectColor;
        }
        #endregion 初始化

        #region 事件方法

        /// <summary>
        /// 确定按钮，保存配置并发送设置指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (rdOpen.Checked)
                CommonClass.IsVoiceOpen = true;
            else
                CommonClass.IsVoiceOpen = false;
            // The confirm sound follows the new choice, so turning sound off here plays nothing.
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            this.Close();

            // Sending happens only when the lighting differs from what was loaded. The file is
            // then saved either way.
            if (!IsSame())
                SendDataToDevice();
            SaveConfig();
        }

        /// <summary>
        /// 判断设置参数与配置文件中的是否相同，相同则无需发送指令
        /// </summary>
        /// <returns></returns>
        private bool IsSame()
        {
            // liEntty is empty when no settings file existed at load; in that case the values are
            // always sent.
            if (liEntty.Count < 3)
                return false;
            // Only the lighting values are compared, so a change to the sound option alone saves
            // the file but sends nothing to the device.
            if (GetModeColor(1) == liEntty[0].colorIndex && (tbModeOne.Value + 1) == liEntty[0].lightIndex
                && GetModeColor(2) == liEntty[1].colorIndex && (tbModeTwo.Value + 1) == liEntty[1].lightIndex
                && GetModeColor(3) == liEntty[2].colorIndex && (tbModeThree.Value + 1) == liEntty[2].lightIndex)
                return true;
            else
                return false;

        }

        /// <summary>
        /// 向硬件设备发送设置后的数据
        /// </summary>
        private void SendDataToDevice()
        {
            // Builds an 8-byte report. Bytes 0-2 are fixed. Bytes 3-5 hold modes 1-3 as colour <<
            // 4 plus brightness 1..5. For example, colour 5 at brightness 3 gives 0x53, and Any at
            // brightness 5 gives 0x85. Bytes 6-7 stay zero.
            GenericHid.HIDCommonClass hid = lannerioStart.hid;
            Byte[] buffer = new byte[8];
            buffer[0] = 0x06;
            buffer[1] = 0x0D;
            buffer[2] = 0x08;
            int temp = GetModeColor(1) << 4;
            int tempTwo = tbModeOne.Value + 1;
            buffer[3] = (byte)(temp + tempTwo);
            temp = GetModeColor(2) << 4;
            tempTwo = tbModeTwo.Value + 1;
            buffer[4] = (byte)(temp + tempTwo);
            temp = GetModeColor(3) << 4;
            tempTwo = tbModeThree.Value + 1;
            buffer[5] = (byte)(temp + tempTwo);

            hid.SetDataOut(buffer);
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        private void SaveConfig()
        {
            // This path choice must match LoadConfig, or settings are saved to a file that is
            // never read back.
            String confFileName = string.Empty;
            if (!lannerioStart.IsHighSystemVersion)
            {
                confFileName = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                String appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                String dataBasePath = appDataPath + "\\PX3200Driver\\DataBase";
                confFileName = dataBasePath + "\\globalConfig.xml";
            }
            // An existing file keeps its other content; only the voice and mode values are
            // overwritten.
            if (System.IO.File.Exists(confFileName))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(confFileName);

                XmlNode xmlNode = xmlDoc.SelectSingleNode("//VoiceStatus");
                xmlNode.InnerText = isOpenVoice.ToString();

                xmlNode = xmlDoc.SelectSingleNode("//ModeOne");
                xmlNode.Attributes["Color"].Value = GetModeColor(1).ToString();
                xmlNode.Attributes["Light"].Value = (tbModeOne.Value + 1).ToString();

                xmlNode = xmlDoc.SelectSingleNode("//ModeTwo");
                xmlNode.Attributes["Color"].Value = GetModeColor(2).ToString();
                xmlNode.Attributes["Light"].Value = (tbModeTwo.Value + 1).ToString();
                xmlNode = xmlDoc.SelectSingleNode("//ModeThree");
                xmlNode.Attributes["Color"].Value = GetModeColor(3).ToString();
                xmlNode.Attributes["Light"].Value = (tbModeThree.Value + 1).ToString();

                xmlDoc.Save(confFileName);
            }
            else
            {
                // With no file present, a fresh file is written holding just these four elements,
                // in the layout LoadConfig expects.
                XmlDocument xmlDoc = new XmlDocument();
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sb.Append("<Root>");


                sb.Append("<VoiceStatus>" + isOpenVoice.ToString() + "</VoiceStatus>");
                sb.Append("<ModeOne Color=\"" + GetModeColor(1).ToString() + "\" Light=\"" + (tbModeOne.Value + 1) + "\"></ModeOne>");
                sb.Append("<ModeTwo Color=\"" + GetModeColor(2).ToString() + "\" Light=\"" + (tbModeTwo.Value + 1) + "\"></ModeTwo>");
                sb.Append("<ModeThree Color=\"" + GetModeColor(3).ToString() + "\" Light=\"" + (tbModeThree.Value + 1) + "\"></ModeThree>");

                sb.Append("</Root>");
                xmlDoc.LoadXml(sb.ToString());
                xmlDoc.Save(confFileName);
            }
        }

        /// <summary>
        /// 取得颜色值
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private int GetModeColor(int mode)
        {

            // Returns Any (8) while the mode's check box is ticked; otherwise the panel colour's
            // Name must match a ModeColor member, or Enum.Parse throws. For example, a colour
            // built from RGB values equal to Yellow reports Name "ffffff00", not "Yellow", and
            // will not parse. Any mode outside 1..3 gives -1.
            if (mode == 1)
            {
                if (chkM1.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    string modeColor = plM1.BackColor.Name.ToString();
                    ModeColor mo = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)mo;
                }
            }
            else if (mode == 2)
            {
                if (chkM2.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    string modeColor = plM2.BackColor.Name.ToString();
                    ModeColor mo = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)mo;
                }
            }
            else if (mode == 3)
            {
                if (chkM3.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    string modeColor = plM3.BackColor.Name.ToString();
                    ModeColor mo = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)mo;
                }
            }
            else
                return -1;
        }

        /// <summary>
        /// 不保存退出设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            this.Close();
        }

        /// <summary>
        /// 窗体关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
        /// <summary>
        /// 点击窗口可以移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMySet_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border or title bar, so dragging is done by releasing mouse capture
            // and sending WM_SYSCOMMAND (0x112). 514 is WM_LBUTTONUP, which ends the press.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF011, 0);
            SendMessage(this.Handle, 514, 0, 0);
        }

      

        /// <summary>
        /// 面板checkBox点击方法，当check
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCommon_Click(object sender, EventArgs e)
        {
            // Only the three mode check boxes use this handler, so the cast holds. A ticked box
            // disables its panel, so no colour can be picked, and GetModeColor then ignores that
            // panel's colour.
            ControlExs.QQCheckBox chk = (ControlExs.QQCheckBox)sender;
            if (chk == chkM1)
            {
                if (chk.Checked)
                {
                    this.plM1.Enabled = false;
                    plM1.BackgroundImage = Resources.NoColor;
                }
                else
                {
                    this.plM1.Enabled = true;
                    plM1.BackgroundImage = null;
                }
            }
            if (chk == chkM2)
            {
                if (chk.Checked)
                {
                    plM2.BackgroundImage = Resources.NoColor;
                    this.plM2.Enabled = false;
                }
                else
                {
                    this.plM2.BackgroundImage = null;
                    this.plM2.Enabled = true;
                }
            }
            if (chk == chkM3)
            {
                if (chk.Checked)
                {
                    plM3.Enabled = false;
                    plM3.BackgroundImage = Resources.NoColor;
                }
                else
                {
                    plM3.Enabled = true;
                    this.plM3.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// 声音提示开启
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdOpen_Click(object sender, EventArgs e)
        {
            // Both radio handlers keep isOpenVoice in step with the selection; SaveConfig writes
            // that field, not the radio state.
            if (rdOpen.Checked)
            {
                isOpenVoice = 1;
            }
            else
            {
                isOpenVoice = 0;
            }
        }

        /// <summary>
        /// 声音提示关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbColse_Click(object sender, EventArgs e)
        {
            if (rbColse.Checked)
            {
                isOpenVoice = 0;
            }
            else
            {
                isOpenVoice = 1;
            }
        }

        /// <summary>
        /// picBack fills the whole form and receives clicks over the background, so it needs the
        /// same drag handling as the form itself.
        /// </summary>
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF011, 0);
            SendMessage(this.Handle, 514, 0, 0);
        }
        #endregion 事件方法

    }
}
