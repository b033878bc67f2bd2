/*
 * Resets the form's panels to default text, colours and empty lists, and fills one slot of the
 * auto-task schedule for the Zhanxia task. FaceClear_GameAll is the top entry point. It calls one
 * reset method per area, and several of those fan out to smaller sub-panel methods, so an area can
 * also be reset on its own by calling its method directly. Many resets are guarded by
 * GameData.GameText.Check. Some proceed only when it is true and others return early when it is
 * true, so a full reset can leave some controls as they were. DateUpdate_AutoTask_List_Zhanxia
 * writes parallel per-slot collections in DataGameUser.AutoTask.List, all indexed by the same slot
 * i, and uses timestamps from Util to set when that slot runs next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxSHDocVw;
using MSXML2;

using System.Web;

namespace melnonia
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Fills slot i with the Zhanxia progress, target, remaining count and next run time. Every
		/// collection written must already have an element at index i, because each is assigned by
		/// index and never grown here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void DateUpdate_AutoTask_List_Zhanxia(int ActionTime, int i, string id, int t)
        {
			// The body runs only when GameData.GameText.Check(1788) returns true. Otherwise
			// slot i keeps whatever it held before. The parameters id and t are not read here.
			if (GameData.GameText.Check(1788))
            {
                int num = 0;
                int num2 = 0;
                // Mode 0 targets the game's own maximum, nummax, and any other mode targets the
                // user-set killnum. For example, with nummax 10 and num 3 the target is 10 and 7
                // remain; with killnum 5 instead, the target is 5 and 2 remain.
                if (DataGameUser.AutoTask.Set.Zhanxia.mode == 0)
                {
                    num2 = DataGameUser.Zhanxia.List.nummax;
                    num = DataGameUser.Zhanxia.List.nummax - DataGameUser.Zhanxia.List.num;
                }
                else
                {
                    num2 = DataGameUser.AutoTask.Set.Zhanxia.killnum;
                    // If num is already above killnum the remaining count goes negative, and the
                    // num > 0 test below handles that the same as zero.
                    num = DataGameUser.AutoTask.Set.Zhanxia.killnum - DataGameUser.Zhanxia.List.num;
                }
                // Current progress, target and remaining count are stored side by side in the
                // slot. tili is always 0 for this task, and intervalTime is fixed at 600.
                DataGameUser.AutoTask.List.Num[i] = DataGameUser.Zhanxia.List.num;
                DataGameUser.AutoTask.List.maxNum[i] = num2;
                DataGameUser.AutoTask.List.lastNum[i] = num;
                DataGameUser.AutoTask.List.tili[i] = 0;
                DataGameUser.AutoTask.List.intervalTime[i] = 600;
                // On the no-work path waitTime keeps this 0. waitTimeRed stays 0 on every path
                // through the method.
                DataGameUser.AutoTask.List.waitTime[i] = 0;
                DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
                DataGameUser.AutoTask.List.actionTime[i] = ActionTime;
                // With work left, the next run depends on the configured start time. With none
                // left, the slot is parked until the next day.
                if (num > 0)
                {
                    // Only the clock time of starttime is used. Formatting it as a long time
                    // string and parsing it back with Convert.ToDateTime gives that time on
                    // today's date. A start of 20:00 saved on an earlier day therefore becomes
                    // 20:00 today.
                    string @string = DataGameUser.AutoTask.Set.Zhanxia.starttime.ToLongTimeString();
                    DateTime dt = DateTime.Now;
                    DateTime newTime = Convert.ToDateTime(@string);

                    // Before today's start, the slot is scheduled exactly at the start time, and
                    // waitTime is the gap between the two timestamps. For example, at 19:30 with a
                    // 20:00 start, the wait is the timestamp difference for 30 minutes.
                    // actionResult is left unchanged in this branch.
                    if (dt < newTime)
                    {
                        DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp(newTime);
                        DataGameUser.AutoTask.List.waitTime[i] = (int)Util.getTimeStamp(newTime) - (int)Util.getTimeStamp(dt);
                    }
                    else
                    {
                        // After the start time, ActionTime 0 schedules the slot DelayTime after
                        // now. Any other value schedules it intervalTime after now.
                        if (ActionTime == 0)
                        {
                            DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataCommon.Common.DelayTime;
                            DataGameUser.AutoTask.List.waitTime[i] = DataCommon.Common.DelayTime;
                        }
						else
						{
                            // This reads intervalTime[i], so it depends on the 600 written earlier
                            // in the method coming before it.
                            DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getTimeStamp() + DataGameUser.AutoTask.List.intervalTime[i];
                            DataGameUser.AutoTask.List.waitTime[i] = DataGameUser.AutoTask.List.intervalTime[i];
						}
                        
                        // actionResult is cleared only once the start time has passed, so an
                        // earlier result stays visible while the slot waits for the start.
                        DataGameUser.AutoTask.List.actionResult[i] = "";
                    }
                }
                else
                {
                    // No work left: the next run is the next-day timestamp plus DelayTime_NextDay,
                    // and the result text comes from the string table.
                    DataGameUser.AutoTask.List.nextTime[i] = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                    DataGameUser.AutoTask.List.actionResult[i] = GameData.GameText.GetString(59498);
                }
            }
		}

		/// <summary>
		/// Standard Forms dispose pattern. components is disposed only on an explicit Dispose call,
		/// when disposing is true. base.Dispose runs on both paths so the form's own resources are
		/// still released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Resets the four auto-task panels in order: list, log, statistics, settings. Only the
		/// statistics part has a Check guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_AutoTask()
        {
            this.FaceClear_AutoTask_List();
            this.FaceClear_AutoTask_Log();
            this.FaceClear_AutoTask_Stat();
            this.FaceClear_AutoTask_Set();
        }

		/// <summary>
		/// The list is reset by calling FaceShow_AutoTask_List rather than by emptying controls
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_AutoTask_List()
        {
            this.FaceShow_AutoTask_List();
        }

		/// <summary>
		/// Only the log text box is emptied, with no guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_AutoTask_Log()
        {
            this.tAutoTaskLog.Clear();
        }

		/// <summary>
		/// The settings panel is reset through FaceShow_AutoTask_Set; no control is changed
		/// directly in this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_AutoTask_Set()
        {
            this.FaceShow_AutoTask_Set();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_AutoTask_Stat()
        {
            // The labels are reset only when Check(1792) is true. Otherwise they keep their
            // last values.
            if (GameData.GameText.Check(1792))
            {
                // Each statistics label gets its default text from the GameText string table by a
                // fixed id.
                this.labAutoTaskStatTime.Text = GameData.GameText.GetString(59512);
                this.labAutoTaskStatExp.Text = GameData.GameText.GetString(59530);
                this.labAutoTaskStatExpDay.Text = GameData.GameText.GetString(59536);
                this.labAutoTaskStatSilver.Text = GameData.GameText.GetString(59542);
                this.labAutoTaskStatSilverDay.Text = GameData.GameText.GetString(59548);
                this.labAutoTaskStatGanwu.Text = GameData.GameText.GetString(59554);
                this.labAutoTaskStatGanwuDay.Text = GameData.GameText.GetString(59560);
                this.labAutoTaskStatGold.Text = GameData.GameText.GetString(59566);
                this.labAutoTaskStatGoldDay.Text = GameData.GameText.GetString(59572);
            }
		}

		/// <summary>
		/// Resets the bag count label and removes every item from the bag list, with no Check
		/// guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Bag()
        {
            this.labBagNum.Text = GameData.GameText.GetString(59578);
            this.lvBagList.Items.Clear();
        }

		/// <summary>
		/// Resets the guild status label, then every guild sub-panel in turn. The boss reset fans
		/// out to three more methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui()
        {
            // This status label is cleared unconditionally, before the sub-panels. Some of those
            // have their own Check checks and may leave their labels untouched.
            this.labGetBangHuiInfo2.Text = "";
            this.FaceClear_BangHui_BaseInfo();
            this.FaceClear_BangHui_PlayerList();
            this.FaceClear_BangHui_Zhuxiangtai();
            this.FaceClear_BangHui_Ganwuchi();
            this.FaceClear_BangHui_Jubaopen();
            this.FaceClear_BangHui_Task();
            this.FaceClear_BangHui_Task_ScoreTopList();
            this.FaceClear_BangHui_Boss();
            this.FaceClear_BangHui_Log();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_BaseInfo()
        {
            // This check is inverted compared with most panels here. It returns early when
            // Check(1796) is true, so these labels reset only when it is false.
            if (GameData.GameText.Check(1796)) return;
            this.labBangHuiInfoExp.Text = GameData.GameText.GetString(59584);
            this.labBangHuiInfoLevel.Text = GameData.GameText.GetString(59598);
            this.labBangHuiInfoMaster.Text = GameData.GameText.GetString(59604);
            this.labBangHuiInfoMoney.Text = GameData.GameText.GetString(59610);
            this.labBangHuiInfoName.Text = GameData.GameText.GetString(59616);
            this.labBangHuiInfoNum.Text = GameData.GameText.GetString(59622);
            this.labBangHuiInfoTop.Text = GameData.GameText.GetString(59636);
            this.labBangHuiInfoGongxian.Text = GameData.GameText.GetString(59642);
            this.tBangHuiInfoDesc.Clear();
        }

		/// <summary>
		/// Fans out to the base, map and kill-log parts. Only the base part has a Check guard, so
		/// the map labels and both logs reset even when the base labels are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Boss()
        {
            this.FaceClear_BangHui_Boss_Base();
            this.FaceClear_BangHui_Boss_Map();
            this.FaceClear_BangHui_Boss_KillLog();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Boss_Base()
        {
            // This is also inverted: the boss labels reset only when Check(1800) is false.
            if (GameData.GameText.Check(1800)) return;
            this.labBanghuiBossNum.Text = GameData.GameText.GetString(59648);
            this.labBanghuiBossOpenTxt.Text = GameData.GameText.GetString(59662);
            // Text and colour are reset together, so a label recoloured elsewhere goes back to
            // black as well as getting its default text.
            this.labBanghuiBossOpenTxt.ForeColor = System.Drawing.Color.Black;
            this.labBanghuiBossOpenMoney.Text = GameData.GameText.GetString(59668);
            this.labBanghuiBossRewardTxt.Text = GameData.GameText.GetString(59674);
            this.labBanghuiBossRewardTxt.ForeColor = System.Drawing.Color.Black;
            this.labBanghuiBossBackKillLastName.Text = GameData.GameText.GetString(59680);
            this.labBanghuiBossBackKillLastZhiwu.Text = GameData.GameText.GetString(59686);
            this.lvBanghuiBossBackKillTopList.Items.Clear();
        }

		/// <summary>
		/// Empties both kill-log text boxes with no guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Boss_KillLog()
        {
            this.tBanghuiBossKillLog_All.Clear();
            this.tBanghuiBossKillLog_Player.Clear();
        }

		/// <summary>
		/// The map labels and the kill top list reset with no guard, unlike the base part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Boss_Map()
        {
            this.labBanghuiBossKillLasttime.Text = GameData.GameText.GetString(59692);
            this.labBanghuiBossKillCd.Text = GameData.GameText.GetString(59698);
            this.labBanghuiBossKillHp.Text = GameData.GameText.GetString(59704);
            this.labBanghuiBossKillHp2.Text = GameData.GameText.GetString(59714);
            this.labBanghuiBossKillRewardSilver.Text = GameData.GameText.GetString(59724);
            this.labBanghuiBossKillRewardGanwu.Text = GameData.GameText.GetString(59730);
            this.lvBanghuiBossKillTopList.Items.Clear();
        }

		/// <summary>
		/// The reward text is set to empty rather than loaded from the string table, and its colour
		/// is set back to black.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Ganwuchi()
        {
            this.labBangHuiGanwuchiSize.Text = GameData.GameText.GetString(59736);
            this.labBangHuiGanwuchiRewardNum.Text = GameData.GameText.GetString(59750);
            this.labBangHuiGanwuchiRewardTxt.Text = "";
            this.labBangHuiGanwuchiRewardTxt.ForeColor = System.Drawing.Color.Black;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Jubaopen()
        {
            // The whole panel, including the combo box below, resets only when Check(1804) is
            // true.
            if (GameData.GameText.Check(1804))
            {
                this.labBangHuiJubaopenLasttime.Text = GameData.GameText.GetString(59756);
                this.labBangHuiJubaopenLasttime.ForeColor = System.Drawing.Color.Black;
                this.labBangHuiJubaopenLasttimeTxt.Text = GameData.GameText.GetString(59762);
                this.labBangHuiJubaopenLasttimeTxt.ForeColor = System.Drawing.Color.Black;
                this.labBangHuiJubaopenNum.Text = GameData.GameText.GetString(59776);
                this.labBangHuiJubaopenVS1.Text = GameData.GameText.GetString(59790);
                this.labBangHuiJubaopenVS2.Text = GameData.GameText.GetString(59796);
                this.tBangHuiJubaopenDuobaoLog.Clear();
                // Setting SelectedIndex to 0 needs the combo box to hold at least one item; on an
                // empty ComboBox this assignment throws ArgumentOutOfRangeException.
                this.cbBangHuiJubaopenDuobaoType.SelectedIndex = 0;
                this.labBangHuiJubaopenRewardTxt.Text = GameData.GameText.GetString(59802);
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Log()
        {
            this.tBangHuiLog.Clear();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_PlayerList()
        {
            this.lvBangHuiPlayerList.Items.Clear();
        }

		/// <summary>
		/// Resets the task labels and their colours and empties the task list, with no guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Task()
        {
            this.labBangHuiTaskLasttime.Text = GameData.GameText.GetString(59808);
            this.labBangHuiTaskLasttime.ForeColor = System.Drawing.Color.Black; 
            this.labBangHuiTaskNum.Text = GameData.GameText.GetString(59814);
            this.labBangHuiTaskScore.Text = GameData.GameText.GetString(59820);
            this.labBangHuiTaskZhuti.Text = GameData.GameText.GetString(59826);
            this.labBangHuiTaskScoreRewadTxt.Text = GameData.GameText.GetString(59832);
            this.labBangHuiTaskScoreRewadTxt.ForeColor = System.Drawing.Color.Black;
            this.lvBangHuiTaskList.Items.Clear();
        }

		/// <summary>
		/// Removes every row from the score top list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Task_ScoreTopList()
        {
            this.lvBangHuiTaskScoreTopList.Items.Clear();
        }

		/// <summary>
		/// Empties the reward text, sets its colour back to black and selects the first entry. Like
		/// the other combo-box resets, this needs at least one item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_BangHui_Zhuxiangtai()
        {
            this.labBangHuiZhuxiangtaiTxt.Text = "";
            this.labBangHuiZhuxiangtaiTxt.ForeColor = System.Drawing.Color.Black;
            this.cbBangHuiZhuxiangtaiType.SelectedIndex = 0;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Base()
        {
            // The base stat labels reset only when Check(1808) is true. That includes
            // labGetBaseInfo2, unlike the other status labels that are cleared unconditionally.
            if (GameData.GameText.Check(1808))
            {
                this.labGetBaseInfo2.Text = "";
                this.labBaseUsername.Text = GameData.GameText.GetString(59838);
                this.labBaseLevel.Text = GameData.GameText.GetString(59844);
                this.labBaseZhanli.Text = GameData.GameText.GetString(59850);
                this.labBaseTili.Text = GameData.GameText.GetString(59856);
                this.labBaseTiliMax.Text = GameData.GameText.GetString(59862);
                this.labBaseVip.Text = GameData.GameText.GetString(59868);
                this.labBaseZhiye.Text = GameData.GameText.GetString(59874);
                this.labBaseBanghui.Text = GameData.GameText.GetString(59880);
                this.labBaseXiaming.Text = GameData.GameText.GetString(59886);
                this.labBaseChenghao.Text = GameData.GameText.GetString(59892);
                this.labBaseJingjie.Text = GameData.GameText.GetString(59898);
                this.labBaseExp.Text = GameData.GameText.GetString(59904);
                this.labBaseGanwu.Text = GameData.GameText.GetString(59910);
                this.labBaseDaoxin.Text = GameData.GameText.GetString(59916);
                this.labBaseDaoxinMax.Text = GameData.GameText.GetString(59922);
                this.labBaseSilver.Text = GameData.GameText.GetString(59928);
                this.labBaseGold.Text = GameData.GameText.GetString(59934);
                this.labBaseHp.Text = GameData.GameText.GetString(59940);
                this.labBaseWaigongMin.Text = GameData.GameText.GetString(59946);
                this.labBaseWaigongMax.Text = GameData.GameText.GetString(59952);
                this.labBaseNeigongMin.Text = GameData.GameText.GetString(59958);
                this.labBaseNeigongMax.Text = GameData.GameText.GetString(59964);
                this.labBaseWaifang.Text = GameData.GameText.GetString(59970);
                this.labBaseNeifang.Text = GameData.GameText.GetString(59976);
                this.labBaseMingzhong.Text = GameData.GameText.GetString(59982);
                this.labBaseBaoji.Text = GameData.GameText.GetString(59988);
                this.labBaseSudu.Text = GameData.GameText.GetString(59994);
                this.labBaseShanbi.Text = GameData.GameText.GetString(60000);
                this.labBaseRenxing.Text = GameData.GameText.GetString(60006);
                this.labBaseTizhi.Text = GameData.GameText.GetString(60012);
                this.labBaseBili.Text = GameData.GameText.GetString(60018);
                this.labBaseNeili.Text = GameData.GameText.GetString(60024);
                this.labBaseGengu.Text = GameData.GameText.GetString(60030);
                this.labBaseJingu.Text = GameData.GameText.GetString(60036);
            }
		}

		/// <summary>
		/// The room reset runs first and is guarded. The log and the status label that follow are
		/// always cleared, even when the room part is skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Bed()
        {
            this.FaceClear_Bed_Room();
            this.FaceClear_Bed_LogAll();
            this.labBedInfoTxt2.Text = "";
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Bed_LogAll()
        {
            this.tBedLog_All.Clear();
        }

		/// <summary>
		/// Resets the room labels and the bed list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Bed_Room()
        {
            // The room labels and the bed list reset only when Check(1812) is true. The log
            // above this call is always cleared.
            if (GameData.GameText.Check(1812))
            {
                this.labBedRoomid.Text = GameData.GameText.GetString(60042);
                this.labBedLevel.Text = GameData.GameText.GetString(60048);
                this.labBedNum.Text = GameData.GameText.GetString(60054);
                this.labBedJiachen1.Text = GameData.GameText.GetString(60060);
                this.labBedJiachen2.Text = GameData.GameText.GetString(60066);
                this.labBedLasttime.Text = GameData.GameText.GetString(60072);
                this.labBedStatus.Text = GameData.GameText.GetString(60078);
                this.labBedExp.Text = GameData.GameText.GetString(60084);
                this.labBedExpMin.Text = GameData.GameText.GetString(60090);
                this.labBedcdlasttime.Text = GameData.GameText.GetString(60096);
                this.labBedZhushiLasttime.Text = GameData.GameText.GetString(60102);
                this.lvBedList.Items.Clear();
            }
		}

		/// <summary>
		/// Resets the daily status label, then five reward panels. The Fudai reward reset only
		/// changes a combo-box selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Day()
        {
            this.FaceClear_Day_Base();
            this.FaceClear_LoginReward();
            this.FaceClear_HuoyaoReward();
            this.FaceClear_LixianReward();
            this.FaceClear_FudaiReward();
            this.FaceClear_Vcard();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Day_Base()
        {
            this.labGetDayInfo2.Text = "";
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Escort()
        {
            // Every escort field, including the status label, resets only when Check(1816) is
            // true.
            if (GameData.GameText.Check(1816))
            {
                this.labGetEscortInfo2.Text = "";
                this.labEscortNumYunbiao.Text = GameData.GameText.GetString(60108);
                this.labEscortNumJiebiao.Text = GameData.GameText.GetString(60122);
                this.labEscortNumHubiao.Text = GameData.GameText.GetString(60136);
                this.labEscortYunbiaoStatus.Text = GameData.GameText.GetString(60150);
                this.labEscortYunbiaoStatus.ForeColor = System.Drawing.Color.Black;
                this.labEscortSelectLevel.Text = GameData.GameText.GetString(60156);
                this.labEscortSelectLevel.ForeColor = System.Drawing.Color.Black;
                this.labEscortYunbiaoLastTime.Text = GameData.GameText.GetString(60162);
                this.labEscortJiebiaoLastTime.Text = GameData.GameText.GetString(60168);
                // Width 0 collapses the escort timer bar panel, so no progress length shows. The
                // text label beside it is emptied on the next line.
                this.plEscortYunbiaoTimeForce.Width = 0;
                this.labEscortYunbiaoTimeTxt.Text = "";
                this.labEscortNumStatYunbiao.Text = GameData.GameText.GetString(60174);
                this.lvEscortJiebiaoObject.Items.Clear();
                // These combo boxes lose all their items, not just their selection, so they stay
                // empty until something refills them.
                this.cbEscortHubiaoFriendList.Items.Clear();
                this.cbEscortHubiaoRequest.Items.Clear();
                this.lvEscortInfoForMe.Items.Clear();
            }
		}

		/// <summary>
		/// The status label and log are cleared first, then the list and in-progress panels. None
		/// of these steps is guarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_FB()
        {
            this.labGetFBInfo2.Text = "";
            this.tFBLog.Clear();
            this.FaceClear_FB_List();
            this.FaceClear_FB_Ing();
        }

		/// <summary>
		/// Resets the in-progress name and state labels and empties the in-progress list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_FB_Ing()
        {
            this.labFBingName.Text = GameData.GameText.GetString(60180);
            this.labFBinging.Text = GameData.GameText.GetString(60186);
            this.lvFBing.Items.Clear();
        }

		/// <summary>
		/// Resets the count label and removes every entry from the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_FB_List()
        {
            this.labFBNum.Text = GameData.GameText.GetString(60200);
            this.lvFB.Items.Clear();
        }

		/// <summary>
		/// Resets the activity count label and empties the activity list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Friend_Dongtai()
        {
            this.labFriendDongtaiNum.Text = GameData.GameText.GetString(60214);
            this.lvFriendDongtaiList.Items.Clear();
        }

		/// <summary>
		/// Resets the count label, empties the text label and removes every row from the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Friend_Haoyouzhuhe()
        {
            this.labFriendHaoyouzhuheNum.Text = GameData.GameText.GetString(60228);
            this.labFriendHaoyouzhuheTxt.Text = "";
            this.lvFriendHaoyouzhuheList.Items.Clear();
        }

		/// <summary>
		/// Also empties the mail recipient combo box, so the friend list and that combo box are
		/// emptied together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Friend_List()
        {
            this.labHouseFriendNum.Text = GameData.GameText.GetString(60242);
            this.lvHouseFriendList.Items.Clear();
            this.cbMailSendFriendList.Items.Clear();
        }

		/// <summary>
		/// Only the selection changes, and the items stay. As with the other SelectedIndex resets,
		/// the combo box must hold at least one item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_FudaiReward()
        {
            this.cbFudaiReward.SelectedIndex = 0;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_GameAll()
        {
            // Nothing is reset unless Check(1820) is true. Even then, each panel with its own
            // check may still be skipped, so one call does not guarantee every panel returns to
            // defaults.
            if (GameData.GameText.Check(1820))
            {
                // The areas reset in this fixed order, from base stats first to the bed panel
                // last.
                this.FaceClear_Base();
                this.FaceClear_Shenbing();
                this.FaceClear_AutoTask();
                this.FaceClear_Ghook();
                this.FaceClear_House();
                this.FaceClear_Huayuan();
                this.FaceClear_Kungfu();
                this.FaceClear_Xialv();
                this.FaceClear_Day();
                this.FaceClear_Zhanxia();
                this.FaceClear_Escort();
                this.FaceClear_Shop();
                this.FaceClear_TaskDay();
                this.FaceClear_WulinShenghui();
                this.FaceClear_KuafuZhengba();
                this.FaceClear_TopList();
                this.FaceClear_FB();
                this.FaceClear_KillBeast();
                this.FaceClear_BangHui();
                this.FaceClear_Rank();
                this.FaceClear_Mail();
                this.FaceClear_Hunshi();
                this.FaceClear_Bag();
                this.FaceClear_Storage();
                this.FaceClear_Task();
                this.FaceClear_Tianguan();
                this.FaceClear_Bed();
            }
		}

		/// <summary>
		/// The offline hook panel resets first. The hook status label is then emptied with no
		/// guard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Ghook()
        {
            this.FaceClear_GhookOffline();
            this.labGetGhookInfo2.Text = "";
        }
	}
}
