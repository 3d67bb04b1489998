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
        private IContainer components = null;
        private AlvovoCommandEdit obj = null;
        private LannerioStart tempSart = null;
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
                tempSart = (LannerioStart)obj.Owner;
            else
                tempSart = (LannerioStart)obj.Owner.Owner.Owner;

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
            if (tempSart.liLanArr == null) return;
            // Table 9 holds this panel's strings, and table 5 holds the message texts shown by
            // btnSure_Click.
            List<string> liShortcut = tempSart.liLanArr[9];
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
        /// <summary>
        /// 填充内容
        /// </summary>
        private void LoadContent()
        {
            oldEntity = tempSart.liCmdWholeEntity.Find(var => (var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType));
            // Only the first content entry is ever read, so the loop body gives the same result on
            // every pass.
            foreach (CmdContentEntity content in oldEntity.CmdContent)
            {
                txtCmdName.Text = oldEntity.cmdName;
                // These checks mirror GetCmdEntity: EventStatus 1 means a file and 0 a folder;
                // KeyValue 1 means the path box and 2 means the address box.
                isFolder.Checked = (oldEntity.CmdContent[0].EventStatus==1?false:true);
                chkWayOne.Checked = (oldEntity.CmdContent[0].KeyValue==1?true:false);
                if (chkWayOne.Checked)
                    txtPath.Text = oldEntity.CmdContent[0].Content;
                else
                    txtAddress.Text = oldEntity.CmdContent[0].Content;
                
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
                if (tempSart.liLanArr != null)
                    QQMessageBox.Show(obj, tempSart.liLanArr[5][11], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                return;
            }
            if (obj.opEntity.OperateMode == 0)
            {
                // Duplicate names are refused only in mode 0 and only when adding. Edits and other
                // modes may reuse a name.
                var wholeEntity = tempSart.liCmdWholeEntity.Find(var => (var.cmdName == txtCmdName.Text.Trim() && var.mode == 0 && var.cmdType == 5));
                if (wholeEntity != null && obj.opEntity.OperateType == 0)
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[5][12], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
            }
            if (chkWayOne.Checked)
            {
                if (String.IsNullOrEmpty(txtPath.Text))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[5][13], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "选择的文件或文件夹不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
                if (isFolder.Checked)
                {
                    if (!System.IO.Directory.Exists(txtPath.Text))
                    {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[5][14], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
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
                            if (tempSart.liLanArr != null)
                                QQMessageBox.Show(obj, tempSart.liLanArr[5][15], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            else
                                QQMessageBox.Show(obj, "该文件或文件夹不存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            return;
                        }
                    }
                }
            }
            else
            { 
                string temp = txtAddress.Text;
                if (String.IsNullOrEmpty(temp))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[5][16], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "输入的网址不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
                if (!txtAddress.Text.StartsWith("http://"))
                {
                    temp = "http://" + txtAddress.Text;
                }
                if (!CommonClass.IsUrl(temp))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[5][17], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "非合法的URL地址请重新输入！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }
            }
            if (obj.opEntity.OperateMode == 0)
            {
                // In mode 0, the chosen type and name go to LannerioStart; in other modes they go
                // to the side editor that owns this form.
                tempSart.cmdType.cmdType = 5;
                tempSart.cmdType.cmdName = txtCmdName.Text.Trim();
            }
            else
            {
                // Keys numbered up to 6 belong to the left-side editor, and higher numbers to the
                // right-side one. The owner cast must match that side.
                if (obj.opEntity.OperateGNumber <= 6)
                {
                    AlvovoLeftChild obj_L = (AlvovoLeftChild)obj.Owner;
                    obj_L.cmdType.cmdType = 5;
                    obj_L.cmdType.cmdName = txtCmdName.Text.Trim();                    
                }
                else
                {
                    AlvovoRightChild obj_R = (AlvovoRightChild)obj.Owner;
                    obj_R.cmdType.cmdType = 5;
                    obj_R.cmdType.cmdName = txtCmdName.Text.Trim();                 
                }
            }
            SaveData();
            // DialogResult is set only after SaveData returns, so the opener sees OK only once the
            // command is stored.
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// 保存命令数据
        /// </summary>
        private void SaveData()
        {
            string path = string.Empty;
            // Older systems keep the command file in the location given by GetConfFileName; newer
            // ones keep it under the user's AppData folder. The file name comes from picEx.Tag in
            // both cases.
            if (!CommonClass.IsHighSystemVersion())
            {
                path = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string pathFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                path = pathFolder + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
            }
            CmdWholeEntity entity = new CmdWholeEntity();
            List<CmdContentEntity> liContentEntity = new List<CmdContentEntity>();
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = 5;
            entity.cmdName = txtCmdName.Text.Trim();
            entity.gNumber = obj.opEntity.OperateGNumber;
            liContentEntity.Add(GetCmdEntity());
            entity.CmdContent = liContentEntity;
            // Key number 0 never sends a packet. The device is told about the binding before the
            // command file is written, so it is notified even when the file step below writes
            // nothing.
            if (entity.gNumber != 0)
            {
                HIDCommonClass hid = tempSart.hid;
                // Only bytes 0, 1, 2 and 3 of this packet are set in this method; byte 3 is filled
                // below and the trailing bytes stay zero.
                byte[] dataOut = { 0x06, 0x0D, 0x05, 0x00, 0x00, 0x00, 0x00, 0x00 };
                int temp1 = entity.mode << 6;
                int gNumber = entity.gNumber;
                // Byte 3 packs mode into the top two bits and the key number into the low six, so
                // mode 1 with key 5 gives 64 + 5 = 69 (0x45). A key number of 64 or more would
                // spill into the mode bits, and a mode above 3 is cut off by the byte cast.
                dataOut[3] = (byte)(temp1 + gNumber);
                hid.SetDataOut(dataOut);
            }
            // When the file is missing, only an add (OperateType 0) creates it; an edit writes
            // nothing to disk or to the lists.
            if (File.Exists(path))
            {
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(entity, tempSart.picEx.Tag.ToString()+".xml");
                    tempSart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(entity);
                }
                else
                {
                    // LoadContent sets oldEntity only when the key already held a type 5 command.
                    // When the key held another type, find that command here, matched on key
                    // number as well.
                    if ((oldEntity == null) && obj.cmdEntity.cmdType != 5)
                    {
                        oldEntity = tempSart.liCmdWholeEntity.Find(var => (var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber));
                    }
                    commonClass.UpdateCmdData(oldEntity, entity, tempSart.picEx.Tag.ToString());
                    int index = tempSart.liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    // Inserting the new entity at the old one's index and then removing the old
                    // one by reference keeps the command's position in the list.
                    tempSart.liCmdWholeEntity.Insert(index, entity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        index = tempSart.hid.liGCmdWholeEntity.FindIndex(var => (var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber));
                        tempSart.hid.liGCmdWholeEntity.Insert(index, entity);
                        // After the insert, the old entry has shifted to index + 1, so that is the
                        // one removed.
                        tempSart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else
            {
                if (obj.opEntity.OperateType == 0)
                {
                    string xmlStr = commonClass.GetXmlString(entity);
                    xmldoc.LoadXml(xmlStr);
                    xmldoc.Save(path);
                    tempSart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(entity);
                }
            }
            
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if(CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            // This takes the top-level form directly instead of the field set in Load, so cancel
            // also works if Load has not run.
            AlvovoCommandEdit obj = (AlvovoCommandEdit)this.TopLevelControl;
            obj.Close();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (!isFolder.Checked)
            {
                OpenFileDialog file = new OpenFileDialog();
                if (tempSart.liLanArr == null)
                {
                    file.Filter = "可执行文件 (*.exe)|*.lnk;*.exe|所有文件|*.*";
                    file.Title = "打开";
                }
                else
                {
                    file.Filter = tempSart.liLanArr[4][10] + " (*.exe)|*.lnk;*.exe|" + tempSart.liLanArr[4][3] + "|*.*";
                    file.Title = tempSart.liLanArr[4][9];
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
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[5][18], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "路径不能为空！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    }
                    else if (!File.Exists(filePath))
                    {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[5][19], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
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
                                    if (tempSart.liLanArr != null)
                                        QQMessageBox.Show(obj, tempSart.liLanArr[5][20], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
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
                if (tempSart.liLanArr == null)
                {
                    fbDialog.Description = "请选择打开的文件夹";//设置对话框标题
                }
                else
                {
                    fbDialog.Description = tempSart.liLanArr[9][29];
                }
                if (fbDialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = fbDialog.SelectedPath;
                }
            }
        }

        private void chkWayOne_CheckedChanged(object sender, EventArgs e)
        {
            // Only one source is editable at a time. The path box, browse button and folder box
            // follow option one, and the address box follows option two.
            if (chkWayOne.Checked)
            {
                this.txtPath.Enabled = true;
                this.btnOpen.Enabled = true;
                this.isFolder.Enabled = true;
                this.txtAddress.Enabled = false;
            }
            else
            {
                this.txtPath.Enabled = false;
                this.btnOpen.Enabled = false;
                this.isFolder.Enabled = false;
                this.txtAddress.Enabled = true;
            }
        }
    }
}
