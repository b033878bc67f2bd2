/*
 * Click handlers for the main form's lab-prefixed controls, covering the auto-task log and lists,
 * bag, BangHui, bed, chat, escort, friend, Fudai reward and Ghook panels. Most refresh handlers
 * follow one sequence: pass the PD_ingame and PD_LoginHelp gate for a status label, disable the
 * clicked control, clear the panel with a FaceClear_ method, fetch with an action method, redraw
 * with a FaceShow_ method, then re-enable the control. Several handlers first call
 * GameData.GameText.Check with a number; some return when it yields true and others run only when
 * it yields true. A failed fetch is spotted by searching the string an action method returns for a
 * text from GameData.GameText, and that string is then shown in red on a secondary status label.
 */
namespace melnonia
{
    using static melnonia.DataCommon;
    using AxSHDocVw;
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Media;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {

        /// <summary>
        /// Empties the auto-task log text box, but only after the pp_Query prompt built from
        /// GameData.GameText returns true; a false answer leaves the log untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskClearLog_Click(object sender, EventArgs e)
        {
            if (pp_Query(GameData.GameText.GetString(227880)))
            {
                tAutoTaskLog.Clear();
            }
        }

        /// <summary>
        /// Ticks every item in lvAutoTaskList by walking indexes from 0 to Items.Count - 1; on an
        /// empty list the loop body never runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskListSelectAll_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskList.Items.Count)
            {
                lvAutoTaskList.Items[index].Checked = true;
                index += 1;
            }
        }

