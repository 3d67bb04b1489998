using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlExs;
using Alvovo.BLL;
using Alvovo.Common;
using Alvovo.Entity;
using GenericHid;
using HIDClass.Daomain;
using HIDClass.DBUtility;
using HIDClass.Entity;
using HIDClass;
using System.Xml;
using System.IO;
using System.Diagnostics;

namespace Alvovo
{
    public partial class AlvovoLeftChild : Form
    {
        CommonClass commonClass = new CommonClass();
        private ImageButton btnGCommon = null;

        /// <summary>
        /// 1, 2 and 3 select red, blue and green. Setting it does not redraw anything;
        /// ChangeBackImage applies it.
        /// </summary>
        private int _mode;
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// This is the same list object as the device-side list held by the owner's hid, so adding
        /// or removing here changes that list too.
        /// </summary>
        private List<CmdWholeEntity> _liGCmdWholeEntity = null;

        private LannerioStart tempSart = null;
        /// <summary>
        /// This holds the per-app configuration entries, including the mode 0 library commands.
        /// </summary>
        private List<CmdWholeEntity> _liCmdWholeEntity;
        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }
        private CmdEntity _cmdType;
        public CmdEntity cmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }
        public AlvovoLeftChild()
        {
            InitializeComponent();
            // The background colour is made transparent, so only the key panels are visible.
            TransparencyKey = BackColor;
        }


        /// <summary>
        /// Owner must be set, and Owner.Owner must be an LannerioStart, before this form loads.
        /// </summary>
        private void AlvovoLeft_Load(object sender, EventArgs e)
        {
            cmdType = new CmdEntity();
            Location = Owner.Location;
            tempSart = (LannerioStart)Owner.Owner;
            _liGCmdWholeEntity = tempSart.hid.liGCmdWholeEntity;
            LoadLauguage();
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLauguage()
        {
            // Language row 1 supplies the drop hint that all six keys share, plus the menu item
            // texts.
            List<string> bottomList = tempSart.liLanArr != null && tempSart.liLanArr.Count > 1 ? tempSart.liLanArr[1] : null;
            if (bottomList != null && bottomList.Count > 0)
            {
                btnGOne.ToolTipText = bottomList[1];
                btnGTwo.ToolTipText = bottomList[1];
                btnGThree.ToolTipText = bottomList[1];
                btnGFour.ToolTipText = bottomList[1];
                btnGFive.ToolTipText = bottomList[1];
                btnGSix.ToolTipText = bottomList[1];
                toolStripDelete.Text = bottomList[2];
                toolStripEdit.Text = bottomList[3];
            }
        }

        /// <summary>
        /// 加载G键指令数据
        /// </summary>
        private void LoadCmd()
        {
            ClearBtnData();
            foreach (CmdWholeEntity entiy in _liGCmdWholeEntity)
            {
                // Entries with a G number above 7 are skipped. A G7 entry passes this check, but
                // SetCmdValue has no case for it, so no button changes.
                if (entiy.gNumber > 7) continue;
                // An entry read from the device is matched to a per-app configuration entry by
                // mode, command type and G number. Only the first content item of the device entry
                // is compared below, so CmdContent must not be empty.
                CmdWholeEntity liCmdWholeE = liCmdWholeEntity.Find(var => var.mode == entiy.mode
                    && var.cmdType == entiy.cmdType && var.gNumber == entiy.gNumber);
                CmdContentEntity cmdC = null;
                if (liCmdWholeE != null)
                {
                    // Type 1 compares every event field and treats a null Content as equal to an
                    // empty one. Type 5 compares only EventTime. Every other type compares
                    // KeyValue and EventTime.
                    if (entiy.cmdType == 1)
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.KeyValue == entiy.CmdContent[0].KeyValue
                       && (var.Content==null?"":var.Content) == (entiy.CmdContent[0].Content==null?"":entiy.CmdContent[0].Content)
                       && var.EventStatus == entiy.CmdContent[0].EventStatus
                       && var.EventNumber == entiy.CmdContent[0].EventNumber
                       && var.EventTime == entiy.CmdContent[0].EventTime);
                    else if (entiy.cmdType == 5)
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.EventTime == entiy.CmdContent[0].EventTime);
                    else
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.KeyValue == entiy.CmdContent[0].KeyValue && var.EventTime == entiy.CmdContent[0].EventTime);
                }
                // A match means the device agrees with the configuration, so the configured name
                // is shown. This only happens when the entry belongs to the colour mode currently
                // shown.
                if (cmdC != null)
                {
                    if (liCmdWholeE.mode == mode)
                    {
                        SetCmdValue(liCmdWholeE);
                    }

                }
                else
                {
                    // If the device holds a command the configuration does not, the entry gets a
                    // default name "G<n>" plus a localized suffix. It is shown and then written
                    // into the configuration, so the file follows the device.
                    if (entiy.mode == mode)
                    {
                        if (tempSart.liLanArr == null || tempSart.liLanArr.Count == 0)
                        {
                            entiy.cmdName = "G" + entiy.gNumber + "命令";
                            foreach (CmdContentEntity c in entiy.CmdContent)
                            {
                                c.CmdName = "G" + entiy.gNumber + "命令";
                            }
                        }
                        else
                        {
                            entiy.cmdName = "G" + entiy.gNumber + tempSart.liLanArr[1][4];
                            foreach (CmdContentEntity c in entiy.CmdContent)
                            {
                                c.CmdName = "G" + entiy.gNumber + tempSart.liLanArr[1][4];
                            }
                        }
                        SetCmdValue(entiy);
                        if (liCmdWholeE != null)
                        {
                            // The entry is inserted at the old entry's index before the old entry
                            // is removed, so the list order stays the same.
                            commonClass.UpdateCmdData(liCmdWholeE, entiy, tempSart.picEx.Tag.ToString());
                            int i = liCmdWholeEntity.FindIndex(var => var == liCmdWholeE);
                            liCmdWholeEntity.Insert(i, entiy);
                            liCmdWholeEntity.Remove(liCmdWholeE);
                        }
                        else
                        {
                            string fileName = string.Empty;
                            // Where the configuration file lives depends on the system version. If
                            // the file is missing, it is created with this entry as its only
                            // content.
                            if (!CommonClass.IsHighSystemVersion())
                            {
                                fileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
                            }
                            else
                            {
                                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                                fileName = path + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
                            }
                            if (File.Exists(fileName))
                            {
                                commonClass.InsertCmdData(entiy, tempSart.picEx.Tag.ToString() + ".xml");
                                tempSart.liCmdWholeEntity.Add(entiy);
                            }
                            else
                            {
                                string strXml = commonClass.GetXmlString(entiy);
                                XmlDocument myDoc = new XmlDocument();
                                myDoc.LoadXml(strXml);
                                myDoc.Save(fileName);
                                tempSart.liCmdWholeEntity.Add( entiy);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 给当前按钮设备命令数据
        /// </summary>
        private void SetCmdValue(CmdWholeEntity entiy)
        {

            switch (entiy.gNumber)
            {
                case 1:
                    btnGOne.Text = entiy.cmdName;
                    btnGOne.Tag = entiy.cmdType;
                    btnGOne.ToolTipText = btnGOne.Text;
                    break;
                case 2:
                    btnGTwo.Text = entiy.cmdName;
                    btnGTwo.Tag = entiy.cmdType;
                    btnGTwo.ToolTipText = btnGTwo.Text;
                    break;
                case 3:
                    btnGThree.Text = entiy.cmdName;
                    btnGThree.Tag = entiy.cmdType;
                    btnGThree.ToolTipText = btnGThree.Text;
                    break;
                case 4:
                    btnGFour.Text = entiy.cmdName;
                    btnGFour.Tag = entiy.cmdType;
                    btnGFour.ToolTipText = btnGFour.Text;
                    break;
                case 5:
                    btnGFive.Text = entiy.cmdName;
                    btnGFive.Tag = entiy.cmdType;
                    btnGFive.ToolTipText = btnGFive.Text;
                    break;
                case 6:
                    btnGSix.Text = entiy.cmdName;
                    btnGSix.Tag = entiy.cmdType;
                    btnGSix.ToolTipText = btnGSix.Text;
                    break;
            }
        }

        /// <summary>
        /// 清空所有按钮数据
        /// </summary>
        private void ClearBtnData()
        {
            // Every control in every panel is cleared, including the G1 to G6 label buttons beside
            // each key.
            foreach (Control c in Controls)
            {
                if (c as Panel != null)
                {
                    foreach (Control c1 in ((Panel)c).Controls)
                    {
                        c1.Text = "";
                        c1.Tag = null;
                        if (c1 as ImageButton != null)
                        {
                            if (tempSart.liLanArr != null && tempSart.liLanArr.Count > 0)
                            {
                                ((ImageButton)c1).ToolTipText = tempSart.liLanArr[1][1];
                            }
                            else
                            {
                                ((ImageButton)c1).ToolTipText = "拖动命令至此";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This runs on both show and hide. Failures are written to the log and not shown to the
        /// user.
        /// </summary>
        private void AlvovoLeftChild_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeBackImage();
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("加载G1-G6异常：" + ex.ToString(), LogType.HIDClass);
            }
        }
        /// <summary>
        /// A mode outside 1 to 3 keeps the current images. Commands are reloaded in every case.
        /// </summary>
        public void ChangeBackImage()
        {
            if (mode == 3)
            {
                plGOne.BackgroundImage = Alvovo.Properties.Resources.G1_Green;
                plGTwo.BackgroundImage = Alvovo.Properties.Resources.G2_Green;
                plGThree.BackgroundImage = Alvovo.Properties.Resources.G3_Green;
                plGFour.BackgroundImage = Alvovo.Properties.Resources.G4_Green;
                plGFive.BackgroundImage = Alvovo.Properties.Resources.G5_Green;
                plGSix.BackgroundImage = Alvovo.Properties.Resources.G6_Green;
            }
            if (mode == 2)
            {
                plGOne.BackgroundImage = Alvovo.Properties.Resources.G1_Blue;
                plGTwo.BackgroundImage = Alvovo.Properties.Resources.G2_Blue;
                plGThree.BackgroundImage = Alvovo.Properties.Resources.G3_Blue;
                plGFour.BackgroundImage = Alvovo.Properties.Resources.G4_Blue;
                plGFive.BackgroundImage = Alvovo.Properties.Resources.G5_Blue;
                plGSix.BackgroundImage = Alvovo.Properties.Resources.G6_Blue;
            }
            if (mode == 1)
            {
                plGOne.BackgroundImage = Alvovo.Properties.Resources.G1_Red;
                plGTwo.BackgroundImage = Alvovo.Properties.Resources.G2_Red;
                plGThree.BackgroundImage = Alvovo.Properties.Resources.G3_Red;
                plGFour.BackgroundImage = Alvovo.Properties.Resources.G4_Red;
                plGFive.BackgroundImage = Alvovo.Properties.Resources.G5_Red;
                plGSix.BackgroundImage = Alvovo.Properties.Resources.G6_Red;
            }
            LoadCmd();
        }

        /// <summary>
        /// Dropping a command onto a key works through hover. If a saved command is selected in the
        /// owner window, entering a key assigns that command to it. With nothing selected, entering
        /// a key only records it for the context menu handlers.
        /// </summary>
        private void btnGCommon_MouseEnter(object sender, EventArgs e)
        {
            // This is recorded on every enter. Delete and Edit act on the last key hovered or
            // clicked.
            btnGCommon = (ImageButton)sender;
            this.Cursor = Cursors.Default;
            ImageButton btnCmd = ((LannerioStart)Owner.Owner).GetSelectBtn();
            if (btnCmd != null)
            {
                if (IsAppLock()) return;
                // Saved library commands are the entries with mode 0. The one matching the
                // selected button's text and type is copied.
                CmdWholeEntity entiy = liCmdWholeEntity.Find(var => var.cmdName == btnCmd.Text.Trim() && var.mode == 0 && var.cmdType == int.Parse(btnCmd.Tag.ToString()));
                int gNumber = GetGnumber(btnGCommon);
                CmdWholeEntity newEntiy = new CmdWholeEntity();
                newEntiy.gNumber = gNumber;
                newEntiy.mode = mode;
                newEntiy.cmdName = entiy.cmdName;
                newEntiy.cmdType = entiy.cmdType;
                List<CmdContentEntity> liContent = new List<CmdContentEntity>();
                // The content items are copied field by field. The key's copy gets its own G
                // number and mode, and the library entry is left unchanged.
                foreach (CmdContentEntity c in entiy.CmdContent)
                {
                    CmdContentEntity conE = new CmdContentEntity();
                    conE.ID = c.ID;
                    conE.CmdID = c.CmdID;
                    conE.CmdName = c.CmdName;
                    conE.CmdDetail = c.CmdDetail;
                    conE.OperteType = c.OperteType;
                    conE.StatusFlag = c.StatusFlag;
                    conE.KeyValue = c.KeyValue;
                    conE.Content = c.Content;
                    conE.EventStatus = c.EventStatus;
                    conE.EventNumber = c.EventNumber;
                    conE.EventTime = c.EventTime;
                    conE.Gnumber = gNumber;
                    conE.Mode = mode;
                    liContent.Add(conE);
                }
                newEntiy.CmdContent = liContent;

                // A key with empty text has no command, so the new entry is inserted. Otherwise
                // the existing entry for this key is replaced.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    commonClass.InsertCmdData(newEntiy, tempSart.picEx.Tag.ToString() + ".xml");
                    liCmdWholeEntity.Add(newEntiy);
                    _liGCmdWholeEntity.Add(newEntiy);
                }
                else
                {
                    CmdWholeEntity oldEntity = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() && var.mode == mode && var.gNumber == gNumber && var.cmdType == int.Parse(btnGCommon.Tag.ToString()));
                    
                    commonClass.UpdateCmdData(oldEntity, newEntiy, tempSart.picEx.Tag.ToString());
                    int i = liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    liCmdWholeEntity.Insert(i, newEntiy);
                    liCmdWholeEntity.Remove(oldEntity);

                    // Inserting at i and then removing i + 1 replaces the device-side entry in
                    // place.
                    i = _liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                    _liGCmdWholeEntity.Insert(i, newEntiy);
                    _liGCmdWholeEntity.RemoveAt(i + 1);
                }
                btnGCommon.Text = btnCmd.Text;
                btnGCommon.ToolTipText = btnGCommon.Text;
                btnGCommon.Tag = btnCmd.Tag;
                // The device is updated only after the configuration and both lists hold the new
                // entry.
                tempSart.hid.SendDataToDevice(newEntiy);
            }
        }
        /// <summary>
        /// 得到G键序号
        /// </summary>
        private int GetGnumber(ImageButton btnGCommon)
        {
            // The key is identified by control name. Any other control gives 0.
            if (btnGCommon.Name == "btnGOne") return 1;
            else if (btnGCommon.Name == "btnGTwo")
                return 2;
            else if (btnGCommon.Name == "btnGThree")
                return 3;
            else if (btnGCommon.Name == "btnGFour")
                return 4;
            else if (btnGCommon.Name == "btnGFive")
                return 5;
            else if (btnGCommon.Name == "btnGSix")
                return 6;
            else return 0;
        }

        /// <summary>
        /// The default "dataBase" configuration is never locked. Any other configuration counts as
        /// locked only while a process with its AppName is running. ProcessName has no ".exe"
        /// extension, so AppName must match that form.
        /// </summary>
        private bool IsAppLock()
        {
            string fileName = tempSart.picEx.Tag.ToString();
            if (fileName != "dataBase")
            {
                ConfigAppEntity configApp = tempSart.liCongfigApp.Find(var => var.ConfigFileName == fileName);
                if (configApp != null && configApp.IsLock)
                {
                    Process[] pro = Process.GetProcesses();
                    for (var i = 0; i < pro.Length; i++)
                    {
                        Process temp = pro[i];
                        if (temp.ProcessName == configApp.AppName)
                        {
                            if (tempSart.liLanArr != null) QQMessageBox.Show(this, tempSart.liLanArr[5][27], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            else QQMessageBox.Show(this, "该配置文件相应的应用程序正在运行，配置文件已被锁定！", "提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This is wired to MouseDown. The lock is checked before anything else, so a locked
        /// configuration opens neither the editor nor the menu.
        /// </summary>
        private void btnGCommon_Click(object sender, MouseEventArgs e)
        {
            if (IsAppLock()) return;
            btnGCommon = (ImageButton)sender;
            if (e.Button == MouseButtons.Left)
            {
                int gNumber = GetGnumber(btnGCommon);
                AlvovoCommandEdit frmOne = new AlvovoCommandEdit();
                frmOne.Owner = this;
                OperateTypeEntity opEntity = new OperateTypeEntity();
                CmdEntity cmdEntity = new CmdEntity();
                opEntity.OperateMode = mode;
                opEntity.OperateGNumber = gNumber;

                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    // OperateType 0 means a new command and 1 means an edit of the key's current
                    // one.
                    opEntity.OperateType = 0;
                }
                else
                {
                    opEntity.OperateType = 1;
                    opEntity.OperateContent = btnGCommon.Text;
                    // Tag must hold a boxed int for this unboxing cast to succeed.
                    cmdEntity.cmdType = (int)btnGCommon.Tag;
                    cmdEntity.cmdName = btnGCommon.Text.Trim();
                }
                frmOne.opEntity = opEntity;
                frmOne.cmdEntity = cmdEntity;

                if (frmOne.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the result is read from this form's cmdType, not from cmdEntity.
                    btnGCommon.Text = cmdType.cmdName;
                    if (!string.IsNullOrEmpty(btnGCommon.Text)) btnGCommon.ToolTipText = btnGCommon.Text;
                    else
                    {
                        if (tempSart.liLanArr != null && tempSart.liLanArr.Count > 0)
                        {
                            btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                        }
                        else
                        {
                            btnGCommon.ToolTipText = "拖动命令至此";
                        }
                    }
                    // A command type of 0 means the key was cleared, so its tag is set back to
                    // null.
                    if (cmdType.cmdType != 0)
                        btnGCommon.Tag = cmdType.cmdType;
                    else
                        btnGCommon.Tag = null;

                }
            }
            else
            {
                // An empty key shows no context menu.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    return;
                }
                MenuOperate.Show(btnGCommon, e.Location);
            }
        }

        /// <summary>
        /// This only runs from the menu, which opens only after IsAppLock has passed in
        /// btnGCommon_Click.
        /// </summary>
        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int gNumber = GetGnumber(btnGCommon);
            if (btnGCommon != null)
            {
                string strTitle = "";
                string strText = "";
                if (tempSart.liLanArr != null)
                {
                    strTitle = tempSart.liLanArr[5][1];
                    strText = tempSart.liLanArr[5][2];
                }
                else
                {
                    strTitle = "提示";
                    strText = "是否删除该命令?";
                }

                if (QQMessageBox.Show(this, strText, strTitle, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CmdWholeEntity entiyOld = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() && var.mode == mode
                        && var.cmdType == int.Parse(btnGCommon.Tag.ToString()) && var.gNumber == gNumber);
                    commonClass.DeleteCmdData(entiyOld, tempSart.sendConfig);

                    liCmdWholeEntity.Remove(entiyOld);
                    // This removes every device-side entry for this mode, type and key, not just
                    // the first one.
                    _liGCmdWholeEntity.RemoveAll(var => var.mode == mode
                        && var.cmdType == int.Parse(btnGCommon.Tag.ToString()) && var.gNumber == gNumber);

                    // The second packet byte packs the key into one byte: mode in the top two
                    // bits, 0x30 added, the G number in the low bits. For example, mode 2 and G3
                    // give 128 + 48 + 3 = 179 (0xB3). The highest valid value is mode 3 with G6,
                    // giving 246. A mode above 3 would wrap when cast to byte.
                    byte cmdType = byte.Parse(btnGCommon.Tag.ToString());
                    int part1 = mode << 6;
                    int part2 = 0x30;
                    byte gCmd = (byte)(part1 + part2 + gNumber);
                    byte[] data = new byte[8] { 0x06, 0x0d, cmdType, gCmd, 0x00, 0x00, 0x00, 0x00 };
                    tempSart.hid.SetDataOut(data);

                    btnGCommon.Text = "";
                    btnGCommon.Tag = null;
                    if (tempSart.liLanArr != null && tempSart.liLanArr.Count > 0)
                    {
                        btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                    }
                    else
                    {
                        btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
            }
        }

        /// <summary>
        /// The menu only opens on a key that has a command, so the key's Tag holds a type here.
        /// </summary>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            int gNumber = GetGnumber(btnGCommon);
            AlvovoCommandEdit frmOne = new AlvovoCommandEdit();
            frmOne.Owner = this;
            OperateTypeEntity opEntity = new OperateTypeEntity();
            CmdEntity cmdEntity = new CmdEntity();
            opEntity.OperateMode = mode;
            opEntity.OperateGNumber = gNumber;
            opEntity.OperateType = 1;
            opEntity.OperateContent = btnGCommon.Text;
            cmdEntity.cmdType = (int)btnGCommon.Tag;
            cmdEntity.cmdName = btnGCommon.Text.Trim();

            frmOne.opEntity = opEntity;
            frmOne.cmdEntity = cmdEntity;

            if (frmOne.ShowDialog() == DialogResult.OK)
            {
                btnGCommon.Text = cmdType.cmdName;
                if (!string.IsNullOrEmpty(btnGCommon.Text)) btnGCommon.ToolTipText = btnGCommon.Text;
                else
                {
                    if (tempSart.liLanArr != null && tempSart.liLanArr.Count > 0)
                    {
                        btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                    }
                    else
                    {
                        btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
                if (cmdType.cmdType != 0)
                    btnGCommon.Tag = cmdType.cmdType;
                else
                    btnGCommon.Tag = null;

            }
        }

        /// <summary>
        /// Closing is always cancelled. The instance is kept and reused by showing and hiding it.
        /// </summary>
        private void AlvovoLeftChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
