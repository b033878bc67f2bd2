/*
 * Nested static classes group one-line pass-throughs by game system, so form code calls e.g.
 * DataGameFx.House.Fish(ms) and the matching TestFx decoder does the parsing and storing. Paged
 * readers forward their page number unchanged, and House.Base picks the decoder mode by overload.
 * Some readers of the soul-stone and cross-server replies first set a flag in
 * DataGameUser.SystemRead, so the flag is set even if the decoder then throws. Common holds
 * stateless helpers: bounded lookups into fixed tables, text formatting, and card-swap helpers
 * that turn a hand into one-based positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;

namespace melnonia
{
    /// <summary>
    /// Reads the game's replies into DataGameUser. Each reader hands the reply to its
    /// TestFx.code_fx_* decoder in store mode (smode 1) and returns what that gives; Common holds
    /// the display helpers.
    /// </summary>
    class DataGameFx
    {
        /// <summary>
        /// Takes the reply as text rather than a stream and returns nothing, so the caller gets no
        /// result string from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void WebBase(string ret) { TestFx.code_fx_webbest(ret); }
        // The profile reply: the positional reader fills the player and the server time (the pairing the
        // debug tool uses in FormMain.Buttons.WulinShenghuiToChatKeyPress.cs), the keyed one login_token.
        [MethodImpl(MethodImplOptions.NoInlining)] public static void GameBase(MemoryStream ms) { TestFx.code_fx_player_me_update(ms, 1); TestFx.code_fx_playerupdate(ms); }
        /// <summary>
        /// Runs only the positional decoder; unlike GameBase it never hands the stream to
        /// code_fx_playerupdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void GameBaseAll(MemoryStream ms) { TestFx.code_fx_player_me_update(ms, 1); }
        /// <summary>
        /// Hands the chat-address reply, as text, to its decoder and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SocketChatIp(string ret) { TestFx.code_fx_sockchatip(ret); }

        /// <summary>
        /// The table lookups check their index first and fall back to a fixed value (Black, the
        /// empty string or the number as text) instead of throwing.
        /// </summary>
        public static class Common
        {
            /// <summary>
            /// Quality names and colours, indexed by quality minus one.
            /// </summary>
            static string[] colorName = { "白", "绿", "蓝", "紫", "橙", "红" };
            /// <summary>
            /// Parallel to colorName: both tables have six entries, so ToColor(0) gives Gray for 白
            /// and ToColor(5) gives Red for 红.
            /// </summary>
            static Color[] color = { Color.Gray, Color.Green, Color.Blue, Color.Purple, Color.DarkOrange, Color.Red };
            /// <summary>
            /// Indexed by the hand type itself, not minus one: entry 0 is empty, so paixin 2 gives
            /// 一对 and paixin 9 gives 五张.
            /// </summary>
            static string[] paixinName = { "", "散牌", "一对", "两对", "三张", "四连", "葫芦", "五连", "四张", "五张" };

            /// <summary>
            /// Returns the decoder's text for a system-message reply, the kind of string that
            /// NetTimeout and Gameout below test.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Systeminfo(MemoryStream ms) { return TestFx.code_fx_common_systeminfo(ms); }
            /// <summary>
            /// ToArray copies the whole buffer whatever the stream position, so bytes 0x0A 0xFF
            /// give "0A FF" even after the stream has been read.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string StreamToStr(MemoryStream ms) { return BitConverter.ToString(ms.ToArray()).Replace("-", " "); }
            // A system message that speaks of a time-out counts as a network time-out; any other one as an error.
            [MethodImpl(MethodImplOptions.NoInlining)] public static bool NetTimeout(string info) { return info.Contains("超时"); }
            /// <summary>
            /// Any non-empty message counts as being out of the game; a null info also returns true
            /// here, while NetTimeout on null throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static bool Gameout(string info) { return info != ""; }
            /// <summary>
            /// Takes the zero-based index, i.e. quality minus one; -1 or 6 give Black.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static Color ToColor(int i) { return i >= 0 && i < color.Length ? color[i] : Color.Black; }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ToColorString(int i) { return i >= 0 && i < colorName.Length ? colorName[i] : ""; }
            /// <summary>
            /// The reverse mapping gives the one-based quality: 白 gives 1, 红 gives 6, and an
            /// unknown name gives 0 because IndexOf returns -1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static int ToColorInt(string name) { return Array.IndexOf(colorName, name) + 1; }
            /// <summary>
            /// Builds a label from the number alone, e.g. 3 gives 职业3; BeastTypeToString likewise
            /// gives 第2类 for 2.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ZhiYeToStr(int zhiye) { return "职业" + zhiye; }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string BeastTypeToString(int type) { return "第" + type + "类"; }
            /// <summary>
            /// Looks the type up in DataConfig.Item.itemClass; a type that is not a key is shown as
            /// its number, e.g. 7 gives "7". ReItemClassName2 does the same with itemClass2.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReItemClassName(int type) { string s; return DataConfig.Item.itemClass.TryGetValue(type, out s) ? s : type.ToString(); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReItemClassName2(int type2) { string s; return DataConfig.Item.itemClass2.TryGetValue(type2, out s) ? s : type2.ToString(); }
            /// <summary>
            /// Appends a percent sign to the ratio text as given, e.g. "30" gives "30%".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReShanghaiBilie(string bilie) { return bilie + "%"; }
            /// <summary>
            /// Only the strings "1", "2" and "3" map to ranks; any other value, the empty string
            /// included, gives 帮众.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string BanghuiPlayerZhiwuName(string zhiwu) { return zhiwu == "1" ? "帮主" : zhiwu == "2" ? "副帮主" : zhiwu == "3" ? "长老" : "帮众"; }
            // The last login comes as a Unix timestamp; anything else is shown as it came.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string BanghuiLogintime(string logintime) { long ts; return long.TryParse(logintime, out ts) && ts > 0 ? Util.getDateTimeFromTS(ts).ToString("yyyy-MM-dd HH:mm") : logintime; }
            /// <summary>
            /// For example 3 gives 3个相符.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string YanyiMatchStr(int oknum) { return oknum + "个相符"; }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReHuayuanZuoqiFuwenRewardName(int type) { return "符文" + type; }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReHunshiXiaoguoName(string type) { return "效果" + type; }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReXialvTypeName(int type) { return "类型" + type; }
            /// <summary>
            /// Out-of-range types, such as 10 or -1, are shown as their number instead of throwing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ReHuayuanPuyiPaixinName(int paixin) { return paixin >= 0 && paixin < paixinName.Length ? paixinName[paixin] : paixin.ToString(); }
            // Drops the last occurrence of str, e.g. the separator after the last position: "2|4|" gives "2|4".
            [MethodImpl(MethodImplOptions.NoInlining)] public static string DelLastIndexOfStr(string src, string str) { int i = src.LastIndexOf(str); return i < 0 || str == "" ? src : src.Remove(i, str.Length); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string webpageUN(string url) { return HttpUtility.UrlDecode(url).Replace("http://", ""); }

            // The card swap helpers give one-based positions of the cards to swap: the ones outside
            // the pair or the three, each followed by '|', or the one card that completes nothing.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string actionHuanPaiGetSrc1dui(int[] pai) { return NotIn(pai, 2); }
            /// <summary>
            /// Two pairs leave one odd card: {3,5,3,5,9} gives "5". The result has no trailing '|',
            /// unlike the NotIn helpers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string actionHuanPaiGetSrc2dui(int[] pai) { return Single(pai); }
            /// <summary>
            /// Keeps the three and lists every other card: {4,4,4,1,2} gives "4|5|".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string actionHuanPaiGetSrc3zhang(int[] pai) { return NotIn(pai, 3); }
            /// <summary>
            /// Four of a kind leaves one card: {7,7,2,7,7} gives "3".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string actionHuanPaiGetSrc4zhang(int[] pai) { return Single(pai); }
            /// <summary>
            /// Finds the card whose removal leaves a run of consecutive values and returns its
            /// one-based position, or "" when no card does, as for an empty hand.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string actionHuanPaiGetSrc4lian(int[] pai)
            {
                // Positions are tried from the first, so the first fitting card wins: {2,3,4,5,9}
                // fails for i = 0 to 3, each leaving a gap, and returns "5" at i = 4; a full
                // five-card run already returns "1".
                for (int i = 0; i < pai.Length; i++)
                {
                    List<int> rest = new List<int>(pai);
                    rest.RemoveAt(i);
                    // Sorting a fresh copy lets the check ignore the hand's order while pai itself
                    // stays untouched.
                    rest.Sort();
                    bool run = true;
                    // Every neighbour must be exactly one higher, so a repeated value, as in
                    // 4,4,5,6, breaks the run.
                    for (int j = 1; j < rest.Count; j++) run &= rest[j] == rest[j - 1] + 1;
                    if (run) return (i + 1).ToString();
                }
                return "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            static string NotIn(int[] pai, int n)
            {
                string s = "";
                for (int i = 0; i < pai.Length; i++) if (Count(pai, pai[i]) != n) s += (i + 1) + "|";
                return s;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            static string Single(int[] pai)
            {
                for (int i = 0; i < pai.Length; i++) if (Count(pai, pai[i]) == 1) return (i + 1).ToString();
                return "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            static int Count(int[] pai, int v)
            {
                int n = 0;
                foreach (int p in pai) if (p == v) n++;
                return n;
            }
        }

        /// <summary>
        /// BaseInfo and InfoForMe pass page to their decoders untouched; the caller chooses the
        /// numbering.
        /// </summary>
        public static class Escort
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string BaseInfo(MemoryStream ms, int page) { return TestFx.code_fx_escort(ms, 1, page); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string InfoForMe(MemoryStream ms, int page) { return TestFx.code_fx_escort_infoforme(ms, 1, page); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Select(MemoryStream ms) { return TestFx.code_fx_escort_select(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string UpdateLevel(MemoryStream ms) { return TestFx.code_fx_escort_updatelevel(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string YunbiaoReward(MemoryStream ms) { return TestFx.code_fx_escort_yunbiao_reward(ms, 1); }
        }

        public static class FB
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms) { return TestFx.code_fx_fb_list(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Npc(MemoryStream ms) { return TestFx.code_fx_fb_npc(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Num(MemoryStream ms) { return TestFx.code_fx_fb_num(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Reward(MemoryStream ms) { return TestFx.code_fx_fb_reward(ms, 1); }
        }

        /// <summary>
        /// Dongtai is the only paged reader here; the two congratulation readers take no page.
        /// </summary>
        public static class Freind
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Dongtai(MemoryStream ms, int page) { return TestFx.code_fx_friend_dongtai(ms, 1, page); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Dongtai_zhuhe(MemoryStream ms) { return TestFx.code_fx_friend_dongtai_zhuhe(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Haoyouzhuhe(MemoryStream ms) { return TestFx.code_fx_friend_haoyouzhuhe(ms, 1); }
        }

        /// <summary>
        /// GetReward and List use separate decoders for their two reply layouts.
        /// </summary>
        public static class FudaiReward
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string GetReward(MemoryStream ms) { return TestFx.code_fx_fudaireward(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms) { return TestFx.code_fx_fudaireward_list(ms, 1); }
        }

        /// <summary>
        /// pk_go also forwards showtype to its decoder; pk_getid takes only the stream.
        /// </summary>
        public static class Game
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string pk_getid(MemoryStream ms) { return TestFx.code_fx_pk_getid(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string pk_go(MemoryStream ms, string showtype) { return TestFx.code_fx_pk_go(ms, 1, showtype); }
        }

        /// <summary>
        /// The offline room list is the only paged reader here, and both stop readers use the *_end
        /// decoders.
        /// </summary>
        public static class Ghoook
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OfflineInfo(MemoryStream ms) { return TestFx.code_fx_ghook_offline_info(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OfflineRoom(MemoryStream ms) { return TestFx.code_fx_ghook_offline_room(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OfflineRoomList(MemoryStream ms, int page) { return TestFx.code_fx_ghook_offline_roomlist(ms, 1, page); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OfflineStart(MemoryStream ms) { return TestFx.code_fx_ghook_offline_start(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OfflineStop(MemoryStream ms) { return TestFx.code_fx_ghook_offline_end(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OnlineStart(MemoryStream ms) { return TestFx.code_fx_ghook_online_start(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string OnlineStop(MemoryStream ms) { return TestFx.code_fx_ghook_online_end(ms, 1); }
        }

        public static class House
        {
            // The own house stores in mode 1; a friend's house (fid = row in Friend.friendlist) in mode 2.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Base(MemoryStream ms) { return TestFx.code_fx_house(ms, 1, 0); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Base(MemoryStream ms, int fid) { return TestFx.code_fx_house(ms, 2, fid); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Anmo(MemoryStream ms) { return TestFx.code_fx_house_anmo(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Caidie(MemoryStream ms) { return TestFx.code_fx_house_caidie(ms, 1); }
            // The fish pond reader fills DataGameUser.House.Fish.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Fish(MemoryStream ms) { return TestFx.code_fx_friend_fish(ms, 1); }
            /// <summary>
            /// The pond actions (feed, feed reward, fishing) each use a house decoder of their own,
            /// unlike Fish above.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Fish_Feed(MemoryStream ms) { return TestFx.code_fx_house_fish_feed(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Fish_FeedReward(MemoryStream ms) { return TestFx.code_fx_house_fish_feedreward(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Fish_Fishing(MemoryStream ms) { return TestFx.code_fx_house_fish_fishing(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string TreeGet(MemoryStream ms) { return TestFx.code_fx_house_tree_get(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string XianHua(MemoryStream ms) { return TestFx.code_fx_house_xianhua(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Yanyi(MemoryStream ms) { return TestFx.code_fx_house_yanyi(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string YanyiJiangli(MemoryStream ms) { return TestFx.code_fx_house_yanyi_jiangli(ms, 1); }
        }

        public static class Huayuan
        {
            public static class Puyi
            {
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Base(MemoryStream ms) { return TestFx.code_fx_huayuan_puyi(ms, 1); }
                // A swap answers with the new hand, laid out as the reply to Start.
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Huanpai(MemoryStream ms) { return TestFx.code_fx_huayuan_puyi_start(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Reward(MemoryStream ms) { return TestFx.code_fx_huayuan_puyi_reward(ms, 1); }
                /// <summary>
                /// Start's decoder is shared with Huanpai above, so a change to its layout affects
                /// both readers.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Start(MemoryStream ms) { return TestFx.code_fx_huayuan_puyi_start(ms, 1); }
            }

            /// <summary>
            /// Each mount action has its own decoder; none of them takes a page or sets a
            /// SystemRead flag.
            /// </summary>
            public static class Zuoqi
            {
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Base(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Fangxiang(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_fangxiang(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Fuwen(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_fuwen(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Jiaohu(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_jiaohu(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Jiaohu_Cai(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_jiaohu_cai(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Jiaohu_ClearLasttime(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_jiaohu_clearlasttime(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Level(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_level(ms, 1); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Skill(MemoryStream ms) { return TestFx.code_fx_huayuan_zuoqi_skill(ms, 1); }
            }
        }

        // Reading a soul-stone or cross-server reply marks that system's data as arrived (DataGameUser.Already);
        // the beast board and the activity reward panel wait on the soul-stone code too.
        public static class Hunshi
        {
            /// <summary>
            /// Sets the Hunshi flag before decoding, so it is true even if the decode throws;
            /// BaoTunbingAllTip and PuhunStart leave the flag alone.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Bao(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeHunshi] = true; return TestFx.code_fx_hunshi_bao(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string BaoTunbingAllTip(MemoryStream ms) { return TestFx.code_fx_hunshi_bao_tunbing_all_tip(ms, 1); }
            /// <summary>
            /// Same flag as Bao, also set ahead of the decode.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Puhun(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeHunshi] = true; return TestFx.code_fx_hunshi_puhun(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string PuhunStart(MemoryStream ms) { return TestFx.code_fx_hunshi_puhun_start(ms, 1); }
        }

        public static class HuoyaoReward
        {
            /// <summary>
            /// Uses the soul-stone code, not one of its own, so this reply by itself marks
            /// SystemCodeHunshi as read.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Info(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeHunshi] = true; return TestFx.code_fx_huoyaoreward(ms, 1); }
        }

        public static class KillBeast
        {
            /// <summary>
            /// Likewise marks SystemCodeHunshi; ShuiPianHeChen below sets no flag.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeHunshi] = true; return TestFx.code_fx_killbeast(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string ShuiPianHeChen(MemoryStream ms) { return TestFx.code_fx_killbeast_ShuipianHechen(ms, 1); }
        }

        public static class KuafuZhengba
        {
            /// <summary>
            /// Only Canbai_List and List set the cross-server flag; a Canbai1 reply does not.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Canbai1(MemoryStream ms) { return TestFx.code_fx_kuafuzhengba_canbai1(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Canbai_List(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeKuafuzhengba] = true; return TestFx.code_fx_kuafuzhengba_canbai_list(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms) { DataGameUser.SystemRead[DataGameUser.SystemCodeKuafuzhengba] = true; return TestFx.code_fx_kuafuzhengba(ms, 1); }
        }

        public static class Kungfu
        {
            // kungfutype 1 selects the outer skills, 0 the inner ones.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Neigong(MemoryStream ms) { return TestFx.code_fx_kungfu(ms, 1, 0); }
            /// <summary>
            /// Both skill lists go through one decoder, told apart only by its third argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Waigong(MemoryStream ms) { return TestFx.code_fx_kungfu(ms, 1, 1); }
        }

        public static class LixianReward
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string GetReward(MemoryStream ms) { return TestFx.code_fx_lixianreward(ms, 1); }
        }

        public static class LoginReward
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Info(MemoryStream ms) { return TestFx.code_fx_loginreward(ms, 1); }
        }

        /// <summary>
        /// Every ranking reader here is paged and forwards page unchanged.
        /// </summary>
        public static class Rank
        {
            public static class Player
            {
                [MethodImpl(MethodImplOptions.NoInlining)] public static string TopList(MemoryStream ms, int page) { return TestFx.code_fx_rank_player_toplist(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Vip(MemoryStream ms, int page) { return TestFx.code_fx_rank_player_vip(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Xianhua(MemoryStream ms, int page) { return TestFx.code_fx_rank_player_xianhua(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Zhanxia(MemoryStream ms, int page) { return TestFx.code_fx_rank_player_zhanxia(ms, 1, page); }
            }

            public static class ZhanLi
            {
                /// <summary>
                /// The combat-power lists follow the player lists: stream and page in, decoder text
                /// out.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)] public static string All(MemoryStream ms, int page) { return TestFx.code_fx_rank_zhanli_all(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Beast(MemoryStream ms, int page) { return TestFx.code_fx_rank_zhanli_beast(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Kungfu(MemoryStream ms, int page) { return TestFx.code_fx_rank_zhanli_kungfu(ms, 1, page); }
                [MethodImpl(MethodImplOptions.NoInlining)] public static string Xialv(MemoryStream ms, int page) { return TestFx.code_fx_rank_zhanli_xialv(ms, 1, page); }
            }
        }

        public static class Shenbing
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Base(MemoryStream ms) { return TestFx.code_fx_shenbing(ms, 1); }
        }

        public static class Shop
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Jhqy(MemoryStream ms) { return TestFx.code_fx_shop_jhqy(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Jhqy_BuyDaoxin(MemoryStream ms) { return TestFx.code_fx_shop_jhqy_buy_daoxin(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Jhqy_BuyGanwu(MemoryStream ms) { return TestFx.code_fx_shop_jhqy_buy_ganwu(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Rongyu(MemoryStream ms) { return TestFx.code_fx_shop_rongyu(ms, 1); }
        }

        public static class WulinShenghui
        {
            // The action replies share one layout and one decoder.
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Action2(MemoryStream ms) { return TestFx.code_fx_wulinshenghui_action1(ms, 1); }
        }

        /// <summary>
        /// List uses the base xialv decoder; the other four readers each use their own.
        /// </summary>
        public static class Xialv
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Duanwei(MemoryStream ms) { return TestFx.code_fx_xialv_duanwei(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Duanwei_Peiyang(MemoryStream ms) { return TestFx.code_fx_xialv_duanwei_peiyang(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Hotel(MemoryStream ms) { return TestFx.code_fx_xialv_hotel(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms) { return TestFx.code_fx_xialv(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Hotel_Get(MemoryStream ms) { return TestFx.code_fx_xialv_hotel_get(ms, 1); }
        }

        /// <summary>
        /// Only List is paged here; Ing and Num read single replies.
        /// </summary>
        public static class Zhanxia
        {
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Ing(MemoryStream ms) { return TestFx.code_fx_zhanxia_ing(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string Num(MemoryStream ms) { return TestFx.code_fx_zhanxia_num(ms, 1); }
            [MethodImpl(MethodImplOptions.NoInlining)] public static string List(MemoryStream ms, int page) { return TestFx.code_fx_zhanxia(ms, 1, page); }
        }
    }
}
