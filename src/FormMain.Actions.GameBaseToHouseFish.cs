/*
 * Wraps the game's server requests for player status, the chat socket address, offline and online
 * "ghook" rooms and the house actions. Most actions fetch a response stream from DataGamePost and
 * first pass it to DataGameFx.Common.Systeminfo. Only when that returns an empty string do they
 * hand the same stream to a specific DataGameFx parser, so a non-empty Systeminfo result is the
 * text returned to the caller instead. Parsed data goes into shared static state under
 * DataGameUser and DataCommon, and later calls here read it back: room entry scans the room list
 * filled by a refresh, and seat lookup reads the loaded room's player list.
 * actionGameUserInfoUpdate throttles status reads with stored timestamps and counts consecutive
 * timeouts and errors, so it can stop the automated task.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Web;
namespace melnonia
{
	public partial class FormMain : Form
	{		
		/// <summary>
		/// Fetches the player update and returns the Systeminfo text, where empty means success.
		/// The response is parsed into game state only when that text is empty and fx is true. With
		/// fx false the request still runs, so its result can still count as a timeout or error,
		/// but nothing is parsed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string actionGameBase(bool fx)
		{
			String jieguo = "";
			MemoryStream ms = DataGamePost.getPlayerMeUpdate();
			jieguo = DataGameFx.Common.Systeminfo(ms);
			if (jieguo == "" && fx)
			{
				DataGameFx.GameBase(ms);
			}
			return jieguo;
		}
		/// <summary>
		/// Like actionGameBase, but fetches the full player data and always parses it when
		/// Systeminfo reports nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string actionGameBaseAll()
		{
			String jieguo = "";
			MemoryStream ms = DataGamePost.getPlayerMeAll();
			jieguo = DataGameFx.Common.Systeminfo(ms);
			if (jieguo == "")
			{
				DataGameFx.GameBaseAll(ms);
			}
			return jieguo;
		}
		/// <summary>
		/// The chat socket response goes straight to the parser, without the Systeminfo check the
		/// other actions run first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionGameSocketGetChatIp()
		{
			DataGameFx.SocketChatIp(DataGamePost.getSocketChatIp());
		}
		
		/// <summary>
		/// Returns false when the current username contains the substring "2013", and true
		/// otherwise.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Boolean actionGameUserInfoTrue()
		{
			if (DataGameUser.Base.username.Contains("2013"))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Runs a periodic status read for the automated task, but only while in game with the
		/// stop-on-timeout option on. It also waits until the stored next-action time has passed.
		/// It stops the task once either consecutive-failure counter exceeds the configured limit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionGameUserInfoUpdate()
		{
			if (DataGame.ingame && DataCommon.Common.SetNettimeOutStopAutoTask)                            //如果已启动并自动停止脚本
			{
				long gametime = Util.getTimeStamp();                                       //读游戏时间
				
				// For example, with a stored time of 1060, a timestamp of 1000 skips the whole
				// block, while 1061 runs it.
				if (gametime > DataCommon.Common.AutoTask_UserUpdateActionTime)
				{
					
					// The comparison is strict. With a limit of 3, the counter must reach 4, which
					// takes four consecutive timeouts, before the next call stops the task. The
					// log line is written only if the task is not already stopped, but ingame is
					// cleared either way.
					if (DataCommon.Common.ReadUserInfoTimeOutNum > DataCommon.Common.SetNettimeOutStopAutoTaskNum)
					{
						if (!DataCommon.Common.AutoTaskStop)
						{
							pp_AutoTaskLogAdd("Á®ãÂ∫èË∂ÖÊ?ßÊ¨?Êï∞Ê¨?" + DataCommon.Common.SetNettimeOutStopAutoTaskNum.ToString() + " ‰∏^Ê≠¢ËÑöÊú¨:ÁΩëÁªúÂéüÂõ†Ë∂ÖÊó∂", "‰ø°ÊÅØ", Color.Blue);
						}
						DataGame.ingame = false;
						return;
					}
					if (DataCommon.Common.ReadUserInfoErrorNum > DataCommon.Common.SetNettimeOutStopAutoTaskNum)
					{
						if (!DataCommon.Common.AutoTaskStop)
						{
							pp_AutoTaskLogAdd("Á®ãÂ∫èÂá∫Á?åÊ¨°Êï∞Ê¨?" + DataCommon.Common.SetNettimeOutStopAutoTaskNum.ToString() + " ‰∏^Ê≠¢ËÑöÊú¨:Exception", "‰ø°ÊÅØ", Color.Blue);
						}
						DataGame.ingame = false;
						return;
					}
					
					// The gate is pushed about 999 units ahead before the request starts, so any
					// call made before this method finishes skips the block. The cast truncates
					// the long timestamp to int.
					DataCommon.Common.AutoTask_UserUpdateActionTime = (int)gametime + 999;   //更新时间
					String jieguo = "";
					// The full parse runs only after the separate FX deadline has passed.
					// Otherwise only the Systeminfo check runs, and it still feeds the counters
					// below.
					if (gametime > DataCommon.Common.AutoTask_UserUpdateActionTimeFX)          //如果大于法线时间
					{
						jieguo = actionGameBase(true);
					} else {
						jieguo = actionGameBase(false);
					}
					
					// Each counter tracks only consecutive results of its own kind. A timeout
					// clears the error count, an error clears the timeout count, and any other
					// result clears both.
					if (DataGameFx.Common.NetTimeout(jieguo))
					{
						DataCommon.Common.ReadUserInfoTimeOutNum ++;
						DataCommon.Common.ReadUserInfoErrorNum = 0;
					} else if (DataGameFx.Common.Gameout(jieguo)) {
						DataCommon.Common.ReadUserInfoTimeOutNum = 0;
						DataCommon.Common.ReadUserInfoErrorNum ++;
					} else {
						DataCommon.Common.ReadUserInfoTimeOutNum = 0;
						DataCommon.Common.ReadUserInfoErrorNum = 0;
					}
					
					// Logging the returned text and both counters is optional and controlled by a
					// debug flag.
					if (DataCommon.Debug_Player.CheckUserInfoShowLog)
					{
						pp_AutoTaskLogAdd("Á≠âÁ?â‰∏?Æ?‰ø°ÊÅØËøîÂõûÔº? " + jieguo + " Ë∂ÖÊó∂:" + DataCommon.Common.ReadUserInfoTimeOutNum.ToString() + " Âá∫Á?å:" + DataCommon.Common.ReadUserInfoErrorNum.ToString() + " ‰∏^Ê≠¢‰œçÁΩÆ:" + DataCommon.Common.SetNettimeOutStopAutoTaskNum.ToString(),"‰ø°ÊÅØ", Color.Black);
					}

					// Both deadlines are taken from a fresh timestamp after the request, so the
					// 60-unit interval is counted from when the request finished. The FX deadline
					// uses the configured SetServerTBtime instead.
					DataCommon.Common.AutoTask_UserUpdateActionTime = (int)Util.getTimeStamp() + 60;//刷新时间
					DataCommon.Common.AutoTask_UserUpdateActionTimeFX = (int)Util.getTimeStamp() + DataCommon.Common.SetServerTBtime;
				}
			}
			// Pumps the message queue on every call, including calls that skip the block, so a
			// loop calling this keeps the form responsive.
			System.Windows.Forms.Application.DoEvents();
		}
		/// <summary>
		/// Enabled only when the stored true username matches the current one and the "2013" check
		/// also passes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Boolean actionGameUserNameEnabled()
		{
			if (!actionGameUserNameMatch())
			{
				return false;
			}
			if (!actionGameUserInfoTrue())
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// String != compares by value, so two distinct but equal strings count as a match.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Boolean actionGameUserNameMatch()
		{
			if (DataGameUser.Base.usernameTrue != DataGameUser.Base.username)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// An empty category is replaced with a default label before the entry is written to the
		/// tGhookLog box.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionGhookLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
		{
			if (nclass == "")
			{
				nclass = "‰ø°ÊÅØ";
			}
			pp_LogAdd(tGhookLog, txt, nclass, nclass2, nclass3, nclass4);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionGhookLogClear()
		{
			tGhookLog.Clear();
		}
		
		
		/// <summary>
		/// Returns the Systeminfo text, or, when that is empty, whatever the offline-info parser
		/// returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineInfo()
		{
			MemoryStream ms = DataGamePost.getGhookOfflineInfo();
			string jieguo = "";
			jieguo = DataGameFx.Common.Systeminfo(ms);
			if (jieguo == "")
			{
				jieguo = DataGameFx.Ghoook.OfflineInfo(ms);
			}
			return jieguo;
		}
		
		/// <summary>
		/// Resets the cached room, refreshes the base status, and then loads the player's own room
		/// if ghook_room_id is set and not "0". Otherwise it loads the offline info and reports exp
		/// and ganwu when exp is above zero, or a fixed message when it is not.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoom()
		{
			string jieguo;

			DataInit_GhookOffline_Room();
				
			String zhuangtai = "";
			zhuangtai = actionGameBase();

			//获取在线信息...
			if (DataGameUser.Base.ghook_room_id != "" && DataGameUser.Base.ghook_room_id != "0")
			{
				jieguo = actionGhookOfflineRoom(DataGameUser.Base.ghook_room_id,"");
			}	else {
				actionGhookOfflineInfo();
				if (DataGameUser.GHookOffline.Room.exp > 0) {
					jieguo = "推?æØèÔºÅÁé©?å∂Áé∞Ê?®È????è·Âæ? " + DataGameUser.GHookOffline.Room.exp.ToString() + " ‰∫^È?Ê∂êÊÆñÊ?¶È                                                                                                                                                                                               " + DataGameUser.GHookOffline.Room.ganwu.ToString();
				} else jieguo = "ÂΩì?ç⁄∑ïâ";
			}
			
			return jieguo;
		}
		/// <summary>
		/// Loads a room by id, with an optional password. A non-empty Systeminfo result is returned
		/// unchanged. Otherwise the room is parsed and the reply is built from the parsed room
		/// name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoom(string room_id, string pwd)
		{
			string jieguo;

			DataInit_GhookOffline_Room();
				
			

			MemoryStream ms = DataGamePost.getGhookOfflineRoom(room_id,pwd);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);

			if (zhuangtai != "")
			{
				return zhuangtai;
			}
			else
			{
				zhuangtai = DataGameFx.Ghoook.OfflineRoom(ms);
				
				jieguo = "Ê?ø‰?Œ? " + DataGameUser.GHookOffline.Room.name;
				// Only for the player's own room does it also fetch the offline info. It then
				// appends the last time, formatted by Util.getTimeFromSec, plus exp and ganwu.
				if (room_id == DataGameUser.Base.ghook_room_id)
				{
					actionGhookOfflineInfo();
					
					
					
					jieguo = "Ê?ø‰?Œ? " + DataGameUser.GHookOffline.Room.name + " ñ‡≈ÔÆ⁄£¨" + "‚¯±œá‰£∫ " + Util.getTimeFromSec(DataGameUser.GHookOffline.Room.lasttime) + " øÿ÷∆ ±º‰: " + DataGameUser.GHookOffline.Room.exp.ToString() + " ∂“ªπŒÔ ±º‰: " + DataGameUser.GHookOffline.Room.ganwu.ToString();
				}

				return jieguo;
			}
		}
		/// <summary>
		/// Returns the Systeminfo text, or a fixed message when that is empty, so callers always
		/// get non-empty text. The reply body is not parsed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomAddTime(string room_id)
		{
			MemoryStream ms = DataGamePost.getGhookOfflineRoomAddTime(room_id);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		/// <summary>
		/// Same pattern as adding time: the Systeminfo text, or a fixed message when it is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomCreate(string type_id)
		{
			MemoryStream ms = DataGamePost.getGhookOfflineRoomCreate(type_id);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		/// <summary>
		/// smode 0 logs to the ghook log and, on success, refreshes the room view. smode 1 logs to
		/// the auto-task log, and any other value logs nothing. Success means that the composed log
		/// line does not contain a fixed marker substring.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Boolean actionGhookOfflineRoomEnter(int smode, string room_id, string room_name, string room_pwd)
		{
			string log_nclass = "‰ø°ÊÅØ";
			string nclass2 = "";
			Boolean jieguo = false;
			String str = "";
			// At least one of room_id and room_name must be non-empty.
			if (room_id == "" && room_name == "")
			{
				str = "Ê?¥‰¨?‰ª∂‰∏çÁ´k?Ê?¥‰¨?Á?¥‰?Œ?";
				if (smode == 0)
				{
					actionGhookLogAdd(str, "", nclass2, "", "");
				} else if (smode == 1) {
					pp_AutoTaskLogAdd(str, log_nclass, nclass2, "", "");
				}
				return false;
			}
			// A given id takes priority, and room_name is then used only in the message.
			if (room_id != "")
			{
				String zhuangtai = actionGhookOfflineRoom(room_id,room_pwd);
				str = "Ê?øØ‰? " + room_name + "Â∏ê?∑Ê? " + room_id + "Â∏ê?åÂ∅Âø? " + zhuangtai;
				if (smode == 0)
				{
					actionGhookLogAdd(str, "", nclass2, "", "");
				} else if (smode == 1) {
					pp_AutoTaskLogAdd(str, log_nclass, nclass2, "", "");
				}
				// The marker is looked for in the whole message, which includes the text returned
				// by the room request.
				if (!str.Contains("Á?¥Ê?? Èû?Ê≠¶ÁéÑÊ¨?Á?¥Ê?? Èû?Ê≠¶Áé?"))
				{
					jieguo = true;
				}
			} else {
				// Calls the refresh click handler to fill the RoomList arrays that are scanned
				// below.
				labGhookOfflineRoomListRefresh_Click(this, null);
				int t = 0;
				// The scan ends at the first empty or null id. Several rooms with the same name
				// are tried in order until one succeeds.
				while (t < DataGameUser.GHookOffline.RoomList.id.Length)
				{
					if (DataGameUser.GHookOffline.RoomList.id[t] == "" || DataGameUser.GHookOffline.RoomList.id[t] == null)
					{
						break;
					}
					if (DataGameUser.GHookOffline.RoomList.name[t] == room_name)
					{
						room_id = DataGameUser.GHookOffline.RoomList.id[t];
						String zhuangtai = actionGhookOfflineRoom(room_id,room_pwd);
						str = "Ê?øØ‰? " + room_name + "Â∏ê?∑Ê? " + room_id + "Â∏ê?åÂ∅Âø? " + zhuangtai;
						if (smode == 0)
						{
							actionGhookLogAdd(str, "", nclass2, "", "");
						} else if (smode == 1) {
							pp_AutoTaskLogAdd(str, log_nclass, nclass2, "", "");
						}
						if (!str.Contains("Á?¥Ê?? Èû?Ê≠¶ÁéÑÊ¨?Á?¥Ê?? Èû?Ê≠¶Áé?"))
						{
							jieguo = true;
							break;
						}
					}
					t ++;
				}
			}
			// Still empty only when no listed room matched the name. A match that failed to load
			// leaves room_id set, so this path is skipped and the method returns false below.
			if (room_id == "")
			{
				str = "Ê?¥‰¨?‰ª∂Êû?Ë¿?Ê?°Ê?øØ‰? " + room_name + "Ê‰?Ê£ÂÑ";
				if (smode == 0)
				{
					actionGhookLogAdd(str, "", nclass2, "", "");
				} else if (smode == 1) {
					pp_AutoTaskLogAdd(str, log_nclass, nclass2, "", "");
				}
				return false;
			}
			// Only smode 0 refreshes the room view after a successful entry.
			if (jieguo)
			{
				if (smode == 0)
				{
					FaceShow_GhookOffline_Room();
				}
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Builds six seat slots that all start as "7". A player at seat n sets slot n to "n", and
		/// a puppet (renou_pos) at seat n then overwrites it with "1n". It returns the first slot
		/// among the first nummax that is not "7". For example, players at seats 2 and 4, a puppet
		/// at 4 and nummax 5 give {7,2,7,14,7,7}, so it returns "2".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomGetPos()
		{
			string room_id = DataGameUser.GHookOffline.Room.id;
			string[] pos = new string[6]{"7","7","7","7","7","7"};
			int intPos = 0;
			int i = 0;
			for(i = 0;i < DataGameUser.GHookOffline.Room.PlayerList.id.Length;i++)
			{
				if (DataGameUser.GHookOffline.Room.PlayerList.id[i] == "" || DataGameUser.GHookOffline.Room.PlayerList.id[i] == null)
				{
					break;
				}
				// A failed parse sets intPos to 0, which matches no case. Any value outside 1–6 is
				// also ignored.
				int.TryParse(DataGameUser.GHookOffline.Room.PlayerList.pos[i],out intPos);
				switch (intPos)
				{
					case 1:
						pos[0] = "1";
						break;
					case 2:
						pos[1] = "2";
						break;
					case 3:
						pos[2] = "3";
						break;
					case 4:
						pos[3] = "4";
						break;
					case 5:
						pos[4] = "5";
						break;
					case 6:
						pos[5] = "6";
						break;
				}
			}
			// The puppet scan stops at its first empty or null entry, like the player scan above.
			for(i = 0;i < DataGameUser.GHookOffline.Room.PlayerList.renou_pos.Length;i++)
			{
				if (DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i] == "" || DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i] == null)
				{
					break;
				}
				int.TryParse(DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i],out intPos);
				switch (intPos)
				{
					case 1:
						pos[0] = "11";
						break;
					case 2:
						pos[1] = "12";
						break;
					case 3:
						pos[2] = "13";
						break;
					case 4:
						pos[3] = "14";
						break;
					case 5:
						pos[4] = "15";
						break;
					case 6:
						pos[5] = "16";
						break;
				}
			}
			// The i < pos.Length check keeps an nummax above 6 from indexing past the six slots.
			// An nummax of zero or less, or no marked slot, returns "".
			for(i = 0;i < DataGameUser.GHookOffline.Room.nummax;i++)
			{
				if (i < pos.Length)
				{
					if (pos[i] != "7")
					{
						return pos[i];
					}
				}
			}
			return "";
		}
		/// <summary>
		/// Same pattern as adding time: the Systeminfo text, or a fixed message when it is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomJoin(string room_id, string pos)
		{
			MemoryStream ms = DataGamePost.getGhookOfflineRoomJoin(room_id,pos);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		/// <summary>
		/// Same pattern as adding time: the Systeminfo text, or a fixed message when it is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomKick(string room_id, string pos)
		{
			MemoryStream ms = DataGamePost.getGhookOfflineRoomKick(room_id,pos);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		/// <summary>
		/// Fetches at most 10 pages, numbered from 1. Once a parse has set pagemax above zero, the
		/// loop returns as soon as the next page number would exceed it. A Systeminfo error on one
		/// page does not stop later pages, and the result is the text from the last page processed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomList()
		{
			DataInit_GhookOffline_RoomList();

			MemoryStream ms = new MemoryStream();
			String zhuangtai = "";
			int page_num = 0;
			int t = 0;
			while (t < 10)
			{
				if (t + 1 > DataGameUser.GHookOffline.RoomList.pagemax)
				{
					if (DataGameUser.GHookOffline.RoomList.pagemax > 0)
					{
						return zhuangtai;
					}
				}
				page_num = t + 1;
				ms = DataGamePost.getGhookOfflineRoomList(page_num.ToString());
				zhuangtai = DataGameFx.Common.Systeminfo(ms);
				if (zhuangtai == "")
				{
					zhuangtai = DataGameFx.Ghoook.OfflineRoomList(ms,page_num);
				}
				t = t + 1;
		
			}
			return zhuangtai;
		}
		/// <summary>
		/// Same pattern as adding time: the Systeminfo text, or a fixed message when it is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineRoomModifyPwd(string room_id, string pwd)
		{
			MemoryStream ms = DataGamePost.getGhookOfflineRoomModifyPwd(room_id,pwd);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		
		/// <summary>
		/// On success, the parser's text is returned with a fixed label in front of it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineStart()
		{
			MemoryStream ms = DataGamePost.getGhookOfflineStart();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.Ghoook.OfflineStart(ms);
				zhuangtai = "Á¶ªÁ∫øÊåÇÊù? " + zhuangtai;
			}
			return zhuangtai;
		}
		
		/// <summary>
		/// Same as the offline start: on success, a fixed label is prefixed to the parser's text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOfflineStop()
		{
			MemoryStream ms = DataGamePost.getGhookOfflineStop();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.Ghoook.OfflineStop(ms);;
				zhuangtai = "Á¶ªÁ∫øÂÅúÊàòÁõÆ " + zhuangtai;
			}
			return zhuangtai;
		}
		/// <summary>
		/// Returns the base status result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOnline()
		{
			return actionGameBase();
		}
		/// <summary>
		/// On success, the parser runs, but the returned text is replaced by a fixed label.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOnlineStart()
		{
			MemoryStream ms = DataGamePost.getGhookOnlineStart();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.Ghoook.OnlineStart(ms);
				zhuangtai = "Á∫øÊåÇÊù? ";
			}
			return zhuangtai;
		}
		/// <summary>
		/// Returns the Systeminfo text, or the parser's text when that is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionGhookOnlineStop()
		{
			MemoryStream ms = DataGamePost.getGhookOnlineStop();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.Ghoook.OnlineStop(ms);
			}
			return zhuangtai;
		}
		/// <summary>
		/// Resets the cached state first, then parses the response and strips HTML from the result
		/// with Util.ClearHTML.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseAnmo()
		{
			DataInit_House_Anmo();
			
			MemoryStream ms = DataGamePost.getHouseAnmo();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Anmo(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
			}
			return zhuangtai;
		}
		/// <summary>
		/// Same pattern as adding time: the Systeminfo text, or a fixed message when it is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseAnmoStart()
		{
			MemoryStream ms = DataGamePost.getHouseAnmoStart();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = "Êú™ÔøΩ—™ÔøΩœ¢Ô?Å";
			}
			return zhuangtai;
		}
		/// <summary>
		/// Unlike the other actions, this one parses unless the Systeminfo text contains one fixed
		/// message. Other non-empty notices therefore still lead to parsing, and nothing is
		/// returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionHouseBase()
		{
			MemoryStream ms = DataGamePost.getHouseBase(DataGameUser.Base.uid);
			String zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (!zhuangtai.Contains("Êú™ÔøΩ—™ÔøΩœ¢Ô?Å"))
			{
				DataGameFx.House.Base(ms);
			}
		}
		/// <summary>
		/// Returns the Systeminfo text, or the parser's text with HTML stripped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseCaidie()
		{
			MemoryStream ms = DataGamePost.getHouseCaidie();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Caidie(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
			}
			return zhuangtai;
		}
		/// <summary>
		/// Resets both the fish state and the friend list before fetching the fish page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseFish()
		{
			DataInit_House_Fish();
			DataInit_Friend_List();
			
			MemoryStream ms = DataGamePost.getHouseFish();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Fish(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
			}
			return zhuangtai;
		}
		/// <summary>
		/// Feeds the fish of the given uid and returns the Systeminfo text, or the parser's text
		/// with HTML stripped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseFishFeed(string uid)
		{
			MemoryStream ms = DataGamePost.getHouseFishFeed(uid);
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Fish_Feed(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
				string temp  = "";
				temp = zhuangtai.Replace("≤π≥‰¡À“ªµ„ª∆ªÔ◊¢»Îπ‹◊”£¨µ‘¿¥«ø◊µ⁄∑ƒ","");
				
			}
			return zhuangtai;
		}
		/// <summary>
		/// Returns the Systeminfo text, or the feed-reward parser's text with HTML stripped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseFishFeedReward()
		{
			MemoryStream ms = DataGamePost.getHouseFishFeedReward();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Fish_FeedReward(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
			}
			return zhuangtai;
		}
		/// <summary>
		/// Returns the Systeminfo text, or the fishing parser's text with HTML stripped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseFishFishing()
		{
			MemoryStream ms = DataGamePost.getHouseFishFishing();
			String zhuangtai = "";
			zhuangtai = DataGameFx.Common.Systeminfo(ms);
			if (zhuangtai == "")
			{
				zhuangtai = DataGameFx.House.Fish_Fishing(ms);
				zhuangtai = Util.ClearHTML(zhuangtai);
			}
			return zhuangtai;
		}

	}
	
}
