/*
 * A borderless dialog that creates a new XML profile by copying a source profile, then writing the
 * chosen executable's path, its name, a Base64 icon string and a lock flag onto the copy's Root
 * element. The source is either dataBase.xml or an earlier profile picked from a drop-down menu.
 * Where files live depends on lannerioStart.IsHighSystemVersion: either
 * commonClass.GetConfFileName or the PX3200Driver\DataBase folder under the user's
 * ApplicationData. btnOpen fills txtPath, chkCopy enables the drop-down panel, and contextMenu
 * sets lbtext, which CopyFileToNew reads to pick its source. lannerioStart must be assigned before
 * btnOpen_Click or CopyFileToNew run, because both dereference it.
 */
using ControlExs;
using CRD.WinUI.Misc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Alvovo
{
    public partial class AlvovoConfig : Form
    {
        #region 窗体定义

        private CRD.WinUI.Misc.Label label1;
        private CRD.WinUI.Misc.Label lbName;
        private CRD.WinUI.Misc.Label label2;
        private ImageButton btnOpen;
        private QQCheckBox chkLockConfig;
        private QQCheckBox chkCopy;
        private ImageButton btnCancel;
        private ImageButton btnSure;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private PanelEx panel1;
        private System.Windows.Forms.TextBox txtCmdName;
        private PanelEx panel2;
        private System.Windows.Forms.TextBox txtPath;
        private PanelEx plContain;
        private ImageButton btnDrop;
        private System.Windows.Forms.Label lbtext;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolDefaultItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to the picked file's name without extension in btnOpen_Click, before the extension
        /// check, so a rejected file still updates it.
        /// </summary>
        private string processStr = String.Empty;
        private CommonClass commonClass = new CommonClass();
        /// <summary>
        /// Like processStr, this is assigned before the extension check and keeps the last picked
        /// path even when txtPath is left unchanged.
        /// </summary>
        private string appPath = string.Empty;
        private ToolStripMenuItem item = null;
        private FileSystemInfo[] fileList = null;
        /// <summary>
        /// A second label that, like the literal default text, makes CopyFileToNew copy
        /// dataBase.xml and use SetAttribute instead of the attribute indexer.
        /// </summary>
        private string defaultName = string.Empty;
        /// <summary>
        /// 开机加载的窗体
        /// </summary>
        private LannerioStart _lannerioStart;
        /// <summary>
        /// 增加一个配置文件或修改配置文件
        /// </summary>
        private bool _addConfig;
        /// <summary>
        /// 开机加载的窗体
        /// </summary>
        public LannerioStart lannerioStart
        {
            get { return _lannerioStart; }
            set { _lannerioStart = value; }
        }
        /// <summary>
        /// 增加一个配置文件或修改配置文件
        /// </summary>
        public bool addConfig
        {
            get { return _addConfig; }
            set { _addConfig = value; }
        }

        public AlvovoConfig()
        {
            InitializeComponent();
            // With DoubleBuffer and AllPaintingInWmPaint, painting is done off-screen in one pass
            // to cut flicker on the skinned controls; ResizeRedraw repaints the whole form on
            // every resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// These two calls together let AlvovoConfig_MouseDown drag the borderless form from
        /// anywhere in its client area.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// 屏闪
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                if (!DesignMode)
                {
                    // WS_EX_COMPOSITED paints the form and all its child windows bottom-up through
                    // one buffer, which reduces flicker; it is skipped in the designer.
                    parms.ExStyle |= 0x02000000;
                }
                return parms;
            }
        }
        #endregion
        #region 加载语言
        #endregion
        #region 加载已配置的所以配置名称
        #endregion
        #region 确定按钮
        #endregion

        /// <summary>
        /// 添加配置文件
        /// </summary>
        /// <param name="processPic">应用程序图标（Base64）</param>
        /// <returns>false when the source profile is gone and nothing was copied</returns>
        private bool CopyFileToNew(string processPic)
        {
            string oldPath = string.Empty;
            string newPath = string.Empty;
            // Example: a name of " Race " gives GetConfFileName("Race.xml"), or
            // %AppData%\PX3200Driver\DataBase\Race.xml on the other branch.
            if (!lannerioStart.IsHighSystemVersion)
            {
                newPath = commonClass.GetConfFileName(txtCmdName.Text.Trim() + ".xml");
            }
            else
            {
                string sys = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                newPath = sys + @"\PX3200Driver\DataBase" + "\\" + txtCmdName.Text.Trim() + ".xml";
            }
            
            // Either the initial label text or defaultName selects the base profile dataBase.xml;
            // any other text names a saved profile, and lbtext.Text plus ".xml" is used as its
            // file name.
            if (lbtext.Text == "默认配置文件" ||lbtext.Text==defaultName)
            {
                if (!lannerioStart.IsHighSystemVersion)
                {
                    oldPath = commonClass.GetConfFileName("dataBase.xml");
                }
                else
                {
                    string sys = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    oldPath = sys + @"\PX3200Driver\DataBase" + "\\" + "dataBase.xml";
                }

            }
            else
            {
                if (!lannerioStart.IsHighSystemVersion)
                {
                    oldPath = commonClass.GetConfFileName(lbtext.Text + ".xml");
                }
                else
                {
                    string sys = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    oldPath = sys + @"\PX3200Driver\DataBase" + "\\" + lbtext.Text.Trim() + ".xml";
                }
            }

            // If the source profile is gone, nothing is copied and btnSure_Click says so. File.Copy
            // does not overwrite, so newPath must not exist yet; btnSure_Click checks that before
            // calling here.
            if (!File.Exists(oldPath))
                return false;
            File.Copy(oldPath, newPath);
            string isLock = chkLockConfig.Checked ? "1" : "0";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(newPath);
            // "//Root" matches the first Root element anywhere in the document; the code assumes
            // one exists.
            XmlNode root = xmlDoc.SelectSingleNode("//Root");
            // SetAttribute adds the four attributes if the base file lacks them, while the indexer
            // in the else branch returns null for a missing attribute, so source profiles are
            // expected to carry all four already.
            if (lbtext.Text == "默认配置文件" || lbtext.Text == defaultName)
            {
                XmlElement xe = (XmlElement)root;
                xe.SetAttribute("RelatedAppPath", txtPath.Text.Trim());
                xe.SetAttribute("RelatedApp", Path.GetFileNameWithoutExtension(txtPath.Text.Trim()));
                xe.SetAttribute("RelatedPic", processPic);
                xe.SetAttribute("IsLockApp", isLock);
            }
            else
            {
                root.Attributes["RelatedAppPath"].Value = txtPath.Text.Trim();
                root.Attributes["RelatedApp"].Value = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());
                root.Attributes["RelatedPic"].Value = processPic;
                root.Attributes["IsLockApp"].Value = isLock;
                
            }
            // Saving overwrites the copy made above, so the new file holds the source content plus
            // the updated Root attributes.
            xmlDoc.Save(newPath);
            return true;
        }

        #region 取消按钮事件

        /// <summary>
        /// 取消配置
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The click sound plays only when the shared IsVoiceOpen flag is set; the form closes
            // either way.
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            this.Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 导入应用程序
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Without a language table, built-in Chinese labels are used; otherwise row 4 entries
            // 10, 3 and 9 supply the exe label, the all-files label and the title.
            if (lannerioStart.liLanArr == null)
            {
                dialog.Filter = "可执行文件 (*.exe)|*.exe" + "|" + "所有文件" + "|*.*";
                dialog.Title = "打开";
            }
            else
            {
                dialog.Filter = lannerioStart.liLanArr[4][10] + " (*.exe)|*.exe" + "|" + lannerioStart.liLanArr[4][3] + "|*.*";
                dialog.Title = lannerioStart.liLanArr[4][9];
            }
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                appPath = dialog.FileName;
                string exname = Path.GetExtension(appPath);
                string[] exnames = new string[] { ".exe" };
                processStr = Path.GetFileNameWithoutExtension(appPath);
                // The comparison ignores case, so "GAME.EXE" passes. A file picked through the
                // all-files filter is rejected here, and txtPath keeps its old value.
                if (!exnames.Contains<string>(exname, StringComparer.OrdinalIgnoreCase))
                {
                    MessageBox.Show("仅能打开exe格式的文件！");
                    return;
                }
                txtPath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// 实现窗体的拖动
        /// </summary>
        private void AlvovoConfig_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // WM_SYSCOMMAND with 0xF012 (SC_MOVE combined with HTCAPTION) makes Windows treat the
            // press as a title-bar drag.
            SendMessage(this.Handle, 0x0112, 0xf012, 0);
        }

        /// <summary>
        /// 复制已知配置信息时激活复制配置文件的下拉框
        /// </summary>
        private void chkCopy_CheckedChanged(object sender, EventArgs e)
        {
            // plContain starts disabled in InitializeComponent, so the source menu is reachable
            // only while chkCopy is checked.
            if (chkCopy.Checked)
                plContain.Enabled = true;
            else
                plContain.Enabled = false;
        }

        /// <summary>
        /// 选择复制的配置
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {
            // The strip's Click fires while the clicked item is still selected. If several items
            // are selected, the last one wins; if none is, lbtext is unchanged.
            for (int i = 0; i < contextMenu.Items.Count; i++)
            {
                if (contextMenu.Items[i].Selected)
                {
                    lbtext.Text = contextMenu.Items[i].Text.Trim();
                }
            }
        }

        /// <summary>
        /// 选择复制的配置下拉按钮
        /// </summary>
        private void btnDrop_Click(object sender, EventArgs e)
        {
            // btnDrop sits at x 181 inside plContain, so -181 lines the menu up with the panel's
            // left edge, and 16 puts it just below the 15-pixel button.
            contextMenu.Show(this.btnDrop, new Point(-181, 16));
        }

        private void chkLockConfig_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lbtext.Click is also wired to btnDrop_Click, so clicking the label opens the menu too.
        /// The menu starts with only the default item, whose text equals the literal that
        /// CopyFileToNew checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoConfig));
            this.label1 = new CRD.WinUI.Misc.Label();
            this.lbName = new CRD.WinUI.Misc.Label();
            this.label2 = new CRD.WinUI.Misc.Label();
            this.btnOpen = new ControlExs.ImageButton();
            this.chkLockConfig = new ControlExs.QQCheckBox();
            this.chkCopy = new ControlExs.QQCheckBox();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.panel1 = new ControlExs.PanelEx();
            this.txtCmdName = new System.Windows.Forms.TextBox();
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.panel2 = new ControlExs.PanelEx();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.plContain = new ControlExs.PanelEx();
            this.btnDrop = new ControlExs.ImageButton();
            this.lbtext = new System.Windows.Forms.Label();
            this.contextMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolDefaultItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plContain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "新配置文件";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(41, 51);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 3;
            this.lbName.Text = "名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(41, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "选择可执行文件";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnOpen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOpen.DownImage = null;
            this.btnOpen.HoverImage = global::Alvovo.Properties.Resources.btnLookHover;
            this.btnOpen.IsSmall = false;
            this.btnOpen.Location = new System.Drawing.Point(253, 144);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.NormalImage = global::Alvovo.Properties.Resources.btnLook;
            this.btnOpen.RightToLeftText = false;
            this.btnOpen.Size = new System.Drawing.Size(44, 31);
            this.btnOpen.TabIndex = 43;
            this.btnOpen.TabStop = false;
            this.btnOpen.ToolTipText = "导入";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // chkLockConfig
            // 
            this.chkLockConfig.AutoSize = true;
            this.chkLockConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.chkLockConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkLockConfig.Location = new System.Drawing.Point(42, 213);
            this.chkLockConfig.Name = "chkLockConfig";
            this.chkLockConfig.Size = new System.Drawing.Size(146, 19);
            this.chkLockConfig.TabIndex = 44;
            this.chkLockConfig.Text = "游戏期间锁定配置文件";
            this.chkLockConfig.UseVisualStyleBackColor = false;
            this.chkLockConfig.CheckedChanged += new System.EventHandler(this.chkLockConfig_CheckedChanged);
            // 
            // chkCopy
            // 
            this.chkCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.chkCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkCopy.Location = new System.Drawing.Point(42, 243);
            this.chkCopy.Name = "chkCopy";
            this.chkCopy.Size = new System.Drawing.Size(134, 19);
            this.chkCopy.TabIndex = 45;
            this.chkCopy.Text = "从现有配置文件复制\r\n";
            this.chkCopy.UseVisualStyleBackColor = false;
            this.chkCopy.CheckedChanged += new System.EventHandler(this.chkCopy_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(441, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 48;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(383, 344);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 47;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.panel1.BackgroundImage = global::Alvovo.Properties.Resources.configName;
            this.panel1.Controls.Add(this.txtCmdName);
            this.panel1.Location = new System.Drawing.Point(40, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 32);
            this.panel1.TabIndex = 65;
            // 
            // txtCmdName
            // 
            this.txtCmdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmdName.Location = new System.Drawing.Point(9, 7);
            this.txtCmdName.Name = "txtCmdName";
            this.txtCmdName.Size = new System.Drawing.Size(188, 14);
            this.txtCmdName.TabIndex = 0;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(473, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 50;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.panel2.BackgroundImage = global::Alvovo.Properties.Resources.configName;
            this.panel2.Controls.Add(this.txtPath);
            this.panel2.Location = new System.Drawing.Point(42, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(204, 32);
            this.panel2.TabIndex = 66;
            // 
            // txtPath
            // 
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPath.Location = new System.Drawing.Point(9, 7);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(188, 14);
            this.txtPath.TabIndex = 0;
            // 
            // plContain
            // 
            this.plContain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(41)))));
            this.plContain.BackgroundImage = global::Alvovo.Properties.Resources.text;
            this.plContain.Controls.Add(this.btnDrop);
            this.plContain.Controls.Add(this.lbtext);
            this.plContain.Enabled = false;
            this.plContain.Location = new System.Drawing.Point(205, 243);
            this.plContain.Name = "plContain";
            this.plContain.Size = new System.Drawing.Size(198, 20);
            this.plContain.TabIndex = 67;
            // 
            // btnDrop
            // 
            this.btnDrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(41)))));
            this.btnDrop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDrop.DownImage = null;
            this.btnDrop.HoverImage = null;
            this.btnDrop.IsSmall = false;
            this.btnDrop.Location = new System.Drawing.Point(181, 3);
            this.btnDrop.Name = "btnDrop";
            this.btnDrop.NormalImage = global::Alvovo.Properties.Resources.btn;
            this.btnDrop.RightToLeftText = false;
            this.btnDrop.Size = new System.Drawing.Size(15, 15);
            this.btnDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDrop.TabIndex = 1;
            this.btnDrop.TabStop = false;
            this.btnDrop.ToolTipText = null;
            this.btnDrop.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // lbtext
            // 
            this.lbtext.AutoSize = true;
            this.lbtext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(41)))));
            this.lbtext.ForeColor = System.Drawing.Color.White;
            this.lbtext.Location = new System.Drawing.Point(3, 4);
            this.lbtext.Name = "lbtext";
            this.lbtext.Size = new System.Drawing.Size(77, 12);
            this.lbtext.TabIndex = 0;
            this.lbtext.Text = "默认配置文件";
            this.lbtext.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenu.IsMarginColor = false;
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolDefaultItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(118, 26);
            this.contextMenu.Click += new System.EventHandler(this.contextMenu_Click);
            // 
            // toolDefaultItem
            // 
            this.toolDefaultItem.ForeColor = System.Drawing.Color.White;
            this.toolDefaultItem.Name = "toolDefaultItem";
            this.toolDefaultItem.Size = new System.Drawing.Size(117, 22);
            this.toolDefaultItem.Text = "默认配置文件";
            this.toolDefaultItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AlvovoConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(500, 375);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.plContain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkCopy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkLockConfig);
            this.Controls.Add(this.btnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AlvovoConfig_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoConfig_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.plContain.ResumeLayout(false);
            this.plContain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
