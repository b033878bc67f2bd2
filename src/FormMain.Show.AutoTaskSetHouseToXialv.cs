/*
 * Copies the saved automatic-task settings in DataGameUser.AutoTask.Set into the matching controls
 * of the main form, with one method per settings group. Several methods first reset a stored index
 * or count that lies outside its control's range, and they write the corrected value back into the
 * settings so the stored data and the display agree. Once the controls are filled, many methods
 * pass the resulting checked state to actionAutoTaskSet_Enabled_* helpers, so those calls must
 * stay after the assignments. Setting SelectedIndex, Value or Checked can raise the controls'
 * change events, so any handlers wired to those events run during loading.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using AxSHDocVw;


namespace melnonia
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Fills the Daozei, Fish, Tree, Jiepu and Yanyi controls. The kill type is reset to 0 when
		/// it is negative or not below the item count; for example, with 3 items a stored 5 becomes
		/// 0. An index past the last item would make the SelectedIndex setter throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void FaceShow_AutoTask_Set_House()
		{
			bool flag = DataGameUser.AutoTask.Set.Daozei.killtype < 0 || DataGameUser.AutoTask.Set.Daozei.killtype >= cbAutoTaskSetDaozeiType.Items.Count;
			checked
			{
				if (flag)
				{
					DataGameUser.AutoTask.Set.Daozei.killtype = 0;
				}
				cbAutoTaskSetDaozeiType.SelectedIndex = DataGameUser.AutoTask.Set.Daozei.killtype;
				chkAutoTaskSetDaozeiKillFriend.Checked = DataGameUser.AutoTask.Set.Daozei.killfriend;
				// Only the lower bound is enforced here, so a negative gold number becomes 0. The
				// NumericUpDown's own Minimum and Maximum decide whether the Value assignment
				// below accepts the number.
				bool flag2 = DataGameUser.AutoTask.Set.Fish.goldnum < 0;
				if (flag2)
				{
					DataGameUser.AutoTask.Set.Fish.goldnum = 0;
				}
				tAutoTaskSetFishDiaoyidiaoNum.Value = (decimal)DataGameUser.AutoTask.Set.Fish.goldnum;
				// Each of the five tree checkboxes reads the element at the same position, so
				// get_type needs at least five entries or indexing throws
				// IndexOutOfRangeException.
				chkAutoTaskSetTreeGet1.Checked = DataGameUser.AutoTask.Set.Tree.get_type[0];
				chkAutoTaskSetTreeGet2.Checked = DataGameUser.AutoTask.Set.Tree.get_type[1];
				chkAutoTaskSetTreeGet3.Checked = DataGameUser.AutoTask.Set.Tree.get_type[2];
				chkAutoTaskSetTreeGet4.Checked = DataGameUser.AutoTask.Set.Tree.get_type[3];
				chkAutoTaskSetTreeGet5.Checked = DataGameUser.AutoTask.Set.Tree.get_type[4];
				// These level and ji indexes go straight into SelectedIndex with no reset, so each
				// stored value must lie between -1 and that combo's item count minus one.
				cbAutoTaskSetTreeGetLevel1.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_level[0];
				cbAutoTaskSetTreeGetLevel2.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_level[1];
				cbAutoTaskSetTreeGetLevel3.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_level[2];
				cbAutoTaskSetTreeGetLevel4.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_level[3];
				cbAutoTaskSetTreeGetLevel5.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_level[4];
				cbAutoTaskSetTreeGetJi1.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_ji[0];
				cbAutoTaskSetTreeGetJi2.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_ji[1];
				cbAutoTaskSetTreeGetJi3.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_ji[2];
				cbAutoTaskSetTreeGetJi4.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_ji[3];
				cbAutoTaskSetTreeGetJi5.SelectedIndex = DataGameUser.AutoTask.Set.Tree.get_ji[4];
				// The drop settings use the same five-slot layout as the get settings above, with
				// one checkbox, level combo and ji combo per slot.
				chkAutoTaskSetTreeDrop1.Checked = DataGameUser.AutoTask.Set.Tree.drop_type[0];
				chkAutoTaskSetTreeDrop2.Checked = DataGameUser.AutoTask.Set.Tree.drop_type[1];
				chkAutoTaskSetTreeDrop3.Checked = DataGameUser.AutoTask.Set.Tree.drop_type[2];
				chkAutoTaskSetTreeDrop4.Checked = DataGameUser.AutoTask.Set.Tree.drop_type[3];
				chkAutoTaskSetTreeDrop5.Checked = DataGameUser.AutoTask.Set.Tree.drop_type[4];
				cbAutoTaskSetTreeDropLevel1.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_level[0];
				cbAutoTaskSetTreeDropLevel2.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_level[1];
				cbAutoTaskSetTreeDropLevel3.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_level[2];
				cbAutoTaskSetTreeDropLevel4.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_level[3];
				cbAutoTaskSetTreeDropLevel5.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_level[4];
				cbAutoTaskSetTreeDropJi1.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_ji[0];
				cbAutoTaskSetTreeDropJi2.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_ji[1];
				cbAutoTaskSetTreeDropJi3.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_ji[2];
				cbAutoTaskSetTreeDropJi4.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_ji[3];
				cbAutoTaskSetTreeDropJi5.SelectedIndex = DataGameUser.AutoTask.Set.Tree.drop_ji[4];
				// All three Jiepu numbers are floored at 0 and written back before any of them is
				// shown. The settings therefore hold the corrected values even if a later Value
				// assignment throws.
				bool flag3 = DataGameUser.AutoTask.Set.Jiepu.goldnum < 0;
				if (flag3)
				{
					DataGameUser.AutoTask.Set.Jiepu.goldnum = 0;
				}
				bool flag4 = DataGameUser.AutoTask.Set.Jiepu.enemyLevel < 0;
				if (flag4)
				{
					DataGameUser.AutoTask.Set.Jiepu.enemyLevel = 0;
				}
				bool flag5 = DataGameUser.AutoTask.Set.Jiepu.enemyZhanli < 0;
				if (flag5)
				{
					DataGameUser.AutoTask.Set.Jiepu.enemyZhanli = 0;
				}
				tAutoTaskSetJiepuGoldNum.Value = (decimal)DataGameUser.AutoTask.Set.Jiepu.goldnum;
				tAutoTaskSetJiepuEnemyLevel.Value = (decimal)DataGameUser.AutoTask.Set.Jiepu.enemyLevel;
				tAutoTaskSetJiepuEnemyZhanli.Value = (decimal)DataGameUser.AutoTask.Set.Jiepu.enemyZhanli;
				chkAutoTaskSetJiepuEnemy.Checked = DataGameUser.AutoTask.Set.Jiepu.killenemy;
				// Elements 0, 1 and 2 of type drive the Silver, Exp and Ganwu checkboxes in that
				// order.
				chkAutoTaskSetJiepuSilver.Checked = DataGameUser.AutoTask.Set.Jiepu.type[0];
				chkAutoTaskSetJiepuExp.Checked = DataGameUser.AutoTask.Set.Jiepu.type[1];
				chkAutoTaskSetJiepuGanwu.Checked = DataGameUser.AutoTask.Set.Jiepu.type[2];
				// Uses the same range rule as the kill type: any match outside 0 to Items.Count-1
				// becomes 0 before it is selected.
				bool flag6 = DataGameUser.AutoTask.Set.Yanyi.match < 0 || DataGameUser.AutoTask.Set.Yanyi.match >= cbAutoTaskSetYanyiMatch.Items.Count;
				if (flag6)
				{
					DataGameUser.AutoTask.Set.Yanyi.match = 0;
				}
				cbAutoTaskSetYanyiMatch.SelectedIndex = DataGameUser.AutoTask.Set.Yanyi.match;
			}
		}

		/// <summary>
		/// Fills the mount rune filters and the Puyi controls, then refreshes the enabled state
		/// that depends on the four pingzhi checkboxes.
		/// </summary>
		private void FaceShow_AutoTask_Set_Huayuan()
		{
			chkAutoTaskSetHuayuanZuoqiAutoWeiyang.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Jiaohu.AutoWeiyang;
			chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0];
			chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1];
			chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2];
			chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3];
			chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0];
			chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1];
			chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2];
			chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3];
			chkAutoTaskSetHuayuanZuoqiFuwenType1.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0];
			chkAutoTaskSetHuayuanZuoqiFuwenType2.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1];
			chkAutoTaskSetHuayuanZuoqiFuwenType3.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2];
			chkAutoTaskSetHuayuanZuoqiFuwenType4.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3];
			chkAutoTaskSetHuayuanZuoqiFuwenType5.Checked = DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4];
			checked
			{
				// The paixing type is reset to 0 when it is negative or not below the Puyi combo's
				// item count, so the SelectedIndex assignment gets a valid index.
				bool flag = DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype < 0 || DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype >= cbAutoTaskSetHuayuanPuyiType.Items.Count;
				if (flag)
				{
					DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype = 0;
				}
				cbAutoTaskSetHuayuanPuyiType.SelectedIndex = DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype;
				// The Puyi gold number is not floored here, so the control's own range decides
				// whether this assignment is accepted.
				tAutoTaskSetHuayuanPuyiGoldNum.Value = (decimal)DataGameUser.AutoTask.Set.Huayuan.Puyi.goldnum;
				// The four helpers read the checkboxes that were just loaded, so the dependent
				// controls reflect the stored pingzhi values rather than whatever the form showed
				// before.
				actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi1(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked);
				actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi2(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked);
				actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi3(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked);
				actionAutoTaskSet_Enabled_HuayuanZuoqiFuwenPingzhi4(chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked);
			}
		}

		/// <summary>
		/// Fills the Hunshi Puhun and Bao controls, then updates the enabled state of the controls
		/// that depend on them.
		/// </summary>
		private void FaceShow_AutoTask_Set_Hunshi()
		{
			chkAutoTaskSetHunshiPuhuiFree.Checked = DataGameUser.AutoTask.Set.Hunshi.Puhun.puhun;
			chkAutoTaskSetHunshiPuhunGetPingzhi1.Checked = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0];
			chkAutoTaskSetHunshiPuhunGetPingzhi2.Checked = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1];
			chkAutoTaskSetHunshiPuhunGetPingzhi3.Checked = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2];
			// An action type of exactly 1 selects the second radio button. Any other stored value,
			// including 0 or an unexpected number, selects the first.
			bool flag = DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype == 1;
			if (flag)
			{
				rbAutoTaskSetHunshiBaoAction2.Checked = true;
			}
			else
			{
				rbAutoTaskSetHunshiBaoAction1.Checked = true;
			}
			chkAutoTaskSetHunshiBaoSavePingzhi1.Checked = DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0];
			chkAutoTaskSetHunshiBaoSavePingzhi2.Checked = DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1];
			chkAutoTaskSetHunshiBaoSavePingzhi3.Checked = DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2];
			actionAutoTaskSet_Enabled_HunshiPuhuiFree(chkAutoTaskSetHunshiPuhuiFree.Checked);
			// The helper receives whether the second Bao action is chosen, which is true only when
			// actiontype was 1.
			actionAutoTaskSet_Enabled_HunshiBaoAction(rbAutoTaskSetHunshiBaoAction2.Checked);
		}

		private void FaceShow_AutoTask_Set_KillBaest()
		{
			// A morenum outside 0 to Items.Count-1 becomes 0 and is written back before it is
			// selected.
			bool flag = DataGameUser.AutoTask.Set.KillBaest.morenum < 0 || DataGameUser.AutoTask.Set.KillBaest.morenum >= cbAutoTaskSetKillBeastMoreNum.Items.Count;
			checked
			{
				if (flag)
				{
					DataGameUser.AutoTask.Set.KillBaest.morenum = 0;
				}
				cbAutoTaskSetKillBeastMoreNum.SelectedIndex = DataGameUser.AutoTask.Set.KillBaest.morenum;
				// Six level slots are read, so the level array needs at least six entries.
				chkAutoTaskSetKillBeastLevel1.Checked = DataGameUser.AutoTask.Set.KillBaest.level[0];
				chkAutoTaskSetKillBeastLevel2.Checked = DataGameUser.AutoTask.Set.KillBaest.level[1];
				chkAutoTaskSetKillBeastLevel3.Checked = DataGameUser.AutoTask.Set.KillBaest.level[2];
				chkAutoTaskSetKillBeastLevel4.Checked = DataGameUser.AutoTask.Set.KillBaest.level[3];
				chkAutoTaskSetKillBeastLevel5.Checked = DataGameUser.AutoTask.Set.KillBaest.level[4];
				chkAutoTaskSetKillBeastLevel6.Checked = DataGameUser.AutoTask.Set.KillBaest.level[5];
				// DateTimePicker.Value throws ArgumentOutOfRangeException for a time outside the
				// picker's MinDate and MaxDate.
				dtAutoTaskSetKillBeastStartTime.Value = DataGameUser.AutoTask.Set.KillBaest.starttime;
			}
		}
		private void FaceShow_AutoTask_Set_KuafuZhengba()
		{
			// The stored type is assigned directly with no reset, so it must already be a valid
			// index for this combo.
			cbAutoTaskSetKuafuZhengbaType.SelectedIndex = DataGameUser.AutoTask.Set.KuafuZhengba.stype;
		}
		private void FaceShow_AutoTask_Set_Kungfu()
		{
			// A mode of 0 checks the first radio button and disables both upgrade checkboxes. A
			// mode of 1 checks the second and enables them. Any other mode leaves the radio
			// buttons and enabled states as they were, but the checked values below are still
			// loaded.
			bool flag = DataGameUser.AutoTask.Set.Kungfu.mode == 0;
			if (flag)
			{
				rbAutoTaskSetKungfuUpType1.Checked = true;
				chkAutoTaskSetKungfuUpWaigong.Enabled = false;
				chkAutoTaskSetKungfuUpNeigong.Enabled = false;
			}
			else
			{
				bool flag2 = DataGameUser.AutoTask.Set.Kungfu.mode == 1;
				if (flag2)
				{
					rbAutoTaskSetKungfuUpType2.Checked = true;
					chkAutoTaskSetKungfuUpWaigong.Enabled = true;
					chkAutoTaskSetKungfuUpNeigong.Enabled = true;
				}
			}
			chkAutoTaskSetKungfuUpWaigong.Checked = DataGameUser.AutoTask.Set.Kungfu.waigongup;
			chkAutoTaskSetKungfuUpNeigong.Checked = DataGameUser.AutoTask.Set.Kungfu.neigongup;
			// The list selections load last, after the upgrade options.
			FaceShow_AutoTask_Set_Kungfu_Select();
		}

		/// <summary>
		/// Copies each tick from waigonglist_select and neigonglist_select onto the item at the
		/// same index in the matching list view. The loops are driven by the list item counts, so
		/// each array must be at least as long as its list.
		/// </summary>
		private void FaceShow_AutoTask_Set_Kungfu_Select()
		{
			int num = 0;
			checked
			{
				int num2;
				for (;;)
				{
					int num3 = num;
					int count = lvAutoTaskSetKungfuWaigong.Items.Count;
					if (num3 >= count)
					{
						break;
					}
					lvAutoTaskSetKungfuWaigong.Items[num].Checked = DataGameUser.AutoTask.Set.Kungfu.waigonglist_select[num];
					num2 = num;
					num = num2 + 1;
				}
				// num2 takes the current index inside the body and the iterator adds one to it,
				// which steps through the list exactly like num++.
				for (num = 0; num < lvAutoTaskSetKungfuNeigong.Items.Count; num = num2 + 1)
				{
					lvAutoTaskSetKungfuNeigong.Items[num].Checked = DataGameUser.AutoTask.Set.Kungfu.neigonglist_select[num];
					num2 = num;
				}
			}
		}
		private void FaceShow_AutoTask_Set_LixianReward()
		{
			// The reward type is assigned with no range check.
			cbAutoTaskSetLixianReward.SelectedIndex = DataGameUser.AutoTask.Set.LixianReward.type;
		}
		private void FaceShow_AutoTask_Set_Log()
		{
			chkAutoTaskAutoSaveLog.Checked = DataGameUser.AutoTask.Set.Log.AutoSave;
			chkAutoTaskLogClassShow.Checked = DataGameUser.AutoTask.Set.Log.ClassShow;
		}
		/// <summary>
		/// Fills the sign-in, online and Huoyao reward checkboxes. Only the sign-in state is passed
		/// on to decide which controls are enabled.
		/// </summary>
		private void FaceShow_AutoTask_Set_LoginReward()
		{
			chkAutoTaskSetLoginRewardQiandao.Checked = DataGameUser.AutoTask.Set.LoginReward.qiandao;
			chkAutoTaskSetLoginRewardOnline.Checked = DataGameUser.AutoTask.Set.LoginReward.onlinereward;
			chkAutoTaskSetHuoyaoRewardDay.Checked = DataGameUser.AutoTask.Set.HuoyaoReward.dayreward;
			chkAutoTaskSetHuoyaoRewardUp.Checked = DataGameUser.AutoTask.Set.HuoyaoReward.upreward;
			actionAutoTaskSet_Enabled_LoginReward(chkAutoTaskSetLoginRewardQiandao.Checked);
		}
		private void FaceShow_AutoTask_Set_Shop_Jhqy()
		{
			// The upper bound comes from the shop data's daoxin_nummax, not from a control. The
			// maximum itself is kept because the test is > rather than >=. For example, with a
			// maximum of 10, a stored 10 stays and 11 becomes 0.
			bool flag = DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum < 0 || DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum > DataGameUser.Shop.Jhqy.daoxin_nummax;
			if (flag)
			{
				DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum = 0;
			}
			tAutoTaskSetShopJhqyDaoxinNum.Value = (decimal)DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum;
			// The Ganwu purchase count follows the same rule against ganwu_nummax.
			bool flag2 = DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum < 0 || DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum > DataGameUser.Shop.Jhqy.ganwu_nummax;
			if (flag2)
			{
				DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum = 0;
			}
			tAutoTaskSetShopJhqyGanwuNum.Value = (decimal)DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum;
		}

		private void FaceShow_AutoTask_Set_Socket()
		{
			chkAutoTaskSetSocketConn.Checked = DataGameUser.AutoTask.Set.Socket.conn;
			chkAutoTaskSetSocketReConn.Checked = DataGameUser.AutoTask.Set.Socket.reconn;
		}
		private void FaceShow_AutoTask_Set_TaskDay()
		{
			// The level and morenum are both reset and written back before either is assigned, so
			// a throw from the first SelectedIndex cannot leave the second value unreset.
			bool flag = DataGameUser.AutoTask.Set.TaskDay.level < 0 || DataGameUser.AutoTask.Set.TaskDay.level >= cbAutoTaskSetTaskDayLevel.Items.Count;
			checked
			{
				if (flag)
				{
					DataGameUser.AutoTask.Set.TaskDay.level = 0;
				}
				bool flag2 = DataGameUser.AutoTask.Set.TaskDay.morenum < 0 || DataGameUser.AutoTask.Set.TaskDay.morenum >= cbAutoTaskSetTaskDayMoreNum.Items.Count;
				if (flag2)
				{
					DataGameUser.AutoTask.Set.TaskDay.morenum = 0;
				}
				cbAutoTaskSetTaskDayLevel.SelectedIndex = DataGameUser.AutoTask.Set.TaskDay.level;
				cbAutoTaskSetTaskDayMoreNum.SelectedIndex = DataGameUser.AutoTask.Set.TaskDay.morenum;
			}
		}
		private void FaceShow_AutoTask_Set_Tianguan()
		{
			try
			{
				// The first radio button is checked as the default and is replaced only when the
				// stored type is exactly 1.
				rbAutoTaskSetTianguanType1.Checked = true;
				bool flag = DataGameUser.AutoTask.Set.Tianguan.type == 1;
				if (flag)
				{
					rbAutoTaskSetTianguanType2.Checked = true;
				}
				// The room index is assigned with no range check. If this or any later line
				// throws, the empty catch swallows the exception and skips the rest of the block,
				// including the enable helper.
				cbAutoTaskSetTianguanTypeList.SelectedIndex = DataGameUser.AutoTask.Set.Tianguan.room;
				actionAutoTaskSet_Enabled_Tianguan(rbAutoTaskSetTianguanType2.Checked);
			}
			catch
			{
			}
		}
		private void FaceShow_AutoTask_Set_TopList()
		{
			bool flag = DataGameUser.AutoTask.Set.TopList.morenum < 0 || DataGameUser.AutoTask.Set.TopList.morenum >= cbAutoTaskSetTopListMoreNum.Items.Count;
			checked
			{
				if (flag)
				{
					DataGameUser.AutoTask.Set.TopList.morenum = 0;
				}
				cbAutoTaskSetTopListMoreNum.SelectedIndex = DataGameUser.AutoTask.Set.TopList.morenum;
				// A valid purchase object index lies between 0 and the item count minus one.
				// Anything else clears the selection with -1 and stores -1 as the setting. For
				// example, with 4 items a stored 4 becomes -1.
				bool flag2 = DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid > -1 && DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid < cbAutoTaskSetTopListBuyRongyuList.Items.Count;
				if (flag2)
				{
					cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid;
				}
				else
				{
					cbAutoTaskSetTopListBuyRongyuList.SelectedIndex = -1;
					DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid = -1;
				}
				chkAutoTaskSetTopListReward.Checked = DataGameUser.AutoTask.Set.TopList.reward;
				dtAutoTaskSetTopListStartTime.Value = DataGameUser.AutoTask.Set.TopList.starttime;
				chkAutoTaskSetTopListBuyItem.Checked = DataGameUser.AutoTask.Set.TopList.buyitem;
				chkAutoTaskSetTopListKillBird.Checked = DataGameUser.AutoTask.Set.TopList.killbird;
				// The helper runs after the buy-item checkbox is loaded, so the dependent controls
				// follow the stored buyitem flag.
				actionAutoTaskSet_Enabled_TopListBuyItem(chkAutoTaskSetTopListBuyItem.Checked);
			}
		}
		private void FaceShow_AutoTask_Set_WulinShenghui()
		{
			// Each of the four flags maps directly to one checkbox, with no dependent enabling.
			chkAutoTaskSetWulinShenghuiShenren.Checked = DataGameUser.AutoTask.Set.WulinShenghui.shenren;
			chkAutoTaskSetWulinShenghuiTianwang.Checked = DataGameUser.AutoTask.Set.WulinShenghui.tianwang;
			chkAutoTaskSetWulinShenghuiMengzhu.Checked = DataGameUser.AutoTask.Set.WulinShenghui.mengzhu;
			chkAutoTaskSetWulinShenghuiHufa.Checked = DataGameUser.AutoTask.Set.WulinShenghui.hufa;
		}
		private void FaceShow_AutoTask_Set_Xialv()
		{
			// The city index is assigned with no range check. In the mode test below, a mode of 0
			// selects the first recruit mode, and every other value selects the second.
			cbAutoTaskSetXialvZhaomuCity.SelectedIndex = DataGameUser.AutoTask.Set.Xialv.Zhaomu.city;
			chkAutoTaskSetXialvZhaomuPingzhi1.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[0];
			chkAutoTaskSetXialvZhaomuPingzhi2.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[1];
			chkAutoTaskSetXialvZhaomuPingzhi3.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[2];
			chkAutoTaskSetXialvZhaomuPingzhi4.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[3];
			chkAutoTaskSetXialvZhaomuzhisheSkill.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.zhisheSkill;
			bool flag = DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode == 0;
			if (flag)
			{
				rAutoTaskSetXialvZhaomuMode1.Checked = true;
			}
			else
			{
				rAutoTaskSetXialvZhaomuMode2.Checked = true;
			}
			chkAutoTaskSetXialvZhaomuPos1.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[0];
			chkAutoTaskSetXialvZhaomuPos2.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[1];
			chkAutoTaskSetXialvZhaomuPos3.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[2];
			chkAutoTaskSetXialvZhaomuPos4.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[3];
			chkAutoTaskSetXialvZhaomuPos5.Checked = DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[4];
			// The recruit count is not floored here, so the NumericUpDown range decides whether it
			// is accepted. Both times must lie within their pickers' MinDate and MaxDate.
			tAutoTaskSetXialvZhaomuMoreNum.Value = (decimal)DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum;
			dtAutoTaskSetXialvZhaomuTime1start.Value = DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start;
			dtAutoTaskSetXialvZhaomuTime1end.Value = DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end;
			chkAutoTaskSetXialvDrop1.Checked = DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0];
			chkAutoTaskSetXialvDrop2.Checked = DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1];
			chkAutoTaskSetXialvDrop3.Checked = DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2];
			chkAutoTaskSetXialvDrop4.Checked = DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3];
			// The first Duanwei mode is checked as the default. A stype of 2, 3 or 4 switches to
			// the matching radio button, and any other value, including 1, keeps mode 1.
			rAutoTaskSetXialvDuanweiMode1.Checked = true;
			checked
			{
				bool flag2 = DataGameUser.AutoTask.Set.Xialv.Duanwei.stype == 2;
				if (flag2)
				{
					rAutoTaskSetXialvDuanweiMode2.Checked = true;
				}
				else
				{
					bool flag3 = DataGameUser.AutoTask.Set.Xialv.Duanwei.stype == 3;
					if (flag3)
					{
						rAutoTaskSetXialvDuanweiMode3.Checked = true;
					}
					else
					{
						bool flag4 = DataGameUser.AutoTask.Set.Xialv.Duanwei.stype == 4;
						if (flag4)
						{
							rAutoTaskSetXialvDuanweiMode4.Checked = true;
						}
					}
				}
				chkAutoTaskSetXialvDuanwei.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang;
				tAutoTaskSetXialvDuanweiMoreNum.Value = (decimal)DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum;
				chkAutoTaskSetXialvDuanweiSave1.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0];
				chkAutoTaskSetXialvDuanweiSave2.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1];
				chkAutoTaskSetXialvDuanweiSave3.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2];
				chkAutoTaskSetXialvDuanweiSave4.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3];
				chkAutoTaskSetXialvDuanweiSave5.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4];
				chkAutoTaskSetXialvDuanweiSave6.Checked = DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5];
				// The row selection and enable helpers run only after all the checkboxes and radio
				// buttons above are set, because the helpers read those controls' current states.
				FaceShow_AutoTask_Set_Xialv_Select();
				actionAutoTaskSet_Enabled_ZhaomuPingzhi3(chkAutoTaskSetXialvZhaomuPingzhi3.Checked);
				actionAutoTaskSet_Enabled_XialvZhaomuMode(rAutoTaskSetXialvZhaomuMode2.Checked);
				actionAutoTaskSet_Enabled_XialvDuanwei(chkAutoTaskSetXialvDuanwei.Checked);
			}
		}

		/// <summary>
		/// Ticks the first row whose second column text equals the stored xialv_id and stops there.
		/// It never unticks other rows. Because the match also requires non-empty text, an empty
		/// stored id ticks nothing. Each row must have at least two subitems or SubItems[1] throws.
		/// </summary>
		private void FaceShow_AutoTask_Set_Xialv_Select()
		{
			checked
			{
				for (int i = 0; i < lvAutoTaskSetXialvList.Items.Count; i++)
				{
					bool flag = lvAutoTaskSetXialvList.Items[i].SubItems[1].Text == DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id && lvAutoTaskSetXialvList.Items[i].SubItems[1].Text != "";
					if (flag)
					{
						lvAutoTaskSetXialvList.Items[i].Checked = true;
						break;
					}
				}
			}
		}
	}
}
