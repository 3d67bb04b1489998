/*
 * Builds a form with a set of tab pages for editing commands and a column of buttons that switch
 * between them. The constructor turns on custom double-buffered painting, then creates six page
 * controls and docks each one to fill its own tab page. Each button handler swaps highlight images
 * and selects its tab. The handlers share lastBtn, the one highlighted button, whose Tag stores
 * the plain image to restore when another button takes over. A mouse press on the form is handed
 * to the system as a window command, and the close button closes the form.
 */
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

		public AlvovoCommandEdit()
		{
			InitializeComponent();
			// The form paints itself into a buffer, and the whole client area is repainted on
			// resize, which keeps the custom-drawn form from flickering.
			base.SetStyle(ControlStyles.UserPaint, value: true);
			base.SetStyle(ControlStyles.DoubleBuffer, value: true);
			base.SetStyle(ControlStyles.ResizeRedraw, value: true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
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

		private void btnText_Click(object sender, EventArgs e)
		{
			// Clicking the already highlighted button does nothing. Without this check, the button
			// would get its highlighted image and then have it overwritten by the plain image from
			// its own Tag.
			if (btnText != lastBtn)
			{
				// With no language list, the built-in images are used. Otherwise liLan holds
				// resource names looked up under the resources culture: liLan[6] names the
				// highlighted text image, and liLan[5] names the plain one saved for later.
				if (liLan == null)
				{
					btnText.NormalImage = Properties.Resources.TextTwo;
					// The previous button gets its plain image back from its Tag before lastBtn
					// moves on, so lastBtn must already refer to a button whose Tag holds an
					// Image.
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
				// The mouse button uses the liLan pair 9 and 8. Media, fast key and hot key use
				// 12/11, 15/14 and 18/17 in the same way: the higher index is the highlighted
				// image and the lower one goes into Tag.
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
            // Releases the mouse capture the press gave the form, then sends message 274 with
            // command value 61457 to the form's own handle, passing the press on to the system.
            ReleaseCapture();
			SendMessage(Handle, 274, 61457, 0);
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
