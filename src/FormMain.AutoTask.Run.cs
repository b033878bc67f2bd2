/*
 * Runs the auto-task schedule behind the main form. The start and stop buttons switch timerTask
 * and the shared DataCommon.Common.AutoTaskStop flag. actionAutoTask_do runs one task slot with
 * its own routine, reads the slot's data again under its key from AutoTaskDataKey, and plans the
 * slot's next run. Planning goes through DateUpdate_AutoTask_List_Do for each slot, and the
 * planners below end in DateUpdate_AutoTask_List_Count, which writes counts, wait and nextTime
 * into the parallel arrays of DataGameUser.AutoTask.List at index i. The two static tables, those
 * arrays and the switch cases all share the same slot number. One-click setup sets stamina before
 * every other page, and the Enabled helpers grey out settings controls to match the box or button
 * that governs them.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        #region 自动任务清单
        /// <summary>
        /// The auto tasks, slot by slot, in the order DateUpdate_AutoTask_List_Do tests their ids
        /// (GameText 58112, 58122, … 58502, one every 10).
        /// </summary>
        private static readonly string[] AutoTaskName = new string[]
        {
            "日常任务", "登录奖励", "魂石", "运镖", "离线托管", "排行榜", "杀魂兽", "副本", "侠侣", "宠物",
            "武学修炼", "江湖奇缘", "帮会攻城", "战侠", "好友动态", "武林盛会", "跨服争霸", "神兵", "离线奖励", "福袋",
            "V卡", "天机宫", "上床", "背包", "仙花", "采蝶", "盗贼", "劫仆", "鱼塘", "大树",
            "暗魔", "研易", "帮会上香", "帮会任务", "帮会聚宝盆", "帮会感悟池", "帮会Boss", "坐骑交互", "坐骑符文", "铺艺"
        };

        /// <summary>
        /// For each slot the key under which DateUpdate_AutoTask_List_GetData reads the task's
        /// data again; "" where it reads none.
        /// </summary>
        private static readonly string[] AutoTaskDataKey = new string[]
        {
            "paihangbang", "dengluReward", "hunshi", "husong", "guajibase", "paihangbang-qianduan", "yaoqianshu", "fbnum", "xialv_List", "",
            "kungfu", "shop_jhqy", "", "zhanxia_num", "friend_dongtai", "wulin_shenghui", "", "", "", "",
            "", "tianguan", "bed", "bag", "house_base", "house_caidie", "house_anima", "house_jiepu", "house_yuchang", "house_yuanzi",
            "house_anmo", "house_yanyi", "bangHui_zhuxiangtai", "bangHui_Task", "bangHui_Jubaopen", "bangHui_Ganwuchi", "bangHui_Boss", "zuoqi_jiaohu", "zuoqi_fuwen", "huayuan_puyi"
        };
        #endregion

        #region 自动任务运行
        /// <summary>
        /// 开始挂机: timerTask then walks the list; it stops by itself outside the game or without
        /// membership.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAutoTaskStart_Click(object sender, EventArgs e)
        {
            // Both checks are given labAutoTaskTxt; if either fails, the handler returns before
            // the flag, the buttons or the timer change, so a refused start leaves everything as
            // it was.
            if (!this.PD_ingame(this.labAutoTaskTxt) || this.PD_LoginHelp(this.labAutoTaskTxt))
            {
                return;
            }
            this.pp_SaveIniUser(); // the runner runs what the tab shows
            // The stop flag is cleared before timerTask is enabled at the end, so it already reads
            // false when the timer starts.
            DataCommon.Common.AutoTaskStop = false;
            // Start and Stop are switched together so only one of them can be clicked at a time;
            // btnAutoTaskStop_Click reverses both.
            this.btnAutoTaskStart.Enabled = false;
            this.btnAutoTaskStop.Enabled = true;
            this.labAutoTaskTxt.Text = "状态：已开启";
            this.labAutoTaskTxt.ForeColor = Color.Green;
            this.labAutoTaskTxt.Visible = true;
            pp_AutoTaskLogAdd("自动化任务程序开始运行。", "系统", Color.Blue);
            // The timer is started last, after the settings are saved, the flag is cleared and the
            // label shows the running state.
            this.timerTask.Enabled = true;
        }

        /// <summary>
        /// 停止挂机.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAutoTaskStop_Click(object sender, EventArgs e)
        {
            // The shared flag is set before the timer is disabled; this handler has no checks, so
            // a click always stops the run and restores the buttons.
            DataCommon.Common.AutoTaskStop = true;
            this.timerTask.Enabled = false;
            this.btnAutoTaskStart.Enabled = true;
            this.btnAutoTaskStop.Enabled = false;
            this.labAutoTaskTxt.Text = "状态：未开启";
            this.labAutoTaskTxt.ForeColor = Color.Red;
            pp_AutoTaskLogAdd("自动化任务程序已停止运行。", "系统", Color.Blue);
        }

        /// <summary>
        /// Plans every task of the list again; ActionTime 0 means none has run yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataUpdate_AutoTask_List(int ActionTime)
        {
            // The loop walks the parallel arrays of DataGameUser.AutoTask.List; the length of name
            // bounds it.
            for (int i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
            {
                // An empty name ends the list, so slots after the first empty name are not planned
                // even if later ones are filled.
                if (DataGameUser.AutoTask.List.name[i] == "")
                {
                    break;
                }
                // The tasks are planned one by one; a plan that fails leaves only its own task as
                // it was.
                try
                {
                    // The slot's id is passed along with its index; with ActionTime 0 the shared
                    // plan in DateUpdate_AutoTask_List_Count waits only DelayTime before a task's
                    // first run.
                    this.DateUpdate_AutoTask_List_Do(ActionTime, i, DataGameUser.AutoTask.List.id[i]);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 执行自动任务 i: the task's own routine where there is one, then its data is read again
        /// and its next run planned from the new numbers; both ends go to the log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTask_do(int i)
        {
            // The bound is the 40-entry AutoTaskName table because AutoTaskDataKey and the switch
            // below are indexed by the same slot number.
            if (i < 0 || i >= AutoTaskName.Length)
            {
                return;
            }
            // The log name comes from the list's own name array, not from the static AutoTaskName
            // table.
            string name = DataGameUser.AutoTask.List.name[i];
            pp_AutoTaskLogAdd("开始执行", name, "自动任务", "", "");
            // num is the routine's result; slots without a case leave it at 0, and it is only
            // written to the final log line.
            int num = 0;
            switch (i)
            {
                // Login reward: sign-in and online reward each run only when their setting is on,
                // but actionAutoTask_HuoyaoReward runs whenever this slot runs.
                case 1:
                    if (DataGameUser.AutoTask.Set.LoginReward.qiandao)
                    {
                        pp_AutoTaskLogAdd("签到：" + this.actionLoginRewardSign(), name, "", "", "");
                    }
                    if (DataGameUser.AutoTask.Set.LoginReward.onlinereward)
                    {
                        pp_AutoTaskLogAdd("在线奖励：" + this.actionLoginRewardAction(), name, "", "", "");
                    }
                    this.actionAutoTask_HuoyaoReward();
                    break;
                case 2:
                    num = this.actionAutoTask_Hunshi();
                    break;
                case 4:
                    // 进入指定房间: the rooms of the settings list in order, until one is entered.
                    for (int k = 0; DataGameUser.AutoTask.Set.Ghook.room_entervip && num == 0 && k < DataGameUser.AutoTask.Set.Ghook.room_name.Length && !string.IsNullOrEmpty(DataGameUser.AutoTask.Set.Ghook.room_name[k]); k++)
                    {
                        num = this.actionGhookOfflineRoomEnter(1, DataGameUser.AutoTask.Set.Ghook.room_id[k], DataGameUser.AutoTask.Set.Ghook.room_name[k], DataGameUser.AutoTask.Set.Ghook.room_pwd[k]) ? 1 : 0;
                    }
                    break;
                case 6:
                    num = this.actionAutoTask_KillBeast();
                    break;
                case 7:
                    // map_selectid counts the "enter" maps, as cbAutoTaskSetFBList lists them.
                    for (int k = 0, n = 0; k < DataGameUser.FB.map_name.Length && !string.IsNullOrEmpty(DataGameUser.FB.map_name[k]); k++)
                    {
                        if (DataGameUser.FB.map_status[k] == "enter" && n++ == DataGameUser.AutoTask.Set.FB.map_selectid)
                        {
                            num = this.actionFBgo(DataGameUser.FB.map_id[k], DataGameUser.FB.map_name[k], DataGameUser.FB.map_cid[k], 1);
                        }
                    }
                    break;
                case 8:
                    num = this.actionAutoTask_Xialv();
                    break;
                case 10:
                    num = this.actionAutoTask_Kungfu();
                    break;
                case 13:
                    // map_selectid is the row of DataGameUser.Zhanxia.List, as cbAutoTaskSetZhanxiaList lists it.
                    if (DataGameUser.AutoTask.Set.Zhanxia.map_selectid >= 0)
                    {
                        // A negative map_selectid means no instance is chosen; the routine is
                        // skipped and num stays 0.
                        num = this.actionZhanxiaInggo(DataGameUser.Zhanxia.List.id[DataGameUser.AutoTask.Set.Zhanxia.map_selectid], DataGameUser.Zhanxia.List.name[DataGameUser.AutoTask.Set.Zhanxia.map_selectid], 1);
                    }
                    break;
                case 15:
                    num = this.actionAutoTask_WulinShenghui();
                    break;
                case 16:
                    num = this.actionAutoTask_KuafuZhengba();
                    break;
                case 18:
                    num = this.actionAutoTask_LixianReward();
                    break;
                case 37:
                    num = this.actionAutoTask_Huayuan_Zuoqi_Jiaohu();
                    break;
                case 38:
                    num = this.actionAutoTask_Huayuan_Zuoqi_Fuwen();
                    break;
                case 39:
                    num = this.actionAutoTask_Huayuan_Puyi();
                    break;
            }
            // Slots whose key is "" are not read again and are planned from the data they already
            // hold.
            if (AutoTaskDataKey[i] != "")
            {
                this.DateUpdate_AutoTask_List_GetData(AutoTaskDataKey[i]);
            }
            // The current timestamp is passed as ActionTime, so it is nonzero; where a task has
            // runs left and no known wait, DateUpdate_AutoTask_List_Count then plans it after
            // intervalTime instead of DelayTime.
            this.DateUpdate_AutoTask_List_Do((int)Util.getTimeStamp(), i, DataGameUser.AutoTask.List.id[i]);
            // The grid row is taken from List.index[i], which is kept separately from the slot
            // index i.
            this.FaceShow_AutoTask_List_Row(DataGameUser.AutoTask.List.index[i], i);
            // The result text is the actionResult just written by planning, for example
            // "已过最大可执行次数！" when no runs are left today.
            pp_AutoTaskLogAdd("执行完毕：" + num.ToString() + " " + DataGameUser.AutoTask.List.actionResult[i], name, "自动任务", "", "");
        }

        /// <summary>
        /// Sorts a reply for the auto routines: below 0 when the network timed out (-1) or the
        /// game session is gone (-2), else 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_CheckSysteminfo(string s)
        {
            // The timeout test comes first, so a reply that matches both tests returns -1.
            if (DataGameFx.Common.NetTimeout(s))
            {
                return -1;
            }
            if (DataGameFx.Common.Gameout(s))
            {
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// 感悟池领奖 when the day's pool is over (the timer calls this between
        /// NextTimeBanghuiGanwu0Reward and the next daily refresh); the next claim waits for that
        /// refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTask_Banghui_Ganwuchi_0Reward()
        {
            if (DataGameUser.AutoTask.Set.BangHui.ganwu0reward)
            {
                // The pool is fetched first; the reward is claimed only if the fresh data shows
                // action set.
                this.actionBangHui_Ganwuchi();
                if (DataGameUser.BangHui.Ganwuchi.action)
                {
                    // A null reply from the claim is logged as an empty text instead.
                    pp_AutoTaskLogAdd(this.actionBangHui_Ganwuchi_Reward() ?? "", "感悟池领奖", "帮会", "", "");
                }
            }
            // NextTimeBanghuiGanwu0Reward is moved even when the setting is off or nothing was
            // claimed, so one call covers the whole window until the next refresh.
            DataCommon.Common.NextTimeBanghuiGanwu0Reward = DataCommon.Common.AutoTask_GetData_NextTime;
        }
        #endregion

        #region 一键设置
        /// <summary>
        /// 一键设置: stamina first (it picks the extra-run counts), then every page of settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet()
        {
            // FastSet.action is true only while the page setters between these two lines run.
            DataGameUser.AutoTask.FastSet.action = true;
            this.actionAutoTaskFastSet_Tili();
            this.actionAutoTaskFastSet_Day();
            this.actionAutoTaskFastSet_Bag();
            this.actionAutoTaskFastSet_Banghui();
            this.actionAutoTaskFastSet_Bed();
            this.actionAutoTaskFastSet_Escort();
            this.actionAutoTaskFastSet_FB();
            this.actionAutoTaskFastSet_Ghook();
            this.actionAutoTaskFastSet_House();
            this.actionAutoTaskFastSet_Huayuan();
            this.actionAutoTaskFastSet_Hunshi();
            this.actionAutoTaskFastSet_KillBeast();
            this.actionAutoTaskFastSet_Kungfu();
            this.actionAutoTaskFastSet_Tianguan();
            this.actionAutoTaskFastSet_TopList();
            this.actionAutoTaskFastSet_Xialv();
            this.actionAutoTaskFastSet_Zhanxia();
            DataGameUser.AutoTask.FastSet.action = false;
        }

        /// <summary>
        /// 设置页状态: every dependent control is enabled as its box or button now says, also
        /// where a preset changed a box without an event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSetStat()
        {
            // Each helper gets the current Checked state of its governing control, so a box
            // changed by a preset without raising its event still updates its dependent controls.
            actionAutoTaskSet_Enabled_BagUseItemClass(chkAutoTaskSetBagUseItemClass.Checked);
            actionAutoTaskSet_Enabled_BagUseItemName(chkAutoTaskSetBagUseItemName.Checked);
            actionAutoTaskSet_Enabled_BagSellItemClass(chkAutoTaskSetBagSellItemClass.Checked);
            actionAutoTaskSet_Enabled_BagSellItemName(chkAutoTaskSetBagSellItemName.Checked);
            actionAutoTaskSet_Enabled_BagToStorageItemClass(chkAutoTaskSetBagToStorageItemClass.Checked);
            actionAutoTaskSet_Enabled_BagToStorageItemName(chkAutoTaskSetBagToStorageItemName.Checked);
            actionAutoTaskSet_Enabled_BagFenjiePingzhi1(chkAutoTaskSetBagFenjiePingzhi1.Checked);
            actionAutoTaskSet_Enabled_BagFenjiePingzhi2(chkAutoTaskSetBagFenjiePingzhi2.Checked);
            actionAutoTaskSet_Enabled_BagFenjiePingzhi3(chkAutoTaskSetBagFenjiePingzhi3.Checked);
            actionAutoTaskSet_Enabled_BagFenjiePingzhi4(chkAutoTaskSetBagFenjiePingzhi4.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi1(chkAutoTaskSetBangHuiTaskPingzhi1.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi2(chkAutoTaskSetBangHuiTaskPingzhi2.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi3(chkAutoTaskSetBangHuiTaskPingzhi3.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi4(chkAutoTaskSetBangHuiTaskPingzhi4.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi5(chkAutoTaskSetBangHuiTaskPingzhi5.Checked);
            actionAutoTaskSet_Enabled_BangHuiBossOpen(chkAutoTaskSetBangHuiBossOpen.Checked);
            actionAutoTaskSet_Enabled_BangHuiBossKill(chkAutoTaskSetBangHuiBossKill.Checked);
            actionAutoTaskSet_Enabled_Jiebiao(chkAutoTaskSetEscortJiebiao.Checked);
            // For the radio pairs, the state of the second button is passed: choosing mode 2
            // enables that mode's controls, and choosing the other mode disables them.
            actionAutoTaskSet_Enabled_GhookOfflineMode(rAutoTaskSetGhookOfflineMode2.Checked);
            actionAutoTaskSet_Enabled_GhookOfflineRoomMaster(chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked);
            actionAutoTaskSet_Enabled_GhookOfflineNoAction(chkAutoTaskSetGhookOfflineNoAction.Checked);
            actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi1(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked);
            actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi2(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked);
            actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi3(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked);
            actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi4(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked);
            actionAutoTaskSet_Enabled_HunshiPuhuiFree(chkAutoTaskSetHunshiPuhuiFree.Checked);
            actionAutoTaskSet_Enabled_HunshiBaoAction(rbAutoTaskSetHunshiBaoAction2.Checked);
            actionAutoTaskSet_Enabled_LoginReward(chkAutoTaskSetLoginRewardQiandao.Checked);
            actionAutoTaskSet_Enabled_Tianguan(rbAutoTaskSetTianguanType2.Checked);
            actionAutoTaskSet_Enabled_TopListBuyItem(chkAutoTaskSetTopListBuyItem.Checked);
            actionAutoTaskSet_Enabled_ZhaomuPingzhi3(chkAutoTaskSetXialvZhaomuPingzhi3.Checked);
            actionAutoTaskSet_Enabled_XialvZhaomuMode(rAutoTaskSetXialvZhaomuMode2.Checked);
            actionAutoTaskSet_Enabled_XialvDuanwei(chkAutoTaskSetXialvDuanwei.Checked);
            actionAutoTaskSet_Enabled_Zhanxia(rAutoTaskSetZhanxiaMode2.Checked);
        }
        #endregion

        #region 自动任务调度计算
        /// <summary>
        /// Shared plan for the tasks below: with runs left (lastNum) the task runs after a known
        /// wait, right away (DelayTime) when it has not run yet, else after intervalTime; with none
        /// left it waits for the next day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_Count(int ActionTime, int i, int num, int nummax, int lastNum, int intervalTime, int waitTime)
        {
            // Every field of slot i is overwritten on each plan; tili, waitTime and waitTimeRed
            // start at 0 before the branches below.
            DataGameUser.AutoTask.List.Num[i] = num;
            DataGameUser.AutoTask.List.maxNum[i] = nummax;
            DataGameUser.AutoTask.List.lastNum[i] = lastNum;
            DataGameUser.AutoTask.List.tili[i] = 0;
            DataGameUser.AutoTask.List.intervalTime[i] = intervalTime;
            DataGameUser.AutoTask.List.waitTime[i] = 0;
            DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
            // actionTime records the ActionTime as given, 0 for a first plan.
            DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
            if (lastNum > 0)
            {
                if (waitTime > 0)
                {
                    // A known wait from the game, such as a running task's remaining time, is
                    // padded by DelayTime. Example: waitTime 120 and DelayTime 5 give 125, in the
                    // same units as getTimeStamp.
                    DataGameUser.AutoTask.List.waitTime[i] = waitTime + DataCommon.Common.DelayTime;
                }
                else if (ActionTime == 0)
                {
                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                }
                else
                {
                    DataGameUser.AutoTask.List.waitTime[i] = intervalTime;
                }
                // Example: ActionTime nonzero, waitTime 0, intervalTime 600 and now 1000 give a
                // wait of 600 and a nextTime of 1600.
                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.waitTime[i];
                DataGameUser.AutoTask.List.actionResult[i] = "";
            }
            else
            {
                // With no runs left, waitTime stays 0 and the task is planned for the next day's
                // timestamp plus DelayTime_NextDay.
                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
            }
        }

        /// <summary>
        /// Guild tasks need a guild; without one they wait for the next day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool DateUpdate_AutoTask_List_NoBangHui(int i)
        {
            // An empty guild id and "0" both count as not being in a guild.
            if (DataGameUser.BangHui.id == "" || DataGameUser.BangHui.id == "0")
            {
                // Only nextTime and actionResult are set here; the caller returns on true and
                // skips DateUpdate_AutoTask_List_Count, so the slot's counts keep their earlier
                // values.
                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "未加入帮会！";
                return true;
            }
            return false;
        }

        /// <summary>
        /// No data of its own: once a day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_Animal(int ActionTime, int i, string id, int t)
        {
            // lastNum is 1 only on the first plan (ActionTime 0), so the task runs once after
            // DelayTime. After it runs, it is planned again with a nonzero ActionTime, gets
            // lastNum 0 and waits for the next day.
            DateUpdate_AutoTask_List_Count(ActionTime, i, 0, 0, ActionTime == 0 ? 1 : 0, 0, 0);
        }

        /// <summary>
        /// No data of its own: once a day, for guild members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_Banghui_Gongcheng(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            // Same once-a-day plan as DateUpdate_AutoTask_List_Animal, after the guild check.
            DateUpdate_AutoTask_List_Count(ActionTime, i, 0, 0, ActionTime == 0 ? 1 : 0, 0, 0);
        }

        /// <summary>
        /// The bag is sorted again every Set.Bag.actiontime seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_Bag(int ActionTime, int i, string id, int t)
        {
            // lastNum is always 1, so the bag never waits for the next day; Num and maxNum carry
            // the bag's fill for the list and do not affect the plan.
            DateUpdate_AutoTask_List_Count(ActionTime, i, DataGameUser.Bag.num, DataGameUser.Bag.nummax, 1, DataGameUser.AutoTask.Set.Bag.actiontime, 0);
        }

        /// <summary>
        /// Incense once a day while the altar is open (action).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_BangHui_Zhuxiangtai(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            // While the altar is open, lastNum is 1 and the task is retried every 600; once action
            // is false, lastNum is 0 and the task waits for the next day.
            DateUpdate_AutoTask_List_Count(ActionTime, i, DataGameUser.BangHui.Zhuxiangtai.num, 1, DataGameUser.BangHui.Zhuxiangtai.action ? 1 : 0, 600, 0);
        }

        /// <summary>
        /// Guild tasks while runs are left or a score reward waits; a running task is waited for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_BangHui_Task(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            int lastNum = DataGameUser.BangHui.Task.nummax - DataGameUser.BangHui.Task.num;
            // When the runs are used up but a reward still waits, one run is granted. Example:
            // nummax 10 and num 10 give lastNum 0; with action true it becomes 1 and the reward is
            // claimed, and with action false the task waits for the next day.
            if (lastNum <= 0 && DataGameUser.BangHui.Task.action)
            {
                lastNum = 1;
            }
            // Task.lasttime is passed as waitTime, so a positive remaining time on a running task
            // is waited out before the next check.
            DateUpdate_AutoTask_List_Count(ActionTime, i, DataGameUser.BangHui.Task.num, DataGameUser.BangHui.Task.nummax, lastNum, 600, DataGameUser.BangHui.Task.lasttime);
        }

        /// <summary>
        /// The treasure bowl while seats are left or a reward waits; its opening time is waited
        /// for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_BangHui_Jubaopen(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            int lastNum = DataGameUser.BangHui.Jubaopen.nummax - DataGameUser.BangHui.Jubaopen.num;
            // Same rule as the guild task: used-up seats with a waiting reward still give one run,
            // and Jubaopen.lasttime is the known wait.
            if (lastNum <= 0 && DataGameUser.BangHui.Jubaopen.action)
            {
                lastNum = 1;
            }
            DateUpdate_AutoTask_List_Count(ActionTime, i, DataGameUser.BangHui.Jubaopen.num, DataGameUser.BangHui.Jubaopen.nummax, lastNum, 600, DataGameUser.BangHui.Jubaopen.lasttime);
        }

        /// <summary>
        /// The insight pool fills over time: looked at every half hour, right away when a reward
        /// waits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_BangHui_Ganwuchi(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            // A waiting reward passes ActionTime 0, so the shared plan waits only DelayTime
            // instead of 1800. lastNum is always 1, so the pool is never pushed to the next day.
            DateUpdate_AutoTask_List_Count(DataGameUser.BangHui.Ganwuchi.action ? 0 : ActionTime, i, DataGameUser.BangHui.Ganwuchi.size, DataGameUser.BangHui.Ganwuchi.sizemax, 1, 1800, 0);
            // The real ActionTime is written back afterwards, so the stored actionTime is not left
            // at the 0 used only to pick the short wait.
            DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
        }

        /// <summary>
        /// The guild boss while tries are left (num counts the tries left); a running kill is
        /// waited for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_BangHui_Boss(int ActionTime, int i, string id, int t)
        {
            if (DateUpdate_AutoTask_List_NoBangHui(i))
            {
                return;
            }
            // num serves as both the shown count and lastNum because it counts tries left; at 0
            // the boss waits for the next day, and killboss_lasttime is the known wait.
            DateUpdate_AutoTask_List_Count(ActionTime, i, DataGameUser.BangHui.Boss.num, DataGameUser.BangHui.Boss.nummax, DataGameUser.BangHui.Boss.num, 300, DataGameUser.BangHui.Boss.killboss_lasttime);
        }
        #endregion

        #region AutoTaskSet_Enabled 设置页可用性
        /// <summary>
        /// Each quality box of the guild task enables its matching theme box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiTaskPingzhi1(bool show)
        {
            chkAutoTaskSetBangHuiTaskZhuti1.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiTaskPingzhi2(bool show)
        {
            chkAutoTaskSetBangHuiTaskZhuti2.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiTaskPingzhi3(bool show)
        {
            chkAutoTaskSetBangHuiTaskZhuti3.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiTaskPingzhi4(bool show)
        {
            chkAutoTaskSetBangHuiTaskZhuti4.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiTaskPingzhi5(bool show)
        {
            chkAutoTaskSetBangHuiTaskZhuti5.Enabled = show;
        }

        //帮会Boss-开启时间
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_BangHuiBossOpen(bool show)
        {
            // The open-time picker is usable only while boss opening is checked.
            dtAutoTaskSetBangHuiBossOpenTime.Enabled = show;
        }

        //运镖-劫镖条件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_Jiebiao(bool show)
        {
            // Every robbing condition (level, power, fame, silver, qualities, guild, guard and
            // white list) follows the one robbing box together.
            tAutoTaskSetEscortJiebiaoPlayerLevel.Enabled = show;
            tAutoTaskSetEscortJiebiaoPlayerZhanli.Enabled = show;
            tAutoTaskSetEscortJiebiaoPlayerShengwang.Enabled = show;
            tAutoTaskSetEscortJiebiaoPlayerSilver.Enabled = show;
            chkAutoTaskSetEscortJiebiaoPingzhi1.Enabled = show;
            chkAutoTaskSetEscortJiebiaoPingzhi2.Enabled = show;
            chkAutoTaskSetEscortJiebiaoPingzhi3.Enabled = show;
            chkAutoTaskSetEscortJiebiaoPingzhi4.Enabled = show;
            chkAutoTaskSetEscortJiebiaoPingzhi5.Enabled = show;
            chkAutoTaskSetEscortJiebiaoBanghui.Enabled = show;
            chkAutoTaskSetEscortJiebiaoHaveHubiaoren.Enabled = show;
            tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel.Enabled = show;
            chkAutoTaskSetEscortJiebiaoWhiteList.Enabled = show;
            tAutoTaskSetEscortJiebiaoWhiteList.Enabled = show;
        }

        //离线托管-进入指定房间
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_GhookOfflineMode(bool show)
        {
            // The room list and the id, name and password fields follow the enter-room mode
            // button.
            lvAutoTaskSetGhookOfflineRoomList.Enabled = show;
            tAutoTaskSetGhookOfflineRoom_Id.Enabled = show;
            tAutoTaskSetGhookOfflineRoom_Name.Enabled = show;
            tAutoTaskSetGhookOfflineRoom_Pwd.Enabled = show;
        }

        //离线托管-开房
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_GhookOfflineRoomMaster(bool show)
        {
            // Every room-opening option follows the open-room box.
            cbAutoTaskSetGhookOfflineRoomMaster_RoomType.Enabled = show;
            tAutoTaskSetGhookOfflineRoomMaster_RoomPwd.Enabled = show;
            cbAutoTaskSetGhookOfflineRoomMaster_RoomNum.Enabled = show;
            chkAutoTaskSetGhookOfflineRoomMaster_AddTime.Enabled = show;
            tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime.Enabled = show;
        }

        //离线托管-不托管时段
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_GhookOfflineNoAction(bool show)
        {
            // The seven preset periods and the custom-period box follow the no-action box.
            chkAutoTaskSetGhookOfflineNoTime1.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime2.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime3.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime4.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime5.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime6.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime7.Enabled = show;
            chkAutoTaskSetGhookOfflineNoTime10.Enabled = show;
            // The custom time pickers are usable only while both the no-action box and the
            // custom-period box are checked, so they are disabled when the no-action box is
            // cleared.
            actionAutoTaskSet_Enabled_GhookOfflineNoTime10(show && chkAutoTaskSetGhookOfflineNoTime10.Checked);
        }

        //离线托管-自定义时段
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_GhookOfflineNoTime10(bool show)
        {
            // Both pickers of the custom period are switched together.
            dtAutoTaskSetGhookOfflineNoTime101.Enabled = show;
            dtAutoTaskSetGhookOfflineNoTime102.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi1(bool show)
        {
            // Each mount rune quality box enables its matching theme box.
            chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi2(bool show)
        {
            chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi3(bool show)
        {
            chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.Enabled = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi4(bool show)
        {
            chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.Enabled = show;
        }

        //魂石-铺魂领取品质
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HunshiPuhuiFree(bool show)
        {
            // The three quality boxes for claiming follow the free-claim box.
            chkAutoTaskSetHunshiPuhunGetPingzhi1.Enabled = show;
            chkAutoTaskSetHunshiPuhunGetPingzhi2.Enabled = show;
            chkAutoTaskSetHunshiPuhunGetPingzhi3.Enabled = show;
        }

        //魂石-吞饱保留品质
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_HunshiBaoAction(bool show)
        {
            // The three kept-quality boxes follow the second action button of this page.
            chkAutoTaskSetHunshiBaoSavePingzhi1.Enabled = show;
            chkAutoTaskSetHunshiBaoSavePingzhi2.Enabled = show;
            chkAutoTaskSetHunshiBaoSavePingzhi3.Enabled = show;
        }

        //登录奖励-在线奖励
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_LoginReward(bool show)
        {
            // The online-reward box is usable only while sign-in is checked.
            chkAutoTaskSetLoginRewardOnline.Enabled = show;
        }

        //天机宫-指定关卡
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_Tianguan(bool show)
        {
            // The stage list is usable only when the second type button is chosen.
            cbAutoTaskSetTianguanTypeList.Enabled = show;
        }

        //排行榜-购买声望物品
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_TopListBuyItem(bool show)
        {
            // The fame item list follows the buy-item box.
            cbAutoTaskSetTopListBuyRongyuList.Enabled = show;
        }

        //侠侣-招募品质3的技能
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_ZhaomuPingzhi3(bool show)
        {
            // The skill box follows the quality 3 recruit box.
            chkAutoTaskSetXialvZhaomuzhisheSkill.Enabled = show;
        }

        //侠侣-招募位置与次数
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_XialvZhaomuMode(bool show)
        {
            // The five recruit positions and the extra-count field follow the second recruit mode
            // button.
            chkAutoTaskSetXialvZhaomuPos1.Enabled = show;
            chkAutoTaskSetXialvZhaomuPos2.Enabled = show;
            chkAutoTaskSetXialvZhaomuPos3.Enabled = show;
            chkAutoTaskSetXialvZhaomuPos4.Enabled = show;
            chkAutoTaskSetXialvZhaomuPos5.Enabled = show;
            tAutoTaskSetXialvZhaomuMoreNum.Enabled = show;
        }

        //侠侣-段位培养
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_XialvDuanwei(bool show)
        {
            // The four training modes, the extra count, the six keep boxes and the partner list
            // all follow the rank training box.
            rAutoTaskSetXialvDuanweiMode1.Enabled = show;
            rAutoTaskSetXialvDuanweiMode2.Enabled = show;
            rAutoTaskSetXialvDuanweiMode3.Enabled = show;
            rAutoTaskSetXialvDuanweiMode4.Enabled = show;
            tAutoTaskSetXialvDuanweiMoreNum.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave1.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave2.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave3.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave4.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave5.Enabled = show;
            chkAutoTaskSetXialvDuanweiSave6.Enabled = show;
            lvAutoTaskSetXialvList.Enabled = show;
        }

        //战侠-指定副本
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskSet_Enabled_Zhanxia(bool show)
        {
            // The instance list follows the second mode button; actionAutoTask_do reads the chosen
            // row from map_selectid.
            cbAutoTaskSetZhanxiaList.Enabled = show;
        }
        #endregion
    }
}
