using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Alvovo.Entity;
using ControlExs;
using CSharpWin;
using System.Drawing.Text;

namespace Alvovo.AlvovoChild
{
    /// <summary>
    /// 编辑自定义命令
    /// </summary>
    public partial class AlvovoText : UserControl
    {
        //事件入口
        AlvovoCommandEdit obj = null;
        //用于获取对象实体
        LannerioStart tempSart = null;
        //公用类
        CommonClass commonClass = new CommonClass();
        //XML
        XmlDocument xmldoc = new XmlDocument();
        //旧实体
        HIDClass.Entity.CmdWholeEntity oldEntity = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public AlvovoText()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint this control and its children bottom-up in one
        /// double-buffered pass, which cuts flicker over the background images. It is skipped in
        /// the designer.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!this.DesignMode)
                {
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                }
                return cp;
            }
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void AlvovoText_Load(object sender, EventArgs e)
        {
            // The scroll helper is pointed at the text box and the custom bar before LoadContent
            // runs, because filling the text box raises TextChanged, which calls this helper.
            commonClass.controlHandle = txtContent.Handle;
            commonClass.tvscroll = vScrollBarEx;
            //设置控件样式
            txtCmdName.BackColor = Color.FromArgb(70, 67, 66);
            txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
            txtContent.BackColor = Color.FromArgb(70, 67, 66);
            txtContent.ForeColor = Color.FromArgb(118, 120, 123);
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // The owner chain depends on the mode. In mode 0 the dialog's owner is LannerioStart
            // itself; in other modes LannerioStart sits three owners up. tempSart must be set
            // before LoadLanguage and LoadContent, which both read it.
            obj = (AlvovoCommandEdit)this.ParentForm;
            if (obj.opEntity.OperateMode == 0)
                tempSart = (LannerioStart)obj.Owner;
            else
                tempSart = (LannerioStart)obj.Owner.Owner.Owner;
            //语言包
            LoadLanguage();
            //数据加载
            if (obj.opEntity.OperateType == 1)///1:修改
            {
                // Only a type-2 command is loaded into the boxes. Editing any other type opens
                // them empty.
                switch (obj.cmdEntity.cmdType)
                {
                    case (2):
                        {
                            //加载命令
                            LoadContent();
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 以下为语言包管理、以及初始化管理
        /// </summary>
        #region 语言包管理、以及初始化管理
        //加载语言包
        private void LoadLanguage()
        {
            // Without a language table the designer's Chinese texts stay. Row 7 must hold at least
            // 13 entries, since index 12 is read.
            if (tempSart.liLanArr == null) return;
            List<string> tempList4 = tempSart.liLanArr[7];
            if (tempList4 != null)
            {
                label1.Text = tempList4[8];
                label2.Text = tempList4[6];
                btnClear.Text = tempList4[4];
                label3.Text = tempList4[9];
                label5.Text = tempList4[10];
                btnSure.Text = tempList4[11];
                btnCancel.Text = tempList4[12];
            }
        }
        //加载数据
        private void LoadContent()
        {
            //查找旧实体
            oldEntity = tempSart.liCmdWholeEntity.Find(
            delegate(HIDClass.Entity.CmdWholeEntity var)
            {
                // A command is identified by name, mode, type and key number together, so the same
                // name may exist under another mode or key.
                return (var.cmdName == obj.cmdEntity.cmdName
                 && var.mode == obj.opEntity.OperateMode
                 && var.cmdType == obj.cmdEntity.cmdType
                 && var.gNumber == obj.opEntity.OperateGNumber);
            });
            // The boxes show the entity's name and the text of its first content entry.
            foreach (HIDClass.Entity.CmdContentEntity cmdEntity in oldEntity.CmdContent)
            {
                txtCmdName.Text = oldEntity.cmdName;
                txtContent.Text = oldEntity.CmdContent[0].Content;
            }
        }
        #endregion

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // The length limit is checked before the click sound and the other checks, so an
            // over-long text gets only this warning.
            if (!AllowCount())
            {
                if (tempSart.liLanArr != null)
                    QQMessageBox.Show(obj, tempSart.liLanArr[5][21], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "最多输入500个字符！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                return;
            }
            if (CommonClass.IsVoiceOpen)//声音开关
                commonClass.PlaySound(1);
            // The name is tested trimmed, so a name of only spaces counts as empty. The content is
            // tested untrimmed and is trimmed only when saved in GetCmdEntity.
            if (txtCmdName.Text.Trim() == "")
            {
                if (tempSart.liLanArr != null)
                    QQMessageBox.Show(obj, tempSart.liLanArr[5][11], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
            }
            else if (string.IsNullOrEmpty(txtContent.Text))
            {
                if (tempSart.liLanArr != null)
                    QQMessageBox.Show(obj,tempSart.liLanArr[5][22], tempSart.liLanArr[5][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入要复制的内容！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
            }
            else
            {
                ///如果是普通模式,那么校验在命令库中是否有重复
                if (obj.opEntity.OperateMode == 0)
                {
                    //普通命令数据集合
                    HIDClass.Entity.CmdWholeEntity entity = tempSart.liCmdWholeEntity.Find(
                    p =>
                    {
                        // Duplicate names are rejected only in mode 0 and only when adding. An
                        // edit is not checked against other names.
                        return (p.cmdName == txtCmdName.Text.Trim()
                              && p.mode == 0
                              && p.cmdType ==2);
                    });
                    if (entity != null&&obj.opEntity.OperateType==(int)CommonClass.OperateTypeEnum.Add)
                        {
                            QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            return;
                        }
                }
                // The window that opened the dialog gets the new type and name. In other modes,
                // keys up to 6 belong to the left panel and higher keys to the right panel.
                if (obj.opEntity.OperateMode == 0)
                {
                    tempSart.cmdType.cmdType = 2;
                    tempSart.cmdType.cmdName = txtCmdName.Text.Trim();
                }
                else
                {
                    if (obj.opEntity.OperateGNumber <= 6)
                    {
                        AlvovoLeftChild leftChild = (AlvovoLeftChild)obj.Owner;
                        leftChild.cmdType.cmdType = 2;
                        leftChild.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                    else
                    {
                        AlvovoRightChild rightChild = (AlvovoRightChild)obj.Owner;
                        rightChild.cmdType.cmdType = 2;
                        rightChild.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                }
                //保存命令数据
                SaveData();
                // OK is set only after SaveData returns, so an exception while saving leaves the
                // dialog open.
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
        }

        /// <summary>
        /// 文本上限判断
        /// </summary>
        private bool AllowCount()
        {
            // Up to 500 characters pass and 501 fail. The designer sets no MaxLength on the box,
            // so typing past 500 is caught only here.
            int len = txtContent.TextLength;
            if (len > 500)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 保存数据 
        /// </summary>
        private void SaveData()
        {
            //编辑的预设值
            string columnName = string.Empty;

            ////检测该按键命令库XML是否存在
            if (!CommonClass.IsHighSystemVersion())//VISTA以下的系统
            {
                // Before Vista the path comes from GetConfFileName. From Vista on it is
                // %AppData%\PX3200Driver\DataBase\ plus the picEx tag plus ".xml".
                columnName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string folderName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PX3200Driver\DataBase";
                columnName = folderName + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
            }
            HIDClass.Entity.CmdWholeEntity entity = new HIDClass.Entity.CmdWholeEntity();
            List<HIDClass.Entity.CmdContentEntity> contentEntity = new List<HIDClass.Entity.CmdContentEntity>();
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType =(2);
            entity.cmdName = txtCmdName.Text.Trim();
            entity.gNumber = obj.opEntity.OperateGNumber;
            contentEntity.Add(GetCmdEntity());
            entity.CmdContent = contentEntity;
            if (entity.gNumber != 0)//如果是自定义模式,按键编号为0表示回复默认
            {
                GenericHid.HIDCommonClass usbHidDevPage = tempSart.hid;
                byte[] _data = new byte[8] { 6, 13, (byte)2, 0, 0, 0, 0, 0 };
                // The key byte holds the mode from bit 6 up and the key number below it: mode 1
                // with key 5 gives 64 + 5 = 69. The byte cast keeps only the low 8 bits, so only
                // modes 0 to 3 survive, and key numbers must stay under 64.
                int mode = entity.mode << 6;
                int gNumber = entity.gNumber;
                _data[3] = (byte)(mode + gNumber);
                // The report goes to the device before the XML is written, so it is sent even when
                // the save that follows fails or writes nothing.
                usbHidDevPage.SetDataOut(_data);
            }
            if (File.Exists(columnName))//检测文件时候是否存在
            {
                if (obj.opEntity.OperateType == (int)CommonClass.OperateTypeEnum.Add)//如果是添加
                {
                    // InsertCmdData gets only the file name, not the full path built above.
                    commonClass.InsertCmdData(entity, tempSart.picEx.Tag.ToString() + ".xml");
                    tempSart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(entity);
                }
                else//如果是修改
                {
                    // For type-2 commands the old entity was already found in LoadContent. This
                    // lookup covers edits that started from another command type.
                    if (oldEntity == null && obj.cmdEntity.cmdType != (2))
                        oldEntity = tempSart.liCmdWholeEntity.Find(
                        delegate(HIDClass.Entity.CmdWholeEntity var)
                        {
                            return (var.cmdName == obj.cmdEntity.cmdName
                             && var.mode == obj.opEntity.OperateMode
                             && var.cmdType == obj.cmdEntity.cmdType
                             && var.gNumber == obj.opEntity.OperateGNumber);
                        });
                    commonClass.UpdateCmdData(oldEntity, entity, tempSart.picEx.Tag.ToString());
                    // The new entity takes the old one's place so list order is kept: it is
                    // inserted at the old index, then the old one is removed.
                    int index = tempSart.liCmdWholeEntity.FindIndex(delegate(HIDClass.Entity.CmdWholeEntity var)
                    {
                        return var == oldEntity;
                    });
                    tempSart.liCmdWholeEntity.Insert(index, entity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // The device-side list matches on mode and key number only. Example: with
                        // the old entry at 3, inserting the new one at 3 moves the old one to 4,
                        // and RemoveAt(4) drops it.
                        index = tempSart.hid.liGCmdWholeEntity.FindIndex(delegate(HIDClass.Entity.CmdWholeEntity var)
                        {
                            return var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber;
                        });
                        tempSart.hid.liGCmdWholeEntity.Insert(index, entity);
                        tempSart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else//创建文件，注意要加内容
            {
                // When the file is missing, only an add creates it, with this command as its whole
                // content. An edit then changes neither the disk nor the lists.
                if (obj.opEntity.OperateType == (int)CommonClass.OperateTypeEnum.Add)//如果是添加
                {
                    string xmlString = commonClass.GetXmlString(entity);
                    // LoadXml replaces whatever the shared document held from an earlier save.
                    xmldoc.LoadXml(xmlString);
                    xmldoc.Save(columnName);
                    tempSart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempSart.hid.liGCmdWholeEntity.Add(entity);
                }
            }
        }
        //获取命令实体
        private HIDClass.Entity.CmdContentEntity GetCmdEntity()
        {
            // Content is stored trimmed, while the length check counted the untrimmed text.
            HIDClass.Entity.CmdContentEntity contensEntity = new HIDClass.Entity.CmdContentEntity()
            {
                ID = 6,
                CmdID = (4),
                CmdDetail =(2),
                Mode = obj.opEntity.OperateMode,
                CmdName = txtCmdName.Text.Trim(),
                OperteType = obj.opEntity.OperateType,
                StatusFlag = 2,
                Gnumber = obj.opEntity.OperateGNumber,
                KeyValue = 0,
                Content = txtContent.Text.Trim(),
                EventStatus = 0,
                EventNumber = 0,
                EventTime = 0
            };
            return contensEntity;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)//声音开关
                commonClass.PlaySound(0);
            //获取事件入口
            AlvovoCommandEdit command = (AlvovoCommandEdit)this.TopLevelControl;
            // The dialog closes without DialogResult being set here, unlike the confirm path,
            // which sets OK.
            command.Close();
        }
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear raises TextChanged, which hides the counter label and refreshes the custom
            // scroll bar.
            txtContent.Clear();
        }

        /// <summary>
        /// 文本框滚动条
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">ScrollEventArgs</param>
        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            CommonClass.SCROLLINFO si = commonClass.tvImageListScrollInfo;
            si.nPos = e.NewValue;
            // SetScrollInfo on bar 1 (SB_VERT) only moves the native thumb. The posted WM_VSCROLL
            // with SB_THUMBPOSITION makes the edit control scroll its text. The position is cast
            // to short, so values above 32767 wrap.
            CommonClass.SetScrollInfo(txtContent.Handle, 1, ref si, true);
            CommonClass.PostMessage(txtContent.Handle, CommonClass.WM_VSCROLL,
                CommonClass.MakeLong((int)CommonClass.SAlvovo.SB_THUMBPOSITION, (short)(si.nPos)), 0);
        }

        /// <summary>
        /// 文本框内容改变事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            // The custom scroll bar is refreshed on every change, including when LoadContent sets
            // the text and when Clear empties it.
            commonClass.SetImageListScrollVisible();
            commonClass.SetImageListScroll();

            if (this.txtContent.Text.Length > 0)
            {
                this.lbLast.Visible = true;
                // Remaining count: 480 characters leave 20. At 500 or more the limit message is
                // shown instead, and an empty box hides the label.
                int leftLen = 500 - this.txtContent.Text.Length;
                if (tempSart.liLanArr == null)
                {
                    if (leftLen > 0)
                        lbLast.Text = "(还可输入" + leftLen + "个字符)";
                    else
                    {
                        lbLast.Text = "(输入的字符数已达到上限)";
                    }
                }
                else
                {
                    // The translated text goes around the number: row 7 entries 14 and 15 are
                    // placed before and after it, and entry 13 is the limit message.
                    if (leftLen > 0)
                        lbLast.Text = "(" + tempSart.liLanArr[7][14] + " " + leftLen + " " + tempSart.liLanArr[7][15] + ")";
                    else
                    {
                        lbLast.Text = "(" + tempSart.liLanArr[7][13] + ")";
                    }

                }
            }
            else
                this.lbLast.Visible = false;
        }
    }
}
