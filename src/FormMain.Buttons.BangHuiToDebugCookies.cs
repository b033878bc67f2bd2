/*
 * Click handlers on the main form for guild (BangHui) actions, the Bed room feature, chat sending,
 * switching the embedded web page, and reading or writing IE cookies for a URL. Most game handlers
 * follow one path: a GameText boolean gate, then PD_ingame must pass and PD_LoginHelp must fail
 * against a status label, then the control is disabled, an action* call returns a result string,
 * the result is shown and logged, and the matching panel is redrawn before the control is
 * re-enabled. Red or DodgerBlue on the result label depends on whether the result contains a given
 * GameText string. Game state is read from DataGameUser and DataCommon rather than passed between
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnonia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disables its button while the reward request runs, then clears, reloads and redraws the
		/// Ganwuchi panel so it reflects the new state.
		/// </summary>
		private void btnBangHuiGanwuchiReward_Click(object sender, System.EventArgs e)
		{
			// A true flag makes this handler do nothing; the Duobao, Zhuxiangtai, room-entry, chat
			// and web handlers use the opposite sense and run only when their flag is true.
			if (GameData.GameText.GetBool(816)) return;
			if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
			{
				btnBangHuiGanwuchiReward.Enabled = false;
				string result = "";
				// A null result becomes "" so the Contains test below can run on it.
				result = actionBangHui_Ganwuchi_Reward() ?? "";
				labGetBangHuiInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(38364))) { 
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
				} else {
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				}
				actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38378), GameData.GameText.GetString(38388), "");
				// FaceClear, the data action and FaceShow run in this order: the panel is emptied
				// before its data is fetched again and shown.
				FaceClear_BangHui_Ganwuchi();
				actionBangHui_Ganwuchi();
				FaceShow_BangHui_Ganwuchi();
				btnBangHuiGanwuchiReward.Enabled = true;
			}
		}

		/// <summary>
		/// Picks a type, claims a seat from the two duobao_pos slots, and only if the seat request
		/// succeeds sends the Duobao request; both paths log and refresh the Jubaopen panel.
		/// </summary>
		private void btnBangHuiJubaopenDuobao_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(820)) {
				if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
				{
					btnBangHuiJubaopenDuobao.Enabled = false;
					int type;
					string typeText = GameData.GameText.GetString(38400);
					string typeName = "";
					if (cbBangHuiJubaopenDuobaoType.SelectedIndex == 0) {
						// Random.Next has an exclusive upper bound, so index 0 yields type 1, 2 or
						// 3.
						type = new Random().Next(1, 4);
					} else {
						// Other indices are used directly as the type; an index above 3 matches no
						// case below and leaves typeName empty.
						type = cbBangHuiJubaopenDuobaoType.SelectedIndex;
					}
					// The Duobao request receives the numeric type as text, for example "2".
					typeText = type.ToString();
					switch (type) {
						case 1:
							typeName = GameData.GameText.GetString(38406);
							break;
						case 2:
							typeName = GameData.GameText.GetString(38414);
							break;
						case 3:
							typeName = GameData.GameText.GetString(38422);
							break;
					}
					string result = "";
					string seat = GameData.GameText.GetString(38428);
					// The slots are examined in order: an empty first slot picks one seat, an
					// empty second slot picks a seat that depends on the first slot's value.
					if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == "") {
						seat = GameData.GameText.GetString(38434);
					} else if (DataGameUser.BangHui.Jubaopen.duobao_pos[1] == "") {
						// If the first slot holds neither known value, seat keeps its default from
						// above.
						if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == GameData.GameText.GetString(38440)) {
							seat = GameData.GameText.GetString(38446);
						} else if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == GameData.GameText.GetString(38452)) {
							seat = GameData.GameText.GetString(38458);
						}
					} else {
						// Both slots are filled, so no request is sent; the button is re-enabled
						// here because this path returns early.
						result = GameData.GameText.GetString(38464);
						labGetBangHuiInfo2.Text = result;
						labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
						actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38484), GameData.GameText.GetString(38494), "");
						btnBangHuiJubaopenDuobao.Enabled = true;
						return;
					}
					result = actionBangHui_Jubaopen_Seat(seat) ?? "";
					// The seat result decides the outcome: without the marker text the Duobao
					// request follows and its result is built into a labelled message; with it the
					// seat result is shown in red.
					if (!result.Contains(GameData.GameText.GetString(38502))) {
						result = GameData.GameText.GetString(38516) + typeName + GameData.GameText.GetString(38526) + actionBangHui_Jubaopen_Duobao(typeText);
						labGetBangHuiInfo2.Text = result;
						if (result.Contains(GameData.GameText.GetString(38534))) {
							labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
						} else {
							labGetBangHuiInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
						}
					} else {
						labGetBangHuiInfo2.Text = result;
						labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
					}
					actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38548), GameData.GameText.GetString(38558), "");
					FaceClear_BangHui_Jubaopen();
					actionBangHui_Jubaopen();
					FaceShow_BangHui_Jubaopen();
					btnBangHuiJubaopenDuobao.Enabled = true;
				}
			}
		}

		private void btnBangHuiJubaopenReward_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(824)) return;
			if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
			{
				btnBangHuiJubaopenReward.Enabled = false;
				string result = "";
				// This handler and the next one show the result without the null-to-empty step
				// used above.
				result = actionBangHui_Jubaopen_Reward();
				labGetBangHuiInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(38566))) {
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
				} else {
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				}
				actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38580), GameData.GameText.GetString(38590), "");
				FaceClear_BangHui_Jubaopen();
				actionBangHui_Jubaopen();
				FaceShow_BangHui_Jubaopen();
				btnBangHuiJubaopenReward.Enabled = true;
			}
		}

		private void btnBangHuiTaskScoreReward_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(828)) return;
			if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
			{
				btnBangHuiTaskScoreReward.Enabled = false;
				string result = "";
				result = actionBangHui_Task_ScoreReward();
				labGetBangHuiInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(38602))) {
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
				} else {
					labGetBangHuiInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				}
				actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38616), GameData.GameText.GetString(38628), "");
				FaceClear_BangHui_Task();
				actionBangHui_Task();
				FaceShow_BangHui_Task();
				btnBangHuiTaskScoreReward.Enabled = true;
			}
		}

		/// <summary>
		/// Here the refresh link, not the button, is disabled during the request.
		/// </summary>
		private void btnBangHuiZhuxiangtaiShangxiang_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(832)) {
				if (PD_ingame(labGetBangHuiInfo) && !PD_LoginHelp(labGetBangHuiInfo))
				{
					labBangHuiZhuxiangtaiRefresh.Enabled = false;
					// The type sent is the selected index plus one, e.g. index 0 gives "1".
					string type = (cbBangHuiZhuxiangtaiType.SelectedIndex + 1).ToString();
					string result = "";
					result = actionBangHui_Zhuxiangtai_Shangxiang(type) ?? "";
					labGetBangHuiInfo2.Text = result;
					if (result.Contains(GameData.GameText.GetString(38644))) {
						labGetBangHuiInfo2.ForeColor = System.Drawing.Color.Red;
					} else {
						labGetBangHuiInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
					}
					actionBangHuiLogAdd(result, "", GameData.GameText.GetString(38658), GameData.GameText.GetString(38668), "");
					FaceClear_BangHui_Zhuxiangtai();
					actionBangHui_Zhuxiangtai();
					FaceShow_BangHui_Zhuxiangtai();
					labBangHuiZhuxiangtaiRefresh.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Shows a status line and disables the bed button and both refresh links while
		/// actionBed(0) runs; the result is only logged, not shown in labBedInfoTxt2.
		/// </summary>
		private void btnBed_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(836)) return;
			if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
			{
				labBedInfoTxt.Text = GameData.GameText.GetString(38676);
				labBedInfoTxt.ForeColor = System.Drawing.Color.DodgerBlue;
				labBedInfoTxt.Visible = true;
				btnBed.Enabled = false;
				labBedRoomRefresh.Enabled = false;
				labBedLogAllRefresh.Enabled = false;
				labBedInfoTxt2.Text = "";
				labBedInfoTxt2.ForeColor = System.Drawing.Color.DodgerBlue;
				string result = actionBed(0);
				actionBedLogAdd(result, "", "", "", "");
				labBedInfoTxt.Visible = false;
				btnBed.Enabled = true;
				labBedRoomRefresh.Enabled = true;
				labBedLogAllRefresh.Enabled = true;
			}
		}

		private void btnBedEnterRoomid_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(840)) {
				if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
				{
					string roomId = tBedRoomid.Text.Trim();
					if (roomId == "") {
						labBedInfoTxt2.Text = GameData.GameText.GetString(38706);
						labBedInfoTxt2.ForeColor = System.Drawing.Color.Red;
					} else {
						int roomNumber = 0;
						// A failed parse leaves roomNumber at 0, so non-numeric text, zero, negatives and
						// values beyond int range are all rejected. The trimmed text, not roomNumber, is
						// what gets sent.
						int.TryParse(roomId, out roomNumber);
						if (roomNumber <= 0) {
							labBedInfoTxt2.Text = GameData.GameText.GetString(38726);
							labBedInfoTxt2.ForeColor = System.Drawing.Color.Red;
						} else {
							// Marker text in the result means failure and is shown in red;
							// otherwise the bed panel is redrawn. The result is logged either way.
							string result = actionBed_Room(roomId);
							if (!result.Contains(GameData.GameText.GetString(38748))) {
								FaceShow_Bed();
							} else {
								labBedInfoTxt2.Text = result;
								labBedInfoTxt2.ForeColor = System.Drawing.Color.Red;
							}
							actionBedLogAdd(result, "", "", "", "");
						}
					}
				}
			}	
		}

		private void btnBedExit_Click(object sender, System.EventArgs e)
		{
			// pp_Query asks for confirmation only after both login checks pass, because && stops
			// at the first false condition.
			if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt) && pp_Query(GameData.GameText.GetString(38762)))
			{
				btnBedExit.Enabled = false;
				string result = actionBed_Exit();
				// The button is re-enabled before the result is logged.
				btnBedExit.Enabled = true;
				actionBedLogAdd(result, "", GameData.GameText.GetString(38812), "", "");
			}
		}

		private void btnBedJoin_Click(object sender, System.EventArgs e)
		{
			// Clears the second status line, then logs the auto-join result without displaying it.
			if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
			{
				labBedInfoTxt2.Text = "";
				labBedInfoTxt2.ForeColor = System.Drawing.Color.DodgerBlue;
				string result = actionBed_AutoJoin();
				actionBedLogAdd(result, "", GameData.GameText.GetString(38820), "", "");
			}
		}

		private void btnBedReward_Click(object sender, System.EventArgs e)
		{
			if (PD_ingame(labBedInfoTxt) && !PD_LoginHelp(labBedInfoTxt))
			{
				// The reward result is only logged.
				string result = actionBed_Reward();
				actionBedLogAdd(result, "", GameData.GameText.GetString(38828), "", "");
			}
		}

		/// <summary>
		/// A message that is empty after trimming sends nothing but still resets and shows the
		/// status label.
		/// </summary>
		private void btnChatSend_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(844)) {
				if (PD_ingame(labChatInfoTxt) && !PD_LoginHelp(labChatInfoTxt))
				{
					labChatInfoTxt.Text = "";
					labChatInfoTxt.Visible = true;
					labChatInfoTxt.ForeColor = System.Drawing.Color.Black;
					string msg = cbChatSendTxt.Text.Trim();
					if (msg != "")	  {
						btnChatSend.Enabled = false;
						// 48 is the default, so no selection or an index beyond 4 sends on the
						// same channel as index 1.
						int channelId = 48;
						switch (cbChatSendType.SelectedIndex) {
							case 0:
								channelId = 64;
								break;
							case 1:
								channelId = 48;
								break;
							case 2:
								channelId = 32;
								break;
							case 3:
								channelId = 16;
								break;
							case 4:
								channelId = 112;
								break;
						}
						string sendUser = DataGameUser.Base.username;
						string sendUid = DataGameUser.Base.uid;
						// Recipient name and id are sent empty.
						string toUser = "";
						string toId = "";
						socketClient.SendChat(msg, channelId, sendUser, sendUid, toUser, toId);
						btnChatSend.Enabled = true;
					}
				}
			}
		}

		private void btnCloseWeb_Click(object sender, System.EventArgs e)
		{
			if (GameData.GameText.GetBool(848)) {
				try
				{
					// Clicks are throttled: work runs only once the current timestamp reaches
					// CloseWebActionNextTime, which is set two timestamp units ahead after each
					// run.
					int now = (int)Util.getTimeStamp();
					if (now >= DataCommon.Common.CloseWebActionNextTime)	{
						// The button text serves as the toggle state: one text closes the page by
						// navigating away, any other text reopens it through pp_goweb(1).
						if (btnCloseWeb.Text == GameData.GameText.GetString(38840)) {
							if (webBrowser != null && !webBrowser.IsDisposed) {
								// The URL is read before Navigate and written back afterwards, so
								// Weburl and DataCommon.Common.gameurl keep the game address.
								string url = Weburl.Text;
								webBrowser.Navigate(GameData.GameText.GetString(38852));
								Weburl.Text = url;
								DataCommon.Common.gameurl = url;
								btnCloseWeb.Text = GameData.GameText.GetString(38878);
								// Focus moves to the task list before SendKeys, so the keystrokes
								// go to the list rather than the browser.
								lvAutoTaskList.Focus();
								System.Windows.Forms.SendKeys.Send(GameData.GameText.GetString(38890));
								pp_GameTimeShow(false);
							}
						} else {
							pp_goweb(1);
						}
						DataCommon.Common.CloseWebActionNextTime = (int)Util.getTimeStamp() + 2;
						globe.Sleep(1000);
						pp_MemoryClear();
					}	
				}
				catch
				{}
			}
		}

		private void btnDebug_Cookies_Get_Click(object sender, System.EventArgs e)
		{
			// An empty URL does nothing; otherwise the cookie string is cleaned by one removal and
			// one substitution and appended to the debug log with a suffix.
			string url = tDebug_Cookies_Url.Text.Trim();
			if (url != "") {
				tDebugLog.AppendText(CookiesIO.GetIECookies(url).Replace(GameData.GameText.GetString(38908), "").Replace(GameData.GameText.GetString(38914), GameData.GameText.GetString(38920)) + GameData.GameText.GetString(38930));
			}
		}

		private void btnDebug_Cookies_Set_Click(object sender, System.EventArgs e)
		{
			string url = tDebug_Cookies_Url.Text.Trim();
			if (url != "") {
				// The trimmed value is written even when empty.
				string value = tDebug_Cookies_Value.Text.Trim();
				CookiesIO.SetIECookies(url, value);
			}
		}
	}
}
