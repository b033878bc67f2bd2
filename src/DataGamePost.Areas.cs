/*
 * Each method builds a form body from fixed field names, a fresh timestamp and the current
 * DataGameUser.Base uid and sid, sends it with globe.gameRequest to DataGame.ServerUrl plus
 * PageCommon, and returns the reply stream for a DataGameFx reader to decode. Nothing is cached or
 * checked here: the session fields are read at call time, so the login that fills them must come
 * first, and each call is one request. Arguments are strings and enter the body in parameter
 * order.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// The requests that the game-area actions of FormMain (bed, city, guild altar and task start,
    /// house servants and thief reward, mail lists, rankings) send and no other DataGamePost file
    /// holds. They take the shape of DataGamePost.ShenbingToTianguan.cs: the PageCommon page, "ac=" plus the
    /// lower-case name without "get", stamp, device_id, uid and sid, then the arguments as given.
    /// The two house requests take the shape of their house neighbours in DataGamePost.HouseToHunshiBao.cs
    /// ("c=info&amp;a=" plus the method name).
    /// </summary>
    internal partial class DataGamePost
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBangHuiTaskLasttime()
        {
            // Util.getTimeStamp is called anew for each request, so two calls in a row may carry
            // different stamps; device_id is always 1.
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=banghuitasklasttime&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// id is appended as the last field, after sid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBangHuiTaskStart(string id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=banghuitaskstart&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        /// <summary>
        /// The altar request carries only the session; the offering request below adds type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBangHuiZhuxiangtai()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=banghuizhuxiangtai&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// type follows sid, in the same place as id in getBangHuiTaskStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBangHuiZhuxiangtaiShangxiang(string type)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=banghuizhuxiangtaishangxiang&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&type=" + type);
        }

        /// <summary>
        /// Only the session is sent; the room requests below add room_id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBed()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bed&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// room_id names the room to leave and goes in as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBedExit(string room_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bedexit&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id);
        }

        /// <summary>
        /// room_id comes before pos, e.g. ("3", "2") ends the body with "&amp;room_id=3&amp;pos=2".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBedJoin(string room_id, string pos)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bedjoin&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id + "&pos=" + pos);
        }

        /// <summary>
        /// The log and reward requests carry only the session fields, like getBed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBedLogAll()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bedlogall&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBedReward()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bedreward&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// Same shape as getBedExit with ac=bedroom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getBedRoom(string room_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=bedroom&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&room_id=" + room_id);
        }

        /// <summary>
        /// city_id is the only field after the session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getCity(string city_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=city&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&city_id=" + city_id);
        }

        /// <summary>
        /// Unlike the ac= requests, the house ones name the controller and action (c=info,
        /// a=getHouseJidaoJiangli), send the time as systime and leave out device_id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseJidaoJiangli()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "c=info&a=getHouseJidaoJiangli&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// Same shape as getHouseJidaoJiangli with a=getHouseJiepu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getHouseJiepu()
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "c=info&a=getHouseJiepu&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        /// <summary>
        /// page is a string, so the caller formats the page number; getMailListSystem sends the
        /// same page field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getMailListPlayer(string page)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=maillistplayer&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getMailListSystem(string page)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=maillistsystem&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page);
        }

        /// <summary>
        /// The ranking requests carry page and then last_id, in that order; the money and
        /// member-count variants differ from this one only in ac.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankBanghuiLevel(string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankbanghuilevel&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankBanghuiMoney(string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankbanghuimoney&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankBanghuiNum(string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankbanghuinum&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// One request serves the three city lists; city is "luoyang", "xiangyang" or "linan".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankBangzhan(string city, string page, string last_id)
        {
            // city sits between sid and page, e.g. ("linan", "1", "0") ends the body with
            // "&city=linan&page=1&last_id=0".
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankbangzhan&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&city=" + city + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// type takes the place city has in getRankBangzhan, before page and last_id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankMizhen(string type, string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankmizhen&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&type=" + type + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// The player level ranking uses the same two paging fields as the guild rankings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerLevel(string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankplayerlevel&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }

        /// <summary>
        /// Same as getRankPlayerLevel with ac=rankplayershenwang.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemoryStream getRankPlayerShenwang(string page, string last_id)
        {
            return globe.gameRequest(DataGame.ServerUrl + DataGamePage.PageCommon, "", "ac=rankplayershenwang&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page + "&last_id=" + last_id);
        }
    }
}
