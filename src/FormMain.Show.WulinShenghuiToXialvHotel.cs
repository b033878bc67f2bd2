/*
 * Copies values from the shared DataGameUser object into this form's labels, buttons and one list
 * view, covering two WulinShenghui event panels and several Xialv panels. Each method reads one
 * branch of that data, sets text and colours, and turns action buttons on or off from boolean
 * flags. Several methods first call GameData.GameText.Check with a code and return without
 * touching any control when it returns true. FaceShow_Xialv runs FaceShow_Xialv_List and then
 * FaceShow_Xialv_Hotel, and the hotel method fills its summary labels before calling the count and
 * list methods. Some values go into two labels: one on the main panel and one on an auto-task
 * settings panel.
 */
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Collections.Generic;
using AxSHDocVw;
namespace melnonia
{
	public partial class FormMain : Form
	{
        /// <summary>
        /// Refreshes the Shenren panel of the event. When Check(2324) returns true the method
        /// leaves early, and every label and button keeps what it last showed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_WulinShenghui_Shenren()
		{	if(GameData.GameText.Check(2324))return;
			// renqi, action1shenwang and action2exp are assigned to Text as they are, so they are
			// already strings; only action3num needs ToString.
			labWulinShenghuiShenrenRenqi.Text = DataGameUser.WulinShenghui.Shenren.renqi;
			labWulinShenghuiShenrenShenwang.Text = DataGameUser.WulinShenghui.Shenren.action1shenwang;
			labWulinShenghuiShenrenExp.Text = DataGameUser.WulinShenghui.Shenren.action2exp;
			labWulinShenghuiShenrenRewardNum.Text = DataGameUser.WulinShenghui.Shenren.action3num.ToString();
			// While action1 is false the first action is still open, so its text is black and its
			// button is enabled. Once action1 is true the text turns green and the button is
			// disabled, so the action cannot be sent again from here.
			if(!DataGameUser.WulinShenghui.Shenren.action1)
			{	labWulinShenghuiShenrenActionTxt.Text = GameData.GameText.GetString(67326);
				labWulinShenghuiShenrenActionTxt.ForeColor = Color.Black;
				btnWulinShenghuiShenrenAction.Enabled = true;
			}
			else
			{	labWulinShenghuiShenrenActionTxt.Text = GameData.GameText.GetString(67336);
				labWulinShenghuiShenrenActionTxt.ForeColor = Color.Green;
				btnWulinShenghuiShenrenAction.Enabled = false;
			}
			// The second action has three states, checked in this order. Without action2quanxian
			// it is grey and disabled whatever action2 holds. With it, black and enabled while
			// action2 is false. Once action2 is true it turns green and disabled. Testing action2
			// first would enable the button for a user who lacks action2quanxian.
			if(!DataGameUser.WulinShenghui.Shenren.action2quanxian)
			{	labWulinShenghuiShenrenActionTxt2.Text = GameData.GameText.GetString(67346);
				labWulinShenghuiShenrenActionTxt2.ForeColor = Color.DimGray;
				btnWulinShenghuiShenrenAction2.Enabled = false;
			}
			else if(!DataGameUser.WulinShenghui.Shenren.action2)
			{	labWulinShenghuiShenrenActionTxt2.Text = GameData.GameText.GetString(67356);
				labWulinShenghuiShenrenActionTxt2.ForeColor = Color.Black;
				btnWulinShenghuiShenrenAction2.Enabled = true;
			}
			else
			{	labWulinShenghuiShenrenActionTxt2.Text = GameData.GameText.GetString(67366);
				labWulinShenghuiShenrenActionTxt2.ForeColor = Color.Green;
				btnWulinShenghuiShenrenAction2.Enabled = false;
			}
			// The reward button only changes its enabled state, which is the inverse of action3;
			// no reward label changes here.
			if(!DataGameUser.WulinShenghui.Shenren.action3)
			{	btnWulinShenghuiShenrenReward.Enabled = true;
			}
			else
			{	btnWulinShenghuiShenrenReward.Enabled = false;
			}
		}
        /// <summary>
        /// Same logic as the Shenren panel, applied to the Tianwang data with its own Check code
        /// and text ids: a one-state-flip first action, a three-state second action gated by
        /// action2quanxian, and a reward button enabled while action3 is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_WulinShenghui_Tianwang()
		{	if(GameData.GameText.Check(2328))return;
			labWulinShenghuiTianwangRenqi.Text = DataGameUser.WulinShenghui.Tianwang.renqi;
			labWulinShenghuiTianwangShenwang.Text = DataGameUser.WulinShenghui.Tianwang.action1shenwang;
			labWulinShenghuiTianwangExp.Text = DataGameUser.WulinShenghui.Tianwang.action2exp;
			labWulinShenghuiTianwangRewardNum.Text = DataGameUser.WulinShenghui.Tianwang.action3num.ToString();
			if(!DataGameUser.WulinShenghui.Tianwang.action1)
			{	labWulinShenghuiTianwangActionTxt.Text = GameData.GameText.GetString(67376);
				labWulinShenghuiTianwangActionTxt.ForeColor = Color.Black;
				btnWulinShenghuiTianwangAction.Enabled = true;
			}
			else
			{	labWulinShenghuiTianwangActionTxt.Text = GameData.GameText.GetString(67386);
				labWulinShenghuiTianwangActionTxt.ForeColor = Color.Green;
				btnWulinShenghuiTianwangAction.Enabled = false;
			}
			if(!DataGameUser.WulinShenghui.Tianwang.action2quanxian)
			{	labWulinShenghuiTianwangActionTxt2.Text = GameData.GameText.GetString(67396);
				labWulinShenghuiTianwangActionTxt2.ForeColor = Color.DimGray;
				btnWulinShenghuiTianwangAction2.Enabled = false;
			}
			else if(!DataGameUser.WulinShenghui.Tianwang.action2)
			{	labWulinShenghuiTianwangActionTxt2.Text = GameData.GameText.GetString(67406);
				labWulinShenghuiTianwangActionTxt2.ForeColor = Color.Black;
				btnWulinShenghuiTianwangAction2.Enabled = true;
			}
			else
			{	labWulinShenghuiTianwangActionTxt2.Text = GameData.GameText.GetString(67416);
				labWulinShenghuiTianwangActionTxt2.ForeColor = Color.Green;
				btnWulinShenghuiTianwangAction2.Enabled = false;
			}
			if(!DataGameUser.WulinShenghui.Tianwang.action3)
			{	btnWulinShenghuiTianwangReward.Enabled = true;
			}
			else
			{	btnWulinShenghuiTianwangReward.Enabled = false;
			}
		}
        /// <summary>
        /// Runs the list first and the hotel second. Neither call is gated here, but the hotel list
        /// has its own Check, so the hotel labels can update while the hotel list stays as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv()
		{	FaceShow_Xialv_List();
			FaceShow_Xialv_Hotel();
		}
        /// <summary>
        /// If Check(2332) returns true, nothing on this panel changes, including the count labels,
        /// because FaceShow_Xialv_Duanwei_Num is only called at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv_Duanwei()
		{	if(GameData.GameText.Check(2332))return;
			// The four money values go to the auto-task panel labels here and to the main panel
			// labels just below.
			labAutoTaskSetXialvDuanweiMoney1.Text = DataGameUser.Xialv.Duanwei.money1;
			labAutoTaskSetXialvDuanweiMoney2.Text = DataGameUser.Xialv.Duanwei.money2;
			labAutoTaskSetXialvDuanweiMoney3.Text = DataGameUser.Xialv.Duanwei.money3;
			labAutoTaskSetXialvDuanweiMoney4.Text = DataGameUser.Xialv.Duanwei.money4;

			labXialvDuanweiMoney1.Text = DataGameUser.Xialv.Duanwei.money1;
			labXialvDuanweiMoney2.Text = DataGameUser.Xialv.Duanwei.money2;
			labXialvDuanweiMoney3.Text = DataGameUser.Xialv.Duanwei.money3;
			labXialvDuanweiMoney4.Text = DataGameUser.Xialv.Duanwei.money4;
			labXialvDuanweiXialvName.Text = DataGameUser.Xialv.Duanwei.xialv_name;
			// pingzhi is lowered by one before ToColor, so a pingzhi of 1 uses colour index 0. The
			// hotel list applies the same shift.
			labXialvDuanweiXialvName.ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.Duanwei.xialv_pingzhi-1);
			labXialvDuanweiXialvZhanli.Text = DataGameUser.Xialv.Duanwei.xialv_zhanli;
			// jingjie, level and chaoyue are each shown with a text suffix appended after the
			// value.
			labXialvDuanweiJingjie.Text = DataGameUser.Xialv.Duanwei.jingjie + GameData.GameText.GetString(67426);
			labXialvDuanweiLevel.Text = DataGameUser.Xialv.Duanwei.level + GameData.GameText.GetString(67432);
			labXialvDuanweiChaoyue.Text = DataGameUser.Xialv.Duanwei.chaoyue + GameData.GameText.GetString(67438);
			labXialvDuanweiScore.Text = DataGameUser.Xialv.Duanwei.score.ToString();
			labXialvDuanweiShuxing_mingzhong.Text = DataGameUser.Xialv.Duanwei.shuxing_mingzhong.ToString();
			// Each of the five attribute labels gets an extra suffix only when the value equals
			// its own max. The test is equality, so a value above the max gets no suffix.
			if(DataGameUser.Xialv.Duanwei.shuxing_mingzhong==DataGameUser.Xialv.Duanwei.shuxing_mingzhong_max){ labXialvDuanweiShuxing_mingzhong.Text += GameData.GameText.GetString(67444); }
			labXialvDuanweiShuxing_baoji.Text = DataGameUser.Xialv.Duanwei.shuxing_baoji.ToString();
			if(DataGameUser.Xialv.Duanwei.shuxing_baoji==DataGameUser.Xialv.Duanwei.shuxing_baoji_max){ labXialvDuanweiShuxing_baoji.Text += GameData.GameText.GetString(67454); }
			labXialvDuanweiShuxing_sudu.Text = DataGameUser.Xialv.Duanwei.shuxing_sudu.ToString();
			if(DataGameUser.Xialv.Duanwei.shuxing_sudu==DataGameUser.Xialv.Duanwei.shuxing_sudu_max){ labXialvDuanweiShuxing_sudu.Text += GameData.GameText.GetString(67464); }
			labXialvDuanweiShuxing_shanbi.Text = DataGameUser.Xialv.Duanwei.shuxing_shanbi.ToString();
			if(DataGameUser.Xialv.Duanwei.shuxing_shanbi==DataGameUser.Xialv.Duanwei.shuxing_shanbi_max){ labXialvDuanweiShuxing_shanbi.Text += GameData.GameText.GetString(67474); }
			labXialvDuanweiShuxing_renxin.Text = DataGameUser.Xialv.Duanwei.shuxing_renxin.ToString();
			if(DataGameUser.Xialv.Duanwei.shuxing_renxin==DataGameUser.Xialv.Duanwei.shuxing_renxin_max){ labXialvDuanweiShuxing_renxin.Text += GameData.GameText.GetString(67484); }
			// shuxing_score has no max check, unlike the five attributes above it.
			labXialvDuanweiShuxing_score.Text = DataGameUser.Xialv.Duanwei.shuxing_score.ToString();
			// The "2" values are compared with the current ones. Any value of -1 or below means
			// there is nothing to compare, and the label keeps its previous text and colour. If
			// higher, the difference is inserted between two texts in green; if lower, in red; if
			// equal, black with no difference text. Example: mingzhong 40 and mingzhong2 55 gives
			// tmpNum 15 in green, and mingzhong2 30 gives 10 in red.
			if(DataGameUser.Xialv.Duanwei.shuxing_mingzhong2>-1)
			{	labXialvDuanweiShuxing_mingzhong2.Text = DataGameUser.Xialv.Duanwei.shuxing_mingzhong2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_mingzhong2 > DataGameUser.Xialv.Duanwei.shuxing_mingzhong)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_mingzhong2-DataGameUser.Xialv.Duanwei.shuxing_mingzhong;
					labXialvDuanweiShuxing_mingzhong2.Text = labXialvDuanweiShuxing_mingzhong2.Text + GameData.GameText.GetString(67494) + tmpNum.ToString() + GameData.GameText.GetString(67502);
					labXialvDuanweiShuxing_mingzhong2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_mingzhong2 < DataGameUser.Xialv.Duanwei.shuxing_mingzhong)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_mingzhong-DataGameUser.Xialv.Duanwei.shuxing_mingzhong2;
					labXialvDuanweiShuxing_mingzhong2.Text = labXialvDuanweiShuxing_mingzhong2.Text + GameData.GameText.GetString(67510) + tmpNum.ToString() + GameData.GameText.GetString(67518);
					labXialvDuanweiShuxing_mingzhong2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_mingzhong2.ForeColor = Color.Black;
				}
				// The max suffix is appended after any difference text, so a label can carry both.
				if(DataGameUser.Xialv.Duanwei.shuxing_mingzhong2==DataGameUser.Xialv.Duanwei.shuxing_mingzhong_max){ labXialvDuanweiShuxing_mingzhong2.Text +=GameData.GameText.GetString(67526); }
			}
			// Same comparison for baoji2 against baoji: green with the gain, red with the loss,
			// black when equal, plus a suffix at baoji_max.
			if(DataGameUser.Xialv.Duanwei.shuxing_baoji2>-1)
			{	labXialvDuanweiShuxing_baoji2.Text = DataGameUser.Xialv.Duanwei.shuxing_baoji2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_baoji2 > DataGameUser.Xialv.Duanwei.shuxing_baoji)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_baoji2-DataGameUser.Xialv.Duanwei.shuxing_baoji;
					labXialvDuanweiShuxing_baoji2.Text = labXialvDuanweiShuxing_baoji2.Text + GameData.GameText.GetString(67536) + tmpNum.ToString() + GameData.GameText.GetString(67544);
					labXialvDuanweiShuxing_baoji2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_baoji2 < DataGameUser.Xialv.Duanwei.shuxing_baoji)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_baoji-DataGameUser.Xialv.Duanwei.shuxing_baoji2;
					labXialvDuanweiShuxing_baoji2.Text = labXialvDuanweiShuxing_baoji2.Text + GameData.GameText.GetString(67552) + tmpNum.ToString() + GameData.GameText.GetString(67560);
					labXialvDuanweiShuxing_baoji2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_baoji2.ForeColor = Color.Black;
				}
				if(DataGameUser.Xialv.Duanwei.shuxing_baoji2==DataGameUser.Xialv.Duanwei.shuxing_baoji_max){ labXialvDuanweiShuxing_baoji2.Text +=GameData.GameText.GetString(67568); }
			}
			// Same comparison for sudu2 against sudu, with the suffix when sudu2 equals sudu_max.
			if(DataGameUser.Xialv.Duanwei.shuxing_sudu2>-1)
			{	labXialvDuanweiShuxing_sudu2.Text = DataGameUser.Xialv.Duanwei.shuxing_sudu2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_sudu2 > DataGameUser.Xialv.Duanwei.shuxing_sudu)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_sudu2-DataGameUser.Xialv.Duanwei.shuxing_sudu;
					labXialvDuanweiShuxing_sudu2.Text = labXialvDuanweiShuxing_sudu2.Text + GameData.GameText.GetString(67578) + tmpNum.ToString() + GameData.GameText.GetString(67586);
					labXialvDuanweiShuxing_sudu2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_sudu2 < DataGameUser.Xialv.Duanwei.shuxing_sudu)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_sudu-DataGameUser.Xialv.Duanwei.shuxing_sudu2;
					labXialvDuanweiShuxing_sudu2.Text = labXialvDuanweiShuxing_sudu2.Text + GameData.GameText.GetString(67594) + tmpNum.ToString() + GameData.GameText.GetString(67602);
					labXialvDuanweiShuxing_sudu2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_sudu2.ForeColor = Color.Black;
				}
				if(DataGameUser.Xialv.Duanwei.shuxing_sudu2==DataGameUser.Xialv.Duanwei.shuxing_sudu_max){ labXialvDuanweiShuxing_sudu2.Text +=GameData.GameText.GetString(67610); }
			}
			// Same comparison for shanbi2 against shanbi, with the suffix when shanbi2 equals
			// shanbi_max.
			if(DataGameUser.Xialv.Duanwei.shuxing_shanbi2>-1)
			{	labXialvDuanweiShuxing_shanbi2.Text = DataGameUser.Xialv.Duanwei.shuxing_shanbi2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_shanbi2 > DataGameUser.Xialv.Duanwei.shuxing_shanbi)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_shanbi2-DataGameUser.Xialv.Duanwei.shuxing_shanbi;
					labXialvDuanweiShuxing_shanbi2.Text = labXialvDuanweiShuxing_shanbi2.Text + GameData.GameText.GetString(67620) + tmpNum.ToString() + GameData.GameText.GetString(67628);
					labXialvDuanweiShuxing_shanbi2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_shanbi2 < DataGameUser.Xialv.Duanwei.shuxing_shanbi)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_shanbi-DataGameUser.Xialv.Duanwei.shuxing_shanbi2;
					labXialvDuanweiShuxing_shanbi2.Text = labXialvDuanweiShuxing_shanbi2.Text + GameData.GameText.GetString(67636) + tmpNum.ToString() + GameData.GameText.GetString(67644);
					labXialvDuanweiShuxing_shanbi2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_shanbi2.ForeColor = Color.Black;
				}
				if(DataGameUser.Xialv.Duanwei.shuxing_shanbi2==DataGameUser.Xialv.Duanwei.shuxing_shanbi_max){ labXialvDuanweiShuxing_shanbi2.Text +=GameData.GameText.GetString(67652); }
			}
			// Same comparison for renxin2 against renxin, with the suffix when renxin2 equals
			// renxin_max.
			if(DataGameUser.Xialv.Duanwei.shuxing_renxin2>-1)
			{	labXialvDuanweiShuxing_renxin2.Text = DataGameUser.Xialv.Duanwei.shuxing_renxin2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_renxin2 > DataGameUser.Xialv.Duanwei.shuxing_renxin)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_renxin2-DataGameUser.Xialv.Duanwei.shuxing_renxin;
					labXialvDuanweiShuxing_renxin2.Text = labXialvDuanweiShuxing_renxin2.Text + GameData.GameText.GetString(67662) + tmpNum.ToString() + GameData.GameText.GetString(67670);
					labXialvDuanweiShuxing_renxin2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_renxin2 < DataGameUser.Xialv.Duanwei.shuxing_renxin)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_renxin-DataGameUser.Xialv.Duanwei.shuxing_renxin2;
					labXialvDuanweiShuxing_renxin2.Text = labXialvDuanweiShuxing_renxin2.Text + GameData.GameText.GetString(67678) + tmpNum.ToString() + GameData.GameText.GetString(67686);
					labXialvDuanweiShuxing_renxin2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_renxin2.ForeColor = Color.Black;
				}
				if(DataGameUser.Xialv.Duanwei.shuxing_renxin2==DataGameUser.Xialv.Duanwei.shuxing_renxin_max){ labXialvDuanweiShuxing_renxin2.Text +=GameData.GameText.GetString(67694); }
			}
			// score2 follows the same green/red/black comparison as the attributes but gets no max
			// suffix.
			if(DataGameUser.Xialv.Duanwei.shuxing_score2>-1)
			{	labXialvDuanweiShuxing_score2.Text = DataGameUser.Xialv.Duanwei.shuxing_score2.ToString();
				if(DataGameUser.Xialv.Duanwei.shuxing_score2 > DataGameUser.Xialv.Duanwei.shuxing_score)
				{ 	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_score2-DataGameUser.Xialv.Duanwei.shuxing_score;
					labXialvDuanweiShuxing_score2.Text = labXialvDuanweiShuxing_score2.Text + GameData.GameText.GetString(67704) + tmpNum.ToString() + GameData.GameText.GetString(67712);
					labXialvDuanweiShuxing_score2.ForeColor = Color.Green;
				}
				else if(DataGameUser.Xialv.Duanwei.shuxing_score2 < DataGameUser.Xialv.Duanwei.shuxing_score)
				{	int tmpNum=DataGameUser.Xialv.Duanwei.shuxing_score-DataGameUser.Xialv.Duanwei.shuxing_score2;
					labXialvDuanweiShuxing_score2.Text = labXialvDuanweiShuxing_score2.Text + GameData.GameText.GetString(67720) + tmpNum.ToString() + GameData.GameText.GetString(67728);
					labXialvDuanweiShuxing_score2.ForeColor = Color.Red;
				}
				else
				{	labXialvDuanweiShuxing_score2.ForeColor = Color.Black;
				}
			}
			// The counts are refreshed last, and only when the Check at the top did not return
			// early.
			FaceShow_Xialv_Duanwei_Num();
		}
        /// <summary>
        /// Writes num to both the main panel and the auto-task panel. This method has no Check of
        /// its own, so calling it directly updates the counts even where the full Duanwei refresh
        /// would return early.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv_Duanwei_Num()
		{	labXialvDuanweiNum.Text = DataGameUser.Xialv.Duanwei.num.ToString();
			labAutoTaskSetXialvDuanweiNum.Text = DataGameUser.Xialv.Duanwei.num.ToString();
		}
        /// <summary>
        /// This method has no Check, so the description, time, silver and xiahun labels are always
        /// rewritten. lasttime goes through Util.getTimeFromSec to become display text before the
        /// count and list methods run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv_Hotel()
		{	labXialvHotelDesc.Text = DataGameUser.Xialv.Hotel.citydesc;
			labXialvHotelLasttime.Text = Util.getTimeFromSec(DataGameUser.Xialv.Hotel.lasttime);
			labXialvHotelSilver.Text = DataGameUser.Xialv.Hotel.silver.ToString();
			labXialvHotelXiahun.Text = DataGameUser.Xialv.Hotel.xiahun.ToString();
			FaceShow_Xialv_Hotel_GetNum();
			FaceShow_Xialv_Hotel_List();
		}
        /// <summary>
        /// getnum is shown both on the hotel panel and on the auto-task recruitment label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv_Hotel_GetNum()
		{	labXialvHotelGetNum.Text =  DataGameUser.Xialv.Hotel.getnum.ToString();
			labAutoTaskSetXialvZhaomuGetNum.Text = DataGameUser.Xialv.Hotel.getnum.ToString();
		}
        /// <summary>
        /// Rebuilds the hotel list view from the parallel arrays in Hotel.List, all indexed by the
        /// same i. If Check(2336) returns true, the old rows stay on screen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FaceShow_Xialv_Hotel_List()
		{	if(GameData.GameText.Check(2336))return;
			lvXialvHotelList.Items.Clear();
			// This ten-slot buffer is reused for each row. A new string array is built from it for
			// every Add, so rows do not share it.
			string[] items=new string[10];
			lvXialvHotelList.BeginUpdate();
			// j is the index of the next row in the cleared list view. It is used to style the row
			// just added, so it must rise only when a row is actually added.
			int j=0;
			// Five passes over the arrays, one for each pos from 1 to 5, so rows appear grouped by
			// ascending pos. Entries with any other pos are never shown. Example: pos values
			// [3,1,3] produce rows for indexes 1, 0, 2.
			for(int pos=1;pos<6;pos++)
			{	for(int i=0; i<DataGameUser.Xialv.Hotel.List.id.Length; i++)
				{	if(DataGameUser.Xialv.Hotel.List.id[i]=="" || DataGameUser.Xialv.Hotel.List.id[i]==null){ break; }
					if(DataGameUser.Xialv.Hotel.List.pos[i]==pos)
					{	items[0] = DataGameUser.Xialv.Hotel.List.id[i];
						items[1] = DataGameUser.Xialv.Hotel.List.pos[i].ToString();
						items[2] = DataGameUser.Xialv.Hotel.List.name[i];
						// Column 3 shows the colour name for pingzhi minus one, the same index
						// used for the row colours below.
						items[3] = DataGameFx.Common.ToColorString(DataGameUser.Xialv.Hotel.List.pingzhi[i]-1);
						items[4] = DataGameFx.Common.ReXialvTypeName(DataGameUser.Xialv.Hotel.List.type[i]);
						items[5] = DataGameUser.Xialv.Hotel.List.skill[i];
						// Status 1, 2 and 3 map to three texts. Any other status leaves the column
						// blank.
						if(DataGameUser.Xialv.Hotel.List.status[i] == 1)
						{ 	items[6] = GameData.GameText.GetString(67736);
						}
						else if(DataGameUser.Xialv.Hotel.List.status[i] == 2)
						{	items[6] = GameData.GameText.GetString(67746);
						}
						else if(DataGameUser.Xialv.Hotel.List.status[i] == 3)
						{	items[6] = GameData.GameText.GetString(67756);
						}
						else
						{	items[6] = "";
						}
						items[7] = DataGameUser.Xialv.Hotel.List.city[i];
						items[8] = DataGameUser.Xialv.Hotel.List.zhanli[i].ToString();
						items[9] = DataGameUser.Xialv.Hotel.List.desc[i];
						lvXialvHotelList.Items.Add(new ListViewItem(new string[] { items[0], items[1], items[2], items[3], items[4], items[5], items[6], items[7], items[8], items[9] }));
						// Turning off UseItemStyleForSubItems is needed for the sub-item ForeColor
						// settings below to show. Otherwise the item's own style covers every
						// sub-item.
						lvXialvHotelList.Items[j].UseItemStyleForSubItems = false;
						lvXialvHotelList.Items[j].SubItems[2].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.Hotel.List.pingzhi[i]-1); 
						lvXialvHotelList.Items[j].SubItems[3].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.Hotel.List.pingzhi[i]-1);
						// Status 1 is drawn green and status 2 firebrick. Status 3 and blank
						// statuses keep the default colour.
						if(DataGameUser.Xialv.Hotel.List.status[i] == 1)
						{
							lvXialvHotelList.Items[j].SubItems[6].ForeColor = Color.Green;
						}
						else if(DataGameUser.Xialv.Hotel.List.status[i] == 2)
						{	lvXialvHotelList.Items[j].SubItems[6].ForeColor = Color.Firebrick;
						}
						j++;					
					}
				}
			}
			// EndUpdate pairs with the BeginUpdate above and lets the control redraw. DoEvents
			// then processes pending window messages so the new rows paint before the method
			// returns.
			lvXialvHotelList.EndUpdate();
			System.Windows.Forms.Application.DoEvents();
		}
	}
}
