/*
 * A borderless form that shows six command slots, G1 to G6, for the current mode. Each slot is a
 * panel holding a label button and a command button. On load the form takes its position from its
 * owner and the G-command list from the start form's hid object. Each time it is shown or hidden
 * it repaints the panels for the mode and reloads the commands. Entering a command slot while a
 * command is selected in the start form copies that command into the slot, saves it, updates both
 * lists and sends it to the device. Clicks open the edit dialog or the delete/edit menu, unless
 * the configuration is locked.
 */
using ControlExs;
using Alvovo.Entity;
using GenericHid;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Alvovo
{
    public partial class AlvovoLeftChild : Form
    {
        /// <summary>
        /// Each plG panel pairs a btnG-number label button (fixed G tooltip) with a btnG word-named
        /// button that holds the assigned command; GetGnumber depends on the Name values of the
        /// word-named buttons.
        /// </summary>
        private Panel plGOne;
        private ImageButton btnG1;
        private Panel plGTwo;
        private ImageButton btnGTwo;
        private ImageButton btnG2;
        private Panel plGThree;
        private ImageButton btnGThree;
        private ImageButton btnG3;
        private Panel plGFour;
        private ImageButton btnGFour;
        private ImageButton btnG4;
        private Panel plGFive;
        private ImageButton btnGFive;
        private ImageButton btnG5;
        private Panel plGSix;
        private ImageButton btnGSix;
        private ImageButton btnG6;
        private ImageButton btnGOne;
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private ToolStripMenuItem toolStripDelete;
        private ToolStripMenuItem toolStripEdit;
        /// <summary>
        /// Holds MenuOperate, so the menu is released when Dispose runs with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AlvovoLeftChild()
        {
            // This runs after InitializeComponent, so it replaces the designer's Transparent key;
            // pixels in the Control back color become see-through.
            this.InitializeComponent(); TransparencyKey = BackColor;
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoLeft_Load(object sender, EventArgs e)
        {
            //加载操作类型
            cmdType = new CmdEntity();
            //加载位置
            Location = Owner.Location;
            // The owner's owner must be an LannerioStart, or the cast throws. Owner must also be
            // set before showing, because Location copies it.
            tempStart = (LannerioStart)this.Owner.Owner;
            // Takes the G-command list from the hid object; the mouse-enter handler keeps this
            // list in step with liCmdWholeEntity when a slot is filled or replaced.
            _liGCmdWholeEntity = tempStart.hid.liGCmdWholeEntity;
            //加载语言设置
            LoadLanguage();
        }
        /// <summary>
        /// VisibleChanged fires on both show and hide, so panels and commands reload each time;
        /// exceptions are logged instead of being raised.
        /// </summary>
        private void AlvovoLeftChild_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeBackImage();
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("加载G1-G6异常：" + ex.ToString(), 0);
            }
        }
        /// <summary>
        /// 更改模式更换背景图片
        /// </summary>
        public void ChangeBackImage()
        {
            // Mode 3 gives green, 2 gives blue and 1 gives red; any other value leaves the current
            // images, which are green from the designer.
            if (mode == 3)
            {
                plGOne.BackgroundImage = Properties.Resources.G1_Green;
                plGTwo.BackgroundImage = Properties.Resources.G2_Green;
                plGThree.BackgroundImage = Properties.Resources.G3_Green;
                plGFour.BackgroundImage = Properties.Resources.G4_Green;
                plGFive.BackgroundImage = Properties.Resources.G5_Green;
                plGSix.BackgroundImage = Properties.Resources.G6_Green;
            }
            if (mode == 2)
            {
                plGOne.BackgroundImage = Properties.Resources.G1_Blue;
                plGTwo.BackgroundImage = Properties.Resources.G2_Blue;
                plGThree.BackgroundImage = Properties.Resources.G3_Blue;
                plGFour.BackgroundImage = Properties.Resources.G4_Blue;
                plGFive.BackgroundImage = Properties.Resources.G5_Blue;
                plGSix.BackgroundImage = Properties.Resources.G6_Blue;
            }
            if (mode == 1)
            {
                plGOne.BackgroundImage = Properties.Resources.G1_Red;
                plGTwo.BackgroundImage = Properties.Resources.G2_Red;
                plGThree.BackgroundImage = Properties.Resources.G3_Red;
                plGFour.BackgroundImage = Properties.Resources.G4_Red;
                plGFive.BackgroundImage = Properties.Resources.G5_Red;
                plGSix.BackgroundImage = Properties.Resources.G6_Red;
            }
            // Runs for every mode, after the backgrounds are set.
            LoadCmd();
        }
        /// <summary>
        /// 拖放命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGCommon_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btnGCommon = sender as ImageButton;
            Cursor = Cursors.Default;
            // With no command selected in the start form, entering a slot is an ordinary hover and
            // does nothing.
            ImageButton btnCmd = ((LannerioStart)this.Owner.Owner).GetSelectBtn();
            if (btnCmd == null)
            {
                return;
            }
            if (IsAppLock()) return;
            // Finds the template command: a mode 0 entry with the same name and the type parsed
            // from the button's Tag. A null or non-numeric Tag makes int.Parse throw, and a null
            // result makes the following entity.cmdName throw.
            var entity = liCmdWholeEntity.Find(var => var.cmdName == btnCmd.Text.Trim() && var.mode == 0 && var.cmdType == int.Parse(btnCmd.Tag.ToString()));
            // Returns 0 for any button other than the six word-named ones.
            int gNumber = GetGnumber(btnGCommon);
            CmdWholeEntity newEntity = new CmdWholeEntity();
            newEntity.gNumber = gNumber;
            newEntity.mode = mode;
            newEntity.cmdName = entity.cmdName;
            newEntity.cmdType = entity.cmdType;
            // Copies each content item field by field and stamps the slot's Gnumber and Mode on
            // the copy, so the mode 0 template items stay unchanged.
            var cmdContentEntitys = new List<CmdContentEntity>();
            foreach (var item in entity.CmdContent)
            {
                CmdContentEntity cmdContent = new CmdContentEntity();
                cmdContent.ID = item.ID;
                cmdContent.CmdID = item.CmdID;
                cmdContent.CmdName = item.CmdName;
                cmdContent.CmdDetail = item.CmdDetail;
                cmdContent.OperteType = item.OperteType;
                cmdContent.StatusFlag = item.StatusFlag;
                cmdContent.KeyValue = item.KeyValue;
                cmdContent.Content = item.Content;
                cmdContent.EventStatus = item.EventStatus;
                cmdContent.EventNumber = item.EventNumber;
                cmdContent.EventTime = item.EventTime;
                cmdContent.Gnumber = gNumber;
                cmdContent.Mode = mode;
                cmdContentEntitys.Add(cmdContent);
            }
            newEntity.CmdContent = cmdContentEntitys;
            // An empty slot is a new entry, stored in the file named by picEx.Tag plus ".xml"; the
            // update branch passes the Tag alone.
            if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
            {
                commonClass.InsertCmdData(newEntity, tempStart.picEx.Tag.ToString() + ".xml");
                liCmdWholeEntity.Add(newEntity);
                _liGCmdWholeEntity.Add(newEntity);
            }
            else
            {
                // An occupied slot is matched on name, current mode, slot number and the type
                // parsed from the slot's Tag.
                var oldEntity = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() && var.mode == mode && var.gNumber == gNumber && var.cmdType == int.Parse(btnGCommon.Tag.ToString()));
                commonClass.UpdateCmdData(oldEntity, newEntity, tempStart.picEx.Tag.ToString());
                // Inserting at the old index and then removing the old object keeps list order.
                // For example, with the old entry at 4 the new one goes in at 4, the old one
                // shifts to 5 and is removed, and the new one stays at 4. If no entry matched,
                // FindIndex gives -1 and Insert throws.
                int index = liCmdWholeEntity.FindIndex(var => var == oldEntity);
                liCmdWholeEntity.Insert(index, newEntity);
                liCmdWholeEntity.Remove(oldEntity);

                // In the G list the old entry is matched by mode and slot only. Insert at index
                // then RemoveAt(index + 1) drops whatever was at that position: for index 2 the
                // new entry lands at 2 and the former one, now at 3, is removed.
                index = _liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                _liGCmdWholeEntity.Insert(index, newEntity);
                _liGCmdWholeEntity.RemoveAt(index + 1);
            }
            // The slot takes the dragged command's text and Tag, so later matching uses the new
            // type.
            btnGCommon.Text = btnCmd.Text;
            btnGCommon.ToolTipText = btnGCommon.Text;
            btnGCommon.Tag = btnCmd.Tag;
            //发送命令
            tempStart.hid.SendDataToDevice(newEntity);
        }
        /// <summary>
        /// 获取GNumber
        /// </summary>
        /// <returns></returns>
        private int GetGnumber(ImageButton btnGCommon)
        {
            // Maps by control Name, so renaming a button in the designer silently gives slot 0.
            if (btnGCommon.Name == "btnGOne")
                return 1;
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
            else
                return 0;
        }
        /// <summary>
        /// 判断程序是否己加锁
        /// </summary>
        /// <returns></returns>
        private bool IsAppLock()
        {
            // The active configuration's file name; "dataBase" is never treated as locked.
            string fileName = tempStart.picEx.Tag.ToString();
            if (fileName != "dataBase")
            {
                var entity = tempStart.liConfigApp.Find(var => var.ConfigFileName == fileName);
                if (entity != null)
                {
                    if (entity.IsLock)
                    {
                        // Scans all running processes for the configured AppName. The first match
                        // shows a warning and reports the configuration as locked.
                        Process[] pro = Process.GetProcesses();
                        for (int i = 0; i < pro.Length; i++)
                        {
                            Process p = pro[i];
                            if (p.ProcessName == entity.AppName)
                            {
                                // Uses localized text from liLanArr[5] when languages are loaded,
                                // otherwise a fixed Chinese message.
                                if (tempStart.liLanArr != null)
                                    QQMessageBox.Show(this, tempStart.liLanArr[5][27], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                else
                                    QQMessageBox.Show(this, "该配置文件相应的应用程序正在运行，配置文件已被锁定！", "提示", QQMessageBoxIcon.Error, QQMessageBoxButtons.OK);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 鼠标点击，菜单操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGCommon_Click(object sender, MouseEventArgs e)
        {
            // Checked before anything else, so a locked configuration opens neither the dialog nor
            // the menu.
            if (IsAppLock()) return;
            // Stores the clicked button in the form-level btnGCommon field, not in a local.
            btnGCommon = sender as ImageButton;
            if (e.Button == MouseButtons.Left)
            {
                int gNumber = GetGnumber(btnGCommon);
                //新增
                AlvovoCommandEdit frm = new AlvovoCommandEdit();
                frm.Owner = this;
                OperateTypeEntity opEntity = new OperateTypeEntity();
                CmdEntity cmdEntity = new CmdEntity();
                opEntity.OperateMode = mode;
                opEntity.OperateGNumber = gNumber;
                // OperateType 0 means add, for an empty slot. OperateType 1 means edit, and it
                // also carries the slot's text, type and name.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    opEntity.OperateType = 0;
                }
                else
                {
                    opEntity.OperateType = 1;
                    opEntity.OperateContent = btnGCommon.Text;
                    // The cast needs Tag to hold a boxed int; any other type throws
                    // InvalidCastException.
                    cmdEntity.cmdType = (int)btnGCommon.Tag;
                    cmdEntity.cmdName = btnGCommon.Text.Trim();
                }
                frm.opEntity = opEntity;
                frm.cmdEntity = cmdEntity;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After OK the result is read from this form's cmdType field, not from frm.
                    btnGCommon.Text = cmdType.cmdName;
                    if (!string.IsNullOrEmpty(btnGCommon.Text))
                        btnGCommon.ToolTipText = btnGCommon.Text;
                    else
                    {
                        // With an empty name, the tooltip falls back to the localized placeholder
                        // in liLanArr[1][1], or to fixed text if no language is loaded.
                        if (tempStart.liLanArr != null && tempStart.liLanArr.Count != 0)
                        {
                            btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                        }
                        else
                        {
                            btnGCommon.ToolTipText = "拖动命令至此";
                        }
                    }
                    // A type of 0 clears Tag, so the slot no longer carries a command type.
                    if (cmdType.cmdType != 0)
                        btnGCommon.Tag = cmdType.cmdType;
                    else
                        btnGCommon.Tag = null;
                }
            }
            else
            {
                // Right or middle clicks on an empty slot do nothing; otherwise the menu opens at
                // the click point relative to the button.
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    return;
                }

                MenuOperate.Show(btnGCommon, e.Location);
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; base.Dispose handles the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plGOne = new System.Windows.Forms.Panel();
            this.btnGOne = new ControlExs.ImageButton();
            this.btnG1 = new ControlExs.ImageButton();
            this.plGTwo = new System.Windows.Forms.Panel();
            this.btnGTwo = new ControlExs.ImageButton();
            this.btnG2 = new ControlExs.ImageButton();
            this.plGThree = new System.Windows.Forms.Panel();
            this.btnGThree = new ControlExs.ImageButton();
            this.btnG3 = new ControlExs.ImageButton();
            this.plGFour = new System.Windows.Forms.Panel();
            this.btnGFour = new ControlExs.ImageButton();
            this.btnG4 = new ControlExs.ImageButton();
            this.plGFive = new System.Windows.Forms.Panel();
            this.btnGFive = new ControlExs.ImageButton();
            this.btnG5 = new ControlExs.ImageButton();
            this.plGSix = new System.Windows.Forms.Panel();
            this.btnGSix = new ControlExs.ImageButton();
            this.btnG6 = new ControlExs.ImageButton();
            this.MenuOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.plGOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG1)).BeginInit();
            this.plGTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG2)).BeginInit();
            this.plGThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG3)).BeginInit();
            this.plGFour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG4)).BeginInit();
            this.plGFive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG5)).BeginInit();
            this.plGSix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG6)).BeginInit();
            this.MenuOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // plGOne
            // 
            this.plGOne.BackgroundImage = global::Alvovo.Properties.Resources.G1_Green;
            this.plGOne.Controls.Add(this.btnGOne);
            this.plGOne.Controls.Add(this.btnG1);
            this.plGOne.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGOne.Location = new System.Drawing.Point(12, 14);
            this.plGOne.Name = "plGOne";
            this.plGOne.Size = new System.Drawing.Size(168, 35);
            this.plGOne.TabIndex = 7;
            // 
            // btnGOne
            // 
            this.btnGOne.BackColor = System.Drawing.Color.Transparent;
            this.btnGOne.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGOne.DownImage = null;
            this.btnGOne.HoverImage = null;
            this.btnGOne.IsSmall = false;
            this.btnGOne.Location = new System.Drawing.Point(48, 7);
            this.btnGOne.Name = "btnGOne";
            this.btnGOne.NormalImage = null;
            this.btnGOne.RightToLeftText = true;
            this.btnGOne.Size = new System.Drawing.Size(112, 21);
            this.btnGOne.TabIndex = 1;
            this.btnGOne.TabStop = false;
            this.btnGOne.ToolTipText = "拖动命令至此";
            this.btnGOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGOne.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG1
            // 
            this.btnG1.BackColor = System.Drawing.Color.Transparent;
            this.btnG1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG1.DownImage = null;
            this.btnG1.HoverImage = null;
            this.btnG1.IsSmall = false;
            this.btnG1.Location = new System.Drawing.Point(10, 7);
            this.btnG1.Name = "btnG1";
            this.btnG1.NormalImage = null;
            this.btnG1.RightToLeftText = false;
            this.btnG1.Size = new System.Drawing.Size(28, 21);
            this.btnG1.TabIndex = 0;
            this.btnG1.TabStop = false;
            this.btnG1.ToolTipText = "G1";
            // 
            // plGTwo
            // 
            this.plGTwo.BackgroundImage = global::Alvovo.Properties.Resources.G2_Green;
            this.plGTwo.Controls.Add(this.btnGTwo);
            this.plGTwo.Controls.Add(this.btnG2);
            this.plGTwo.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGTwo.Location = new System.Drawing.Point(12, 51);
            this.plGTwo.Name = "plGTwo";
            this.plGTwo.Size = new System.Drawing.Size(168, 35);
            this.plGTwo.TabIndex = 8;
            // 
            // btnGTwo
            // 
            this.btnGTwo.BackColor = System.Drawing.Color.Transparent;
            this.btnGTwo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGTwo.DownImage = null;
            this.btnGTwo.HoverImage = null;
            this.btnGTwo.IsSmall = false;
            this.btnGTwo.Location = new System.Drawing.Point(47, 7);
            this.btnGTwo.Name = "btnGTwo";
            this.btnGTwo.NormalImage = null;
            this.btnGTwo.RightToLeftText = true;
            this.btnGTwo.Size = new System.Drawing.Size(112, 21);
            this.btnGTwo.TabIndex = 1;
            this.btnGTwo.TabStop = false;
            this.btnGTwo.ToolTipText = "拖动命令至此";
            this.btnGTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGTwo.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG2
            // 
            this.btnG2.BackColor = System.Drawing.Color.Transparent;
            this.btnG2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG2.DownImage = null;
            this.btnG2.HoverImage = null;
            this.btnG2.IsSmall = false;
            this.btnG2.Location = new System.Drawing.Point(10, 8);
            this.btnG2.Name = "btnG2";
            this.btnG2.NormalImage = null;
            this.btnG2.RightToLeftText = false;
            this.btnG2.Size = new System.Drawing.Size(28, 21);
            this.btnG2.TabIndex = 0;
            this.btnG2.TabStop = false;
            this.btnG2.ToolTipText = "G2";
            // 
            // plGThree
            // 
            this.plGThree.BackgroundImage = global::Alvovo.Properties.Resources.G3_Green;
            this.plGThree.Controls.Add(this.btnGThree);
            this.plGThree.Controls.Add(this.btnG3);
            this.plGThree.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGThree.Location = new System.Drawing.Point(12, 90);
            this.plGThree.Name = "plGThree";
            this.plGThree.Size = new System.Drawing.Size(168, 35);
            this.plGThree.TabIndex = 9;
            // 
            // btnGThree
            // 
            this.btnGThree.BackColor = System.Drawing.Color.Transparent;
            this.btnGThree.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGThree.DownImage = null;
            this.btnGThree.HoverImage = null;
            this.btnGThree.IsSmall = false;
            this.btnGThree.Location = new System.Drawing.Point(48, 7);
            this.btnGThree.Name = "btnGThree";
            this.btnGThree.NormalImage = null;
            this.btnGThree.RightToLeftText = true;
            this.btnGThree.Size = new System.Drawing.Size(112, 21);
            this.btnGThree.TabIndex = 1;
            this.btnGThree.TabStop = false;
            this.btnGThree.ToolTipText = "拖动命令至此";
            this.btnGThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGThree.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG3
            // 
            this.btnG3.BackColor = System.Drawing.Color.Transparent;
            this.btnG3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG3.DownImage = null;
            this.btnG3.HoverImage = null;
            this.btnG3.IsSmall = false;
            this.btnG3.Location = new System.Drawing.Point(9, 7);
            this.btnG3.Name = "btnG3";
            this.btnG3.NormalImage = null;
            this.btnG3.RightToLeftText = false;
            this.btnG3.Size = new System.Drawing.Size(28, 21);
            this.btnG3.TabIndex = 0;
            this.btnG3.TabStop = false;
            this.btnG3.ToolTipText = "G3";
            // 
            // plGFour
            // 
            this.plGFour.BackgroundImage = global::Alvovo.Properties.Resources.G4_Green;
            this.plGFour.Controls.Add(this.btnGFour);
            this.plGFour.Controls.Add(this.btnG4);
            this.plGFour.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFour.Location = new System.Drawing.Point(12, 129);
            this.plGFour.Name = "plGFour";
            this.plGFour.Size = new System.Drawing.Size(168, 35);
            this.plGFour.TabIndex = 10;
            // 
            // btnGFour
            // 
            this.btnGFour.BackColor = System.Drawing.Color.Transparent;
            this.btnGFour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGFour.DownImage = null;
            this.btnGFour.HoverImage = null;
            this.btnGFour.IsSmall = false;
            this.btnGFour.Location = new System.Drawing.Point(48, 7);
            this.btnGFour.Name = "btnGFour";
            this.btnGFour.NormalImage = null;
            this.btnGFour.RightToLeftText = true;
            this.btnGFour.Size = new System.Drawing.Size(112, 21);
            this.btnGFour.TabIndex = 1;
            this.btnGFour.TabStop = false;
            this.btnGFour.ToolTipText = "拖动命令至此";
            this.btnGFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGFour.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG4
            // 
            this.btnG4.BackColor = System.Drawing.Color.Transparent;
            this.btnG4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG4.DownImage = null;
            this.btnG4.HoverImage = null;
            this.btnG4.IsSmall = false;
            this.btnG4.Location = new System.Drawing.Point(9, 7);
            this.btnG4.Name = "btnG4";
            this.btnG4.NormalImage = null;
            this.btnG4.RightToLeftText = false;
            this.btnG4.Size = new System.Drawing.Size(28, 21);
            this.btnG4.TabIndex = 0;
            this.btnG4.TabStop = false;
            this.btnG4.ToolTipText = "G4";
            // 
            // plGFive
            // 
            this.plGFive.BackgroundImage = global::Alvovo.Properties.Resources.G5_Green;
            this.plGFive.Controls.Add(this.btnGFive);
            this.plGFive.Controls.Add(this.btnG5);
            this.plGFive.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFive.Location = new System.Drawing.Point(12, 168);
            this.plGFive.Name = "plGFive";
            this.plGFive.Size = new System.Drawing.Size(168, 35);
            this.plGFive.TabIndex = 11;
            // 
            // btnGFive
            // 
            this.btnGFive.BackColor = System.Drawing.Color.Transparent;
            this.btnGFive.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGFive.DownImage = null;
            this.btnGFive.HoverImage = null;
            this.btnGFive.IsSmall = false;
            this.btnGFive.Location = new System.Drawing.Point(48, 7);
            this.btnGFive.Name = "btnGFive";
            this.btnGFive.NormalImage = null;
            this.btnGFive.RightToLeftText = true;
            this.btnGFive.Size = new System.Drawing.Size(112, 21);
            this.btnGFive.TabIndex = 1;
            this.btnGFive.TabStop = false;
            this.btnGFive.ToolTipText = "拖动命令至此";
            this.btnGFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGFive.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG5
            // 
            this.btnG5.BackColor = System.Drawing.Color.Transparent;
            this.btnG5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG5.DownImage = null;
            this.btnG5.HoverImage = null;
            this.btnG5.IsSmall = false;
            this.btnG5.Location = new System.Drawing.Point(9, 8);
            this.btnG5.Name = "btnG5";
            this.btnG5.NormalImage = null;
            this.btnG5.RightToLeftText = false;
            this.btnG5.Size = new System.Drawing.Size(28, 21);
            this.btnG5.TabIndex = 0;
            this.btnG5.TabStop = false;
            this.btnG5.ToolTipText = "G5";
            // 
            // plGSix
            // 
            this.plGSix.BackgroundImage = global::Alvovo.Properties.Resources.G6_Green;
            this.plGSix.Controls.Add(this.btnGSix);
            this.plGSix.Controls.Add(this.btnG6);
            this.plGSix.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGSix.Location = new System.Drawing.Point(12, 208);
            this.plGSix.Name = "plGSix";
            this.plGSix.Size = new System.Drawing.Size(168, 35);
            this.plGSix.TabIndex = 12;
            // 
            // btnGSix
            // 
            this.btnGSix.BackColor = System.Drawing.Color.Transparent;
            this.btnGSix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGSix.DownImage = null;
            this.btnGSix.HoverImage = null;
            this.btnGSix.IsSmall = false;
            this.btnGSix.Location = new System.Drawing.Point(48, 8);
            this.btnGSix.Name = "btnGSix";
            this.btnGSix.NormalImage = null;
            this.btnGSix.RightToLeftText = true;
            this.btnGSix.Size = new System.Drawing.Size(112, 21);
            this.btnGSix.TabIndex = 1;
            this.btnGSix.TabStop = false;
            this.btnGSix.ToolTipText = "拖动命令至此";
            this.btnGSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGSix.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG6
            // 
            this.btnG6.BackColor = System.Drawing.Color.Transparent;
            this.btnG6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG6.DownImage = null;
            this.btnG6.HoverImage = null;
            this.btnG6.IsSmall = false;
            this.btnG6.Location = new System.Drawing.Point(9, 7);
            this.btnG6.Name = "btnG6";
            this.btnG6.NormalImage = null;
            this.btnG6.RightToLeftText = false;
            this.btnG6.Size = new System.Drawing.Size(28, 21);
            this.btnG6.TabIndex = 0;
            this.btnG6.TabStop = false;
            this.btnG6.ToolTipText = "G6";
            // 
            // MenuOperate
            // 
            this.MenuOperate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuOperate.IsMarginColor = false;
            this.MenuOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.toolStripEdit});
            this.MenuOperate.Name = "contextMenu";
            this.MenuOperate.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.ForeColor = System.Drawing.Color.White;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(94, 22);
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // AlvovoLeftChild
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.Controls.Add(this.plGSix);
            this.Controls.Add(this.plGFive);
            this.Controls.Add(this.plGFour);
            this.Controls.Add(this.plGThree);
            this.Controls.Add(this.plGTwo);
            this.Controls.Add(this.plGOne);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoLeftChild";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoLeft";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlvovoLeftChild_FormClosing);
            this.Load += new System.EventHandler(this.AlvovoLeft_Load);
            this.VisibleChanged += new System.EventHandler(this.AlvovoLeftChild_VisibleChanged);
            this.plGOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG1)).EndInit();
            this.plGTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG2)).EndInit();
            this.plGThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG3)).EndInit();
            this.plGFour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG4)).EndInit();
            this.plGFive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG5)).EndInit();
            this.plGSix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG6)).EndInit();
            this.MenuOperate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
