// Stand-in for the third-party WinForms control library ControlExs (skinned controls and message
// box), which is not in the repository. Only the members the program calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>Picture box that shows NormalImage, HoverImage under the mouse and DownImage while pressed.</summary>
    public class PictureBoxEx : PictureBox
    {
        static readonly ToolTip tip = new ToolTip();
        Image normal, hover, down;
        string toolTip;
        bool over, pressed;

        public Image NormalImage { get { return normal; } set { normal = value; ShowState(); } }
        public Image HoverImage { get { return hover; } set { hover = value; ShowState(); } }
        public Image DownImage { get { return down; } set { down = value; ShowState(); } }
        public Color HoverBackColor { get; set; }
        public Color LeaveBackColor { get; set; }
        public bool IsSmall { get; set; }
        public string ToolTipText { get { return toolTip; } set { toolTip = value; tip.SetToolTip(this, value); } }

        void ShowState()
        {
            Image = pressed && down != null ? down : over && hover != null ? hover : normal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            over = true;
            if (HoverBackColor != Color.Empty) BackColor = HoverBackColor;
            ShowState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            over = pressed = false;
            if (LeaveBackColor != Color.Empty) BackColor = LeaveBackColor;
            ShowState();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            ShowState();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            ShowState();
            base.OnMouseUp(e);
        }
    }

    /// <summary>
    /// Image button: a PictureBoxEx that can take the focus (the callers select library buttons with
    /// Focus/GotFocus/LostFocus) and draws its Text over the image.
    /// </summary>
    public class ImageButton : PictureBoxEx
    {
        public ImageButton()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public DialogResult DialogResult { get; set; }
        /// <summary>Text left-aligned after the icon at the left of the image (library and G-key buttons); else centred.</summary>
        public bool RightToLeftText { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            Rectangle r = ClientRectangle;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (RightToLeftText)
            {
                int left = Image != null ? r.Height : 4;
                r = new Rectangle(left, 0, Math.Max(0, r.Width - left - 2), r.Height);
            }
            else
                f |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(pe.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    /// <summary>The animation's source image; the frames played are the list given to AnimatePicture.liImg.</summary>
    public class AnimateImage
    {
        public AnimateImage(Image image)
        {
            Image = image;
        }

        internal Image Image { get; }
    }

    /// <summary>Plays the frames of liImg in a loop, reading the caller's list live (it is refilled in place).</summary>
    public class AnimatePicture : PictureBox
    {
        Timer timer;
        int frame;

        public AnimateImage animateImage { get; set; }
        public List<Image> liImg { get; set; }

        public void setEventAndStart()
        {
            if (timer == null)
            {
                timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    // liImg may be cleared and refilled meanwhile (also from the device thread): skip that tick
                    try { Image = liImg[frame = (frame + 1) % liImg.Count]; }
                    catch (Exception) { }
                };
            }
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && timer != null) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PanelEx : Panel { }

    public class QQCheckBox : CheckBox { }

    public class QQRadioButton : RadioButton { }

    /// <summary>
    /// Tab control switched from outside (the editor's image buttons), so its tab headers are not
    /// shown and the page fills the whole control.
    /// </summary>
    public class TabControlEx : TabControl
    {
        public override Rectangle DisplayRectangle => new Rectangle(0, 0, Width, Height);
    }

    public class TextEx : TextBox { }

    /// <summary>Skinned form base; only the caption of its close button is used.</summary>
    public class FormEx : Form
    {
        public static string closeName;
    }

    public class ListBoxItem
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public Image ItemImage { get; set; }
    }

    /// <summary>
    /// Owner-drawn list of ListBoxItem rows (image, Title). With canDoubleClick, a double-click on a
    /// delay row (Description "ed", Title "&lt;n&gt;ms") edits n in place; Enter or leaving the box
    /// ends the edit, Esc drops it.
    /// </summary>
    public class ListBoxExx : ListBox
    {
        readonly TextBox edit = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        int editIndex;

        public ListBoxExx()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Controls.Add(edit);
            edit.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) EndEdit();
                else if (e.KeyCode == Keys.Escape) edit.Visible = false;
            };
            edit.Leave += (s, e) => EndEdit();
        }

        public Color BodyColor { get; set; }
        public Color DescriptionColor { get; set; }
        public Color SelectedColor { get; set; }
        public Color TitleColor { get; set; }
        public bool canDoubleClick { get; set; }
        /// <summary>Caption and texts of the message shown for empty input, a non-number or a number over 60000.</summary>
        public string tip { get; set; }
        public string content { get; set; }
        public string noContent { get; set; }
        public string numberContent { get; set; }

        /// <summary>Ends an edit in progress without keeping it.</summary>
        public void ChangeVisble()
        {
            edit.Visible = false;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            ListBoxItem item = Items[e.Index] as ListBoxItem;
            Rectangle r = e.Bounds;
            using (SolidBrush b = new SolidBrush((e.State & DrawItemState.Selected) != 0 ? SelectedColor : BodyColor))
                e.Graphics.FillRectangle(b, r);
            if (item == null) return;
            if (item.ItemImage != null)
                e.Graphics.DrawImage(item.ItemImage, r.X + 2, r.Y + 1, r.Height - 2, r.Height - 2);
            TextRenderer.DrawText(e.Graphics, item.Title, Font, new Rectangle(r.X + r.Height + 4, r.Y, r.Width - r.Height - 4, r.Height),
                TitleColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int i = IndexFromPoint(e.Location);
            ListBoxItem item = i >= 0 ? Items[i] as ListBoxItem : null;
            if (!canDoubleClick || item == null || item.Description != "ed") return;
            editIndex = i;
            Rectangle r = GetItemRectangle(i);
            edit.Bounds = new Rectangle(r.X + r.Height + 2, r.Y, Math.Min(80, r.Width - r.Height - 2), r.Height);
            edit.Text = item.Title.Replace("ms", "");
            edit.Visible = true;
            edit.Focus();
            edit.SelectAll();
        }

        void EndEdit()
        {
            if (!edit.Visible) return;
            edit.Visible = false;
            string s = edit.Text.Trim();
            long n = 0;
            string msg = s == "" ? noContent
                : s.Trim("0123456789".ToCharArray()) != "" ? content
                : !long.TryParse(s, out n) || n > 60000 ? numberContent : null;
            if (msg != null)
                QQMessageBox.Show(FindForm(), msg, tip, QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
            else if (editIndex < Items.Count && Items[editIndex] is ListBoxItem item)
            {
                item.Title = n + "ms";
                Invalidate(GetItemRectangle(editIndex));
            }
        }
    }

    public enum QQMessageBoxIcon { Error, Hand, Warning, Information, Question }

    /// <summary>OK/Ok: one button; OKCancel/OkCancel: confirm (returns OK) and cancel (returns Cancel).</summary>
    public enum QQMessageBoxButtons { OK, Ok, OKCancel, OkCancel }

    /// <summary>Skinned modal message box: caption, icon, text and the buttons asked for.</summary>
    public class QQMessageBox : Form
    {
        public static string SureName = "确定";
        public static string CanelName = "取消";
        public static Icon MesgIcon;
        public static Image BackgroundImg;

        readonly string message;
        readonly Icon icon;
        readonly Rectangle textRect;

        public static DialogResult Show(IWin32Window owner, string text, string caption, QQMessageBoxIcon icon)
        {
            return Show(owner, text, caption, icon, QQMessageBoxButtons.OK);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, QQMessageBoxIcon icon, QQMessageBoxButtons buttons)
        {
            // the callers pass a form or a user control on one; a hidden form (the main window in the tray) is no owner
            Form o = (owner as Control)?.FindForm();
            if (o != null && !o.Visible) o = null;
            using (QQMessageBox box = new QQMessageBox(text, caption, icon, buttons == QQMessageBoxButtons.OKCancel || buttons == QQMessageBoxButtons.OkCancel))
            {
                box.StartPosition = o != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                return o != null ? box.ShowDialog(o) : box.ShowDialog();
            }
        }

        QQMessageBox(string text, string caption, QQMessageBoxIcon kind, bool withCancel)
        {
            message = text ?? "";
            Text = caption ?? "";
            icon = kind == QQMessageBoxIcon.Error ? SystemIcons.Error : kind == QQMessageBoxIcon.Hand ? SystemIcons.Hand
                : kind == QQMessageBoxIcon.Warning ? SystemIcons.Warning : kind == QQMessageBoxIcon.Question ? SystemIcons.Question
                : SystemIcons.Information;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            MinimizeBox = MaximizeBox = false;
            if (MesgIcon != null) Icon = MesgIcon;
            if (BackgroundImg != null)
            {
                BackgroundImage = BackgroundImg;
                BackgroundImageLayout = ImageLayout.Stretch;
            }
            Size ts = TextRenderer.MeasureText(message, Font, new Size(300, 0), TextFormatFlags.WordBreak);
            ClientSize = new Size(Math.Max(280, ts.Width + 90), Math.Max(32, ts.Height) + 110);
            textRect = new Rectangle(64, 44 + Math.Max(0, (32 - ts.Height) / 2), ts.Width + 4, ts.Height);

            Button ok = new Button { Text = SureName, DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            Button cancel = withCancel ? new Button { Text = CanelName, DialogResult = DialogResult.Cancel, Size = ok.Size } : null;
            int y = ClientSize.Height - 38, right = ClientSize.Width - 12;
            Controls.Add(ok);
            if (cancel != null)
            {
                cancel.Location = new Point(right - 75, y);
                right -= 85;
                Controls.Add(cancel);
            }
            ok.Location = new Point(right - 75, y);
            AcceptButton = ok;
            CancelButton = cancel ?? ok;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, Text, bold, new Rectangle(10, 6, ClientSize.Width - 20, 20), ForeColor,
                    TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            g.DrawIcon(icon, new Rectangle(20, 44, 32, 32));
            TextRenderer.DrawText(g, message, Font, textRect, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            g.DrawLine(SystemPens.ControlDark, 1, 30, ClientSize.Width - 2, 30);
        }
    }
}
