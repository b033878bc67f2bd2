using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxSHDocVw;
using mshtml;
using System.Security.Cryptography;
using System.Management;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace melnonia
{
    public partial class FormMain : Form
    {
        #region ===========================================

        #region Escort

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_Escort_Select()
        {
            switch (DataGameUser.Escort.Select_BiaocheLevel)
            {
                case 1:
                    this.labEscortSelectLevel.Text = "一级跑商";
                    this.labEscortSelectLevel.ForeColor = Color.White;
                    break;
                case 2:
                    this.labEscortSelectLevel.Text = "二级订制";
                    this.labEscortSelectLevel.ForeColor = ColorTranslator.FromHtml("#009688");
                    break;
                case 3:
                    this.labEscortSelectLevel.Text = "三级特需";
                    this.labEscortSelectLevel.ForeColor = ColorTranslator.FromHtml("#0099FF");
                    break;
                case 4:
                    this.labEscortSelectLevel.Text = "四级专属";
                    this.labEscortSelectLevel.ForeColor = ColorTranslator.FromHtml("#FF7800");
                    break;
                case 5:
                    this.labEscortSelectLevel.Text = "五级至尊";
                    this.labEscortSelectLevel.ForeColor = ColorTranslator.FromHtml("#C027D1");
                    break;
            }

            // This runs after the switch so that any level outside 1 to 5, such as 0 or a negative
            // value, shows the not-selected text in black.
            if (DataGameUser.Escort.Select_BiaocheLevel < 1 || DataGameUser.Escort.Select_BiaocheLevel > 5)
            {
                this.labEscortSelectLevel.Text = "还未选择押镖";
                this.labEscortSelectLevel.ForeColor = Color.Black;
            }

            string showtxt = "";
            // The combo is cleared on each call, so repeated refreshes never duplicate entries.
            this.cbEscortHubiaoFriendList.Items.Clear();
            this.cbEscortHubiaoFriendList.BeginUpdate();
            // Friend names fill the array from the start and end at the first empty string.
            // Entries after that are ignored.
            for (int i = 0; i < DataGameUser.Escort.Friend_name.Length; i++)
            {
                if (DataGameUser.Escort.Friend_name[i] == "")
                {
                    break;
                }
                // Every row repeats the same zhanli and daily count; only the name varies per row.
                showtxt = DataGameUser.Escort.Friend_name[i] + " -- 战力:" + DataGameUser.Escort.Friend_zhanli + " -- 今日:" + DataGameUser.Escort.Friend_num + "/" + DataGameUser.Escort.Friend_nummax;
                this.cbEscortHubiaoFriendList.Items.Add(showtxt);
            }
            this.cbEscortHubiaoFriendList.EndUpdate();

            // The first friend is preselected only when at least one row was added.
            if (this.cbEscortHubiaoFriendList.Items.Count > 0)
            {
                this.cbEscortHubiaoFriendList.SelectedIndex = 0;
            }
        }

        #endregion

        #region FB

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_FB()
        {
            FaceShow_FB_Num();
            FaceShow_FB_List();
            FaceShow_FB_Ing();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_FB_Ing()
        {
            this.labFBingName.Text = DataGameUser.FB.fb_name;
            // Shows progress as rate over max, for example "3 / 10".
            this.labFBinging.Text = DataGameUser.FB.fb_rate.ToString() + " / " + DataGameUser.FB.fb_ratemax.ToString();

            int num = 0;
            string[] arrText = new string[7];
            this.lvFBing.Items.Clear();
            this.lvFBing.BeginUpdate();
            // The npc arrays are read in parallel up to the first empty or null id.
            for (int i = 0; i < DataGameUser.FB.npc_id.Length; i++)
            {
                if (DataGameUser.FB.npc_id[i] == "" || DataGameUser.FB.npc_id[i] == null)
                {
                    break;
                }
                // Only entries with status "not_damaged" or "damaged" become rows, so the row index can fall
                // behind i. That is why rows are addressed through num rather than i.
                if (DataGameUser.FB.npc_status[i] == "not_damaged" || DataGameUser.FB.npc_status[i] == "damaged")
                {
                    arrText[0] = DataGameUser.FB.npc_id[i];
                    arrText[1] = DataGameUser.FB.npc_city_id[i];
                    arrText[2] = DataGameUser.FB.npc_name[i];

                    if (DataGameUser.FB.npc_status[i] == "damaged")
                    {
                        arrText[3] = "已被击飞";
                    }
                    else
                    {
                        arrText[3] = "";
                    }
                    arrText[4] = DataGameUser.FB.npc_level[i];
                    arrText[5] = DataGameUser.FB.npc_zhanli[i];
                    arrText[6] = DataGameUser.FB.npc_desc[i];
                    this.lvFBing.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3], arrText[4], arrText[5], arrText[6] }));
                    // This lets the per-cell ForeColor set below take effect; otherwise the row's
                    // own style is used for every cell.
                    this.lvFBing.Items[num].UseItemStyleForSubItems = false;
                    if (DataGameUser.FB.npc_status[i] == "not_damaged")
                    {
                        this.lvFBing.Items[num].SubItems[3].ForeColor = Color.Black;
                    }
                    else
                    {
                        this.lvFBing.Items[num].SubItems[3].ForeColor = Color.Green;
                    }
                    num++;
                }
            }
            this.lvFBing.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_FB_List()
        {
            int tmp_dire_num = 0;
            int num = 0;
            int tmp_dire_selectid = 0;
            string[] arrText = new string[8];
            this.lvFB.Items.Clear();
            this.lvFB.BeginUpdate();
            this.cbAutoTaskSetFBList.Items.Clear();
            this.cbAutoTaskSetFBList.BeginUpdate();
            // The map arrays are read in parallel up to the first empty or null name, and
            // dire_name is indexed through map_dire.
            for (int i = 0; i < DataGameUser.FB.map_name.Length; i++)
            {
                if (DataGameUser.FB.map_name[i] == "" || DataGameUser.FB.map_name[i] == null)
                {
                    break;
                }
                // A missing or unparsable direction leaves 0 after TryParse. It then drops to -1
                // and is clamped to 0, so such maps fall into the first direction group. Example:
                // "3" gives index 2, while "0" or "x" gives index 0.
                int.TryParse(DataGameUser.FB.map_dire[i], out tmp_dire_num);
                tmp_dire_num--;
                if (tmp_dire_num < 0) tmp_dire_num = 0;

                arrText[0] = DataGameUser.FB.map_id[i];
                arrText[1] = DataGameUser.FB.map_cid[i];
                // The direction name is shown only on the first map of each run of maps with the
                // same direction, and the other rows get an empty cell. The i > 0 test makes row 0
                // always show its name, even though tmp_dire_selectid also starts at 0.
                if (tmp_dire_selectid == tmp_dire_num && i > 0)
                {
                    arrText[2] = "";
                }
                else
                {
                    arrText[2] = DataGameUser.FB.dire_name[tmp_dire_num];
                    tmp_dire_selectid = tmp_dire_num;
                }
                arrText[3] = DataGameUser.FB.map_name[i];

                if (DataGameUser.FB.map_status[i] == "lock")
                {
                    arrText[4] = "未解锁";
                }
                else if (DataGameUser.FB.map_status[i] == "enter")
                {
                    arrText[4] = "进入副本";
                }
                else if (DataGameUser.FB.map_status[i] == "continue")
                {
                    arrText[4] = "继续探索";
                }
                else
                {
                    arrText[4] = "默认进入";
                }

                arrText[5] = DataGameUser.FB.map_desc[i];
                arrText[6] = DataGameUser.FB.map_reward[i];
                this.lvFB.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3], arrText[4], arrText[5], arrText[6] }));
                // Every map before the first empty name adds exactly one row to a cleared list, so
                // row i matches source index i here.
                this.lvFB.Items[i].UseItemStyleForSubItems = false;
                if (DataGameUser.FB.map_status[i] == "enter")
                {
                    // Only maps whose status is "enter" go into this combo, so its indexes count
                    // those maps alone and not the rows of lvFB.
                    this.cbAutoTaskSetFBList.Items.Add(arrText[2] + " " + arrText[3]);
                    num++;
                }
                // Locked maps are greyed and maps in progress are green. Every other status,
                // including "enter", stays black.
                if (DataGameUser.FB.map_status[i] == "lock")
                {
                    this.lvFB.Items[i].SubItems[4].ForeColor = ColorTranslator.FromHtml("#BFBFBF");
                }
                else if (DataGameUser.FB.map_status[i] == "continue")
                {
                    this.lvFB.Items[i].SubItems[4].ForeColor = Color.Green;
                }
                else
                {
                    this.lvFB.Items[i].SubItems[4].ForeColor = Color.Black;
                }
            }
            this.lvFB.EndUpdate();
            this.cbAutoTaskSetFBList.EndUpdate();

            globe.Sleep(1);

            // map_selectid is an index into the filtered "enter" list built above. If it falls
            // outside that list, the first entry is picked, and nothing is selected when the list
            // is empty.
            if (DataGameUser.AutoTask.Set.FB.map_selectid > -1 && DataGameUser.AutoTask.Set.FB.map_selectid < this.cbAutoTaskSetFBList.Items.Count)
            {
                this.cbAutoTaskSetFBList.SelectedIndex = DataGameUser.AutoTask.Set.FB.map_selectid;
            }
            else if (this.cbAutoTaskSetFBList.Items.Count > 0)
            {
                this.cbAutoTaskSetFBList.SelectedIndex = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_FB_Num()
        {
            // Shown as used over max, for example "2 / 5".
            this.labFBNum.Text = DataGameUser.FB.num.ToString() + " / " + DataGameUser.FB.nummax.ToString();
        }

        #endregion

        #region Friend

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_Friend_Dongtai()
        {
            this.labFriendDongtaiNum.Text = DataGameUser.Friend.Dongtai.num.ToString() + " / " + DataGameUser.Friend.Dongtai.nummax.ToString();

            this.lvFriendDongtaiList.Items.Clear();
            this.lvFriendDongtaiList.BeginUpdate();
            string[] arrText = new string[4];
            // The dongtai arrays are read in parallel and end at the first empty id.
            for (int i = 0; i < DataGameUser.Friend.Dongtai.id.Length; i++)
            {
                if (DataGameUser.Friend.Dongtai.id[i] == "")
                {
                    break;
                }
                // When the checkbox is checked, entries whose status is "action" are skipped. When
                // it is unchecked, every entry is listed.
                if (!this.chkFriendDongtaiShowActionInfo.Checked || DataGameUser.Friend.Dongtai.status[i] != "action")
                {
                    arrText[0] = DataGameUser.Friend.Dongtai.id[i];
                    if (DataGameUser.Friend.Dongtai.status[i] == "new")
                    {
                        arrText[1] = "有新互动";
                    }
                    else
                    {
                        arrText[1] = "";
                    }
                    arrText[2] = DataGameUser.Friend.Dongtai.title[i];
                    arrText[3] = Util.getDateTimeFromTS(DataGameUser.Friend.Dongtai.time[i]).ToString();
                    this.lvFriendDongtaiList.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3] }));
                }
            }
            this.lvFriendDongtaiList.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_Friend_Haoyouzhuhe()
        {
            this.labFriendHaoyouzhuheNum.Text = DataGameUser.Friend.Haoyouzhuhe.num.ToString() + " / " + DataGameUser.Friend.Haoyouzhuhe.nummax.ToString();

            int num = 0;
            this.lvFriendHaoyouzhuheList.Items.Clear();
            this.lvFriendHaoyouzhuheList.BeginUpdate();
            string arrText = "";
            // The list stops at the first empty name, and num counts the rows shown.
            for (int i = 0; i < DataGameUser.Friend.Haoyouzhuhe.name.Length; i++)
            {
                if (DataGameUser.Friend.Haoyouzhuhe.name[i] == "")
                {
                    break;
                }
                arrText = "我与「" + DataGameUser.Friend.Haoyouzhuhe.name[i] + "」的好友度为：" + DataGameUser.Friend.Haoyouzhuhe.exp[i] + "    ";
                this.lvFriendHaoyouzhuheList.Items.Add(new ListViewItem(new string[] { arrText }));
                num++;
            }
            this.lvFriendHaoyouzhuheList.EndUpdate();
            // With no friend rows, a red notice is shown instead of the limit status. Otherwise
            // the text depends on whether today's count has reached nummax.
            if (num > 0)
            {
                if (DataGameUser.Friend.Haoyouzhuhe.num < DataGameUser.Friend.Haoyouzhuhe.nummax)
                {
                    this.labFriendHaoyouzhuheTxt.Text = "消耗史诗钥匙为好友祝贺";
                    this.labFriendHaoyouzhuheTxt.ForeColor = Color.Black;
                }
                else
                {
                    this.labFriendHaoyouzhuheTxt.Text = "今日好友祝贺已经上限了";
                    this.labFriendHaoyouzhuheTxt.ForeColor = Color.Red;
                }
            }
            else
            {
                this.labFriendHaoyouzhuheTxt.Text = "与好友一个月没有交易可祝贺";
                this.labFriendHaoyouzhuheTxt.ForeColor = Color.Red;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_Friend_List()
        {
            FaceShow_House_Fish(2);
        }

        #endregion

        #region FudaiReward

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_FudaiReward_List()
        {
            this.cbFudaiReward.Items.Clear();
            this.cbFudaiReward.BeginUpdate();
            this.cbFudaiReward.Items.Add("福袋奖品");
            // Only gold[1] to gold[3] are shown. Combo index k lines up with gold[k], because item
            // 0 is a placeholder.
            this.cbFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[1] + " 金钱");
            this.cbFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[2] + " 金钱");
            this.cbFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[3] + " 金钱");
            this.cbFudaiReward.EndUpdate();
            this.cbFudaiReward.SelectedIndex = 0;

            this.cbAutoTaskSetFudaiReward.Items.Clear();
            this.cbAutoTaskSetFudaiReward.BeginUpdate();
            this.cbAutoTaskSetFudaiReward.Items.Add("不领取");
            this.cbAutoTaskSetFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[1] + " 金钱");
            this.cbAutoTaskSetFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[2] + " 金钱");
            this.cbAutoTaskSetFudaiReward.Items.Add(DataGameUser.FudaiReward.gold[3] + " 金钱");
            this.cbAutoTaskSetFudaiReward.EndUpdate();
            // The auto-task type is used directly as the combo index, so it must be 0 to 3 to
            // match the four items added. Any other value makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            this.cbAutoTaskSetFudaiReward.SelectedIndex = DataGameUser.AutoTask.Set.FudaiReward.type;
        }

        #endregion

        #region GhookOffline

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_GhookOffline()
        {
            FaceShow_GhookOffline_Room();
            FaceShow_GhookOffline_RoomList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_GhookOffline_Room()
        {
            this.labGhookOfflineRoomExp.Text = DataGameUser.GHookOffline.Room.exp.ToString();
            this.labGhookOfflineRoomGanwu.Text = DataGameUser.GHookOffline.Room.ganwu.ToString();
            // These times are in seconds and are formatted through Util.getTimeFromSec.
            this.labGhookOfflineRoomLasttime.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.lasttime).ToString();
            this.labGhookOfflineRoomLasttimeJiemeng.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.lasttime_jiemeng).ToString();
            if (DataGameUser.GHookOffline.Room.action == true)
            {
                this.labGhookOfflineStatus.Text = "奇遇中";
                this.labGhookOfflineStatus.ForeColor = Color.Green;
            }
            else
            {
                // When not in an encounter, "巡逻结束" is shown only if exp was gained and the user
                // has no room, meaning the room id is "" or "0". Otherwise "未寻奇遇" is shown.
                if (DataGameUser.GHookOffline.Room.exp > 0 && (DataGameUser.Base.ghook_room_id == "" || DataGameUser.Base.ghook_room_id == "0"))
                {
                    this.labGhookOfflineStatus.Text = "巡逻结束";
                }
                else
                {
                    this.labGhookOfflineStatus.Text = "未寻奇遇";
                }
                this.labGhookOfflineStatus.ForeColor = Color.Black;
            }

            this.labGhookOfflineRoomName.Text = DataGameUser.GHookOffline.Room.name;
            this.labGhookOfflineRoomMaster.Text = DataGameUser.GHookOffline.Room.master;
            this.labGhookOfflineRoomTime.Text = Util.getTimeFromSec(DataGameUser.GHookOffline.Room.time).ToString();
            // Room level is shown as level over levelmax.
            this.labGhookOfflineRoomLevel.Text = DataGameUser.GHookOffline.Room.level.ToString() + " / " + DataGameUser.GHookOffline.Room.levelmax.ToString();
            this.tGhookOfflineRoomPwd.Text = DataGameUser.GHookOffline.Room.pwd;
            // Efficiency and bonus values are shown as plain percentages. A value of 15 appears as
            // "15%".
            this.labGhookOfflineRoomXiaolv.Text = DataGameUser.GHookOffline.Room.xiaolv.ToString() + "%";
            this.labGhookOfflineRoomJiachengMaxnum.Text = DataGameUser.GHookOffline.Room.jiacheng_maxnum.ToString() + "%";
            this.labGhookOfflineRoomJiachengMaster.Text = DataGameUser.GHookOffline.Room.jiacheng_master.ToString() + "%";
            this.labGhookOfflineRoomJiachengRenou.Text = DataGameUser.GHookOffline.Room.jiacheng_renou.ToString() + "%";

            int i = 0;
            string[] arrText = new string[5];
            lvGhookOfflineRoomPlayerList.Items.Clear();
            lvGhookOfflineRoomPlayerList.BeginUpdate();
            for (i = 0; i < DataGameUser.GHookOffline.Room.PlayerList.id.Length; i++)
            {
                if (DataGameUser.GHookOffline.Room.PlayerList.id[i] == "" || DataGameUser.GHookOffline.Room.PlayerList.id[i] == null)
                {
                    break;
                }
                arrText[0] = DataGameUser.GHookOffline.Room.PlayerList.id[i];
                arrText[1] = DataGameUser.GHookOffline.Room.PlayerList.pos[i];
                arrText[2] = DataGameUser.GHookOffline.Room.PlayerList.name[i];
                arrText[3] = DataGameUser.GHookOffline.Room.PlayerList.level[i].ToString();
                arrText[4] = DataGameUser.GHookOffline.Room.PlayerList.banghui[i];
                lvGhookOfflineRoomPlayerList.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3], arrText[4] }));
                // Rows are added one per i into a cleared list, so Items[i] is the row just added.
                lvGhookOfflineRoomPlayerList.Items[i].UseItemStyleForSubItems = false;

                // The current user's own name is marked in the player list.
                if (DataGameUser.GHookOffline.Room.PlayerList.id[i] == DataGameUser.Base.uid)
                {
                    lvGhookOfflineRoomPlayerList.Items[i].SubItems[2].ForeColor = Color.OrangeRed;
                }
            }

            // Renou entries are appended after all players. They have no id, level or guild, and
            // keep the default style.
            for (i = 0; i < DataGameUser.GHookOffline.Room.PlayerList.renou_pos.Length; i++)
            {
                if (DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i] == "" || DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i] == null)
                {
                    break;
                }
                arrText[0] = "";
                arrText[1] = DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i];
                arrText[2] = DataGameUser.GHookOffline.Room.PlayerList.renou_name[i];
                arrText[3] = "";
                arrText[4] = "";
                lvGhookOfflineRoomPlayerList.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3], arrText[4] }));
            }
            lvGhookOfflineRoomPlayerList.EndUpdate();
            // The member count is taken from the rows just built, which are the players plus the
            // renou entries. The stored num is overwritten with it. Example: 3 players and 1 renou
            // give num 4.
            DataGameUser.GHookOffline.Room.num = lvGhookOfflineRoomPlayerList.Items.Count;
            this.labGhookOfflineRoomNum.Text = DataGameUser.GHookOffline.Room.num.ToString() + " / " + DataGameUser.GHookOffline.Room.nummax.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_GhookOffline_RoomExp()
        {
            this.labGhookOfflineRoomExp.Text = DataGameUser.GHookOffline.Room.exp.ToString();
            this.labGhookOfflineRoomGanwu.Text = DataGameUser.GHookOffline.Room.ganwu.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_GhookOffline_RoomList()
        {
            string[] arrText = new string[6];
            this.lvGhookOfflineRoomList.Items.Clear();
            this.lvGhookOfflineRoomList.BeginUpdate();

            // The room arrays are read in parallel up to the first empty or null id. Entries after
            // that are ignored.
            for (int i = 0; i < DataGameUser.GHookOffline.RoomList.id.Length; i++)
            {
                if (DataGameUser.GHookOffline.RoomList.id[i] == "" || DataGameUser.GHookOffline.RoomList.id[i] == null)
                {
                    break;
                }

                arrText[0] = DataGameUser.GHookOffline.RoomList.id[i];
                arrText[1] = DataGameUser.GHookOffline.RoomList.name[i];
                arrText[2] = DataGameUser.GHookOffline.RoomList.level[i].ToString() + " / " + DataGameUser.GHookOffline.RoomList.levelmax[i].ToString();
                arrText[3] = Util.getTimeFromSec(DataGameUser.GHookOffline.RoomList.lasttime[i]).ToString();
                arrText[4] = DataGameUser.GHookOffline.RoomList.num[i].ToString() + " / " + DataGameUser.GHookOffline.RoomList.nummax[i].ToString();
                // A room counts as full only when num equals nummax exactly. The same test colours
                // the count cell below.
                if (DataGameUser.GHookOffline.RoomList.num[i] == DataGameUser.GHookOffline.RoomList.nummax[i])
                {
                    arrText[4] += " 满";
                }
                if (DataGameUser.GHookOffline.RoomList.pwd[i] == true)
                {
                    arrText[5] = "有密码";
                }
                else
                {
                    arrText[5] = "";
                }

                this.lvGhookOfflineRoomList.Items.Add(new ListViewItem(new string[] { arrText[0], arrText[1], arrText[2], arrText[3], arrText[4], arrText[5] }));
                this.lvGhookOfflineRoomList.Items[i].UseItemStyleForSubItems = false;

                if (DataGameUser.GHookOffline.RoomList.num[i] == DataGameUser.GHookOffline.RoomList.nummax[i])
                {
                    this.lvGhookOfflineRoomList.Items[i].SubItems[4].ForeColor = Color.Tomato;
                }

                // The room the user is in gets all six cells highlighted, one cell for each column
                // built above.
                if (DataGameUser.GHookOffline.RoomList.id[i] == DataGameUser.Base.ghook_room_id)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        this.lvGhookOfflineRoomList.Items[i].SubItems[j].BackColor = Color.PaleTurquoise;
                    }
                }
                // Rooms mastered by the current user have their name cell coloured.
                if (DataGameUser.GHookOffline.RoomList.master_id[i] == DataGameUser.Base.uid)
                {
                    this.lvGhookOfflineRoomList.Items[i].SubItems[1].ForeColor = Color.Tomato;
                }
            }

            this.lvGhookOfflineRoomList.EndUpdate();
            // The label counts rows shown, which stop at the first empty or null id.
            this.labGhookOfflineRoomListNum.Text = this.lvGhookOfflineRoomList.Items.Count.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // prevent inline optimization
        private void FaceShow_GhookOnline()
        {
            this.labGhookOnlineLasttime.Text = Util.getTimeFromSec(DataGameUser.GHookOnline.lasttime).ToString();
            // The status is either "奇遇中" in green when action is true, or "未寻奇遇" in black.
            if (DataGameUser.GHookOnline.action == true)
            {
                this.labGhookOnlineStatus.Text = "奇遇中";
                this.labGhookOnlineStatus.ForeColor = Color.Green;
            }
            else
            {
                this.labGhookOnlineStatus.Text = "未寻奇遇";
                this.labGhookOnlineStatus.ForeColor = Color.Black;
            }
        }

        #endregion

        #endregion
    }
}
