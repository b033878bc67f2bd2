/*
 * Resets groups of FormMain controls to a default state: labels get text from
 * StringTable.GetString or become empty, list views, a combo box's items and a log text box are
 * emptied, checkboxes are unchecked and hidden, colors go back to Black (one label to Green), and
 * buttons are enabled or disabled. Top-level methods such as FaceClear_GhookOffline,
 * FaceClear_House, FaceClear_Huayuan, FaceClear_Hunshi and FaceClear_KillBeast call per-section
 * helpers, so one call resets a whole area of the form. Some helpers act only when a
 * StringTable.IsSet check goes a certain way, so their part of the screen can keep its current
 * values. No state is kept between calls, and every method writes directly to WinForms controls,
 * so each must run on the UI thread.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The NoInlining attribute on each method here keeps the JIT from folding it into its
        /// caller, so every reset stays a separate call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_GhookOffline()
        {
            // The room panel is reset before the room list; they write to separate controls, so
            // swapping the two calls gives the same end state.
            this.FaceClear_GhookOffline_Room();
            this.FaceClear_GhookOfflineRoomList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_GhookOffline_Room()
        {
            // The whole room-panel reset is skipped when IsSet(1824) returns true, and the panel
            // then keeps its current values; the room list is still cleared by
            // FaceClear_GhookOffline in either case.
            if (!StringTable.IsSet(1824))
            {
                labGhookOfflineRoomExp.Text = StringTable.GetString(60248);
                labGhookOfflineRoomGanwu.Text = StringTable.GetString(60254);
                labGhookOfflineRoomName.Text = StringTable.GetString(60260);
                labGhookOfflineRoomNum.Text = StringTable.GetString(60266);
                labGhookOfflineRoomMaster.Text = StringTable.GetString(60272);
                labGhookOfflineRoomTime.Text = StringTable.GetString(60278);
                labGhookOfflineRoomLevel.Text = StringTable.GetString(60284);
                // The password box is set straight to an empty string rather than to a table
                // entry, so no default password text is shown.
                tGhookOfflineRoomPwd.Text = "";
                labGhookOfflineRoomXiaolv.Text = StringTable.GetString(60290);
                labGhookOfflineRoomJiachengMaxnum.Text = StringTable.GetString(60296);
                labGhookOfflineRoomJiachengMaster.Text = StringTable.GetString(60302);
                labGhookOfflineRoomJiachengRenou.Text = StringTable.GetString(60308);
                labGhookOfflineRoomLasttime.Text = StringTable.GetString(60314);
                labGhookOfflineRoomLasttimeJiemeng.Text = StringTable.GetString(60320);
                labGhookOfflineStatus.Text = StringTable.GetString(60326);
                // Color is reset together with the text so a status color set earlier does not
                // stay on the default text.
                labGhookOfflineStatus.ForeColor = Color.Black;
                // Items.Clear removes the rows only; the list view's columns stay in place for the
                // next fill.
                lvGhookOfflineRoomPlayerList.Items.Clear();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_GhookOfflineRoomList()
        {
            // The count label is reset along with the list so the shown number cannot disagree
            // with an empty list.
            labGhookOfflineRoomListNum.Text = StringTable.GetString(60332);
            lvGhookOfflineRoomList.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House()
        {
            // Besides the house sections, this reset also runs the three FaceClear_Friend helpers,
            // so clearing the house area also resets the friend views.
            this.FaceClear_House_Base();
            this.FaceClear_House_Jiepu();
            this.FaceClear_House_Fish();
            this.FaceClear_House_Tree();
            this.FaceClear_House_Daozei();
            this.FaceClear_House_Anmo();
            this.FaceClear_House_Yanyi();
            this.FaceClear_Friend_List();
            this.FaceClear_Friend_Dongtai();
            this.FaceClear_Friend_Haoyouzhuhe();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Anmo()
        {
            labHouseAnmoNum.Text = StringTable.GetString(60338);
            labHouseAnmoTime.Text = StringTable.GetString(60352);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Base()
        {
            // This info label is emptied rather than given a table string.
            labGetHouseInfo2.Text = "";
            labHouseBaseType.Text = StringTable.GetString(60358);
            labHouseXianHuaHouseNum.Text = StringTable.GetString(60364);
            labHouseCaidieNum.Text = StringTable.GetString(60370);
            labHouseCaidieTime.Text = StringTable.GetString(60376);
            labHouseXianHuaNum.Text = StringTable.GetString(60382);
            // Setting SelectedIndex to 0 needs the combo box to hold at least one item; with no
            // items WinForms throws ArgumentOutOfRangeException here.
            cbHouseXianhuaType.SelectedIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Daozei()
        {
            labHouseDaozeiNum.Text = StringTable.GetString(60396);
            labHouseDaozeiHouseNum.Text = StringTable.GetString(60410);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Fish()
        {
            labHouseFishNum.Text = StringTable.GetString(60416);
            labHouseFishTime.Text = StringTable.GetString(60422);
            labHouseFishShouhuo.Text = StringTable.GetString(60428);
            labHouseFishGoldNum.Text = StringTable.GetString(60434);
            labHouseFishGoldToSilver.Text = StringTable.GetString(60440);
            labHouseFishLevel.Text = StringTable.GetString(60446);
            labHouseFishExp.Text = StringTable.GetString(60452);
            // The feed-reward button is turned back on as part of the reset, unlike some buttons
            // in other sections that the reset turns off.
            btnHouseFishFeedReward.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Jiepu()
        {
            labHouseJiepuNum.Text = StringTable.GetString(60466);
            labHouseJiepuTime.Text = StringTable.GetString(60480);
            // All three Jiepu list views are emptied, and the two detail labels that go with the
            // third list are blanked instead of set from the table.
            lvHouseJiepu1.Items.Clear();
            lvHouseJiepu2.Items.Clear();
            labHouseJiepu3Master.Text = "";
            labHouseJiepu3Hudonglasttime.Text = "";
            lvHouseJiepu3.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Tree()
        {
            labHouseTreeNum.Text = StringTable.GetString(60486);
            lvHouseTreeList.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_House_Yanyi()
        {
            labHouseYanyiNum.Text = StringTable.GetString(60500);
            labHouseYanyiXinqin.Text = StringTable.GetString(60514);
            labHouseYanyiJiaganwu.Text = StringTable.GetString(60520);
            labHouseYanyiTime.Text = StringTable.GetString(60526);
            labHouseYanyiOkvalue.Text = StringTable.GetString(60532);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan()
        {
            this.FaceClear_Huayuan_Base();
            this.FaceClear_Huayuan_Zuoqi();
            this.FaceClear_Huayuan_Puyi();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Base()
        {
            // The type label gets both its default text and Black color, so a color set earlier is
            // dropped.
            labHuayuanBaseType.Text = StringTable.GetString(60538);
            labHuayuanBaseType.ForeColor = Color.Black;
            // The second info label is emptied, matching the house and hunshi resets.
            labGetHuayuanInfo2.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Puyi()
        {
            // Base count, reward list and card area are reset in turn; each touches its own
            // controls, so none depends on another having run.
            this.FaceClear_Huayuan_Puyi_Base();
            this.FaceClear_Huayuan_Puyi_PaixingRewardList();
            this.FaceClear_Huayuan_Puyi_Pai();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Puyi_Base()
        {
            labHuayuanPuyiNum.Text = StringTable.GetString(60544);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Puyi_Pai()
        {
            // This reset runs only when IsSet(1828) returns false; otherwise the card labels,
            // checkboxes and buttons stay exactly as they are.
            if (!StringTable.IsSet(1828))
            {
                labHuayuanPuyiPai1.Text = StringTable.GetString(60558);
                labHuayuanPuyiPai2.Text = StringTable.GetString(60564);
                labHuayuanPuyiPai3.Text = StringTable.GetString(60570);
                labHuayuanPuyiPai4.Text = StringTable.GetString(60576);
                labHuayuanPuyiPai5.Text = StringTable.GetString(60582);
                labHuayuanPuyiPaixin.Text = StringTable.GetString(60588);
                labHuayuanPuyiRewardExp.Text = StringTable.GetString(60594);
                labHuayuanPuyiRewardGanwu.Text = StringTable.GetString(60600);
                labHuayuanPuyiHuanpaiGold.Text = StringTable.GetString(60606);
                // Unchecking raises CheckedChanged for any box that was checked, so handlers on
                // these checkboxes run during the reset before the boxes are hidden.
                chkHuayuanPuyiPai1.Checked = false;
                chkHuayuanPuyiPai2.Checked = false;
                chkHuayuanPuyiPai3.Checked = false;
                chkHuayuanPuyiPai4.Checked = false;
                chkHuayuanPuyiPai5.Checked = false;
                // The five checkboxes are hidden as well as unchecked, so none shows until other
                // code makes them visible again.
                chkHuayuanPuyiPai1.Visible = false;
                chkHuayuanPuyiPai2.Visible = false;
                chkHuayuanPuyiPai3.Visible = false;
                chkHuayuanPuyiPai4.Visible = false;
                chkHuayuanPuyiPai5.Visible = false;
                // All three card-action buttons are enabled by the reset.
                btnHuayuanPuyiStart.Enabled = true;
                btnHuayuanPuyiHuanpai.Enabled = true;
                btnHuayuanPuyiReward.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Puyi_PaixingRewardList()
        {
            // Clearing the items also leaves the combo box with no selection (SelectedIndex
            // becomes -1).
            cbHuayuanPuyiPaixinRewardList.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi()
        {
            // Five mount sub-areas are reset; the level and fuwen steps each depend on their own
            // IsSet check, so they may leave their controls unchanged while the rest are reset.
            this.FaceClear_Huayuan_Zuoqi_Base();
            this.FaceClear_Huayuan_Zuoqi_Level();
            this.FaceClear_Huayuan_Zuoqi_Jiaohu();
            this.FaceClear_Huayuan_Zuoqi_Skill();
            this.FaceClear_Huayuan_Zuoqi_Fuwen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi_Base()
        {
            labHuayuanZuoqiBaseName.Text = StringTable.GetString(60612);
            labHuayuanZuoqiBaseLevel.Text = StringTable.GetString(60618);
            labHuayuanZuoqiBaseZhanli.Text = StringTable.GetString(60624);
            labHuayuanZuoqiBaseZizhi.Text = StringTable.GetString(60630);
            labHuayuanZuoqiBaseStatus.Text = StringTable.GetString(60636);
            // Status color returns to Black along with the default status text.
            labHuayuanZuoqiBaseStatus.ForeColor = Color.Black;
            // The button's caption, not only its enabled state, is set back from the table.
            btnHuayuanZuoqiBaseQi.Text = StringTable.GetString(60642);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi_Fuwen()
        {
            // This guard runs the reset only when IsSet(1832) returns true, the opposite test from
            // the other guarded helpers in this class.
            if (StringTable.IsSet(1832))
            {
                labHuayuanZuoqiFuwenLevel1.Text = StringTable.GetString(60650);
                labHuayuanZuoqiFuwenLevel2.Text = StringTable.GetString(60656);
                labHuayuanZuoqiFuwenLevel3.Text = StringTable.GetString(60662);
                labHuayuanZuoqiFuwenLevel4.Text = StringTable.GetString(60668);
                labHuayuanZuoqiFuwenLevel5.Text = StringTable.GetString(60674);
                labHuayuanZuoqiFuwenJiacheng1.Text = StringTable.GetString(60680);
                labHuayuanZuoqiFuwenJiacheng2.Text = StringTable.GetString(60686);
                labHuayuanZuoqiFuwenJiacheng3.Text = StringTable.GetString(60692);
                labHuayuanZuoqiFuwenJiacheng4.Text = StringTable.GetString(60698);
                labHuayuanZuoqiFuwenJiacheng5.Text = StringTable.GetString(60704);
                labHuayuanZuoqiFuwenExp1.Text = StringTable.GetString(60710);
                // The exp label keys step by 10 here, while most neighboring keys step by 6, so
                // each key is copied as written rather than derived from a pattern.
                labHuayuanZuoqiFuwenExp2.Text = StringTable.GetString(60720);
                labHuayuanZuoqiFuwenExp3.Text = StringTable.GetString(60730);
                labHuayuanZuoqiFuwenExp4.Text = StringTable.GetString(60740);
                labHuayuanZuoqiFuwenExp5.Text = StringTable.GetString(60750);
                labHuayuanZuoqiFuwenZhuti.Text = StringTable.GetString(60760);
                labHuayuanZuoqiFuwenNum.Text = StringTable.GetString(60766);
                labHuayuanZuoqiFuwenLasttime.Text = StringTable.GetString(60780);
                // The update button is disabled and the fuwen list emptied, so nothing in it can
                // be acted on until the panel is filled again.
                btnHuayuanZuoqiFuwenUpdate.Enabled = false;
                lvHuayuanZuoqiFuwenList.Items.Clear();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi_Jiaohu()
        {
            // Last time, count and the five value labels each get their own table entry; none is
            // left empty.
            labHuayuanZuoqiJiaohuLasttime.Text = StringTable.GetString(60786);
            labHuayuanZuoqiJiaohuNum.Text = StringTable.GetString(60792);
            labHuayuanZuoqiJiaohuValue1.Text = StringTable.GetString(60806);
            labHuayuanZuoqiJiaohuValue2.Text = StringTable.GetString(60812);
            labHuayuanZuoqiJiaohuValue3.Text = StringTable.GetString(60818);
            labHuayuanZuoqiJiaohuValue4.Text = StringTable.GetString(60824);
            labHuayuanZuoqiJiaohuValue5.Text = StringTable.GetString(60830);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi_Level()
        {
            // Skipped when IsSet(1836) returns true, leaving the current bonus, next-bonus and
            // direction labels in place.
            if (!StringTable.IsSet(1836))
            {
                labHuayuanZuoqiLevelJiacheng1.Text = StringTable.GetString(60836);
                labHuayuanZuoqiLevelJiacheng2.Text = StringTable.GetString(60842);
                labHuayuanZuoqiLevelJiacheng3.Text = StringTable.GetString(60848);
                labHuayuanZuoqiLevelJiacheng4.Text = StringTable.GetString(60854);
                labHuayuanZuoqiLevelJiacheng5.Text = StringTable.GetString(60860);
                labHuayuanZuoqiLevelJiachengNext1.Text = StringTable.GetString(60866);
                labHuayuanZuoqiLevelJiachengNext2.Text = StringTable.GetString(60872);
                labHuayuanZuoqiLevelJiachengNext3.Text = StringTable.GetString(60878);
                labHuayuanZuoqiLevelJiachengNext4.Text = StringTable.GetString(60884);
                labHuayuanZuoqiLevelJiachengNext5.Text = StringTable.GetString(60890);
                labHuayuanZuoqiFangxiang1.Text = StringTable.GetString(60896);
                labHuayuanZuoqiFangxiang2.Text = StringTable.GetString(60902);
                labHuayuanZuoqiFangxiang3.Text = StringTable.GetString(60908);
                labHuayuanZuoqiFangxiang4.Text = StringTable.GetString(60914);
                labHuayuanZuoqiFangxiang5.Text = StringTable.GetString(60920);
                labHuayuanZuoqiLevelUpHunNum.Text = StringTable.GetString(60926);
                labHuayuanZuoqiLevelHunNum.Text = StringTable.GetString(60932);
                // Only this count label has its color reset; the upgrade count label above keeps
                // whatever color it had.
                labHuayuanZuoqiLevelHunNum.ForeColor = Color.Black;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Huayuan_Zuoqi_Skill()
        {
            // The three skill-level keys are 14 apart, so they are listed individually rather than
            // computed.
            labHuayuanZuoqiSkillLevel1.Text = StringTable.GetString(60938);
            labHuayuanZuoqiSkillLevel2.Text = StringTable.GetString(60952);
            labHuayuanZuoqiSkillLevel3.Text = StringTable.GetString(60966);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Hunshi()
        {
            // The four hunshi sub-areas are cleared first and the info label last; they touch
            // separate controls, so the order does not change the result.
            this.FaceClear_Hunshi_Puhun();
            this.FaceClear_Hunshi_Bao1();
            this.FaceClear_Hunshi_Bao2();
            this.FaceClear_Hunshi_Log();
            labGetHunshiInfo2.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Hunshi_Bao1()
        {
            labHunshiBao1NumStat.Text = StringTable.GetString(60980);
            // Text and color are reset together so an earlier highlight on the count does not
            // carry over.
            labHunshiBao1NumStat.ForeColor = Color.Black;
            lvHunshiBao1List.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Hunshi_Bao2()
        {
            labHunshiBao2NumStat.Text = StringTable.GetString(60990);
            labHunshiBao2NumStat.ForeColor = Color.Black;
            lvHunshiBao2List.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Hunshi_Log()
        {
            // TextBoxBase.Clear empties the whole log text at once.
            tHunshiLog.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_Hunshi_Puhun()
        {
            labHunshiPuhunNum.Text = StringTable.GetString(61000);
            labHunshiPuhunShuipianNum.Text = StringTable.GetString(61006);
            labHunshiPuhunSilver.Text = StringTable.GetString(61012);
            labHunshiPuhunNumStat.Text = StringTable.GetString(61018);
            // As with the two bao sections, the status label's color is reset with its text and
            // the matching list is emptied.
            labHunshiPuhunNumStat.ForeColor = Color.Black;
            lvHunshiPuhunList.Items.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_HuoyaoReward()
        {
            labHuoyaoRewardLevel.Text = StringTable.GetString(61028);
            labHuoyaoRewardNum.Text = StringTable.GetString(61034);
            labHuoyaoRewardDayNum.Text = StringTable.GetString(61048);
            // Both reward message labels are blanked and set to Black, and both claim buttons are
            // disabled, so neither reward can be claimed until other code enables the buttons
            // again.
            labHuoyaoRewardDayTxt.Text = "";
            labHuoyaoRewardDayTxt.ForeColor = Color.Black;
            btnHuoyaoRewardDay.Enabled = false;
            labHuoyaoRewardUpTxt.Text = "";
            labHuoyaoRewardUpTxt.ForeColor = Color.Black;
            btnHuoyaoRewardUp.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_KillBeast()
        {
            // The info label and list are reset here before the two sub-sections, which write to
            // separate controls.
            labGetKillBeastInfo2.Text = "";
            labKillBeastNum.Text = StringTable.GetString(61054);
            labKillBeastLasttime.Text = StringTable.GetString(61068);
            lvKillBeast.Items.Clear();
            // Recipe and shard areas are reset as part of every KillBeast clear, so they are not
            // called on their own here.
            this.FaceClear_KillBeast_PeiFang();
            this.FaceClear_KillBeast_ShuiPian();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceClear_KillBeast_PeiFang()
        {
            labKillBeastPeiFangRow.Text = StringTable.GetString(61074);
            labKillBeastPeiFangRow.ForeColor = Color.Black;
            labKillBeastPeiFangCol.Text = StringTable.GetString(61080);
            // The column label's default color is Green while the row label above goes to Black,
            // so the two keep different colors after a reset.
            labKillBeastPeiFangCol.ForeColor = Color.Green;
        }
    }
}
