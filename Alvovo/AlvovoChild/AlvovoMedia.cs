/*
 * A user control inside the command edit dialog that lets the user pick one media or system
 * command and saves it as command type 4. On load it finds the LannerioStart window, applies
 * language strings and, when editing an existing type-4 command, checks the matching radio button
 * and remembers the stored entity in oldEntity. Confirm writes the choice into the owner form's
 * cmdType, then SaveData builds the entity and, when gNumber is nonzero, sends it to the device as
 * an 8-byte HID report. SaveData then adds or replaces the entry in the XML file and the in-memory
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using ControlExs;
using HIDClass.Entity;

namespace Alvovo.AlvovoChild
{
    public partial class AlvovoMedia : UserControl
    {
        public AlvovoMedia()
        {
            InitializeComponent();
            // The control paints itself; combined with double buffering and the composited style
            // below, this keeps redraws of the transparent background from flickering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // 控件大小发生变化时，重绘
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Skips the separate background erase so the whole control is drawn in one WM_PAINT
            // pass.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        /// <summary>
        /// 参数：控件的扩展样式，启用合成绘制以减少闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams _cp = base.CreateParams;
                if (!DesignMode)
                {
                    // Composited painting is left off in the designer so the design surface
                    // renders normally.
                    _cp.ExStyle |= 0x02000000;
                }
                return _cp;
            }
        }
        /// <summary>
        /// Set on Load from ParentForm; its opEntity decides mode, group number and add-versus-edit
        /// for every later step.
        /// </summary>
        AlvovoCommandEdit obj = null;//主窗体传值对象  
        LannerioStart tempStart = null;//主窗体1对象
        CommonClass commonClass = new CommonClass();
        XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// The stored entity being edited; LoadContent sets it, and SaveData looks it up again when
        /// it is still null.
        /// </summary>
        CmdWholeEntity oldEntity = null;   
        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMedia_Load(object sender, EventArgs e)
        {
            this.ForeColor = Color.FromArgb(118, 120, 123);
            obj = (AlvovoCommandEdit)this.ParentForm;
            // Mode 0 dialogs are owned directly by LannerioStart; other modes are opened three
            // Owner levels below it.
            if (obj.opEntity.OperateMode == 0)
                tempStart = (LannerioStart)obj.Owner;
            else
                tempStart = (LannerioStart)obj.Owner.Owner.Owner;
            // Must run before LoadContent, which matches radio buttons by their displayed,
            // already-translated Text.
            LoadLanguage();
            // Only an edit (OperateType 1) of a media command (cmdType 4) preselects a button; new
            // commands keep the designer default, qqRadioButton1.
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 4)
                {
                    LoadContent();
                }
            }
        }
        /// <summary>
        /// 根据语言包加载
        /// </summary>
        private void LoadLanguage()
        {
            if (tempStart.liLanArr == null) return;
            // Entry 8 of the language table holds this page's strings; indices 13 to 28 map to the
            // labels and buttons below. If the table or entry is null, the designer texts stay.
            List<String> li = tempStart.liLanArr[8];
            if (li != null)
            {
                this.label2.Text = li[13];
                this.qqRadioButton1.Text = li[14];
                this.qqRadioButton2.Text = li[15];
                this.qqRadioButton3.Text = li[16];
                this.qqRadioButton5.Text = li[17];
                this.qqRadioButton8.Text = li[18];
                this.qqRadioButton7.Text = li[19];
                this.qqRadioButton4.Text = li[20];
                this.label1.Text = li[21];
                this.qqRadioButton6.Text = li[22];
                this.qqRadioButton12.Text = li[23];
                this.qqRadioButton10.Text = li[24];
                this.qqRadioButton9.Text = li[25];
                this.qqRadioButton11.Text = li[26];
                this.btnSure.Text = li[27];
                this.btnClose.Text = li[28];
            }
        }
        /// <summary>
        /// 编辑加载时要选中已选内容
        /// </summary>
        private void LoadContent()
        {
            // The match uses name, mode, type and group number together, so the same name in
            // another mode or group is not picked.
            oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName
  && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber);
            foreach (Control ctrl in this.panel.Controls)
            {
                if (ctrl is QQRadioButton)
                {
                    // Compares against the translated Text, so a command saved under another
                    // language will leave the default button checked.
                    if (ctrl.Text == obj.cmdEntity.cmdName)
                    {
                        ((QQRadioButton)ctrl).Checked = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            AlvovoCommandEdit editForm = (AlvovoCommandEdit)this.TopLevelControl;
            editForm.Close();
        }
        /// <summary>
        /// 确定信息编辑成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            //此处数据写入文件
            QQRadioButton selectedRadio = this.GetSelectControl();
            if (obj.opEntity.OperateMode == 0)
            {
                if (selectedRadio != null)
                {
                    // Mode 0 writes the choice straight into LannerioStart's cmdType; other modes
                    // write it into the left or right child form that owns the dialog.
                    tempStart.cmdType.cmdType = 4;
                    tempStart.cmdType.cmdName = selectedRadio.Text.Trim();
                }
            }
            else
            {
                // Group numbers up to 6 belong to the left child form, higher ones to the right.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild leftChildForm = (AlvovoLeftChild)obj.Owner;
                    leftChildForm.cmdType.cmdType = 4;
                    leftChildForm.cmdType.cmdName = selectedRadio.Text.Trim();
                }
                else
                {
                    AlvovoRightChild rightChildForm = (AlvovoRightChild)obj.Owner;
                    rightChildForm.cmdType.cmdType = 4;
                    rightChildForm.cmdType.cmdName = selectedRadio.Text.Trim();
                }
            }
            
            // The caller sees OK once the dialog closes after the save.
            //若xml存在则读取原有文件
            SaveData();
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        private void SaveData()
        {
            string conFile=string.Empty;
            if (CommonClass.IsHighSystemVersion())
            {
                // On systems where IsHighSystemVersion is true, the file lives under the user's
                // ApplicationData folder; the name comes from the Tag of tempStart.picEx.
                string tmpPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PX3200Driver\DataBase";
                conFile = tmpPath + "\\" + tempStart.picEx.Tag.ToString()+".xml";
            }
            else
            {
                conFile = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString()+".xml");
            }
            CmdWholeEntity cmdEntity = new CmdWholeEntity();
            List<CmdContentEntity> cmdSubEntity = new List<CmdContentEntity>();
            cmdEntity.mode = obj.opEntity.OperateMode;//指令模式
            cmdEntity.cmdType = 4;//指令类型
            cmdEntity.cmdName = this.GetSelectControl().Text;//定义指令名称
            cmdEntity.gNumber = obj.opEntity.OperateGNumber;
            cmdSubEntity.Add(this.GetCmdEntity());
            cmdEntity.CmdContent = cmdSubEntity;
            // Group number 0 is not sent to the device; only the file and lists are updated.
            if (cmdEntity.gNumber != 0)
            {
                GenericHid.HIDCommonClass hid = tempStart.hid;
                byte[] dataToDevice = new byte[8];
                dataToDevice[0] = 6;
                dataToDevice[1] = 0x0d;//命令类型13
                dataToDevice[2] = 0x04;//命令类型
                // Mode goes in the high two bits and the group number in the low bits, e.g. mode
                // 1, gNumber 3 gives 64 + 3 = 67.
                dataToDevice[3] = (byte)((cmdEntity.mode << 6) + cmdEntity.gNumber);
                // The selected button's Tag value, e.g. 1 for the volume-down button; bytes 5 to 7
                // stay zero.
                dataToDevice[4] = (byte)cmdEntity.CmdContent[0].KeyValue;
                hid.SetDataOut(dataToDevice);
            }
            if (File.Exists(conFile))
            {
                // OperateType 0 adds a new command; anything else replaces oldEntity.
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(cmdEntity, tempStart.picEx.Tag.ToString()+".xml");
                    tempStart.liCmdWholeEntity.Add(cmdEntity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(cmdEntity);
                }
                else
                {
                    //由于存在原创建项没有切换模式执行此代码的情况，需要重新获取oldEntity
                    if (oldEntity == null && obj.cmdEntity.cmdType != 4)
                    {
                        // When the edited command was of another type, LoadContent did not run, so
                        // oldEntity is found here using the original type.
                        oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName
              && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber);
   
                    }
                    commonClass.UpdateCmdData(oldEntity, cmdEntity, tempStart.picEx.Tag.ToString());
                    // Inserting the new entity at the old one's index and then removing the old
                    // one keeps the command's position in the list.
                    int index = tempStart.liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    tempStart.liCmdWholeEntity.Insert(index, cmdEntity);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // The device list is matched by mode and group number only; after Insert
                        // the old item sits at index + 1, which RemoveAt drops.
                        index = tempStart.hid.liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                        tempStart.hid.liGCmdWholeEntity.Insert(index, cmdEntity);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else
            {
                // When the file is missing, only a new command creates it, holding just this
                // entity; an edit writes nothing.
                if (obj.opEntity.OperateType == 0)
                {
                    string content = commonClass.GetXmlString(cmdEntity);
                    xmldoc.LoadXml(content);
                    xmldoc.Save(conFile);
                    tempStart.liCmdWholeEntity.Add(cmdEntity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(cmdEntity);
                }
            }
        }
        /// <summary>
        /// 获取CmdContentEntity实例
        /// </summary>
        /// <returns></returns>
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity cmdEntity = new CmdContentEntity();
            cmdEntity.ID = 6;
            cmdEntity.CmdID = 4;
            cmdEntity.CmdDetail = 4;
            cmdEntity.Mode = obj.opEntity.OperateMode;
            cmdEntity.CmdName = this.GetSelectControl().Text;
            cmdEntity.OperteType = obj.opEntity.OperateType;
            cmdEntity.StatusFlag = 2;
            cmdEntity.Gnumber = obj.opEntity.OperateGNumber;
            // Tag holds the numeric key value sent to the device, so every radio button needs an
            // integer Tag or Parse throws.
            cmdEntity.KeyValue = int.Parse(this.GetSelectControl().Tag.ToString());
            cmdEntity.Content = this.GetSelectControl().Text;
            cmdEntity.EventStatus = 0;
            cmdEntity.EventNumber = 0;
            cmdEntity.EventTime = 0;
            return cmdEntity;
        }
        /// <summary>
        /// 获取当前选中项
        /// </summary>
        /// <returns></returns>
        private QQRadioButton GetSelectControl()
        {
            // Returns the first checked radio button in the panel, or null when none is checked.
            foreach (Control ctrl in this.panel.Controls)
            {
                if (ctrl is QQRadioButton)
                {
                    QQRadioButton select = (QQRadioButton)ctrl;
                    if (select.Checked)
                    {
                        return select;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
