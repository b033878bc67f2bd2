using System;
using System.IO;

namespace melnonia
{
    /// <summary>
    /// 这里主要是游戏的请求
    /// </summary>
    partial class DataGamePost
    {

        #region page common
      

        /// <summary>
        /// NoInlining keeps each of these builders as its own frame on the call stack, so it is
        /// never folded into its caller. Many of them build identical URLs and bodies, and the
        /// method itself is the only thing that tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBag()
        {
            // Every builder in this region posts to the same URL, DataGame.ServerUrl plus
            // DataGamePage.PageCommon. Only the body fields differ between them.
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            // The timestamp is read once per call, so every request gets the current value rather
            // than a cached one.
            Int32 i = (Int32)Util.getTimeStamp();
            // Each field is written as key=value followed by the key's own name, so a timestamp of
            // 12345 becomes "timestamp=12345timestamp". The next field starts right after that.
            str += "timestamp=" + i.ToString() + "timestamp";
            // uid and sid are read from DataGameUser.Base at call time, so they reflect whatever
            // session is current when the request is built.
            str += "uid=" + DataGameUser.Base.uid + "uid";
            // sid is the last field here, so it has no trailing "sid". A method that adds a field
            // after it (as getBagItemDrop does) appends "sid" first.
            str += "sid=" + DataGameUser.Base.sid;

            return globe.gameRequest(url, "", str);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemDrop(String player_prop_id)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            // Because player_prop_id follows, sid now gets its trailing key name.
            str += "sid=" + DataGameUser.Base.sid + "sid";
            // The id goes in verbatim, with no escaping. It is the last field, so nothing is
            // appended after it.
            str += "player_prop_id=" + player_prop_id;
            return globe.gameRequest(url, "", str);
        }


        /// <summary>
        /// The caller passes several ids already combined into player_prop_ids. This method sends
        /// that string unchanged and applies no separator or format of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemFenjie(String player_prop_ids)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "player_prop_ids=" + player_prop_ids;
            return globe.gameRequest(url, "", str);
        }


        /// <summary>
        /// Same body shape as getBagItemFenjie. player_prop_ids is forwarded exactly as the caller
        /// built it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemSell(String player_prop_ids)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "player_prop_ids=" + player_prop_ids;
            return globe.gameRequest(url, "", str);
        }


        /// <summary>
        /// prop_num is appended straight after the player_prop_id value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemSplit(String player_prop_id, String prop_num)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "player_prop_id=" + player_prop_id;
            str += "prop_num=" + prop_num;
            return globe.gameRequest(url, "", str);
        }


        /// <summary>
        /// num is appended straight after the player_prop_id value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemUse(String player_prop_id,String num)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "player_prop_id=" + player_prop_id;
            str += "num=" + num;
            return globe.gameRequest(url, "", str);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagItemXilian(String player_prop_id,String pay_type)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            // pay_type follows this field, so player_prop_id gets its trailing key name here.
            str += "player_prop_id=" + player_prop_id + "player_prop_id";
            str += "pay_type=" + pay_type;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// This overload passes an empty type, so the body ends with "type=" and no value after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagOrder()
        {
            return getBagOrder("");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagOrder(String type)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            // type is the last field and is sent as given, including when it is empty.
            str += "type=" + type;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Same body shape as getBagItemDrop. Only the calling method differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream getBagToStorage(String player_prop_id)
        {
            String url = DataGame.ServerUrl + DataGamePage.PageCommon;
            String str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "player_prop_id=" + player_prop_id;
            return globe.gameRequest(url, "", str);
        }


        /// <summary>
        /// Same three-field body as getBag, ending at sid with no trailing key name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHui()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        /// <summary>
        /// The URL and body match getBangHui exactly. Only the method identity distinguishes this
        /// request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossBase()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        /// <summary>
        /// Identical body to getBangHui. No boss or cooldown id is sent, so the call carries no
        /// extra field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossClearCd()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHuiBossClearCd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossGetCd()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossKillLog(String type)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            // sid gets its trailing key name because type follows.
            str += "sid=" + DataGameUser.Base.sid+"sid";
            str += "type=" + type;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// This builds its body through getMap with the fixed string "get_boss_map@" instead of the
        /// inline field list used elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossMap(String map_id)
        {
            return getMap(map_id, "get_boss_map@");
        }
        
        /// <summary>
        /// Identical body to getBangHui. No parameters are sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossOpen()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiBossReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiGanwuchi()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui. No reward id is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiGanwuchiReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// id is the final field, so sid carries its trailing key name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiJoin(String id)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid + "sid";
            str += "id=" + id;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiJubaopen()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiJubaopenDuobao(String stype)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid+"sid";
            // The key written here is "type", not "stype".
            str += "type=" + stype;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiJubaopenReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }
        
        /// <summary>
        /// seat is sent as the final field, verbatim.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiJubaopenSeat(String seat)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid+"sid";
            str += "seat=" + seat;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui. No paging or filter fields are sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiPlayerList()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTask()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// pos is the last field and is passed through unchanged. Cancel, OverFast and Reward all
        /// build the same body from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTaskCancel(String pos)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid+"sid";
            str += "pos=" + pos;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Same body as getBangHuiTaskCancel for the same pos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTaskOverFast(String pos)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid+"sid";
            str += "pos=" + pos;
            return globe.gameRequest(url, "", str);
        }
        
        /// <summary>
        /// Same body as getBangHuiTaskCancel for the same pos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTaskReward(String pos)
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid+"sid";
            str += "pos=" + pos;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTaskScoreReward()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        /// <summary>
        /// Identical body to getBangHui.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getBangHuiTaskScoreTopList()
        {
            string url = DataGame.ServerUrl + DataGamePage.PageCommon;
            string str = "";
            Int32 i = (Int32)Util.getTimeStamp();
            str += "timestamp=" + i.ToString() + "timestamp";
            str += "uid=" + DataGameUser.Base.uid + "uid";
            str += "sid=" + DataGameUser.Base.sid;
            return globe.gameRequest(url, "", str);
        }

        #endregion
    }
}
