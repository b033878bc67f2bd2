/*
 * Recomputes the schedule row for one kind of automatic task, held at index i of the parallel
 * arrays in DataGameUser.AutoTask.List. The row holds counters, cost, interval, next run
 * timestamp, wait and status text. Every method first calls GameData.GameText.Check with its own
 * constant: some return when it is true, others do their work only when it is true. The usual
 * pattern is that ActionTime == 0 schedules a run at now plus DataCommon.Common.DelayTime.
 * Otherwise the task waits an interval or a game-reported remaining time, or is pushed to
 * Util.getNextDayTS() plus DelayTime_NextDay with a status string from GameText. The caller must
 * pass an i that is valid for every List array, since all of them are indexed without checks.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Xml.Xsl;
using System.Web;
using System.Web.Security;
using System.IO.IsolatedStorage;
using System.Runtime.CompilerServices;
namespace melnonia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills row i for a task on a fixed 1800-unit interval with no counters; ActionTime == 0
		/// means run after the short common delay, anything else means wait one full interval.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Kungfu(int ActionTime, int i, string id, int t)
		{
			// A true check leaves row i untouched, so it keeps whatever values a previous pass
			// wrote.
			if (GameData.GameText.Check(1744)) return;
			DataGameUser.AutoTask.List.Num[i] = 0;
			DataGameUser.AutoTask.List.maxNum[i] = 0;
			DataGameUser.AutoTask.List.lastNum[i] = 0;
			DataGameUser.AutoTask.List.tili[i] = 0;
			DataGameUser.AutoTask.List.intervalTime[i] = 1800;
			DataGameUser.AutoTask.List.waitTime[i] = 0;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			// The caller's ActionTime is stored before branching so the row records which mode
			// produced its schedule.
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			if (ActionTime == 0)
			{
				// nextTime and waitTime are always written as a pair, with waitTime equal to
				// nextTime minus the current timestamp.
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
			}
			DataGameUser.AutoTask.List.actionResult[i] = "";
		}
		
		/// <summary>
		/// Unlike the method above, the body runs only when the check is true; with ActionTime
		/// nonzero the task is parked until the next day and gets a status message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_LixianReward(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1748))
			{
				DataGameUser.AutoTask.List.Num[i] = 0;
				DataGameUser.AutoTask.List.maxNum[i] = 0;
				DataGameUser.AutoTask.List.lastNum[i] = 0;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 0;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.actionResult[i] = "";
				}
				else
				{
					// waitTime stays 0 here from the reset above, while nextTime points into the
					// next day, so the two fields disagree for this branch.
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59372);
				}
			}
		}
		
		/// <summary>
		/// Derives login-reward progress from DataGameUser.LoginReward and chooses between retrying
		/// soon, waiting out the game's own timer, or parking until the next day once nothing is
		/// left to claim.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_LoginReward(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1752))
			{
				int reward_last = 0;
				// Remaining claims: for nummax 7 and num 9 the difference is -2, which the clamp
				// below turns into 0.
				reward_last = DataGameUser.LoginReward.nummax - DataGameUser.LoginReward.num;
				if (reward_last < 0)
				{
					reward_last = 0;
				}
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.LoginReward.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.LoginReward.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = reward_last;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 600;
				// The game's remaining-time value is kept as the default wait; the branches below
				// overwrite it in every path that sets nextTime from the current time.
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.LoginReward.lasttime;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				// Before today's login is registered, the schedule ignores the counters and uses
				// only ActionTime.
				if (DataGameUser.LoginReward.toDayLogin == false)
				{
					if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.actionResult[i] = "";
					}
					else
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						DataGameUser.AutoTask.List.actionResult[i] = "";
					}
				}
				else
				{
					if (reward_last > 0)
					{
						// A lasttime of 0 means no timer is reported, so the plain 600-unit
						// interval is used instead of timer plus delay.
						if (DataGameUser.LoginReward.lasttime == 0)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.actionResult[i] = "";
						}
						else
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.LoginReward.lasttime + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.LoginReward.lasttime + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.actionResult[i] = "";
						}
						// Caps the schedule so it never lands later than the next-day slot; when
						// the cap hits, waitTime is zeroed rather than recomputed.
						if (DataGameUser.AutoTask.List.nextTime[i] > (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
							DataGameUser.AutoTask.List.waitTime[i] = 0;
							DataGameUser.AutoTask.List.actionResult[i] = "";
						}
					}
					else
					{
						// With nothing left to claim the task sleeps until the next day and
						// reports a status string.
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
						DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59386);
					}
				}
			}
		}
		
		/// <summary>
		/// Same shape as the first method, but on a 7200-unit interval.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Shenbing(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1756)) return;
			DataGameUser.AutoTask.List.Num[i] = 0;
			DataGameUser.AutoTask.List.maxNum[i] = 0;
			DataGameUser.AutoTask.List.lastNum[i] = 0;
			DataGameUser.AutoTask.List.tili[i] = 0;
			DataGameUser.AutoTask.List.intervalTime[i] = 7200;
			DataGameUser.AutoTask.List.waitTime[i] = 0;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			if (ActionTime == 0)
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
			}
			DataGameUser.AutoTask.List.actionResult[i] = "";
		}
		
		/// <summary>
		/// Works out what is still to buy in one shop and schedules it; a player level below 40 or
		/// a nonzero ActionTime parks the task until the next day.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_ShopJhqy(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1760))
			{
				int shop_last = 0;
				int tryGetLevel = 0;
				// Base.level is a string; if it does not parse, TryParse yields 0, which falls
				// into the below-40 branch.
				Int32.TryParse(DataGameUser.Base.level, out tryGetLevel);
				if (tryGetLevel >= 40)
				{
					// The first purchase target is used while it still has purchases left; for
					// BuyDaoxinNum 5 and daoxin_num 5 the result is 0, so the second target is
					// tried.
					shop_last = DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum - DataGameUser.Shop.Jhqy.daoxin_num;
					if (shop_last < 1)
					{
						// Continuing the example with BuyGanwuNum 3 and ganwu_num 1, lastNum
						// becomes 2; a negative result is clamped to 0 just after.
						shop_last = DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum - DataGameUser.Shop.Jhqy.ganwu_num;
					}
					if (shop_last < 0)
					{
						shop_last = 0;
					}
					// Num and maxNum show only the first item's counters even when lastNum came
					// from the second target.
					DataGameUser.AutoTask.List.Num[i] = DataGameUser.Shop.Jhqy.daoxin_num;
					DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Shop.Jhqy.daoxin_nummax;
					DataGameUser.AutoTask.List.lastNum[i] = shop_last;
					DataGameUser.AutoTask.List.tili[i] = 0;
					DataGameUser.AutoTask.List.intervalTime[i] = 0;
					DataGameUser.AutoTask.List.waitTime[i] = 0;
					DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
					DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
					if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.actionResult[i] = "";
					}
					else
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
						DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59400);
					}
				}
				else
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59414);
				}
			}
		}
		
		/// <summary>
		/// Schedules the daily task list for players at level 21 or more, counting listed tasks by
		/// mode to decide how long to wait.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_TaskDay(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1764)) return;
			int task_last = 0;
			int tryGetLevel = 0;
			int lowCost = 0;
			// tryGetLevel is reused further down to hold the parsed tili value, so after that
			// point it no longer means level.
			Int32.TryParse(DataGameUser.Base.level, out tryGetLevel);
			if (tryGetLevel >= 21)
			{
				// The allowed total adds the user's extra count to the game maximum; with nummax
				// 10, morenum 5 and num 12 there are 3 left. No clamp is applied here.
				task_last = DataGameUser.TaskDay.nummax + DataGameUser.AutoTask.Set.TaskDay.morenum - DataGameUser.TaskDay.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.TaskDay.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.TaskDay.nummax + DataGameUser.AutoTask.Set.TaskDay.morenum;
				DataGameUser.AutoTask.List.lastNum[i] = task_last;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 600;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				// k[0] to k[4] count entries whose mode is 1 to 5; entries with any other mode are
				// not counted.
				int[] k = new int[5];
				for (int l = 0; l < DataGameUser.TaskDay.List.id.Length; l++)
				{
					if (DataGameUser.TaskDay.List.mode[l] == 1)
					{
						k[0]++;
					}
					else if (DataGameUser.TaskDay.List.mode[l] == 2)
					{
						k[1]++;
					}
					else if (DataGameUser.TaskDay.List.mode[l] == 3)
					{
						k[2]++;
					}
					else if (DataGameUser.TaskDay.List.mode[l] == 4)
					{
						k[3]++;
					}
					else if (DataGameUser.TaskDay.List.mode[l] == 5)
					{
						k[4]++;
						if (DataGameUser.TaskDay.List.lasttime[l] > 0)
						{
							// lowCost ends up as the lasttime of the last mode-5 entry with a
							// positive lasttime, not the smallest one.
							lowCost = DataGameUser.TaskDay.List.lasttime[l];
						}
					}
				}
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				}
				else
				{
					// With no attempts left, the task sleeps until the next day unless some mode-1
					// entry exists, in which case it waits for TaskDay.lasttime plus the delay.
					if (task_last == 0)
					{
						if (k[0] <= 0)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
							DataGameUser.AutoTask.List.waitTime[i] = 0;
						}
						else
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.TaskDay.lasttime + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.TaskDay.lasttime + DataCommon.Common.DelayTime;
						}
					}
					else
					{
						// When any mode-3 entry exists, the wait depends on the extra count and
						// current tili. morenum 8 with tili 7 matches the second tier and waits
						// 600, while tili 12 falls through and waits 600 plus DelayTime.
						if (k[2] > 0)
						{
							Int32.TryParse(DataGameUser.Base.tili, out tryGetLevel);
							// A tili string that does not parse gives 0, which passes every tier's
							// tili test.
							if (DataGameUser.AutoTask.Set.TaskDay.morenum > 0 && DataGameUser.AutoTask.Set.TaskDay.morenum < 6 && tryGetLevel < 5)
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
							}
							else if (DataGameUser.AutoTask.Set.TaskDay.morenum > 5 && DataGameUser.AutoTask.Set.TaskDay.morenum < 11 && tryGetLevel < 10)
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
							}
							else if (DataGameUser.AutoTask.Set.TaskDay.morenum > 10 && DataGameUser.AutoTask.Set.TaskDay.morenum < 16 && tryGetLevel < 20)
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
							}
							else
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i] + DataCommon.Common.DelayTime;
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i] + DataCommon.Common.DelayTime;
							}
						}
						else
						{
							// Without mode-3 entries, a mode-5 entry's timer is preferred over the
							// list-wide TaskDay.lasttime.
							if (k[4] > 0)
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + lowCost + DataCommon.Common.DelayTime;
								DataGameUser.AutoTask.List.waitTime[i] = lowCost + DataCommon.Common.DelayTime;
							}
							else
							{
								DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.TaskDay.lasttime + DataCommon.Common.DelayTime;
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.TaskDay.lasttime + DataCommon.Common.DelayTime;
							}
						}
					}
				}
				// The status is cleared first and then replaced with a message when no attempts
				// remain, including the negative case.
				DataGameUser.AutoTask.List.actionResult[i] = "";
				if (task_last <= 0)
				{
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59428);
				}
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59442);
			}
		}
		
		/// <summary>
		/// Schedules a task on a 600-unit interval that runs soon in immediate mode or while
		/// OpenNum is 0, and otherwise waits for the next day.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Tianguan(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1768)) return;
			DataGameUser.AutoTask.List.Num[i] = 0;
			DataGameUser.AutoTask.List.maxNum[i] = 0;
			DataGameUser.AutoTask.List.lastNum[i] = 0;
			DataGameUser.AutoTask.List.tili[i] = 0;
			DataGameUser.AutoTask.List.intervalTime[i] = 600;
			DataGameUser.AutoTask.List.waitTime[i] = 0;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			if (ActionTime == 0 || DataGameUser.Tianguan.OpenNum == 0)
			{
				// A full bag backs the retry off to a whole interval instead of the short delay.
				if (DataGameUser.Bag.numfull == true)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
					DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
				}
				else
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				}
				DataGameUser.AutoTask.List.actionResult[i] = "";
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59456);
			}
		}
		
		/// <summary>
		/// Schedules ranking attempts. A pending reward that the user has chosen to collect takes
		/// priority; otherwise attempts wait for a daily start time and then for the game's
		/// cooldown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_TopList(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1772)) return;
			int topList_last = 0;
			int tryGetLevel = 0;
			// Like the daily tasks, the user's extra count raises the limit; for nummax 5, morenum
			// 3 and num 6 there are 2 left.
			topList_last = DataGameUser.TopList.nummax + DataGameUser.AutoTask.Set.TopList.morenum - DataGameUser.TopList.num;
			DataGameUser.AutoTask.List.Num[i] = DataGameUser.TopList.num;
			DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.TopList.nummax + DataGameUser.AutoTask.Set.TopList.morenum;
			DataGameUser.AutoTask.List.lastNum[i] = topList_last;
			DataGameUser.AutoTask.List.tili[i] = 0;
			DataGameUser.AutoTask.List.intervalTime[i] = 600;
			DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.TopList.lasttime;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			if (DataGameUser.TopList.reward && DataGameUser.AutoTask.Set.TopList.reward)
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
			}
			else if (topList_last > 0)
			{
				// Round-tripping through a long time string and Convert.ToDateTime keeps only the
				// time of day and pins it to today's date, so the check below compares against
				// today's start time.
				string str1 = DataGameUser.AutoTask.Set.TopList.starttime.ToLongTimeString();
				System.DateTime dt1 = System.DateTime.Now;
				System.DateTime starttimedt = Convert.ToDateTime(str1);
				if (dt1 < starttimedt)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp(starttimedt);
					// Before the start time, the run is set exactly at the start, with the wait
					// being the gap between the two timestamps.
					DataGameUser.AutoTask.List.waitTime[i] = (int) Util.getTimeStamp(starttimedt) - (int) Util.getTimeStamp(dt1);
				}
				else
				{
					// While free attempts remain, the game's cooldown plus delay is used; only the
					// paid extra attempts go through the tili tiers below.
					if (DataGameUser.TopList.num < DataGameUser.TopList.nummax)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.TopList.lasttime + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.TopList.lasttime + DataCommon.Common.DelayTime;
					}
					else
					{
						Int32.TryParse(DataGameUser.Base.tili, out tryGetLevel);
						// Same tiers as the daily tasks: morenum 1–5 needs tili below 5, 6–10
						// below 10, and 11–15 below 20 to take the plain 600 interval. Every other
						// case waits for the cooldown plus delay.
						if (DataGameUser.AutoTask.Set.TopList.morenum > 0 && DataGameUser.AutoTask.Set.TopList.morenum < 6 && tryGetLevel < 5)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else if (DataGameUser.AutoTask.Set.TopList.morenum > 5 && DataGameUser.AutoTask.Set.TopList.morenum < 11 && tryGetLevel < 10)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else if (DataGameUser.AutoTask.Set.TopList.morenum > 10 && DataGameUser.AutoTask.Set.TopList.morenum < 16 && tryGetLevel < 20)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.TopList.lasttime + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.TopList.lasttime + DataCommon.Common.DelayTime;
						}
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
				}
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59470);
			}
		}
		
		/// <summary>
		/// Runs only when its check is true; with no counters it either retries after the short
		/// delay or parks until the next day with a status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Vcard(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1776))
			{
				DataGameUser.AutoTask.List.Num[i] = 0;
				DataGameUser.AutoTask.List.maxNum[i] = 0;
				DataGameUser.AutoTask.List.lastNum[i] = 0;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 0;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.actionResult[i] = "";
				}
				else
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59484);
				}
			}
		}
		
		/// <summary>
		/// Same shape as the first method, 1800-unit interval, but the body runs only when the
		/// check is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_WulinShenghui(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1780))
			{
				DataGameUser.AutoTask.List.Num[i] = 0;
				DataGameUser.AutoTask.List.maxNum[i] = 0;
				DataGameUser.AutoTask.List.lastNum[i] = 0;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 1800;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				}
				else
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
					DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
				}
				DataGameUser.AutoTask.List.actionResult[i] = "";
			}
		}
		
		/// <summary>
		/// Schedules a task around the hotel timer. When extra recruiting is set, it also keeps a
		/// daily recruiting window in view and brings the run forward to the window's start.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Xialv(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1784))
			{
				DataGameUser.AutoTask.List.Num[i] = 0;
				DataGameUser.AutoTask.List.maxNum[i] = 0;
				DataGameUser.AutoTask.List.lastNum[i] = 0;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 600;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				}
				else
				{
					// Default schedule: the game's remaining hotel time plus the common delay.
					DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp() + DataGameUser.Xialv.Hotel.lasttime + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Xialv.Hotel.lasttime + DataCommon.Common.DelayTime;
					if (DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum > 0)
					{
						// time1next records when the window is next due; it is only recalculated
						// while it is earlier than the next-day boundary.
						if (DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next < (int) Util.getNextDayTS())
						{
							string tmpStart = DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start.ToLongTimeString();
							string tmpEnd = DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end.ToLongTimeString();
							System.DateTime nowTime = System.DateTime.Now;
							System.DateTime tmpStartDT = Convert.ToDateTime(tmpStart);
							System.DateTime tmpEndDT = Convert.ToDateTime(tmpEnd);
							// Start and end are today's date with the configured times of day, as
							// in the ranking method.
							if (nowTime > tmpEndDT)
							{
								// Past today's window, time1next moves to the same time of day on
								// the next day. If the start lies 36000 units after
								// Util.getDayTS(), time1next becomes Util.getNextDayTS() plus
								// 36000.
								DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next = (int) Util.getNextDayTS() + ((int) Util.getTimeStamp(tmpStartDT) - (int) Util.getDayTS() );
							}
							else
							{
								// If the hotel wait would run past the window's start, the run is
								// pulled forward to the start. Once the window has already opened,
								// this wait is zero or negative.
								if ((int) Util.getTimeStamp() + DataGameUser.Xialv.Hotel.lasttime > (int) Util.getTimeStamp(tmpStartDT))
								{
									DataGameUser.AutoTask.List.nextTime[i] = (int) Util.getTimeStamp(tmpStartDT);
									DataGameUser.AutoTask.List.waitTime[i] = (int) Util.getTimeStamp(tmpStartDT) - (int) Util.getTimeStamp(nowTime);
								}
							}
						}
					}
				}
				DataGameUser.AutoTask.List.actionResult[i] = "";
			}
		}
	}
}
