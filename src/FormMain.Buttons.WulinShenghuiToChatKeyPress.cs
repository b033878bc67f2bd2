/*
 * Click and key handlers on the main form for several game features and a debug panel. Each game
 * handler runs only when PD_ingame returns true and PD_LoginHelp returns false for its tab's
 * status label. It then calls an action method that returns a reply string, usually tests that
 * reply for a marker text to choose a red or blue message, reloads state through a query action,
 * redraws with FaceShow or FaceClear methods and writes a line through that tab's LogAdd method.
 * State is held in static DataGameUser and DataCommon objects, so each redraw comes after the
 * query that refreshes them. The Duanwei buttons form a sequence: Peiyang leaves a pending result
 * that Save or Cancel then settles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sends the Tianwang action request, shows the reply in the second status label, reloads
        /// Tianwang state and redraws it, and logs the reply under the 武林盛会 category. The handler
        /// disables its own button and never re-enables it, so any re-enabling is left to the
        /// reload and redraw calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWulinShenghuiTianwangAction2_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetDayInfo) && !PD_LoginHelp(this.labGetDayInfo))
            {
                // The first status label is cleared and reset to blue so an older message does not
                // stay next to the new reply.
                this.labGetDayInfo.Text = "";
                this.labGetDayInfo.ForeColor = Color.DodgerBlue;
                this.btnWulinShenghuiTianwangAction2.Enabled = false;
                string text = this.actionWulinShenghui_Tianwang_Action2();
                this.labGetDayInfo2.Text = text;
                if (text.Contains(""))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }
                // The query must run before FaceShow_WulinShenghui_Tianwang, because the redraw
                // reads the state that this call refreshes.
                this.actionWulinShenghui_Tianwang();
                this.FaceShow_WulinShenghui_Tianwang();
                this.actionDayLogAdd(text, "武林盛会", "天王领悟", "千日暮", "");
            }
        }

        /// <summary>
        /// Follows the same steps as the Tianwang action handler, but sends the reward request and
        /// logs it with the 天王领取 tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWulinShenghuiTianwangReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetDayInfo) && !PD_LoginHelp(this.labGetDayInfo))
            {
                this.labGetDayInfo.Text = "";
                this.labGetDayInfo.ForeColor = Color.DodgerBlue;
                // The button stays disabled after the request so the same reward cannot be sent
                // twice from this handler.
                this.btnWulinShenghuiTianwangReward.Enabled = false;
                string text = this.actionWulinShenghui_Tianwang_Reward();
                this.labGetDayInfo2.Text = text;
                if (text.Contains(""))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }
                this.actionWulinShenghui_Tianwang();
                this.FaceShow_WulinShenghui_Tianwang();
                this.actionDayLogAdd(text, "武林盛会", "天王领取", "千日暮", "");
            }
        }

        /// <summary>
        /// Moves to the city picked in cbXialvCityList and logs the city name with the reply. The
        /// button is disabled only while the request runs and is enabled again afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvCityGo_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.btnXialvCityGo.Enabled = false;
                // SelectedIndex indexes the parallel arrays DataConfig.City.city_id and city_name.
                // The combo box items must be in the same order as those arrays, and an item must
                // be selected.
                string city_id = DataConfig.City.city_id[this.cbXialvCityList.SelectedIndex];
                string text = this.actionCity(city_id);
                // The log line is built as 前往：name 结果:reply, using the same index to look up the
                // display name.
                text = "前往：" + DataConfig.City.city_name[this.cbXialvCityList.SelectedIndex] + " 结果:" + text;
                this.actionXialvLogAdd(text, "", "", "", "");
                this.btnXialvCityGo.Enabled = true;
            }
        }

        /// <summary>
        /// Discards the pending Duanwei training result for the current companion. If nothing is
        /// loaded, it only shows an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvDuanweiCancel_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                // An empty xialv_id means no companion is loaded, so no request is sent.
                if (DataGameUser.Xialv.Duanwei.xialv_id == "")
                {
                    this.labGetXialvInfo2.Text = "没有练习可以操作";
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                else if (!this.chkXialvDuanweiQueryScore.Checked || DataGameUser.Xialv.Duanwei.shuxing_score2 <= DataGameUser.Xialv.Duanwei.shuxing_score || this.pp_Query("取消比较自动保存"))
                {
                    string text = this.actionXialv_Duanwei_Cancel(DataGameUser.Xialv.Duanwei.xialv_id);
                    // A reply containing 37712 is treated as a failure and shown in red. Any other
                    // reply counts as success.
                    if (!text.Contains("37712"))
                    {
                        // After a successful cancel, the companion is queried again and the panel
                        // is cleared and redrawn. Save and Cancel are then disabled, because no
                        // pending result remains to settle.
                        this.actionXialv_Duanwei(DataGameUser.Xialv.Duanwei.xialv_id);
                        this.FaceClear_Xialv_Duanwei_New();
                        this.FaceShow_Xialv_Duanwei();
                        this.btnXialvDuanweiSave.Enabled = false;
                        this.btnXialvDuanweiCancel.Enabled = false;
                    }
                    else
                    {
                        this.labGetXialvInfo2.Text = text;
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    // The log line is written for both outcomes and holds the companion name and
                    // the raw reply.
                    this.actionXialvLogAdd("取消[" + DataGameUser.Xialv.Duanwei.xialv_name + "]法诀 结果:" + text, "", "", "", "");
                    this.labGetXialvInfo.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs one training round for the current companion, using the weighting chosen by the
        /// four mode radio buttons. It then enables Save and Cancel so the new result can be kept
        /// or dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvDuanweiPeiyang_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                if (DataGameUser.Xialv.Duanwei.xialv_id == "")
                {
                    this.labGetXialvInfo2.Text = "没有练习可以操作";
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                else if (!this.chkXialvDuanweiQueryScore.Checked || DataGameUser.Xialv.Duanwei.shuxing_score2 <= DataGameUser.Xialv.Duanwei.shuxing_score || this.pp_Query("取消比较自动保存"))
                {
                    this.btnXialvDuanweiPeiyang.Enabled = false;
                    // If no mode radio button is checked, the empty string is sent as the
                    // weighting.
                    string text = "";
                    // Each mode maps to a fixed comma-separated list of four numbers that is
                    // passed to the request unchanged and also copied into the log.
                    if (this.rXialvDuanweiMode1.Checked)
                    {
                        text = "15,0,5,80";
                    }
                    else if (this.rXialvDuanweiMode2.Checked)
                    {
                        text = "15,80,8,80";
                    }
                    else if (this.rXialvDuanweiMode3.Checked)
                    {
                        text = "10,10,15,65";
                    }
                    else if (this.rXialvDuanweiMode4.Checked)
                    {
                        text = "10,25,0,75";
                    }
                    string text2 = this.actionXialv_Duanwei_Peiyang(DataGameUser.Xialv.Duanwei.xialv_id, text);
                    // Only a reply containing 服务器繁忙 counts as a failure. Any other reply clears
                    // and redraws the panel with the new values.
                    if (!text2.Contains("服务器繁忙"))
                    {
                        this.FaceClear_Xialv_Duanwei_New();
                        this.FaceShow_Xialv_Duanwei();
                    }
                    else
                    {
                        this.labGetXialvInfo2.Text = text2;
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    this.actionXialvLogAdd("培养[" + DataGameUser.Xialv.Duanwei.xialv_name + "]加点:" + text + " 结果:" + text2, "", "", "", "");
                    // The buttons are re-enabled after both success and failure, so Save and
                    // Cancel can be used even when the request failed.
                    this.btnXialvDuanweiPeiyang.Enabled = true;
                    this.btnXialvDuanweiSave.Enabled = true;
                    this.btnXialvDuanweiCancel.Enabled = true;
                    this.labGetXialvInfo.Visible = false;
                }
            }
        }

        /// <summary>
        /// Keeps the pending training result. On success, it adds the five new attribute values and
        /// the new score to the reply text before logging it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvDuanweiSave_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                // This handler has no score comparison, because saving never discards a better
                // result.
                if (DataGameUser.Xialv.Duanwei.xialv_id == "")
                {
                    this.labGetXialvInfo2.Text = "没有练习可以操作";
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                else
                {
                    string text = this.actionXialv_Duanwei_Save(DataGameUser.Xialv.Duanwei.xialv_id);
                    // The same 37712 marker as in Cancel decides between success and the red error
                    // message.
                    if (!text.Contains("37712"))
                    {
                        string text2 = text;
                        // The values with the 2 suffix are read before the reload below replaces
                        // them, so the log records the values that were saved. The line takes the
                        // form reply 1:a 2:b 3:c 4:d 5:e 评分:score.
                        text = string.Concat(new object[]
                        {
                            text2,
                            " 1:",
                            DataGameUser.Xialv.Duanwei.shuxing_mingzhong2,
                            " 2:",
                            DataGameUser.Xialv.Duanwei.shuxing_baoji2,
                            " 3:",
                            DataGameUser.Xialv.Duanwei.shuxing_sudu2,
                            " 4:",
                            DataGameUser.Xialv.Duanwei.shuxing_shanbi2,
                            " 5:",
                            DataGameUser.Xialv.Duanwei.shuxing_renxin2,
                            " 评分:",
                            DataGameUser.Xialv.Duanwei.shuxing_score2
                        });
                        // Reloading the companion and redrawing shows the saved values as current.
                        // Disabling Save and Cancel ends the pending state that Peiyang started.
                        this.actionXialv_Duanwei(DataGameUser.Xialv.Duanwei.xialv_id);
                        this.FaceClear_Xialv_Duanwei_New();
                        this.FaceShow_Xialv_Duanwei();
                        this.btnXialvDuanweiSave.Enabled = false;
                        this.btnXialvDuanweiCancel.Enabled = false;
                    }
                    else
                    {
                        this.labGetXialvInfo2.Text = text;
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    this.actionXialvLogAdd("保存[" + DataGameUser.Xialv.Duanwei.xialv_name + "]法诀 结果:" + text, "", "", "", "");
                    this.labGetXialvInfo.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sends the companion inn ready request and redraws the inn on success. The ready button
        /// is disabled here and is enabled again only by the two refresh handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvHotelReady_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                this.btnXialvHotelReady.Enabled = false;
                string text = this.actionXialv_Hotel_Ready();
                // A reply containing 37712 is shown in red, and the inn view is not redrawn.
                if (!text.Contains("37712"))
                {
                    this.FaceShow_Xialv_Hotel();
                }
                else
                {
                    this.labGetXialvInfo2.Text = text;
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                this.actionXialvLogAdd("侠侣客栈出战 结果:", "", "验侣红.aspx", "", "");
                this.labGetXialvInfo.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes the companion inn list, after an optional confirmation when a valuable entry
        /// would be lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvHotelRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                // The check runs only when the SetQueryXialvHotelRefresh setting is on. With the
                // setting off, the refresh is sent without any prompt.
                if (DataCommon.Common.SetQueryXialvHotelRefresh)
                {
                    bool flag = false;
                    // The list arrays are treated as filled from the start: the scan stops at the
                    // first empty or null id. It flags the first entry whose status is not 2 and
                    // whose pingzhi is 5.
                    for (int num = 0; num < DataGameUser.Xialv.Hotel.List.id.Length; num++)
                    {
                        if (DataGameUser.Xialv.Hotel.List.id[num] == "" || DataGameUser.Xialv.Hotel.List.id[num] == null)
                        {
                            break;
                        }
                        if (DataGameUser.Xialv.Hotel.List.status[num] != 2 && DataGameUser.Xialv.Hotel.List.pingzhi[num] == 5)
                        {
                            flag = true;
                            break;
                        }
                    }
                    // If the user declines the prompt, the handler returns before disabling any
                    // button or sending a request.
                    if (flag && !this.pp_Query("包含仙及惊世武器", ""))
                    {
                        return;
                    }
                }
                this.btnXialvHotelRefresh.Enabled = false;
                string text = this.actionXialv_Hotel_Refresh();
                // A reply containing 没有可刷新俘虏 is shown in red. Any other reply redraws the inn.
                if (!text.Contains("没有可刷新俘虏"))
                {
                    this.FaceShow_Xialv_Hotel();
                }
                else
                {
                    this.labGetXialvInfo2.Text = text;
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                this.btnXialvHotelRefresh.Enabled = true;
                // A refresh also enables the ready button again, which the ready handler leaves
                // disabled.
                this.btnXialvHotelReady.Enabled = true;
                this.labGetXialvInfo.Visible = false;
            }
        }

        /// <summary>
        /// This is the batch version of the inn refresh. It uses the same optional pingzhi 5
        /// confirmation and the same failure marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXialvHotelRefreshBat_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetXialvInfo) && !PD_LoginHelp(this.labGetXialvInfo))
            {
                this.labGetXialvInfo2.Text = "";
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                if (DataCommon.Common.SetQueryXialvHotelRefresh)
                {
                    bool flag = false;
                    for (int num = 0; num < DataGameUser.Xialv.Hotel.List.id.Length; num++)
                    {
                        if (DataGameUser.Xialv.Hotel.List.id[num] == "" || DataGameUser.Xialv.Hotel.List.id[num] == null)
                        {
                            break;
                        }
                        if (DataGameUser.Xialv.Hotel.List.status[num] != 2 && DataGameUser.Xialv.Hotel.List.pingzhi[num] == 5)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag && !this.pp_Query("包含仙及惊世武器", ""))
                    {
                        return;
                    }
                }
                this.btnXialvHotelRefreshBat.Enabled = false;
                string text = this.actionXialv_Hotel_RefreshBat();
                if (!text.Contains("没有可刷新俘虏"))
                {
                    this.FaceShow_Xialv_Hotel();
                    // On success, the log records DataGameUser.Xialv.Hotel.batzhaomuinfo instead
                    // of the reply text, so the batch request must fill that field before it
                    // returns.
                    this.actionXialvLogAdd(DataGameUser.Xialv.Hotel.batzhaomuinfo, "", "侠侣客栈批招募.aspx", "", "");
                }
                else
                {
                    this.labGetXialvInfo2.Text = text;
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                }
                this.btnXialvHotelRefreshBat.Enabled = true;
                this.btnXialvHotelReady.Enabled = true;
                this.labGetXialvInfo.Visible = false;
            }
        }

        /// <summary>
        /// Claims the reward for the current Zhanxia map. When no map id is loaded, it only shows a
        /// red message in the second label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnZhanxiaIngGetReward_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetZhanxiaInfo) && !PD_LoginHelp(this.labGetZhanxiaInfo))
            {
                string map_id = DataGameUser.Zhanxia.Ing.map_id;
                if (map_id == "")
                {
                    this.labGetZhanxiaInfo2.ForeColor = Color.Red;
                    this.labGetZhanxiaInfo2.Text = "꼭꼭등敢";
                }
                else
                {
                    string text = this.actionZhanxiaIngReward(map_id);
                    // Any reply without 没有可刷新俘虏 counts as success. Zhanxia data is then reset and
                    // the view cleared, so the finished map is no longer shown.
                    if (!text.Contains("没有可刷新俘虏"))
                    {
                        this.DataInit_Zhanxia_Ing();
                        this.FaceClear_Zhanxia_Ing();
                    }
                    // The reply is logged whatever the outcome.
                    this.actionZhanxiaLogAdd(text, "", "수영.aspx", "", "");
                }
            }
        }

        /// <summary>
        /// Sends the status reward request, then reloads the current map by its id and redraws it,
        /// so the view matches the new state before the reply is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnZhanxiaIngGetStatus_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetZhanxiaInfo) && !PD_LoginHelp(this.labGetZhanxiaInfo))
            {
                string map_id = DataGameUser.Zhanxia.Ing.map_id;
                if (map_id == "")
                {
                    this.labGetZhanxiaInfo2.ForeColor = Color.Red;
                    this.labGetZhanxiaInfo2.Text = "꼭꼭등敢";
                }
                else
                {
                    string text = this.actionZhanxiaIngStatusReward();
                    this.actionZhanxiaIng(map_id);
                    this.FaceShow_Zhanxia_Ing();
                    this.actionZhanxiaLogAdd(text, "", "謙狼.aspx", "", "");
                }
            }
        }

        /// <summary>
        /// Refreshes the current Zhanxia map. The request is sent without a prompt while
        /// DataGameUser.Zhanxia.Ing.freenum is above zero. When freenum is zero or below, the user
        /// must confirm first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnZhanxiaIngXingRefresh_Click(object sender, EventArgs e)
        {
            if (PD_ingame(this.labGetZhanxiaInfo) && !PD_LoginHelp(this.labGetZhanxiaInfo))
            {
                string map_id = DataGameUser.Zhanxia.Ing.map_id;
                if (map_id == "")
                {
                    this.labGetZhanxiaInfo2.ForeColor = Color.Red;
                    this.labGetZhanxiaInfo2.Text = "꼭꼭등敢";
                }
                else if (DataGameUser.Zhanxia.Ing.freenum > 0 || this.pp_Query("将对敌人谢幕刷新重置影响(非不可逆)"))
                {
                    // After the refresh, the map is reloaded and redrawn in the same order as the
                    // status handler.
                    string text = this.actionZhanxiaIngXingRefresh(map_id);
                    this.actionZhanxiaIng(map_id);
                    this.FaceShow_Zhanxia_Ing();
                    this.actionZhanxiaLogAdd(text, "", "쭝鞫.aspx", "", "");
                }
            }
        }

        /// <summary>
        /// Debug: after confirmation through pp_Query, shows the text held in
        /// DataGamePage.PageCommon in a label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.pp_Query())
            {
                this.label122.Text = DataGamePage.PageCommon;
            }
        }

        /// <summary>
        /// Debug: appends a copy of the whole debug log, passed through Util.ClearHTML, to the end
        /// of the same log, so each click roughly doubles its length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button10_Click(object sender, EventArgs e)
        {
            this.tDebugLog.AppendText("\r\n\r\n" + Util.ClearHTML(this.tDebugLog.Text));
        }

        /// <summary>
        /// Debug: reads the Windows hosts file under the system folder and reports in the debug log
        /// when its lowercased text contains either of two fixed host name strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button15_Click(object sender, EventArgs e)
        {
            string text = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\drivers\\hosts";
            // If the file is missing, this is reported and the handler returns before any reader
            // is opened.
            if (!File.Exists(text))
            {
                this.tDebugLog.AppendText(text + "文件不存在.");
                return;
            }
            this.tDebugLog.AppendText(text + " 解析：");
            // Encoding.Default reads the file with the system's ANSI code page.
            StreamReader streamReader = new StreamReader(text, Encoding.Default);
            string text2 = streamReader.ReadToEnd();
            if (text2.ToLower().IndexOf("twuc.153.cn") > -1 || text2.ToLower().IndexOf("163.cn") > -1)
            {
                this.tDebugLog.AppendText("检测存在 不安全文件");
            }
            streamReader.Close();
        }

        /// <summary>
        /// Debug: parses the date text in textBox2 and appends the timestamp that Util.getTimeStamp
        /// returns for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button16_Click(object sender, EventArgs e)
        {
            string input = this.textBox2.Text;
            DateTime t = DateTime.Parse("1970-01-01 08:00:00");
            DateTime.TryParse(input, out t);
            this.tDebugLog.AppendText(Util.getTimeStamp(t).ToString());
            this.tDebugLog.AppendText("\r\n");
        }

        /// <summary>
        /// Debug: turns the integer in textBox3 into a date with Util.getDateTimeFromTS. Text that
        /// does not parse becomes 0, because int.TryParse sets its out value to 0 on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button17_Click(object sender, EventArgs e)
        {
            string input = this.textBox3.Text;
            int num = 0;
            int.TryParse(input, out num);
            this.tDebugLog.AppendText(Util.getDateTimeFromTS(num).ToString());
            this.tDebugLog.AppendText("\r\n");
        }

        /// <summary>
        /// Debug: formats the seconds count in textBox4 through Util.getTimeFromSec3. Text that
        /// does not parse is treated as 0 seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button18_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(this.textBox4.Text, out num);
            this.tDebugLog.AppendText(Util.getTimeFromSec3(num).ToString() + "\r\n");
        }

        /// <summary>
        /// Debug: shows the form's current width and height in pixels in label113.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button2_Click(object sender, EventArgs e)
        {
            this.label113.Text = "宽" + this.Width + " 高" + this.Height;
        }

        /// <summary>
        /// Debug: gives the two Mizhen buttons ImageResource3 as background. button28 switches them
        /// to ImageResource35.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button25_Click(object sender, EventArgs e)
        {
            this.btnMizhen_0.BackgroundImage = melnonia.Properties.Resources.ImageResource3;
            this.btnMizhen_99.BackgroundImage = melnonia.Properties.Resources.ImageResource3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button28_Click(object sender, EventArgs e)
        {
            this.btnMizhen_0.BackgroundImage = melnonia.Properties.Resources.ImageResource35;
            this.btnMizhen_99.BackgroundImage = melnonia.Properties.Resources.ImageResource35;
        }

        /// <summary>
        /// Debug: runs the test decoder chosen in cbDebug_FxType0 on a freshly built request and
        /// appends the result. Index 0 uses the player update request, and index 1 uses the house
        /// request for the current uid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button4_Click(object sender, EventArgs e)
        {
            // Any other selected index, including -1 when nothing is selected, matches no case, so
            // only the empty string is appended.
            string text = "";
            switch (this.cbDebug_FxType0.SelectedIndex)
            {
                case 0:
                    this.tDebugLog.AppendText("还魂 - 角色信息（同时更新）：\r\n");
                    text = TestFx.code_fx_player_me_update(DataGamePost.getPlayerMeUpdate());
                    break;
                case 1:
                    this.tDebugLog.AppendText("还魂 - 角色信息（基本）：\r\n");
                    text = TestFx.code_fx_house(DataGamePost.getHouseBase(DataGameUser.Base.uid));
                    break;
            }
            this.tDebugLog.AppendText(text);
        }

        /// <summary>
        /// Debug: lists the application path fields from DataCommon.Common, one per line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button6_Click(object sender, EventArgs e)
        {
            this.tDebugLog.AppendText("App文件：" + DataCommon.Common.AppFile + "\r\n");
            this.tDebugLog.AppendText("文件路径:" + DataCommon.Common.AppFilePath + "\r\n");
            this.tDebugLog.AppendText("文件名(扩展名):" + DataCommon.Common.AppFileNameExp + "\r\n");
            this.tDebugLog.AppendText("文件名:" + DataCommon.Common.AppFileName + "\r\n");
            this.tDebugLog.AppendText("文件扩展名:" + DataCommon.Common.AppFileExp + "\r\n");
        }

        /// <summary>
        /// Pressing Enter in the chat text box sends the message through the send button's click
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbChatSendTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The handler is called with null sender and args, so btnChatSend_Click must not
                // use either parameter.
                this.btnChatSend_Click(null, null);
            }
        }
    }
}
