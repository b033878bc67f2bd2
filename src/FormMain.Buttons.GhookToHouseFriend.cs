/*
 * Click handlers for the offline and online hook buttons, the house buttons and the house-friend
 * batch buttons of the main form. Each handler first passes a gate: a GameData.GameText.Check
 * result (some handlers need it false, others true), PD_ingame on the panel's info label, and for
 * hook buttons a false PD_LoginHelp. A typical handler disables its button, calls an action method
 * that returns a result string, shows it on the panel's second label and colours it red when a
 * GameText marker is found, DodgerBlue otherwise. Successful hook actions and most house actions
 * then reload data and call a FaceShow method to redraw, log the result through actionGhookLogAdd
 * or actionHouseLogAdd, and re-enable the button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace melnonia
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Creates an offline hook room of the type chosen in the combo box, then reloads and
		/// redraws the room list only when creation did not report the failure marker.
		/// </summary>
		private void btnGhookOfflineRoomCreate_Click(object sender, EventArgs e)
		{
			// The handler runs only when Check(1092) is false, the user is in game, and
			// PD_LoginHelp reports false; any other combination silently does nothing.
			if (!GameData.GameText.Check(1092) && this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo))
			{
				int selectedIndex = this.cbGhookOfflineRoomCreateType.SelectedIndex;
				// The combo box index is used directly as an index into room_id, so the list
				// entries and room_id must stay in the same order and the box must have a
				// selection.
				string roomId = DataConfig.Ghook.VipRoom.room_id[selectedIndex];
				// The button stays disabled for the whole synchronous create call, which blocks
				// repeat clicks until the result has been handled.
				this.btnGhookOfflineRoomCreate.Enabled = false;
				string result = "";
				result = this.actionGhookOfflineRoomCreate(roomId);
				// Contains matches the marker anywhere in the reply. In this branch only the
				// colour is set; the label text is not changed here.
				if (result.Contains(GameData.GameText.GetString(48652)))
				{
					this.labGetGhookInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
					// The list is reloaded before it is redrawn, so FaceShow_GhookOffline_RoomList
					// shows the room that was just created.
					this.actionGhookOfflineRoomList();
					this.FaceShow_GhookOffline_RoomList();
				}
				// The result is logged whether creation succeeded or failed.
				this.actionGhookLogAdd(result, "", GameData.GameText.GetString(48666), "", "");
				this.btnGhookOfflineRoomCreate.Enabled = true;
			}
		}

		/// <summary>
		/// Enters a room using the trimmed id, name and password typed by the user. The result of
		/// actionGhookOfflineRoomEnter is not examined here.
		/// </summary>
		private void btnGhookOfflineRoomEnter_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1096) && this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo))
			{
				string id = this.tGhookOfflineEnterRoomId.Text.Trim();
				string name = this.tGhookOfflineEnterRoomName.Text.Trim();
				string pwd = this.tGhookOfflineEnterRoomPwd.Text.Trim();
				this.btnGhookOfflineRoomEnter.Enabled = false;
				this.actionGhookOfflineRoomEnter(0, id, name, pwd);
				this.btnGhookOfflineRoomEnter.Enabled = true;
			}
		}

		/// <summary>
		/// Joins the currently loaded offline room at a free position, after checking that a room
		/// is loaded, that it is not full and that a position can be found.
		/// </summary>
		private void btnGhookOfflineRoomJoin_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1100) && this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo))
			{
				string id = DataGameUser.GHookOffline.Room.id;
				// An empty id means no room is loaded into DataGameUser.GHookOffline.Room, so the
				// join is refused with a red message.
				if (id == "")
				{
					this.labGetGhookInfo2.Text = GameData.GameText.GetString(48678);
					this.labGetGhookInfo2.ForeColor = Color.Red;
				}
				else if (DataGameUser.GHookOffline.Room.num == DataGameUser.GHookOffline.Room.nummax)
				{
					this.labGetGhookInfo2.Text = GameData.GameText.GetString(48700);
					this.labGetGhookInfo2.ForeColor = Color.Red;
				}
				else
				{
					// actionGhookOfflineRoomGetPos returns an empty string when it has no position
					// to offer, and that case is handled before any join request is sent.
					string pos = this.actionGhookOfflineRoomGetPos();
					if (pos == "")
					{
						this.labGetGhookInfo2.Text = GameData.GameText.GetString(48728);
						this.labGetGhookInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.btnGhookOfflineRoomJoin.Enabled = false;
						this.labGetGhookInfo2.Text = "";
						this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
						string result = "";
						// The reply from actionGhookOfflineRoomJoin is placed after a prefix built
						// from two GameText strings and the position. The failure marker is then
						// searched in the whole combined text.
						result = GameData.GameText.GetString(48764) + pos + GameData.GameText.GetString(48774) + this.actionGhookOfflineRoomJoin(id, pos);
						if (result.Contains(GameData.GameText.GetString(48782)))
						{
							this.labGetGhookInfo2.Text = result;
							this.labGetGhookInfo2.ForeColor = Color.Red;
						}
						else
						{
							// On success the joined room is reloaded by id and redrawn. On failure
							// only the label shows the text, but both outcomes are logged.
							this.actionGhookOfflineRoom(id, "");
							this.FaceShow_GhookOffline_Room();
						}
						this.actionGhookLogAdd(result, "", "", "", "");
						this.btnGhookOfflineRoomJoin.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Starts offline hooking. The online hook is stopped first, so the offline start is
		/// requested only after the online one has been ended.
		/// </summary>
		private void btnGhookOfflineStart_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1104) && this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo))
			{
				this.btnGhookOfflineStart.Enabled = false;
				string result = "";
				this.labGetGhookInfo2.Text = "";
				this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
				this.actionGhookOnlineStop();
				result = this.actionGhookOfflineStart();
				this.labGetGhookInfo2.Text = result;
				// On success the offline room data is reloaded and the offline view is redrawn. On
				// failure the red reply stays on the label.
				if (result.Contains(GameData.GameText.GetString(48796)))
				{
					this.labGetGhookInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
					this.actionGhookOfflineRoom();
					this.FaceShow_GhookOffline();
				}
				this.btnGhookOfflineStart.Enabled = true;
				// Unlike the create handler, the log entry here is written after the button has
				// been re-enabled. Both paths log the result.
				this.actionGhookLogAdd(result, "", "", "", "");
			}
		}

		/// <summary>
		/// Stops offline hooking. The handler runs only when Check(1108) is true and pp_Query
		/// returns true for the prompt text; the gate is evaluated left to right, so pp_Query is
		/// reached only after the other checks pass.
		/// </summary>
		private void btnGhookOfflineStop_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1108) && this.PD_ingame(this.labGetGhookInfo) && !this.PD_LoginHelp(this.labGetGhookInfo) && this.pp_Query(GameData.GameText.GetString(48810)))
			{
				this.btnGhookOfflineStop.Enabled = false;
				this.labGetGhookInfo2.Text = "";
				this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
				string result = "";
				result = this.actionGhookOfflineStop();
				this.labGetGhookInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(48828)))
				{
					this.labGetGhookInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetGhookInfo2.ForeColor = Color.DodgerBlue;
					this.actionGhookOfflineRoom();
					this.FaceShow_GhookOffline();
				}
				this.btnGhookOfflineStop.Enabled = true;
				this.actionGhookLogAdd(result, "", "", "", "");
			}
		}

		/// <summary>
		/// Starts online hooking, gated on the day panel's labels rather than the hook panel's. On
		/// success actionGameBase reloads base data before FaceShow_GhookOnline redraws.
		/// </summary>
		private void btnGhookOnlineStart_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1112) && this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				this.btnGhookOnlineStart.Enabled = false;
				string result = "";
				result = this.actionGhookOnlineStart();
				this.labGetDayInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(48842)))
				{
					this.labGetDayInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
					this.actionGameBase();
					this.FaceShow_GhookOnline();
				}
				this.btnGhookOnlineStart.Enabled = true;
			}
		}

		/// <summary>
		/// Mirrors the online start handler, calling actionGhookOnlineStop and reporting on the day
		/// panel.
		/// </summary>
		private void btnGhookOnlineStop_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1116) && this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				this.btnGhookOnlineStop.Enabled = false;
				string result = "";
				result = this.actionGhookOnlineStop();
				this.labGetDayInfo2.Text = result;
				if (result.Contains(GameData.GameText.GetString(48856)))
				{
					this.labGetDayInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
					this.actionGameBase();
					this.FaceShow_GhookOnline();
				}
				this.btnGhookOnlineStop.Enabled = true;
			}
		}

		/// <summary>
		/// Runs the house Anmo action. A progress text is shown before the blocking call, then
		/// replaced by the result.
		/// </summary>
		private void btnHouseAnmo_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1120) && this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseAnmo.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(48870);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseAnmoStart();
				this.labGetHouseInfo2.Text = result;
				// IndexOf == 0 treats the reply as a failure only when it begins with the marker;
				// the same text later in the reply stays blue. Either way, the Anmo data is then
				// reloaded and redrawn.
				if (result.IndexOf(GameData.GameText.GetString(48896)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseAnmo();
				this.FaceShow_House_Anmo();
				this.btnHouseAnmo.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(48910), "", "");
			}
		}

		/// <summary>
		/// Runs the Caidie action with the same begins-with failure test, then always refreshes the
		/// base house data and view.
		/// </summary>
		private void btnHouseCaidie_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1124) && this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseCaidie.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(48918);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseCaidie();
				this.labGetHouseInfo2.Text = result;
				if (result.IndexOf(GameData.GameText.GetString(48948)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseBase();
				this.FaceShow_House_Base();
				this.btnHouseCaidie.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(48962), "", "");
			}
		}

		/// <summary>
		/// Starts the DaoZei action only when the house data shows at least one house and a
		/// non-empty pknpcname. Each refusal is shown in red and logged with its own GameText
		/// message.
		/// </summary>
		private void btnHouseDaozei_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1128) && this.PD_ingame(this.labGetHouseInfo))
			{
				string message = "";
				// housenum below 1, for example 0, stops the handler before any request is made.
				if (DataGameUser.House.DaoZei.housenum < 1)
				{
					message = GameData.GameText.GetString(48970);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(48988), "", "");
				}
				else if (DataGameUser.House.DaoZei.pknpcname == "")
				{
					message = GameData.GameText.GetString(48996);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49026), "", "");
				}
				else
				{
					this.btnHouseDaozei.Enabled = false;
					this.labGetHouseInfo2.Text = GameData.GameText.GetString(49034);
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					// Nothing is logged or coloured after actionHouseJidao here, and no refresh is
					// called from this handler.
					this.actionHouseJidao(0);
					this.btnHouseDaozei.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Collects the DaoZei reward when Check(1132) is true, then always reloads and redraws the
		/// base house view.
		/// </summary>
		private void btnHouseDaozeiJiangli_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1132) && this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseDaozeiJiangli.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(49064);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseJidaoJiangli();
				this.labGetHouseInfo2.Text = result;
				if (result.IndexOf(GameData.GameText.GetString(49098)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseBase();
				this.FaceShow_House_Base();
				this.btnHouseDaozeiJiangli.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49112), "", "");
			}
		}

		/// <summary>
		/// Feeds the user's own fish by passing DataGameUser.Base.uid. The batch feed handler below
		/// calls the same action with each friend's uid.
		/// </summary>
		private void btnHouseFishFeed_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1136) && this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseFishFeed.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(49124);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseFishFeed(DataGameUser.Base.uid);
				this.labGetHouseInfo2.Text = result;
				if (result.IndexOf(GameData.GameText.GetString(49150)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseFish();
				// FaceShow_House_Fish gets 1 from the feed, reward and fishing handlers.
				this.FaceShow_House_Fish(1);
				this.btnHouseFishFeed.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49164), GameData.GameText.GetString(49172), "");
			}
		}

		/// <summary>
		/// Claims the fish feeding reward with the same progress, begins-with failure test, reload
		/// and redraw sequence as feeding.
		/// </summary>
		private void btnHouseFishFeedReward_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1140) && this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseFishFeed.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(49180);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseFishFeedReward();
				this.labGetHouseInfo2.Text = result;
				if (result.IndexOf(GameData.GameText.GetString(49206)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseFish();
				this.FaceShow_House_Fish(1);
				this.btnHouseFishFeed.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49220), GameData.GameText.GetString(49228), "");
			}
		}

		/// <summary>
		/// Fishing asks pp_Query first and proceeds only when it returns true and Check(1144) is
		/// false.
		/// </summary>
		private void btnHouseFishFishing_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1144) && this.PD_ingame(this.labGetHouseInfo) && this.pp_Query(GameData.GameText.GetString(49236)))
			{
				this.btnHouseFishFeed.Enabled = false;
				this.labGetHouseInfo2.Text = GameData.GameText.GetString(49264);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseFishFishing();
				this.labGetHouseInfo2.Text = result;
				if (result.IndexOf(GameData.GameText.GetString(49292)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				this.actionHouseFish();
				this.FaceShow_House_Fish(1);
				this.btnHouseFishFeed.Enabled = true;
				this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49306), GameData.GameText.GetString(49314), "");
			}
		}

		private void btnHouseFriendBatAddFriend_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Feeds the fish of each friend in the list view whose status column differs from one
		/// GameText value, then reports how many were tried.
		/// </summary>
		private void btnHouseFriendBatFeed_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1148) && this.PD_ingame(this.labGetHouseInfo))
			{
				// An empty friend list is reported in red without logging, and no request is made.
				if (!(this.lvHouseFriendList.Items.Count > 0))
				{
					this.labGetHouseInfo2.Text = GameData.GameText.GetString(49324);
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
				}
				else
				{
					this.btnHouseFriendBatFeed.Enabled = false;
					string friendName = "";
					string friendUid = "";
					string result = "";
					int fedCount = 0;
					for (int i = 0; i < this.lvHouseFriendList.Items.Count; i++)
					{
						// Column 5 holds the feed status. Rows already set to the GetString(49346)
						// text are skipped, so a second run skips friends marked on the first.
						if (this.lvHouseFriendList.Items[i].SubItems[5].Text != GameData.GameText.GetString(49346))
						{
							friendName = this.lvHouseFriendList.Items[i].SubItems[1].Text;
							// Column 0 of the row holds the uid passed to actionHouseFishFeed;
							// column 1 holds the name used only in messages.
							friendUid = this.lvHouseFriendList.Items[i].SubItems[0].Text;
							result = this.actionHouseFishFeed(friendUid);
							result = GameData.GameText.GetString(49352) + friendName + GameData.GameText.GetString(49364) + result;
							this.labGetHouseInfo2.Text = result;
							this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49380), GameData.GameText.GetString(49388), "");
							this.labGetHouseInfo2.Visible = true;
							// The prefix length is cut off so that only the server reply is
							// tested. For example, if the prefix is 12 characters long,
							// Substring(12) starts at the reply, and the row counts as failed only
							// if the reply begins with the marker.
							if (result.Substring((GameData.GameText.GetString(49352) + friendName + GameData.GameText.GetString(49364)).Length).IndexOf(GameData.GameText.GetString(49396)) == 0)
							{
								this.labGetHouseInfo2.ForeColor = Color.Red;
							}
							else
							{
								this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
								// Only a successful feed rewrites column 5, which is what lets
								// later runs skip this friend.
								this.lvHouseFriendList.Items[i].SubItems[5].Text = GameData.GameText.GetString(49410);
							}
							// The count includes failed attempts, so it is the number of friends
							// tried, not the number fed.
							fedCount++;
						}
					}
					// The summary replaces the last per-friend message and is always shown in
					// blue.
					result = GameData.GameText.GetString(49416) + fedCount.ToString() + GameData.GameText.GetString(49450);
					this.actionHouseLogAdd(result, "", GameData.GameText.GetString(49460), GameData.GameText.GetString(49468), "");
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Text = result;
					this.labGetHouseInfo2.Visible = true;
					this.btnHouseFriendBatFeed.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Runs the batch Jidao over the friend list after three checks, each of which shows and
		/// logs its own red refusal.
		/// </summary>
		private void btnHouseFriendBatJidao_Click(object sender, EventArgs e)
		{
			if (!GameData.GameText.Check(1152) && this.PD_ingame(this.labGetHouseInfo))
			{
				string message = "";
				if (!(this.lvHouseFriendList.Items.Count > 0))
				{
					message = GameData.GameText.GetString(49476);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49498), "", "");
				}
				else if (this.lvHouseFriendList.Items[0].SubItems[2].Text == "")
				{
					message = GameData.GameText.GetString(49506);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49532), "", "");
				}
				else if (!(DataGameUser.House.DaoZei.nummax > DataGameUser.House.DaoZei.num))
				{
					message = GameData.GameText.GetString(49540);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49562), "", "");
				}
				else
				{
					this.btnHouseFriendBatJidao.Enabled = false;
					// actionHouseFriendBatJidao returns the count that is placed into the summary
					// message.
					int jidaoCount = this.actionHouseFriendBatJidao(0);
					this.btnHouseFriendBatJidao.Enabled = true;
					message = GameData.GameText.GetString(49570) + jidaoCount.ToString() + GameData.GameText.GetString(49604);
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49614), "", "");
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.Visible = true;
				}
			}
		}

		/// <summary>
		/// The flower batch follows the Jidao batch, but is gated on Check(1156) being true and
		/// limited by the XianHua counters.
		/// </summary>
		private void btnHouseFriendBatXianhua_Click(object sender, EventArgs e)
		{
			if (GameData.GameText.Check(1156) && this.PD_ingame(this.labGetHouseInfo))
			{
				string message = "";
				if (!(this.lvHouseFriendList.Items.Count > 0))
				{
					message = GameData.GameText.GetString(49622);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49644), "", "");
				}
				else if (this.lvHouseFriendList.Items[0].SubItems[2].Text == "")
				{
					message = GameData.GameText.GetString(49652);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49678), "", "");
				}
				else if (!(DataGameUser.House.XianHua.nummax > DataGameUser.House.XianHua.num))
				{
					message = GameData.GameText.GetString(49686);
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49708), "", "");
				}
				else
				{
					this.btnHouseFriendBatXianhua.Enabled = false;
					int xianhuaCount = this.actionHouseFriendBatXianhua(0);
					this.btnHouseFriendBatXianhua.Enabled = true;
					message = GameData.GameText.GetString(49716) + xianhuaCount.ToString() + GameData.GameText.GetString(49750);
					this.actionHouseLogAdd(message, "", GameData.GameText.GetString(49760), "", "");
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.Visible = true;
				}
			}
		}
	}
}
