/*
 * Click handlers of the main form that each run one in-game action for the house, garden,
 * soul-stone, beast, daily and login-reward panels and show its outcome. Most follow one path: a
 * StringTable.IsValid gate, then PD_ingame and usually PD_LoginHelp checks against the panel's
 * info label, then the button is disabled and an action* method returns a result string. That
 * string goes to the panel's second label, which turns red when the string contains or starts with
 * a decoded marker. The panel's data is then reloaded by an action* call and redrawn by a
 * FaceShow_* call, the button is re-enabled and the result is passed to a *LogAdd method. The
 * shared state is the labels, the buttons' Enabled flags and the data each action* reload fills
 * for the matching FaceShow_* call, so a reload must run before its redraw.
 */
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace melnonia
{
    public partial class FormMain : Form
    {


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHouseXianhua_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x488) is true.
			if (StringTable.IsValid(0x488))
			{
				// The combo box index is shifted by one before it is sent, so index 0 becomes "1"
				// and index 2 becomes "3"; with no selection (-1) it becomes "0".
				string str = ((this.cbHouseXianhuaType.SelectedIndex + 1)).ToString();
				string str2;
				// PD_ingame is given the house info label, and nothing below runs unless it
				// returns true.
				if (this.PD_ingame(this.labGetHouseInfo))
				{
					// The button stays disabled until the result is shown and the house data has
					// been reloaded and redrawn.
					this.btnHouseXianhua.Enabled = false;
					// A decoded progress text is shown in blue before the blocking action call
					// replaces it with the result.
					this.labGetHouseInfo2.Text = StringTable.Decode(0xC268);
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					str2 = "";
					str2 = this.actionHouseXianHua(DataGameUser.Base.uid, str);
					this.labGetHouseInfo2.Text = str2;
					// IndexOf == 0 means the result must start with the marker; a result holding
					// the marker only at position 5 keeps the blue color.
					if (str2.IndexOf(StringTable.Decode(0xC286)) == 0)
					{
						this.labGetHouseInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					}
					// actionHouseBase reloads the house data that FaceShow_House_Base then draws,
					// so this order must be kept.
					this.actionHouseBase();
					this.FaceShow_House_Base();
					this.btnHouseXianhua.Enabled = true;
					// The log entry is written after the button is re-enabled and carries the
					// result with a decoded tag in the third slot.
					this.actionHouseLogAdd(str2, "", StringTable.Decode(0xC294), "", "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHouseYanyi_Click(object sender, EventArgs e)
		{
			// This handler returns at once when IsValid(0x48C) is true, so it only acts when that
			// check is false.
			if (StringTable.IsValid(0x48C))
			{
				return;
			}
			if (this.PD_ingame(this.labGetHouseInfo))
			{
				this.btnHouseYanyi.Enabled = false;
				this.labGetHouseInfo2.Text = StringTable.Decode(0xC29C);
				this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				this.labGetHouseInfo2.Visible = true;
				string text = "";
				text = this.actionHouseYanyiStart();
				this.labGetHouseInfo2.Text = text;
				// A result starting with the marker is shown as returned, in red.
				if (text.IndexOf(StringTable.Decode(0xC2B6)) == 0)
				{
					this.labGetHouseInfo2.ForeColor = Color.Red;
				}
				else
				{
					// On any other result the returned text is replaced by a fixed decoded text,
					// so the label and the log entry show that text rather than the returned one.
					text = StringTable.Decode(0xC2C4);
					this.labGetHouseInfo2.Text = text;
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
				}
				// The performance data is reloaded and redrawn on both branches.
				this.actionHouseYanyi();
				this.FaceShow_House_Yanyi();
				this.btnHouseYanyi.Enabled = true;
				this.actionHouseLogAdd(text, "", StringTable.Decode(0xC2D2), "", "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHouseYanyiJiangli_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x490) is true.
			if (StringTable.IsValid(0x490))
			{
				if (this.PD_ingame(this.labGetHouseInfo))
				{
					this.btnHouseYanyi.Enabled = false;
					this.labGetHouseInfo2.Text = StringTable.Decode(0xC2DA);
					this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					this.labGetHouseInfo2.Visible = true;
					string text = "";
					text = this.actionHouseYanyiJiangli();
					this.labGetHouseInfo2.Text = text;
					// As in the other house handlers, red is chosen only when the result starts
					// with the marker.
					if (text.IndexOf(StringTable.Decode(0xC2FC)) == 0)
					{
						this.labGetHouseInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.labGetHouseInfo2.ForeColor = Color.DodgerBlue;
					}
					this.actionHouseYanyi();
					this.FaceShow_House_Yanyi();
					this.btnHouseYanyi.Enabled = true;
					// Two decoded tags fill the third and fourth log slots.
					this.actionHouseLogAdd(text, "", StringTable.Decode(0xC30A), StringTable.Decode(0xC312), "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanPuyiHuanpai_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x494) is true.
			if (StringTable.IsValid(0x494))
			{
				return;
			}
			// Both checks must pass: PD_ingame true and PD_LoginHelp false.
			if (this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
			{
				// The first garden label is hidden and the second cleared so an earlier message
				// does not remain beside the new one.
				this.labGetHuayuanInfo.Visible = false;
				this.labGetHuayuanInfo2.Text = "";
				this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				this.btnHuayuanPuyiHuanpai.Enabled = false;
				string text = "";
				string text2 = "";
				// Each checked box appends its own decoded piece in box order, so checking boxes 1
				// and 3 yields piece 1 followed by piece 3.
				if (this.chkHuayuanPuyiPai1.Checked)
				{
					text2 += StringTable.Decode(0xC31E);
				}
				if (this.chkHuayuanPuyiPai2.Checked)
				{
					text2 += StringTable.Decode(0xC326);
				}
				if (this.chkHuayuanPuyiPai3.Checked)
				{
					text2 += StringTable.Decode(0xC32E);
				}
				if (this.chkHuayuanPuyiPai4.Checked)
				{
					text2 += StringTable.Decode(0xC336);
				}
				if (this.chkHuayuanPuyiPai5.Checked)
				{
					text2 += StringTable.Decode(0xC33E);
				}
				// With no box checked no request is sent; a decoded message is shown in red and
				// still logged.
				if (text2 != "")
				{
					// DelLastIndexOfStr trims the joined pieces at the last occurrence of a
					// decoded string before they are sent.
					text2 = DataGameFx.Common.DelLastIndexOfStr(text2, StringTable.Decode(0xC346));
					// The card display is cleared before the request, so after a failed swap it
					// stays empty until the next redraw.
					this.FaceClear_Huayuan_Puyi_Pai();
					text = this.actionHuayuan_Puyi_Huanpai(text2);
					// Here the marker may appear anywhere in the result, unlike the
					// start-of-string test in the house handlers.
					if (!text.Contains(StringTable.Decode(0xC34C)))
					{
						// On success the cards are redrawn and the label left empty; only a
						// failure shows the returned text.
						this.FaceShow_Huayuan_Puyi_Pai();
						this.labGetHuayuanInfo2.Text = "";
					}
					else
					{
						this.labGetHuayuanInfo2.Text = text;
						this.labGetHuayuanInfo2.ForeColor = Color.Red;
					}
				}
				else
				{
					text = StringTable.Decode(0xC35A);
					this.labGetHuayuanInfo2.Text = text;
					this.labGetHuayuanInfo2.ForeColor = Color.Red;
				}
				// The swap button is re-enabled whichever branch ran, including the
				// nothing-checked case.
				this.btnHuayuanPuyiHuanpai.Enabled = true;
				this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC372), StringTable.Decode(0xC37A), "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanPuyiReward_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x498) is true.
			if (StringTable.IsValid(0x498))
			{
				return;
			}
			if (this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
			{
				this.labGetHuayuanInfo.Visible = false;
				this.labGetHuayuanInfo2.Text = "";
				this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				this.btnHuayuanPuyiReward.Enabled = false;
				string text = this.actionHuayuan_Puyi_Reward();
				this.labGetHuayuanInfo2.Text = text;
				// Without the marker the label keeps the blue set above.
				if (text.Contains(StringTable.Decode(0xC382)))
				{
					this.labGetHuayuanInfo2.ForeColor = Color.Red;
				}
				// The minigame view is cleared, reloaded and redrawn whatever the result was.
				this.FaceClear_Huayuan_Puyi();
				this.actionHuayuan_Puyi();
				this.FaceShow_Huayuan_Puyi();
				this.btnHuayuanPuyiReward.Enabled = true;
				this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC390), StringTable.Decode(0xC398), "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanPuyiStart_Click(object sender, EventArgs e)
		{
			// All gates sit in one condition; because && stops at the first false term, PD_ingame
			// and PD_LoginHelp run only after IsValid(0x49C) is true.
			if (StringTable.IsValid(0x49C) && this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
			{
				this.labGetHuayuanInfo.Visible = false;
				this.labGetHuayuanInfo2.Text = "";
				this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				this.btnHuayuanPuyiStart.Enabled = false;
				this.FaceClear_Huayuan_Puyi_Pai();
				string text = this.actionHuayuan_Puyi_Start();
				if (!text.Contains(StringTable.Decode(0xC3A4)))
				{
					this.FaceShow_Huayuan_Puyi_Pai();
					this.labGetHuayuanInfo2.Text = "";
					// The start button is disabled again on this branch and is not re-enabled on
					// the failure branch either.
					this.btnHuayuanPuyiStart.Enabled = false;
				}
				else
				{
					this.labGetHuayuanInfo2.Text = text;
					this.labGetHuayuanInfo2.ForeColor = Color.Red;
				}
				// The swap and reward buttons are enabled after any start attempt, whatever the
				// result.
				this.btnHuayuanPuyiHuanpai.Enabled = true;
				this.btnHuayuanPuyiReward.Enabled = true;
				this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC3B2), StringTable.Decode(0xC3BA), "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanZuoqiBaseQi_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x4A0) is true.
			if (StringTable.IsValid(0x4A0))
			{
				if (this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
				{
					this.labGetHuayuanInfo.Visible = false;
					this.labGetHuayuanInfo2.Text = "";
					this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
					this.btnHuayuanZuoqiBaseQi.Enabled = false;
					string text = this.actionHuayuan_Zuoqi_Qi();
					this.labGetHuayuanInfo2.Text = text;
					// Only a result without the marker triggers the mount data reload and redraw;
					// this handler writes no log entry.
					if (!text.Contains(StringTable.Decode(0xC3C2)))
					{
						this.actionHuayuan_Zuoqi_Base();
						this.FaceShow_Huayuan_Zuoqi_Base();
						this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
					}
					else
					{
						this.labGetHuayuanInfo2.ForeColor = Color.Red;
					}
					this.btnHuayuanZuoqiBaseQi.Enabled = true;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanZuoqiFuwenUpdate_Click(object sender, EventArgs e)
		{
			// pp_Query is the last term, so it is reached only after the other three checks pass,
			// and the upgrade runs only when it returns true.
			if (StringTable.IsValid(0x4A4) && this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo) && this.pp_Query(StringTable.Decode(0xC3D0)))
			{
				this.labGetHuayuanInfo.Visible = false;
				this.labGetHuayuanInfo2.Text = "";
				this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				this.btnHuayuanZuoqiFuwenUpdate.Enabled = false;
				string text = this.actionHuayuan_Zuoqi_Fuwen_Update();
				this.labGetHuayuanInfo2.Text = text;
				// On success only the rune view is redrawn; no action* reload runs before
				// FaceShow_Huayuan_Zuoqi_Fuwen here.
				if (!text.Contains(StringTable.Decode(0xC3F0)))
				{
					this.FaceShow_Huayuan_Zuoqi_Fuwen();
					this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				}
				else
				{
					this.labGetHuayuanInfo2.ForeColor = Color.Red;
				}
				this.btnHuayuanZuoqiFuwenUpdate.Enabled = true;
				// Three decoded tags fill log slots three to five.
				this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC3FE), StringTable.Decode(0xC406), StringTable.Decode(0xC40E));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanZuoqiJiaohuCaixiang_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4A8) is true.
			if (StringTable.IsValid(0x4A8))
			{
				return;
			}
			if (this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
			{
				this.labGetHuayuanInfo.Visible = false;
				this.labGetHuayuanInfo2.Text = "";
				this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				this.btnHuayuanZuoqiJiaohuCaixiang.Enabled = false;
				string text = this.actionHuayuan_Zuoqi_Jiaohu_Cai();
				this.labGetHuayuanInfo2.Text = text;
				// On success the interaction data is reloaded, then both the interaction view and
				// the count view are redrawn from it.
				if (!text.Contains(StringTable.Decode(0xC41A)))
				{
					this.actionHuayuan_Zuoqi_Jiaohu();
					this.FaceShow_Huayuan_Zuoqi_Jiaohu();
					this.FaceShow_Huayuan_Zuoqi_Update_HunNum();
					this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
				}
				else
				{
					this.labGetHuayuanInfo2.ForeColor = Color.Red;
				}
				this.btnHuayuanZuoqiJiaohuCaixiang.Enabled = true;
				this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC428), StringTable.Decode(0xC430), StringTable.Decode(0xC438));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuayuanZuoqiLevelWeiyang_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x4AC) is true.
			if (StringTable.IsValid(0x4AC))
			{
				if (this.PD_ingame(this.labGetHuayuanInfo) && !this.PD_LoginHelp(this.labGetHuayuanInfo))
				{
					this.labGetHuayuanInfo.Visible = false;
					this.labGetHuayuanInfo2.Text = "";
					this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
					this.btnHuayuanZuoqiLevelWeiyang.Enabled = false;
					string text = this.actionHuayuan_Zuoqi_Level_Weiyang();
					this.labGetHuayuanInfo2.Text = text;
					// On success the level data is reloaded before three views are redrawn from
					// it; on failure none of them is touched.
					if (!text.Contains(StringTable.Decode(0xC440)))
					{
						this.actionHuayuan_Zuoqi_Level();
						this.FaceShow_Huayuan_Zuoqi_Level();
						this.FaceShow_Huayuan_Zuoqi_Update_HunNum();
						this.FaceShow_Huayuan_Zuoqi_Update_Level();
						this.labGetHuayuanInfo2.ForeColor = Color.DodgerBlue;
					}
					else
					{
						this.labGetHuayuanInfo2.ForeColor = Color.Red;
					}
					this.btnHuayuanZuoqiLevelWeiyang.Enabled = true;
					this.actionHuayuanLogAdd(text, "", StringTable.Decode(0xC44E), StringTable.Decode(0xC456), "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHunshiBao1TunbingAll_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4B0) is true.
			if (StringTable.IsValid(0x4B0))
			{
				return;
			}
			// pp_Query is given two decoded strings here and must return true before anything
			// runs.
			if (this.PD_ingame(this.labGetHunshiInfo) && !this.PD_LoginHelp(this.labGetHunshiInfo) && this.pp_Query(StringTable.Decode(0xC45E), StringTable.Decode(0xC480)))
			{
				this.btnHunshiBao1TunbingAll.Enabled = false;
				// The three keep-checkbox states are passed along with 1 and 0; the matching
				// handler for the second set passes 2 instead of 1.
				this.actionHunshiBaoTunbingAction(this.chkHunshiBao1SavePingzhi1.Checked, this.chkHunshiBao1SavePingzhi2.Checked, this.chkHunshiBao1SavePingzhi3.Checked, 1, 0);
				this.btnHunshiBao1TunbingAll.Enabled = true;
				// The button is re-enabled before the reload, and both bag views are redrawn
				// because one action can change either.
				this.actionHunshiBao();
				this.FaceShow_Hunshi_Bao1();
				this.FaceShow_Hunshi_Bao2();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHunshiBao2TunbingAll_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x4B4) is true.
			if (StringTable.IsValid(0x4B4))
			{
				if (this.PD_ingame(this.labGetHunshiInfo) && !this.PD_LoginHelp(this.labGetHunshiInfo) && this.pp_Query(StringTable.Decode(0xC48C), StringTable.Decode(0xC4AE)))
				{
					this.btnHunshiBao2TunbingAll.Enabled = false;
					this.actionHunshiBaoTunbingAction(this.chkHunshiBao2SavePingzhi1.Checked, this.chkHunshiBao2SavePingzhi2.Checked, this.chkHunshiBao2SavePingzhi3.Checked, 2, 0);
					this.btnHunshiBao2TunbingAll.Enabled = true;
					this.actionHunshiBao();
					this.FaceShow_Hunshi_Bao1();
					this.FaceShow_Hunshi_Bao2();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHunshiPuhunGet_Click(object sender, EventArgs e)
		{
			// This handler has no StringTable gate, only the in-game and login checks.
			if (this.PD_ingame(this.labGetHunshiInfo) && !this.PD_LoginHelp(this.labGetHunshiInfo))
			{
				this.btnHunshiPuhunGet.Enabled = false;
				// It shows no result and writes no log entry itself.
				this.actionHunshiPuhunGetAll(0);
				this.btnHunshiPuhunGet.Enabled = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHunshiPuhunStart_Click(object sender, EventArgs e)
		{
			// All three checks are in one short-circuit condition.
			if (StringTable.IsValid(0x4B8) && this.PD_ingame(this.labGetHunshiInfo) && !this.PD_LoginHelp(this.labGetHunshiInfo))
			{
				this.btnHunshiPuhunStart.Enabled = false;
				string text = this.actionHunshiPuhunStart();
				// The result is logged before it is inspected, so failures are logged too.
				this.actionHunshiLogAdd(text, "", StringTable.Decode(0xC4BA), "", "");
				// The data is reloaded and redrawn only when the result lacks the marker.
				if (!text.Contains(StringTable.Decode(0xC4C2)))
				{
					this.actionHunshiPuhun();
					this.FaceShow_Hunshi_Puhun();
				}
				this.btnHunshiPuhunStart.Enabled = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuoyaoRewardDay_Click(object sender, EventArgs e)
		{
			// The body runs only when IsValid(0x4BC) is true.
			if (StringTable.IsValid(0x4BC))
			{
				if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
				{
					this.btnHuoyaoRewardDay.Enabled = false;
					string text = "";
					text = this.actionHuoyaoRewardDay();
					this.labGetDayInfo2.Text = text;
					if (text.Contains(StringTable.Decode(0xC4D0)))
					{
						this.labGetDayInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
					}
					this.btnHuoyaoRewardDay.Enabled = true;
					// The activity reward data is reloaded and redrawn after every attempt,
					// success or not.
					this.actionHuoyaoReward();
					this.FaceShow_HuoyaoReward();
					// The two decoded tags go in the second and third log slots, unlike the panels
					// that use the third slot first.
					this.actionDayLogAdd(text, StringTable.Decode(0xC4DE), StringTable.Decode(0xC4E8), "", "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnHuoyaoRewardUp_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4C0) is true.
			if (StringTable.IsValid(0x4C0))
			{
				return;
			}
			if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				this.btnHuoyaoRewardUp.Enabled = false;
				string text = "";
				text = this.actionHuoyaoRewardUp();
				this.labGetDayInfo2.Text = text;
				if (text.Contains(StringTable.Decode(0xC4F8)))
				{
					this.labGetDayInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
				}
				this.btnHuoyaoRewardUp.Enabled = true;
				this.actionHuoyaoReward();
				this.FaceShow_HuoyaoReward();
				this.actionDayLogAdd(text, StringTable.Decode(0xC506), StringTable.Decode(0xC510), "", "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnKillBeastPeiFangRefresh_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4C4) is true.
			if (StringTable.IsValid(0x4C4))
			{
				return;
			}
			// The refresh runs only after pp_Query returns true.
			if (this.PD_ingame(this.labGetKillBeastInfo) && !this.PD_LoginHelp(this.labGetKillBeastInfo) && this.pp_Query(StringTable.Decode(0xC520)))
			{
				this.btnKillBeastPeiFangRefresh.Enabled = false;
				string text = this.actionKillBeastUpdatePeiFang();
				this.labGetKillBeastInfo2.Text = text;
				if (text.Contains(StringTable.Decode(0xC542)))
				{
					this.labGetKillBeastInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetKillBeastInfo2.ForeColor = Color.DodgerBlue;
					// The beast data is reloaded and redrawn only on the success branch; this
					// handler writes no log entry.
					this.actionKillBeast();
					this.FaceShow_KillBeast();
				}
				this.btnKillBeastPeiFangRefresh.Enabled = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnKillBeastShuiPianHeChen_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4C8) is true.
			if (StringTable.IsValid(0x4C8))
			{
				return;
			}
			if (this.PD_ingame(this.labGetKillBeastInfo) && !this.PD_LoginHelp(this.labGetKillBeastInfo))
			{
				this.btnKillBeastShuiPianHeChen.Enabled = false;
				string text = this.actionKillBeastShuiPianHeChen();
				this.labGetKillBeastInfo2.Text = text;
				if (text.Contains(StringTable.Decode(0xC550)))
				{
					this.labGetKillBeastInfo2.ForeColor = Color.Red;
				}
				else
				{
					this.labGetKillBeastInfo2.ForeColor = Color.DodgerBlue;
					this.actionKillBeast();
					this.FaceShow_KillBeast();
				}
				// Every result is logged, and the button is re-enabled only after logging.
				this.actionKillBeastLogAdd(text, "", StringTable.Decode(0xC55E), "", "");
				this.btnKillBeastShuiPianHeChen.Enabled = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnKuafuZhengbaCanbai_Click(object sender, EventArgs e)
		{
			// Returns at once when IsValid(0x4CC) is true.
			if (StringTable.IsValid(0x4CC))
			{
				return;
			}
			if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				int selectedIndex = this.cbKuafuZhengbaCanbaiType.SelectedIndex;
				// Index 0 or no selection (-1) skips pp_Query; any higher index, say 2, needs
				// pp_Query to return true before it runs.
				if (selectedIndex <= 0 || this.pp_Query(StringTable.Decode(0xC56A)))
				{
					this.btnKuafuZhengbaCanbai.Enabled = false;
					string str = "";
					// Unlike the other combo handlers, the index is passed unchanged, so -1 can
					// reach the action call.
					str = this.actionKuafuZhengba_Canbai(selectedIndex);
					this.labGetDayInfo2.Text = str;
					if (str.Contains(StringTable.Decode(0xC58A)))
					{
						this.labGetDayInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
					}
					this.actionKuafuZhengba();
					this.FaceShow_KuafuZhengba();
					this.btnKuafuZhengbaCanbai.Enabled = true;
					this.actionDayLogAdd(str, StringTable.Decode(0xC598), StringTable.Decode(0xC5A4), "", "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnLixianReward_Click(object sender, EventArgs e)
		{
			// Returns when IsValid(0x4D0) is false, so this handler runs only when the check is
			// true.
			if (!StringTable.IsValid(0x4D0))
			{
				return;
			}
			if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				int selectedIndex = this.cbLixianReward.SelectedIndex;
				if (selectedIndex <= 0 || this.pp_Query(StringTable.Decode(0xC5AC)))
				{
					this.btnLixianReward.Enabled = false;
					string str = "";
					// The index is sent plus one as a string, so index 0 becomes "1" and index 1
					// becomes "2".
					str = this.actionLixianReward((selectedIndex + 1).ToString());
					this.labGetDayInfo2.Text = str;
					if (str.Contains(StringTable.Decode(0xC5CC)))
					{
						this.labGetDayInfo2.ForeColor = Color.Red;
					}
					else
					{
						this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
					}
					// No data reload or redraw follows this reward; only the label and the log
					// change.
					this.btnLixianReward.Enabled = true;
					this.actionDayLogAdd(str, StringTable.Decode(0xC5DA), StringTable.Decode(0xC5E4), "", "");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnLoginRewardSign_Click(object sender, EventArgs e)
		{
			// No StringTable gate applies here; the button is disabled and is not re-enabled in
			// this handler.
			if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				this.btnLoginRewardSign.Enabled = false;
				// A fixed prefix is put before the returned text, and the shared helper below
				// shows, reloads and logs it.
				this.FaceShow_LoginRewardResult("签到：" + this.actionLoginRewardSign());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnLoginRewardAction_Click(object sender, EventArgs e)
		{
			if (this.PD_ingame(this.labGetDayInfo) && !this.PD_LoginHelp(this.labGetDayInfo))
			{
				this.btnLoginRewardAction.Enabled = false;
				// The same path as the sign-in handler, with a different prefix and its own
				// button.
				this.FaceShow_LoginRewardResult("在线奖励：" + this.actionLoginRewardAction());
			}
		}

		// 签到 and 在线奖励: the result is shown and logged, then the login reward is read again so
		// the two buttons flip.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FaceShow_LoginRewardResult(string text)
		{
			this.labGetDayInfo2.Text = text;
			this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
			// The login reward data is reloaded before FaceShow_LoginReward draws it, which is
			// what changes the two buttons' state.
			this.actionLoginReward();
			this.FaceShow_LoginReward();
			// The prefixed text is the whole log entry; every tag slot is left empty.
			this.actionDayLogAdd(text, "", "", "", "");
		}
    }
}
