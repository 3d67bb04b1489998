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
    /// <summary>
    /// Panel for a type 5 command that opens a local path or a web address. It validates the input,
    /// saves it to the profile XML, updates the in-memory lists and notifies the device.
    /// </summary>
    public class AlvovoShortcuts : UserControl
    {
        private CommonClass commonClass = new CommonClass();
        private AlvovoCommandEdit obj = null;//嵌套窗体
        private LannerioStart tempSart = null;//主窗体
        private XmlDocument xmldoc = new XmlDocument();
        private CmdWholeEntity oldEntity = null;//修改操作发送的命令
        private string selectPath = string.Empty;//选择路径
        private string internetPath = string.Empty;//internet地址

        public AlvovoShortcuts()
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
                CreateParams Params = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this control and its children
                // double-buffered, which cuts flicker. It is skipped in the designer.
                if (!DesignMode)
                    Params.ExStyle |= 0x02000000;
                return Params;
            }
        }

        private void AlvovoShortcuts_Load(object sender, EventArgs e)
        {
            this.txtCmdName.BackColor = Color.FromArgb(83, 78, 78);
            this.txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
            this.txtPath.BackColor = Color.FromArgb(83, 78, 78);
            this.txtPath.ForeColor = Color.FromArgb(118, 120, 123);
            this.txtAddress.BackColor = Color.FromArgb(83, 78, 78);
            this.txtAddress.ForeColor = Color.FromArgb(118, 120, 123);
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // The panel must be hosted in a AlvovoCommandEdit. OperateMode 0 expects that dialog
            // to be owned directly by LannerioStart, any other mode expects LannerioStart three
            // owners up, and any other chain throws InvalidCastException.
            obj = (AlvovoCommandEdit)this.ParentForm;
            if (obj.opEntity.OperateMode == 0)
                tempSart = (LannerioStart)obj.Owner;
            else
                tempSart = (LannerioStart)obj.Owner.Owner.Owner;
            LoadLanguage();//加载语言
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 5)
                {
                    LoadContent();//加载命令内容
                }
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            if (tempSart.liLanArr == null) return;
            // Index 9 of the language table holds this panel's labels. Index 5 holds the message
            // texts, and [5][1] is their title.
            List<string> po = tempSart.liLanArr[9];
            if (po != null)
            {
                this.label1.Text = po[1];
                this.label2.Text = po[3];
                this.chkWayOne.Text = po[2];
                this.label3.Text = po[4];
                this.btnOpen.ToolTipText = po[5];
                this.isFolder.Text = po[6];
                this.chkWayTwo.Text = po[7];
                this.label4.Text = po[8];
                this.btnSure.Text = po[27];
                this.btnCancel.Text = po[28];
            }
        }

        /// <summary>
        /// 加载命令内容
        /// </summary>
        private void LoadContent()
        {
            oldEntity = tempSart.liCmdWholeEntity.Find(delegate(CmdWholeEntity var) { return var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType; });
            // The body reads only CmdContent[0], so every pass repeats the same assignments. An
            // empty CmdContent loads nothing into the fields.
            foreach (CmdContentEntity c in oldEntity.CmdContent)
            {
                this.txtCmdName.Text = oldEntity.cmdName;
                // Any EventStatus other than 1 counts as a folder. KeyValue 1 means the path
                // option and anything else means the address option, matching the codes
                // GetCmdEntity writes.
                isFolder.Checked = oldEntity.CmdContent[0].EventStatus == 1 ? false : true;
                chkWayOne.Checked = oldEntity.CmdContent[0].KeyValue == 1 ? true : false;
                if (chkWayOne.Checked)
                    txtPath.Text = oldEntity.CmdContent[0].Content;
                else
                    txtAddress.Text = oldEntity.CmdContent[0].Content;
            }
        }

        /// <summary>
        /// 确定按钮的点击事件
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            if (txtCmdName.Text.Trim() == "")
            {
                if (tempSart.liLanArr != null)
                    QQMessageBox.Show(obj, tempSart.liLanArr[5][11], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                else
                    QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Error);
                return;
            }
            //添加时过滤是否存在命令
            if (obj.opEntity.OperateMode == 0)
            {
                // The duplicate check runs only for mode 0. It compares the trimmed name
                // case-sensitively against mode 0, cmdType 5 entries, and it blocks only adds
                // (OperateType 0).
                CmdWholeEntity ce = tempSart.liCmdWholeEntity.Find(delegate(CmdWholeEntity var) { return var.cmdName == txtCmdName.Text.Trim() && var.mode == 0 && var.cmdType == 5; });
                if (ce != null && obj.opEntity.OperateType == 0)
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj,tempSart.liLanArr[5][12], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
            }
            if (chkWayOne.Checked)
            {
                if (string.IsNullOrEmpty(txtPath.Text))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj,tempSart.liLanArr[5][13], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(obj, "选择的文件或文件夹不能为空！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
                if (isFolder.Checked)
                {
                    if (!Directory.Exists(txtPath.Text))
                    {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj,tempSart.liLanArr[5][14], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                        else
                            QQMessageBox.Show(obj, "选择的文件夹不存在！", "提示", QQMessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // Text that IsUrl accepts skips the file existence check. Only the folder
                    // option checks that a directory exists.
                    if (!CommonClass.IsUrl(txtPath.Text))
                    {
                        if (!System.IO.File.Exists(txtPath.Text))
                        {
                            if (tempSart.liLanArr != null)
                                QQMessageBox.Show(obj, tempSart.liLanArr[5][15], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                            else
                                QQMessageBox.Show(obj, "该文件或文件夹不存在！", "提示", QQMessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            else
            {
                string u = txtAddress.Text;
                if (string.IsNullOrEmpty(u))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj,tempSart.liLanArr[5][16], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(obj, "输入的网址不能为空！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
                // The prefixed value u is used only for the IsUrl check. GetCmdEntity saves the
                // trimmed address as typed.
                if (!txtAddress.Text.StartsWith("http://"))
                {
                    u = "http://" + txtAddress.Text;
                }
                if (!CommonClass.IsUrl(u))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj,tempSart.liLanArr[5][17], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(obj, "非合法的URL地址请重新输入！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
            }
            if (obj.opEntity.OperateMode == 0)
            {
                tempSart.cmdType.cmdType = 5;
                tempSart.cmdType.cmdName = txtCmdName.Text.Trim();
            }
            else
            {
                // For non-zero modes the owner is the left child for gNumber up to 6 and the right
                // child above that. Each owner gets the type and name it shows after the dialog
                // closes.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild leftChild = (AlvovoLeftChild)obj.Owner;
                    leftChild.cmdType.cmdType = 5;
                    leftChild.cmdType.cmdName = txtCmdName.Text.Trim();
                }
                else
                {
                    AlvovoRightChild rightChild = (AlvovoRightChild)obj.Owner;
                    rightChild.cmdType.cmdType = 5;
                    rightChild.cmdType.cmdName = txtCmdName.Text.Trim();
                }
            }
            // Data is saved before DialogResult is set, so the owner sees OK only after the
            // profile and lists are updated.
            SaveData();
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            string fileName = string.Empty;
            // Older systems use the path CommonClass builds. Newer ones use a fixed folder under
            // the roaming application data directory, named after the current profile's tag.
            if (!CommonClass.IsHighSystemVersion())
            {
                fileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                fileName = filePath + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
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
                // The fourth byte packs mode into the upper bits and gNumber into the lower six,
                // e.g. mode 1, gNumber 3 gives 64 + 3 = 67. A gNumber of 64 or more would spill
                // into the mode bits, and the byte cast drops anything above 255.
                tempSart.hid.SetDataOut(new byte[] { 6, 13, 5, (byte)((cmdWhole.mode << 6) + cmdWhole.gNumber), 0, 0, 0, 0 });
            }
            // With no profile file, only an add writes anything. An edit then changes neither the
            // file nor the in-memory lists.
            if (System.IO.File.Exists(fileName))
            {
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(cmdWhole, tempSart.picEx.Tag.ToString() + ".xml");//插入命令
                    tempSart.liCmdWholeEntity.Add(cmdWhole);//主窗体data更新
                    // Commands in non-zero modes are also tracked in the hid list so they stay in
                    // step with the device.
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(cmdWhole);
                }
                else
                {
                    // For a cmdType 5 edit, LoadContent has already set oldEntity. Other types are
                    // looked up here, and this lookup also matches gNumber, which LoadContent does
                    // not.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 5)
                        oldEntity = tempSart.liCmdWholeEntity.Find(delegate(CmdWholeEntity var) { return var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber; });//修改操作查找前命令项
                    commonClass.UpdateCmdData(oldEntity, cmdWhole, tempSart.picEx.Tag.ToString());//修改命令
                    // Inserting at the old entry's index pushes that entry to tempIndex + 1, so
                    // the new entry takes its place before the old one is removed. If oldEntity is
                    // not in the list, FindIndex gives -1 and Insert throws.
                    int tempIndex = tempSart.liCmdWholeEntity.FindIndex(delegate(CmdWholeEntity var) { return var == oldEntity; });
                    tempSart.liCmdWholeEntity.Insert(tempIndex, cmdWhole);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // This matches on mode and gNumber only, not name. After Insert the
                        // matched entry sits at tempIndex + 1, which RemoveAt then drops.
                        tempIndex = tempSart.hid.liGCmdWholeEntity.FindIndex(delegate(CmdWholeEntity var) { return var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber; });
                        tempSart.hid.liGCmdWholeEntity.Insert(tempIndex, cmdWhole);
                        tempSart.hid.liGCmdWholeEntity.RemoveAt(tempIndex + 1);
                    }
                }
            }
            else
            {
                if (obj.opEntity.OperateType == 0)
                {
                    string tempString = commonClass.GetXmlString(cmdWhole);//获取XML格式内容

                    // LoadXml replaces the whole contents of the reused xmldoc, so the new file
                    // holds only this command.
                    xmldoc.LoadXml(tempString);//添加XML格式内容
                    xmldoc.Save(fileName);
                    tempSart.liCmdWholeEntity.Add(cmdWhole);//主窗体data更新
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(cmdWhole);
                }
            }
        }

        /// <summary>
        /// 获取命令实体
        /// </summary>
        private CmdContentEntity GetCmdEntity()
        {
            // The fixed ID, CmdID, CmdDetail and StatusFlag values are written unchanged for every
            // command made here.
            CmdContentEntity entity = new CmdContentEntity();
            entity.ID = 6;
            entity.CmdID = 4;
            entity.CmdDetail = 5;
            entity.Mode = obj.opEntity.OperateMode;
            entity.CmdName = txtCmdName.Text.Trim();
            entity.OperteType = obj.opEntity.OperateType;
            entity.StatusFlag = 2;
            entity.Gnumber = obj.opEntity.OperateGNumber;
            if (chkWayOne.Checked)
            {
                entity.Content = txtPath.Text.Trim();
                entity.KeyValue = 1;
            }
            else
            {
                entity.Content = txtAddress.Text.Trim();
                entity.KeyValue = 2;
            }
            // EventStatus is written even for the address option, so reloading restores the folder
            // checkbox either way.
            if (isFolder.Checked)
                entity.EventStatus = 0;
            else
                entity.EventStatus = 1;
            entity.EventNumber = 0;
            entity.EventTime = 0;
            return entity;
        }

        /// <summary>
        /// 取消按钮的点击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            // Cancel closes the host dialog without setting DialogResult, so nothing is saved.
            AlvovoCommandEdit frm = (AlvovoCommandEdit)TopLevelControl;
            frm.Close();
        }

        /// <summary>
        /// 浏览按钮的点击事件
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (!isFolder.Checked)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                if (tempSart.liLanArr == null)
                {
                    dlg.Filter = "可执行文件 (*.exe)|*.lnk;*.exe|所有文件|*.*";
                    dlg.Title = "打开";
                }
                else
                {
                    dlg.Filter = tempSart.liLanArr[4][10] + " (*.exe)|*.lnk;*.exe|" + tempSart.liLanArr[4][3] + "|*.*";
                    dlg.Title = tempSart.liLanArr[4][9];
                }
                dlg.RestoreDirectory = true;
                // Shortcuts are returned unresolved so the code below can read their target
                // through WshShell.
                dlg.DereferenceLinks = false;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string path = dlg.FileName;
                    if (path.Equals(""))
                    {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[5][18], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                        else
                            QQMessageBox.Show(obj, "路径不能为空！", "操作提示", QQMessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (!System.IO.File.Exists(path))
                        {
                            if (tempSart.liLanArr != null)
                                QQMessageBox.Show(obj, tempSart.liLanArr[5][19], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                            else
                                QQMessageBox.Show(obj, "指定文件不存在！", "操作提示", QQMessageBoxIcon.Warning);
                        }
                        else
                        {

                            WshShell shell = new WshShellClass();
                            // The extension test is case-sensitive, so ".LNK" falls through and
                            // the shortcut path itself is stored.
                            if (Path.GetExtension(path) == ".url")
                            {
                                // "as" gives null if the object is not a URL shortcut.
                                IWshURLShortcut urlShortcut = shell.CreateShortcut(path) as IWshURLShortcut;
                                txtPath.Text = urlShortcut.TargetPath;
                            }
                            else
                            {
                                if (Path.GetExtension(path) == ".lnk")
                                {
                                    IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(path);
                                    // The box is filled before the check, so an empty target
                                    // leaves it blank while the message shows.
                                    txtPath.Text = shortcut.TargetPath;
                                    if (string.IsNullOrEmpty(shortcut.TargetPath))
                                    {
                                        if (tempSart.liLanArr != null)
                                            QQMessageBox.Show(obj, tempSart.liLanArr[5][20], tempSart.liLanArr[5][1], QQMessageBoxIcon.Error);
                                        else
                                            QQMessageBox.Show(obj, "不是合法的快捷方式！", "操作提示", QQMessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    txtPath.Text = path;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.RootFolder = Environment.SpecialFolder.Desktop;
                dlg.SelectedPath = "C:\\";
                dlg.ShowNewFolderButton = true;
                if (tempSart.liLanArr == null)
                {
                    dlg.Description = "请选择打开的文件夹";
                }
                else
                {
                    dlg.Description = tempSart.liLanArr[9][29];
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dlg.SelectedPath;
                }
            }
        }

        /// <summary>
        /// 方式一复选框Checked事件
        /// </summary>
        private void chkWayOne_CheckedChanged(object sender, EventArgs e)
        {
            // Only chkWayOne has a handler. Because the two are radio buttons, its CheckedChanged
            // also fires when chkWayTwo is picked.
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
