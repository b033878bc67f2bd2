/*
 * Restores the automation settings from an INI file into the shared DataGameUser.AutoTask.Set
 * object and one check box on the form. pp_LoadIniUserAutoTask_Set opens a single INIClass reader
 * and assigns the fields one after another. Each goes through one of four static readers, for
 * strings, flags, integers and times, and each reader receives the field's current value as its
 * fallback. Section and key names are taken from GameData.GameText by number rather than written
 * in the code. Two flag lists are split by hand instead, and the loaded city index is turned into
 * an id and a name from DataConfig.City. Nothing is written back to the file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 读取用户的任务设置: the counterpart of pp_SaveIniUserAutoTask_Set(filepath), key by
        /// key. Each value goes back into DataGameUser.AutoTask.Set; a missing key keeps the value
        /// there (the defaults after DataInit_AutoTask_Set). FaceShow_AutoTask_Set shows them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUserAutoTask_Set(string filepath)
        {
            // Without an active game session the method returns false before reading anything.
            // Every setting keeps the value it already had, and the caller sees the same result as
            // for a missing file.
            if (!DataGame.ingame) return false;
            // A path that globe.PD_File rejects also returns false with no field touched. Both
            // checks run before the reader is created, so a false result always means nothing
            // changed.
            if (!globe.PD_File(filepath)) return false;

            // One reader serves the whole load and is handed to every helper as an argument. None
            // of the helpers keeps it, so it lives only for this call.
            INIClass ini = new INIClass(filepath);
            // i and s are scratch values reused below. i counts the room slots and then both list
            // loops, and s holds the raw text of each hand-split list in turn. Each use finishes
            // before the next one starts.
            int i = 0;
            string s = "";
            // Every read follows one pattern: a section id, a key id, and the field's present
            // value as the fallback, with the result written back to the same field. The numbers
            // select text from GameData.GameText, so changing one changes the key looked up. A
            // file that still holds the old key then no longer supplies that setting. Reads are
            // independent of one another except for the city index below.
            DataGameUser.AutoTask.Set.TaskDay.level = pp_IniReadInt(ini, GameData.GameText.GetString(258788), GameData.GameText.GetString(258808), DataGameUser.AutoTask.Set.TaskDay.level);
            // Counts such as TaskDay.morenum accept any integer, zero and negatives included. No
            // range is enforced at load time, so a stored -3 reaches the settings object as it
            // stands.
            DataGameUser.AutoTask.Set.TaskDay.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(258846), GameData.GameText.GetString(258866), DataGameUser.AutoTask.Set.TaskDay.morenum);
            // The two Shop.Jhqy counts are separate integer reads. A file may hold one and not the
            // other, and the missing one stays at its current value.
            DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum = pp_IniReadInt(ini, GameData.GameText.GetString(258908), GameData.GameText.GetString(258928), DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum);
            DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum = pp_IniReadInt(ini, GameData.GameText.GetString(258974), GameData.GameText.GetString(258994), DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum);
            // An integer that int.TryParse rejects, such as 2.5, 1,000 or 3000000000, does not
            // become 0. The field keeps the value it had before the load.
            DataGameUser.AutoTask.Set.KuafuZhengba.stype = pp_IniReadInt(ini, GameData.GameText.GetString(259038), GameData.GameText.GetString(259058), DataGameUser.AutoTask.Set.KuafuZhengba.stype);
            // For these flags only a blank value keeps the current setting. A stored 1, yes, or
            // any text that is not some casing of true turns the flag off.
            DataGameUser.AutoTask.Set.WulinShenghui.shenren = pp_IniReadBool(ini, GameData.GameText.GetString(259116), GameData.GameText.GetString(259136), DataGameUser.AutoTask.Set.WulinShenghui.shenren);
            DataGameUser.AutoTask.Set.WulinShenghui.mengzhu = pp_IniReadBool(ini, GameData.GameText.GetString(259190), GameData.GameText.GetString(259210), DataGameUser.AutoTask.Set.WulinShenghui.mengzhu);
            DataGameUser.AutoTask.Set.WulinShenghui.tianwang = pp_IniReadBool(ini, GameData.GameText.GetString(259264), GameData.GameText.GetString(259284), DataGameUser.AutoTask.Set.WulinShenghui.tianwang);
            DataGameUser.AutoTask.Set.WulinShenghui.hufa = pp_IniReadBool(ini, GameData.GameText.GetString(259340), GameData.GameText.GetString(259360), DataGameUser.AutoTask.Set.WulinShenghui.hufa);
            // The index is loaded before the id and name are derived from it, so the lookup below
            // sees the new value rather than the one held before the load.
            DataGameUser.AutoTask.Set.City.set_city_index = pp_IniReadInt(ini, GameData.GameText.GetString(259408), GameData.GameText.GetString(259428), DataGameUser.AutoTask.Set.City.set_city_index);
            // The bounds check uses city_id only. An index inside it picks both an id and a name.
            // An index such as -1, or one equal to the array length, leaves set_city_id and
            // set_city_name as they were while set_city_index keeps the out-of-range value, so the
            // three fields can disagree. city_name is read at the same index and needs at least as
            // many entries as city_id.
            if (DataGameUser.AutoTask.Set.City.set_city_index >= 0 && DataGameUser.AutoTask.Set.City.set_city_index < DataConfig.City.city_id.Length)
            {
                // Example: an index of 2 with five cities takes city_id[2] and city_name[2],
                // replacing whatever city was selected before the load.
                DataGameUser.AutoTask.Set.City.set_city_id = DataConfig.City.city_id[DataGameUser.AutoTask.Set.City.set_city_index];
                DataGameUser.AutoTask.Set.City.set_city_name = DataConfig.City.city_name[DataGameUser.AutoTask.Set.City.set_city_index];
            }
            // Socket.conn and Socket.reconn are two separate keys, so a file may set one and leave
            // the other at its current value.
            DataGameUser.AutoTask.Set.Socket.conn = pp_IniReadBool(ini, GameData.GameText.GetString(259466), GameData.GameText.GetString(259486), DataGameUser.AutoTask.Set.Socket.conn);
            DataGameUser.AutoTask.Set.Socket.reconn = pp_IniReadBool(ini, GameData.GameText.GetString(259520), GameData.GameText.GetString(259540), DataGameUser.AutoTask.Set.Socket.reconn);
            // The LoginReward and HuoyaoReward flags are four separate keys. Each is kept when its
            // value is blank and is otherwise set by the true test.
            DataGameUser.AutoTask.Set.LoginReward.qiandao = pp_IniReadBool(ini, GameData.GameText.GetString(259578), GameData.GameText.GetString(259598), DataGameUser.AutoTask.Set.LoginReward.qiandao);
            DataGameUser.AutoTask.Set.LoginReward.onlinereward = pp_IniReadBool(ini, GameData.GameText.GetString(259648), GameData.GameText.GetString(259668), DataGameUser.AutoTask.Set.LoginReward.onlinereward);
            DataGameUser.AutoTask.Set.HuoyaoReward.dayreward = pp_IniReadBool(ini, GameData.GameText.GetString(259728), GameData.GameText.GetString(259748), DataGameUser.AutoTask.Set.HuoyaoReward.dayreward);
            DataGameUser.AutoTask.Set.HuoyaoReward.upreward = pp_IniReadBool(ini, GameData.GameText.GetString(259802), GameData.GameText.GetString(259822), DataGameUser.AutoTask.Set.HuoyaoReward.upreward);
            // LixianReward.type and FudaiReward.type are plain integers. int.TryParse accepts a
            // leading minus, so a stored -1 loads as -1, and nothing here limits either value to a
            // range.
            DataGameUser.AutoTask.Set.LixianReward.type = pp_IniReadInt(ini, GameData.GameText.GetString(259874), GameData.GameText.GetString(259894), DataGameUser.AutoTask.Set.LixianReward.type);
            DataGameUser.AutoTask.Set.FudaiReward.type = pp_IniReadInt(ini, GameData.GameText.GetString(259940), GameData.GameText.GetString(259960), DataGameUser.AutoTask.Set.FudaiReward.type);
            DataGameUser.AutoTask.Set.Ghook.room_entervip = pp_IniReadBool(ini, GameData.GameText.GetString(260004), GameData.GameText.GetString(260024), DataGameUser.AutoTask.Set.Ghook.room_entervip);
            // The loop runs to room_name.Length but also writes room_id and room_pwd at the same
            // index, so those two arrays must be at least as long as room_name or the loop throws.
            // Each slot's key is the base key text with the slot number appended; slot 2 reads the
            // base key followed by 2. A file with fewer slots leaves the later slots as they were.
            for (i = 0; i < DataGameUser.AutoTask.Set.Ghook.room_name.Length; i++)
            {
                // A blank stored id keeps the id already in memory, so a room slot filled in
                // memory cannot be emptied through the file. The name and password on the next
                // lines follow the same rule, each on its own. One slot can therefore end up with
                // a stored name and an in-memory password.
                DataGameUser.AutoTask.Set.Ghook.room_id[i] = pp_IniReadString(ini, GameData.GameText.GetString(260074), GameData.GameText.GetString(260094) + i, DataGameUser.AutoTask.Set.Ghook.room_id[i]);
                DataGameUser.AutoTask.Set.Ghook.room_name[i] = pp_IniReadString(ini, GameData.GameText.GetString(260134), GameData.GameText.GetString(260154) + i, DataGameUser.AutoTask.Set.Ghook.room_name[i]);
                DataGameUser.AutoTask.Set.Ghook.room_pwd[i] = pp_IniReadString(ini, GameData.GameText.GetString(260198), GameData.GameText.GetString(260218) + i, DataGameUser.AutoTask.Set.Ghook.room_pwd[i]);
            }
            // createroom comes first among the room-creation settings. Its type and number are
            // integers, and its password is a string.
            DataGameUser.AutoTask.Set.Ghook.createroom = pp_IniReadBool(ini, GameData.GameText.GetString(260260), GameData.GameText.GetString(260280), DataGameUser.AutoTask.Set.Ghook.createroom);
            DataGameUser.AutoTask.Set.Ghook.createroom_type = pp_IniReadInt(ini, GameData.GameText.GetString(260324), GameData.GameText.GetString(260344), DataGameUser.AutoTask.Set.Ghook.createroom_type);
            // createroom_pwd goes through the string reader, so a blank stored password keeps the
            // one in memory rather than clearing it.
            DataGameUser.AutoTask.Set.Ghook.createroom_pwd = pp_IniReadString(ini, GameData.GameText.GetString(260398), GameData.GameText.GetString(260418), DataGameUser.AutoTask.Set.Ghook.createroom_pwd);
            // createroom_num is an integer. A value that fails to parse keeps the current number
            // rather than becoming zero.
            DataGameUser.AutoTask.Set.Ghook.createroom_num = pp_IniReadInt(ini, GameData.GameText.GetString(260470), GameData.GameText.GetString(260490), DataGameUser.AutoTask.Set.Ghook.createroom_num);
            DataGameUser.AutoTask.Set.Ghook.createroom_addtime = pp_IniReadBool(ini, GameData.GameText.GetString(260542), GameData.GameText.GetString(260562), DataGameUser.AutoTask.Set.Ghook.createroom_addtime);
            // createroom_lasttime is loaded as an integer rather than a time, so it skips the date
            // handling that the pp_IniReadTime fields get.
            DataGameUser.AutoTask.Set.Ghook.createroom_lasttime = pp_IniReadInt(ini, GameData.GameText.GetString(260622), GameData.GameText.GetString(260642), DataGameUser.AutoTask.Set.Ghook.createroom_lasttime);
            DataGameUser.AutoTask.Set.Ghook.noaction = pp_IniReadBool(ini, GameData.GameText.GetString(260704), GameData.GameText.GetString(260724), DataGameUser.AutoTask.Set.Ghook.noaction);
            // notime is filled at indexes 0 to 6 and then 9 only. Slots 7 and 8 are not loaded
            // here and keep what they hold. The array needs at least ten slots; otherwise the read
            // of index 9 throws IndexOutOfRangeException and the rest of the settings stay
            // unloaded.
            DataGameUser.AutoTask.Set.Ghook.notime[0] = pp_IniReadBool(ini, GameData.GameText.GetString(260764), GameData.GameText.GetString(260784), DataGameUser.AutoTask.Set.Ghook.notime[0]);
            DataGameUser.AutoTask.Set.Ghook.notime[1] = pp_IniReadBool(ini, GameData.GameText.GetString(260824), GameData.GameText.GetString(260844), DataGameUser.AutoTask.Set.Ghook.notime[1]);
            DataGameUser.AutoTask.Set.Ghook.notime[2] = pp_IniReadBool(ini, GameData.GameText.GetString(260884), GameData.GameText.GetString(260904), DataGameUser.AutoTask.Set.Ghook.notime[2]);
            DataGameUser.AutoTask.Set.Ghook.notime[3] = pp_IniReadBool(ini, GameData.GameText.GetString(260944), GameData.GameText.GetString(260964), DataGameUser.AutoTask.Set.Ghook.notime[3]);
            DataGameUser.AutoTask.Set.Ghook.notime[4] = pp_IniReadBool(ini, GameData.GameText.GetString(261004), GameData.GameText.GetString(261024), DataGameUser.AutoTask.Set.Ghook.notime[4]);
            DataGameUser.AutoTask.Set.Ghook.notime[5] = pp_IniReadBool(ini, GameData.GameText.GetString(261064), GameData.GameText.GetString(261084), DataGameUser.AutoTask.Set.Ghook.notime[5]);
            DataGameUser.AutoTask.Set.Ghook.notime[6] = pp_IniReadBool(ini, GameData.GameText.GetString(261124), GameData.GameText.GetString(261144), DataGameUser.AutoTask.Set.Ghook.notime[6]);
            DataGameUser.AutoTask.Set.Ghook.notime[9] = pp_IniReadBool(ini, GameData.GameText.GetString(261184), GameData.GameText.GetString(261204), DataGameUser.AutoTask.Set.Ghook.notime[9]);
            // notime101 and notime102 are times. A stored long time string comes back on the date
            // of this load, and text that DateTime.TryParse rejects leaves the current time
            // untouched.
            DataGameUser.AutoTask.Set.Ghook.notime101 = pp_IniReadTime(ini, GameData.GameText.GetString(261244), GameData.GameText.GetString(261264), DataGameUser.AutoTask.Set.Ghook.notime101);
            DataGameUser.AutoTask.Set.Ghook.notime102 = pp_IniReadTime(ini, GameData.GameText.GetString(261308), GameData.GameText.GetString(261328), DataGameUser.AutoTask.Set.Ghook.notime102);
            // Kungfu.mode, waigongup and neigongup are read before the lists, and the list
            // handling below does not depend on them.
            DataGameUser.AutoTask.Set.Kungfu.mode = pp_IniReadInt(ini, GameData.GameText.GetString(261372), GameData.GameText.GetString(261392), DataGameUser.AutoTask.Set.Kungfu.mode);
            DataGameUser.AutoTask.Set.Kungfu.waigongup = pp_IniReadBool(ini, GameData.GameText.GetString(261426), GameData.GameText.GetString(261446), DataGameUser.AutoTask.Set.Kungfu.waigongup);
            DataGameUser.AutoTask.Set.Kungfu.neigongup = pp_IniReadBool(ini, GameData.GameText.GetString(261490), GameData.GameText.GetString(261510), DataGameUser.AutoTask.Set.Kungfu.neigongup);
            // waigonglist_select does not use the helpers: the raw text is read directly and split
            // by hand. An empty value leaves the whole array untouched, while any non-empty value
            // rewrites slots from index 0 onward.
            s = ini.IniReadValue(GameData.GameText.GetString(261560), GameData.GameText.GetString(261580));
            if (s != "")
            {
                // The separator is itself a looked-up text. StringSplitOptions.None keeps empty
                // pieces, so two separators in a row, or one at the end, yield an empty entry.
                // That entry sets its slot to false rather than keeping it.
                string[] list = s.Split(new string[] { GameData.GameText.GetString(261554) }, StringSplitOptions.None);
                // The loop stops at the shorter of the list and the array. Three pieces on a
                // five-slot array set slots 0 to 2 and leave 3 and 4 as they were, and pieces
                // beyond the array's length are dropped.
                for (i = 0; i < list.Length && i < DataGameUser.AutoTask.Set.Kungfu.waigonglist_select.Length; i++)
                {
                    // Each piece is tested like pp_IniReadBool but with no fallback. True or TRUE
                    // sets the slot, and anything else, blank included, clears it.
                    DataGameUser.AutoTask.Set.Kungfu.waigonglist_select[i] = list[i].ToLower() == "true";
                }
            }
            // neigonglist_select is restored the same way, with its own section, key and separator
            // and its own length as the limit, so the two arrays may differ in size.
            s = ini.IniReadValue(GameData.GameText.GetString(261640), GameData.GameText.GetString(261660));
            if (s != "")
            {
                string[] list = s.Split(new string[] { GameData.GameText.GetString(261634) }, StringSplitOptions.None);
                for (i = 0; i < list.Length && i < DataGameUser.AutoTask.Set.Kungfu.neigonglist_select.Length; i++)
                {
                    DataGameUser.AutoTask.Set.Kungfu.neigonglist_select[i] = list[i].ToLower() == "true";
                }
            }
            // The TopList block mixes all four kinds of value: counts and an object id as
            // integers, a start time, and three flags.
            DataGameUser.AutoTask.Set.TopList.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(261714), GameData.GameText.GetString(261734), DataGameUser.AutoTask.Set.TopList.morenum);
            // buyrongyuobjectid is kept as an integer id. A file value that is not a whole number
            // leaves the id selected before the load in place.
            DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid = pp_IniReadInt(ini, GameData.GameText.GetString(261776), GameData.GameText.GetString(261796), DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid);
            // Like every time read here, starttime carries the date of the load. After the program
            // has run past midnight, it still holds the earlier day's date with the stored time of
            // day.
            DataGameUser.AutoTask.Set.TopList.starttime = pp_IniReadTime(ini, GameData.GameText.GetString(261858), GameData.GameText.GetString(261878), DataGameUser.AutoTask.Set.TopList.starttime);
            DataGameUser.AutoTask.Set.TopList.buyitem = pp_IniReadBool(ini, GameData.GameText.GetString(261924), GameData.GameText.GetString(261944), DataGameUser.AutoTask.Set.TopList.buyitem);
            DataGameUser.AutoTask.Set.TopList.killbird = pp_IniReadBool(ini, GameData.GameText.GetString(261986), GameData.GameText.GetString(262006), DataGameUser.AutoTask.Set.TopList.killbird);
            DataGameUser.AutoTask.Set.TopList.reward = pp_IniReadBool(ini, GameData.GameText.GetString(262050), GameData.GameText.GetString(262070), DataGameUser.AutoTask.Set.TopList.reward);
            DataGameUser.AutoTask.Set.KillBaest.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(262110), GameData.GameText.GetString(262130), DataGameUser.AutoTask.Set.KillBaest.morenum);
            // KillBaest.level is filled slot by slot at indexes 0 to 5, each slot from its own
            // key, so the array must hold at least six entries. A file that lacks some of the keys
            // keeps those slots at their current values.
            DataGameUser.AutoTask.Set.KillBaest.level[0] = pp_IniReadBool(ini, GameData.GameText.GetString(262176), GameData.GameText.GetString(262196), DataGameUser.AutoTask.Set.KillBaest.level[0]);
            DataGameUser.AutoTask.Set.KillBaest.level[1] = pp_IniReadBool(ini, GameData.GameText.GetString(262242), GameData.GameText.GetString(262262), DataGameUser.AutoTask.Set.KillBaest.level[1]);
            DataGameUser.AutoTask.Set.KillBaest.level[2] = pp_IniReadBool(ini, GameData.GameText.GetString(262308), GameData.GameText.GetString(262328), DataGameUser.AutoTask.Set.KillBaest.level[2]);
            DataGameUser.AutoTask.Set.KillBaest.level[3] = pp_IniReadBool(ini, GameData.GameText.GetString(262374), GameData.GameText.GetString(262394), DataGameUser.AutoTask.Set.KillBaest.level[3]);
            DataGameUser.AutoTask.Set.KillBaest.level[4] = pp_IniReadBool(ini, GameData.GameText.GetString(262440), GameData.GameText.GetString(262460), DataGameUser.AutoTask.Set.KillBaest.level[4]);
            DataGameUser.AutoTask.Set.KillBaest.level[5] = pp_IniReadBool(ini, GameData.GameText.GetString(262506), GameData.GameText.GetString(262526), DataGameUser.AutoTask.Set.KillBaest.level[5]);
            // KillBaest.starttime, FB.starttime and Zhanxia.starttime are each read on their own,
            // with the same date-of-load behaviour as every time field.
            DataGameUser.AutoTask.Set.KillBaest.starttime = pp_IniReadTime(ini, GameData.GameText.GetString(262572), GameData.GameText.GetString(262592), DataGameUser.AutoTask.Set.KillBaest.starttime);
            // The FB block stores a count, a type, a map id and a start time. map_selectid is an
            // id as stored, not an index checked against any list here.
            DataGameUser.AutoTask.Set.FB.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(262642), GameData.GameText.GetString(262662), DataGameUser.AutoTask.Set.FB.morenum);
            DataGameUser.AutoTask.Set.FB.type = pp_IniReadInt(ini, GameData.GameText.GetString(262694), GameData.GameText.GetString(262714), DataGameUser.AutoTask.Set.FB.type);
            DataGameUser.AutoTask.Set.FB.map_selectid = pp_IniReadInt(ini, GameData.GameText.GetString(262740), GameData.GameText.GetString(262760), DataGameUser.AutoTask.Set.FB.map_selectid);
            DataGameUser.AutoTask.Set.FB.starttime = pp_IniReadTime(ini, GameData.GameText.GetString(262794), GameData.GameText.GetString(262814), DataGameUser.AutoTask.Set.FB.starttime);
            // Zhanxia.mode, map_selectid and killnum are plain integers, and no relation between
            // them is checked during the load.
            DataGameUser.AutoTask.Set.Zhanxia.mode = pp_IniReadInt(ini, GameData.GameText.GetString(262850), GameData.GameText.GetString(262870), DataGameUser.AutoTask.Set.Zhanxia.mode);
            DataGameUser.AutoTask.Set.Zhanxia.map_selectid = pp_IniReadInt(ini, GameData.GameText.GetString(262906), GameData.GameText.GetString(262926), DataGameUser.AutoTask.Set.Zhanxia.map_selectid);
            DataGameUser.AutoTask.Set.Zhanxia.killnum = pp_IniReadInt(ini, GameData.GameText.GetString(262964), GameData.GameText.GetString(262984), DataGameUser.AutoTask.Set.Zhanxia.killnum);
            DataGameUser.AutoTask.Set.Zhanxia.starttime = pp_IniReadTime(ini, GameData.GameText.GetString(263026), GameData.GameText.GetString(263046), DataGameUser.AutoTask.Set.Zhanxia.starttime);
            DataGameUser.AutoTask.Set.Zhanxia.goldnum = pp_IniReadInt(ini, GameData.GameText.GetString(263092), GameData.GameText.GetString(263112), DataGameUser.AutoTask.Set.Zhanxia.goldnum);
            // Zhanxia.xing takes five slots, 0 to 4, each from its own key, so the array needs at
            // least five entries.
            DataGameUser.AutoTask.Set.Zhanxia.xing[0] = pp_IniReadBool(ini, GameData.GameText.GetString(263154), GameData.GameText.GetString(263174), DataGameUser.AutoTask.Set.Zhanxia.xing[0]);
            DataGameUser.AutoTask.Set.Zhanxia.xing[1] = pp_IniReadBool(ini, GameData.GameText.GetString(263214), GameData.GameText.GetString(263234), DataGameUser.AutoTask.Set.Zhanxia.xing[1]);
            DataGameUser.AutoTask.Set.Zhanxia.xing[2] = pp_IniReadBool(ini, GameData.GameText.GetString(263274), GameData.GameText.GetString(263294), DataGameUser.AutoTask.Set.Zhanxia.xing[2]);
            DataGameUser.AutoTask.Set.Zhanxia.xing[3] = pp_IniReadBool(ini, GameData.GameText.GetString(263334), GameData.GameText.GetString(263354), DataGameUser.AutoTask.Set.Zhanxia.xing[3]);
            DataGameUser.AutoTask.Set.Zhanxia.xing[4] = pp_IniReadBool(ini, GameData.GameText.GetString(263394), GameData.GameText.GetString(263414), DataGameUser.AutoTask.Set.Zhanxia.xing[4]);
            DataGameUser.AutoTask.Set.Zhanxia.enforcekill = pp_IniReadBool(ini, GameData.GameText.GetString(263454), GameData.GameText.GetString(263474), DataGameUser.AutoTask.Set.Zhanxia.enforcekill);
            // The Escort settings start here: a count, two window flags, each window's start and
            // end, then the jiebiao thresholds and filters.
            DataGameUser.AutoTask.Set.Escort.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(263524), GameData.GameText.GetString(263544), DataGameUser.AutoTask.Set.Escort.morenum);
            // yunbiaotime1 and yunbiaotime2 are the flags for the two windows whose bounds follow.
            // The bounds load whether or not the flags read true.
            DataGameUser.AutoTask.Set.Escort.yunbiaotime1 = pp_IniReadBool(ini, GameData.GameText.GetString(263584), GameData.GameText.GetString(263604), DataGameUser.AutoTask.Set.Escort.yunbiaotime1);
            DataGameUser.AutoTask.Set.Escort.yunbiaotime2 = pp_IniReadBool(ini, GameData.GameText.GetString(263654), GameData.GameText.GetString(263674), DataGameUser.AutoTask.Set.Escort.yunbiaotime2);
            // Each window bound is a separate time read, so a file that holds only a start keeps
            // the in-memory end. Nothing here checks that start is before end, and both come back
            // dated on the day of the load.
            DataGameUser.AutoTask.Set.Escort.yunbiaotime1start = pp_IniReadTime(ini, GameData.GameText.GetString(263724), GameData.GameText.GetString(263744), DataGameUser.AutoTask.Set.Escort.yunbiaotime1start);
            DataGameUser.AutoTask.Set.Escort.yunbiaotime1end = pp_IniReadTime(ini, GameData.GameText.GetString(263804), GameData.GameText.GetString(263824), DataGameUser.AutoTask.Set.Escort.yunbiaotime1end);
            DataGameUser.AutoTask.Set.Escort.yunbiaotime2start = pp_IniReadTime(ini, GameData.GameText.GetString(263880), GameData.GameText.GetString(263900), DataGameUser.AutoTask.Set.Escort.yunbiaotime2start);
            DataGameUser.AutoTask.Set.Escort.yunbiaotime2end = pp_IniReadTime(ini, GameData.GameText.GetString(263960), GameData.GameText.GetString(263980), DataGameUser.AutoTask.Set.Escort.yunbiaotime2end);
            DataGameUser.AutoTask.Set.Escort.yunbiaojiasu = pp_IniReadBool(ini, GameData.GameText.GetString(264036), GameData.GameText.GetString(264056), DataGameUser.AutoTask.Set.Escort.yunbiaojiasu);
            // yunbiaojiasu, yunbiaoqianghui and jiebiao are three independent flags from three
            // keys.
            DataGameUser.AutoTask.Set.Escort.yunbiaoqianghui = pp_IniReadBool(ini, GameData.GameText.GetString(264106), GameData.GameText.GetString(264126), DataGameUser.AutoTask.Set.Escort.yunbiaoqianghui);
            DataGameUser.AutoTask.Set.Escort.jiebiao = pp_IniReadBool(ini, GameData.GameText.GetString(264182), GameData.GameText.GetString(264202), DataGameUser.AutoTask.Set.Escort.jiebiao);
            // The four jiebiao thresholds are integers. A number written with separators or a
            // decimal point fails to parse and keeps the current threshold.
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayerlevel = pp_IniReadInt(ini, GameData.GameText.GetString(264242), GameData.GameText.GetString(264262), DataGameUser.AutoTask.Set.Escort.jiebiaoplayerlevel);
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayerzhanli = pp_IniReadInt(ini, GameData.GameText.GetString(264324), GameData.GameText.GetString(264344), DataGameUser.AutoTask.Set.Escort.jiebiaoplayerzhanli);
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayersilver = pp_IniReadInt(ini, GameData.GameText.GetString(264408), GameData.GameText.GetString(264428), DataGameUser.AutoTask.Set.Escort.jiebiaoplayersilver);
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayershengwang = pp_IniReadInt(ini, GameData.GameText.GetString(264492), GameData.GameText.GetString(264512), DataGameUser.AutoTask.Set.Escort.jiebiaoplayershengwang);
            // jiebiaopingzhi is written at indexes 0 to 4, so its array needs at least five
            // entries.
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(264582), GameData.GameText.GetString(264602), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[0]);
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(264660), GameData.GameText.GetString(264680), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[1]);
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(264738), GameData.GameText.GetString(264758), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[2]);
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[3] = pp_IniReadBool(ini, GameData.GameText.GetString(264816), GameData.GameText.GetString(264836), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[3]);
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[4] = pp_IniReadBool(ini, GameData.GameText.GetString(264894), GameData.GameText.GetString(264914), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[4]);
            DataGameUser.AutoTask.Set.Escort.jiebiaobanghui = pp_IniReadBool(ini, GameData.GameText.GetString(264972), GameData.GameText.GetString(264992), DataGameUser.AutoTask.Set.Escort.jiebiaobanghui);
            // jiebiaohavehubiaoren and its level are read separately, and the level is loaded even
            // when the flag reads false.
            DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaoren = pp_IniReadBool(ini, GameData.GameText.GetString(265046), GameData.GameText.GetString(265066), DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaoren);
            DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaorenlevel = pp_IniReadInt(ini, GameData.GameText.GetString(265132), GameData.GameText.GetString(265152), DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaorenlevel);
            DataGameUser.AutoTask.Set.Escort.jiebiaowhitelist = pp_IniReadBool(ini, GameData.GameText.GetString(265228), GameData.GameText.GetString(265248), DataGameUser.AutoTask.Set.Escort.jiebiaowhitelist);
            // The whitelist text goes through the string reader. A blank stored list keeps the
            // list held in memory, so emptying it in the file does not empty it here.
            DataGameUser.AutoTask.Set.Escort.jiebiaowhiteliststr = pp_IniReadString(ini, GameData.GameText.GetString(265320), GameData.GameText.GetString(265340), DataGameUser.AutoTask.Set.Escort.jiebiaowhiteliststr);
            DataGameUser.AutoTask.Set.Daozei.killtype = pp_IniReadInt(ini, GameData.GameText.GetString(265404), GameData.GameText.GetString(265424), DataGameUser.AutoTask.Set.Daozei.killtype);
            DataGameUser.AutoTask.Set.Daozei.killfriend = pp_IniReadBool(ini, GameData.GameText.GetString(265470), GameData.GameText.GetString(265490), DataGameUser.AutoTask.Set.Daozei.killfriend);
            // Fish.goldnum is a whole-number amount, like Jiepu.goldnum and Zhanxia.goldnum. A
            // stored value above int range fails to parse and keeps the current amount.
            DataGameUser.AutoTask.Set.Fish.goldnum = pp_IniReadInt(ini, GameData.GameText.GetString(265548), GameData.GameText.GetString(265568), DataGameUser.AutoTask.Set.Fish.goldnum);
            // Tree.get_type, get_level and get_ji are three parallel five-slot arrays filled at
            // indexes 0 to 4. Every value has its own key. When a file lacks some keys, one slot
            // can mix a stored flag with an in-memory level or ji.
            DataGameUser.AutoTask.Set.Tree.get_type[0] = pp_IniReadBool(ini, GameData.GameText.GetString(265616), GameData.GameText.GetString(265636), DataGameUser.AutoTask.Set.Tree.get_type[0]);
            DataGameUser.AutoTask.Set.Tree.get_type[1] = pp_IniReadBool(ini, GameData.GameText.GetString(265690), GameData.GameText.GetString(265710), DataGameUser.AutoTask.Set.Tree.get_type[1]);
            DataGameUser.AutoTask.Set.Tree.get_type[2] = pp_IniReadBool(ini, GameData.GameText.GetString(265764), GameData.GameText.GetString(265784), DataGameUser.AutoTask.Set.Tree.get_type[2]);
            DataGameUser.AutoTask.Set.Tree.get_type[3] = pp_IniReadBool(ini, GameData.GameText.GetString(265838), GameData.GameText.GetString(265858), DataGameUser.AutoTask.Set.Tree.get_type[3]);
            DataGameUser.AutoTask.Set.Tree.get_type[4] = pp_IniReadBool(ini, GameData.GameText.GetString(265912), GameData.GameText.GetString(265932), DataGameUser.AutoTask.Set.Tree.get_type[4]);
            DataGameUser.AutoTask.Set.Tree.get_level[0] = pp_IniReadInt(ini, GameData.GameText.GetString(265986), GameData.GameText.GetString(266006), DataGameUser.AutoTask.Set.Tree.get_level[0]);
            DataGameUser.AutoTask.Set.Tree.get_level[1] = pp_IniReadInt(ini, GameData.GameText.GetString(266062), GameData.GameText.GetString(266082), DataGameUser.AutoTask.Set.Tree.get_level[1]);
            DataGameUser.AutoTask.Set.Tree.get_level[2] = pp_IniReadInt(ini, GameData.GameText.GetString(266138), GameData.GameText.GetString(266158), DataGameUser.AutoTask.Set.Tree.get_level[2]);
            DataGameUser.AutoTask.Set.Tree.get_level[3] = pp_IniReadInt(ini, GameData.GameText.GetString(266214), GameData.GameText.GetString(266234), DataGameUser.AutoTask.Set.Tree.get_level[3]);
            DataGameUser.AutoTask.Set.Tree.get_level[4] = pp_IniReadInt(ini, GameData.GameText.GetString(266290), GameData.GameText.GetString(266310), DataGameUser.AutoTask.Set.Tree.get_level[4]);
            DataGameUser.AutoTask.Set.Tree.get_ji[0] = pp_IniReadInt(ini, GameData.GameText.GetString(266366), GameData.GameText.GetString(266386), DataGameUser.AutoTask.Set.Tree.get_ji[0]);
            DataGameUser.AutoTask.Set.Tree.get_ji[1] = pp_IniReadInt(ini, GameData.GameText.GetString(266436), GameData.GameText.GetString(266456), DataGameUser.AutoTask.Set.Tree.get_ji[1]);
            DataGameUser.AutoTask.Set.Tree.get_ji[2] = pp_IniReadInt(ini, GameData.GameText.GetString(266506), GameData.GameText.GetString(266526), DataGameUser.AutoTask.Set.Tree.get_ji[2]);
            DataGameUser.AutoTask.Set.Tree.get_ji[3] = pp_IniReadInt(ini, GameData.GameText.GetString(266576), GameData.GameText.GetString(266596), DataGameUser.AutoTask.Set.Tree.get_ji[3]);
            DataGameUser.AutoTask.Set.Tree.get_ji[4] = pp_IniReadInt(ini, GameData.GameText.GetString(266646), GameData.GameText.GetString(266666), DataGameUser.AutoTask.Set.Tree.get_ji[4]);
            // drop_type, drop_level and drop_ji repeat the same five-slot layout and rules for the
            // second group of Tree settings.
            DataGameUser.AutoTask.Set.Tree.drop_type[0] = pp_IniReadBool(ini, GameData.GameText.GetString(266716), GameData.GameText.GetString(266736), DataGameUser.AutoTask.Set.Tree.drop_type[0]);
            DataGameUser.AutoTask.Set.Tree.drop_type[1] = pp_IniReadBool(ini, GameData.GameText.GetString(266792), GameData.GameText.GetString(266812), DataGameUser.AutoTask.Set.Tree.drop_type[1]);
            DataGameUser.AutoTask.Set.Tree.drop_type[2] = pp_IniReadBool(ini, GameData.GameText.GetString(266868), GameData.GameText.GetString(266888), DataGameUser.AutoTask.Set.Tree.drop_type[2]);
            DataGameUser.AutoTask.Set.Tree.drop_type[3] = pp_IniReadBool(ini, GameData.GameText.GetString(266944), GameData.GameText.GetString(266964), DataGameUser.AutoTask.Set.Tree.drop_type[3]);
            DataGameUser.AutoTask.Set.Tree.drop_type[4] = pp_IniReadBool(ini, GameData.GameText.GetString(267020), GameData.GameText.GetString(267040), DataGameUser.AutoTask.Set.Tree.drop_type[4]);
            DataGameUser.AutoTask.Set.Tree.drop_level[0] = pp_IniReadInt(ini, GameData.GameText.GetString(267096), GameData.GameText.GetString(267116), DataGameUser.AutoTask.Set.Tree.drop_level[0]);
            DataGameUser.AutoTask.Set.Tree.drop_level[1] = pp_IniReadInt(ini, GameData.GameText.GetString(267174), GameData.GameText.GetString(267194), DataGameUser.AutoTask.Set.Tree.drop_level[1]);
            DataGameUser.AutoTask.Set.Tree.drop_level[2] = pp_IniReadInt(ini, GameData.GameText.GetString(267252), GameData.GameText.GetString(267272), DataGameUser.AutoTask.Set.Tree.drop_level[2]);
            DataGameUser.AutoTask.Set.Tree.drop_level[3] = pp_IniReadInt(ini, GameData.GameText.GetString(267330), GameData.GameText.GetString(267350), DataGameUser.AutoTask.Set.Tree.drop_level[3]);
            DataGameUser.AutoTask.Set.Tree.drop_level[4] = pp_IniReadInt(ini, GameData.GameText.GetString(267408), GameData.GameText.GetString(267428), DataGameUser.AutoTask.Set.Tree.drop_level[4]);
            DataGameUser.AutoTask.Set.Tree.drop_ji[0] = pp_IniReadInt(ini, GameData.GameText.GetString(267486), GameData.GameText.GetString(267506), DataGameUser.AutoTask.Set.Tree.drop_ji[0]);
            DataGameUser.AutoTask.Set.Tree.drop_ji[1] = pp_IniReadInt(ini, GameData.GameText.GetString(267558), GameData.GameText.GetString(267578), DataGameUser.AutoTask.Set.Tree.drop_ji[1]);
            DataGameUser.AutoTask.Set.Tree.drop_ji[2] = pp_IniReadInt(ini, GameData.GameText.GetString(267630), GameData.GameText.GetString(267650), DataGameUser.AutoTask.Set.Tree.drop_ji[2]);
            DataGameUser.AutoTask.Set.Tree.drop_ji[3] = pp_IniReadInt(ini, GameData.GameText.GetString(267702), GameData.GameText.GetString(267722), DataGameUser.AutoTask.Set.Tree.drop_ji[3]);
            DataGameUser.AutoTask.Set.Tree.drop_ji[4] = pp_IniReadInt(ini, GameData.GameText.GetString(267774), GameData.GameText.GetString(267794), DataGameUser.AutoTask.Set.Tree.drop_ji[4]);
            // Jiepu reads an amount and two enemy limits as integers, then three type flags.
            DataGameUser.AutoTask.Set.Jiepu.goldnum = pp_IniReadInt(ini, GameData.GameText.GetString(267846), GameData.GameText.GetString(267866), DataGameUser.AutoTask.Set.Jiepu.goldnum);
            DataGameUser.AutoTask.Set.Jiepu.enemyLevel = pp_IniReadInt(ini, GameData.GameText.GetString(267916), GameData.GameText.GetString(267936), DataGameUser.AutoTask.Set.Jiepu.enemyLevel);
            DataGameUser.AutoTask.Set.Jiepu.enemyZhanli = pp_IniReadInt(ini, GameData.GameText.GetString(267992), GameData.GameText.GetString(268012), DataGameUser.AutoTask.Set.Jiepu.enemyZhanli);
            // Jiepu.type is written at indexes 0 to 2 and needs at least three slots.
            DataGameUser.AutoTask.Set.Jiepu.type[0] = pp_IniReadBool(ini, GameData.GameText.GetString(268070), GameData.GameText.GetString(268090), DataGameUser.AutoTask.Set.Jiepu.type[0]);
            DataGameUser.AutoTask.Set.Jiepu.type[1] = pp_IniReadBool(ini, GameData.GameText.GetString(268138), GameData.GameText.GetString(268158), DataGameUser.AutoTask.Set.Jiepu.type[1]);
            DataGameUser.AutoTask.Set.Jiepu.type[2] = pp_IniReadBool(ini, GameData.GameText.GetString(268206), GameData.GameText.GetString(268226), DataGameUser.AutoTask.Set.Jiepu.type[2]);
            DataGameUser.AutoTask.Set.Yanyi.match = pp_IniReadInt(ini, GameData.GameText.GetString(268274), GameData.GameText.GetString(268294), DataGameUser.AutoTask.Set.Yanyi.match);
            // The Huayuan settings reach through nested objects. Every object on the path from
            // DataGameUser.AutoTask.Set down must already exist, or the first such read throws
            // NullReferenceException.
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Jiaohu.AutoWeiyang = pp_IniReadBool(ini, GameData.GameText.GetString(268340), GameData.GameText.GetString(268360), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Jiaohu.AutoWeiyang);
            // Fuwen keeps three flag arrays: pingzhi and zhuti at indexes 0 to 3, and type at 0 to
            // 4. They need at least four, four and five slots.
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(268436), GameData.GameText.GetString(268456), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(268526), GameData.GameText.GetString(268546), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(268616), GameData.GameText.GetString(268636), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3] = pp_IniReadBool(ini, GameData.GameText.GetString(268706), GameData.GameText.GetString(268726), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0] = pp_IniReadBool(ini, GameData.GameText.GetString(268796), GameData.GameText.GetString(268816), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1] = pp_IniReadBool(ini, GameData.GameText.GetString(268882), GameData.GameText.GetString(268902), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2] = pp_IniReadBool(ini, GameData.GameText.GetString(268968), GameData.GameText.GetString(268988), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3] = pp_IniReadBool(ini, GameData.GameText.GetString(269054), GameData.GameText.GetString(269074), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0] = pp_IniReadBool(ini, GameData.GameText.GetString(269140), GameData.GameText.GetString(269160), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1] = pp_IniReadBool(ini, GameData.GameText.GetString(269224), GameData.GameText.GetString(269244), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2] = pp_IniReadBool(ini, GameData.GameText.GetString(269308), GameData.GameText.GetString(269328), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3] = pp_IniReadBool(ini, GameData.GameText.GetString(269392), GameData.GameText.GetString(269412), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3]);
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4] = pp_IniReadBool(ini, GameData.GameText.GetString(269476), GameData.GameText.GetString(269496), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4]);
            // Puyi.paixingtype and goldnum are integers. A stored blank or non-number keeps each
            // current value separately.
            DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype = pp_IniReadInt(ini, GameData.GameText.GetString(269560), GameData.GameText.GetString(269580), DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype);
            DataGameUser.AutoTask.Set.Huayuan.Puyi.goldnum = pp_IniReadInt(ini, GameData.GameText.GetString(269640), GameData.GameText.GetString(269660), DataGameUser.AutoTask.Set.Huayuan.Puyi.goldnum);
            // BangHui.shangxiang is read as an integer. It is followed by two five-slot flag
            // arrays, taskpingzhi and taskzhuti, at indexes 0 to 4.
            DataGameUser.AutoTask.Set.BangHui.shangxiang = pp_IniReadInt(ini, GameData.GameText.GetString(269712), GameData.GameText.GetString(269732), DataGameUser.AutoTask.Set.BangHui.shangxiang);
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(269780), GameData.GameText.GetString(269800), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[0]);
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(269856), GameData.GameText.GetString(269876), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[1]);
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(269932), GameData.GameText.GetString(269952), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[2]);
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[3] = pp_IniReadBool(ini, GameData.GameText.GetString(270008), GameData.GameText.GetString(270028), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[3]);
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[4] = pp_IniReadBool(ini, GameData.GameText.GetString(270084), GameData.GameText.GetString(270104), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[4]);
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[0] = pp_IniReadBool(ini, GameData.GameText.GetString(270160), GameData.GameText.GetString(270180), DataGameUser.AutoTask.Set.BangHui.taskzhuti[0]);
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[1] = pp_IniReadBool(ini, GameData.GameText.GetString(270232), GameData.GameText.GetString(270252), DataGameUser.AutoTask.Set.BangHui.taskzhuti[1]);
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[2] = pp_IniReadBool(ini, GameData.GameText.GetString(270304), GameData.GameText.GetString(270324), DataGameUser.AutoTask.Set.BangHui.taskzhuti[2]);
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[3] = pp_IniReadBool(ini, GameData.GameText.GetString(270376), GameData.GameText.GetString(270396), DataGameUser.AutoTask.Set.BangHui.taskzhuti[3]);
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[4] = pp_IniReadBool(ini, GameData.GameText.GetString(270448), GameData.GameText.GetString(270468), DataGameUser.AutoTask.Set.BangHui.taskzhuti[4]);
            // tasktimeout is a time value like the start times: stored as a time of day and loaded
            // on today's date.
            DataGameUser.AutoTask.Set.BangHui.tasktimeout = pp_IniReadTime(ini, GameData.GameText.GetString(270520), GameData.GameText.GetString(270540), DataGameUser.AutoTask.Set.BangHui.tasktimeout);
            // BangHui.duobao is an integer and ganwu0reward a flag; neither is checked against the
            // other values of the block.
            DataGameUser.AutoTask.Set.BangHui.duobao = pp_IniReadInt(ini, GameData.GameText.GetString(270592), GameData.GameText.GetString(270612), DataGameUser.AutoTask.Set.BangHui.duobao);
            DataGameUser.AutoTask.Set.BangHui.ganwu0reward = pp_IniReadBool(ini, GameData.GameText.GetString(270652), GameData.GameText.GetString(270672), DataGameUser.AutoTask.Set.BangHui.ganwu0reward);
            // The Boss settings pair a flag with a time twice: open with opentime, and kill with a
            // window from killtimestart to killtimeend. Each is read on its own, so a time is
            // loaded even when its flag reads false.
            DataGameUser.AutoTask.Set.BangHui.Boss.open = pp_IniReadBool(ini, GameData.GameText.GetString(270724), GameData.GameText.GetString(270744), DataGameUser.AutoTask.Set.BangHui.Boss.open);
            DataGameUser.AutoTask.Set.BangHui.Boss.opentime = pp_IniReadTime(ini, GameData.GameText.GetString(270790), GameData.GameText.GetString(270810), DataGameUser.AutoTask.Set.BangHui.Boss.opentime);
            DataGameUser.AutoTask.Set.BangHui.Boss.kill = pp_IniReadBool(ini, GameData.GameText.GetString(270864), GameData.GameText.GetString(270884), DataGameUser.AutoTask.Set.BangHui.Boss.kill);
            DataGameUser.AutoTask.Set.BangHui.Boss.killtimestart = pp_IniReadTime(ini, GameData.GameText.GetString(270930), GameData.GameText.GetString(270950), DataGameUser.AutoTask.Set.BangHui.Boss.killtimestart);
            DataGameUser.AutoTask.Set.BangHui.Boss.killtimeend = pp_IniReadTime(ini, GameData.GameText.GetString(271006), GameData.GameText.GetString(271026), DataGameUser.AutoTask.Set.BangHui.Boss.killtimeend);
            // Xialv.Zhaomu.city is loaded as a plain integer. Unlike the task city index above, it
            // is not resolved into an id or name here.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.city = pp_IniReadInt(ini, GameData.GameText.GetString(271082), GameData.GameText.GetString(271102), DataGameUser.AutoTask.Set.Xialv.Zhaomu.city);
            // These four flags are the quality check boxes that actionAutoTask_Xialv_Zhaomu_Do
            // reads as pingzhi[quality - 1]. For example, a hotel entry of quality 3 is recruited
            // only when slot 2 here reads true.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(271148), GameData.GameText.GetString(271168), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[0]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(271224), GameData.GameText.GetString(271244), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[1]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(271300), GameData.GameText.GetString(271320), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[2]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[3] = pp_IniReadBool(ini, GameData.GameText.GetString(271376), GameData.GameText.GetString(271396), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[3]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.zhisheSkill = pp_IniReadBool(ini, GameData.GameText.GetString(271452), GameData.GameText.GetString(271472), DataGameUser.AutoTask.Set.Xialv.Zhaomu.zhisheSkill);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode = pp_IniReadInt(ini, GameData.GameText.GetString(271532), GameData.GameText.GetString(271552), DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode);
            // pos slots 0 to 4 answer to seats 1 to 5 in the same recruiting pass, so an entry in
            // seat 5 needs slot 4 set.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[0] = pp_IniReadBool(ini, GameData.GameText.GetString(271598), GameData.GameText.GetString(271618), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[0]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[1] = pp_IniReadBool(ini, GameData.GameText.GetString(271666), GameData.GameText.GetString(271686), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[1]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[2] = pp_IniReadBool(ini, GameData.GameText.GetString(271734), GameData.GameText.GetString(271754), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[2]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[3] = pp_IniReadBool(ini, GameData.GameText.GetString(271802), GameData.GameText.GetString(271822), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[3]);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[4] = pp_IniReadBool(ini, GameData.GameText.GetString(271870), GameData.GameText.GetString(271890), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[4]);
            // morenum is the number of paid hotel refreshes actionAutoTask_Xialv_Zhaomu_Silver
            // makes. A stored 0 or a negative number makes that method return 0 at once without
            // refreshing.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(271938), GameData.GameText.GetString(271958), DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum);
            // time1start and time1end come back dated on the day of the load. The silver
            // recruiting rebuilds both from their time of day before comparing, so that date has
            // no effect there. time1next, the daily marker that method writes, has no key here, so
            // a load never resets it.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start = pp_IniReadTime(ini, GameData.GameText.GetString(272010), GameData.GameText.GetString(272030), DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start);
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end = pp_IniReadTime(ini, GameData.GameText.GetString(272088), GameData.GameText.GetString(272108), DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end);
            // Xialv.Drop.pingzhi has four slots, indexes 0 to 3, read from four keys separate from
            // the recruiting qualities above.
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(272162), GameData.GameText.GetString(272182), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0]);
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(272234), GameData.GameText.GetString(272254), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1]);
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(272306), GameData.GameText.GetString(272326), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2]);
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3] = pp_IniReadBool(ini, GameData.GameText.GetString(272378), GameData.GameText.GetString(272398), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3]);
            // Duanwei.xialv_id and xialv_name are read as two unrelated strings. If only one key
            // is present, the loaded id can pair with a name left over from before.
            DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang = pp_IniReadBool(ini, GameData.GameText.GetString(272450), GameData.GameText.GetString(272470), DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.stype = pp_IniReadInt(ini, GameData.GameText.GetString(272524), GameData.GameText.GetString(272544), DataGameUser.AutoTask.Set.Xialv.Duanwei.stype);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id = pp_IniReadString(ini, GameData.GameText.GetString(272594), GameData.GameText.GetString(272614), DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name = pp_IniReadString(ini, GameData.GameText.GetString(272670), GameData.GameText.GetString(272690), DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum = pp_IniReadInt(ini, GameData.GameText.GetString(272750), GameData.GameText.GetString(272770), DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum);
            // duanweiSave is written at indexes 0 to 5 and needs at least six slots.
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0] = pp_IniReadBool(ini, GameData.GameText.GetString(272824), GameData.GameText.GetString(272844), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0]);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1] = pp_IniReadBool(ini, GameData.GameText.GetString(272896), GameData.GameText.GetString(272916), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1]);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2] = pp_IniReadBool(ini, GameData.GameText.GetString(272968), GameData.GameText.GetString(272988), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2]);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3] = pp_IniReadBool(ini, GameData.GameText.GetString(273040), GameData.GameText.GetString(273060), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3]);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4] = pp_IniReadBool(ini, GameData.GameText.GetString(273112), GameData.GameText.GetString(273132), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4]);
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5] = pp_IniReadBool(ini, GameData.GameText.GetString(273184), GameData.GameText.GetString(273204), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5]);
            // The Hunshi block has a puhun flag, then two three-slot savepingzhi arrays, one for
            // Puhun and one for Bao, at indexes 0 to 2.
            DataGameUser.AutoTask.Set.Hunshi.Puhun.puhun = pp_IniReadBool(ini, GameData.GameText.GetString(273256), GameData.GameText.GetString(273276), DataGameUser.AutoTask.Set.Hunshi.Puhun.puhun);
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(273326), GameData.GameText.GetString(273346), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0]);
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(273410), GameData.GameText.GetString(273430), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1]);
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(273494), GameData.GameText.GetString(273514), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2]);
            DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype = pp_IniReadInt(ini, GameData.GameText.GetString(273578), GameData.GameText.GetString(273598), DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype);
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0] = pp_IniReadBool(ini, GameData.GameText.GetString(273652), GameData.GameText.GetString(273672), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0]);
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1] = pp_IniReadBool(ini, GameData.GameText.GetString(273732), GameData.GameText.GetString(273752), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1]);
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2] = pp_IniReadBool(ini, GameData.GameText.GetString(273812), GameData.GameText.GetString(273832), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2]);
            // Tianguan.type and room are plain integers. No range is checked at load time, so an
            // out-of-range number is kept as stored.
            DataGameUser.AutoTask.Set.Tianguan.type = pp_IniReadInt(ini, GameData.GameText.GetString(273892), GameData.GameText.GetString(273912), DataGameUser.AutoTask.Set.Tianguan.type);
            DataGameUser.AutoTask.Set.Tianguan.room = pp_IniReadInt(ini, GameData.GameText.GetString(273950), GameData.GameText.GetString(273970), DataGameUser.AutoTask.Set.Tianguan.room);
            // waittimeExitroom and checktime are whole numbers. The code here gives no unit, and
            // any integer the file holds, zero included, is taken as it stands.
            DataGameUser.AutoTask.Set.Bed.waittimeExitroom = pp_IniReadInt(ini, GameData.GameText.GetString(274008), GameData.GameText.GetString(274028), DataGameUser.AutoTask.Set.Bed.waittimeExitroom);
            DataGameUser.AutoTask.Set.Bed.kongzhushijoin = pp_IniReadBool(ini, GameData.GameText.GetString(274080), GameData.GameText.GetString(274100), DataGameUser.AutoTask.Set.Bed.kongzhushijoin);
            DataGameUser.AutoTask.Set.Bed.checktime = pp_IniReadInt(ini, GameData.GameText.GetString(274148), GameData.GameText.GetString(274168), DataGameUser.AutoTask.Set.Bed.checktime);
            // Bag.order and Storage.order are two independent flags read from separate keys.
            DataGameUser.AutoTask.Set.Bag.order = pp_IniReadBool(ini, GameData.GameText.GetString(274206), GameData.GameText.GetString(274226), DataGameUser.AutoTask.Set.Bag.order);
            DataGameUser.AutoTask.Set.Storage.order = pp_IniReadBool(ini, GameData.GameText.GetString(274256), GameData.GameText.GetString(274276), DataGameUser.AutoTask.Set.Storage.order);
            // Bag.actiontime is an integer read between the order flags and the use settings. Its
            // position in this sequence has no effect on the result.
            DataGameUser.AutoTask.Set.Bag.actiontime = pp_IniReadInt(ini, GameData.GameText.GetString(274314), GameData.GameText.GetString(274334), DataGameUser.AutoTask.Set.Bag.actiontime);
            // useitemclass and the four-slot useitemclass_ array, indexes 0 to 3, are loaded
            // independently. The array is restored whatever useitemclass reads.
            DataGameUser.AutoTask.Set.Bag.useitemclass = pp_IniReadBool(ini, GameData.GameText.GetString(274362), GameData.GameText.GetString(274382), DataGameUser.AutoTask.Set.Bag.useitemclass);
            DataGameUser.AutoTask.Set.Bag.useitemclass_[0] = pp_IniReadBool(ini, GameData.GameText.GetString(274426), GameData.GameText.GetString(274446), DataGameUser.AutoTask.Set.Bag.useitemclass_[0]);
            DataGameUser.AutoTask.Set.Bag.useitemclass_[1] = pp_IniReadBool(ini, GameData.GameText.GetString(274494), GameData.GameText.GetString(274514), DataGameUser.AutoTask.Set.Bag.useitemclass_[1]);
            DataGameUser.AutoTask.Set.Bag.useitemclass_[2] = pp_IniReadBool(ini, GameData.GameText.GetString(274562), GameData.GameText.GetString(274582), DataGameUser.AutoTask.Set.Bag.useitemclass_[2]);
            DataGameUser.AutoTask.Set.Bag.useitemclass_[3] = pp_IniReadBool(ini, GameData.GameText.GetString(274630), GameData.GameText.GetString(274650), DataGameUser.AutoTask.Set.Bag.useitemclass_[3]);
            DataGameUser.AutoTask.Set.Bag.useitemname = pp_IniReadBool(ini, GameData.GameText.GetString(274698), GameData.GameText.GetString(274718), DataGameUser.AutoTask.Set.Bag.useitemname);
            // useitemname_ is a string read with the blank-keeps rule, so a file whose
            // useitemname_ value is blank leaves the text held in memory in place.
            DataGameUser.AutoTask.Set.Bag.useitemname_ = pp_IniReadString(ini, GameData.GameText.GetString(274774), GameData.GameText.GetString(274794), DataGameUser.AutoTask.Set.Bag.useitemname_);
            // The sell settings are twelve separate reads: ten flags, one integer level and one
            // string.
            DataGameUser.AutoTask.Set.Bag.sellitemclass = pp_IniReadBool(ini, GameData.GameText.GetString(274838), GameData.GameText.GetString(274858), DataGameUser.AutoTask.Set.Bag.sellitemclass);
            DataGameUser.AutoTask.Set.Bag.sellitemclasswhitezhuangbei = pp_IniReadBool(ini, GameData.GameText.GetString(274904), GameData.GameText.GetString(274924), DataGameUser.AutoTask.Set.Bag.sellitemclasswhitezhuangbei);
            DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhen = pp_IniReadBool(ini, GameData.GameText.GetString(274998), GameData.GameText.GetString(275018), DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhen);
            DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhenlevel = pp_IniReadInt(ini, GameData.GameText.GetString(275076), GameData.GameText.GetString(275096), DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhenlevel);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijidao = pp_IniReadBool(ini, GameData.GameText.GetString(275164), GameData.GameText.GetString(275184), DataGameUser.AutoTask.Set.Bag.sellitemclassmijidao);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijiqiang = pp_IniReadBool(ini, GameData.GameText.GetString(275244), GameData.GameText.GetString(275264), DataGameUser.AutoTask.Set.Bag.sellitemclassmijiqiang);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijijian = pp_IniReadBool(ini, GameData.GameText.GetString(275328), GameData.GameText.GetString(275348), DataGameUser.AutoTask.Set.Bag.sellitemclassmijijian);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijishan = pp_IniReadBool(ini, GameData.GameText.GetString(275410), GameData.GameText.GetString(275430), DataGameUser.AutoTask.Set.Bag.sellitemclassmijishan);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijineigong = pp_IniReadBool(ini, GameData.GameText.GetString(275492), GameData.GameText.GetString(275512), DataGameUser.AutoTask.Set.Bag.sellitemclassmijineigong);
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijiren = pp_IniReadBool(ini, GameData.GameText.GetString(275580), GameData.GameText.GetString(275600), DataGameUser.AutoTask.Set.Bag.sellitemclassmijiren);
            DataGameUser.AutoTask.Set.Bag.sellitemname = pp_IniReadBool(ini, GameData.GameText.GetString(275660), GameData.GameText.GetString(275680), DataGameUser.AutoTask.Set.Bag.sellitemname);
            DataGameUser.AutoTask.Set.Bag.sellitemname_ = pp_IniReadString(ini, GameData.GameText.GetString(275738), GameData.GameText.GetString(275758), DataGameUser.AutoTask.Set.Bag.sellitemname_);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass = pp_IniReadBool(ini, GameData.GameText.GetString(275804), GameData.GameText.GetString(275824), DataGameUser.AutoTask.Set.Bag.tostorageitemclass);
            // tostorageitemclass_ is written at indexes 0 to 13, so its array needs at least
            // fourteen slots, and each slot has its own key.
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[0] = pp_IniReadBool(ini, GameData.GameText.GetString(275880), GameData.GameText.GetString(275900), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[0]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[1] = pp_IniReadBool(ini, GameData.GameText.GetString(275960), GameData.GameText.GetString(275980), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[1]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[2] = pp_IniReadBool(ini, GameData.GameText.GetString(276040), GameData.GameText.GetString(276060), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[2]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[3] = pp_IniReadBool(ini, GameData.GameText.GetString(276120), GameData.GameText.GetString(276140), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[3]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[4] = pp_IniReadBool(ini, GameData.GameText.GetString(276200), GameData.GameText.GetString(276220), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[4]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[5] = pp_IniReadBool(ini, GameData.GameText.GetString(276280), GameData.GameText.GetString(276300), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[5]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[6] = pp_IniReadBool(ini, GameData.GameText.GetString(276360), GameData.GameText.GetString(276380), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[6]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[7] = pp_IniReadBool(ini, GameData.GameText.GetString(276440), GameData.GameText.GetString(276460), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[7]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[8] = pp_IniReadBool(ini, GameData.GameText.GetString(276520), GameData.GameText.GetString(276540), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[8]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[9] = pp_IniReadBool(ini, GameData.GameText.GetString(276600), GameData.GameText.GetString(276620), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[9]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[10] = pp_IniReadBool(ini, GameData.GameText.GetString(276680), GameData.GameText.GetString(276700), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[10]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[11] = pp_IniReadBool(ini, GameData.GameText.GetString(276762), GameData.GameText.GetString(276782), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[11]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[12] = pp_IniReadBool(ini, GameData.GameText.GetString(276844), GameData.GameText.GetString(276864), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[12]);
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[13] = pp_IniReadBool(ini, GameData.GameText.GetString(276926), GameData.GameText.GetString(276946), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[13]);
            // tostorageitemname and tostorageitemname_ follow the same pairing as the use and sell
            // name settings: a flag and a string, with the string kept when blank.
            DataGameUser.AutoTask.Set.Bag.tostorageitemname = pp_IniReadBool(ini, GameData.GameText.GetString(277008), GameData.GameText.GetString(277028), DataGameUser.AutoTask.Set.Bag.tostorageitemname);
            DataGameUser.AutoTask.Set.Bag.tostorageitemname_ = pp_IniReadString(ini, GameData.GameText.GetString(277096), GameData.GameText.GetString(277116), DataGameUser.AutoTask.Set.Bag.tostorageitemname_);
            // The fenjie flags and fenjielv levels are parallel four-slot arrays at indexes 0 to
            // 3. A slot's flag and level come from separate keys.
            DataGameUser.AutoTask.Set.Bag.fenjie[0] = pp_IniReadBool(ini, GameData.GameText.GetString(277172), GameData.GameText.GetString(277192), DataGameUser.AutoTask.Set.Bag.fenjie[0]);
            DataGameUser.AutoTask.Set.Bag.fenjie[1] = pp_IniReadBool(ini, GameData.GameText.GetString(277228), GameData.GameText.GetString(277248), DataGameUser.AutoTask.Set.Bag.fenjie[1]);
            DataGameUser.AutoTask.Set.Bag.fenjie[2] = pp_IniReadBool(ini, GameData.GameText.GetString(277284), GameData.GameText.GetString(277304), DataGameUser.AutoTask.Set.Bag.fenjie[2]);
            DataGameUser.AutoTask.Set.Bag.fenjie[3] = pp_IniReadBool(ini, GameData.GameText.GetString(277340), GameData.GameText.GetString(277360), DataGameUser.AutoTask.Set.Bag.fenjie[3]);
            DataGameUser.AutoTask.Set.Bag.fenjielv[0] = pp_IniReadInt(ini, GameData.GameText.GetString(277396), GameData.GameText.GetString(277416), DataGameUser.AutoTask.Set.Bag.fenjielv[0]);
            DataGameUser.AutoTask.Set.Bag.fenjielv[1] = pp_IniReadInt(ini, GameData.GameText.GetString(277456), GameData.GameText.GetString(277476), DataGameUser.AutoTask.Set.Bag.fenjielv[1]);
            DataGameUser.AutoTask.Set.Bag.fenjielv[2] = pp_IniReadInt(ini, GameData.GameText.GetString(277516), GameData.GameText.GetString(277536), DataGameUser.AutoTask.Set.Bag.fenjielv[2]);
            DataGameUser.AutoTask.Set.Bag.fenjielv[3] = pp_IniReadInt(ini, GameData.GameText.GetString(277576), GameData.GameText.GetString(277596), DataGameUser.AutoTask.Set.Bag.fenjielv[3]);
            // The two Log flags close the settings object; only chkAutoTaskHiddenWeb follows.
            DataGameUser.AutoTask.Set.Log.AutoSave = pp_IniReadBool(ini, GameData.GameText.GetString(277636), GameData.GameText.GetString(277656), DataGameUser.AutoTask.Set.Log.AutoSave);
            DataGameUser.AutoTask.Set.Log.ClassShow = pp_IniReadBool(ini, GameData.GameText.GetString(277692), GameData.GameText.GetString(277712), DataGameUser.AutoTask.Set.Log.ClassShow);
            // This value goes straight into a form control rather than the settings object. The
            // method therefore has to run on the thread that owns the form, as WinForms requires
            // for control access. The check box's current state serves as the fallback.
            this.chkAutoTaskHiddenWeb.Checked = pp_IniReadBool(ini, GameData.GameText.GetString(277750), GameData.GameText.GetString(277770), this.chkAutoTaskHiddenWeb.Checked);
            // Only drops the local reference just before returning; no helper kept a copy of the
            // reader.
            ini = null;
            // true means every read ran, not that the file held every key. A file with none of the
            // keys still returns true, with set_city_id and set_city_name re-derived from the
            // unchanged index when it is in range.
            return true;
        }

        /// <summary>
        /// Returns the stored text, or def when it reads as empty. The string settings therefore
        /// cannot be set to an empty string from a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string pp_IniReadString(INIClass ini, string section, string key, string def)
        {
            string s = ini.IniReadValue(section, key);
            return s == "" ? def : s;
        }

        /// <summary>
        /// "true" in any case is true; the saver writes True/False or true/false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool pp_IniReadBool(INIClass ini, string section, string key, bool def)
        {
            // Only an empty value falls back to def. Any other text that is not some casing of
            // true, such as 1, yes or a misspelling, gives false.
            string s = ini.IniReadValue(section, key);
            return s == "" ? def : s.ToLower() == "true";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int pp_IniReadInt(INIClass ini, string section, string key, int def)
        {
            // num only receives TryParse's output. On failure it holds 0, which is discarded in
            // favour of def.
            int num = 0;
            // int.TryParse with default styles accepts surrounding spaces and a leading sign but
            // rejects decimals, thousands separators and values outside int range. Example: " -5 "
            // gives -5, while "12.0" or "2147483648" returns def.
            return int.TryParse(ini.IniReadValue(section, key), out num) ? num : def;
        }

        /// <summary>
        /// The saver writes times of day (ToLongTimeString); they are read as that time today.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DateTime pp_IniReadTime(INIClass ini, string section, string key, DateTime def)
        {
            // DateTime.TryParse follows the current culture, so a time written under one culture's
            // format may fail under another and then keeps def. Text without a date gets today's
            // date; text with a date keeps it. Example: a stored 18:30:00 read on any day yields
            // that day at 18:30.
            DateTime time;
            return DateTime.TryParse(ini.IniReadValue(section, key), out time) ? time : def;
        }
    }
}
