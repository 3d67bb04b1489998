/*
 * Hosts the text-command editor inside an AlvovoCommandEdit dialog. On load it finds the
 * LannerioStart form through the owner chain, applies captions from its language table, and in
 * modify mode fills the name and text boxes from the matching stored command. Typing in the text
 * box updates the custom scroll bar through CommonClass and shows how many of the 500 allowed
 * characters remain. GetCmdEntity packs the trimmed name and text, with the dialog's mode,
 * operation type and group number, into a content entity.
 */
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
        LannerioStart tempStart = null;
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
            // InitializeComponent must run first so the controls exist. The style flags then make
            // the control paint into an off-screen buffer and repaint on resize, which limits
            // flicker over the background image.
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
                // WS_EX_COMPOSITED makes Windows paint the whole child tree bottom-up in one
                // buffered pass. It is left off in the designer so the design surface renders
                // normally.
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
            // CommonClass keeps the text box handle and the custom scroll bar for the TextChanged
            // handler. Both must be set before LoadContent, because assigning Text there raises
            // TextChanged.
            commonClass.controlHandle = txtContent.Handle;
            commonClass.customScrollBar = vScrollBarEx;
            //设置控件样式
            txtCmdName.BackColor = Color.FromArgb(70, 67, 66);
            txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
            txtContent.BackColor = Color.FromArgb(70, 67, 66);
            txtContent.ForeColor = Color.FromArgb(118, 120, 123);
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // The owner chain depends on the mode. In mode 0 the dialog's owner is LannerioStart
            // itself; in other modes LannerioStart sits three owners up. tempStart must be set
            // before LoadLanguage and LoadContent, which both read it.
            obj = (AlvovoCommandEdit)this.ParentForm;
            if (obj.opEntity.OperateMode == 0)
                tempStart = (LannerioStart)obj.Owner;
            else
                tempStart = (LannerioStart)obj.Owner.Owner.Owner;
            //语言包
            LoadLanguage();
            //数据加载
            if (obj.opEntity.OperateType == 1)///1:修改
            {
                // Only cmdType 2 is pre-filled. For other types, or when adding a command, both
                // boxes stay empty.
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
            // Page 7 of the language table holds this control's captions. With no table, the
            // designer's Chinese texts stay, and label4 is never relabelled.
            if (tempStart.liLanArr == null) return;
            List<string> liText = tempStart.liLanArr[7];
            if (liText != null)
            {
                label1.Text = liText[8];
                label2.Text = liText[6];
                btnClear.Text = liText[4];
                label3.Text = liText[9];
                label5.Text = liText[10];
                btnSure.Text = liText[11];
                btnCancel.Text = liText[12];
            }
        }
        //加载数据
        private void LoadContent()
        {
            //查找旧实体
            oldEntity = tempStart.liCmdWholeEntity.Find(
            delegate(HIDClass.Entity.CmdWholeEntity var)
            {
                // A stored command matches only when its name, mode, type and group number all
                // equal the dialog's values. Find returns the first match.
                return (var.cmdName == obj.cmdEntity.cmdName
                 && var.mode == obj.opEntity.OperateMode
                 && var.cmdType == obj.cmdEntity.cmdType
                 && var.gNumber == obj.opEntity.OperateGNumber);
            });
            // Each pass writes the same name and the first content item, so the result equals one
            // assignment. If CmdContent is empty, neither box is filled.
            foreach (HIDClass.Entity.CmdContentEntity cmdEntity in oldEntity.CmdContent)
            {
                txtCmdName.Text = oldEntity.cmdName;
                txtContent.Text = oldEntity.CmdContent[0].Content;
            }
        }
        #endregion

        /// <summary>
        /// 文本上限判断
        /// </summary>
        private bool AllowCount()
        {
            // The limit is inclusive: 500 characters passes and 501 fails.
            if (txtContent.TextLength > 500)
                return false;
            else
                return true;
        }
        //获取命令实体
        private HIDClass.Entity.CmdContentEntity GetCmdEntity()
        {
            // Name and text are trimmed, so outer spaces are not stored. ID, CmdID, CmdDetail and
            // StatusFlag are fixed, and the remaining fields come from the operation entity or are
            // zero.
            HIDClass.Entity.CmdContentEntity contentsEntity = new HIDClass.Entity.CmdContentEntity()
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
            return contentsEntity;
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
            // Nothing is saved here; the hosting dialog is simply closed.
            command.Close();
        }
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear raises TextChanged, which hides the counter label because the length becomes
            // zero.
            txtContent.Clear();
        }

        /// <summary>
        /// 文本框内容改变事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs</param>
        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            // Visibility is updated before position, using the handle and bar registered in
            // AlvovoText_Load.
            commonClass.SetCustomScrollVisible();
            commonClass.SetCustomScroll();

            if (this.txtContent.Text.Length > 0)
            {
                this.lbLast.Visible = true;
                // For example, 480 characters leaves 20. At 500 or more, leftLen is 0 or negative
                // and the limit message shows instead.
                int leftLen = 500 - this.txtContent.Text.Length;
                if (tempStart.liLanArr == null)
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
                    // The localized text puts the count between entries 14 and 15 of page 7, and
                    // entry 13 is the limit message.
                    if (leftLen > 0)
                        lbLast.Text = "(" + tempStart.liLanArr[7][14] + " " + leftLen + " " + tempStart.liLanArr[7][15] + ")";
                    else
                    {
                        lbLast.Text = "(" + tempStart.liLanArr[7][13] + ")";
                    }

                }
            }
            else
                this.lbLast.Visible = false;
        }
    }
}
