using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlExs;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.Sql;
using HIDClass.Entity;
using Alvovo.Entity;
using System.Diagnostics;
using GenericHid;


namespace Alvovo
{
    public partial class AlvovoRightChild : Form
    {
        private IContainer components = null;
        private CommonClass commonClass = new CommonClass();
        private ImageButton btnGCommon = null;
        private List<CmdWholeEntity> _liGCmdWholeEntity = null;
        private LannerioStart tempSart = null;
        public AlvovoRightChild()
        {
            InitializeComponent();
            // Makes the form background see-through so only the six key panels are visible.
            this.TransparencyKey = this.BackColor;
            
        }

        private int _mode;
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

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

        #region 组件初始化

        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            // Resets the edit result on every load.
            this.cmdType = new CmdEntity();
            // Owner must be set before the form loads, and Owner.Owner must be an LannerioStart,
            // otherwise the cast throws.
            this.Location = this.Owner.Location;
            tempSart = (LannerioStart)Owner.Owner;

            _liGCmdWholeEntity = tempSart.hid.liGCmdWholeEntity;

            LoadLauguage();
        }
        private void LoadLauguage()
        {
            // liLanArr must already hold at least two rows. Row 1 gives: item 1, placeholder
            // tooltip; 2, delete label; 3, edit label; 4, default-name suffix.
            List<string> liTemp = tempSart.liLanArr[1];
            if (liTemp != null && liTemp.Count != 0)
            {
                this.btnGseven.ToolTipText = liTemp[1];
                this.btnGeight.ToolTipText = liTemp[1];
                this.btnGnine.ToolTipText = liTemp[1];
                this.btnGten.ToolTipText = liTemp[1];
                this.btnGeleven.ToolTipText = liTemp[1];
                this.btnGtwelven.ToolTipText = liTemp[1];
                this.toolStripDelete.Text = liTemp[2];
                this.toolStripEdit.Text = liTemp[3];
            }
        }

