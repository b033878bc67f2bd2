/*
 * Keeps the main form's game panels current: each FaceShow_Time_* method reads remaining-time
 * values from the shared DataGameUser and DataGame state, writes them formatted into labels or
 * list-view cells, then lowers them by one, so every call moves each countdown one step. A value
 * that reaches 0 is shown once, drops to -1, and from then on is neither shown nor decremented.
 * List-view rows are matched to the data arrays by position, and each row write is guarded by the
 * list's item count. Two countdowns start game actions (actionTaskDay, actionHouseTree) at zero
 * instead of counting down further. FaceShow_TopList, FaceShow_Vcard and the WulinShenghui methods
 * redraw panels from the current data without changing it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using AxSHDocVw;
using melnonia;

namespace melnonia
{
    partial class FormMain
    {
        /// <summary>
        /// Advances the escort timers: the escort progress bar and its remaining-time label, the
        /// interception cooldown label, and the per-player time column of the interception list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_Escort()
        {
            {
                // A negative value means no escort is running; at 0 the label shows zero, the
                // value becomes -1, and this block stops running on later calls.
                if (DataGameUser.Escort.YunbiaoLasttime >= 0)
                {
                    if (DataGameUser.Escort.YunbiaoLasttime > 0)
                    {
                        int yunbiaoTime = DataGameUser.Escort.YunbiaoTime;
                        int yunbiaoLasttime = DataGameUser.Escort.YunbiaoLasttime;
                        // The bar's filled width is the elapsed share of the total duration times
                        // the full panel width; e.g. YunbiaoTime 900, YunbiaoLasttime 600, width
                        // 300 gives 300/900 of 300 = 100 pixels. The double conversion keeps the
                        // fraction from truncating to 0 in integer division.
                        int width = this.plEscortYunbiaoTime.Width;
                        int num6 = 0;
                        num6 = (int) (width * (Convert.ToDouble(yunbiaoTime - yunbiaoLasttime) / Convert.ToDouble(yunbiaoTime)));
                        this.plEscortYunbiaoTimeForce.Width = num6;
                        // num7 is elapsed seconds; num8 and num9 are one third and two thirds of
                        // the total, each rounded down by integer division.
                        int num7 = yunbiaoTime - yunbiaoLasttime;
                        int num8 = DataGameUser.Escort.YunbiaoTime / 3;
                        int num9 = (DataGameUser.Escort.YunbiaoTime / 3) * 2;
                        // Each marker text shows for a 100-second window starting at a third of
                        // the run; with YunbiaoTime 900, elapsed 300 to 399 shows the first text
                        // and 600 to 699 the second, and any other elapsed time clears the label.
                        if ((num7 >= num8) && (num7 < (num8 + 100)))
                        {
                            this.labEscortYunbiaoTimeTxt.Text = "14步";
                        }
                        else if ((num7 >= num9) && (num7 < (num9 + 100)))
                        {
                            this.labEscortYunbiaoTimeTxt.Text = "22步";
                        }
                        else
                        {
                            this.labEscortYunbiaoTimeTxt.Text = "";
                        }
                    }
                    else
                    {
                        // At exactly zero the bar is emptied directly instead of being computed
                        // from the fraction.
                        this.plEscortYunbiaoTimeForce.Width = 0;
                    }
                    // The label is written before the decrement, so it shows the value this call
                    // started with.
                    this.labEscortYunbiaoLastTime.Text = Util.getTimeFromSec(DataGameUser.Escort.YunbiaoLasttime).ToString();
                    DataGameUser.Escort.YunbiaoLasttime--;
                }
                if (DataGameUser.Escort.JiebiaoLasttime >= 0)
                {
                    this.labEscortJiebiaoLastTime.Text = Util.getTimeFromSec(DataGameUser.Escort.JiebiaoLasttime).ToString();
                    DataGameUser.Escort.JiebiaoLasttime--;
                }
                // Player_id, Player_name and Player_lasttime are read as parallel arrays; the loop
                // stops at the first empty name, so no entry after a gap is updated.
                for (int i = 0; i < DataGameUser.Escort.Player_id.Length; i++)
                {
                    if (DataGameUser.Escort.Player_name[i] == "")
                    {
                        break;
                    }
                    // The row-count check keeps the index inside the list view when it holds fewer
                    // rows than the data arrays; column 9 holds the remaining time.
                    if ((DataGameUser.Escort.Player_lasttime[i] >= 0) && (i < this.lvEscortJiebiaoObject.Items.Count))
                    {
                        this.lvEscortJiebiaoObject.Items[i].SubItems[9].Text = Util.getTimeFromSec(DataGameUser.Escort.Player_lasttime[i]);
                        DataGameUser.Escort.Player_lasttime[i]--;
                    }
                }

            }
        }

        /// <summary>
        /// Shows the server clock and moves the held server timestamp forward by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_GameTime()
        {
            // The label changes only when the web time display option is on, both controls exist
            // and a server time is known, which a value above zero indicates.
            if (((DataCommon.Common.GameTimeShowWeb && (this.webBrowser != null)) && (this.labGameTimeShow != null)) && (DataGame.servertime > 0))
                this.labGameTimeShow.Text = Util.getDateTimeFromTS(DataGame.servertime).ToString();

            // The increment does not depend on the display option, so the timestamp keeps
            // advancing while the label is not being written.
            if (DataGame.servertime > 0)
                DataGame.servertime++;
            
        }

        /// <summary>
        /// Counts down the offline room timers and the remaining-time column (index 3) of the room
        /// list, using the show-then-decrement pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_Ghook()
        {
            {
                if (DataGameUser.GHookOffline.Room.lasttime >= 0)
                {
                    this.labGhookOfflineRoomLasttime.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.lasttime).ToString();
                    DataGameUser.GHookOffline.Room.lasttime--;
                }
                if (DataGameUser.GHookOffline.Room.lasttime_jiemeng >= 0)
                {
                    this.labGhookOfflineRoomLasttimeJiemeng.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.lasttime_jiemeng).ToString();
                    DataGameUser.GHookOffline.Room.lasttime_jiemeng--;
                }
                if (DataGameUser.GHookOffline.Room.time >= 0)
                {
                    this.labGhookOfflineRoomTime.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.time).ToString();
                    DataGameUser.GHookOffline.Room.time--;
                }
                // This loop has no early stop on an empty entry; it walks the whole id array and
                // relies on a negative lasttime or the row count to skip entries.
                for (int i = 0; i < DataGameUser.GHookOffline.RoomList.id.Length; i++)
                {
                    if ((i < this.lvGhookOfflineRoomList.Items.Count) && (DataGameUser.GHookOffline.RoomList.lasttime[i] >= 0))
                    {
                        this.lvGhookOfflineRoomList.Items[i].SubItems[3].Text = Util.getTimeFromSec(DataGameUser.GHookOffline.RoomList.lasttime[i]).ToString();
                        DataGameUser.GHookOffline.RoomList.lasttime[i]--;
                    }
                }

            }
        }

        /// <summary>
        /// Counts down the house activity timers, colours them, and can start the tree action when
        /// a growing tree's timer has run out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_House()
        {
            {
                // While getHouseInfo is set the whole method returns at once, so every house
                // countdown holds its value instead of being decremented.
                if (DataCommon.Common.getHouseInfo) return;
                if (DataGameUser.House.Caidie.lasttime >= 0)
                {
                    // lasttimeRed is a second counter that keeps the label red; it is used up only
                    // on calls where both it and the main timer are above zero. With lasttimeRed 3
                    // and lasttime 10 the label is red for three calls, then black.
                    if (DataGameUser.House.Caidie.lasttimeRed > 0 && DataGameUser.House.Caidie.lasttime> 0)
                    {
                        DataGameUser.House.Caidie.lasttimeRed--;
                        this.labHouseCaidieTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseCaidieTime.ForeColor = Color.Black;
                    }
                    this.labHouseCaidieTime.Text = Util.getTimeFromSec(DataGameUser.House.Caidie.lasttime);
                    DataGameUser.House.Caidie.lasttime--;
                }
                if (DataGameUser.House.Fish.lasttime >= 0)
                {
                    // Unlike Caidie, the fish label is red whenever any time remains and turns
                    // black only at zero.
                    if (DataGameUser.House.Fish.lasttime > 0)
                    {
                        this.labHouseFishTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseFishTime.ForeColor = Color.Black;
                    }
                    this.labHouseFishTime.Text = Util.getTimeFromSec(DataGameUser.House.Fish.lasttime);
                    DataGameUser.House.Fish.lasttime--;
                }
                if (DataGameUser.House.Jiepu.lasttime >= 0)
                {
                    this.labHouseJiepuTime.Text = Util.getTimeFromSec(DataGameUser.House.Jiepu.lasttime);
                    DataGameUser.House.Jiepu.lasttime--;
                }
                // BeginUpdate and EndUpdate bracket the cell writes so the list view redraws once
                // instead of once per cell.
                this.lvHouseJiepu3.BeginUpdate();
                // index walks the five slave slots while num2 counts the list rows; a slot with id
                // 0 has no row and does not advance num2. With ids {5, 0, 7, 0, 0}, slot 0 maps to
                // row 0 and slot 2 to row 1.
                int index = 0;
                int num2 = 0;
                index = 0;
                // The loop bound is a fixed 5, so slave3id and slave3lasttime need at least five
                // elements.
                while (index < 5)
                {
                    if (DataGameUser.House.Jiepu.slave3id[index] != 0)
                    {
                        if ((DataGameUser.House.Jiepu.slave3lasttime[index] >= 0) && (num2 < this.lvHouseJiepu3.Items.Count))
                        {
                            this.lvHouseJiepu3.Items[num2].SubItems[5].Text = Util.getTimeFromSec(DataGameUser.House.Jiepu.slave3lasttime[index]);
                            DataGameUser.House.Jiepu.slave3lasttime[index]--;
                        }
                        num2++;
                    }
                    index++;
                }
                this.lvHouseJiepu3.EndUpdate();
                // The text is written before the colour and the decrement, so a 0 shows once in
                // black and then the value becomes -1.
                if (DataGameUser.House.Jiepu.hudonglasttime >= 0)
                {
                    this.labHouseJiepu3Hudonglasttime.Text = Util.getTimeFromSec(DataGameUser.House.Jiepu.hudonglasttime);
                    if (DataGameUser.House.Jiepu.hudonglasttime > 0)
                    {
                        this.labHouseJiepu3Hudonglasttime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseJiepu3Hudonglasttime.ForeColor = Color.Black;
                    }
                    DataGameUser.House.Jiepu.hudonglasttime--;
                }
                this.lvHouseTreeList.BeginUpdate();
                index = 0;
                // Tree slots are read in order and the loop ends at the first slot whose id is 0;
                // column 2 of each row holds the tree's time text.
                while (index < 5)
                {
                    if (DataGameUser.House.Tree.listid[index] == 0)
                    {
                        break;
                    }
                    if ((DataGameUser.House.Tree.lasttime[index] >= 0) && (index < this.lvHouseTreeList.Items.Count))
                    {
                        // A ji value below 5 counts as still growing; 5 or more shows the fixed
                        // matured text while the counter keeps dropping until it passes -1.
                        if (DataGameUser.House.Tree.ji[index] < 5)
                        {
                            // When a growing tree's timer is at 0, the tree action runs and the
                            // tree panel is redrawn, but only if getTree is false and AutoTaskStop
                            // is true. This branch does not decrement, so the counter stays at 0
                            // and the check repeats on later calls until something else changes
                            // the counter or the flags.
                            if (DataGameUser.House.Tree.lasttime[index] <= 0)
                            {
                                if (!DataCommon.Common.getTree && DataCommon.Common.AutoTaskStop)
                                {
                                    this.actionHouseTree();
                                    this.FaceShow_House_Tree();
                                }
                            }
                            else
                            {
                                this.lvHouseTreeList.Items[index].SubItems[2].Text = Util.getTimeFromSec(DataGameUser.House.Tree.lasttime[index]);
                                // The local variable refers to the same shared array, so
                                // decrementing through it changes DataGameUser.House.Tree.lasttime
                                // itself.
                                int[] lasttime = DataGameUser.House.Tree.lasttime;
                                lasttime[index] -= 1;
                            }
                        }
                        else
                        {
                            this.lvHouseTreeList.Items[index].SubItems[2].Text = "已成熟!";
                            int[] numArray2 = DataGameUser.House.Tree.lasttime;
                            numArray2[index] -= 1;
                        }
                    }
                    index++;
                }
                this.lvHouseTreeList.EndUpdate();
                // Same red-counter rule as Caidie: the label is red only while both lasttimeRed
                // and the main timer are above zero.
                if (DataGameUser.House.Anmo.lasttime >= 0)
                {
                    if (DataGameUser.House.Anmo.lasttimeRed > 0 && DataGameUser.House.Anmo.lasttime > 0)
                    {
                        DataGameUser.House.Anmo.lasttimeRed--;
                        this.labHouseAnmoTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseAnmoTime.ForeColor = Color.Black;
                    }
                    this.labHouseAnmoTime.Text = Util.getTimeFromSec(DataGameUser.House.Anmo.lasttime);
                    DataGameUser.House.Anmo.lasttime--;
                }
                // Same red-counter rule again, for the Yanyi timer.
                if (DataGameUser.House.Yanyi.lasttime >= 0)
                {
                    if (DataGameUser.House.Yanyi.lasttimeRed > 0 && DataGameUser.House.Yanyi.lasttime > 0)
                    {
                        DataGameUser.House.Yanyi.lasttimeRed--;
                        this.labHouseYanyiTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseYanyiTime.ForeColor = Color.Black;
                    }
                    this.labHouseYanyiTime.Text = Util.getTimeFromSec(DataGameUser.House.Yanyi.lasttime);
                    DataGameUser.House.Yanyi.lasttime--;
                }

            }
        }

        /// <summary>
        /// Counts down the mount interaction timer, with a red highlight counter, and the rune
        /// timer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_Huayuan()
        {
            {
                if (DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime >= 0)
                {
                    this.labHuayuanZuoqiJiaohuLasttime.Text = Util.getTimeFromSec(DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime).ToString();
                    DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime--;
                    // Here the red counter is checked after the main timer's decrement and without
                    // requiring it to be above zero, so red time is used up on every call where
                    // the timer was still nonnegative, including the call that shows 0.
                    if (DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed > 0)
                    {
                        DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed--;
                        this.labHuayuanZuoqiJiaohuLasttime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHuayuanZuoqiJiaohuLasttime.ForeColor = Color.Black;
                    }
                }
                if (DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime >= 0)
                {
                    this.labHuayuanZuoqiFuwenLasttime.Text = Util.getTimeFromSec(DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime).ToString();
                    DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime--;
                }

            }
        }

        /// <summary>
        /// Shows and decrements the single beast-hunt countdown until it passes -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_KillBeast()
        {
            if (DataGameUser.KillBeast.lasttime >= 0)
            {
                this.labKillBeastLasttime.Text = Util.getTimeFromSec(DataGameUser.KillBeast.lasttime).ToString();
                DataGameUser.KillBeast.lasttime--;
            }
        }

        /// <summary>
        /// Counts down the daily task timer and each listed task's time; when the main timer
        /// reaches zero with a named first task, it runs the daily task action for that call
        /// instead of counting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_TaskDay()
        {
            {
                // flag records that the action ran, so the task list cells are left alone for that
                // call.
                bool flag = false;
                if (DataGameUser.TaskDay.lasttime >= 0)
                {
                    // Both the empty and the null check on the first name must pass; otherwise 0
                    // is shown like any other value and the timer drops to -1, and the action
                    // never runs. In the action branch the timer is not decremented, so it stays
                    // at 0 after this call.
                    if (((DataGameUser.TaskDay.lasttime == 0) && (DataGameUser.TaskDay.List.name[0] != "")) && (DataGameUser.TaskDay.List.name[0] != null))
                    {
                        this.actionTaskDay();
                        flag = true;
                    }
                    else
                    {
                        this.labTaskDaylasttime.Text = Util.getTimeFromSec(DataGameUser.TaskDay.lasttime);
                        DataGameUser.TaskDay.lasttime--;
                    }
                }
                if (!flag)
                {
                    this.lvTaskDayList.BeginUpdate();
                    // Task rows are read in order until the first empty id; column 6 of each row
                    // holds the remaining time.
                    for (int i = 0; i < DataGameUser.TaskDay.List.id.Length; i++)
                    {
                        if (DataGameUser.TaskDay.List.id[i] == "")
                        {
                            break;
                        }
                        if ((DataGameUser.TaskDay.List.lasttime[i] >= 0) && (i < this.lvTaskDayList.Items.Count))
                        {
                            this.lvTaskDayList.Items[i].SubItems[6].Text = Util.getTimeFromSec(DataGameUser.TaskDay.List.lasttime[i]);
                            DataGameUser.TaskDay.List.lasttime[i]--;
                        }
                    }
                    this.lvTaskDayList.EndUpdate();
                }

            }
        }

        /// <summary>
        /// Counts down the ranking timer and the reward timer, writing to the same two labels that
        /// FaceShow_TopList fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_TopList()
        {
            {
                if (DataGameUser.TopList.lasttime >= 0)
                {
                    this.labTopListLasttime.Text = Util.getTimeFromSec(DataGameUser.TopList.lasttime).ToString();
                    DataGameUser.TopList.lasttime--;
                }
                if (DataGameUser.TopList.rewardlasttime >= 0)
                {
                    this.labTopListRewardLasttime.Text = Util.getTimeFromSec(DataGameUser.TopList.rewardlasttime).ToString();
                    DataGameUser.TopList.rewardlasttime--;
                }

            }
        }

        /// <summary>
        /// Shows and decrements the hotel countdown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Time_Xialv()
        {
            {
                if (DataGameUser.Xialv.Hotel.lasttime >= 0)
                {
                    this.labXialvHotelLasttime.Text = Util.getTimeFromSec(DataGameUser.Xialv.Hotel.lasttime).ToString();
                    DataGameUser.Xialv.Hotel.lasttime--;
                }
            }
        }

        /// <summary>
        /// Rebuilds the ranking panel from DataGameUser.TopList: the summary labels, the ranking
        /// list with the player's own row highlighted, and the equipped sprite's name in its
        /// quality colour. It reads the data only and decrements nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_TopList()
        {
            {
                this.labAutoTaskSetTopListRongyuMax.Text = DataGameUser.TopList.rongyumax.ToString();
                this.labTopListNum.Text = DataGameUser.TopList.num + "/" + DataGameUser.TopList.nummax;
                if (DataGameUser.TopList.reward)
                {
                    this.labTopListRewardTxt.Text = "有奖励!";
                    this.labTopListRewardTxt.ForeColor = Color.Black;
                }
                else
                {
                    this.labTopListRewardTxt.Text = "无奖励!";
                    this.labTopListRewardTxt.ForeColor = Color.Red;
                }
                this.labTopListLasttime.Text = Util.getTimeFromSec(DataGameUser.TopList.lasttime);
                // The timer label is red only when lasttimeRed is exactly 1; any other value gives
                // black.
                if (DataGameUser.TopList.lasttimeRed == 1)
                {
                    this.labTopListLasttime.ForeColor = Color.Red;
                }
                else
                {
                    this.labTopListLasttime.ForeColor = Color.Black;
                }
                this.labTopListRewardLasttime.Text = Util.getTimeFromSec(DataGameUser.TopList.rewardlasttime);
                this.labTopListRank.Text = DataGameUser.TopList.rank.ToString();
                this.labTopListRankHighest.Text = DataGameUser.TopList.rankhighest.ToString();
                this.labTopListRongyu.Text = DataGameUser.TopList.rongyu + "/" + DataGameUser.TopList.rongyumax;
                this.labTopListShenjia.Text = DataGameUser.TopList.shenjia.ToString();
                this.labTopListShenwang.Text = DataGameUser.TopList.shenwang.ToString();
                this.labTopListLianshen.Text = DataGameUser.TopList.lianshen.ToString();
                this.labTopListChenhao.Text = DataGameUser.TopList.chenhao;
                string[] strArray = new string[6];
                // The list is emptied before rebuilding, so calling this again replaces rows
                // instead of adding duplicates.
                this.lvTopList.Items.Clear();
                this.lvTopList.BeginUpdate();
                int num2 = 0;
                // The arrays are read from last to first, so rows appear in reverse array order;
                // empty or null ids are skipped without ending the loop. With ids {"a", "", "c"},
                // row 0 is c and row 1 is a.
                for (int index = DataGameUser.TopList.List.id.Length - 1; index >= 0; index--)
                {
                    if ((DataGameUser.TopList.List.id[index] != "") && (DataGameUser.TopList.List.id[index] != null))
                    {
                        strArray[0] = DataGameUser.TopList.List.id[index];
                        strArray[1] = DataGameUser.TopList.List.rank[index].ToString();
                        strArray[2] = DataGameUser.TopList.List.name[index];
                        strArray[3] = DataGameUser.TopList.List.level[index].ToString();
                        strArray[4] = DataGameUser.TopList.List.zhanli[index].ToString();
                        strArray[5] = DataGameUser.TopList.List.shenjia[index].ToString();
                        this.lvTopList.Items.Add(new ListViewItem(new string[] { 
						strArray[0], 
						strArray[1], 
						strArray[2], 
						strArray[3], 
						strArray[4], 
						strArray[5]
					}));
                        // num2 counts only the rows actually added, so it is the index of the row
                        // just added and can be used to style it.
                        if (DataGameUser.TopList.List.id[index] == DataGameUser.Base.uid)
                        {
                            // Turning off UseItemStyleForSubItems is needed for the sub-item's own
                            // colour to show; with it on, the whole row uses the item's style.
                            this.lvTopList.Items[num2].UseItemStyleForSubItems = false;
                            this.lvTopList.Items[num2].SubItems[2].ForeColor = Color.OrangeRed;
                        }
                        num2++;
                    }
                }
                this.lvTopList.EndUpdate();
                if (DataGameUser.TopList.birdname == "")
                {
                    this.labTopListBirdName.Text = "未装备当前小精灵!";
                    this.labTopListBirdName.ForeColor = Color.Black;
                }
                else
                {
                    this.labTopListBirdName.Text = DataGameUser.TopList.birdname;
                    // The quality value is lowered by one before ToColor converts it to a colour.
                    this.labTopListBirdName.ForeColor = DataGameFx.Common.ToColor(DataGameUser.TopList.birdpingzhi - 1);
                }

            }
        }

        /// <summary>
        /// Redraws the membership card panel: level, growth values, expiry date and a status text
        /// whose colour depends on the status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Vcard()
        {
            {
                this.labVcardLevel.Text = DataGameUser.Vcard.Level.ToString();
                this.labVcardChenzhangzhi.Text = DataGameUser.Vcard.czvalue.ToString();
                this.labVcardChenzhangjili.Text = DataGameUser.Vcard.czjili.ToString();
                // An expiry timestamp of 0 or less leaves the date label empty; otherwise the date
                // is shown, red when status is 3.
                if (DataGameUser.Vcard.expitetime > 0)
                {
                    this.labVcardExpiretime.Text = Util.getDateTimeFromTS(DataGameUser.Vcard.expitetime).ToString();
                    this.labVcardExpiretime.ForeColor = Color.Black;
                    if (DataGameUser.Vcard.status == 3)
                    {
                        this.labVcardExpiretime.ForeColor = Color.Red;
                    }
                }
                else
                {
                    this.labVcardExpiretime.Text = "";
                    this.labVcardExpiretime.ForeColor = Color.Black;
                }
                // The speed label is first set to a fixed text and replaced with the real speed
                // only when status is 2, so every other status shows that fixed text.
                this.labVcardChenzhangsudu.Text = "停滞";
                // Only statuses 1, 2 and 3 are handled; any other code leaves the status label as
                // it was.
                if (DataGameUser.Vcard.status == 1)
                {
                    this.labVcardStatus.Text = "未进入";
                    this.labVcardStatus.ForeColor = Color.Gray;
                }
                else if (DataGameUser.Vcard.status == 2)
                {
                    this.labVcardStatus.Text = "状态良好!";
                    this.labVcardStatus.ForeColor = Color.Green;
                    this.labVcardChenzhangsudu.Text = DataGameUser.Vcard.czsudu.ToString();
                }
                else if (DataGameUser.Vcard.status == 3)
                {
                    this.labVcardStatus.Text = "已过期!";
                    this.labVcardStatus.ForeColor = Color.Red;
                }

            }
        }

        /// <summary>
        /// Redraws the whole event page by calling its five panel methods in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_WulinShenghui()
        {
            this.FaceShow_WulinShenghui_Shenren();
            this.FaceShow_WulinShenghui_Mengzhu();
            this.FaceShow_WulinShenghui_Tianwang();
            this.FaceShow_WulinShenghui_Hufa();
            this.FaceShow_WulinShenghui_MengzhuList();
        }

        /// <summary>
        /// Redraws the Hufa panel: three text values, the reward count, and the state of three
        /// actions, each with a button enabled only while that action can still be done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_WulinShenghui_Hufa()
        {
            {
                this.labWulinShenghuiHufaRenqi.Text = DataGameUser.WulinShenghui.Hufa.renqi;
                this.labWulinShenghuiHufaShenwang.Text = DataGameUser.WulinShenghui.Hufa.action1shenwang;
                this.labWulinShenghuiHufaExp.Text = DataGameUser.WulinShenghui.Hufa.action2exp;
                this.labWulinShenghuiHufaRewardNum.Text = DataGameUser.WulinShenghui.Hufa.action3num.ToString();
                // The first action's button is enabled only while action1 is false; once it is
                // done the label turns green and the button is disabled.
                if (!DataGameUser.WulinShenghui.Hufa.action1)
                {
                    this.labWulinShenghuiHufaActionTxt.Text = "当天未打坐!";
                    this.labWulinShenghuiHufaActionTxt.ForeColor = Color.Black;
                    this.btnWulinShenghuiHufaAction.Enabled = true;
                }
                else
                {
                    this.labWulinShenghuiHufaActionTxt.Text = "当天已打坐!";
                    this.labWulinShenghuiHufaActionTxt.ForeColor = Color.Green;
                    this.btnWulinShenghuiHufaAction.Enabled = false;
                }
                // Permission is checked before the done flag, so without action2quanxian the
                // second action shows as not allowed and its button is disabled whatever action2
                // holds.
                if (!DataGameUser.WulinShenghui.Hufa.action2quanxian)
                {
                    this.labWulinShenghuiHufaActionTxt2.Text = "不满足参加条件!";
                    this.labWulinShenghuiHufaActionTxt2.ForeColor = Color.DimGray;
                    this.btnWulinShenghuiHufaAction2.Enabled = false;
                }
                else if (!DataGameUser.WulinShenghui.Hufa.action2)
                {
                    this.labWulinShenghuiHufaActionTxt2.Text = "未参加题库!";
                    this.labWulinShenghuiHufaActionTxt2.ForeColor = Color.Black;
                    this.btnWulinShenghuiHufaAction2.Enabled = true;
                }
                else
                {
                    this.labWulinShenghuiHufaActionTxt2.Text = "当天已参加题库!";
                    this.labWulinShenghuiHufaActionTxt2.ForeColor = Color.Green;
                    this.btnWulinShenghuiHufaAction2.Enabled = false;
                }
                // The reward button is enabled only while action3 is false.
                if (!DataGameUser.WulinShenghui.Hufa.action3)
                {
                    this.btnWulinShenghuiHufaReward.Enabled = true;
                }
                else
                {
                    this.btnWulinShenghuiHufaReward.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Redraws the Mengzhu panel with the same three-action rules as the Hufa panel, reading
        /// the Mengzhu data and writing the Mengzhu controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_WulinShenghui_Mengzhu()
        {
            {
                this.labWulinShenghuiMengzhuRenqi.Text = DataGameUser.WulinShenghui.Mengzhu.renqi;
                this.labWulinShenghuiMengzhuShenwang.Text = DataGameUser.WulinShenghui.Mengzhu.action1shenwang;
                this.labWulinShenghuiMengzhuExp.Text = DataGameUser.WulinShenghui.Mengzhu.action2exp;
                this.labWulinShenghuiMengzhuRewardNum.Text = DataGameUser.WulinShenghui.Mengzhu.action3num.ToString();
                if (!DataGameUser.WulinShenghui.Mengzhu.action1)
                {
                    this.labWulinShenghuiMengzhuActionTxt.Text = "当天未升坛!";
                    this.labWulinShenghuiMengzhuActionTxt.ForeColor = Color.Black;
                    this.btnWulinShenghuiMengzhuAction.Enabled = true;
                }
                else
                {
                    this.labWulinShenghuiMengzhuActionTxt.Text = "当天已升坛!";
                    this.labWulinShenghuiMengzhuActionTxt.ForeColor = Color.Green;
                    this.btnWulinShenghuiMengzhuAction.Enabled = false;
                }
                // As in the Hufa panel, missing permission overrides the done flag for the second
                // action.
                if (!DataGameUser.WulinShenghui.Mengzhu.action2quanxian)
                {
                    this.labWulinShenghuiMengzhuActionTxt2.Text = "不满足参加条件!";
                    this.labWulinShenghuiMengzhuActionTxt2.ForeColor = Color.DimGray;
                    this.btnWulinShenghuiMengzhuAction2.Enabled = false;
                }
                else if (!DataGameUser.WulinShenghui.Mengzhu.action2)
                {
                    this.labWulinShenghuiMengzhuActionTxt2.Text = "未参加题库!";
                    this.labWulinShenghuiMengzhuActionTxt2.ForeColor = Color.Black;
                    this.btnWulinShenghuiMengzhuAction2.Enabled = true;
                }
                else
                {
                    this.labWulinShenghuiMengzhuActionTxt2.Text = "当天已参加题库!";
                    this.labWulinShenghuiMengzhuActionTxt2.ForeColor = Color.Green;
                    this.btnWulinShenghuiMengzhuAction2.Enabled = false;
                }
                if (!DataGameUser.WulinShenghui.Mengzhu.action3)
                {
                    this.btnWulinShenghuiMengzhuReward.Enabled = true;
                }
                else
                {
                    this.btnWulinShenghuiMengzhuReward.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Rebuilds the leader list from parallel string arrays in MengzhuList, eight columns per
        /// row, after clearing the old rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_WulinShenghui_MengzhuList()
        {
            {
                this.lvWulinShenghuiMengzhuList.Items.Clear();
                this.lvWulinShenghuiMengzhuList.BeginUpdate();
                string[] strArray = new string[8];
                // The loop length comes from the name array, and the other seven arrays are
                // indexed by the same i, so each must be at least as long as the entries read. The
                // loop stops at the first empty name.
                for (int i = 0; i < DataGameUser.WulinShenghui.MengzhuList.name.Length;i++ )
                {
                    if (DataGameUser.WulinShenghui.MengzhuList.name[i] == "")
                    {
                        break;
                    }
                    strArray[0] = DataGameUser.WulinShenghui.MengzhuList.top[i];
                    strArray[1] = DataGameUser.WulinShenghui.MengzhuList.chenhao[i];
                    strArray[2] = DataGameUser.WulinShenghui.MengzhuList.name[i];
                    strArray[3] = DataGameUser.WulinShenghui.MengzhuList.level[i];
                    strArray[4] = DataGameUser.WulinShenghui.MengzhuList.zhanli[i];
                    strArray[5] = DataGameUser.WulinShenghui.MengzhuList.jiachen[i];
                    strArray[6] = DataGameUser.WulinShenghui.MengzhuList.shangzhoushenwang[i];
                    strArray[7] = DataGameUser.WulinShenghui.MengzhuList.server[i];
                    this.lvWulinShenghuiMengzhuList.Items.Add(new ListViewItem(new string[] { 
					strArray[0], 
					strArray[1], 
					strArray[2], 
					strArray[3], 
					strArray[4], 
					strArray[5], 
					strArray[6], 
					strArray[7]
				}));
                }
                this.lvWulinShenghuiMengzhuList.EndUpdate();

            }
        }
    }
}
