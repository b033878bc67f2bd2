/*
 * Fills the automation settings controls on the main form with preset values, for the bag, guild,
 * escort, house, garden and other areas. Each setter reads the shared FastSet choices (runtime,
 * playertype, gettype) and, in some cases, the player's base level, zhanli and zhiye, then writes
 * checkboxes, selections, numbers and times. Many setters are gated by StringTable.Check with a
 * numeric key: some run only when it is true, others only when it is false. The grouping methods
 * for daily and house setters call the per-area setters in a fixed order. The fish, jiepu and
 * garden setters add to FastSet.usegold and nothing here resets it, so each extra call adds its
 * amount again.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using AxSHDocVw;
using MSXML2;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills the bag, sell, storage, decompose and sort settings. It returns at once, changing
        /// nothing, when Check(316) is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Bag()
        {
            if (StringTable.StringTable.Check(316))
            {
                return;
            }
            // Use-by-class is switched on with classes 2 and 4 ticked and 1 and 3 cleared.
            // Use-by-name is off, so only the class list drives item use.
            this.chkAutoTaskSetBagUseItemClass.Checked = true;
            this.chkAutoTaskSetBagUseItemClass1.Checked = false;
            this.chkAutoTaskSetBagUseItemClass2.Checked = true;
            this.chkAutoTaskSetBagUseItemClass3.Checked = false;
            this.chkAutoTaskSetBagUseItemClass4.Checked = true;
            this.chkAutoTaskSetBagUseItemName.Checked = false;
            // Selling by class is enabled and white equipment is sold. Fuzhen selling is off, and
            // its level selector is reset to the first entry so a leftover index does not linger.
            this.chkAutoTaskSetBagSellItemClass.Checked = true;
            this.chkAutoTaskSetBagSellItemClassWhiteZhuangbei.Checked = true;
            this.chkAutoTaskSetBagSellItemClassFuzhen.Checked = false;
            this.cbAutoTaskSetBagSellItemClassFuzhenLevel.SelectedIndex = 0;
            // All five Miji kinds from Dao to Ren are ticked for selling and Neigong is cleared.
            // These ticks must come before the profession check below, which clears at most one of
            // them; reversing the order would undo that exception.
            this.chkAutoTaskSetBagSellItemClassMijiDao.Checked = true;
            this.chkAutoTaskSetBagSellItemClassMijiQiang.Checked = true;
            this.chkAutoTaskSetBagSellItemClassMijiJian.Checked = true;
            this.chkAutoTaskSetBagSellItemClassMijiShan.Checked = true;
            this.chkAutoTaskSetBagSellItemClassMijiRen.Checked = true;
            this.chkAutoTaskSetBagSellItemClassMijiNeigong.Checked = false;
            // Compares zhiye with string-table entries one after another. The first equal entry
            // clears exactly one sell box, in the order Dao, Qiang, Jian, Shan, Ren, and the later
            // comparisons are skipped. If no entry matches, all five boxes stay ticked.
            bool professionMatches = DataGameUser.Base.zhiye == StringTable.StringTable.GetString(23238);
            if (professionMatches)
            {
                this.chkAutoTaskSetBagSellItemClassMijiDao.Checked = false;
            }
            else
            {
                professionMatches = (DataGameUser.Base.zhiye == StringTable.StringTable.GetString(23246));
                if (professionMatches)
                {
                    this.chkAutoTaskSetBagSellItemClassMijiQiang.Checked = false;
                }
                else
                {
                    professionMatches = (DataGameUser.Base.zhiye == StringTable.StringTable.GetString(23254));
                    if (professionMatches)
                    {
                        this.chkAutoTaskSetBagSellItemClassMijiJian.Checked = false;
                    }
                    else
                    {
                        professionMatches = (DataGameUser.Base.zhiye == StringTable.StringTable.GetString(23262));
                        if (professionMatches)
                        {
                            this.chkAutoTaskSetBagSellItemClassMijiShan.Checked = false;
                        }
                        else
                        {
                            professionMatches = (DataGameUser.Base.zhiye == StringTable.StringTable.GetString(23270));
                            if (professionMatches)
                            {
                                this.chkAutoTaskSetBagSellItemClassMijiRen.Checked = false;
                            }
                        }
                    }
                }
            }
            // Selling by name is off, so selling relies only on the class boxes set above.
            this.chkAutoTaskSetBagSellItemName.Checked = false;
            // Storing by class is enabled. Classes 1, 2 and 9 through 14 are ticked and classes 3
            // through 8 are cleared, and store-by-name is off.
            this.chkAutoTaskSetBagToStorageItemClass.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass1.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass2.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass3.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass4.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass5.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass6.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass7.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass8.Checked = false;
            this.chkAutoTaskSetBagToStorageItemClass9.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass10.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass11.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass12.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass13.Checked = true;
            this.chkAutoTaskSetBagToStorageItemClass14.Checked = true;
            this.chkAutoTaskSetBagToStorageItemName.Checked = false;
            // All four Fenjie quality boxes are cleared, so this preset ticks no quality for
            // Fenjie.
            this.chkAutoTaskSetBagFenjiePingzhi1.Checked = false;
            this.chkAutoTaskSetBagFenjiePingzhi2.Checked = false;
            this.chkAutoTaskSetBagFenjiePingzhi3.Checked = false;
            this.chkAutoTaskSetBagFenjiePingzhi4.Checked = false;
            // Both the bag and storage sort options are switched on before the interval is set.
            this.chkAutoTaskSetBagOrder.Checked = true;
            this.chkAutoTaskSetStorageOrder.Checked = true;
            // Bag handling interval is set to 300. The control's Value takes a decimal, hence the
            // explicit construction from the integer.
            this.tAutoTaskSetBagTime.Value = new decimal(300);
        }

        /// <summary>
        /// Runs only when Check(320) is true. A runtime outside 0-2 leaves the task quality and
        /// theme boxes as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Banghui()
        {
            bool checkPassed = StringTable.StringTable.Check(320);
            if (checkPassed)
            {
                // The Zhuxiangtai type and Duobao selection go to their first entries, and the
                // timeout takes the shared default from DataCommon.Common rather than a number
                // written here.
                this.cbAutoTaskSetBangHuiZhuxiangtaiType.SelectedIndex = 0;
                this.dtAutoTaskSetBangHuiTimeout.Value = DataCommon.Common.AutoTask_OutTime_Def;
                this.cbAutoTaskSetBangHuiDuobao.SelectedIndex = 0;
                // Quality and theme ticks depend on runtime. Runtime 0 ticks qualities 1-5 and
                // clears all themes. Runtime 1 clears quality 1, keeps 2-5 and ticks theme 2 only.
                // Runtime 2 is the same as runtime 1 but also ticks theme 3.
                bool runtimeMatches = DataGameUser.AutoTask.FastSet.runtime == 0;
                if (runtimeMatches)
                {
                    this.chkAutoTaskSetBangHuiTaskPingzhi1.Checked = true;
                    this.chkAutoTaskSetBangHuiTaskPingzhi2.Checked = true;
                    this.chkAutoTaskSetBangHuiTaskPingzhi3.Checked = true;
                    this.chkAutoTaskSetBangHuiTaskPingzhi4.Checked = true;
                    this.chkAutoTaskSetBangHuiTaskPingzhi5.Checked = true;
                    this.chkAutoTaskSetBangHuiTaskZhuti1.Checked = false;
                    this.chkAutoTaskSetBangHuiTaskZhuti2.Checked = false;
                    this.chkAutoTaskSetBangHuiTaskZhuti3.Checked = false;
                    this.chkAutoTaskSetBangHuiTaskZhuti4.Checked = false;
                    this.chkAutoTaskSetBangHuiTaskZhuti5.Checked = false;
                }
                else
                {
                    runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 1);
                    if (runtimeMatches)
                    {
                        this.chkAutoTaskSetBangHuiTaskPingzhi1.Checked = false;
                        this.chkAutoTaskSetBangHuiTaskPingzhi2.Checked = true;
                        this.chkAutoTaskSetBangHuiTaskPingzhi3.Checked = true;
                        this.chkAutoTaskSetBangHuiTaskPingzhi4.Checked = true;
                        this.chkAutoTaskSetBangHuiTaskPingzhi5.Checked = true;
                        this.chkAutoTaskSetBangHuiTaskZhuti1.Checked = false;
                        this.chkAutoTaskSetBangHuiTaskZhuti2.Checked = true;
                        this.chkAutoTaskSetBangHuiTaskZhuti3.Checked = false;
                        this.chkAutoTaskSetBangHuiTaskZhuti4.Checked = false;
                        this.chkAutoTaskSetBangHuiTaskZhuti5.Checked = false;
                    }
                    else
                    {
                        runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 2);
                        if (runtimeMatches)
                        {
                            this.chkAutoTaskSetBangHuiTaskPingzhi1.Checked = false;
                            this.chkAutoTaskSetBangHuiTaskPingzhi2.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskPingzhi3.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskPingzhi4.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskPingzhi5.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskZhuti1.Checked = false;
                            this.chkAutoTaskSetBangHuiTaskZhuti2.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskZhuti3.Checked = true;
                            this.chkAutoTaskSetBangHuiTaskZhuti4.Checked = false;
                            this.chkAutoTaskSetBangHuiTaskZhuti5.Checked = false;
                        }
                    }
                }
                // Boss kill is enabled whatever the runtime, and its start and end times are reset
                // to the shared defaults, so any earlier window is replaced.
                this.chkAutoTaskSetBangHuiBossKill.Checked = true;
                this.dtAutoTaskSetBangHuiBossKillTimeStart.Value = DataCommon.Common.AutoTask_BanghuiBoss_StartTime_Def;
                this.dtAutoTaskSetBangHuiBossKillTimeEnd.Value = DataCommon.Common.AutoTask_BanghuiBoss_EndTime_Def;
            }
        }

        /// <summary>
        /// Clears the Bed Zhushi join box and sets the wait before leaving the room to 30. There is
        /// no Check guard, so it always applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Bed()
        {
            this.chkAutoTaskSetBedKongZhushiJion.Checked = false;
            this.tAutoTaskSetBedWaitTimeExitRoom.Value = new decimal(30);
        }

        /// <summary>
        /// Selects the first entry of the city list, with no guard and no dependence on FastSet
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_City()
        {
            this.cbAutoTaskSetCityId.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the daily setters in a fixed order, ending with the FudaiReward, City and Socket
        /// setters. Nothing between the calls resets FastSet state, so any shared values one of
        /// them changes carry into the next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Day()
        {
            this.actionAutoTaskFastSet_TaskDay();
            this.actionAutoTaskFastSet_Jhqy();
            this.actionAutoTaskFastSet_KuafuZhengba();
            this.actionAutoTaskFastSet_WulinShenghui();
            this.actionAutoTaskFastSet_LoginReward();
            this.actionAutoTaskFastSet_LixianReward();
            this.actionAutoTaskFastSet_FudaiReward();
            this.actionAutoTaskFastSet_City();
            this.actionAutoTaskFastSet_Socket();
        }

        /// <summary>
        /// Runs only when Check(324) is true. A runtime outside 0-2 leaves the jiebiao quality
        /// boxes as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Escort()
        {
            bool checkPassed = StringTable.StringTable.Check(324);
            if (checkPassed)
            {
                // Level and zhanli start at 0 and keep that value if TryParse fails, for example
                // on a null or non-numeric string. A player with unreadable data is then treated
                // as level 0.
                int playerLevel = 0;
                int playerZhanli = 0;
                int.TryParse(DataGameUser.Base.level, out playerLevel);
                int.TryParse(DataGameUser.Base.zhanli, out playerZhanli);
                this.chkAutoTaskSetEscortYunbiaoJiasu.Checked = true;
                this.chkAutoTaskSetEscortYunbiaoQianghui.Checked = true;
                // Both Yunbiao time windows are ticked only for runtime 2 and cleared for any
                // other runtime. Their start and end times are reset to the Escort defaults either
                // way.
                bool runtimeMatches = DataGameUser.AutoTask.FastSet.runtime == 2;
                bool runtimeBranch = runtimeMatches;
                if (runtimeBranch)
                {
                    this.chkAutoTaskSetEscortYunbiaoTime1.Checked = true;
                    this.chkAutoTaskSetEscortYunbiaoTime2.Checked = true;
                }
                else
                {
                    this.chkAutoTaskSetEscortYunbiaoTime1.Checked = false;
                    this.chkAutoTaskSetEscortYunbiaoTime2.Checked = false;
                }
                this.dtAutoTaskSetEscortYunbiaoTime1Start.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime1start_Def;
                this.dtAutoTaskSetEscortYunbiaoTime1End.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime1end_Def;
                this.dtAutoTaskSetEscortYunbiaoTime2Start.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime2start_Def;
                this.dtAutoTaskSetEscortYunbiaoTime2End.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime2end_Def;
                this.chkAutoTaskSetEscortJiebiao.Checked = true;
                // Jiebiao targets are capped at the player's level plus 10; level 45 gives 55, and
                // an unparsed level gives 10. The Hubiaoren level limit uses the same sum.
                this.tAutoTaskSetEscortJiebiaoPlayerLevel.Value = (decimal)(playerLevel + 10);
                this.chkAutoTaskSetEscortJiebiaoHaveHubiaoren.Checked = true;
                this.tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel.Value = (decimal)(playerLevel + 10);
                this.chkAutoTaskSetEscortJiebiaoBanghui.Checked = true;
                // Runtime 0 ticks only quality 1 and leaves qualities 2-5 as they were. Runtimes 1
                // and 2 set all five.
                runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 0);
                runtimeBranch = runtimeMatches;
                if (runtimeBranch)
                {
                    this.chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = true;
                }
                else
                {
                    runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 1);
                    bool isRuntime1 = runtimeMatches;
                    if (isRuntime1)
                    {
                        // Quality 1 is ticked only below level 50, so level 49 ticks it and level
                        // 50 clears it. Qualities 2-5 are always ticked in this branch.
                        bool belowLevel50 = playerLevel < 50;
                        bool tickPingzhi1 = belowLevel50;
                        if (tickPingzhi1)
                        {
                            this.chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = true;
                        }
                        else
                        {
                            this.chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = false;
                        }
                        this.chkAutoTaskSetEscortJiebiaoPingzhi2.Checked = true;
                        this.chkAutoTaskSetEscortJiebiaoPingzhi3.Checked = true;
                        this.chkAutoTaskSetEscortJiebiaoPingzhi4.Checked = true;
                        this.chkAutoTaskSetEscortJiebiaoPingzhi5.Checked = true;
                    }
                    else
                    {
                        // Runtime 2 makes the same quality choices as runtime 1. Here the only
                        // difference between them is the Yunbiao time windows set earlier.
                        bool isRuntime2 = DataGameUser.AutoTask.FastSet.runtime == 2;
                        bool runtime2Branch = isRuntime2;
                        if (runtime2Branch)
                        {
                            bool belowLevel50 = playerLevel < 50;
                            bool tickPingzhi1 = belowLevel50;
                            if (tickPingzhi1)
                            {
                                this.chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = true;
                            }
                            else
                            {
                                this.chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = false;
                            }
                            this.chkAutoTaskSetEscortJiebiaoPingzhi2.Checked = true;
                            this.chkAutoTaskSetEscortJiebiaoPingzhi3.Checked = true;
                            this.chkAutoTaskSetEscortJiebiaoPingzhi4.Checked = true;
                            this.chkAutoTaskSetEscortJiebiaoPingzhi5.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the second FB list option and resets the start time to the shared AutoTask
        /// default. No guard applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_FB()
        {
            this.rbAutoTaskSetFBList2.Checked = true;
            this.dtAutoTaskSetFBStartTime.Value = DataCommon.Common.AutoTask_StartTime_Def;
        }

        /// <summary>
        /// Resets the Fudai reward selection to its first entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_FudaiReward()
        {
            this.cbAutoTaskSetFudaiReward.SelectedIndex = 0;
        }

        /// <summary>
        /// Refreshes house data, then derives the stamina cap and the stamina left over after the
        /// chosen Mizhen count. Both results are stored in FastSet for later use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_GetData()
        {
            // actionHouseAnmo runs first because nummax, read below, comes from
            // DataGameUser.House.Anmo.
            this.actionHouseAnmo();
            // Application.DoEvents processes queued window messages before nummax is read. Other
            // event handlers on the form can run re-entrantly at this point.
            Application.DoEvents();
            // The cap is 100 plus 20 for each nummax; nummax 3 gives 100 + 60 = 160.
            DataGameUser.AutoTask.FastSet.maxtili = 100 + DataGameUser.House.Anmo.nummax * 20;
            // Lasttili starts equal to the cap, which is the result for any Mizhen index other
            // than 1 or 2.
            DataGameUser.AutoTask.FastSet.lasttili = DataGameUser.AutoTask.FastSet.maxtili;
            // Mizhen index 1 takes 50 off the cap, so 160 becomes 110. Index 2 takes 150 off, so
            // 160 becomes 10.
            bool isMizhenIndex1 = this.cbAutoTaskFastSetMizhenNum.SelectedIndex == 1;
            if (isMizhenIndex1)
            {
                DataGameUser.AutoTask.FastSet.lasttili = DataGameUser.AutoTask.FastSet.maxtili - 50;
            }
            else
            {
                bool isMizhenIndex2 = this.cbAutoTaskFastSetMizhenNum.SelectedIndex == 2;
                if (isMizhenIndex2)
                {
                    DataGameUser.AutoTask.FastSet.lasttili = DataGameUser.AutoTask.FastSet.maxtili - 150;
                }
            }
        }

        /// <summary>
        /// Selects the first offline Ghook mode and clears both the room-master open box and the
        /// no-action box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Ghook()
        {
            this.rAutoTaskSetGhookOfflineMode1.Checked = true;
            this.chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked = false;
            this.chkAutoTaskSetGhookOfflineNoAction.Checked = false;
        }

        /// <summary>
        /// Runs the house setters in the order Jidao, Fish, Yanyi, Tree, Jiepu. With playertype 2,
        /// and Fish and Jiepu both passing their guards, one run adds 35 + 30 = 65 to usegold. With
        /// playertype 1 it adds only Fish's 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House()
        {
            this.actionAutoTaskFastSet_House_Jidao();
            this.actionAutoTaskFastSet_House_Fish();
            this.actionAutoTaskFastSet_House_Yanyi();
            this.actionAutoTaskFastSet_House_Tree();
            this.actionAutoTaskFastSet_House_Jiepu();
        }

        /// <summary>
        /// Runs only when Check(328) is true. Playertype 0 fishes 5 times only when gettype is
        /// 1. Playertype 1 always fishes 5 times. Each 5-fish choice adds 10 to the gold tally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House_Fish()
        {
            bool checkPassed = StringTable.StringTable.Check(328);
            if (checkPassed)
            {
                bool playertypeMatches = DataGameUser.AutoTask.FastSet.playertype == 0;
                bool isPlayertype0 = playertypeMatches;
                if (isPlayertype0)
                {
                    // For playertype 0 the fishing count depends on gettype: only gettype 1 buys
                    // the 5 extra fishes, and any other gettype sets 0 with no gold added.
                    bool isGettype1 = DataGameUser.AutoTask.FastSet.gettype == 1;
                    if (isGettype1)
                    {
                        this.tAutoTaskSetFishDiaoyidiaoNum.Value = new decimal(5);
                        DataGameUser.AutoTask.FastSet.usegold += 10;
                    }
                    else
                    {
                        this.tAutoTaskSetFishDiaoyidiaoNum.Value = new decimal(0);
                    }
                }
                else
                {
                    playertypeMatches = (DataGameUser.AutoTask.FastSet.playertype == 1);
                    bool isPlayertype1 = playertypeMatches;
                    if (isPlayertype1)
                    {
                        this.tAutoTaskSetFishDiaoyidiaoNum.Value = new decimal(5);
                        DataGameUser.AutoTask.FastSet.usegold += 10;
                    }
                    else
                    {
                        // Playertype 2 sets 10 fishes and adds 35 to usegold. A playertype other
                        // than 0, 1 or 2 leaves the count and the tally untouched.
                        playertypeMatches = (DataGameUser.AutoTask.FastSet.playertype == 2);
                        bool isPlayertype2 = playertypeMatches;
                        if (isPlayertype2)
                        {
                            this.tAutoTaskSetFishDiaoyidiaoNum.Value = new decimal(10);
                            DataGameUser.AutoTask.FastSet.usegold += 35;
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House_Jidao()
        {
            // Runs only when Check(332) is true. It picks a Daozei type index from the player's
            // level band and zhanli thresholds and then clears the kill-friend box.
            bool checkPassed = StringTable.StringTable.Check(332);
            if (checkPassed)
            {
                int playerLevel = 0;
                int playerZhanli = 0;
                // Unparsed level or zhanli stays 0, which falls into the lowest band and the first
                // index.
                int.TryParse(DataGameUser.Base.level, out playerLevel);
                int.TryParse(DataGameUser.Base.zhanli, out playerZhanli);
                // Below level 40, zhanli under 100000 gives index 0, under 150000 gives 1, under
                // 250000 gives 2, and anything higher gives 3.
                bool levelBelowLimit = playerLevel < 40;
                bool belowLevel40 = levelBelowLimit;
                if (belowLevel40)
                {
                    bool zhanliBelowLimit = playerZhanli < 100000;
                    bool useType0 = zhanliBelowLimit;
                    if (useType0)
                    {
                        this.cbAutoTaskSetDaozeiType.SelectedIndex = 0;
                    }
                    else
                    {
                        zhanliBelowLimit = (playerZhanli < 150000);
                        bool useType1 = zhanliBelowLimit;
                        if (useType1)
                        {
                            this.cbAutoTaskSetDaozeiType.SelectedIndex = 1;
                        }
                        else
                        {
                            zhanliBelowLimit = (playerZhanli < 250000);
                            bool useType2 = zhanliBelowLimit;
                            if (useType2)
                            {
                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 2;
                            }
                            else
                            {
                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 3;
                            }
                        }
                    }
                }
                else
                {
                    // Levels 40-49 use the thresholds 150000, 200000 and 300000 for indices 0-2,
                    // and index 3 above them.
                    levelBelowLimit = (playerLevel < 50);
                    bool belowLevel50 = levelBelowLimit;
                    if (belowLevel50)
                    {
                        bool zhanliBelowLimit = playerZhanli < 150000;
                        bool useType0 = zhanliBelowLimit;
                        if (useType0)
                        {
                            this.cbAutoTaskSetDaozeiType.SelectedIndex = 0;
                        }
                        else
                        {
                            zhanliBelowLimit = (playerZhanli < 200000);
                            bool useType1 = zhanliBelowLimit;
                            if (useType1)
                            {
                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 1;
                            }
                            else
                            {
                                zhanliBelowLimit = (playerZhanli < 300000);
                                bool useType2 = zhanliBelowLimit;
                                if (useType2)
                                {
                                    this.cbAutoTaskSetDaozeiType.SelectedIndex = 2;
                                }
                                else
                                {
                                    this.cbAutoTaskSetDaozeiType.SelectedIndex = 3;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Levels 50-59 use 200000, 250000 and 350000. For example, level 55 with
                        // zhanli 260000 fails the first two tests and passes the third, giving
                        // index 2.
                        levelBelowLimit = (playerLevel < 60);
                        bool belowLevel60 = levelBelowLimit;
                        if (belowLevel60)
                        {
                            bool zhanliBelowLimit = playerZhanli < 200000;
                            bool useType0 = zhanliBelowLimit;
                            if (useType0)
                            {
                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 0;
                            }
                            else
                            {
                                zhanliBelowLimit = (playerZhanli < 250000);
                                bool useType1 = zhanliBelowLimit;
                                if (useType1)
                                {
                                    this.cbAutoTaskSetDaozeiType.SelectedIndex = 1;
                                }
                                else
                                {
                                    zhanliBelowLimit = (playerZhanli < 350000);
                                    bool useType2 = zhanliBelowLimit;
                                    if (useType2)
                                    {
                                        this.cbAutoTaskSetDaozeiType.SelectedIndex = 2;
                                    }
                                    else
                                    {
                                        this.cbAutoTaskSetDaozeiType.SelectedIndex = 3;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Levels 60-69 add a fifth choice: 250000, 300000, 400000 and 500000
                            // map to indices 0-3, and higher zhanli gives index 4.
                            levelBelowLimit = (playerLevel < 70);
                            bool belowLevel70 = levelBelowLimit;
                            if (belowLevel70)
                            {
                                bool zhanliBelowLimit = playerZhanli < 250000;
                                bool useType0 = zhanliBelowLimit;
                                if (useType0)
                                {
                                    this.cbAutoTaskSetDaozeiType.SelectedIndex = 0;
                                }
                                else
                                {
                                    zhanliBelowLimit = (playerZhanli < 300000);
                                    bool useType1 = zhanliBelowLimit;
                                    if (useType1)
                                    {
                                        this.cbAutoTaskSetDaozeiType.SelectedIndex = 1;
                                    }
                                    else
                                    {
                                        zhanliBelowLimit = (playerZhanli < 400000);
                                        bool useType2 = zhanliBelowLimit;
                                        if (useType2)
                                        {
                                            this.cbAutoTaskSetDaozeiType.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            zhanliBelowLimit = (playerZhanli < 500000);
                                            bool useType3 = zhanliBelowLimit;
                                            if (useType3)
                                            {
                                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 3;
                                            }
                                            else
                                            {
                                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 4;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Level 70 and above also has five choices, but with lower first
                                // thresholds than the 60-69 band: 150000, 250000, 400000 and
                                // 600000. Zhanli 200000 therefore gives index 1 here, where the
                                // 60-69 band gives index 0.
                                bool zhanliBelowLimit = playerZhanli < 150000;
                                bool useType0 = zhanliBelowLimit;
                                if (useType0)
                                {
                                    this.cbAutoTaskSetDaozeiType.SelectedIndex = 0;
                                }
                                else
                                {
                                    zhanliBelowLimit = (playerZhanli < 250000);
                                    bool useType1 = zhanliBelowLimit;
                                    if (useType1)
                                    {
                                        this.cbAutoTaskSetDaozeiType.SelectedIndex = 1;
                                    }
                                    else
                                    {
                                        zhanliBelowLimit = (playerZhanli < 400000);
                                        bool useType2 = zhanliBelowLimit;
                                        if (useType2)
                                        {
                                            this.cbAutoTaskSetDaozeiType.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            zhanliBelowLimit = (playerZhanli < 600000);
                                            bool useType3 = zhanliBelowLimit;
                                            if (useType3)
                                            {
                                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 3;
                                            }
                                            else
                                            {
                                                this.cbAutoTaskSetDaozeiType.SelectedIndex = 4;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The kill-friend box is cleared after the type choice, whichever band was taken.
                this.chkAutoTaskSetDaozeiKillFriend.Checked = false;
            }
        }

        /// <summary>
        /// Runs only when Check(336) is false. With playertype 2 it adds 30 to the gold tally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House_Jiepu()
        {
            bool checkPassed = StringTable.StringTable.Check(336);
            if (!checkPassed)
            {
                // Unparsed level or zhanli stays 0, so the enemy limits below become 10 and 0.
                int playerLevel = 0;
                int playerZhanli = 0;
                int.TryParse(DataGameUser.Base.level, out playerLevel);
                int.TryParse(DataGameUser.Base.zhanli, out playerZhanli);
                bool isPlayertype2 = DataGameUser.AutoTask.FastSet.playertype == 2;
                bool spendGold = isPlayertype2;
                if (spendGold)
                {
                    // Only playertype 2 buys 2 gold Jiepu uses. Every other playertype sets 0 and
                    // adds nothing to usegold.
                    this.tAutoTaskSetJiepuGoldNum.Value = new decimal(2);
                    DataGameUser.AutoTask.FastSet.usegold += 30;
                }
                else
                {
                    this.tAutoTaskSetJiepuGoldNum.Value = new decimal(0);
                }
                // The enemy level limit is the player's level plus 10.
                this.tAutoTaskSetJiepuEnemyLevel.Value = (decimal)(playerLevel + 10);
                // The enemy zhanli limit is 1.3 times the player's zhanli, truncated toward zero
                // by the int cast; 123457 gives 160494.1, which becomes 160494.
                this.tAutoTaskSetJiepuEnemyZhanli.Value = (decimal)((int)((double)playerZhanli * 1.3));
                // Gettype 0, 1 and 3 tick silver only, gettype 2 ticks Ganwu only, and gettype 4
                // ticks exp only. Any other gettype leaves all three boxes as they were.
                switch (DataGameUser.AutoTask.FastSet.gettype)
                {
                    case 0:
                        this.chkAutoTaskSetJiepuSilver.Checked = true;
                        this.chkAutoTaskSetJiepuExp.Checked = false;
                        this.chkAutoTaskSetJiepuGanwu.Checked = false;
                        break;
                    case 1:
                        this.chkAutoTaskSetJiepuSilver.Checked = true;
                        this.chkAutoTaskSetJiepuExp.Checked = false;
                        this.chkAutoTaskSetJiepuGanwu.Checked = false;
                        break;
                    case 2:
                        this.chkAutoTaskSetJiepuSilver.Checked = false;
                        this.chkAutoTaskSetJiepuExp.Checked = false;
                        this.chkAutoTaskSetJiepuGanwu.Checked = true;
                        break;
                    case 3:
                        this.chkAutoTaskSetJiepuSilver.Checked = true;
                        this.chkAutoTaskSetJiepuExp.Checked = false;
                        this.chkAutoTaskSetJiepuGanwu.Checked = false;
                        break;
                    case 4:
                        this.chkAutoTaskSetJiepuSilver.Checked = false;
                        this.chkAutoTaskSetJiepuExp.Checked = true;
                        this.chkAutoTaskSetJiepuGanwu.Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only when Check(340) is false, the reverse of the bag, guild, escort, fish and
        /// thief guards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House_Tree()
        {
            bool checkPassed = StringTable.StringTable.Check(340);
            if (!checkPassed)
            {
                // All five get slots and all five drop slots are ticked before their Ji and level
                // selections are chosen.
                this.chkAutoTaskSetTreeGet1.Checked = true;
                this.chkAutoTaskSetTreeGet2.Checked = true;
                this.chkAutoTaskSetTreeGet3.Checked = true;
                this.chkAutoTaskSetTreeGet4.Checked = true;
                this.chkAutoTaskSetTreeGet5.Checked = true;
                this.chkAutoTaskSetTreeDrop1.Checked = true;
                this.chkAutoTaskSetTreeDrop2.Checked = true;
                this.chkAutoTaskSetTreeDrop3.Checked = true;
                this.chkAutoTaskSetTreeDrop4.Checked = true;
                this.chkAutoTaskSetTreeDrop5.Checked = true;
                // The four arrays hold one selection index per slot. New int arrays start at 0, so
                // a gettype outside 0-4 on a non-zero runtime leaves every selection at index 0.
                int[] getLevelValue_Array = new int[5];
                int[] getJiValue_Array = new int[5];
                int[] dropLevelValue_Array = new int[5];
                int[] dropJiValue_Array = new int[5];
                // Runtime 0 picks index 0 for all get Ji and get level selections. Drop Ji is 2
                // and drop level is 0 for every slot.
                bool isRuntime0 = DataGameUser.AutoTask.FastSet.runtime == 0;
                bool useRuntime0Values = isRuntime0;
                if (useRuntime0Values)
                {
                    getJiValue_Array[0] = 0;
                    getJiValue_Array[1] = 0;
                    getJiValue_Array[2] = 0;
                    getJiValue_Array[3] = 0;
                    getJiValue_Array[4] = 0;
                    getLevelValue_Array[0] = 0;
                    getLevelValue_Array[1] = 0;
                    getLevelValue_Array[2] = 0;
                    getLevelValue_Array[3] = 0;
                    getLevelValue_Array[4] = 0;
                    dropJiValue_Array[0] = 2;
                    dropJiValue_Array[1] = 2;
                    dropJiValue_Array[2] = 2;
                    dropJiValue_Array[3] = 2;
                    dropJiValue_Array[4] = 2;
                    dropLevelValue_Array[0] = 0;
                    dropLevelValue_Array[1] = 0;
                    dropLevelValue_Array[2] = 0;
                    dropLevelValue_Array[3] = 0;
                    dropLevelValue_Array[4] = 0;
                }
                else
                {
                    // For any non-zero runtime, every gettype shares the same get Ji (0) and drop
                    // values (Ji 2, level 0). They differ only in get level: gettypes 0 and 1 use
                    // 1, 2, 4, 4, 4. Gettype 2 lowers slot 3 to 2, gettype 3 lowers slot 4 to 2,
                    // and gettype 4 lowers slot 5 to 2.
                    switch (DataGameUser.AutoTask.FastSet.gettype)
                    {
                        case 0:
                            getJiValue_Array[0] = 0;
                            getJiValue_Array[1] = 0;
                            getJiValue_Array[2] = 0;
                            getJiValue_Array[3] = 0;
                            getJiValue_Array[4] = 0;
                            getLevelValue_Array[0] = 1;
                            getLevelValue_Array[1] = 2;
                            getLevelValue_Array[2] = 4;
                            getLevelValue_Array[3] = 4;
                            getLevelValue_Array[4] = 4;
                            dropJiValue_Array[0] = 2;
                            dropJiValue_Array[1] = 2;
                            dropJiValue_Array[2] = 2;
                            dropJiValue_Array[3] = 2;
                            dropJiValue_Array[4] = 2;
                            dropLevelValue_Array[0] = 0;
                            dropLevelValue_Array[1] = 0;
                            dropLevelValue_Array[2] = 0;
                            dropLevelValue_Array[3] = 0;
                            dropLevelValue_Array[4] = 0;
                            break;
                        case 1:
                            getJiValue_Array[0] = 0;
                            getJiValue_Array[1] = 0;
                            getJiValue_Array[2] = 0;
                            getJiValue_Array[3] = 0;
                            getJiValue_Array[4] = 0;
                            getLevelValue_Array[0] = 1;
                            getLevelValue_Array[1] = 2;
                            getLevelValue_Array[2] = 4;
                            getLevelValue_Array[3] = 4;
                            getLevelValue_Array[4] = 4;
                            dropJiValue_Array[0] = 2;
                            dropJiValue_Array[1] = 2;
                            dropJiValue_Array[2] = 2;
                            dropJiValue_Array[3] = 2;
                            dropJiValue_Array[4] = 2;
                            dropLevelValue_Array[0] = 0;
                            dropLevelValue_Array[1] = 0;
                            dropLevelValue_Array[2] = 0;
                            dropLevelValue_Array[3] = 0;
                            dropLevelValue_Array[4] = 0;
                            break;
                        case 2:
                            getJiValue_Array[0] = 0;
                            getJiValue_Array[1] = 0;
                            getJiValue_Array[2] = 0;
                            getJiValue_Array[3] = 0;
                            getJiValue_Array[4] = 0;
                            getLevelValue_Array[0] = 1;
                            getLevelValue_Array[1] = 2;
                            getLevelValue_Array[2] = 2;
                            getLevelValue_Array[3] = 4;
                            getLevelValue_Array[4] = 4;
                            dropJiValue_Array[0] = 2;
                            dropJiValue_Array[1] = 2;
                            dropJiValue_Array[2] = 2;
                            dropJiValue_Array[3] = 2;
                            dropJiValue_Array[4] = 2;
                            dropLevelValue_Array[0] = 0;
                            dropLevelValue_Array[1] = 0;
                            dropLevelValue_Array[2] = 0;
                            dropLevelValue_Array[3] = 0;
                            dropLevelValue_Array[4] = 0;
                            break;
                        case 3:
                            getJiValue_Array[0] = 0;
                            getJiValue_Array[1] = 0;
                            getJiValue_Array[2] = 0;
                            getJiValue_Array[3] = 0;
                            getJiValue_Array[4] = 0;
                            getLevelValue_Array[0] = 1;
                            getLevelValue_Array[1] = 2;
                            getLevelValue_Array[2] = 4;
                            getLevelValue_Array[3] = 2;
                            getLevelValue_Array[4] = 4;
                            dropJiValue_Array[0] = 2;
                            dropJiValue_Array[1] = 2;
                            dropJiValue_Array[2] = 2;
                            dropJiValue_Array[3] = 2;
                            dropJiValue_Array[4] = 2;
                            dropLevelValue_Array[0] = 0;
                            dropLevelValue_Array[1] = 0;
                            dropLevelValue_Array[2] = 0;
                            dropLevelValue_Array[3] = 0;
                            dropLevelValue_Array[4] = 0;
                            break;
                        case 4:
                            getJiValue_Array[0] = 0;
                            getJiValue_Array[1] = 0;
                            getJiValue_Array[2] = 0;
                            getJiValue_Array[3] = 0;
                            getJiValue_Array[4] = 0;
                            getLevelValue_Array[0] = 1;
                            getLevelValue_Array[1] = 2;
                            getLevelValue_Array[2] = 4;
                            getLevelValue_Array[3] = 4;
                            getLevelValue_Array[4] = 2;
                            dropJiValue_Array[0] = 2;
                            dropJiValue_Array[1] = 2;
                            dropJiValue_Array[2] = 2;
                            dropJiValue_Array[3] = 2;
                            dropJiValue_Array[4] = 2;
                            dropLevelValue_Array[0] = 0;
                            dropLevelValue_Array[1] = 0;
                            dropLevelValue_Array[2] = 0;
                            dropLevelValue_Array[3] = 0;
                            dropLevelValue_Array[4] = 0;
                            break;
                    }
                }
                // Array element n goes to the control for slot n+1, so the arrays must keep this
                // slot order.
                this.cbAutoTaskSetTreeGetJi1.SelectedIndex = getJiValue_Array[0];
                this.cbAutoTaskSetTreeGetJi2.SelectedIndex = getJiValue_Array[1];
                this.cbAutoTaskSetTreeGetJi3.SelectedIndex = getJiValue_Array[2];
                this.cbAutoTaskSetTreeGetJi4.SelectedIndex = getJiValue_Array[3];
                this.cbAutoTaskSetTreeGetJi5.SelectedIndex = getJiValue_Array[4];
                this.cbAutoTaskSetTreeGetLevel1.SelectedIndex = getLevelValue_Array[0];
                this.cbAutoTaskSetTreeGetLevel2.SelectedIndex = getLevelValue_Array[1];
                this.cbAutoTaskSetTreeGetLevel3.SelectedIndex = getLevelValue_Array[2];
                this.cbAutoTaskSetTreeGetLevel4.SelectedIndex = getLevelValue_Array[3];
                this.cbAutoTaskSetTreeGetLevel5.SelectedIndex = getLevelValue_Array[4];
                this.cbAutoTaskSetTreeDropJi1.SelectedIndex = dropJiValue_Array[0];
                this.cbAutoTaskSetTreeDropJi2.SelectedIndex = dropJiValue_Array[1];
                this.cbAutoTaskSetTreeDropJi3.SelectedIndex = dropJiValue_Array[2];
                this.cbAutoTaskSetTreeDropJi4.SelectedIndex = dropJiValue_Array[3];
                this.cbAutoTaskSetTreeDropJi5.SelectedIndex = dropJiValue_Array[4];
                this.cbAutoTaskSetTreeDropLevel1.SelectedIndex = dropLevelValue_Array[0];
                this.cbAutoTaskSetTreeDropLevel2.SelectedIndex = dropLevelValue_Array[1];
                this.cbAutoTaskSetTreeDropLevel3.SelectedIndex = dropLevelValue_Array[2];
                this.cbAutoTaskSetTreeDropLevel4.SelectedIndex = dropLevelValue_Array[3];
                this.cbAutoTaskSetTreeDropLevel5.SelectedIndex = dropLevelValue_Array[4];
            }
        }

        /// <summary>
        /// Picks the Yanyi match index by runtime: 0 gives 1, 1 gives 3 and 2 gives 4. Any other
        /// runtime leaves the selection unchanged, and no Check guard applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_House_Yanyi()
        {
            bool isRuntime0 = DataGameUser.AutoTask.FastSet.runtime == 0;
            if (isRuntime0)
            {
                this.cbAutoTaskSetYanyiMatch.SelectedIndex = 1;
            }
            else
            {
                bool isRuntime1 = DataGameUser.AutoTask.FastSet.runtime == 1;
                if (isRuntime1)
                {
                    this.cbAutoTaskSetYanyiMatch.SelectedIndex = 3;
                }
                else
                {
                    bool isRuntime2 = DataGameUser.AutoTask.FastSet.runtime == 2;
                    if (isRuntime2)
                    {
                        this.cbAutoTaskSetYanyiMatch.SelectedIndex = 4;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Check(344) is true, because the negation is taken twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionAutoTaskFastSet_Huayuan()
        {
            bool checkFailed = !StringTable.StringTable.Check(344);
            if (!checkFailed)
            {
                // The base preset turns on auto Weiyang, ticks Fuwen qualities 1-4 and clears
                // themes 1-4. The runtime test below then adjusts this base.
                this.chkAutoTaskSetHuayuanZuoqiAutoWeiyang.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Checked = false;
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Checked = false;
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.Checked = false;
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.Checked = false;
                // Runtime 1 ticks theme 1. Runtime 2 clears quality 1 and ticks theme 2. Runtime 0
                // keeps the base unchanged.
                bool runtimeMatches = DataGameUser.AutoTask.FastSet.runtime == 1;
                bool fuwenRuntime1 = runtimeMatches;
                if (fuwenRuntime1)
                {
                    this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Checked = true;
                }
                else
                {
                    runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 2);
                    bool fuwenRuntime2 = runtimeMatches;
                    if (fuwenRuntime2)
                    {
                        this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked = false;
                        this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Checked = true;
                    }
                }
                // All five Fuwen types are ticked regardless of runtime.
                this.chkAutoTaskSetHuayuanZuoqiFuwenType1.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenType2.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenType3.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenType4.Checked = true;
                this.chkAutoTaskSetHuayuanZuoqiFuwenType5.Checked = true;
                // The Puyi type index follows runtime: 0 gives 0, 1 gives 3 and 2 gives 5. Any
                // other runtime leaves it unchanged.
                bool puyiRuntime0 = DataGameUser.AutoTask.FastSet.runtime == 0;
                if (puyiRuntime0)
                {
                    this.cbAutoTaskSetHuayuanPuyiType.SelectedIndex = 0;
                }
                else
                {
                    runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 1);
                    bool puyiRuntime1 = runtimeMatches;
                    if (puyiRuntime1)
                    {
                        this.cbAutoTaskSetHuayuanPuyiType.SelectedIndex = 3;
                    }
                    else
                    {
                        runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 2);
                        bool puyiRuntime2 = runtimeMatches;
                        if (puyiRuntime2)
                        {
                            this.cbAutoTaskSetHuayuanPuyiType.SelectedIndex = 5;
                        }
                    }
                }
                // Playertype 0 always sets 0 gold Puyi uses. For other playertypes, runtime
                // decides: runtime 1 sets 0, runtime 2 sets 1 and adds 3 to usegold, and runtime 0
                // leaves the count as it was. For example, playertype 2 with runtime 2 adds 3.
                bool isPlayertype0 = DataGameUser.AutoTask.FastSet.playertype == 0;
                if (isPlayertype0)
                {
                    this.tAutoTaskSetHuayuanPuyiGoldNum.Value = new decimal(0);
                }
                else
                {
                    runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 1);
                    bool goldRuntime1 = runtimeMatches;
                    if (goldRuntime1)
                    {
                        this.tAutoTaskSetHuayuanPuyiGoldNum.Value = new decimal(0);
                    }
                    else
                    {
                        runtimeMatches = (DataGameUser.AutoTask.FastSet.runtime == 2);
                        bool goldRuntime2 = runtimeMatches;
                        if (goldRuntime2)
                        {
                            this.tAutoTaskSetHuayuanPuyiGoldNum.Value = new decimal(1);
                            DataGameUser.AutoTask.FastSet.usegold += 3;
                        }
                    }
                }
            }
        }
    }
}
