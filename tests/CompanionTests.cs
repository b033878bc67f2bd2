using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;
using static melnonia.Tests.SoulStoneTests;

namespace melnonia.Tests
{
    /// <summary>Companions (list, hotel, zhaomu, duanwei), zhanxia and wulin shenghui.</summary>
    public class CompanionTests
    {
        // Companion list: record 0, one companion per row by key (0 id, 1 name, 2 level, 3 quality, 7 power; key 48 ends one).
        static void Companions()
        {
            ReplyBin("xialv_list", ListField(1, new[] { "0=x1", "1=小龙女", "2=50", "3=3", "7=8800", "48=0" }));
        }

        // Hotel: 0 silver, 2 time left, 5 candidates (id, name, quality, .., type at 5, city, .., status at 9, seat, skill, .., desc, power; key 15 ends one), 6 souls, 7 city text.
        static void Hotel(params string[][] candidates)
        {
            ReplyBin("378480", Fields("0=5000", "1=0", "2=60", "3=0", "4=0"), ListField(5, candidates), Fields("6=7", "7=<b>洛阳客栈</b>"));
        }

        static string[] Candidate(string id, string name, int pingzhi, int seat)
        {
            return Row(0, 15, "0", id, "1", name, "2", pingzhi.ToString(), "9", "1", "10", seat.ToString(), "15", "900");
        }

