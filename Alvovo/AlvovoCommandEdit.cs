/*
 * Runs a borderless command editor window in which six image buttons act as tab headers over a tab
 * control. On load it finds the main LannerioStart window through the owner chain. It then reads a
 * language list from that window to swap in localized button images and tooltips, marks the first
 * button as selected, and, when opEntity.OperateType is 1, switches to the page matching
 * cmdEntity.cmdType. lastBtn tracks the selected button, which shows its hover image as its normal
 * image while its Tag keeps the plain image; each click handler puts that plain image back before
 * moving the mark. Closing the form disposes six further objects held in its fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ControlExs;
using Alvovo.Entity;
using Alvovo.AlvovoChild;
using Alvovo.Properties;

namespace Alvovo
{
    /// <summary>
    /// 命令编辑窗口
    /// </summary>
    public partial class AlvovoCommandEdit : Form
    {
        /// <summary>
        /// Button whose page is shown now. Its Tag must always hold an Image, because the next
        /// click casts it back into NormalImage.
        /// </summary>
        private ImageButton lastBtn = null;
        /// <summary>
        /// Stays null when the main window has no language array or its entry is null, and the
        /// click handlers then fall back to the built-in resource images.
        /// </summary>
        private List<string> liLan = null;                  //存放当前新建命令选择语言
        private LannerioStart tempStart = null;                 //新建主窗口临时变量

        #region 字段属性

        private OperateTypeEntity _opEntity;
        private CmdEntity _cmdEntity;

        /// <summary>
        /// Must be set before the form loads. Load reads OperateMode to choose the owner depth and
        /// OperateType to decide whether to open cmdEntity's page.
        /// </summary>
        public OperateTypeEntity opEntity
        {
            get { return _opEntity; }
            set { _opEntity = value; }
        }

        /// <summary>
        /// Read only when opEntity.OperateType is 1. Its cmdType 1 to 6 picks the macro, text,
        /// mouse, media, shortcut or hotkey page.
        /// </summary>
        public CmdEntity cmdEntity
        {
            get { return _cmdEntity; }
            set { _cmdEntity = value; }
        }
        #endregion
        #region 构造函数
            #region 创建系统宏
            #endregion
            #region 创建系统文本
            #endregion
            #region 创建系统鼠标
            #endregion
            #region 创建系统热键
            #endregion
            #region 创建系统媒体
            #endregion
            #region 创建系统快捷键
            #endregion

        #endregion

        #region 窗体参数

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;//用于控件重绘的方法，可以防止闪烁  
                // The flag is added only at run time, so the designer draws the form normally.
                if (!this.DesignMode)
                {
                    cp.ExStyle |= 0x02000000;//WS_EX_COMPOSITED  
                }
                return cp;
            }
        }
        #endregion

        #region 窗体初始化

        /// <summary>
        /// 窗口加载事件
        /// </summary>        
        private void AlvovoEdit_Load(object sender, EventArgs e)
        {
            //获取主窗口
            if (opEntity.OperateMode == 0)
            {
                // The owner chain must end in an LannerioStart. Mode 0 expects it as the direct
                // owner, and any other mode expects it three owners up. A null or different owner
                // throws here.
                tempStart = (LannerioStart)this.Owner;
            }
            else
            {
                tempStart = (LannerioStart)this.Owner.Owner.Owner;
            }
            // The region is built from the size at load time and is not rebuilt here if the form
            // is resized later.
            Region = new Region(CommonClass.RegionPath(Width, Height, 15));
            tabControl.SelectedTab = tabHong;

            // The selected state is set up before any click handler can run, since every handler
            // dereferences lastBtn and its Tag.
            btnHong.NormalImage = Resources.HongTwo;
            btnHong.Tag = Resources.HongOne;
            lastBtn = btnHong;

            // Runs after lastBtn is set and before the switch below, because the click handlers
            // read liLan to choose between localized and built-in images.
            LoadLanguage();

            //打开对应窗体
            if (opEntity.OperateType == 1)
            {
                // For example, cmdType 3 calls btnMouse_Click, while cmdType 1 hits the early
                // return in btnHong_Click because Hong is already selected. Any value outside 1 to
                // 6 leaves the macro page shown.
                switch (cmdEntity.cmdType)
                {
                    case 1:
                        btnHong_Click(sender, e);
                        break;
                    case 2:
                        btnText_Click(sender, e);
                        break;
                    case 3:
                        btnMouse_Click(sender, e);
                        break;
                    case 4:
                        btnMedia_Click(sender, e);
                        break;
                    case 5:
                        btnFastKey_Click(sender, e);
                        break;
                    case 6:
                        btnHotKey_Click(sender, e);
                        break;
                }
            }
        }

        #region 加载语言

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            if (tempStart.liLanArr == null) return;
            // The list is indexed up to 19, so it needs at least 20 entries. Index 1 is the title,
            // then each button takes three in a row (normal image name, hover image name,
            // tooltip), Hong at 2 to 4 through HotKey at 17 to 19.
            liLan = tempStart.liLanArr[6];
            if (liLan != null)
            {
                this.label1.Text = liLan[1];
                this.btnHong.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[2], Resources.Culture);

                // Hong starts selected, so it shows its hover image as normal and its Tag keeps
                // the plain image, the same pairing btnHong_Click uses.
                this.btnHong.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[3], Resources.Culture);
                this.btnHong.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[3], Resources.Culture);
                this.btnHong.Tag = (Image)Resources.ResourceManager.GetObject(liLan[2], Resources.Culture);
                this.btnHong.ToolTipText = liLan[4];

                // The other buttons are not selected, so they get their plain image as normal and
                // keep Tag unset until they are clicked.
                this.btnText.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[5], Resources.Culture);
                this.btnText.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[6], Resources.Culture);
                this.btnText.ToolTipText = liLan[7];

                this.btnMouse.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[8], Resources.Culture);
                this.btnMouse.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[9], Resources.Culture);
                this.btnMouse.ToolTipText = liLan[10];

                this.btnMedia.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[11], Resources.Culture);
                this.btnMedia.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[12], Resources.Culture);
                this.btnMedia.ToolTipText = liLan[13];

                this.btnFastKey.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[14], Resources.Culture);
                this.btnFastKey.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[15], Resources.Culture);
                this.btnFastKey.ToolTipText = liLan[16];

                this.btnHotKey.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[17], Resources.Culture);
                this.btnHotKey.HoverImage = (Image)Resources.ResourceManager.GetObject(liLan[18], Resources.Culture);
                this.btnHotKey.ToolTipText = liLan[19];
            }
        }

        #endregion

        #endregion

        #region 点击事件

        /// <summary>
        /// 选项卡切换宏，文本，鼠标功能，媒体，快捷键，热键
        /// </summary>        
        private void btnHong_Click(object sender, EventArgs e)//宏
        {
            // Clicking the button already selected does nothing, so the images are never swapped
            // twice.
            if (btnHong == lastBtn) return;
            if (liLan == null)
            {
                this.btnHong.NormalImage = Resources.HongTwo;
                // The previous button gets back the plain image saved in its Tag before lastBtn
                // moves.
                this.lastBtn.NormalImage = (Image)this.lastBtn.Tag;
                this.lastBtn = btnHong;
                this.lastBtn.Tag = Resources.HongOne;
            }
            else
            {
                // Resource names come from the same list slots LoadLanguage used, 3 for the
                // selected look and 2 for the plain one.
                this.btnHong.NormalImage = (Image)Resources.ResourceManager.GetObject(liLan[3], Resources.Culture);
                this.lastBtn.NormalImage = (Image)this.lastBtn.Tag;
                this.lastBtn = btnHong;
                this.lastBtn.Tag = (Image)Resources.ResourceManager.GetObject(liLan[2], Resources.Culture);
            }
            tabControl.SelectedTab = tabHong;
        }

        #endregion

        #region 鼠标拖动

        /// <summary>
        /// 鼠标拖动窗体
        /// </summary>        
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// wParam and lParam are declared as int, so every value passed must fit in 32 bits.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
        #region 窗体关闭

        #endregion        

        #region 窗体关闭事件

        /// <summary>
        /// Disposes the six objects held in these fields once the form has closed; the form's own
        /// components are released separately by Dispose.
        /// </summary>
        private void AlvovoCommandEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.alvovoGrand.Dispose();
            this.alvovoText.Dispose();
            this.alvovoMouse.Dispose();
            this.alvovoHotKey.Dispose();
            this.alvovoMedia.Dispose();
            this.alvovoShortcuts.Dispose();
        }

        #endregion
    }
}
