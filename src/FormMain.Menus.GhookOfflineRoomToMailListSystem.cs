/*
 * Context-menu handlers on the main form that turn the selected list-view row into a game action
 * and report the result. Most handlers first check a GameText flag, then require a selected row
 * and pass the tab's first info label to PD_ingame and PD_LoginHelp, then read IDs and names from
 * fixed sub-item columns and call an action method that returns a result string. That string is
 * shown in the tab's second info label, red or DodgerBlue, and is treated as a timeout when it
 * contains a particular GameText string. After the action the handler re-queries the data with the
 * matching action method and then redraws it with the FaceShow method, in that order; some
 * handlers do this only when the call did not time out. The mail handlers instead write read
 * content back into column 5, copy cells to the clipboard, or remove the row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Kicks the player selected in the offline room list out of the room whose id is held in
        /// DataGameUser.GHookOffline.Room.id. It reads the player id from column 1, the name from
        /// column 2 and the level from column 3, and does nothing at all when there is no selection
        /// or the session checks fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuGhookOfflineRoomPlayerList_踢出房间_Click(object sender, EventArgs e)
        {
            // Unlike a few handlers below that only run when their flag is true, this one stops
            // when flag 2728 is true.
            if (GameData.GameText.GetFlag(2728)) return;
            // The && chain short-circuits left to right, so SelectedItems[0] is reached only when
            // a row is selected, and PD_LoginHelp runs only after PD_ingame returned true.
            if (this.lvGhookOfflineRoomPlayerList.Items.Count > 0 && this.lvGhookOfflineRoomPlayerList.SelectedItems.Count > 0 && PD_ingame(this.labGetGhookInfo) == true && PD_LoginHelp(this.labGetGhookInfo) == false)
            {
                string roomID = DataGameUser.GHookOffline.Room.id;
                string playerID = this.lvGhookOfflineRoomPlayerList.SelectedItems[0].SubItems[1].Text;
                string playerName = this.lvGhookOfflineRoomPlayerList.SelectedItems[0].SubItems[2].Text;
                string playerLevel = this.lvGhookOfflineRoomPlayerList.SelectedItems[0].SubItems[3].Text;

                // The room id comes from shared state rather than from the list, so it can be
                // empty even when the list shows players.
                if (roomID == "")
                {
                    this.labGetGhookInfo2.Text = GameData.GameText.GetString(232382); //房间ID为空，无法进行踢出操作。请先退出房间后重进游戏再次尝试。
                    this.labGetGhookInfo2.ForeColor = Color.Red;
                    return;
                }
                // Only the level cell is tested here; an empty player id or name does not stop the
                // kick.
                if(playerLevel=="")
                {
                    this.labGetGhookInfo2.Text = GameData.GameText.GetString(232404); //踢出玩家失败，因为无法获取玩家相关信息。请检查程序及游戏窗口状态。
                    this.labGetGhookInfo2.ForeColor = Color.Red;
                    return;
                }
                else
                {
                    // The label is cleared before the call, so on success it stays empty and only
                    // the redrawn list and the log show the result.
                    this.labGetGhookInfo2.Text = "";
                    this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
                    string ret = "";

                    // The line is built as prefix + player name + separator + kick result, so the
                    // timeout test below searches the whole line, including the player's name.
                    ret = GameData.GameText.GetString(232422) + playerName + GameData.GameText.GetString(232432) + actionGhookOfflineRoomKick(roomID, playerID); //操作结果
                    // On timeout only the label is updated and the room is not re-read, so the
                    // list keeps showing the player.
                    if (ret.Contains(GameData.GameText.GetString(232440))) //超时
                    {
                        this.labGetGhookInfo2.Text = ret;
                        this.labGetGhookInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        // The room is re-queried with an empty second argument before
                        // FaceShow_GhookOffline_Room redraws it, so the redraw comes after the
                        // reload.
                        actionGhookOfflineRoom(roomID, ""); //如果不超时，则获取信息
                        FaceShow_GhookOffline_Room(); //如果不超时，则刷新
                    }
                    // Logged whether or not the call timed out.
                    actionGhookLogAdd(ret, "", "", "", "");
                }
                
            }
        }
        /// <summary>
        /// Picks up the selected mount rune in the Huayuan list; unlike most handlers it only acts
        /// when flag 2732 is true. It reads ID from column 0, Name from column 1 and Pos from
        /// column 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuHuayuanZuoqiFuwenList_拾取_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2732))
            {
                if (this.lvHuayuanZuoqiFuwenList.Items.Count == 0) return;
                if (this.lvHuayuanZuoqiFuwenList.SelectedItems.Count == 0) return;
                if (PD_ingame(this.labGetHuayuanInfo) == false) return;
                if (PD_LoginHelp(this.labGetHuayuanInfo) == true) return;
                // The first info label is hidden before the action; only the second label carries
                // this handler's result.
                this.labGetHuayuanInfo.Visible = false;
                this.labGetHuayuanInfo2.Text = "";
                this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
                string ID = this.lvHuayuanZuoqiFuwenList.SelectedItems[0].SubItems[0].Text;
                string Name = this.lvHuayuanZuoqiFuwenList.SelectedItems[0].SubItems[1].Text;
                string Pos = this.lvHuayuanZuoqiFuwenList.SelectedItems[0].SubItems[2].Text;
                // An empty ID ends the handler in red before any request is sent, and nothing is
                // logged.
                if (ID == "")
                {
                    this.labGetHuayuanInfo2.ForeColor = Color.Red;
                    this.labGetHuayuanInfo2.Text = GameData.GameText.GetString(232454); //无法捡取，摆摊物品ID为空。
                    return;
                }
                String strTemp = "";
                strTemp = actionHuayuan_Zuoqi_Fuwen_Get(ID);
                // strTemp is overwritten with the full message, prefix + Pos + separator + Name +
                // separator + raw result, and that message is what the label, the timeout test and
                // the log all use.
                strTemp = GameData.GameText.GetString(232470) + Pos + GameData.GameText.GetString(232480) + Name + GameData.GameText.GetString(232488) + strTemp; //拾取操作：18坐骑 天龙 
                this.labGetHuayuanInfo2.Text = strTemp;
                if (strTemp.Contains(GameData.GameText.GetString(232496))) //超时
                {
                    this.labGetHuayuanInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
                }
                // The list is reloaded and redrawn even after a timeout, then the message is
                // logged with two fixed category texts.
                actionHuayuan_Zuoqi_Fuwen();
                FaceShow_Huayuan_Zuoqi_Fuwen();
                actionHuayuanLogAdd(strTemp, "", GameData.GameText.GetString(232510), GameData.GameText.GetString(232518), "");
            }

        }
        /// <summary>
        /// Picks up the selected item in the Hunshi Puhun list; there is no check on Items.Count,
        /// only on the selection. Columns used are 0 ID, 1 Name, 2 Pos and 6 Stone, and results go
        /// only to the log, not to a label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuHunshiPuhunList_拾取_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2736)) return;
            if (this.lvHunshiPuhunList.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetHunshiInfo) == true && PD_LoginHelp(this.labGetHunshiInfo) == false)
            {
                string ID = this.lvHunshiPuhunList.SelectedItems[0].SubItems[0].Text;
                string Name = this.lvHunshiPuhunList.SelectedItems[0].SubItems[1].Text;
                string Pos = this.lvHunshiPuhunList.SelectedItems[0].SubItems[2].Text;
                string Stone = this.lvHunshiPuhunList.SelectedItems[0].SubItems[6].Text;
                // Both ID and Name must be present; on failure a fixed message is logged and no
                // request is made.
                if (ID == "" || Name == "")
                {
                    actionHunshiLogAdd(GameData.GameText.GetString(232526)
                        , "", GameData.GameText.GetString(232542), GameData.GameText.GetString(232550), "");
                    return;
                }
                else
                {
                    int int_Stone = 0;
                    // If column 6 is not a number, TryParse leaves int_Stone at 0 and
                    // ToColorString is called with -1; for a cell of "3" it is called with 2.
                    int.TryParse(Stone, out int_Stone);
                    string strTemp = "";
                    strTemp = actionHunshiPuhunGet(ID);
                    // Name and Pos are joined with no separator between them.
                    string strLog = GameData.GameText.GetString(232558) + DataGameFx.Common.ToColorString(int_Stone - 1) + GameData.GameText.GetString(232568) + Name + Pos + GameData.GameText.GetString(232576) + strTemp; //拾取操作 淡白的 神兽(面板 24格，坐标56,90)
                    // The log entry is written before the refresh and also on timeout.
                    actionHunshiLogAdd(strLog, "", GameData.GameText.GetString(232584), "", "");
                    // Only a non-timeout result triggers the reload and redraw.
                    if (strTemp.Contains(GameData.GameText.GetString(232592)) == false) //如果不是超时
                    {
                        actionHunshi(); //如果不超时，则获取信息
                        FaceShow_Hunshi(); //如果不超时，则刷新
                    }
                }
            }
        }
        /// <summary>
        /// Sends a kill request for the selected beast; acts only when flag 2740 is true. ID comes
        /// from column 0 and Name from column 1, and both must be non-empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKillBeast_击杀_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2740))
            {
                if (this.lvKillBeast.SelectedItems.Count == 0) return;
                if (PD_ingame(this.labGetKillBeastInfo) == false) return;
                if (PD_LoginHelp(this.labGetKillBeastInfo) == true) return;
                string ID = this.lvKillBeast.SelectedItems[0].SubItems[0].Text;
                string Name = this.lvKillBeast.SelectedItems[0].SubItems[1].Text;
                if (Name == "" || ID == "")
                {
                    this.labGetKillBeastInfo2.ForeColor = Color.Red;
                    this.labGetKillBeastInfo2.Text = GameData.GameText.GetString(232606); //恶兽名字或ＩＤ不全，无法击杀
                    return;
                }
                else
                {
                    string strTemp = "";
                    strTemp = actionKillBeastPK(ID);
                    // The label text is prefix + Name + separator + result, and the timeout test
                    // below looks only at the raw result.
                    this.labGetKillBeastInfo2.Text = GameData.GameText.GetString(232622) + Name + GameData.GameText.GetString(232632) + strTemp; //击杀恶兽111	发送成功！ 
                    if (strTemp.Contains(GameData.GameText.GetString(232638))) //超时
                    {
                        this.labGetKillBeastInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetKillBeastInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // The log text is built again from its own prefix and separator texts, not
                    // copied from the label.
                    actionKillBeastLogAdd(GameData.GameText.GetString(232652) + Name + GameData.GameText.GetString(232658) + strTemp, "", GameData.GameText.GetString(232666), "", ""); //击杀恶兽 111 发送成功！ 卡片:1804只
                    // The beast list is reloaded and redrawn whether or not the request timed out.
                    actionKillBeast();
                    FaceShow_KillBeast();

                }
            }
        }
        /// <summary>
        /// Asks the server to refresh the selected beast after a confirmation prompt. Only the ID
        /// in column 0 is required, and the list is reloaded only when the result is not a timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKillBeast_刷新_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2744)) return;
            if (this.lvKillBeast.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKillBeastInfo) == false) return;
            if (PD_LoginHelp(this.labGetKillBeastInfo) == true) return;
            // The confirmation comes after the session checks, so the prompt is shown only when
            // the game state allows the request; a false answer stops with no message.
            if (pp_Query(GameData.GameText.GetString(232674)) == false) return;
            string ID = this.lvKillBeast.SelectedItems[0].SubItems[0].Text;
            if (ID == "")
            {
                this.labGetKillBeastInfo2.ForeColor = Color.Red;
                this.labGetKillBeastInfo2.Text = GameData.GameText.GetString(232704); //恶兽名字或ＩＤ不全，无法刷新
                return;
            }
            else
            {
                string strTemp = "";
                strTemp = actionKillBeastUpdate(ID);
                // Unlike the kill handler, the label shows the raw result with no prefix and
                // nothing is logged.
                this.labGetKillBeastInfo2.Text = strTemp;
                if (strTemp.Contains(GameData.GameText.GetString(232720))) //超时
                {
                    this.labGetKillBeastInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetKillBeastInfo2.ForeColor = Color.DodgerBlue;
                    actionKillBeast();
                    FaceShow_KillBeast();
                }
            }

        }
        /// <summary>
        /// Upgrades the selected internal skill, reading ID from column 0 and Name from column 1.
        /// The list is reloaded, redrawn and logged whether or not the call timed out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuNeigong_升级_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2748)) return;
            if (this.lvKungfuNeigong.Items.Count == 0) return;
            if (this.lvKungfuNeigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            // The label is reset first, so a red message from an earlier action does not remain
            // during the call.
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuNeigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuNeigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(232734); //升级功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";
            strTemp = actionKungfuUp(ID); //功法操作 四象诀
            strTemp = GameData.GameText.GetString(232750) + Name + GameData.GameText.GetString(232760) + strTemp; //升级 四象诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(232768))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            actionKungfuNeigong();
            FaceShow_Kungfu_Neigong();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(232782), "", ""); //内功-升级
            // Application.DoEvents handles pending window messages so the redrawn list and label
            // are painted before the handler returns.
            Application.DoEvents();
        }
        /// <summary>
        /// Sets the selected external skill as move 1 by passing a GameText string as the second
        /// argument to actionKungfuSetUse. Apart from that string and their flag and text ids, the
        /// handlers for moves 2 to 4 below run the same steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuWaigong_设置为招式1_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2752)) return;
            if (this.lvKungfuWaigong.Items.Count == 0) return;
            if (this.lvKungfuWaigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuWaigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuWaigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(232790); //使用功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";
            strTemp = actionKungfuSetUse(ID, GameData.GameText.GetString(232806));
            strTemp = GameData.GameText.GetString(232812) + Name + GameData.GameText.GetString(232822) + strTemp; //使用 度厄伏邪诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(232838))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            // The base panel is cleared first, then the external list is re-queried and redrawn,
            // and the base panel is drawn again last, so it is rebuilt after the reload.
            FaceClear_Kungfu_Base();
            actionKungfuWaigong();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Base();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(232852), "", ""); //外功-设置为招式1
            Application.DoEvents();
        }
        /// <summary>
        /// Same steps as move 1, with flag 2756 and its own slot string for actionKungfuSetUse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuWaigong_设置为招式2_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2756)) return;
            if (this.lvKungfuWaigong.Items.Count == 0) return;
            if (this.lvKungfuWaigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuWaigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuWaigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(232860); //使用功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";
            strTemp = actionKungfuSetUse(ID, GameData.GameText.GetString(232876));
            strTemp = GameData.GameText.GetString(232882) + Name + GameData.GameText.GetString(232892) + strTemp; //使用 度厄伏邪诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(232908))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            FaceClear_Kungfu_Base();
            actionKungfuWaigong();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Base();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(232922), "", ""); //外功-设置为招式2
            Application.DoEvents();

        }
        /// <summary>
        /// Same steps as move 1, with flag 2760 and its own slot string for actionKungfuSetUse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuWaigong_设置为招式3_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2760)) return;
            if (this.lvKungfuWaigong.Items.Count == 0) return;
            if (this.lvKungfuWaigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuWaigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuWaigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(232930); //使用功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";

            strTemp = actionKungfuSetUse(ID, GameData.GameText.GetString(232946));
            strTemp = GameData.GameText.GetString(232952) + Name + GameData.GameText.GetString(232962) + strTemp; //使用 度厄伏邪诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(232978))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            FaceClear_Kungfu_Base();
            actionKungfuWaigong();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Base();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(232992), "", ""); //外功-设置为招式3
            Application.DoEvents();

        }
        /// <summary>
        /// Same steps as move 1, with flag 2764 and its own slot string for actionKungfuSetUse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuWaigong_设置为招式4_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2764)) return;
            if (this.lvKungfuWaigong.Items.Count == 0) return;
            if (this.lvKungfuWaigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuWaigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuWaigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(233000); //使用功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";
            strTemp = actionKungfuSetUse(ID, GameData.GameText.GetString(233016));
            strTemp = GameData.GameText.GetString(233022) + Name + GameData.GameText.GetString(233032) + strTemp; //使用 度厄伏邪诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(233048))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            FaceClear_Kungfu_Base();
            actionKungfuWaigong();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Base();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(233062), "", ""); //外功-设置为招式4
            Application.DoEvents();
        }
        /// <summary>
        /// Upgrades the selected external skill through actionKungfuUp, the same call the internal
        /// skill upgrade uses. Unlike the set-move handlers it does not call FaceClear_Kungfu_Base
        /// before redrawing the base panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuKungfuWaigong_升级_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2768)) return;
            if (this.lvKungfuWaigong.Items.Count == 0) return;
            if (this.lvKungfuWaigong.SelectedItems.Count == 0) return;
            if (PD_ingame(this.labGetKungfuInfo) == false) return;
            if (PD_LoginHelp(this.labGetKungfuInfo) == true) return;
            this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            this.labGetKungfuInfo2.Text = "";
            string ID = this.lvKungfuWaigong.SelectedItems[0].SubItems[0].Text;
            string Name = this.lvKungfuWaigong.SelectedItems[0].SubItems[1].Text;
            if (ID == "")
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
                this.labGetKungfuInfo2.Text = GameData.GameText.GetString(233070); //升级功法操作失败，因为无法获取功法ID
                return;
            }
            String strTemp = "";
            strTemp = actionKungfuUp(ID); //功法操作 四象诀
            strTemp = GameData.GameText.GetString(233086) + Name + GameData.GameText.GetString(233096) + strTemp; //升级 四象诀 操作结果
            this.labGetKungfuInfo2.Text = strTemp;
            if (strTemp.Contains(GameData.GameText.GetString(233104))) //超时
            {
                this.labGetKungfuInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
            }
            actionKungfuWaigong();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Base();
            actionKungfuLogAdd(strTemp, "", GameData.GameText.GetString(233118), "", ""); //外功-升级
            Application.DoEvents();

        }
        /// <summary>
        /// Fetches the body of the selected player mail using the mail id in column 0 and writes it
        /// into column 5. An empty id is not checked before the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_读取内容_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2772)) return;
            if (PD_ingame(this.labGetMailListPlayerInfo) == true && PD_LoginHelp(this.labGetMailListPlayerInfo) == false)
            {
                if (this.lvMailListPlayer.SelectedItems.Count > 0)
                {
                    string strMailID = this.lvMailListPlayer.SelectedItems[0].SubItems[0].Text;
                    string strMailInfo = "";
                    strMailInfo = actionMailListPlayerReadContent(strMailID); //返回内容
                    if (strMailInfo.Contains(GameData.GameText.GetString(233126)) == false) //如果不是超时
                    {
                        // Column 5 is the cell that the copy-content and copy-all handlers read,
                        // so a mail's body is only there after it has been read here.
                        this.lvMailListPlayer.SelectedItems[0].SubItems[5].Text = strMailInfo;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the title in column 4 to the clipboard. It needs no flag or session check, and an
        /// empty cell leaves the clipboard unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_复制标题_Click(object sender, EventArgs e)
        {
            if (this.lvMailListPlayer.SelectedItems.Count > 0)
            {
                string Data = this.lvMailListPlayer.SelectedItems[0].SubItems[4].Text;
                if (Data != "")
                {
                    Clipboard.SetDataObject(Data);
                }
            }
        }
        /// <summary>
        /// Copies the sender in column 2, with the same empty-cell rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_复制发件人_Click(object sender, EventArgs e)
        {
            if (this.lvMailListPlayer.SelectedItems.Count > 0)
            {
                string Data = this.lvMailListPlayer.SelectedItems[0].SubItems[2].Text;
                if (Data != "")
                {
                    Clipboard.SetDataObject(Data);
                }
            }
        }
        /// <summary>
        /// Copies column 5, which stays empty, and so is skipped, until the content has been read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_复制内容_Click(object sender, EventArgs e)
        {
            if (this.lvMailListPlayer.SelectedItems.Count > 0)
            {
                string Data = this.lvMailListPlayer.SelectedItems[0].SubItems[5].Text;
                if (Data != "")
                {
                    Clipboard.SetDataObject(Data);
                }
            }
        }
        /// <summary>
        /// Copies sender, title, body and time as one text; acts only when flag 2776 is true. The
        /// fields are joined as label + From + label + Title + label + Body + label + Time, so Time
        /// comes last even though it is column 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_复制全部_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2776))
            {
                if (this.lvMailListPlayer.SelectedItems.Count > 0)
                {
                    string From = this.lvMailListPlayer.SelectedItems[0].SubItems[2].Text;
                    string Time = this.lvMailListPlayer.SelectedItems[0].SubItems[3].Text;
                    string Title = this.lvMailListPlayer.SelectedItems[0].SubItems[4].Text;
                    string Body = this.lvMailListPlayer.SelectedItems[0].SubItems[5].Text;
                    string Data = GameData.GameText.GetString(233140) + From + GameData.GameText.GetString(233156) + Title + GameData.GameText.GetString(233174) + Body + GameData.GameText.GetString(233192) + Time; //玩家  标题  内容 时间
                    // The test is on the joined text, not on each cell, so empty cells are copied
                    // as part of it.
                    if (Data != "")
                    {
                        Clipboard.SetDataObject(Data);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected player mail by the id in column 0 and, unless the result is a
        /// timeout, removes the row from the list without reloading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListPlayer_删除_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2780)) return;
            if (PD_ingame(this.labGetMailListPlayerInfo) == true && PD_LoginHelp(this.labGetMailListPlayerInfo) == false)
            {
                if (this.lvMailListPlayer.SelectedItems.Count > 0)
                {
                    string strMailID = this.lvMailListPlayer.SelectedItems[0].SubItems[0].Text;
                    string ret = actionMailListDel(strMailID); //返回内容
                    if (ret.Contains(GameData.GameText.GetString(233210)) == false) //如果不是超时
                    {
                        // Only the row is removed; the list is not re-queried, so other rows stay
                        // as they were.
                        this.lvMailListPlayer.SelectedItems[0].Remove();
                    }
                }
            }
        }
        /// <summary>
        /// Does the same as the player-mail read, but for the system mail list, through
        /// actionMailListSystemReadContent, writing the body into column 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuMailListSystem_读取内容_Click(object sender, EventArgs e)
        {
            if (GameData.GameText.GetFlag(2784)) return;
            if (PD_ingame(this.labGetMailListSystemInfo) == true && PD_LoginHelp(this.labGetMailListSystemInfo) == false)
            {
                if (this.lvMailListSystem.SelectedItems.Count > 0)
                {
                    string strMailID = this.lvMailListSystem.SelectedItems[0].SubItems[0].Text;
                    string strMailInfo = "";
                    strMailInfo = actionMailListSystemReadContent(strMailID); //返回内容
                    if (strMailInfo.Contains(GameData.GameText.GetString(233224)) == false) //如果不是超时
                    {
                        this.lvMailListSystem.SelectedItems[0].SubItems[5].Text = strMailInfo;
                    }
                }
            }
        }
    }
}
