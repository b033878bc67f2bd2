using System;
using System.Text;
using System.Web;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using System.IO.IsolatedStorage;

namespace melnonia
{
    /// <summary>
    /// 主窗口类。
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 获取地址发SOCKET十六进制数据字符串，并保存为文件按钮Click事件处理程序。
        /// 按字节发送，不是UTF8 。用于比录二进制数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebugPlayer_GetUrlHexToFile_Click(object sender, EventArgs e)
        {
            String url = tDebugPlayer_Url.Text.Trim();
            String hexdata = tDebugPlayer_Content.Text.Trim();
            // The URL is trimmed first, so a whitespace-only entry counts as empty and stops here
            // before any request.
            if (url == "") {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = GameData.GameText.GetString(46340);//"请指定 URL http 地址，然后点击本按钮。"
                return;
            }

            // The request is sent only after the user confirms a target file; cancelling the
            // dialog sends nothing.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = GameData.GameText.GetString(46390);//"输出文件 FLV格式(*.FLV)|*.FLV|所有文件(*.*)|*.*"
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                // The hex text from the content box goes to gameRequest unchanged, and the
                // returned stream is written as raw bytes, so binary replies survive without text
                // decoding.
                MemoryStream ms = globe.gameRequest(url, "", hexdata);
                String savefile = saveFileDialog1.FileName;
                pp_MemoryStreamToFile(ms, savefile);
            }
        }

        /// <summary>
        /// 获取地址发SOCKET十六进制数据字符串，并显示为文字按钮Click处理事件程序。
        /// 注意用UTF8 编码按字节发送，并UTF8接收，不是按字节读取。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebugPlayer_GetUrlUtf8_Click(object sender, EventArgs e)
        {
            String url = tDebugPlayer_Url.Text.Trim();
            String hexdata = tDebugPlayer_Content.Text.Trim();
            if (url == "") {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = GameData.GameText.GetString(46440);//"请指定 URL http 地址，然后点击本按钮。"
                return;
            }
            // The encoding name comes from the text table; this call sends and reads the reply as
            // UTF-8 text, unlike the raw-byte save above.
            String txt = globe.xmlReqest(url, "", hexdata, GameData.GameText.GetString(46490));//"UTF-8"
            tDebugPlayer_Log.AppendText(txt);
            tDebugPlayer_Log.AppendText(GameData.GameText.GetString(46502));//"\r\n"
        }

        /// <summary>
        /// 网页源码复制到剪贴板按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebugPlayer_SourceCopy_Click(object sender, EventArgs e)
        {
            // SetDataObject without the copy flag leaves the text on the clipboard only while this
            // program runs.
            System.Windows.Forms.Clipboard.SetDataObject(tDebugPlayer_Log.Text);
            pp_MessageBox(GameData.GameText.GetString(46514), GameData.GameText.GetString(46552), GameData.GameText.GetString(46564));//"日志内容已经复制到剪贴板。" //"《游戏助手》"// " 确定|提醒 "
        }

        /// <summary>
        /// 读取网址源码按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebugPlayer_SourceGet_Click(object sender, EventArgs e)
        {
            // With no browser open there is no page address to read, so only the hint is shown.
            if (webBrowser != null) {
                String url = webBrowser.LocationURL.ToString();
                tDebugPlayer_Source_ReUrl.Text = url;
                // Index 0 fetches with xmlReqest's default encoding and index 1 forces UTF-8; any
                // other index fetches nothing, though the URL box is still filled.
                if (cbDebugPlayer_Source_Type.SelectedIndex == 0) {
                    tDebugPlayer_Log.AppendText(globe.xmlReqest(url, "", ""));
                }
                else if (cbDebugPlayer_Source_Type.SelectedIndex == 1) {
                    tDebugPlayer_Log.AppendText(globe.xmlReqest(url, "", "", GameData.GameText.GetString(46572)));//"UTF-8"
                }
            }
            else {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = GameData.GameText.GetString(46590);//"请打开网址，然后点击本按钮获取源码。推荐使用“Web浏览器”功能浏览网页后，再获取。"
            }
        }

        /// <summary>
        /// Runs pp_FileProcessLiveUpdate and reports whether it processed any files; a false result
        /// shows the longer checklist message instead of the success message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebugSaveFile_Click(object sender, EventArgs e)
        {
            if (pp_FileProcessLiveUpdate()) {
                pp_MessageBox(GameData.GameText.GetString(46638));//"所有的 *.inro 文件已经更新为“最新加密格式文件”。"
            }
            else {
                pp_MessageBox(GameData.GameText.GetString(46652), GameData.GameText.GetString(46666), GameData.GameText.GetString(46678));//"at 没有处理任何文件。\r\n请确认：\r\n1.操作平台\r\nPC机：需要在最新版大虾助手客户端内测，当前为非最新版。选择“兼容XXTEA算法的最新版本加密PC模拟器程序”；\r\n安卓系统用户选择相应的平台；\r\n2.inro文件没有任何问题（预留几天观察检测）" //"《游戏助手》"// " 确定|提醒 "
            }
        }

        //*******************************************************************
        /// <summary>
        /// 护镖改标按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortHubiaoReqeustOK_Click(object sender, EventArgs e)
        {
        }

        //*******************************************************************
        /// <summary>
        /// 暂时不用。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortHubiaoReqeustSend_Click(object sender, EventArgs e)
        {
        }

        //*******************************************************************
        /// <summary>
        /// 刷新镖师等级按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortLevelRefresh_Click(object sender, EventArgs e)
        {
            // PD_LoginHelp is evaluated only when PD_ingame passes, and the confirmation prompt
            // appears only after both checks.
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo)) {
                if (pp_Query(GameData.GameText.GetString(46692))) {//"镖师每天免费刷新3次。你确定要刷新镖师等级吗？\r\n刷新符是在跑镖过程中，护送到一定时间后玩家获得的，也可以在“任务”-->“找茬”地图里采集获取。"
                    String texttmp = actionEscortUpdateLevel();
                    labGetEscortInfo2.Text = texttmp;
                    // Success is judged by the absence of the "not enough refresh tokens" text in
                    // the server reply; only then is the escort list read again and redrawn.
                    if (!texttmp.Contains(GameData.GameText.GetString(46728))) {//"您的刷新符不足"
                        labGetEscortInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                        actionEscortSelect();
                        FaceShow_Escort_Select();
                    }
                    else {
                        labGetEscortInfo2.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// 运镖加速 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortYunbiaoJiasu_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo)) {
                // The button stays disabled for the whole request and refresh, and is re-enabled
                // at the end.
                btnEscortYunbiaoJiasu.Enabled = false;
                String texttmp = "";
                texttmp = actionEscortYunbiaoJiasu();
                labGetEscortInfo2.Text = texttmp;
                if (texttmp.Contains(GameData.GameText.GetString(46742))) {//"很抱歉，您没有运镖，如果您想使用批量功能，请您选择其它护旗进行批量运镖再加速"
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                }
                // Unlike the reward and start handlers, the escort base view is refreshed whether
                // or not the speed-up failed.
                actionEscort();
                FaceShow_Escort_Base();
                btnEscortYunbiaoJiasu.Enabled = true;
            }
        }

        /// <summary>
        /// 立即送达 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortYunbiaoReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo)) {
                btnEscortYunbiaoReward.Enabled = false;
                String texttmp = "";
                texttmp = actionEscortYunbiaoReward();
                labGetEscortInfo2.Text = texttmp;
                // On failure the lists are left as they are; they are reread only after a reply
                // without the failure text.
                if (texttmp.Contains(GameData.GameText.GetString(46756))) {//"很抱歉，您没有运镖，如果您想使用批量功能，请您选择其它护旗进行批量运镖再加速"
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                    actionEscort();
                    actionEscortSelect();
                    FaceShow_Escort();
                }
                btnEscortYunbiaoReward.Enabled = true;
                // The log entry is written for every attempt, failed or not, with the reply text
                // appended.
                actionEscortLogAdd(GameData.GameText.GetString(46770) + texttmp, "", "", "", "");//"立即送达 "
            }
        }

        /// <summary>
        /// 开始运镖 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEscortYunbiaoStart_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo)) {
                btnEscortYunbiaoStart.Enabled = false;
                String texttmp = "";
                texttmp = actionEscortYunbiaoStart();
                labGetEscortInfo2.Text = texttmp;
                // A reply containing this text-table string is treated as failure; any other reply
                // rereads and redraws the escort lists.
                if (texttmp.Contains(GameData.GameText.GetString(46790))) {//"权限"
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetEscortInfo2.ForeColor = System.Drawing.Color.Black;
                    actionEscort();
                    actionEscortSelect();
                    FaceShow_Escort();
                }
                btnEscortYunbiaoStart.Enabled = true;
                // Logged for every attempt, as with the instant-delivery handler.
                actionEscortLogAdd(GameData.GameText.GetString(46804) + texttmp, "", "", "", "");//"开始运镖 "
            }
        }

        /// <summary>
        /// 副本结束搜索试炼后队友按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFBOver_Click(object sender, EventArgs e)
        {
            // The confirmation prompt is last in the chain, so it is shown only to a player who is
            // in game and past the login check.
            if (PD_ingame(labGetFBInfo) && !PD_LoginHelp(labGetFBInfo) && pp_Query(GameData.GameText.GetString(46820))) {//"点击后，马上找试炼npc所有的队友失去了挑战作用，确定想继续吗？ "
                // Clearing this flag is what lets the trial reward button start a new round again.
                DataCommon.Common.FBBatAction = false;//试炼全清标志。

                labGetFBInfo2.Text = "";
                labGetFBInfo2.ForeColor = System.Drawing.Color.Black;

                // Both values come from outside the handler: the id from the text table, the city
                // from the loaded character base data.
                actionFBnpc(GameData.GameText.GetString(46932), DataGameUser.Base.city_id);//"10036"
            }
        }

        /// <summary>
        /// 刷新试炼情况按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFBRefreshFBing_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetFBInfo) && !PD_LoginHelp(labGetFBInfo)) {
                btnFBRefreshFBing.Enabled = false;
                String texttmp = actionFBupdate();
                labGetFBInfo2.Text = texttmp;
                if (texttmp.Contains(GameData.GameText.GetString(46938))) {//"不存在"
                    labGetFBInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetFBInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                }
                btnFBRefreshFBing.Enabled = true;
                FaceShow_FB_Ing();
            }
        }

        /// <summary>
        /// 试炼奖励按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFBReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetFBInfo) && !PD_LoginHelp(labGetFBInfo)) {
                // While the batch flag is set a new round is refused, so a running batch challenge
                // is not overlapped; the flag is cleared by the end-trial button.
                if (DataCommon.Common.FBBatAction) {
                    labGetFBInfo2.Text = GameData.GameText.GetString(46952);//"试炼挑战中，请勿发起新一轮挑战"
                    labGetFBInfo2.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                labGetFBInfo2.Text = "";
                labGetFBInfo2.ForeColor = System.Drawing.Color.Black;
                btnFBReward.Enabled = false;
                String texttmp = actionFBReward();
                labGetFBInfo2.Text = texttmp;
                // The "all cleared" reply is shown in red even though it is not an error, marking
                // that no further rounds remain.
                if (texttmp.Contains(GameData.GameText.GetString(46982))) {//"全部清理完毕"
                    labGetFBInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetFBInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                }

                // The NPC request and the log entry run after every reward attempt, whatever the
                // reply said.
                actionFBnpc(GameData.GameText.GetString(46996), DataGameUser.Base.city_id);//"10004"
                actionFBLogAdd(texttmp, "", GameData.GameText.GetString(47002), "", "");//"试炼挑战"
                btnFBReward.Enabled = true;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 动态助盟按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFriendDongtaiZhuheBat_Click(object sender, EventArgs e)
        {
            // Requires at least one row in the list view; the ids themselves are read from the
            // in-memory Dongtai arrays, not from the list view.
            if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && lvFriendDongtaiList.Items.Count > 0) {
                btnFriendDongtaiZhuheBat.Enabled = false;
                // The id array has a fixed length; the first empty id marks the end of the valid
                // entries and stops the loop.
                for (int i = 0; i < DataGameUser.Friend.Dongtai.id.Length; i++) {
                    if (DataGameUser.Friend.Dongtai.id[i] == "") {
                        break;
                    }
                    // Only entries whose status equals the text-table value are sent; others are
                    // skipped without a log line.
                    if (DataGameUser.Friend.Dongtai.status[i] == GameData.GameText.GetString(47014)) {//"0"
                        // The log line includes the entry title and the server's reply for that
                        // one id.
                        actionHouseLogAdd(GameData.GameText.GetString(47020) + DataGameUser.Friend.Dongtai.title[i] + GameData.GameText.GetString(47030) + actionFriendDongtaiZhuhe(DataGameUser.Friend.Dongtai.id[i])//"动态助盟 【"  "】 "
                         , "", GameData.GameText.GetString(47038), "", "");
                    }
                }
                btnFriendDongtaiZhuheBat.Enabled = true;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 好友助盟奖励按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFriendHaoyouzhuheReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo)) {
                btnFriendHaoyouzhuheReward.Enabled = false;
                String texttmp = actionFriendHaoyouzhuheReward();
                // The button is re-enabled before the result is shown; the list is refreshed
                // afterwards whatever the reply was.
                btnFriendHaoyouzhuheReward.Enabled = true;
                labGetHouseInfo2.Text = texttmp;
                labGetHouseInfo2.Visible = true;
                // This text in the reply marks failure; any other reply is shown in blue.
                if (texttmp.Contains(GameData.GameText.GetString(47050))) {//"您无法领取助盟奖励。"
                    labGetHouseInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labGetHouseInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                }
                actionFriendHaoyouzhuhe();
                FaceShow_Friend_Haoyouzhuhe();
            }
        }

        //*******************************************************************
        /// <summary>
        /// 福袋领取按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFudaiReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo)) {
                // The selected index also indexes the FudaiReward id array.
                int j = cbFudaiReward.SelectedIndex;
                // Index 0 skips the confirmation prompt through short-circuit evaluation; every
                // higher index must be confirmed first.
                if (j <= 0 || pp_Query(GameData.GameText.GetString(47064))) {//"福袋只能领取一次，领取后将与今天一同重置。\r\n请问您已经买过战场杀敌值了么？\r\n强烈建议把你想买的东西放购物车里面，要不然的话后面买就贵死你了。\r\n你确定要领取吗？"
                    btnFudaiReward.Enabled = false;
                    String texttmp = "";
                    texttmp = actionFudaiReward(DataGameUser.FudaiReward.id[j]);
                    labGetDayInfo2.Text = texttmp;
                    if (texttmp.Contains(GameData.GameText.GetString(47096))) {//"因为您活跃度不足或"
                        labGetDayInfo2.ForeColor = System.Drawing.Color.Red;
                    }
                    else {
                        labGetDayInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                    }
                    btnFudaiReward.Enabled = true;
                    // The day log records every attempt, including refused ones.
                    actionDayLogAdd(texttmp, GameData.GameText.GetString(47110), GameData.GameText.GetString(47118), "", "");//"福袋领取"  ""
                }

            }
        }

        /// <summary>
        /// 列表选项修复按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGameServerListRepair_Click(object sender, EventArgs e)
        {
            // Deleting first and then reloading from the ini replaces the list with default
            // entries rather than merging them.
            if (pp_Query(GameData.GameText.GetString(47126))) {//"将删除当前列表，重建写入参数为默认值，请问是否删除？"
                pp_GameServerList_Del();
                pp_LoadIniGameServerList();
            }
        }

        //*******************************************************************
        /// <summary>
        /// 获取背包按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetBag_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBagInfo) && !PD_LoginHelp(labGetBagInfo)) {
                //上下线之前，必须点击。
                labGetBagInfo.Text = GameData.GameText.GetString(47458);//"正在读取背包......"
                labGetBagInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                labGetBagInfo.Visible = true;
                labGetBagInfo2.Text = "";
                labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetBag.Enabled = false;
                labBagRefresh.Enabled = false;
                labStorageRefresh.Enabled = false;
                //清空背包内存和界面数据
                FaceClear_Bag();
                FaceClear_Storage();
                String texttmp = actionBag();
                // Storage is read only when the bag read succeeded; on failure the reply text goes
                // to the second label.
                if (!texttmp.Contains(GameData.GameText.GetString(47488))) {//"尝试获取侠客游戏背包出现异常"
                    actionStorage();
                    FaceShow_Storage();
                    FaceShow_Bag();
                }
                else {
                    labGetBagInfo2.Text = texttmp;
                    labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
                }
                btnGetBag.Enabled = true;
                labBagRefresh.Enabled = true;
                labStorageRefresh.Enabled = true;
                // The progress label is hidden in both cases because errors are shown in
                // labGetBagInfo2.
                labGetBagInfo.Visible = false;
            }
        }

        /// <summary>
        /// 侠客游戏服务器获取帮会系统按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetBangHui_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo)) {
                //上下线之前，必须点击。
                labGetBangHuiInfo.Text = GameData.GameText.GetString(47502);//"正在读取帮会......"
                labGetBangHuiInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetBangHui.Enabled = false;
                labGetBangHuiInfo.Visible = true;
                //清空帮会内存和界面数据
                FaceClear_BangHui();
                // Guild data is cleared before this call, so a failed read leaves the guild view
                // empty.
                String texttmp = actionBangHui();
                if (!texttmp.Contains(GameData.GameText.GetString(47532))) {//"尝试获取侠客游戏服务器帮会系统出现异常"
                    FaceShow_BangHui();
                }
                else {
                    // On failure the error replaces the progress text on the same label, which
                    // stays visible.
                    labGetBangHuiInfo.Text = texttmp;
                    labGetBangHuiInfo.ForeColor = System.Drawing.Color.Red;
                }
                btnGetBangHui.Enabled = true;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 获取角色信息按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetBaseInfo_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetBaseInfo) && !PD_LoginHelp(labGetBaseInfo)) {
                //上下线之前，必须点击。
                labGetBaseInfo.Text = GameData.GameText.GetString(47546);//"正在读取角色......"
                labGetBaseInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                labGetBaseInfo2.Text = "";
                btnGetBaseInfo.Enabled = false;
                labShenbingRefresh.Enabled = false;
                labGetBaseInfo.Visible = true;
                //字符串对比形式读取游戏经典模式数据
                String texttmp = actionGameBase();
                // A reply containing the exception text skips both the base view and the shenbing
                // read; the label then keeps the error.
                if (texttmp.Contains(GameData.GameText.GetString(47576))) {//"尝试获取角色异常"
                    labGetBaseInfo.Text = texttmp;
                    labGetBaseInfo.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    //显示经典模式角色资料
                    FaceShow_Base();
                    //字符串对比形式读取游戏经典模式数据
                    actionShenbing();
                    //显示经典模式角色资料
                    FaceShow_Shenbing();
                    // The progress label is hidden only on success, so an error message stays
                    // visible.
                    labGetBaseInfo.Visible = false;
                }
                btnGetBaseInfo.Enabled = true;
                // labShenbingRefresh is disabled for the whole read, since the shenbing data is
                // reloaded here too.
                labShenbingRefresh.Enabled = true;
            }
        }

        //######################################################################
        //*******************************************************************
        /// <summary>
        /// 签到报名按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetDay_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo)) {
                //上下线之前，必须点击。
                labGetDayInfo.Text = GameData.GameText.GetString(47590);//"正在自动禁赛......"
                labGetDayInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                labGetDayInfo.Visible = true;

                btnGetDay.Enabled = false;
                String texttmp = actionLoginReward();
                // A reply with the server-access error stops the whole chain; none of the later
                // daily reads run.
                if (texttmp.Contains(GameData.GameText.GetString(47620))) {//"访问侠客游戏服务器异常"
                    labGetDayInfo.Text = texttmp;
                    labGetDayInfo.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    FaceShow_LoginReward();//显示游戏签到报名
                    actionTaskDay();
                    FaceShow_TaskDay();//显示日常任务情况
                    // DoEvents between the sequential server calls lets the form repaint each
                    // section as it is filled, and also processes pending input; the disabled
                    // button keeps this handler from being clicked again meanwhile.
                    Application.DoEvents();
                    actionKuafuZhengba();
                    FaceShow_KuafuZhengba();//显示跨服争霸
                    Application.DoEvents();
                    actionWulinShenghui();
                    FaceShow_WulinShenghui();//显示武林英雄会
                    Application.DoEvents();
                    actionHuoyaoReward();
                    FaceShow_HuoyaoReward();//显示领取施药奖励
                    Application.DoEvents();
                    actionVcard();
                    FaceShow_Vcard();//显示领取V卡奖励
                    Application.DoEvents();
                }
                // Re-enabled after all five follow-up reads have finished.
                btnGetDay.Enabled = true;
                labGetDayInfo.Visible = false;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 获取护送镖按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetEscort_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetEscortInfo) && !PD_LoginHelp(labGetEscortInfo)) {
                //上下线之前，必须点击。
                labGetEscortInfo.Text = GameData.GameText.GetString(47634);//"正在获取护送镖......"
                labGetEscortInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetEscort.Enabled = false;
                labGetEscortInfo.Visible = true;
                //字符串对比形式读取护送镖
                String texttmp = actionEscort();
                // On success the escort list is read before the view is cleared, then redrawn; the
                // list of escorts others run for this player is read and shown last.
                if (texttmp.Contains(GameData.GameText.GetString(47664))) {//"访问侠客游戏镖行操作出现异常"
                    labGetEscortInfo.Text = texttmp;
                    labGetEscortInfo.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    //读取镖旗列表
                    actionEscortSelect();
                    //清空镖旗列表
                    FaceClear_Escort();
                    //显示镖旗列表
                    FaceShow_Escort();
                    //获取别人帮助我运的镖
                    actionEscortInfoForMe();
                    //显示别人帮助我运的镖他们使用的袋子数量
                    FaceShow_Escort_InfoForMe();
                }
                btnGetEscort.Enabled = true;
                labGetEscortInfo.Visible = false;
            }
        }

        /// <summary>
        /// 获取试炼场按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetFB_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetFBInfo) && !PD_LoginHelp(labGetFBInfo)) {
                //上下线之前，必须点击。
                labGetFBInfo.Text = GameData.GameText.GetString(47678);//"正在获取试炼场......"
                labGetFBInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetFB.Enabled = false;
                labGetFBInfo.Visible = true;

                //清空试炼内存和界面数据
                FaceClear_FB();
                //字符串对比形式读取游戏经典模式数据
                String texttmp = actionFB();
                // Only the missing-permission reply is treated as failure; any other reply draws
                // the trial counts and list and empties the in-progress list.
                if (texttmp.Contains(GameData.GameText.GetString(47708))) {//"很抱歉，您没有试炼场的权限"
                    labGetFBInfo.Text = texttmp;
                    labGetFBInfo.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    //显示试炼场数据
                    FaceShow_FB_Num();
                    //显示试炼列表
                    FaceShow_FB_List();
                    //清空 当前进行中的试炼列表
                    FaceClear_FB_Ing();
                }
                labGetFBInfo.Visible = texttmp.Contains(GameData.GameText.GetString(47708));
                btnGetFB.Enabled = true;
            }
        }

        /// <summary>
        /// 获取游魂岛按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetGhook_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetGhookInfo) && !PD_LoginHelp(labGetGhookInfo)) {
                btnGetGhook.Enabled = false;
                // Both refresh labels are disabled with the main button and re-enabled together at
                // the end.
                labGhookOfflineRoomListRefresh.Enabled = false;
                labGhookOfflineRefresh.Enabled = false;

                labGetGhookInfo2.Text = "";
                labGetGhookInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                String texttmp = "";
                texttmp = actionGhookOfflineRoomList();
                // When the room list cannot be read, the single room is not requested either.
                if (texttmp.Contains(GameData.GameText.GetString(47722))) {//"无法获取游魂岛信息，请确认您已开启游魂岛"
                    labGetGhookInfo2.Text = texttmp;
                    labGetGhookInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    FaceShow_GhookOffline_RoomList();

                    // The room is read before its view is cleared, so the old view stays on screen
                    // until new data has arrived.
                    actionGhookOfflineRoom();
                    FaceClear_GhookOffline_Room();
                    FaceShow_GhookOffline_Room();
                }
                btnGetGhook.Enabled = true;
                labGhookOfflineRoomListRefresh.Enabled = true;
                labGhookOfflineRefresh.Enabled = true;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 获取好友按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetHouseInfo_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo)) {

                //上下线之前，必须点击。
                labGetHouseInfo.Text = GameData.GameText.GetString(47736);//"正在获取好友......"
                labGetHouseInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetHouseInfo.Enabled = false;

                Boolean status = false;
                // On false, nothing is requested and the user is only told to retry.
                status = getHouseInfo(false, 0);
                if (!status) {
                    MessageBox.Show(GameData.GameText.GetString(47766));//"获取“好友动态助盟/好友助盟奖励”所需的cookies失败。请重试。 "
                }
                else {
                    //显示经典模式角色好友标题列表
                    actionFriendDongtai();
                    FaceShow_Friend_Dongtai();
                    actionFriendHaoyouzhuhe();
                    FaceShow_Friend_Haoyouzhuhe();
                }
                btnGetHouseInfo.Enabled = true;
            }
        }

        //*******************************************************************
        /// <summary>
        /// 获取花园按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetHuayuan_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
                labGetHuayuanInfo.Text = GameData.GameText.GetString(47806);
                labGetHuayuanInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                labGetHuayuanInfo2.Text = "";
                labGetHuayuanInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                btnGetHuayuan.Enabled = false;
                labGetHuayuanInfo.Visible = true;
                String texttmp = actionHuayuan();
                // As with the bag, success is assumed when the reply lacks the failure text.
                if (!texttmp.Contains(GameData.GameText.GetString(47836))) {
                    FaceShow_Huayuan();
                    labGetHuayuanInfo2.Text = "";
                }
                else {
                    labGetHuayuanInfo.Text = texttmp;
                    labGetHuayuanInfo.ForeColor = System.Drawing.Color.Red;
                }
                btnGetHuayuan.Enabled = true;
                labGetHuayuanInfo.Visible = texttmp.Contains(GameData.GameText.GetString(47836));
            }
        }
    }
}
