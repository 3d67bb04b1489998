/*
 * Creates a new XML profile, or edits an existing one, that links a profile name to an executable
 * path, a lock flag and that executable's icon. On load, edit mode fills the fields from the
 * stored profile. The copy-source menu is then built from the profile folder and the language
 * strings are applied. On confirm, btnSure_Click validates the input, encodes the icon, resolves
 * the target path and rejects name clashes. It then writes a fresh file, calls CopyFileToNew, or
 * rewrites the existing file and moves it to the new name. IsHighSystemVersion picks the profile
 * folder: commonClass.GetConfFileName when false, ApplicationData\PX3200Driver\DataBase when true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CRD.WinUI.Misc;
using ControlExs;

namespace Alvovo
{
    public partial class AlvovoConfig : Form
    {

        /// <summary>
        /// Runs in edit mode only when a profile is selected and addConfig is false. The profile
        /// name comes from menuSlot.Tag, and the file's RelatedAppPath and IsLockApp attributes fill
        /// the fields. If either attribute is missing, reading its Value throws.
        /// </summary>
        private void AlvovoConfig_Load(object sender, EventArgs e)
        {
            //设置窗体为圆角无边框窗体
            this.Region = new Region(CommonClass.RegionPath(this.Width, this.Height, 15));
            // The inner panel gets its own rounded region with a smaller radius of 8 instead of
            // 15.
            plContain.Region = new Region(CommonClass.RegionPath(plContain.Width, plContain.Height, 8));
            this.ForeColor = Color.FromArgb(118, 120, 123);
            txtCmdName.BackColor = Color.FromArgb(75, 73, 72);
            txtCmdName.ForeColor= Color.FromArgb(118, 120, 123);
            txtPath.BackColor = Color.FromArgb(75, 73, 72);
            txtPath.ForeColor = Color.FromArgb(118, 120, 123);
            if (lannerioStart.menuSlot != null&&!addConfig)
            {
                //在修改时，赋值
                txtCmdName.Text = lannerioStart.menuSlot.Tag.ToString();
                string configFilePath;
                if (!lannerioStart.IsHighSystemVersion)
                {
                    configFilePath = lannerioStart.commonClass.GetConfFileName(txtCmdName.Text + ".xml");
                }
                else
                {
                    // The folder is built by plain string concatenation, so a profile named "Game"
                    // resolves to ApplicationData\PX3200Driver\DataBase\Game.xml.
                    string loadPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                    configFilePath = loadPath + "\\" + txtCmdName.Text + ".xml";
                }
                XmlDocument profileDoc = new XmlDocument();
                // Load throws if the profile file named by the menu slot's Tag is missing, so the
                // dialog fails before any field is shown.
                profileDoc.Load(configFilePath);
                XmlNode rootNode = profileDoc.SelectSingleNode("//Root");
                txtPath.Text = rootNode.Attributes["RelatedAppPath"].Value;
                // Edit mode hides the copy option and its panel, then moves the lock checkbox down
                // 30 pixels into the freed space.
                chkCopy.Visible = false;
                chkLockConfig.Location = new Point(chkLockConfig.Location.X, chkLockConfig.Location.Y + 30);
                plContain.Visible = false;
                string isLockState = rootNode.Attributes["IsLockApp"].Value;
                // Only the exact string "1" counts as locked; any other stored value leaves the
                // box unchecked.
                if(isLockState=="1")chkLockConfig.Checked = true;
                else chkLockConfig.Checked = false;
            }
            // Runs in both modes, so the copy-source menu is filled even when the copy option is
            // hidden.
            LoadAllConfigName();
            LoadLanguage();
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // With no language table loaded, the designer's texts stay in place.
            if (lannerioStart.liLanArr == null) return;
            // Entry 4 of the language table holds this dialog's strings; indices 5 to 15 are read,
            // except 9 and 10.
            List<string> configStrs = lannerioStart.liLanArr[4];
            if (configStrs!=null)
            {
                this.label1.Text = configStrs[5];
                this.lbName.Text = configStrs[6];
                this.label2.Text = configStrs[7];
                this.btnOpen.ToolTipText = configStrs[8];
                this.chkLockConfig.Text = configStrs[11];
                this.chkCopy.Text = configStrs[12];
                this.lbtext.Text = configStrs[13];
                // String 13 is used three times: the label, the default menu item and the stored
                // defaultName.
                this.toolDefaultItem.Text = configStrs[13];
                defaultName = configStrs[13];
                this.btnSure.Text = configStrs[14];
                this.btnCancel.Text = configStrs[15];
            }
        }

        private void LoadAllConfigName()
        {
            //配置文件目录
            string configPath;
            if (!lannerioStart.IsHighSystemVersion)
            {
                // An empty name is passed to GetConfFileName, and the trimmed result is the folder
                // that gets listed.
                fileList = lannerioStart.commonClass.GetConfigFile(commonClass.GetConfFileName("").Trim());
            }
            else
            {
                configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                fileList = lannerioStart.commonClass.GetConfigFile(configPath);
            }
            foreach (FileSystemInfo i in fileList)
            {
                // Menu text is the bare file name, so "Work.xml" appears as "Work".
                string configFileName = Path.GetFileNameWithoutExtension(i.Name);
                // Reserved files and entries for which IsDir is true are not offered as copy
                // sources.
                if (configFileName == "dataBase") continue;
                if (configFileName == "DefaultConfig") continue;
                if (configFileName == "globalConfig") continue;
                if (CommonClass.IsDir(i))
                    continue;
                // The item field is overwritten on each pass, so afterwards it holds only the last
                // entry added.
                item = new ToolStripMenuItem();
                item.ForeColor = Color.White;
                item.Size = new Size(117, 22);
                item.Text = configFileName;
                item.TextAlign = ContentAlignment.MiddleLeft;
                contextMenu.Items.Add(item);
            }
        }
        /// <summary>
        /// Checks run in order (name, path, then whether the file exists), and the first failure
        /// shows its message and returns with the dialog still open.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen) commonClass.PlaySound(1);
            if (string.IsNullOrEmpty(txtCmdName.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    QQMessageBox.Show(this, lannerioStart.liLanArr[5][23], lannerioStart.liLanArr[5][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(this, "请输入配置文件名称！", "提示", QQMessageBoxIcon.Information,QQMessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(txtPath.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    QQMessageBox.Show(this, lannerioStart.liLanArr[5][24], lannerioStart.liLanArr[5][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(this, "请选择关联的应用程序！", "提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                return;
            }
            // Only the trimmed path is tested, matching how it is stored below.
            if (!File.Exists(txtPath.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    QQMessageBox.Show(this, lannerioStart.liLanArr[5][25], lannerioStart.liLanArr[5][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(this, "关联的应用程序不存在！", "提示",QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                return;
            }
            //处理应用程序图标
            Icon icon = CommonClass.GetFileIcon(txtPath.Text.Trim());
            // The executable's icon is saved as PNG, Base64-encoded into RelatedPic, and handed to
            // lannerioStart as nowImage.
            Image iconImage = icon.ToBitmap();
            // The PNG bytes become Base64 text, which can sit directly in an XML attribute.
            MemoryStream ms = new MemoryStream();
            byte[] buf = null;
            iconImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            buf = ms.ToArray();
            string processPic = Convert.ToBase64String(buf);
            // The trimmed name gets ".xml" appended; for example, "  Game " becomes "Game.xml".
            string configFileName = txtCmdName.Text.Trim() + ".xml";
            string newConfigPath;
            if (!lannerioStart.IsHighSystemVersion)
            {
                newConfigPath = commonClass.GetConfFileName(configFileName);
            }
            else
            {
                string configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                newConfigPath = configPath + "\\" + configFileName;
            }
            // an edit that changes the name meets the same check as a new profile
            if (addConfig || txtCmdName.Text.Trim() != lannerioStart.menuSlot.Tag.ToString())
            {
                if (File.Exists(newConfigPath))
                {
                    if (lannerioStart.liLanArr != null)
                        QQMessageBox.Show(this, lannerioStart.liLanArr[5][26], lannerioStart.liLanArr[5][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(this, "已存在相同名称的文件，请重新命名！", "提示",QQMessageBoxIcon.Information,QQMessageBoxButtons.OK);
                    return;
                }
            }
            if (addConfig)
            {
                //添加配置文件
                if (!chkCopy.Checked)
                {
                    //新建一个配置文件
                    //表示锁定状态
                    string commandLock = chkLockConfig.Checked?"1":"0";
                    XmlDocument newProfileDoc = new XmlDocument();
                    StringBuilder profileXml = new StringBuilder();
                    profileXml.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    // The path and the app name are escaped because they are placed inside
                    // attribute quotes. The Base64 icon and the "0"/"1" flag hold no characters
                    // that need escaping.
                    profileXml.Append("<Root IsLockApp=\"" + commandLock + "\" RelatedAppPath=\"" + SecurityElement.Escape(txtPath.Text.Trim()) + "\" RelatedApp=\"" + SecurityElement.Escape(Path.GetFileNameWithoutExtension(txtPath.Text.Trim())) + "\" RelatedPic=\"" + processPic + "\">");
                    profileXml.Append("<CmdDatabase>");
                    profileXml.Append("</CmdDatabase>");
                    // A new profile starts with an empty command database and three empty mode
                    // sections.
                    profileXml.Append("<MOneMode>");
                    profileXml.Append("</MOneMode>");
                    profileXml.Append("<MTwoMode>");
                    profileXml.Append("</MTwoMode>");
                    profileXml.Append("<MThreeMode>");
                    profileXml.Append("</MThreeMode>");
                    profileXml.Append("</Root>");
                    // LoadXml parses the built text first, so malformed markup throws before
                    // anything is written to disk.
                    newProfileDoc.LoadXml(profileXml.ToString());
                    newProfileDoc.Save(newConfigPath);
                }
                else
                {
                    //复制现有的配置文件
                    if (!CopyFileToNew(processPic))
                    {
                        // A false result from CopyFileToNew shows message 19 and leaves the dialog
                        // open without touching the lannerioStart fields.
                        if (lannerioStart.liLanArr != null)
                            QQMessageBox.Show(this, lannerioStart.liLanArr[5][19], lannerioStart.liLanArr[5][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(this, "指定文件不存在！", "提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                        return;
                    }
                }
            }
            else
            {
                //修改配置文件
                if (chkCopy.Checked == false)
                {
                    //直接修改配置文件信息
                    //表示锁定状态
                    string commandLock = chkLockConfig.Checked?"1":"0";
                    // Edit mode with the copy box checked skips this branch and writes nothing,
                    // but still falls through to report success.
                    string loadPath= string.Empty;
                    if(!lannerioStart.IsHighSystemVersion)
                    {
                        // The old file is found by the original name in menuSlot.Tag, not the edited
                        // text. That lets the profile be renamed.
                        loadPath = lannerioStart.commonClass.GetConfFileName(lannerioStart.menuSlot.Tag.ToString() + ".xml");
                    }
                    else
                    {
                        string configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                        loadPath = configPath + "\\" + lannerioStart.menuSlot.Tag.ToString() + ".xml";
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.Load(loadPath);
                    XmlNode xn = doc.SelectSingleNode("//Root");
                    // Each of the four attributes must already exist; if one is missing, the
                    // indexer returns null and setting Value throws.
                    xn.Attributes["RelatedAppPath"].Value = txtPath.Text.Trim();
                    xn.Attributes["RelatedApp"].Value = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());
                    xn.Attributes["RelatedPic"].Value = processPic;
                    xn.Attributes["IsLockApp"].Value = commandLock;
                    // The file is saved under its old name, then moved to the path built from the
                    // edited name, which performs the rename.
                    doc.Save(loadPath);
                    File.Move(loadPath, newConfigPath);
                }
            }
            // These are set on every successful path before the dialog closes with OK.
            lannerioStart.nowImage = iconImage;
            // The caller reads the new name, the app name and the lock state from lannerioStart
            // after the dialog closes.
            lannerioStart.nowConfigName = txtCmdName.Text.Trim();
            lannerioStart.relateApp = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());
            lannerioStart.isLock = chkLockConfig.Checked;
            // DialogResult is set before Close, so the code that showed the dialog sees OK only on
            // these success paths.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
