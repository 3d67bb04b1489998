using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>CommonClass: the profile store (on a throw-away profile), settings, language table, print sheet.</summary>
    public class CommonClassTests : IDisposable
    {
        private readonly CommonClass common = new CommonClass();
        private readonly string name = "test_" + Guid.NewGuid().ToString("N");

        public CommonClassTests()
        {
            // a new profile made from one library command, as the editors do when the file is missing
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(common.GetXmlString(Cmd(0, 0, 2, "问候", "你好")));
            doc.Save(common.GetConfFileName(name + ".xml"));
        }

        public void Dispose()
        {
            File.Delete(common.GetConfFileName(name + ".xml"));
        }

        private static CmdWholeEntity Cmd(int mode, int g, int type, string cmdName, string content)
        {
            return new CmdWholeEntity
            {
                mode = mode, gNumber = g, cmdType = type, cmdName = cmdName,
                CmdContent = new List<CmdContentEntity> { new CmdContentEntity { ID = 6, CmdID = 4, CmdName = cmdName, CmdDetail = type,
                    OperteType = 1, StatusFlag = 2, KeyValue = 65, Content = content, EventStatus = 1, EventNumber = 1, EventTime = 120, Gnumber = g, Mode = mode } }
            };
        }

        private List<CmdWholeEntity> Load()
        {
            return common.GetCommandFromXml(name, true);
        }

        [Fact]
        public void GetXmlString_and_Insert_round_trip_every_field()
        {
            CmdWholeEntity g = Cmd(2, 9, 1, "G9宏", null);
            common.InsertCmdData(g, name + ".xml");
            List<CmdWholeEntity> list = Load();
            Assert.Equal(2, list.Count);
            Assert.Equal("你好", list[0].CmdContent[0].Content);
            CmdWholeEntity back = list[1];
            Assert.Equal(new object[] { 2, 9, 1, "G9宏" }, new object[] { back.mode, back.gNumber, back.cmdType, back.cmdName });
            foreach (var p in typeof(CmdContentEntity).GetProperties())
                Assert.Equal(p.GetValue(g.CmdContent[0], null), p.GetValue(back.CmdContent[0], null));
            Assert.Single(common.GetCommandFromXml(name, false));
        }

        [Fact]
        public void Update_and_Delete()
        {
            CmdWholeEntity g = Cmd(1, 3, 2, "G3", "a");
            common.InsertCmdData(g, name + ".xml");
            common.UpdateCmdData(g, Cmd(1, 3, 4, "静音", "静音"), name);
            Assert.Equal(new[] { "问候", "静音" }, Load().ConvertAll(c => c.cmdName));
            common.DeleteCmdData(null, name);
            common.DeleteCmdData(g, name);
            Assert.Equal(2, Load().Count);
            common.DeleteCmdData(Load()[1], name);
            Assert.Equal(new[] { "问候" }, Load().ConvertAll(c => c.cmdName));
        }

        [Fact]
        public void DeleteAllGKeyCmdData_keeps_the_library()
        {
            common.InsertCmdData(Cmd(1, 1, 2, "G1", "x"), name + ".xml");
            common.InsertCmdData(Cmd(3, 12, 6, "复制", "复制"), name + ".xml");
            common.DeleteAllGKeyCmdData(name);
            Assert.Equal(new[] { "问候" }, Load().ConvertAll(c => c.cmdName));
        }

        [Fact]
        public void ClearAddCmdData_restarts_on_event_1_and_appends_later_events()
        {
            common.InsertCmdData(Cmd(1, 5, 2, "G5", "x"), name + ".xml");
            common.ClearAddCmdData(new CmdContentEntity { CmdDetail = 1, Mode = 1, Gnumber = 5, EventNumber = 1, KeyValue = 66 }, name);
            common.ClearAddCmdData(new CmdContentEntity { CmdDetail = 1, Mode = 1, Gnumber = 5, EventNumber = 2, KeyValue = 67 }, name);
            CmdWholeEntity g = Load()[1];
            Assert.Equal("G5命令", g.cmdName);
            Assert.Equal(1, g.cmdType);
            Assert.Equal(new[] { 66, 67 }, g.CmdContent.ConvertAll(c => c.KeyValue));
        }

        [Fact]
        public void CompareLocalData_writes_what_the_device_holds_differently_into_the_active_profile()
        {
            string[] saved = CommonClass.ReadDefaultConfig();
            try
            {
                CommonClass.WriteDefaultConfig("dataBase|" + name);
                common.InsertCmdData(Cmd(1, 1, 4, "静音", "静音"), name + ".xml");
                common.InsertCmdData(Cmd(1, 2, 2, "文本", "本地文字"), name + ".xml");
                CmdWholeEntity text = Cmd(1, 2, 2, null, null), media = Cmd(1, 1, 4, null, null), macro = Cmd(2, 7, 1, null, null);
                media.CmdContent[0].KeyValue = 3;
                common.CompareLocalData(new List<CmdWholeEntity> { text, media, macro });
                List<CmdWholeEntity> list = Load();
                Assert.Equal(new[] { "问候", "G1命令", "文本", "G7命令" }, list.ConvertAll(c => c.cmdName));
                Assert.Equal("本地文字", list[2].CmdContent[0].Content);
                Assert.Equal(3, list[1].CmdContent[0].KeyValue);
            }
            finally
            {
                CommonClass.WriteDefaultConfig(string.Join("|", saved));
            }
        }

        [Fact]
        public void DefaultConfig_read_and_write()
        {
            string[] saved = CommonClass.ReadDefaultConfig();
            Assert.Equal(new[] { "dataBase", "dataBase" }, saved);
            try
            {
                CommonClass.WriteDefaultConfig("dataBase|游戏");
                Assert.Equal(new[] { "dataBase", "游戏" }, CommonClass.ReadDefaultConfig());
            }
            finally
            {
                CommonClass.WriteDefaultConfig(string.Join("|", saved));
            }
        }

        [Fact]
        public void Language_table_rows_are_long_enough()
        {
            List<List<string>> rows = common.GetLanguageList();
            int[] need = { 37, 5, 23, 1, 16, 34, 20, 16, 29, 30 };
            Assert.Equal(need.Length, rows.Count);
            for (int i = 0; i < need.Length; i++)
                Assert.True(rows[i].Count >= need[i], "row " + i);
            Assert.Equal("提示", rows[5][1]);
            Assert.Equal("左键单击", rows[8][3]);
        }

        [Fact]
        public void Print_sheet_holds_the_twelve_names_and_the_mode_title()
        {
            List<string> columns = new List<string>();
            for (int i = 1; i <= 12; i++) columns.Add("命令" + i + "号");
            columns.Add("模式2");
            string html = System.Net.WebUtility.HtmlDecode(File.ReadAllText(CommonClass.WriteFile(columns, common.GetLanguageList()[0])));
            foreach (string c in columns)
                Assert.Contains(c, html);
            Assert.DoesNotContain("$", html);
        }

        [Fact]
        public void IsUrl_tells_a_web_address_from_a_path()
        {
            Assert.True(CommonClass.IsUrl("http://www.example.com/a?b=1"));
            Assert.True(CommonClass.IsUrl("www.example.com"));
            Assert.False(CommonClass.IsUrl(@"C:\Program Files\app.exe"));
            Assert.False(CommonClass.IsUrl("/usr/bin/app"));
        }
    }
}
