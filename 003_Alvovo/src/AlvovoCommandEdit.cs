using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;
using Alvovo.Entity;
using Alvovo.AlvovoChild;

namespace Alvovo
{
	public partial class AlvovoCommandEdit : Form
	{
		private IContainer components = null;

		public OperateTypeEntity opEntity { get; set; }

		public CmdEntity cmdEntity { get; set; }

		private ImageButton lastBtn = null;

		private List<string> liLan = null;

		private LannerioStart tempSart = null;

		public AlvovoCommandEdit()
		{
			InitializeComponent();
			// Painting is buffered and fully done in WM_PAINT to cut flicker when the custom
			// images are redrawn.
			base.SetStyle(ControlStyles.UserPaint, value: true);
			base.SetStyle(ControlStyles.DoubleBuffer, value: true);
			base.SetStyle(ControlStyles.ResizeRedraw, value: true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			// The six pages are created here and fill their tab pages; they are disposed in
			// FormClosed.
			alvovoGrand = new AlvovoGrand();
			alvovoGrand.Dock = DockStyle.Fill;
			tabHong.Controls.Add(alvovoGrand);
			alvovoText = new AlvovoText();
			alvovoText.Dock = DockStyle.Fill;
			tabText.Controls.Add(alvovoText);
			alvovoMouse = new AlvovoMouse();
			alvovoMouse.Dock = DockStyle.Fill;
			tabMouse.Controls.Add(alvovoMouse);
			alvovoHotKey = new AlvovoHotKey();
			alvovoHotKey.Dock = DockStyle.Fill;
			tabHotKey.Controls.Add(alvovoHotKey);
			alvovoMedia = new AlvovoMedia();
			alvovoMedia.Dock = DockStyle.Fill;
			tabMedia.Controls.Add(alvovoMedia);
			alvovoShortcuts = new AlvovoShortcuts();
			alvovoShortcuts.Dock = DockStyle.Fill;
			tabFastKey.Controls.Add(alvovoShortcuts);
		}

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				if (!base.DesignMode)
				{
					// This extra window style is added only at run time, so the form designer
					// never gets it.
					createParams.ExStyle |= 33554432;
				}
				return createParams;
			}
		}

