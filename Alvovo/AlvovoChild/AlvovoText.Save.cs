/*
 * Validates and saves a text-type command (cmdType 2) entered in this control. btnSure_Click
 * checks length, name and content, rejects a duplicate library name when adding, and stamps the
 * name and type on the owning form's cmdType record. It then calls SaveData, which writes to the
 * device, the XML file and the in-memory lists. Most errors use localized text from
 * tempStart.liLanArr when it is loaded, else fixed fallback strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using HIDClass.Entity;
using Alvovo.Entity;
using ControlExs;
using GenericHid;

namespace Alvovo.AlvovoChild
{
    public partial class AlvovoText : UserControl
    {

        /// <summary>
        /// Each failed check shows a message and returns before SaveData, so nothing is written
        /// unless all checks pass.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {

            // AllowCount is checked before the click sound, so an over-long entry gives no sound.
            if (!AllowCount())
            {
                if (tempStart.liLanArr != null)
                    QQMessageBox.Show(obj, tempStart.liLanArr[5][21], tempStart.liLanArr[5][1], QQMessageBoxIcon.Hand,
                        QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "最多输入500个字符！", "提示", QQMessageBoxIcon.Hand, QQMessageBoxButtons.OK);
                return;
            }

            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            if (txtCmdName.Text.Trim() == "")
            {
                if (tempStart.liLanArr != null)
                    QQMessageBox.Show(obj, tempStart.liLanArr[5][11], tempStart.liLanArr[5][1], QQMessageBoxIcon.Hand,
                        QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Hand, QQMessageBoxButtons.OK);
                return;
            }
            else if (string.IsNullOrEmpty(txtContent.Text))
            {
                if (tempStart.liLanArr != null)
                    QQMessageBox.Show(obj, tempStart.liLanArr[5][22], tempStart.liLanArr[5][1], QQMessageBoxIcon.Hand,
                        QQMessageBoxButtons.OK);
                else
                    QQMessageBox.Show(obj, "请输入要复制的内容！", "提示", QQMessageBoxIcon.Hand, QQMessageBoxButtons.OK);
                return;
            }
            // Duplicate names are rejected only in library mode (OperateMode 0) when adding
            // (OperateType 0). Edits and other modes may reuse a name.
            if (obj.opEntity.OperateMode == 0)
            {
                CmdWholeEntity tempEntity = tempStart.liCmdWholeEntity.Find(var =>
                    (var.cmdName == txtCmdName.Text.Trim() && var.mode == 0 && var.cmdType == 2));
                if (tempEntity != null && obj.opEntity.OperateType == 0)
                {
                    QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Hand,
                        QQMessageBoxButtons.OK);
                    return;
                }
            }
            // Library mode records the result on tempStart. Otherwise the owner form is cast by
            // group number.
            if (obj.opEntity.OperateMode == 0)
            {
                tempStart.cmdType.cmdType = 2;
                tempStart.cmdType.cmdName = txtCmdName.Text.Trim();
            }
            else
            {
                // Groups up to 6 belong to AlvovoLeftChild and higher ones to AlvovoRightChild, so
                // gNumber 7 casts the owner as AlvovoRightChild.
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
            SaveData();
            obj.DialogResult = DialogResult.OK;
            obj.Close();
        }

        /// <summary>
        /// Builds one CmdWholeEntity with a single content entry from GetCmdEntity. It sends a HID
        /// report for grouped commands, then stores the entity on disk and in the lists.
        /// </summary>
        private void SaveData()
        {
            string configPath = string.Empty;
            // On newer systems the file lives in a fixed subfolder of the roaming application-data
            // folder. Either way the file name is the picEx tag plus ".xml".
            if (!CommonClass.IsHighSystemVersion())
            {
                configPath = commonClass.GetConfFileName(tempStart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                string systemPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string configPathParent = systemPath + @"\PX3200Driver\DataBase";
                configPath = configPathParent + "\\" + tempStart.picEx.Tag.ToString() + ".xml";
            }
            CmdWholeEntity entity = new CmdWholeEntity();
            List<CmdContentEntity> cmdContent = new List<CmdContentEntity>();
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = 2;
            entity.cmdName = txtCmdName.Text.Trim();
            entity.gNumber = obj.opEntity.OperateGNumber;
            cmdContent.Add(GetCmdEntity());
            entity.CmdContent = cmdContent;

            // A gNumber of 0 sends no device report.
            if (entity.gNumber != 0)
            {
                HIDCommonClass hidClass = tempStart.hid;
                byte[] pOutData = new byte[8];
                pOutData[0x00] = 0x06;
                pOutData[0x01] = 0x0D;
                pOutData[0x02] = 0x02;
                // Byte 3 packs the mode above bit 6 with the group number below it. For example,
                // mode 1 and gNumber 3 give 64 + 3 = 67. The byte cast keeps only the low eight
                // bits.
                Int32 modeBits = entity.mode << 6;
                pOutData[0x03] = (byte)(modeBits + entity.gNumber);
                hidClass.SetDataOut(pOutData);
            }
            if (File.Exists(configPath))
            {
                // When the file exists, adds go through InsertCmdData and edits through
                // UpdateCmdData. Non-library entries are also mirrored into hid.liGCmdWholeEntity.
                if (obj.opEntity.OperateType == 0)
                {
                    commonClass.InsertCmdData(entity, tempStart.picEx.Tag.ToString() + ".xml");
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
                else
                {
                    // If no previous entity was kept and the edited command was not a text
                    // command, the old entry is looked up by name, mode, type and group.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 2)
                    {
                        oldEntity = tempStart.liCmdWholeEntity.Find(var => (var.cmdName == obj.cmdEntity.cmdName && var.mode == obj.opEntity.OperateMode && var.cmdType == obj.cmdEntity.cmdType && var.gNumber == obj.opEntity.OperateGNumber));
                    }
                    commonClass.UpdateCmdData(oldEntity, entity, tempStart.picEx.Tag.ToString());
                    // The new entity is inserted at the old one's index and the old one is then
                    // removed, so list order is kept.
                    int index = tempStart.liCmdWholeEntity.FindIndex(var => (var == oldEntity));
                    tempStart.liCmdWholeEntity.Insert(index, entity);
                    tempStart.liCmdWholeEntity.Remove(oldEntity);
                    if (obj.opEntity.OperateMode != 0)
                    {
                        // The group list is matched by mode and group number. Inserting at index
                        // pushes the old entry to index + 1, which is then removed.
                        index = tempStart.hid.liGCmdWholeEntity.FindIndex(var => (var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber));
                        tempStart.hid.liGCmdWholeEntity.Insert(index, entity);
                        tempStart.hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                }
            }
            else
            {
                // With no file yet, only an add creates one from GetXmlString. An edit writes
                // nothing and leaves the lists unchanged.
                if (obj.opEntity.OperateType == 0)
                {
                    xmldoc.LoadXml(commonClass.GetXmlString(entity));
                    xmldoc.Save(configPath);
                    tempStart.liCmdWholeEntity.Add(entity);
                    if (obj.opEntity.OperateMode != 0)
                        tempStart.hid.liGCmdWholeEntity.Add(entity);
                }
            }

        }

        /// <summary>
        /// Keeps the text box in step with the custom scroll bar. The new position is written into
        /// a copy of customScrollInfo and applied to the box, then a scroll message carrying that
        /// position is posted.
        /// </summary>
        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            CommonClass.SCROLLINFO tvScroll = commonClass.customScrollInfo;
            tvScroll.nPos = e.NewValue;
            CommonClass.SetScrollInfo(txtContent.Handle, 1, ref tvScroll, true);
            CommonClass.PostMessage(txtContent.Handle, 0x115, CommonClass.MakeLong(5, (short)tvScroll.nPos), 0);
        }
    }
}
