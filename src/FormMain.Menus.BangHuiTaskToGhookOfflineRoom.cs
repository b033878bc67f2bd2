/*
 * Handles the main form's context-menu clicks on the lists for guild tasks, bed seats, escort
 * records and targets, dungeons and their in-progress rows, friend activity entries and offline
 * hook rooms. A handler first passes a gate through GameData.GameText.Check, then needs a selected
 * row and that PD_ingame passes and PD_LoginHelp returns false. It then reads ID and name cells
 * from the first selected row and calls an action method that returns a result string. Most
 * handlers show that string in a secondary label, red when it contains a decoded marker text and
 * DodgerBlue otherwise, and add it to a per-section log. They then rerun a fetch action and a
 * FaceShow method so the list shows the new state. The dungeon handlers also refuse to run while
 * Common.FBBatAction is set, and the repeat handlers stop as soon as actionFBgo returns 0.
 */
using AxSHDocVw;
using static melnonia.DataCommon;
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
namespace melnonia {
    public partial class FormMain : Form {
        /// <summary>
        /// Finishes the selected guild task at once. The &amp;&amp; chain runs left to right, so
        /// the pp_Query confirmation appears only after a row is selected, PD_ingame passes and
        /// PD_LoginHelp returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBangHuiTask_立即完成_Click(object sender, EventArgs e) {
            // A true result from Check(2672) ends the handler before anything on the form is
            // touched.
            if (GameData.GameText.Check(2672)) return;
            if (this.lvBangHuiTaskList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBangHuiInfo) && (!this.PD_LoginHelp(this.labGetBangHuiInfo) && this.pp_Query(GameData.GameText.Decode(231170)))) {
                string taskId = this.lvBangHuiTaskList.SelectedItems[0].SubItems[0].Text;
                string taskName = this.lvBangHuiTaskList.SelectedItems[0].SubItems[1].Text;
                // A row with a blank ID or name cell does nothing at all, and no status text is
                // shown for it.
                if (taskId != "" && taskName != "") {
                    string message = "";
                    // The shown text is a decoded prefix, then the task name, a decoded separator
                    // and the string returned by actionBangHui_Task_OverFast. The red test below
                    // runs on this whole string, task name included.
                    message = GameData.GameText.Decode(231206) + taskName + GameData.GameText.Decode(231224) + this.actionBangHui_Task_OverFast(taskId);
                    this.labGetBangHuiInfo2.Text = message;
                    if (message.Contains(GameData.GameText.Decode(231230))) {
                        this.labGetBangHuiInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBangHuiLogAdd(message, "", GameData.GameText.Decode(231244), "", "");
                    // Clear, fetch and show run after every attempt, whether it failed or
                    // succeeded, so the list is rebuilt from a fresh fetch each time.
                    this.FaceClear_BangHui_Task();
                    this.actionBangHui_Task();
                    this.FaceShow_BangHui_Task();
                }
            }
        }
        /// <summary>
        /// Claims the selected task's reward. It follows the same steps as the handler above but
        /// has no pp_Query confirmation, and the log entry carries two decoded tag texts instead of
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBangHuiTask_领取奖励_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2676)) return;
            if (this.lvBangHuiTaskList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBangHuiInfo) && !this.PD_LoginHelp(this.labGetBangHuiInfo)) {
                string taskId = this.lvBangHuiTaskList.SelectedItems[0].SubItems[0].Text;
                string taskName = this.lvBangHuiTaskList.SelectedItems[0].SubItems[1].Text;
                if (taskId != "" && taskName != "") {
                    string message = "";
                    // The task name and the string from actionBangHui_Task_Reward are captured
                    // before the list is rebuilt, so the message stays valid after the refresh.
                    message = GameData.GameText.Decode(231256) + taskName + GameData.GameText.Decode(231266) + this.actionBangHui_Task_Reward(taskId);
                    this.labGetBangHuiInfo2.Text = message;
                    if (message.Contains(GameData.GameText.Decode(231272))) {
                        this.labGetBangHuiInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBangHuiLogAdd(message, "", GameData.GameText.Decode(231286), GameData.GameText.Decode(231298), "");
                    this.FaceClear_BangHui_Task();
                    this.actionBangHui_Task();
                    this.FaceShow_BangHui_Task();
                }
            }
        }
        /// <summary>
        /// Calls actionBangHui_Task_Cancel for the selected task. It has the same guards, message
        /// layout, colouring, logging and refresh order as the reward handler, and no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBangHuiTask_取消_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2680)) return;
            if (this.lvBangHuiTaskList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBangHuiInfo) && !this.PD_LoginHelp(this.labGetBangHuiInfo)) {
                string taskId = this.lvBangHuiTaskList.SelectedItems[0].SubItems[0].Text;
                string taskName = this.lvBangHuiTaskList.SelectedItems[0].SubItems[1].Text;
                if (taskId != "" && taskName != "") {
                    string message = "";
                    message = GameData.GameText.Decode(231310) + taskName + GameData.GameText.Decode(231324) + this.actionBangHui_Task_Cancel(taskId);
                    this.labGetBangHuiInfo2.Text = message;
                    if (message.Contains(GameData.GameText.Decode(231330))) {
                        this.labGetBangHuiInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBangHuiLogAdd(message, "", GameData.GameText.Decode(231344), "", "");
                    this.FaceClear_BangHui_Task();
                    this.actionBangHui_Task();
                    this.FaceShow_BangHui_Task();
                }
            }
        }
        /// <summary>
        /// Tries to take the selected bed seat. Column 0 is the current occupant's ID, column 1 the
        /// seat position and column 2 the occupant's name. The outcome goes to the bed log through
        /// actionBedLogAdd; labBedInfoTxt2 is only reset to blank and DodgerBlue here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBed_占据_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2684)) return;
            if (this.lvBedList.Items.Count > 0 && this.lvBedList.SelectedItems.Count > 0 && (this.PD_ingame(this.labBedInfoTxt) && !this.PD_LoginHelp(this.labBedInfoTxt))) {
                string occupantId = this.lvBedList.SelectedItems[0].SubItems[0].Text;
                string seatPos = this.lvBedList.SelectedItems[0].SubItems[1].Text;
                string occupantName = this.lvBedList.SelectedItems[0].SubItems[2].Text;
                this.labBedInfoTxt2.Text = "";
                this.labBedInfoTxt2.ForeColor = Color.DodgerBlue;
                string message = "";
                // An empty seat position skips actionBed_Join entirely and logs a fixed decoded
                // message instead.
                if (seatPos == "") {
                    message = GameData.GameText.Decode(231356);
                } else {
                    message = this.actionBed_Join(seatPos);
                    // Two phrasings are chosen by the occupant ID. One is used when it is empty or
                    // equals a decoded placeholder text, the other when someone holds the seat.
                    // Both embed the occupant name, the seat position and the join result.
                    if (occupantId == "" || occupantId == GameData.GameText.Decode(231390)) {
                        message = string.Concat(new string[]
    {
        GameData.GameText.Decode(231396),
        occupantName,
        GameData.GameText.Decode(231406),
        seatPos,
        GameData.GameText.Decode(231414),
        message
    });
                    } else {
                        message = string.Concat(new string[]
    {
        GameData.GameText.Decode(231422),
        occupantName,
        GameData.GameText.Decode(231432),
        seatPos,
        GameData.GameText.Decode(231440),
        message
    });
                    }
                    // The room is refreshed only when the message contains the decoded marker and
                    // DataGameUser.Bed.room_id is above zero. A room_id of 0 or less skips the
                    // refresh even on a matching message.
                    if (message.Contains(GameData.GameText.Decode(231448)) && DataGameUser.Bed.room_id > 0) {
                        // The room is refetched by its ID and redrawn before the full log is
                        // fetched and drawn.
                        this.actionBed_Room(DataGameUser.Bed.room_id.ToString());
                        this.FaceShow_Bed();
                        this.actionBed_LogAll();
                        this.FaceShow_Bed_LogAll();
                    }
                }
                // The log line is written in both branches, including the empty-seat case, so
                // every accepted click leaves a log entry.
                this.actionBedLogAdd(message, "", "", "", "");
            }
        }
        /// <summary>
        /// Calls actionEscortYunbiaoQianghui for the selected escort record. Column 0 gives the ID
        /// and column 2 a title used only in the log text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuEscortInfoForMe_抢回_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2688)) return;
            if (this.lvEscortInfoForMe.SelectedItems.Count != 0 && this.PD_ingame(this.labGetEscortInfo) && !this.PD_LoginHelp(this.labGetEscortInfo)) {
                string infoId = this.lvEscortInfoForMe.SelectedItems[0].SubItems[0].Text;
                string infoTitle = this.lvEscortInfoForMe.SelectedItems[0].SubItems[2].Text;
                // The ID must be non-empty and must differ from a decoded placeholder text; rows
                // holding either are ignored without a message.
                if (infoId != "" && infoId != GameData.GameText.Decode(231460)) {
                    string result = "";
                    result = this.actionEscortYunbiaoQianghui(infoId);
                    this.labGetEscortInfo2.Text = result;
                    if (result.Contains(GameData.GameText.Decode(231466))) {
                        this.labGetEscortInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetEscortInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // The list is refetched and redrawn before the log call. The log still uses
                    // infoTitle, which was read into a local string before the rows were rebuilt.
                    this.actionEscortInfoForMe();
                    this.FaceShow_Escort_InfoForMe();
                    this.actionEscortLogAdd(GameData.GameText.Decode(231480) + infoTitle + GameData.GameText.Decode(231494) + result, "", "", "", "");
                }
            }
        }
        /// <summary>
        /// Here the body runs only when Check(2692) returns true, the opposite sense of the
        /// handlers that return early on true. The target's ID, name and column-5 value come from
        /// the selected row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuEscortJiebiaoObject_劫镖_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2692)) {
                if (this.lvEscortJiebiaoObject.SelectedItems.Count != 0 && this.PD_ingame(this.labGetEscortInfo) && !this.PD_LoginHelp(this.labGetEscortInfo)) {
                    string targetUid = this.lvEscortJiebiaoObject.SelectedItems[0].SubItems[0].Text;
                    string targetName = this.lvEscortJiebiaoObject.SelectedItems[0].SubItems[1].Text;
                    string targetBiaozhe = this.lvEscortJiebiaoObject.SelectedItems[0].SubItems[5].Text;
                    // Only the target ID must be non-empty. The name and the column-5 value may be
                    // blank and are simply placed into the log text.
                    if (targetUid != "") {
                        string result = "";
                        result = this.actionEscortJiebiaoStart(targetUid);
                        this.labGetEscortInfo2.Text = result;
                        if (result.Contains(GameData.GameText.Decode(231502))) {
                            this.labGetEscortInfo2.ForeColor = Color.Red;
                        } else {
                            this.labGetEscortInfo2.ForeColor = Color.DodgerBlue;
                        }
                        // After the attempt, actionEscort and then actionEscortSelect refetch the
                        // escort data before FaceShow_Escort redraws it.
                        this.actionEscort();
                        this.actionEscortSelect();
                        this.FaceShow_Escort();
                        this.actionEscortLogAdd(GameData.GameText.Decode(231516) + targetName + GameData.GameText.Decode(231526) + targetBiaozhe + GameData.GameText.Decode(231534) + result, "", GameData.GameText.Decode(231540), "", "");
                    }
                }
            }
        }
        /// <summary>
        /// Enters the selected dungeon. Like the escort target handler, it runs only when
        /// Check(2696) returns true. Column 0 is the dungeon ID, column 1 the city ID and column 3
        /// the display name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFB_进入副本_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2696)) {
                if (this.lvFB.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                    // While Common.FBBatAction is set, each dungeon handler only shows a red
                    // refusal message, so a single click cannot start alongside a running batch.
                    if (Common.FBBatAction) {
                        this.labGetFBInfo2.Text = GameData.GameText.Decode(231548);
                        this.labGetFBInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetFBInfo2.Text = "";
                        this.labGetFBInfo2.ForeColor = Color.Black;
                        string fbId = this.lvFB.SelectedItems[0].SubItems[0].Text;
                        string cityId = this.lvFB.SelectedItems[0].SubItems[1].Text;
                        string fbName = this.lvFB.SelectedItems[0].SubItems[3].Text;
                        // Both IDs are needed for the calls below; a missing one shows a red
                        // message and makes no call.
                        if (cityId == "" || fbId == "") {
                            this.labGetFBInfo2.ForeColor = Color.Red;
                            this.labGetFBInfo2.Text = GameData.GameText.Decode(231578);
                        } else {
                            string message = "";
                            // The value returned here is overwritten by the next call, so the
                            // message shown below is built only from the result of
                            // actionFBnpc(cityId).
                            message = this.actionFBenter(fbId);
                            message = this.actionFBnpc(cityId);
                            // When the marker is found, the result is shown behind a decoded
                            // prefix. Otherwise the result is replaced by a fixed decoded text
                            // plus the dungeon name, so a successful entry never shows the raw
                            // result.
                            if (message.Contains(GameData.GameText.Decode(231594))) {
                                message = GameData.GameText.Decode(231608) + message;
                                this.labGetFBInfo2.ForeColor = Color.Red;
                            } else {
                                this.labGetFBInfo2.ForeColor = Color.DodgerBlue;
                                message = GameData.GameText.Decode(231622) + fbName;
                            }
                            this.labGetFBInfo2.Text = message;
                            this.actionFBLogAdd(message, "", GameData.GameText.Decode(231636), "", "");
                            // After logging, NPCs are refetched for DataGameUser.FB.fb_city_id
                            // rather than the selected row's city ID. actionFBgoDoorAuto(0) runs
                            // before the in-progress view is redrawn.
                            this.actionFBnpc(DataGameUser.FB.fb_city_id);
                            this.actionFBgoDoorAuto(0);
                            this.FaceShow_FB_Ing();
                            // A completion note is logged only when fb_rate equals fb_ratemax and
                            // the maximum is positive. For example 3 of 3 logs the note, while 0
                            // of 0 does not.
                            if (DataGameUser.FB.fb_rate == DataGameUser.FB.fb_ratemax && DataGameUser.FB.fb_ratemax > 0) {
                                this.actionFBLogAdd(GameData.GameText.Decode(231648), "", "", "", "");
                            }
                            // The run counts are refetched and drawn last, after the dungeon state
                            // has been updated.
                            this.actionFBnum();
                            this.FaceShow_FB_Num();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts one run of the selected dungeon through actionFBgo(fbId, fbName, cityId, 0) once
        /// the same batch flag and ID checks pass. The handler sets no status text itself when the
        /// IDs are present, and ignores the value returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFB_完成1次_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2700)) return;
            if (this.lvFB.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                if (Common.FBBatAction) {
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(231678);
                    this.labGetFBInfo2.ForeColor = Color.Red;
                } else {
                    this.labGetFBInfo2.Text = "";
                    this.labGetFBInfo2.ForeColor = Color.Black;
                    string fbId = this.lvFB.SelectedItems[0].SubItems[0].Text;
                    string cityId = this.lvFB.SelectedItems[0].SubItems[1].Text;
                    string fbName = this.lvFB.SelectedItems[0].SubItems[3].Text;
                    if (cityId == "" || fbId == "") {
                        this.labGetFBInfo2.ForeColor = Color.Red;
                        this.labGetFBInfo2.Text = GameData.GameText.Decode(231712);
                    } else {
                        this.actionFBgo(fbId, fbName, cityId, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the selected dungeon up to five times, with a start log line before the loop and an
        /// end log line after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFB_完成5次_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2704)) return;
            if (this.lvFB.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                if (Common.FBBatAction) {
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(231728);
                    this.labGetFBInfo2.ForeColor = Color.Red;
                } else {
                    this.labGetFBInfo2.Text = "";
                    this.labGetFBInfo2.ForeColor = Color.Black;
                    string fbId = this.lvFB.SelectedItems[0].SubItems[0].Text;
                    string cityId = this.lvFB.SelectedItems[0].SubItems[1].Text;
                    string fbName = this.lvFB.SelectedItems[0].SubItems[3].Text;
                    if (cityId == "" || fbId == "") {
                        this.labGetFBInfo2.ForeColor = Color.Red;
                        this.labGetFBInfo2.Text = GameData.GameText.Decode(231758);
                    } else {
                        this.actionFBLogAdd(GameData.GameText.Decode(231774) + fbName + GameData.GameText.Decode(231800), "", "", "", "");
                        // Each pass logs a numbered line before its run, counting 1 to 5 from i +
                        // 1. A return of 0 from actionFBgo ends the loop; for example, 0 on the
                        // third run means runs 4 and 5 never start, and the end line is still
                        // written.
                        for (int i = 0; i < 5; i++) {
                            string[] logParts;
                            logParts = new string[]
    {
        GameData.GameText.Decode(231820),
        fbName,
        GameData.GameText.Decode(231844),
        (i + 1).ToString(),
        GameData.GameText.Decode(231856)
    };
                            this.actionFBLogAdd(string.Concat(logParts), "", "", "", "");
                            if (this.actionFBgo(fbId, fbName, cityId, 0) == 0) {
                                break;
                            }
                        }
                        this.actionFBLogAdd(GameData.GameText.Decode(231866) + fbName + GameData.GameText.Decode(231892), "", "", "", "");
                    }
                }
            }
        }
        /// <summary>
        /// Runs the selected dungeon as many times as free runs remain. The counts are fetched and
        /// drawn first, so the decision below uses fresh numbers rather than an earlier view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFB_完成全部免体力次数_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2708)) return;
            if (this.lvFB.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                if (Common.FBBatAction) {
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(231912);
                    this.labGetFBInfo2.ForeColor = Color.Red;
                } else {
                    this.labGetFBInfo2.Text = "";
                    this.labGetFBInfo2.ForeColor = Color.Black;
                    this.actionFBnum();
                    this.FaceShow_FB_Num();
                    // When num has reached nummax, for example 5 of 5, a red message is shown and
                    // no run starts.
                    if (!(DataGameUser.FB.num < DataGameUser.FB.nummax)) {
                        this.labGetFBInfo2.Text = GameData.GameText.Decode(231942);
                        this.labGetFBInfo2.ForeColor = Color.Red;
                    } else {
                        string fbId = this.lvFB.SelectedItems[0].SubItems[0].Text;
                        string cityId = this.lvFB.SelectedItems[0].SubItems[1].Text;
                        string fbName = this.lvFB.SelectedItems[0].SubItems[3].Text;
                        if (cityId == "" || fbId == "") {
                            this.labGetFBInfo2.ForeColor = Color.Red;
                            this.labGetFBInfo2.Text = GameData.GameText.Decode(231972);
                        } else {
                            // The run count is nummax minus num, for example 10 - 7 = 3. This
                            // branch needs num below nummax, so the count is always at least 1. It
                            // is computed once, and the loop does not reread the counts.
                            int runCount = DataGameUser.FB.nummax - DataGameUser.FB.num;
                            this.actionFBLogAdd(GameData.GameText.Decode(231988) + fbName + GameData.GameText.Decode(232024) + runCount + GameData.GameText.Decode(232032), "", "", "", "");
                            // Each log line shows the planned total and the 1-based pass number,
                            // for example "3" and "2" on the second of three runs. A 0 from
                            // actionFBgo stops further runs.
                            for (int i = 0; i < runCount; i++) {
                                string[] logParts;
                                logParts = new string[]
    {
        GameData.GameText.Decode(232054),
        fbName,
        GameData.GameText.Decode(232088),
        runCount.ToString(),
        GameData.GameText.Decode(232096),
        (i + 1).ToString(),
        GameData.GameText.Decode(232110)
    };
                                this.actionFBLogAdd(string.Concat(logParts), "", "", "", "");
                                if (this.actionFBgo(fbId, fbName, cityId, 0) == 0) {
                                    break;
                                }
                            }
                            // The closing log line reports the planned runCount, even when the
                            // loop stopped early.
                            this.actionFBLogAdd(GameData.GameText.Decode(232120) + fbName + GameData.GameText.Decode(232156) + runCount + GameData.GameText.Decode(232164), "", "", "", "");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Attacks the selected NPC in the current dungeon. Column 0 is the NPC ID, column 2 its
        /// name and column 5 a number that must be at least 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFBing_击杀_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2712)) return;
            if (this.lvFBing.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                string npcId = this.lvFBing.SelectedItems[0].SubItems[0].Text;
                string npcName = this.lvFBing.SelectedItems[0].SubItems[2].Text;
                int npcZhanli = 0;
                // If the cell does not parse, TryParse leaves npcZhanli at 0. That row is then rejected
                // by the npcZhanli < 1 check, the same as a count of zero.
                int.TryParse(this.lvFBing.SelectedItems[0].SubItems[5].Text, out npcZhanli);
                // The numeric check comes before the ID and name check, so a row failing both
                // shows only the numeric message.
                if (npcZhanli < 1) {
                    this.labGetFBInfo2.ForeColor = Color.Red;
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(232186);
                } else if (npcId == "" || npcName == "") {
                    this.labGetFBInfo2.ForeColor = Color.Red;
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(232202);
                } else {
                    // The interim text is replaced by the result once actionFBPK(0, npcId,
                    // npcName) returns.
                    this.labGetFBInfo2.Text = GameData.GameText.Decode(232218) + npcName + GameData.GameText.Decode(232232);
                    this.labGetFBInfo2.ForeColor = Color.DodgerBlue;
                    string result = "";
                    result = this.actionFBPK(0, npcId, npcName);
                    this.labGetFBInfo2.Text = result;
                    if (result.Contains(GameData.GameText.Decode(232250))) {
                        this.labGetFBInfo2.ForeColor = Color.Red;
                    } else {
                        this.labGetFBInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionFBLogAdd(result, "", GameData.GameText.Decode(232264), "", "");
                    // The same refresh as after entering a dungeon follows: NPCs for fb_city_id,
                    // then actionFBgoDoorAuto(0), then a redraw and the completion note when
                    // fb_rate has reached a positive fb_ratemax.
                    this.actionFBnpc(DataGameUser.FB.fb_city_id);
                    this.actionFBgoDoorAuto(0);
                    this.FaceShow_FB_Ing();
                    if (DataGameUser.FB.fb_rate == DataGameUser.FB.fb_ratemax && DataGameUser.FB.fb_ratemax > 0) {
                        this.actionFBLogAdd(GameData.GameText.Decode(232272), "", GameData.GameText.Decode(232302), "", "");
                    }
                }
            }
        }
        /// <summary>
        /// Moves through the portal in the selected in-progress row. The row is accepted only when
        /// column 2 equals a decoded text and the column-1 city ID is non-empty and differs from a
        /// decoded placeholder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFBing_进入传送门_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2716)) {
                if (this.lvFBing.SelectedItems.Count != 0 && this.PD_ingame(this.labGetFBInfo) && !this.PD_LoginHelp(this.labGetFBInfo)) {
                    string cityId = this.lvFBing.SelectedItems[0].SubItems[1].Text;
                    if (this.lvFBing.SelectedItems[0].SubItems[2].Text != GameData.GameText.Decode(232310) || cityId == "" || cityId == GameData.GameText.Decode(232320)) {
                        this.labGetFBInfo2.ForeColor = Color.Red;
                        this.labGetFBInfo2.Text = GameData.GameText.Decode(232326);
                    } else {
                        // No status text is set on success; the in-progress view is only redrawn
                        // after actionFBnpc runs for that city.
                        string result = "";
                        result = this.actionFBnpc(cityId);
                        this.FaceShow_FB_Ing();
                    }
                }
            }
        }
        /// <summary>
        /// Sends actionFriendDongtaiZhuhe for the selected friend activity entry. The in-game
        /// checks run against labGetHouseInfo before the selection count is tested, and the result
        /// goes to the house log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuFriendDongtai_祝贺_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2720)) {
                if (this.PD_ingame(this.labGetHouseInfo) && !this.PD_LoginHelp(this.labGetHouseInfo) && this.lvFriendDongtaiList.SelectedItems.Count > 0) {
                    string dongtaiId = this.lvFriendDongtaiList.SelectedItems[0].SubItems[0].Text;
                    string result = this.actionFriendDongtaiZhuhe(dongtaiId);
                    this.actionHouseLogAdd(GameData.GameText.Decode(232342) + result, "", GameData.GameText.Decode(232356), "", "");
                    // When the result lacks the decoded marker text, column 1 of the row is
                    // blanked in place, with no refetch of the list.
                    if (!result.Contains(GameData.GameText.Decode(232368))) {
                        this.lvFriendDongtaiList.SelectedItems[0].SubItems[1].Text = "";
                    }
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuGhookOfflineRoomList_设置为挂机房间_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Copies the selected room's ID and name into the two offline-hook text boxes without any
        /// server call. Both the item count and the selection count must be above zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuGhookOfflineRoomList_选择_Click(object sender, EventArgs e) {
            if (GameData.GameText.Check(2724)) return;
            if (this.lvGhookOfflineRoomList.Items.Count > 0 && this.lvGhookOfflineRoomList.SelectedItems.Count > 0 && (this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo))) {
                string roomId = this.lvGhookOfflineRoomList.SelectedItems[0].SubItems[0].Text;
                string roomName = this.lvGhookOfflineRoomList.SelectedItems[0].SubItems[1].Text;
                this.tGhookOfflineEnterRoomId.Text = roomId;
                this.tGhookOfflineEnterRoomName.Text = roomName;
            }
        }
    }
}
