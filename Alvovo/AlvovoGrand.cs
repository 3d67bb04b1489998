/*
 * Records keyboard macros through a keyboard hook, shows them as rows in listBoxEx, and saves them
 * as a CmdWholeEntity in an XML file, in the owner's lists and, for numbered keys, on the device.
 * Load finds the hosting AlvovoCommandEdit and the LannerioStart that holds the language table,
 * command lists and HID object. In edit mode it also loads the saved content. btnBegin installs
 * KeyboardHookProc, and each key event closes the previous event as a CmdContentEntity in listCmd.
 * btnStop closes the last event and removes the hook. btnSure stops recording, validates through
 * IsNotCmdEmpty, marks the owner's cmdType and calls SaveData. The recording methods share
 * keyCode, isKeyPress, eventNum, statusAction, startTime and listCmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using System.Timers;
using System.ComponentModel;
using System.Drawing;
using GenericHid;
using ControlExs;

namespace Alvovo
{
    public partial class AlvovoGrand : UserControl
    {
        /// <summary>
        /// Outside design mode, adds WS_EX_COMPOSITED so the window and its children are painted
        /// bottom-to-top with double buffering, which cuts flicker from the layered image controls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!this.DesignMode )
                {
                    cp.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
                }
                return cp;
            }
        }
        public AlvovoGrand()
        {
            // The styles are set after the designer has built the controls. UserPaint,
            // AllPaintingInWmPaint and DoubleBuffer together make painting happen only in
            // WM_PAINT, into an off-screen buffer.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        private void AlvovoGrand_Load(object sender, EventArgs e)
        {
            // Turns off the cross-thread check so that handlers running off the UI thread can
            // write to controls without throwing. One example is the System.Timers.Timer Elapsed
            // handler, which sets label1.Text.
            Control.CheckForIllegalCrossThreadCalls = false; //跨线程调用控件。
            commonClass = new CommonClass();
            // The scroll helpers that run after every list change get the list's window handle and
            // the custom scrollbar here, before any row is added.
            commonClass.controlHandle = this.listBoxEx.Handle;
            commonClass.customScrollBar = vScrollBarEx;
            InitTime();
            obj = (AlvovoCommandEdit)this.ParentForm;
            // With mode 0 the edit form's owner is the LannerioStart itself. Otherwise the form is
            // owned by a child panel, and LannerioStart sits three owners up. tempStart must be
            // set before LoadLanguage and LoadContent, because both read it.
            if (obj.opEntity.OperateMode == 0) tempStart = (LannerioStart)obj.Owner; else tempStart = (LannerioStart)obj.Owner.Owner.Owner;
            LoadLanguage();
            // Saved content is loaded, and double-click editing is enabled, only when an existing
            // command (OperateType 1) is already a macro (cmdType 1).
            if (obj.opEntity.OperateType == 1)
            {
                if (obj.cmdEntity.cmdType == 1)
                {
                    txtCmdName.Text = obj.cmdEntity.cmdName;
                    LoadContent();
                    listBoxEx.canDoubleClick = true;
                }
            }
            txtCmdName.BackColor = Color.FromArgb(70, 67, 66);
            txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
            txtTime.BackColor = Color.FromArgb(70, 67, 66);
            txtTime.ForeColor = Color.FromArgb(118, 120, 123);
            listBoxEx.BackColor = Color.FromArgb(70, 67, 66);
            listBoxEx.ForeColor = Color.FromArgb(118, 120, 123);
            this.ForeColor = Color.FromArgb(118, 120, 123);
        }
        /// <summary>
        /// Takes this panel's texts by position from row 7 of the language table and the list's
        /// message texts from row 5. Indices 7 to 10 of row 7 are not used here. With no table, the
        /// designer's Chinese texts stay.
        /// </summary>
        private void LoadLanguage()
        {
            if (tempStart.liLanArr == null) return;
            List<string> tempList = tempStart.liLanArr[7];
            if (tempList != null)
            {
                lbtitle.Text = tempList[1];
                btnBegin.Text = tempList[2];
                btnStop.Text = tempList[3];
                btnClear.Text = tempList[4];
                chRecordTime.Text = tempList[5];
                label2.Text = tempList[6];
                btnSure.Text = tempList[11];
                btnCancel.Text = tempList[12];
                this.listBoxEx.tip = tempStart.liLanArr[5][1];
                this.listBoxEx.content = tempStart.liLanArr[5][31];
                this.listBoxEx.noContent = tempStart.liLanArr[5][32];
                this.listBoxEx.numberContent = tempStart.liLanArr[5][33];
            }
        }
        private void LoadContent()
        {
            this.listBoxEx.Items.Clear();
            // The saved command is matched on all four keys: name, mode, type and gNumber. The
            // result is kept in oldEntity, which SaveData replaces and IsNotCmdEmpty deletes.
            oldEntity = tempStart.liCmdWholeEntity.Find(@var => @var.cmdName == obj.cmdEntity.cmdName &&
                                                                   @var.mode == obj.opEntity.OperateMode &&
                                                                   @var.cmdType == obj.cmdEntity.cmdType &&
                                                                   @var.gNumber == obj.opEntity.OperateGNumber);
            foreach (HIDClass.Entity.CmdContentEntity item in oldEntity.CmdContent)
            {
                string Key = string.Empty;
                // The hook stores keypad Enter as 108. Casting 108 to Keys would name
                // Keys.Separator, so it is shown as "Return", the name the main Enter key gets.
                if (item.KeyValue == 108) Key = "Return"; else Key = ((Keys)item.KeyValue).ToString();
                // Each saved entry becomes two rows: a down or up key row from EventStatus, then
                // its delay row. AddListBox drops the delay row when delay recording is off.
                AddListBox(0, Key, item.EventStatus == 1 ? 1 : 2);
                AddListBox(item.EventTime, Key, 3);
            }
            // listCmd is taken from Clone of the saved content. A later recording clears and
            // refills it, and CompareSendData writes edited delays into it.
            listCmd = (List<HIDClass.Entity.CmdContentEntity>)commonClass.Clone(oldEntity.CmdContent);
        }
        /// <summary>
        /// Returns true when btnSure must stop, and false only when rows exist, a name is given,
        /// and a new mode-0 macro does not reuse a name. An empty list has two outcomes. In create
        /// mode it only warns. In edit mode it asks whether to delete the command, and on OK it
        /// removes the command everywhere, tells the device, resets the owner's type and closes the
        /// form.
        /// </summary>
        private bool IsNotCmdEmpty()
        {
            if (listBoxEx.Items.Count == 0)
            {
                if (obj.opEntity.OperateType == 0)
                {
                    if (tempStart.liLanArr != null)
                        ControlExs.QQMessageBox.Show(obj, tempStart.liLanArr[5][10], tempStart.liLanArr[5][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                    else
                        ControlExs.QQMessageBox.Show(obj, "当前没有录制命令，请录制命令！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                    return true;
                }
                else
                {
                    string title, content;
                    if (tempStart.liLanArr != null)
                    {
                        title = tempStart.liLanArr[5][1];
                        content = tempStart.liLanArr[5][29];
                    }
                    else
                    {
                        title = "提示";
                        content = "是否清除该宏命令?";
                    }
                    if (ControlExs.QQMessageBox.Show(obj, content, title, ControlExs.QQMessageBoxIcon.Question, ControlExs.QQMessageBoxButtons.OkCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The deletion runs in this order: first the data file, then the in-memory
                        // command list, then, for modes other than 0, the HID object's list of
                        // entries with the same mode, type and gNumber.
                        commonClass.DeleteCmdData(oldEntity, tempStart.sendConfig);
                        tempStart.liCmdWholeEntity.Remove(oldEntity);
                        if (obj.opEntity.OperateMode != 0)
                        {
                            tempStart.hid.liGCmdWholeEntity.RemoveAll(var => var.mode == obj.opEntity.OperateMode &&
                                                                              var.cmdType == obj.cmdEntity.cmdType &&
                                                                              var.gNumber == obj.opEntity.OperateGNumber);
                        }
                        byte cmdType = byte.Parse(obj.cmdEntity.cmdType.ToString());
                        // Builds the key byte from three parts: the mode in bits 6 and up,
                        // deleteBits 48 (bits 4 and 5), and gNumber in the low bits. For example,
                        // mode 1 with gNumber 3 gives 64 + 48 + 3 = 115 (0x73).
                        int modeBits = obj.opEntity.OperateMode << 6, deleteBits = 48;
                        byte keyByte = (byte)(modeBits + deleteBits + obj.opEntity.OperateGNumber);
                        // The 8-byte output report carries the fixed first two bytes, the command
                        // type, the key byte, and four zero bytes.
                        byte[] data = new byte[8] { 0x06, 0x0d, cmdType, keyByte, 00, 00, 00, 00 };
                        tempStart.hid.SetDataOut(data);
                        // The owner whose cmdType is cleared depends on the mode. Mode 0 uses the
                        // LannerioStart. Otherwise gNumber up to 6 uses the left child panel and
                        // higher numbers use the right one, the same split btnSure uses.
                        if (obj.opEntity.OperateMode == 0)
                        {
                            tempStart.cmdType.cmdType = 0;
                            tempStart.cmdType.cmdName = "";
                        }
                        else
                        {
                            if (obj.opEntity.OperateGNumber <= 6)
                            {
                                AlvovoLeftChild left = (AlvovoLeftChild)obj.Owner;
                                left.cmdType.cmdType = 0;
                                left.cmdType.cmdName = "";
                            }
                            else
                            {
                                AlvovoRightChild right = (AlvovoRightChild)obj.Owner;
                                right.cmdType.cmdType = 0;
                                right.cmdType.cmdName = "";
                            }
                        }
                        obj.DialogResult = System.Windows.Forms.DialogResult.OK;
                        obj.Close();
                    }
                    return true;
                }
            }
            else
            {
                // A name that is blank after trimming is refused before any duplicate check.
                if (txtCmdName.Text.Trim() == "")
                {
                    if (tempStart.liLanArr != null)
                        ControlExs.QQMessageBox.Show(obj, tempStart.liLanArr[5][11], tempStart.liLanArr[5][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                    else
                        ControlExs.QQMessageBox.Show(obj, "请输入命令名称！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                    return true;
                }
                // Duplicate names are checked only among mode-0 macros, and only when creating. An
                // edit may keep its own name, and other modes are not checked.
                if (obj.opEntity.OperateMode == 0)
                {
                    HIDClass.Entity.CmdWholeEntity tempEntity = tempStart.liCmdWholeEntity.Find(@var => @var.cmdName == txtCmdName.Text.Trim() && @var.mode == 0 && @var.cmdType == 1);
                    if (tempEntity != null && obj.opEntity.OperateType == 0)
                    {
                        if (tempStart.liLanArr != null)
                            ControlExs.QQMessageBox.Show(obj, tempStart.liLanArr[5][12], tempStart.liLanArr[5][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                        else
                            ControlExs.QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.Ok);
                        return true;
                    }
                }
            }
            return false;
        }

        #region 编辑宏命令
        private void btnSure_Click(object sender, EventArgs e)
        {
            #region
            // btnStop runs first, so an open recording gets its last event closed and the hook
            // removed before the list is validated and saved.
            if (CommonClass.IsVoiceOpen) commonClass.PlaySound(1);
            btnStop_Click(sender, e);
            if (IsNotCmdEmpty()) return;
            if (obj.opEntity.OperateMode == 0)
            {
                tempStart.cmdType.cmdType = 1;
                tempStart.cmdType.cmdName = txtCmdName.Text.Trim();
            }
            else
            {
                // Both branches give the owning child panel cmdType 1 and the trimmed name,
                // choosing left or right by gNumber as in IsNotCmdEmpty.
                if (obj.opEntity.OperateType == 0)
                {
                    if (obj.opEntity.OperateGNumber <= 6)
                    {
                        AlvovoLeftChild left = (AlvovoLeftChild)obj.Owner;
                        left.cmdType.cmdType = 1;
                        left.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                    else
                    {
                        AlvovoRightChild right = (AlvovoRightChild)obj.Owner;
                        right.cmdType.cmdType = 1;
                        right.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                }
                else
                {
                    if (obj.opEntity.OperateGNumber <= 6)
                    {
                        AlvovoLeftChild left = (AlvovoLeftChild)obj.Owner;
                        left.cmdType.cmdType = 1;
                        left.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                    else
                    {
                        AlvovoRightChild right = (AlvovoRightChild)obj.Owner;
                        right.cmdType.cmdType = 1;
                        right.cmdType.cmdName = txtCmdName.Text.Trim();
                    }
                }
            }
            // SaveData runs after the owner is marked. The form then closes with OK, so the caller
            // can read the result.
            SaveData();
            obj.DialogResult =  DialogResult.OK;
            obj.Close();
            #endregion
        }
        /// <summary>
        /// Copies the delay rows back into listCmd by position, so values edited in the list are
        /// saved. The i-th row with Description "ed" must belong to the i-th entry. There must be
        /// at least listCmd.Count such rows, or delayTimes[i] is out of range.
        /// </summary>
        private void CompareSendData()
        {
            List<int> delayTimes = new List<int>();
            foreach (ListBoxItem item in this.listBoxEx.Items)
            {
                // "ed" marks delay rows. Only AddListBox sets it, for rowKind 3.
                if (item.Description == "ed")
                {
                    // Delay rows are titled "<n>ms", so the text before "ms" is the number. For
                    // example, "250ms" gives 250.
                    delayTimes.Add(int.Parse(item.Title.Substring(0, item.Title.IndexOf("ms"))));
                }
            }
            // Delays are matched by position. Delay rows beyond listCmd.Count are ignored.
            int i = 0;
            foreach (HIDClass.Entity.CmdContentEntity item1 in listCmd)
            {
                if (item1.EventTime != delayTimes[i])
                    item1.EventTime = delayTimes[i];
                i++;
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            #region
            // The file is named after picEx.Tag plus ".xml". On older systems the path comes from
            // GetConfFileName. Otherwise the file sits in a DataBase folder under the roaming
            // application-data folder.
            string fileName = string.Empty;
            if (!CommonClass.IsHighSystemVersion())
            {
                fileName = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string tempPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                fileName = tempPath + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
            }
            HIDClass.Entity.CmdWholeEntity entity = new HIDClass.Entity.CmdWholeEntity();
            // Delays edited in the list are copied back only while delay recording is on. With it
            // off, GetCmdEntity has already stored 0 for every entry.
            if (chRecordTime.Checked) CompareSendData();
            entity.CmdContent = listCmd; entity.mode = obj.opEntity.OperateMode; entity.cmdType = 1;
            entity.cmdName = txtCmdName.Text.Trim(); entity.gNumber = obj.opEntity.OperateGNumber;
            // Entities with gNumber 0 are only stored. Those bound to a number are also sent to
            // the device.
            if (entity.gNumber != 0) 
            {
                tempStart.hid.SendDataToDevice(entity);
            }
            if (File.Exists(fileName))
            {
                // Create mode appends the new entity to the file and to the in-memory list, and
                // also to the HID list for modes other than 0.
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(entity, tempStart.picEx.Tag.ToString() + ".xml");
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0) tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
                else
                {
                    // oldEntity is still null when the edited command was not a macro, because
                    // LoadContent never ran. It is then looked up with the same four keys.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 1)
                    {
                        oldEntity = tempStart.liCmdWholeEntity.Find(@var => @var.cmdName == obj.cmdEntity.cmdName &&
                                                                               @var.mode == obj.opEntity.OperateMode &&
                                                                               @var.cmdType == obj.cmdEntity.cmdType &&
                                                                               @var.gNumber == obj.opEntity.OperateGNumber);
                    }
                    // If nothing was recorded in this session, the saved content is carried over
                    // unchanged.
                    if (listCmd.Count == 0)
                    {
                        entity.CmdContent = oldEntity.CmdContent;
                    }
                    commonClass.UpdateCmdData(oldEntity, entity, this.tempStart.picEx.Tag.ToString());
                    // Inserting the new entity at the old one's index and then removing the old
                    // one keeps the command list in the same order.
                    int index = tempStart.liCmdWholeEntity.FindIndex(@var => @var == oldEntity);
                    tempStart.liCmdWholeEntity.Insert(index, entity);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // In the HID list the old entry is found by mode and gNumber. The new
                        // entity is inserted at that index, which pushes the old entry to index +
                        // 1, where RemoveAt drops it.
                        index = tempStart.hid.liGCmdWholeEntity.FindIndex(@var => @var.mode == oldEntity.mode &&
                                                                                 @var.gNumber == oldEntity.gNumber);
                        tempStart.hid.liGCmdWholeEntity.Insert(index, entity);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else
            {
                // When the file is missing, only create mode writes a fresh file from the entity's
                // XML. An edit changes neither the disk nor the lists.
                if (obj.opEntity.OperateType == 0)
                {
                    xmldoc.LoadXml(commonClass.GetXmlString(entity));
                    xmldoc.Save(fileName); 
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0) tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
            }
            #endregion
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            #region
            // Closes the hosting form without saving and without setting a DialogResult.
            if (CommonClass.IsVoiceOpen) commonClass.PlaySound(0);
            ((AlvovoCommandEdit)base.TopLevelControl).Close();
            #endregion
        }
        #endregion

        #region 录制事件下拉框弹出菜单
        private void btnDrop_Click(object sender, EventArgs e)
        {
            #region
            // btnDrop sits at x 89 inside panel2, so an offset of -91 places the 94-wide menu near
            // panel2's left edge, 16 pixels down, just under the 15-pixel button.
            contextMenu.Show(btnDrop, new System.Drawing.Point(-91, 16));
            #endregion
        }
        private void contextMenu_Click(object sender, EventArgs e)
        {
            #region
            // The text of whichever item is selected when the menu is clicked is copied, trimmed,
            // into lbtext.
            for (int i = 0; i < contextMenu.Items.Count; i++)
            {
                if (contextMenu.Items[i].Selected)
                {
                    this.lbtext.Text = contextMenu.Items[i].Text.Trim();
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// 录制宏命令
        /// </summary>
        private void btnBegin_Click(object sender, EventArgs e)
        {
            #region
            // Double-click editing is turned off whether or not recording starts. The makeStatus
            // guard stops a second click from clearing an active recording.
            listBoxEx.canDoubleClick = false;
            listBoxEx.ChangeVisble();
            if (makeStatus) return;
            makeStatus = true;
            // Only the rows and listCmd are cleared here. keyCode, eventNum and isKeyPress rely on
            // btnStop or btnClear having reset them.
            listBoxEx.Items.Clear(); listCmd.Clear(); commonClass.SetCustomScrollVisible(); commonClass.SetCustomScroll();
            tempStart.hid.UnInsertHook();
            // Any hook already installed is removed before KeyboardHookProc is installed, so one
            // recording hook is active.
            tempStart.hid.InsertHook(new GenericHid.HIDCommonClass.HookProc(KeyboardHookProc));
            #endregion
        }
        /// <summary>
        /// 记录事件
        /// </summary>
        /// <param name="nCode">嵌套钩子代码</param>
        /// <param name="wParam">为消息标识符</param>
        /// <param name="lParam">指向事件消息结构的指针</param>
        private int KeyboardHookProc(int nCode, int wParam, IntPtr lParam)
        {
            #region
            // The hook message is read from lParam into keyMsg. Every recorded entry describes the
            // previous event, and its span is how long that event lasted. For example, if A goes
            // down, is released 120 ms later, and B goes down 300 ms after that, the release adds
            // "A down, 120" and B's press adds "A up, 300".
            keyMsg = (CommonClass.KeyMSG)Marshal.PtrToStructure(lParam, typeof(CommonClass.KeyMSG));
            if (wParam == CommonClass.WM_KEYDOWN || wParam == CommonClass.WM_SYSKEYDOWN)
            {
                // A held key repeats its down message. A down for the key that is already pressed
                // adds nothing, so auto-repeat is not recorded. The keypad Enter is compared as the
                // 108 it is stored as below.
                if ((keyMsg.vkCode == 13 && keyMsg.flags == 1 ? 108 : keyMsg.vkCode) == keyCode && isKeyPress)
                {
                    return 0;
                }
                // The first key down of a recording has no earlier event to close, so only later
                // downs add a delay entry.
                if (eventNum > 0)
                {
                    // Ticks divided by 10000 give milliseconds. The gap is capped at 60000 ms, the
                    // limit the list's numberContent message states.
                    int span = (int)((DateTime.Now.Ticks - startTime.Ticks) / 10000);
                    if (span > 60000) span = 60000;
                    // StatusFlag is 2 on the first entry of listCmd and 0 on every later one.
                    if (listCmd.Count == 0) statusAction = 2; else statusAction = 0;
                    // listCmd holds at most 10 entries. Rows are still added, subject to
                    // AddListBox's own limits.
                    if (listCmd.Count < 10) listCmd.Add(GetCmdEntity(0, span));
                    AddListBox(span, null, 3);
                }
                AddListBox(0, ((Keys)keyMsg.vkCode).ToString(), 1);
                // flags bit 0 is the extended-key flag, which marks keypad Enter, so it is stored
                // as 108. On key up the same key arrives as 129, which is the up flag 128 plus the
                // extended flag.
                if (keyMsg.vkCode == 13 && keyMsg.flags == 1) keyCode = 108; else keyCode = keyMsg.vkCode;
                eventNum++;
                isKeyPress = true;
                startTime = DateTime.Now;
            }
            if (wParam == CommonClass.WM_KEYUP || wParam == CommonClass.WM_SYSKEYUP)
            {
                int span = (int)((DateTime.Now.Ticks - startTime.Ticks) / 10000);
                if (span > 60000) span = 60000;
                if (listCmd.Count == 0) statusAction = 2; else statusAction = 0;
                // GetCmdEntity runs before keyCode and isKeyPress change, so this entry records
                // the key down that is now ending.
                if (listCmd.Count < 10)listCmd.Add(GetCmdEntity(0, span));
                AddListBox(span, null, 3);
                AddListBox(0, ((Keys)keyMsg.vkCode).ToString(), 2);
                if (keyMsg.vkCode == 13 && keyMsg.flags == 129) keyCode = 108; else keyCode = keyMsg.vkCode; 
                statusAction = 0;
                eventNum++;
                isKeyPress = false;
                // startTime restarts at every event, so the next span measures the gap to whatever
                // comes next.
                startTime = DateTime.Now;        //up--->一个事件的结束 记录下本次事件的时间-->down 又开始
            }
            return 0;
            #endregion
        }
        /// <summary>
        /// 对命令内容进行封装
        /// </summary>
        /// <param name="keyIndex">keyIndex</param>
        /// <param name="spanTime">the span time</param>
        /// <returns>返回整合好的内容</returns>
        private HIDClass.Entity.CmdContentEntity GetCmdEntity(int keyIndex, int spanTime)
        {
            #region
            HIDClass.Entity.CmdContentEntity cmdContent = new HIDClass.Entity.CmdContentEntity();
            // These fixed values are the same for every macro entry. The keyIndex argument is not
            // used.
            cmdContent.ID = 6; cmdContent.CmdID = 4; cmdContent.CmdDetail = 1; 
            cmdContent.Mode = this.obj.opEntity.OperateMode; cmdContent.CmdName = txtCmdName.Text.Trim();
            cmdContent.OperteType = this.obj.opEntity.OperateType; cmdContent.StatusFlag = statusAction;
            // KeyValue, EventStatus, EventNumber and StatusFlag come from the shared recording
            // fields. Callers therefore call this before updating them, so the entry describes the
            // event being closed.
            cmdContent.Gnumber = this.obj.opEntity.OperateGNumber;  cmdContent.KeyValue = keyCode;
            label1.Text = statusAction.ToString();
            cmdContent.EventStatus = isKeyPress?1:0; cmdContent.EventNumber = eventNum;
            // With delay recording off, every stored EventTime is 0, whatever span was measured.
            if (chRecordTime.Checked) cmdContent.EventTime = spanTime; else cmdContent.EventTime = 0; 
            return cmdContent;
            #endregion
        }
        /// <summary>
        /// 向被选控件添加单元项
        /// </summary>
        /// <param name="time">the time</param>
        /// <param name="Key">the key</param>
        /// <param name="rowKind">the row kind</param>
        private void AddListBox(long time, string Key, int rowKind)
        {
            #region
            // The list holds at most 20 rows, or at most 10 when delay rows are not being
            // recorded.
            if (listBoxEx.Items.Count > 19) return;
            if (listBoxEx.Items.Count > 9 && !chRecordTime.Checked) return;
            ListBoxItem listItem1 = new ListBoxItem();
            if (rowKind == 1)
            {
                listItem1.Title = Key; listItem1.ItemImage = Properties.Resources.HongDown;
            }
            if (rowKind == 2)
            {
                listItem1.Title = Key; listItem1.ItemImage = Properties.Resources.HongUp;
            }
            // Delay rows exist only while delay recording is on. "ed" is the marker
            // CompareSendData uses to find them.
            if (rowKind == 3)
            {
                if (chRecordTime.Checked)
                {
                    listItem1.Title = time.ToString() + "ms"; listItem1.Description = "ed"; listItem1.ItemImage = Properties.Resources.HongClock;
                }
                else return;
            }
            listBoxEx.Items.Add(listItem1);
            commonClass.SetCustomScrollVisible();
            commonClass.SetCustomScroll();
            #endregion
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            #region
            // Double-click editing returns even when no recording was running.
            listBoxEx.canDoubleClick = true;
            if (!makeStatus) return;
            makeStatus = false;
            // With keyCode at -1 no key has been recorded, so there is no open event to close;
            // the recording still ends and its hook is removed.
            if (keyCode == -1) { tempStart.hid.UnInsertHook(); return; }
            // This closes the final event with the time since it began. For example, a release
            // followed by Stop 2 seconds later adds an up entry of 2000 ms.
            int span = (int)((DateTime.Now.Ticks - startTime.Ticks) / 10000);
            if (span > 60000) span = 60000;
            if (listCmd.Count == 0) statusAction = 2; else statusAction = 0;
            if (listCmd.Count < 10) listCmd.Add(GetCmdEntity(0, span));
            AddListBox(span, null, 3); 
            // The shared fields are reset, so the next recording starts with no previous key and a
            // first-entry StatusFlag of 2.
            statusAction = 2; keyCode = -1; isKeyPress = true; eventNum=0;
            tempStart.hid.UnInsertHook();
            #endregion
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            #region
            // The recording fields and both lists are cleared, but makeStatus and the hook are
            // left alone. A recording in progress goes on from an empty state.
            listBoxEx.canDoubleClick = false;
            listBoxEx.ChangeVisble();
            btnBegin.Focus();
            statusAction = 2; keyCode = -1; isKeyPress = true; eventNum = 0;
            listBoxEx.Items.Clear(); listCmd.Clear();
            commonClass.SetCustomScrollVisible(); commonClass.SetCustomScroll();
            #endregion
        }
        /// <summary>
        /// 拖动滚动条重新定位滚动条与向上滚动按钮
        /// </summary>
        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            #region
            // The list's vertical scroll position is set to the custom bar's value (SB_VERT is 1).
            // WM_VSCROLL (0x0115) is then posted with code 5, SB_THUMBPOSITION, and the position
            // packed by MakeLong, so the list scrolls its items to match.
            CommonClass.SCROLLINFO info = commonClass.customScrollInfo;
            info.nPos = e.NewValue;
            CommonClass.SetScrollInfo(listBoxEx.Handle, 1, ref info, true);   // SB_VERT
            CommonClass.PostMessage(listBoxEx.Handle, 0x0115, CommonClass.MakeLong(5, (short)(info.nPos)), 0);
            #endregion
        }
        /// <summary>
        /// 记录两个按键间的延迟时间
        /// </summary>
        public void InitTime()  // the record of time
        {
            #region
            // The timer is only prepared here. It is enabled in main_KeyDown and main_KeyUp, and
            // every call to this method adds another Elapsed handler.
            timer.Interval = 1;
            timer.Elapsed += new ElapsedEventHandler(timer_Tick);
            #endregion
        }
        void timer_Tick(object sender, EventArgs e)       //time change
        {
            #region
            // The elapsed time since startTime plus pauseSpan goes through a DateTime only so it
            // can be formatted. For example, 1.5 s shows as "00:00:01:500" and leaves tempTime at
            // 15,000,000 ticks, which the key handlers turn into 1500 ms.
            span = (DateTime.Now - startTime).Add(pauseSpan);
            DateTime dateTime = new DateTime(span.Ticks);
            label1.Text = dateTime.ToString("HH:mm:ss:fff");
            tempTime = span.Ticks;
            #endregion
        }
        #region 以后有用的代码
        private bool GetEventExist(string eventName, Control control)
        {
            #region
            // Reads the control's non-public Events list by reflection. It then looks up the
            // delegate stored under the static non-public Control field named eventName, and
            // reports whether one is present.
            PropertyInfo info = typeof(Button).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandlerList events = (EventHandlerList)info.GetValue(control, null);
            FieldInfo fieldInfo = typeof(Control).GetField(eventName, BindingFlags.NonPublic | BindingFlags.Static);
            Delegate eventDelegate = (Delegate)events[fieldInfo.GetValue(null)];
            if (eventDelegate != null) return true; else return false;
            #endregion
        }
        #endregion
        #region 不带时间间隔的可用宏命令录制
        private void main_KeyDown(object sender, KeyEventArgs e)
        {
            #region
            // A repeat of the key last pressed or released is ignored, and label4 shows whether it
            // matched.
            if (e.KeyValue == keyCode)
            {
                label4.Text = "一样";
                return;
            }
            else
            {
                label4.Text = "不一样";
            }
            // Stopping the timer freezes tempTime, so the gap since the previous event can be read
            // from it in milliseconds. The gap is capped at 60000 as in the hook.
            timer.Enabled = false;
            if (eventNum > 0)    //判断这一次事件是不是多次键
            {
                int index = (int)(tempTime / 10000);
                if (index > 60000) index = 60000;
                listCmd.Add(GetCmdEntity(0,index));
                AddListBox(index, null, 3);
            }
            AddListBox(0, e.KeyData.ToString(), 1);
            keyCode = e.KeyValue;
            eventNum++; isKeyPress = true;
            pauseSpan = new TimeSpan(0);
            // label1 is reset to a display built from the time field, and the timer restarts
            // measuring from this event.
            label1.Text = string.Format("00:00:{0}:000", time.ToString("00"));
            timer.Enabled = true;
            startTime = DateTime.Now;
            #endregion
        }
        private void main_KeyUp(object sender, KeyEventArgs e)
        {
            #region
            timer.Enabled = false;
            int index = (int)(tempTime / 10000);
            if (index > 60000) index = 60000;
            // Unlike the hook, these key-event handlers add to listCmd without the 10-entry cap.
            listCmd.Add(GetCmdEntity(0, index));
            AddListBox(index, null, 3);
            AddListBox(0, e.KeyData.ToString(), 2);
            keyCode = e.KeyValue;
            statusAction = 0;
            eventNum++; isKeyPress = false;
            pauseSpan = new TimeSpan(0);
            label1.Text = string.Format("00:00:{0}:000", time.ToString("00"));
            timer.Enabled = true;
            startTime = DateTime.Now;//up--->一个事件的结束 记录下本次事件的时间-->down 又开始
            #endregion
        }
        #endregion

        /// <summary>
        /// The designer attaches this handler to listBoxEx.MouseDoubleClick, and it does nothing
        /// here.
        /// </summary>
        private void listBoxEx_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
