/*
 * Resets the main form's display controls to a blank state for a set of feature tabs, from the
 * nine KillBeast ShuiPian labels through the WulinShenghui panels. Each FaceClear_ method empties
 * label text, clears list view items, or resets selections and colors for one area. Composite
 * methods such as FaceClear_Kungfu, FaceClear_Mail, FaceClear_Rank, FaceClear_Shop, FaceClear_Task
 * and FaceClear_WulinShenghui call their section methods in turn. The methods keep no state of
 * their own and read nothing back from the controls they reset. They set WinForms control
 * properties directly, so they must run on the thread that created the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sets all nine ShuiPian labels to empty text, black on white. The background is reset
        /// along with the foreground, so a color applied while showing data does not carry over.
        /// Each label gets the same three assignments, so a label added to this group needs all
        /// three here.
        /// </summary>
        private void FaceClear_KillBeast_ShuiPian()
        {
            labKillBeastShuiPian1.Text = "";
            labKillBeastShuiPian1.ForeColor = Color.Black;
            labKillBeastShuiPian1.BackColor = Color.White;

            labKillBeastShuiPian2.Text = "";
            labKillBeastShuiPian2.ForeColor = Color.Black;
            labKillBeastShuiPian2.BackColor = Color.White;

            labKillBeastShuiPian3.Text = "";
            labKillBeastShuiPian3.ForeColor = Color.Black;
            labKillBeastShuiPian3.BackColor = Color.White;

            labKillBeastShuiPian4.Text = "";
            labKillBeastShuiPian4.ForeColor = Color.Black;
            labKillBeastShuiPian4.BackColor = Color.White;

            labKillBeastShuiPian5.Text = "";
            labKillBeastShuiPian5.ForeColor = Color.Black;
            labKillBeastShuiPian5.BackColor = Color.White;

            labKillBeastShuiPian6.Text = "";
            labKillBeastShuiPian6.ForeColor = Color.Black;
            labKillBeastShuiPian6.BackColor = Color.White;

            labKillBeastShuiPian7.Text = "";
            labKillBeastShuiPian7.ForeColor = Color.Black;
            labKillBeastShuiPian7.BackColor = Color.White;

            labKillBeastShuiPian8.Text = "";
            labKillBeastShuiPian8.ForeColor = Color.Black;
            labKillBeastShuiPian8.BackColor = Color.White;

            labKillBeastShuiPian9.Text = "";
            labKillBeastShuiPian9.ForeColor = Color.Black;
            labKillBeastShuiPian9.BackColor = Color.White;
        }

        /// <summary>
        /// Empties the list and three labels, then picks the first entry of the type combo box.
        /// </summary>
        private void FaceClear_KuafuZhengba()
        {
            lvKuafuZhengbaList.Items.Clear();
            labKuafuZhengbaCanbaiNum.Text = "";
            labKuafuZhengbaJiacheng.Text = "";
            labKuafuZhengbaCanbaiTxt.Text = "";
            // The count check is needed because setting SelectedIndex to 0 on a combo box with no
            // items throws ArgumentOutOfRangeException. When items exist, changing the selection
            // can also raise SelectedIndexChanged.
            if (cbKuafuZhengbaCanbaiType.Items.Count > 0) { cbKuafuZhengbaCanbaiType.SelectedIndex = 0; }
        }

        /// <summary>
        /// Clears the shared status label first, then the base section and both list views. The
        /// three helpers touch separate controls, so their order does not matter.
        /// </summary>
        private void FaceClear_Kungfu()
        {
            labGetKungfuInfo2.Text = "";
            FaceClear_Kungfu_Base();
            FaceClear_Kungfu_Waigong();
            FaceClear_Kungfu_Neigong();
        }

        /// <summary>
        /// Blanks the name and level labels for all four slots. It also hides each slot's Clear
        /// label, so no Clear option shows while no slot data is present.
        /// </summary>
        private void FaceClear_Kungfu_Base()
        {
            labKungfuBaseGanwu.Text = "";
            labKungfuBaseJingjie.Text = "";
            labKungfuBaseNum.Text = "";
            labKungfuBaseZhanli.Text = "";
            labKungfuSet1Name.Text = "";
            labKungfuSet1Level.Text = "";
            labKungfuSet2Name.Text = "";
            labKungfuSet2Level.Text = "";
            labKungfuSet3Name.Text = "";
            labKungfuSet3Level.Text = "";
            labKungfuSet4Name.Text = "";
            labKungfuSet4Level.Text = "";
            labKungfuSet1Clear.Visible = false;
            labKungfuSet2Clear.Visible = false;
            labKungfuSet3Clear.Visible = false;
            labKungfuSet4Clear.Visible = false;
        }

        private void FaceClear_Kungfu_Neigong()
        {
            lvKungfuNeigong.Items.Clear();
        }

        private void FaceClear_Kungfu_Waigong()
        {
            lvKungfuWaigong.Items.Clear();
        }

        /// <summary>
        /// Sets the first entry directly, without the item count check used in
        /// FaceClear_KuafuZhengba. cbLixianReward must therefore already hold at least one item, or
        /// the assignment throws ArgumentOutOfRangeException.
        /// </summary>
        private void FaceClear_LixianReward()
        {
            cbLixianReward.SelectedIndex = 0;
        }

        private void FaceClear_LoginReward()
        {
            labLoginRewardNum.Text = "";
            labLoginRewardLastTime.Text = "";
        }

        /// <summary>
        /// Clears both mail lists and the single-send form, then ticks the Get1 boxes for the
        /// system and player lists. The batch-send fields handled by FaceClear_Mail_SendBat are not
        /// part of this reset and keep their contents.
        /// </summary>
        private void FaceClear_Mail()
        {
            FaceClear_Mail_List_System();
            FaceClear_Mail_List_Player();
            FaceClear_Mail_Send();
            chkMailListSystem_Get1.Checked = true;
            chkMailListPlayer_Get1.Checked = true;
        }

        /// <summary>
        /// Clears the player mail status, count and list. FaceClear_Mail_List_System does the same
        /// for the system list's own three controls.
        /// </summary>
        private void FaceClear_Mail_List_Player()
        {
            labGetMailListPlayerInfo2.Text = "";
            labMailListPlayerNum.Text = "";
            lvMailListPlayer.Items.Clear();
        }

        private void FaceClear_Mail_List_System()
        {
            labGetMailListSystemInfo2.Text = "";
            labMailListSystemNum.Text = "";
            lvMailListSystem.Items.Clear();
        }

        /// <summary>
        /// Empties the single-send inputs, including the recipient, and the result label, so the
        /// next send starts from blank fields.
        /// </summary>
        private void FaceClear_Mail_Send()
        {
            tMailSendTitle.Text = "";
            tMailSendToName.Text = "";
            tMailSendContent.Text = "";
            labMailSendInfo.Text = "";
        }

        private void FaceClear_Mail_SendBat()
        {
            tMailSendBatToName.Text = "";
            tMailSendBatTitle.Text = "";
            tMailSendBatContent.Text = "";
        }

        /// <summary>
        /// Clears seventeen rank views, then ticks fourteen Get1 boxes. The counts differ because
        /// the three Bangzhan city views share chkRankBangzhan_Get1, and no Get1 box is set here
        /// for the Vip view.
        /// </summary>
        private void FaceClear_Rank()
        {
            FaceClear_Rank_Player_Level();
            FaceClear_Rank_Player_TopList();
            FaceClear_Rank_Player_Zhanxia();
            FaceClear_Rank_Player_Shenwang();
            FaceClear_Rank_Player_Xianhua();
            FaceClear_Rank_Player_Vip();
            FaceClear_Rank_Zhanli_All();
            FaceClear_Rank_Zhanli_Kungfu();
            FaceClear_Rank_Zhanli_Beast();
            FaceClear_Rank_Zhanli_Xialv();
            FaceClear_Rank_Banghui_Level();
            FaceClear_Rank_Banghui_Num();
            FaceClear_Rank_Banghui_Money();
            FaceClear_Rank_Bangzhan_Luoyang();
            FaceClear_Rank_Bangzhan_Xiangyang();
            FaceClear_Rank_Bangzhan_Linan();
            FaceClear_Rank_Mizhen();

            chkRankPlayerLevel_Get1.Checked = true;
            chkRankPlayerTopList_Get1.Checked = true;
            chkRankPlayerZhanxia_Get1.Checked = true;
            chkRankPlayerShenwang_Get1.Checked = true;
            chkRankPlayerXianhua_Get1.Checked = true;
            chkRankZhanliAll_Get1.Checked = true;
            chkRankZhanliKungfu_Get1.Checked = true;
            chkRankZhanliBeast_Get1.Checked = true;
            chkRankZhanliXialv_Get1.Checked = true;
            chkRankBanghuiLevel_Get1.Checked = true;
            chkRankBanghuiNum_Get1.Checked = true;
            chkRankBanghuiMoney_Get1.Checked = true;
            chkRankBangzhan_Get1.Checked = true;
            chkRankMizhen_Get1.Checked = true;
        }

        /// <summary>
        /// Each Banghui rank reset clears three controls: the status label, the list view and the
        /// _Top label for that ranking.
        /// </summary>
        private void FaceClear_Rank_Banghui_Level()
        {
            labGetRankBanghuiLevelInfo2.Text = "";
            lvRankBanghuiLevel.Items.Clear();
            labRankBanghuiLevel_Top.Text = "";
        }

        private void FaceClear_Rank_Banghui_Money()
        {
            labGetRankBanghuiMoneyInfo2.Text = "";
            lvRankBanghuiMoney.Items.Clear();
            labRankBanghuiMoney_Top.Text = "";
        }

        private void FaceClear_Rank_Banghui_Num()
        {
            labGetRankBanghuiNumInfo2.Text = "";
            lvRankBanghuiNum.Items.Clear();
            labRankBanghuiNum_Top.Text = "";
        }

        /// <summary>
        /// The Linan, Luoyang and Xiangyang methods share one Bangzhan status label. Clearing any
        /// one city also blanks the status shown for the other two. These views have no _Top label
        /// to reset.
        /// </summary>
        private void FaceClear_Rank_Bangzhan_Linan()
        {
            labGetRankBangzhanInfo2.Text = "";
            lvRankBangzhanLinan.Items.Clear();
        }

        private void FaceClear_Rank_Bangzhan_Luoyang()
        {
            labGetRankBangzhanInfo2.Text = "";
            lvRankBangzhanLuoyang.Items.Clear();
        }

        private void FaceClear_Rank_Bangzhan_Xiangyang()
        {
            labGetRankBangzhanInfo2.Text = "";
            lvRankBangzhanXiangyang.Items.Clear();
        }

        /// <summary>
        /// Keeps the current choice in cbRankMizhen and falls back to the first entry only when
        /// nothing is selected (index -1). If the box has no items at that point, assigning 0
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void FaceClear_Rank_Mizhen()
        {
            labGetRankMizhenInfo2.Text = "";
            lvRankMizhen.Items.Clear();
            if (cbRankMizhen.SelectedIndex < 0)
            {
                cbRankMizhen.SelectedIndex = 0;
            }
            labRankMizhen_Top.Text = "";
        }

        /// <summary>
        /// Each player rank reset clears the same three controls: status label, list view and _Top
        /// label, all belonging to that view alone.
        /// </summary>
        private void FaceClear_Rank_Player_Level()
        {
            labGetRankPlayerLevelInfo2.Text = "";
            lvRankPlayerLevel.Items.Clear();
            labRankPlayerLevel_Top.Text = "";
        }

        private void FaceClear_Rank_Player_Shenwang()
        {
            labGetRankPlayerShenwangInfo2.Text = "";
            lvRankPlayerShenwang.Items.Clear();
            labRankPlayerShenwang_Top.Text = "";
        }

        private void FaceClear_Rank_Player_TopList()
        {
            labGetRankPlayerTopListInfo2.Text = "";
            lvRankPlayerTopList.Items.Clear();
            labRankPlayerTopList_Top.Text = "";
        }

        /// <summary>
        /// Unlike the other player ranks, only the status label and list are cleared here, since
        /// this view has no _Top label.
        /// </summary>
        private void FaceClear_Rank_Player_Vip()
        {
            labGetRankPlayerVipInfo2.Text = "";
            lvRankPlayerVip.Items.Clear();
        }

        private void FaceClear_Rank_Player_Xianhua()
        {
            labGetRankPlayerXianhuaInfo2.Text = "";
            lvRankPlayerXianhua.Items.Clear();
            labRankPlayerXianhua_Top.Text = "";
        }

        private void FaceClear_Rank_Player_Zhanxia()
        {
            labGetRankPlayerZhanxiaInfo2.Text = "";
            lvRankPlayerZhanxia.Items.Clear();
            labRankPlayerZhanxia_Top.Text = "";
        }

        /// <summary>
        /// The four Zhanli rank resets follow the same three-control pattern, each with its own
        /// label, list and _Top label.
        /// </summary>
        private void FaceClear_Rank_Zhanli_All()
        {
            labGetRankZhanliAllInfo2.Text = "";
            lvRankZhanliAll.Items.Clear();
            labRankZhanliAll_Top.Text = "";
        }

        private void FaceClear_Rank_Zhanli_Beast()
        {
            labGetRankZhanliBeastInfo2.Text = "";
            lvRankZhanliBeast.Items.Clear();
            labRankZhanliBeast_Top.Text = "";
        }

        private void FaceClear_Rank_Zhanli_Kungfu()
        {
            labGetRankZhanliKungfuInfo2.Text = "";
            lvRankZhanliKungfu.Items.Clear();
            labRankZhanliKungfu_Top.Text = "";
        }

        private void FaceClear_Rank_Zhanli_Xialv()
        {
            labGetRankZhanliXialvInfo2.Text = "";
            lvRankZhanliXialv.Items.Clear();
            labRankZhanliXialv_Top.Text = "";
        }

        /// <summary>
        /// Uses the placeholder text "未知" instead of an empty string, so all eight fields stay
        /// visibly filled while no data is loaded.
        /// </summary>
        private void FaceClear_Shenbing()
        {
            labShenbingName.Text = "未知";
            labShenbingPingzhi.Text = "未知";
            labShenbingJingjie.Text = "未知";
            labShenbingSkill.Text = "未知";
            labShenbingTieji.Text = "未知";
            labShenbingYinheng.Text = "未知";
            labShenbingExp.Text = "未知";
            labShenbingZhanli.Text = "未知";
        }

        /// <summary>
        /// Clears the object list, Jhqy and Rongyu sections in turn. Only the object section also
        /// resets a selection.
        /// </summary>
        private void FaceClear_Shop()
        {
            FaceClear_Shop_Object();
            FaceClear_Shop_Jhqy();
            FaceClear_Shop_Rongyu();
        }

        private void FaceClear_Shop_Jhqy()
        {
            labShopJhqy2.Text = "";
            labShopJhqyDaoxinNum.Text = "";
            labShopJhqyDaoxinValue.Text = "";
            labShopJhqyDaoxinGold.Text = "";
            labShopJhqyGanwuNum.Text = "";
            labShopJhqyGanwuValue.Text = "";
            labShopJhqyGanwuGold.Text = "";
        }

        private void FaceClear_Shop_Object()
        {
            labGetShopObject2.Text = "";
            lvShopObjectList.Items.Clear();
            // Guarded like FaceClear_KuafuZhengba, so an empty city box is left alone instead of
            // throwing on SelectedIndex = 0.
            if (cbGetShopCity.Items.Count > 0)
            {
                cbGetShopCity.SelectedIndex = 0;
            }
        }

        private void FaceClear_Shop_Rongyu()
        {
            lvShopRongyu.Items.Clear();
        }

        private void FaceClear_Storage()
        {
            labStorageNum.Text = "";
            lvStorageList.Items.Clear();
        }

        /// <summary>
        /// Clears the shared task status label, then the task list and the Tasking section.
        /// </summary>
        private void FaceClear_Task()
        {
            labGetTaskInfo2.Text = "";
            FaceClear_Task_List();
            FaceClear_Task_Tasking();
        }

        private void FaceClear_Task_List()
        {
            labTaskDireName.Text = "";
            labTaskDireNum.Text = "";
            lvTask.Items.Clear();
        }

        private void FaceClear_Task_Tasking()
        {
        }

        private void FaceClear_TaskDay()
        {
            labTaskDayNum.Text = "";
            labTaskDaylasttime.Text = "";
            lvTaskDayList.Items.Clear();
        }

        /// <summary>
        /// Resets the counters to "0" and the increments to "+0" rather than emptying them, so the
        /// panel shows a zero state. Both log text boxes are emptied.
        /// </summary>
        private void FaceClear_Tianguan()
        {
            labTianguanInfoTxt2.Text = "";
            labTianguanScore.Text = "0";
            labTianguanNum.Text = "+0";
            labTianguanOpenNum.Text = "0";
            labTianguanJf_Clear.Text = "+0";
            labTianguanJf_Fuhuo.Text = "+0";
            labTianguanJf_Refresh.Text = "+0";
            tTianguanLog_All.Text = "";
            tTianguanLog_Player.Text = "";
        }

        /// <summary>
        /// Resets the ranking panel. labTopListNum shows "0", like the Tianguan counters, while the
        /// other labels go blank.
        /// </summary>
        private void FaceClear_TopList()
        {
            labGetTopListInfo2.Text = "";
            labTopListNum.Text = "0";
            labTopListLasttime.Text = "";
            // Three labels get ForeColor set back to black along with their text: last time,
            // reward text and bird name. A color applied to them while showing data therefore does
            // not survive into the next display.
            labTopListLasttime.ForeColor = Color.Black;
            labTopListRewardLasttime.Text = "";
            labTopListRank.Text = "";
            labTopListRankHighest.Text = "";
            labTopListRongyu.Text = "";
            labTopListShenjia.Text = "";
            labTopListShenwang.Text = "";
            labTopListChenhao.Text = "";
            labTopListLianshen.Text = "";
            labTopListRewardTxt.Text = "";
            labTopListRewardTxt.ForeColor = Color.Black;
            lvTopList.Items.Clear();
            labTopListBirdName.Text = "";
            labTopListBirdName.ForeColor = Color.Black;
        }

        private void FaceClear_Vcard()
        {
            labVcardLevel.Text = "";
            labVcardChenzhangzhi.Text = "";
            labVcardChenzhangsudu.Text = "";
            labVcardChenzhangjili.Text = "";
            labVcardExpiretime.Text = "";
            labVcardStatus.Text = "";
        }

        /// <summary>
        /// Calls the four rank section resets, then empties the Mengzhu list view. The four section
        /// methods apply the same pattern to different sets of labels.
        /// </summary>
        private void FaceClear_WulinShenghui()
        {
            FaceClear_WulinShenghui_Shenren();
            FaceClear_WulinShenghui_Mengzhu();
            FaceClear_WulinShenghui_Tianwang();
            FaceClear_WulinShenghui_Hufa();
            FaceClear_WulinShenghui_MengzhuList();
        }

        /// <summary>
        /// The Hufa, Mengzhu, Shenren and Tianwang methods each blank four value labels and both
        /// action labels, and set the action labels back to black. Each method names its own
        /// controls, so a field added to one section is not reset in the others.
        /// </summary>
        private void FaceClear_WulinShenghui_Hufa()
        {
            labWulinShenghuiHufaRenqi.Text = "";
            labWulinShenghuiHufaShenwang.Text = "";
            labWulinShenghuiHufaExp.Text = "";
            labWulinShenghuiHufaRewardNum.Text = "";
            labWulinShenghuiHufaActionTxt.Text = "";
            labWulinShenghuiHufaActionTxt.ForeColor = Color.Black;
            labWulinShenghuiHufaActionTxt2.Text = "";
            labWulinShenghuiHufaActionTxt2.ForeColor = Color.Black;

        }

        private void FaceClear_WulinShenghui_Mengzhu()
        {
            labWulinShenghuiMengzhuRenqi.Text = "";
            labWulinShenghuiMengzhuShenwang.Text = "";
            labWulinShenghuiMengzhuExp.Text = "";
            labWulinShenghuiMengzhuRewardNum.Text = "";
            labWulinShenghuiMengzhuActionTxt.Text = "";
            labWulinShenghuiMengzhuActionTxt.ForeColor = Color.Black;
            labWulinShenghuiMengzhuActionTxt2.Text = "";
            labWulinShenghuiMengzhuActionTxt2.ForeColor = Color.Black;
        }

        /// <summary>
        /// Clears only the list view; the Mengzhu labels above it are reset separately by
        /// FaceClear_WulinShenghui_Mengzhu.
        /// </summary>
        private void FaceClear_WulinShenghui_MengzhuList()
        {
            lvWulinShenghuiMengzhuList.Items.Clear();
        }

        private void FaceClear_WulinShenghui_Shenren()
        {
            labWulinShenghuiShenrenRenqi.Text = "";
            labWulinShenghuiShenrenShenwang.Text = "";
            labWulinShenghuiShenrenExp.Text = "";
            labWulinShenghuiShenrenRewardNum.Text = "";
            labWulinShenghuiShenrenActionTxt.Text = "";
            labWulinShenghuiShenrenActionTxt.ForeColor = Color.Black;
            labWulinShenghuiShenrenActionTxt2.Text = "";
            labWulinShenghuiShenrenActionTxt2.ForeColor = Color.Black;
        }

        private void FaceClear_WulinShenghui_Tianwang()
        {
            labWulinShenghuiTianwangRenqi.Text = "";
            labWulinShenghuiTianwangShenwang.Text = "";
            labWulinShenghuiTianwangExp.Text = "";
            labWulinShenghuiTianwangRewardNum.Text = "";
            labWulinShenghuiTianwangActionTxt.Text = "";
            labWulinShenghuiTianwangActionTxt.ForeColor = Color.Black;
            labWulinShenghuiTianwangActionTxt2.Text = "";
            labWulinShenghuiTianwangActionTxt2.ForeColor = Color.Black;
        }
    }
}
