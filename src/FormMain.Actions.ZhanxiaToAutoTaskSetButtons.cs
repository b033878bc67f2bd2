/*
 * Drives the game's Zhanxia feature, the VIP licence recheck, the embedded browser's event
 * handlers and several auto-task setup buttons on the main form. Each game action posts a request
 * through DataGamePost and passes the response stream to DataGameFx.Common.Systeminfo first. A
 * non-empty result is a server message that ends the action, and only an empty one lets the
 * response be parsed further. Most results are written into shared static state such as
 * DataGameUser and DataGame rather than returned. The browser handlers share the GameurlTrue flag:
 * BeforeNavigate2 sets it when it reissues a navigation, and DocumentComplete clears it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using AxSHDocVw;
using MSXML2;

namespace melnonia
{
	public partial class FormMain : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaIngPK(string target, string npcname)
		{
            // Starts a PK against target. A system message in the first response is returned
            // as-is, before any parsing.
            MemoryStream src = DataGamePost.getPKgetid(target, GameData.GameText.Get(33650), "");
            string name = "";
            name = DataGameFx.Common.Systeminfo(src);
            if (name != "")
            {
                return name;
            }
            // The return value of pk_getid is overwritten below. The branch that follows depends
            // only on DataGameUser.Base.pk_id as it stands after this parse.
            name = DataGameFx.Game.pk_getid(src);
            if (DataGameUser.Base.pk_id != "")
            {
                // The second request uses the id and date held in DataGameUser.Base, so this step
                // must follow pk_getid.
                src = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
                name = DataGameFx.Common.Systeminfo(src);
                if (name == "")
                {
                    // HTML is stripped from the parsed result. An empty string after stripping is
                    // reported with the npc name instead of the result text.
                    name = Util.ClearHTML(DataGameFx.Game.pk_go(src, ""));
                    if (name == "")
                    {
                        return GameData.GameText.Get(33658) + npcname + GameData.GameText.Get(33668);
                    }
                    // pk_win is read only after pk_go has parsed the second response, and it picks
                    // which message template wraps the result.
                    if (!DataGameUser.Base.pk_win)
                    {
                        return GameData.GameText.Get(33696) + npcname + GameData.GameText.Get(33706) + name;
                    }
                    return GameData.GameText.Get(33734) + npcname + GameData.GameText.Get(33744) + name;
                }
                // Here the second response carried a system message, which is appended to the npc
                // name text.
                return GameData.GameText.Get(33758) + npcname + GameData.GameText.Get(33768) + name;
            }
            // No pk_id after the first parse means no fight was started, and only the npc name is
            // reported.
            return GameData.GameText.Get(33796) + npcname + GameData.GameText.Get(33806);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaIngReward(string id)
		{
			MemoryStream src = new MemoryStream();
			// The empty stream created above is replaced straight away by the response. The same
			// pattern appears in the methods below.
			src = DataGamePost.getZhanxiaIngReward(id);
			string name = "";
			name = DataGameFx.Common.Systeminfo(src);
			// With no system message, a fixed confirmation text is returned, so callers get either
			// the server's message or this text.
			if (name == "")
			{
				name = GameData.GameText.Get(33834);
			}
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaIngStatusReward()
		{
			MemoryStream src = new MemoryStream();
			// The main reward page is requested first and its response is discarded. Only the
			// second request's response is checked.
			DataGamePost.getZhanxiaIngStatusRewardMain();
			src = DataGamePost.getZhanxiaIngStatusReward();
			string name = "";
			name = DataGameFx.Common.Systeminfo(src);
			if (name == "")
			{
				name = GameData.GameText.Get(33844);
			}
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaIngXingRefresh(string id)
		{
			MemoryStream src = new MemoryStream();
			src = DataGamePost.getZhanxiaIngXingRefresh(id);
			string name = "";
			// Same contract as the reward methods: a server message if present, else a fixed text.
			name = DataGameFx.Common.Systeminfo(src);
			if (name == "")
			{
				name = GameData.GameText.Get(33854);
			}
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaList()
		{
            // Resets the stored list before paging, so results from an earlier run do not mix with
            // this one.
            DataInit_Zhanxia_List();
            string name = "";
            MemoryStream src = new MemoryStream();
            int index = 0;
            // pagemax is re-read on every pass, so anything that changes it during parsing changes
            // how many pages are fetched. With pagemax 3, pages "1", "2" and "3" are requested and
            // parsed with indexes 0, 1 and 2.
            while (index < DataGameUser.Zhanxia.List.pagemax)
            {
                src = DataGamePost.getZhanxia((index + 1).ToString());
                name = DataGameFx.Common.Systeminfo(src);
                // The first system message on any page stops the loop. Pages after it are not
                // fetched.
                if (name != "")
                {
                    return name;
                }
                name = DataGameFx.Zhanxia.List(src, index);
                index++;
            }
			// Returns the last page's parse result, or "" when pagemax is zero or less and no
			// request is made.
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void actionZhanxiaLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
		{
			// An empty category falls back to a default text. The other category arguments are
			// passed through unchanged.
			if (nclass == "")
			{
				nclass = GameData.GameText.Get(33864);
			}
			pp_LogAdd(this.tZhanxiaLog, txt, nclass, nclass2, nclass3, nclass4);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void actionZhanxiaLogClear()
		{
			this.tZhanxiaLog.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionZhanxiaNum()
		{
			string name = "";
			MemoryStream src = new MemoryStream();
			// Uses the same request as the list pages, but with a fixed text argument in place of
			// a page number.
			src = DataGamePost.getZhanxia(GameData.GameText.Get(33872));
			name = DataGameFx.Common.Systeminfo(src);
			if (name == "")
			{
				// The count is parsed only when the response carries no system message; otherwise
				// that message is returned.
				name = DataGameFx.Zhanxia.Num(src);
			}
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void actipnVipcheckvip()
		{
            try
            {
                // Nothing is checked unless the user is in the game. Every branch that ends the
                // session clears both ingame and VIP.Vip.
                if (DataGame.ingame)
                {
                    // getVipErrorNum counts checks that failed with no stored VIP record. Starting
                    // from 0, six such checks bring it to 6, and the next call ends the session
                    // here.
                    if (DataCommon.Common.getVipErrorNum > 5)
                    {
                        pp_AutoTaskLogAdd(GameData.GameText.Get(33878), GameData.GameText.Get(33928), Color.Blue);
                        DataGame.ingame = false;
                        DataGame.VIP.Vip = false;
                    }
                    else
                    {
                        long servertime = DataGame.servertime;
                        // Checks run only once the server time passes getVipNextTime, which the
                        // code below schedules.
                        if (servertime > DataCommon.Common.getVipNextTime)
                        {
                            if (pp_hosts())
                            {
                                pp_AutoTaskLogAdd(GameData.GameText.Get(33936), GameData.GameText.Get(33986), Color.Blue);
                                DataGame.ingame = false;
                                DataGame.VIP.Vip = false;
                            }
                            else
                            {
                                // An interim next time is set before checking. The early returns
                                // below leave this value in place.
                                DataCommon.Common.getVipNextTime = (int)servertime + 999;
                                this.formvip.init();
                                if (!VipManager.checkvip())
                                {
                                    // When the check fails but a stored record exists with a
                                    // positive expiry, the record is validated here instead of
                                    // counting an error.
                                    if ((DataGame.VIP.ReName != "") && (DataGame.VIP.VipExpiretime > 0L))
                                    {
                                        // The stored record must match both the current username
                                        // and server domain. Otherwise the session is ended.
                                        if ((DataGame.VIP.ReName != DataGameUser.Base.username) || (DataGame.VIP.ReServer != DataGame.ServerDomain))
                                        {
                                            pp_AutoTaskLogAdd(GameData.GameText.Get(33994), GameData.GameText.Get(34056), Color.Red);
                                            DataGame.ingame = false;
                                            DataGame.VIP.Vip = false;
                                            return;
                                        }
                                        // An expired record shows the VIP form and refreshes the
                                        // title before ending the session. A stored record that
                                        // still matches and has not expired falls through to
                                        // scheduling without touching the error count.
                                        if (DataGame.VIP.VipExpiretime < DataGame.servertime)
                                        {
                                            pp_AutoTaskLogAdd(GameData.GameText.Get(34064) + Util.getDateTimeFromTS(DataGame.VIP.VipExpiretime).ToString() + GameData.GameText.Get(34110), GameData.GameText.Get(34158), Color.Red);
                                            this.SystemModifyTitleDo();
                                            this.formvip.Face_Show();
                                            DataGame.ingame = false;
                                            DataGame.VIP.Vip = false;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        DataCommon.Common.getVipErrorNum++;
                                    }
                                }
                                else
                                {
                                    // A successful check resets the error counter, so only
                                    // consecutive failures reach the limit above.
                                    this.SystemModifyTitleDo();
                                    this.formvip.Face_Show();
                                    DataCommon.Common.getVipErrorNum = 0;
                                }
                                // Types 1 and 2 schedule by expiry, in servertime units: at most
                                // 63072000 ahead; if expiry is under 0x15180 (86400) ahead, then
                                // 0xa8c0 (43200) ahead; otherwise exactly at expiry. With expiry
                                // 50000 ahead, the next check is 43200 ahead. With expiry 100000
                                // ahead, it falls on the expiry itself.
                                if ((DataGame.VIP.VipType == 1) || (DataGame.VIP.VipType == 2))
                                {
                                    if (DataGame.VIP.VipExpiretime > (DataGame.servertime + 63072000))
                                    {
                                        DataCommon.Common.getVipNextTime = DataGame.servertime + 63072000;
                                    }
                                    else if (DataGame.VIP.VipExpiretime < (DataGame.servertime + 0x15180L))
                                    {
                                        DataCommon.Common.getVipNextTime = DataGame.servertime + 0xa8c0;
                                    }
                                    else
                                    {
                                        DataCommon.Common.getVipNextTime = (int)DataGame.VIP.VipExpiretime;
                                    }
                                }
                                else if (DataGame.VIP.VipType == 3)
                                {
                                    // Fixed intervals for the other types: 0x4650 is 18000, 0x7080
                                    // is 28800 and the default 0xe10 is 3600.
                                    DataCommon.Common.getVipNextTime = DataGame.servertime + 0x4650;
                                }
                                else if (DataGame.VIP.VipType == 9)
                                {
                                    DataCommon.Common.getVipNextTime = DataGame.servertime + 0x7080;
                                }
                                else
                                {
                                    DataCommon.Common.getVipNextTime = DataGame.servertime + 0xe10;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception during the check ends the session the same way a failed check
                // does.
                DataGame.ingame = false;
                DataGame.VIP.Vip = false;
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void axWB_BeforeNavigate2(object sender, DWebBrowserEvents2_BeforeNavigate2Event e)
		{
            // The original-case URL is kept for the reissued navigation, and the lowercased copy
            // is used for matching.
            string url = e.uRL.ToString();
            string openwin_url = url;
            url = url.ToLower();
            // While GameurlTrue is set, navigations are not inspected. DocumentComplete clears the
            // flag.
            if (!GameurlTrue)
            {
                bool flag = false;
                // Some patterns are lowercased before matching and others are compared as stored.
                // The latter match only if their text is already lowercase, because url has been
                // lowercased.
                if (url.Contains(GameData.GameText.Get(34166)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34248)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34330)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34412)))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(34488)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(34558)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34656)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34738)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34806)))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(34874)))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(34940)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35020)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35090)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35134)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35206)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35266)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35344)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35418)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35524)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(35600)))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35690)).ToLower()))
                {
                    flag = true;
                }
                else if (url.Contains(GameData.GameText.Get(35752)))
                {
                    flag = true;
                }
                else if (url.Contains((GameData.GameText.Get(35844)).ToLower()))
                {
                    flag = true;
                }
                // A matching navigation is cancelled and reissued on webBrowser with the original
                // URL. The flag is set first, so the reissued navigation passes through this
                // handler unchecked.
                if (flag)
                {
                    e.cancel = true;
                    GameurlTrue = true;
                    this.webBrowser.Navigate(openwin_url);
                }
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void axWB_DocumentComplete(object sender, DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			// Clearing the flag here re-enables the URL matching in BeforeNavigate2 for the next
			// navigation.
			GameurlTrue = false;
			string str = e.uRL.ToString();
			// The address box is updated only when the URL contains none of the three markers.
			// actionGameEnter receives every completed URL regardless.
			if (((str.IndexOf(GameData.GameText.Get(35908)) < 0) && (str.IndexOf(GameData.GameText.Get(35934)) < 0)) && (str.IndexOf(GameData.GameText.Get(35940)) < 0))
			{
				this.Weburl.Text = str;
			}
			this.actionGameEnter(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void axWB_NewWindow3(object sender, DWebBrowserEvents2_NewWindow3Event e)
		{
			// flag true means the popup is redirected into the main browser. A match in the allow
			// list sets it false and the popup is only cancelled.
			bool flag = true;
			string a = "";
			if (DataCommon.Common.SetWindowOpen)
			{
				// SetWindowOpenList is split on ';', and empty entries are skipped. An entry
				// starting with the marker character matches any URL containing the rest of it;
				// any other entry must equal the whole URL. Both comparisons ignore case.
				string[] strArray = DataCommon.Common.SetWindowOpenList.Split(new char[] { ';' });
				int index = 0;
				while (index < strArray.Length)
				{
					if (strArray[index] != "")
					{
						if (strArray[index].Substring(0, 1) == GameData.GameText.Get(35964))
						{
							a = strArray[index].Substring(1).ToLower();
							if (e.bstrUrl.ToLower().Contains(a))
							{
								flag = false;
								break;
							}
						}
						else
						{
							a = strArray[index].ToLower();
							if (e.bstrUrl.ToLower() == a)
							{
								flag = false;
								break;
							}
						}
					}
					index++;
				}
			}
			if (flag)
			{
				// The new window is always cancelled. In this branch its URL is loaded in
				// webBrowser instead, with ppDisp pointed at that browser's Application.
				e.cancel = true;
				this.webBrowser.RegisterAsBrowser = true;
				e.ppDisp = this.webBrowser.Application;
				this.webBrowser.Navigate(e.bstrUrl);
			}
			else
			{
				e.cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void axWB_ProgressChange(object sender, DWebBrowserEvents2_ProgressChangeEvent e)
		{
			// Maximum is set before Value, so a value up to the new maximum is accepted. Progress
			// values outside 0..progressMax, such as negatives, are ignored.
			this.progressBar.Maximum = e.progressMax;
			if (e.progress >= 0 && e.progress <= e.progressMax)
			{
				this.progressBar.Value = e.progress;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskFastSet_Click(object sender, EventArgs e)
		{
			// The quick-setup panel opens only while in the game, at a fixed position on the form.
			if (!DataGame.ingame)
			{
				pp_MessageBox(DataCommon.Common.ActionErrorNoEnterGame, GameData.GameText.Get(35970), GameData.GameText.Get(35982));
			}
			else
			{
				this.plAutoTaskFastSetBorder.Top = 130;
				this.plAutoTaskFastSetBorder.Left = 300;
				this.plAutoTaskFastSetBorder.Visible = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskFastSetCancel_Click(object sender, EventArgs e)
		{
			// Resets the info label and re-enables both buttons before hiding, so the panel
			// reopens in its idle state.
			this.labAutoTaskFastSetInfo.Text = "";
			this.labAutoTaskFastSetInfo.ForeColor = Color.DodgerBlue;
			this.btnAutoTaskFastSetStart.Enabled = true;
			this.btnAutoTaskFastSetCancel.Enabled = true;
			this.plAutoTaskFastSetBorder.Visible = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskFastSetStart_Click(object sender, EventArgs e)
		{
            // Runs only when PD_ingame passes and PD_LoginHelp returns false. Both report to the
            // panel's info label.
            if (this.PD_ingame(this.labAutoTaskFastSetInfo) && !this.PD_LoginHelp(this.labAutoTaskFastSetInfo))
            {
                if (this.pp_Query(GameData.GameText.Get(35996)))
                {
                    // Both buttons stay disabled for the whole run, which keeps it from being
                    // restarted or cancelled midway.
                    this.btnAutoTaskFastSetStart.Enabled = false;
                    this.btnAutoTaskFastSetCancel.Enabled = false;
                    this.labAutoTaskFastSetInfo.Visible = true;
                    this.labAutoTaskFastSetInfo.Text = GameData.GameText.Get(36024);
                    this.labAutoTaskFastSetInfo.ForeColor = Color.DodgerBlue;
                    // Settings are reset before the radio choices are copied in. Each group maps
                    // its buttons to 0-based codes, and a group with nothing checked keeps the
                    // value left by DataInit_AutoTask_FastSet.
                    this.DataInit_AutoTask_FastSet();
                    Application.DoEvents();
                    if (this.rbAutoTaskFastSetPlayerType1.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.playertype = 0;
                    }
                    else if (this.rbAutoTaskFastSetPlayerType2.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.playertype = 1;
                    }
                    else if (this.rbAutoTaskFastSetPlayerType3.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.playertype = 2;
                    }
                    if (this.rbAutoTaskFastSetRunTime1.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.runtime = 0;
                    }
                    else if (this.rbAutoTaskFastSetRunTime2.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.runtime = 1;
                    }
                    else if (this.rbAutoTaskFastSetRunTime3.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.runtime = 2;
                    }
                    if (this.rbAutoTaskFastSetGetType1.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.gettype = 0;
                    }
                    else if (this.rbAutoTaskFastSetGetType2.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.gettype = 1;
                    }
                    else if (this.rbAutoTaskFastSetGetType3.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.gettype = 2;
                    }
                    else if (this.rbAutoTaskFastSetGetType4.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.gettype = 3;
                    }
                    else if (this.rbAutoTaskFastSetGetType5.Checked)
                    {
                        DataGameUser.AutoTask.FastSet.gettype = 4;
                    }
                    // Game data is fetched before the settings are applied. The DoEvents calls let
                    // the label text repaint between steps.
                    this.actionAutoTaskFastSet_GetData();
                    this.labAutoTaskFastSetInfo.Text = GameData.GameText.Get(36050);
                    this.labAutoTaskFastSetInfo.ForeColor = Color.DodgerBlue;
                    Application.DoEvents();
                    this.actionAutoTaskFastSet();
                    Application.DoEvents();
                    // Because DoEvents lets other UI events run, the panel may have been hidden by
                    // now. The finished text and re-enabled buttons are applied only while it is
                    // still visible.
                    if (this.plAutoTaskFastSetBorder.Visible)
                    {
                        this.labAutoTaskFastSetInfo.Text = GameData.GameText.Get(36088);
                        this.labAutoTaskFastSetInfo.ForeColor = Color.DodgerBlue;
                        this.btnAutoTaskFastSetStart.Enabled = true;
                        this.btnAutoTaskFastSetCancel.Enabled = true;
                    }
                    // Statistics are refreshed whether or not the panel is still shown.
                    this.actionAutoTaskSetStat();
                }
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskSetBagGo_Click(object sender, EventArgs e)
		{
			this.tabControl.SelectTab(GameData.GameText.Get(36132));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskSetCityIdGo_Click(object sender, EventArgs e)
		{
            if (this.PD_ingame(this.labAutoTaskTxt) && !this.PD_LoginHelp(this.labAutoTaskTxt))
            {
                this.btnAutoTaskSetCityIdGo.Enabled = false;
                // Indexes city_id and city_name in parallel, so the combo box needs a selection
                // that is valid in both arrays.
                string str = DataConfig.City.city_id[this.cbAutoTaskSetCityId.SelectedIndex];
                // The button stays disabled while the city request runs, and the outcome is logged
                // with the city name in front.
                string str2 = this.actionCity(str);
                str2 = GameData.GameText.Get(36148) + DataConfig.City.city_name[this.cbAutoTaskSetCityId.SelectedIndex] + GameData.GameText.Get(36162) + str2;
                this.pp_AutoTaskLogAdd(str2, GameData.GameText.Get(36172), Color.Black);
                this.btnAutoTaskSetCityIdGo.Enabled = true;
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskSetGhookOfflineRoom_Add_Click(object sender, EventArgs e)
		{
            string s = this.tAutoTaskSetGhookOfflineRoom_Id.Text.Trim();
            string s1 = this.tAutoTaskSetGhookOfflineRoom_Name.Text.Trim();
            string s2 = this.tAutoTaskSetGhookOfflineRoom_Pwd.Text.Trim();
            // The room list holds at most 5 entries, and a name is required. Id and password may
            // be empty, and duplicates are not rejected.
            if (this.lvAutoTaskSetGhookOfflineRoomList.Items.Count >= 5)
            {
                this.pp_MessageBox(GameData.GameText.Get(36180));
            }
            else if (s1 == "")
            {
                this.pp_MessageBox(GameData.GameText.Get(36206));
            }
            else
            {
                this.lvAutoTaskSetGhookOfflineRoomList.Items.Add(new ListViewItem(new String[] {s, s1, s2}));
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskSetLoad_Click(object sender, EventArgs e)
		{
            if (!DataGame.ingame)
            {
                pp_MessageBox(DataCommon.Common.ActionErrorNoEnterGame, GameData.GameText.Get(36228), GameData.GameText.Get(36240));
            }
            else if (!DataCommon.Common.SetQueryLoadAutoTaskSet || pp_Query(GameData.GameText.Get(36254), GameData.GameText.Get(36290)))
            {
                Application.DoEvents();
                this.btnAutoTaskSetLoad.Enabled = false;
                // Settings are reset before loading. The form is refreshed from them only when
                // pp_LoadIniUser reports success.
                DataInit_AutoTask_Set();
                if (pp_LoadIniUser())
                {
                    pp_MessageBox(GameData.GameText.Get(36302), "", GameData.GameText.Get(36316));
                    FaceShow_AutoTask_Set();
                    FaceShow_AutoTask_List_Check();
                }
                else
                {
                    pp_MessageBox(GameData.GameText.Get(36324), "", GameData.GameText.Get(36350));
                }
                this.btnAutoTaskSetLoad.Enabled = true;
                Application.DoEvents();
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAutoTaskSetLoadToFile_Click(object sender, EventArgs e)
		{
            if (!DataGame.ingame)
            {
                this.pp_MessageBox(DataCommon.Common.ActionErrorNoEnterGame, GameData.GameText.Get(36364), GameData.GameText.Get(36376));
            }
            else
            {
                this.btnAutoTaskSetLoadToFile.Enabled = false;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = GameData.GameText.Get(36390);
                ofd.AddExtension = true;
                ofd.RestoreDirectory = true;
                // The dialog result is not checked. A cancelled dialog leaves FileName empty,
                // which skips loading.
                ofd.ShowDialog();
                if (ofd.FileName != "")
                {
                    DataInit_AutoTask_Set();
                    string text = ofd.FileName;
                    // The check list is loaded from the same file only after the settings section
                    // loads successfully. A failed load shows an error and leaves the form display
                    // as it was.
                    if (pp_LoadIniUserAutoTask_Set(text))
                    {
                        pp_LoadIniUserAutoTask_Check(text);
                        pp_MessageBox(GameData.GameText.Get(36440) + text + GameData.GameText.Get(36462), GameData.GameText.Get(36488), GameData.GameText.Get(36500));
                        FaceShow_AutoTask_Set();
                        FaceShow_AutoTask_List_Check();
                    }
                    else
                    {
                        pp_MessageBox(GameData.GameText.Get(36508) + text + GameData.GameText.Get(36530), GameData.GameText.Get(36574), GameData.GameText.Get(36586));
                    }
                }
                // The dialog is disposed and the button re-enabled whether or not a file was
                // chosen.
                ofd.Dispose();
                this.btnAutoTaskSetLoadToFile.Enabled = true;
            }
		}
	}
}
