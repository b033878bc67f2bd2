/*
 * Schedules the next run of one row of the automatic daily-task list for each of several in-game
 * activities. Each method fills slot i of the parallel arrays in DataGameUser.AutoTask.List
 * (counts, intervals, wait seconds, next-run timestamp, result text) from that activity's state in
 * DataGameUser. Most methods gate on the player level first, then split on whether uses remain. A
 * remaining count above zero gives an empty actionResult and a near-term nextTime. An exhausted or
 * locked activity is pushed to the next day plus DelayTime_NextDay, with a game text in
 * actionResult.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
	public partial class FormMain : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_House_Jiepu(int ActionTime, int i, string id, int t)
		{
			// Returns before touching slot i when the check fails, so the row keeps whatever
			// values it held from an earlier pass.
			if (!GameData.GameText.Check(1704))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			// A level string that fails to parse leaves num2 at 0, so the task takes the
			// below-level branch at the end.
			int.TryParse(DataGameUser.Base.level, out num2);
			if (num2 >= 33)
			{
				// Uses remaining today; for example nummax 5 and num 3 gives 2, and any value
				// above zero keeps the task scheduled for today.
				num = DataGameUser.House.Jiepu.nummax - DataGameUser.House.Jiepu.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.Jiepu.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Jiepu.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 0;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					// A running hudonglasttime countdown takes priority over every other timer,
					// and the run waits for it plus DelayTime.
					if (DataGameUser.House.Jiepu.hudonglasttime > 0)
					{
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Jiepu.hudonglasttime + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.House.Jiepu.hudonglasttime + DataCommon.Common.DelayTime;
					}
					else if (ActionTime > 0)
					{
						// With no interaction countdown and an earlier action, the run waits on
						// lasttime, but waitTime keeps the 0 set above unless the slave3 search
						// below replaces both values.
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.House.Jiepu.lasttime + DataCommon.Common.DelayTime;
						if (DataGameUser.House.Jiepu.slave3num > 0)
						{
							int num3 = 0;
							// Finds the smallest positive slave3lasttime among the five slots
							// whose name is not empty. The first positive value seeds num3 and
							// later ones replace it only when smaller, so times 120, 0 and 45 give
							// 45. If none is positive, num3 stays 0 and the wait is just
							// DelayTime.
							for (int j = 0; j < 5; j++)
							{
								if (DataGameUser.House.Jiepu.slave3name[j] != "" && ((DataGameUser.House.Jiepu.slave3lasttime[j] > 0 && num3 == 0) || (DataGameUser.House.Jiepu.slave3lasttime[j] < num3 && DataGameUser.House.Jiepu.slave3lasttime[j] > 0)))
								{
									num3 = DataGameUser.House.Jiepu.slave3lasttime[j];
								}
							}
							DataGameUser.AutoTask.List.waitTime[i] = num3 + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + num3 + DataCommon.Common.DelayTime;
						}
					}
					else
					{
						// ActionTime 0 means nothing has been done yet in this cycle, so the task
						// is scheduled after only DelayTime.
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// With no uses left, a positive slave3num still keeps the task alive on the
				// shortest slave3 timer, using the same minimum search as above, instead of
				// deferring to tomorrow.
				if (DataGameUser.House.Jiepu.slave3num > 0)
				{
					int num4 = 0;
					for (int k = 0; k < 5; k++)
					{
						if (DataGameUser.House.Jiepu.slave3name[k] != "" && ((DataGameUser.House.Jiepu.slave3lasttime[k] > 0 && num4 == 0) || (DataGameUser.House.Jiepu.slave3lasttime[k] < num4 && DataGameUser.House.Jiepu.slave3lasttime[k] > 0)))
						{
							num4 = DataGameUser.House.Jiepu.slave3lasttime[k];
						}
					}
					DataGameUser.AutoTask.List.waitTime[i] = num4 + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + num4 + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// Nothing remains and no slave3 timer is pending, so the task sleeps until the
				// next day and shows the finished text.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59120);
				return;
			}
			else
			{
				// Below level 33 the task cannot run yet; it is rechecked the next day with the
				// level text.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59134);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_House_Tree(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1708))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// The tree task needs level 34; lower or unparsable levels fall through to the
			// deferral after this block.
			if (num2 >= 34)
			{
				num = DataGameUser.House.Tree.nummax - DataGameUser.House.Tree.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.Tree.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Tree.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				// 900 seconds is the retry wait used below when a ready plot cannot be handled
				// because the bag is full.
				DataGameUser.AutoTask.List.intervalTime[i] = 900;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				// nextTime starts at tomorrow so that the plot loop can only lower it; each
				// candidate below is kept only when it is earlier than the current value.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.actionResult[i] = "";
				}
				else
				{
					// Walks up to five plots and stops at the first listid of 0, so plots after an
					// empty slot are never examined.
					for (int j = 0; j < 5; j++)
					{
						if (DataGameUser.House.Tree.listid[j] == 0)
						{
							break;
						}
						// A plot with ji equal to 5 is handled as ready. It is ignored when no
						// uses remain, retried after intervalTime when the bag is full, and
						// otherwise scheduled after DelayTime with the loop ending at once.
						if (DataGameUser.House.Tree.ji[j] == 5)
						{
							if (num <= 0)
							{
								continue;
							}
							if (DataGameUser.Bag.numfull)
							{
								DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
								DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
								DataGameUser.AutoTask.List.actionResult[i] = "";
								// Continues rather than breaks, so a later plot can still set the
								// schedule. Another ready plot sets the same wait again, while a
								// growing plot can only replace it with an earlier time.
								continue;
							}
							DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.actionResult[i] = "";
							break;
						}
						// For a plot that is not ready, the candidate time is now plus its
						// lasttime plus DelayTime. With DelayTime d and plots at 600 and 200
						// seconds, nextTime ends at now+200+d.
						int num3 = (int)Util.getTimeStamp() + DataGameUser.House.Tree.lasttime[j] + DataCommon.Common.DelayTime;
						if (num3 < DataGameUser.AutoTask.List.nextTime[i])
						{
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Tree.lasttime[j] + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.nextTime[i] = num3;
						}
						DataGameUser.AutoTask.List.actionResult[i] = "";
					}
				}
				// Only an exact zero sets the finished text. That text overwrites the empty result
				// from the loop, while the timestamp chosen by the loop is kept.
				if (num == 0)
				{
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59162);
				}
				return;
			}
			// Reached below level 34; the task waits for the next day with the level text.
			DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
			DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59148);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_House_XianHua(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1712))
			{
				return;
			}
			int num = 0;
			// No level gate here; the remaining count alone decides between today and tomorrow.
			num = DataGameUser.House.XianHua.nummax - DataGameUser.House.XianHua.num;
			DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.XianHua.num;
			DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.XianHua.nummax;
			DataGameUser.AutoTask.List.lastNum[i] = num;
			DataGameUser.AutoTask.List.tili[i] = 0;
			// After an earlier action, the next attempt comes a fixed 1800 seconds later.
			DataGameUser.AutoTask.List.intervalTime[i] = 1800;
			DataGameUser.AutoTask.List.waitTime[i] = 0;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			if (num > 0)
			{
				if (ActionTime == 0)
				{
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
					DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				}
				else
				{
					// A non-zero ActionTime waits the full intervalTime instead of the short
					// DelayTime.
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
					DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
				}
				DataGameUser.AutoTask.List.actionResult[i] = "";
				return;
			}
			// No remaining uses, so the next attempt is the next day with the finished text.
			DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
			DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59176);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_House_Yanyi(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1716))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// Level 23 unlocks this task; below it, the last branch defers to the next day.
			if (num2 >= 23)
			{
				num = DataGameUser.House.Yanyi.nummax - DataGameUser.House.Yanyi.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.House.Yanyi.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.House.Yanyi.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 0;
				// waitTime and waitTimeRed start as the raw countdowns from the game state; the
				// scheduling below overwrites waitTime when uses remain.
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Yanyi.lasttime;
				DataGameUser.AutoTask.List.waitTimeRed[i] = DataGameUser.House.Yanyi.lasttimeRed;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					// A positive lasttimeRed adds DelayTime to the lasttime wait. Otherwise the
					// task waits exactly lasttime, so a lasttime of 0 schedules it immediately.
					if (DataGameUser.House.Yanyi.lasttimeRed > 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.House.Yanyi.lasttime + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Yanyi.lasttime + DataCommon.Common.DelayTime;
					}
					else
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.House.Yanyi.lasttime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.House.Yanyi.lasttime;
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// All uses spent, so the task is deferred to the next day with its finished text.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59190);
				return;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59204);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Huayuan_Puyi(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1720))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// The unlock level is read from the DataGameUser.UseLevel settings rather than being a
			// fixed number.
			if (num2 >= DataGameUser.UseLevel.Huayuan.Puyi.puyi)
			{
				num = DataGameUser.Huayuan.Puyi.nummax - DataGameUser.Huayuan.Puyi.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.Huayuan.Puyi.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Huayuan.Puyi.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 1800;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				// Same rule as the XianHua task: an immediate DelayTime run when ActionTime is 0,
				// otherwise the 1800-second interval.
				if (num > 0)
				{
					if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					}
					else
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// With nothing left, the task is deferred to the next day.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59218);
				return;
			}
			else
			{
				// Below the configured level, the task waits until the next day with the level
				// text.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59232);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Huayuan_Zuoqi_Fuwen(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1724))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			if (num2 >= DataGameUser.UseLevel.Huayuan.Zuoqi.fuwen)
			{
				// Fuwen.num is taken directly as the remaining count, so Num holds nummax minus it
				// and lastNum holds it unchanged.
				num = DataGameUser.Huayuan.Zuoqi.Fuwen.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.Huayuan.Zuoqi.Fuwen.nummax - DataGameUser.Huayuan.Zuoqi.Fuwen.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Huayuan.Zuoqi.Fuwen.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 0;
				// Preloads waitTime with the Fuwen countdown; both branches below replace it
				// whenever uses remain.
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					}
					else
					{
						// After an earlier action, the run waits for the Fuwen countdown plus
						// DelayTime instead of a fixed interval.
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime + DataCommon.Common.DelayTime;
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// No remaining uses, so the task is deferred to the next day.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59246);
				return;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59260);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Huayuan_Zuoqi_Jiaohu(int ActionTime, int i, string id, int t)
		{
			if (GameData.GameText.Check(1728))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// The unlock level is read from the UseLevel settings.
			if (num2 >= DataGameUser.UseLevel.Huayuan.Zuoqi.jiaohu)
			{
				num = DataGameUser.Huayuan.Zuoqi.Jiaohu.nummax - DataGameUser.Huayuan.Zuoqi.Jiaohu.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				// The 300-second intervalTime is stored for the row, but the schedule below is
				// driven only by lasttime and lasttimeRed.
				DataGameUser.AutoTask.List.intervalTime[i] = 300;
				DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime;
				DataGameUser.AutoTask.List.waitTimeRed[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					// Same rule as the Yanyi task: DelayTime is added only while lasttimeRed is
					// positive.
					if (DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed > 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime + DataCommon.Common.DelayTime;
					}
					else
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime;
						DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime;
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// All uses spent, so the task is deferred to the next day.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59274);
				return;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59288);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_Hunshi(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1732))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// Level 41 unlocks this task.
			if (num2 >= 41)
			{
				// Puhun.lastnum is the remaining count here, so Num is derived as nummax minus it.
				num = DataGameUser.Hunshi.Puhun.lastnum;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.Hunshi.Puhun.nummax - num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.Hunshi.Puhun.nummax;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				// 3600 is stored as the interval, but the branches below never use it for
				// scheduling.
				DataGameUser.AutoTask.List.intervalTime[i] = 3600;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.actionResult[i] = "";
						return;
					}
					// After any action the task waits for the next day even with uses left, and
					// the result stays empty because it is not finished.
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				else
				{
					// No uses left, so the task is deferred to the next day with the finished
					// text.
					DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
					DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59302);
				}
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59316);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_KillBeast(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1736))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			int.TryParse(DataGameUser.Base.level, out num2);
			// Level 26 unlocks this task.
			if (num2 >= 26)
			{
				// The daily cap is raised by the configured morenum, so nummax 10, morenum 5 and
				// num 12 leave 3 runs.
				num = DataGameUser.KillBeast.nummax + DataGameUser.AutoTask.Set.KillBaest.morenum - DataGameUser.KillBeast.num;
				DataGameUser.AutoTask.List.Num[i] = DataGameUser.KillBeast.num;
				DataGameUser.AutoTask.List.maxNum[i] = DataGameUser.KillBeast.nummax + DataGameUser.AutoTask.Set.KillBaest.morenum;
				DataGameUser.AutoTask.List.lastNum[i] = num;
				DataGameUser.AutoTask.List.tili[i] = 0;
				DataGameUser.AutoTask.List.intervalTime[i] = 600;
				DataGameUser.AutoTask.List.waitTime[i] = 0;
				DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
				DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
				if (num > 0)
				{
					// Turning the configured start time into a long time string and parsing it
					// back gives that time of day on today's date. The round trip depends on the
					// current culture's time format.
					string s = DataGameUser.AutoTask.Set.KillBaest.starttime.ToLongTimeString();
					DateTime now = DateTime.Now;
					DateTime dateTime = Convert.ToDateTime(s);
					// Before today's start time, the run is placed exactly at the start time and
					// waitTime holds the seconds until then.
					if (now < dateTime)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp(dateTime);
						DataGameUser.AutoTask.List.waitTime[i] = (int)Util.getTimeStamp(dateTime) - (int)Util.getTimeStamp(now);
					}
					else if (ActionTime == 0)
					{
						DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
						DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
					}
					else
					{
						// num2 is reused for stamina. An unparsable value counts as 0, which
						// satisfies the low-stamina tests below.
						int.TryParse(DataGameUser.Base.tili, out num2);
						// Each band of extra runs has its own stamina floor: 1-5 needs 5, 6-10
						// needs 10, and 11-15 needs 20. Below the floor, the task retries after
						// the 600-second interval. For example, morenum 8 with stamina 7 waits 600
						// seconds.
						if (DataGameUser.AutoTask.Set.KillBaest.morenum > 0 && DataGameUser.AutoTask.Set.KillBaest.morenum < 6 && num2 < 5)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else if (DataGameUser.AutoTask.Set.KillBaest.morenum > 5 && DataGameUser.AutoTask.Set.KillBaest.morenum < 11 && num2 < 10)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else if (DataGameUser.AutoTask.Set.KillBaest.morenum > 10 && DataGameUser.AutoTask.Set.KillBaest.morenum < 16 && num2 < 20)
						{
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
						else
						{
							// With enough stamina, or with a morenum of 0 or above 15, the task
							// follows the game's lasttime countdown plus DelayTime.
							DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.KillBeast.lasttime + DataCommon.Common.DelayTime;
							DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.KillBeast.lasttime + DataCommon.Common.DelayTime;
						}
					}
					DataGameUser.AutoTask.List.actionResult[i] = "";
					return;
				}
				// The extended cap is used up, so the task is deferred to the next day.
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59330);
				return;
			}
			else
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
				DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59344);
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateUpdate_AutoTask_List_KuafuZhengba(int ActionTime, int i, string id, int t)
		{
			if (!GameData.GameText.Check(1740))
			{
				return;
			}
			// No counts or level gate for this task; every counter in the row is cleared and only
			// ActionTime decides the schedule.
			DataGameUser.AutoTask.List.Num[i] = 0;
			DataGameUser.AutoTask.List.maxNum[i] = 0;
			DataGameUser.AutoTask.List.lastNum[i] = 0;
			DataGameUser.AutoTask.List.tili[i] = 0;
			DataGameUser.AutoTask.List.intervalTime[i] = 0;
			DataGameUser.AutoTask.List.waitTime[i] = 0;
			DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
			DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
			// The task runs once: a zero ActionTime schedules it after DelayTime, and any earlier
			// action defers it to the next day with its text.
			if (ActionTime == 0)
			{
				DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
				DataGameUser.AutoTask.List.actionResult[i] = "";
				return;
			}
			DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
			DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59358);
		}
	}
}
