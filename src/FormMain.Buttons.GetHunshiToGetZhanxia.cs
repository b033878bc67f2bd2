/*
 * Click handlers for the main form's refresh buttons. Each handler runs only when PD_ingame passes
 * for its status label and PD_LoginHelp does not. Most then follow one pattern: show a blue status
 * label, disable the button, empty the matching view with a FaceClear_ method, fetch with an
 * action method, redraw with a FaceShow_ method, and restore the controls. Some action methods
 * return a string that is searched for a StringTable entry; when the entry is found, that string
 * goes to the status label in red and the label stays visible, otherwise the view is drawn and the
 * label hidden. The ranking and mail handlers ignore any result, always clearing, fetching and
 * showing in that order, then blanking their second info label. Everything runs synchronously
 * inside the handler, so a button is re-enabled only after its fetch and redraw have returned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Runtime.CompilerServices;

namespace melnonia
{
    //主界面
    public partial class FormMain : Form
    {
        #region 渡劫
        /// <summary>
        /// 点击，渡劫
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetHunshi_Click(object sender, EventArgs e)
        {
            // Both checks receive this tab's status label. The body runs only when PD_ingame
            // returns true and PD_LoginHelp returns false; otherwise the click does nothing here.
            if (PD_ingame(labGetHunshiInfo) && !PD_LoginHelp(labGetHunshiInfo))
            {
                this.labGetHunshiInfo.Text = "正在打开窗口...";
                this.labGetHunshiInfo.ForeColor = Color.DodgerBlue;
                // FaceClear_Hunshi runs before the fetch, so on the red path the view is left
                // empty. The button stays disabled until actionHunshi returns.
                this.labGetHunshiInfo.Visible = true; this.btnGetHunshi.Enabled = false; FaceClear_Hunshi();
                string hunshiStatus = actionHunshi();
                // A result containing the StringTable.Get(47880) text takes the red path. Any
                // other result is drawn with FaceShow_Hunshi.
                if (!hunshiStatus.Contains(StringTable.Get(47880)))
                {
                    FaceShow_Hunshi(); this.labGetHunshiInfo.ForeColor = Color.DodgerBlue;
                }
                else
                {
                    // The returned string itself becomes the message, so its wording is what the
                    // user sees.
                    this.labGetHunshiInfo.Text = hunshiStatus; this.labGetHunshiInfo.ForeColor = Color.Red;
                }
                this.btnGetHunshi.Enabled = true;
                // Repeats the same Contains test. The label stays visible only when the result
                // carried that text, so the blue status text is hidden after a normal draw.
                this.labGetHunshiInfo.Visible = hunshiStatus.Contains(StringTable.Get(47880));
            }
        }
        #endregion
        #region 刷新仇杀列表
        /// <summary>
        /// 点击，仇杀
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetKillBeast_Click(object sender, EventArgs e)
        {
            // Same guard as the other handlers, using this tab's own status label.
            if (PD_ingame(labGetKillBeastInfo) && !PD_LoginHelp(labGetKillBeastInfo))
            {
                this.labGetKillBeastInfo.Text = "正在打开窗口...";
                this.labGetKillBeastInfo.ForeColor = Color.DodgerBlue;
                this.btnGetKillBeast.Enabled = false; this.labGetKillBeastInfo.Visible = true;
                // The view is emptied before actionKillBeast runs, so on the red path the list
                // stays blank instead of showing the previous refresh.
                FaceClear_KillBeast(); string currentResult = actionKillBeast();
                // The StringTable.Get(47924) text in the result selects the red path. Apart from
                // this test and the message, the result is not used.
                if (currentResult.Contains(StringTable.Get(47924)))
                {
                    labGetKillBeastInfo.Text = currentResult; labGetKillBeastInfo.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_KillBeast();
                }
                // The button is re-enabled on both paths; the label stays visible only on the
                // failure path.
                this.labGetKillBeastInfo.Visible = currentResult.Contains(StringTable.Get(47924)); this.btnGetKillBeast.Enabled = true;
            }
        }
        #endregion
        #region 功法列表
        /// <summary>
        /// 点击，功法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetKungfu_Click(object sender, EventArgs e)
        {
            // Unlike its neighbours, this handler sets no status text and leaves its button
            // enabled while it works.
            if (PD_ingame(labGetKungfuInfo) && !PD_LoginHelp(labGetKungfuInfo))
            {
                string currentResult = "";
                // Here the fetch runs before FaceClear_Kungfu, the reverse of the other handlers,
                // so the clearing happens after actionKungfu has returned.
                currentResult = actionKungfu(); FaceClear_Kungfu();
                // When the result contains the StringTable.Get(47938) text, nothing is drawn and
                // no message is shown. The view stays as FaceClear_Kungfu left it.
                if (!currentResult.Contains(StringTable.Get(47938)))
                {
                    FaceShow_Kungfu();
                }
                // Application.DoEvents processes the window messages queued during the synchronous
                // work before the handler returns.
                Application.DoEvents();
            }
        }
        #endregion

        #region 获取玩家私信列表封面
        /// <summary>
        /// 点击，刷新玩家私信列表封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetMailListPlayer_Click(object sender, EventArgs e)
        {
            // Same guard pattern, keyed to the player mail status label.
            if (PD_ingame(labGetMailListPlayerInfo) && !PD_LoginHelp(labGetMailListPlayerInfo))
            {
                labGetMailListPlayerInfo.Text = "正在打开窗口..."; labGetMailListPlayerInfo.ForeColor = Color.DodgerBlue;
                btnGetMailListPlayer.Enabled = false; labGetMailListPlayerInfo.Visible = true;

                // No result is checked. Clear, fetch and show always run in this order, so
                // FaceShow_Mail_List_Player draws whatever state actionMailListPlayer left behind.
                FaceClear_Mail_List_Player();
                actionMailListPlayer();
                FaceShow_Mail_List_Player();

                // The status label is hidden and the button re-enabled on every path, because
                // nothing here tells a failed fetch from a good one.
                labGetMailListPlayerInfo.Visible = false;
                btnGetMailListPlayer.Enabled = true;
                // Whatever text the secondary label held is blanked once the refresh ends.
                labGetMailListPlayerInfo2.Text = "";
            }
        }
        #endregion

        #region 获取系统信息列表封面
        /// <summary>
        /// 点击，刷新系统信息列表封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetMailListSystem_Click(object sender, EventArgs e)
        {
            // Same guard, keyed to the system mail status label.
            if (PD_ingame(labGetMailListSystemInfo) && !PD_LoginHelp(labGetMailListSystemInfo))
            {
                labGetMailListSystemInfo.Text = "正在打开窗口..."; labGetMailListSystemInfo.ForeColor = Color.DodgerBlue;
                btnGetMailListSystem.Enabled = false; labGetMailListSystemInfo.Visible = true;

                // Same unconditional clear, fetch, show sequence as the player mail list, using
                // the system mail methods.
                FaceClear_Mail_List_System(); actionMailListSystem(); FaceShow_Mail_List_System();

                labGetMailListSystemInfo.Visible = false; btnGetMailListSystem.Enabled = true;
                // Blanking labGetMailListSystemInfo2 after the refresh discards any text it held
                // at that point.
                labGetMailListSystemInfo2.Text = "";
            }
        }
        #endregion
        #region 世界等级榜
        /// <summary>
        /// 点击，刷新玩家等级榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankBanghuiLevel_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankBanghuiLevelInfo; on a failed check the button and labels are
            // left untouched.
            if (PD_ingame(labGetRankBanghuiLevelInfo) && !PD_LoginHelp(labGetRankBanghuiLevelInfo))
            {
                labGetRankBanghuiLevelInfo.Text = "正在打开窗口..."; labGetRankBanghuiLevelInfo.ForeColor = Color.DodgerBlue;
                btnGetRankBanghuiLevel.Enabled = false; labGetRankBanghuiLevelInfo.Visible = true;

                // Three calls in fixed order with no result check. FaceShow_Rank_Banghui_Level
                // runs whatever actionRankBanghuiLevel produced.
                FaceClear_Rank_Banghui_Level(); actionRankBanghuiLevel(); FaceShow_Rank_Banghui_Level();

                labGetRankBanghuiLevelInfo.Visible = false; btnGetRankBanghuiLevel.Enabled = true;
                // Resets the secondary label; the primary one was hidden just above.
                labGetRankBanghuiLevelInfo2.Text = "";
            }
        }
        #endregion
        #region 世界财富榜
        /// <summary>
        /// 点击，刷新玩家财富榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankBanghuiMoney_Click(object sender, EventArgs e)
        {
            // Guarded with this ranking's own status label.
            if (PD_ingame(labGetRankBanghuiMoneyInfo) && !PD_LoginHelp(labGetRankBanghuiMoneyInfo))
            {
                labGetRankBanghuiMoneyInfo.Text = "正在打开窗口..."; labGetRankBanghuiMoneyInfo.ForeColor = Color.DodgerBlue;
                btnGetRankBanghuiMoney.Enabled = false; labGetRankBanghuiMoneyInfo.Visible = true;

                // Same three-step clear, fetch, show with no result inspected.
                FaceClear_Rank_Banghui_Money(); actionRankBanghuiMoney(); FaceShow_Rank_Banghui_Money();

                labGetRankBanghuiMoneyInfo.Visible = false; btnGetRankBanghuiMoney.Enabled = true;
                // Secondary label blanked after the button is usable again.
                labGetRankBanghuiMoneyInfo2.Text = "";
            }
        }
        #endregion
        #region 世界成员榜
        /// <summary>
        /// 点击，刷新玩家成员榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankBanghuiNum_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankBanghuiNumInfo.
            if (PD_ingame(labGetRankBanghuiNumInfo) && !PD_LoginHelp(labGetRankBanghuiNumInfo))
            {
                labGetRankBanghuiNumInfo.Text = "正在打开窗口..."; labGetRankBanghuiNumInfo.ForeColor = Color.DodgerBlue;
                btnGetRankBanghuiNum.Enabled = false; labGetRankBanghuiNumInfo.Visible = true;

                // Same fixed three-step sequence with no result inspected, so the view is always
                // redrawn.
                FaceClear_Rank_Banghui_Num(); actionRankBanghuiNum(); FaceShow_Rank_Banghui_Num();

                labGetRankBanghuiNumInfo.Visible = false; btnGetRankBanghuiNum.Enabled = true;
                // Clears the secondary label as the other ranking handlers do.
                labGetRankBanghuiNumInfo2.Text = "";
            }
        }
        #endregion
        #region 世界帮战榜
        /// <summary>
        /// 点击，刷新玩家帮战榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankBangzhan_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankBangzhanInfo.
            if (PD_ingame(labGetRankBangzhanInfo) && !PD_LoginHelp(labGetRankBangzhanInfo))
            {
                labGetRankBangzhanInfo.Text = "正在打开窗口..."; labGetRankBangzhanInfo.ForeColor = Color.DodgerBlue;
                btnGetRankBangzhan.Enabled = false; labGetRankBangzhanInfo.Visible = true;

                // Each city checkbox is tested on its own, so any combination of the three lists
                // refreshes, in the fixed order Luoyang, Xiangyang, Linan. With none checked, only
                // the labels and button are reset.
                if (chkRankBangzhan_City_Luoyang.Checked)
                {
                    FaceClear_Rank_Bangzhan_Luoyang(); actionRankBangzhanLuoyang(); FaceShow_Rank_Bangzhan_Luoyang();
                }
                // Runs after the Luoyang block whether or not that block ran.
                if (chkRankBangzhan_City_Xiangyang.Checked)
                {
                    FaceClear_Rank_Bangzhan_Xiangyang(); actionRankBangzhanXiangyang(); FaceShow_Rank_Bangzhan_Xiangyang();
                }
                // Last of the three independent checks; each checked city pays its own synchronous
                // fetch.
                if (chkRankBangzhan_City_Linan.Checked)
                {
                    FaceClear_Rank_Bangzhan_Linan(); actionRankBangzhanLinan(); FaceShow_Rank_Bangzhan_Linan();
                }

                // Reached only after every selected city has been fetched and drawn, since each
                // call returns before the next starts.
                labGetRankBangzhanInfo2.Text = "";
                labGetRankBangzhanInfo.Visible = false; btnGetRankBangzhan.Enabled = true;
            }
        }
        #endregion

        #region 获取玩家迷阵排行侧面
        /// <summary>
        /// 点击，刷新玩家迷阵排行侧面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankMizhen_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankMizhenInfo.
            if (PD_ingame(labGetRankMizhenInfo) && !PD_LoginHelp(labGetRankMizhenInfo))
            {
                labGetRankMizhenInfo.Text = "正在打开窗口..."; labGetRankMizhenInfo.ForeColor = Color.DodgerBlue;
                btnGetRankMizhen.Enabled = false; labGetRankMizhenInfo.Visible = true;

                // Converts the zero-based combo index to the one-based value passed to
                // actionRankMizhen: index 0 sends "1", and index 4 sends "5". With no selection,
                // SelectedIndex is -1 and the value sent is "0".
                string mizhen_value = (cbRankMizhen.SelectedIndex + 1).ToString();
                // The chosen value is the only input that differs from the other ranking handlers;
                // clear and show take no argument.
                FaceClear_Rank_Mizhen();
                actionRankMizhen(mizhen_value);
                FaceShow_Rank_Mizhen();

                labGetRankMizhenInfo.Visible = false; btnGetRankMizhen.Enabled = true;
                labGetRankMizhenInfo2.Text = "";
            }
        }
        #endregion
        #region 世界等级榜
        /// <summary>
        /// 点击，刷新玩家等级榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerLevel_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerLevelInfo.
            if (PD_ingame(labGetRankPlayerLevelInfo) && !PD_LoginHelp(labGetRankPlayerLevelInfo))
            {
                labGetRankPlayerLevelInfo.Text = "正在打开窗口..."; labGetRankPlayerLevelInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerLevel.Enabled = false; labGetRankPlayerLevelInfo.Visible = true;

                // Clear, fetch and show in order, with no result check.
                FaceClear_Rank_Player_Level(); actionRankPlayerLevel(); FaceShow_Rank_Player_Level();

                labGetRankPlayerLevelInfo.Visible = false; btnGetRankPlayerLevel.Enabled = true;
                // Secondary label blanked at the end.
                labGetRankPlayerLevelInfo2.Text = "";
            }
        }
        #endregion
        #region 世界神望榜
        /// <summary>
        /// 点击，刷新玩家神望榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerShenwang_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerShenwangInfo.
            if (PD_ingame(labGetRankPlayerShenwangInfo) && !PD_LoginHelp(labGetRankPlayerShenwangInfo))
            {
                labGetRankPlayerShenwangInfo.Text = "正在打开窗口..."; labGetRankPlayerShenwangInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerShenwang.Enabled = false; labGetRankPlayerShenwangInfo.Visible = true;

                // Same unconditional three-step refresh.
                FaceClear_Rank_Player_Shenwang(); actionRankPlayerShenwang(); FaceShow_Rank_Player_Shenwang();

                labGetRankPlayerShenwangInfo.Visible = false; btnGetRankPlayerShenwang.Enabled = true;
                labGetRankPlayerShenwangInfo2.Text = "";
            }
        }
        #endregion
        #region 世界百强榜
        /// <summary>
        /// 点击，刷新玩家百强榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerTopList_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerTopListInfo.
            if (PD_ingame(labGetRankPlayerTopListInfo) && !PD_LoginHelp(labGetRankPlayerTopListInfo))
            {
                labGetRankPlayerTopListInfo.Text = "正在打开窗口..."; labGetRankPlayerTopListInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerTopList.Enabled = false; labGetRankPlayerTopListInfo.Visible = true;

                // The view is emptied first, then refetched and redrawn without inspecting any
                // result.
                FaceClear_Rank_Player_TopList(); actionRankPlayerTopList(); FaceShow_Rank_Player_TopList();

                labGetRankPlayerTopListInfo.Visible = false; btnGetRankPlayerTopList.Enabled = true;
                labGetRankPlayerTopListInfo2.Text = "";
            }
        }
        #endregion
        #region 世界VIP榜
        /// <summary>
        /// 点击，刷新玩家VIP榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerVip_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerVipInfo.
            if (PD_ingame(labGetRankPlayerVipInfo) && !PD_LoginHelp(labGetRankPlayerVipInfo))
            {
                labGetRankPlayerVipInfo.Text = "正在打开窗口..."; labGetRankPlayerVipInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerVip.Enabled = false; labGetRankPlayerVipInfo.Visible = true;

                // Same unconditional three-step refresh.
                FaceClear_Rank_Player_Vip(); actionRankPlayerVip(); FaceShow_Rank_Player_Vip();

                labGetRankPlayerVipInfo.Visible = false; btnGetRankPlayerVip.Enabled = true;
                labGetRankPlayerVipInfo2.Text = "";
            }
        }
        #endregion
        #region 世界仙华榜
        /// <summary>
        /// 点击，刷新玩家仙华榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerXianhua_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerXianhuaInfo.
            if (PD_ingame(labGetRankPlayerXianhuaInfo) && !PD_LoginHelp(labGetRankPlayerXianhuaInfo))
            {
                labGetRankPlayerXianhuaInfo.Text = "正在打开窗口..."; labGetRankPlayerXianhuaInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerXianhua.Enabled = false; labGetRankPlayerXianhuaInfo.Visible = true;

                // Same unconditional three-step refresh.
                FaceClear_Rank_Player_Xianhua(); actionRankPlayerXianhua(); FaceShow_Rank_Player_Xianhua();

                labGetRankPlayerXianhuaInfo.Visible = false; btnGetRankPlayerXianhua.Enabled = true;
                labGetRankPlayerXianhuaInfo2.Text = "";
            }
        }
        #endregion
        #region 世界战侠榜
        /// <summary>
        /// 点击，刷新玩家战侠榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankPlayerZhanxia_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankPlayerZhanxiaInfo.
            if (PD_ingame(labGetRankPlayerZhanxiaInfo) && !PD_LoginHelp(labGetRankPlayerZhanxiaInfo))
            {
                labGetRankPlayerZhanxiaInfo.Text = "正在打开窗口..."; labGetRankPlayerZhanxiaInfo.ForeColor = Color.DodgerBlue;
                btnGetRankPlayerZhanxia.Enabled = false; labGetRankPlayerZhanxiaInfo.Visible = true;

                // Same unconditional three-step refresh; note the action method name differs in
                // casing from the others (actionRankZhanLiAll below).
                FaceClear_Rank_Player_Zhanxia(); actionRankPlayerZhanxia(); FaceShow_Rank_Player_Zhanxia();

                labGetRankPlayerZhanxiaInfo.Visible = false; btnGetRankPlayerZhanxia.Enabled = true;
                labGetRankPlayerZhanxiaInfo2.Text = "";
            }
        }
        #endregion
        #region 综合战力榜
        /// <summary>
        /// 点击，刷新玩家综合榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankZhanliAll_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankZhanliAllInfo.
            if (PD_ingame(labGetRankZhanliAllInfo) && !PD_LoginHelp(labGetRankZhanliAllInfo))
            {
                labGetRankZhanliAllInfo.Text = "正在打开窗口..."; labGetRankZhanliAllInfo.ForeColor = Color.DodgerBlue;
                btnGetRankZhanliAll.Enabled = false; labGetRankZhanliAllInfo.Visible = true;

                // The three calls are split across lines but follow the same clear, fetch, show
                // order with no result check.
                FaceClear_Rank_Zhanli_All();
                actionRankZhanLiAll();
                FaceShow_Rank_Zhanli_All();

                labGetRankZhanliAllInfo.Visible = false; btnGetRankZhanliAll.Enabled = true;
                labGetRankZhanliAllInfo2.Text = "";
            }
        }
        #endregion
        #region 神兽战力榜
        /// <summary>
        /// 点击，刷新玩家神兽榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankZhanliBeast_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankZhanliBeastInfo.
            if (PD_ingame(labGetRankZhanliBeastInfo) && !PD_LoginHelp(labGetRankZhanliBeastInfo))
            {
                labGetRankZhanliBeastInfo.Text = "正在打开窗口..."; labGetRankZhanliBeastInfo.ForeColor = Color.DodgerBlue;
                btnGetRankZhanliBeast.Enabled = false; labGetRankZhanliBeastInfo.Visible = true;

                // Same unconditional three-step refresh.
                FaceClear_Rank_Zhanli_Beast(); actionRankZhanliBeast(); FaceShow_Rank_Zhanli_Beast();

                labGetRankZhanliBeastInfo.Visible = false; btnGetRankZhanliBeast.Enabled = true;
                labGetRankZhanliBeastInfo2.Text = "";
            }
        }
        #endregion
        #region 武学战力榜
        /// <summary>
        /// 点击，刷新玩家武学榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankZhanliKungfu_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankZhanliKungfuInfo.
            if (PD_ingame(labGetRankZhanliKungfuInfo) && !PD_LoginHelp(labGetRankZhanliKungfuInfo))
            {
                labGetRankZhanliKungfuInfo.Text = "正在打开窗口..."; labGetRankZhanliKungfuInfo.ForeColor = Color.DodgerBlue;
                btnGetRankZhanliKungfu.Enabled = false; labGetRankZhanliKungfuInfo.Visible = true;

                // Same unconditional three-step refresh.
                FaceClear_Rank_Zhanli_Kungfu(); actionRankZhanliKungfu(); FaceShow_Rank_Zhanli_Kungfu();

                labGetRankZhanliKungfuInfo.Visible = false; btnGetRankZhanliKungfu.Enabled = true;
                labGetRankZhanliKungfuInfo2.Text = "";
            }
        }
        #endregion
        #region 侠侣神力榜
        /// <summary>
        /// 点击，刷新玩家侠侣榜封面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetRankZhanliXialv_Click(object sender, EventArgs e)
        {
            // Guarded with labGetRankZhanliXialvInfo.
            if (PD_ingame(labGetRankZhanliXialvInfo) && !PD_LoginHelp(labGetRankZhanliXialvInfo))
            {
                labGetRankZhanliXialvInfo.Text = "正在打开窗口..."; labGetRankZhanliXialvInfo.ForeColor = Color.DodgerBlue;
                btnGetRankZhanliXialv.Enabled = false; labGetRankZhanliXialvInfo.Visible = true;

                // Same unconditional three-step refresh, the last of the ranking handlers.
                FaceClear_Rank_Zhanli_Xialv(); actionRankZhanliXialv(); FaceShow_Rank_Zhanli_Xialv();

                labGetRankZhanliXialvInfo.Visible = false; btnGetRankZhanliXialv.Enabled = true;
                labGetRankZhanliXialvInfo2.Text = "";
            }
        }
        #endregion
        #region 刷新挑战列表
        /// <summary>
        /// 点击，挑战
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetTask_Click(object sender, EventArgs e)
        {
            // Guarded with labGetTaskInfo.
            if (PD_ingame(labGetTaskInfo) && !PD_LoginHelp(labGetTaskInfo))
            {
                this.labGetTaskInfo.Text = "正在打开窗口..."; this.labGetTaskInfo.ForeColor = Color.DodgerBlue;
                this.btnGetTask.Enabled = false;
                this.labGetTaskInfo.Visible = true;
                // The view is emptied before actionTask, so on the red path the task list stays
                // blank.
                FaceClear_Task();
                string taskStatus = actionTask();
                // The StringTable.Get(48492) text in the result selects the red path, and the full
                // result is shown as the message.
                if (taskStatus.Contains(StringTable.Get(48492)))
                {
                    labGetTaskInfo.Text = taskStatus; labGetTaskInfo.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_Task();
                }
                // Label visibility follows the same test, so the label disappears after a
                // successful draw.
                this.labGetTaskInfo.Visible = taskStatus.Contains(StringTable.Get(48492));
                this.btnGetTask.Enabled = true;
            }
        }
        #endregion
        #region 点击_刷新百强列表
        /// <summary>
        /// 点击，百强
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetTopList_Click(object sender, EventArgs e)
        {
            // Guarded with labGetTopListInfo.
            if (PD_ingame(labGetTopListInfo) && !PD_LoginHelp(labGetTopListInfo))
            {
                this.labGetTopListInfo.Text = "正在打开窗口..."; this.labGetTopListInfo.ForeColor = Color.DodgerBlue;
                this.btnGetTopList.Enabled = false; this.labGetTopListInfo.Visible = true;
                FaceClear_TopList(); string currentResult = actionTopList();
                // The StringTable.Get(48536) text in the result selects the red path.
                if (currentResult.Contains(StringTable.Get(48536)))
                {
                    labGetTopListInfo.Text = currentResult; labGetTopListInfo.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_TopList();
                    // Only on the normal path is the Rongyu shop view also cleared, fetched and
                    // shown, with no result check of its own. On the red path the shop view is
                    // left as it was.
                    FaceClear_Shop_Rongyu(); actionShopRongyu(); FaceShow_Shop_Rongyu();
                }
                // The label stays visible, showing the red message, only when the marker text was
                // found.
                this.labGetTopListInfo.Visible = currentResult.Contains(StringTable.Get(48536)); this.btnGetTopList.Enabled = true;
            }
        }
        #endregion
        #region 侠侣刷新按钮
        /// <summary>
        /// 点击，刷新侠侣
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetXialv_Click(object sender, EventArgs e)
        {
            // Guarded with labGetXialvInfo.
            if (PD_ingame(labGetXialvInfo) && !PD_LoginHelp(labGetXialvInfo))
            {
                labGetXialvInfo.Text = "正在打开窗口..."; labGetXialvInfo.ForeColor = Color.DodgerBlue; labGetXialvInfo.Visible = true;
                // The secondary label is blanked and reset to blue first, so an error from an
                // earlier click does not linger. It is where both fetches below write their
                // errors.
                labGetXialvInfo2.Text = ""; labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                // The two refresh labels are disabled together with the button and re-enabled only
                // after both fetches return.
                btnGetXialv.Enabled = false; labXialvRefresh.Enabled = false; labXialvHotelRefresh.Enabled = false;
                // No FaceClear call precedes either fetch in this handler, so on the red path the
                // previously drawn list stays on screen.
                string currentResult = actionXialv_List();
                // The StringTable.Get(48580) text marks a list error; otherwise the list is drawn.
                if (!currentResult.Contains(StringTable.Get(48580)))
                {
                    FaceShow_Xialv_List();
                }
                else
                {
                    labGetXialvInfo2.Text = currentResult; labGetXialvInfo2.ForeColor = Color.Red;
                }
                // The hotel fetch runs whether or not the list fetch succeeded, reusing the same
                // result variable.
                currentResult = actionXialv_Hotel();
                // Checked against StringTable.Get(48594). If both results carry their marker, the
                // hotel message overwrites the list message in labGetXialvInfo2, so only the
                // second is shown.
                if (!currentResult.Contains(StringTable.Get(48594)))
                {
                    FaceShow_Xialv_Hotel();
                }
                else
                {
                    labGetXialvInfo2.Text = currentResult; labGetXialvInfo2.ForeColor = Color.Red;
                }
                // btnXialvHotelReady is enabled here although this handler never disables it, so
                // every completed click leaves it enabled.
                btnGetXialv.Enabled = true; labXialvRefresh.Enabled = true; labXialvHotelRefresh.Enabled = true; btnXialvHotelReady.Enabled = true;
                // The primary label is hidden on every path, since messages here go to the
                // secondary label.
                labGetXialvInfo.Visible = false;
            }
        }
        #endregion
        #region 战侠刷新按钮
        /// <summary>
        /// 点击，刷新战侠
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetZhanxia_Click(object sender, EventArgs e)
        {
            // Guarded with labGetZhanxiaInfo.
            if (PD_ingame(labGetZhanxiaInfo) && !PD_LoginHelp(labGetZhanxiaInfo))
            {
                labGetZhanxiaInfo.Text = "正在打开窗口..."; labGetZhanxiaInfo.ForeColor = Color.DodgerBlue;
                btnGetZhanxia.Enabled = false; labZhanxiaRefresh.Enabled = false; labGetZhanxiaInfo.Visible = true;
                // The list view is emptied before the fetch, so on the red path it stays blank.
                FaceClear_Zhanxia();
                string currentResult = actionZhanxia();
                // The StringTable.Get(48638) text in the result selects the red path.
                if (currentResult.Contains(StringTable.Get(48638)))
                {
                    labGetZhanxiaInfo.Text = currentResult; labGetZhanxiaInfo.ForeColor = Color.Red;
                }
                else
                {
                    FaceShow_Zhanxia_List();
                }
                // On both paths the Zhanxia_Ing data is reinitialised and its view cleared after
                // each refresh.
                DataInit_Zhanxia_Ing(); FaceClear_Zhanxia_Ing();
                // The label stays visible only when the marker text was found, keeping the red
                // message on screen.
                btnGetZhanxia.Enabled = true; labZhanxiaRefresh.Enabled = true; labGetZhanxiaInfo.Visible = currentResult.Contains(StringTable.Get(48638));
            }
        }
        #endregion
    }
}
