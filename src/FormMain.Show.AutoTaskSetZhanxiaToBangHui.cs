namespace melnonia
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;


    public partial class FormMain : Form
    {
        private CheckBox chkAutoTaskSetZhanxiaEnforceKill;
        private CheckBox chkAutoTaskSetZhanxiaXing1, chkAutoTaskSetZhanxiaXing2, chkAutoTaskSetZhanxiaXing3, chkAutoTaskSetZhanxiaXing4, chkAutoTaskSetZhanxiaXing5;
        private DateTimePicker dtAutoTaskSetZhanxiaStartTime;
        private Label labBagNum, labBanghuiBossBackKillLastName, labBanghuiBossBackKillLastZhiwu, labBanghuiBossKillCd, labBanghuiBossKillHp, labBanghuiBossKillHp2, labBanghuiBossKillLasttime, labBanghuiBossKillRewardGanwu, labBanghuiBossKillRewardSilver, labBanghuiBossNum, labBanghuiBossOpenMoney, labBanghuiBossOpenTxt, labBanghuiBossRewardTxt, labBangHuiGanwuchiRewardNum, labBangHuiGanwuchiRewardTxt, labBangHuiGanwuchiSize, labBangHuiInfoExp, labBangHuiInfoGongxian, labBangHuiInfoLevel, labBangHuiInfoMaster, labBangHuiInfoMoney, labBangHuiInfoName, labBangHuiInfoNum, labBangHuiInfoTop, labBangHuiJubaopenLasttime, labBangHuiJubaopenLasttimeTxt, labBangHuiJubaopenNum, labBangHuiJubaopenRewardTxt, labBangHuiJubaopenVS1, labBangHuiJubaopenVS2;
        private ListView lvBagList, lvBanghuiBossBackKillTopList, lvBanghuiBossKillTopList, lvBangHuiPlayerList;
        private RadioButton rAutoTaskSetZhanxiaMode2;
        private NumericUpDown tAutoTaskSetZhanxiaGoldNum, tAutoTaskSetZhanxiaKillNum;
        private TextBox tBanghuiBossKillLog_All, tBanghuiBossKillLog_Player, tBangHuiInfoDesc, tBangHuiJubaopenDuobaoLog;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_AutoTask_Set_Zhanxia()
        {
            this.actionZhanxiaAutoTaskSetListSelect();
            // NumericUpDown throws if the stored value lies outside its Minimum and Maximum, so
            // saved settings must stay within the control's range.
            this.tAutoTaskSetZhanxiaGoldNum.Value = DataGameUser.AutoTask.Set.Zhanxia.goldnum;
            this.chkAutoTaskSetZhanxiaEnforceKill.Checked = DataGameUser.AutoTask.Set.Zhanxia.enforcekill;
            this.dtAutoTaskSetZhanxiaStartTime.Value = DataGameUser.AutoTask.Set.Zhanxia.starttime;
            this.tAutoTaskSetZhanxiaKillNum.Value = DataGameUser.AutoTask.Set.Zhanxia.killnum;
            // xing must hold at least five entries, one for each checkbox.
            this.chkAutoTaskSetZhanxiaXing1.Checked = DataGameUser.AutoTask.Set.Zhanxia.xing[0];
            this.chkAutoTaskSetZhanxiaXing2.Checked = DataGameUser.AutoTask.Set.Zhanxia.xing[1];
            this.chkAutoTaskSetZhanxiaXing3.Checked = DataGameUser.AutoTask.Set.Zhanxia.xing[2];
            this.chkAutoTaskSetZhanxiaXing4.Checked = DataGameUser.AutoTask.Set.Zhanxia.xing[3];
            this.chkAutoTaskSetZhanxiaXing5.Checked = DataGameUser.AutoTask.Set.Zhanxia.xing[4];
            // Mode1 is always set first, then Mode2 is selected only when mode is 1. Any other
            // mode value shows the first option.
            this.rAutoTaskSetZhanxiaMode1.Checked = true;
            if (DataGameUser.AutoTask.Set.Zhanxia.mode == 1)
            {
                this.rAutoTaskSetZhanxiaMode2.Checked = true;
            }
            // This reads the radio state just set, so the enabled state follows the mode that was
            // loaded.
            this.actionAutoTaskSet_Enabled_Zhanxia(this.rAutoTaskSetZhanxiaMode2.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Bag()
        {
            // The list is cleared before any row is added, so Items[i] below is the row added in
            // this pass. This holds only while no row is skipped between Add and the Items[i]
            // lookups.
            this.lvBagList.Items.Clear();
            this.lvBagList.BeginUpdate();
            this.lvBagList.ShowGroups = true;
            string[] sourceArray = new string[12];
            // The bag arrays are scanned from the front, and the first empty id ends the list.
            // Anything after that slot is never shown, even if it holds data.
            for (int i = 0; i < DataGameUser.Bag.List.id.Length; i++)
            {
                if (DataGameUser.Bag.List.id[i] == "")
                {
                    break;
                }
                sourceArray[0] = DataGameUser.Bag.List.name[i];
                sourceArray[1] = DataGameUser.Bag.List.id[i];
                sourceArray[2] = DataGameUser.Bag.List.row[i];
                sourceArray[3] = DataGameUser.Bag.List.rank[i];
                // pingzhi is passed one lower, so a grade of 3 is looked up as 2. The name column
                // and the grade column get the same colour.
                sourceArray[4] = DataGameFx.Common.ToColorString(DataGameUser.Bag.List.pingzhi[i] - 1);
                sourceArray[5] = DataGameFx.Common.ReItemClassName(DataGameUser.Bag.List.type[i]);
                sourceArray[6] = DataGameFx.Common.ReItemClassName2(DataGameUser.Bag.List.type2[i]);
                sourceArray[7] = DataGameUser.Bag.List.level[i].ToString();
                sourceArray[8] = DataGameUser.Bag.List.num[i].ToString();
                sourceArray[9] = DataGameUser.Bag.List.silver[i].ToString();
                sourceArray[10] = DataGameUser.Bag.List.xiaoguo[i];
                sourceArray[11] = DataGameUser.Bag.List.desc[i];
                // One buffer is reused for every row, so each item gets its own copy of it. The
                // group key is the item type as text. If no group has that key, the indexer
                // returns null and the row is added without a group.
                this.lvBagList.Items.Add(new ListViewItem((string[])sourceArray.Clone(), this.lvBagList.Groups[DataGameUser.Bag.List.type[i].ToString()]));
                // Without this, the per-subitem ForeColor below would be ignored and the item's
                // own style would be used.
                this.lvBagList.Items[i].UseItemStyleForSubItems = false;
                this.lvBagList.Items[i].SubItems[0].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Bag.List.pingzhi[i] - 1);
                this.lvBagList.Items[i].SubItems[4].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Bag.List.pingzhi[i] - 1);
            }
            this.lvBagList.EndUpdate();
            // The count comes from the rows actually added, so it stops at the first empty id just
            // as the loop does.
            this.FaceShow_Bag_Num();
            // This lets the filled list repaint before the background colours are applied, and
            // again after.
            Application.DoEvents();
            this.actionBagSetBackColor();
            Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Bag_Num()
        {
            this.labBagNum.Text = this.lvBagList.Items.Count.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui()
        {
            this.FaceShow_BangHui_BaseInfo();
            this.FaceShow_BangHui_PlayerList();
            this.FaceShow_BangHui_Zhuxiangtai();
            this.FaceShow_BangHui_Ganwuchi();
            this.FaceShow_BangHui_Jubaopen();
            this.FaceShow_BangHui_Task();
            this.FaceShow_BangHui_Task_ScoreTopList();
            this.FaceShow_BangHui_Boss();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_BaseInfo()
        {
            this.labBangHuiInfoName.Text = DataGameUser.BangHui.name;
            this.labBangHuiInfoMaster.Text = DataGameUser.BangHui.master;
            this.labBangHuiInfoLevel.Text = DataGameUser.BangHui.level;
            this.labBangHuiInfoExp.Text = DataGameUser.BangHui.exp + " / " + DataGameUser.BangHui.expmax;
            this.labBangHuiInfoNum.Text = DataGameUser.BangHui.num + " / " + DataGameUser.BangHui.nummax;
            this.labBangHuiInfoMoney.Text = DataGameUser.BangHui.money;
            this.labBangHuiInfoTop.Text = DataGameUser.BangHui.top;
            this.labBangHuiInfoGongxian.Text = DataGameUser.BangHui.gongxian;
            this.tBangHuiInfoDesc.Text = DataGameUser.BangHui.desc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Boss()
        {
            this.FaceShow_BangHui_Boss_Base();
            this.FaceShow_BangHui_Boss_Map();
            this.FaceShow_BangHui_Boss_KillLog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Boss_Base()
        {
            this.labBanghuiBossNum.Text = DataGameUser.BangHui.Boss.num.ToString() + "次 / " + DataGameUser.BangHui.Boss.nummax.ToString();
            // This is tested before actionkill, so once num is 0 the limit text is shown whatever
            // actionkill says.
            if (DataGameUser.BangHui.Boss.num == 0)
            {
                this.labBanghuiBossOpenTxt.Text = "挖宝已达上限";
                this.labBanghuiBossOpenTxt.ForeColor = Color.Black;
            }
            else if (DataGameUser.BangHui.Boss.actionkill)
            {
                this.labBanghuiBossOpenTxt.Text = "无人抢挖";
                this.labBanghuiBossOpenTxt.ForeColor = Color.Green;
            }
            else
            {
                this.labBanghuiBossOpenTxt.Text = "有人抢挖";
                this.labBanghuiBossOpenTxt.ForeColor = Color.Black;
            }
            this.labBanghuiBossOpenMoney.Text = DataGameUser.BangHui.Boss.money.ToString();
            if (DataGameUser.BangHui.Boss.actionReward)
            {
                this.labBanghuiBossRewardTxt.Text = "已领取";
                this.labBanghuiBossRewardTxt.ForeColor = Color.Black;
            }
            else
            {
                this.labBanghuiBossRewardTxt.Text = "未领取";
                this.labBanghuiBossRewardTxt.ForeColor = Color.Red;
            }
            this.labBanghuiBossBackKillLastName.Text = DataGameUser.BangHui.Boss.BackKillTopList.lastKillname;
            this.labBanghuiBossBackKillLastZhiwu.Text = DataGameUser.BangHui.Boss.BackKillTopList.lastKillzhiwu;
            string[] sourceArray = new string[6];
            this.lvBanghuiBossBackKillTopList.Items.Clear();
            this.lvBanghuiBossBackKillTopList.BeginUpdate();
            for (int i = 0; i < DataGameUser.BangHui.Boss.BackKillTopList.name.Length; i++)
            {
                // The first empty or null name ends the ranking.
                if ((DataGameUser.BangHui.Boss.BackKillTopList.name[i] == "") || (DataGameUser.BangHui.Boss.BackKillTopList.name[i] == null))
                {
                    break;
                }
                sourceArray[0] = DataGameUser.BangHui.Boss.BackKillTopList.top[i];
                sourceArray[1] = DataGameUser.BangHui.Boss.BackKillTopList.name[i];
                sourceArray[2] = DataGameUser.BangHui.Boss.BackKillTopList.level[i];
                sourceArray[3] = DataGameUser.BangHui.Boss.BackKillTopList.zhiwu[i];
                sourceArray[4] = DataGameUser.BangHui.Boss.BackKillTopList.shanghai[i];
                sourceArray[5] = DataGameFx.Common.ReShanghaiBilie(DataGameUser.BangHui.Boss.BackKillTopList.shanghaibilie[i]);
                // The buffer is reused for each row, so every item gets its own copy.
                this.lvBanghuiBossBackKillTopList.Items.Add(new ListViewItem((string[])sourceArray.Clone()));
                this.lvBanghuiBossBackKillTopList.Items[i].UseItemStyleForSubItems = false;
                // Your own row is found by username here, while the member list matches by uid.
                if (DataGameUser.BangHui.Boss.BackKillTopList.name[i] == DataGameUser.Base.username)
                {
                    this.lvBanghuiBossBackKillTopList.Items[i].SubItems[1].ForeColor = Color.OrangeRed;
                }
            }
            this.lvBanghuiBossBackKillTopList.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Boss_Cd()
        {
            this.labBanghuiBossKillCd.Text = Util.getTimeFromSec(DataGameUser.BangHui.Boss.killboss_cd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Boss_KillLog()
        {
            this.tBanghuiBossKillLog_All.Clear();
            for (int i = 0; i < DataGameUser.BangHui.Boss.KillLog_All.time.Length; i++)
            {
                // A log ends at the first entry with an empty title or a time of zero or less.
                if ((DataGameUser.BangHui.Boss.KillLog_All.title[i] == "") || (DataGameUser.BangHui.Boss.KillLog_All.time[i] <= 0))
                {
                    break;
                }
                this.tBanghuiBossKillLog_All.AppendText(Util.getDateTimeFromTS(DataGameUser.BangHui.Boss.KillLog_All.time[i]).ToString() + " : " + Util.ClearHTML(DataGameUser.BangHui.Boss.KillLog_All.title[i]));
                this.tBanghuiBossKillLog_All.AppendText("\r\n");
            }
            // AppendText leaves the view at the bottom. Moving the caret to 0 scrolls back to the
            // first line.
            this.tBanghuiBossKillLog_All.SelectionStart = 0;
            this.tBanghuiBossKillLog_All.ScrollToCaret();
            this.tBanghuiBossKillLog_Player.Clear();
            for (int j = 0; j < DataGameUser.BangHui.Boss.KillLog_Player.time.Length; j++)
            {
                if ((DataGameUser.BangHui.Boss.KillLog_Player.title[j] == "") || (DataGameUser.BangHui.Boss.KillLog_Player.time[j] <= 0))
                {
                    break;
                }
                this.tBanghuiBossKillLog_Player.AppendText(Util.getDateTimeFromTS(DataGameUser.BangHui.Boss.KillLog_Player.time[j]).ToString() + " : " + Util.ClearHTML(DataGameUser.BangHui.Boss.KillLog_Player.title[j]));
                this.tBanghuiBossKillLog_Player.AppendText("\r\n");
            }
            this.tBanghuiBossKillLog_Player.SelectionStart = 0;
            this.tBanghuiBossKillLog_Player.ScrollToCaret();
            Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Boss_Map()
        {
            // The clamp is written back into the shared data, not only into the label. Later
            // readers such as FaceShow_BangHui_Boss_Cd then see 0 instead of a negative value.
            if (DataGameUser.BangHui.Boss.killboss_lasttime < 0)
            {
                DataGameUser.BangHui.Boss.killboss_lasttime = 0;
            }
            this.labBanghuiBossKillLasttime.Text = Util.getTimeFromSec(DataGameUser.BangHui.Boss.killboss_lasttime);
            if (DataGameUser.BangHui.Boss.killboss_cd < 0)
            {
                DataGameUser.BangHui.Boss.killboss_cd = 0;
            }
            this.labBanghuiBossKillCd.Text = Util.getTimeFromSec(DataGameUser.BangHui.Boss.killboss_cd);
            this.labBanghuiBossKillHp.Text = DataGameUser.BangHui.Boss.boss_hp.ToString() + " / " + DataGameUser.BangHui.Boss.boss_hpmax.ToString();
            // The percentage is shown only when both values are positive, which keeps this from
            // dividing by zero. Otherwise the placeholder below is shown.
            if ((DataGameUser.BangHui.Boss.boss_hp > 0) && (DataGameUser.BangHui.Boss.boss_hpmax > 0))
            {
                double d = DataGameUser.BangHui.Boss.boss_hp;
                double num = DataGameUser.BangHui.Boss.boss_hpmax;
                if ((d > 0.0) || (num > 0.0))
                {
                    // Example: 2500 / 10000 gives 25, shown as "25%". 1 / 3 gives 33.333…, rounded
                    // to "33.33%".
                    double num3 = (d / num) * 100.0;
                    string str = Math.Round(num3, 2).ToString();
                    this.labBanghuiBossKillHp2.Text = str + "%";
                }
                else
                {
                    this.labBanghuiBossKillHp2.Text = "梵天彼岸";
                }
            }
            else
            {
                this.labBanghuiBossKillHp2.Text = "<null>";
            }
            this.labBanghuiBossKillRewardSilver.Text = DataGameUser.BangHui.Boss.killboss_reward_silver.ToString();
            this.labBanghuiBossKillRewardGanwu.Text = DataGameUser.BangHui.Boss.killboss_reward_ganwu.ToString();
            string[] sourceArray = new string[6];
            this.lvBanghuiBossKillTopList.Items.Clear();
            this.lvBanghuiBossKillTopList.BeginUpdate();
            for (int i = 0; i < DataGameUser.BangHui.Boss.KillTopList.name.Length; i++)
            {
                if ((DataGameUser.BangHui.Boss.KillTopList.name[i] == "") || (DataGameUser.BangHui.Boss.KillTopList.name[i] == null))
                {
                    break;
                }
                sourceArray[0] = DataGameUser.BangHui.Boss.KillTopList.top[i];
                sourceArray[1] = DataGameUser.BangHui.Boss.KillTopList.name[i];
                sourceArray[2] = DataGameUser.BangHui.Boss.KillTopList.level[i];
                sourceArray[3] = DataGameUser.BangHui.Boss.KillTopList.zhiwu[i];
                sourceArray[4] = DataGameUser.BangHui.Boss.KillTopList.shanghai[i];
                sourceArray[5] = DataGameFx.Common.ReShanghaiBilie(DataGameUser.BangHui.Boss.KillTopList.shanghaibilie[i]);
                this.lvBanghuiBossKillTopList.Items.Add(new ListViewItem((string[])sourceArray.Clone()));
                this.lvBanghuiBossKillTopList.Items[i].UseItemStyleForSubItems = false;
                // Your own name is highlighted. This works only because UseItemStyleForSubItems
                // was turned off for the row.
                if (DataGameUser.BangHui.Boss.KillTopList.name[i] == DataGameUser.Base.username)
                {
                    this.lvBanghuiBossKillTopList.Items[i].SubItems[1].ForeColor = Color.OrangeRed;
                }
            }
            this.lvBanghuiBossKillTopList.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Ganwuchi()
        {
            this.FaceClear_BangHui_Ganwuchi();
            this.labBangHuiGanwuchiRewardNum.Text = DataGameUser.BangHui.Ganwuchi.reward;
            this.labBangHuiGanwuchiSize.Text = DataGameUser.BangHui.Ganwuchi.size.ToString() + " / " + DataGameUser.BangHui.Ganwuchi.sizemax.ToString();
            if (DataGameUser.BangHui.Ganwuchi.action)
            {
                this.labBangHuiGanwuchiRewardTxt.Text = "可领奖励";
                this.labBangHuiGanwuchiRewardTxt.ForeColor = Color.Red;
            }
            else
            {
                this.labBangHuiGanwuchiRewardTxt.Text = "无可领奖励";
                this.labBangHuiGanwuchiRewardTxt.ForeColor = Color.Black;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_Jubaopen()
        {
            this.FaceClear_BangHui_Jubaopen();
            this.labBangHuiJubaopenNum.Text = DataGameUser.BangHui.Jubaopen.num + " / " + DataGameUser.BangHui.Jubaopen.nummax;
            this.labBangHuiJubaopenLasttime.Text = Util.getTimeFromSec(DataGameUser.BangHui.Jubaopen.lasttime);
            // A positive lasttime is read as time still left, so the not-open text is shown. Zero
            // or less shows the open text.
            if (DataGameUser.BangHui.Jubaopen.lasttime > 0)
            {
                this.labBangHuiJubaopenLasttimeTxt.Text = "未开启 …";
                this.labBangHuiJubaopenLasttimeTxt.ForeColor = Color.Green;
            }
            else
            {
                this.labBangHuiJubaopenLasttimeTxt.Text = "已开启 …";
                this.labBangHuiJubaopenLasttimeTxt.ForeColor = Color.Green;
            }
            if (DataGameUser.BangHui.Jubaopen.action)
            {
                this.labBangHuiJubaopenRewardTxt.Text = "有奖励";
                this.labBangHuiJubaopenRewardTxt.ForeColor = Color.Red;
            }
            else
            {
                this.labBangHuiJubaopenRewardTxt.Text = "无奖励";
                this.labBangHuiJubaopenRewardTxt.ForeColor = Color.Black;
            }
            // Position "1" puts a name on the VS1 label, and any other position puts it on VS2.
            if (DataGameUser.BangHui.Jubaopen.duobao_name[0] != "")
            {
                if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == "1")
                {
                    this.labBangHuiJubaopenVS1.Text = DataGameUser.BangHui.Jubaopen.duobao_name[0];
                }
                else
                {
                    this.labBangHuiJubaopenVS2.Text = DataGameUser.BangHui.Jubaopen.duobao_name[0];
                }
            }
            // The second name takes whichever label the first did not take. If both report the
            // same position, the second is moved to the other label instead of overwriting the
            // first. Example: both "2" puts the first on VS2 and the second on VS1.
            if (DataGameUser.BangHui.Jubaopen.duobao_name[1] != "")
            {
                if (DataGameUser.BangHui.Jubaopen.duobao_pos[1] == "1")
                {
                    if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == "1")
                    {
                        this.labBangHuiJubaopenVS2.Text = DataGameUser.BangHui.Jubaopen.duobao_name[1];
                    }
                    else
                    {
                        this.labBangHuiJubaopenVS1.Text = DataGameUser.BangHui.Jubaopen.duobao_name[1];
                    }
                }
                else if (DataGameUser.BangHui.Jubaopen.duobao_pos[0] == "2")
                {
                    this.labBangHuiJubaopenVS1.Text = DataGameUser.BangHui.Jubaopen.duobao_name[1];
                }
                else
                {
                    this.labBangHuiJubaopenVS2.Text = DataGameUser.BangHui.Jubaopen.duobao_name[1];
                }
            }
            int result = 0;
            // Unlike the other lists, this loop does not stop at an empty entry. It skips it and
            // keeps scanning the whole array.
            for (int i = 0; i < DataGameUser.BangHui.Jubaopen.log.Length; i++)
            {
                if (DataGameUser.BangHui.Jubaopen.log[i] != "")
                {
                    // A failed parse sets result to 0, so a bad timestamp skips the line. A value
                    // from the previous entry is never reused.
                    int.TryParse(DataGameUser.BangHui.Jubaopen.logtime[i], out result);
                    if (result > 0)
                    {
                        this.tBangHuiJubaopenDuobaoLog.AppendText(Util.getDateTimeFromTS(result) + " : " + DataGameUser.BangHui.Jubaopen.log[i] + "\r\n");
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_BangHui_PlayerList()
        {
            string[] sourceArray = new string[9];
            this.lvBangHuiPlayerList.Items.Clear();
            this.lvBangHuiPlayerList.BeginUpdate();
            for (int i = 0; i < DataGameUser.BangHui.PlayerList.id.Length; i++)
            {
                // The first empty id ends the member list.
                if (DataGameUser.BangHui.PlayerList.id[i] == "")
                {
                    break;
                }
                sourceArray[0] = DataGameUser.BangHui.PlayerList.id[i];
                // A VIP value of "0" is shown as "-".
                if (DataGameUser.BangHui.PlayerList.vip[i] == "0")
                {
                    sourceArray[1] = "-";
                }
                else
                {
                    sourceArray[1] = DataGameUser.BangHui.PlayerList.vip[i];
                }
                sourceArray[2] = DataGameUser.BangHui.PlayerList.name[i];
                sourceArray[3] = DataGameUser.BangHui.PlayerList.level[i];
                sourceArray[4] = DataGameFx.Common.BanghuiPlayerZhiwuName(DataGameUser.BangHui.PlayerList.zhiwu[i]);
                sourceArray[5] = DataGameUser.BangHui.PlayerList.gongxian[i];
                sourceArray[6] = DataGameUser.BangHui.PlayerList.gongxianall[i];
                sourceArray[7] = DataGameUser.BangHui.PlayerList.toplist[i];
                if (DataGameUser.BangHui.PlayerList.online[i])
                {
                    sourceArray[8] = "在线";
                }
                else
                {
                    sourceArray[8] = DataGameFx.Common.BanghuiLogintime(DataGameUser.BangHui.PlayerList.logintime[i]);
                }
                this.lvBangHuiPlayerList.Items.Add(new ListViewItem((string[])sourceArray.Clone()));
                this.lvBangHuiPlayerList.Items[i].UseItemStyleForSubItems = false;
                // Your own row is matched by uid, and your name is coloured OrangeRed.
                if (DataGameUser.BangHui.PlayerList.id[i] == DataGameUser.Base.uid)
                {
                    this.lvBangHuiPlayerList.Items[i].SubItems[2].ForeColor = Color.OrangeRed;
                }
                // This runs after the highlight, so an offline row turns fully gray, your own name
                // included. Online rows only turn the status column green. The 9 must match the
                // size of sourceArray.
                if (!DataGameUser.BangHui.PlayerList.online[i])
                {
                    for (int j = 0; j < 9; j++)
                    {
                        this.lvBangHuiPlayerList.Items[i].SubItems[j].ForeColor = Color.Gray;
                    }
                }
                else
                {
                    this.lvBangHuiPlayerList.Items[i].SubItems[8].ForeColor = Color.Green;
                }
            }
            this.lvBangHuiPlayerList.EndUpdate();
        }
    }
}
