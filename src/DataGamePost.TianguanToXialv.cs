/*
 * Builds one request per game action against the game server's common page and hands it to
 * globe.gameRequest, returning the response stream without reading it. Each builder reads
 * DataGameUser.Base.uid and sid at call time, so the session must already be set before any of
 * these methods runs. The payload is assembled from fixed GameText entries placed around the
 * current timestamp, the uid and the sid, with any caller arguments appended last. Many methods
 * only forward fixed GameText values to a shared builder (getWulinShenghui_List,
 * getWulinShenghui_Action, getXialv_Hotel_Do), and getWebInfo alone takes a different path through
 * globe.xmlReqest.
 */
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class DataGamePost
    {
		/// <summary>
		/// Unlike getTopList and similar builders, which end at the sid, this payload ends with one
		/// more GameText entry after the sid; getTianguanLogPlayer and getXialv_Hotel_Ready have
		/// the same shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTianguanLogAll()
		{
			// Every gameRequest builder here targets this same address; which action runs is
			// decided only by the payload text.
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			// An empty referer is passed on unchanged to gameRequest.
			var referer = "";
			// The order of pieces is fixed: text, timestamp, text, uid, text, sid, text. Because
			// the timestamp is fetched on each call, two calls never reuse a payload string built
			// earlier.
			var data = GameData.GameText.GetString(375596) + Util.getTimeStamp() + GameData.GameText.GetString(375686) + DataGameUser.Base.uid + GameData.GameText.GetString(375708) + DataGameUser.Base.sid + GameData.GameText.GetString(375722);
			return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same shape as getTianguanLogAll, ending in a trailing GameText entry after the sid, but
		/// built from a different run of GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTianguanLogPlayer()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(375754) + Util.getTimeStamp() + GameData.GameText.GetString(375844) + DataGameUser.Base.uid + GameData.GameText.GetString(375866) + DataGameUser.Base.sid + GameData.GameText.GetString(375880);
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// step is concatenated exactly as given, after the last GameText entry. This method does
		/// no escaping or validation, so any encoding the server needs must be done by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTianguanNext(string step)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(375912) + Util.getTimeStamp() + GameData.GameText.GetString(375992) + DataGameUser.Base.uid + GameData.GameText.GetString(376014) + DataGameUser.Base.sid + GameData.GameText.GetString(376028) + step;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Ends with the sid and no trailing text, so the server sees no extra field after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTianguanOpen()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376044) + Util.getTimeStamp() + GameData.GameText.GetString(376128) + DataGameUser.Base.uid + GameData.GameText.GetString(376150) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// room_id comes before step, with its own separator entry between them; swapping the
		/// arguments at a call site would send each value under the other's position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTianguanReward(string room_id, string step)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376164) + Util.getTimeStamp() + GameData.GameText.GetString(376244) + DataGameUser.Base.uid + GameData.GameText.GetString(376266) + DataGameUser.Base.sid + GameData.GameText.GetString(376280) + room_id + GameData.GameText.GetString(376302) + step;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Plain session-only request: timestamp, uid and sid with no caller arguments.
		/// getTopListLasttimeFast, getTopListReward, getVcard and getVcardReward differ from it
		/// only in which GameText entries frame those values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTopList()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376318) + Util.getTimeStamp() + GameData.GameText.GetString(376402) + DataGameUser.Base.uid + GameData.GameText.GetString(376424) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same payload shape as getTopList, built from its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTopListLasttimeFast()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376438) + Util.getTimeStamp() + GameData.GameText.GetString(376522) + DataGameUser.Base.uid + GameData.GameText.GetString(376544) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same payload shape as getTopList, built from its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getTopListReward()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376558) + Util.getTimeStamp() + GameData.GameText.GetString(376652) + DataGameUser.Base.uid + GameData.GameText.GetString(376674) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same payload shape as getTopList, built from its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getVcard()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376688) + Util.getTimeStamp() + GameData.GameText.GetString(376780) + DataGameUser.Base.uid + GameData.GameText.GetString(376802) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same payload shape as getTopList, built from its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getVcardReward()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376816) + Util.getTimeStamp() + GameData.GameText.GetString(376904) + DataGameUser.Base.uid + GameData.GameText.GetString(376926) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// The only method in this part that skips gameRequest. It calls globe.xmlReqest with the
		/// bare server URL (no page suffix), an empty url and empty data, and returns a string
		/// rather than a MemoryStream. No session values are sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getWebInfo()
		{
			var host = DataGame.ServerUrl;
			var url = "";
			var data = "";
			return globe.xmlReqest(host, url, data);
		}
		
		/// <summary>
		/// Shared builder for all twelve *_Action1 to *_Action3 wrappers below: id follows one
		/// separator and stype follows another, both appended as given with no escaping in this
		/// method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Action(string id, string stype)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(376940) + Util.getTimeStamp() + GameData.GameText.GetString(377032) + DataGameUser.Base.uid + GameData.GameText.GetString(377054) + DataGameUser.Base.sid + GameData.GameText.GetString(377068) + id + GameData.GameText.GetString(377080) + stype;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Each of the four list wrappers (Hufa, Mengzhu, Shenren, Tianwang) passes one fixed
		/// GameText entry as the id for getWulinShenghui_List, so the wrappers differ only in that
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Hufa()
		{
			return DataGamePost.getWulinShenghui_List(GameData.GameText.GetString(377096));
		}
		
		/// <summary>
		/// Each Action wrapper supplies a fixed pair of GameText entries, first as id and then as
		/// stype, to getWulinShenghui_Action.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Hufa_Action1()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377102), GameData.GameText.GetString(377108));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Hufa_Action2()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377114), GameData.GameText.GetString(377120));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Hufa_Action3()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377126), GameData.GameText.GetString(377132));
		}
		
		/// <summary>
		/// id is the only value that varies between the four list wrappers; it is placed last,
		/// after the sid and one separator entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_List(string id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377138) + Util.getTimeStamp() + GameData.GameText.GetString(377228) + DataGameUser.Base.uid + GameData.GameText.GetString(377250) + DataGameUser.Base.sid + GameData.GameText.GetString(377264) + id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Fixed-id call through getWulinShenghui_List, like getWulinShenghui_Hufa.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Mengzhu()
		{
			return DataGamePost.getWulinShenghui_List(GameData.GameText.GetString(377276));
		}
		
		/// <summary>
		/// Fixed id and stype pair sent through getWulinShenghui_Action.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Mengzhu_Action1()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377282), GameData.GameText.GetString(377288));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Mengzhu_Action2()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377294), GameData.GameText.GetString(377300));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Mengzhu_Action3()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377306), GameData.GameText.GetString(377312));
		}
		
		/// <summary>
		/// Not routed through getWulinShenghui_List: this request carries no id and ends at the
		/// sid, with its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_MengzhuList()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377318) + Util.getTimeStamp() + GameData.GameText.GetString(377422) + DataGameUser.Base.uid + GameData.GameText.GetString(377444) + DataGameUser.Base.sid;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Fixed-id call through getWulinShenghui_List, like getWulinShenghui_Hufa.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Shenren()
		{
			return DataGamePost.getWulinShenghui_List(GameData.GameText.GetString(377458));
		}
		
		/// <summary>
		/// Fixed id and stype pair sent through getWulinShenghui_Action.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Shenren_Action1()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377464), GameData.GameText.GetString(377470));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Shenren_Action2()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377476), GameData.GameText.GetString(377482));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Shenren_Action3()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377488), GameData.GameText.GetString(377494));
		}
		
		/// <summary>
		/// Fixed-id call through getWulinShenghui_List, like getWulinShenghui_Hufa.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Tianwang()
		{
			return DataGamePost.getWulinShenghui_List(GameData.GameText.GetString(377500));
		}
		
		/// <summary>
		/// Fixed id and stype pair sent through getWulinShenghui_Action.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Tianwang_Action1()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377506), GameData.GameText.GetString(377512));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Tianwang_Action2()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377518), GameData.GameText.GetString(377524));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getWulinShenghui_Tianwang_Action3()
		{
			return DataGamePost.getWulinShenghui_Action(GameData.GameText.GetString(377530), GameData.GameText.GetString(377536));
		}
		
		/// <summary>
		/// Each getXialv_* builder that takes hero_id appends it last after its own separator
		/// entry. The methods differ only in the GameText entries, so hero_id must already be a
		/// string the server accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Drop(string hero_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377542) + Util.getTimeStamp() + GameData.GameText.GetString(377628) + DataGameUser.Base.uid + GameData.GameText.GetString(377650) + DataGameUser.Base.sid + GameData.GameText.GetString(377664) + hero_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same hero_id pattern as getXialv_Drop, with its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Duanwei(string hero_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377686) + Util.getTimeStamp() + GameData.GameText.GetString(377784) + DataGameUser.Base.uid + GameData.GameText.GetString(377806) + DataGameUser.Base.sid + GameData.GameText.GetString(377820) + hero_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same hero_id pattern as getXialv_Drop, with its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Duanwei_Cancel(string hero_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377842) + Util.getTimeStamp() + GameData.GameText.GetString(377938) + DataGameUser.Base.uid + GameData.GameText.GetString(377960) + DataGameUser.Base.sid + GameData.GameText.GetString(377974) + hero_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// hero_id comes first and mode_id last, each after its own separator; the argument order
		/// at call sites must match this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Duanwei_Peiyang(string hero_id, string mode_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(377996) + Util.getTimeStamp() + GameData.GameText.GetString(378084) + DataGameUser.Base.uid + GameData.GameText.GetString(378106) + DataGameUser.Base.sid + GameData.GameText.GetString(378120) + hero_id + GameData.GameText.GetString(378142) + mode_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same hero_id pattern as getXialv_Drop, with its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Duanwei_Save(string hero_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(378164) + Util.getTimeStamp() + GameData.GameText.GetString(378264) + DataGameUser.Base.uid + GameData.GameText.GetString(378286) + DataGameUser.Base.sid + GameData.GameText.GetString(378300) + hero_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same hero_id pattern as getXialv_Drop, with its own GameText entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Guiyuan(string hero_id)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(378322) + Util.getTimeStamp() + GameData.GameText.GetString(378416) + DataGameUser.Base.uid + GameData.GameText.GetString(378438) + DataGameUser.Base.sid + GameData.GameText.GetString(378452) + hero_id;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// getXialv_Hotel and getXialv_Hotel_Refresh both call getXialv_Hotel_Do and differ only in
		/// the fixed GameText value each passes as refresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Hotel()
		{
			return DataGamePost.getXialv_Hotel_Do(GameData.GameText.GetString(378474));
		}
		
		/// <summary>
		/// refresh is appended after the sid and one separator entry. The two wrappers above supply
		/// it, but any caller may pass another value directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Hotel_Do(string refresh)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(378480) + Util.getTimeStamp() + GameData.GameText.GetString(378578) + DataGameUser.Base.uid + GameData.GameText.GetString(378600) + DataGameUser.Base.sid + GameData.GameText.GetString(378614) + refresh;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// seat is appended last and sent as given, with no range or format check here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Hotel_Get(string seat)
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(378656) + Util.getTimeStamp() + GameData.GameText.GetString(378760) + DataGameUser.Base.uid + GameData.GameText.GetString(378782) + DataGameUser.Base.sid + GameData.GameText.GetString(378796) + seat;
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Carries no caller arguments but, like getTianguanLogAll, ends with a GameText entry
		/// after the sid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Hotel_Ready()
		{
			var host = DataGame.ServerUrl + DataGamePage.PageCommon;
			var referer = "";
			var data = GameData.GameText.GetString(378832) + Util.getTimeStamp() + GameData.GameText.GetString(378926) + DataGameUser.Base.uid + GameData.GameText.GetString(378948) + DataGameUser.Base.sid + GameData.GameText.GetString(378962);
            return globe.gameRequest(host, referer, data);
		}
		
		/// <summary>
		/// Same request as getXialv_Hotel except for the refresh value passed to getXialv_Hotel_Do.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getXialv_Hotel_Refresh()
		{
			return DataGamePost.getXialv_Hotel_Do(GameData.GameText.GetString(378986));
		}
    }
}
