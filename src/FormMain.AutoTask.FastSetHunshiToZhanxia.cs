/*
 * Fills the main form's automatic-task settings controls with preset values worked out from the
 * loaded player data in DataGameUser. It also stripes the task list and enables or disables groups
 * of settings controls. Each actionAutoTaskFastSet_ method reads fields such as level, vip,
 * playertype, gettype or runtime and writes checkbox, radio button, combo box, numeric and date
 * controls. The only state they share is DataGameUser.AutoTask.FastSet.lasttili, which
 * actionAutoTaskFastSet_Tili spends through actionAutoTaskFastSet_Tili_do. Because controls are
 * touched directly, these methods must run on the form's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;


namespace melnonia
{
    public partial class FormMain : Form
    {
        #region AutoTaskFastSet 自動任務場景設置

        //場景設置--護剎
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Hunshi()
        {
            int level = 0;
            // int.TryParse sets level to 0 when the text is not a number, so an unparsed level
            // falls into the below-40 case.
            int.TryParse(DataGameUser.Base.level, out level);
            chkAutoTaskSetHunshiPuhuiFree.Checked = true;
            chkAutoTaskSetHunshiPuhunGetPingzhi1.Checked = true;
            chkAutoTaskSetHunshiPuhunGetPingzhi2.Checked = true;
            chkAutoTaskSetHunshiPuhunGetPingzhi3.Checked = false;
            // Quality-1 items are kept only for characters under level 40: level 39 checks this
            // box and level 40 clears it.
            chkAutoTaskSetHunshiBaoSavePingzhi1.Checked = level < 40;
            chkAutoTaskSetHunshiBaoSavePingzhi2.Checked = true;
            chkAutoTaskSetHunshiBaoSavePingzhi3.Checked = true;
        }
        //剿滅異獸
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_KillBeast()
        {
            int level = 0;
            int.TryParse(DataGameUser.Base.level, out level);
            dtAutoTaskSetKillBeastStartTime.Value = DataCommon.Common.AutoTask_StartTime_Def;
            int runtime = DataGameUser.AutoTask.FastSet.runtime;
            // Only runtime values 0, 1 and 2 touch the level boxes; any other value leaves them as
            // they were, and only the start time is reset.
            if (runtime == 0 || runtime == 1 || runtime == 2)
            {
                // Level1 is checked for runtime 0 and cleared for runtime 1 or 2.
                chkAutoTaskSetKillBeastLevel1.Checked = runtime == 0;
                // The level checks below only ever set boxes to true and never clear them, so a
                // lower level checks more boxes. Level 45 checks Level3, Level4 and Level5 and
                // leaves Level2 as it was. Level 70 or higher checks only Level6.
                if (level < 40)
                {
                    chkAutoTaskSetKillBeastLevel2.Checked = true;
                }
                if (level < 50)
                {
                    chkAutoTaskSetKillBeastLevel3.Checked = true;
                }
                if (level < 60)
                {
                    chkAutoTaskSetKillBeastLevel4.Checked = true;
                }
                if (level < 70)
                {
                    chkAutoTaskSetKillBeastLevel5.Checked = true;
                }
                else
                {
                    chkAutoTaskSetKillBeastLevel6.Checked = true;
                }
            }
        }
        //場景設置--金虎齊雲
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Jhqy()
        {
            // playertype 0 and 1 buy none of either item; values other than 0, 1 and 2 leave both
            // counts unchanged.
            switch (DataGameUser.AutoTask.FastSet.playertype)
            {
                case 0:
                case 1:
                    tAutoTaskSetShopJhqyDaoxinNum.Value = 0;
                    tAutoTaskSetShopJhqyGanwuNum.Value = 0;
                    break;
                case 2:
                    // The daoxin count is capped at 5: nummax 3 gives 3 and nummax 8 gives 5.
                    // Assigning a NumericUpDown Value outside its Minimum and Maximum throws
                    // ArgumentOutOfRangeException, so the control's range must admit the value.
                    if (DataGameUser.Shop.Jhqy.daoxin_nummax < 5)
                    {
                        tAutoTaskSetShopJhqyDaoxinNum.Value = (decimal)DataGameUser.Shop.Jhqy.daoxin_nummax;
                    }
                    else
                    {
                        tAutoTaskSetShopJhqyDaoxinNum.Value = 5;
                    }
                    tAutoTaskSetShopJhqyGanwuNum.Value = 0;
                    break;
            }
        }
        
        // 武道場設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_KuafuZhengba()
        {
            // Only playertype 0 to 2 select the first entry, which needs at least one item in the
            // combo; other values keep the current choice.
            switch (DataGameUser.AutoTask.FastSet.playertype)
            {
                case 0:
                case 1:
                case 2:
                    cbAutoTaskSetKuafuZhengbaType.SelectedIndex = 0;
                    break;
            }
        }
        // 經脈設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Kungfu()
        {
            rbAutoTaskSetKungfuUpType1.Checked = true;
        }
        // 離線獎勵
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_LixianReward()
        {
            cbAutoTaskSetLixianReward.SelectedIndex = 0;
        }
        
        //簽到及在線獎勵設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_LoginReward()
        {
            chkAutoTaskSetLoginRewardQiandao.Checked = true;
            chkAutoTaskSetLoginRewardOnline.Checked = true;
            chkAutoTaskSetHuoyaoRewardDay.Checked = true;
            chkAutoTaskSetHuoyaoRewardUp.Checked = true;
        }
        
        //推送設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Socket()
        {
            chkAutoTaskSetSocketConn.Checked = true;
            chkAutoTaskSetSocketReConn.Checked = true;
        }

        //日常活動設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_TaskDay()
        {
            // Index 2 needs at least three items in the combo, otherwise setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            cbAutoTaskSetTaskDayLevel.SelectedIndex = 2;
        }
        //场景--天关预告
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Tianguan()
        {
            rbAutoTaskSetTianguanType1.Checked = true;
        }
        // 體力設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Tili()
        {
            // Each counter is the number of extra runs chosen for one activity. topListNum starts
            // at 5, so it buys only five runs at price 5 before its price rises.
            int taskDayNum = 0;
            int topListNum = 5;
            int fbNum = 0;
            int killBeastNum = 0;
            int escortNum = 0;
            // 10 stamina is reserved up front. gettype 1 reserves 25 more and fixes one escort
            // run. lasttili is consumed in place, so it must be set to the available stamina
            // before every call.
            DataGameUser.AutoTask.FastSet.lasttili -= 10;
            if (DataGameUser.AutoTask.FastSet.gettype == 1)
            {
                escortNum = 1;
                DataGameUser.AutoTask.FastSet.lasttili -= 25;
            }

            // Each pass buys one run of each activity in a fixed order. The first activity that is
            // capped or unaffordable ends the whole loop, so activities later in that pass get
            // nothing more. Example with 100 stamina and gettype 0: 90 remain after the reserve.
            // Four full passes at price 5 leave 10. The fifth pass buys daily (5) and top list (0
            // left), then fb fails, giving counts 5, 10, 4, 4.
            while (true)
            {
                int cost;

                // Tiered price: 5 each for runs 0-4, then 10, 20 and 30 per block of five, with a
                // cap at 20 runs.
                if (taskDayNum < 5) cost = 5;
                else if (taskDayNum < 10) cost = 10;
                else if (taskDayNum < 15) cost = 20;
                else if (taskDayNum < 20) cost = 30;
                else break;
                if (!actionAutoTaskFastSet_Tili_do(cost)) break;
                taskDayNum++;

                // The top-list tiers cover runs 5-9 at price 5, then 10 and 20, with a cap at 20.
                if (topListNum < 10) cost = 5;
                else if (topListNum < 15) cost = 10;
                else if (topListNum < 20) cost = 20;
                else break;
                if (!actionAutoTaskFastSet_Tili_do(cost)) break;
                topListNum++;

                if (fbNum < 5) cost = 5;
                else if (fbNum < 10) cost = 10;
                else if (fbNum < 15) cost = 20;
                else if (fbNum < 20) cost = 30;
                else break;
                if (!actionAutoTaskFastSet_Tili_do(cost)) break;
                fbNum++;

                if (killBeastNum < 5) cost = 5;
                else if (killBeastNum < 10) cost = 10;
                else if (killBeastNum < 15) cost = 20;
                else if (killBeastNum < 20) cost = 30;
                else break;
                if (!actionAutoTaskFastSet_Tili_do(cost)) break;
                killBeastNum++;

                // The reserves can push lasttili below zero. In that case the first purchase
                // already fails, because lasttili is below 5.
                if (DataGameUser.AutoTask.FastSet.lasttili <= 0) break;
            }

            // Lets pending window messages run before the combos are changed.
            Application.DoEvents();
            // Each count is used directly as a SelectedIndex. A count that is not below the
            // combo's item count leaves that selection unchanged.
            if (taskDayNum < cbAutoTaskSetTaskDayMoreNum.Items.Count)
            {
                cbAutoTaskSetTaskDayMoreNum.SelectedIndex = taskDayNum;
            }
            if (topListNum < cbAutoTaskSetTopListMoreNum.Items.Count)
            {
                cbAutoTaskSetTopListMoreNum.SelectedIndex = topListNum;
            }
            if (fbNum < cbAutoTaskSetFBMoreNum.Items.Count)
            {
                cbAutoTaskSetFBMoreNum.SelectedIndex = fbNum;
            }
            if (killBeastNum < cbAutoTaskSetKillBeastMoreNum.Items.Count)
            {
                cbAutoTaskSetKillBeastMoreNum.SelectedIndex = killBeastNum;
            }
            if (escortNum < cbAutoTaskSetEscortMoreNum.Items.Count)
            {
                cbAutoTaskSetEscortMoreNum.SelectedIndex = escortNum;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// 體力設置DO
        /// </summary>
        /// <param name="tili">所需體力</param>
        /// <returns>剩餘體力足夠時扣除並返回true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private bool actionAutoTaskFastSet_Tili_do(int tili)
        {
            // A false return leaves lasttili untouched. Exactly enough stamina succeeds and leaves
            // 0.
            if (DataGameUser.AutoTask.FastSet.lasttili < tili)
            {
                return false;
            }
            DataGameUser.AutoTask.FastSet.lasttili -= tili;
            return true;
        }

        //排行榜設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_TopList()
        {
            // The default pick is index 5 when the list has more than five entries, otherwise
            // index 0. An empty list keeps no selection.
            int count = cbAutoTaskSetTopListBuyRongyuList.Items.Count;
            if (count > 5)
            {
                cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 5;
            }
            else if (count > 0)
            {
                cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
            }
            chkAutoTaskSetTopListReward.Checked = true;
            dtAutoTaskSetTopListStartTime.Value = DataCommon.Common.AutoTask_StartTime_Def;
            chkAutoTaskSetTopListBuyItem.Checked = true;
            chkAutoTaskSetTopListKillBird.Checked = true;

            count = cbAutoTaskSetTopListBuyRongyuList.Items.Count;
            // Only gettype 3 and 4 refine the default. For other values, and for rongyumax at or
            // below the lowest threshold, the default pick above stays.
            switch (DataGameUser.AutoTask.FastSet.gettype)
            {
                // A higher rongyumax picks a higher index, falling back to the largest listed
                // index the combo actually has. Example: rongyumax 200 with 19 items picks 18, and
                // with 10 items picks 5.
                case 3:
                    if (DataGameUser.TopList.rongyumax > 270)
                    {
                        if (count > 19) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 19;
                        else if (count > 18) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 18;
                        else if (count > 17) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 17;
                        else if (count > 5) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 5;
                        else if (count > 0) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    else if (DataGameUser.TopList.rongyumax > 180)
                    {
                        if (count > 18) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 18;
                        else if (count > 17) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 17;
                        else if (count > 5) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 5;
                        else if (count > 0) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    else if (DataGameUser.TopList.rongyumax > 120)
                    {
                        if (count > 17) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 17;
                        else if (count > 5) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 5;
                        else if (count > 0) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    break;
                // Example: rongyumax 250 with 3 items picks index 1; rongyumax 350 with 2 items
                // also picks 1.
                case 4:
                    if (DataGameUser.TopList.rongyumax >= 300)
                    {
                        if (count > 2) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 2;
                        else if (count > 1) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 1;
                        else if (count > 0) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    else if (DataGameUser.TopList.rongyumax >= 200)
                    {
                        if (count > 1) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 1;
                        else if (count > 0) cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    else if (DataGameUser.TopList.rongyumax >= 100 && count > 0)
                    {
                        cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = 0;
                    }
                    break;
            }
        }

        // 武林盛會
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_WulinShenghui()
        {
            // playertype 0 clears all four boxes and playertype 1 or 2 checks all four; other
            // values leave them as they were.
            switch (DataGameUser.AutoTask.FastSet.playertype)
            {
                case 0:
                    chkAutoTaskSetWulinShenghuiShenren.Checked = false;
                    chkAutoTaskSetWulinShenghuiMengzhu.Checked = false;
                    chkAutoTaskSetWulinShenghuiTianwang.Checked = false;
                    chkAutoTaskSetWulinShenghuiHufa.Checked = false;
                    break;
                case 1:
                case 2:
                    chkAutoTaskSetWulinShenghuiShenren.Checked = true;
                    chkAutoTaskSetWulinShenghuiMengzhu.Checked = true;
                    chkAutoTaskSetWulinShenghuiTianwang.Checked = true;
                    chkAutoTaskSetWulinShenghuiHufa.Checked = true;
                    break;
            }
        }
        //俠侶設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Xialv()
        {
            chkAutoTaskSetXialvZhaomuPingzhi1.Checked = false;
            chkAutoTaskSetXialvZhaomuPingzhi2.Checked = false;
            chkAutoTaskSetXialvZhaomuPingzhi3.Checked = true;
            chkAutoTaskSetXialvZhaomuPingzhi4.Checked = true;
            chkAutoTaskSetXialvZhaomuzhisheSkill.Checked = false;
            rAutoTaskSetXialvZhaomuMode1.Checked = true;
            chkAutoTaskSetXialvZhaomuPos1.Checked = false;
            chkAutoTaskSetXialvZhaomuPos2.Checked = false;
            chkAutoTaskSetXialvZhaomuPos3.Checked = false;
            chkAutoTaskSetXialvZhaomuPos4.Checked = false;
            chkAutoTaskSetXialvZhaomuPos5.Checked = false;
            tAutoTaskSetXialvZhaomuMoreNum.Value = 0;
            dtAutoTaskSetXialvZhaomuTime1start.Value = DataCommon.Common.AutoTask_StartTime_Def;
            chkAutoTaskSetXialvDrop1.Checked = true;
            chkAutoTaskSetXialvDrop2.Checked = true;
            chkAutoTaskSetXialvDrop3.Checked = true;
            chkAutoTaskSetXialvDrop4.Checked = false;
            // Only the first list entry is checked; the checked state of the other entries is left
            // alone.
            if (lvAutoTaskSetXialvList.Items.Count > 0)
            {
                chkAutoTaskSetXialvDuanwei.Checked = true;
                lvAutoTaskSetXialvList.Items[0].Checked = true;
            }
            else
            {
                chkAutoTaskSetXialvDuanwei.Checked = false;
            }
            // Mode1 is set first as the fallback, and the chain below may replace it.
            rAutoTaskSetXialvDuanweiMode1.Checked = true;
            int vip = 0;
            int.TryParse(DataGameUser.Base.vip, out vip);
            // Picks the highest tier whose money text is not empty and whose vip threshold is met:
            // tier 4 needs vip 6, tier 3 needs vip 4, tier 2 needs vip 2. Example: vip 5 with
            // money4 and money3 filled gives Mode3. An unparsed vip counts as 0 and keeps Mode1.
            if (DataGameUser.Xialv.Duanwei.money4 != "" && vip >= 6)
            {
                rAutoTaskSetXialvDuanweiMode4.Checked = true;
            }
            else if (DataGameUser.Xialv.Duanwei.money3 != "" && vip >= 4)
            {
                rAutoTaskSetXialvDuanweiMode3.Checked = true;
            }
            else if (DataGameUser.Xialv.Duanwei.money2 != "" && vip >= 2)
            {
                rAutoTaskSetXialvDuanweiMode2.Checked = true;
            }
            tAutoTaskSetXialvDuanweiMoreNum.Value = 0;
            // Of the six save boxes, only Save6 ends up checked.
            chkAutoTaskSetXialvDuanweiSave1.Checked = false;
            chkAutoTaskSetXialvDuanweiSave2.Checked = false;
            chkAutoTaskSetXialvDuanweiSave3.Checked = false;
            chkAutoTaskSetXialvDuanweiSave4.Checked = false;
            chkAutoTaskSetXialvDuanweiSave5.Checked = false;
            chkAutoTaskSetXialvDuanweiSave6.Checked = true;
        }
        //站俠任務設置
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskFastSet_Zhanxia()
        {
            // The kill count comes from nummax, cast to decimal. It must lie within the
            // NumericUpDown range or the assignment throws.
            tAutoTaskSetZhanxiaKillNum.Value = (decimal)DataGameUser.Zhanxia.List.nummax;
            rAutoTaskSetZhanxiaMode1.Checked = true;
            tAutoTaskSetZhanxiaGoldNum.Value = 0;
            chkAutoTaskSetZhanxiaEnforceKill.Checked = true;
            dtAutoTaskSetZhanxiaStartTime.Value = DataCommon.Common.AutoTask_StartTime_Def;

            // Walks the leading run of entries with positive xing and stops at the first that is
            // not positive. lastIndex ends on the last entry of that run, or stays 0 if the first
            // entry already fails. Example: xing {3, 2, 0, 5} gives 1. xing and zhanli need at
            // least as many entries as id.
            int lastIndex = 0;
            for (int k = 0; k < DataGameUser.Zhanxia.List.id.Length; k++)
            {
                if (!(DataGameUser.Zhanxia.List.xing[k] > 0))
                {
                    break;
                }
                lastIndex = k;
            }
            // The zhanli array must have at least one entry, because lastIndex is at least 0.
            int targetZhanli = DataGameUser.Zhanxia.List.zhanli[lastIndex];
            // The combo selection follows the found entry only when the combo has that many items.
            if (lastIndex >= 0 && lastIndex < cbAutoTaskSetZhanxiaList.Items.Count)
            {
                cbAutoTaskSetZhanxiaList.SelectedIndex = lastIndex;
            }

            int zhanli = 0;
            int.TryParse(DataGameUser.Base.zhanli, out zhanli);
            // All five star boxes are cleared first, so only the band chosen below stays checked.
            chkAutoTaskSetZhanxiaXing1.Checked = false;
            chkAutoTaskSetZhanxiaXing2.Checked = false;
            chkAutoTaskSetZhanxiaXing3.Checked = false;
            chkAutoTaskSetZhanxiaXing4.Checked = false;
            chkAutoTaskSetZhanxiaXing5.Checked = false;
            // Bands by power against target, compared in double: 1.2x or more checks 3-5; 1x
            // checks 3-4; 0.8x checks 2-4; 0.5x checks 1-3; below that checks 1-2. Example: target
            // 10000 with zhanli 9000 checks 2, 3 and 4; zhanli 12000 checks 3, 4 and 5.
            if (zhanli >= targetZhanli * 1.2)
            {
                chkAutoTaskSetZhanxiaXing3.Checked = true;
                chkAutoTaskSetZhanxiaXing4.Checked = true;
                chkAutoTaskSetZhanxiaXing5.Checked = true;
            }
            else if (zhanli >= targetZhanli)
            {
                chkAutoTaskSetZhanxiaXing3.Checked = true;
                chkAutoTaskSetZhanxiaXing4.Checked = true;
            }
            else if (zhanli >= targetZhanli * 0.8)
            {
                chkAutoTaskSetZhanxiaXing2.Checked = true;
                chkAutoTaskSetZhanxiaXing3.Checked = true;
                chkAutoTaskSetZhanxiaXing4.Checked = true;
            }
            else if (zhanli >= targetZhanli * 0.5)
            {
                chkAutoTaskSetZhanxiaXing1.Checked = true;
                chkAutoTaskSetZhanxiaXing2.Checked = true;
                chkAutoTaskSetZhanxiaXing3.Checked = true;
            }
            else
            {
                chkAutoTaskSetZhanxiaXing1.Checked = true;
                chkAutoTaskSetZhanxiaXing2.Checked = true;
            }
        }
        #endregion

        #region AutoTaskGameUserInfoUpdate 自動-更新遊戯角色信息

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskGameUserInfoUpdate()
        {
            // Calls actionGameBase and tests the returned text for the game text entry 23278.
            // FaceShow_BaseSB runs only when that text is absent.
            if (!actionGameBase().Contains(GameData.GameText.GetString(23278)))
            {
                FaceShow_BaseSB();
            }

            // Lets pending window messages run so the form repaints after the update.
            Application.DoEvents();
        }

        #endregion

        #region ActionAutoTaskListSetBackColor 自動-任務列表背景色均分

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskListSetBackColor()
        {
            // Any exception while colouring is swallowed; the DoEvents call after the block still
            // runs.
            try
            {
                // BeginUpdate holds back redrawing while many sub-items change colour, and
                // EndUpdate redraws once.
                lvAutoTaskList.BeginUpdate();
                for (int i = 0; i < lvAutoTaskList.Groups.Count; i++)
                {
                    for (int j = 0; j < lvAutoTaskList.Groups[i].Items.Count; j++)
                    {
                        // j restarts at 0 in each group, so every group begins with a White row
                        // and then alternates with WhiteSmoke. A group of three gives White,
                        // WhiteSmoke, White.
                        if (j % 2 == 0)
                        {
							// Every sub-item of the row is coloured, so the whole row shares one
							// background.
							for (int x = 0; x < lvAutoTaskList.Groups[i].Items[j].SubItems.Count; x++)
							{
								lvAutoTaskList.Groups[i].Items[j].SubItems[x].BackColor = Color.White;
							}
                        }
                        else
                        {
							for (int x = 0; x < lvAutoTaskList.Groups[i].Items[j].SubItems.Count; x++)
							{
								lvAutoTaskList.Groups[i].Items[j].SubItems[x].BackColor = Color.WhiteSmoke;
							}
                        }
                    }
                }
                lvAutoTaskList.EndUpdate();
            }
            catch
            {
            }
            Application.DoEvents();
        }
        #endregion

        #region AutoTaskSet_Enabled 自動-任務列表選中設置
        //自動分解品質1
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagFenjiePingzhi1(bool show)
        {
            // true enables the level field and false disables it; its value is kept either way.
            tAutoTaskSetBagFenjieLv1.Enabled = show;
        }
        //自動分解品質2
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagFenjiePingzhi2(bool show)
        {
            tAutoTaskSetBagFenjieLv2.Enabled = show;
        }
        //自動分解品質3
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagFenjiePingzhi3(bool show)
        {
            tAutoTaskSetBagFenjieLv3.Enabled = show;
        }
        //自動分解品質4
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagFenjiePingzhi4(bool show)
        {
            tAutoTaskSetBagFenjieLv4.Enabled = show;
        }
        //自動分解品質-------變更按鈕的可用性 [物品分類]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagSellItemClass(bool show)
        {
            // The whole by-category group, including the talisman level combo, is switched
            // together with the one flag.
            chkAutoTaskSetBagSellItemClassWhiteZhuangbei.Enabled = show;
            chkAutoTaskSetBagSellItemClassFuzhen.Enabled = show;
            cbAutoTaskSetBagSellItemClassFuzhenLevel.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiDao.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiQiang.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiJian.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiShan.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiRen.Enabled = show;
            chkAutoTaskSetBagSellItemClassMijiNeigong.Enabled = show;
        }
        //自動分解品質-------變更按鈕的可用性 [物品自訂]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagSellItemName(bool show)
        {
            // Only the custom item-name list is switched; its contents stay as they are.
            tAutoTaskSetBagSellItemNameList.Enabled = show;
        }
        //自動放入倉庫-------變更按鈕的可用性 [物品分類]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagToStorageItemClass(bool show)
        {
            // All fourteen storage category boxes are switched together.
            chkAutoTaskSetBagToStorageItemClass1.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass2.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass3.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass4.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass5.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass6.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass7.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass8.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass9.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass10.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass11.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass12.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass13.Enabled = show;
            chkAutoTaskSetBagToStorageItemClass14.Enabled = show;
        }
        //自動放入倉庫-------變更按鈕的可用性 [物品自訂]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagToStorageItemName(bool show)
        {
            // Only the custom storage name list is switched; its contents stay as they are.
            tAutoTaskSetBagToStorageItemNameList.Enabled = show;
        }
        //自動使用物品-------變更按鈕的可用性 [物品分類]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagUseItemClass(bool show)
        {
            // All four use-item category boxes are switched together.
            chkAutoTaskSetBagUseItemClass1.Enabled = show;
            chkAutoTaskSetBagUseItemClass2.Enabled = show;
            chkAutoTaskSetBagUseItemClass3.Enabled = show;
            chkAutoTaskSetBagUseItemClass4.Enabled = show;
        }
        //自動使用物品-------變更按鈕的可用性 [物品自訂]
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BagUseItemName(bool show)
        {
            // Only the custom use-item name list is switched; its contents stay as they are.
            tAutoTaskSetBagUseItemNameList.Enabled = show;
        }

        //幫會事務-幫主戰-預約時間
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void actionAutoTaskSet_Enabled_BangHuiBossKill(bool show)
        {
            // The start and end time pickers are always enabled or disabled as a pair.
            dtAutoTaskSetBangHuiBossKillTimeStart.Enabled = show;
            dtAutoTaskSetBangHuiBossKillTimeEnd.Enabled = show;
        }
        #endregion
    }
}
