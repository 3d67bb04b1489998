/*
 * Provides a hotkey picker page hosted in an AlvovoCommandEdit dialog, where each radio button
 * stands for one key combination and its Tag (0 to 13) is the key code. On load it finds the
 * owning LannerioStart form, applies localized texts and, when editing an existing type 6 command,
 * checks the radio button whose text contains the stored command name. On confirm it writes the
 * chosen name into the owner's cmdType, then SaveData builds a command entity and stores it.
 * Storing a command can send an 8-byte HID report, write the XML config file and update the
 * in-memory command lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GenericHid;
using HIDClass.Entity;
using Alvovo.Properties;
using System.Xml;
using System.IO;

namespace Alvovo.AlvovoChild
{
    /// <summary>
    /// 签字笔快捷键配置
    /// </summary>
    public partial class AlvovoHotKey : UserControl
    {
        /// <summary>
        /// Flags are set after InitializeComponent; UserPaint with DoubleBuffer and
        /// AllPaintingInWmPaint paints through an off-screen buffer during WM_PAINT only, and
        /// ResizeRedraw repaints the whole control on resize.
        /// </summary>
        public AlvovoHotKey()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams crd = base.CreateParams;
                if (!DesignMode)
                {
                    // Adds an extended window style bit at run time only, so the designer does not
                    // get it.
                    crd.ExStyle |= 0x02000000;
                }
                return crd;

            }
        }
        /// <summary>
        /// The host dialog, set in AlvovoHotKey_Load; every later method reads opEntity and
        /// cmdEntity through it.
        /// </summary>
        AlvovoCommandEdit obj = null;
        LannerioStart tempStart = null;
        CommonClass commonClass = new CommonClass();
        XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// Stored entry being edited; LoadContent or SaveData looks it up, and it is null until
        /// then.
        /// </summary>
        CmdWholeEntity oldEntity = null;
        private void AlvovoHotKey_Load(object sender, EventArgs e)
        {
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // The panel only works hosted in a AlvovoCommandEdit form; any other parent makes
            // this cast throw.
            obj = (AlvovoCommandEdit)this.ParentForm;
            // Mode 0 opens the editor straight from LannerioStart; other modes open it three owners
            // deep.
            if (obj.opEntity.OperateMode == 0)
                tempStart = (LannerioStart)obj.Owner;
            else
                tempStart = (LannerioStart)obj.Owner.Owner.Owner;
            // Must run after tempStart is assigned, because the language lists live on that form.
            LoadLanguage();//加载语言包

            // Only edits of a type 6 command preload a selection; otherwise qqRadioButton1 (Tag 0)
            // stays checked from the designer.
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 6)
                {
                    LoadContent();
                }
            }
        }

        private void LoadLanguage()
        {
            // With no language lists, the designer texts are kept.
            if (tempStart.liLanArr == null) return;

            // Row 9 holds this page's strings at indices 9 to 28; the mapping is per control, e.g.
            // the maximize button reads index 13 and the minimize button 12.
            List<string> liSingle = tempStart.liLanArr[9];
            if (liSingle != null)
            {
                this.label1.Text = liSingle[9];
                this.label3.Text = liSingle[10];
                this.qqRadioButton1.Text = liSingle[11];
                this.qqRadioButton2.Text = liSingle[13];
                this.qqRadioButton3.Text = liSingle[12];
                this.qqRadioButton5.Text = liSingle[14];
                this.rdNext.Text = liSingle[15];
                this.rdPre.Text = liSingle[16];

                this.label5.Text = liSingle[17];
                this.qqRadioButton15.Text = liSingle[18];
                this.qqRadioButton16.Text = liSingle[19];
                this.qqRadioButton17.Text = liSingle[20];
                this.qqRadioButton19.Text = liSingle[21];
                this.qqRadioButton18.Text = liSingle[22];

                this.label4.Text = liSingle[23];
                this.qqRadioButton14.Text = liSingle[24];
                this.qqRadioButton13.Text = liSingle[25];
                this.rdChange.Text = liSingle[26];

                this.btnSure.Text = liSingle[27];
                this.btnCancel.Text = liSingle[28];
            }
        }

        private void LoadContent()
        {
            // Matches on name, mode, type and group number; Find gives null when nothing matches.
            oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber);
            foreach (Control tmp in this.Controls)
            {
                // Substring match in Controls order, so the first radio button whose text contains
                // the name is checked and the loop stops.
                if (tmp is ControlExs.QQRadioButton && tmp.Text.Contains(obj.cmdEntity.cmdName))
                {
                    ((ControlExs.QQRadioButton)tmp).Checked = true;
                    break;
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen) commonClass.PlaySound(1);
            // May be null; mode 0 skips the assignment in that case, while the other branches pass
            // it straight to GetCmdName.
            ControlExs.QQRadioButton selectControl = GetSelectControl();
            if (obj.opEntity.OperateMode == 0)
            {
                if (selectControl != null)
                {
                    tempStart.cmdType.cmdType = 6;
                    tempStart.cmdType.cmdName = GetCmdName(selectControl);
                }
            }
            else
            {
                // Group numbers up to 6 belong to the left owner, higher ones to the right, e.g. 3
                // goes to AlvovoLeftChild and 7 to AlvovoRightChild.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild leftChild = (AlvovoLeftChild)obj.Owner;
                    leftChild.cmdType.cmdType = 6;
                    leftChild.cmdType.cmdName = GetCmdName(selectControl);
                }
                else
                {
                    AlvovoRightChild rightChild = (AlvovoRightChild)obj.Owner;
                    rightChild.cmdType.cmdType = 6;
                    rightChild.cmdType.cmdName = GetCmdName(selectControl);
                }
            }
            // DialogResult is set after SaveData: under Mono, setting it closes the dialog at once
            // and FormClosed disposes this page.
            SaveData();
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        private void SaveData()
        {
            string url = string.Empty;
            // Older systems resolve the name through GetConfFileName; newer ones use
            // ApplicationData\PX3200Driver\DataBase\<picEx.Tag>.xml.
            if (!CommonClass.IsHighSystemVersion())
            {
                url = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                url = tempPath + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
            }
            //将配置信息存储在xml文件中
            CmdWholeEntity entity = new CmdWholeEntity();
            List<CmdContentEntity> cmdContentEntity = new List<CmdContentEntity>();
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = 6;
            entity.cmdName = GetCmdName(GetSelectControl());
            entity.gNumber = obj.opEntity.OperateGNumber;
            cmdContentEntity.Add(GetCmdEntity());
            entity.CmdContent = cmdContentEntity;
            // Group number 0 sends no report to the device.
            if (entity.gNumber != 0)
            {
                HIDCommonClass hid = tempStart.hid;
                byte[] data = new byte[8];
                data[0] = 6;
                data[1] = 0xD;
                data[2] = 6;
                // Mode goes in the top bits and the group number in the low bits, e.g. mode 1,
                // group 5 gives 64 + 5 = 69; the sum is cast to byte.
                data[3] = (byte)((entity.mode << 6) + entity.gNumber);
                // The key code is the selected radio button's Tag; bytes 5 to 7 stay zero.
                data[4] = (byte)entity.CmdContent[0].KeyValue;
                hid.SetDataOut(data);
            }

            if (File.Exists(url))
            {
                // OperateType 0 adds a new entry; any other type replaces oldEntity.
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(entity, tempStart.picEx.Tag.ToString() + ".xml");
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
                else
                {
                    // Editing a command of another type never ran LoadContent, so the old entry is
                    // looked up here.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 6)
                    {
                        oldEntity = tempStart.liCmdWholeEntity.Find(var => var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber); //新增直接修改的判断
                    }
                    commonClass.UpdateCmdData(oldEntity, entity, tempStart.picEx.Tag.ToString());//更新数据
                    // Inserting before the old entry and then removing it keeps the replacement at
                    // the same position; oldEntity must be in the list.
                    int tempIndex = tempStart.liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    tempStart.liCmdWholeEntity.Insert(tempIndex, entity);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {//添加全局
                        // In the global list the entry is found by mode and group number; after
                        // the insert the old one sits at tempIndex + 1 and is removed there.
                        tempIndex = tempStart.hid.liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                        tempStart.hid.liGCmdWholeEntity.Insert(tempIndex, entity);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(tempIndex + 1);
                    }
                }
            }
            else
            {
                // With no file, only an add creates it, from the single entity's XML; an update
                // leaves file and lists unchanged.
                if (obj.opEntity.OperateType == 0)
                {
                    string xml = commonClass.GetXmlString(entity);
                    xmldoc.LoadXml(xml);
                    xmldoc.Save(url);
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
            }
        }

        /// <summary>
        /// 获取本实体对象
        /// </summary>
        /// <returns></returns>
        private CmdContentEntity GetCmdEntity()
        {
            // KeyValue is parsed from the Tag, so a non-integer Tag throws; each GetSelectControl
            // call rescans Controls.
            CmdContentEntity entity = new CmdContentEntity();
            entity.ID = 6;
            entity.CmdID = 4;
            entity.CmdDetail = 6;
            entity.Mode = obj.opEntity.OperateMode;
            entity.CmdName = GetCmdName(GetSelectControl());
            entity.OperteType = obj.opEntity.OperateType;
            entity.StatusFlag = 2;
            entity.Gnumber = obj.opEntity.OperateGNumber;
            entity.KeyValue = Int32.Parse(GetSelectControl().Tag.ToString());
            entity.Content = GetCmdName(GetSelectControl());
            entity.EventStatus = 0;
            entity.EventNumber = 0;
            entity.EventTime = 0;
            return entity;
        }

        private string GetCmdName(ControlExs.QQRadioButton control)
        {
            String s = control.Text;
            int itag = Int32.Parse(control.Tag.ToString());
            // Keeps the label before '(', e.g. "复制(Ctrl+C)" gives "复制"; a text without '(' throws,
            // so localized texts must keep it.
            return s.Substring(0, s.IndexOf('('));
        }

        /// <summary>
        /// Returns the first checked radio button in Controls order, or null when none is checked.
        /// </summary>
        private ControlExs.QQRadioButton GetSelectControl()
        {
            foreach (Control tmp in this.Controls)
            {
                if (tmp is ControlExs.QQRadioButton)
                {
                    ControlExs.QQRadioButton control = (ControlExs.QQRadioButton)tmp;
                    if (control.Checked)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen) commonClass.PlaySound(0);
            // Closes the host without saving anything; this local shadows the obj field.
            AlvovoCommandEdit obj = (AlvovoCommandEdit)TopLevelControl;
            obj.Close();
        }
    }
}
