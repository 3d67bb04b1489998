/*
 * Manages the six command slots G7 to G12 of one mode on a child form, with each slot shown as a
 * button on a panel. Showing the form calls ChangeBackImage, which colours the panels by mode and
 * then calls LoadCmd. LoadCmd fills the slots from _liGCmdWholeEntity and liCmdWholeEntity, and
 * writes defaults to the XML file named by tempStart.picEx.Tag when a slot has no stored data.
 * Dragging a command onto a slot copies it into both lists, saves it and sends it to the device. A
 * context-menu edit opens AlvovoCommandEdit for the selected slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlExs;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.Sql;
using HIDClass.Entity;
using Alvovo.Entity;
using System.Diagnostics;
using GenericHid;


namespace Alvovo
{
    public partial class AlvovoRightChild : Form
    {
        #region 组件初始化

        /// <summary>
        /// Clears the slot buttons first, so slots with no matching entity stay blank instead of
        /// keeping text from the previous mode.
        /// </summary>
        private void LoadCmd()
        {
            //清除单击数据
            this.ClearBtnData();

            foreach (CmdWholeEntity gEntiy in _liGCmdWholeEntity)
            {
                // Entries below G7 are skipped, so only the G7 to G12 slots are filled here.
                if (gEntiy.gNumber < 7) continue;

                // A stored command matches on mode, cmdType and gNumber together, so the same slot
                // number in another mode is a different record.
                CmdWholeEntity entiy = liCmdWholeEntity.Find(var => var.mode == gEntiy.mode && var.cmdType == gEntiy.cmdType &&
                    var.gNumber == gEntiy.gNumber);
                CmdContentEntity newContentEntiy = null;
                if (entiy != null)
                {
                    // Each branch reads CmdContent[0], so every entry in _liGCmdWholeEntity needs
                    // at least one content item. Key commands compare all event fields, with a
                    // null Content treated the same as an empty one.
                    if (gEntiy.cmdType == 1)//按键类型
                    {
                        newContentEntiy = entiy.CmdContent.Find(var => var.KeyValue == gEntiy.CmdContent[0].KeyValue &&
                             (var.Content ?? "") == (gEntiy.CmdContent[0].Content ?? "") && var.EventStatus == gEntiy.CmdContent[0].EventStatus &&
                             var.EventNumber == gEntiy.CmdContent[0].EventNumber && var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                    else if (gEntiy.cmdType == 5)//滚动条类型
                    {
                        // Scroll commands (type 5) are compared only by EventStatus and EventTime.
                        newContentEntiy = entiy.CmdContent.Find(var => var.EventStatus == gEntiy.CmdContent[0].EventStatus &&
                            var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                    else
                    {
                        newContentEntiy = entiy.CmdContent.Find(var => var.KeyValue == gEntiy.CmdContent[0].KeyValue &&
                             var.EventTime == gEntiy.CmdContent[0].EventTime);
                    }
                }

                if (entiy != null)
                {
                    // A stored command is shown only when it belongs to the mode this form is
                    // currently displaying.
                    if (entiy.mode == this.mode)
                    {
                        //存在数据
                        this.SetCmdValue(entiy);
                    }
                }
                else
                {
                    if (gEntiy.mode == this.mode)
                    {
                        // Without a language table the default name is "G" + number + 命令, so slot
                        // 9 becomes "G9命令". Otherwise the suffix is taken from liLanArr[1][4].
                        if (tempStart.liLanArr == null || tempStart.liLanArr.Count == 0)
                        {
                            gEntiy.cmdName = "G" + gEntiy.gNumber + "命令";
                            // The same name is copied onto every content item, so the slot and its
                            // items stay consistent.
                            foreach (CmdContentEntity ent in gEntiy.CmdContent)
                            {
                                ent.CmdName = "G" + gEntiy.gNumber + "命令";
                            }
                        }
                        else
                        {
                            gEntiy.cmdName = "G" + gEntiy.gNumber + tempStart.liLanArr[1][4];
                            foreach (CmdContentEntity ent in gEntiy.CmdContent)
                            {
                                ent.CmdName = "G" + gEntiy.gNumber + tempStart.liLanArr[1][4];
                            }
                        }
                        //数据表中无该模式数据
                        this.SetCmdValue(gEntiy);
                        if (entiy != null)
                        {
                            commonClass.UpdateCmdData(entiy, gEntiy, (tempStart.picEx).Tag.ToString());

                            int index = liCmdWholeEntity.FindIndex(var => var == entiy);
                            liCmdWholeEntity.Insert(index, gEntiy);
                            liCmdWholeEntity.Remove(entiy);
                        }
                        else
                        {
                            
                            // The defaults are saved to an XML file named after
                            // tempStart.picEx.Tag.
                            string fileName = string.Empty;

                            if (!CommonClass.IsHighSystemVersion())
                            {
                                fileName = commonClass.GetConfFileName((tempStart.picEx).Tag.ToString() + ".xml");
                            }
                            else
                            {
                                // On systems where IsHighSystemVersion is true, the file is kept
                                // under the user's roaming AppData folder in
                                // PX3200Driver\DataBase, instead of the path from GetConfFileName.
                                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                                fileName = path + "\\" + (tempStart.picEx).Tag.ToString() + ".xml";
                            }
                            //新增
                            if (File.Exists(fileName))
                            {
                                // If the file already exists, the entity is added to it. Otherwise
                                // a new file is written that holds only this entity's XML. Either
                                // way the entity is also added to tempStart's list.
                                commonClass.InsertCmdData(gEntiy, (tempStart.picEx).Tag.ToString() + ".xml");
                                tempStart.liCmdWholeEntity.Add(gEntiy);
                            }
                            else
                            {
                                string xmlString = commonClass.GetXmlString(gEntiy);
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(xmlString);
                                doc.Save(fileName);
                                tempStart.liCmdWholeEntity.Add(gEntiy);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Any exception from redrawing or reloading is logged at level 0 and not rethrown, so the
        /// form still shows even if loading fails.
        /// </summary>
        private void AlvovoRightChild_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeBackImage();
            }
            catch (Exception ee)
            {
                HIDCommonClass.WriteInLog("加载G7-G12异常：" + ee.ToString(), 0);
            }
        }

        /// <summary>
        /// 更改背景图片
        /// </summary>
        public void ChangeBackImage()
        {
            // Mode 1 uses red images, mode 2 blue and mode 3 green. Any other mode keeps the
            // current images but still reloads the commands.
            if (mode == 3)
            {
                
                this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Green;
                this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Green;
                this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Green;
                this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Green;
                this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Green;
                this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Green;
            }
            if (mode == 2)
            {
                
                    this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Blue;
                    this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Blue;
                    this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Blue;
                    this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Blue;
                    this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Blue;
                    this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Blue;

            }
            if (mode == 1)
            {
                
                this.plGOne.BackgroundImage = Alvovo.Properties.Resources.G7_Red;
                this.plGTwo.BackgroundImage = Alvovo.Properties.Resources.G8_Red;
                this.plGThree.BackgroundImage = Alvovo.Properties.Resources.G9_Red;
                this.plGFour.BackgroundImage = Alvovo.Properties.Resources.G10_Red;
                this.plGFive.BackgroundImage = Alvovo.Properties.Resources.G11_Red;
                this.plGSix.BackgroundImage = Alvovo.Properties.Resources.G12_Red;
            }
            // Reloading after the images change means each mode switch refreshes the slot contents
            // as well.
            LoadCmd();
        }

        /// <summary>
        /// A drop is handled on MouseEnter: the owner's owner (a LannerioStart) reports a selected
        /// dragged button, and it is assigned to the slot the pointer enters.
        /// </summary>
        private void BtnCommon_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btnGCommon = (ImageButton)sender;
            this.Cursor = System.Windows.Forms.Cursors.Default;

            ImageButton btnDraggedCmd = ((LannerioStart)Owner.Owner).GetSelectBtn();
            if (btnDraggedCmd != null)
            {
                // When the application is locked, the drop is ignored and nothing is saved or
                // sent.
                if (IsAppLock()) return;

                //添加数据至数据库和集合中
                CmdWholeEntity entiy = liCmdWholeEntity.Find(var => var.cmdName == btnDraggedCmd.Text.Trim()
                    && var.mode == 0 && var.cmdType == int.Parse(btnDraggedCmd.Tag.ToString()));

                // The template command is stored with mode 0. It is copied field by field, with
                // the slot number and current mode set on the copy, so the template itself is
                // never changed. For example, dropping onto btnGnine in mode 2 gives gNumber 9 and
                // mode 2.
                int number = this.GetGnumber(btnGCommon);
                CmdWholeEntity tempEntiy = new CmdWholeEntity();
                tempEntiy.gNumber = number;
                tempEntiy.mode = mode;
                tempEntiy.cmdName = entiy.cmdName;
                tempEntiy.cmdType = entiy.cmdType;

                List<CmdContentEntity> ContentList = new List<CmdContentEntity>();

                foreach (CmdContentEntity ent in entiy.CmdContent)
                {
                    CmdContentEntity tempContentEntiy = new CmdContentEntity();
                    tempContentEntiy.ID = ent.ID;
                    tempContentEntiy.CmdID = ent.CmdID;
                    tempContentEntiy.CmdName = ent.CmdName;
                    tempContentEntiy.CmdDetail = ent.CmdDetail;
                    tempContentEntiy.OperteType = ent.OperteType;
                    tempContentEntiy.StatusFlag = ent.StatusFlag;
                    tempContentEntiy.KeyValue = ent.KeyValue;
                    tempContentEntiy.Content = ent.Content;
                    tempContentEntiy.EventStatus = ent.EventStatus;
                    tempContentEntiy.EventNumber = ent.EventNumber;
                    tempContentEntiy.EventTime = ent.EventTime;
                    tempContentEntiy.Gnumber = number;
                    tempContentEntiy.Mode = mode;
                    ContentList.Add(tempContentEntiy);

                }

                // An empty slot text means the slot is free, so the command is added. Otherwise it
                // replaces the command currently shown on the slot.
                tempEntiy.CmdContent = ContentList;
                //“新增”
                if (string.IsNullOrEmpty(btnGCommon.Text.Trim()))
                {
                    commonClass.InsertCmdData(tempEntiy, tempStart.picEx.Tag.ToString() + ".xml");
                    liCmdWholeEntity.Add(tempEntiy);
                    this._liGCmdWholeEntity.Add(tempEntiy);
                }
                //“修改”
                else
                {
                    // The old command is found by the slot's current text, mode, number and Tag
                    // type, which has to match the stored record exactly.
                    CmdWholeEntity oldEntity = liCmdWholeEntity.Find(var => var.cmdName == btnGCommon.Text.Trim() &&
                        var.mode == this.mode && var.gNumber == number &&
                        var.cmdType == int.Parse(btnGCommon.Tag.ToString()));

                    commonClass.UpdateCmdData(oldEntity, tempEntiy, (tempStart.picEx).Tag.ToString());

                    // Inserting the new entity at the old one's index keeps the list order, so the
                    // slot keeps its position.
                    int index = liCmdWholeEntity.FindIndex(var => var == oldEntity);
                    liCmdWholeEntity.Insert(index, tempEntiy);
                    liCmdWholeEntity.Remove(oldEntity);

                    index = _liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                    _liGCmdWholeEntity.Insert(index, tempEntiy);
                    // After Insert, the old entry has moved to index + 1, so that index is the one
                    // removed.
                    _liGCmdWholeEntity.RemoveAt(index + 1);
                }

                // The slot button takes the dragged button's text, tooltip and Tag, so a later
                // edit or replacement can find the record again.
                btnGCommon.Text = btnDraggedCmd.Text;
                btnGCommon.ToolTipText = btnGCommon.Text;
                btnGCommon.Tag = btnDraggedCmd.Tag;

                // Once the lists and file are updated, the new slot command is sent to the device.
                tempStart.hid.SendDataToDevice(tempEntiy);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Maps a slot button's control name to its slot number, 7 to 12. Any other name gives 0.
        /// </summary>
        private int GetGnumber(ImageButton btnGCommon)
        {
            if (btnGCommon.Name == "btnGseven") return 7;
            else if (btnGCommon.Name == "btnGeight") return 8;
            else if (btnGCommon.Name == "btnGnine") return 9;
            else if (btnGCommon.Name == "btnGten") return 10;
            else if (btnGCommon.Name == "btnGeleven") return 11;
            else if (btnGCommon.Name == "btnGtwelve") return 12;
            else return 0;
        }

        /// <summary>
        /// Opens the edit dialog for the selected slot with OperateType 1, passing the current
        /// mode, slot number, name and type.
        /// </summary>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            int number = GetGnumber(this.btnGCommon);
            AlvovoCommandEdit frmOperate = new AlvovoCommandEdit();
            frmOperate.Owner = this;
            OperateTypeEntity opEntiy = new OperateTypeEntity();
            CmdEntity cEntiy = new CmdEntity();
            opEntiy.OperateMode = this.mode;
            opEntiy.OperateGNumber = number;
            opEntiy.OperateType = 1;
            opEntiy.OperateContent = btnGCommon.Text;
            // The unboxing cast requires the button's Tag to hold a boxed int.
            cEntiy.cmdType = (int)btnGCommon.Tag;
            cEntiy.cmdName = btnGCommon.Text.Trim();
            frmOperate.opEntity = opEntiy;
            frmOperate.cmdEntity = cEntiy;
            if (frmOperate.ShowDialog() == DialogResult.OK)
            {
                // After OK, the slot is updated from this form's cmdType field instead of from the
                // dialog's own properties.
                this.btnGCommon.Text = cmdType.cmdName;
                if (!string.IsNullOrEmpty(btnGCommon.Text)) this.btnGCommon.ToolTipText = btnGCommon.Text;
                else
                {
                    // An empty name shows the hint tooltip: liLanArr[1][1] when a language table
                    // is loaded, otherwise the default Chinese prompt.
                    if (tempStart.liLanArr != null && tempStart.liLanArr.Count != 0)
                    {
                        this.btnGCommon.ToolTipText = tempStart.liLanArr[1][1];
                    }
                    else
                    {
                        this.btnGCommon.ToolTipText = "拖动命令至此";
                    }
                }
                // A type of 0 clears the Tag, so the slot is treated as having no command type.
                if (cmdType.cmdType != 0)
                    this.btnGCommon.Tag = cmdType.cmdType;
                else
                    this.btnGCommon.Tag = null;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmOperate.Dispose();
        }
    }
}
