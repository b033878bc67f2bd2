using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;

namespace melnonia
{
    public partial class FormMain : Form
    {

        # region 侠侣段位升级
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labXialvDuanweiRefresh_Click(object sender, EventArgs e)
        {
            #region 验证
            // Order matters because both checks write to the same label. The in-game check runs
            // first, so its message wins when both fail.
            if (!PD_ingame(labGetXialvInfo)) { return; }
            if (PD_LoginHelp(labGetXialvInfo)) { return; }
            #endregion
            labGetXialvInfo2.Text = "";
            labGetXialvInfo2.ForeColor = Color.DodgerBlue;
            #region 判断
            // The id is filled only by the [刷新段位信息] refresh. Without it there is nothing to
            // request.
            if (DataGameUser.Xialv.Duanwei.xialv_id == "")
            {
                labGetXialvInfo2.Text = "您需要先点击[刷新段位信息]，然后再点击此按钮。";
                labGetXialvInfo2.ForeColor = Color.Red;
                return;
            }
            #endregion
            labXialvDuanweiRefresh.Enabled = false;
            labGetXialvInfo2.ForeColor = Color.DodgerBlue;
            labGetXialvInfo2.Text = "";
            string result = actionXialv_Duanwei(DataGameUser.Xialv.Duanwei.xialv_id);
            // Only a result containing "没有网络" counts as failure. Any other text, even an error,
            // clears and redraws the display.
            if (!result.Contains("没有网络"))
            {
                FaceClear_Xialv_Duanwei();
                FaceShow_Xialv_Duanwei();
            }
            else
            {
                labGetXialvInfo2.Text = result;
                labGetXialvInfo2.ForeColor = Color.Red;
            }

            // The log entry is written even after a network failure, using whatever name
            // DataGameUser already holds.
            result = "当前侠侣段位；" + DataGameUser.Xialv.Duanwei.xialv_name + "；刷新完毕";
            actionXialvLogAdd(result, "", "", "", "");
            labXialvDuanweiRefresh.Enabled = true;
            // These buttons are enabled whatever the outcome of the request.
            btnXialvDuanweiPeiyang.Enabled = true;
            btnXialvDuanweiSave.Enabled = true;
            btnXialvDuanweiCancel.Enabled = true;
            labGetXialvInfo.Visible = false;


        }

        #endregion
        # region 侠侣客栈相关代码
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labXialvHotelRefresh_Click(object sender, EventArgs e)
        {
            #region 验证
            if (!PD_ingame(labGetXialvInfo)) { return; }
            if (PD_LoginHelp(labGetXialvInfo)) { return; }
            #endregion 
            labGetXialvInfo.Text = "侠侣客栈列表刷新中…… ";
            labGetXialvInfo.ForeColor = Color.DodgerBlue;
            labGetXialvInfo.Visible = true;

            labGetXialvInfo2.Text = "";
            labGetXialvInfo2.ForeColor = Color.DodgerBlue;

            btnGetXialv.Enabled = false;
            labXialvHotelRefresh.Enabled = false;
            string result = "";
            result = actionXialv_Hotel();
            // Only the "没有网络" text is treated as failure. Both buttons are re-enabled afterwards
            // either way.
            if (!result.Contains("没有网络"))
            {
                FaceShow_Xialv_Hotel();
            }
            else
            {
                labGetXialvInfo2.Text = result;
                labGetXialvInfo2.ForeColor = Color.Red;
            }
            btnGetXialv.Enabled = true;
            labXialvHotelRefresh.Enabled = true;
            btnXialvHotelReady.Enabled = true;
            labGetXialvInfo.Visible = false;
        }

        #endregion
        # region 侠侣列表相关代码
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labXialvRefresh_Click(object sender, EventArgs e)
        {
            #region 验证
            if (!PD_ingame(labGetXialvInfo)) { return; }
            if (PD_LoginHelp(labGetXialvInfo)) { return; }
            #endregion 
            labGetXialvInfo.Text = "侠侣列表刷新中…… ";
            labGetXialvInfo.ForeColor = Color.DodgerBlue;
            labGetXialvInfo.Visible = true;

            labGetXialvInfo2.Text = "";
            labGetXialvInfo2.ForeColor = Color.DodgerBlue;

            btnGetXialv.Enabled = false;
            labXialvRefresh.Enabled = false;
            string result = "";
            result = actionXialv_List();
            if (!result.Contains("没有网络"))
            {
                FaceShow_Xialv_List();
            }
            else
            {
                labGetXialvInfo2.Text = result;
                labGetXialvInfo2.ForeColor = Color.Red;
            }
            btnGetXialv.Enabled = true;
            labXialvRefresh.Enabled = true;
            labGetXialvInfo.Visible = false;
        }

