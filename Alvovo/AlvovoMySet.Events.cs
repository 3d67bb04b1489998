/*
 * A settings dialog for three device modes, each with a colour and a brightness level, plus a
 * sound on/off choice. On load it shapes the window and colour panels, then reads globalConfig.xml
 * to fill the controls and to record the file's values in liEntity. On confirm it sets the global
 * sound flag and closes the form. It then calls IsSame to compare the controls with liEntity,
 * sends an HID report through SendDataToDevice only when they differ, and calls SaveConfig.
 * GetModeColor turns each panel's colour, or the "no colour" checkbox, back into a ModeColor value
 * for both the comparison and the report.
 */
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
        #endregion 枚举
        #region 属性定义
        #endregion 属性定义
        #region 成员变量
        #region 移动窗体的方法
        #endregion
        #endregion 成员变量
        #region 初始化

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) at run time, so Windows paints the form and its child
        /// controls double-buffered; the designer is left unchanged.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                if (!base.DesignMode)
                {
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
            // The region is built from the size at load time, so a later resize would not reshape
            // the window.
            this.Region = new Region(CommonClass.RegionPath(this.Width, this.Height, 10));
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // The one path is sized from plM1 and shared by all three panels, so it fits plM2 and
            // plM3 only while they are the same size as plM1.
            GraphicsPath gp = CommonClass.RegionPath(plM1.Width, plM1.Height, 8);
            plM1.Region = new Region(gp);
            plM2.Region = new Region(gp);
            plM3.Region = new Region(gp);

            // ShowAlways lets the tooltips appear even when this form is not the active window.
            tp.ShowAlways = true;
            tp.SetToolTip(this.plM1, "模式1");
            tp.SetToolTip(this.plM2, "模式2");
            tp.SetToolTip(this.plM3, "模式3");
            LoadConfig();

            LoadLanguage();
        }


        /// <summary>
        /// 加载配置文件
        /// </summary>
        private void LoadConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            String confFileName = string.Empty;
            // The file path depends on IsHighSystemVersion: it is either built by GetConfFileName
            // or fixed under the user's ApplicationData folder.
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
            // If the file is missing, the controls keep their designer defaults and liEntity stays
            // empty, so IsSame later returns false and the values are always sent.
            if (System.IO.File.Exists(confFileName))
            {
                xmlDoc.Load(confFileName);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("//VoiceStatus");

                // A VoiceStatus of 1 means sound on and any other number means off; a missing node
                // or non-numeric text throws here.
                if (int.Parse(xmlNode.InnerText) == 1)
                {
                    rdOpen.Checked = true; rbClose.Checked = false;
                    isOpenVoice = 1;
                }
                else
                {
                    rdOpen.Checked = false; rbClose.Checked = true;
                    isOpenVoice = 0;
                }
                //mode 1
                xmlNode = xmlDoc.SelectSingleNode("//ModeOne");
                int color = int.Parse(xmlNode.Attributes["Color"].Value);
                int light = int.Parse(xmlNode.Attributes["Light"].Value);
                // The file stores brightness from 1 and the trackbar counts from 0, so Light 3
                // becomes trackbar value 2; IsSame and SendDataToDevice add the 1 back.
                tbModeOne.Value = light - 1;
                if (color != (int)ModeColor.Any)
                {
                    // A ModeColor name that is a known colour name is used directly; otherwise the
                    // name without its first two characters is read as an HTML hex colour after
                    // "#".
                    ModeColor modeColor = (ModeColor)color;
                    if (Color.FromName(modeColor.ToString()).IsKnownColor)
                        plM1.BackColor = Color.FromName(modeColor.ToString());//IsKnownColor属性指示颜色是否是一种知道的颜色，如Color.Blue返回的就是属性。
                    else
                        plM1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + modeColor.ToString().Substring(2));

                }
                else
                {
                    // ModeColor.Any is shown as a checked "no colour" box with the panel disabled
                    // and the NoColor image, the same state chkCommon_Click sets.
                    chkM1.Checked = true;
                    plM1.Enabled = false;
                    plM1.BackgroundImage = Resources.NoColor;
                }
                // The raw file numbers are stored, so light stays 1-based here.
                ModeSetEntity entity = new ModeSetEntity();
                entity.mode = 1;
                entity.colorIndex = color;
                entity.lightIndex = light;
                // liEntity holds the values read from the file, in mode order 1, 2, 3. IsSame
                // relies on that order.
                liEntity.Add(entity);
                //mode2
                xmlNode = xmlDoc.SelectSingleNode("//ModeTwo");
                // Mode two repeats the mode one steps with plM2, tbModeTwo and chkM2, and mode
                // three below does the same with plM3, tbModeThree and chkM3.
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
                liEntity.Add(entity);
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
                liEntity.Add(entity);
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
                // Growing by 2 and moving up-left by 1 keeps the panel centred, and the region is
                // rebuilt because the old one fits the smaller size.
                panel.Width = panel.Width + 2;
                panel.Height = panel.Height + 2;
                panel.Location = new Point(panel.Location.X - 1, panel.Location.Y - 1);
                GraphicsPath gp = CommonClass.RegionPath(panel.Width, panel.Height, 10);
                panel.Region = new Region(gp);
                this.Cursor = Cursors.Hand;

            }
        }

        public void SetModeColor()
        {
            // Copies the picker's current selection into panelPress.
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
            // The global flag follows the radio button directly, not isOpenVoice.
            if (rdOpen.Checked)
                CommonClass.IsVoiceOpen = true;
            else
                CommonClass.IsVoiceOpen = false;
            // Sound 1 is played on confirm and sound 0 on cancel, each only when sound is on.
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            this.Close();

            // When nothing changed, the HID write is skipped but SaveConfig still runs.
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
            // liEntity is empty when no settings file existed at load; in that case the values are
            // always sent.
            if (liEntity.Count < 3)
                return false;
            // Every colour and brightness must match; for example trackbar 2 matches a stored
            // light of 3.
            if (GetModeColor(1) == liEntity[0].colorIndex && (tbModeOne.Value + 1) == liEntity[0].lightIndex
                && GetModeColor(2) == liEntity[1].colorIndex && (tbModeTwo.Value + 1) == liEntity[1].lightIndex
                && GetModeColor(3) == liEntity[2].colorIndex && (tbModeThree.Value + 1) == liEntity[2].lightIndex)
                return true;
            else
                return false;

        }

        /// <summary>
        /// 向硬件设备发送设置后的数据
        /// </summary>
        private void SendDataToDevice()
        {
            GenericHid.HIDCommonClass hid = lannerioStart.hid;
            // The report has 8 bytes: bytes 0–2 are a fixed header, bytes 3–5 hold one mode each,
            // and bytes 6–7 stay zero.
            Byte[] buffer = new byte[8];
            buffer[0] = 0x06;
            buffer[1] = 0x0D;
            buffer[2] = 0x08;
            // Each mode byte puts the colour in the high four bits and the level in the low four;
            // colour 2 with trackbar 3 gives (2<<4)+4 = 0x24. The byte cast keeps only the low 8
            // bits, so a colour above 15 or a level above 15 will not fit its four bits.
            int colorBits = GetModeColor(1) << 4;
            int lightLevel = tbModeOne.Value + 1;
            buffer[3] = (byte)(colorBits + lightLevel);
            colorBits = GetModeColor(2) << 4;
            lightLevel = tbModeTwo.Value + 1;
            buffer[4] = (byte)(colorBits + lightLevel);
            colorBits = GetModeColor(3) << 4;
            lightLevel = tbModeThree.Value + 1;
            buffer[5] = (byte)(colorBits + lightLevel);

            hid.SetDataOut(buffer);
        }

        /// <summary>
        /// 取得颜色值
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private int GetModeColor(int mode)
        {

            if (mode == 1)
            {
                // A checked "no colour" box gives ModeColor.Any whatever the panel shows.
                if (chkM1.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    // For a named colour, Color.Name is the name, such as "Red". For other colours
                    // it is eight lowercase hex ARGB digits, which is why LoadConfig drops two
                    // characters before adding "#". Enum.Parse throws if the name is not a
                    // ModeColor member.
                    string modeColor = plM1.BackColor.Name;
                    ModeColor parsedColor = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)parsedColor;
                }
            }
            else if (mode == 2)
            {
                if (chkM2.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    string modeColor = plM2.BackColor.Name;
                    ModeColor parsedColor = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)parsedColor;
                }
            }
            else if (mode == 3)
            {
                if (chkM3.Checked)
                    return (int)ModeColor.Any;
                else
                {
                    string modeColor = plM3.BackColor.Name;
                    ModeColor parsedColor = (ModeColor)Enum.Parse(typeof(ModeColor), modeColor);
                    return (int)parsedColor;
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
            // Cancel leaves CommonClass.IsVoiceOpen unchanged, so the sound follows the setting
            // from before the dialog opened.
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
            // Closes without a sound and without saving or sending.
            this.Close();
        }

       
        /// <summary>
        /// 点击窗口可以移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMySet_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the capture and sending WM_SYSCOMMAND (0x112) with a move command lets
            // Windows drag the borderless form. The 514 (WM_LBUTTONUP) message then ends the
            // button press once the move loop returns.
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
            // The direct cast throws if this handler is attached to anything other than a
            // QQCheckBox; the sender is matched to a mode by reference.
            ControlExs.QQCheckBox chk = (ControlExs.QQCheckBox)sender;
            if (chk == chkM1)
            {
                // Checked disables the panel and shows NoColor, which GetModeColor reads as
                // ModeColor.Any; unchecking clears the image and enables the panel again.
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
            // isOpenVoice mirrors the radio pair, but btnSure_Click reads rdOpen.Checked itself.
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
        private void rbClose_Click(object sender, EventArgs e)
        {
            // The mirror case for rdOpen_Click: a checked close button gives 0, otherwise 1.
            if (rbClose.Checked)
            {
                isOpenVoice = 0;
            }
            else
            {
                isOpenVoice = 1;
            }
        }
        #endregion 事件方法

    }
}
