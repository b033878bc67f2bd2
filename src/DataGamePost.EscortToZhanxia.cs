/*
 * Builds one query string for each game action and passes it to globe.gameRequest, together with
 * the common page address and an empty data text. Whatever stream that call gives back is returned
 * unread. Each method reads the server address, the signed-in uid and sid, and a fresh timestamp
 * at the moment it runs. Nothing is kept between calls, so the methods can run in any order once
 * DataGameUser.Base holds the session. After the fixed keys, the caller's own values are appended
 * in the order of the method's parameters.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// The requests that FormMain calls and no other DataGamePost file holds. Those from
    /// getEscort to getHouseFishFishing take the shape of DataGamePost.HouseToHunshiBao.cs ("c=info&amp;a=" plus the
    /// method name), the rest the shape of DataGamePost.ShenbingToTianguan.cs ("ac=" plus the lower-case name
    /// without "get"). Arguments go out as given, without escaping.
    /// </summary>
    internal partial class DataGamePost
    {
        /// <summary>
        /// A dungeon map's NPCs come from the same map request as getTask_npc, with the same
        /// argument swap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream GetDungeonNpc(string type_id, string city_id)
        {
            // The value order flips here. GetDungeonNpc("5", "12") sends city_id=12&type_id=5. A
            // caller who passes the pair in getMap's order, city first, would send each value
            // under the other key.
            return getMap(city_id, type_id);
        }

        /// <summary>
        /// The query ends with the page value. For example, getEscort("2") sends
        /// c=info&amp;a=getEscort&amp;systime=&lt;stamp&gt;&amp;uid=&lt;uid&gt;&amp;sid=&lt;sid&gt;&amp;page=2.
        /// In C# a null page concatenates as an empty string, so the key still goes out as "page="
        /// with nothing after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscort(string page)
        {
            // The address is built again from DataGame.ServerUrl on every call. A change to that
            // value therefore takes effect on the next request, with no cached copy here to
            // refresh.
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            // The data text is empty for every request in this file. All the per-call values built
            // here travel in the third argument of gameRequest instead.
            string data = "";
            // Util.getTimeStamp is read again on each call and goes out under systime in this
            // shape. The ac= shape further down sends it under stamp, so the key must follow the
            // shape when a request is copied from one group to the other.
            string paramsstr = "c=info&a=getEscort&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
            // Nothing here reads, checks or catches around the returned stream. Parsing the reply
            // and handling a failed request are left to the caller and to gameRequest.
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Differs from getEscort only in its action text. Both take a single page value and append
        /// it last, so the two can be swapped by a caller without changing the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortInfoForMe(string page)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortInfoForMe&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Takes no argument, so the query stops right after sid. Every parameterless method in
        /// this file ends the same way, whichever of the two shapes it uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortSelectList()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortSelectList&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Like the list request above, this sends only the four common keys. Which player is meant
        /// comes solely from the uid and sid read from DataGameUser.Base at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortUpdateLevel()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortUpdateLevel&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getEscortYunbiaoStart, getEscortYunbiaoJiasu and getEscortYunbiaoReward send the same
        /// keys apart from the action text. Nothing in the query names a particular run; only uid
        /// and sid identify the player.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortYunbiaoJiasu()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortYunbiaoJiasu&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The reward request carries no id of its own. Calling it twice sends two identical
        /// queries except for the timestamp value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortYunbiaoReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortYunbiaoReward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The start action uses the same body as the other escort actions. Only the action text
        /// after "a=" decides what is asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getEscortYunbiaoStart()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getEscortYunbiaoStart&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// fb_id is the only argument and goes out under that exact key. getFBlist puts dire_id in
        /// the same place, so the two ids are not interchangeable between these methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFBenter(string fb_id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFBenter&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&fb_id=" + fb_id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getFBlist("3") ends its query with &amp;dire_id=3. As with every argument here, the
        /// value is placed as given, with no number check or trimming.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFBlist(string dire_id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFBlist&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&dire_id=" + dire_id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getFBnpcupdate, getFBreward and getFBrewardChest carry no fb_id. The query alone does
        /// not say which fb_id they concern; only the session keys are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFBnpcupdate()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFBnpcupdate&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Same four common keys as getFBnpcupdate, with only the action text changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFBreward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFBreward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The chest request differs from getFBreward only by the suffix in its action text. The
        /// action text must match the method name exactly, including case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFBrewardChest()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFBrewardChest&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The argument goes out under the key id. getFriendDongtaiZhuhe and getFudaiReward use the
        /// same key for whatever id their callers hold, so the key name alone does not tell these
        /// requests apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFriendAdd(string id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFriendAdd&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Pages through results with a single page value. Unlike the rank methods below, no
        /// last_id is sent alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFriendDongtai(string page)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFriendDongtai&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getFriendDongtaiZhuhe("40") ends with &amp;id=40. The action text keeps the mixed case
        /// of the method name, as in every c=info request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFriendDongtaiZhuhe(string id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFriendDongtaiZhuhe&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The plain request and its Reward variant below send identical keys. Only the action text
        /// separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFriendHaoyouzhuhe()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFriendHaoyouzhuhe&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Takes no id, so the query identifies nothing beyond the signed-in player.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFriendHaoyouzhuheReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFriendHaoyouzhuheReward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getFudaiReward takes an id, while getFudaiReward_List below takes none. The underscore
        /// in the list method's name is kept in its action text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFudaiReward(string id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFudaiReward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The action text is getFudaiReward_List, underscore included, because this shape copies
        /// the method name unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getFudaiReward_List()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getFudaiReward_List&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The info request sends only the common keys. The room methods that follow add room_id,
        /// pwd, pos, type_id or page as their parameters require.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineInfo()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineInfo&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// room_id and then pwd go out in parameter order. getGhookOfflineRoomModifyPwd builds
        /// exactly the same keys and differs only in its action text, so calling the wrong one
        /// still forms a valid query but asks for the other action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoom(string room_id, string pwd)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoom&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id + "&pwd=" + pwd;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Only room_id is sent. The amount of time to add is not part of the query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomAddTime(string room_id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomAddTime&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Room creation sends type_id and no room_id. The room methods that take room_id get it
        /// from their caller; this method produces none itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomCreate(string type_id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomCreate&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&type_id=" + type_id;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getGhookOfflineRoomJoin and getGhookOfflineRoomKick send the same room_id and pos keys
        /// in the same order. Only the action text tells them apart, so mixing them up still yields
        /// a well-formed query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomJoin(string room_id, string pos)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomJoin&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id + "&pos=" + pos;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// getGhookOfflineRoomKick("9", "2") ends with &amp;room_id=9&amp;pos=2. pos is passed as
        /// text, with no range check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomKick(string room_id, string pos)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomKick&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id + "&pos=" + pos;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// A single page value, as in getEscort. A null page still sends an empty "page=" key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomList(string page)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomList&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Same key layout as getGhookOfflineRoom. The new password goes out as pwd, exactly as the
        /// caller passes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineRoomModifyPwd(string room_id, string pwd)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineRoomModifyPwd&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id + "&pwd=" + pwd;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Offline start and stop, and online start and stop, are four separate actions with
        /// identical keys. Nothing here checks that a start came before its stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineStart()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineStart&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The stop request carries no room or session detail beyond uid and sid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOfflineStop()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOfflineStop&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Mirrors getGhookOfflineStart with a different action text. No argument is taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOnlineStart()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOnlineStart&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Online stop, sent with the common keys only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getGhookOnlineStop()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getGhookOnlineStop&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Reads with the common keys only. No other player's id can be given, unlike getHouseBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseAnmo()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseAnmo&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// The start request takes no argument and goes out the same way as getHouseAnmo, apart
        /// from its action text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseAnmoStart()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseAnmoStart&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// As in getHouseXianhua, the player whose house is read goes out as "id"; "uid" stays
        /// the signed-in player's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseBase(string uid)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            // getHouseBase("88") sends ...&uid=<own uid>&sid=<sid>&id=88. Each key therefore
            // appears once, and the parameter's name does not decide which key it fills.
            string paramsstr = "c=info&a=getHouseBase&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + uid;
            return globe.gameRequest(url, data, paramsstr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseCaidie()
        {
            // Sent with the common keys only, so it applies to the signed-in player.
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseCaidie&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseFish()
        {
            // The fish request takes no id. Only getHouseFishFeed among the fish methods names
            // another player.
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseFish&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// As in getHouseXianhua, the player whose house is read goes out as "id"; "uid" stays
        /// the signed-in player's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseFishFeed(string uid)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseFishFeed&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + uid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// Takes no id, unlike getHouseFishFeed. Only the signed-in player is named in the query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseFishFeedReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseFishFeedReward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseFishFishing()
        {
            // The last request in the c=info shape. The methods after it switch to the ac= form.
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string data = "";
            string paramsstr = "c=info&a=getHouseFishFishing&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, data, paramsstr);
        }

        /// <summary>
        /// From here on, the ac= shape is used. It sends stamp instead of systime and places a
        /// fixed device_id=1 between the stamp and uid, unchanged by every method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getMailDel(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            // getMailDel("7") sends ac=maildel&stamp=<stamp>&device_id=1&uid=<uid>&sid=<sid>&id=7.
            // The query is passed inline rather than held in a local variable, which has the same
            // effect.
            return globe.gameRequest(requestPage, text, "ac=maildel&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        /// <summary>
        /// getTask_npc and GetDungeonNpc pass a city and an NPC type; getBangHuiBossMap passes a
        /// map id and a fixed type text. Both go out unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getMap(string city_id, string type_id)
        {
            // requestPage and text play the same roles as url and data in the methods above: the
            // common page address and an empty data text.
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            // city_id comes before type_id, both in the query and in the parameter list. A caller
            // holding the pair the other way round goes through GetDungeonNpc, which reorders
            // them.
            return globe.gameRequest(requestPage, text, "ac=map&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&city_id=" + city_id + "&type_id=" + type_id);
        }

        /// <summary>
        /// target, type and param go out in that order, each under its own name. No value is
        /// checked, so an empty or null one still sends its key with nothing after the equals sign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getPKgetid(string target, string type, string param)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=pkgetid&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&target=" + target + "&type=" + type + "&param=" + param);
        }

        /// <summary>
        /// pk_id and pk_date are copied into the query as plain strings. Their format is whatever
        /// the caller passes, with no parsing or conversion here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getPKgo(string pk_id, string pk_date)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=pkgo&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&pk_id=" + pk_id + "&pk_date=" + pk_date);
        }

        /// <summary>
        /// getPlayerMeAll and getPlayerMeUpdate send identical keys. Only the ac value, playermeall
        /// or playermeupdate, differs between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getPlayerMeAll()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=playermeall&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getPlayerMeUpdate()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=playermeupdate&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// Every rank method sends page and then last_id. Both keys are always present, so even a
        /// first request sends last_id, empty if the caller passes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerTopList(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankplayertoplist&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// getRankPlayerVip through getRankZhanliXialv repeat this body with only the ac value
        /// changed. That value is always the lower-case method name without "get", for example
        /// rankplayervip here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerVip(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankplayervip&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerXianhua(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankplayerxianhua&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// getRankPlayerZhanxia sends ac=rankplayerzhanxia. Despite the shared word, it is a
        /// separate action from getZhanxia further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerZhanxia(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankplayerzhanxia&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankZhanliAll(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankzhanliall&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// getRankZhanliBeast becomes rankzhanlibeast by the same lower-casing. page and last_id
        /// follow in the usual order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankZhanliBeast(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankzhanlibeast&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankZhanliKungfu(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankzhanlikungfu&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankZhanliXialv(string page, string last_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=rankzhanlixialv&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// Underscores in the name carry over into the action. getXialv_Hotel_RefreshBat becomes
        /// xialv_hotel_refreshbat; only the case changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getXialv_Hotel_RefreshBat()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=xialv_hotel_refreshbat&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// One id goes out under the key id. getXialv_Hotel_Zhaomu("3") ends its query with
        /// &amp;id=3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getXialv_Hotel_Zhaomu(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=xialv_hotel_zhaomu&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        /// <summary>
        /// The list request takes no argument and ends after sid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getXialv_List()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=xialv_list&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// A single page value, placed last, as in getEscort but in the ac= shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxia(string page)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxia&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page);
        }

        /// <summary>
        /// Sent with the common keys only. Nothing in the query says how much to add.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaAddNum()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaaddnum&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// getZhanxiaIng, getZhanxiaIngReward and getZhanxiaIngXingRefresh each send one value
        /// under the key id. They differ only in their ac text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaIng(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaing&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaIngReward(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaingreward&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        /// <summary>
        /// getZhanxiaIngStatusReward and getZhanxiaIngStatusRewardMain take no argument. The longer
        /// name is a separate action, zhanxiaingstatusrewardmain, not an option on the shorter one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaIngStatusReward()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaingstatusreward&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaIngStatusRewardMain()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaingstatusrewardmain&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// getZhanxiaIngXingRefresh("11") sends
        /// ac=zhanxiaingxingrefresh&amp;stamp=&lt;stamp&gt;&amp;device_id=1&amp;uid=&lt;uid&gt;&amp;sid=&lt;sid&gt;&amp;id=11.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getZhanxiaIngXingRefresh(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=zhanxiaingxingrefresh&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }
    }
}