        [Fact]
        public void ListAndHotelRefresh()
        {
            TestEnv.Session();
            Companions();
            Hotel(Candidate("h1", "张三", 2, 1));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetXialv");
                var list = TestEnv.Field<ListView>(form, "lvXialvList").Items[0];
                Assert.Equal(new[] { "x1", "小龙女", "蓝" }, new[] { list.SubItems[0].Text, list.SubItems[1].Text, list.SubItems[2].Text });
                Assert.Equal("8800", list.SubItems[6].Text);
                var hotel = TestEnv.Field<ListView>(form, "lvXialvHotelList").Items[0];
                Assert.Equal(new[] { "h1", "1", "张三", "绿" }, new[] { hotel.SubItems[0].Text, hotel.SubItems[1].Text, hotel.SubItems[2].Text, hotel.SubItems[3].Text });
                Assert.Equal("5000", Text(form, "labXialvHotelSilver"));
                Assert.Equal("洛阳客栈", Text(form, "labXialvHotelDesc"));
            });
        }

        /// <summary>Runs body as the auto task runner does (it clears AutoTaskStop while it runs).</summary>
        internal static void AsAutoTask(Action body)
        {
            DataCommon.Common.AutoTaskStop = false;
            try { body(); } finally { DataCommon.Common.AutoTaskStop = true; }
        }

        static void ZhaomuSet(int morenum, DateTime start, DateTime end)
        {
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi = new[] { false, true, false, false };
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos = new[] { true, false, false, false, false };
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum = morenum;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start = start;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end = end;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next = 0;
        }

        [Fact]
        public void ZhaomuRecruitsOnlyCheckedQualityAndSeat()
        {
            TestEnv.Session();
            Hotel(Candidate("h1", "张三", 2, 1), Candidate("h2", "李四", 2, 2), Candidate("h3", "王五", 4, 1));
            TestEnv.Reply("xialv_hotel_zhaomu", "0=system.ping", "1=招募成功");
            ZhaomuSet(0, DateTime.Today, DateTime.Today);
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "actionXialv_Hotel");
                AsAutoTask(() => Assert.Equal(1, TestEnv.Call(form, "actionAutoTask_Xialv_Zhaomu_Free")));
                string log = Text(form, "tAutoTaskLog");
                Assert.Contains("尝试招募绿张三[免费招募]system.ping:招募成功", log);
                Assert.DoesNotContain("李四", log);
                Assert.DoesNotContain("王五", log);
            });
        }

        [Fact]
        public void SilverZhaomuRunsOnceADayInsideItsWindow()
        {
            TestEnv.Session();
            Hotel(Candidate("h1", "张三", 2, 1));
            TestEnv.Reply("xialv_hotel_zhaomu", "0=system.ping", "1=招募成功");
            TestEnv.WithForm(form => AsAutoTask(() =>
            {
                // No paid refresh set: nothing happens.
                ZhaomuSet(0, DateTime.Today, DateTime.Today.AddSeconds(86399));
                Assert.Equal(0, TestEnv.Call(form, "actionAutoTask_Xialv_Zhaomu_Silver"));
                // Outside the time window: nothing happens.
                ZhaomuSet(1, DateTime.Today, DateTime.Today);
                Assert.Equal(0, TestEnv.Call(form, "actionAutoTask_Xialv_Zhaomu_Silver"));
                Assert.Equal("", Text(form, "tAutoTaskLog"));
                // Inside it: one paid refresh and its recruiting, then not again the same day.
                ZhaomuSet(1, DateTime.Today, DateTime.Today.AddSeconds(86399));
                Assert.Equal(1, TestEnv.Call(form, "actionAutoTask_Xialv_Zhaomu_Silver"));
                Assert.Contains("[银两招募]system.ping:招募成功", Text(form, "tAutoTaskLog"));
                Assert.Equal(0, TestEnv.Call(form, "actionAutoTask_Xialv_Zhaomu_Silver"));
            }));
        }

        // Duanwei: 0 id, 1 name, 2 level, 3 realm, 4 speed, 7 hit, 10 dodge, 13 crit, 16 tenacity, 19 score, 24 count.
        static void Duanwei()
        {
            var f = Enumerable.Range(0, 25).Select(i => i + "=0").ToArray();
            f[0] = "0=x1"; f[1] = "1=小龙女"; f[7] = "7=120"; f[19] = "19=300"; f[24] = "24=6";
            TestEnv.Reply("377686", f);
        }

        [Fact]
        public void DuanweiTrainAndSave()
        {
            TestEnv.Session();
            Companions();
            Hotel();
            Duanwei();
            // Training: 1 speed, 2 hit, 3 dodge, 4 crit, 5 tenacity, 6 score of the pending roll.
            TestEnv.Reply("377996", "0=0", "1=10", "2=135", "3=10", "4=10", "5=10", "6=320");
            TestEnv.Reply("378164", "0=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetXialv");
                Select(TestEnv.Field<ListView>(form, "lvXialvList").Items[0]);
                TestEnv.Call(form, "popMenuXialv_培养段位_Click", form, EventArgs.Empty);
                Assert.Equal("小龙女", Text(form, "labXialvDuanweiXialvName"));
                Assert.Equal("120", Text(form, "labXialvDuanweiShuxing_mingzhong"));
                Assert.Equal("6", Text(form, "labXialvDuanweiNum"));
                TestEnv.Field<RadioButton>(form, "rXialvDuanweiMode1").Checked = true;
                TestEnv.Click(form, "btnXialvDuanweiPeiyang");
                Assert.StartsWith("135", Text(form, "labXialvDuanweiShuxing_mingzhong2"));
                Assert.Contains("15", Text(form, "labXialvDuanweiShuxing_mingzhong2"));
                Assert.Contains("加点:15,0,5,80", Text(form, "tXialvLog"));
                TestEnv.Click(form, "btnXialvDuanweiSave");
                Assert.Contains("鍛位修煉保存 1:135 2:10 3:10 4:10 5:10 评分:320", Text(form, "tXialvLog"));
                Assert.False(TestEnv.Field<Button>(form, "btnXialvDuanweiSave").Enabled);
            });
        }

        [Fact]
        public void DuanweiNeedsACompanionAndAsksBeforeDroppingABetterRoll()
        {
            TestEnv.Session();
            Duanwei();
            TestEnv.Reply("377996", "0=0", "1=10", "2=135", "3=10", "4=10", "5=10", "6=320");
            TestEnv.WithForm(form =>
            {
                DataGameUser.Xialv.Duanwei.xialv_id = "";
                TestEnv.Click(form, "btnXialvDuanweiPeiyang");
                Assert.Equal("没有练习可以操作", Text(form, "labGetXialvInfo2"));
                // A pending roll (score 320) better than the current one (300) is not dropped
                // by a new training unless confirmed; answered No.
                TestEnv.Call(form, "actionXialv_Duanwei", "x1");
                TestEnv.Call(form, "actionXialv_Duanwei_Peiyang", "x1", "1");
                TestEnv.Field<CheckBox>(form, "chkXialvDuanweiQueryScore").Checked = true;
                TestEnv.Click(form, "btnXialvDuanweiPeiyang");
                Assert.Single(TestEnv.Prompts);
                Assert.Equal("", Text(form, "tXialvLog"));
            });
        }

        // 0 sect, 1 count, 2 max, 3 rank, 4 score, 8 the list (id, name, stars, desc, .., power at 6, status, reward; key 8 ends one).
        internal static void Zhanxia()
        {
            ReplyBin("zhanxia", Fields("0=2", "1=3", "2=10", "3=15", "4=420", "5=0", "6=0", "7=0"),
                ListField(9, Row(0, 8, "0", "z1", "1", "独孤求败", "2", "0", "3", "剑魔", "6", "7000", "7", "0", "8", "秘籍")));
        }

        [Fact]
        public void ZhanxiaListAndMapGuard()
        {
            TestEnv.Session();
            Zhanxia();
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetZhanxia");
                var row = TestEnv.Field<ListView>(form, "lvZhanxia").Items[0];
                Assert.Equal(new[] { "z1", "2", "独孤求败" }, new[] { row.SubItems[0].Text, row.SubItems[1].Text, row.SubItems[3].Text });
                Assert.Equal(new[] { "7000", "剑魔", "秘籍" }, new[] { row.SubItems[6].Text, row.SubItems[7].Text, row.SubItems[8].Text });
                Assert.Equal("15", Text(form, "labZhanxiaTop"));
                Assert.Equal("420", Text(form, "labZhanxiaScore"));
                // The refresh leaves no map chosen: the map refresh refuses.
                TestEnv.Click(form, "labZhanxiaIngRefresh");
                Assert.Contains("刷新门派列表", Text(form, "labGetZhanxiaInfo2"));
            });
        }

        // The sect chosen in the list is the dungeon the map refresh reads; a double click runs it
        // by hand (no enemy left here), ending with the reward, into the zhanxia log; a click on
        // the selected row chooses it again.
        [Fact]
        public void ZhanxiaChosenSectIsRefreshedAndRun()
        {
            MailTests.Session();
            Zhanxia();
            // The dungeon: 0 id, 5 stars, 14 free refreshes.
            TestEnv.Reply("zhanxiaing", "0=z1", "1=0", "2=0", "3=0", "4=0", "5=2", "6=0", "7=0", "8=0", "9=0", "10=0", "11=0", "12=0", "13=0", "14=3");
            TestEnv.Reply("zhanxiaingreward", "0=system.ping", "1=奖励已领取");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetZhanxia");
                Select(TestEnv.Field<ListView>(form, "lvZhanxia").Items[0]);
                TestEnv.Click(form, "labZhanxiaIngRefresh");
                Assert.Equal("独孤求败", Text(form, "labZhanxiaIngName"));
                Assert.Equal("3", Text(form, "labZhanxiaIngFreeNum"));
                TestEnv.Call(form, "lvZhanxia_DoubleClick", form, EventArgs.Empty);
                Assert.Contains("独孤求败", Text(form, "tZhanxiaLog"));
                Assert.Contains("system.ping:奖励已领取", Text(form, "tZhanxiaLog"));
                Assert.Equal(2, MailTests.Sent("ac=zhanxiaing&").Count(r => r.EndsWith("&id=z1")));
                // The run cleared the choice; a click on the row still selected chooses it again.
                TestEnv.Click(form, "labZhanxiaIngRefresh");
                Assert.Contains("刷新门派列表", Text(form, "labGetZhanxiaInfo2"));
                TestEnv.Call(TestEnv.Field<ListView>(form, "lvZhanxia"), "OnClick", EventArgs.Empty);
                TestEnv.Click(form, "labZhanxiaIngRefresh");
                Assert.Equal(3, MailTests.Sent("ac=zhanxiaing&").Count(r => r.EndsWith("&id=z1")));
            });
        }

        [Fact]
        public void WulinShenghuiRefreshAndAction()
        {
            TestEnv.Session();
            DataGameUser.Base.username = "player";
            // Leader list: top, id, name, power, title, bonus, last week's fame, .., level, server (key 9 ends one).
            ReplyBin("377318", ListField(1, Row(0, 9, "0", "3", "1", "p1", "2", "player", "3", "5000", "4", "天王", "8", "60", "9", "一服")));
            // Each role: 2 fame, 3 silver, 4 action 1 done, 5 exp, 6 silver, 7 action 2 done, 8 rewards, 9 reward taken.
            TestEnv.Reply("377138", "0=0", "1=0", "2=120", "3=0", "4=1", "5=300", "6=0", "7=0", "8=2", "9=0");
            // Action reply: field 4 is the text shown.
            TestEnv.Reply("376940", "0=0", "1=0", "2=0", "3=0", "4=<b>领悟成功</b>");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labWulinShenghuiRefresh");
                var leader = TestEnv.Field<ListView>(form, "lvWulinShenghuiMengzhuList").Items[0];
                Assert.Equal(new[] { "3", "天王", "player", "60" }, new[] { leader.SubItems[0].Text, leader.SubItems[1].Text, leader.SubItems[2].Text, leader.SubItems[3].Text });
                Assert.Equal("120", Text(form, "labWulinShenghuiTianwangShenwang"));
                Assert.Equal("2", Text(form, "labWulinShenghuiTianwangRewardNum"));
                Assert.False(TestEnv.Field<Button>(form, "btnWulinShenghuiTianwangAction").Enabled);
                // Only the role the player holds in the leader list may take part in the second action.
                Assert.True(TestEnv.Field<Button>(form, "btnWulinShenghuiTianwangAction2").Enabled);
                Assert.False(TestEnv.Field<Button>(form, "btnWulinShenghuiHufaAction2").Enabled);
                TestEnv.Click(form, "btnWulinShenghuiTianwangAction2");
                Assert.Equal("领悟成功", Text(form, "labGetDayInfo2"));
                Assert.Contains("领悟成功", Text(form, "tDayLog"));
            });
        }
    }
}
