/*
 * Puts the signed-in account's game state back to its start values. That state is the static
 * fields and arrays of the DataGameUser classes. Each DataInit_ method covers one area and writes
 * empty strings, zeros, false or a fixed start value. Loops are bounded either by one array's
 * Length or by an n field, and every other array indexed in the same loop must be at least that
 * long. DataInit_Escort, DataInit_FB, DataInit_Friend and DataInit_GhookOffline only call their
 * smaller resets in turn, and two resets end by calling a narrower one. DataInit_AutoTask_Set
 * instead uses reflection to record the settings on its first call and restore them on every later
 * call, with DataInit_Copy keeping arrays unshared.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The auto-task settings as they stood at the first DataInit_AutoTask_Set (their
        /// defaults); arrays are kept as copies.
        /// </summary>
        private static Dictionary<FieldInfo, object> AutoTaskSetDefault;

        #region 自动任务
        // 清除：自动任务清单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_AutoTask_List()
        {
            // The catalogue fills the first slots (see AutoTaskName); the slots after it stay
            // empty, and the first empty name ends the list. The groups index lvAutoTaskList's
            // four groups: general, house, guild, garden.
            for (int i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
            {
                // The loop runs over name.Length, so every other List array must hold at least
                // that many entries or the loop throws IndexOutOfRangeException. For example, with
                // 40 catalogue names and 50 slots, slots 0 to 39 get their names and slots 40 to
                // 49 get "".
                bool used = i < AutoTaskName.Length;
                DataGameUser.AutoTask.List.name[i] = used ? AutoTaskName[i] : "";
                // Only catalogue slots read a game text; the key steps by 10 per slot, so slot 0
                // reads 58112 and slot 3 reads 58142.
                DataGameUser.AutoTask.List.id[i] = used ? GameData.GameText.GetString(58112 + 10 * i) : "";
                DataGameUser.AutoTask.List.desc[i] = "";
                // The nested conditions give slots 0 to 23 group 0, 24 to 31 group 1, 32 to 36
                // group 2, and 37 upward group 3. For example, slot 30 lands in group 1 and slot
                // 36 in group 2.
                DataGameUser.AutoTask.List.group[i] = i < 24 ? 0 : (i < 32 ? 1 : (i < 37 ? 2 : 3));
                // index starts equal to the slot's own position, so the list begins in catalogue
                // order.
                DataGameUser.AutoTask.List.index[i] = i;
                // From here on, the run state of every slot is cleared: unchecked, no result text,
                // and all times and counts zero.
                DataGameUser.AutoTask.List.check[i] = false;
                DataGameUser.AutoTask.List.actionResult[i] = "";
                DataGameUser.AutoTask.List.actionTime[i] = 0;
                DataGameUser.AutoTask.List.nextTime[i] = 0;
                DataGameUser.AutoTask.List.intervalTime[i] = 0;
                DataGameUser.AutoTask.List.waitTime[i] = 0;
                DataGameUser.AutoTask.List.waitTimeRed[i] = 0;
                DataGameUser.AutoTask.List.Num[i] = 0;
                DataGameUser.AutoTask.List.maxNum[i] = 0;
                DataGameUser.AutoTask.List.lastNum[i] = 0;
                DataGameUser.AutoTask.List.tili[i] = 0;
            }
            // These are fixed slot positions in the catalogue. Slot 22 falls in group 0 and slot
            // 35 in group 2 by the rule above, so moving either task in AutoTaskName means
            // changing these numbers too.
            DataGameUser.AutoTask.List.i_bed = 22;
            DataGameUser.AutoTask.List.i_banghui_ganwu = 35;
        }

        // 清除：自动任务设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_AutoTask_Set()
        {
            // The settings classes start with their defaults. The first call keeps them; every
            // later call puts them back, so a load starts from the defaults again.
            bool first = AutoTaskSetDefault == null;
            // AutoTaskSetDefault is static, so the snapshot is shared by every FormMain instance
            // and is taken only once per process.
            if (first)
            {
                // Keys are the FieldInfo objects themselves, so each field appears once however it
                // was reached.
                AutoTaskSetDefault = new Dictionary<FieldInfo, object>();
                // A stack walks Set and its nested types to any depth. GetNestedTypes with no
                // flags returns public nested types only, so fields of a non-public nested class
                // are neither recorded nor restored.
                Stack<Type> types = new Stack<Type>();
                types.Push(typeof(DataGameUser.AutoTask.Set));
                while (types.Count > 0)
                {
                    // The order the types come off the stack does not matter: each field is
                    // recorded on its own.
                    Type t = types.Pop();
                    foreach (Type n in t.GetNestedTypes())
                    {
                        types.Push(n);
                    }
                    // Only public static fields are read; instance or non-public fields are left
                    // out of both the snapshot and the restore.
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        // The snapshot stores a copy, so later writes into a live settings array
                        // do not change the recorded default.
                        AutoTaskSetDefault[f] = DataInit_Copy(f.GetValue(null));
                    }
                }
            }
            else
            {
                // Each restore hands the field a fresh copy, so the stored default stays intact
                // for the next restore, however the restored array is edited afterwards.
                foreach (KeyValuePair<FieldInfo, object> p in AutoTaskSetDefault)
                {
                    p.Key.SetValue(null, DataInit_Copy(p.Value));
                }
            }
        }

        /// <summary>
        /// Arrays come back as a shallow Clone: a new array of the same length holding the same
        /// elements. Elements of a reference type are therefore still shared, while strings and
        /// numbers behave as independent values. Any non-array value, and null (where the cast
        /// gives null), is returned as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object DataInit_Copy(object v)
        {
            Array a = v as Array;
            return a != null ? a.Clone() : v;
        }

        // 清除：自动任务统计
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_AutoTask_Stat()
        {
            // Both the running totals and their Day counterparts go to zero, along with the time
            // field.
            DataGameUser.AutoTask.Stat.exp = 0;
            DataGameUser.AutoTask.Stat.expDay = 0;
            DataGameUser.AutoTask.Stat.ganwu = 0;
            DataGameUser.AutoTask.Stat.ganwuDay = 0;
            DataGameUser.AutoTask.Stat.gold = 0;
            DataGameUser.AutoTask.Stat.goldDay = 0;
            DataGameUser.AutoTask.Stat.silver = 0;
            DataGameUser.AutoTask.Stat.silverDay = 0;
            DataGameUser.AutoTask.Stat.time = 0;
        }
        #endregion

        #region 角色
        // 清除：角色基本信息
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Base()
        {
            // Every text field goes back to "" except tili_max, which keeps its start text.
            foreach (FieldInfo f in typeof(DataGameUser.Base).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // The test is on the exact field name, so renaming tili_max would let this loop
                // clear it. Non-string fields are not touched by the loop.
                if (f.FieldType == typeof(string) && f.Name != "tili_max")
                {
                    f.SetValue(null, "");
                }
            }
            // pk_win and zhiyeid are not strings, so the loop above skips them and they are reset
            // here by hand.
            DataGameUser.Base.pk_win = false;
            DataGameUser.Base.zhiyeid = 0;
        }

        // 清除：上床 全部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Bed_All()
        {
            // Bed fields are reset one by one; a field added to Bed keeps its value until a line
            // is added here.
            DataGameUser.Bed.cdlasttime = 0;
            DataGameUser.Bed.exp = 0;
            DataGameUser.Bed.expmin = 0;
            DataGameUser.Bed.jiachen1 = 0;
            DataGameUser.Bed.jiachen2 = 0;
            DataGameUser.Bed.joinlasttime = 0;
            DataGameUser.Bed.kongnum = 0;
            DataGameUser.Bed.lastnum = 0;
            DataGameUser.Bed.lasttime = 0;
            DataGameUser.Bed.level = 0;
            DataGameUser.Bed.levelmax = 0;
            DataGameUser.Bed.mypos = "";
            DataGameUser.Bed.num = 0;
            DataGameUser.Bed.reward = false;
            DataGameUser.Bed.roomnum = 0;
            // status is the one Bed field set to -1 rather than 0, so its reset value differs from
            // what the lines around it write.
            DataGameUser.Bed.status = -1;
            DataGameUser.Bed.zhushilasttime = 0;
            DataGameUser.Bed.zhushipos = "";
            // Both Bed loops run to the n field, not to the array length, so only the first n
            // entries are cleared and each array must hold at least n.
            for (int i = 0; i < DataGameUser.Bed.Log_All.n; i++)
            {
                DataGameUser.Bed.Log_All.time[i] = 0;
                DataGameUser.Bed.Log_All.title[i] = "";
            }
            for (int i = 0; i < DataGameUser.Bed.Room.n; i++)
            {
                DataGameUser.Bed.Room.exp[i] = 0;
                DataGameUser.Bed.Room.expmin[i] = 0;
                DataGameUser.Bed.Room.hp[i] = 0;
                DataGameUser.Bed.Room.hpmax[i] = 0;
                DataGameUser.Bed.Room.id[i] = "";
                DataGameUser.Bed.Room.name[i] = "";
                DataGameUser.Bed.Room.pos[i] = "";
                DataGameUser.Bed.Room.zhiye[i] = 0;
                DataGameUser.Bed.Room.zhushi[i] = 0;
            }
        }
        #endregion

        #region 运镖
        // 清除：运镖 全部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Escort()
        {
            // The three Escort parts are independent; each can also be called alone to clear just
            // its own part.
            this.DataInit_Escort_Base();
            this.DataInit_Escort_Select();
            this.DataInit_Escort_InfoForMe();
        }

        // 清除：运镖-基础数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Escort_Base()
        {
            // pagemax 0 lets actionEscort fetch page 1 and learn the page count again.
            DataGameUser.Escort.Action = false;
            DataGameUser.Escort.pagemax = 0;
            DataGameUser.Escort.HubiaoLastNum = 0;
            DataGameUser.Escort.HubiaoLasttime = 0;
            DataGameUser.Escort.HubiaoNum = 0;
            DataGameUser.Escort.JiebiaoLastNum = 0;
            DataGameUser.Escort.JiebiaoLasttime = 0;
            DataGameUser.Escort.JiebiaoNum = 0;
            DataGameUser.Escort.YunbiaoBiaocheLevel = 0;
            DataGameUser.Escort.YunbiaoLastnum = 0;
            DataGameUser.Escort.YunbiaoLasttime = 0;
            DataGameUser.Escort.YunbiaoNum = 0;
            DataGameUser.Escort.YunbiaoReward = false;
            DataGameUser.Escort.YunbiaoTime = 0;
            // The bound is Player_id.Length, and the fourteen other Player_ arrays are indexed
            // with the same i.
            for (int i = 0; i < DataGameUser.Escort.Player_id.Length; i++)
            {
                DataGameUser.Escort.Player_Banghui[i] = "";
                DataGameUser.Escort.Player_biaozhe[i] = "";
                DataGameUser.Escort.Player_biaozheLevel[i] = 0;
                DataGameUser.Escort.Player_Hubiao_Id[i] = "";
                DataGameUser.Escort.Player_Hubiao_Level[i] = 0;
                DataGameUser.Escort.Player_Hubiao_Name[i] = "";
                DataGameUser.Escort.Player_id[i] = "";
                DataGameUser.Escort.Player_lasttime[i] = 0;
                DataGameUser.Escort.Player_level[i] = 0;
                DataGameUser.Escort.Player_name[i] = "";
                DataGameUser.Escort.Player_num[i] = 0;
                DataGameUser.Escort.Player_nummax[i] = 0;
                DataGameUser.Escort.Player_shengwang[i] = 0;
                DataGameUser.Escort.Player_silver[i] = 0;
                DataGameUser.Escort.Player_zhanli[i] = 0;
            }
            // Hubiao_Request and Hubiao_Request_UserId are parallel, one text and one numeric id
            // per request, bounded by the text array's length.
            for (int i = 0; i < DataGameUser.Escort.Hubiao_Request.Length; i++)
            {
                DataGameUser.Escort.Hubiao_Request[i] = "";
                DataGameUser.Escort.Hubiao_Request_UserId[i] = 0;
            }
        }

        // 清除：运镖-可选好友
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Escort_Select()
        {
            // Select_BiaocheLevel is reset with the friend list, so the choice and the candidates
            // go blank together.
            DataGameUser.Escort.Select_BiaocheLevel = 0;
            // The Friend_ arrays are parallel and bounded by Friend_id.Length.
            for (int i = 0; i < DataGameUser.Escort.Friend_id.Length; i++)
            {
                DataGameUser.Escort.Friend_id[i] = "";
                DataGameUser.Escort.Friend_level[i] = 0;
                DataGameUser.Escort.Friend_name[i] = "";
                DataGameUser.Escort.Friend_num[i] = 0;
                DataGameUser.Escort.Friend_nummax[i] = 0;
                DataGameUser.Escort.Friend_zhanli[i] = 0;
            }
        }

        // 清除：运镖-护镖请求
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Escort_InfoForMe()
        {
            // Clearing pagemax along with the rows leaves no page count from the previous list.
            DataGameUser.Escort.InfoForMe.pagemax = 0;
            for (int i = 0; i < DataGameUser.Escort.InfoForMe.id.Length; i++)
            {
                DataGameUser.Escort.InfoForMe.id[i] = "";
                DataGameUser.Escort.InfoForMe.status[i] = "";
                DataGameUser.Escort.InfoForMe.time[i] = "";
                DataGameUser.Escort.InfoForMe.title[i] = "";
            }
        }
        #endregion

        #region 副本 好友 福袋
        // 清除：副本 全部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_FB()
        {
            // The map list is cleared first, then the running-instance state.
            this.DataInit_FB_List();
            this.DataInit_FB_Ing();
        }

        // 清除：副本-地图清单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_FB_List()
        {
            // The direction lists are filled from configuration rather than blanked, so after this
            // call they mirror Task_Dire again.
            DataGameUser.FB.num = 0;
            for (int i = 0; i < DataGameUser.FB.dire_id.Length; i++)
            {
                // The directions are Task_Dire's; the id is the part before ':'.
                DataGameUser.FB.dire_id[i] = DataConfig.Task_Dire.dire_id[i].Split(':')[0];
                // dire_name is copied unchanged. The loop bound is FB.dire_id.Length, so both
                // Task_Dire arrays must be at least that long. If an id has no ':', Split returns
                // the whole string, so "7" stays "7".
                DataGameUser.FB.dire_name[i] = DataConfig.Task_Dire.dire_name[i];
            }
            // All seven map_ arrays are strings and are indexed by map_id's length.
            for (int i = 0; i < DataGameUser.FB.map_id.Length; i++)
            {
                DataGameUser.FB.map_cid[i] = "";
                DataGameUser.FB.map_desc[i] = "";
                DataGameUser.FB.map_dire[i] = "";
                DataGameUser.FB.map_id[i] = "";
                DataGameUser.FB.map_name[i] = "";
                DataGameUser.FB.map_reward[i] = "";
                DataGameUser.FB.map_status[i] = "";
            }
        }

        // 清除：副本-进行中 (fb_city_id is set by the caller just before)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_FB_Ing()
        {
            // Every npc_ array here is a string array, level and zhanli included, so each entry
            // goes back to "" rather than 0.
            DataGameUser.FB.fb_name = "";
            DataGameUser.FB.fb_rate = 0;
            DataGameUser.FB.fb_ratemax = 0;
            for (int i = 0; i < DataGameUser.FB.npc_id.Length; i++)
            {
                DataGameUser.FB.npc_city_id[i] = "";
                DataGameUser.FB.npc_desc[i] = "";
                DataGameUser.FB.npc_id[i] = "";
                DataGameUser.FB.npc_level[i] = "";
                DataGameUser.FB.npc_name[i] = "";
                DataGameUser.FB.npc_status[i] = "";
                DataGameUser.FB.npc_zhanli[i] = "";
            }
        }

        // 清除：好友 全部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Friend()
        {
            // The three friend parts are cleared in turn; each is also callable alone.
            this.DataInit_Friend_List();
            this.DataInit_Friend_Dongtai();
            this.DataInit_Friend_Haoyouzhuhe();
        }

        // 清除：好友-列表 (the fish pond reply carries it)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Friend_List()
        {
            // friendlist is a two-dimensional array: GetLength(0) counts rows and GetLength(1)
            // columns, so every cell of every row becomes "".
            for (int i = 0; i < DataGameUser.Friend.friendlist.GetLength(0); i++)
            {
                for (int j = 0; j < DataGameUser.Friend.friendlist.GetLength(1); j++)
                {
                    DataGameUser.Friend.friendlist[i, j] = "";
                }
            }
        }

        // 清除：好友-动态
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Friend_Dongtai()
        {
            // num, nummax and pagemax go to zero with the rows, so no count from the last list
            // survives.
            DataGameUser.Friend.Dongtai.num = 0;
            DataGameUser.Friend.Dongtai.nummax = 0;
            DataGameUser.Friend.Dongtai.pagemax = 0;
            for (int i = 0; i < DataGameUser.Friend.Dongtai.id.Length; i++)
            {
                DataGameUser.Friend.Dongtai.id[i] = "";
                DataGameUser.Friend.Dongtai.status[i] = "";
                DataGameUser.Friend.Dongtai.time[i] = 0;
                DataGameUser.Friend.Dongtai.title[i] = "";
            }
        }

        // 清除：好友-好友祝贺
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Friend_Haoyouzhuhe()
        {
            // Haoyouzhuhe keeps exp as text, so it is cleared to "" like name.
            DataGameUser.Friend.Haoyouzhuhe.num = 0;
            DataGameUser.Friend.Haoyouzhuhe.nummax = 0;
            for (int i = 0; i < DataGameUser.Friend.Haoyouzhuhe.name.Length; i++)
            {
                DataGameUser.Friend.Haoyouzhuhe.exp[i] = "";
                DataGameUser.Friend.Haoyouzhuhe.name[i] = "";
            }
        }

        // 清除：福袋
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_FudaiReward()
        {
            // The three FudaiReward arrays are parallel and bounded by id's length.
            for (int i = 0; i < DataGameUser.FudaiReward.id.Length; i++)
            {
                DataGameUser.FudaiReward.desc[i] = "";
                DataGameUser.FudaiReward.gold[i] = "";
                DataGameUser.FudaiReward.id[i] = "";
            }
        }
        #endregion

        #region 托管
        // 清除：离线托管 全部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_GhookOffline()
        {
            // The room the player is in is cleared before the list of rooms.
            this.DataInit_GhookOffline_Room();
            this.DataInit_GhookOffline_RoomList();
        }

        // 清除：离线托管-所在房间
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_GhookOffline_Room()
        {
            // Room.pwd below is a string, while RoomList.pwd is a bool flag; the two are reset to
            // different kinds of empty value.
            DataGameUser.GHookOffline.Room.action = false;
            DataGameUser.GHookOffline.Room.exp = 0;
            DataGameUser.GHookOffline.Room.ganwu = 0;
            DataGameUser.GHookOffline.Room.id = "";
            DataGameUser.GHookOffline.Room.jiacheng_master = 0;
            DataGameUser.GHookOffline.Room.jiacheng_maxnum = 0;
            DataGameUser.GHookOffline.Room.jiacheng_renou = 0;
            DataGameUser.GHookOffline.Room.lasttime = 0;
            DataGameUser.GHookOffline.Room.lasttime_jiemeng = 0;
            DataGameUser.GHookOffline.Room.level = 0;
            DataGameUser.GHookOffline.Room.levelmax = 0;
            DataGameUser.GHookOffline.Room.master = "";
            DataGameUser.GHookOffline.Room.name = "";
            DataGameUser.GHookOffline.Room.num = 0;
            DataGameUser.GHookOffline.Room.nummax = 0;
            DataGameUser.GHookOffline.Room.pwd = "";
            DataGameUser.GHookOffline.Room.time = 0;
            DataGameUser.GHookOffline.Room.xiaolv = 0;
            // The seven PlayerList arrays are parallel and bounded by id's length.
            for (int i = 0; i < DataGameUser.GHookOffline.Room.PlayerList.id.Length; i++)
            {
                DataGameUser.GHookOffline.Room.PlayerList.banghui[i] = "";
                DataGameUser.GHookOffline.Room.PlayerList.id[i] = "";
                DataGameUser.GHookOffline.Room.PlayerList.level[i] = 0;
                DataGameUser.GHookOffline.Room.PlayerList.name[i] = "";
                DataGameUser.GHookOffline.Room.PlayerList.pos[i] = "";
                DataGameUser.GHookOffline.Room.PlayerList.renou_name[i] = "";
                DataGameUser.GHookOffline.Room.PlayerList.renou_pos[i] = "";
            }
        }

        // 清除：离线托管-房间清单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_GhookOffline_RoomList()
        {
            // pagemax 0 lets actionGhookOfflineRoomList learn the page count again.
            DataGameUser.GHookOffline.RoomList.pagemax = 0;
            // The nine RoomList arrays are parallel and bounded by id's length.
            for (int i = 0; i < DataGameUser.GHookOffline.RoomList.id.Length; i++)
            {
                DataGameUser.GHookOffline.RoomList.id[i] = "";
                DataGameUser.GHookOffline.RoomList.lasttime[i] = 0;
                DataGameUser.GHookOffline.RoomList.level[i] = 0;
                DataGameUser.GHookOffline.RoomList.levelmax[i] = 0;
                DataGameUser.GHookOffline.RoomList.master_id[i] = "";
                DataGameUser.GHookOffline.RoomList.name[i] = "";
                DataGameUser.GHookOffline.RoomList.num[i] = 0;
                DataGameUser.GHookOffline.RoomList.nummax[i] = 0;
                // Here pwd is a bool flag, so it is reset to false.
                DataGameUser.GHookOffline.RoomList.pwd[i] = false;
            }
        }

        // 清除：在线托管
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_GhookOnline()
        {
            // action false plus zeroed exp, ganwu and lasttime leave online hosting looking not
            // started.
            DataGameUser.GHookOnline.action = false;
            DataGameUser.GHookOnline.exp = 0;
            DataGameUser.GHookOnline.ganwu = 0;
            DataGameUser.GHookOnline.lasttime = 0;
        }
        #endregion

        #region 家园
        // 清除：家园-暗魔
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_Anmo()
        {
            // Both lasttime and lasttimeRed go to zero along with the counts.
            DataGameUser.House.Anmo.lasttime = 0;
            DataGameUser.House.Anmo.lasttimeRed = 0;
            DataGameUser.House.Anmo.num = 0;
            DataGameUser.House.Anmo.nummax = 0;
        }

        // 清除：家园-基本
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_Base()
        {
            // stype is numeric and nvpu_name is text; each gets its own empty value.
            DataGameUser.House.Base.nvpu_level = 0;
            DataGameUser.House.Base.nvpu_name = "";
            DataGameUser.House.Base.stype = 0;
        }

        // 清除：家园-盗贼
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_DaoZei()
        {
            // The pk dates and ids here are strings, so they reset to "", not 0.
            DataGameUser.House.DaoZei.friend_pkdate = "";
            DataGameUser.House.DaoZei.friend_pkid = "";
            DataGameUser.House.DaoZei.friend_pknpcname = "";
            DataGameUser.House.DaoZei.housenum = 0;
            DataGameUser.House.DaoZei.npcname = "";
            DataGameUser.House.DaoZei.num = 0;
            DataGameUser.House.DaoZei.nummax = 0;
            DataGameUser.House.DaoZei.pkdate = "";
            DataGameUser.House.DaoZei.pkid = "";
            DataGameUser.House.DaoZei.pknpcname = "";
        }

        // 清除：家园-鱼塘
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_Fish()
        {
            // shouhuo is the only flag among these and goes to false.
            DataGameUser.House.Fish.exp = 0;
            DataGameUser.House.Fish.expmax = 0;
            DataGameUser.House.Fish.gold = 0;
            DataGameUser.House.Fish.goldnum = 0;
            DataGameUser.House.Fish.lasttime = 0;
            DataGameUser.House.Fish.level = 0;
            DataGameUser.House.Fish.num = 0;
            DataGameUser.House.Fish.nummax = 0;
            DataGameUser.House.Fish.shouhuo = false;
            DataGameUser.House.Fish.silver = 0;
        }

        // 清除：家园-劫仆
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_Jiepu()
        {
            // The player's own Jiepu fields reset first, then the slave tables.
            DataGameUser.House.Jiepu.hudonglasttime = 0;
            DataGameUser.House.Jiepu.lasttime = 0;
            DataGameUser.House.Jiepu.master = "";
            DataGameUser.House.Jiepu.num = 0;
            DataGameUser.House.Jiepu.nummax = 0;
            DataGameUser.House.Jiepu.pkdate = "";
            DataGameUser.House.Jiepu.pkid = "";
            DataGameUser.House.Jiepu.slave3num = 0;
            // One loop, bounded by slave1id.Length, clears the slave1, slave2 and slave3 arrays,
            // so all three sets must be at least that long. slave3num above is reset separately
            // from the loop.
            for (int i = 0; i < DataGameUser.House.Jiepu.slave1id.Length; i++)
            {
                DataGameUser.House.Jiepu.slave1id[i] = 0;
                DataGameUser.House.Jiepu.slave1level[i] = 0;
                DataGameUser.House.Jiepu.slave1listid[i] = 0;
                DataGameUser.House.Jiepu.slave1name[i] = "";
                DataGameUser.House.Jiepu.slave1pinzhi[i] = 0;
                DataGameUser.House.Jiepu.slave1type[i] = 0;
                DataGameUser.House.Jiepu.slave1zhanli[i] = 0;
                DataGameUser.House.Jiepu.slave2id[i] = 0;
                DataGameUser.House.Jiepu.slave2level[i] = 0;
                DataGameUser.House.Jiepu.slave2name[i] = "";
                DataGameUser.House.Jiepu.slave2pinzhi[i] = 0;
                DataGameUser.House.Jiepu.slave2type[i] = 0;
                DataGameUser.House.Jiepu.slave2zhanli[i] = 0;
                DataGameUser.House.Jiepu.slave3id[i] = 0;
                DataGameUser.House.Jiepu.slave3lasttime[i] = 0;
                DataGameUser.House.Jiepu.slave3level[i] = 0;
                DataGameUser.House.Jiepu.slave3listid[i] = 0;
                DataGameUser.House.Jiepu.slave3name[i] = "";
                DataGameUser.House.Jiepu.slave3pinzhi[i] = 0;
                DataGameUser.House.Jiepu.slave3taopaojilv[i] = 0;
                DataGameUser.House.Jiepu.slave3type[i] = 0;
                DataGameUser.House.Jiepu.slave3value[i] = 0;
                DataGameUser.House.Jiepu.slave3zhanli[i] = 0;
            }
        }

        // 清除：家园-仙花
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_XianHua()
        {
            // mynum, num and nummax go to zero together.
            DataGameUser.House.XianHua.mynum = 0;
            DataGameUser.House.XianHua.num = 0;
            DataGameUser.House.XianHua.nummax = 0;
        }

        // 清除：家园-研易
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_House_Yanyi()
        {
            // isStart false ends any study in progress; revalue is text, while revalue1 to
            // revalue4 are numbers.
            DataGameUser.House.Yanyi.isStart = false;
            DataGameUser.House.Yanyi.jiangli = 0;
            DataGameUser.House.Yanyi.lasttime = 0;
            DataGameUser.House.Yanyi.lasttimeRed = 0;
            DataGameUser.House.Yanyi.num = 0;
            DataGameUser.House.Yanyi.nummax = 0;
            DataGameUser.House.Yanyi.oknum = 0;
            DataGameUser.House.Yanyi.revalue = "";
            DataGameUser.House.Yanyi.revalue1 = 0;
            DataGameUser.House.Yanyi.revalue2 = 0;
            DataGameUser.House.Yanyi.revalue3 = 0;
            DataGameUser.House.Yanyi.revalue4 = 0;
            DataGameUser.House.Yanyi.xinqin = 0;
            DataGameUser.House.Yanyi.xinqinStr = "";
        }
        #endregion

        #region 花园
        // 清除：铺艺-基本
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Puyi_Base()
        {
            // The base counts and rewards are cleared first, then the hand.
            DataGameUser.Huayuan.Puyi.huanpaigold = 0;
            DataGameUser.Huayuan.Puyi.num = 0;
            DataGameUser.Huayuan.Puyi.nummax = 0;
            DataGameUser.Huayuan.Puyi.rewardexp = 0;
            DataGameUser.Huayuan.Puyi.rewardganwu = 0;
            // The base reset ends by clearing the hand too, while DataInit_Huayuan_Puyi_Pai can
            // still be called alone to clear only the hand.
            this.DataInit_Huayuan_Puyi_Pai();
        }

        // 清除：铺艺-手牌
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Puyi_Pai()
        {
            DataGameUser.Huayuan.Puyi.paixin = 0;
            // paixin and every card slot go to 0.
            for (int i = 0; i < DataGameUser.Huayuan.Puyi.pai.Length; i++)
            {
                DataGameUser.Huayuan.Puyi.pai[i] = 0;
            }
        }

        // 清除：铺艺-牌型奖励
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Puyi_Paixing_RewardList()
        {
            // The five paixinreward_ arrays are parallel and bounded by name's length; paixin is
            // text here, but numeric in the hand above.
            for (int i = 0; i < DataGameUser.Huayuan.Puyi.paixinreward_name.Length; i++)
            {
                DataGameUser.Huayuan.Puyi.paixinreward_exp[i] = 0;
                DataGameUser.Huayuan.Puyi.paixinreward_ganwu[i] = 0;
                DataGameUser.Huayuan.Puyi.paixinreward_name[i] = "";
                DataGameUser.Huayuan.Puyi.paixinreward_paixin[i] = "";
                DataGameUser.Huayuan.Puyi.paixinreward_type[i] = 0;
            }
        }

        // 清除：坐骑-基本
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Base()
        {
            // name is the only text field and goes to "".
            DataGameUser.Huayuan.Zuoqi.Base.hunnum = 0;
            DataGameUser.Huayuan.Zuoqi.Base.level = 0;
            DataGameUser.Huayuan.Zuoqi.Base.name = "";
            DataGameUser.Huayuan.Zuoqi.Base.status = 0;
            DataGameUser.Huayuan.Zuoqi.Base.zhanli = 0;
            DataGameUser.Huayuan.Zuoqi.Base.zizhi = 0;
        }

        // 清除：坐骑-方向
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Fangxiang()
        {
            // Every direction bonus goes back to 0.
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[i] = 0;
            }
        }

        // 清除：坐骑-符文
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Fuwen()
        {
            DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime = 0;
            DataGameUser.Huayuan.Zuoqi.Fuwen.num = 0;
            DataGameUser.Huayuan.Zuoqi.Fuwen.nummax = 0;
            DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti = 0;
            // The six rune arrays are parallel and bounded by type's length.
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Fuwen.type.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Fuwen.exp[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.level[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.levelmax[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.type[i] = 0;
            }
            // After its own fields, the rune reset also clears the rune list by calling
            // DataInit_Huayuan_Zuoqi_FuwenList.
            this.DataInit_Huayuan_Zuoqi_FuwenList();
        }
        #endregion

        #region 战侠
        // 清除：战侠-门派清单 (pagemax stays: actionZhanxiaList reads up to it)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Zhanxia_List()
        {
            // score and top go to zero with the rows.
            DataGameUser.Zhanxia.List.score = 0;
            DataGameUser.Zhanxia.List.top = 0;
            // The eight List arrays are parallel and bounded by id's length.
            for (int i = 0; i < DataGameUser.Zhanxia.List.id.Length; i++)
            {
                DataGameUser.Zhanxia.List.desc[i] = "";
                DataGameUser.Zhanxia.List.dire_id[i] = 0;
                DataGameUser.Zhanxia.List.id[i] = "";
                DataGameUser.Zhanxia.List.name[i] = "";
                DataGameUser.Zhanxia.List.reward[i] = "";
                DataGameUser.Zhanxia.List.status[i] = 0;
                DataGameUser.Zhanxia.List.xing[i] = 0;
                DataGameUser.Zhanxia.List.zhanli[i] = 0;
            }
        }

        // 清除：战侠-副本
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Zhanxia_Ing()
        {
            // The run's counters and map go blank before the npc, reward and status tables.
            DataGameUser.Zhanxia.Ing.freenum = 0;
            DataGameUser.Zhanxia.Ing.hp = 0;
            DataGameUser.Zhanxia.Ing.hpmax = 0;
            DataGameUser.Zhanxia.Ing.map_id = "";
            DataGameUser.Zhanxia.Ing.map_name = "";
            DataGameUser.Zhanxia.Ing.xing = 0;
            // The npc loop runs to the n field rather than a Length, so each npc_ array must hold
            // at least n entries.
            for (int i = 0; i < DataGameUser.Zhanxia.Ing.n; i++)
            {
                DataGameUser.Zhanxia.Ing.npc_desc[i] = "";
                DataGameUser.Zhanxia.Ing.npc_id[i] = "";
                DataGameUser.Zhanxia.Ing.npc_level[i] = 0;
                DataGameUser.Zhanxia.Ing.npc_name[i] = "";
                DataGameUser.Zhanxia.Ing.npc_pingzhi[i] = 0;
                DataGameUser.Zhanxia.Ing.npc_status[i] = 0;
                DataGameUser.Zhanxia.Ing.npc_xing[i] = 0;
                DataGameUser.Zhanxia.Ing.npc_zhanli[i] = 0;
            }
            // The reward and status tables have their own lengths and are cleared in separate
            // loops.
            for (int i = 0; i < DataGameUser.Zhanxia.Ing.reward_name.Length; i++)
            {
                DataGameUser.Zhanxia.Ing.reward_name[i] = "";
                DataGameUser.Zhanxia.Ing.reward_pingzhi[i] = 0;
            }
            for (int i = 0; i < DataGameUser.Zhanxia.Ing.status_id.Length; i++)
            {
                DataGameUser.Zhanxia.Ing.status_desc[i] = "";
                DataGameUser.Zhanxia.Ing.status_id[i] = "";
                DataGameUser.Zhanxia.Ing.status_name[i] = "";
            }
        }
        #endregion
    }
}
