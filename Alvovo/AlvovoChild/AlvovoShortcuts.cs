using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvovo;
using ControlExs;
using GenericHid;
using System.IO;
using HIDClass.Entity;
using System.Xml;

namespace Alvovo.AlvovoChild
{
    public partial class AlvovoShortcuts : UserControl
    {
        private AlvovoCommandEdit obj = null;
        private CommonClass commonClass = new CommonClass();
        private XmlDocument xmldoc = new XmlDocument();
        private CmdWholeEntity oldEntity = null;
        private string selectPath = string.Empty;//文件夹路径
        private string internetPath = string.Empty;

        public AlvovoShortcuts()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!this.DesignMode)
                {
                    // 0x02000000 is WS_EX_COMPOSITED. Windows then paints this control and its
                    // children together double-buffered, which reduces flicker. It is skipped in
                    // the designer.
                    cp.ExStyle = cp.ExStyle | 0x02000000;
                }
                return cp;
            }
        }

        /// <summary>
        ///  初始化界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoShortcuts_Load(object sender, EventArgs e)
        {
            //设置名字与值的文本框底色与颜色
            this.txtCmdName.BackColor = System.Drawing.Color.FromArgb(83, 78, 78);
            this.txtCmdName.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(83, 78, 78);
            this.txtPath.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(83, 78, 78);
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            this.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            obj = (AlvovoCommandEdit)this.ParentForm;
            // Mode 0 opens the editor straight from LannerioStart. Any other mode opens it three
            // owners deep, so the cast chain must match how the editor was opened.
            if (obj.opEntity.OperateMode == 0)
                tempStart = (LannerioStart)obj.Owner;
            else
                tempStart = (LannerioStart)obj.Owner.Owner.Owner;

            LoadLanguage();
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 5)
                {
                    LoadContent();
                }
            } 
        }

        /// <summary>
        /// 加载多语言
        /// </summary>
        private void LoadLanguage()
        {
            //加载多语言
            if (tempStart.liLanArr == null) return;
            // Table 9 holds this panel's strings, and table 5 holds the message texts shown by
            // btnSure_Click.
            List<string> liShortcut = tempStart.liLanArr[9];
            if (liShortcut != null)
            {
                label1.Text = liShortcut[1];
                label2.Text = liShortcut[3];
                chkWayOne.Text = liShortcut[2];
                label3.Text = liShortcut[4];
                btnOpen.ToolTipText = liShortcut[5];
                isFolder.Text = liShortcut[6];
                chkWayTwo.Text = liShortcut[7];
                label4.Text = liShortcut[8];
                btnSure.Text = liShortcut[27];
                btnCancel.Text = liShortcut[28];
            }            
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if(CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            // Names are trimmed both here and wherever they are stored or compared, so names that
            // differ only in outer spaces count as the same.
            if (txtCmdName.Text.Trim() == "")
            {
                if (tempStart.liLanArr != null)
                    QQMessageBox.Show(obj, tempStart.liLanArr[5][11], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                return;
            }
            if (obj.opEntity.OperateMode == 0)
            {
                // Duplicate names are refused only in mode 0 and only when adding. Edits and other
                // modes may reuse a name.
                var wholeEntity = tempStart.liCmdWholeEntity.Find(var => (var.cmdName == txtCmdName.Text.Trim() && var.mode == 0 && var.cmdType == 5));
                if (wholeEntity != null && obj.opEntity.OperateType == 0)
                {
                    if (tempStart.liLanArr != null)
                        QQMessageBox.Show(obj, tempStart.liLanArr[5][12], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
            }
            if (chkWayOne.Checked)
            {
                if (String.IsNullOrEmpty(txtPath.Text))
                {
                    if (tempStart.liLanArr != null)
                        QQMessageBox.Show(obj, tempStart.liLanArr[5][13], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "选择的文件或文件夹不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
                if (isFolder.Checked)
                {
                    if (!System.IO.Directory.Exists(txtPath.Text))
                    {
                        if (tempStart.liLanArr != null)
                            QQMessageBox.Show(obj, tempStart.liLanArr[5][14], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "选择的文件夹不存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    // In file mode, text that passes IsUrl skips the file existence check.
                    if (!CommonClass.IsUrl(txtPath.Text))
                    {
                        if (!System.IO.File.Exists(txtPath.Text))
                        {
                            if (tempStart.liLanArr != null)
                                QQMessageBox.Show(obj, tempStart.liLanArr[5][15], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            else
                                QQMessageBox.Show(obj, "该文件或文件夹不存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            return;
                        }
                    }
                }
            }
            else
            { 
                string webAddress = txtAddress.Text;
                if (String.IsNullOrEmpty(webAddress))
                {
                    if (tempStart.liLanArr != null)
                        QQMessageBox.Show(obj, tempStart.liLanArr[5][16], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "输入的网址不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
                if (!txtAddress.Text.StartsWith("http://"))
                {
                    webAddress = "http://" + txtAddress.Text;
                }
                if (!CommonClass.IsUrl(webAddress))
                {
                    if (tempStart.liLanArr != null)
                        QQMessageBox.Show(obj, tempStart.liLanArr[5][17], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "非合法的URL地址请重新输入！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
            }
            if (obj.opEntity.OperateMode == 0)
            {
                // In mode 0, the chosen type and name go to LannerioStart; in other modes they go
                // to the side editor that owns this form.
                tempStart.cmdType.cmdType = 5;
                tempStart.cmdType.cmdName = txtCmdName.Text.Trim();
            }
            else
            {
                // Keys numbered up to 6 belong to the left-side editor, and higher numbers to the
                // right-side one. The owner cast must match that side.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild leftChildForm = (AlvovoLeftChild)obj.Owner;
                    leftChildForm.cmdType.cmdType = 5;
                    leftChildForm.cmdType.cmdName = txtCmdName.Text.Trim();                    
                }
                else
                {
                    AlvovoRightChild rightChildForm = (AlvovoRightChild)obj.Owner;
                    rightChildForm.cmdType.cmdType = 5;
                    rightChildForm.cmdType.cmdName = txtCmdName.Text.Trim();                 
                }
            }
            SaveData();
            // DialogResult is set only after SaveData returns, so the opener sees OK only once the
            // command is stored.
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// 获取命令实体
        /// </summary>
        /// <returns></returns>
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity entity = new CmdContentEntity();
            entity.ID = 6;
            entity.CmdID = 4;
            entity.CmdDetail = 0x05;
            entity.Mode = obj.opEntity.OperateMode;
            entity.CmdName = txtCmdName.Text.Trim();
            entity.OperteType = obj.opEntity.OperateType;
            entity.StatusFlag = 2;
            entity.Gnumber = obj.opEntity.OperateGNumber;
            // The file or folder path is stored with KeyValue 1, and the web address with KeyValue
            // 2.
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
            // EventStatus 0 marks a folder and 1 a file or address. LoadContent reads it back the
            // same way.
            if (isFolder.Checked)
                entity.EventStatus = 0;
            else
                entity.EventStatus = 1;
            entity.EventNumber = 0;
            entity.EventTime = 0;
            return entity;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (!isFolder.Checked)
            {
                OpenFileDialog file = new OpenFileDialog();
                if (tempStart.liLanArr == null)
                {
                    file.Filter = "可执行文件 (*.exe)|*.lnk;*.exe|所有文件|*.*";
                    file.Title = "打开";
                }
                else
                {
                    file.Filter = tempStart.liLanArr[4][10] + " (*.exe)|*.lnk;*.exe|" + tempStart.liLanArr[4][3] + "|*.*";
                    file.Title = tempStart.liLanArr[4][9];
                }
                file.RestoreDirectory = true;
                // This stays false so that a chosen .lnk comes back as the shortcut file itself
                // and its target is read through Windows Script Host below.
                file.DereferenceLinks = false;//DereferenceLinks 属性设置为 true 以返回快捷方式引用的文件的路径
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string filePath = file.FileName;
                    if (filePath.Equals(""))
                    {
                        if (tempStart.liLanArr != null)
                            QQMessageBox.Show(obj, tempStart.liLanArr[5][18], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "路径不能为空！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    }
                    else if (!File.Exists(filePath))
                    {
                        if (tempStart.liLanArr != null)
                            QQMessageBox.Show(obj, tempStart.liLanArr[5][19], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "指定文件不存在！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    }
                    else
                    {
                        //判断是快捷方式时，获取快捷方式的真实路径
                        IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                        // .url shortcuts are resolved to their target address, which the IsUrl
                        // check in btnSure_Click then accepts without a file existence test.
                        if (Path.GetExtension(filePath) == ".url")
                        {
                            IWshRuntimeLibrary.IWshURLShortcut shortcut = shell.CreateShortcut(filePath) as IWshRuntimeLibrary.IWshURLShortcut;
                            txtPath.Text = shortcut.TargetPath;
                        }
                        else
                        {
                            if (Path.GetExtension(filePath) == ".lnk")
                            {
                                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(filePath);
                                // The path box is filled even with an empty target, so an invalid
                                // shortcut leaves the box empty and the save check catches it.
                                txtPath.Text =shortcut.TargetPath;
                                if (String.IsNullOrEmpty(shortcut.TargetPath))
                                {
                                    if (tempStart.liLanArr != null)
                                        QQMessageBox.Show(obj, tempStart.liLanArr[5][20], tempStart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                    else
                                        QQMessageBox.Show(obj, "不是合法的快捷方式！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                txtPath.Text = filePath;
                            }
                        }
                    }
                }
            }
            else//选择文件夹
            {
                FolderBrowserDialog fbDialog=new FolderBrowserDialog();                
                fbDialog.RootFolder = System.Environment.SpecialFolder.Desktop; //设置根目录
                fbDialog.SelectedPath = @"C:\";         //设置默认选中目录
                fbDialog.ShowNewFolderButton = true;    //设置可以创建新目录
                if (tempStart.liLanArr == null)
                {
                    fbDialog.Description = "请选择打开的文件夹";//设置对话框标题
                }
                else
                {
                    fbDialog.Description = tempStart.liLanArr[9][29];
                }
                if (fbDialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = fbDialog.SelectedPath;
                }
            }
        }
    }
}
