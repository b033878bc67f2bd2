/*
 * Rebuilds one row of the auto-task schedule for each kind of game task, and refreshes a task's
 * game data on request. Each `DateUpdate_AutoTask_List_*` method writes row `i` of the parallel
 * arrays in `DataGameUser.AutoTask.List`: used, maximum and remaining counts, interval, wait and
 * red-wait times, the last action time, the next run timestamp and a result message. `nextTime` is
 * the number the scheduler acts on. It is set either to now plus a short delay or interval, or to
 * the next day's timestamp plus `DelayTime_NextDay` when a task is locked or out of attempts.
 * `DateUpdate_AutoTask_List_GetData` maps a task id to the `action*` calls that reload its data,
 * usually followed by the matching `FaceShow_*` refresh.
 */
using System;
using System.Runtime.CompilerServices;

namespace melnonia
{
    public partial class FormMain
    {
        /// <summary>
        /// Schedules the dungeon task in row `i`. Bonus runs from the settings (`morenum`) are
        /// added to the game's daily maximum. Runs are held until the configured start time of day
        /// and repeat every 600 seconds afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_FB(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;
            int level = 0;
            // If `int.TryParse` fails, `level` becomes 0, so an unreadable level is treated as
            // below 18 and the task is pushed to the next day.
            int.TryParse(DataGameUser.Base.level, out level);
            if (level < 18)
            {
                // The task is locked at this level, so only `nextTime` and the message are
                // written. The count and wait fields in this row keep whatever they held before.
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "等级不足！等级18级开启副本！";
            }
            else
            {
                // Remaining runs are the daily maximum plus the bonus runs, minus runs already
                // used. For example, nummax 10, morenum 5 and num 12 give lastNum 3 and maxNum 15.
                // A negative result counts as exhausted, because the check below needs lastNum >
                // 0.
                lastNum = DataGameUser.FB.nummax + DataGameUser.AutoTask.Set.FB.morenum - DataGameUser.FB.num;
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.FB.num;
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.FB.nummax + DataGameUser.AutoTask.Set.FB.morenum;
                DataGameUser.AutoTask.List.lastNum[i] = lastNum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                // The fixed 600-second interval is what every later branch in this method uses as
                // the repeat delay.
                DataGameUser.AutoTask.List.intervalTime[i] = 600;
                DataGameUser.AutoTask.List.waitTime[i] = 0;
                DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

                if (lastNum > 0)
                {
                    // The configured start is turned into a time-only string and parsed back.
                    // `Convert.ToDateTime` fills in the current date for a string that has no
                    // date, so `itemTime` is today at the configured time.
                    string strStartTime = DataGameUser.AutoTask.Set.FB.starttime.ToLongTimeString();
                    System.DateTime currentTime = System.DateTime.Now;
                    System.DateTime itemTime = System.Convert.ToDateTime(strStartTime);
                    // Before today's start time, the run is scheduled exactly at that time, and
                    // `waitTime` is the gap in seconds. For example, at 08:00 with a 09:30 start,
                    // the wait is 5400.
                    if (currentTime < itemTime)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp(itemTime);
                        DataGameUser.AutoTask.List.waitTime[i] = (Int32)Util.getTimeStamp(itemTime) - (Int32)Util.getTimeStamp(currentTime);
                    }
                    else
                    {
                        // An `ActionTime` of 0 means the task has no recorded action yet, so it is
                        // scheduled after only the common short delay instead of the full
                        // interval.
                        if (ActionTime == 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                            DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                        }
                        else
                        {

                            // `level` is reused here to hold the parsed stamina (tili) value, and
                            // it is 0 if parsing fails.
                            int.TryParse(DataGameUser.Base.tili, out level);
                            // The tiers pair bonus-run ranges 1–5, 6–10 and 11–15 with stamina
                            // limits below 5, 10 and 20. Each of the four branches sets the same
                            // now + intervalTime (600 s), so the result here doesn't depend on
                            // which tier matches.
                            if (DataGameUser.AutoTask.Set.FB.morenum > 0 && DataGameUser.AutoTask.Set.FB.morenum < 6 && level < 5)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                            }
                            else if (DataGameUser.AutoTask.Set.FB.morenum > 5 && DataGameUser.AutoTask.Set.FB.morenum < 11 && level < 10)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                            }
                            else if (DataGameUser.AutoTask.Set.FB.morenum > 10 && DataGameUser.AutoTask.Set.FB.morenum < 16 && level < 20)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                            }
                            else
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                            }
                        }
                    }
                    // The message is cleared only when runs remain. The exhausted and locked paths
                    // overwrite it with their own text.
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                else
                {
                    // No runs are left today, so the task sleeps until the next day plus the
                    // common next-day delay, and the exhausted message is shown.
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                    DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
                }
            }
        }

        /// <summary>
        /// Schedules the friend-feed task in row `i` from the game's used and maximum counts. It
        /// repeats every 1800 seconds while attempts remain, and waits for the next day once they
        /// run out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_FriendDongtai(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;

            // There are no bonus runs here. Remaining equals maximum minus used, so 20 maximum and
            // 17 used leave 3.
            lastNum = DataGameUser.Friend.Dongtai.nummax - DataGameUser.Friend.Dongtai.num;
            DataGameUser.AutoTask.List.Num[i] = DataGameUser.Friend.Dongtai.num;
            DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Friend.Dongtai.nummax;
            DataGameUser.AutoTask.List.lastNum[i] = lastNum;
            DataGameUser.AutoTask.List.tili[i] = 0;
            DataGameUser.AutoTask.List.intervalTime[i] = 1800;
            DataGameUser.AutoTask.List.waitTime[i] = 0;
            DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
            DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

            if (lastNum > 0)
            {
                // With no previous action it runs after the short common delay. Otherwise it waits
                // the full 1800-second interval.
                if (ActionTime == 0)
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                }
                else
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                    DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                }
                DataGameUser.AutoTask.List.actionResult[i] = "";
            }
            else
            {
                // The exhausted path leaves `waitTime` at 0 from the reset above and only moves
                // `nextTime` and the message.
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
            }
        }

        /// <summary>
        /// Schedules the lucky-bag reward task, which has no counts. It runs once soon after
        /// `ActionTime` is 0, and any recorded action pushes it to the next day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_FudaiReward(int ActionTime, int i, string id, int t)
        {
            DataGameUser.AutoTask.List.Num[i] = 0;
            DataGameUser.AutoTask.List.maxNum[i] = 0;
            DataGameUser.AutoTask.List.lastNum[i] = 0;
            DataGameUser.AutoTask.List.tili[i] = 0;
            DataGameUser.AutoTask.List.intervalTime[i] = 0;
            DataGameUser.AutoTask.List.waitTime[i] = 0;
            DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
            DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

            // `ActionTime` decides everything here. 0 means not yet done this cycle, so it is
            // scheduled after `DelayTime` with an empty message.
            if (ActionTime == 0)
            {
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                DataGameUser.AutoTask.List.actionResult[i] = "";
            }
            else
            {
                // Any non-zero `ActionTime` is treated as already claimed, so the row shows the
                // exhausted message even though `maxNum` is 0.
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
            }
        }

        /// <summary>
        /// Reloads game data for the task id by calling the matching `action*` methods and then the
        /// `FaceShow_*` refreshes. An id that matches no branch does nothing. Ids are compared
        /// exactly, including case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_GetData(string id)
        {
            if (id == "paihangbang")
            {
                actionTaskDay();
                FaceShow_TaskDay();
            }
            else if (id == "dengluReward")
            {
                actionLoginReward();
                FaceShow_LoginReward();
            }
            else if (id == "hunshi")
            {
                actionHunshi();
                FaceShow_Hunshi();
            }
            else if (id == "husong")
            {
                actionEscort();
                FaceShow_Escort();
            }
            else if (id == "guajibase")
            {
                // The offline-hook id also reloads escort and base game data, with no display
                // refresh for those two.
                actionGhookOfflineRoom();
                FaceShow_GhookOffline();
                actionEscort();
                actionGameBase();
            }
            else if (id == "paihangbang-qianduan")
            {
                actionTopList();
                FaceShow_TopList();
            }
            else if (id == "yaoqianshu")
            {
                actionKillBeast();
                FaceShow_KillBeast();
            }
            else if (id == "fbnum")
            {
                actionFBnum();
                FaceShow_FB_Num();
            }
            else if (id == "xialv_List")
            {
                actionXialv_List();
                FaceShow_Xialv_List();
                // When a companion id is configured, its rank is reloaded first. The rank count is
                // reloaded only if the returned text contains "level up!". With no companion id,
                // the count is always reloaded.
                if (DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id != "")
                {
                    if (actionXialv_Duanwei(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id).Contains("level up!"))
                    {
                        actionXialv_Duanwei_Num();
                    }
                }
                else
                {
                    actionXialv_Duanwei_Num();
                }
                // The hotel data is reloaded for every `xialv_List` refresh, whichever rank path
                // ran above.
                actionXialv_Hotel();
                FaceShow_Xialv_Hotel();
            }
            else if (id == "kungfu")
            {
                actionKungfu();
                FaceShow_Kungfu();
            }
            else if (id == "shop_jhqy")
            {
                actionShopJhqy();
                FaceShow_Shop_Jhqy();
            }
            else if (id == "zhanxia_num")
            {
                actionZhanxiaNum();
                FaceShow_Zhanxia_Num();
            }
            else if (id == "friend_dongtai")
            {
                actionFriendDongtai();
                FaceShow_Friend_Dongtai();
                actionFriendHaoyouzhuhe();
                FaceShow_Friend_Haoyouzhuhe();
            }
            else if (id == "wulin_shenghui")
            {
                actionWulinShenghui();
                FaceShow_WulinShenghui();
            }
            else if (id == "tianguan")
            {
                // This id and the bed id below reload data with no matching display refresh.
                actionTianguan();
            }
            else if (id == "bed")
            {
                // The bed reload is called with the argument 0.
                actionBed(0);
            }
            else if (id == "bag")
            {
                // The bag id only clears the bag display and loads nothing from the game.
                FaceClear_Bag();
            }
            else if (id == "house_base" || id == "house_caidie" || id == "house_anima")
            {
                // Three house ids share one reload of the base house data and its display.
                actionHouseBase();
                FaceShow_House_Base();
            }
            else if (id == "house_jiepu")
            {
                // The house servant list is loaded after the base servant data and before the
                // display is refreshed.
                actionHouseJiepu();
                actionHouseJiepuSlaveList();
                FaceShow_House_Jiepu();
            }
            else if (id == "house_yuchang")
            {
                actionHouseFish();
                // The fish display refresh takes the argument 1.
                FaceShow_House_Fish(1);
            }
            else if (id == "house_yuanzi")
            {
                actionHouseTree();
                FaceShow_House_Tree();
            }
            else if (id == "house_anmo")
            {
                actionHouseAnmo();
                FaceShow_House_Anmo();
            }
            else if (id == "house_yanyi")
            {
                actionHouseYanyi();
                FaceShow_House_Yanyi();
            }
            else if (id == "bangHui_zhuxiangtai")
            {
                actionBangHui_Zhuxiangtai();
                FaceShow_BangHui_Zhuxiangtai();
            }
            else if (id == "bangHui_Task")
            {
                actionBangHui_Task();
                FaceShow_BangHui_Task();
                // The guild task id also reloads and shows the guild score ranking after the task
                // data.
                actionBangHui_Task_ScoreTopList();
                FaceShow_BangHui_Task_ScoreTopList();
            }
            else if (id == "bangHui_Jubaopen")
            {
                actionBangHui_Jubaopen();
                FaceShow_BangHui_Jubaopen();
            }
            else if (id == "bangHui_Ganwuchi")
            {
                actionBangHui_Ganwuchi();
                FaceShow_BangHui_Ganwuchi();
            }
            else if (id == "bangHui_Boss")
            {
                actionBangHui_Boss();
                FaceShow_BangHui();
            }
            else if (id == "zuoqi_jiaohu")
            {
                actionHuayuan_Zuoqi_Jiaohu();
                FaceShow_Huayuan_Zuoqi_Jiaohu();
                // The mount interaction id refreshes two displays: the interaction data and the
                // soul count.
                FaceShow_Huayuan_Zuoqi_Update_HunNum();
            }
            else if (id == "zuoqi_fuwen")
            {
                actionHuayuan_Zuoqi_Fuwen();
                FaceShow_Huayuan_Zuoqi_Fuwen();
            }
            else if (id == "huayuan_puyi")
            {
                actionHuayuan_Puyi();
                FaceShow_Huayuan_Puyi();
            }
        }

        /// <summary>
        /// Schedules the online-hook task, which is checked every 300 seconds. When other
        /// activities are running, it waits for them to finish: an active escort, or a guild boss
        /// on the current map. A guild boss on another map gets a 30-second recheck. It also shows
        /// a message when the offline hook is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_GHookOffline(int ActionTime, int i, string id, int t)
        {
            DataGameUser.AutoTask.List.Num[i] = 0;
            DataGameUser.AutoTask.List.maxNum[i] = 0;
            DataGameUser.AutoTask.List.lastNum[i] = 0;
            DataGameUser.AutoTask.List.tili[i] = 0;
            DataGameUser.AutoTask.List.intervalTime[i] = 300;
            // `waitTime` starts as the offline room's remaining time. It is kept only when the
            // offline hook is active, since every branch under the false case overwrites it.
            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.GHookOffline.Room.lasttime;
            DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
            DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

            // When `Room.action` is false the online hook may be scheduled. The else branch below
            // handles an active offline hook.
            if (DataGameUser.GHookOffline.Room.action == false)
            {
                if (DataGameUser.Escort.Action == true)
                {
                    // During an escort with time remaining, the next run waits for the escort to
                    // finish plus the short delay. For example, 120 s remaining and `DelayTime` 5
                    // give 125.
                    if (DataGameUser.Escort.YunbiaoLasttime > 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.Escort.YunbiaoLasttime + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Escort.YunbiaoLasttime + DataCommon.Common.DelayTime;
                    }
                    else
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                        DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                    }
                }
                else if (DataGameUser.BangHui.Boss.map_id != "0")
                {
                    // The boss fields are used only when the boss's map matches the current city.
                    // `map_id` "0" was already excluded above.
                    if (DataGameUser.BangHui.Boss.map_id == DataGameUser.Base.city_id)
                    {
                        // The boss base data is reloaded before the kill state and remaining time
                        // are read on the next line.
                        actionBangHui_Boss_Base();

                        // A kill in progress with time remaining delays the run by that time plus
                        // the short delay. Otherwise the normal 300-second interval applies.
                        if (DataGameUser.BangHui.Boss.actionkill == true && DataGameUser.BangHui.Boss.killboss_lasttime > 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.BangHui.Boss.killboss_lasttime + DataCommon.Common.DelayTime;
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.BangHui.Boss.killboss_lasttime + DataCommon.Common.DelayTime;
                        }
                        else
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                        }
                    }
                    else
                    {
                        // The boss is on another map, so it is rechecked after a fixed 30 seconds.
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + 30;
                        DataGameUser.AutoTask.List.waitTime[i] = 30;
                    }
                }
                else
                {
                    // With no other activity, a first run (`ActionTime` 0) waits 60 seconds, and
                    // later runs wait the 300-second interval.
                    if (ActionTime == 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + 60;
                        DataGameUser.AutoTask.List.waitTime[i] = 60;
                    }
                    else
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                        DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                    }
                }
                DataGameUser.AutoTask.List.actionResult[i] = "";
            }
            else
            {
                // The offline hook is active, so the check is repeated every 300 seconds and the
                // message explains that online hooking can't run meanwhile. `waitTime` keeps the
                // room's remaining time.
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                DataGameUser.AutoTask.List.actionResult[i] = "离线时不能在线挂机！";
            }
        }

        /// <summary>
        /// Schedules the game-hall task, unlocked at level 27. It follows the game's own cooldown
        /// when one is running. Otherwise it picks a short delay or the 600-second interval from
        /// the stamina value and the hour of day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_House_Anmo(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;
            int level = 0;
            int.TryParse(DataGameUser.Base.level, out level);
            // A failed level parse gives 0, so the task is treated as locked and moved to the next
            // day.
            if (level < 27)
            {
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "等级 27 开启游戏厅！";
            }
            else
            {
                // Remaining uses are maximum minus used. Both wait fields are copied from the
                // game's cooldowns for display.
                lastNum = DataGameUser.House.Anmo.nummax - DataGameUser.House.Anmo.num;
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.Anmo.num;
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Anmo.nummax;
                DataGameUser.AutoTask.List.lastNum[i] = lastNum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                DataGameUser.AutoTask.List.intervalTime[i] = 600;
                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Anmo.lasttime;
                DataGameUser.AutoTask.List.waitTimeRed[i] = DataGameUser.House.Anmo.lasttimeRed;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

                if (lastNum > 0)
                {
                    // While the game reports a cooldown, the run is placed after it plus the short
                    // delay. `waitTime` keeps the raw cooldown set above, without the delay.
                    if (DataGameUser.House.Anmo.lasttime > 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.House.Anmo.lasttime + DataCommon.Common.DelayTime;
                    }
                    else
                    {
                        // `level` now holds the parsed stamina value, which is 0 if the parse
                        // fails.
                        int.TryParse(DataGameUser.Base.tili, out level);
                        int hour = System.DateTime.Now.Hour;
                        // `&&` binds tighter than `||`. The condition is true before 05:00 when
                        // stamina is below the configured minimum, and from 05:00 onward when
                        // stamina is below 200. For example, at 10:00 with stamina 150 it is true
                        // and `DelayTime` is used. At 03:00 with stamina 150 and a minimum of 100
                        // it is false and the 600-second interval is used.
                        if (hour < 5 && level < DataGameUser.AutoTask.Set.Anmo.mintilivalue || hour >= 5 && level < 200)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                            DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                        }
                        else
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                        }
                    }
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                else
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                    DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
                }
            }
        }

        /// <summary>
        /// Schedules the house butterfly task straight from the game's remaining count and
        /// cooldown, with no level gate and no interval of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_House_Caidie(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;
            {
                // The remaining count is taken as given by the game rather than computed, and
                // `Num` is always shown as 0 for this task.
                lastNum = DataGameUser.House.Caidie.lastnum;
                DataGameUser.AutoTask.List.Num[i] = 0;
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Caidie.nummax;
                DataGameUser.AutoTask.List.lastNum[i] = lastNum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                DataGameUser.AutoTask.List.intervalTime[i] = 0;
                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Caidie.lasttime;
                DataGameUser.AutoTask.List.waitTimeRed[i] = DataGameUser.House.Caidie.lasttimeRed;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

                // While attempts remain, the next run follows the cooldown plus the short delay.
                // For example, a cooldown of 300 and `DelayTime` 5 give a wait of 305.
                if (lastNum > 0)
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.House.Caidie.lasttime + DataCommon.Common.DelayTime;
                    DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Caidie.lasttime + DataCommon.Common.DelayTime;
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                else
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                    DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
                }
            }
        }

        /// <summary>
        /// Schedules the house thief task, unlocked at level 28. It runs soon on a first action and
        /// every 600 seconds afterwards, until the day's uses run out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_House_DaoZei(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;
            int level = 0;
            // A failed level parse gives 0, which keeps the task locked until the next day.
            int.TryParse(DataGameUser.Base.level, out level);
            if (level < 28)
            {
                DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                DataGameUser.AutoTask.List.actionResult[i] = "等级 28 开启抢啃菜！";
            }
            else
            {
                lastNum = DataGameUser.House.DaoZei.nummax - DataGameUser.House.DaoZei.num;
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.DaoZei.num;
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.DaoZei.nummax;
                DataGameUser.AutoTask.List.lastNum[i] = lastNum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                // `intervalTime` stays 0 for this row. The repeat delay below is the literal 600
                // seconds rather than this field.
                DataGameUser.AutoTask.List.intervalTime[i] = 0;
                DataGameUser.AutoTask.List.waitTime[i] = 0;
                DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

                if (lastNum > 0)
                {
                    if (ActionTime == 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                    }
                    else
                    {
                        // After a recorded action, the next attempt is scheduled a fixed 600
                        // seconds out.
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + 600;
                        DataGameUser.AutoTask.List.waitTime[i] = 600;
                    }
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                else
                {
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                    DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
                }
            }
        }

        /// <summary>
        /// Schedules the house fishing task from the game's counts and cooldown. It follows the
        /// cooldown while attempts remain. When none remain, a first run (`ActionTime` 0) still
        /// gets a short-delay check, and later runs move to the next day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_House_Fish(int ActionTime, int i, string id, int t)
        {
            int lastNum = 0;
            {
                lastNum = DataGameUser.House.Fish.nummax - DataGameUser.House.Fish.num;
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.Fish.num;
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Fish.nummax;
                DataGameUser.AutoTask.List.lastNum[i] = lastNum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                DataGameUser.AutoTask.List.intervalTime[i] = 0;
                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Fish.lasttime;
                // The red-wait field gets the same fishing cooldown as `waitTime`, since this task
                // has no separate red cooldown field here.
                DataGameUser.AutoTask.List.waitTimeRed[i] = DataGameUser.House.Fish.lasttime;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;

                if (lastNum > 0)
                {
                    // The run is placed after the cooldown plus the short delay. `waitTime` is
                    // replaced with that total, including the delay.
                    DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataGameUser.House.Fish.lasttime + DataCommon.Common.DelayTime;
                    DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Fish.lasttime + DataCommon.Common.DelayTime;
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                else
                {
                    // With no attempts left but no action recorded yet, the task is still
                    // scheduled after `DelayTime` with an empty message, so one check runs before
                    // the next-day wait applies.
                    if (ActionTime == 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.actionResult[i] = "";
                    }
                    else
                    {
                        // After an action with nothing left, the task waits for the next day and
                        // shows the exhausted message.
                        DataGameUser.AutoTask.List.nextTime[i] = (Int32)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                        DataGameUser.AutoTask.List.actionResult[i] = "已过最大可执行次数！";
                    }
                }
            }
        }
    }
}
