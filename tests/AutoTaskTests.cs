using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>The auto task runner: its list, its settings and the fast set.</summary>
    public class AutoTaskTests
    {
        private static string Log(FormMain form)
        {
            return TestEnv.Field<TextBox>(form, "tAutoTaskLog").Text;
        }

        private static int Now()
        {
            return (int)Util.getTimeStamp();
        }

        // Start with a task ticked: the runner starts and logs it; its timer then stops it, as the
        // membership check has not passed (the licence-server stand-in refuses).
        [Fact]
        public void StartRunsTheTimerThatStopsWithoutMembership()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                Load(form);
                var list = TestEnv.Field<ListView>(form, "lvAutoTaskList");
                list.Items[19].Checked = true;
                Assert.True(DataGameUser.AutoTask.List.check[19]);

                TestEnv.Click(form, "btnAutoTaskStart");
                Assert.True(TestEnv.Field<Timer>(form, "timerTask").Enabled);
                Assert.False(TestEnv.Field<Button>(form, "btnAutoTaskStart").Enabled);
                Assert.Contains("自动化任务程序开始运行", Log(form));

                TestEnv.Call(form, "timerTask_Tick", form, EventArgs.Empty);
                Assert.False(TestEnv.Field<Timer>(form, "timerTask").Enabled);
                Assert.True(TestEnv.Field<Button>(form, "btnAutoTaskStart").Enabled);
                Assert.True(DataCommon.Common.AutoTaskStop);
                Assert.Contains("VIP已过期", Log(form));
            });
        }

        // What the runner does for a task that is due: its routine posts to the server, the reply
        // goes to the log, and its next time is planned again.
        [Fact]
        public void TaskStepRunsItsRoutineAndLogsTheReply()
        {
            TestEnv.Session();
            TestEnv.Reply("367902", "0=system.ping", "1=签到成功");
            TestEnv.WithForm(form =>
            {
                Load(form);
                DataGameUser.AutoTask.Set.LoginReward.qiandao = true;
                DataGameUser.AutoTask.Set.LoginReward.onlinereward = false;
                TestEnv.Call(form, "actionAutoTask_do", 1);
                Assert.Contains("签到：system.ping:签到成功", Log(form));
                Assert.Contains("执行完毕", Log(form));
                Assert.NotEqual(0, DataGameUser.AutoTask.List.actionTime[1]);
            });
        }

        // 离线托管 with 进入指定房间: the step enters the first room of the settings list (one room).
        [Fact]
        public void TaskStepEntersTheGhookRoomOfTheSettings()
        {
            MailTests.Session();
            TestEnv.WithForm(form =>
            {
                Load(form);
                DataGameUser.AutoTask.Set.Ghook.room_entervip = true;
                DataGameUser.AutoTask.Set.Ghook.room_id[0] = "77";
                DataGameUser.AutoTask.Set.Ghook.room_name[0] = "挂机房";
                DataGameUser.AutoTask.Set.Ghook.room_pwd[0] = "pw";
                TestEnv.Call(form, "actionAutoTask_do", 4);
                Assert.Contains(MailTests.Sent("a=getGhookOfflineRoom&"), r => r.Contains("room_id=77&pwd=pw"));
                Assert.Contains("挂机房", Log(form));
                Assert.Contains("执行完毕：1", Log(form));
            });
        }

        // 副本: after 开始 the step runs the dungeon chosen in the tab (the second "enter" map).
        [Fact]
        public void TaskStepRunsTheDungeonChosenInTheTab()
        {
            MailTests.Session();
            Bin("getFBlist", "4", 0, 0, new[] { BinRow(13, 0, "301", 1, "31", 2, "山洞", 4, "enter", 12, "洞里"),
                BinRow(13, 0, "302", 1, "32", 2, "深渊", 4, "enter", 12, "渊底") }, 3);
            TestEnv.WithForm(form =>
            {
                Load(form);
                UserIniFolder();
                TestEnv.Click(form, "btnGetFB");
                TestEnv.Field<ComboBox>(form, "cbAutoTaskSetFBList").SelectedIndex = 1;
                TestEnv.Click(form, "btnAutoTaskStart");
                TestEnv.Click(form, "btnAutoTaskStop");
                TestEnv.Call(form, "actionAutoTask_do", 7);
                Assert.Contains(MailTests.Sent("a=getFBenter&"), r => r.Contains("fb_id=302"));
                Assert.Contains("进入副本：深渊", Log(form));
            });
        }

        // The program makes Data\Users under the working folder and writes the player's file under
        // its own folder: in the test host these differ, so the latter is made here.
        private static void UserIniFolder()
        {
            DataGameUser.Base.username = "autotask";
            Directory.CreateDirectory(Path.GetDirectoryName(DataCommon.Common.SaveIniUserFile()));
        }

        // Each mode-2 button turns on the boxes it governs; its mode-1 partner turns them off.
        [Fact]
        public void ModeButtonsTurnTheirBoxesOnAndOff()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                Load(form);
                foreach (var p in new[] { "rAutoTaskSetGhookOfflineMode:tAutoTaskSetGhookOfflineRoom_Id", "rAutoTaskSetXialvZhaomuMode:tAutoTaskSetXialvZhaomuMoreNum",
                    "rAutoTaskSetZhanxiaMode:cbAutoTaskSetZhanxiaList", "rbAutoTaskSetHunshiBaoAction:chkAutoTaskSetHunshiBaoSavePingzhi1", "rbAutoTaskSetTianguanType:cbAutoTaskSetTianguanTypeList" })
                {
                    var s = p.Split(':');
                    var box = TestEnv.Field<Control>(form, s[1]);
                    TestEnv.Field<RadioButton>(form, s[0] + "2").Checked = true;
                    Assert.True(box.Enabled, s[1]);
                    TestEnv.Field<RadioButton>(form, s[0] + "1").Checked = true;
                    Assert.False(box.Enabled, s[1]);
                }
            });
        }

        // 战侠: the step challenges the map chosen in the settings and logs it.
        [Fact]
        public void TaskStepChallengesTheChosenZhanxiaMap()
        {
            MailTests.Session();
            CompanionTests.Zhanxia();
            TestEnv.WithForm(form =>
            {
                Load(form);
                TestEnv.Click(form, "btnGetZhanxia");
                DataGameUser.AutoTask.Set.Zhanxia.map_selectid = 0;
                TestEnv.Call(form, "actionAutoTask_do", 13);
                Assert.Contains(MailTests.Sent("ac=zhanxiaing&"), r => r.EndsWith("&id=z1"));
                Assert.Contains(StringTable.Get(32756) + "独孤求败", Log(form));
            });
        }

        // The next-time rules: not run yet -> after DelayTime; run -> after its interval; no runs
        // left -> the next day; guild tasks without a guild -> the next day; out of game nothing
        // is planned.
        [Fact]
        public void ListPlansNextTimes()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                Load(form);
                DataGameUser.BangHui.id = "";
                DataGameUser.AutoTask.Set.Bag.actiontime = 300;
                TestEnv.Call(form, "DataUpdate_AutoTask_List", 0);
                int now = Now();
                Assert.InRange(DataGameUser.AutoTask.List.nextTime[19] - now, DataCommon.Common.DelayTime - 2, DataCommon.Common.DelayTime);
                Assert.Equal("", DataGameUser.AutoTask.List.actionResult[19]);
                int nextDay = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                Assert.Equal(nextDay, DataGameUser.AutoTask.List.nextTime[33]);
                Assert.Equal("未加入帮会！", DataGameUser.AutoTask.List.actionResult[33]);

                TestEnv.Call(form, "DataUpdate_AutoTask_List", now);
                Assert.Equal(nextDay, DataGameUser.AutoTask.List.nextTime[19]);
                Assert.Equal("已过最大可执行次数！", DataGameUser.AutoTask.List.actionResult[19]);
                Assert.Equal(300, DataGameUser.AutoTask.List.waitTime[23]);

                DataGame.ingame = false;
                DataGameUser.AutoTask.List.nextTime[23] = 7;
                TestEnv.Call(form, "DataUpdate_AutoTask_List", now);
                Assert.Equal(7, DataGameUser.AutoTask.List.nextTime[23]);
            });
        }

        // Out of game the start button refuses and says why; the runner stays off.
        [Fact]
        public void StartRefusesOutOfGame()
        {
            TestEnv.Session();
            DataGame.ingame = false;
            DataCommon.Common.AutoTaskStop = true;
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnAutoTaskStart");
                Assert.Equal(DataCommon.Common.ActionErrorNoEnterGame, TestEnv.Field<Label>(form, "labAutoTaskTxt").Text);
                Assert.False(TestEnv.Field<Timer>(form, "timerTask").Enabled);
                Assert.True(DataCommon.Common.AutoTaskStop);
            });
        }

        // Settings saved to the player's ini come back through the load button.
        [Fact]
        public void SettingsRoundTripThroughTheUserIni()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                Load(form);
                UserIniFolder();
                var shenren = TestEnv.Field<CheckBox>(form, "chkAutoTaskSetWulinShenghuiShenren");
                var bagTime = TestEnv.Field<NumericUpDown>(form, "tAutoTaskSetBagTime");
                bool want = !shenren.Checked;
                shenren.Checked = want;
                bagTime.Value = 123;
                var zhanxia2 = TestEnv.Field<RadioButton>(form, "rAutoTaskSetZhanxiaMode2");
                zhanxia2.Checked = true;
                DataGameUser.AutoTask.List.check[1] = true;
                Assert.True((bool)TestEnv.Call(form, "pp_SaveIniUser"));
                Assert.True(File.Exists(DataCommon.Common.SaveIniUserFile()));

                shenren.Checked = !want;
                bagTime.Value = 300;
                TestEnv.Field<RadioButton>(form, "rAutoTaskSetZhanxiaMode1").Checked = true;
                TestEnv.Click(form, "btnAutoTaskSetLoad");
                Assert.Equal(want, DataGameUser.AutoTask.Set.WulinShenghui.shenren);
                Assert.Equal(123, DataGameUser.AutoTask.Set.Bag.actiontime);
                Assert.Equal(want, shenren.Checked);
                Assert.Equal(123m, bagTime.Value);
                Assert.True(zhanxia2.Checked);
                // The ticked tasks come back through the user ini too.
                DataGameUser.AutoTask.List.check[1] = false;
                Assert.True((bool)TestEnv.Call(form, "pp_LoadIniUser"));
                Assert.True(DataGameUser.AutoTask.List.check[1]);
            });
        }

        // Fast set: the button asks first (answered No: nothing changes); what it runs after a Yes
        // reads the massage data for the stamina and fills the settings from it.
        [Fact]
        public void FastSetPicksRunsFromTheStamina()
        {
            TestEnv.Session();
            TestEnv.Reply("getHouseAnmo", "0=3");
            TestEnv.WithForm(form =>
            {
                Load(form);
                var more = TestEnv.Field<ComboBox>(form, "cbAutoTaskSetTaskDayMoreNum");
                more.SelectedIndex = 0;
                TestEnv.Click(form, "btnAutoTaskFastSetStart");
                Assert.Contains(GameData.GameText.Get(35996), TestEnv.Prompts);
                Assert.Equal(0, more.SelectedIndex);

                TestEnv.Call(form, "actionAutoTaskFastSet_GetData");
                Assert.Equal(160, DataGameUser.AutoTask.FastSet.maxtili);
                TestEnv.Call(form, "actionAutoTaskFastSet");
                Assert.Equal(7, more.SelectedIndex);
                Assert.True(TestEnv.Field<RadioButton>(form, "rAutoTaskSetGhookOfflineMode1").Checked);
                Assert.False(DataGameUser.AutoTask.FastSet.action);
            });
        }
    }

    /// <summary>Hang-up rooms: the online hang-up and the offline rooms.</summary>
    public class GhookTests
    {
        // Online hang-up: the stop button shows the gain the reply carried; the start reply's
        // exp, ganwu and time left are stored.
        [Fact]
        public void OnlineHangUpStartsAndEnds()
        {
            TestEnv.Session();
            TestEnv.Reply("getGhookOnlineStart", "0=500", "1=30", "2=3600");
            TestEnv.Reply("getGhookOnlineStop", "0=1200(M)", "1=40");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGhookOnlineStop");
                Assert.Equal("1200(M)經驗獲得40感悟獲得", Text(form, "labGetDayInfo2"));

                DataGameFx.Ghoook.OnlineStart(DataGamePost.getGhookOnlineStart());
                Assert.Equal(500, DataGameUser.GHookOnline.exp);
                Assert.Equal(30, DataGameUser.GHookOnline.ganwu);
                Assert.Equal(3600, DataGameUser.GHookOnline.lasttime);
                Assert.True(DataGameUser.GHookOnline.action);
                DataGameFx.Ghoook.OnlineStop(DataGamePost.getGhookOnlineStop());
                Assert.Equal(1200, DataGameUser.GHookOnline.exp);
                Assert.False(DataGameUser.GHookOnline.action);
            });
        }

        // Offline rooms: the list shows the rooms of the reply; a new room is created; join wants
        // a room first, then takes a seat in the room entered.
        [Fact]
        public void OfflineRoomsListCreateAndJoin()
        {
            TestEnv.Session();
            Bin("getGhookOfflineRoomList",
                new[] { new object[] { "77", "挂机房", 10, 60, 3600, 0, 0, 6, 2, 0, "10001" } }, 0, 1);
            TestEnv.Reply("getGhookOfflineRoomCreate", "0=system.ping", "1=创建成功");
            Bin("getGhookOfflineRoom", "77", "挂机房", 0, "房主", 0, 10, 60, "", 0, 0, 0, 0, 0,
                new[] { new object[] { "20002", "甲", 0, 50, "2", 0, "", 0 } }, 6);
            TestEnv.Reply("getGhookOfflineRoomJoin", "0=system.ping", "1=入座成功");
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "FormMain_Load", form, EventArgs.Empty);
                TestEnv.Click(form, "labGhookOfflineRoomListRefresh");
                var rooms = TestEnv.Field<ListView>(form, "lvGhookOfflineRoomList");
                Assert.Single(rooms.Items);
                Assert.Equal("挂机房", rooms.Items[0].SubItems[1].Text);
                Assert.Equal("2 / 6", rooms.Items[0].SubItems[4].Text);

                TestEnv.Click(form, "btnGhookOfflineRoomCreate");
                Assert.Contains("system.ping:创建成功", Text(form, "tGhookLog"));

                TestEnv.Click(form, "btnGhookOfflineRoomJoin");
                Assert.Equal(GameData.GameText.GetString(48678), Text(form, "labGetGhookInfo2"));

                TestEnv.Field<TextBox>(form, "tGhookOfflineEnterRoomId").Text = "77";
                TestEnv.Click(form, "btnGhookOfflineRoomEnter");
                Assert.Equal("挂机房", Text(form, "labGhookOfflineRoomName"));
                TestEnv.Click(form, "btnGhookOfflineRoomJoin");
                Assert.Contains("2" + GameData.GameText.GetString(48774) + "system.ping:入座成功", Text(form, "tGhookLog"));
            });
        }
    }
}
