/*
 * Click handlers for labels on the main form that act as buttons. Most handlers first pass a gate:
 * PD_ingame must return true and PD_LoginHelp must return false, each given a status label. They
 * then call an action* method that fetches or changes game data, followed by a FaceShow_* method
 * that redraws the matching panel, so each action has to run before its display call. Results go
 * to a status label, coloured red when the returned text contains 失败 (failure) and DodgerBlue
 * otherwise. The rank handlers share one pattern: find the row whose second column matches a typed
 * value and pass its index to actionRankGoMeTopIndex. The log-clear handlers call their clear
 * method with no gate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Web;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using MSXML2;

namespace melnonia
{
    partial class FormMain
    {
        #region
        /// <summary>
        /// Unloads the skill held in the third set slot. The slot's id comes from
        /// DataGameUser.Kungfu.SetKungfu.skill_id, and the label labKungfuSet3Name supplies the
        /// name shown in messages.
        /// </summary>
        private void labKungfuSet3Clear_Click(object sender, EventArgs e)
        {
            // The whole handler does nothing unless PD_ingame(labGetKungfuInfo) is true and
            // PD_LoginHelp(labGetKungfuInfo) is false; no message is written here in that case.
            if (PD_ingame(labGetKungfuInfo) && !PD_LoginHelp(labGetKungfuInfo))
            {
                // Reset the secondary status label before each attempt, so text from an earlier
                // click is not left showing next to a new result.
                labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
                labGetKungfuInfo2.Text = "";
                // The array is zero-based, so the third slot reads index 2; a slot with no skill
                // holds an empty string.
                String _id = DataGameUser.Kungfu.SetKungfu.skill_id[2];
                String xinfaName = labKungfuSet3Name.Text;
                // An empty id means nothing is set in this slot, so no unload request is made and
                // the user is asked to choose one (请选择!) under the slot's name.
                if (_id == "")
                {
                    labGetKungfuInfo2.ForeColor = Color.Red;
                    labGetKungfuInfo2.Text = "[" + xinfaName + "]请选择!";
                }
                else
                {
                    String resInfo = "";
                    // actionKungfuSetClear is called with an empty second argument; its returned
                    // text becomes the message, prefixed with the bracketed slot name, e.g.
                    // "[name]" followed by the result.
                    resInfo = actionKungfuSetClear(_id, "");
                    resInfo = "[" + xinfaName + "]" + resInfo;
                    labGetKungfuInfo2.Text = resInfo;
                    // The colour is chosen only from the returned text: anything containing 失败 is
                    // shown red, every other reply blue.
                    if (resInfo.Contains("失败"))
                    {
                        labGetKungfuInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
                    }
                    //刷新当前门派功夫
                    FaceClear_Kungfu_Base();
                    // After an unload the base panel is cleared first, then the waigong data is
                    // re-fetched and both panels are redrawn, so they reflect the slot as the game
                    // now reports it; this refresh runs whether or not the unload reported
                    // failure.
                    actionKungfuWaigong();
                    FaceShow_Kungfu_Waigong();
                    FaceShow_Kungfu_Base();
                    // The same bracketed message is added to the kungfu log under the 卸载 (unload)
                    // tag, with the remaining fields left empty.
                    actionKungfuLogAdd(resInfo, "", "卸载", "", "");
                    // Pumps pending window messages so the status text and the redrawn panels are
                    // painted before the handler returns.
                    Application.DoEvents();
                }
            }
        }
        #endregion

        /// <summary>
        /// Same flow as the third-slot handler, for the fourth slot: it reads skill_id[3] and takes
        /// its display name from labKungfuSet4Name.
        /// </summary>
        private void labKungfuSet4Clear_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetKungfuInfo) && !PD_LoginHelp(labGetKungfuInfo))
            {
                labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
                labGetKungfuInfo2.Text = "";
                // Index 3 is the fourth entry of the zero-based slot array.
                String _id = DataGameUser.Kungfu.SetKungfu.skill_id[3];
                String xinfaName = labKungfuSet4Name.Text;
                // An empty id stops here with the red "please choose" message; no request is sent
                // and no refresh runs.
                if (_id == "")
                {
                    labGetKungfuInfo2.ForeColor = Color.Red;
                    labGetKungfuInfo2.Text = "[" + xinfaName + "]请选择!";
                }
                else
                {
                    String resInfo = "";
                    // actionKungfuSetClear is again called with an empty second argument; the
                    // result is prefixed with the slot name before display and logging.
                    resInfo = actionKungfuSetClear(_id, "");
                    resInfo = "[" + xinfaName + "]" + resInfo;
                    labGetKungfuInfo2.Text = resInfo;
                    // Failure is judged only by the 失败 substring in the returned text.
                    if (resInfo.Contains("失败"))
                    {
                        labGetKungfuInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
                    }
                    //刷新当前门派功夫
                    FaceClear_Kungfu_Base();
                    // Re-fetch the waigong data and redraw, in the same order as the third-slot
                    // handler: clear base, fetch, show waigong, show base.
                    actionKungfuWaigong();
                    FaceShow_Kungfu_Waigong();
                    FaceShow_Kungfu_Base();
                    // Logged with the 卸载 tag, like the other slot.
                    actionKungfuLogAdd(resInfo, "", "卸载", "", "");
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Reloads the login reward data and redraws its panel, gated on the daily-info status
        /// label.
        /// </summary>
        private void labLoginRewardRefresh_Click(object sender, EventArgs e)
        {
            #region
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                // The refresh label is disabled while the fetch and redraw run and re-enabled
                // right after them.
                labLoginRewardRefresh.Enabled = false;
                actionLoginReward();
                FaceShow_LoginReward();
                labLoginRewardRefresh.Enabled = true;
            }
            #endregion
        }
        #region
        /// <summary>
        /// Clears the batch mail send log with no in-game gate, so it works even when not logged
        /// in.
        /// </summary>
        private void labMailSendBatLogClear_Click(object sender, EventArgs e)
        {
            actionMailSendBatLogClear();
        }

        /// <summary>
        /// Refresh for the mail friend list, gated on the mail status label. It calls
        /// actionHouseFish and then FaceShow_House_Fish with argument 2, so the list is filled
        /// through that pair of methods.
        /// </summary>
        private void labMailSendFriendListRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labMailSendInfo) && !PD_LoginHelp(labMailSendInfo))
            {
                // Disabled during the fetch and re-enabled once the display call returns.
                labMailSendFriendListRefresh.Enabled = false;
                actionHouseFish();
                FaceShow_House_Fish(2);
                labMailSendFriendListRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Scrolls the guild-level ranking list to the row whose second column equals the text
        /// typed in labRankBanghuiLevel_Top. The eleven handlers that follow repeat this exact
        /// logic for their own label and ListView.
        /// </summary>
        private void labRankBanghuiLevel_TopShow_Click(object sender, EventArgs e)
        {
            // The show label is disabled for the search; both the early return and the normal exit
            // re-enable it.
            labRankBanghuiLevel_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankBanghuiLevel_Top.Text;
                ListView lvRank = lvRankBanghuiLevel;
                // Empty text or "0" counts as no target, so the handler re-enables the label and
                // returns before searching.
                if (orgKey == "" || orgKey == "0")
                {
                    labRankBanghuiLevel_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    // The parsed number in key is not used by the search below, which compares
                    // text, not numbers.
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Linear search for the first row with a matching second column. The
                    // comparison is exact and ordinal, so "15" finds a row showing "15" but not
                    // "015" or " 15". If no row matches, selectIndex stays -1 and nothing moves.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        // A row with fewer than two subitems throws ArgumentOutOfRangeException
                        // here; the empty catch below absorbs it, so the search simply ends
                        // without scrolling.
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        // Only a found row, index 0 or higher, is handed to actionRankGoMeTopIndex
                        // together with the list it belongs to.
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankBanghuiLevel_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup as the guild-level handler, applied to the guild-money ranking list and its
        /// top label.
        /// </summary>
        private void labRankBanghuiMoney_TopShow_Click(object sender, EventArgs e)
        {
            labRankBanghuiMoney_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankBanghuiMoney_Top.Text;
                ListView lvRank = lvRankBanghuiMoney;
                // Empty or "0" leaves the list untouched and returns with the label re-enabled.
                if (orgKey == "" || orgKey == "0")
                {
                    labRankBanghuiMoney_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Finds the first row whose second column text equals the typed text exactly;
                    // with no match, selectIndex stays -1.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankBanghuiMoney_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the guild-member-count ranking list.
        /// </summary>
        private void labRankBanghuiNum_TopShow_Click(object sender, EventArgs e)
        {
            labRankBanghuiNum_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankBanghuiNum_Top.Text;
                ListView lvRank = lvRankBanghuiNum;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankBanghuiNum_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // First exact text match in column 1 wins; later duplicates are never
                    // selected.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankBanghuiNum_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the Mizhen ranking list.
        /// </summary>
        private void labRankMizhen_TopShow_Click(object sender, EventArgs e)
        {
            labRankMizhen_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankMizhen_Top.Text;
                ListView lvRank = lvRankMizhen;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankMizhen_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Compares the typed text with each row's second column in order, stopping at
                    // the first match.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankMizhen_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the player-level ranking list.
        /// </summary>
        private void labRankPlayerLevel_TopShow_Click(object sender, EventArgs e)
        {
            labRankPlayerLevel_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankPlayerLevel_Top.Text;
                ListView lvRank = lvRankPlayerLevel;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankPlayerLevel_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // For example, with rows showing "3", "7", "7" and typed text "7", selectIndex
                    // becomes 1, the first of the duplicates.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankPlayerLevel_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the Shenwang player ranking list.
        /// </summary>
        private void labRankPlayerShenwang_TopShow_Click(object sender, EventArgs e)
        {
            labRankPlayerShenwang_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankPlayerShenwang_Top.Text;
                ListView lvRank = lvRankPlayerShenwang;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankPlayerShenwang_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // An empty ListView skips the loop, leaving selectIndex at -1, so no scroll is
                    // requested.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankPlayerShenwang_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the player top-list ranking.
        /// </summary>
        private void labRankPlayerTopList_TopShow_Click(object sender, EventArgs e)
        {
            labRankPlayerTopList_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankPlayerTopList_Top.Text;
                ListView lvRank = lvRankPlayerTopList;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankPlayerTopList_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // The search reads only the second column; the typed value must match its text
                    // exactly.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankPlayerTopList_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the Xianhua player ranking list.
        /// </summary>
        private void labRankPlayerXianhua_TopShow_Click(object sender, EventArgs e)
        {
            labRankPlayerXianhua_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankPlayerXianhua_Top.Text;
                ListView lvRank = lvRankPlayerXianhua;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankPlayerXianhua_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // First exact match in column 1 selects the row.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankPlayerXianhua_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the Zhanxia player ranking list.
        /// </summary>
        private void labRankPlayerZhanxia_TopShow_Click(object sender, EventArgs e)
        {
            labRankPlayerZhanxia_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankPlayerZhanxia_Top.Text;
                ListView lvRank = lvRankPlayerZhanxia;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankPlayerZhanxia_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Exact string comparison against column 1, stopping at the first hit.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankPlayerZhanxia_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the overall Zhanli ranking list.
        /// </summary>
        private void labRankZhanliAll_TopShow_Click(object sender, EventArgs e)
        {
            labRankZhanliAll_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankZhanliAll_Top.Text;
                ListView lvRank = lvRankZhanliAll;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankZhanliAll_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // The first row whose second column equals the typed text is the one scrolled
                    // to.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankZhanliAll_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the beast Zhanli ranking list.
        /// </summary>
        private void labRankZhanliBeast_TopShow_Click(object sender, EventArgs e)
        {
            labRankZhanliBeast_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankZhanliBeast_Top.Text;
                ListView lvRank = lvRankZhanliBeast;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankZhanliBeast_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Column 1 text is matched exactly against the typed value.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankZhanliBeast_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the kungfu Zhanli ranking list.
        /// </summary>
        private void labRankZhanliKungfu_TopShow_Click(object sender, EventArgs e)
        {
            labRankZhanliKungfu_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankZhanliKungfu_Top.Text;
                ListView lvRank = lvRankZhanliKungfu;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankZhanliKungfu_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Stops at the first row whose column 1 text matches.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankZhanliKungfu_TopShow.Enabled = true;
        }

        /// <summary>
        /// Same lookup, for the Xialv Zhanli ranking list.
        /// </summary>
        private void labRankZhanliXialv_TopShow_Click(object sender, EventArgs e)
        {
            labRankZhanliXialv_TopShow.Enabled = false;
            int selectIndex;
            try
            {
                String orgKey = labRankZhanliXialv_Top.Text;
                ListView lvRank = lvRankZhanliXialv;
                if (orgKey == "" || orgKey == "0")
                {
                    labRankZhanliXialv_TopShow.Enabled = true;
                    return;
                }
                else
                {
                    int key = 0;
                    Int32.TryParse(orgKey, out key);
                    selectIndex = -1;
                    // Exact text match on column 1; with no hit, selectIndex stays -1 and nothing
                    // is scrolled.
                    for (int i = 0; i < lvRank.Items.Count; i++)
                    {
                        if (lvRank.Items[i].SubItems[1].Text == orgKey)
                        {
                            selectIndex = i;
                            break;
                        }
                    }
                    if (selectIndex > -1)
                    {
                        actionRankGoMeTopIndex(lvRank, selectIndex);
                    }
                }
            }
            catch { }
            labRankZhanliXialv_TopShow.Enabled = true;
        }

        /// <summary>
        /// Spends character experience on the shenbing after a confirmation prompt. The amount is
        /// the smaller of the experience the character has and the room left below the shenbing's
        /// cap.
        /// </summary>
        private void labShenbingExpAdd_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBaseInfo) && !PD_LoginHelp(labGetBaseInfo))
            {
                labGetBaseInfo2.Text = "";
                int addExp = 0;
                int nowExp = 0;
                // DataGameUser.Base.exp is text; if it does not parse, nowExp stays 0 and the
                // "need more than 0 exp" message is shown.
                Int32.TryParse(DataGameUser.Base.exp, out nowExp);
                if (nowExp > 0)
                {
                    // Room left = exp_max minus current shenbing exp; zero or below means the
                    // shenbing is full and nothing is sent.
                    int max = DataGameUser.Shenbing.exp_max - DataGameUser.Shenbing.exp;
                    if (max > 0)
                    {
                        // Caps the amount at the remaining room. For example, character exp 500
                        // with shenbing 800 of 1000 gives max 200, so addExp is 200; with
                        // character exp 150 and the same shenbing, addExp is 150.
                        if (nowExp < max)
                        {
                            addExp = nowExp;
                        }
                        else
                        {
                            addExp = max;
                        }
                        // Nothing is spent unless the user confirms the exact amount shown in the
                        // prompt.
                        if (pp_Query("确认使用" + addExp.ToString() + "点经验培养神兵？"))
                        {
                            // Both the base-info button and the shenbing refresh label stay
                            // disabled until all the reloads below have finished.
                            btnGetBaseInfo.Enabled = false;
                            labShenbingRefresh.Enabled = false;
                            // The amount is sent as text, and the reply is shown with the 经验培养
                            // prefix.
                            String res = actionShenbingExpAdd(addExp.ToString());
                            labGetBaseInfo2.Text = "[经验培养]" + res;
                            if (res.Contains("失败"))
                            {
                                labGetBaseInfo2.ForeColor = Color.Red;
                            }
                            else
                            {
                                labGetBaseInfo2.ForeColor = Color.DodgerBlue;
                                //刷新神兵
                                FaceShow_Shenbing();
                            }
                            //获取神兵
                            actionShenbing();
                            FaceShow_Shenbing();
                            //角色
                            actionGameBase();
                            FaceShow_Base();
                            btnGetBaseInfo.Enabled = true;
                            labShenbingRefresh.Enabled = true;
                        }
                    }
                    else
                    {
                        // Reached when exp_max minus exp is zero or negative.
                        labGetBaseInfo2.Text = "神兵已满，无法培养!";
                        labGetBaseInfo2.ForeColor = Color.Red;
                    }
                }
                else
                {
                    // Reached when the character's experience is zero, negative or not a number.
                    labGetBaseInfo2.Text = "经验多于0方可培养";
                    labGetBaseInfo2.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Reloads shenbing data and redraws it, or shows the returned text as an error.
        /// </summary>
        private void labShenbingRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBaseInfo) && !PD_LoginHelp(labGetBaseInfo))
            {
                labGetBaseInfo2.Text = "";
                btnGetBaseInfo.Enabled = false;
                labShenbingRefresh.Enabled = false;
                // A reply containing 获取 is treated as an error message and written to
                // labGetBaseInfo in red, and the panel is not redrawn; any other reply leads to
                // FaceShow_Shenbing.
                String res = actionShenbing();
                if (res.Contains("获取"))
                {
                    labGetBaseInfo.Text = res;
                    labGetBaseInfo.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_Shenbing();
                }
                btnGetBaseInfo.Enabled = true;
                labShenbingRefresh.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Loads the warehouse contents into the bag area, showing a progress label during the
        /// fetch.
        /// </summary>
        private void labStorageRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBagInfo) && !PD_LoginHelp(labGetBagInfo))
            {
                // labGetBagInfo shows "fetching warehouse" while the request runs and is hidden
                // again at the end, whatever the outcome.
                labGetBagInfo.Text = "正在获取仓库!";
                labGetBagInfo.ForeColor = Color.DodgerBlue;
                labGetBagInfo.Visible = true;
                labGetBagInfo2.Text = "";
                labGetBagInfo2.ForeColor = Color.DodgerBlue;
                btnGetBag.Enabled = false;
                labStorageRefresh.Enabled = false;
                // The old contents are cleared before the fetch, so on failure the panel is left
                // empty rather than showing earlier data.
                FaceClear_Storage();
                String res = actionStorage();
                // Redraws only when the reply lacks 失败; otherwise the reply text is shown in red
                // on the secondary label.
                if (!res.Contains("失败"))
                {
                    FaceShow_Storage();
                }
                else
                {
                    labGetBagInfo2.Text = res;
                    labGetBagInfo2.ForeColor = Color.Red;
                }
                btnGetBag.Enabled = true;
                labStorageRefresh.Enabled = true;
                labGetBagInfo.Visible = false;
            }
        }
        #region
        /// <summary>
        /// Reloads the daily task list and redraws it; the refresh label is disabled for the
        /// duration.
        /// </summary>
        private void labTaskDayRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                labTaskDayRefresh.Enabled = false;
                actionTaskDay();
                FaceShow_TaskDay();
                labTaskDayRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// After confirmation, asks for a new set of daily tasks, then fetches and redraws the list
        /// so the new tasks appear.
        /// </summary>
        private void labTaskDayUpdate_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                if (pp_Query("立即刷新日常任务?"))
                {
                    labTaskDayUpdate.Enabled = false;
                    // actionTaskDayRefresh must run before actionTaskDay, or the fetch would
                    // return the tasks from before the refresh.
                    actionTaskDayRefresh();
                    actionTaskDay();
                    FaceShow_TaskDay();
                    labTaskDayUpdate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clears the task log; like the other clear handlers, it has no in-game gate.
        /// </summary>
        private void labTaskLogClear_Click(object sender, EventArgs e)
        {
            actionTaskLogClear();
        }

        /// <summary>
        /// Clears the Tianguan log directly.
        /// </summary>
        private void labTianguanLogClear_Click(object sender, EventArgs e)
        {
            actionTianguanLogClear();
        }

        /// <summary>
        /// Clears the top-list log directly.
        /// </summary>
        private void labTopListLogClear_Click(object sender, EventArgs e)
        {
            actionTopListLogClear();
        }
        #endregion
        
        #region
        /// <summary>
        /// Reloads the Vcard data and redraws it, gated on the daily-info label.
        /// </summary>
        private void labVcardRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                labVcardRefresh.Enabled = false;
                actionVcard();
                FaceShow_Vcard();
                labVcardRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the Wulin Shenghui panel from five separate fetches, each followed at once by
        /// its own display call.
        /// </summary>
        private void labWulinShenghuiRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;
                // The progress text stays on labGetDayInfo2 through all five fetches and is
                // cleared when they finish.
                labGetDayInfo2.Text = "正在刷新武林盛会!";
                labGetDayInfo2.ForeColor = Color.DodgerBlue;
                labWulinShenghuiRefresh.Enabled = false;
                // Clearing first means sections whose fetch returns nothing are left empty instead
                // of showing old entries.
                FaceClear_WulinShenghui();
                // Fixed order: the leader list, then the Shenren, Mengzhu, Tianwang and Hufa
                // sections; each display method reads the data its preceding action just loaded.
                actionWulinShenghui_MengzhuList();
                FaceShow_WulinShenghui_MengzhuList();
                actionWulinShenghui_Shenren();
                FaceShow_WulinShenghui_Shenren();
                actionWulinShenghui_Mengzhu();
                FaceShow_WulinShenghui_Mengzhu();
                actionWulinShenghui_Tianwang();
                FaceShow_WulinShenghui_Tianwang();
                actionWulinShenghui_Hufa();
                FaceShow_WulinShenghui_Hufa();
                labWulinShenghuiRefresh.Enabled = true;
                labGetDayInfo2.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// Clears the Xialv log with no in-game gate.
        /// </summary>
        private void labXialvClear_Click(object sender, EventArgs e)
        {
            actionXialvLogClear();
        }
    }
}
