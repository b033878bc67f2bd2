/*
 * Tests the guild page's reads and actions against one shared reply. Every guild request here is
 * answered from the "timestamp" reply, so each test writes the fields one read needs and checks
 * the labels and lists it fills. The task accept, duobao and join actions run through their
 * buttons or context-menu handlers and reuse that same reply. The last two tests check that a
 * server message ends the whole guild read, and that duobao is refused when both seats are taken;
 * in both cases the button is enabled again afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>The guild page: info, members, task, boss, jubaopen, ganwuchi, zhuxiangtai, join.</summary>
    public class GuildTests
    {
        // The guild requests of the first commit carry only timestamp, uid and sid: the stand-in
        // answers all of them from "timestamp".
        [Fact]
        public void GuildInfoShowsTheGuild()
        {
            TestEnv.Session();
            // Fields 4 and 5 give the member count 20 / 40, fields 6 and 7 the exp 900 / 1000,
            // field 9 the master and field 10 the description.
            Bin("timestamp", "77", "铁血帮", "5", "3", "20", "40", "900", "1000", "12345", "老大", "帮会简介");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBangHuiInfoRefresh");
                Assert.Equal("铁血帮", Text(form, "labBangHuiInfoName"));
                Assert.Equal("老大", Text(form, "labBangHuiInfoMaster"));
                Assert.Equal("20 / 40", Text(form, "labBangHuiInfoNum"));
                Assert.Equal("900 / 1000", Text(form, "labBangHuiInfoExp"));
                Assert.Equal("帮会简介", Text(form, "tBangHuiInfoDesc"));
            });
        }

        [Fact]
        public void GuildMembersFillTheList()
        {
            TestEnv.Session();
            // Column 1 of the second row shows that row's field 9, "3".
            Bin("timestamp", Rows(
                new object[] { "10001", "我", "60", "1", "50", "500", "1", "0", 1, "0", 0 },
                new object[] { "10002", "他", "55", "4", "10", "100", "2", "0", 0, "3", 0 }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBangHuiPlayerListRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvBangHuiPlayerList");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal("我", lv.Items[0].SubItems[2].Text);
                Assert.Equal("帮主", lv.Items[0].SubItems[4].Text);
                Assert.Equal("在线", lv.Items[0].SubItems[8].Text);
                Assert.Equal("3", lv.Items[1].SubItems[1].Text);
                Assert.Equal("帮众", lv.Items[1].SubItems[4].Text);
            });
        }

        [Fact]
        public void GuildTaskListAndAccept()
        {
            TestEnv.Session();
            // Field 8 is the theme and field 12 the score 88. In the task row, field 1 is the name
            // and field 7 is the 500 shown in column 3.
            Bin("timestamp", "3", 0, 0, 0, 0, 1, 5, 2, "主题", 0, 0, 60, 88, 0, 0,
                Rows(new object[] { "T1", "任务甲", 0, 2, 1, 30, 10, 500, 0, 2 }), 0, "1");
            TestEnv.Reply("banghuitaskstart", "0=system.ping", "1=已接受");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBangHuiTaskRefresh");
                Assert.Equal("88", Text(form, "labBangHuiTaskScore"));
                Assert.Equal("主题", Text(form, "labBangHuiTaskZhuti"));
                var lv = TestEnv.Field<ListView>(form, "lvBangHuiTaskList");
                Assert.Equal(1, lv.Items.Count);
                Assert.Equal("任务甲", lv.Items[0].SubItems[1].Text);
                Assert.Equal("500", lv.Items[0].SubItems[3].Text);
                Select(lv.Items[0]);
                // Accepting posts banghuitaskstart for the selected task. The info label ends with
                // the task name and the reply's fields 0 and 1 joined by a colon.
                TestEnv.Call(form, "popMenuBangHuiTask_接受_Click", form, EventArgs.Empty);
                Assert.EndsWith("任务甲#231136system.ping:已接受", Text(form, "labGetBangHuiInfo2"));
            });
        }

        [Fact]
        public void GuildBossShowsTheDig()
        {
            TestEnv.Session();
            // Fields 0 and 1 give the 2 of 5 kills, and field 2 gives the opening cost 300.
            Bin("timestamp", 2, 5, 300, "1", "1", 0, 0, "5");
            // An open boss map (map_id above 0) is read too.
            Bin("map", 400, 1000);
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBanghuiBossKillRefresh");
                Assert.Equal("2次 / 5", Text(form, "labBanghuiBossNum"));
                Assert.Equal("300", Text(form, "labBanghuiBossOpenMoney"));
                Assert.Equal("已领取", Text(form, "labBanghuiBossRewardTxt"));
                Assert.Equal("400 / 1000", Text(form, "labBanghuiBossKillHp"));
            });
        }

        [Fact]
        public void GuildJubaopenAndDuobao()
        {
            TestEnv.Session();
            // Fields 5 and 6 give 1 / 3. The duobao click after the refresh reads this same reply
            // again.
            Bin("timestamp", "1", 0, 0, 0, 0, 1, 3, 0, 0, "120#302140");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBangHuiJubaopenRefresh");
                Assert.Equal("1 / 3", Text(form, "labBangHuiJubaopenNum"));
                Assert.Equal("未开启 …", Text(form, "labBangHuiJubaopenLasttimeTxt"));
                TestEnv.Click(form, "btnBangHuiJubaopenDuobao");
                Assert.EndsWith("动作完成", Text(form, "labGetBangHuiInfo2"));
            });
        }

        [Fact]
        public void GuildGanwuchiReward()
        {
            TestEnv.Session();
            // The reward click shows field 3, and the page is then filled from the same reply: 3 /
            // 10 from fields 5 and 6, and 500 from field 12.
            Bin("timestamp", "2", 0, 0, "感悟+100", 0, 3, 10, 1, 0, 0, 0, 0, "500");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnBangHuiGanwuchiReward");
                Assert.Equal("感悟+100", Text(form, "labGetBangHuiInfo2"));
                Assert.Equal("3 / 10", Text(form, "labBangHuiGanwuchiSize"));
                Assert.Equal("500", Text(form, "labBangHuiGanwuchiRewardNum"));
                Assert.Equal("可领奖励", Text(form, "labBangHuiGanwuchiRewardTxt"));
            });
        }

        [Fact]
        public void GuildZhuxiangtaiShangxiang()
        {
            TestEnv.Session();
            TestEnv.Reply("banghuizhuxiangtaishangxiang", "0=香火旺");
            TestEnv.Reply("banghuizhuxiangtai", "0=2", "1=1");
            TestEnv.WithForm(form =>
            {
                // The offering shows the shangxiang reply's text. The altar label is then filled
                // from the banghuizhuxiangtai reply, 2 and 1.
                TestEnv.Click(form, "btnBangHuiZhuxiangtaiShangxiang");
                Assert.Equal("香火旺", Text(form, "labGetBangHuiInfo2"));
                Assert.Equal("#62486", Text(form, "labBangHuiZhuxiangtaiTxt"));
            });
        }

        [Fact]
        public void GuildJoinFromTheRanking()
        {
            TestEnv.Session();
            Bin("timestamp", "system.ping", "已申请");
            TestEnv.WithForm(form =>
            {
                var lv = TestEnv.Field<ListView>(form, "lvRankBanghuiLevel");
                // The ranking row is added by hand with guild id 88 in column 0, since no ranking
                // is read here.
                Select(lv.Items.Add(new ListViewItem(new[] { "88", "1", "铁血帮", "老大" })));
                TestEnv.Call(form, "popMenuRankBanghuiLevel_申请加入_Click", form, EventArgs.Empty);
                Assert.Equal("system.ping:已申请", Text(form, "labGetRankBanghuiLevelInfo2"));
            });
            // The request names the guild of column 0.
            Assert.Contains(GameServer.GameServerHost.Requests, r => r.EndsWith("sidid=88"));
        }

        // A server message on the base read ends the whole guild read: the altar (its own
        // request) is not read after it.
        [Fact]
        public void GuildReadStopsAtAServerMessage()
        {
            TestEnv.Session();
            DataGameUser.BangHui.Zhuxiangtai.action = false;
            Bin("timestamp", "system.ping", "没有加入帮会");
            TestEnv.Reply("banghuizhuxiangtai", "0=2", "1=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetBangHui");
                // The same altar reply gives #62486 in GuildZhuxiangtaiShangxiang, so #62500 here
                // shows that the altar reply was never read.
                Assert.Equal("#62500", Text(form, "labBangHuiZhuxiangtaiTxt"));
                Assert.True(TestEnv.Field<Button>(form, "btnGetBangHui").Enabled);
            });
        }

        [Fact]
        public void GuildDuobaoRefusedWhenBothSeatsAreTaken()
        {
            TestEnv.Session();
            // Two rows in the seat list (field 8) fill both seats. With field 9 set to "0#302140"
            // the duobao click is refused, and its button is enabled again.
            Bin("timestamp", "1", 0, 0, 0, 0, 1, 3, 0,
                Rows(new object[] { 0, "甲", 0, "1", 0 }, new object[] { 0, "乙", 0, "2", 0 }), "0#302140");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labBangHuiJubaopenRefresh");
                Assert.Equal("甲", Text(form, "labBangHuiJubaopenVS1"));
                Assert.Equal("乙", Text(form, "labBangHuiJubaopenVS2"));
                TestEnv.Click(form, "btnBangHuiJubaopenDuobao");
                Assert.Equal("#38464", Text(form, "labGetBangHuiInfo2"));
                Assert.True(TestEnv.Field<Button>(form, "btnBangHuiJubaopenDuobao").Enabled);
            });
        }
    }
}
