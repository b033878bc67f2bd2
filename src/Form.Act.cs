/*
 * Fills the Zhanxia list view and the matching auto-task combo box from the user's Zhanxia data,
 * and handles the main window's lifecycle events: shown, resize, deactivate, closing and closed. A
 * set of protected handlers passes setting changes (bed, title, icon, tray icon, game-time
 * display) on to action or display methods. getHouseInfo loads house data in a fixed order (base,
 * fish pond, friends' houses, Anmo, Yanyi, tree, Jiepu) and refreshes each panel right after its
 * fetch. It is guarded by the shared Common.getHouseInfo flag. Parameters from the GetParameter
 * started in FormMain_Shown are passed to the UI thread through Invoke before pp_showNew handles
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using static melnonia.DataCommon;
using static melnonia.DataGame;
using System.Runtime.CompilerServices;
using melnonia.Properties;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds lvZhanxia and cbAutoTaskSetZhanxiaList together from the parallel arrays in
        /// DataGameUser.Zhanxia.List, all read at the same index i. Rows stop at the first empty or
        /// null id, so entries after a gap are never shown. Combo entry i matches list row i, and
        /// actionZhanxiaAutoTaskSetListSelect runs only after both controls are refilled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Zhanxia_List()
        {
            // Holds the last direction id written to column 2, so the direction name appears only
            // on the first row of each run of equal dire_id. For example, dire_id 1,1,2 shows
            // names on rows 0 and 2 and a blank on row 1.
            var num = 0;
            FaceShow_Zhanxia_Num();
            labZhanxiaTop.Text = DataGameUser.Zhanxia.List.top.ToString();
            labZhanxiaScore.Text = DataGameUser.Zhanxia.List.score.ToString();
            // One buffer is refilled for every row. Each ListViewItem builds its own sub-items
            // from it when it is constructed.
            var lvi = new string[9]; // 9列
            lvZhanxia.Items.Clear();
            lvZhanxia.BeginUpdate();
            cbAutoTaskSetZhanxiaList.Items.Clear();
            cbAutoTaskSetZhanxiaList.BeginUpdate();
            for (var i = 0; i < DataGameUser.Zhanxia.List.id.Length; ++i)
            {
                if (DataGameUser.Zhanxia.List.id[i] == "" || DataGameUser.Zhanxia.List.id[i] == null)
                {
                    break;
                }
                lvi[0] = DataGameUser.Zhanxia.List.id[i];
                lvi[1] = DataGameUser.Zhanxia.List.dire_id[i].ToString();
                if (num != DataGameUser.Zhanxia.List.dire_id[i])
                {
                    // dire_id is 1-based into dire_name, so dire_id 3 reads dire_name[2]. Zero,
                    // negative or too-large ids leave column 2 as the buffer already held it.
                    if (DataGameUser.Zhanxia.List.dire_id[i] > 0 && DataGameUser.Zhanxia.List.dire_id[i] <= DataConfig.Zhanxia_Dire.dire_name.Length)
                    {
                        lvi[2] = DataConfig.Zhanxia_Dire.dire_name[DataGameUser.Zhanxia.List.dire_id[i] - 1];
                    }
                    num = DataGameUser.Zhanxia.List.dire_id[i];
                }
                else
                {
                    lvi[2] = "";
                }
                lvi[3] = DataGameUser.Zhanxia.List.name[i];
                // Status 1 takes precedence over the xing test for the column 4 text.
                if (DataGameUser.Zhanxia.List.status[i] == 1)
                {
                    lvi[4] = "3F062F2500083E060E08090400033C05090E3E060322424B441A091C2A2D1E4255";
                }
                else if (DataGameUser.Zhanxia.List.xing[i] > 0)
                {
                    lvi[4] = "021F1F23021C2D100921141A032441061E062915130D033D1E0A310F";
                }
                else
                {
                    lvi[4] = "021F1F23021C2D100921141A032441061E0629061E1D0F081C171A4E";
                }
                lvi[5] = "";
                // Column 5 repeats a fixed string once per xing, so xing 3 gives three copies.
                // Zero or negative shows the number itself.
                if (DataGameUser.Zhanxia.List.xing[i] > 0)
                {
                    for (int xing = 0; xing < DataGameUser.Zhanxia.List.xing[i]; ++xing)
                    {
                        lvi[5] = lvi[5] + "023B0D5515081C150C11172E240906284C1F";
                    }
                }
                else
                {
                    lvi[5] = DataGameUser.Zhanxia.List.xing[i].ToString();
                }
                lvi[6] = DataGameUser.Zhanxia.List.zhanli[i].ToString();
                lvi[7] = DataGameUser.Zhanxia.List.desc[i];
                lvi[8] = DataGameUser.Zhanxia.List.reward[i];
                lvZhanxia.Items.Add(new ListViewItem(lvi));
                // Must be false, or the per-sub-item colours and fonts set below would be ignored.
                // Items[i] is the row just added because the list was cleared and no index is
                // skipped before the loop breaks.
                lvZhanxia.Items[i].UseItemStyleForSubItems = false;
                if (DataGameUser.Zhanxia.List.xing[i] > 0)
                {
                    lvZhanxia.Items[i].SubItems[4].ForeColor = System.Drawing.Color.Green;
                    lvZhanxia.Items[i].SubItems[5].Font = new System.Drawing.Font("07021E395D362720391439101F0D3F3D", 8);
                    // xing 5 is orange and 1 to 4 are olive drab. Rows with stars use font size 8,
                    // others size 9.
                    if (DataGameUser.Zhanxia.List.xing[i] == 5)
                    {
                        lvZhanxia.Items[i].SubItems[5].ForeColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        lvZhanxia.Items[i].SubItems[5].ForeColor = System.Drawing.Color.OliveDrab;
                    }
                }
                else
                {
                    lvZhanxia.Items[i].SubItems[4].ForeColor = System.Drawing.Color.Gray;
                    lvZhanxia.Items[i].SubItems[5].Font = new System.Drawing.Font("07021E395D362720391439101F0D3F3D", 9);
                    lvZhanxia.Items[i].SubItems[5].ForeColor = System.Drawing.Color.Gray;
                }
                // Runs after the xing colouring, so status 1 overrides the column 4 colour even on
                // starred rows.
                if (DataGameUser.Zhanxia.List.status[i] == 1)
                {
                    lvZhanxia.Items[i].SubItems[4].ForeColor = System.Drawing.Color.DodgerBlue;
                }
                // Joins name, status text, stars and zhanli with fixed separators, in the same row
                // order as the list view.
                cbAutoTaskSetZhanxiaList.Items.Add(lvi[3] + "023B0D5515081C150C11172E2409062849090C150C031E096B" + lvi[4] + "024D1F0F1514063E555B31" + lvi[5] + "023B0D5515081C150C11172E2409062849090C150C031E095C54" + lvi[6]);
            }
            lvZhanxia.EndUpdate();
            cbAutoTaskSetZhanxiaList.EndUpdate();
            actionZhanxiaAutoTaskSetListSelect();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Zhanxia_Num()
        {
            // Shows the current count and the maximum on two labels, each joined by its own fixed
            // separator string.
            labZhanxiaNum.Text = DataGameUser.Zhanxia.List.num.ToString() + "014E" + DataGameUser.Zhanxia.List.nummax.ToString();
            labAutoTaskSetZhanxiaNum.Text = DataGameUser.Zhanxia.List.num.ToString() + "011A" + DataGameUser.Zhanxia.List.nummax.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormBedAutoJoinChanged()
        {
            actionBed_AutoJoin();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormBedChanged()
        {
            FaceShow_Bed();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormBedJoinChanged(string pos)
        {
            // The result string from actionBed_Join becomes the first log argument, alongside a
            // fixed manual-bed label.
            var result = actionBed_Join(pos);
            pp_AutoTaskLogAdd(result, "上床-手动", "3B08182D541E0D1C0D270B1619230024563D274E100C292F2610130301510F19370000272F2F1912482A0D391D2F511E350D1E27", "", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormGameTimeShowChanged(bool show)
        {
            pp_GameTimeShow(show);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormIconChanged(System.Drawing.Icon icon)
        {
            // Any exception is swallowed. If setting the form icon throws, the tray icon is left
            // unchanged.
            try
            {
                Icon = icon;
                notifyIcon1.Icon = icon;
            }
            catch
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormIconShowChanged(bool show, bool hidden)
        {
            // Tray icon visibility follows only the show argument.
            notifyIcon1.Visible = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_Deactivate(object sender, EventArgs e)
        {
            // Hides to the tray only when the setting is on and the window is actually minimized.
            // Losing focus while normal or maximized does nothing.
            if (DataCommon.Common.SetWindowMinHidden) // 窗口最小化时隐藏到托盘
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    ShowInTaskbar = false;
                    Hide();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Opens the close URL only when CloseUrlNum is positive. DoEvents then lets
                // pending messages run before settings are saved.
                if (DataCommon.Server.CloseUrlNum > 0)
                {
                    pp_OpenWeb(DataCommon.Server.CloseUrl);
                }
                Application.DoEvents();

                // Both ini files are saved before the timers stop and the exit flags are set.
                // Because the whole block is in one try, an exception while saving skips every
                // later step.
                pp_SaveIni(); // 保存设置到ini
                pp_SaveIniUser(); // 保存设置到userini
                timerSystem.Enabled = false; // 系统时钟
                timerTask.Enabled = false; // 自动任务时钟
                timerTime.Enabled = false; // 时间时钟
                Common.exited = true; // 标记：已退出
                Common.AutoTaskStop = true; // 全局停止自动任务

                Application.DoEvents();
            }
            catch
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the setting is on; otherwise closing proceeds. Any answer other than
            // Yes cancels the close.
            if (Common.SetQueryWindowClose)
            {
                if (MessageBox.Show(Resources.q_FormMainClose, Resources.q_FormMainCloseTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    e.Cancel = true; // 取消关闭
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_Resize(object sender, EventArgs e)
        {
            pp_EscortUpdateProgressPosition(); // 更新押镖进度条
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Host and expiry checks run first. The receivePara handler is attached before Start
            // so that results raised by Start reach gp_receivePara.
            PD_Hosts();
            PD_SoftExpireTime();
            var iniuser = new GetParameter();
            iniuser.receivePara += new ReceivePara(gp_receivePara);
            iniuser.Start(true);

            // Also called on Resize, so the escort progress bar stays placed after the first show
            // and after each size change.
            pp_EscortUpdateProgressPosition();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FormTitleChanged(int stype, string title)
        {
            SystemModifyTitleDo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool getHouseInfo(bool isLoginHelp, int stype)
        {
            // A call made while another load is in progress returns false at once and changes
            // nothing.
            if (Common.getHouseInfo)
            {
                return false;
            }
            // Set before the try so that the finally clears it on every path, including
            // exceptions.
            Common.getHouseInfo = true;
            try
            {
            // Display and house data are reset before any fetch, so a failed load leaves the house
            // panels empty.
            FaceClear_House();
            DataInit_House_Base(); // 初始化-房屋-基本
            DataInit_House_XianHua(); // 初始化-房屋-仙花
            DataInit_House_DaoZei(); // 初始化-房屋-盗贼
            string desc = "";
            labGetHouseInfo.Text = "001F0612090A2B2C0B3B0E02180F1A29513307110B3C432624330208430E150B3B0E02180C";
            labGetHouseInfo.ForeColor = System.Drawing.Color.DodgerBlue;
            labGetHouseInfo.Visible = true;
            labGetHouseInfo2.Text = "";
            labGetHouseInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
            labGetHouseInfo2.Visible = true;
            // Fetches the base house data for the user's uid. If the extracted system message
            // contains the fixed marker, it is shown in red, every later fetch is skipped, and the
            // status labels stay visible.
            var ms = DataGamePost.getHouseBase(DataGameUser.Base.uid);
            desc = DataGameFx.Common.Systeminfo(ms);
            if (desc.Contains("2557514E210D017405351002185D230B1E270A661D1905033D3944300D3E05311112"))
            {
                labGetHouseInfo.Text = desc;
                labGetHouseInfo.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                DataGameFx.House.Base(ms);
                FaceShow_House_Base();
                // Only stype 1 writes a blue log entry after each step.
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("001C0D0D", "50060F022BAF97CDDB154ABA129D9809EB4A865A88E26DB0EDEFAA5C6B87FD84930D52A52B64AE4CC7C8E3AE25FDFFF38A17FFB90FE978BD9499976B1CBFA8977CD8CA3AB3C97F89AA968AE4A262D7942A9B0F8EF9672AD84DBB196747C2A89209499BDA3D2D8772CC", System.Drawing.Color.Blue);
                }

                actionHouseFish(); // 获取鱼塘
                FaceShow_House_Fish(1);
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("7C687B587C7C", "585F585F53D4A98440087C661C54B7F123D3250D30AE15852A23151144B745F2FC2676F237E6D1C32DAE3B58E4AF2A494778C111A0735AA46F1F206E37AE0F619B279107A74CFDEFD7AEC19AAAC4C1160A859D8080F8144F5A1414ECF848D252", System.Drawing.Color.Blue);
                }

                // isLoginHelp is passed through. Fish display mode 2 is refreshed after the
                // friends' data arrives, where mode 1 was used just after the pond fetch.
                actionFriendListHouse(isLoginHelp); // 获取好友房屋信息, 并更新用户列表显示
                FaceShow_House_Fish(2);
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("585D5B5D", "1D13381328A96282A90CC4EAD40936AB80178250AE1657A69551825B7A1F310AA236D534FA400DEBB16134B4F2C24BE0B8C75EDD7B2BF96670A6A9E77D1671906DCEB91EE3C08E132AB42D6512E36FFD113CACEE1A1273B38CAD18BA", System.Drawing.Color.Blue);
                }
                actionHouseAnmo(); // 获取暗魔
                FaceShow_House_Anmo();
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("787B5B577D", "0A1E3E140306B6B10B96CD133A6E325E8FDA5AAB30AAFCD41EA4E34A5FD1BEACB0A2EA4E09A600FEAEECF507A9F21837DF31A56764FCE74AE82CB39070DC56B6B533771FF4638405F57AB10B548DAA66E9C52F5E1F6D21354652A60EC89E3EE6507986E1D90B3DFA986C7F2F36A3EE86C5", System.Drawing.Color.Blue);
                }
                actionHouseYanyi(); // 获取研易
                FaceShow_House_Yanyi();
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("7A7B595F7D", "09111204042A7CE3088E0567FCD63C0AFC892682E00A5FC8CEB9577F2CFEF386F33DFC3A4E83B68A7C991824DA6766CCC40DAE3BD248E12548F385753D6C8E0DADF9C597D2B2581DC1B3437E2B8ADE379691", System.Drawing.Color.Blue);
                }
                actionHouseTree(); // 获取仙花
                FaceShow_House_Tree();
                if (stype == 1)
                {
                    pp_AutoTaskLogAdd("59607C5E7C", "6E34452A531F424B72EB04D33B4383547654D596FCBD8A173D0EB994FC22928DC80AAFD947849DF949B8F90FD66C256429BEB7B17A9A06D39F166DE867DDF8C6225E4C3AAB5CFF6F98B545FE9C1C6F6DE0DCD92160D5975FFCA11769191A898D1B55420BFF7446D4056168EE3972737CCEFD217280E6D73E0B6056F603B425CF5CD358754438A964C6478B26876AD2C969", System.Drawing.Color.Blue);
                }
                // The slave list is fetched after the Jiepu data and before the Jiepu panel is
                // drawn.
                actionHouseJiepu(); // 获取偷窃盗贼
                actionHouseJiepuSlaveList(); // 获取手下列表
                FaceShow_House_Jiepu();
                // The status labels are hidden only when every step succeeded.
                labGetHouseInfo.Text = "";
                labGetHouseInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                labGetHouseInfo.Visible = false;
                labGetHouseInfo2.Text = "";
                labGetHouseInfo2.Visible = false;
            }
            }
            finally
            {
            Common.getHouseInfo = false;
            }
            // Returns true whenever the guard was passed, including the error-marker branch. It
            // returns false only when a load is already running.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void gp_receivePara(Hashtable ht, bool silent)
        {
            // Invoke is synchronous: the calling thread waits until pp_showNew has finished on the
            // UI thread with the same table and silent flag.
            Invoke(new RecevDelegate(pp_showNew), new object[] { ht, silent });
        }
    }
}
