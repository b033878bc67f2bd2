/*
 * Builds one request per game action and returns, as a MemoryStream, whatever globe.gameRequest
 * yields for it. Every method that builds a request sends it to DataGame.ServerUrl joined with
 * DataGamePage.PageCommon, with empty form data. Everything that varies goes into the third
 * argument: a fragment looked up from GameData.GameText by number, a fresh timestamp, the current
 * DataGameUser.Base uid and sid, then any caller values, each after its own fragment. The shorter
 * overloads and wrappers fill in fixed values and forward to a fuller method, so they share its
 * request format. No state is kept between calls.
 */
using System.IO;
using System.Runtime.CompilerServices;
namespace melnonia
{
	internal partial class DataGamePost
	{
		/// <summary>
		/// NoInlining, which every method here carries, stops the JIT from inlining the method, so
		/// each one keeps its own stack frame. This overload takes both position values from fixed
		/// GameData.GameText entries and forwards them to the six-argument form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbingTip(string old_row, string old_rank, string target_row, string target_rank)
		{
			return DataGamePost.getHunshiBaoTunbingTip(GameData.GameText.GetString(364042), old_row, old_rank, GameData.GameText.GetString(364048), target_row, target_rank);
		}
		/// <summary>
		/// Appends old position, row and rank, then target position, row and rank, each after its
		/// own fragment. C# string concatenation turns a null argument into an empty segment
		/// instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiBaoTunbingTip(string old_position, string old_row, string old_rank, string target_position, string target_row, string target_rank)
		{
			// The URL is the same for every request in this file, so requests differ only in the
			// fragments and values of the third argument.
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			// Form data is always empty here, so all request data goes in the third argument.
			string strFormData = "";
			// Util.getTimeStamp is called on every request, so two calls with the same arguments
			// still give different strings. uid and sid are read from DataGameUser.Base at call
			// time, so the request carries whatever session values are set then.
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364054) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(364142) + DataGameUser.Base.uid + GameData.GameText.GetString(364164) + DataGameUser.Base.sid + GameData.GameText.GetString(364178) + old_position + GameData.GameText.GetString(364210) + old_row + GameData.GameText.GetString(364232) + old_rank + GameData.GameText.GetString(364256) + target_position + GameData.GameText.GetString(364294) + target_row + GameData.GameText.GetString(364322) + target_rank);
		}
		/// <summary>
		/// Sends only the common part: the leading fragment, timestamp, uid and sid, with no caller
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiPuhun()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364352) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(364456) + DataGameUser.Base.uid + GameData.GameText.GetString(364478) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// Appends the id as the last segment, after its fragment; getHunshiPuhunGetAll reuses this
		/// method with a fixed id.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiPuhunGet(string id)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364492) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(364600) + DataGameUser.Base.uid + GameData.GameText.GetString(364622) + DataGameUser.Base.sid + GameData.GameText.GetString(364636) + id);
		}
		/// <summary>
		/// Passes a fixed GameData.GameText entry as the id, so the result is exactly a
		/// getHunshiPuhunGet request with that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiPuhunGetAll()
		{
			return DataGamePost.getHunshiPuhunGet(GameData.GameText.GetString(364650));
		}
		/// <summary>
		/// Takes no argument but ends with one more fixed fragment after the sid, so its extra
		/// content never changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHunshiPuhunStart()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364656) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(364752) + DataGameUser.Base.uid + GameData.GameText.GetString(364774) + DataGameUser.Base.sid + GameData.GameText.GetString(364788));
		}
		/// <summary>
		/// Builds only the common part with its own fragments; the type-based requests go through
		/// getHuoyaoRewardDo instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuoyaoReward()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364806) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(364898) + DataGameUser.Base.uid + GameData.GameText.GetString(364920) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// getHuoyaoRewardDay and getHuoyaoRewardUp differ only in the fixed type they pass to
		/// getHuoyaoRewardDo, so any change to that method's format changes both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuoyaoRewardDay()
		{
			return DataGamePost.getHuoyaoRewardDo(GameData.GameText.GetString(364934));
		}
		/// <summary>
		/// The type comes from a caller or from one of the two wrappers and is appended last, after
		/// its own fragment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuoyaoRewardDo(string type)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(364940) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365026) + DataGameUser.Base.uid + GameData.GameText.GetString(365048) + DataGameUser.Base.sid + GameData.GameText.GetString(365062) + type);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getHuoyaoRewardUp()
		{
			return DataGamePost.getHuoyaoRewardDo(GameData.GameText.GetString(365078));
		}
		/// <summary>
		/// Takes no argument and sends only the common part, built from its own GameData.GameText
		/// keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getJingjieUp()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365084) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365182) + DataGameUser.Base.uid + GameData.GameText.GetString(365204) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// getKillBeast and getKillBeastShuiPianHeChen have the same shape and differ only in the
		/// fragment keys they read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKillBeast()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365218) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365310) + DataGameUser.Base.uid + GameData.GameText.GetString(365332) + DataGameUser.Base.sid);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKillBeastShuiPianHeChen()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365346) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365436) + DataGameUser.Base.uid + GameData.GameText.GetString(365458) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// This overload builds its own request with separate fragment keys instead of calling the
		/// id overload. The two overloads therefore share no code and must be changed one at a
		/// time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKillBeastUpdate()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365472) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365568) + DataGameUser.Base.uid + GameData.GameText.GetString(365590) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// Same common part as the overload without an argument, but read from different keys, with
		/// the id appended at the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKillBeastUpdate(string id)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365604) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365700) + DataGameUser.Base.uid + GameData.GameText.GetString(365722) + DataGameUser.Base.sid + GameData.GameText.GetString(365736) + id);
		}
		/// <summary>
		/// Sends only the common part, with no caller value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKillBeastUpdatePeiFang()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365750) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365844) + DataGameUser.Base.uid + GameData.GameText.GetString(365866) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// Sends only the common part; getKuafuZhengbaCanbai and getKuafuZhengbaCanbaiList build
		/// their requests separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKuafuZhengba()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(365880) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(365970) + DataGameUser.Base.uid + GameData.GameText.GetString(365992) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// stype is appended last, after its fragment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKuafuZhengbaCanbai(string stype)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366006) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366098) + DataGameUser.Base.uid + GameData.GameText.GetString(366120) + DataGameUser.Base.sid + GameData.GameText.GetString(366134) + stype);
		}
		/// <summary>
		/// Takes no argument but ends with a fixed fragment after the sid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKuafuZhengbaCanbaiList()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366178) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366266) + DataGameUser.Base.uid + GameData.GameText.GetString(366288) + DataGameUser.Base.sid + GameData.GameText.GetString(366302));
		}
		/// <summary>
		/// Sends only the common part, read from its own keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKuafuZhudui()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366328) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366430) + DataGameUser.Base.uid + GameData.GameText.GetString(366452) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// stype is appended last, after its fragment, as in getKuafuZhengbaCanbai but with
		/// different keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfu(string stype)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366466) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366558) + DataGameUser.Base.uid + GameData.GameText.GetString(366580) + DataGameUser.Base.sid + GameData.GameText.GetString(366594) + stype);
		}
		/// <summary>
		/// step_id goes into the request before func_id, the same order as the parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfu_FinishFuncGuide(string step_id, string func_id)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366620) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366724) + DataGameUser.Base.uid + GameData.GameText.GetString(366746) + DataGameUser.Base.sid + GameData.GameText.GetString(366760) + step_id + GameData.GameText.GetString(366782) + func_id);
		}
		/// <summary>
		/// type is appended before queue_code, each after its own fragment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfuClearLasttime(string type, string queue_code)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366804) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(366898) + DataGameUser.Base.uid + GameData.GameText.GetString(366920) + DataGameUser.Base.sid + GameData.GameText.GetString(366934) + type + GameData.GameText.GetString(366950) + queue_code);
		}
		/// <summary>
		/// The request puts clear first, then skill_id, then pos, not the parameter order skill_id,
		/// clear, pos. Each value is placed by its name, so callers still pass arguments in
		/// parameter order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfuSet(string skill_id, string clear, string pos)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(366978) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367078) + DataGameUser.Base.uid + GameData.GameText.GetString(367100) + DataGameUser.Base.sid + GameData.GameText.GetString(367114) + clear + GameData.GameText.GetString(367132) + skill_id + GameData.GameText.GetString(367156) + pos);
		}
		/// <summary>
		/// Forwards with an empty alert_skill_id and with fixed GameData.GameText entries for
		/// hero_id and learnFlg.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfuUp(string skill_id)
		{
			return DataGamePost.getKungfuUp(skill_id, "", GameData.GameText.GetString(367170), GameData.GameText.GetString(367176));
		}
		/// <summary>
		/// The request lists hero_id, skill_id, learnFlg, then alert_skill_id. Through the
		/// one-argument wrappers alert_skill_id is empty, so the request ends with its fragment and
		/// nothing after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfuUp(string skill_id, string alert_skill_id, string hero_id, string learnFlg)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(367190) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367282) + DataGameUser.Base.uid + GameData.GameText.GetString(367304) + DataGameUser.Base.sid + GameData.GameText.GetString(367318) + hero_id + GameData.GameText.GetString(367340) + skill_id + GameData.GameText.GetString(367364) + learnFlg + GameData.GameText.GetString(367388) + alert_skill_id);
		}
		/// <summary>
		/// Same shape as the one-argument getKungfuUp, but hero_id and learnFlg come from other
		/// GameData.GameText keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getKungfuUp_Task(string skill_id)
		{
			return DataGamePost.getKungfuUp(skill_id, "", GameData.GameText.GetString(367424), GameData.GameText.GetString(367430));
		}
		/// <summary>
		/// Forwards a fixed GameData.GameText entry as the id to the overload below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getLixianReward()
		{
			return DataGamePost.getLixianReward(GameData.GameText.GetString(367442));
		}
		/// <summary>
		/// The id is appended last, after its fragment, whether a caller passes it or the overload
		/// without an argument does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getLixianReward(string id)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(367448) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367554) + DataGameUser.Base.uid + GameData.GameText.GetString(367576) + DataGameUser.Base.sid + GameData.GameText.GetString(367590) + id);
		}
		/// <summary>
		/// Sends only the common part, with no caller value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getLoginReward()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(367628) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367724) + DataGameUser.Base.uid + GameData.GameText.GetString(367746) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// getLoginReward, getLoginRewardAction and getLoginRewardSign build the same common part
		/// and differ only in the fragment keys they read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getLoginRewardAction()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(367760) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367866) + DataGameUser.Base.uid + GameData.GameText.GetString(367888) + DataGameUser.Base.sid);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getLoginRewardSign()
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(367902) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(367984) + DataGameUser.Base.uid + GameData.GameText.GetString(368006) + DataGameUser.Base.sid);
		}
		/// <summary>
		/// The id is appended last, after its fragment. Like every value here, it goes in exactly
		/// as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemoryStream getMailContent(string id)
		{
			string url = DataGame.ServerUrl + DataGamePage.PageCommon;
			string strFormData = "";
			return globe.gameRequest(url, strFormData, GameData.GameText.GetString(368020) + Util.getTimeStamp().ToString() + GameData.GameText.GetString(368108) + DataGameUser.Base.uid + GameData.GameText.GetString(368130) + DataGameUser.Base.sid + GameData.GameText.GetString(368144) + id);
		}
	}
}