        #endregion
        # region 战侠设置
        /// <summary>
        /// 战侠数量加
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labZhanxiaAddNum_Click(object sender, EventArgs e)
        {
            #region 验证
            if (!PD_ingame(labGetZhanxiaInfo)) { return; }
            if (PD_LoginHelp(labGetZhanxiaInfo)) { return; }
            // Declining the confirmation leaves the count and the log untouched.
            if (!pp_Query("您确定添加一个战侠武学？")) { return; }
            #endregion

            labZhanxiaAddNum.Enabled = false;
            string result = "";
            result = actionZhanxiaAddNum();
            #region 获得列表
            // The count is re-read and redrawn whether or not the add succeeded. The result text
            // is still logged.
            actionZhanxiaNum();
            FaceShow_Zhanxia_Num();
            #endregion

            actionZhanxiaLogAdd(result, "", "", "", "");

            labZhanxiaAddNum.Enabled = true;
        }

        /// <summary>
        /// 战侠副本刷新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labZhanxiaIngRefresh_Click(object sender, EventArgs e)
        {
            #region 验证
            if (!PD_ingame(labGetZhanxiaInfo)) { return; }
            if (PD_LoginHelp(labGetZhanxiaInfo)) { return; }
            #endregion
            string id = DataGameUser.Zhanxia.Ing.map_id;
            // map_id is the sect chosen in the list (lvZhanxia_SelectedIndexChanged); a list
            // refresh clears it.
            if (id == "")
            {
                labGetZhanxiaInfo2.ForeColor = Color.Red;
                labGetZhanxiaInfo2.Text = "请您先点击【刷新门派列表】,然后再点击【刷新战侠副本】";
                return;
            }
            string result = "";

            result = actionZhanxiaIng(id);
            #region 显示
            FaceShow_Zhanxia_Ing();
            #endregion
            actionZhanxiaLogAdd(result, "", "", "", "");
        }

        /// <summary>
        /// 战侠门派选择: the sect chosen in the list is the dungeon the 战侠副本 buttons work on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvZhanxia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvZhanxia.SelectedItems.Count == 0) { return; }
            DataGameUser.Zhanxia.Ing.map_id = lvZhanxia.SelectedItems[0].SubItems[0].Text;
            DataGameUser.Zhanxia.Ing.map_name = lvZhanxia.SelectedItems[0].SubItems[3].Text;
        }

        /// <summary>
        /// 战侠副本: a double click runs the chosen sect's dungeon by hand (stype 0, zhanxia log).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvZhanxia_DoubleClick(object sender, EventArgs e)
        {
            if (lvZhanxia.SelectedItems.Count == 0) { return; }
            if (!PD_ingame(labGetZhanxiaInfo)) { return; }
            if (PD_LoginHelp(labGetZhanxiaInfo)) { return; }
            actionZhanxiaInggo(lvZhanxia.SelectedItems[0].SubItems[0].Text, lvZhanxia.SelectedItems[0].SubItems[3].Text, 0);
        }

        /// <summary>
        /// 武学日志清理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labZhanxiaLogClear_Click(object sender, EventArgs e)
        {
            actionZhanxiaLogClear();
        }

