/*
 * Copies the auto-task settings held in DataGameUser.AutoTask.Set into the matching form controls,
 * one game feature at a time, and then brings the enabled state of dependent controls in line with
 * the values just loaded. FaceShow_AutoTask_Set calls each section loader in a fixed order inside
 * one try block, so an exception in any section silently skips every section after it. Several
 * loaders check a stored combo-box index against a range and reset it to 0 in the settings object
 * itself, which changes the shared settings as well as the display. Comma-separated name lists are
 * rebuilt into text boxes with a separator string taken from StringTable.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.CompilerServices;

namespace melnonia {
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs every section loader in a fixed order. The empty catch swallows any failure, so if
        /// for example the Ghook section throws, the sections from Kungfu through Log are not
        /// loaded and keep whatever the controls showed before. Most loaders are not declared in
        /// this file. NoInlining keeps the JIT from inlining this method and each loader marked
        /// with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set() {
            try {
                FaceShow_AutoTask_Set_Socket();
                FaceShow_AutoTask_Set_City();
                FaceShow_AutoTask_Set_TaskDay();
                FaceShow_AutoTask_Set_Shop_Jhqy();
                FaceShow_AutoTask_Set_KuafuZhengba();
                FaceShow_AutoTask_Set_WulinShenghui();
                FaceShow_AutoTask_Set_LoginReward();
                FaceShow_AutoTask_Set_LixianReward();
                FaceShow_AutoTask_Set_FudaiReward();
                FaceShow_AutoTask_Set_Ghook();
                FaceShow_AutoTask_Set_Kungfu();
                FaceShow_AutoTask_Set_TopList();
                FaceShow_AutoTask_Set_KillBaest();
                FaceShow_AutoTask_Set_FB();
                FaceShow_AutoTask_Set_Escort();
                FaceShow_AutoTask_Set_Zhanxia();
                FaceShow_AutoTask_Set_House();
                FaceShow_AutoTask_Set_Huayuan();
                FaceShow_AutoTask_Set_Banghui();
                FaceShow_AutoTask_Set_Xialv();
                FaceShow_AutoTask_Set_Hunshi();
                FaceShow_AutoTask_Set_Tianguan();
                FaceShow_AutoTask_Set_Bed();
                FaceShow_AutoTask_Set_Bag();
                FaceShow_AutoTask_Set_Log();
            }
            catch {
            }
            // Processes pending window messages after all the property changes, whether the
            // loaders finished or one of them threw.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Loads the bag and storage options: sorting, batch use, auto sell, moving items to
        /// storage and item breakdown. The name lists are rebuilt from their stored comma-separated
        /// strings. The final block sets the enabled state of the dependent controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Bag()
        {
            chkAutoTaskSetBagOrder.Checked = DataGameUser.AutoTask.Set.Bag.order;
            // 仓库整理
            chkAutoTaskSetStorageOrder.Checked = DataGameUser.AutoTask.Set.Storage.order;

            // 整理时间
            tAutoTaskSetBagTime.Value = DataGameUser.AutoTask.Set.Bag.actiontime;

            // 批量使用类型
            chkAutoTaskSetBagUseItemClass.Checked = DataGameUser.AutoTask.Set.Bag.useitemclass;
            // useitemclass_ must hold at least four entries. Indexes 0 to 3 map one-to-one to the
            // four class checkboxes, and a shorter array throws IndexOutOfRangeException, which
            // FaceShow_AutoTask_Set catches, so the remaining sections are skipped.
            chkAutoTaskSetBagUseItemClass1.Checked = DataGameUser.AutoTask.Set.Bag.useitemclass_[0];
            chkAutoTaskSetBagUseItemClass2.Checked = DataGameUser.AutoTask.Set.Bag.useitemclass_[1];
            chkAutoTaskSetBagUseItemClass3.Checked = DataGameUser.AutoTask.Set.Bag.useitemclass_[2];
            chkAutoTaskSetBagUseItemClass4.Checked = DataGameUser.AutoTask.Set.Bag.useitemclass_[3];

            // 批量使用名称
            chkAutoTaskSetBagUseItemName.Checked = DataGameUser.AutoTask.Set.Bag.useitemname;
            // The list box is cleared first so that entries from an earlier load are not added
            // twice. The stored string is then split on commas and empty pieces are dropped.
            // Example: "a,,b" splits into "a", "" and "b"; "a" is appended as is and "b" is
            // appended after the separator from string id 62062, so the box shows a, the
            // separator, then b.
            String useitemname_ = DataGameUser.AutoTask.Set.Bag.useitemname_;
            tAutoTaskSetBagUseItemNameList.Text = "";
            if (useitemname_ != "") {
                String[] useitemname_Split = useitemname_.Split(',');
                for (int i = 0; i < useitemname_Split.Length; i++) {
                    if (useitemname_Split[i] != "") {
                        // An empty Text means nothing has been appended yet. Only the first kept
                        // entry goes in without the separator, so no leading separator appears
                        // even when the stored string starts with a comma.
                        if (tAutoTaskSetBagUseItemNameList.Text == "") {
                            tAutoTaskSetBagUseItemNameList.AppendText(useitemname_Split[i]);
                        } else {
                            tAutoTaskSetBagUseItemNameList.AppendText(StringTable.StringTable.GetString(62062) + useitemname_Split[i]);
                        }
                    }
                }
            }

            // 自动出售类型
            chkAutoTaskSetBagSellItemClass.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclass;
            chkAutoTaskSetBagSellItemClassWhiteZhuangbei.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclasswhitezhuangbei;
            chkAutoTaskSetBagSellItemClassFuzhen.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhen;
            // The stored level is written straight to SelectedIndex with no range check. A value
            // outside the combo's items makes WinForms throw ArgumentOutOfRangeException, which
            // ends this method and, through the outer catch, skips the later sections.
            cbAutoTaskSetBagSellItemClassFuzhenLevel.SelectedIndex = DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhenlevel;
            chkAutoTaskSetBagSellItemClassMijiDao.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijidao;
            chkAutoTaskSetBagSellItemClassMijiQiang.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijiqiang;
            chkAutoTaskSetBagSellItemClassMijiJian.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijijian;
            chkAutoTaskSetBagSellItemClassMijiShan.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijishan;
            chkAutoTaskSetBagSellItemClassMijiNeigong.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijineigong;
            chkAutoTaskSetBagSellItemClassMijiRen.Checked = DataGameUser.AutoTask.Set.Bag.sellitemclassmijiren;

            // 自动出售名称
            chkAutoTaskSetBagSellItemName.Checked = DataGameUser.AutoTask.Set.Bag.sellitemname;
            // Same rebuild as the batch-use names, but the separator comes from string id 62070.
            String sellitemname_ = DataGameUser.AutoTask.Set.Bag.sellitemname_;
            tAutoTaskSetBagSellItemNameList.Text = "";
            if (sellitemname_ != "") {
                String[] sellitemname_Split = sellitemname_.Split(',');
                for (int i = 0; i < sellitemname_Split.Length; i++) {
                    if (sellitemname_Split[i] != "") {
                        if (tAutoTaskSetBagSellItemNameList.Text == "") {
                            tAutoTaskSetBagSellItemNameList.AppendText(sellitemname_Split[i]);
                        } else {
                            tAutoTaskSetBagSellItemNameList.AppendText(StringTable.StringTable.GetString(62070) + sellitemname_Split[i]);
                        }
                    }
                }
            }

            // 自动转移仓库类型
            chkAutoTaskSetBagToStorageItemClass.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass;
            // tostorageitemclass_ must have at least 14 entries. Index n drives checkbox n + 1.
            chkAutoTaskSetBagToStorageItemClass1.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[0];
            chkAutoTaskSetBagToStorageItemClass2.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[1];
            chkAutoTaskSetBagToStorageItemClass3.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[2];
            chkAutoTaskSetBagToStorageItemClass4.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[3];
            chkAutoTaskSetBagToStorageItemClass5.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[4];
            chkAutoTaskSetBagToStorageItemClass6.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[5];
            chkAutoTaskSetBagToStorageItemClass7.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[6];
            chkAutoTaskSetBagToStorageItemClass8.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[7];
            chkAutoTaskSetBagToStorageItemClass9.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[8];
            chkAutoTaskSetBagToStorageItemClass10.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[9];
            chkAutoTaskSetBagToStorageItemClass11.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[10];
            chkAutoTaskSetBagToStorageItemClass12.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[11];
            chkAutoTaskSetBagToStorageItemClass13.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[12];
            chkAutoTaskSetBagToStorageItemClass14.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[13];

            // 自动转移仓库名称
            chkAutoTaskSetBagToStorageItemName.Checked = DataGameUser.AutoTask.Set.Bag.tostorageitemname;
            // Same rebuild pattern, with the separator from string id 62078.
            String tostorageitemname_ = DataGameUser.AutoTask.Set.Bag.tostorageitemname_;
            tAutoTaskSetBagToStorageItemNameList.Text = "";
            if (tostorageitemname_ != "") {
                String[] tostorageitemname_Split = tostorageitemname_.Split(',');
                for (int i = 0; i < tostorageitemname_Split.Length; i++) {
                    if (tostorageitemname_Split[i] != "") {
                        if (tAutoTaskSetBagToStorageItemNameList.Text == "") {
                            tAutoTaskSetBagToStorageItemNameList.AppendText(tostorageitemname_Split[i]);
                        } else {
                            tAutoTaskSetBagToStorageItemNameList.AppendText(StringTable.StringTable.GetString(62078) + tostorageitemname_Split[i]);
                        }
                    }
                }
            }

            // 道具分解
            chkAutoTaskSetBagFenjiePingzhi1.Checked = DataGameUser.AutoTask.Set.Bag.fenjie[0];
            // fenjie and fenjielv are parallel four-entry arrays. Entry k gives both the quality
            // checkbox and the level value for tier k + 1.
            chkAutoTaskSetBagFenjiePingzhi2.Checked = DataGameUser.AutoTask.Set.Bag.fenjie[1];
            chkAutoTaskSetBagFenjiePingzhi3.Checked = DataGameUser.AutoTask.Set.Bag.fenjie[2];
            chkAutoTaskSetBagFenjiePingzhi4.Checked = DataGameUser.AutoTask.Set.Bag.fenjie[3];
            tAutoTaskSetBagFenjieLv1.Value = DataGameUser.AutoTask.Set.Bag.fenjielv[0];
            tAutoTaskSetBagFenjieLv2.Value = DataGameUser.AutoTask.Set.Bag.fenjielv[1];
            tAutoTaskSetBagFenjieLv3.Value = DataGameUser.AutoTask.Set.Bag.fenjielv[2];
            tAutoTaskSetBagFenjieLv4.Value = DataGameUser.AutoTask.Set.Bag.fenjielv[3];

            // These calls read the Checked values set above, so they must stay after the
            // assignments. Moving them earlier would enable or disable the dependent controls
            // using stale state.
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
        }

        /// <summary>
        /// Loads the guild settings. Two combo indexes are checked against a range before use, and
        /// a bad stored value is replaced in the settings object before the combo is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Banghui()
        {
            // The incense index is checked against the combo's actual item count. An index of -1
            // or of Items.Count or more becomes 0, so setting SelectedIndex cannot throw.
            if (DataGameUser.AutoTask.Set.BangHui.shangxiang < 0 || DataGameUser.AutoTask.Set.BangHui.shangxiang >= cbAutoTaskSetBangHuiZhuxiangtaiType.Items.Count) {
                DataGameUser.AutoTask.Set.BangHui.shangxiang = 0;
            }
            cbAutoTaskSetBangHuiZhuxiangtaiType.SelectedIndex = DataGameUser.AutoTask.Set.BangHui.shangxiang;
            // taskpingzhi and taskzhuti must each hold at least five entries, one per checkbox.
            chkAutoTaskSetBangHuiTaskPingzhi1.Checked = DataGameUser.AutoTask.Set.BangHui.taskpingzhi[0];
            chkAutoTaskSetBangHuiTaskPingzhi2.Checked = DataGameUser.AutoTask.Set.BangHui.taskpingzhi[1];
            chkAutoTaskSetBangHuiTaskPingzhi3.Checked = DataGameUser.AutoTask.Set.BangHui.taskpingzhi[2];
            chkAutoTaskSetBangHuiTaskPingzhi4.Checked = DataGameUser.AutoTask.Set.BangHui.taskpingzhi[3];
            chkAutoTaskSetBangHuiTaskPingzhi5.Checked = DataGameUser.AutoTask.Set.BangHui.taskpingzhi[4];

            chkAutoTaskSetBangHuiTaskZhuti1.Checked = DataGameUser.AutoTask.Set.BangHui.taskzhuti[0];
            chkAutoTaskSetBangHuiTaskZhuti2.Checked = DataGameUser.AutoTask.Set.BangHui.taskzhuti[1];
            chkAutoTaskSetBangHuiTaskZhuti3.Checked = DataGameUser.AutoTask.Set.BangHui.taskzhuti[2];
            chkAutoTaskSetBangHuiTaskZhuti4.Checked = DataGameUser.AutoTask.Set.BangHui.taskzhuti[3];
            chkAutoTaskSetBangHuiTaskZhuti5.Checked = DataGameUser.AutoTask.Set.BangHui.taskzhuti[4];

            dtAutoTaskSetBangHuiTimeout.Value = DataGameUser.AutoTask.Set.BangHui.tasktimeout;

            // Unlike the incense index, duobao is checked against the fixed range 0 to 3 rather
            // than the combo's item count. Example: a stored 4 becomes 0, while 2 is used as is.
            if (DataGameUser.AutoTask.Set.BangHui.duobao < 0 || DataGameUser.AutoTask.Set.BangHui.duobao > 3) {
                DataGameUser.AutoTask.Set.BangHui.duobao = 0;
            }
            cbAutoTaskSetBangHuiDuobao.SelectedIndex = DataGameUser.AutoTask.Set.BangHui.duobao;
            chkAutoTaskSetBangHuiGanwu0Reward.Checked = DataGameUser.AutoTask.Set.BangHui.ganwu0reward;//感悟领奖

            chkAutoTaskSetBangHuiBossOpen.Checked = DataGameUser.AutoTask.Set.BangHui.Boss.open;
            chkAutoTaskSetBangHuiBossKill.Checked = DataGameUser.AutoTask.Set.BangHui.Boss.kill;
            dtAutoTaskSetBangHuiBossOpenTime.Value = DataGameUser.AutoTask.Set.BangHui.Boss.opentime;
            dtAutoTaskSetBangHuiBossKillTimeStart.Value = DataGameUser.AutoTask.Set.BangHui.Boss.killtimestart;
            dtAutoTaskSetBangHuiBossKillTimeEnd.Value = DataGameUser.AutoTask.Set.BangHui.Boss.killtimeend;

            // Run after the checkboxes are loaded so that the dependent controls follow the loaded
            // values. The boss open and kill flags each control their own group.
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi1(chkAutoTaskSetBangHuiTaskPingzhi1.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi2(chkAutoTaskSetBangHuiTaskPingzhi2.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi3(chkAutoTaskSetBangHuiTaskPingzhi3.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi4(chkAutoTaskSetBangHuiTaskPingzhi4.Checked);
            actionAutoTaskSet_Enabled_BangHuiTaskPingzhi5(chkAutoTaskSetBangHuiTaskPingzhi5.Checked);

            actionAutoTaskSet_Enabled_BangHuiBossOpen(chkAutoTaskSetBangHuiBossOpen.Checked);
            actionAutoTaskSet_Enabled_BangHuiBossKill(chkAutoTaskSetBangHuiBossKill.Checked);
        }

        /// <summary>
        /// Loads three bed values inside its own try block. A failure here is swallowed locally, so
        /// Bag and Log, which FaceShow_AutoTask_Set calls after Bed, still load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Bed() {
            try {
                chkAutoTaskSetBedKongZhushiJion.Checked = DataGameUser.AutoTask.Set.Bed.kongzhushijoin;
                tAutoTaskSetBedWaitTimeExitRoom.Value = DataGameUser.AutoTask.Set.Bed.waittimeExitroom;
                tAutoTaskSetBedCheckTime.Value = DataGameUser.AutoTask.Set.Bed.checktime;
            }
            catch {
            }
        }

        /// <summary>
        /// Selects the city combo from the stored index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_City() {
            // An out-of-range index is reset to 0 and written back into the settings, so later
            // sections still load.
            if (DataGameUser.AutoTask.Set.City.set_city_index < 0 || DataGameUser.AutoTask.Set.City.set_city_index >= cbAutoTaskSetCityId.Items.Count) {
                DataGameUser.AutoTask.Set.City.set_city_index = 0;
            }
            cbAutoTaskSetCityId.SelectedIndex = DataGameUser.AutoTask.Set.City.set_city_index;
        }

        /// <summary>
        /// Loads the escort options: default count, two time windows, speed-up, interception
        /// filters and the whitelist text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Escort() {
            // 默认次数
            if (DataGameUser.AutoTask.Set.Escort.morenum < 0 || DataGameUser.AutoTask.Set.Escort.morenum >= cbAutoTaskSetEscortMoreNum.Items.Count) {
                // An index of -1 or of the item count or more is reset to 0 in the settings so
                // that SelectedIndex stays valid.
                DataGameUser.AutoTask.Set.Escort.morenum = 0;
            }
            cbAutoTaskSetEscortMoreNum.SelectedIndex = DataGameUser.AutoTask.Set.Escort.morenum;

            // 运镖时间控制
            chkAutoTaskSetEscortYunbiaoTime1.Checked = DataGameUser.AutoTask.Set.Escort.yunbiaotime1;
            chkAutoTaskSetEscortYunbiaoTime2.Checked = DataGameUser.AutoTask.Set.Escort.yunbiaotime2;
            dtAutoTaskSetEscortYunbiaoTime1Start.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime1start;
            dtAutoTaskSetEscortYunbiaoTime1End.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime1end;
            dtAutoTaskSetEscortYunbiaoTime2Start.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime2start;
            dtAutoTaskSetEscortYunbiaoTime2End.Value = DataGameUser.AutoTask.Set.Escort.yunbiaotime2end;

            // 运镖加速
            chkAutoTaskSetEscortYunbiaoJiasu.Checked = DataGameUser.AutoTask.Set.Escort.yunbiaojiasu;

            // 运镖抢绘
            chkAutoTaskSetEscortYunbiaoQianghui.Checked = DataGameUser.AutoTask.Set.Escort.yunbiaoqianghui;

            // 运镖劫掠
            chkAutoTaskSetEscortJiebiao.Checked = DataGameUser.AutoTask.Set.Escort.jiebiao;
            tAutoTaskSetEscortJiebiaoPlayerLevel.Value = DataGameUser.AutoTask.Set.Escort.jiebiaoplayerlevel;
            tAutoTaskSetEscortJiebiaoPlayerZhanli.Value = DataGameUser.AutoTask.Set.Escort.jiebiaoplayerzhanli;
            tAutoTaskSetEscortJiebiaoPlayerShengwang.Value = DataGameUser.AutoTask.Set.Escort.jiebiaoplayershengwang;
            tAutoTaskSetEscortJiebiaoPlayerSilver.Value = DataGameUser.AutoTask.Set.Escort.jiebiaoplayersilver;
            // jiebiaopingzhi must have at least five entries. Index k drives quality checkbox k +
            // 1.
            chkAutoTaskSetEscortJiebiaoPingzhi1.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[0];
            chkAutoTaskSetEscortJiebiaoPingzhi2.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[1];
            chkAutoTaskSetEscortJiebiaoPingzhi3.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[2];
            chkAutoTaskSetEscortJiebiaoPingzhi4.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[3];
            chkAutoTaskSetEscortJiebiaoPingzhi5.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[4];
            chkAutoTaskSetEscortJiebiaoBanghui.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaobanghui;
            chkAutoTaskSetEscortJiebiaoHaveHubiaoren.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaoren;
            tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel.Value = DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaorenlevel;

            chkAutoTaskSetEscortJiebiaoWhiteList.Checked = DataGameUser.AutoTask.Set.Escort.jiebiaowhitelist;
            // The comma-separated whitelist is rebuilt the same way as the bag name lists: empty
            // pieces are skipped and the separator from string id 62086 goes between kept entries.
            String s = DataGameUser.AutoTask.Set.Escort.jiebiaowhiteliststr;
            tAutoTaskSetEscortJiebiaoWhiteList.Text = "";
            if (s != "") {
                String[] ss = s.Split(',');
                for (int i = 0; i < ss.Length; i++) {
                    if (ss[i] != "") {
                        if (tAutoTaskSetEscortJiebiaoWhiteList.Text == "") {
                            tAutoTaskSetEscortJiebiaoWhiteList.AppendText(ss[i]);
                        } else {
                            tAutoTaskSetEscortJiebiaoWhiteList.AppendText(StringTable.StringTable.GetString(62086) + ss[i]);
                        }
                    }
                }
            }

            // Sets the enabled state of the interception controls from the checkbox loaded above.
            actionAutoTaskSet_Enabled_Jiebiao(chkAutoTaskSetEscortJiebiao.Checked);
        }

        /// <summary>
        /// Loads the dungeon settings: default count, the selected dungeon, the selection mode and
        /// the start time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_FB() {
            // 默认次数
            int idx = 0;
            // morenum is clamped to the combo's item count, and the clamped value is written back
            // to the settings.
            if (DataGameUser.AutoTask.Set.FB.morenum < 0 || DataGameUser.AutoTask.Set.FB.morenum >= cbAutoTaskSetFBMoreNum.Items.Count) {
                DataGameUser.AutoTask.Set.FB.morenum = 0;
            }
            cbAutoTaskSetFBMoreNum.SelectedIndex = DataGameUser.AutoTask.Set.FB.morenum;

            // 副本
            for (int i = 0; i < DataGameUser.FB.map_name.Length; i++) {
                if (DataGameUser.FB.map_name[i] == "") {
                    break;
                }
                if (i == DataGameUser.AutoTask.Set.FB.map_selectid) {
                    idx = i;
                }

            }

            // idx is also checked against the combo's own item count, which may differ from the
            // number of non-empty map names.
            if (idx < 0 || idx >= cbAutoTaskSetFBList.Items.Count) {
                idx = 0;
            }
            // With no items the selection is cleared with -1, because 0 would be out of range and
            // throw.
            if (cbAutoTaskSetFBList.Items.Count == 0) {
                idx = -1;
            }
            cbAutoTaskSetFBList.SelectedIndex = idx;

            // type 0 checks the first radio button and type 1 checks the second. Any other value
            // sets both Checked properties to false.
            rbAutoTaskSetFBList.Checked = DataGameUser.AutoTask.Set.FB.type == 0;
            rbAutoTaskSetFBList2.Checked = DataGameUser.AutoTask.Set.FB.type == 1;

            // 开始时间
            dtAutoTaskSetFBStartTime.Value = DataGameUser.AutoTask.Set.FB.starttime;
        }

        /// <summary>
        /// The stored type goes straight to SelectedIndex with no range check, so a value outside
        /// the items throws into the outer catch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_FudaiReward()
        {
            cbAutoTaskSetFudaiReward.SelectedIndex = DataGameUser.AutoTask.Set.FudaiReward.type;
        }

        /// <summary>
        /// Loads the offline mode, the saved room list, the room-creation options and the no-action
        /// time slots, then sets the dependent controls' enabled state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Ghook() {
            // Mode 1 is always checked first and mode 2 is checked only when room_entervip is
            // true, so the display never keeps a mode from an earlier load.
            rAutoTaskSetGhookOfflineMode1.Checked = true;
            if (DataGameUser.AutoTask.Set.Ghook.room_entervip) {
                rAutoTaskSetGhookOfflineMode2.Checked = true;
            }

            // The list is cleared and refilled row by row from the parallel arrays room_id,
            // room_name and room_pwd at the same index. The loop stops at the first name that is
            // empty or null, so later slots are ignored even if they hold data.
            lvAutoTaskSetGhookOfflineRoomList.Items.Clear();
            for (int i = 0; i < DataGameUser.AutoTask.Set.Ghook.room_name.Length; i++) {
                if (DataGameUser.AutoTask.Set.Ghook.room_name[i] == "" || DataGameUser.AutoTask.Set.Ghook.room_name[i] == null) {
                    break;
                }
                this.lvAutoTaskSetGhookOfflineRoomList.Items.Add(new System.Windows.Forms.ListViewItem(
                    new string[] { DataGameUser.AutoTask.Set.Ghook.room_id[i], DataGameUser.AutoTask.Set.Ghook.room_name[i], DataGameUser.AutoTask.Set.Ghook.room_pwd[i] }));
            }

            chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked = DataGameUser.AutoTask.Set.Ghook.createroom;
            // The room type and room count indexes are assigned without a range check.
            cbAutoTaskSetGhookOfflineRoomMaster_RoomType.SelectedIndex = DataGameUser.AutoTask.Set.Ghook.createroom_type;
            tAutoTaskSetGhookOfflineRoomMaster_RoomPwd.Text = DataGameUser.AutoTask.Set.Ghook.createroom_pwd;
            cbAutoTaskSetGhookOfflineRoomMaster_RoomNum.SelectedIndex = DataGameUser.AutoTask.Set.Ghook.createroom_num;
            chkAutoTaskSetGhookOfflineRoomMaster_AddTime.Checked = DataGameUser.AutoTask.Set.Ghook.createroom_addtime;
            tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime.Value = DataGameUser.AutoTask.Set.Ghook.createroom_lasttime;

            chkAutoTaskSetGhookOfflineNoAction.Checked = DataGameUser.AutoTask.Set.Ghook.noaction;
            // notime is read at indexes 0 to 6 and 9 only. Index 9 drives the NoTime10 checkbox,
            // and indexes 7 and 8 are not read here.
            chkAutoTaskSetGhookOfflineNoTime1.Checked = DataGameUser.AutoTask.Set.Ghook.notime[0];
            chkAutoTaskSetGhookOfflineNoTime2.Checked = DataGameUser.AutoTask.Set.Ghook.notime[1];
            chkAutoTaskSetGhookOfflineNoTime3.Checked = DataGameUser.AutoTask.Set.Ghook.notime[2];
            chkAutoTaskSetGhookOfflineNoTime4.Checked = DataGameUser.AutoTask.Set.Ghook.notime[3];
            chkAutoTaskSetGhookOfflineNoTime5.Checked = DataGameUser.AutoTask.Set.Ghook.notime[4];
            chkAutoTaskSetGhookOfflineNoTime6.Checked = DataGameUser.AutoTask.Set.Ghook.notime[5];
            chkAutoTaskSetGhookOfflineNoTime7.Checked = DataGameUser.AutoTask.Set.Ghook.notime[6];
            chkAutoTaskSetGhookOfflineNoTime10.Checked = DataGameUser.AutoTask.Set.Ghook.notime[9];
            dtAutoTaskSetGhookOfflineNoTime101.Value = DataGameUser.AutoTask.Set.Ghook.notime101;
            dtAutoTaskSetGhookOfflineNoTime102.Value = DataGameUser.AutoTask.Set.Ghook.notime102;

            // The mode call passes mode 2's Checked state, so the dependent controls are enabled
            // only in mode 2.
            actionAutoTaskSet_Enabled_GhookOfflineMode(rAutoTaskSetGhookOfflineMode2.Checked);
            actionAutoTaskSet_Enabled_GhookOfflineRoomMaster(chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked);
            actionAutoTaskSet_Enabled_GhookOfflineNoAction(chkAutoTaskSetGhookOfflineNoAction.Checked);
        }
    }
}
