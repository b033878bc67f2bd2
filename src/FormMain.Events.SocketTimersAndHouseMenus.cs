/*
 * Handles the main form's socket messages, window title, timer ticks and house context menus.
 * Socket callbacks move themselves onto the UI thread with BeginInvoke and append to log boxes.
 * The title routine builds the window and tray text from shared settings. The task timer turns
 * itself off while it works through the task list and turns itself back on at the end of a pass.
 * Shared static state in DataCommon, DataGame and DataGameUser links these parts. Menu handlers
 * read the first selected row's subitems by fixed column index, call action methods, then update a
 * label and the house log.
 */
using System;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using System.Drawing;

using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using AxSHDocVw;


namespace melnonia
{
	public partial class FormMain: Form
	{
		#region Socket消息处理
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SocketClient_ReceiveMsgBed(string msg)
		{
			// Any exception, including one thrown while updating controls, is swallowed, so a bad
			// message never reaches the socket caller.
			try
			{
				// Empty messages are dropped before the thread check and never reach the log.
				if (msg != "")
				{
					// A callback on a worker thread re-queues this same method with the same
					// message, and the UI-thread pass then takes the else branch.
					if (base.InvokeRequired)
					{
						ReceiveMsg d = SocketClient_ReceiveMsgBed;
						object[] objArgs = new object[]
						{
							msg
						};
						// BeginInvoke is asynchronous, so the worker thread returns before the
						// text is appended.
						base.BeginInvoke(d, objArgs);
					}
					else
					{
						this.tBedLog.AppendText(" " + msg + "\r\n");
						if (msg == "error")
						{
							this.actionSocket_FaceStatus_Error();
						}
						else if (msg == "connect" && !this.chkBedSocket.Checked)
						{
							// The checkbox guard means only the first "connect" after it was
							// unchecked updates the status; later ones are only logged.
							this.chkBedSocket.Checked = true;
							this.actionSocket_FaceStatus_Bed("连接成功");
						}
					}
				}
			}
			catch
			{
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SocketClient_ReceiveMsgChat(string msg)
		{
			try
			{
				// Same flow as the bed handler, but it writes to the chat list, chat checkbox and
				// chat status.
				if (msg != "")
				{
					if (base.InvokeRequired)
					{
						ReceiveMsg d = SocketClient_ReceiveMsgChat;
						object[] objArgs = new object[]
						{
							msg
						};
						base.BeginInvoke(d, objArgs);
					}
					else
					{
						this.tChatList.AppendText(" " + msg + "\r\n");
						if (msg == "error")
						{
							this.actionSocket_FaceStatus_Error();
						}
						else if (msg == "connect" && !this.chkChatSocket.Checked)
						{
							this.chkChatSocket.Checked = true;
							this.actionSocket_FaceStatus_Chat("连接成功");
						}
					}
				}
			}
			catch
			{
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SocketClient_SendBuffer(byte[] buffer)
		{
			// A zero-length buffer is ignored and is not marshalled or logged.
			if (buffer.Length != 0)
			{
				if (base.InvokeRequired)
				{
					SendBuffer d = SocketClient_SendBuffer;
					object[] objArgs = new object[]
					{
						buffer
					};
					base.BeginInvoke(d, objArgs);
				}
				else
				{
					string hexText = "";
					byte[] bytes = buffer;
					for (int i = 0; i < bytes.Length; i++)
					{
						byte b = bytes[i];
						// Each byte becomes two upper-case hex digits and a space, e.g. bytes 10
						// and 255 give "0A FF ".
						hexText += string.Format("{0:X2} ", b).PadLeft(3, '0');
					}
					// One debug line per buffer: local time, an arrow, then the hex bytes in
					// brackets.
					this.tDebugLog.AppendText(string.Format("{0} -> [{1}]\r\n", DateTime.Now.ToString(), hexText));
				}
			}
		}
		#endregion
		#region 窗口标题

		//更新窗口标题
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SystemModifyTitleDo()
		{
			// Failures while building the title are swallowed and leave the current text in place.
			try
			{
				//提取标题内容
				string title = "";
				bool updateTitle = false;
				// Types -1, 0 and 1 need the browser, 2 and 100 do not; any other value leaves
				// updateTitle false and the title unchanged.
				switch (DataCommon.Common.TitleType)
				{
				case -1:
					if (this.webBrowser != null)
					{
						updateTitle = true;
						title = this.webBrowser.LocationName;
					}
					break;
				case 0:
					if (this.webBrowser != null)
					{
						updateTitle = true;
						title = this.webBrowser.LocationName + " 【" + DataGameUser.Base.username;
					}
					break;
				case 1:
					if (this.webBrowser != null)
					{
						updateTitle = true;
						title = DataGameUser.Base.username + " 【" + this.webBrowser.LocationName;
					}
					break;
				case 2:
					updateTitle = true;
					title = DataGameUser.Base.username;
					break;
				case 100:
					updateTitle = true;
					title = DataCommon.Common.TitleTxt;
					break;
				}
				// The expiry suffix needs a username and the show-expiry option. It is appended
				// even when updateTitle is false, but then it is never shown.
				string expireInfo = "";
				if (DataGameUser.Base.username != "" && DataCommon.Common.TitleShowUserExpireTime)
				{
					expireInfo = "【";
					// VipType 1, 2, 3 and 9 each add a label word; any other type goes straight to
					// the user word.
					if (DataGame.VIP.VipType == 1)
					{
						expireInfo += "包月";
					}
					else if (DataGame.VIP.VipType == 2)
					{
						expireInfo += "包年";
					}
					else if (DataGame.VIP.VipType == 3)
					{
						expireInfo += "买断";
					}
					else if (DataGame.VIP.VipType == 9)
					{
						expireInfo += "本地";
					}
					expireInfo += "用户";
					if (DataGame.VIP.Vip)
					{
						expireInfo += "有效";
					}
					else
					{
						expireInfo += "过期";
					}
					expireInfo += "，到期日";
					// The expiry date is shown only for a positive timestamp; zero or less leaves
					// just the prefix text.
					if (DataGame.VIP.VipExpiretime > 0L)
					{
						expireInfo = expireInfo + "：" + Util.getDateTimeFromTS(DataGame.VIP.VipExpiretime).ToShortDateString();
					}
					if (DataGame.VIP.VipExpiretime > DataGame.servertime)
					{
						expireInfo += "，距";
						// Days are counted between calendar dates, not exact times: expiry at
						// 23:00 on the 10th with server time 01:00 on the 8th gives 2.
						DateTime expireDate = Util.getDateTimeFromTS(DataGame.VIP.VipExpiretime).Date;
						DateTime serverDate = Util.getDateTimeFromTS(DataGame.servertime).Date;
						TimeSpan timeSpan = expireDate - serverDate;

						expireInfo = expireInfo + timeSpan.Days.ToString() + "天";
					}
					expireInfo += "】";
					title += expireInfo;
				}

				//设置标题
				if (updateTitle)
				{
					this.Text = title;
					// The window caption gets the full title, but the tray tooltip is cut to 58
					// characters plus "...". That keeps it within the NotifyIcon text length
					// limit.
					if (title.Length > 58)
					{
						title = title.Substring(0, 58) + "...";
					}
					this.notifyIcon1.Text = title;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 数字输入
		//只允许输入数字
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tGhookOfflineRoomPwd_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, backspace and the period pass through; any other key is swallowed by marking
			// it handled.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '.')
			{
				e.Handled = true;
			}
		}
		#endregion
		#region 系统timer
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void timerCloseLoginPl_Tick(object sender, EventArgs e)
		{
			// The countdown is a shared seconds counter. Each visible tick shows it and subtracts
			// one, and the interval is set to one second after the first tick.
			if (DataCommon.Common.pllogininfoClosetime > 0)
			{
				try
				{
					if (this.plInfo.Visible)
					{
						if (this.labplInfoAutoCloseTxt.Visible)
						{
							this.labplInfoAutoCloseTxt.Text = DataCommon.Common.pllogininfoClosetime.ToString() + "秒后自动关闭该窗口";
						}
						DataCommon.Common.pllogininfoClosetime--;
						this.timerCloseLoginPl.Interval = 1000;
					}
					else
					{
						this.timerCloseLoginPl.Enabled = false;
					}
				}
				catch
				{
					this.timerCloseLoginPl.Enabled = false;
				}
			}
			else
			{
				// At zero the panel is hidden and the timer stops. If the panel was closed
				// earlier, the timer stops and the count is left where it was.
				if (this.plInfo.Visible)
				{
					this.plInfo.Visible = false;
				}
				this.timerCloseLoginPl.Enabled = false;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void timerSystem_Tick(object sender, EventArgs e)
		{
			//获取记数时间
			DataCommon.Soft.StartTime++;
			//显示当前记数时间
			FaceShow_SystemTime();

			//释放内存
			int currentTS = (int)Util.getTimeStamp();
			// Memory is cleared once the current timestamp passes the scheduled time, and the next
			// clearing is set SystemMemoryClearTime seconds later.
			if (currentTS > DataCommon.Common.SystemMemoryClearNextTime)
			{
				pp_MemoryClear();
				DataCommon.Common.SystemMemoryClearNextTime = currentTS + DataCommon.Common.SystemMemoryClearTime;
			}
		}
		#endregion
		#region timer部分
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void timerTask_Tick(object sender, EventArgs e)
		{
			try
			{
				// Automation needs both an in-game session and valid VIP; otherwise the else
				// branch stops it and resets the controls.
				if (DataGame.ingame && DataGame.VIP.Vip)
				{
					if (DataCommon.Common.AutoTaskStop || DataCommon.Common.exited)
					{
						this.timerTask.Enabled = false;
					}
					else if (actionGameUserNameEnabled())
					{
						// The timer is off for the whole pass, so ticks pumped by DoEvents cannot
						// start a second pass; it is turned back on at the end.
						this.timerTask.Enabled = false;
						// The guild reward runs only when server time is at or past its reward
						// time but before the next data refresh, and its task is checked.
						if (DataGame.servertime >= DataCommon.Common.NextTimeBanghuiGanwu0Reward && DataGame.servertime < DataCommon.Common.AutoTask_GetData_NextTime && DataGameUser.AutoTask.List.check[DataGameUser.AutoTask.List.i_banghui_ganwu])
						{
							this.actionAutoTask_Banghui_Ganwuchi_0Reward();
						}
						long now = Util.getTimeStamp();
						// Task data is reloaded once the refresh time has passed. The list and its
						// display are rebuilt before any task runs.
						if (now > DataCommon.Common.AutoTask_GetData_NextTime)
						{
							pp_AutoTaskLogAdd("系统", "开始更新自动化任务信息。", Color.Blue);
							if (!this.UpdateAutoTaskBaseData(1))
							{
								pp_AutoTaskLogAdd("系统", "...更新自动化任务信息失败，程序准备退出...", Color.Red);
								// On a failed refresh the tick waits, turns the timer back on and
								// returns, so the next tick tries again.
								globe.Sleep(10000);
								this.timerTask.Enabled = true;
								return;
							}
							this.DataUpdate_AutoTask_List(0);
							this.FaceShow_AutoTask_List_Update();
							pp_AutoTaskLogAdd("系统", "自动化任务信息更新完成。", Color.Blue);
							Application.DoEvents();
						}



						//同一时间只能安排做一件事情
						bool bedClaimed = false;
						bool skipBed;
						// The bed windows are 08:00–10:00 and 15:00–16:00 today, local time, with
						// both ends included. Outside them the bed task is always skipped.
						if ((now >= (int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString() + ' ' + "08:00:00")) && now <= (int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString() + ' ' + "10:00:00"))) || (now >= (int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString() + ' ' + "15:00:00")) && now <= (int)Util.getTimeStamp(DateTime.Parse(DateTime.Today.ToShortDateString() + ' ' + "16:00:00"))))
							skipBed = !DataGameUser.AutoTask.List.check[DataGameUser.AutoTask.List.i_bed];
						else
							skipBed = true;
						// Inside a bed window with bed checked, bedClaimed blocks the rest of the list
						// for this tick even when the bed task is not yet due.
						if (!skipBed)
						{
							bedClaimed = true;
							if (now >= DataGameUser.AutoTask.List.nextTime[DataGameUser.AutoTask.List.i_bed])
							{
								// AutoTaskAction marks an action in progress; the list loop below
								// breaks if it finds the flag already set.
								DataCommon.Common.AutoTaskAction = true;
								this.actionAutoTask_do(DataGameUser.AutoTask.List.i_bed);
								DataCommon.Common.AutoTaskAction = false;
							}
						}



						// The list runs only from the day timestamp plus the next-day delay plus 5
						// seconds, e.g. a 300 s delay starts it 305 s after that point.
						if (now >= (int)Util.getDayTS() + DataCommon.Common.DelayTime_NextDay_Update + 5 && !bedClaimed)
						{
							for (int i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
							{
								// An empty name marks the end of the used entries.
								if (DataGameUser.AutoTask.List.name[i] == "")
								{
									break;
								}
								if (DataCommon.Common.AutoTaskStop || DataCommon.Common.exited)
								{
									// Returning here leaves timerTask disabled, so a stop or exit
									// during the list ends the loop.
									return;
								}
								if (DataGameUser.AutoTask.List.check[i] && now >= DataGameUser.AutoTask.List.nextTime[i])
								{
									if (DataCommon.Common.AutoTaskAction)
									{
										break;
									}
									DataCommon.Common.AutoTaskAction = true;
									this.actionAutoTask_do(i);
									DataCommon.Common.AutoTaskAction = false;
								}
							}
						}
						this.timerTask.Enabled = true;
						Application.DoEvents();
					}
				}
				else
				{
					DataCommon.Common.AutoTaskStop = true;
					this.btnAutoTaskStart.Enabled = true;
					this.btnAutoTaskStop.Enabled = false;
					this.labAutoTaskTxt.Text = "状态：未开启";
					this.labAutoTaskTxt.ForeColor = Color.Red;
					pp_AutoTaskLogAdd("系统", "游戏未登录或VIP已过期，自动化任务程序已停止运行。", Color.Blue);
					this.timerTask.Enabled = false;
					Application.DoEvents();
				}
			}
			catch
			{
				// The flag is cleared so a failed action cannot block later passes, and the timer
				// restarts unless a stop or exit was requested.
				DataCommon.Common.AutoTaskAction = false;
				this.timerTask.Enabled = !DataCommon.Common.AutoTaskStop && !DataCommon.Common.exited;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void timerTime_Tick(object sender, EventArgs e)
		{
			try
			{
				// Refresh runs only in game and outside login help: VIP check, user info, then
				// time display, with messages pumped between steps.
				if (DataGame.ingame && !DataCommon.Common.LoginHelp)
				{
					this.actipnVipcheckvip();
					Application.DoEvents();
					this.actionGameUserInfoUpdate();
					Application.DoEvents();
					this.FaceShow_Time();
					Application.DoEvents();
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 菜单处理部分
		//菜单处理部分
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tMainShow_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The clicked link text is passed unchanged to pp_OpenWeb.
			this.pp_OpenWeb(e.LinkText);
		}
		#endregion
		#region 住户处理
		//添加到劫镖白名单
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseAddJiebiaoWhiteList_Click(object sender, EventArgs e)
		{
			// Column 1 of the selected row holds the friend name.
			if (this.lvHouseFriendList.SelectedItems.Count > 0)
			{
				string friendName = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
				string whiteList = this.tAutoTaskSetEscortJiebiaoWhiteList.Text;
				if (whiteList != "")
				{
					// Full-width commas are turned into ASCII commas only for the check; the
					// textbox keeps its own text.
					whiteList = whiteList.Replace("，", ",");
				}
				string[] whiteListNames = whiteList.Split(new char[]
				{
					','
				});
				bool alreadyListed = false;
				int i = 0;
				// Matching is exact, so " Bob" does not match "Bob". An empty list splits into one
				// empty entry, which matches an empty name.
				while (i < whiteListNames.Length)
				{
					if (whiteListNames[i] == friendName)
					{
						alreadyListed = true;
						break;
					}
					i++;
				}
				if (alreadyListed)
				{
					this.labGetHouseInfo2.Text = friendName + "已存在于列表中";
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.Text = friendName + "已添加到劫镖白名单列表中";
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					// New names get an ASCII comma separator unless the box was empty.
					if (whiteList == "")
					{
						this.tAutoTaskSetEscortJiebiaoWhiteList.AppendText(friendName);
					}
					else
					{
						this.tAutoTaskSetEscortJiebiaoWhiteList.AppendText("," + friendName);
					}
				}
			}
		}
		//复制房客姓名
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseCopyName_Click(object sender, EventArgs e)
		{
			if (this.lvHouseFriendList.SelectedItems.Count > 0)
			{
				string friendName = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
				if (friendName != "")
				{
					// Empty names are not copied, so the clipboard keeps its previous contents.
					Clipboard.SetDataObject(friendName);
				}
			}
		}
		//金钱喂鱼
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseFishFeed_Click(object sender, EventArgs e)
		{
			// Column 0 holds the uid that the feed action uses, and column 1 holds the display
			// name.
			if (this.PD_ingame(this.labGetHouseInfo) && this.lvHouseFriendList.SelectedItems.Count > 0)
			{
				string friendName = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
				string uid = this.lvHouseFriendList.SelectedItems[0].SubItems[0].Text;
				this.labGetHouseInfo2.Text = "系统提示：正在执行喂鱼指令...";
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string result = "";
				result = this.actionHouseFishFeed(uid);
				this.labGetHouseInfo2.Text = result;
				this.labGetHouseInfo2.Visible = true;
				// A result that starts with the system-prompt prefix counts as failure; otherwise
				// column 5 shows that feeding just happened.
				if (result.IndexOf("系统提示：") == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.lvHouseFriendList.SelectedItems[0].SubItems[5].Text = "上次喂鱼时间：现在";
				}
				result = "喂鱼：【" + friendName + "】 -> " + result;
				// The result is logged whether or not feeding worked.
				this.actionHouseLogAdd(result, "", "系统", "Blue", "");
			}
		}
		//金缸 捐献金钱
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseJidao_Click(object sender, EventArgs e)
		{
			if (this.PD_ingame(this.labGetHouseInfo) && this.lvHouseFriendList.SelectedItems.Count > 0)
			{
				string friendName = this.lvHouseFriendList.SelectedItems[0].SubItems[1].Text;
				string friendUid = this.lvHouseFriendList.SelectedItems[0].SubItems[0].Text;
				string jarSetting = this.lvHouseFriendList.SelectedItems[0].SubItems[8].Text;
				int donationsLeft = 0;
				// Column 6 holds remaining donations; non-numeric text parses to 0 and is handled
				// as a refusal.
				int.TryParse(this.lvHouseFriendList.SelectedItems[0].SubItems[6].Text, out donationsLeft);
				string message = "";
				message = "【" + friendName + "】的财产处理 -> ";
				if (donationsLeft < 1)
				{
					message += "主人设置该房客拒绝捐献铜钱给主人";
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", "系统提示：", "", "");
				}
				else if (jarSetting == "")
				{
					message += "系统提示：你必须先设置【捐金缸】；";
					this.labGetHouseInfo2.Text = message;
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseLogAdd(message, "", "系统提示：你必须先设置【捐金缸】；", "", "");
				}
				else
				{
					this.labGetHouseInfo2.Text = "系统提示：正在执行捐金缸指令...";
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					// The request joins uid, action name and the jar setting from column 8 with
					// "|" separators.
					string request = friendUid + "|捐金缸|" + jarSetting;
					message += this.actionHouseJidaoPK(request);
					this.labGetHouseInfo2.Text = message;
					// A system-prompt marker anywhere in the reply counts as failure.
					if (!message.Contains("系统提示"))
					{
						this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
						int donationsLeftNow = 0;
						// Column 6 is read again and lowered by one on success, never below zero.
						int.TryParse(this.lvHouseFriendList.SelectedItems[0].SubItems[6].Text, out donationsLeftNow);
						if (donationsLeftNow > 0)
						{
							this.lvHouseFriendList.SelectedItems[0].SubItems[6].Text = (donationsLeftNow - 1).ToString();
						}
					}
					else
					{
						this.labGetHouseInfo2.ForeColor = Color.Red;
					}
					this.actionHouseLogAdd(message, "", "财产处理:金缸", "", "");
				}
			}
		}
		//劫镖放工
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseJiepuWork_Click(object sender, EventArgs e)
		{
			if (this.PD_ingame(this.labGetHouseInfo) && this.lvHouseJiepu3.SelectedItems.Count > 0)
			{
				// In this list column 0 is the list id, 1 the design id and 2 the name.
				string listId = this.lvHouseJiepu3.SelectedItems[0].SubItems[0].Text;
				string designId = this.lvHouseJiepu3.SelectedItems[0].SubItems[1].Text;
				string servantName = this.lvHouseJiepu3.SelectedItems[0].SubItems[2].Text;
				string message = "【" + servantName + "】-> 【放工】：";
				if (designId == "")
				{
					message += "此人没有designid无法操作";
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Text = message;
					this.actionHouseLogAdd(message, "", "系统提示", "", "");
				}
				else
				{
					this.labGetHouseInfo2.Text = "系统提示：正在执行放工指令...";
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					// The action's result is not shown here; the slave list is reloaded and the
					// house view redrawn.
					this.actionHouseJiepuWork(listId, designId, servantName, 0);
					this.actionHouseJiepuSlaveList();
					this.FaceShow_House_Jiepu();
				}
			}
		}
		//抓捕
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseJiepuZhuapu_Click(object sender, EventArgs e)
		{
			if (this.PD_ingame(this.labGetHouseInfo) && this.lvHouseJiepu1.SelectedItems.Count > 0)
			{
				string targetName = this.lvHouseJiepu1.SelectedItems[0].SubItems[1].Text;
				// This list has the design id in column 0 and the name in column 1, unlike the
				// third list.
				string designId = this.lvHouseJiepu1.SelectedItems[0].SubItems[0].Text;
				string message = "【" + targetName + "】-> 【逮捕】：";
				if (designId == "")
				{
					message += "此人没有designid无法操作";
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Text = message;
					this.actionHouseLogAdd(message, "", "系统提示", "", "");
				}
				else
				{
					this.labGetHouseInfo2.Text = "系统提示：镖师 【" + targetName + "】正在执行政治任务，请等待【抓捕】";
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseJiepuZhuapu(designId, targetName, 0);
					// After the capture, both the catch list and the slave list are reloaded
					// before the view is redrawn.
					this.actionHouseJiepu();
					this.actionHouseJiepuSlaveList();
					this.FaceShow_House_Jiepu();
				}
			}
		}
		//抓捕
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_HouseJiepuZhuapu2_Click(object sender, EventArgs e)
		{
			// Same flow as the previous capture handler, but it reads the second list.
			if (this.PD_ingame(this.labGetHouseInfo) && this.lvHouseJiepu2.SelectedItems.Count > 0)
			{
				string targetName = this.lvHouseJiepu2.SelectedItems[0].SubItems[1].Text;
				string designId = this.lvHouseJiepu2.SelectedItems[0].SubItems[0].Text;
				string message = "【" + targetName + "】-> 【逮捕】：";
				if (designId == "")
				{
					message += "此人没有designid无法操作";
					this.labGetHouseInfo2.ForeColor = Color.Red;
					this.labGetHouseInfo2.Text = message;
					this.actionHouseLogAdd(message, "", "系统提示", "", "");
				}
				else
				{
					this.labGetHouseInfo2.Text = "系统提示：镖师【" + targetName + "】正在执行政治任务，请等待【抓捕】";
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					this.actionHouseJiepuZhuapu(designId, targetName, 0);
					this.actionHouseJiepu();
					this.actionHouseJiepuSlaveList();
					this.FaceShow_House_Jiepu();
				}
			}
		}

		#endregion
	}
}
