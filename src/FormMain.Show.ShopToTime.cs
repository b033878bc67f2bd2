/*
 * Builds the main form's displays for shop, storage, tasks, daily tasks, trial scores and logs,
 * and the per-tick countdowns, by copying values out of the DataGameUser and DataConfig arrays
 * into labels, list views, a combo box and text boxes. The list fillers walk parallel arrays by
 * index and stop at, or skip, entries whose id or name is empty. FaceShow_Time is the tick entry
 * point: each call runs a fixed sequence of FaceShow_Time_* helpers, and each helper shows a
 * counter and then lowers it by one, treating it as seconds through Util.getTimeFromSec. These
 * counters are shared state, so the display steps also advance the game timers they show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace melnonia
{
	public partial class FormMain : Form
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Shop_Jhqy ()
        {
            // Each pair of counts is shown as "current/max", for example 3 and 10 give "3/10".
            this.labShopJhqyDaoxinNum.Text = DataGameUser.Shop.Jhqy.daoxin_num.ToString () +
                "/" + DataGameUser.Shop.Jhqy.daoxin_nummax.ToString ();
            this.labShopJhqyDaoxinValue.Text = DataGameUser.Shop.Jhqy.daoxin_value.ToString ();
            this.labShopJhqyDaoxinGold.Text = DataGameUser.Shop.Jhqy.daoxin_gold.ToString ();

            this.labShopJhqyGanwuNum.Text = DataGameUser.Shop.Jhqy.ganwu_num.ToString () +
                "/" + DataGameUser.Shop.Jhqy.ganwu_nummax.ToString ();
            this.labShopJhqyGanwuValue.Text = DataGameUser.Shop.Jhqy.ganwu_value.ToString ();
            this.labShopJhqyGanwuGold.Text = DataGameUser.Shop.Jhqy.ganwu_gold.ToString ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Shop_Object ()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Shop_Rongyu()
        {
        #pragma warning disable 0414
            int l = 0;
        #pragma warning restore 0414
            // Resets the honor shop view before refilling it. The combo box is cleared separately
            // on the next line so that its entries match this rebuild.
            this.FaceClear_Shop_Rongyu();
            string[] tmp = new string[4];
            this.cbAutoTaskSetTopListBuyRongyuList.Items.Clear();
            this.lvShopRongyu.BeginUpdate();
            this.cbAutoTaskSetTopListBuyRongyuList.BeginUpdate();
            // The combo box gains one entry per non-empty id, so its indexes count only the shown
            // rows and not the array positions i.
            for (int i = 0; i < DataGameUser.Shop.Rongyu.id.Length; i++)
            {
                if (DataGameUser.Shop.Rongyu.id[i] != "" && DataGameUser.Shop.Rongyu.id[i] != null)
                {
                    tmp[0] = DataGameUser.Shop.Rongyu.id[i];
                    tmp[1] = DataGameUser.Shop.Rongyu.name[i];
                    tmp[2] = DataGameUser.Shop.Rongyu.value[i].ToString();
                    tmp[3] = DataGameUser.Shop.Rongyu.desc[i];
                    ListViewItem item = this.lvShopRongyu.Items.Add (new ListViewItem(new string[] {tmp[0], tmp[1], tmp[2], tmp[3]}));
                    item.UseItemStyleForSubItems = false;
                    // The value cell is greyed when the entry's value is above
                    // DataGameUser.TopList.rongyu and black otherwise. UseItemStyleForSubItems was
                    // turned off above so this per-cell color takes effect.
                    if (DataGameUser.Shop.Rongyu.value[i] > DataGameUser.TopList.rongyu)
                    {
                        item.SubItems[2].ForeColor = ColorTranslator.FromHtml("#888888");
                    }
                    else
                    {
                        item.SubItems[2].ForeColor = Color.Black;
                    }
                    string strText = "";
                    string strValue = "";
                    strValue = DataGameUser.Shop.Rongyu.value[i].ToString();
                    // Pads the value with plain spaces up to a width of 4 as measured by
                    // globe.Text_Length. If it reports 3, one space is added; at 4 or more, l is
                    // zero or negative and nothing is added.
                    l = globe.Text_Length(DataGameUser.Shop.Rongyu.value[i].ToString());
                    l = 4 - l;
                    for (int nInd = 0; nInd < l; nInd++)
                    {
                        strValue += " ";
                    }
                    strValue += DataGameUser.Shop.Rongyu.name[i];
                    // Pads the name to a width of 14 with ideographic (full-width) spaces, so that
                    // the descriptions in the combo box line up. A name measured at 10 gets 4 of
                    // them; at 14 or more it gets none.
                    l = globe.Text_Length(DataGameUser.Shop.Rongyu.name[i]);
                    if (l < 14)
                    {
                        l = 14 - l;
                    }
                    else
                    {
                        l = 0;
                    }
                    for (int nInd = 0; nInd < l; nInd++)
                    {
                        strValue += "　";
                    }
                    strText = strValue + DataGameUser.Shop.Rongyu.desc[i];
                    this.cbAutoTaskSetTopListBuyRongyuList.Items.Add(strText);
                }
            }
            this.lvShopRongyu.EndUpdate();
            this.cbAutoTaskSetTopListBuyRongyuList.EndUpdate();
            globe.Sleep(1);
            // Restores the saved auto-buy choice only when it is a valid combo index; otherwise
            // the selection is cleared to -1. The index refers to the filtered entry order built
            // above.
            if (DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid > -1 &&
                DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid < this.cbAutoTaskSetTopListBuyRongyuList.Items.Count)
                this.cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid;
            else
                this.cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = -1;
        }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Storage()
		{
			// The list is cleared before rows are added, so the item added on pass i is Items[i];
			// the indexed styling below depends on this and on stopping at the first empty id.
			lvStorageList.Items.Clear ();
			lvStorageList.BeginUpdate ();
			lvStorageList.ShowGroups = true;
			string[] tmp = new string[12];
			for (int i = 0; i < DataGameUser.Storage.List.id.Length; i++)
            {
				if (DataGameUser.Storage.List.id[i] == "")
				{
					break;
				}
				tmp[0] = DataGameUser.Storage.List.name[i];
				tmp[1] = DataGameUser.Storage.List.id[i];
				tmp[2] = DataGameUser.Storage.List.row[i];
				tmp[3] = DataGameUser.Storage.List.rank[i];
				// pingzhi is shifted down by one and converted to int to form the color index. The
				// same index sets the color text here and the fore color of columns 0 and 4 below.
				tmp[4] = DataGameFx.Common.ToColorString (Convert.ToInt32 (DataGameUser.Storage.List.pingzhi[i] - 1));
				tmp[5] = DataGameFx.Common.ReItemClassName (DataGameUser.Storage.List.type[i]);
				tmp[6] = DataGameFx.Common.ReItemClassName2 (DataGameUser.Storage.List.type2[i]);
				tmp[7] = DataGameUser.Storage.List.level[i].ToString ();
				tmp[8] = DataGameUser.Storage.List.num[i].ToString ();
				tmp[9] = DataGameUser.Storage.List.silver[i].ToString ();
				tmp[10] = DataGameUser.Storage.List.xiaoguo[i];
				tmp[11] = DataGameUser.Storage.List.desc[i];

				// Each row is placed in the list group whose key is the item's type written as a
				// string.
				lvStorageList.Items.Add (new ListViewItem (new string[] {tmp[0], tmp[1], tmp[2], tmp[3], tmp[4], tmp[5], tmp[6], tmp[7], tmp[8], tmp[9], tmp[10], tmp[11]}, lvStorageList.Groups[DataGameUser.Storage.List.type[i].ToString ()]));
				lvStorageList.Items[i].UseItemStyleForSubItems = false;
				lvStorageList.Items[i].SubItems[0].ForeColor = DataGameFx.Common.ToColor (Convert.ToInt32 (DataGameUser.Storage.List.pingzhi[i] - 1));
				lvStorageList.Items[i].SubItems[4].ForeColor = DataGameFx.Common.ToColor (Convert.ToInt32 (DataGameUser.Storage.List.pingzhi[i] - 1));
			}
			lvStorageList.EndUpdate ();
			// The count label reads the rebuilt list, so it must run after the loop. DoEvents lets
			// pending UI messages run before and after the background colors are applied.
			FaceShow_Storage_Num ();
			System.Windows.Forms.Application.DoEvents ();
			actionStorageSetBackColor();
			System.Windows.Forms.Application.DoEvents ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Storage_Num()
		{
			labStorageNum.Text = lvStorageList.Items.Count.ToString ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_SystemTime ()
		{
            // Skips the status bar update once DataCommon.Common.exited is set.
            if (!DataCommon.Common.exited)
            {
                this.SB_Time.Text = System.DateTime.Now.ToLongTimeString ().ToString ();
            }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Task()
		{
			FaceShow_Task_List ();
			FaceShow_Task_Tasking ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Task_List()
		{
			// dire_index picks the current direction's name from the config table.
			labTaskDireName.Text = DataConfig.Task_Dire.dire_name[DataGameUser.Task.Dire.dire_index];
			labTaskDireNum.Text = DataGameUser.Task.List.num.ToString () + "/" + DataGameUser.Task.List.num_max.ToString ();
			lvTask.Items.Clear ();
			lvTask.BeginUpdate ();
			string[] tmp = new string[8];
			// The loop stops at the first empty task name. Rows are added in order after the
			// clear, so Items[i] is the row added on this pass.
			for (int i = 0; i < DataGameUser.Task.List.Capacity; i++)
			{
				if (DataGameUser.Task.List.task_name[i] == "")
				{
					break;
				}
				tmp[0] = DataGameUser.Task.List.task_id[i].ToString ();
				tmp[1] = "[" + DataGameUser.Task.List.task_lid[i].ToString () + "]" + DataGameUser.Task.List.task_name[i];
				int level = 0;
				// If the level text does not parse, level stays 0, and every task whose required
				// level is above 0 falls into the too-low branch.
				Int32.TryParse (DataGameUser.Base.level, out level);
				// Status 0, 1, 2 and 4 each get their own label. Any other status, including 3,
				// gets the final fallback label.
				if (level >= DataGameUser.Task.List.task_level[i])
				{
					if (DataGameUser.Task.List.task_status[i] == 0)
					{
						tmp[2] = "未做";
					}
					else if (DataGameUser.Task.List.task_status[i] == 1)
					{
						tmp[2] = "未完成";
					}
					else if (DataGameUser.Task.List.task_status[i] == 2)
					{
						tmp[2] = "可提交";
					}
					else if (DataGameUser.Task.List.task_status[i] == 4)
					{
						tmp[2] = "完成";
					}
					else
					{
						tmp[2] = "不可做";
					}
				}
				else
				{
					tmp[2] = "级别低";
				}
				tmp[3] = DataGameUser.Task.List.task_level[i].ToString ();
				tmp[4] = DataGameUser.Task.List.task_target[i];
				tmp[5] = DataGameUser.Task.List.task_map[i];
				tmp[6] = DataGameUser.Task.List.task_object[i];
				tmp[7] = DataGameUser.Task.List.task_reward[i];
				lvTask.Items.Add (new ListViewItem (new string[] {tmp[0], tmp[1], tmp[2], tmp[3], tmp[4], tmp[5], tmp[6], tmp[7]}));
				lvTask.Items[i].UseItemStyleForSubItems = false;
				// Colors follow the same branches as the labels above. A status outside 0, 1, 2
				// and 4 gets no color here, so the cell keeps its default.
				if (level >= DataGameUser.Task.List.task_level[i])
				{
					if (DataGameUser.Task.List.task_status[i] == 0)
					{
						lvTask.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml ("#FFA500");
					}
					else if (DataGameUser.Task.List.task_status[i] == 1)
					{
						lvTask.Items[i].SubItems[2].ForeColor = Color.Green;
					}
					else if (DataGameUser.Task.List.task_status[i] == 2)
					{
						lvTask.Items[i].SubItems[2].ForeColor = Color.SteelBlue;
					}
					else if (DataGameUser.Task.List.task_status[i] == 4)
					{
						lvTask.Items[i].SubItems[2].ForeColor = Color.Black;
					}
				}
				else
				{
					lvTask.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml ("#888888");
				}
			}
			lvTask.EndUpdate ();
			System.Windows.Forms.Application.DoEvents ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Task_Tasking()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_TaskDay()
        {
			// Resets the daily task view before it is refilled.
			FaceClear_TaskDay ();
			labTaskDaylasttime.Text = Util.getTimeFromSec(DataGameUser.TaskDay.lasttime);
			labTaskDayNum.Text = DataGameUser.TaskDay.num.ToString () + "/" + DataGameUser.TaskDay.nummax.ToString ();
			string[] tmp = new string[8];
			for (int i = 0; i < DataGameUser.TaskDay.List.id.Length; i++)
			{
				// Empty ids are skipped rather than ending the loop, so array position i can
				// differ from the row position. The row returned by Add is therefore styled
				// directly.
				if (DataGameUser.TaskDay.List.id[i] == "")
				{
					continue;
				}
				// tmp is reused across passes, so it is blanked first; otherwise a previous
				// entry's text could leak into this row.
				for (int nIndex = 0; nIndex < tmp.Length; nIndex++)
				{
					tmp[nIndex] = "";
				}
				lvTaskDayList.BeginUpdate ();
				tmp[0] = DataGameUser.TaskDay.List.id[i];
				tmp[1] = DataGameUser.TaskDay.List.name[i];
				tmp[2] = DataGameUser.TaskDay.List.work[i];
				tmp[3] = DataGameUser.TaskDay.List.num[i].ToString () + "/" + DataGameUser.TaskDay.List.nummax[i].ToString ();
				tmp[4] = DataGameUser.TaskDay.List.exp[i].ToString ();
				tmp[5] = DataGameUser.TaskDay.List.silver[i].ToString ();
				tmp[6] = Util.getTimeFromSec (DataGameUser.TaskDay.List.lasttime[i]);
				// mode 1 to 5 each map to a fixed label; any other mode leaves the last column
				// empty.
				if (DataGameUser.TaskDay.List.mode[i] == 1)
				{
					tmp[7] = "活动";
				}
				else if (DataGameUser.TaskDay.List.mode[i] == 2)
				{
					tmp[7] = "每日活动";
				}
				else if (DataGameUser.TaskDay.List.mode[i] == 3)
				{
					tmp[7] = "领取奖励";
				}
				else if (DataGameUser.TaskDay.List.mode[i] == 4)
				{
					tmp[7] = "NPC活动";
				}
				else if (DataGameUser.TaskDay.List.mode[i] == 5)
				{
					tmp[7] = "计时活动任务";
				}
				else
				{
					tmp[7] = "";
				}
				ListViewItem item = lvTaskDayList.Items.Add(new ListViewItem(new string[] {tmp[0],
                                                       tmp[1],
                                                       tmp[2],
                                                       tmp[3],
                                                       tmp[4],
                                                       tmp[5],
                                                       tmp[6],
                                                       tmp[7]}));
				item.UseItemStyleForSubItems = false;
				// level 1 to 6 each set a fixed color on the name cell; other levels keep the
				// default.
				if (DataGameUser.TaskDay.List.level[i] == 1)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#008000");
				}
				else if (DataGameUser.TaskDay.List.level[i] == 2)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#FF4500");
				}
				else if (DataGameUser.TaskDay.List.level[i] == 3)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#9400D3");
				}
				else if (DataGameUser.TaskDay.List.level[i] == 4)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#0000FF");
				}
				else if (DataGameUser.TaskDay.List.level[i] == 5)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#8B4513");
				}
				else if (DataGameUser.TaskDay.List.level[i] == 6)
				{
					item.SubItems[1].ForeColor = ColorTranslator.FromHtml ("#8B008B");
				}
				lvTaskDayList.EndUpdate ();
			}
			System.Windows.Forms.Application.DoEvents ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Tianguan()
		{
			// Each label shows a "current/max" pair, apart from the open count, which stands
			// alone.
			labTianguanScore.Text = DataGameUser.Tianguan.score.ToString () + "/" + DataGameUser.Tianguan.scoremax.ToString ();
			labTianguanNum.Text = DataGameUser.Tianguan.num.ToString () + "/" + DataGameUser.Tianguan.nummax.ToString ();
			labTianguanOpenNum.Text = DataGameUser.Tianguan.OpenNum.ToString ();
			labTianguanJf_Clear.Text = DataGameUser.Tianguan.jf_clear.ToString () + "/" + DataGameUser.Tianguan.jf_clearmax.ToString ();
			labTianguanJf_Fuhuo.Text = DataGameUser.Tianguan.jf_fuhuo.ToString () + "/" + DataGameUser.Tianguan.jf_fuhuomax.ToString ();
			labTianguanJf_Refresh.Text = DataGameUser.Tianguan.jf_refresh.ToString () + "/" + DataGameUser.Tianguan.jf_refreshmax.ToString ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Tianguan_All ()
		{
			FaceShow_Tianguan ();
			FaceShow_Tianguan_Log ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Tianguan_Log ()
		{
			FaceShow_Tianguan_LogAll ();
			FaceShow_Tianguan_LogPlayer ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Tianguan_LogAll ()
		{
			// Rebuilds the text from scratch and stops at the first entry with an empty title or a
			// time of 0 or less. Each line is the converted timestamp, a tab, and the title after
			// Util.ClearHTML.
			tTianguanLog_All.Text = "";
			for (int i = 0; i < DataGameUser.Tianguan.Log_all.time.Length; i++)
			{
				if (DataGameUser.Tianguan.Log_all.title[i] == "" || DataGameUser.Tianguan.Log_all.time[i] <= 0)
				{
					break;
				}
				tTianguanLog_All.AppendText (Util.getDateTimeFromTS (DataGameUser.Tianguan.Log_all.time[i]).ToString () + "\t : " + Util.ClearHTML (DataGameUser.Tianguan.Log_all.title[i]));
				tTianguanLog_All.AppendText ("\r\n");
			}
			// Moving the caret to 0 and scrolling to it leaves the view at the top, where the
			// first entry sits.
			tTianguanLog_All.SelectionStart = 0;
			tTianguanLog_All.ScrollToCaret ();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Tianguan_LogPlayer ()
		{
            // Same layout and stop rule as FaceShow_Tianguan_LogAll, but fed from the player log
            // arrays.
            tTianguanLog_Player.Text = "";
            for (int i = 0; i < DataGameUser.Tianguan.Log_player.time.Length; i++)
            {
                if (DataGameUser.Tianguan.Log_player.title[i] == "" || DataGameUser.Tianguan.Log_player.time[i] <= 0)
                {
                    break;
                }
                tTianguanLog_Player.AppendText(Util.getDateTimeFromTS(DataGameUser.Tianguan.Log_player.time[i]).ToString() + "\t : " + Util.ClearHTML(DataGameUser.Tianguan.Log_player.title[i]));
                tTianguanLog_Player.AppendText("\r\n");
            }
            tTianguanLog_Player.SelectionStart = 0;
            tTianguanLog_Player.ScrollToCaret();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Time()
        {
            // The helpers run in this order on every tick. An exception in one is swallowed by the
            // empty catch and skips the helpers after it until the next call.
            try
            {
                FaceShow_Time_House();
				FaceShow_Time_Huayuan ();
				FaceShow_Time_Day ();
				FaceShow_Time_Ghook ();
				FaceShow_Time_Escort ();
                FaceShow_Time_Xialv();
                FaceShow_Time_TaskDay();
                FaceShow_Time_TopList();
                FaceShow_Time_KillBeast();
				FaceShow_Time_BangHui ();
                FaceShow_Time_AutoTask();
                FaceShow_Time_GameTime();
				FaceShow_Time_Bed ();
            }
            catch
            {
            
            }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Time_AutoTask()
		{
			// While auto tasks run, the run-time counter rises by one per call and each entry's
			// wait time falls by one.
			if (!DataCommon.Common.AutoTaskStop) {
				DataGameUser.AutoTask.Stat.time++;
				labAutoTaskStatTime.Text = Util.getTimeFromSec (DataGameUser.AutoTask.Stat.time);
				lvAutoTaskList.BeginUpdate ();
				for (int i = 0; i < DataGameUser.AutoTask.List.name.Length; i++) {
					// index[i] maps entry i to its row in lvAutoTaskList, and column 9 shows its
					// remaining wait.
					if (DataGameUser.AutoTask.List.name[i] == "") {
						break;
					}
					if (DataGameUser.AutoTask.List.waitTime[i] > 0) {
						DataGameUser.AutoTask.List.waitTime[i]--;
						// While waitTimeRed is above zero the wait cell is red, and it also counts
						// down. For example, a waitTime of 5 with a waitTimeRed of 2 is red for
						// two calls and then black.
						if (DataGameUser.AutoTask.List.waitTimeRed[i] > 0) {
							DataGameUser.AutoTask.List.waitTimeRed[i]--;
							lvAutoTaskList.Items[DataGameUser.AutoTask.List.index[i]].SubItems[9].ForeColor = Color.Red;
						} else {
							lvAutoTaskList.Items[DataGameUser.AutoTask.List.index[i]].SubItems[9].ForeColor = Color.Black;
						}
						lvAutoTaskList.Items[DataGameUser.AutoTask.List.index[i]].SubItems[9].Text = Util.getTimeFromSec (DataGameUser.AutoTask.List.waitTime[i]);
					} else {
						lvAutoTaskList.Items[DataGameUser.AutoTask.List.index[i]].SubItems[9].Text = "";
					}
				}
				lvAutoTaskList.EndUpdate ();
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Time_BangHui ()
		{
			// Each countdown is shown and then lowered while it is 0 or more. A value of 2 shows
			// 2, 1 and 0 on three calls, then sits at -1, and its label keeps showing the 0.
			if (DataGameUser.BangHui.Jubaopen.lasttime >= 0) {
				labBangHuiJubaopenLasttime.Text = Util.getTimeFromSec (DataGameUser.BangHui.Jubaopen.lasttime).ToString ();
				DataGameUser.BangHui.Jubaopen.lasttime--;
			}
			if (DataGameUser.BangHui.Task.lasttime >= 0) {
				labBangHuiTaskLasttime.Text = Util.getTimeFromSec (DataGameUser.BangHui.Task.lasttime).ToString ();
				DataGameUser.BangHui.Task.lasttime--;
			}
			for (int i = 0; i < DataGameUser.BangHui.Task.List.id.Length; i++) {
				if (DataGameUser.BangHui.Task.List.id[i] == "") {
					break;
				}
				// Only tasks with status 2 and time left count down. The Items.Count check stops
				// an index past the list's rows from being used, and the loop ends at the first
				// empty id.
				if (DataGameUser.BangHui.Task.List.status[i] == 2 && DataGameUser.BangHui.Task.List.lasttime[i] >= 0 && i < lvBangHuiTaskList.Items.Count) {
					lvBangHuiTaskList.Items[i].SubItems[4].Text = Util.getTimeFromSec (DataGameUser.BangHui.Task.List.lasttime[i]);
					DataGameUser.BangHui.Task.List.lasttime[i]--;
				}
			}
			if (DataGameUser.BangHui.Boss.killboss_lasttime >= 0) {
				labBanghuiBossKillLasttime.Text = Util.getTimeFromSec (DataGameUser.BangHui.Boss.killboss_lasttime).ToString ();
				DataGameUser.BangHui.Boss.killboss_lasttime--;
			}
			if (DataGameUser.BangHui.Boss.killboss_cd >= 0) {
				labBanghuiBossKillCd.Text = Util.getTimeFromSec (DataGameUser.BangHui.Boss.killboss_cd).ToString ();
				DataGameUser.BangHui.Boss.killboss_cd--;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Time_Bed ()
		{
			// Room countdowns below run only while the main bed timer is 0 or more.
			if (DataGameUser.Bed.lasttime >= 0) {
				labBedLasttime.Text = Util.getTimeFromSec (DataGameUser.Bed.lasttime);
				DataGameUser.Bed.lasttime--;
				// When the main timer reaches 0 on this call, the cooldown, zhushi timer and room
				// id are reset to 0. The two timers are then shown as 0 further down in this same
				// call and drop to -1.
				if (DataGameUser.Bed.lasttime == 0) {
					DataGameUser.Bed.cdlasttime = 0;
					DataGameUser.Bed.zhushilasttime = 0;
					DataGameUser.Bed.room_id = 0;
				}
				for (int i = 0; i < DataGameUser.Bed.Room.id.Length; i++) {
					// Rooms with an empty pos are skipped, as is any index past the list's rows.
					// Column 5 shows the room's remaining zhushi time.
					if (DataGameUser.Bed.Room.zhushi[i] >= 0 && i < lvBedList.Items.Count && DataGameUser.Bed.Room.pos[i] != "") {
						lvBedList.Items[i].SubItems[5].Text = Util.getTimeFromSec (DataGameUser.Bed.Room.zhushi[i]);
						DataGameUser.Bed.Room.zhushi[i]--;
					}
				}
			}
			if (DataGameUser.Bed.cdlasttime >= 0) {
				labBedcdlasttime.Text = Util.getTimeFromSec (DataGameUser.Bed.cdlasttime);
				DataGameUser.Bed.cdlasttime--;
			}
			if (DataGameUser.Bed.zhushilasttime >= 0) {
				labBedZhushiLasttime.Text = Util.getTimeFromSec (DataGameUser.Bed.zhushilasttime);
				DataGameUser.Bed.zhushilasttime--;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Time_Day ()
		{
			// Follows the same show-then-decrement rule as the other countdowns: the login reward
			// timer stops updating once it falls below 0.
			if (DataGameUser.LoginReward.lasttime >= 0) {
				labLoginRewardLastTime.Text = Util.getTimeFromSec (DataGameUser.LoginReward.lasttime).ToString ();
				DataGameUser.LoginReward.lasttime--;
			}
		}
	}
}
