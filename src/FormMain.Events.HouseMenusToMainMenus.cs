using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 给家园好友发送邮件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_HouseMailSend_Click(object sender, EventArgs e)
        {
            // With no row selected, nothing happens.
            if (this.lvHouseFriendList.SelectedItems.Count > 0)
            {
                // Column 1 of the selected friend row is copied into the mail recipient box as-is.
                string text = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
                this.tMailSendToName.Text = text;
                // Tabs are selected by their Name, so these strings must match the tab page names.
                this.tabControl.SelectTab("tabGame");
                this.PCMail.SelectTab("TabMailSend");
            }
        }

        /// <summary>
        /// 家园鲜花
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_HouseXianhua_Click(object sender, EventArgs e)
        {
            // PD_ingame receives the label, and a false result ends the handler before the
            // selection is read.
            if (!this.PD_ingame(this.labGetHouseInfo))
            {
                return;
            }
            if (this.lvHouseFriendList.SelectedItems.Count <= 0)
            {
                return;
            }
            // Column 1 (name) is used only in the log text. Column 0 (id) is sent to the server
            // action.
            string text = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
            string houserid = this.lvHouseFriendList.SelectedItems[0].SubItems[0].Text;
            this.labGetHouseInfo2.Text = "开始执行...";
            this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            this.labGetHouseInfo2.Visible = true;
            string str3 = "";
            // The second argument "3" is passed through unchanged to actionHouseXianHua.
            str3 = this.actionHouseXianHua(houserid, "3");
            this.labGetHouseInfo2.Text = str3;
            this.labGetHouseInfo2.Visible = true;
            // IndexOf == 0 marks the result red only when it begins with the error phrase. If the
            // phrase appears later in the text, the label stays blue.
            if (str3.IndexOf("执行过程中出现") == 0)
            {
                this.labGetHouseInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            }
            // The name prefix is added after the label is set, so the label shows the raw result
            // and only the log entry carries "赠送鲜花 [name]".
            str3 = "赠送鲜花 [" + text + "]  " + str3;
            this.actionHouseLogAdd(str3, "", "赠送鲜花", "", "");
        }

        /// <summary>
        /// 摇大树
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_TreeDrop_Click(object sender, EventArgs e)
        {
            if (!this.PD_ingame(this.labGetHouseInfo))
            {
                return;
            }
            if (this.lvHouseTreeList.SelectedItems.Count <= 0)
            {
                return;
            }
            // The tree is identified by its 1-based row position, not by a column value. For
            // example, the third row has Index 2 and sends "3".
            string drop = (this.lvHouseTreeList.SelectedItems[0].Index + 1).ToString();
            string text = this.lvHouseTreeList.SelectedItems[0].SubItems[0].Text;
            this.labGetHouseInfo2.Text = "开始执行...";
            this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            this.labGetHouseInfo2.Visible = true;
            string str3 = "";
            str3 = this.actionHouseTreeDrop(drop);
            // Unlike the flower handler, the prefix is added before the label is set, so the label
            // shows the prefixed text.
            str3 = "摇大树 [" + text + "]  " + str3;
            this.labGetHouseInfo2.Text = str3;
            if (str3.IndexOf("执行过程中出现") == 0)
            {
                this.labGetHouseInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            }
            // The tree data is reloaded and redrawn before logging, so the list shows the state
            // after the action.
            this.actionHouseTree();
            this.FaceShow_House_Tree();
            this.actionHouseLogAdd(str3, "", "摇大树", "", "");
        }

        /// <summary>
        /// 浇大树
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_TreeGet_Click(object sender, EventArgs e)
        {
            if (!this.PD_ingame(this.labGetHouseInfo))
            {
                return;
            }
            if (this.lvHouseTreeList.SelectedItems.Count <= 0)
            {
                return;
            }
            // Same 1-based row position as for shaking the tree. For example, the first row sends
            // "1".
            string drop = (this.lvHouseTreeList.SelectedItems[0].Index + 1).ToString();
            string text = this.lvHouseTreeList.SelectedItems[0].SubItems[0].Text;
            this.labGetHouseInfo2.Text = "开始执行...";
            this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            this.labGetHouseInfo2.Visible = true;
            string str3 = "";
            str3 = this.actionHouseTreeGet(drop);
            str3 = "浇大树 [" + text + "]  " + str3;
            this.labGetHouseInfo2.Text = str3;
            if (str3.IndexOf("执行过程中出现") == 0)
            {
                this.labGetHouseInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
            }
            // Refreshing here keeps the list in step with the watering result.
            this.actionHouseTree();
            this.FaceShow_House_Tree();
            this.actionHouseLogAdd(str3, "", "浇大树", "", "");
        }

        /// <summary>
        /// Rebuilds all auto-task data and returns whether the home data fetch succeeded. It first
        /// clears the global success flag, then calls getHouseInfo up to five times, waiting
        /// between failures. If every attempt fails it returns false and refreshes nothing else. On
        /// success it walks through each named section with DateUpdate_AutoTask_List_GetData, stops
        /// online and offline hosting, reloads the guild and bag views, and schedules the next run.
        /// stype 0 can request a friend-list refresh. stype 1 and any other value never do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UpdateAutoTaskBaseData(int stype)
        {
            string str = "";
            int timeStamp = (int) Util.getTimeStamp();
            bool isup = false;
            // The flag is cleared first, so a run where every fetch fails leaves it false for any
            // later reader.
            DataCommon.Common.AutoTask_GetData_Success = false;
            if (stype == 0)
            {
                // Requests a friend refresh only when the last fetch time plus 0x3840 (14400) is
                // below the current timestamp. For example, with getHouseFriendTime 1000, a time
                // of 15401 gives 15400 < 15401 and sets isup, while 15400 does not.
                if (DataCommon.Common.getHouseFriendTime + 0x3840 < timeStamp)
                {
                    isup = true;
                }
            }
            else if (stype == 1)
            {
                isup = false;
            }
            // At most five attempts. Each failure, including the last, sleeps 0x7d0 (2000) before
            // the loop moves on, so five failures add about 10000 of sleep.
            for (int i = 0; i < 5; i++)
            {
                this.pp_AutoTaskLogAdd("准备解析家园数据", "准备解析家园数据", Color.Blue);
                if (!this.getHouseInfo(isup, 1))
                {
                    globe.Sleep(0x7d0);
                }
                else
                {
                    // The flag is set only on success, and break stops further attempts.
                    DataCommon.Common.AutoTask_GetData_Success = true;
                    break;
                }
            }
            // Early exit leaves AutoTask_GetData_NextTime unchanged, because it is set only at the
            // end of the success path.
            if (!DataCommon.Common.AutoTask_GetData_Success)
            {
                return DataCommon.Common.AutoTask_GetData_Success;
            }
            this.pp_AutoTaskLogAdd("准备解析角色数据", "准备解析角色数据", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("角色信息");
            this.pp_AutoTaskLogAdd("准备解析帮会数据", "准备解析帮会数据", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("帮会解析");
            this.pp_AutoTaskLogAdd("准备解析离线托管数据", "准备解析离线托管数据", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("离线托管");
            // The online-hosting section is refreshed before both hosting modes are stopped.
            this.pp_AutoTaskLogAdd("尝试取消在线托管", "在线托管", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("在线托管");
            this.actionGhookOnlineStop();
            // Only the offline stop result is examined. The online stop result is discarded.
            str = this.actionGhookOfflineStop();
            // When the result lacks "离线托管已经关闭", the message is logged with "，跳过取消" through the
            // five-argument overload instead of the colour overload.
            if (!str.Contains("离线托管已经关闭"))
            {
                this.pp_AutoTaskLogAdd(str + "，跳过取消", "在线托管", "在线托管", "", "");
            }
            this.pp_AutoTaskLogAdd("准备解析传功队", "传功队", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("传功队");
            this.pp_AutoTaskLogAdd("准备解析战队列表", "战队列表", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("战队列表");
            this.pp_AutoTaskLogAdd("准备解析冰封相关", "冰封相关", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("冰封相关");
            this.pp_AutoTaskLogAdd("准备解析精工相关", "精工相关", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("精工相关");
            this.pp_AutoTaskLogAdd("准备解析冰室领冰", "冰室领冰", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("冰室领冰");
            this.pp_AutoTaskLogAdd("准备解析酿神工坊", "酿神工坊", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("酿神工坊");
            // Both Xialv next-time fields are set to 0 after the sections above have been
            // refreshed.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next = 0;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.ganwu_nexttime = 0;
            this.pp_AutoTaskLogAdd("准备解析棋院取灵", "棋院取灵", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("棋院取灵");
            this.pp_AutoTaskLogAdd("准备解析绣帕传缘", "绣帕传缘", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("绣帕传缘");
            this.pp_AutoTaskLogAdd("准备解析漂流瓶", "漂流瓶", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("漂流瓶");
            this.pp_AutoTaskLogAdd("准备解析漂流瓶", "漂流瓶", Color.Blue);
            this.pp_AutoTaskLogAdd("准备解析精英任务", "精英任务", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("精英任务");
            this.pp_AutoTaskLogAdd("准备解析绿钻领奖", "绿钻领奖", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("绿钻领奖");
            this.pp_AutoTaskLogAdd("准备解析百花路相关", "百花路相关", Color.Blue);
            this.DateUpdate_AutoTask_List_GetData("百花路相关");
            this.pp_AutoTaskLogAdd("准备解析摘牌刷牌相关", "摘牌刷牌相关", Color.Blue);
            // The guild view is redrawn only when actionBangHui's result does not contain
            // "此帮会未下拉探针数据".
            if (!this.actionBangHui().Contains("此帮会未下拉探针数据"))
            {
                this.FaceShow_BangHui();
            }
            this.pp_AutoTaskLogAdd("读取背包信息", "读取背包信息", Color.Blue);
            // These three sections are refreshed before the bag is parsed and displayed.
            this.DateUpdate_AutoTask_List_GetData("数据文件");
            this.DateUpdate_AutoTask_List_GetData("蜡烛地宫");
            this.DateUpdate_AutoTask_List_GetData("天目守关");
            this.pp_AutoTaskLogAdd("整理背包信息", "整理背包信息", Color.Blue);
            this.actionBag();
            this.FaceShow_Bag();
            this.pp_AutoTaskLogAdd("数据已经全部解析", "数据解析", Color.Blue);
            // The next refresh is set to the next day's timestamp plus the configured
            // DelayTime_NextDay_Update offset.
            DataCommon.Common.AutoTask_GetData_NextTime = ((int) Util.getNextDayTS()) + DataCommon.Common.DelayTime_NextDay_Update;
            return DataCommon.Common.AutoTask_GetData_Success;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Weburl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress, and it navigates with pp_goweb(0).
            if (e.KeyChar == '\r')
            {
                this.pp_goweb(0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // 0x312 is the Win32 WM_HOTKEY message. Only the hotkey registered with id 100 toggles
            // the window. Other ids fall through unchanged.
            if (m.Msg == 0x312)
            {
                if (m.WParam.ToInt32() != 100)
                {
                }
                else if (base.Visible)
                {
                    // Hiding always passes false to FormIconShowChanged. Showing passes true only
                    // when SetWindowShowIco is set.
                    base.Hide();
                    this.FormIconShowChanged(false, false);
                }
                else
                {
                    base.Show();
                    if (DataCommon.Common.SetWindowShowIco)
                    {
                        this.FormIconShowChanged(true, false);
                    }
                }
            }
            // Every message, hotkey or not, still goes to the base handler.
            base.WndProc(ref m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 帮助SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A modal dialog closed by the user is hidden rather than disposed, so the same
            // instance is normally reused and recreated only after disposal.
            if (this.formhelp == null || this.formhelp.IsDisposed)
            {
                this.formhelp = new FormHelp();
            }
            this.formhelp.ShowDialog();
        }

        /// <summary>
        /// formvip is shared with the purchase handler. ShowIndex picks the tab before the dialog
        /// opens, so one instance can start on either page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 查看角色注册信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.formvip == null || this.formvip.IsDisposed)
            {
                this.formvip = new FormVip(this);
            }
            this.formvip.ShowIndex("TabVipInfo");
            this.formvip.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 窗体大小恢复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the fixed 1200 by 735 window size, without changing the position.
            base.Width = 1200;
            base.Height = 735;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 弹窗设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // formset is shared with the boss-key handler. Only the tab passed to ShowIndex
            // differs.
            if (this.formset == null || this.formset.IsDisposed)
            {
                this.formset = new FormSet(this);
            }
            this.formset.ShowIndex("TabSetPopup");
            this.formset.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 放弃任务PopMenuTaskDay_Click(object sender, EventArgs e)
        {
            // The selection is checked before the game state, so an empty selection returns
            // silently without touching the status label.
            if (this.lvTaskDayList.SelectedItems.Count <= 0)
            {
                return;
            }
            // The handler stops when the game check fails or when PD_LoginHelp returns true.
            if (!this.PD_ingame(this.labGetDayInfo) || this.PD_LoginHelp(this.labGetDayInfo))
            {
                return;
            }
            // Column 0 holds the task id sent to the server. Column 1 holds the name used in the
            // message.
            string taskid = this.lvTaskDayList.SelectedItems[0].SubItems[0].Text;
            string text = this.lvTaskDayList.SelectedItems[0].SubItems[1].Text;
            string str3 = "";
            str3 = this.actionTaskDayCancel(taskid);
            str3 = "放弃任务 [" + text + "]  " + str3;
            // These task handlers use Contains, so the error phrase is found even after the "放弃任务
            // [name]" prefix.
            if (str3.Contains("执行过程中出现"))
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
            }
            // The daily task list is reloaded and redrawn after the action, before logging.
            this.actionTaskDay();
            this.FaceShow_TaskDay();
            this.actionDayLogAdd(str3, "放弃任务", "", "", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 更新说明toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The notes file is expected directly in AppFilePath. A missing file only shows a
            // warning box.
            string path = DataCommon.Common.AppFilePath + "\\Update.htm";
            if (!File.Exists(path))
            {
                this.pp_MessageBox("更新说明文件不存在", "提示", "警告");
            }
            else
            {
                this.pp_OpenWeb(path);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 购买注册码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.formvip == null || this.formvip.IsDisposed)
            {
                this.formvip = new FormVip(this);
            }
            this.formvip.ShowIndex("TabVipBuy");
            this.formvip.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.formabout == null || this.formabout.IsDisposed)
            {
                this.formabout = new FormAbout();
            }
            this.formabout.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 官方网址二ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both official-site items open the same DataCommon.Server.WebUrl.
            this.pp_OpenWeb(DataCommon.Server.WebUrl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 官方网址一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pp_OpenWeb(DataCommon.Server.WebUrl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 检查更新SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetParameter parameter = new GetParameter();
            // The handler is attached before Start(false), so results delivered through
            // receivePara reach gp_receivePara.
            parameter.receivePara += new ReceivePara(this.gp_receivePara);
            parameter.Start(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 接受任务PopMenuTaskDay_Click(object sender, EventArgs e)
        {
            if (this.lvTaskDayList.SelectedItems.Count <= 0)
            {
                return;
            }
            if (!this.PD_ingame(this.labGetDayInfo) || this.PD_LoginHelp(this.labGetDayInfo))
            {
                return;
            }
            string taskid = this.lvTaskDayList.SelectedItems[0].SubItems[0].Text;
            string text = this.lvTaskDayList.SelectedItems[0].SubItems[1].Text;
            string str3 = "";
            // Same flow as cancelling a task, but it calls actionTaskDayAccept.
            str3 = this.actionTaskDayAccept(taskid);
            str3 = "接受任务 [" + text + "]  " + str3;
            if (str3.Contains("执行过程中出现"))
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
            }
            this.actionTaskDay();
            this.FaceShow_TaskDay();
            this.actionDayLogAdd(str3, "接受任务", "", "", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 老板键ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.formset == null || this.formset.IsDisposed)
            {
                this.formset = new FormSet(this);
            }
            this.formset.ShowIndex("TabSetBossKey");
            this.formset.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 立即结束PopMenuTaskDay_Click(object sender, EventArgs e)
        {
            if (this.lvTaskDayList.SelectedItems.Count <= 0)
            {
                return;
            }
            if (!this.PD_ingame(this.labGetDayInfo) || this.PD_LoginHelp(this.labGetDayInfo))
            {
                return;
            }
            // Unlike accept and cancel, this action asks for confirmation and stops if the user
            // declines.
            if (!this.pp_Query("确定要立即结束该任务吗？"))
            {
                return;
            }
            string taskid = this.lvTaskDayList.SelectedItems[0].SubItems[0].Text;
            string text = this.lvTaskDayList.SelectedItems[0].SubItems[1].Text;
            string str3 = "";
            str3 = this.actionTaskDayAutoOverFast(taskid);
            str3 = "立即结束 [" + text + "]  " + str3;
            if (str3.Contains("执行过程中出现"))
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.Red;
            }
            else
            {
                this.labGetDayInfo2.Text = str3;
                this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
            }
            this.actionTaskDay();
            this.FaceShow_TaskDay();
            this.actionDayLogAdd(str3, "立即结束", "", "", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 立即执行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.PD_ingame(this.labAutoTaskTxt))
            {
                return;
            }
            if (this.lvAutoTaskList.SelectedItems.Count <= 0)
            {
                return;
            }
            // AutoTaskAction serves as a busy flag shared with the automatic task runner. While it
            // is set, manual runs are refused with a message.
            if (DataCommon.Common.AutoTaskAction)
            {
                this.pp_MessageBox("自动任务正在执行中，请稍后再试");
            }
            else
            {
                int taskIndex = 0;
                // Column 2 holds the task index. If the text fails to parse, TryParse leaves
                // taskIndex at 0.
                int.TryParse(this.lvAutoTaskList.SelectedItems[0].SubItems[2].Text, out taskIndex);
                // The flag is set around the run, and it is cleared only when actionAutoTask_do
                // returns normally.
                DataCommon.Common.AutoTaskAction = true;
                this.actionAutoTask_do(taskIndex);
                DataCommon.Common.AutoTaskAction = false;
            }
        }
    }
}
