/*
 * Lets the user edit a shortcut command, stored as command type 5, that targets either a local
 * application, file or shortcut path (way one) or an Internet address (way two). LoadContent
 * copies a matching existing command from the main window's list into the fields. SaveData builds
 * a new command from those fields and sends a device report when a G number is set. It then writes
 * the command to the XML file or creates that file, and mirrors the change in the main window's
 * list and the HID object's G-key list. tempStart and obj must be set before either method runs.
 */
using ControlExs;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using IWshRuntimeLibrary;
namespace Alvovo.AlvovoChild
{
    public partial class AlvovoShortcuts : UserControl
    {
        /// <summary>
        /// SaveData and LoadContent read this main window's command list, picEx.Tag (the XML file's
        /// base name) and hid object.
        /// </summary>
        private LannerioStart tempStart = null;//主窗体

        /// <summary>
        /// 加载命令内容
        /// </summary>
        private void LoadContent()
        {
            // Matches on the edited command's name and type plus the operation's mode and G
            // number. A match must exist, because the loop below reads its content directly.
            oldEntity = tempStart.liCmdWholeEntity.Find(delegate(CmdWholeEntity var) { return var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber; });
            // The body reads only element 0, so extra content items just repeat the same
            // assignments.
            foreach (CmdContentEntity c in oldEntity.CmdContent)
            {
                this.txtCmdName.Text = oldEntity.cmdName;
                // EventStatus 1 leaves the folder box unchecked, and any other value checks it.
                isFolder.Checked = oldEntity.CmdContent[0].EventStatus == 1 ? false : true;
                // KeyValue 1 selects way one, which decides whether Content goes into the path box
                // or the address box.
                chkWayOne.Checked = oldEntity.CmdContent[0].KeyValue == 1 ? true : false;
                if (chkWayOne.Checked)
                    txtPath.Text = oldEntity.CmdContent[0].Content;
                else
                    txtAddress.Text = oldEntity.CmdContent[0].Content;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            string fileName = string.Empty;
            // On a high system version the file lives under AppData\PX3200Driver\DataBase.
            // Otherwise commonClass resolves the location.
            if (!CommonClass.IsHighSystemVersion())
            {
                fileName = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                fileName = filePath + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
            }
            CmdWholeEntity cmdWhole = new CmdWholeEntity();// 主命令实体
            List<CmdContentEntity> liCmdEntity = new List<CmdContentEntity>();//子命令实体类列表
            cmdWhole.mode = obj.opEntity.OperateMode;
            cmdWhole.cmdType = 5;
            cmdWhole.cmdName = txtCmdName.Text.Trim();
            cmdWhole.gNumber = obj.opEntity.OperateGNumber;
            liCmdEntity.Add(GetCmdEntity());//获取创建命令函数实体
            cmdWhole.CmdContent = liCmdEntity;//命令内容关联命令子类
            //g键模式下发送设备命令
            if (cmdWhole.gNumber != 0)
            {
                // Byte 3 packs the mode into the upper bits and the G number into the lower six.
                // For example, mode 1 and G number 3 give (1<<6)+3 = 67.
                tempStart.hid.SetDataOut(new byte[] { 6, 13, 5, (byte)((cmdWhole.mode << 6) + cmdWhole.gNumber), 0, 0, 0, 0 });
            }
            if (System.IO.File.Exists(fileName))
            {
                // OperateType 0 adds a command, and any other value replaces oldEntity.
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(cmdWhole, tempStart.picEx.Tag.ToString() + ".xml");//插入命令
                    tempStart.liCmdWholeEntity.Add(cmdWhole);//主窗体data更新
                    // Only commands with a non-zero mode are mirrored into the HID G-key list.
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(cmdWhole);
                }
                else
                {
                    // For a cmdType 5 edit, LoadContent has already set oldEntity. Other types are
                    // looked up here by the same name, mode, type and gNumber.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 5)
                        oldEntity = tempStart.liCmdWholeEntity.Find(delegate(CmdWholeEntity var) { return var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber; });//修改操作查找前命令项
                    // Unlike InsertCmdData, this call gets the Tag without the ".xml" suffix.
                    commonClass.UpdateCmdData(oldEntity, cmdWhole, tempStart.picEx.Tag.ToString());//修改命令
                    // Inserting at the old index and then removing oldEntity by reference keeps
                    // the command's position in the list.
                    int tempIndex = tempStart.liCmdWholeEntity.FindIndex(delegate(CmdWholeEntity var) { return var == oldEntity; });
                    tempStart.liCmdWholeEntity.Insert(tempIndex, cmdWhole);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // The G-list entry is found by the old mode and G number. After the insert
                        // it shifts one place right, so RemoveAt(tempIndex + 1) drops it.
                        tempIndex = tempStart.hid.liGCmdWholeEntity.FindIndex(delegate(CmdWholeEntity var) { return var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber; });
                        tempStart.hid.liGCmdWholeEntity.Insert(tempIndex, cmdWhole);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(tempIndex + 1);
                    }
                }
            }
            else
            {
                // With no file, only an add writes anything. An edit saves nothing and leaves the
                // lists unchanged.
                if (obj.opEntity.OperateType == 0)
                {
                    // Creates the file with a document holding just this command.
                    xmldoc.LoadXml(commonClass.GetXmlString(cmdWhole));//添加XML格式内容
                    xmldoc.Save(fileName);
                    tempStart.liCmdWholeEntity.Add(cmdWhole);//主窗体data更新
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(cmdWhole);
                }
            }
        }

