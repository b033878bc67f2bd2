/*
 * Builds query strings for the game server's common page and passes each one to globe.gameRequest,
 * returning the MemoryStream that call produces. Every method takes the same path: the URL is
 * DataGame.ServerUrl joined to DataGamePage.PageCommon, the body string is empty, and the query
 * string starts with "c=info&a=<action>". The query then adds a fresh systime and the session uid
 * and sid from DataGameUser.Base, plus any arguments the method takes. Because uid and sid are
 * read at call time, the session must be filled in before any method here is called. The
 * four-argument getHunshiBaoTunbing overload forwards to the six-argument one instead of building
 * its own string.
 */
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Web;
using MSXML2;

namespace melnonia
{
    partial class DataGamePost
    {
		/// <summary>
		/// NoInlining stops the JIT from inlining this method into its callers; every request
		/// builder in this class carries the same attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseJiepuSlaveList()
		{
			// The endpoint is the same for every request in this class, so the server tells the
			// requests apart only by the "a=" action in paramsstr.
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			// All parameters travel in paramsstr, so data is left as an empty string here and in
			// every sibling method.
			string data = "";
			// systime is recomputed from Util.getTimeStamp on each call, so two calls never need
			// to share a string. For uid 42 and sid "abc" the string ends with "&uid=42&sid=abc".
			// In C#, a null uid or sid concatenates as empty text, so the request would still be
			// sent with a blank value.
			string paramsstr = "c=info&a=getHouseJiepuSlaveList&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			// The stream comes straight from gameRequest; this class neither reads nor disposes
			// it, so the caller owns it.
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseJiepuUpdate()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// flag is fixed at 1; no method here sends any other value for it.
			string paramsstr = "c=info&a=getHouseJiepuUpdate&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&flag=1";
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseJiepuWork(string roomid)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// roomid is sent under the key "work", not "roomid". It is appended unescaped, so it
			// must be a plain value with no '&' or '=' in it.
			string paramsstr = "c=info&a=getHouseJiepuWork&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&work=" + roomid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseTree()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHouseTree&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseTreeDrop(string treeid)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// treeid goes out as "id", the same key getHouseTreeGet uses, so both requests name a
			// tree with the same value.
			string paramsstr = "c=info&a=getHouseTreeDrop&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + treeid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseTreeGet(string treeid)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// Identical in shape to getHouseTreeDrop; only the action name differs, so a caller
			// can pass the same treeid to either one.
			string paramsstr = "c=info&a=getHouseTreeGet&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + treeid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseXianhua(string uid,string fid)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// This request carries two user ids. The session uid goes under "uid", while the uid
			// argument goes under "id" and fid under "fid". Swapping the arguments therefore
			// changes which user is targeted, not who sends the request.
			string paramsstr = "c=info&a=getHouseXianhua&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&id=" + uid + "&fid=" + fid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseYanyi()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHouseYanyi&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseYanyiJiangli()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHouseYanyiJiangli&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHouseYanyiStart()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHouseYanyiStart&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Puyi()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Puyi&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Puyi_Huanpai(string pos)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// pos is appended as given; checking its range is left to the caller and the server.
			string paramsstr = "c=info&a=getHuayuan_Puyi_Huanpai&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&pos=" + pos;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Puyi_Reward()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Puyi_Reward&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Puyi_Start()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// Unlike its siblings, this method appends text from GameData.GameText, looked up by
			// the numeric key 361698, directly after the sid value. No separator is added here, so
			// that text must begin with its own '&' and key names for the query to stay well
			// formed.
			string paramsstr = "c=info&a=getHuayuan_Puyi_Start&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + GameData.GameText.GetString(361698);
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Fangxiang()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Fangxiang&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Fuwen()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Fuwen&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Fuwen_Get(string pos)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// pos is appended raw under the same "pos" key that getHuayuan_Puyi_Huanpai uses.
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Fuwen_Get&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&pos=" + pos;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Fuwen_Update()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Fuwen_Update&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream HuayuanZuoqiInteract()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// The action sent is getHuayuan_Zuoqi_Jiaohu, not the method's own name. Renaming this
			// method does not change the request, and searching for the action string will not
			// find the method by name.
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Jiaohu&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Jiaohu_Cai()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// Same parameter set as the other Zuoqi actions; only the action name varies.
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Jiaohu_Cai&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Jiaohu_ClearLasttime()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// Sends no arguments beyond the session fields, so which record is affected depends
			// only on the session.
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Jiaohu_ClearLasttime&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Level()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Level&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Level_Weiyang()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Level_Weiyang&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Qi()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Qi&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuayuan_Zuoqi_Skill()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHuayuan_Zuoqi_Skill&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBao()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			string paramsstr = "c=info&a=getHunshiBao&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbing(string old_row,string old_rank,string target_row,string target_rank)
		{
			// Fills both position fields with "0" and keeps the arguments in order. For example,
			// getHunshiBaoTunbing("1","2","3","4") sends old_position=0, old_row=1, old_rank=2,
			// target_position=0, target_row=3 and target_rank=4.
			return getHunshiBaoTunbing("0",old_row,old_rank,"0",target_row,target_rank);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbing(string old_position,string old_row, string old_rank,string target_position, string target_row, string target_rank)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// All six values are always sent in this fixed order, even when empty. Each is
			// appended unescaped, so none may contain '&' or '='.
			string paramsstr = "c=info&a=getHunshiBaoTunbing&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&old_position=" + old_position + "&old_row=" + old_row + "&old_rank=" + old_rank + "&target_position=" + target_position + "&target_row=" + target_row + "&target_rank=" + target_rank;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbingAll(string page)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// page is sent as text exactly as passed; nothing here checks that it is numeric or in
			// range.
			string paramsstr = "c=info&a=getHunshiBaoTunbingAll&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
			return globe.gameRequest(url,data,paramsstr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbingAllTip(string page)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string data = "";
			// Takes the same page parameter as getHunshiBaoTunbingAll and differs from it only in
			// the action name.
			string paramsstr = "c=info&a=getHunshiBaoTunbingAllTip&systime=" + Util.getTimeStamp().ToString() + "&uid=" + DataGameUser.Base.uid + "&sid=" + DataGameUser.Base.sid + "&page=" + page;
			return globe.gameRequest(url,data,paramsstr);
		}
	}
}
