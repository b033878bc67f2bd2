using Microsoft.Win32;
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace melnonia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Assigned in createWB and hosted in panelWB.
		/// </summary>
		private AxSHDocVw.AxWebBrowser webBrowser;

		private System.Windows.Forms.ComboBox cbChatSetClearRow;

		private System.Windows.Forms.ComboBox cbDebugPlayer_Set_Bagbuyitemlist;

		private System.Windows.Forms.ComboBox CBGameServerList;

		private System.Windows.Forms.ComboBox cbMailSendFriendList;

		private System.Windows.Forms.CheckBox chkAutoTaskAutoSaveLog;

		private System.Windows.Forms.CheckBox chkAutoTaskLogClassShow;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagFenjiePingzhi1;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagFenjiePingzhi2;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagFenjiePingzhi3;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagFenjiePingzhi4;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagSellItemClass;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagSellItemName;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagToStorageItemClass;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagToStorageItemName;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagUseItemClass;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBagUseItemName;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiBossKill;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiBossOpen;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiTaskPingzhi1;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiTaskPingzhi2;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiTaskPingzhi3;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiTaskPingzhi4;

		private System.Windows.Forms.CheckBox chkAutoTaskSetBangHuiTaskPingzhi5;

		private System.Windows.Forms.CheckBox chkAutoTaskSetEscortJiebiao;

		private System.Windows.Forms.CheckBox chkAutoTaskSetGhookOfflineNoAction;

		private System.Windows.Forms.CheckBox chkAutoTaskSetGhookOfflineNoTime10;

		private System.Windows.Forms.CheckBox chkAutoTaskSetGhookOfflineRoomMaster_Open;

		private System.Windows.Forms.CheckBox chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1;

		private System.Windows.Forms.CheckBox chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2;

		private System.Windows.Forms.CheckBox chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3;

		private System.Windows.Forms.CheckBox chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4;

		private System.Windows.Forms.CheckBox chkAutoTaskSetHunshiPuhuiFree;

		private System.Windows.Forms.CheckBox chkAutoTaskSetLoginRewardQiandao;

		private System.Windows.Forms.CheckBox chkAutoTaskSetTopListBuyItem;

		private System.Windows.Forms.CheckBox chkAutoTaskSetXialvDuanwei;

		/// <summary>
		/// Forwards to actionAutoTaskSet_Enabled_ZhaomuPingzhi3; the method name lacks the Xialv
		/// part.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAutoTaskSetXialvZhaomuPingzhi3;

		private System.Windows.Forms.CheckBox chkBedSocket;

		private System.Windows.Forms.CheckBox chkChatSetAutoSave;

		private System.Windows.Forms.CheckBox chkChatSocket;

		private System.Windows.Forms.Label labBedInfoTxt;

		private System.Windows.Forms.Label labBedInfoTxt2;

		private System.Windows.Forms.Label labBedStatus;

		private System.Windows.Forms.Label labChatInfoTxt;

		private System.Windows.Forms.Label labChatSocketStatus;

		private System.Windows.Forms.Panel panelWB;

		/// <summary>
		/// Shared by the chat and rest-room toggles. When it is null or stoped, a toggle opens a
		/// new connection instead of reusing one.
		/// </summary>
		private SocketClient socketClient;

		/// <summary>
		/// Filled from cbDebugPlayer_Set_Bagbuyitemlist and can also be edited directly.
		/// </summary>
		private System.Windows.Forms.TextBox tDebugPlayer_Set_Bagbuyitemname;

		/// <summary>
		/// Filled from cbMailSendFriendList when a non-empty entry is chosen.
		/// </summary>
		private System.Windows.Forms.TextBox tMailSendToName;

		/// <summary>
		/// Receives the address part taken from the CBGameServerList entry.
		/// </summary>
		private System.Windows.Forms.ComboBox Weburl;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbChatSendType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbChatSetClearRow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the position, not the text. The value is -1 when the selection is cleared.
			DataGameUser.Chat.Set.ClearRow = this.cbChatSetClearRow.SelectedIndex;
		}

		/// <summary>
		/// Fills the item-name box with a fixed name for each list position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbDebugPlayer_Set_Bagbuyitemlist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any index outside 0 to 5, including -1 when nothing is selected, clears the name
			// box.
			string text = "";
			switch (this.cbDebugPlayer_Set_Bagbuyitemlist.SelectedIndex)
			{
				case 0:
					text = GameData.GameText.GetString(55630);
					break;
				case 1:
					text = GameData.GameText.GetString(55662);
					break;
				case 2:
					text = GameData.GameText.GetString(55694);
					break;
				case 3:
					text = GameData.GameText.GetString(55726);
					break;
				case 4:
					text = GameData.GameText.GetString(55758);
					break;
				case 5:
					text = GameData.GameText.GetString(55790);
					break;
			}
			this.tDebugPlayer_Set_Bagbuyitemname.Text = text;
		}

		/// <summary>
		/// Copies the address part of the chosen server entry into Weburl.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CBGameServerList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string text = this.CBGameServerList.Text;
			// An empty entry, or one without the marker, leaves Weburl as it was.
			if (text != "")
			{
				// Everything from the first occurrence of the marker to the end is kept, marker
				// included. For a 30-character entry with the marker at index 12, Weburl gets the
				// last 18 characters.
				int num = text.IndexOf(GameData.GameText.GetString(55822));
				if (num >= 0)
				{
					text = text.Substring(num, text.Length - num);
					this.Weburl.Text = text;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbMailSendFriendList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string text = this.cbMailSendFriendList.Text;
			// An empty selection leaves an already typed recipient in place.
			if (text != "")
			{
				this.tMailSendToName.Text = text;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskAutoSaveLog_CheckedChanged(object sender, System.EventArgs e)
		{
			// Written straight into the user settings on every change, including changes made from
			// code.
			DataGameUser.AutoTask.Set.Log.AutoSave = this.chkAutoTaskAutoSaveLog.Checked;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskLogClassShow_CheckedChanged(object sender, System.EventArgs e)
		{
			DataGameUser.AutoTask.Set.Log.ClassShow = this.chkAutoTaskLogClassShow.Checked;
		}

		/// <summary>
		/// This handler and the ones below forward the new state to an action method.
		/// CheckedChanged also fires when the box is set from code, so loading saved settings into
		/// the box runs the action too.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagFenjiePingzhi1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagFenjiePingzhi1(this.chkAutoTaskSetBagFenjiePingzhi1.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagFenjiePingzhi2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagFenjiePingzhi2(this.chkAutoTaskSetBagFenjiePingzhi2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagFenjiePingzhi3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagFenjiePingzhi3(this.chkAutoTaskSetBagFenjiePingzhi3.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagFenjiePingzhi4_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagFenjiePingzhi4(this.chkAutoTaskSetBagFenjiePingzhi4.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagSellItemClass_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagSellItemClass(this.chkAutoTaskSetBagSellItemClass.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagSellItemName_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagSellItemName(this.chkAutoTaskSetBagSellItemName.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagToStorageItemClass_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagToStorageItemClass(this.chkAutoTaskSetBagToStorageItemClass.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagToStorageItemName_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagToStorageItemName(this.chkAutoTaskSetBagToStorageItemName.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagUseItemClass_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagUseItemClass(this.chkAutoTaskSetBagUseItemClass.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBagUseItemName_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BagUseItemName(this.chkAutoTaskSetBagUseItemName.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiBossKill_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiBossKill(this.chkAutoTaskSetBangHuiBossKill.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiBossOpen_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiBossOpen(this.chkAutoTaskSetBangHuiBossOpen.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiTaskPingzhi1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiTaskPingzhi1(this.chkAutoTaskSetBangHuiTaskPingzhi1.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiTaskPingzhi2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiTaskPingzhi2(this.chkAutoTaskSetBangHuiTaskPingzhi2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiTaskPingzhi3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiTaskPingzhi3(this.chkAutoTaskSetBangHuiTaskPingzhi3.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiTaskPingzhi4_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiTaskPingzhi4(this.chkAutoTaskSetBangHuiTaskPingzhi4.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetBangHuiTaskPingzhi5_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_BangHuiTaskPingzhi5(this.chkAutoTaskSetBangHuiTaskPingzhi5.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetEscortJiebiao_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_Jiebiao(this.chkAutoTaskSetEscortJiebiao.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetGhookOfflineNoAction_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_GhookOfflineNoAction(this.chkAutoTaskSetGhookOfflineNoAction.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetGhookOfflineNoTime10_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_GhookOfflineNoTime10(this.chkAutoTaskSetGhookOfflineNoTime10.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetGhookOfflineRoomMaster_Open_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_GhookOfflineRoomMaster(this.chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi1(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi2(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi3(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi4(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetHunshiPuhuiFree_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HunshiPuhuiFree(this.chkAutoTaskSetHunshiPuhuiFree.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetLoginRewardQiandao_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_LoginReward(this.chkAutoTaskSetLoginRewardQiandao.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetTopListBuyItem_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_TopListBuyItem(this.chkAutoTaskSetTopListBuyItem.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetXialvDuanwei_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_XialvDuanwei(this.chkAutoTaskSetXialvDuanwei.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkAutoTaskSetXialvZhaomuPingzhi3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_ZhaomuPingzhi3(this.chkAutoTaskSetXialvZhaomuPingzhi3.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void rAutoTaskSetGhookOfflineMode2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_GhookOfflineMode(this.rAutoTaskSetGhookOfflineMode2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void rAutoTaskSetXialvZhaomuMode2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_XialvZhaomuMode(this.rAutoTaskSetXialvZhaomuMode2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void rAutoTaskSetZhanxiaMode2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_Zhanxia(this.rAutoTaskSetZhanxiaMode2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void rbAutoTaskSetHunshiBaoAction2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_HunshiBaoAction(this.rbAutoTaskSetHunshiBaoAction2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void rbAutoTaskSetTianguanType2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.actionAutoTaskSet_Enabled_Tianguan(this.rbAutoTaskSetTianguanType2.Checked);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkBedSocket_CheckedChanged(object sender, System.EventArgs e)
		{
			// The whole handler runs only when this check passes. Otherwise toggling the box has
			// no further effect.
			if (GameData.GameText.Check(1460))
			{
				// The connection is started or stopped only while in game and not in the
				// login-help state. When either check fails, the box keeps its new state but no
				// connection is touched.
				if (this.PD_ingame(this.labBedInfoTxt) && !this.PD_LoginHelp(this.labBedInfoTxt))
				{
					if (this.chkBedSocket.Checked)
					{
						// A running socketClient is reused rather than reopened. Checking the box
						// then only marks the rest-room view as shown and updates its status text.
						if (this.socketClient != null && !this.socketClient.stoped)
						{
							DataGameUser.Bed.Set.Show = true;
							this.actionSocket_FaceStatus_Bed(GameData.GameText.GetString(55840));
						}
						else
						{
							this.labBedInfoTxt2.Visible = true;
							if (DataGame.login_token == "")
							{
								this.labBedInfoTxt2.Text = GameData.GameText.GetString(55858);
								this.labBedInfoTxt2.ForeColor = System.Drawing.Color.Black;
								// DoEvents lets the label repaint with the progress text before
								// actionGameBase blocks the UI thread. The second DoEvents
								// processes whatever queued up while it ran.
								System.Windows.Forms.Application.DoEvents();
								this.actionGameBase();
								System.Windows.Forms.Application.DoEvents();
								// actionGameBase is expected to fill login_token. If the token is
								// still empty, the start is abandoned and the reason is shown in
								// red.
								if (DataGame.login_token == "")
								{
									this.labBedInfoTxt2.Text = GameData.GameText.GetString(55904);
									this.labBedInfoTxt2.ForeColor = System.Drawing.Color.Red;
									return;
								}
							}
							// The rest-room connection also needs Socket_Chat_Ip. The address is
							// fetched here when empty, and the start is abandoned if it is still
							// empty afterwards.
							if (DataGame.Socket_Chat_Ip == "")
							{
								this.labBedInfoTxt2.Text = GameData.GameText.GetString(55942);
								this.labBedInfoTxt2.ForeColor = System.Drawing.Color.Black;
								System.Windows.Forms.Application.DoEvents();
								this.actionGameSocketGetChatIp();
								System.Windows.Forms.Application.DoEvents();
								if (DataGame.Socket_Chat_Ip == "")
								{
									this.labBedInfoTxt2.Text = GameData.GameText.GetString(55988);
									this.labBedInfoTxt2.ForeColor = System.Drawing.Color.Red;
									return;
								}
							}
							// The labels are cleared only after the token and address are in
							// place, so a red failure message stays visible until a later attempt
							// gets this far.
							this.labBedInfoTxt2.Text = "";
							this.labBedInfoTxt2.ForeColor = System.Drawing.Color.Black;
							this.labBedStatus.Text = "";
							this.labBedStatus.ForeColor = System.Drawing.Color.Black;
							this.actionSocket_BedStart();
						}
					}
					else
					{
						// Unchecking stops the connection without the token and address checks. It
						// is still subject to the in-game checks above.
						this.actionSocket_BedStop();
					}
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkChatSetAutoSave_CheckedChanged(object sender, System.EventArgs e)
		{
			// Takes effect on every change, including changes made from code.
			DataGameUser.Chat.Set.AutoSaveList = this.chkChatSetAutoSave.Checked;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkChatSocket_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same sequence as chkBedSocket_CheckedChanged, applied to the chat connection and its
			// labels, behind its own check.
			if (GameData.GameText.Check(1464))
			{
				if (this.PD_ingame(this.labChatInfoTxt) && !this.PD_LoginHelp(this.labChatInfoTxt))
				{
					if (this.chkChatSocket.Checked)
					{
						// As for the rest room, a running socketClient is reused and only the chat
						// view is marked as shown.
						if (this.socketClient != null && !this.socketClient.stoped)
						{
							DataGameUser.Chat.Set.Show = true;
							this.actionSocket_FaceStatus_Chat(GameData.GameText.GetString(56026));
						}
						else
						{
							this.labChatInfoTxt.Visible = true;
							if (DataGame.login_token == "")
							{
								this.labChatInfoTxt.Text = GameData.GameText.GetString(56044);
								this.labChatInfoTxt.ForeColor = System.Drawing.Color.Black;
								System.Windows.Forms.Application.DoEvents();
								this.actionGameBase();
								System.Windows.Forms.Application.DoEvents();
								// The chat start is abandoned here if actionGameBase still left no
								// token.
								if (DataGame.login_token == "")
								{
									this.labChatInfoTxt.Text = GameData.GameText.GetString(56090);
									this.labChatInfoTxt.ForeColor = System.Drawing.Color.Red;
									return;
								}
							}
							if (DataGame.Socket_Chat_Ip == "")
							{
								this.labChatInfoTxt.Text = GameData.GameText.GetString(56128);
								this.labChatInfoTxt.ForeColor = System.Drawing.Color.Black;
								System.Windows.Forms.Application.DoEvents();
								this.actionGameSocketGetChatIp();
								System.Windows.Forms.Application.DoEvents();
								// The chat start is abandoned here if no chat address could be
								// obtained.
								if (DataGame.Socket_Chat_Ip == "")
								{
									this.labChatInfoTxt.Text = GameData.GameText.GetString(56174);
									this.labChatInfoTxt.ForeColor = System.Drawing.Color.Red;
									return;
								}
							}
							this.labChatInfoTxt.Text = "";
							this.labChatInfoTxt.ForeColor = System.Drawing.Color.Black;
							this.labChatSocketStatus.Text = "";
							this.labChatSocketStatus.ForeColor = System.Drawing.Color.Black;
							this.actionSocket_ChatStart();
						}
					}
					else
					{
						this.actionSocket_ChatStop();
					}
				}
			}
		}

		/// <summary>
		/// Opens the browser on a fixed start address.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void createWB()
		{
			this.createWB(GameData.GameText.GetString(56212));
		}

		/// <summary>
		/// Builds the embedded browser at run time, fills panelWB with it and opens url.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void createWB(string url)
		{
			// When this check returns true, no browser is created and webBrowser keeps its
			// previous value.
			if (GameData.GameText.Check(1468)) return;

			// Any failure is swallowed. webBrowser may then hold a partly set-up control, which is
			// already in panelWB if the failure came after it was added.
			try
			{
				this.webBrowser = new AxSHDocVw.AxWebBrowser();
				this.webBrowser.BeginInit();
				this.panelWB.Controls.Add(this.webBrowser);
				// Silent suppresses the browser's own dialogs, such as script error prompts.
				this.webBrowser.Silent = true;
				this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
				this.webBrowser.Enabled = true;
				this.webBrowser.Visible = true;
				this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
				// All four handlers are attached before Navigate so that the events of the first
				// page load are not missed.
				this.webBrowser.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWB_DocumentComplete);
				this.webBrowser.NewWindow3 += new AxSHDocVw.DWebBrowserEvents2_NewWindow3EventHandler(this.axWB_NewWindow3);
				this.webBrowser.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWB_BeforeNavigate2);
				this.webBrowser.ProgressChange += new AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler(this.axWB_ProgressChange);
				// Brought to the front so other controls in panelWB do not cover the page.
				this.webBrowser.BringToFront();
				this.webBrowser.Navigate(url);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Resets the data of every feature in this fixed order, ending with the rest-room data.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DataInit()
		{
			// Nothing is initialised unless this check passes. In that case all feature data keeps
			// its previous values.
			if (GameData.GameText.Check(1472))
			{
				this.DataInit_Base();
				this.DataInit_AutoTask();
				this.DataInit_TaskDay();
				this.DataInit_WulinShenghui();
				this.DataInit_KuafuZhengba();
				this.DataInit_Kungfu();
				this.DataInit_Xialv();
				this.DataInit_FB();
				this.DataInit_Friend();
				this.DataInit_House_Jiepu();
				this.DataInit_LoginReward();
				this.DataInit_GhookOnline();
				this.DataInit_GhookOffline();
				this.DataInit_Escort();
				this.DataInit_Shop();
				this.DataInit_TopList();
				this.DataInit_KillBeast();
				this.DataInit_Rank();
				this.DataInit_Hunshi();
				this.DataInit_Task();
				this.DataInit_FudaiReward();
				this.DataInit_Vcard();
				this.DataInit_Tianguan();
				this.DataInit_Bed_All();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DataInit_AutoTask()
		{
			// Runs the auto-task parts in this order: list, settings, statistics, then the
			// fast-set counters.
			this.DataInit_AutoTask_List();
			this.DataInit_AutoTask_Set();
			this.DataInit_AutoTask_Stat();
			this.DataInit_AutoTask_FastSet();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DataInit_AutoTask_FastSet()
		{
			// Every fast-set counter starts from zero and action from false, so no fast run is
			// active after initialisation.
			DataGameUser.AutoTask.FastSet.action = false;
			DataGameUser.AutoTask.FastSet.gettype = 0;
			DataGameUser.AutoTask.FastSet.lasttili = 0;
			DataGameUser.AutoTask.FastSet.maxtili = 0;
			DataGameUser.AutoTask.FastSet.playertype = 0;
			DataGameUser.AutoTask.FastSet.runtime = 0;
			DataGameUser.AutoTask.FastSet.usegold = 0;
			DataGameUser.AutoTask.FastSet.usetili = 0;
		}
	}
}
