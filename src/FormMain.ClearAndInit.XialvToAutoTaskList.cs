/*
 * Resets and fills the main form's controls for the Xialv, Zhanxia and auto-task panels, and draws
 * the auto-task list view from the parallel per-slot arrays in DataGameUser.AutoTask.List. The
 * FaceClear_ methods blank labels, reset colours and empty list views, each broader clearer
 * calling its narrower ones. FaceInit_Start runs a fixed sequence of setup steps that fill combo
 * boxes from DataConfig tables, pick their first entries and add list-view groups.
 * FaceShow_AutoTask_List rebuilds the task rows and records in index[] which row each data slot
 * occupies. FaceShow_AutoTask_List_Update then uses index[] to refresh rows in place through
 * FaceShow_AutoTask_List_Row, and FaceShow_AutoTask_List_UpdateIndex rewrites index[] from the
 * slot numbers the rows carry after they move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnonia
{
	public partial class FormMain : Form
	{
		#region Face｜Clear

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv()
		{
			// The info label is blanked here, then the list, hotel and Duanwei areas are cleared
			// in turn, each through a method that can also be called on its own.
			labGetXialvInfo2.Text = "";

			FaceClear_Xialv_List();
			FaceClear_Xialv_Hotel();
			FaceClear_Xialv_Duanwei();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv_Duanwei()
		{
			labXialvDuanweiNum.Text = "";
			labXialvDuanweiMoney1.Text = "";
			labXialvDuanweiMoney2.Text = "";
			labXialvDuanweiMoney3.Text = "";
			labXialvDuanweiMoney4.Text = "";

			labXialvDuanweiXialvName.Text = "";
			// The colour is reset along with the text, so the next name shown starts black
			// whatever colour was set before.
			labXialvDuanweiXialvName.ForeColor = Color.Black;
			labXialvDuanweiXialvZhanli.Text = "";
			labXialvDuanweiJingjie.Text = "";
			labXialvDuanweiLevel.Text = "";
			labXialvDuanweiChaoyue.Text = "";
			labXialvDuanweiScore.Text = "";

			labXialvDuanweiShuxing_mingzhong.Text = "";
			labXialvDuanweiShuxing_baoji.Text = "";
			labXialvDuanweiShuxing_sudu.Text = "";
			labXialvDuanweiShuxing_shanbi.Text = "";
			labXialvDuanweiShuxing_renxin.Text = "";
			labXialvDuanweiShuxing_score.Text = "";

			// The three action buttons are re-enabled, so a cleared panel always starts with them
			// usable.
			btnXialvDuanweiPeiyang.Enabled = true;
			btnXialvDuanweiSave.Enabled = true;
			btnXialvDuanweiCancel.Enabled = true;

			// The second column of attribute labels, the ones with the 2 suffix, is cleared by its
			// own method, which also resets each label's colour.
			FaceClear_Xialv_Duanwei_New();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv_Duanwei_New()
		{
			labXialvDuanweiShuxing_mingzhong2.Text = "";
			labXialvDuanweiShuxing_mingzhong2.ForeColor = Color.Black;
			labXialvDuanweiShuxing_baoji2.Text = "";
			labXialvDuanweiShuxing_baoji2.ForeColor = Color.Black;
			labXialvDuanweiShuxing_sudu2.Text = "";
			labXialvDuanweiShuxing_sudu2.ForeColor = Color.Black;
			labXialvDuanweiShuxing_shanbi2.Text = "";
			labXialvDuanweiShuxing_shanbi2.ForeColor = Color.Black;
			labXialvDuanweiShuxing_renxin2.Text = "";
			labXialvDuanweiShuxing_renxin2.ForeColor = Color.Black;
			labXialvDuanweiShuxing_score2.Text = "";
			labXialvDuanweiShuxing_score2.ForeColor = Color.Black;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv_Hotel()
		{
			labXialvHotelDesc.Text = "";
			labXialvHotelLasttime.Text = "";
			labXialvHotelSilver.Text = "";
			labXialvHotelXiahun.Text = "";
			labXialvHotelGetNum.Text = "";

			// Clearing the hotel area also empties its list view, through the same method that can
			// clear the list alone.
			FaceClear_Xialv_Hotel_List();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv_Hotel_List()
		{
			lvXialvHotelList.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Xialv_List()
		{
			labXialvNum.Text = "";

			lvXialvList.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Zhanxia()
		{
			labGetZhanxiaInfo2.Text = "";
			// Unlike the other clearers, this label's colour is reset to DodgerBlue rather than
			// black.
			labGetZhanxiaInfo2.ForeColor = Color.DodgerBlue;

			FaceClear_Zhanxia_List();
			FaceClear_Zhanxia_Ing();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Zhanxia_AutoTaskSet_List()
		{
			cbAutoTaskSetZhanxiaList.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Zhanxia_Ing()
		{
			labZhanxiaIngName.Text = "";
			labZhanxiaIngXing.Text = "";
			labZhanxiaIngHp.Text = "";
			labZhanxiaIngFreeNum.Text = "";
			lvZhanxiaIng.Items.Clear();
			lvZhanxiaReward.Items.Clear();
			lvZhanxiaStatus.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceClear_Zhanxia_List()
		{
			labZhanxiaNum.Text = "";
			labZhanxiaTop.Text = "";
			labZhanxiaScore.Text = "";
			lvZhanxia.Items.Clear();
			// Clearing the Zhanxia list also empties the auto-task Zhanxia combo box, so the two
			// stay in step.
			FaceClear_Zhanxia_AutoTaskSet_List();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start()
		{
			// Base setup runs first and picks the server entry, the version text, the status bar
			// text and the web address.
			FaceInit_Start_Base();

			FaceInit_Start_Debug();
			FaceInit_Start_Debug_Player();
			FaceInit_Start_AutoTaskFastSet();
			FaceInit_Start_AutoTaskSet_Kungfu();
			FaceInit_Start_AutoTaskSet_Xialv();
			FaceInit_Start_AutoTaskSet_Xialv_City();
			FaceInit_Start_AutoTaskSet_City();
			FaceInit_Start_AutoTaskSet_Bag_ItemClass();
			FaceInit_Start_Xialv_City();
			FaceInit_Start_Group_BagStorage();
			// Groups must exist in lvAutoTaskList before FaceShow_AutoTask_List builds rows,
			// because each row looks up its group in lvAutoTaskList.Groups.
			FaceInit_Start_Group_AutoTask();
			FaceInit_Start_Ghook_VipRoomType();
			FaceInit_Start_AutoTaskSet_Ghook_VipRoomType();
			FaceInit_Start_AutoTaskSet_Tianguan();
			FaceInit_Start_Chat();
			// Bed and Chat status are both given the current local time from Util.getLocalTime.
			FaceInit_Start_Bed();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskFastSet()
		{
			// Setting SelectedIndex to 0 needs the combo box to already hold at least one item,
			// otherwise WinForms throws ArgumentOutOfRangeException; the same holds for every
			// SelectedIndex = 0 in this file.
			cbAutoTaskFastSetMizhenNum.SelectedIndex = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Bag_ItemClass()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_City()
		{
			cbAutoTaskSetCityId.Items.Clear();
			cbAutoTaskSetCityId.BeginUpdate();
			// city_name and city_level are read in parallel by the same index, so city_level must
			// be at least as long as city_name; a name A with level 5 is listed as "A 5".
			for (int i = 0; i < DataConfig.City.city_name.Length; i++)
			{
				cbAutoTaskSetCityId.Items.Add(
					DataConfig.City.city_name[i] + " " + DataConfig.City.city_level[i]);
			}
			// If city_name is empty, no item is added and this selection throws before EndUpdate
			// runs.
			cbAutoTaskSetCityId.SelectedIndex = 0;
			cbAutoTaskSetCityId.EndUpdate();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Ghook_VipRoomType()
		{
			cbAutoTaskSetGhookOfflineRoomMaster_RoomType.Items.Clear();
			cbAutoTaskSetGhookOfflineRoomMaster_RoomType.BeginUpdate();
			// The loop bound comes from room_id, but only room_name, room_viplevel, room_num,
			// room_xiaolv and room_gold are read, so each of those must be at least as long as
			// room_id.
			for (int i = 0; i < DataConfig.Ghook.VipRoom.room_id.Length; i++)
			{
				// Each entry reads as the room name followed by a bracket with level, count,
				// percentage and gold values, in that order, each after its own Chinese label.
				cbAutoTaskSetGhookOfflineRoomMaster_RoomType.Items.Add(DataConfig.Ghook.VipRoom.room_name[i]
					+ " [等级:" + DataConfig.Ghook.VipRoom.room_viplevel[i]
					+ "人数:" + DataConfig.Ghook.VipRoom.room_num[i]
					+ "效率:" + DataConfig.Ghook.VipRoom.room_xiaolv[i]
					+ "%-元宝:" + DataConfig.Ghook.VipRoom.room_gold[i]
					+ "]");
			}
			cbAutoTaskSetGhookOfflineRoomMaster_RoomType.SelectedIndex = 0;
			cbAutoTaskSetGhookOfflineRoomMaster_RoomType.EndUpdate();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Kungfu()
		{
			lvAutoTaskSetKungfuWaigong.Items.Clear();
			lvAutoTaskSetKungfuNeigong.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Tianguan()
		{
			cbAutoTaskSetTianguanTypeList.SelectedIndex = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Xialv()
		{
			lvAutoTaskSetXialvList.Items.Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_AutoTaskSet_Xialv_City()
		{
			cbAutoTaskSetXialvZhaomuCity.Items.Clear();
			cbAutoTaskSetXialvZhaomuCity.BeginUpdate();
			for (int i = 0; i < DataConfig.City.city_name.Length; i++)
			{
				cbAutoTaskSetXialvZhaomuCity.Items.Add(
					DataConfig.City.city_name[i] + " " + DataConfig.City.city_level[i]);
			}
			cbAutoTaskSetXialvZhaomuCity.SelectedIndex = 0;
			cbAutoTaskSetXialvZhaomuCity.EndUpdate();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Base()
		{
			// The guard avoids setting SelectedIndex on an empty server list, which would throw.
			if (CBGameServerList.Items.Count > 0)
			{
				CBGameServerList.SelectedIndex = 0;
			}

			// The local variable named Text hides the form's Text property, so the status string
			// goes only to the first status-bar item and does not change the form caption.
			string Text = DataCommon.Msg.Label_Status_Init;
			memuMain_ver.Text = "THX-v" + DataCommon.Soft.Ver_Show;
			SB.Items[0].Text = Text;
			Weburl.Text = DataGame.defaultWeburl;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Bed()
		{
			// The bed status is refreshed once at start-up with the current local time.
			actionSocket_FaceStatus_Bed(Util.getLocalTime());
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Chat()
		{
			// Both chat combo boxes start on their first entry before the chat status is refreshed
			// with the current time.
			cbChatSendType.SelectedIndex = 0;
			cbChatSetClearRow.SelectedIndex = 0;
			actionSocket_FaceStatus_Chat(Util.getLocalTime());
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Debug()
		{
			cbDebug_FxType0.SelectedIndex = 0;
			cbDebug_FxType1.SelectedIndex = 0;
			cbDebug_GetSource_Type.SelectedIndex = 0;
			cbDebug_FxTypeDic.SelectedIndex = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Debug_Player()
		{
			cbDebugPlayer_Source_Type.SelectedIndex = 0;
			labDebugPlayer_InfoTxt.Text = "";
			labDebugPlayer_InfoTxt.ForeColor = Color.Black;
			cbDebugPlayer_Set_Bagbuyitemlist.SelectedIndex = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Ghook_VipRoomType()
		{
			cbGhookOfflineRoomCreateType.Items.Clear();
			cbGhookOfflineRoomCreateType.BeginUpdate();
			for (int i = 0; i < DataConfig.Ghook.VipRoom.room_id.Length; i++)
			{
				// The item text uses the same layout as the auto-task room combo box, so index i
				// means the same room in both lists.
				cbGhookOfflineRoomCreateType.Items.Add(DataConfig.Ghook.VipRoom.room_name[i]
					+ " [等级:" + DataConfig.Ghook.VipRoom.room_viplevel[i]
					+ "人数:" + DataConfig.Ghook.VipRoom.room_num[i]
					+ "效率:" + DataConfig.Ghook.VipRoom.room_xiaolv[i]
					+ "%-元宝:" + DataConfig.Ghook.VipRoom.room_gold[i]
					+ "]");
			}
			cbGhookOfflineRoomCreateType.SelectedIndex = 0;
			cbGhookOfflineRoomCreateType.EndUpdate();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Group_AutoTask()
		{
			// One group is added for each GroupClass entry: the id as a string is the key and the
			// dictionary value is the header, in the dictionary's enumeration order.
			foreach (int id in DataGameUser.AutoTask.Group.GroupClass.Keys)
			{
				lvAutoTaskList.Groups.Add(new ListViewGroup(id.ToString(), DataGameUser.AutoTask.Group.GroupClass[id]));
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Group_BagStorage()
		{
			foreach (int id in DataConfig.Item.itemClass.Keys)
			{
				// Separate ListViewGroup instances are created for the bag and the storage list,
				// each with the same key and header.
				lvBagList.Groups.Add(new ListViewGroup(id.ToString(), DataConfig.Item.itemClass[id]));
				lvStorageList.Groups.Add(new ListViewGroup(id.ToString(), DataConfig.Item.itemClass[id]));
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceInit_Start_Xialv_City()
		{
			cbXialvCityList.Items.Clear();
			cbXialvCityList.BeginUpdate();
			for (int i = 0; i < DataConfig.City.city_name.Length; i++)
			{
				cbXialvCityList.Items.Add(
					DataConfig.City.city_name[i] + " " + DataConfig.City.city_level[i]);
			}
			cbXialvCityList.SelectedIndex = 0;
			cbXialvCityList.EndUpdate();
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_AutoTask_List()
		{
			// Any exception is swallowed, so a failure leaves the rows added so far and skips
			// EndUpdate, the back colours and the check states.
			try
			{
				lvAutoTaskList.Items.Clear();
				lvAutoTaskList.BeginUpdate();

				int i = 0;
				// The buffer has 15 slots, but only the first 13 are filled and passed to the row.
				string[] str = new string[15];
				int listNum = 0;

				// The first empty name ends the list, so rows are added for consecutive slots from
				// 0; row i is therefore slot i, which is why index[i] = i and Items[i] address the
				// new row.
				for (i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
				{
					if (DataGameUser.AutoTask.List.name[i] == "")
					{
						break;
					}

					str[0] = DataGameUser.AutoTask.List.name[i];
					str[1] = DataGameUser.AutoTask.List.desc[i];
					// Column 2 holds the data slot number as text, which
					// FaceShow_AutoTask_List_Check and FaceShow_AutoTask_List_UpdateIndex read
					// back later.
					str[2] = (i).ToString();
					DataGameUser.AutoTask.List.index[i] = i;
					str[3] = DataGameUser.AutoTask.List.id[i];
					str[4] = DataGameUser.AutoTask.List.Num[i].ToString();
					str[5] = DataGameUser.AutoTask.List.maxNum[i].ToString();
					str[6] = DataGameUser.AutoTask.List.lastNum[i].ToString();
					str[7] = DataGameUser.AutoTask.List.tili[i].ToString();
					str[8] = DataGameUser.AutoTask.List.intervalTime[i].ToString();

					// Only a positive wait time is formatted with Util.getTimeFromSec; zero or
					// negative shows an empty cell.
					if (DataGameUser.AutoTask.List.waitTime[i] > 0)
					{
						str[9] = Util.getTimeFromSec(DataGameUser.AutoTask.List.waitTime[i]);
					}
					else
					{
						str[9] = "";
					}

					// A timestamp of 0 means no action yet and shows an empty cell; any other
					// value is converted with Util.getDateTimeFromTS.
					if (DataGameUser.AutoTask.List.actionTime[i] == 0)
					{
						str[10] = "";
					}
					else
					{
						str[10] = Util.getDateTimeFromTS(DataGameUser.AutoTask.List.actionTime[i]).ToString();
					}

					if (DataGameUser.AutoTask.List.nextTime[i] == 0)
					{
						str[11] = "";
					}
					else
					{
						str[11] = Util.getDateTimeFromTS(DataGameUser.AutoTask.List.nextTime[i]).ToString();
					}

					str[12] = DataGameUser.AutoTask.List.actionResult[i];

					// The row gets 13 cells, one per column, and is placed in the group that
					// group[i] selects from lvAutoTaskList.Groups.
					lvAutoTaskList.Items.Add(new ListViewItem(new string[]
					{
						str[0],
						str[1],
						str[2],
						str[3],
						str[4],
						str[5],
						str[6],
						str[7],
						str[8],
						str[9],
						str[10],
						str[11],
						str[12]
					},
						lvAutoTaskList.Groups[DataGameUser.AutoTask.List.group[i]]));
					// UseItemStyleForSubItems must be false for the per-cell ForeColor values set
					// below to show.
					lvAutoTaskList.Items[i].UseItemStyleForSubItems = false;

					if (DataGameUser.AutoTask.List.waitTimeRed[i] > 0)
					{
						lvAutoTaskList.Items[i].SubItems[9].ForeColor = Color.Red;
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[9].ForeColor = Color.Black;
					}

					// Here only a lastNum of exactly 0 turns the remaining-count and result cells
					// green; a negative value stays black, while FaceShow_AutoTask_List_Row treats
					// any value of 0 or less as done.
					if (DataGameUser.AutoTask.List.lastNum[i] == 0)
					{
						lvAutoTaskList.Items[i].SubItems[6].ForeColor = Color.Green;
						lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Green;
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[6].ForeColor = Color.Black;
						lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Black;
					}
					listNum++;
				}

				lvAutoTaskList.EndUpdate();
				// Pending window messages are processed before the back colours and check states
				// are applied to the new rows.
				Application.DoEvents();
				actionAutoTaskListSetBackColor();
				FaceShow_AutoTask_List_Check();
			}
			catch { }
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_AutoTask_List_Check()
		{
			int id = 0;
			for (int i = 0; i < lvAutoTaskList.Items.Count; i++)
			{
				// TryParse leaves id at 0 when column 2 cannot be parsed.
				int.TryParse(lvAutoTaskList.Items[i].SubItems[2].Text, out id);

				// Only row 0 may carry slot 0; a later row that reads 0 ends the loop, and no
				// check state is set for it or any row after it.
				if (i > 0 && id == 0)
				{
					break;
				}

				// The check box of each row follows the check flag of the data slot that the row
				// shows.
				lvAutoTaskList.Items[i].Checked = DataGameUser.AutoTask.List.check[id];
			}
		}

		/// <summary>
		/// 刷新列表
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_AutoTask_List_Row(int i, int i2)
		{
			// Here i is the row position and i2 the data slot; a row number past the end is
			// skipped, and any exception is swallowed.
			try
			{
				if (i < lvAutoTaskList.Items.Count)
				{
					lvAutoTaskList.Items[i].SubItems[4].Text = DataGameUser.AutoTask.List.Num[i2].ToString();
					lvAutoTaskList.Items[i].SubItems[5].Text = DataGameUser.AutoTask.List.maxNum[i2].ToString();
					lvAutoTaskList.Items[i].SubItems[6].Text = DataGameUser.AutoTask.List.lastNum[i2].ToString();
					lvAutoTaskList.Items[i].SubItems[7].Text = DataGameUser.AutoTask.List.tili[i2].ToString();
					lvAutoTaskList.Items[i].SubItems[8].Text = DataGameUser.AutoTask.List.intervalTime[i2].ToString();

					// The wait, action and next-time cells follow the same empty-or-formatted
					// rules as the full rebuild.
					if (DataGameUser.AutoTask.List.waitTime[i2] > 0)
					{
						lvAutoTaskList.Items[i].SubItems[9].Text = Util.getTimeFromSec(DataGameUser.AutoTask.List.waitTime[i2]);
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[9].Text = "";
					}

					if (DataGameUser.AutoTask.List.actionTime[i2] == 0)
					{
						lvAutoTaskList.Items[i].SubItems[10].Text = "";
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[10].Text = Util.getDateTimeFromTS(DataGameUser.AutoTask.List.actionTime[i2]).ToString();
					}
					if (DataGameUser.AutoTask.List.nextTime[i2] > 0)
					{
						lvAutoTaskList.Items[i].SubItems[11].Text = Util.getDateTimeFromTS(DataGameUser.AutoTask.List.nextTime[i2]).ToString();
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[11].Text = "";
					}
					lvAutoTaskList.Items[i].SubItems[12].Text = DataGameUser.AutoTask.List.actionResult[i2];

					if (DataGameUser.AutoTask.List.waitTimeRed[i2] > 0)
					{
						lvAutoTaskList.Items[i].SubItems[9].ForeColor = Color.Red;
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[9].ForeColor = Color.Black;
					}

					//已完成的设置为红色
					if (DataGameUser.AutoTask.List.lastNum[i2] <= 0)
					{
						lvAutoTaskList.Items[i].SubItems[6].ForeColor = Color.Red;

						// A finished task whose next time is at or after the value from
						// Util.getNextDayTS gets a green result; otherwise the result stays black.
						if (DataGameUser.AutoTask.List.nextTime[i2] >= Util.getNextDayTS())
						{
							lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Green;
						}
						else
						{
							lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Black;
						}
					}
					else
					{
						lvAutoTaskList.Items[i].SubItems[6].ForeColor = Color.Black;
						lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Black;
					}

					// This check runs after the other colour rules, so a result of "错误" always
					// shows red whatever the counts were.
					if (DataGameUser.AutoTask.List.actionResult[i2] == "错误")
					{
						lvAutoTaskList.Items[i].SubItems[12].ForeColor = Color.Red;
					}
				}
			}
			catch { }
		}

		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_AutoTask_List_Update()
		{
			try
			{
				// The loop runs over the rows on screen, but i is used as a data slot, so slots 0
				// to Count-1 must be the listed ones, which holds after FaceShow_AutoTask_List
				// stops at the first empty name.
				for (int i = 0; i < lvAutoTaskList.Items.Count; i++)
				{
					// index[i] gives the row of data slot i, as set by FaceShow_AutoTask_List.
					FaceShow_AutoTask_List_Row(DataGameUser.AutoTask.List.index[i], i);
				}
			}
			catch { }
		}

		/// <summary>
		/// 刷新排序
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_AutoTask_List_UpdateIndex()
		{
			// The start value of -1 is overwritten by TryParse, which sets id to 0 when the text
			// cannot be parsed.
			int id = -1;
			for (int i = 0; i < lvAutoTaskList.Items.Count; i++)
			{
				int.TryParse(lvAutoTaskList.Items[i].SubItems[2].Text, out id);

				// As in FaceShow_AutoTask_List_Check, a slot 0 read on any row after the first
				// ends the loop.
				if (i != 0 && id == 0)
				{
					break;
				}

				// This stores the reverse mapping: if row 0 now shows slot 3, index[3] becomes 0,
				// and FaceShow_AutoTask_List_Update then refreshes row 0 from slot 3.
				DataGameUser.AutoTask.List.index[id] = i;
			}
		}

		#endregion Face｜Clear
	}
}
