/*
 * Works out when each automatic game task should next run, writing the result into parallel arrays
 * under DataGameUser.AutoTask.List, all indexed by the task's slot i. DateUpdate_AutoTask_List_Do
 * runs only while DataGame.ingame is set. It reads the clock once and routes a slot to its task
 * handler by comparing id with a fixed series of text resources. The Bed and Escort handlers fill
 * in counts, intervalTime, waitTime, nextTime and actionResult from the game state in
 * DataGameUser. In Escort the later blocks deliberately overwrite earlier results, so the order of
 * its steps decides the final schedule.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace melnonia
{
    public partial class FormMain
    {
		#region 自动任务调度计算中间体
		/// <summary>
		/// Resets slot i and then picks a next run time. A pending reward comes first, then the
		/// state of the bed inside two daily windows, then a fixed time outside them. t is the
		/// timestamp captured by DateUpdate_AutoTask_List_Do. The branches themselves also call
		/// Util.getTimeStamp() for "now".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Bed(int ActionTime, int i, string id, int t)
        {
			// This slot tracks no counts or stamina, so these values are zeroed on every update.
			DataGameUser.AutoTask.List.Num[i]=0;
			DataGameUser.AutoTask.List.maxNum[i]=0;
			DataGameUser.AutoTask.List.lastNum[i]=0;
			DataGameUser.AutoTask.List.tili[i]=0;
			// Fallback wait of 10 timestamp units, used only by the last branch inside the
			// windows.
			DataGameUser.AutoTask.List.intervalTime[i]=10;
			// waitTime starts at 0 so branches that only move nextTime (the next-day case) leave
			// it at zero.
			DataGameUser.AutoTask.List.waitTime[i]=0;
			DataGameUser.AutoTask.List.waitTimeRed[i]=0;
			DataGameUser.AutoTask.List.actionTime[i]=ActionTime;
			// A pending reward overrides every time-window rule: run again after the common delay.
			if(DataGameUser.Bed.reward)
			{
				DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.waitTime[i]=DataCommon.Common.DelayTime;
			}
			else if(t>=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57906)))&&t<=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57922)))||t>=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57938)))&&t<=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57954))))
			{
				// Reached when t lies inside either of two windows for today. Each bound is
				// today's short date with a text resource appended, parsed as a DateTime. Because
				// && binds tighter than ||, the test reads (window A) or (window B). Inside a
				// window, the bed state is checked in a fixed order: no room, join wait, cooldown,
				// no position, ready.
				if(DataGameUser.Bed.room_id==0)
				{
					// No room yet (room_id 0): poll again after the configured check time.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataGameUser.AutoTask.Set.Bed.checktime;
					DataGameUser.AutoTask.List.waitTime[i]=DataGameUser.AutoTask.Set.Bed.checktime;
				}
				else if(DataGameUser.Bed.joinlasttime>0)
				{
					// Wait exactly until the remaining join time runs out.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataGameUser.Bed.joinlasttime;
					DataGameUser.AutoTask.List.waitTime[i]=DataGameUser.Bed.joinlasttime;
				}
				else if(DataGameUser.Bed.cdlasttime>0)
				{
					// Same idea for the remaining cooldown; this test only runs when there is no
					// join wait left.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataGameUser.Bed.cdlasttime;
					DataGameUser.AutoTask.List.waitTime[i]=DataGameUser.Bed.cdlasttime;
				}
				else if(DataGameUser.Bed.mypos=="")
				{
					// With no position known, poll at the check time. A null mypos is not equal to
					// "", so it falls through to the branch below instead.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataGameUser.AutoTask.Set.Bed.checktime;
					DataGameUser.AutoTask.List.waitTime[i]=DataGameUser.AutoTask.Set.Bed.checktime;
				}
				else
				{
					// Ready: recheck after the 10-unit interval set at the top.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp()+DataGameUser.AutoTask.List.intervalTime[i];
					DataGameUser.AutoTask.List.waitTime[i]=DataGameUser.AutoTask.List.intervalTime[i];
				}
			}
			else
			{
				// Outside both windows the slot is moved to a fixed time, using three more parsed
				// bounds. If none of the three tests holds, nextTime[i] and actionResult[i] keep
				// their previous values and waitTime stays 0.
				if(t<(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57970))))
				{
					// Before the early bound: run later today. waitTime comes from a separately
					// parsed time minus now, and the result text is cleared.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(57986)));
					DataGameUser.AutoTask.List.waitTime[i]=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(58002)))-(int)Util.getTimeStamp();
					DataGameUser.AutoTask.List.actionResult[i]="";
				}
				else if(t>(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(58018))))
				{
					// Past the late bound: schedule for tomorrow at a parsed time and store a
					// status text. waitTime stays 0 from the reset above.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.AddDays(1).ToShortDateString()+GameData.GameText.GetString(58034)));
					DataGameUser.AutoTask.List.actionResult[i]=GameData.GameText.GetString(58050);
				}
				else if(t>(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(58064))))
				{
					// Between the bounds: schedule for a later time today and clear the result
					// text.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(58080)));
					DataGameUser.AutoTask.List.waitTime[i]=(int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString()+GameData.GameText.GetString(58096)))-(int)Util.getTimeStamp();
					DataGameUser.AutoTask.List.actionResult[i]="";
				}
			}
		}

		/// <summary>
		/// Dispatcher for one slot. Nothing is updated while not in game. id is compared with each
		/// text resource in order and only the first match runs. An id that matches none leaves the
		/// slot untouched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Do(int ActionTime, int i, string id)
        {
            // Captured once and passed to the chosen handler as t, so a handler's t can trail its
            // own later calls to Util.getTimeStamp().
            int timeStamp = (int)Util.getTimeStamp();
            if (DataGame.ingame)
            {
                if (id == GameData.GameText.GetString(58112))
                {
                    DateUpdate_AutoTask_List_TaskDay(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58122))
                {
                    DateUpdate_AutoTask_List_LoginReward(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58132))
                {
                    DateUpdate_AutoTask_List_Hunshi(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58142))
                {
                    // Escort handler below; it ignores t and reads the clock itself.
                    DateUpdate_AutoTask_List_Escort(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58152))
                {
                    DateUpdate_AutoTask_List_GHookOffline(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58162))
                {
                    DateUpdate_AutoTask_List_TopList(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58172))
                {
                    DateUpdate_AutoTask_List_KillBeast(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58182))
                {
                    DateUpdate_AutoTask_List_FB(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58192))
                {
                    DateUpdate_AutoTask_List_Xialv(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58202))
                {
                    DateUpdate_AutoTask_List_Animal(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58212))
                {
                    DateUpdate_AutoTask_List_Kungfu(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58222))
                {
                    DateUpdate_AutoTask_List_ShopJhqy(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58232))
                {
                    DateUpdate_AutoTask_List_Banghui_Gongcheng(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58242))
                {
                    DateUpdate_AutoTask_List_Zhanxia(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58252))
                {
                    DateUpdate_AutoTask_List_FriendDongtai(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58262))
                {
                    DateUpdate_AutoTask_List_WulinShenghui(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58272))
                {
                    DateUpdate_AutoTask_List_KuafuZhengba(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58282))
                {
                    DateUpdate_AutoTask_List_Shenbing(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58292))
                {
                    DateUpdate_AutoTask_List_LixianReward(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58302))
                {
                    DateUpdate_AutoTask_List_FudaiReward(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58312))
                {
                    DateUpdate_AutoTask_List_Vcard(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58322))
                {
                    DateUpdate_AutoTask_List_Tianguan(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58332))
                {
                    // Bed handler above; it uses t to test the daily windows.
                    DateUpdate_AutoTask_List_Bed(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58342))
                {
                    DateUpdate_AutoTask_List_Bag(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58352))
                {
                    DateUpdate_AutoTask_List_House_XianHua(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58362))
                {
                    DateUpdate_AutoTask_List_House_Caidie(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58372))
                {
                    DateUpdate_AutoTask_List_House_DaoZei(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58382))
                {
                    DateUpdate_AutoTask_List_House_Jiepu(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58392))
                {
                    DateUpdate_AutoTask_List_House_Fish(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58402))
                {
                    DateUpdate_AutoTask_List_House_Tree(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58412))
                {
                    DateUpdate_AutoTask_List_House_Anmo(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58422))
                {
                    DateUpdate_AutoTask_List_House_Yanyi(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58432))
                {
                    DateUpdate_AutoTask_List_BangHui_Zhuxiangtai(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58442))
                {
                    DateUpdate_AutoTask_List_BangHui_Task(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58452))
                {
                    DateUpdate_AutoTask_List_BangHui_Jubaopen(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58462))
                {
                    DateUpdate_AutoTask_List_BangHui_Ganwuchi(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58472))
                {
                    DateUpdate_AutoTask_List_BangHui_Boss(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58482))
                {
                    DateUpdate_AutoTask_List_Huayuan_Zuoqi_Jiaohu(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58492))
                {
                    DateUpdate_AutoTask_List_Huayuan_Zuoqi_Fuwen(ActionTime, i, id, timeStamp);
                }
                else if (id == GameData.GameText.GetString(58502))
                {
                    // Last entry in the chain; any id after this point is simply ignored.
                    DateUpdate_AutoTask_List_Huayuan_Puyi(ActionTime, i, id, timeStamp);
                }
            }
		}

		/// <summary>
		/// Schedules escort runs and, when enabled, escort robbing. It is gated on character level
		/// 38. The steps run in a fixed order: set the base fields, then handle a pending reward or
		/// an active or remaining escort, then possibly pull the time earlier for robbing. Last
		/// comes a next-day override when nothing is left, which replaces all earlier nextTime
		/// values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Escort(int ActionTime,int i,string id,int t)
        {
            // Remaining escort runs. Example: YunbiaoNumMax 3, configured extra runs 1, YunbiaoNum
            // 2 gives morenum = 3 + 1 - 2 = 2.
            int morenum = 0;
            int level = 0;
            // If the level text does not parse, level stays 0 and the next-day branch at the end
            // is taken.
            Int32.TryParse(DataGameUser.Base.level, out level);
            if (level >= 38)
            {
                morenum = DataGameUser.Escort.YunbiaoNumMax + DataGameUser.AutoTask.Set.Escort.morenum - DataGameUser.Escort.YunbiaoNum;
                // Remaining robbery attempts. It can go negative, and the tests below treat that
                // the same as zero.
                int jiebiaonum = DataGameUser.Escort.JiebiaoNumMax - DataGameUser.Escort.JiebiaoNum;
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.Escort.YunbiaoNum;
                // The displayed maximum includes the configured extra runs, matching how morenum
                // is computed.
                DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Escort.YunbiaoNumMax + DataGameUser.AutoTask.Set.Escort.morenum;
                DataGameUser.AutoTask.List.lastNum[i] = morenum;
                DataGameUser.AutoTask.List.tili[i] = 0;
                // 600 is used both as the idle poll interval and as the robbing poll interval
                // below.
                DataGameUser.AutoTask.List.intervalTime[i] = 600;
                // Starts as the remaining escort time. The robbing checks below compare against
                // waitTime[i], so if no escort branch overwrote it, they see this value.
                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Escort.YunbiaoLasttime;
                DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
                // A reward is waiting. When Hunshi.Bao.numfull is set, the wait is the full
                // interval plus the delay (600 + DelayTime); otherwise it is just the delay.
                if (DataGameUser.Escort.YunbiaoReward)
                {
                    if (DataGameUser.Hunshi.Bao.numfull)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i] + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i] + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.actionResult[i] = "";
                    }
                    else
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.actionResult[i] = "";
                    }
                }
                else if (morenum > 0 || DataGameUser.Escort.YunbiaoLasttime > 0)
                {
                    // An escort is running. The default is to wait until it ends plus the delay;
                    // the options below can shorten that.
                    if (DataGameUser.Escort.YunbiaoLasttime > 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.Escort.YunbiaoLasttime + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Escort.YunbiaoLasttime + DataCommon.Common.DelayTime;
                        // jiasu is one third of the total escort time, using integer division.
                        // Example: YunbiaoTime 900 gives jiasu 300 and a two-thirds mark of 600.
                        int jiasu = DataGameUser.Escort.YunbiaoTime / 3;
                        if (DataGameUser.AutoTask.Set.Escort.yunbiaojiasu)
                        {
                            // Wake at the next third boundary of elapsed time. With YunbiaoTime
                            // 900 and Lasttime 800, 100 has elapsed, so the wait is 300 - 100 =
                            // 200. With Lasttime 500, 400 has elapsed, so the wait is 600 - 400 =
                            // 200. With Lasttime at or below 300, the end-of-escort wait is kept.
                            if (DataGameUser.Escort.YunbiaoLasttime > DataGameUser.Escort.YunbiaoTime / 3 * 2)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + (jiasu - (DataGameUser.Escort.YunbiaoTime - DataGameUser.Escort.YunbiaoLasttime));
                                DataGameUser.AutoTask.List.waitTime[i] = jiasu - (DataGameUser.Escort.YunbiaoTime - DataGameUser.Escort.YunbiaoLasttime);
                            }
                            else if (DataGameUser.Escort.YunbiaoLasttime > jiasu)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + (DataGameUser.Escort.YunbiaoTime / 3 * 2 - (DataGameUser.Escort.YunbiaoTime - DataGameUser.Escort.YunbiaoLasttime));
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Escort.YunbiaoTime / 3 * 2 - (DataGameUser.Escort.YunbiaoTime - DataGameUser.Escort.YunbiaoLasttime);
                            }
                        }
                        // Caps the wait at 60 when more than 60 remains. With jiasu on, this
                        // applies only in the final third (Lasttime <= jiasu), so it never
                        // replaces the boundary waits computed above.
                        if (DataGameUser.AutoTask.Set.Escort.yunbiaoqianghui)
                        {
                            if (!DataGameUser.AutoTask.Set.Escort.yunbiaojiasu)
                            {
                                if (DataGameUser.Escort.YunbiaoLasttime > 60)
                                {
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + 60;
                                    DataGameUser.AutoTask.List.waitTime[i] = 60;
                                }
                            }
                            else if (DataGameUser.Escort.YunbiaoLasttime <= jiasu)
                            {
                                if (DataGameUser.Escort.YunbiaoLasttime > 60)
                                {
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + 60;
                                    DataGameUser.AutoTask.List.waitTime[i] = 60;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reuses level to hold the parsed stamina, since the level check is
                        // already done. A parse failure gives 0, which counts as under 25.
                        int.TryParse(DataGameUser.Base.tili, out level);
                        // One extra run configured, at least 3 runs done and stamina below 25:
                        // poll at the 600 interval instead of starting now.
                        if (DataGameUser.AutoTask.Set.Escort.morenum == 1 && DataGameUser.Escort.YunbiaoNum >= 3 && level < 25 && DataGameUser.Escort.YunbiaoLasttime == 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                        }
                        else
                        {
                            // Two optional daily windows decide when a new escort may start. flag1
                            // records that a window has already set the schedule.
                            string time_start, time_end;
                            DateTime dt, dt_S, dt_E;//当前时间、开始时间、结束时间
                            bool flag1 = false;
                            if (DataGameUser.AutoTask.Set.Escort.yunbiaotime1)
                            {
                                // The configured times are formatted as time-only strings and
                                // parsed back with Convert.ToDateTime. The result has today's date
                                // with that time of day, so the comparisons below are within
                                // today.
                                time_start = DataGameUser.AutoTask.Set.Escort.yunbiaotime1start.ToLongTimeString();
                                time_end = DataGameUser.AutoTask.Set.Escort.yunbiaotime1end.ToLongTimeString();
                                dt = DateTime.Now;
                                dt_S = Convert.ToDateTime(time_start);
                                dt_E = Convert.ToDateTime(time_end);
                                // Before window 1 opens, wait until it starts plus the delay.
                                // Inside the window, run after the delay. Once it has passed, run
                                // after the delay only when window 2 is off; otherwise window 2
                                // decides.
                                if (dt < dt_S)
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp(dt_S) + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = (int)Util.getTimeStamp(dt_S) - (int)Util.getTimeStamp(dt) + DataCommon.Common.DelayTime;
                                }
                                else if (dt < dt_E)
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                                }
                                else if (!DataGameUser.AutoTask.Set.Escort.yunbiaotime2)
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                                }
                            }
                            // Window 2 is consulted only if window 1 did not set the schedule.
                            // Every outcome here sets flag1, including the case after the window
                            // has ended, which still runs after the delay.
                            if (DataGameUser.AutoTask.Set.Escort.yunbiaotime2 && !flag1)
                            {
                                // Round-tripping "now" through a long time string drops the
                                // fractional seconds before it is compared with the window bounds.
                                string time = System.DateTime.Now.ToLongTimeString().ToString();
                                time_start = DataGameUser.AutoTask.Set.Escort.yunbiaotime2start.ToLongTimeString();
                                time_end = DataGameUser.AutoTask.Set.Escort.yunbiaotime2end.ToLongTimeString();
                                dt = Convert.ToDateTime(time);
                                dt_S = Convert.ToDateTime(time_start);
                                dt_E = Convert.ToDateTime(time_end);
                                if (dt < dt_S)
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp(dt_S) + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = (int)Util.getTimeStamp(dt_S) - (int)Util.getTimeStamp(dt) + DataCommon.Common.DelayTime;
                                }
                                else if (dt < dt_E)
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                                }
                                else
                                {
                                    flag1 = true;
                                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                                    DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                                }
                            }

                            // Together with the rules above, this is reached only when neither
                            // window is enabled; then poll at the 600 interval.
                            if (!flag1)
                            {
                                DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                                DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                            }
                        }
                    }
                    // Cleared for every case of a pending or running escort.
                    DataGameUser.AutoTask.List.actionResult[i] = "";
                }
                // Robbing runs after escort scheduling. Its first branch always sets a short
                // delay. The other two replace the escort wait only when their own wait is
                // shorter, or when waitTime[i] is 0.
                if (jiebiaonum > 0 && DataGameUser.AutoTask.Set.Escort.jiebiao)
                {
                    // ActionTime 0 with no robbery cooldown: run after the common delay.
                    if (ActionTime == 0 && DataGameUser.Escort.JiebiaoLasttime <= 0)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                        DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                    }
                    else if (DataGameUser.Escort.JiebiaoLasttime > 0)
                    {
                        // Example: a robbery cooldown of 120 with delay D replaces an escort wait
                        // of 600 + D, because 120 + D is the smaller of the two.
                        if (DataGameUser.Escort.JiebiaoLasttime + DataCommon.Common.DelayTime < DataGameUser.AutoTask.List.waitTime[i] || DataGameUser.AutoTask.List.waitTime[i] == 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.Escort.JiebiaoLasttime + DataCommon.Common.DelayTime;
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Escort.JiebiaoLasttime + DataCommon.Common.DelayTime;
                        }
                    }
                    else
                    {
                        // No cooldown and a nonzero ActionTime: fall back to polling at the 600
                        // interval if that is sooner.
                        if (DataGameUser.AutoTask.List.intervalTime[i] < DataGameUser.AutoTask.List.waitTime[i] || DataGameUser.AutoTask.List.waitTime[i] == 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
                        }
                    }
                }

                // Applies even when a pending reward set a short delay above, because this test
                // does not check YunbiaoReward.
                if (morenum <= 0 && DataGameUser.Escort.YunbiaoLasttime <= 0 && ((jiebiaonum <= 0 && DataGameUser.AutoTask.Set.Escort.jiebiao) || !DataGameUser.AutoTask.Set.Escort.jiebiao))//运镖、截镖任务数量已达上限或者截镖任务设置为不参与时，更改下次时间
                {
					// Moves the slot to the next-day timestamp plus its dedicated next-day delay,
					// and stores a status text.
					DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getNextDayTS()+DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i]=GameData.GameText.GetString(58512);
                }
            }
			else
			{
				// Level below 38, or a level that did not parse: check again the next day with a
				// different status text.
				DataGameUser.AutoTask.List.nextTime[i]=(int)Util.getNextDayTS()+DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i]=GameData.GameText.GetString(58526);
			}
		}
		#endregion
    }
}