        /// <summary>
        /// 战侠选项卡页面刷新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void labZhanxiaRefresh_Click(object sender, EventArgs e)
        {
            #region 验证
            if (!PD_ingame(labGetZhanxiaInfo)) { return; }
            if (PD_LoginHelp(labGetZhanxiaInfo)) { return; }
            #endregion 
            labGetZhanxiaInfo.Visible = false;
            btnGetZhanxia.Enabled = false;
            labZhanxiaRefresh.Enabled = false;
            FaceClear_Zhanxia();
            #region 读取配置
            string result = actionZhanxia();
            // On failure the list is not redrawn, but the earlier FaceClear has already emptied
            // it.
            if (result.Contains("没有网络"))
            {
                labGetZhanxiaInfo.Text = result;
                labGetZhanxiaInfo.ForeColor = Color.Red;
                labGetZhanxiaInfo.Visible = true;
            }
            else
            {
                FaceShow_Zhanxia_List();
            }
            #endregion
            // The dungeon data and view are reset after every list refresh, whatever the result.
            DataInit_Zhanxia_Ing();
            FaceClear_Zhanxia_Ing();
            btnGetZhanxia.Enabled = true;
            labZhanxiaRefresh.Enabled = true;
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkLabGoAutoTaskSetBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PCAutoTaskSet.SelectTab("TabPageAutoTaskSetBase");
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linklabLoginInfoErrorTxt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linklabLoginInfoErrorTxt.Text.Contains("用户VIP相关信息"))
            {
                // The form is reused while it is alive and recreated only after disposal. A form
                // closed after ShowDialog is not disposed, so it can be shown again.
                if (formhelp == null || formhelp.IsDisposed)
                {
                    formhelp = new FormHelp();
                }
                formhelp.ShowDialog();
            }
            else if (linklabLoginInfoErrorTxt.Text.Contains("查看VIP特权"))
            {
                if (formvip == null || formvip.IsDisposed)
                {
                    // The VIP form is opened on the "Huiyuan" page each time.
                    formvip = new FormVip(this);
                }
                formvip.ShowIndex("Huiyuan");
                formvip.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvAutoTaskList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            bool bc = false;
            // Only an item whose Tag converts to 0 can store a checked state. Any other Tag always
            // writes false, whatever the checkbox shows.
            if (Convert.ToInt32(e.Item.Tag) == 0)
            {
                if (e.Item.Checked)
                {
                    bc = true;
                }
                else
                {
                    bc = false;
                }
            }
            int cj = -1;
            // Column 2 holds the index into check[]. A negative value skips the write.
            int.TryParse(e.Item.SubItems[2].Text, out cj);
            if (cj > -1)
            {
                DataGameUser.AutoTask.List.check[cj] = bc;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvAutoTaskSetXialvList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Makes the list single-choice: checking one item unchecks all others. Those unchecks
            // raise this event again with Checked false, so it does not cascade.
            if (e.Item.Checked)
            {
                foreach (ListViewItem o in lvAutoTaskSetXialvList.CheckedItems)
                {
                    if (o != e.Item)
                    {
                        o.Checked = false;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvBagList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // An empty list has nothing to sort or scroll, and Items[0] below would throw.
            if (lvBagList.Items.Count <= 0)
            {
                return;
            }
            // Column 0 toggles grouping instead of sorting. The other columns sort only while
            // groups are off.
            if (e.Column != 0)
            {
                if (!lvBagList.ShowGroups)
                {
                    ListView oz = (ListView)sender;
                    // One comparer is shared by all list views. Moving to a different list resets
                    // its column, so the first click there always sorts ascending.
                    if (this.ListViewItemComparer.lvName != oz.Name)
                    {
                        this.ListViewItemComparer.col = -1;
                        this.ListViewItemComparer.lvName = oz.Name;
                    }
                    oz.ListViewItemSorter = this.ListViewItemComparer;
                    // A second click on the same column flips the direction; a new column starts
                    // ascending.
                    if (e.Column == this.ListViewItemComparer.col)
                    {
                        this.ListViewItemComparer.sort_Asc = !this.ListViewItemComparer.sort_Asc;
                    }
                    else
                    {
                        this.ListViewItemComparer.col = e.Column;
                        this.ListViewItemComparer.sort_Asc = true;
                    }
                    oz.Sort();
                    // The sorter is cleared right after sorting so that later inserts do not
                    // trigger automatic re-sorting.
                    oz.ListViewItemSorter = null;
                    // Pending paint messages run before row colours are reapplied to the new
                    // order.
                    Application.DoEvents();
                    actionBagSetBackColor();
                }
            }
            else
            {
                // Before grouping is toggled, the view scrolls to the first item. With groups
                // shown, that is the first item of the first non-empty group.
                if (!lvBagList.ShowGroups)
                {
                    lvBagList.TopItem = lvBagList.Items[0];
                }
                else
                {
                    int index = -1;
                    for (int i = 0; i < lvBagList.Groups.Count; i++)
                    {
                        if (lvBagList.Groups[i].Items.Count > 0)
                        {
                            index = i;
                            break;
                        }
                    }
                    // If every group is empty, no scrolling is done and only the toggle happens.
                    if (index > -1)
                    {
                        lvBagList.Groups[index].Items[0].EnsureVisible();
                    }
                }
                lvBagList.ShowGroups = !lvBagList.ShowGroups;
                Application.DoEvents();
                actionBagSetBackColor();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvStorageList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Same rules as the bag list: sorting on columns other than 0, a group toggle on
            // column 0, and colours reapplied afterwards.
            if (lvStorageList.Items.Count <= 0)
            {
                return;
            }
            if (e.Column != 0)
            {
                if (!lvStorageList.ShowGroups)
                {
                    ListView oz = (ListView)sender;
                    if (this.ListViewItemComparer.lvName != oz.Name)
                    {
                        this.ListViewItemComparer.col = -1;
                        this.ListViewItemComparer.lvName = oz.Name;
                    }
                    oz.ListViewItemSorter = this.ListViewItemComparer;
                    if (e.Column == this.ListViewItemComparer.col)
                    {
                        this.ListViewItemComparer.sort_Asc = !this.ListViewItemComparer.sort_Asc;
                    }
                    else
                    {
                        this.ListViewItemComparer.col = e.Column;
                        this.ListViewItemComparer.sort_Asc = true;
                    }
                    oz.Sort();
                    oz.ListViewItemSorter = null;
                    Application.DoEvents();
                    actionStorageSetBackColor();
                }
            }
            else
            {
                if (!lvStorageList.ShowGroups)
                {
                    lvStorageList.TopItem = lvStorageList.Items[0];
                }
                else
                {
                    int index = -1;
                    for (int i = 0; i < lvStorageList.Groups.Count; i++)
                    {
                        if (lvStorageList.Groups[i].Items.Count > 0)
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index > -1)
                    {
                        lvStorageList.Groups[index].Items[0].EnsureVisible();
                    }
                }
                lvStorageList.ShowGroups = !lvStorageList.ShowGroups;
                Application.DoEvents();
                actionStorageSetBackColor();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvXialvList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting only, with the shared comparer. This list has no grouping and no row
            // colouring.
            if (lvXialvList.Items.Count <= 0)
            {
                return;
            }
            ListView oz = (ListView)sender;
            if (this.ListViewItemComparer.lvName != oz.Name)
            {
                this.ListViewItemComparer.col = -1;
                this.ListViewItemComparer.lvName = oz.Name;
            }
            oz.ListViewItemSorter = this.ListViewItemComparer;
            if (e.Column == this.ListViewItemComparer.col)
            {
                this.ListViewItemComparer.sort_Asc = !this.ListViewItemComparer.sort_Asc;
            }
            else
            {
                this.ListViewItemComparer.col = e.Column;
                this.ListViewItemComparer.sort_Asc = true;
            }
            oz.Sort();
            oz.ListViewItemSorter = null;
            Application.DoEvents();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void memuMain_ver_Click(object sender, EventArgs e)
        {
            #region 玩家调试代码
            // In player debug mode, six clicks open the player debug panel once. The counter then
            // stays at 6, so later clicks do nothing.
            if (WindowsDebugMode_Player || WindowsDebugMode_Player2)
            {
                if (mm_testshowclicknum_player < 6)
                {
                    mm_testshowclicknum_player++;
                    if (mm_testshowclicknum_player == 6)
                    {
                        pp_ShowDebugFacePlayer();
                    }
                }
            }
            else
            {
                // Otherwise only Ctrl+clicks count. The eighth opens both debug panels and
                // switches to player debug mode. The player counter is set to 6 so the branch
                // above never reopens the panel.
                if (WindowsDebugMode && mm_testshowclicknum < 8)
                {
                    if ((ModifierKeys & Keys.Control) == Keys.Control)
                    {
                        mm_testshowclicknum++;
                    }

                    if (mm_testshowclicknum == 8)
                    {
                        mm_testshowclicknum = 0;

                        pp_ShowDebugFacePlayer();
                        Application.DoEvents();
                        pp_ShowDebugFace(true);
                        WindowsDebugMode_Player = true;
                        mm_testshowclicknum_player = 6;
                    }
                }
            }
            #endregion 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyIcon1_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            pp_ShowWindows();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_webgo_Click(object sender, EventArgs e)
        {
            pp_goweb(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_webrefresh_Click(object sender, EventArgs e)
        {
            // Any error from the embedded browser is ignored, so the button never raises an
            // exception.
            try
            {
                if (webBrowser != null)
                {
                    webBrowser.Refresh();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_webstop_Click(object sender, EventArgs e)
        {
            try
            {
                if (webBrowser != null)
                {
                    webBrowser.Stop();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PC_Selected(object sender, TabControlEventArgs e)
        {

            try
            {
                #region 切换到自动任务选项卡
                // Switching to a tab scrolls its log to the end so the newest lines are visible.
                // The shop tab has no log, and any error is swallowed.
                if (e.TabPage == PC_AutoTask)
                {
                    tAutoTaskLog.SelectionStart = tAutoTaskLog.TextLength;
                    tAutoTaskLog.ScrollToCaret();
                }
                #endregion
                #region 江湖日常选项卡
                else if (e.TabPage == PC_Day)
                {
                    tDayLog.SelectionStart = tDayLog.TextLength;
                    tDayLog.ScrollToCaret();
                }
                #endregion
                #region 家园选项卡
                else if (e.TabPage == PC_House)
                {
                    tHouseLog.SelectionStart = tHouseLog.TextLength;
                    tHouseLog.ScrollToCaret();
                }
                #endregion
                #region 采集选项卡
                else if (e.TabPage == PC_Huayuan)
                {
                    tHuayuanLog.SelectionStart = tHuayuanLog.TextLength;
                    tHuayuanLog.ScrollToCaret();
                }
                #endregion
                #region 修炼武学卡
                else if (e.TabPage == PC_Kungfu)
                {
                    tKungfuLog.SelectionStart = tKungfuLog.TextLength;
                    tKungfuLog.ScrollToCaret();
                }
                #endregion
                #region 自动排行榜
                else if (e.TabPage == PC_TopList)
                {
                    tTopListLog.SelectionStart = tTopListLog.TextLength;
                    tTopListLog.ScrollToCaret();
                }
                #endregion
                #region 自动副本选项卡
                else if (e.TabPage == PC_FB)
                {
                    tFBLog.SelectionStart = tFBLog.TextLength;
                    tFBLog.ScrollToCaret();
                }
                #endregion
                #region 自动打宝
                else if (e.TabPage == PC_KillBeast)
                {
                    tKillBeastLog.SelectionStart = tKillBeastLog.TextLength;
                    tKillBeastLog.ScrollToCaret();
                }
                #endregion
                #region 通镖管理
                else if (e.TabPage == PC_Escort)
                {
                    tEscortLog.SelectionStart = tEscortLog.TextLength;
                    tEscortLog.ScrollToCaret();
                    // The escort tab also repositions its progress display, which the other tabs
                    // do not.
                    pp_EscortUpdateProgressPosition();
                }
                #endregion
                #region 门派选项卡
                else if (e.TabPage == PC_BangHui)
                {
                    tBangHuiLog.SelectionStart = tBangHuiLog.TextLength;
                    tBangHuiLog.ScrollToCaret();
                }
                #endregion 
                #region 侠义商店选项卡
                else if (e.TabPage == PC_Shop)
                {
                }
                #endregion
                #region 魂石选项卡
                else if (e.TabPage == PC_Hunshi)
                {
                    tHunshiLog.SelectionStart = tHunshiLog.TextLength;
                    tHunshiLog.ScrollToCaret();
                }
                #endregion
                #region 背包选项卡
                else if (e.TabPage == PC_Bag)
                {
                    tBagLog.SelectionStart = tBagLog.TextLength;
                    tBagLog.ScrollToCaret();
                }
                #endregion


            }
            catch
            {
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PC_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PD_Hosts()
        {
            if (pp_hosts())
            {
                // The hosts file under the system folder's drivers\etc directory.
                string sFile = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\drivers\\etc\\hosts";
                if (pp_Query("程序发现您的host文件被人为修改过，可能造成游戏的无法登陆，是否查看修改过的文件进行修复。"))
                {
                    pp_OpenTxt(sFile);
                }
                // Runs whether or not the user chose to open the file.
                pp_Dead();
            }
        }

        /// <summary>
        /// 判断当前是否得到游戏登录信息
        /// </summary>
        /// <returns>返回true 表示已经登入游戏</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PD_ingame(Label lab)
        {
            // On failure the label shows the reason in red. On success it is hidden, so an earlier
            // error message does not linger.
            if (!DataGame.ingame)
            {
                if (lab != null)
                {
                    lab.Text = DataCommon.Common.ActionErrorNoEnterGame;
                    lab.ForeColor = Color.Red;
                    lab.Visible = true;
                }
                return false;
            }
            lab.Visible = false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PD_LoginHelp(Label lab)
        {
            // The sense is inverted compared with PD_ingame: true means the action must stop.
            // Callers therefore return when this is true.
            if (DataCommon.Common.LoginHelp)
            {
                if (lab != null)
                {
                    lab.Text = "您未获得软件使用授权，请前往会员主页了解情况。";
                    lab.ForeColor = Color.Red;
                    lab.Visible = true;
                }
                return true;
            }
            lab.Visible = false;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PD_SoftEnabled()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PD_SoftExpireTime()
        {
            // Uses the local clock, not the server time. A stamp of zero or below never triggers
            // the prompt, and nothing beyond the prompt happens here.
            int time = (int)Util.getTimeStamp();
            if (time > DataCommon.Soft.ExpireTime && time > 0)
            {
                pp_OpenWeb_Query(DataCommon.Server.WebUrl, "您未获得软件使用授权，请前往会员主页了解详情。");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PD_SoftExpireTime_EnterGame(bool isShow)
        {
            // Returns true both when the server time is unknown and when it is past the expiry. A
            // time counts as unknown if it is 0 or not exactly ten digits long. A seconds-based
            // Unix stamp such as 1700000000 has ten digits; 170000000 (nine digits) is treated
            // like a missing value.
            if (DataGame.servertime == 0 || DataGame.servertime.ToString().Length != 10)
            {
                return true;
            }
            // A server time equal to ExpireTime still counts as valid; only a strictly later time
            // goes on to the prompt.
            if (!(DataGame.servertime > DataCommon.Soft.ExpireTime))
            {
                return false;
            }

            // isShow only decides whether the prompt appears. The result is true either way, and
            // the user's answer to the prompt does not change it.
            if (isShow)
            {
                if (!pp_OpenWeb_Query(DataCommon.Server.WebUrl, "您未获得软件使用授权，请前往会员主页了解详情。"))
                {

                }
                return true;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void plAutoTaskFastSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used so that moving the panel does not shift the reference
            // point.
            mm_AutoTaskFastSet_point = Cursor.Position;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void plAutoTaskFastSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point X = mm_AutoTaskFastSet_point;
                Panel co = plAutoTaskFastSetBorder;
                // Movement is incremental: the point is re-stored on each move. For example, a
                // cursor going from (100,50) to (104,47) moves the panel by (4,-3).
                int lx = Cursor.Position.X - X.X;
                int ly = Cursor.Position.Y - X.Y;

                co.Location = new Point(co.Location.X + lx, co.Location.Y + ly);
                X = Cursor.Position;
                mm_AutoTaskFastSet_point = X;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void plInfo_Paint(object sender, PaintEventArgs e)
        {
            // A 1-pixel solid border in one colour on all four sides of the client area.
            ControlPaint.DrawBorder(
                e.Graphics,
                plInfo.ClientRectangle,
                Color.FromArgb(200, 120, 30), 1, ButtonBorderStyle.Solid, //left
                Color.FromArgb(200, 120, 30), 1, ButtonBorderStyle.Solid, //top
                Color.FromArgb(200, 120, 30), 1, ButtonBorderStyle.Solid, //right
                Color.FromArgb(200, 120, 30), 1, ButtonBorderStyle.Solid);  //bottom
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框_Click(object sender, EventArgs e)
        {
            if (lvAutoTaskSetGhookOfflineRoomList.Items.Count <= 0)
            {
                return;
            }
            if (lvAutoTaskSetGhookOfflineRoomList.SelectedItems.Count <= 0)
            {
                return;
            }
            // Columns 0, 1 and 2 hold id, name and password. Only the first selected item is
            // copied.
            string fids = lvAutoTaskSetGhookOfflineRoomList.SelectedItems[0].SubItems[0].Text;
            string fname = lvAutoTaskSetGhookOfflineRoomList.SelectedItems[0].SubItems[1].Text;
            string fpwd = lvAutoTaskSetGhookOfflineRoomList.SelectedItems[0].SubItems[2].Text;

            tAutoTaskSetGhookOfflineRoom_Id.Text = fids;
            tAutoTaskSetGhookOfflineRoom_Name.Text = fname;
            tAutoTaskSetGhookOfflineRoom_Pwd.Text = fpwd;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuAutoTaskSetGhookOfflineRoomList_删除_Click(object sender, EventArgs e)
        {
            if (lvAutoTaskSetGhookOfflineRoomList.Items.Count <= 0)
            {
                return;
            }
            if (lvAutoTaskSetGhookOfflineRoomList.SelectedItems.Count <= 0)
            {
                return;
            }
            // Removes only the first selected item, even when several are selected.
            lvAutoTaskSetGhookOfflineRoomList.SelectedItems[0].Remove();
        }
    }
}