        /// <summary>
        /// 取消按钮的点击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            // Closing assumes the control sits inside an AlvovoCommandEdit form, since the cast
            // throws otherwise.
            AlvovoCommandEdit frm = (AlvovoCommandEdit)TopLevelControl;
            frm.Close();
        }

        /// <summary>
        /// 方式一复选框Checked事件
        /// </summary>
        private void chkWayOne_CheckedChanged(object sender, EventArgs e)
        {
            // Way one enables the path box, browse button and folder box. Way two enables only the
            // address box.
            if (chkWayOne.Checked)
            {
                txtPath.Enabled = true;
                btnOpen.Enabled = true;
                isFolder.Enabled = true;
                txtAddress.Enabled = false;
            }
            else
            {
                txtPath.Enabled = false;
                btnOpen.Enabled = false;
                isFolder.Enabled = false;
                txtAddress.Enabled = true;
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtAddress starts disabled and chkWayOne starts checked, which matches the state
        /// chkWayOne_CheckedChanged sets for way one.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlvovoShortcuts));
            this.btnOpen = new ControlExs.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.imageButtonplayAndPause = new ControlExs.ImageButton();
            this.panel1 = new ControlExs.PanelEx();
            this.txtCmdName = new System.Windows.Forms.TextBox();
            this.plWay = new ControlExs.PanelEx();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.isFolder = new ControlExs.QQCheckBox();
            this.panelEx1 = new ControlExs.PanelEx();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkWayTwo = new ControlExs.QQRadioButton();
            this.chkWayOne = new ControlExs.QQRadioButton();
            ((ISupportInitialize)(this.btnOpen)).BeginInit();
            ((ISupportInitialize)(this.btnCancel)).BeginInit();
            ((ISupportInitialize)(this.btnSure)).BeginInit();
            ((ISupportInitialize)(this.imageButtonplayAndPause)).BeginInit();
            this.panel1.SuspendLayout();
            this.plWay.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = Color.Transparent;
            this.btnOpen.DialogResult = DialogResult.None;
            this.btnOpen.DownImage = null;
            this.btnOpen.HoverImage = global::Alvovo.Properties.Resources.btnLookHover;
            this.btnOpen.IsSmall = false;
            this.btnOpen.Location = new Point(237, 135);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.NormalImage = global::Alvovo.Properties.Resources.btnLook;
            this.btnOpen.Size = new Size(46, 32);
            this.btnOpen.TabIndex = 45;
            this.btnOpen.TabStop = false;
            this.btnOpen.ToolTipText = "浏览";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(101, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "请自定义按键名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "快捷键设置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(12, 119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(221, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "请输入本地应用程序、文件或者快捷方式";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new Point(467, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnCancel.Size = new Size(52, 19);
            this.btnCancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 56;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = Color.Transparent;
            this.btnSure.DialogResult = DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new Point(409, 268);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnSure.Size = new Size(52, 19);
            this.btnSure.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 55;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // imageButtonplayAndPause
            // 
            this.imageButtonplayAndPause.BackColor = Color.Transparent;
            this.imageButtonplayAndPause.DialogResult = DialogResult.None;
            this.imageButtonplayAndPause.DownImage = null;
            this.imageButtonplayAndPause.HoverImage = global::Alvovo.Properties.Resources.btnAddCmdHover;
            this.imageButtonplayAndPause.IsSmall = false;
            this.imageButtonplayAndPause.Location = new Point(280, 272);
            this.imageButtonplayAndPause.Name = "imageButtonplayAndPause";
            this.imageButtonplayAndPause.NormalImage = global::Alvovo.Properties.Resources.btnAddCmd;
            this.imageButtonplayAndPause.Size = new Size(73, 29);
            this.imageButtonplayAndPause.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imageButtonplayAndPause.TabIndex = 52;
            this.imageButtonplayAndPause.TabStop = false;
            this.imageButtonplayAndPause.ToolTipText = "添加命令库";
            this.imageButtonplayAndPause.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Alvovo.Properties.Resources.FastName;
            this.panel1.Controls.Add(this.txtCmdName);
            this.panel1.Location = new Point(14, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(204, 32);
            this.panel1.TabIndex = 64;
            // 
            // txtCmdName
            // 
            this.txtCmdName.BorderStyle = BorderStyle.None;
            this.txtCmdName.Location = new Point(6, 8);
            this.txtCmdName.Name = "txtCmdName";
            this.txtCmdName.Size = new Size(191, 14);
            this.txtCmdName.TabIndex = 0;
            // 
            // plWay
            // 
            this.plWay.BackgroundImage = global::Alvovo.Properties.Resources.FastName;
            this.plWay.Controls.Add(this.txtPath);
            this.plWay.Location = new Point(14, 135);
            this.plWay.Name = "plWay";
            this.plWay.Size = new Size(204, 32);
            this.plWay.TabIndex = 65;
            // 
            // txtPath
            // 
            this.txtPath.BorderStyle = BorderStyle.None;
            this.txtPath.Location = new Point(6, 8);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(191, 14);
            this.txtPath.TabIndex = 0;
            // 
            // isFolder
            // 
            this.isFolder.AutoSize = true;
            this.isFolder.BackColor = Color.Transparent;
            this.isFolder.Font = new Font("Microsoft Sans Serif", 9F);
            this.isFolder.Location = new Point(299, 140);
            this.isFolder.Name = "isFolder";
            this.isFolder.Size = new Size(98, 19);
            this.isFolder.TabIndex = 66;
            this.isFolder.Text = "是否为文件夹";
            this.isFolder.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = global::Alvovo.Properties.Resources.FastName;
            this.panelEx1.Controls.Add(this.txtAddress);
            this.panelEx1.Location = new Point(15, 216);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(204, 32);
            this.panelEx1.TabIndex = 67;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = BorderStyle.None;
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new Point(6, 8);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(191, 14);
            this.txtAddress.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(14, 201);
            this.label4.Name = "label4";
            this.label4.Size = new Size(113, 12);
            this.label4.TabIndex = 68;
            this.label4.Text = "请输入Internet地址";
            // 
            // chkWayTwo
            // 
            this.chkWayTwo.AutoSize = true;
            this.chkWayTwo.BackColor = Color.Transparent;
            this.chkWayTwo.Font = new Font("Microsoft Sans Serif", 9F);
            this.chkWayTwo.Location = new Point(14, 174);
            this.chkWayTwo.Name = "chkWayTwo";
            this.chkWayTwo.Size = new Size(73, 19);
            this.chkWayTwo.TabIndex = 70;
            this.chkWayTwo.Text = "方式二：";
            this.chkWayTwo.UseVisualStyleBackColor = false;
            // 
            // chkWayOne
            // 
            this.chkWayOne.AutoSize = true;
            this.chkWayOne.BackColor = Color.Transparent;
            this.chkWayOne.Checked = true;
            this.chkWayOne.Font = new Font("Microsoft Sans Serif", 9F);
            this.chkWayOne.Location = new Point(14, 90);
            this.chkWayOne.Name = "chkWayOne";
            this.chkWayOne.Size = new Size(73, 19);
            this.chkWayOne.TabIndex = 69;
            this.chkWayOne.TabStop = true;
            this.chkWayOne.Text = "方式一：";
            this.chkWayOne.UseVisualStyleBackColor = false;
            this.chkWayOne.CheckedChanged += new EventHandler(this.chkWayOne_CheckedChanged);
            // 
            // AlvovoShortcuts
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.chkWayTwo);
            this.Controls.Add(this.chkWayOne);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.isFolder);
            this.Controls.Add(this.plWay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.imageButtonplayAndPause);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOpen);
            this.Name = "AlvovoShortcuts";
            this.Size = new Size(516, 304);
            this.Load += new EventHandler(this.AlvovoShortcuts_Load);
            ((ISupportInitialize)(this.btnOpen)).EndInit();
            ((ISupportInitialize)(this.btnCancel)).EndInit();
            ((ISupportInitialize)(this.btnSure)).EndInit();
            ((ISupportInitialize)(this.imageButtonplayAndPause)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plWay.ResumeLayout(false);
            this.plWay.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.ImageButton btnOpen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private ControlExs.ImageButton imageButtonplayAndPause;
        private ControlExs.PanelEx panel1;
        private System.Windows.Forms.TextBox txtCmdName;
        private ControlExs.PanelEx plWay;
        private System.Windows.Forms.TextBox txtPath;
        private ControlExs.QQCheckBox isFolder;
        private ControlExs.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private ControlExs.QQRadioButton chkWayTwo;
        private ControlExs.QQRadioButton chkWayOne;
    }
}