        /// <summary>
        /// Mirror of the select-all handler: walks every index of lvAutoTaskList and clears its
        /// Checked flag, leaving the item collection itself unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskListSelectAllCancel_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskList.Items.Count)
            {
                lvAutoTaskList.Items[index].Checked = false;
                index += 1;
            }
        }

        /// <summary>
        /// Builds the log folder path by plain string concatenation of AppFilePath and SaveLogDire,
        /// so any separator between them has to come from those two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskOpenLog_Click(object sender, EventArgs e)
        {
            // When the folder does not exist, a message is shown instead of calling pp_OpenWeb, so
            // pp_OpenWeb is only given a directory that exists at the moment of the check.
            if (!Directory.Exists(DataCommon.Common.AppFilePath + DataCommon.Common.SaveLogDire))
            {
                pp_MessageBox(GameData.GameText.GetString(227894));
            }
            else
            {
                pp_OpenWeb(DataCommon.Common.AppFilePath + DataCommon.Common.SaveLogDire);
            }
        }

        /// <summary>
        /// Opens the current log file, with two guards that run in order: the DataGame.ingame flag
        /// first, then File.Exists on the path from SaveLogUserFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskOpenLogFile_Click(object sender, EventArgs e)
        {
            // Because this check comes first, SaveLogUserFile is only called when DataGame.ingame
            // is true; each failing guard shows its own message.
            if (!DataGame.ingame)
            {
                pp_MessageBox(GameData.GameText.GetString(227916));
            }
            else if (!File.Exists(DataCommon.Common.SaveLogUserFile()))
            {
                pp_MessageBox(GameData.GameText.GetString(227944));
            }
            else
            {
                pp_OpenWeb(DataCommon.Common.SaveLogUserFile());
            }
        }

        /// <summary>
        /// Writes the full text of the auto-task log to a file the user picks in a SaveFileDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSaveLog_Click(object sender, EventArgs e)
        {
            // Returns without showing any dialog when GameText.Check(2364) yields true.
            if (GameData.GameText.Check(2364))
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            // The filter string comes from GameData.GameText; AddExtension makes the dialog append
            // the filter's extension when the typed name has none, and RestoreDirectory puts the
            // process's current directory back after the dialog closes.
            dialog.Filter = GameData.GameText.GetString(227970);
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create makes a new file or truncates an existing one, so a previously
                // saved file at the same path is overwritten rather than appended to.
                FileStream stream = new FileStream(dialog.FileName, FileMode.Create);
                StreamWriter writer = new StreamWriter(stream);
                try
                {
                    // The inner try catches only failures from Write and Flush and reports them in
                    // a message box. The outer finally closes the writer and then the stream
                    // whether or not the write succeeded.
                    try
                    {
                        writer.Write(tAutoTaskLog.Text);
                        writer.Flush();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message.ToString());
                    }
                }
                finally
                {
                    writer.Close();
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Jumps to another panel by selecting tabs by page name: first the outer tabControl page,
        /// then the PCFriend page inside it. Both names come from GameData.GameText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetEscortJiebiaoGoFriend_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(GameData.GameText.GetString(228020));
            PCFriend.SelectTab(GameData.GameText.GetString(228040));
        }

        /// <summary>
        /// Refreshes the FB panel: clears it, fetches with actionFB, then redraws the count, the
        /// list and the in-progress part. The control stays disabled for the whole sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetFBListRefresh_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so PD_LoginHelp is only called after PD_ingame returns true
            // for labAutoTaskTxt, and the refresh runs only when PD_LoginHelp then returns false.
            if (PD_ingame(labAutoTaskTxt) && !PD_LoginHelp(labAutoTaskTxt))
            {
                labAutoTaskSetFBListRefresh.Enabled = false;
                FaceClear_FB();
                actionFB();
                FaceShow_FB_Num();
                FaceShow_FB_List();
                FaceClear_FB_Ing();
                labAutoTaskSetFBListRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Ticks every entry in the Neigong list, then calls Application.DoEvents so pending window
        /// messages are processed before the handler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetKungfuNeigongSelectAll_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskSetKungfuNeigong.Items.Count)
            {
                lvAutoTaskSetKungfuNeigong.Items[index].Checked = true;
                index += 1;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Clears the check mark on every Neigong list entry, then processes pending window
        /// messages with Application.DoEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetKungfuNeigongSelectCancel_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskSetKungfuNeigong.Items.Count)
            {
                lvAutoTaskSetKungfuNeigong.Items[index].Checked = false;
                index += 1;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Reuses btnGetKungfu_Click with null sender and arguments, so that handler must not
        /// depend on either parameter; the label is disabled while it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetKungfuRefresh_Click(object sender, EventArgs e)
        {
            labAutoTaskSetKungfuRefresh.Enabled = false;
            btnGetKungfu_Click(null, null);
            labAutoTaskSetKungfuRefresh.Enabled = true;
        }

        /// <summary>
        /// Clears every check mark in the Waigong list, then calls Application.DoEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetKungfuWaigongCancel_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskSetKungfuWaigong.Items.Count)
            {
                lvAutoTaskSetKungfuWaigong.Items[index].Checked = false;
                index += 1;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Ticks every entry in the Waigong list, then calls Application.DoEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetKungfuWaigongSelectAll_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < lvAutoTaskSetKungfuWaigong.Items.Count)
            {
                lvAutoTaskSetKungfuWaigong.Items[index].Checked = true;
                index += 1;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Refreshes the Rongyu shop list: fetches with actionShopRongyu and redraws with
        /// FaceShow_Shop_Rongyu. No FaceClear_ step is called first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetTopListRongyuShopListRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labAutoTaskTxt) && !PD_LoginHelp(labAutoTaskTxt))
            {
                labAutoTaskSetTopListRongyuShopListRefresh.Enabled = false;
                actionShopRongyu();
                FaceShow_Shop_Rongyu();
                labAutoTaskSetTopListRongyuShopListRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Runs two other refresh handlers in order, Xialv and then Xialv Duanwei, each with null
        /// sender and arguments, while this label is disabled. Their own guards still apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetXialvRefresh_Click(object sender, EventArgs e)
        {
            labAutoTaskSetXialvRefresh.Enabled = false;
            labXialvRefresh_Click(null, null);
            labXialvDuanweiRefresh_Click(null, null);
            labAutoTaskSetXialvRefresh.Enabled = true;
        }

        /// <summary>
        /// Clears the Zhanxia panel, fetches with actionZhanxia and redraws the list, with the
        /// label disabled throughout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskSetZhanxiaRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labAutoTaskTxt) && !PD_LoginHelp(labAutoTaskTxt))
            {
                labAutoTaskSetZhanxiaRefresh.Enabled = false;
                FaceClear_Zhanxia();
                actionZhanxia();
                FaceShow_Zhanxia_List();
                labAutoTaskSetZhanxiaRefresh.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labAutoTaskStatDataClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates entirely to actionBagLogClear, with no confirmation prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBagLogClear_Click(object sender, EventArgs e)
        {
            actionBagLogClear();
        }

        /// <summary>
        /// Refreshes the bag panel while showing progress text on labGetBagInfo and disabling both
        /// btnGetBag and this label, so neither bag fetch can be started again until this one
        /// finishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBagRefresh_Click(object sender, EventArgs e)
        {
            // Returns immediately when GameText.Check(2368) yields true.
            if (GameData.GameText.Check(2368))
                return;
            if (PD_ingame(labGetBagInfo) && !PD_LoginHelp(labGetBagInfo))
            {
                labGetBagInfo.Text = GameData.GameText.GetString(228070);
                labGetBagInfo.ForeColor = Color.DodgerBlue;
                labGetBagInfo.Visible = true;
                // The secondary label is reset to empty blue text before the fetch, so an error
                // left over from an earlier run does not stay on screen.
                labGetBagInfo2.Text = "";
                labGetBagInfo2.ForeColor = Color.DodgerBlue;
                btnGetBag.Enabled = false;
                labBagRefresh.Enabled = false;
                FaceClear_Bag();
                // The string returned by actionBag decides the outcome. If it contains the marker
                // text from GameText, it is shown in red and FaceShow_Bag is skipped; otherwise
                // the bag view is redrawn.
                string str = actionBag();
                if (!str.Contains(GameData.GameText.GetString(228100)))
                {
                    FaceShow_Bag();
                }
                else
                {
                    labGetBagInfo2.Text = str;
                    labGetBagInfo2.ForeColor = Color.Red;
                }
                btnGetBag.Enabled = true;
                labBagRefresh.Enabled = true;
                // The progress label is hidden again only at the end, after both buttons are
                // re-enabled.
                labGetBagInfo.Visible = false;
            }
        }

        /// <summary>
        /// Clears the BangHui boss cooldown and, on success, may reload the boss map. A pp_Query
        /// confirmation is asked last in the condition, so the user is only prompted once the
        /// in-game and login checks pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBanghuiBossKillClearCd_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2372))
                return;
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo) && pp_Query(GameData.GameText.GetString(228114)))
            {
                // btnBanghuiBossReward, not this label, is what gets disabled while the request
                // runs.
                btnBanghuiBossReward.Enabled = false;
                string detail = actionBangHui_Boss_ClearCd();
                // The result is always written to the BangHui log, prefixed with a GameText
                // string, before it is checked for the error marker.
                actionBangHuiLogAdd(GameData.GameText.GetString(228150) + detail, "", GameData.GameText.GetString(228166), "", "");
                if (detail.Contains(GameData.GameText.GetString(228178)))
                {
                    labGetBangHuiInfo2.Text = detail;
                    labGetBangHuiInfo2.ForeColor = Color.Red;
                }
                else
                {
                    labGetBangHuiInfo2.Text = "";
                    labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    // TryParse leaves result at 0 when map_id is empty or not a number. For
                    // example, "12" gives 12 and the map is reloaded, while "" or "abc" gives 0
                    // and the reload is skipped.
                    int result = 0;
                    int.TryParse(DataGameUser.BangHui.Boss.map_id, out result);
                    // The map is reloaded only when the boss actionkill flag is set and the parsed
                    // map id is positive; the raw map_id string, not the parsed number, is passed
                    // on.
                    if (DataGameUser.BangHui.Boss.actionkill && (result > 0))
                    {
                        detail = actionBangHui_Boss_Map(DataGameUser.BangHui.Boss.map_id);
                        // A second marker check on the map result decides between showing the
                        // error in red and clearing and redrawing the boss map panel.
                        if (detail.Contains(GameData.GameText.GetString(228192)))
                        {
                            labGetBangHuiInfo2.Text = detail;
                            labGetBangHuiInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            labGetBangHuiInfo2.Text = "";
                            labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                            FaceClear_BangHui_Boss_Map();
                            FaceShow_BangHui_Boss_Map();
                        }
                    }
                }
                btnBanghuiBossReward.Enabled = true;
                // Processes pending window messages once the button is enabled again.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fetches the boss kill log, always appends the raw result to the BangHui log, and redraws
        /// the kill log view only when the result lacks the marker text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBanghuiBossKillLogRefresh_Click(object sender, EventArgs e)
        {
            // Returns at once when GameText.Check(2376) yields true.
            if (GameData.GameText.Check(2376))
                return;
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBanghuiBossKillLogRefresh.Enabled = false;
                string detail = actionBangHui_Boss_KillLog();
                actionBangHuiLogAdd(GameData.GameText.GetString(228206) + detail, "", GameData.GameText.GetString(228222), "", "");
                if (detail.Contains(GameData.GameText.GetString(228234)))
                {
                    labGetBangHuiInfo2.Text = detail;
                    labGetBangHuiInfo2.ForeColor = Color.Red;
                }
                else
                {
                    labGetBangHuiInfo2.Text = "";
                    labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    FaceShow_BangHui_Boss_KillLog();
                }
                labBanghuiBossKillLogRefresh.Enabled = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Refreshes the BangHui boss view. The error text is shown when the marker is found, but
        /// FaceClear_ and FaceShow_ run in both cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBanghuiBossKillRefresh_Click(object sender, EventArgs e)
        {
            // Returns at once when GameText.Check(2380) yields true.
            if (GameData.GameText.Check(2380))
                return;
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBanghuiBossKillRefresh.Enabled = false;
                string str = actionBangHui_Boss();
                // Unlike the other BangHui handlers, the secondary label is not reset when the
                // marker is absent, so text from an earlier call stays visible.
                if (str.Contains(GameData.GameText.GetString(228248)))
                {
                    labGetBangHuiInfo2.Text = str;
                    labGetBangHuiInfo2.ForeColor = Color.Red;
                }
                FaceClear_BangHui_Boss();
                FaceShow_BangHui_Boss();
                labBanghuiBossKillRefresh.Enabled = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the same boss fetch and redraw as the kill-refresh handler but toggles
        /// labBanghuiBossRefresh. Here the body runs only when GameText.Check(2384) yields true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBanghuiBossRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2384))
            {
                if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
                {
                    labBanghuiBossRefresh.Enabled = false;
                    string str = actionBangHui_Boss();
                    if (str.Contains(GameData.GameText.GetString(228262)))
                    {
                        labGetBangHuiInfo2.Text = str;
                        labGetBangHuiInfo2.ForeColor = Color.Red;
                    }
                    FaceClear_BangHui_Boss();
                    FaceShow_BangHui_Boss();
                    labBanghuiBossRefresh.Enabled = true;
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Clear, fetch with actionBangHui_Ganwuchi, then redraw, with the label disabled in
        /// between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiGanwuchiRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiGanwuchiRefresh.Enabled = false;
                FaceClear_BangHui_Ganwuchi();
                actionBangHui_Ganwuchi();
                FaceShow_BangHui_Ganwuchi();
                labBangHuiGanwuchiRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the BangHui base info through the usual FaceClear_, action and FaceShow_
        /// sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiInfoRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiInfoRefresh.Enabled = false;
                FaceClear_BangHui_BaseInfo();
                actionBangHui_BaseInfo();
                FaceShow_BangHui_BaseInfo();
                labBangHuiInfoRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the Jubaopen view through the same clear, fetch and redraw sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiJubaopenRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiJubaopenRefresh.Enabled = false;
                FaceClear_BangHui_Jubaopen();
                actionBangHui_Jubaopen();
                FaceShow_BangHui_Jubaopen();
                labBangHuiJubaopenRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Delegates to actionBangHuiLogClear with no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiLogClear_Click(object sender, EventArgs e)
        {
            actionBangHuiLogClear();
        }

        /// <summary>
        /// Refreshes the BangHui member list through the clear, fetch and redraw sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiPlayerListRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiPlayerListRefresh.Enabled = false;
                FaceClear_BangHui_PlayerList();
                actionBangHui_PlayerList();
                FaceShow_BangHui_PlayerList();
                labBangHuiPlayerListRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation with pp_Query, then calls actionBangHui_Task_Lasttime before
        /// actionBangHui_Task, so the task list is fetched again after the Lasttime call and only
        /// then redrawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiTaskLasttimeRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo) && pp_Query(GameData.GameText.GetString(228276)))
            {
                labBangHuiTaskLasttimeRefresh.Enabled = false;
                FaceClear_BangHui_Task();
                actionBangHui_Task_Lasttime();
                actionBangHui_Task();
                FaceShow_BangHui_Task();
                labBangHuiTaskLasttimeRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Runs two refresh cycles back to back, first the task list and then the score top list,
        /// each with its own clear, fetch and redraw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiTaskRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiTaskRefresh.Enabled = false;
                FaceClear_BangHui_Task();
                actionBangHui_Task();
                FaceShow_BangHui_Task();
                FaceClear_BangHui_Task_ScoreTopList();
                actionBangHui_Task_ScoreTopList();
                FaceShow_BangHui_Task_ScoreTopList();
                labBangHuiTaskRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the Zhuxiangtai view through the clear, fetch and redraw sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBangHuiZhuxiangtaiRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
            {
                labBangHuiZhuxiangtaiRefresh.Enabled = false;
                FaceClear_BangHui_Zhuxiangtai();
                actionBangHui_Zhuxiangtai();
                FaceShow_BangHui_Zhuxiangtai();
                labBangHuiZhuxiangtaiRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Runs only when GameText.Check(2388) yields true. It disables btnBed and this label,
        /// fetches the full bed log, redraws it, and then writes the returned message to the bed
        /// log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBedLogAllRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2388))
            {
                if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
                {
                    btnBed.Enabled = false;
                    labBedLogAllRefresh.Enabled = false;
                    string msg = actionBed_LogAll();
                    FaceShow_Bed_LogAll();
                    actionBedLogAdd(msg, "", GameData.GameText.GetString(228316), "", "");
                    btnBed.Enabled = true;
                    labBedLogAllRefresh.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Delegates to actionBedLogClear with no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBedLogClear_Click(object sender, EventArgs e)
        {
            actionBedLogClear();
        }

        /// <summary>
        /// Refreshes the current bed room. It runs only when GameText.Check(2392) yields true and
        /// disables btnBed alongside the label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labBedRoomRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2392))
            {
                if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
                {
                    btnBed.Enabled = false;
                    labBedRoomRefresh.Enabled = false;
                    labBedInfoTxt2.Text = "";
                    labBedInfoTxt2.ForeColor = Color.DodgerBlue;
                    string msg = "";
                    // A room_id of 0 or less skips the request and logs a fixed GameText message
                    // instead. A positive id is sent as its decimal string, for example 7 becomes
                    // "7".
                    if (DataGameUser.Bed.room_id > 0)
                    {
                        msg = actionBed_Room(DataGameUser.Bed.room_id.ToString());
                        // FaceShow_Bed runs only when the returned message lacks the marker;
                        // either way the message is added to the bed log.
                        if (!msg.Contains(GameData.GameText.GetString(228328)))
                        {
                            FaceShow_Bed();
                        }
                    }
                    else
                    {
                        msg = GameData.GameText.GetString(228342);
                    }
                    actionBedLogAdd(msg, "", GameData.GameText.GetString(228360), "", "");
                    btnBed.Enabled = true;
                    labBedRoomRefresh.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Empties tChatList after a pp_Query confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labChatClearList_Click(object sender, EventArgs e)
        {
            if (pp_Query(GameData.GameText.GetString(228372)))
            {
                tChatList.Clear();
            }
        }

        /// <summary>
        /// Delegates to actionDayLogClear with no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labDayLogClear_Click(object sender, EventArgs e)
        {
            actionDayLogClear();
        }

        /// <summary>
        /// Empties tDebugPlayer_Log after a pp_Query confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labDebugPlayer_LogClear_Click(object sender, EventArgs e)
        {
            if (pp_Query(GameData.GameText.GetString(228398)))
            {
                tDebugPlayer_Log.Clear();
            }
        }

        /// <summary>
        /// Delegates to actionEscortLogClear with no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labEscortLogClear_Click(object sender, EventArgs e)
        {
            actionEscortLogClear();
        }

        /// <summary>
        /// Fetches and redraws the escort data shown for the current player, with no FaceClear_
        /// step first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labEscortYunbiaoInfoForMeRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo))
            {
                labEscortYunbiaoInfoForMeRefresh.Enabled = false;
                actionEscortInfoForMe();
                FaceShow_Escort_InfoForMe();
                labEscortYunbiaoInfoForMeRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Delegates to actionFBLogClear with no confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labFBLogClear_Click(object sender, EventArgs e)
        {
            actionFBLogClear();
        }

        /// <summary>
        /// Runs only when GameText.Check(2396) yields true. Progress text is shown on
        /// labGetHouseInfo2 during the clear, fetch and redraw, then replaced with an empty string,
        /// which leaves the label visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labFriendDongtaiRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2396))
            {
                if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo))
                {
                    labGetHouseInfo.Text = "";
                    labGetHouseInfo.ForeColor = Color.DodgerBlue;
                    labGetHouseInfo2.Text = GameData.GameText.GetString(228424);
                    labGetHouseInfo2.ForeColor = Color.DodgerBlue;
                    labGetHouseInfo2.Visible = true;
                    labFriendDongtaiRefresh.Enabled = false;
                    FaceClear_Friend_Dongtai();
                    actionFriendDongtai();
                    FaceShow_Friend_Dongtai();
                    labFriendDongtaiRefresh.Enabled = true;
                    labGetHouseInfo2.Text = "";
                }
            }
        }

        /// <summary>
        /// Same pattern as the Dongtai refresh but for Haoyouzhuhe, gated by GameText.Check(2400)
        /// and using its own progress text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labFriendHaoyouzhuheRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2400))
            {
                if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo))
                {
                    labGetHouseInfo.Text = "";
                    labGetHouseInfo.ForeColor = Color.DodgerBlue;
                    labGetHouseInfo2.Text = GameData.GameText.GetString(228462);
                    labGetHouseInfo2.ForeColor = Color.DodgerBlue;
                    labGetHouseInfo2.Visible = true;
                    labFriendHaoyouzhuheRefresh.Enabled = false;
                    FaceClear_Friend_Haoyouzhuhe();
                    actionFriendHaoyouzhuhe();
                    FaceShow_Friend_Haoyouzhuhe();
                    labFriendHaoyouzhuheRefresh.Enabled = true;
                    labGetHouseInfo2.Text = "";
                }
            }
        }

        /// <summary>
        /// Runs only when GameText.Check(2404) yields true and btnGetHouseInfo is enabled, so it is
        /// skipped while that button is disabled, which this handler itself does during its run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labFriendRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2404))
            {
                if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled)
                {
                    labFriendRefresh.Enabled = false;
                    btnGetHouseInfo.Enabled = false;
                    // The fish data is fetched first, then the friend list houses with false as
                    // the argument, before FaceShow_House_Fish redraws the view with the argument
                    // 2.
                    actionHouseFish();
                    actionFriendListHouse(false);
                    FaceShow_House_Fish(2);
                    labFriendRefresh.Enabled = true;
                    btnGetHouseInfo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns at once when GameText.Check(2408) yields true. Otherwise it fetches the Fudai
        /// reward list and shows it, or shows the returned error text in red.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labFudaiRewardRefresh_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.Check(2408))
                return;
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                labFudaiRewardRefresh.Enabled = false;
                // The secondary label is reset before the fetch so that only the result of this
                // call is displayed.
                labGetDayInfo2.Text = "";
                labGetDayInfo2.ForeColor = Color.DodgerBlue;
                string detail = "";
                detail = actionFudaiReward_List();
                if (detail.Contains(GameData.GameText.GetString(228500)))
                {
                    labGetDayInfo2.Text = detail;
                    labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_FudaiReward_List();
                }
                labFudaiRewardRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Delegates to actionGhookLogClear with no confirmation prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labGhookLogClear_Click(object sender, EventArgs e)
        {
            actionGhookLogClear();
        }
    }
}
