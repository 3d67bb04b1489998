/*
 * Keeps the six G-key buttons on this form in step with the stored command lists, lets the user
 * delete or edit the command on one button, and localises the button text from the language tables
 * held by tempStart. LoadCmd clears every button, then walks the G-key list and, for each entry,
 * either shows the stored command or renames, shows and persists the entry to an XML file keyed by
 * tempStart.picEx.Tag. SetCmdValue is the single place that writes a command's name and type onto
 * a button by number. The delete handler removes the command from both lists and from storage,
 * then sends an 8-byte HID report clearing that key on the device. Both menu handlers act on
 * btnGCommon, so it must refer to a button before either runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlExs;
using Alvovo.Entity;
using GenericHid;
using HIDClass.Entity;
using System.Xml;
using System.IO;
using System.Diagnostics;

namespace Alvovo
{
    public partial class AlvovoLeftChild : Form
    {
        CommonClass commonClass = new CommonClass();
        /// <summary>
        /// Button the Delete and Edit menu handlers act on; both dereference it, so it has to be
        /// set before they run.
        /// </summary>
        private ImageButton btnGCommon = null;

        private int _mode;
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// G-key entries that LoadCmd reconciles against liCmdWholeEntity; the delete handler
        /// removes every entry with the same mode, type and key number.
        /// </summary>
        private List<CmdWholeEntity> _liGCmdWholeEntity = null;

        /// <summary>
        /// Supplies the language tables (liLanArr), the HID device, the data file key (picEx.Tag),
        /// sendConfig and a command list that new entries are appended to.
        /// </summary>
        private LannerioStart tempStart = null;
        private List<CmdWholeEntity> _liCmdWholeEntity;
        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }
        /// <summary>
        /// Holds the result of an edit; toolStripEdit_Click reads it after the edit dialog returns
        /// OK.
        /// </summary>
        private CmdEntity _cmdType;
        public CmdEntity cmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // Only the second language table is used: item 1 is the tooltip for all six buttons,
            // item 2 the Delete text and item 3 the Edit text.
            List<string> bottomList = tempStart.liLanArr != null && tempStart.liLanArr.Count > 1 ? tempStart.liLanArr[1] : null;
            if (bottomList != null && bottomList.Count > 0)
            {
                btnGOne.ToolTipText = bottomList[1];
                btnGTwo.ToolTipText = bottomList[1];
                btnGThree.ToolTipText = bottomList[1];
                btnGFour.ToolTipText = bottomList[1];
                btnGFive.ToolTipText = bottomList[1];
                btnGSix.ToolTipText = bottomList[1];
                toolStripDelete.Text = bottomList[2];
                toolStripEdit.Text = bottomList[3];
            }
        }

        /// <summary>
        /// 加载G键指令数据
        /// </summary>
        private void LoadCmd()
        {
            ClearBtnData();
            foreach (CmdWholeEntity entiy in _liGCmdWholeEntity)
            {
                // Entries numbered above 7 are skipped; SetCmdValue only maps numbers 1 to 6, so
                // an entry numbered 7 gets no button but can still be saved below.
                if (entiy.gNumber > 7) continue;
                // A stored command counts as the same slot when mode, command type and key number
                // all match.
                CmdWholeEntity liCmdWholeE = liCmdWholeEntity.Find(var => var.mode == entiy.mode
                    && var.cmdType == entiy.cmdType && var.gNumber == entiy.gNumber);
                CmdContentEntity cmdC = null;
                if (liCmdWholeE != null)
                {
                    // Only the first content item of the G-key entry is compared, so it needs at
                    // least one; type 1 compares key, text (null treated as empty), event status,
                    // number and time, type 5 only the time, and other types key and time.
                    if (entiy.cmdType == 1)
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.KeyValue == entiy.CmdContent[0].KeyValue
                       && (var.Content==null?"":var.Content) == (entiy.CmdContent[0].Content==null?"":entiy.CmdContent[0].Content)
                       && var.EventStatus == entiy.CmdContent[0].EventStatus
                       && var.EventNumber == entiy.CmdContent[0].EventNumber
                       && var.EventTime == entiy.CmdContent[0].EventTime);
                    else if (entiy.cmdType == 5)
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.EventTime == entiy.CmdContent[0].EventTime);
                    else
                        cmdC = liCmdWholeE.CmdContent.Find(var => var.KeyValue == entiy.CmdContent[0].KeyValue && var.EventTime == entiy.CmdContent[0].EventTime);
                }
                if (cmdC != null)
                {
                    // A matching stored command is shown only when it belongs to the current mode;
                    // otherwise the entry is left alone.
                    if (liCmdWholeE.mode == mode)
                    {
                        SetCmdValue(liCmdWholeE);
                    }

                }
                else
                {
                    // An entry with no matching content is rewritten only for the current mode;
                    // entries of other modes are skipped.
                    if (entiy.mode == mode)
                    {
                        // Names are "G", the key number and a suffix, for example key 3 gives "G3"
                        // followed by the fixed Chinese suffix, or item 4 of the second language
                        // table when tables are loaded.
                        if (tempStart.liLanArr == null || tempStart.liLanArr.Count == 0)
                        {
                            entiy.cmdName = "G" + entiy.gNumber + "命令";
                            foreach (CmdContentEntity c in entiy.CmdContent)
                            {
                                c.CmdName = "G" + entiy.gNumber + "命令";
                            }
                        }
                        else
                        {
                            entiy.cmdName = "G" + entiy.gNumber + tempStart.liLanArr[1][4];
                            foreach (CmdContentEntity c in entiy.CmdContent)
                            {
                                c.CmdName = "G" + entiy.gNumber + tempStart.liLanArr[1][4];
                            }
                        }
                        SetCmdValue(entiy);
                        // With a stored command in the same slot, storage is updated and the new
                        // entry takes its place in the list.
                        if (liCmdWholeE != null)
                        {
                            commonClass.UpdateCmdData(liCmdWholeE, entiy, tempStart.picEx.Tag.ToString());
                            int i = liCmdWholeEntity.FindIndex(var => var == liCmdWholeE);
                            // Inserting at the old index pushes the old entry one place down, so
                            // removing it by reference leaves the new entry at the original
                            // position.
                            liCmdWholeEntity.Insert(i, entiy);
                            liCmdWholeEntity.Remove(liCmdWholeE);
                        }
                        else
                        {
                            string fileName = string.Empty;
                            // The data file lives in the configured location on older systems and
                            // under the user's application data folder otherwise; either way it is
                            // named after picEx.Tag.
                            if (!CommonClass.IsHighSystemVersion())
                            {
                                fileName = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
                            }
                            else
                            {
                                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                                fileName = path + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
                            }
                            // An existing file gets the entry inserted; when there is no file yet,
                            // a new document is built from the entry alone and saved.
                            if (File.Exists(fileName))
                            {
                                commonClass.InsertCmdData(entiy, tempStart.picEx.Tag.ToString() + ".xml");
                                tempStart.liCmdWholeEntity.Add(entiy);
                            }
                            else
                            {
                                string strXml = commonClass.GetXmlString(entiy);
                                XmlDocument myDoc = new XmlDocument();
                                myDoc.LoadXml(strXml);
                                myDoc.Save(fileName);
                                tempStart.liCmdWholeEntity.Add( entiy);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 给当前按钮设备命令数据
        /// </summary>
        private void SetCmdValue(CmdWholeEntity entiy)
        {

            // Tag receives the command type as a boxed int, which the edit handler later unboxes
            // and the delete handler parses.
            switch (entiy.gNumber)
            {
                case 1:
                    btnGOne.Text = entiy.cmdName;
                    btnGOne.Tag = entiy.cmdType;
                    btnGOne.ToolTipText = btnGOne.Text;
                    break;
                case 2:
                    btnGTwo.Text = entiy.cmdName;
                    btnGTwo.Tag = entiy.cmdType;
                    btnGTwo.ToolTipText = btnGTwo.Text;
                    break;
                case 3:
                    btnGThree.Text = entiy.cmdName;
                    btnGThree.Tag = entiy.cmdType;
                    btnGThree.ToolTipText = btnGThree.Text;
                    break;
                case 4:
                    btnGFour.Text = entiy.cmdName;
                    btnGFour.Tag = entiy.cmdType;
                    btnGFour.ToolTipText = btnGFour.Text;
                    break;
                case 5:
                    btnGFive.Text = entiy.cmdName;
                    btnGFive.Tag = entiy.cmdType;
                    btnGFive.ToolTipText = btnGFive.Text;
                    break;
                case 6:
                    btnGSix.Text = entiy.cmdName;
                    btnGSix.Tag = entiy.cmdType;
                    btnGSix.ToolTipText = btnGSix.Text;
                    break;
            }
        }

        /// <summary>
        /// 清空所有按钮数据
        /// </summary>
        private void ClearBtnData()
        {
            // Only direct children of top-level panels are reset, and every such child loses its
            // text and tag, not only image buttons.
            foreach (Control c in Controls)
            {
                if (c as Panel != null)
                {
                    foreach (Control c1 in ((Panel)c).Controls)
                    {
                        c1.Text = "";
                        c1.Tag = null;
                        if (c1 as ImageButton != null)
                        {
                            if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                            {
                                ((ImageButton)c1).ToolTipText = tempStart.liLanArr[1][1];
                            }
                            else
                            {
                                ((ImageButton)c1).ToolTipText = "拖动命令至此";
                            }
                        }
                    }
                }
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int gNumber = GetGnumber(btnGCommon);
            if (btnGCommon != null)
            {
                string strTitle = "";
                string strText = "";
                // A non-null language table list is assumed to hold the confirmation title and
                // text at items 1 and 2 of table 5.
                if (tempStart.liLanArr != null)
                {
                    strTitle = tempStart.liLanArr[5][1];
                    strText = tempStart.liLanArr[5][2];
                }
                else
                {
                    strTitle = "提示";
                    strText = "是否删除该命令?";
                }

                if (QQMessageBox.Show(this, strText, strTitle, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The command to delete is found by the button's trimmed text plus mode, the
                    // type parsed from Tag and key number, so the button must carry a type in Tag.
                    CmdWholeEntity entiyOld = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() && var.mode == mode
                        && var.cmdType == int.Parse(btnGCommon.Tag.ToString()) && var.gNumber == gNumber);
                    // Storage is updated before the in-memory lists, and the entry is removed from
                    // both lists so a later LoadCmd does not show it again.
                    commonClass.DeleteCmdData(entiyOld, tempStart.sendConfig);

                    liCmdWholeEntity.Remove(entiyOld);
                    _liGCmdWholeEntity.RemoveAll(var => var.mode == mode
                        && var.cmdType == int.Parse(btnGCommon.Tag.ToString()) && var.gNumber == gNumber);

                    byte cmdType = byte.Parse(btnGCommon.Tag.ToString());
                    // Mode sits in the top two bits, 0x30 plus the key number below; for mode 1
                    // and key 2 this is 64 + 48 + 2 = 114 (0x72). A mode of 4 or more overflows
                    // the byte and wraps.
                    byte gCmd = (byte)((mode << 6) + 0x30 + gNumber);
                    // The report is 0x06, 0x0d, the command type, the mode and key byte, then four
                    // zero bytes.
                    byte[] data = new byte[8] { 0x06, 0x0d, cmdType, gCmd, 0x00, 0x00, 0x00, 0x00 };
                    tempStart.hid.SetDataOut(data);

                    // Clearing Text and Tag marks the button as empty, matching what ClearBtnData
                    // does.
                    btnGCommon.Text = "";
                    btnGCommon.Tag = null;
                    if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                    {
                        btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                    }
                    else
                    {
                        btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
            }
        }

        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            int gNumber = GetGnumber(btnGCommon);
            AlvovoCommandEdit editForm = new AlvovoCommandEdit();
            editForm.Owner = this;
            OperateTypeEntity opEntity = new OperateTypeEntity();
            CmdEntity cmdEntity = new CmdEntity();
            opEntity.OperateMode = mode;
            opEntity.OperateGNumber = gNumber;
            opEntity.OperateType = 1;
            opEntity.OperateContent = btnGCommon.Text;
            // Unboxing requires Tag to hold an int, as SetCmdValue stores it.
            cmdEntity.cmdType = (int)btnGCommon.Tag;
            cmdEntity.cmdName = btnGCommon.Text.Trim();

            editForm.opEntity = opEntity;
            editForm.cmdEntity = cmdEntity;

            if (editForm.ShowDialog() == DialogResult.OK)
            {
                // The new name and type come from this form's cmdType property, not from the
                // cmdEntity passed to the dialog, so that property must be set when the dialog
                // returns OK.
                btnGCommon.Text = cmdType.cmdName;
                // An empty name falls back to the same default tooltip that an empty button shows.
                if (!string.IsNullOrEmpty(btnGCommon.Text)) btnGCommon.ToolTipText = btnGCommon.Text;
                else
                {
                    if (tempStart.liLanArr != null && tempStart.liLanArr.Count > 0)
                    {
                        btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                    }
                    else
                    {
                        btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
                // A type of 0 clears Tag, leaving the button in the same state as a deleted one.
                if (cmdType.cmdType != 0)
                    btnGCommon.Tag = cmdType.cmdType;
                else
                    btnGCommon.Tag = null;

            }
            // The dialog is disposed whether or not it was confirmed.
            editForm.Dispose();
        }

        /// <summary>
        /// A close request of its own is cancelled: the instance is kept and reused by showing and
        /// hiding it. The owner's close, an application exit or a shutdown goes ahead.
        /// </summary>
        private void AlvovoLeftChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }
    }
}
