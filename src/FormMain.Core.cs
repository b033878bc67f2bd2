using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        #region 系统状态
        /// <summary>
        /// Set in BeforeNavigate2 while a matched address is navigated again, cleared in
        /// DocumentComplete.
        /// </summary>
        private bool GameurlTrue;

        /// <summary>
        /// Debug modes of the version menu (memuMain_ver_Click). Nothing turns the first one on;
        /// the player mode is switched on by the menu itself.
        /// </summary>
        private bool WindowsDebugMode;
        private bool WindowsDebugMode_Player;
        private bool WindowsDebugMode_Player2;
        private int mm_testshowclicknum;
        private int mm_testshowclicknum_player;

        /// <summary>
        /// Last cursor position while the fast-set panel is dragged.
        /// </summary>
        private Point mm_AutoTaskFastSet_point;

        /// <summary>
        /// Reads the rest-room and chat packets of socketClient; made on the first packet.
        /// </summary>
        private SocketFx socketFx;
        #endregion

        #region 启动
        /// <summary>
        /// 程序启动: data first, then the saved server list and settings, so FaceInit_Start finds
        /// the list when it selects the first server; Config.ini is read again after it so the
        /// saved address stays in the address box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.DataInit();
            this.pp_LoadIni();
            this.FaceInit_Start();
            this.pp_LoadIniConfig();
            // 设置窗体: made once with its listeners, then it loads the saved settings (LoadIni
            // already raises IconShowChanged); the menus reuse this instance.
            this.formset = new FormSet(this);
            this.formset.TitleChanged += new FormSet.TitleChangedEventHandler(this.FormTitleChanged);
            this.formset.IconChanged += new FormSet.IconChangedEventHandler(this.FormIconChanged);
            this.formset.IconShowChanged += new FormSet.IconShowChangedEventHandler(this.FormIconShowChanged);
            this.formset.GameTimeShowChanged += new FormSet.GameTimeShowChangedEventHandler(this.FormGameTimeShowChanged);
            this.formset.init();
            this.FaceShow_AutoTask_List();
            this.FaceShow_AutoTask_Set();
            // actipnVipcheckvip calls formvip.init() on every check, so the form exists from the
            // start.
            if (this.formvip == null || this.formvip.IsDisposed)
            {
                this.formvip = new FormVip(this);
            }
            this.timerSystem.Enabled = true;
            this.timerTime.Enabled = true;
        }
        #endregion

        #region 自动任务日志
        /// <summary>
        /// 自动任务日志: one line in tAutoTaskLog, written through pp_LogAdd. The first tag is
        /// always shown, the further ones only with ClassShow; with AutoSave the line is also added
        /// to the player's log file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_AutoTaskLogAdd(string txt, string nclass = "", string nclass2 = "", string nclass3 = "", string nclass4 = "")
        {
            if (!DataGameUser.AutoTask.Set.Log.ClassShow)
            {
                nclass2 = "";
                nclass3 = "";
                nclass4 = "";
            }
            pp_LogAdd(this.tAutoTaskLog, txt, nclass, nclass2, nclass3, nclass4);
            if (DataGameUser.AutoTask.Set.Log.AutoSave)
            {
                try
                {
                    if (globe.PD_CreateLogUserFile())
                    {
                        File.AppendAllText(DataCommon.Common.SaveLogUserFile(), DateTime.Now.ToString() + " -> " + txt + "\r\n");
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The log box holds plain text, so the colour is not kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_AutoTaskLogAdd(string txt, string nclass, Color color)
        {
            pp_AutoTaskLogAdd(txt, nclass, "", "", "");
        }
        #endregion

        #region 窗口
        /// <summary>
        /// 结束程序: every running job sees the flags, then the process ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_Dead()
        {
            DataCommon.Common.AutoTaskStop = true;
            DataCommon.Common.exited = true;
            Environment.Exit(0);
        }

        /// <summary>
        /// 密码锁: true stops the caller. No file sets a lock, so nothing is locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_PassWordLock()
        {
            return false;
        }

        /// <summary>
        /// 显示窗口 from the tray, undoing what FormMain_Deactivate does when it hides the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_ShowWindows()
        {
            this.Show();
            this.ShowInTaskbar = true;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        /// <summary>
        /// 游戏时间: the server clock over the web view shows only when the setting is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_GameTimeShow(bool show)
        {
            if (this.labGameTimeShow != null)
            {
                this.labGameTimeShow.Visible = show && DataCommon.Common.GameTimeShowWeb;
                this.labGameTimeShow.BringToFront();
            }
        }

        /// <summary>
        /// 押镖进度条: the filled part keeps the place of its frame and the share of the run that
        /// has passed, e.g. after the window is resized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_EscortUpdateProgressPosition()
        {
            try
            {
                this.plEscortYunbiaoTimeForce.Location = this.plEscortYunbiaoTime.Location;
                this.plEscortYunbiaoTimeForce.Height = this.plEscortYunbiaoTime.Height;
                int time = DataGameUser.Escort.YunbiaoTime;
                int last = DataGameUser.Escort.YunbiaoLasttime;
                if (time > 0 && last > 0 && last <= time)
                {
                    this.plEscortYunbiaoTimeForce.Width = (int)(this.plEscortYunbiaoTime.Width * (Convert.ToDouble(time - last) / Convert.ToDouble(time)));
                }
                this.plEscortYunbiaoTimeForce.BringToFront();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 调试页: shows (or hides) the tab page that holds the debug log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_ShowDebugFace(bool show)
        {
            pp_ShowTabPageOf(this.tDebugLog, show);
        }

        /// <summary>
        /// 玩家调试页: shows the tab page that holds the player debug log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_ShowDebugFacePlayer()
        {
            pp_ShowTabPageOf(this.tDebugPlayer_Log, true);
        }

        /// <summary>
        /// Puts the tab page around control c back into its tab control (the main one when it was
        /// taken out) and selects it, or takes it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_ShowTabPageOf(Control c, bool show)
        {
            Control p = c;
            while (p != null && !(p is TabPage))
            {
                p = p.Parent;
            }
            TabPage page = p as TabPage;
            if (page == null)
            {
                return;
            }
            TabControl owner = page.Parent as TabControl;
            if (show)
            {
                if (owner == null)
                {
                    owner = this.tabControl;
                    owner.TabPages.Add(page);
                }
                owner.SelectedTab = page;
            }
            else if (owner != null)
            {
                owner.TabPages.Remove(page);
            }
        }
        #endregion

        #region 版本与文件
        /// <summary>
        /// 新版本: GetParameter hands the update page's pairs with lower-case keys; they go back
        /// into the tags pp_getServerVerNew reads. The silent check at start-up does not report
        /// "latest version".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_showNew(Hashtable ht, bool silent)
        {
            string s = "<VerNo=" + ht["verno"] + "><LocVer=" + ht["locver"] + "><WebUrl=" + ht["weburl"] + "</WebUrl><NewVer=" + ht["newver"] + "</NewVer>";
            pp_getServerVerNew(s, !silent);
        }

        /// <summary>
        /// 在线更新文件处理: true when files were processed. Nothing in the program downloads
        /// update files, so there is none to process.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_FileProcessLiveUpdate()
        {
            return false;
        }

        /// <summary>
        /// 用户设置文件: on the first entry with this player on this server the file is made and
        /// filled with the current settings, so loading it finds every key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_CreateUserIni()
        {
            if (!globe.PD_ExistsIniUserFile() && globe.PD_CreateIniUserFile_Text())
            {
                this.pp_SaveIniUser();
            }
        }

        /// <summary>
        /// 保存用户设置: the counterpart of pp_LoadIniUserConfig, same section and keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_SaveIniUserConfig()
        {
            if (!DataGame.ingame)
            {
                return false;
            }
            if (!globe.PD_CreateIniUserFile())
            {
                return false;
            }
            INIClass ini = new INIClass(DataCommon.Common.SaveIniUserFile());
            ini.IniWriteValue("其他设置", "魂石普通灰领", this.chkHunshiPuhunSavePingzhi1.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石普通黄领", this.chkHunshiPuhunSavePingzhi2.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石普通蓝领", this.chkHunshiPuhunSavePingzhi3.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包1灰领", this.chkHunshiBao1SavePingzhi1.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包1黄领", this.chkHunshiBao1SavePingzhi2.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包1蓝领", this.chkHunshiBao1SavePingzhi3.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包2灰领", this.chkHunshiBao2SavePingzhi1.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包2黄领", this.chkHunshiBao2SavePingzhi2.Checked.ToString());
            ini.IniWriteValue("其他设置", "魂石红包2蓝领", this.chkHunshiBao2SavePingzhi3.Checked.ToString());
            ini = null;
            return true;
        }
        #endregion

        #region 服务器列表
        /// <summary>
        /// 默认服务器列表, one entry per record of DataConfig.GameServerList ("name:,host,port,…"):
        /// the name followed by the server's address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_GameServerList_Create()
        {
            this.CBGameServerList.Items.Clear();
            foreach (string s in DataConfig.GameServerList.list)
            {
                string[] a = s.Split(',');
                if (a.Length > 2)
                {
                    this.CBGameServerList.Items.Add(a[0] + "http://" + a[1] + ":" + a[2] + "/");
                }
            }
        }

        /// <summary>
        /// 服务器列表写入 Data\Server.ini: the count, then one key per entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_GameServerList_ToFile()
        {
            if (!globe.PD_CreateFile(DataCommon.Common.AppFilePath + DataCommon.Common.SaveIniDire, DataCommon.Common.SaveIniServer))
            {
                return;
            }
            INIClass ini = new INIClass(DataCommon.Common.SaveIniServer);
            ini.IniWriteValue("GameServerList", "Num", this.CBGameServerList.Items.Count.ToString());
            for (int i = 0; i < this.CBGameServerList.Items.Count; i++)
            {
                ini.IniWriteValue("GameServerList", "Server" + i.ToString(), this.CBGameServerList.Items[i].ToString());
            }
        }

        /// <summary>
        /// 读取服务器列表 from Data\Server.ini; empty entries are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_GameServerList_Read()
        {
            INIClass ini = new INIClass(DataCommon.Common.SaveIniServer);
            int num = 0;
            int.TryParse(ini.IniReadValue("GameServerList", "Num"), out num);
            this.CBGameServerList.Items.Clear();
            for (int i = 0; i < num; i++)
            {
                string s = ini.IniReadValue("GameServerList", "Server" + i.ToString());
                if (s != "")
                {
                    this.CBGameServerList.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// 删除服务器列表: the file and the entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_GameServerList_Del()
        {
            if (globe.PD_File(DataCommon.Common.SaveIniServer))
            {
                globe.File_Del(DataCommon.Common.SaveIniServer);
            }
            this.CBGameServerList.Items.Clear();
        }
        #endregion

        #region Socket
        /// <summary>
        /// Messages of the debug connection go to the debug log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SocketClient_ReceiveMsg(string msg)
        {
            try
            {
                if (msg != "")
                {
                    if (base.InvokeRequired)
                    {
                        ReceiveMsg d = SocketClient_ReceiveMsg;
                        base.BeginInvoke(d, new object[] { msg });
                    }
                    else
                    {
                        this.tDebugLog.AppendText(string.Format("{0} <- {1}\r\n", DateTime.Now.ToString(), msg));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Messages of the auto-task connection go to the auto-task log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SocketClient_ReceiveMsgAutoTask(string msg)
        {
            try
            {
                if (msg != "")
                {
                    if (base.InvokeRequired)
                    {
                        ReceiveMsg d = SocketClient_ReceiveMsgAutoTask;
                        base.BeginInvoke(d, new object[] { msg });
                    }
                    else
                    {
                        this.pp_AutoTaskLogAdd(msg, "Socket", "", "", "");
                        if (msg == "error")
                        {
                            this.actionSocket_FaceStatus_Error();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A received packet goes to the SocketFx reader of its kind while that view is shown: a
        /// rest-room packet (byte 5 is 0x05) to HandleBedPacket, a chat line (byte 5 is a channel of
        /// DataConfig.Chat.ChannelName) to Chat. It is written to the debug log as hex, like
        /// SocketClient_SendBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SocketClient_ReceiveBuffer(byte[] buffer)
        {
            try
            {
                if (buffer.Length == 0)
                {
                    return;
                }
                if (base.InvokeRequired)
                {
                    ReceiveBuffer d = SocketClient_ReceiveBuffer;
                    base.BeginInvoke(d, new object[] { buffer });
                    return;
                }
                if (this.socketFx == null)
                {
                    this.socketFx = new SocketFx();
                    this.socketFx.BedChanged += new BedChangedEventHandler(this.FormBedChanged);
                    this.socketFx.BedJoinChanged += new BedJoinChangedEventHandler(this.FormBedJoinChanged);
                    this.socketFx.BedAutoJoinChanged += new BedAutoJoinChangedEventHandler(this.FormBedAutoJoinChanged);
                }
                if (DataGameUser.Bed.Set.Show && buffer.Length > 5 && buffer[5] == 0x05)
                {
                    this.socketFx.HandleBedPacket(buffer);
                }
                else if (DataGameUser.Chat.Set.Show && buffer.Length > 5 && DataConfig.Chat.ChannelName.ContainsKey(buffer[5]))
                {
                    string text = this.socketFx.Chat(buffer);
                    if (!string.IsNullOrEmpty(text))
                    {
                        this.tChatList.AppendText(" " + text + "\r\n");
                    }
                }
                string hex = "";
                foreach (byte b in buffer)
                {
                    hex += string.Format("{0:X2} ", b);
                }
                this.tDebugLog.AppendText(string.Format("{0} <- [{1}]\r\n", DateTime.Now.ToString(), hex));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The connection reported an error: both views stop listening and say so.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionSocket_FaceStatus_Error()
        {
            DataGameUser.Bed.Set.Show = false;
            DataGameUser.Chat.Set.Show = false;
            this.actionSocket_FaceStatus_Bed("监听异常离线");
            this.actionSocket_FaceStatus_Chat("监听异常离线");
        }

        /// <summary>
        /// 令牌: the lower-case MD5 of time, sid and the extra text joined in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionToken(string time, string sid, string str1)
        {
            return Cipher.Md5(time + sid + str1).ToLower();
        }
        #endregion
    }
}
