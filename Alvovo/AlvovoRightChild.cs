/*
 * Drives a borderless, transparent side form with six command slots, G7 to G12. Each slot is a
 * panel whose button holds a command name in Text and its numeric type in Tag. On load the form
 * takes its owner's owner as the LannerioStart host and reads the host's language tables, app lock
 * settings and HID command list. A left mouse press on a slot opens a command edit dialog and
 * writes the returned command back into the slot. Other presses on a filled slot open a delete
 * menu; deleting removes the command from the form's list and the host's HID list, then sends an
 * eight-byte report to the device.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlExs;
using GenericHid;
using System.IO;
using System.Xml;
using HIDClass.Entity;
using CRD.WinUI.Misc;
using System.Diagnostics;
using Alvovo.Entity;

namespace Alvovo
{
    public partial class AlvovoRightChild : Form
    {
        public AlvovoRightChild()
        {
            InitializeComponent();
            // Ties the key to whatever BackColor is after InitializeComponent, so the form's
            // background is drawn transparent and only the six panels show.
            TransparencyKey = this.BackColor;
        }

        #region 字段属性

        /// <summary>
        /// 当前模式
        /// </summary>
        public Int32 mode { get; set; }
        /// <summary>
        /// 系统配置的集合
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity { get; set; }
        /// <summary>
        /// 需要返回的命令类型
        /// </summary>
        public CmdEntity cmdType { get; set; }

        #endregion

        #region 窗体加载事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            // Starts with an empty command; cmdType is what the slot handler reads after the edit
            // dialog returns OK.
            cmdType = new CmdEntity();
            // Opens at the owner's position, so Owner must be set before the form is shown.
            this.Location = this.Owner.Location;

            // Precondition: this form's owner must itself be owned by an LannerioStart. Otherwise
            // the cast or the Owner access throws.
            tempStart = (LannerioStart)Owner.Owner;
            // Stores a reference to the host's list, not a copy, so the RemoveAll in the delete
            // handler also changes the list the HID object holds.
            _liGCmdWholeEntity = tempStart.hid.liGCmdWholeEntity;
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // Uses the second language table only when at least two tables exist. Entry 1 becomes
            // the slot tooltip, and entries 2 and 3 become the delete and edit menu captions.
            var list = (tempStart.liLanArr != null && tempStart.liLanArr.Count > 1) ? tempStart.liLanArr[1] : null;
            if (list != null && list.Count > 0)
            {
                this.btnGseven.ToolTipText = list[1];
                this.btnGeight.ToolTipText = list[1];
                this.btnGnine.ToolTipText = list[1];
                this.btnGten.ToolTipText = list[1];
                this.btnGeleven.ToolTipText = list[1];
                this.btnGtwelve.ToolTipText = list[1];

                this.toolStripDelete.Text = list[2];
                this.toolStripEdit.Text = list[3];
            }
        }
        #endregion
        #region 页面自定义事件

        private void SetCmdValue(CmdWholeEntity entiy)
        {
            // Only slot numbers 7 to 12 map to a button; any other gNumber is ignored. Each case
            // sets the name as Text and tooltip and the type as Tag, which the mouse and delete
            // handlers later read back.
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
                    this.btnGtwelve.Text = entiy.cmdName;
                    this.btnGtwelve.Tag = entiy.cmdType;
                    this.btnGtwelve.ToolTipText = this.btnGtwelve.Text;
                    break;
                default: break;
            }
        }

        private void ClearBtnData()
        {
            // Walks only the form's direct child panels and resets every control inside them. The
            // small right-hand button in each panel therefore also loses its text and gets the
            // hint tooltip in place of its G label.
            foreach (Control item in this.Controls)
            {
                if ((item as Panel) != null)
                {
                    foreach (Control control in (item as Panel).Controls)
                    {
                        control.Text = "";
                        control.Tag = null;
                        if ((control as ImageButton) != null)
                        {
                            if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                            {
                                (control as ImageButton).ToolTipText = tempStart.liLanArr[1][1];
                            }
                            else
                            {
                                (control as ImageButton).ToolTipText = "拖动命令至此";
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 页面按钮事件

        /// <summary>
        /// 检查配置文件是否被占用
        /// </summary>
        /// <returns></returns>
        private bool IsAppLock()
        {
            //配置文件名
            string fileName = tempStart.picEx.Tag.ToString();
            // The file tagged dataBase is never treated as locked. Other files are looked up by
            // name in the host's app settings, and a file with no matching entry also counts as
            // unlocked.
            if (fileName != "dataBase")
            {
                ConfigAppEntity entity = tempStart.liConfigApp.Find(var => var.ConfigFileName == fileName);
                if (null != entity)
                {
                    if (entity.IsLock)
                    {
                        // Matches by process name only, so any running process whose name equals
                        // AppName blocks editing and shows the locked message.
                        Process[] arrayProcess = Process.GetProcesses();
                        foreach (Process item in arrayProcess)
                        {
                            if (item.ProcessName == entity.AppName)
                            {
                                if (tempStart.liLanArr != null)
                                    QQMessageBox.Show(this, tempStart.liLanArr[5][27], tempStart.liLanArr[5][1], QQMessageBoxIcon.Hand, QQMessageBoxButtons.OK);
                                else
                                    QQMessageBox.Show(this, "该配置文件相应的应用程序正在运行，配置文件已被锁定！", "提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 点击鼠标左右键事件
        /// </summary>
        /// <param name="sender"></param>
        private void btnGCommon_Click(object sender, MouseEventArgs e)
        {
            // A locked configuration stops both editing and the context menu.
            if (IsAppLock()) return;
            // Remembers the pressed slot in a field; the delete handler acts on this field, so the
            // menu must have been opened from a slot first.
            this.btnGCommon = (ImageButton)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int gNumber = GetGnumber(btnGCommon);

                AlvovoCommandEdit dialog = new AlvovoCommandEdit();
                dialog.Owner = this;
                OperateTypeEntity opEntity = new OperateTypeEntity();
                CmdEntity cmdEntity = new CmdEntity();
                opEntity.OperateMode = mode;
                opEntity.OperateGNumber = gNumber;
                // OperateType 0 tells the dialog the slot is empty; 1 passes the slot's current
                // name and type for editing.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    opEntity.OperateType = 0;
                }
                else
                {
                    opEntity.OperateType = 1;
                    opEntity.OperateContent = btnGCommon.Text;
                    // Tag must hold a boxed int whenever Text is not blank, as SetCmdValue and the
                    // code below store it.
                    cmdEntity.cmdType = (int)btnGCommon.Tag;
                    cmdEntity.cmdName = btnGCommon.Text.Trim();
                }

                dialog.opEntity = opEntity;
                dialog.cmdEntity = cmdEntity;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The result is read from this form's cmdType property, not from the dialog's
                    // own fields; a blank name restores the hint tooltip instead.
                    btnGCommon.Text = cmdType.cmdName;
                    if (!string.IsNullOrEmpty(btnGCommon.Text))
                        btnGCommon.ToolTipText = btnGCommon.Text;
                    else
                    {
                        if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                        {
                            btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                        }
                        else
                        {
                            btnGCommon.ToolTipText = "拖动命令至此";
                        }
                    }
                    // A type of 0 counts as no command, so the slot's Tag is cleared.
                    if (cmdType.cmdType != 0)
                        btnGCommon.Tag = cmdType.cmdType;
                    else
                        btnGCommon.Tag = null;
                }
            }
            else
            {
                // Non-left presses on an empty slot do nothing; on a filled slot the menu opens at
                // the press point.
                if (String.IsNullOrEmpty(btnGCommon.Text.Trim())) {
                    return; 
                }
                this.MenuOperate.Show(this.btnGCommon, e.Location);
            }
        }

        /// <summary>
        /// 菜单-删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int gNumber = GetGnumber(btnGCommon);
            if (null != btnGCommon)
            {
                string title = "", content = "";

                if (tempStart.liLanArr != null)
                {
                    title = tempStart.liLanArr[5][1];
                    content = tempStart.liLanArr[5][2];
                }
                else
                {
                    title = "提示";
                    content = "是否删除该命令?";
                }
                if (QQMessageBox.Show(this, content, title,
                    QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Matches on name, mode, type and slot together, while the RemoveAll below
                    // ignores the name and drops every entry with that mode, type and slot.
                    var entity = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim()
                        && var.mode == mode && var.cmdType == int.Parse(btnGCommon.Tag.ToString())
                        && var.gNumber == gNumber);

                    commonClass.DeleteCmdData(entity, tempStart.sendConfig);
                    liCmdWholeEntity.Remove(entity);
                    _liGCmdWholeEntity.RemoveAll(var => var.mode == this.mode
                        && var.cmdType == int.Parse(this.btnGCommon.Tag.ToString()) && var.gNumber == gNumber);

                    // Tag must parse as a byte, so a command type above 255 throws here.
                    Byte bType = Byte.Parse(btnGCommon.Tag.ToString());
                    int modeBits = mode << 6;
                    int deleteBits = 0x30;
                    // Packs mode into the top two bits, sets fixed bits 4 and 5 with 0x30, and
                    // puts the slot number in the low four bits. For example, mode 1 and slot 7
                    // give 64 + 48 + 7 = 119 (0x77).
                    byte keyByte = (byte)(modeBits + deleteBits + gNumber);
                    byte[] OutBuffer = new byte[8] { 6, 13, bType, keyByte, 0, 0, 0, 0 };
                    // The report goes out only after both lists have been updated; the slot is
                    // then cleared on screen.
                    tempStart.hid.SetDataOut(OutBuffer);

                    btnGCommon.Text = "";
                    btnGCommon.Tag = null;
                    if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                    {
                        btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                    }
                    else
                    {
                        btnGCommon.ToolTipText = "拖动命令至此";
                    }

                }
            }
        }

        #endregion

        //抛弃操作
        private void AlvovoRightChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close request of its own is cancelled, so this instance and its handlers stay
            // alive; VisibleChanged reloads the slots each time the visibility changes. The
            // owner's close, an application exit or a shutdown goes ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }
    }
}
