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
    /// <summary>
    /// 鼠标功能 page (cmdType 3) of the command editor, built like AlvovoMedia. The radio buttons'
    /// Tag is the mouse function code sent to the device: 0 left click, 1 right click, 2 middle
    /// click, 3 double click, 4 forward, 5 back, 6 wheel up, 7 wheel down.
    /// </summary>
    public partial class AlvovoMouse : UserControl
    {
        public AlvovoMouse()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // 控件大小发生变化时，重绘
            this.SetStyle(ControlStyles.ResizeRedraw, true);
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
                    _cp.ExStyle |= 0x02000000;
                }
                return _cp;
            }
        }
        AlvovoCommandEdit obj = null;//主窗体传值对象  
        LannerioStart tempStart = null;//主窗体1对象
        CommonClass commonClass = new CommonClass();
        XmlDocument xmldoc = new XmlDocument();
        CmdWholeEntity oldEntity = null;
        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void AlvovoMouse_Load(object sender, EventArgs e)
        {
            this.ForeColor = Color.FromArgb(118, 120, 123);
            obj = (AlvovoCommandEdit)this.ParentForm;
            // Mode 0 (library): owned by the start window; G keys: editor -> side child -> side
            // panel -> start window.
            if (obj.opEntity.OperateMode == 0)
                tempStart = (LannerioStart)obj.Owner;
            else
                tempStart = (LannerioStart)obj.Owner.Owner.Owner;
            // Before LoadContent, which compares against the localized texts.
            LoadLanguage();
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 3)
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
            // Row 8, 1 to 12: title, group label, the eight functions in Tag order, OK, Cancel.
            List<String> li = tempStart.liLanArr[8];
            if (li != null)
            {
                this.label2.Text = li[1];
                this.label1.Text = li[2];
                this.qqRadioButton1.Text = li[3];
                this.qqRadioButton2.Text = li[4];
                this.qqRadioButton3.Text = li[5];
                this.qqRadioButton4.Text = li[6];
                this.qqRadioButton5.Text = li[7];
                this.qqRadioButton6.Text = li[8];
                this.qqRadioButton7.Text = li[9];
                this.qqRadioButton8.Text = li[10];
                this.btnSure.Text = li[11];
                this.btnClose.Text = li[12];
            }
        }
        /// <summary>
        /// 编辑加载时要选中已选内容
        /// </summary>
        private void LoadContent()
        {
            oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName
  && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber);
            // Matched by the displayed text, as on the media page.
            foreach (Control ctrl in this.panel.Controls)
            {
                if (ctrl is QQRadioButton)
                {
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
                    tempStart.cmdType.cmdType = 3;
                    tempStart.cmdType.cmdName = selectedRadio.Text.Trim();
                }
            }
            else
            {
                // G1-G6 belong to the left child window, higher keys to the right one.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild leftChildForm = (AlvovoLeftChild)obj.Owner;
                    leftChildForm.cmdType.cmdType = 3;
                    leftChildForm.cmdType.cmdName = selectedRadio.Text.Trim();
                }
                else
                {
                    AlvovoRightChild rightChildForm = (AlvovoRightChild)obj.Owner;
                    rightChildForm.cmdType.cmdType = 3;
                    rightChildForm.cmdType.cmdName = selectedRadio.Text.Trim();
                }
            }
            SaveData();
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        private void SaveData()
        {
            string conFile = string.Empty;
            if (CommonClass.IsHighSystemVersion())
            {
                string tmpPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PX3200Driver\DataBase";
                conFile = tmpPath + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
            }
            else
            {
                conFile = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
            }
            CmdWholeEntity cmdEntity = new CmdWholeEntity();
            List<CmdContentEntity> cmdSubEntity = new List<CmdContentEntity>();
            cmdEntity.mode = obj.opEntity.OperateMode;//指令模式
            cmdEntity.cmdType = 3;//指令类型
            cmdEntity.cmdName = this.GetSelectControl().Text;//定义指令名称
            cmdEntity.gNumber = obj.opEntity.OperateGNumber;
            cmdSubEntity.Add(this.GetCmdEntity());
            cmdEntity.CmdContent = cmdSubEntity;
            // Only G keys (gNumber != 0) are sent to the device.
            if (cmdEntity.gNumber != 0)
            {
                GenericHid.HIDCommonClass hid = tempStart.hid;
                byte[] dataToDevice = new byte[8];
                dataToDevice[0] = 6;
                dataToDevice[1] = 0x0d;//命令类型13
                dataToDevice[2] = 0x03;//命令类型
                dataToDevice[3] = (byte)((cmdEntity.mode << 6) + cmdEntity.gNumber);
                dataToDevice[4] = (byte)cmdEntity.CmdContent[0].KeyValue;//鼠标功能码 0-7
                hid.SetDataOut(dataToDevice);
            }
            if (File.Exists(conFile))
            {
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(cmdEntity, tempStart.picEx.Tag.ToString() + ".xml");
                    tempStart.liCmdWholeEntity.Add(cmdEntity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(cmdEntity);
                }
                else
                {
                    //由于存在原创建项没有切换模式执行此代码的情况，需要重新获取oldEntity
                    if (oldEntity == null && obj.cmdEntity.cmdType != 3)
                    {
                        oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName
              && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber);
                    }
                    commonClass.UpdateCmdData(oldEntity, cmdEntity, tempStart.picEx.Tag.ToString());
                    int index = tempStart.liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    tempStart.liCmdWholeEntity.Insert(index, cmdEntity);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        index = tempStart.hid.liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                        tempStart.hid.liGCmdWholeEntity.Insert(index, cmdEntity);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else
            {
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
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity cmdEntity = new CmdContentEntity();
            cmdEntity.ID = 6;
            cmdEntity.CmdID = 4;
            cmdEntity.CmdDetail = 3;
            cmdEntity.Mode = obj.opEntity.OperateMode;
            cmdEntity.CmdName = this.GetSelectControl().Text;
            cmdEntity.OperteType = obj.opEntity.OperateType;
            cmdEntity.StatusFlag = 2;
            cmdEntity.Gnumber = obj.opEntity.OperateGNumber;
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
        private QQRadioButton GetSelectControl()
        {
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
