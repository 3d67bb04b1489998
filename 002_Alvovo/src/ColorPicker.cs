using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Alvovo
{
    public partial class ColorPicker : Form
    {
        private CommonClass commonClass = new CommonClass();
        #region 构造函数
        public ColorPicker()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化方法
        ToolTip tp = new ToolTip();
        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorPicker_Load(object sender, EventArgs e)
        {
            // The borderless form is clipped to a path with corner radius 10.
            GraphicsPath path = CommonClass.RegionPath(this.Width, this.Height, 10);
            this.Region = new Region(path);
            tp.ShowAlways = true;
            tp.SetToolTip(this.plRed, "红色");
            tp.SetToolTip(this.plBlue, "蓝色");
            tp.SetToolTip(this.plCyan, "青色");
            tp.SetToolTip(this.plGreen, "绿色");
            tp.SetToolTip(this.plWhite, "白色");
            tp.SetToolTip(this.plYellow, "黄色");
            tp.SetToolTip(this.plPurple, "紫色");
          
            LoadLanguage();

        }
        #endregion
        #region 选择颜色多语言加载
        /// <summary>
        /// 设置颜色框多语言
        /// </summary>
        private void LoadLanguage()
        {
            // Without a language table, the Chinese tooltips set in Load stay in place.
            if (alvovoMySet.lannerioStart.liLanArr==null)
            {
                return;
            }
            // Table 2 entries 15 to 21 name the swatches in this order, and entry 22 is the title.
            List<string> funcColor = alvovoMySet.lannerioStart.liLanArr[2];
            if (funcColor != null)
            {
                tp.ShowAlways = true;
                tp.SetToolTip(this.plRed, funcColor[15]);
                tp.SetToolTip(this.plBlue, funcColor[16]);
                tp.SetToolTip(this.plCyan, funcColor[17]);
                tp.SetToolTip(this.plGreen, funcColor[18]);
                tp.SetToolTip(this.plWhite, funcColor[19]);
                tp.SetToolTip(this.plYellow, funcColor[20]);
                tp.SetToolTip(this.plPurple, funcColor[21]);
                this.label1.Text = funcColor[22];
                 
            }
        }
        #endregion
        #region 窗口失去焦点事件
        /// <summary>
        /// Losing focus hides the form without applying the colour and clears openColor.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            this.Hide();
            alvovoMySet.openColor = false;
        }
        #endregion

        #region 外围Panel事件
        private void outPanel_Paint(object sender, PaintEventArgs e)
        {
            GraphicsPath path = new GraphicsPath();

            path.AddLine(new Point(0, 0), new Point(this.outPanel.Width - 1, 0));
            path.AddLine(new Point(this.outPanel.Width - 1, 0), new Point(this.outPanel.Width - 1, this.outPanel.Height));
            path.AddLine(new Point(0, this.outPanel.Height - 1), new Point(this.outPanel.Width, this.outPanel.Height - 1));
            path.AddLine(new Point(0, this.outPanel.Height - 1), new Point(0, 0));
        }
        #endregion
        #region panel事件
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            this.Cursor = Cursors.Hand;
            // The active swatch is already enlarged; growing it on hover would make it 32x30
            // instead of 26x24.
            if (p == this.ActiveColorPanel)
                return;
            if (p != null)
            {
                p.Width += 6;
                p.Height += 6;
                // Shifting by half the 6-pixel growth keeps the centre fixed, so plRed at (9,11)
                // becomes 26x24 at (6,8).
                p.Location = new Point(p.Location.X - 3, p.Location.Y - 3);
            }
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            this.Cursor = Cursors.Default;
            if (p == this.ActiveColorPanel)
                return;
            if (p != null)
            {
                p.Width -= 6;
                p.Height -= 6;
                p.Location = new Point(p.Location.X + 3, p.Location.Y + 3);
            }
        }

        /// <summary>
        /// The clicked panel was already enlarged by MouseEnter unless it was the active one, so
        /// only a re-click of the active panel, which the shrink above has just reduced, needs
        /// growing again.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            this.ActiveColorPanel.Width -= 6;
            this.ActiveColorPanel.Height -= 6;
            this.ActiveColorPanel.Location = new Point(this.ActiveColorPanel.Location.X + 3, this.ActiveColorPanel.Location.Y + 3);
            this.ActiveColorPanel.BorderStyle = BorderStyle.None;
            Panel p = sender as Panel;
            this.SelectColor = p.BackColor;
            if (this.ActiveColorPanel != p)
            {
                this.ActiveColorPanel = p;
            }
            else
            {
                p.Width += 6;
                p.Height += 6;
                p.Location = new Point(p.Location.X - 3, p.Location.Y - 3);
            }
            p.BorderStyle = BorderStyle.FixedSingle;
        }
        #endregion
        #region Visible事件
        private void ColorPicker_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                foreach (Control item in this.outPanel.Controls)
                {
                    // Color equality also compares whether a colour is a named colour, so an
                    // ARGB-built SelectColor does not match the Yellow, Cyan, Purple or White
                    // swatches. The cast requires outPanel to hold only panels.
                    if (((Panel)item).BackColor == this.SelectColor)
                    {
                        this.ActiveColorPanel = item as Panel;
                        this.ActiveColorPanel.Width += 6;
                        this.ActiveColorPanel.Height += 6;
                        this.ActiveColorPanel.Location = new Point(this.ActiveColorPanel.Location.X - 3, this.ActiveColorPanel.Location.Y - 3);
                        this.ActiveColorPanel.BorderStyle = BorderStyle.FixedSingle;
                        break;
                    }
                }
            }
            else
            {
                // Each grow must have a matching shrink; hiding returns the active swatch to its
                // base size so the next show enlarges it from 20x18 again.
                this.ActiveColorPanel.Width -= 6;
                this.ActiveColorPanel.Height -= 6;
                this.ActiveColorPanel.Location = new Point(this.ActiveColorPanel.Location.X + 3, this.ActiveColorPanel.Location.Y + 3);
                this.ActiveColorPanel.BorderStyle = BorderStyle.None;
            }
        }
        #endregion

        #region 确定 取消按钮事件
        private AlvovoMySet am;

        private Color an;

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            this.Hide();
            this.alvovoMySet.SetModeColor();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            this.Hide();
        }
        #endregion
        //窗体拖动
        private void ColorPicker_MouseDown(object sender, MouseEventArgs e)
        {
            // Release mouse capture before the messages below so that dragging the form is handed
            // to Windows.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf011, 0);
            SendMessage(Handle, 0x202, 0, 0);
        }
    }
}
