/*
 * Handles clicks on the main form's labels that act as refresh or action buttons for several game
 * panels: offline and online ghook, house, huayuan mounts, logs, kill beast, kuafu and kungfu.
 * Most handlers follow the same path. They check PD_ingame and PD_LoginHelp against the panel's
 * status label, then disable the clicked label while a synchronous action call runs. They test the
 * returned string for a fixed marker text to pick red or DodgerBlue on a secondary status label,
 * then redraw through a FaceShow method before re-enabling the label. The action methods fill the
 * shared DataGameUser state that the FaceShow methods read, so each action runs before its redraw.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
namespace melnonia {
                        public partial class FormMain : Form {
                                                        /// <summary>
                                                        /// Reloads the offline ghook room. btnGetGhook and
                                                        /// this label are disabled during the work. Room data
                                                        /// is refetched only when a room id is already
                                                        /// stored. Whatever came back is logged, and the room
                                                        /// panel is redrawn. With no stored id, res stays
                                                        /// empty and that empty string is what
                                                        /// actionGhookLogAdd receives.
                                                        /// </summary>
                                                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labGhookOfflineRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetGhookInfo) && !PD_LoginHelp(labGetGhookInfo)) {
			btnGetGhook.Enabled = false;
			labGhookOfflineRefresh.Enabled = false;
			labGetGhookInfo2.Text = "";
			labGetGhookInfo2.ForeColor = Color.DodgerBlue;
			string res = "";
			// The empty-id check keeps actionGhookOfflineRoom from being called without a room.
			// The panel below is still cleared and redrawn from whatever DataGameUser already
			// holds.
			if(DataGameUser.GHookOffline.Room.id != ""){
				res = actionGhookOfflineRoom(DataGameUser.GHookOffline.Room.id,"");
			}
			actionGhookLogAdd(res,"","","","");
			
			// The panel is cleared before it is shown, so it reflects only the current state and
			// not entries left from an earlier draw.
			FaceClear_GhookOffline_Room();
			FaceShow_GhookOffline_Room();
			
			btnGetGhook.Enabled = true;
			labGhookOfflineRefresh.Enabled = true;
		}
	}
                        /// <summary>
                        /// Extends the offline room's time, but only after the pp_Query
                        /// confirmation returns true. When no room id is stored, the handler
                        /// returns with a red message before any control is disabled, so nothing
                        /// needs re-enabling on that path.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labGhookOfflineRoomAddTime_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetGhookInfo) && !PD_LoginHelp(labGetGhookInfo))if(pp_Query("真的要这么做吗？")){
			string room_id = DataGameUser.GHookOffline.Room.id;
			if(room_id == ""){
				labGetGhookInfo2.Text = "无仙狩房间ID";
				labGetGhookInfo2.ForeColor = Color.Red;
				return;
			}
			
			labGhookOfflineRoomAddTime.Enabled = false;
			labGetGhookInfo2.Text = "";
			labGetGhookInfo2.ForeColor = Color.DodgerBlue;
			
			string res = "";
			res = actionGhookOfflineRoomAddTime(room_id);
			// A reply containing the insufficient-coupon text counts as failure: the color turns
			// red and the room is not reloaded. Any other reply counts as success, so the room is
			// refetched and redrawn to show the new state.
			if(res.Contains("剩余点券不足")){
				labGetGhookInfo2.ForeColor = Color.Red;
			} else {
				labGetGhookInfo2.ForeColor = Color.DodgerBlue;
				actionGhookOfflineRoom(room_id,"");
				FaceShow_GhookOffline_Room();
			}
			
			// The reply is logged in both branches under a fixed action tag.
			actionGhookLogAdd(res,"","延长小时","","");
			
			labGhookOfflineRoomAddTime.Enabled = true;
		}
	}
                        /// <summary>
                        /// Refreshes the list of offline rooms. If the reply contains the
                        /// busy-network text, it is shown in red and the list is not redrawn, so
                        /// the previously drawn list stays on screen. Any other reply redraws the
                        /// list from the state filled by actionGhookOfflineRoomList.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labGhookOfflineRoomListRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetGhookInfo) && !PD_LoginHelp(labGetGhookInfo)) {
			btnGetGhook.Enabled = false;
			labGhookOfflineRoomListRefresh.Enabled = false;
			labGetGhookInfo2.Text = "";
			labGetGhookInfo2.ForeColor = Color.DodgerBlue;
			string res = "";
			res = actionGhookOfflineRoomList();
			if(res.Contains("网络繁忙，请稍候再试")){
				labGetGhookInfo2.Text = res;
				labGetGhookInfo2.ForeColor = Color.Red;
			} else {
				FaceShow_GhookOffline_RoomList();
			}
			
			btnGetGhook.Enabled = true;
			labGhookOfflineRoomListRefresh.Enabled = true;
		}
	}
                        /// <summary>
                        /// Sends a new room password taken from tGhookOfflineRoomPwd after Trim, so
                        /// " ab12 " is sent as "ab12". Text that is empty after trimming is still
                        /// sent. The empty-room-id guard matches the add-time handler.
                        /// labGhookOfflineRoomAddTime is the control disabled and re-enabled around
                        /// the call.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labGhookOfflineRoomModifyPwd_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetGhookInfo) && !PD_LoginHelp(labGetGhookInfo)){
			string room_id = DataGameUser.GHookOffline.Room.id;
			if(room_id == ""){
				labGetGhookInfo2.Text = "无仙狩房间ID";
				labGetGhookInfo2.ForeColor = Color.Red;
				return;
			}
			string pwd = tGhookOfflineRoomPwd.Text.Trim();
			
			labGhookOfflineRoomAddTime.Enabled = false;
			labGetGhookInfo2.Text = "";
			labGetGhookInfo2.ForeColor = Color.DodgerBlue;
			
			string res = "";
			res = actionGhookOfflineRoomModifyPwd(room_id,pwd);
			// Failure is recognised only by this exact text. Every other reply is treated as
			// success and triggers a room reload and redraw.
			if(res.Contains("修改失败请稍候再试")){
				labGetGhookInfo2.ForeColor = Color.Red;
			} else {
				labGetGhookInfo2.ForeColor = Color.DodgerBlue;
				actionGhookOfflineRoom(room_id,"");
				FaceShow_GhookOffline_Room();
			}
			
			actionGhookLogAdd(res,"","修改秘密","","");
			
			labGhookOfflineRoomAddTime.Enabled = true;
		}
	}
                        /// <summary>
                        /// Uses the day panel's label labGetDayInfo for the in-game and login
                        /// checks, not the ghook labels.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labGhookOnlineRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo)) {
			labGhookOnlineRefresh.Enabled = false;
			actionGhookOnline();
			FaceShow_GhookOnline();
			
			labGhookOnlineRefresh.Enabled = true;
		}
	}
                        /// <summary>
                        /// The house refreshes for anmo, fish, jiepu, tree and yanyi also require
                        /// btnGetHouseInfo to be enabled. While that button is disabled, these
                        /// clicks do nothing.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseAnmoRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled) {
			labHouseAnmoRefresh.Enabled = false;
			actionHouseAnmo();
			FaceShow_House_Anmo();
			labHouseAnmoRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseFishRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled) {
			labHouseFishRefresh.Enabled = false;
			actionHouseFish();
			FaceShow_House_Fish(1);
			labHouseFishRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseJiepuRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled) {
			labHouseJiepuRefresh.Enabled = false;
			// Jiepu needs two fetches, the jiepu data and the slave list, and both must finish
			// before FaceShow_House_Jiepu reads them.
			actionHouseJiepu();actionHouseJiepuSlaveList();
			FaceShow_House_Jiepu();
			labHouseJiepuRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseJiepuUpdate_Click(object sender,EventArgs e) {
		// Asks for confirmation through pp_Query, and this handler checks only PD_ingame. The
		// daily-limit test uses IndexOf == 0, so it matches only when the reply starts with that
		// text. The same text appearing later in the reply is treated as success. Only the limit
		// case writes the reply to labGetHouseInfo2. Jiepu data is refetched and redrawn in every
		// case.
		if(PD_ingame(labGetHouseInfo) && pp_Query("要吗？")){
			labHouseJiepuUpdate.Enabled = false;
			string res = "";
			res = actionHouseJiepuUpdate();
			if(res.IndexOf("活动次数已经达到今日上限了") == 0){
				labGetHouseInfo2.Text = res;
				labGetHouseInfo2.ForeColor = Color.Red;
			} else {
				labGetHouseInfo2.ForeColor = Color.DodgerBlue;
			}
			
			actionHouseJiepu();
			FaceShow_House_Jiepu();
			labHouseJiepuUpdate.Enabled = true;
		}
	}
                        /// <summary>
                        /// The log-clear handlers have no in-game or login guard and run on every
                        /// click.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseLogClear_Click(object sender,EventArgs e) {
		actionHouseLogClear();
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseTreeRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled) {
			labHouseTreeRefresh.Enabled = false;
			actionHouseTree();
			FaceShow_House_Tree();
			labHouseTreeRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHouseYanyiRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHouseInfo) && !PD_LoginHelp(labGetHouseInfo) && btnGetHouseInfo.Enabled) {
			labHouseYanyiRefresh.Enabled = false;
			actionHouseYanyi();
			FaceShow_House_Yanyi();
			labHouseYanyiRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanLogClear_Click(object sender,EventArgs e) {
		actionHuayuanLogClear();
	}
                        /// <summary>
                        /// Each huayuan refresh hides labGetHuayuanInfo and shows a loading text in
                        /// labGetHuayuanInfo2 while its action runs. When the reply lacks the
                        /// marker text, the panel is redrawn and the status cleared. When the reply
                        /// contains the marker, the whole reply is shown in red and the panel is
                        /// left as it was.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanPuyiRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取朴逸......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanPuyiRefresh.Enabled = false;
			
			string res = actionHuayuan_Puyi();
			// A reply containing this exact text is shown as is, in red, instead of redrawing the
			// puyi panel.
			if(!res.Contains("朴逸（只含花圃中）：甲")){
				FaceShow_Huayuan_Puyi();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}

			labHuayuanPuyiRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiBaseRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取仙骥......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiBaseRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Base();
			if(!res.Contains("仙骥\"")){
				FaceShow_Huayuan_Zuoqi_Base();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}

			labHuayuanZhuoqiBaseRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiFuwenRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取符文......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiFuwenRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Fuwen();
			if(!res.Contains("首位激活的仙骥 - 符文")){
				FaceShow_Huayuan_Zuoqi_Fuwen();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			
			labHuayuanZhuoqiFuwenRefresh.Enabled = true;
		}
	}
                        /// <summary>
                        /// Clears the last interaction time after confirmation. The reply is always
                        /// written to the status label. It turns red only if it contains the
                        /// failure text; otherwise it keeps the DodgerBlue set just before.
                        /// Interaction data is refetched and redrawn whether or not the clear
                        /// succeeded.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiJiaohuClearLasttime_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo) && pp_Query("要这么做？")) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiJiaohuClearLasttime.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Jiaohu_ClearLasttime();
			labGetHuayuanInfo2.Text = res;
			if(res.Contains("操作失败")){
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			actionHuayuan_Zuoqi_Jiaohu();
			FaceShow_Huayuan_Zuoqi_Jiaohu();
			
			labHuayuanZhuoqiJiaohuClearLasttime.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiJiaohuRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取交互......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiJiaohuRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Jiaohu();
			if(!res.Contains("已激活仙骥的交互")){
				FaceShow_Huayuan_Zuoqi_Jiaohu();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			
			labHuayuanZhuoqiJiaohuRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiLevelRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取等级......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiLevelRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Level();
			if(!res.Contains("仙骥的等级说明")){
				FaceShow_Huayuan_Zuoqi_Level();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			
			labHuayuanZhuoqiLevelRefresh.Enabled = true;
		}
	}
                        /// <summary>
                        /// The full mount refresh disables all six mount refresh labels together
                        /// and re-enables them together afterwards. The partial refreshes (base,
                        /// level, interaction, skill, fuwen) therefore cannot be clicked while it
                        /// runs.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取仙骥......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiRefresh.Enabled = false;
			labHuayuanZhuoqiBaseRefresh.Enabled = false;
			labHuayuanZhuoqiLevelRefresh.Enabled = false;
			labHuayuanZhuoqiJiaohuRefresh.Enabled = false;
			labHuayuanZhuoqiSkillRefresh.Enabled = false;
			labHuayuanZhuoqiFuwenRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi();
			// Only a reply without the activation-item text leads to FaceShow_Huayuan_Zuoqi. A
			// reply containing it is shown in red and the mount panel is not redrawn.
			if(!res.Contains("仙骥-激活需要道具")){
				FaceShow_Huayuan_Zuoqi();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			
			labHuayuanZhuoqiRefresh.Enabled = true;
			labHuayuanZhuoqiBaseRefresh.Enabled = true;
			labHuayuanZhuoqiLevelRefresh.Enabled = true;
			labHuayuanZhuoqiJiaohuRefresh.Enabled = true;
			labHuayuanZhuoqiSkillRefresh.Enabled = true;
			labHuayuanZhuoqiFuwenRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuayuanZhuoqiSkillRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetHuayuanInfo) && !PD_LoginHelp(labGetHuayuanInfo)) {
			labGetHuayuanInfo.Visible = false;
			labGetHuayuanInfo2.Text = "正在读取技能......";
			labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
			labHuayuanZhuoqiSkillRefresh.Enabled = false;
			
			string res = actionHuayuan_Zuoqi_Skill();
			if(!res.Contains("仙骥的技能名称及效果：<table")){
				FaceShow_Huayuan_Zuoqi_Skill();
				labGetHuayuanInfo2.Text = "";
			} else {
				labGetHuayuanInfo2.Text = res;
				labGetHuayuanInfo2.ForeColor = Color.Red;
			}
			
			labHuayuanZhuoqiSkillRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHunshiLogClear_Click(object sender,EventArgs e) {
		actionHunshiLogClear();
	}
                        /// <summary>
                        /// Like the online ghook refresh, this handler is guarded through the day
                        /// panel's label labGetDayInfo.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labHuoyaoRewardRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo)) {
			labHuoyaoRewardRefresh.Enabled = false;
			
			actionHuoyaoReward();
			FaceShow_HuoyaoReward();
			
			labHuoyaoRewardRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKillBeastLogClear_Click(object sender,EventArgs e) {
		actionKillBeastLogClear();
	}
                        /// <summary>
                        /// Runs the kill beast update after confirmation. The reply is always
                        /// shown. A reply containing the failure text turns red and skips the
                        /// reload. Otherwise the kill beast data is refetched and redrawn.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKillBeastUpdate_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetKillBeastInfo) && !PD_LoginHelp(labGetKillBeastInfo) && pp_Query("你真的要这样做吗？")) {
			labKillBeastUpdate.Enabled = false;

			string res = actionKillBeastUpdate();
			labGetKillBeastInfo2.Text = res;
			if(res.Contains("操作失败")){
				labGetKillBeastInfo2.ForeColor = Color.Red;
			} else {
				labGetKillBeastInfo2.ForeColor = Color.DodgerBlue;
				actionKillBeast();
				FaceShow_KillBeast();
			}
			
			labKillBeastUpdate.Enabled = true;
		}
	}
                        /// <summary>
                        /// Two fetch-and-draw pairs run in order: the main kuafu data with its
                        /// panel, then the canbai list with its panel. Each action must come before
                        /// its FaceShow call.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKuafuZhengbaRefresh_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo)) {
			labKuafuZhengbaRefresh.Enabled = false;
			
			actionKuafuZhengba();
			FaceShow_KuafuZhengba();
			actionKuafuZhengba_Canbai_List();
			FaceShow_KuafuZhengba_CanbaiList();
			
			labKuafuZhengbaRefresh.Enabled = true;
		}
	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuLasttime1Clear_Click(object sender,EventArgs e) {

	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuLasttime2Clear_Click(object sender,EventArgs e) {

	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuLasttime3Clear_Click(object sender,EventArgs e) {

	}
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuLasttime4Clear_Click(object sender,EventArgs e) {

	}
                        /// <summary>
                        /// After the log is cleared, Application.DoEvents processes pending window
                        /// messages, so the cleared log repaints before the handler returns.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuLogClear_Click(object sender,EventArgs e) {
		actionKungfuLogClear();
		Application.DoEvents();
	}
                        /// <summary>
                        /// Clears the cast count of the skill in slot 1. Its id comes from
                        /// skill_id[0] and the slot is passed as "1"; slot 2 uses skill_id[1] and
                        /// "2", so the array index is the slot number minus one. An empty id means
                        /// no skill is set, and the handler stops with a red message.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuSet1Clear_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetKungfuInfo) && !PD_LoginHelp(labGetKungfuInfo)) {
			labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
			labGetKungfuInfo2.Text = "";
			
			string id = DataGameUser.Kungfu.SetKungfu.skill_id[0];
			string name = labKungfuSet1Name.Text;
			if(id == ""){
				labGetKungfuInfo2.ForeColor = Color.Red;
				labGetKungfuInfo2.Text = "当前内功心法没有设置任何功夫";
				return;
			}
			
			string res = "";
			res = actionKungfuSetClear(id,"1");
			// The reply is prefixed with the quoted skill name from labKungfuSet1Name. For
			// example, a name X and a reply R give 清空"X"绝技施展次数。R. That combined text is both
			// displayed and logged.
			res = "清空\""+name+"\"绝技施展次数。"+res;
			labGetKungfuInfo2.Text = res;
			// The already-fully-trained text marks the result red. The redraw and logging below
			// still run in both cases.
			if(res.Contains("绝技已经修炼完成了")){
				labGetKungfuInfo2.ForeColor = Color.Red;
			} else {
				labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
			}
				// The base panel is cleared first, then waigong data is fetched, then waigong is
				// drawn before base, so the base redraw sees the freshly fetched data.
				FaceClear_Kungfu_Base();
				actionKungfuWaigong();
				FaceShow_Kungfu_Waigong();
				FaceShow_Kungfu_Base();
			actionKungfuLogAdd(res,"","清空绝技施展次数","","");
			Application.DoEvents();
		}
	}
                        /// <summary>
                        /// Same steps as slot 1 but for slot 2: skill_id[1], slot string "2", and
                        /// the name from labKungfuSet2Name.
                        /// </summary>
                        [MethodImpl(MethodImplOptions.NoInlining)]
private void labKungfuSet2Clear_Click(object sender,EventArgs e) {
		if(PD_ingame(labGetKungfuInfo) && !PD_LoginHelp(labGetKungfuInfo)) {
			labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
			labGetKungfuInfo2.Text = "";
			
			string id = DataGameUser.Kungfu.SetKungfu.skill_id[1];
			string name = labKungfuSet2Name.Text;
			if(id == ""){
				labGetKungfuInfo2.ForeColor = Color.Red;
				labGetKungfuInfo2.Text = "当前内功心法没有设置任何功夫";
				return;
			}
			
			string res = "";
			res = actionKungfuSetClear(id,"2");
			res = "清空\""+name+"\"绝技施展次数。"+res;
			labGetKungfuInfo2.Text = res;
			if(res.Contains("绝技已经修炼完成了")){
				labGetKungfuInfo2.ForeColor = Color.Red;
			} else {
				labGetKungfuInfo2.ForeColor = Color.DodgerBlue;
			}
				FaceClear_Kungfu_Base();
				actionKungfuWaigong();
				FaceShow_Kungfu_Waigong();
				FaceShow_Kungfu_Base();
			actionKungfuLogAdd(res,"","清空绝技施展次数","","");
			Application.DoEvents();
		}
	}
                }
}
