/*
 * Drives the main form through the day page, city travel, challenge tasks, the trial tower and the
 * battlefield top list, one xUnit fact per feature. Each fact starts a fresh session with
 * TestEnv.Session, queues canned replies with Bin or TestEnv.Reply keyed by request name or id,
 * then opens the form inside TestEnv.WithForm and clicks or calls its handlers by name. Assertions
 * read label, log and list texts back from the form. TestEnv.Prompts collects the confirmation
 * questions the form asked; they are answered No, so paid actions can be checked without running
 * them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>
    /// The day page (task day, login, offline and activity rewards, fudai, vcard), going to a city,
    /// the challenge tasks and the trial tower, the battlefield top list (list, kill bird, reward).
    /// Hidden request strings name their replies by id (e.g. "367628" for getLoginReward).
    /// </summary>
    public class DailyTests
    {
        [Fact]
        public void TaskDayListAndAccept()
        {
            TestEnv.Session();
            // Three header values, then one row. Row field 6 is the column-2 text, fields 7 and 8
            // (1 and 3) become the progress "1/3", and fields 9 and 14 (500, 200) become the last
            // two columns.
            Bin("task_day", 120, 2, 0, Rows(new object[] { "D1", "巡山", 0, 10, 2, "说明", "打怪", 1, 3, 500, 0, 0, 0, 0, 200, 0 }));
            TestEnv.Reply("task_dayaccept", "0=system.ping", "1=已接受");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labTaskDayRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvTaskDayList");
                Assert.Equal(1, lv.Items.Count);
                Assert.Equal(new[] { "D1", "巡山", "打怪", "1/3", "500", "200" }, new[] { 0, 1, 2, 3, 4, 5 }.Select(i => lv.Items[0].SubItems[i].Text));
                // No row field holds this text, so column 7 is not copied from the reply.
                Assert.Equal("每日活动", lv.Items[0].SubItems[7].Text);
                // The menu handler works on the selected row, so the row is selected before the
                // handler is called directly; the label then carries that row's name 巡山.
                Select(lv.Items[0]);
                TestEnv.Call(form, "接受任务PopMenuTaskDay_Click", form, EventArgs.Empty);
                Assert.Equal("接受任务 [巡山]  system.ping:已接受", Text(form, "labGetDayInfo2"));
            });
        }

        [Fact]
        public void LoginRewardShowsTodaysSign()
        {
            TestEnv.Session();
            // A login reward reply with four values and a one-row list. With it, the sign label
            // shows the expected text and the sign button stays disabled.
            Bin("367628", 2018, 1, 15, 10, Rows(new object[] { 15 }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labLoginRewardRefresh");
                Assert.Equal("#66404", Text(form, "labLoginRewardSign"));
                Assert.False(TestEnv.Field<Button>(form, "btnLoginRewardSign").Enabled);
            });
        }

        // 签到 and 在线奖励 show and log the reply; the login reward is read again (signed today).
        [Fact]
        public void LoginRewardSignAndOnlineReward()
        {
            TestEnv.Session();
            Bin("367628", 2018, 1, 15, 10, Rows(new object[] { 15 }));
            TestEnv.Reply("367902", "0=system.ping", "1=签到成功");
            TestEnv.Reply("367760", "0=system.ping", "1=领取成功");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnLoginRewardSign");
                Assert.Equal("签到：system.ping:签到成功", Text(form, "labGetDayInfo2"));
                Assert.Contains("签到成功", Text(form, "tDayLog"));
                Assert.Equal("#66404", Text(form, "labLoginRewardSign"));
                // The online-reward button has to be enabled here for its click below to reach the
                // 367760 reply.
                Assert.True(TestEnv.Field<Button>(form, "btnLoginRewardAction").Enabled);
                TestEnv.Click(form, "btnLoginRewardAction");
                Assert.Equal("在线奖励：system.ping:领取成功", Text(form, "labGetDayInfo2"));
            });
        }

        [Fact]
        public void OfflineRewardShowsWhatCame()
        {
            TestEnv.Session();
            // Seven header values, then three rows. Each row's second field (100, 200, 300) is
            // appended behind its own marker, which gives #2100#3200#4300.
            Bin("367448", 0, 0, 0, 0, 0, 0, 0, Rows(new object[] { 0, 100, 0 }, new object[] { 0, 200, 0 }, new object[] { 0, 300, 0 }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnLixianReward");
                Assert.Equal("#2100#3200#4300", Text(form, "labGetDayInfo2"));
            });
        }

        [Fact]
        public void ActivityDayRewardIsClaimed()
        {
            TestEnv.Session();
            // The reply is shown as "ping:text" in the info label and also appended to the day
            // log.
            TestEnv.Reply("364940", "0=system.ping", "1=活跃奖励已领取");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHuoyaoRewardDay");
                Assert.Equal("system.ping:活跃奖励已领取", Text(form, "labGetDayInfo2"));
                Assert.Contains("活跃奖励已领取", Text(form, "tDayLog"));
            });
        }

        [Fact]
        public void FudaiListClaimAndConfirm()
        {
            TestEnv.Session();
            // Four choices. The combo shows each row's second field followed by 金钱, so index 1
            // reads "20 金钱".
            Bin("getFudaiReward_List", Rows(new object[] { "f0", "10", "a" }, new object[] { "f1", "20", "b" }, new object[] { "f2", "30", "c" }, new object[] { "f3", "40", "d" }));
            Bin("getFudaiReward", 0, 0, 0, Rows(new object[] { "金袋×1" }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labFudaiRewardRefresh");
                var cb = TestEnv.Field<ComboBox>(form, "cbFudaiReward");
                Assert.Equal(4, cb.Items.Count);
                Assert.Equal("20 金钱", cb.Items[1]);
                // This first claim uses the selection the refresh left. It asks nothing and shows
                // the one row of the claim reply.
                TestEnv.Click(form, "btnFudaiReward");
                Assert.Equal("金袋×1", Text(form, "labGetDayInfo2"));
                // A paid choice asks first; answered No, nothing is claimed.
                Bin("getFudaiReward", 0, 0, 0, Rows(new object[] { "银袋×2" }));
                // Index 2 makes the click ask first. Because the answer is No, the newly queued 银袋
                // reply is not read and the label keeps 金袋×1.
                cb.SelectedIndex = 2;
                TestEnv.Click(form, "btnFudaiReward");
                Assert.Equal("金袋×1", Text(form, "labGetDayInfo2"));
            });
            // The question is checked by its text id after WithForm has returned.
            Assert.Contains("#47064", TestEnv.Prompts);
        }

        [Fact]
        public void VcardShowsAndClaims()
        {
            TestEnv.Session();
            // A flat field list. Field 2 (3) goes to the level label, field 3 (1200) to
            // labVcardChenzhangzhi and field 10 (7) to labVcardChenzhangjili.
            Bin("376688", 0, 0, 3, 1200, 0, 0, 0, 0, 0, 5, 7, 2);
            TestEnv.Reply("376816", "0=system.ping", "1=领取体力成功");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labVcardRefresh");
                Assert.Equal("3", Text(form, "labVcardLevel"));
                Assert.Equal("1200", Text(form, "labVcardChenzhangzhi"));
                Assert.Equal("7", Text(form, "labVcardChenzhangjili"));
                TestEnv.Click(form, "btnVcardReward");
                Assert.Equal("system.ping:领取体力成功", Text(form, "labGetDayInfo2"));
            });
        }

        [Fact]
        public void GoToTheChosenCity()
        {
            TestEnv.Session();
            TestEnv.Reply("city", "0=system.ping", "1=已到达");
            TestEnv.WithForm(form =>
            {
                // FaceInit_Start fills the city combo, so index 1 exists before it is chosen.
                TestEnv.Call(form, "FaceInit_Start");
                TestEnv.Field<ComboBox>(form, "cbAutoTaskSetCityId").SelectedIndex = 1;
                TestEnv.Click(form, "btnAutoTaskSetCityIdGo");
                // The log line is the chosen city's name from DataConfig.City, a fixed text, then
                // the reply's "ping:text".
                Assert.Contains(DataConfig.City.city_name[1] + "#36162system.ping:已到达", Text(form, "tAutoTaskLog"));
            });
        }

        [Fact]
        public void ChallengeTasksOfTheDirection()
        {
            TestEnv.Session();
            Bin("task", 0, 1, "2");
            // Fields 5 and 4 (3, 10) give "3/10". Each row shows its field 0 in brackets before
            // field 2. The direction label expects dire_name[1] from the config table, not the
            // reply's "东".
            Bin("task_list", 0, 1, "778", "东", 10, 3, Rows(new object[] { 5, 101, "打败山贼", 1, "山贼", "山", "无", "银两", 0 }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetTask");
                Assert.Equal(DataConfig.Task_Dire.dire_name[1], Text(form, "labTaskDireName"));
                Assert.Equal("3/10", Text(form, "labTaskDireNum"));
                var lv = TestEnv.Field<ListView>(form, "lvTask");
                Assert.Equal(1, lv.Items.Count);
                Assert.Equal("[5]打败山贼", lv.Items[0].SubItems[1].Text);
            });
        }

        [Fact]
        public void TianguanRoomIsEntered()
        {
            TestEnv.Session();
            // Both replies are queued before the click. The room reply's field 4 goes to the day
            // log. In the tower reply, fields 5 and 6 give "2/3" and fields 0 and 1 give "5/10".
            Bin("376164", 0, 0, 0, 0, "获得秘笈一本");
            Bin("tianguan", 5, 10, 0, 0, 0, 2, 3);
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnTianguanGo5");
                Assert.Contains("获得秘笈一本", Text(form, "tDayLog"));
                Assert.Equal("2/3", Text(form, "labTianguanNum"));
                Assert.Equal("5/10", Text(form, "labTianguanScore"));
            });
        }

        // The top list reply: field 16 the players (ten sub-fields), field 27 the bird (nine).
        static void TopList(params object[] bird)
        {
            var f = new object[28];
            // Fields not set below stay 0 rather than null.
            for (int i = 0; i < f.Length; i++) f[i] = 0;
            // Fields 1 and 2 give the labTopListRongyu text "150/300", field 5 gives the rank 12,
            // and field 4 is a text field.
            f[1] = 150; f[2] = 300; f[4] = "称号"; f[5] = 12;
            f[16] = Rows(new object[] { "P1", "高手", 0, 1, 9999, 0, 0, 80, 12345, 0 });
            // The caller supplies the bird row; an empty id and name stand for no bird.
            f[27] = Rows(bird);
            Bin("376318", f);
        }

        [Fact]
        public void TopListShowsRankAndPlayers()
        {
            TestEnv.Session();
            TopList(new object[] { "", "", 0, 0, 0, 0, 0, 0, 0 });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetTopList");
                Assert.Equal("12", Text(form, "labTopListRank"));
                Assert.Equal("150/300", Text(form, "labTopListRongyu"));
                var lv = TestEnv.Field<ListView>(form, "lvTopList");
                Assert.Equal(1, lv.Items.Count);
                // Player row field 1 lands in column 2.
                Assert.Equal("高手", lv.Items[0].SubItems[2].Text);
            });
        }

        [Fact]
        public void TopListKillBirdFights()
        {
            TestEnv.Session();
            TopList(new object[] { "B7", "雏鸟甲", 0, 0, 0, 0, 0, 0, 0 });
            // pkgetid supplies the two fight ids. In pkgo, "vic" picks the win text and fields 2
            // and 3 give the counts 5 and 3.
            TestEnv.Reply("pkgetid", "0=PK1", "1=D1");
            TestEnv.Reply("pkgo", "1=vic", "2=5", "3=3");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetTopList");
                TestEnv.Click(form, "btnTopListKillBird");
                Assert.Equal("杀死：雏鸟甲:胜利：[戏夕历史]:胜5,败3", Text(form, "labGetTopListInfo2"));
            });
        }

        [Fact]
        public void TopListRewardShowsTheTopTwo()
        {
            TestEnv.Session();
            // Two rows. "top 1" is followed by the second row's second field (500), and "top 2" by
            // the first row's (300).
            Bin("376558", 0, 0, 0, 0, 0, Rows(new object[] { 0, 300, 0 }, new object[] { 0, 500, 0 }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnTopListReward");
                Assert.Contains("top 1500 over  top 2 300", Text(form, "labGetTopListInfo2"));
                Assert.Contains("top 1500", Text(form, "tTopListLog"));
            });
        }

        // The day read refuses out of game, and stops after a login reward reply that carries
        // the server-access error (hidden text 47620): the task day is not read then.
        [Fact]
        public void DayReadRefusedOutOfGameAndStopsOnAccessError()
        {
            TestEnv.Session();
            TestEnv.Reply("367628", "0=system.ping", "1=#47620");
            Bin("task_day", 0, 0, 0, Rows(new object[] { "D1", "巡山", 0, 10, 2, "说明", "打怪", 1, 3, 500, 0, 0, 0, 0, 200, 0 }));
            TestEnv.WithForm(form =>
            {
                // The shared DataGame.ingame flag is cleared to reach the refusal, then set back
                // so the second click gets as far as the login reward read.
                DataGame.ingame = false;
                TestEnv.Click(form, "btnGetDay");
                Assert.Equal(DataCommon.Common.ActionErrorNoEnterGame, Text(form, "labGetDayInfo"));
                DataGame.ingame = true;
                TestEnv.Click(form, "btnGetDay");
                Assert.Equal("system.ping:#47620", Text(form, "labGetDayInfo"));
                // The queued task_day reply is never read after the error, so the list stays
                // empty.
                Assert.Equal(0, TestEnv.Field<ListView>(form, "lvTaskDayList").Items.Count);
            });
        }

        // Opening the tower asks the price first (first opener, or how many opened before and
        // the gold); answered No, nothing is opened.
        [Fact]
        public void TianguanOpenAsksThePriceFirst()
        {
            TestEnv.Session();
            TestEnv.Reply("376044", "0=system.ping", "1=已开启");
            TestEnv.WithForm(form =>
            {
                // With fields 2 and 3 at zero, the prompt is the first-opener price.
                Bin("tianguan", 0, 0, 0, 0);
                TestEnv.Click(form, "btnTianguanOpen");
                // Fields 2 and 3 (4, 800) give the second prompt: the count shown is 4 + 1 = 5,
                // and the cost is 800.
                Bin("tianguan", 0, 0, 4, 800);
                TestEnv.Click(form, "btnTianguanOpen");
                Assert.DoesNotContain("已开启", Text(form, "tDayLog"));
            });
            Assert.Equal(new[] { "这将花费:1000000 金币", "已参选人数:5，花费:800 金币" }, TestEnv.Prompts);
        }

        // No bird to kill; a bird but no fight target; a lost fight.
        [Fact]
        public void KillBirdWithoutBirdTargetOrWin()
        {
            TestEnv.Session();
            TopList(new object[] { "", "", 0, 0, 0, 0, 0, 0, 0 });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetTopList");
                TestEnv.Click(form, "btnTopListKillBird");
                // With an empty bird id, the kill stops before any fight request.
                Assert.Equal("雏鸟不存在", Text(form, "labGetTopListInfo2"));
                TopList(new object[] { "B7", "雏鸟甲", 0, 0, 0, 0, 0, 0, 0 });
                // Empty ids from pkgetid stop the kill after the target lookup, before pkgo.
                TestEnv.Reply("pkgetid", "0=", "1=");
                TestEnv.Click(form, "btnGetTopList");
                TestEnv.Click(form, "btnTopListKillBird");
                Assert.Equal("杀死：雏鸟甲:未获取到战斗目标", Text(form, "labGetTopListInfo2"));
                TestEnv.Reply("pkgetid", "0=PK1", "1=D1");
                // "lose" picks the loss text, still followed by the counts from fields 2 and 3 (1,
                // 4).
                TestEnv.Reply("pkgo", "1=lose", "2=1", "3=4");
                TestEnv.Click(form, "btnTopListKillBird");
                Assert.Equal("杀死：雏鸟甲:失败：[戏夕历史]:胜1,败4", Text(form, "labGetTopListInfo2"));
            });
        }
    }
}