		private void AlvovoEdit_Load(object sender, EventArgs e)
		{
			// OperateMode 0 means the owner is the LannerioStart window itself; any other mode
			// expects it three owners up. A different owner type makes the cast throw.
			if (opEntity.OperateMode == 0)
				tempSart = (LannerioStart)base.Owner;
			else
				tempSart = (LannerioStart)base.Owner.Owner.Owner;
			// The rounded region (radius 15) is cut from the size at load time and does not follow
			// a later resize.
			base.Region = new Region(CommonClass.RegionPath(base.Width, base.Height, 15));
			// Selection rule: lastBtn is the selected button, it shows its highlighted image, and
			// its Tag keeps the plain image to put back when another button is chosen.
			tabControl.SelectedTab = tabHong;
			btnHong.NormalImage = Properties.Resources.HongTwo;
			btnHong.Tag = Properties.Resources.HongOne;
			lastBtn = btnHong;
			// Runs after the macro button is marked selected, because it replaces that button's
			// images and Tag with the language versions.
			LoadLanguage();
			// OperateType 1 opens the page for the command's cmdType (1 to 6). Any other value
			// stays on the macro page, and case 1 changes nothing because the macro button is
			// already selected.
			if (opEntity.OperateType == 1)
			{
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

		private void LoadLanguage()
		{
			// Entry 6 holds this dialog's texts. Indices 1 to 19 are read: the title, then for
			// each button in turn its plain image name, its highlighted image name and its
			// tooltip.
			if (tempSart.liLanArr != null)
			{
				liLan = tempSart.liLanArr[6];
				if (liLan != null)
				{
					label1.Text = liLan[1];
					btnHong.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[2], Properties.Resources.Culture);
					btnHong.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[3], Properties.Resources.Culture);
					// The macro button starts selected, so its normal image is the highlighted one
					// and Tag keeps the plain one.
					btnHong.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[3], Properties.Resources.Culture);
					btnHong.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[2], Properties.Resources.Culture);
					btnHong.ToolTipText = liLan[4];
					btnText.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[5], Properties.Resources.Culture);
					btnText.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[6], Properties.Resources.Culture);
					btnText.ToolTipText = liLan[7];
					btnMouse.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[8], Properties.Resources.Culture);
					btnMouse.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[9], Properties.Resources.Culture);
					btnMouse.ToolTipText = liLan[10];
					btnMedia.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[11], Properties.Resources.Culture);
					btnMedia.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[12], Properties.Resources.Culture);
					btnMedia.ToolTipText = liLan[13];
					btnFastKey.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[14], Properties.Resources.Culture);
					btnFastKey.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[15], Properties.Resources.Culture);
					btnFastKey.ToolTipText = liLan[16];
					btnHotKey.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[17], Properties.Resources.Culture);
					btnHotKey.HoverImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[18], Properties.Resources.Culture);
					btnHotKey.ToolTipText = liLan[19];
				}
			}
		}

		private void btnHong_Click(object sender, EventArgs e)
		{
			// Clicking the selected button does nothing.
			if (btnHong != lastBtn)
			{
				if (liLan == null)
				{
					btnHong.NormalImage = Properties.Resources.HongTwo;
					// The old button gets its plain image back from Tag before lastBtn moves to
					// this button.
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnHong;
					lastBtn.Tag = Properties.Resources.HongOne;
				}
				else
				{
					// Images are looked up by the names in liLan, so the button and Tag images
					// follow the chosen language.
					btnHong.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[3], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnHong;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[2], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabHong;
			}
		}

		private void btnText_Click(object sender, EventArgs e)
		{
			if (btnText != lastBtn)
			{
				if (liLan == null)
				{
					btnText.NormalImage = Properties.Resources.TextTwo;
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnText;
					lastBtn.Tag = Properties.Resources.TextOne;
				}
				else
				{
					btnText.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[6], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnText;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[5], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabText;
			}
		}

		private void btnMouse_Click(object sender, EventArgs e)
		{
			if (btnMouse != lastBtn)
			{
				if (liLan == null)
				{
					btnMouse.NormalImage = Properties.Resources.MouseTwo;
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnMouse;
					lastBtn.Tag = Properties.Resources.MouseOne;
				}
				else
				{
					btnMouse.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[9], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnMouse;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[8], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabMouse;
			}
		}

		private void btnMedia_Click(object sender, EventArgs e)
		{
			if (btnMedia != lastBtn)
			{
				if (liLan == null)
				{
					btnMedia.NormalImage = Properties.Resources.MediaTwo;
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnMedia;
					lastBtn.Tag = Properties.Resources.MediaOne;
				}
				else
				{
					btnMedia.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[12], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnMedia;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[11], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabMedia;
			}
		}

		private void btnFastKey_Click(object sender, EventArgs e)
		{
			if (btnFastKey != lastBtn)
			{
				if (liLan == null)
				{
					btnFastKey.NormalImage = Properties.Resources.FastTwo;
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnFastKey;
					lastBtn.Tag = Properties.Resources.FastOne;
				}
				else
				{
					btnFastKey.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[15], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnFastKey;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[14], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabFastKey;
			}
		}

		private void btnHotKey_Click(object sender, EventArgs e)
		{
			if (btnHotKey != lastBtn)
			{
				if (liLan == null)
				{
					btnHotKey.NormalImage = Properties.Resources.HotTwo;
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnHotKey;
					lastBtn.Tag = Properties.Resources.HotOne;
				}
				else
				{
					btnHotKey.NormalImage = (Image)Properties.Resources.ResourceManager.GetObject(liLan[18], Properties.Resources.Culture);
					lastBtn.NormalImage = (Image)lastBtn.Tag;
					lastBtn = btnHotKey;
					lastBtn.Tag = (Image)Properties.Resources.ResourceManager.GetObject(liLan[17], Properties.Resources.Culture);
				}
				tabControl.SelectedTab = tabHotKey;
			}
		}

		private void AlvovoCommandEdit_MouseDown(object sender, MouseEventArgs e)
		{
            // Capture is released before the message so the window, not this control, handles the
            // drag that follows.
            ReleaseCapture();
			// The form has no border, so a mouse-down on the form or its background picture is
			// passed to the window as a system command; this is what makes the dialog draggable.
			SendMessage(Handle, 274, 61457, 0);
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void AlvovoCommandEdit_FormClosed(object sender, FormClosedEventArgs e)
		{
			alvovoGrand.Dispose();
			alvovoText.Dispose();
			alvovoMouse.Dispose();
			alvovoHotKey.Dispose();
			alvovoMedia.Dispose();
			alvovoShortcuts.Dispose();
		}
	}
}
