/*
 * Wraps server actions for the game client. Most methods send a query to the common page
 * (DataGame.ServerUrl plus DataGamePage.PageCommon) through globe.gameRequest and return the reply
 * as a MemoryStream. Every such query starts with ac=<action>, a fresh stamp, device_id=1 and the
 * uid and sid read from DataGameUser.Base at call time, so that session data must be set before
 * any call, then adds action-specific keys. Several methods only fix some arguments and delegate
 * to getTask_DoTask, getBagOrder or getMap. getSocketChatIp alone uses another page and returns a
 * string.
 */
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class DataGamePost
    {
        /// <summary>
        /// Every method here carries NoInlining, so the JIT keeps each one as its own call frame
        /// instead of folding it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShenbing()
        {
            // The parameterless form delegates to the overload below with the fixed id "371438",
            // so both send the same ac=shenbing query.
            return getShenbing("371438");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShenbing(string player_id)
        {
            // All gameRequest calls in this class target this same common page and tell actions
            // apart only by the ac value in the query.
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            // The second argument to gameRequest is an empty string in every method of this class,
            // whatever the local is called.
            string id = "";
            // stamp is taken from Util.getTimeStamp on each call, so two calls never reuse a
            // stored value, and uid and sid are read now from DataGameUser.Base. player_id goes in
            // exactly as passed, so "5" ends the query with "&id=5" and an empty string with
            // "&id=".
            return globe.gameRequest(requestPage, id, "ac=shenbing&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + player_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShenbingExpAdd(string exp)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // The exp argument is sent under the key id, not under a key named exp.
            return globe.gameRequest(requestPage, id, "ac=shenbingexpadd&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + exp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopBuyItem(string prop_id, string price_type, string prop_num) {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // The three values are appended in the fixed order prop_id, price_type, prop_num. None
            // is checked here, so a null string becomes an empty value after its key.
            return globe.gameRequest(requestPage, id, "ac=shopbuyitem&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&prop_id=" + prop_id + "&price_type=" + price_type + "&prop_num=" + prop_num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopJhqy() {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // This action sends only the common fields, with no keys of its own.
            return globe.gameRequest(requestPage, id, "ac=shopjhqy&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopJhqyBuyDaoxin()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            return globe.gameRequest(requestPage, id, "ac=shopjhqybuydaoxin&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopJhqyBuyGanwu()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // The ac value is this literal, which does not follow the method name's spelling. Any
            // change to the method leaves the string that is sent unchanged.
            return globe.gameRequest(requestPage, id, "ac=shopjhqybuygaunwu&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopRongyu(string type, string shop_type, string page_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // type, shop_type and page_id are passed through unchanged in this order, so a paging
            // caller changes only page_id between calls.
            return globe.gameRequest(requestPage, id, "ac=shoprongyu&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&type=" + type + "&shop_type=" + shop_type + "&page_id=" + page_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getShopRongyuBuy(string id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            // The parameter already takes the name id, so the empty second argument lives in a
            // local named text. It fills the same slot as id does in the other methods.
            string text = "";
            return globe.gameRequest(requestPage, text, "ac=shoprongyubuy&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getSocketChatIp()
        {
            // The chat page is used in place of the common page, and no query is built, so no
            // stamp, uid or sid is sent.
            string requestPage = DataGame.ServerUrl + DataGamePage.PageSocketChat;
            // xmlReqest is called with two empty strings and its string result is returned
            // directly, unlike the MemoryStream that every other method returns.
            return globe.xmlReqest(requestPage, "", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getStorage() {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            return globe.gameRequest(requestPage, id, "ac=storage&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getStorageOrder()
        {
            // Storage ordering has no request builder of its own here. It reuses getBagOrder and
            // passes the fixed parameter text "type=10".
            return getBagOrder("type=10");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getStorageToBag(string player_prop_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Moves one stored item, named by player_prop_id, with a single request. Moving
            // several items takes one call each.
            return globe.gameRequest(requestPage, id, "ac=storagetobag&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&player_prop_id=" + player_prop_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask(string page) {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // page is appended as given, so callers pass the page number as text.
            return globe.gameRequest(requestPage, id, "ac=task&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_DoTask(string task_id, string type, string game_id, string monster_id, string select_id)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Shared builder for task steps. All five keys are always sent, even when empty, so
            // getTask_DoTask_Drama("7") yields
            // "&task_id=7&type=3&game_id=&monster_id=&select_id=0".
            return globe.gameRequest(requestPage, id, "ac=task_dotask&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&task_id=" + task_id + "&type=" + type + "&game_id=" + game_id + "&monster_id=" + monster_id + "&select_id=" + select_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_DoTask_Dialog(string task_id, string monster_id)
        {
            // Dialog steps use type "1" and select_id "1", with no game_id. The caller supplies
            // only the task and the monster.
            return getTask_DoTask(task_id, "1", "", monster_id, "1");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_DoTask_Drama(string task_id) {
            // Drama steps use type "3" and select_id "0". They send no monster or game id.
            return getTask_DoTask(task_id, "3", "", "", "0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_GetDialog(string city_id, string monster_id) {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // city_id and monster_id are both required for this dialog lookup. It is a different
            // action from task_dotask, so no type or select_id is sent.
            return globe.gameRequest(requestPage, id, "ac=task_getdialog&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&city_id=" + city_id + "&monster_id=" + monster_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_Guanzhan() {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // This action sends only the common fields.
            return globe.gameRequest(requestPage, id, "ac=task_guanzhan&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_List(string dire_id, string page)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // dire_id comes before page. Both go in unchanged.
            return globe.gameRequest(requestPage, id, "ac=task_list&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&dire_id=" + dire_id + "&page=" + page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_npc(string type_id, string city_id)
        {
            // getTask_npc takes (type_id, city_id) but calls getMap with city_id first. Any change
            // to either signature must keep this swap.
            return getMap(city_id, type_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTask_Tasking(string task_id)
        {
            // Ongoing task steps use type "2" and select_id "0", with no monster or game id.
            return getTask_DoTask(task_id, "2", "", "", "0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDay()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Fetches the daily task state using only the common fields.
            return globe.gameRequest(requestPage, id, "ac=task_day&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayAccept(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // From here the daily-task actions key the task as taskid, written as one word, unlike
            // task_id in getTask_DoTask.
            return globe.gameRequest(requestPage, id, "ac=task_dayaccept&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayAutoOverCancel(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Cancels an automatic completion with ac=task_dayautoovercancel, which has no
            // underscore before cancel.
            return globe.gameRequest(requestPage, id, "ac=task_dayautoovercancel&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayAutoOverFast(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // The fast variant sends ac=task_dayautoover_fast with an underscore, while the start
            // action sends the bare task_dayautoover. These literals must stay as written.
            return globe.gameRequest(requestPage, id, "ac=task_dayautoover_fast&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayAutoOverStart(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Starting automatic completion sends the base task_dayautoover action, of which the
            // cancel and fast actions are suffixed forms.
            return globe.gameRequest(requestPage, id, "ac=task_dayautoover&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayCancel(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // A plain cancel uses task_daycancel, which is separate from cancelling automatic
            // completion.
            return globe.gameRequest(requestPage, id, "ac=task_daycancel&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayRefresh()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Refreshes the daily list with no task id, using only the common fields.
            return globe.gameRequest(requestPage, id, "ac=task_dayrefresh&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTaskDayReward(string taskid)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Claiming a reward needs the same taskid that was passed when the task was accepted.
            return globe.gameRequest(requestPage, id, "ac=task_dayreward&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&taskid=" + taskid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTianguan()
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // Fetches the tianguan state using only the common fields.
            return globe.gameRequest(requestPage, id, "ac=tianguan&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream getTianguanClearShouwei(string step)
        {
            string requestPage = DataGame.ServerUrl + DataGamePage.PageCommon;
            string id = "";
            // step is appended unchanged as the final key of the query.
            return globe.gameRequest(requestPage, id, "ac=tianguanclearshouwei&stamp=" + Util.getTimeStamp().ToString() + "&device_id=1&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&step=" + step);
        }
    }
}
