/*
 * Each action sends one game request through DataGamePost and gets back a MemoryStream, then
 * passes it to DataGameFx.Common.Systeminfo. Only when that returns an empty string does the
 * method go on, either parsing the same stream with a DataGameFx handler or returning a fixed
 * GameText message. Many actions call a DataInit_ method before their request, so that setup
 * always precedes the parse. The composite actions (actionHuayuan, actionHuayuan_Zuoqi,
 * actionHunshi) run a first step and continue only when its result lacks a particular GameText
 * string. Some messages are built from DataGameUser fields after a parse, so they depend on that
 * shared state.
 */
using System;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.IO;
using MSXML2;
using SHDocVw;
namespace melnonia
{
	public partial class FormMain:System.Windows.Forms.Form
	{
		/// <summary>花屋-树枝-掉落</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseTreeDrop(string treeid)
		{
			// The request is sent at once; the tree id is passed through unchanged.
			System.IO.MemoryStream res_result = DataGamePost.getHouseTreeDrop(treeid);
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			// An empty Systeminfo result is the success path here, and the fixed text 27632
			// replaces it; any non-empty text is returned as it is.
			if (result == "")
			{
				result = GameData.GameText.GetString(27632);
			}
			return result;
		}
		/// <summary>花屋-树枝-领取</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseTreeGet(string treeid)
		{
			// The same stream is read by Systeminfo and, on success, by House.TreeGet.
			System.IO.MemoryStream res_result = DataGamePost.getHouseTreeGet(treeid);
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				// The parser's output goes through Util.ClearHTML before it is returned, unlike
				// the Huayuan and Hunshi actions further down.
				result = Util.ClearHTML(DataGameFx.House.TreeGet(res_result));
			}
			return result;
		}
		/// <summary>花屋-献花</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseXianHua(string uid, string fid)
		{
			// Both ids go to the request unchanged and are not checked here.
			System.IO.MemoryStream res_result = DataGamePost.getHouseXianhua(uid, fid);
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = Util.ClearHTML(DataGameFx.House.XianHua(res_result));
			}
			return result;
		}
		/// <summary>花屋-烟火-烟火信息</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseYanyi()
		{
			// DataInit_House_Yanyi runs before the request, so its setup is in place before
			// House.Yanyi parses the response.
			DataInit_House_Yanyi();
			System.IO.MemoryStream res_result = DataGamePost.getHouseYanyi();
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = Util.ClearHTML(DataGameFx.House.Yanyi(res_result));
			}
			return result;
		}
		/// <summary>花屋-烟火-烟火奖励</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseYanyiJiangli()
		{
			// The reward response is parsed only when Systeminfo reports nothing.
			System.IO.MemoryStream res_result = DataGamePost.getHouseYanyiJiangli();
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = Util.ClearHTML(DataGameFx.House.YanyiJiangli(res_result));
			}
			return result;
		}
		/// <summary>花屋-烟火-启动烟火会</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHouseYanyiStart()
		{
			// No parser runs on success; the response only matters through Systeminfo.
			System.IO.MemoryStream res_result = DataGamePost.getHouseYanyiStart();
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = GameData.GameText.GetString(27644);
			}
			return result;
		}
		/// <summary>花园统一模块</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan()
		{
			string result = "";
			//坐骑
			result = actionHuayuan_Zuoqi();
			// Text 27658 in the mount step's result stops the run, and actionHouseBase and the
			// Puyi draw are skipped. Only the mount result is returned; the other two results are
			// discarded.
			if (!result.Contains(GameData.GameText.GetString(27658))) {
				actionHouseBase();
				//朴易
				actionHuayuan_Puyi();
			}
			return result;
		}
		/// <summary>花园-朴易-抽牌</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Puyi()
		{
			// Both setup calls run before the request, base first and then the reward list, ahead
			// of the Puyi.Base parse.
			DataInit_Huayuan_Puyi_Base();
			DataInit_Huayuan_Puyi_Paixing_RewardList();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Puyi();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Puyi.Base(res_result);
			}
			return result;
		}
		/// <summary>花园-朴易-换拍</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Puyi_Huanpai(string pos)
		{
			// The card setup runs before the swap request, so the shared Puyi state is prepared
			// before Huanpai parses.
			DataInit_Huayuan_Puyi_Pai();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// pos is forwarded unchanged as the position of the card to swap.
			res_result = DataGamePost.getHuayuan_Puyi_Huanpai(pos);
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Puyi.Huanpai(res_result);
				// This overwrites the parser's return value. The message is built from
				// DataGameUser.Huayuan.Puyi.paixin and pai[0] to pai[4], so it shows whatever that
				// shared state holds after the parse. pai needs at least five entries, or the
				// indexing throws IndexOutOfRangeException.
				result = GameData.GameText.GetString(27672) + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin)+ GameData.GameText.GetString(27696) + DataGameUser.Huayuan.Puyi.pai[0]+ GameData.GameText.GetString(27704) + DataGameUser.Huayuan.Puyi.pai[1]+ GameData.GameText.GetString(27710) + DataGameUser.Huayuan.Puyi.pai[2]+ GameData.GameText.GetString(27716) + DataGameUser.Huayuan.Puyi.pai[3]+ GameData.GameText.GetString(27722) + DataGameUser.Huayuan.Puyi.pai[4]+ GameData.GameText.GetString(27728);
			}
			return result;
		}
		/// <summary>花园-朴易-领奖</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Puyi_Reward()
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Puyi_Reward();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				// Unlike Start and Huanpai, the reward parser's own text is returned directly.
				result = DataGameFx.Huayuan.Puyi.Reward(res_result);
			}
			return result;
		}
		/// <summary>花园-朴易-开始</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Puyi_Start()
		{
			// The same card setup as the swap action runs before the start request.
			DataInit_Huayuan_Puyi_Pai();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Puyi_Start();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Puyi.Start(res_result);
				// It has the same layout as the swap message but uses its own text ids. It also
				// reads paixin and five pai entries from shared state rather than the parser's
				// result.
				result = GameData.GameText.GetString(27736) + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin)+ GameData.GameText.GetString(27760) + DataGameUser.Huayuan.Puyi.pai[0]+ GameData.GameText.GetString(27768) + DataGameUser.Huayuan.Puyi.pai[1]+ GameData.GameText.GetString(27774) + DataGameUser.Huayuan.Puyi.pai[2]+ GameData.GameText.GetString(27780) + DataGameUser.Huayuan.Puyi.pai[3]+ GameData.GameText.GetString(27786) + DataGameUser.Huayuan.Puyi.pai[4]+ GameData.GameText.GetString(27792);
			}
			return result;
		}
		/// <summary>花园-坐骑</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi()
		{
			string result = "";
			//获取坐骑基本信息
			result = actionHuayuan_Zuoqi_Base();
			// If the base result contains text 27800, all five follow-up steps are skipped. When
			// they do run, their results are ignored and only the base result is returned.
			if (!result.Contains(GameData.GameText.GetString(27800))) {
				//升阶
				actionHuayuan_Zuoqi_Level();
				//交互
				actionHuayuan_Zuoqi_Jiaohu();
				//方向
				actionHuayuan_Zuoqi_Fangxiang();
				//骑术
				actionHuayuan_Zuoqi_Skill();
				//纹章
				actionHuayuan_Zuoqi_Fuwen();
			}
			return result;
		}
		/// <summary>花园-坐骑-基本信息</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Base()
		{
			// The base setup runs before the mount info request and the Zuoqi.Base parse.
			DataInit_Huayuan_Zuoqi_Base();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Zuoqi.Base(res_result);
			}
			return result;
		}
		/// <summary>方向</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Fangxiang()
		{
			// The direction setup precedes its request and parse.
			DataInit_Huayuan_Zuoqi_Fangxiang();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi_Fangxiang();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				// The direction parser's text is returned unchanged.
				result = DataGameFx.Huayuan.Zuoqi.Fangxiang(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-纹章</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Fuwen()
		{
			// The crest setup runs before each crest request, including when
			// actionHuayuan_Zuoqi_Fuwen_Update calls this method.
			DataInit_Huayuan_Zuoqi_Fuwen();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi_Fuwen();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Zuoqi.Fuwen(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-纹章领取</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Fuwen_Get(string pos)
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// The response stream is passed straight to Systeminfo and not kept, so no parser
			// runs. The success message comes from the cached crest list instead.
			result = DataGameFx.Common.Systeminfo(DataGamePost.getHuayuan_Zuoqi_Fuwen_Get(pos));
			if (result != "")
			{
				return result;
			}
			string type_name = "";
			int exp = 0;
			// This is a linear search of the cached id array for pos. id, type and exp are
			// parallel arrays read at the same index i, so type and exp must be at least as long
			// as id.
			for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Fuwen.List.id.Length; i++)
			{
				if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[i] == pos) {
					type_name = DataGameFx.Common.ReHuayuanZuoqiFuwenRewardName(DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[i]);
					exp = DataGameUser.Huayuan.Zuoqi.Fuwen.List.exp[i];
					// A crest whose type equals zhuti gives double experience. For example, a
					// listed exp of 15 becomes 30, while a crest of any other type stays at 15.
					if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[i] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti) {
						exp = exp * 2;
					}
					// The search stops at the first matching id, so duplicate ids after it are
					// never read.
					break;
				}
			}
			// If no id matches pos, type_name stays empty and exp stays 0, and the message is text
			// 27814 followed by 0.
			return type_name + GameData.GameText.GetString(27814) + exp;
		}
		/// <summary>花园-坐骑-纹章更新列表（有获取都更新）</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Fuwen_Update()
		{
			// The list setup runs before the update request.
			DataInit_Huayuan_Zuoqi_FuwenList();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi_Fuwen_Update();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				//重设纹章
				actionHuayuan_Zuoqi_Fuwen();
				// The nested call at this point has already sent its own crest request and parsed
				// it. This line then parses the update response with the same Fuwen parser, so the
				// update response is parsed last and its text is what is returned.
				result = DataGameFx.Huayuan.Zuoqi.Fuwen(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-交互信息</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Jiaohu()
		{
			// The interaction setup runs before the request.
			DataInit_Huayuan_Zuoqi_Jiaohu();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// This one request method has no get prefix, unlike the others.
			res_result = DataGamePost.HuayuanZuoqiInteract();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Zuoqi.Jiaohu(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-我要采魂</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Jiaohu_Cai()
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// A soul count of zero triggers an interaction refresh before gathering. Its result is
			// discarded, and hunnum may be updated by it.
			if (DataGameUser.Huayuan.Zuoqi.Base.hunnum == 0) {
				//获取坐骑交互信息
				actionHuayuan_Zuoqi_Jiaohu();
			}
			res_result = DataGamePost.getHuayuan_Zuoqi_Jiaohu_Cai();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				// hunnum is saved after the request but before Jiaohu_Cai parses it, so the
				// difference is the amount gained. For example, 12 before and 20 after gives a
				// message with 8 gained and 20 in total.
				int hun_befor = DataGameUser.Huayuan.Zuoqi.Base.hunnum;
				DataGameFx.Huayuan.Zuoqi.Jiaohu_Cai(res_result);
				result = GameData.GameText.GetString(27826) + (DataGameUser.Huayuan.Zuoqi.Base.hunnum - hun_befor) + GameData.GameText.GetString(27840) + DataGameUser.Huayuan.Zuoqi.Base.hunnum;
			}
			return result;
		}
		/// <summary>花园-坐骑-重置采魂时间</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Jiaohu_ClearLasttime()
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// No setup call runs before resetting the gather timer.
			res_result = DataGamePost.getHuayuan_Zuoqi_Jiaohu_ClearLasttime();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				// The parser's text is returned unchanged.
				result = DataGameFx.Huayuan.Zuoqi.Jiaohu_ClearLasttime(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-升级</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Level()
		{
			// The level setup precedes the upgrade request.
			DataInit_Huayuan_Zuoqi_Level();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi_Level();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Zuoqi.Level(res_result);
			}
			return result;
		}
		/// <summary>花园-坐骑-进阶1(魏阳)</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Level_Weiyang()
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// The response goes only to Systeminfo, and success yields the fixed text 27856.
			result = DataGameFx.Common.Systeminfo(DataGamePost.getHuayuan_Zuoqi_Level_Weiyang());
			if (result == "")
			{
				result = GameData.GameText.GetString(27856);
			}
			return result;
		}
		/// <summary>花园-坐骑-祈祷</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Qi()
		{
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			// As with the advancement action, success returns the fixed text 27870 and the
			// response is not parsed.
			result = DataGameFx.Common.Systeminfo(DataGamePost.getHuayuan_Zuoqi_Qi());
			if (result == "")
			{
				result = GameData.GameText.GetString(27870);
			}
			return result;
		}
		/// <summary>花园-坐骑-骑术信息</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHuayuan_Zuoqi_Skill()
		{
			// The skill setup precedes its request and parse.
			DataInit_Huayuan_Zuoqi_Skill();
			System.IO.MemoryStream res_result = new System.IO.MemoryStream();
			string result = "";
			res_result = DataGamePost.getHuayuan_Zuoqi_Skill();
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Huayuan.Zuoqi.Skill(res_result);
			}
			return result;
		}
		/// <summary>花园日志-追加信息</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionHuayuanLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
		{
			// Only nclass gets a default, text 27884. The other three class values and txt reach
			// pp_LogAdd unchanged, targeting tHuayuanLog.
			if (nclass == "")
			{
				nclass = GameData.GameText.GetString(27884);
			}
			pp_LogAdd(this.tHuayuanLog, txt, nclass, nclass2, nclass3, nclass4);
		}
		/// <summary>花园-日志-清空</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void actionHuayuanLogClear()
		{
			// This clears the whole garden log control at once.
			tHuayuanLog.Clear();
		}
		/// <summary>魂室</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHunshi()
		{
			string result = "";
			//铺魂
			result = actionHunshiPuhun();
			// Text 27892 in the spreading step's result skips the treasure store step. Only the
			// spreading result is returned either way.
			if (!result.Contains(GameData.GameText.GetString(27892))) {
				//魂宝仓库
				actionHunshiBao();
			}
			return result;
		}
		/// <summary>魂符-魂宝</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHunshiBao()
		{
			// The treasure setup runs before the request, ahead of the Hunshi.Bao parse.
			DataInit_Hunshi_Bao();
			System.IO.MemoryStream res_result = DataGamePost.getHunshiBao();
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = DataGameFx.Hunshi.Bao(res_result);
			}
			return result;
		}
		/// <summary>魂室-魂符-魂宝-位移</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string actionHunshiBaoTunbing(string old_row, string old_rank, string target_row, string target_rank)
		{
			// The four position values are forwarded as strings with no range check here. Success
			// returns the fixed text 27906 and the response is not parsed.
			System.IO.MemoryStream res_result = DataGamePost.getHunshiBaoTunbing(old_row, old_rank, target_row, target_rank);
			string result = "";
			result = DataGameFx.Common.Systeminfo(res_result);
			if (result == "")
			{
				result = GameData.GameText.GetString(27906);
			}
			return result;
		}
	}
}