        private void LoadCmd()
        {
            //清除单击数据
            this.ClearBtnData();

            foreach (CmdWholeEntity gEntiy in _liGCmdWholeEntity)
            {
                // Entries for G1–G6 belong to another panel; this one only shows G7–G12.
                if (gEntiy.gNumber < 7) continue;

                // A saved profile entry matches a device entry on mode, command type and key
                // number; the first match wins.
                CmdWholeEntity entiy = liCmdWholeEntity.Find(var => var.mode == gEntiy.mode && var.cmdType == gEntiy.cmdType &&
                    var.gNumber == gEntiy.gNumber);
                CmdContentEntity newContentEntiy = null;
                if (entiy != null)
                {
                    if (gEntiy.cmdType == 1)//按键类型
                    {
                        newContentEntiy = entiy.CmdContent.Find(var => var.KeyValue == gEntiy.CmdContent[0].KeyValue &&
                             (var.Content ?? "") == (gEntiy.CmdContent[0].Content ?? "") && var.EventStatus == gEntiy.CmdContent[0].EventStatus &&
                             var.EventNumber == gEntiy.CmdContent[0].EventNumber && var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                    else if (gEntiy.cmdType == 5)//滚动条类型
                    {
                        newContentEntiy = entiy.CmdContent.Find(var => var.EventStatus == gEntiy.CmdContent[0].EventStatus &&
                            var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                    else
                    {
                        newContentEntiy = entiy.CmdContent.Find(var => var.KeyValue == gEntiy.CmdContent[0].KeyValue &&
                             var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                }

                if (entiy != null)
                {
                    // A saved entry is shown only when it belongs to the colour mode this panel
                    // displays.
                    if (entiy.mode == this.mode)
                    {
                        //存在数据
                        this.SetCmdValue(entiy);
                    }
                }
                else
                {
                    // With no saved entry, a device entry for the current mode gets a default
                    // name, "G" + key number + a suffix (e.g. G9 plus row 1 item 4 of the language
                    // table), and is then written to the profile.
                    if (gEntiy.mode == this.mode)
                    {
                        if (tempSart.liLanArr == null || tempSart.liLanArr.Count == 0)
                        {
                            gEntiy.cmdName = "G" + gEntiy.gNumber + "命令";
                            foreach (CmdContentEntity ent in gEntiy.CmdContent)
                            {
                                ent.CmdName = "G" + gEntiy.gNumber + "命令";
                            }
                        }
                        else
                        {
                            gEntiy.cmdName = "G" + gEntiy.gNumber + tempSart.liLanArr[1][4];
                            foreach (CmdContentEntity ent in gEntiy.CmdContent)
                            {
                                ent.CmdName = "G" + gEntiy.gNumber + tempSart.liLanArr[1][4];
                            }
                        }
                        //数据表中无该模式数据
                        this.SetCmdValue(gEntiy);
                        if (entiy != null)
                        {
                            commonClass.UpdateCmdData(entiy, gEntiy, (tempSart.picEx).Tag.ToString());

                            int index = liCmdWholeEntity.FindIndex(var => (object)var == entiy);
                            liCmdWholeEntity.Insert(index, gEntiy);
                            liCmdWholeEntity.Remove(entiy);
                        }
                        else
                        {
                            
                            string fileName = string.Empty;

                            // On older systems the profile path comes from GetConfFileName;
                            // otherwise it is <Tag>.xml in a fixed driver folder under the roaming
                            // application-data folder.
                            if (!CommonClass.IsHighSystemVersion())
                            {
                                fileName = commonClass.GetConfFileName((tempSart.picEx).Tag.ToString() + ".xml");
                            }
                            else
                            {
                                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                                fileName = path + "\\" + (tempSart.picEx).Tag.ToString() + ".xml";
                            }
                            //新增
                            if (File.Exists(fileName))
                            {
                                commonClass.InsertCmdData(gEntiy, (tempSart.picEx).Tag.ToString() + ".xml");
                                tempSart.liCmdWholeEntity.Add(gEntiy);
                            }
                            else
                            {
                                string xmlString = commonClass.GetXmlString(gEntiy);
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(xmlString);
                                doc.Save(fileName);
                                tempSart.liCmdWholeEntity.Add(gEntiy);
                            }
                        }
                    }
                }
            }
        }

        private void SetCmdValue(CmdWholeEntity entiy)
        {
            switch (entiy.gNumber)
            {
                case 7:
                    this.btnGseven.Text = entiy.cmdName;
                    this.btnGseven.Tag = entiy.cmdType;
                    this.btnGseven.ToolTipText = this.btnGseven.Text;
                    break;
                case 8:
                    this.btnGeight.Text = entiy.cmdName;
                    this.btnGeight.Tag = entiy.cmdType;
                    this.btnGeight.ToolTipText = this.btnGeight.Text;
                    break;
                case 9:
                    this.btnGnine.Text = entiy.cmdName;
                    this.btnGnine.Tag = entiy.cmdType;
                    this.btnGnine.ToolTipText = this.btnGnine.Text;
                    break;
                case 10:
                    this.btnGten.Text = entiy.cmdName;
                    this.btnGten.Tag = entiy.cmdType;
                    this.btnGten.ToolTipText = this.btnGten.Text;
                    break;
                case 11:
                    this.btnGeleven.Text = entiy.cmdName;
                    this.btnGeleven.Tag = entiy.cmdType;
                    this.btnGeleven.ToolTipText = this.btnGeleven.Text;
                    break;
                case 12:
                    this.btnGtwelven.Text = entiy.cmdName;
                    this.btnGtwelven.Tag = entiy.cmdType;
                    this.btnGtwelven.ToolTipText = this.btnGtwelven.Text;
                    break;
            }
        }

        private void ClearBtnData()
        {
            // Every child of every panel is reset, including the G label buttons, so their text
            // and tooltip are overwritten too.
            foreach (Control con in this.Controls)
            {
                if (con as Panel != null)
                {
                    foreach (Control child in ((Panel)con).Controls)
                    {
                        child.Text = "";
                        child.Tag = null;

                        if (child as ImageButton != null)
                        {
                            if (tempSart.liLanArr != null && tempSart.liLanArr.Count != 0)
                            {
                                ((ImageButton)child).ToolTipText = tempSart.liLanArr[1][1];
                            }
                            else
                            {
                                ((ImageButton)child).ToolTipText = "拖动命令至此";
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void AlvovoRightChild_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide. Errors are only logged, so a failed refresh leaves the
            // keys blank instead of closing the window.
            try
            {
                ChangeBackImage();
            }
            catch (Exception ee)
            {
                HIDCommonClass.WriteInLog("加载G7-G12异常：" + ee.ToString(), 0);
            }
        }

        /// <summary>
        /// 更改背景图片
        /// </summary>
        public void ChangeBackImage()
        {
            // 1 is red, 2 is blue, 3 is green. Any other mode keeps the current images but still
            // reloads the commands.
            if (mode == 3)
            {
                
                this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Green;
                this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Green;
                this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Green;
                this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Green;
                this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Green;
                this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Green;
            }
            if (mode == 2)
            {
                
                    this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Blue;
                    this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Blue;
                    this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Blue;
                    this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Blue;
                    this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Blue;
                    this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Blue;

            }
            if (mode == 1)
            {
                
                this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Red;
                this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Red;
                this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Red;
                this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Red;
                this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Red;
                this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Red;
            }
            // Reloading here means every time the panel is shown, it reflects the current mode and
            // profile.
            LoadCmd();
        }


        private bool IsAppLock()
        {
            string fileName = tempSart.picEx.Tag.ToString();
            
            // The "dataBase" profile is never locked. Other profiles lock only while their IsLock
            // flag is set and a process named AppName is running. ProcessName has no ".exe"
            // extension, so AppName must omit it too.
            if (fileName != "dataBase")
            {
                ConfigAppEntity configEntiy = tempSart.liCongfigApp.Find(var=>var.ConfigFileName == fileName);
                if (configEntiy != null)
                {
                    if (configEntiy.IsLock)
                    {
                        Process[] pro = System.Diagnostics.Process.GetProcesses();
                        for (int i = 0; i < pro.Length; i++)
                        {
                            Process p = pro[i];
                            if (p.ProcessName == configEntiy.AppName)
                            {
                                if (tempSart.liLanArr != null)
                                {
                                    // Returns on the first matching process after warning the user
                                    // once.
                                    QQMessageBox.Show(this, tempSart.liLanArr[5][27],tempSart.liLanArr[5][1], QQMessageBoxIcon.Error, QQMessageBoxButtons.OK);
                                    return true;
                                }
                                else
                                {
                                    QQMessageBox.Show(this, "该配置文件相应的应用程序正在运行，配置文件已被锁定！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Assignment happens on hover, not on click: entering a key with a command selected in the
        /// owner form writes it immediately.
        /// </summary>
        private void BtnCommon_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btnGCommon = (ImageButton)sender;
            this.Cursor = System.Windows.Forms.Cursors.Default;

            ImageButton btnBrownCmd = ((LannerioStart)Owner.Owner).GetSelectBtn();
            if (btnBrownCmd != null)
            {
                if (IsAppLock()) return;

                //添加数据至数据库和集合中
                CmdWholeEntity entiy = liCmdWholeEntity.Find(var => var.cmdName == btnBrownCmd.Text.Trim()
                    && var.mode == 0 && var.cmdType == int.Parse(btnBrownCmd.Tag.ToString()));

                int number = this.GetGnumber(btnGCommon);
                CmdWholeEntity tempEntiy = new CmdWholeEntity();
                tempEntiy.gNumber = number;
                tempEntiy.mode = mode;
                tempEntiy.cmdName = entiy.cmdName;
                tempEntiy.cmdType = entiy.cmdType;

                List<CmdContentEntity> ContentList = new List<CmdContentEntity>();

                // Contents are copied field by field and retagged with this key and mode, so the
                // mode-0 library entry is left unchanged.
                foreach (CmdContentEntity ent in entiy.CmdContent)
                {
                    CmdContentEntity tempContentEntiy = new CmdContentEntity();
                    tempContentEntiy.ID = ent.ID;
                    tempContentEntiy.CmdID = ent.CmdID;
                    tempContentEntiy.CmdName = ent.CmdName;
                    tempContentEntiy.CmdDetail = ent.CmdDetail;
                    tempContentEntiy.OperteType = ent.OperteType;
                    tempContentEntiy.StatusFlag = ent.StatusFlag;
                    tempContentEntiy.KeyValue = ent.KeyValue;
                    tempContentEntiy.Content = ent.Content;
                    tempContentEntiy.EventStatus = ent.EventStatus;
                    tempContentEntiy.EventNumber = ent.EventNumber;
                    tempContentEntiy.EventTime = ent.EventTime;
                    tempContentEntiy.Gnumber = number;
                    tempContentEntiy.Mode = mode;
                    ContentList.Add(tempContentEntiy);

                }

                tempEntiy.CmdContent = ContentList;
                //“新增”
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    commonClass.InsertCmdData(tempEntiy, tempSart.picEx.Tag.ToString() + ".xml");
                    liCmdWholeEntity.Add(tempEntiy);
                    this._liGCmdWholeEntity.Add(tempEntiy);
                }
                //“修改”
                else
                {
                    CmdWholeEntity oldEntity = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() &&
                        var.mode == this.mode && var.gNumber == number &&
                        var.cmdType == int.Parse(btnGCommon.Tag.ToString()));

                    commonClass.UpdateCmdData(oldEntity, tempEntiy, (tempSart.picEx).Tag.ToString());

                    // Same insert-then-remove pattern to keep the position; oldEntity must have
                    // been found above or Insert throws.
                    int index = liCmdWholeEntity.FindIndex(var => (object)var == oldEntity);
                    liCmdWholeEntity.Insert(index, tempEntiy);
                    liCmdWholeEntity.Remove(oldEntity);

                    // Replaces the device-side entry in place (insert before, then drop the next
                    // slot) so list order is kept. An entry with the same mode and key must
                    // already exist, because FindIndex returns -1 otherwise and Insert(-1) throws.
                    index = _liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                    _liGCmdWholeEntity.Insert(index, tempEntiy);
                    _liGCmdWholeEntity.RemoveAt(index + 1);
                }

                btnGCommon.Text = btnBrownCmd.Text;
                btnGCommon.ToolTipText = btnGCommon.Text;
                btnGCommon.Tag = btnBrownCmd.Tag;

                // The device is only told after the profile file and both lists are updated.
                tempSart.hid.SendDataToDevice(tempEntiy);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Maps a button to its key by control name. Renaming a designer control breaks this and
        /// yields 0.
        /// </summary>
        private int GetGnumber(ImageButton btnGCommon)
        {
            if (btnGCommon.Name == "btnGseven") return 7;
            else if (btnGCommon.Name == "btnGeight") return 8;
            else if (btnGCommon.Name == "btnGnine") return 9;
            else if (btnGCommon.Name == "btnGten") return 10;
            else if (btnGCommon.Name == "btnGeleven") return 11;
            else if (btnGCommon.Name == "btnGtwelven") return 12;
            else return 0;
        }

        /// <summary>
        /// Wired to MouseDown. The pressed button is kept in the field so the context-menu handlers
        /// act on it.
        /// </summary>
        private void btnGCommon_Click(object sender, MouseEventArgs e)
        {
            if (IsAppLock()) return;

            btnGCommon = sender as ImageButton;

            if (e.Button == MouseButtons.Left)
            {
                int number = GetGnumber(this.btnGCommon);
                AlvovoCommandEdit frmOperate = new AlvovoCommandEdit();
                frmOperate.Owner = this;
                OperateTypeEntity opEntiy = new OperateTypeEntity();
                CmdEntity cEntiy = new CmdEntity();
                opEntiy.OperateMode = this.mode;
                opEntiy.OperateGNumber = number;

                // OperateType 0 means a new command and 1 means editing the existing one; edit
                // mode also passes the current name and type.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    opEntiy.OperateType = 0;
                }
                else
                {
                    opEntiy.OperateType = 1;
                    opEntiy.OperateContent = btnGCommon.Text;
                    // Tag holds the command type as a boxed int.
                    cEntiy.cmdType = (int)btnGCommon.Tag;
                    cEntiy.cmdName = btnGCommon.Text.Trim();
                }

                frmOperate.opEntity = opEntiy;
                frmOperate.cmdEntity = cEntiy;
                if (frmOperate.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the dialog's result is read from cmdType. A type of 0 leaves the
                    // key with no type.
                    this.btnGCommon.Text = cmdType.cmdName;
                    if (!string.IsNullOrEmpty(btnGCommon.Text)) this.btnGCommon.ToolTipText = btnGCommon.Text;
                    else
                    {
                        if (tempSart.liLanArr != null && tempSart.liLanArr.Count != 0)
                        {
                            this.btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                        }
                        else
                        {
                            this.btnGCommon.ToolTipText = "拖动命令至此";
                        }
                    }
                    if (cmdType.cmdType != 0)
                        this.btnGCommon.Tag = cmdType.cmdType;
                    else
                        this.btnGCommon.Tag = null;
                }
            }
            else
            {
                // The context menu opens only for keys that already have a command.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    return;
                }
                this.MenuOperate.Show(btnGCommon, e.Location);
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int gNumber = this.GetGnumber(this.btnGCommon);
            if (btnGCommon != null)
            {
                string title,tip;
                if (tempSart.liLanArr != null)
                {
                     title = tempSart.liLanArr[5][1];
                     tip = tempSart.liLanArr[5][2];
                }
                else
                {
                     title = "提示";
                     tip = "是否删除该命令?";
                }
                // The confirm button returns OK; any other result leaves the key unchanged.
                if (QQMessageBox.Show(this, tip, title, QQMessageBoxIcon.Question, QQMessageBoxButtons.DONE_CANCEL) == DialogResult.OK)
                {
                    CmdWholeEntity entiy =liCmdWholeEntity.Find(var => var.cmdName == this.btnGCommon.Text.Trim() &&
                        var.mode == this.mode && var.cmdType == int.Parse(this.btnGCommon.Tag.ToString()) && var.gNumber == gNumber);

                    // The entry is removed from the profile file first, then from the in-memory
                    // list.
                    commonClass.DeleteCmdData(entiy, tempSart.sendConfig);
                    liCmdWholeEntity.Remove(entiy);
                    // Removes every device-side entry with this mode, type and key, not only the
                    // first.
                    _liGCmdWholeEntity.RemoveAll(var => var.mode == this.mode && var.cmdType == int.Parse(this.btnGCommon.Tag.ToString()) && var.gNumber == gNumber );

                    //向驱动发送删除该命令
                    byte type = byte.Parse(this.btnGCommon.Tag.ToString());
                    // Tells the device to drop the command for this mode and key.
                    int modeValue = this.mode << 6;
                    int offset = 48;
                    // The key byte packs the mode into the top two bits and the key into the low
                    // bits: (mode << 6) + 48 + gNumber. For example, mode 2 and G9 give 128 + 48 +
                    // 9 = 185. Modes 1–3 with G7–G12 stay within a byte (mode 3 and G12 give 252),
                    // but a mode of 4 or more would wrap when cast to byte.
                    byte g = (byte)(modeValue + offset + gNumber);

                    // Fixed eight-byte report; only the type and key bytes vary, and the trailing
                    // bytes are always zero.
                    byte[] contentData = new byte[8] { 0x06, 0x0D, type, g, 0, 0, 0, 0 };

                    tempSart.hid.SetDataOut(contentData);

                    //清空背面板
                    this.btnGCommon.Text = "";
                    this.btnGCommon.Tag = null;
                    if (tempSart.liLanArr != null && tempSart.liLanArr.Count != 0)
                    {
                        this.btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                    }
                    else
                    {
                        this.btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
                else
                {
                    return;
                }
            }
        }

        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            int number = GetGnumber(this.btnGCommon);
            AlvovoCommandEdit frmOperate = new AlvovoCommandEdit();
            frmOperate.Owner = this;
            OperateTypeEntity opEntiy = new OperateTypeEntity();
            CmdEntity cEntiy = new CmdEntity();
            opEntiy.OperateMode = this.mode;
            opEntiy.OperateGNumber = number;
            opEntiy.OperateType = 1;
            opEntiy.OperateContent = btnGCommon.Text;
            cEntiy.cmdType = (int)btnGCommon.Tag;
            cEntiy.cmdName = btnGCommon.Text.Trim();
            frmOperate.opEntity = opEntiy;
            frmOperate.cmdEntity = cEntiy;
            if (frmOperate.ShowDialog() == DialogResult.OK)
            {
                this.btnGCommon.Text = cmdType.cmdName;
                if (!string.IsNullOrEmpty(btnGCommon.Text)) this.btnGCommon.ToolTipText = btnGCommon.Text;
                else
                {
                    if (tempSart.liLanArr != null && tempSart.liLanArr.Count != 0)
                    {
                        this.btnGCommon.ToolTipText = tempSart.liLanArr[1][1];
                    }
                    else
                    {
                        this.btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
                if (cmdType.cmdType != 0)
                    this.btnGCommon.Tag = cmdType.cmdType;
                else
                    this.btnGCommon.Tag = null;
            }
        }

        private void AlvovoRightChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled, so the owner keeps this same instance and only shows or
            // hides it.
            e.Cancel = true;
        }
    }
}
