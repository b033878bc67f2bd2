namespace melnonia
{
   using static DataGameFx;
   using GameData;
   using System;
   using System.Drawing;
   using System.Runtime.CompilerServices;
   using System.Web;
   using System.Windows.Forms;

   public partial class FormMain : Form
   {
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_BangHui_Task()
      {
         if (GameText.Check(2004))
        return;
    // The list is cleared first because rows are only ever added below.
    this.FaceClear_BangHui_Task();
    this.labBangHuiTaskNum.Text = DataGameUser.BangHui.Task.num.ToString() + GameText.Get(62398) + DataGameUser.BangHui.Task.nummax.ToString();
    this.labBangHuiTaskScore.Text = DataGameUser.BangHui.Task.score.ToString();
    this.labBangHuiTaskZhuti.Text = DataGameUser.BangHui.Task.zhutiname;
    this.labBangHuiTaskLasttime.Text = melnonia.Util.getTimeFromSec(DataGameUser.BangHui.Task.lasttime);
    if (DataGameUser.BangHui.Task.action)
    {
        this.labBangHuiTaskScoreRewadTxt.Text = GameText.Get(62408);
        this.labBangHuiTaskScoreRewadTxt.ForeColor = Color.Red;
    }
    else
    {
        this.labBangHuiTaskScoreRewadTxt.Text = GameText.Get(62422);
        this.labBangHuiTaskScoreRewadTxt.ForeColor = Color.Black;
    }
    string[] item = new string[7];
    this.lvBangHuiTaskList.BeginUpdate();
    for (int i = 0; i < DataGameUser.BangHui.Task.List.id.Length; i++)
    {
        // Task slots with an empty id are skipped and add no row.
        if (DataGameUser.BangHui.Task.List.id[i] != "")
        {
            // The item buffer is shared by every row, and item[6] is only set when status is 1, 2
            // or 3. Blanking all seven slots first stops a row with another status from showing
            // the previous row's status text.
            int index = 0;
            while (index < item.Length)
            {
                item[index] = "";
                index++;
            }
            item[0] = DataGameUser.BangHui.Task.List.id[i];
            item[1] = DataGameUser.BangHui.Task.List.name[i];
            item[3] = DataGameUser.BangHui.Task.List.exp[i].ToString();
            item[4] = melnonia.Util.getTimeFromSec(DataGameUser.BangHui.Task.List.lasttime[i]);
            if (DataGameUser.BangHui.Task.List.type[i] == DataGameUser.BangHui.Task.zhuti)
            {
                item[2] = DataGameUser.BangHui.Task.List.gongxian[i].ToString() + GameText.Get(62436);
                item[5] = GameText.Get(62444);
            }
            else
            {
                item[2] = DataGameUser.BangHui.Task.List.gongxian[i].ToString();
                item[5] = GameText.Get(62450);
            }
            if (DataGameUser.BangHui.Task.List.status[i] == 1)
            {
                item[6] = GameText.Get(62456);
            }
            else if (DataGameUser.BangHui.Task.List.status[i] == 2)
            {
                item[6] = GameText.Get(62466);
            }
            else if (DataGameUser.BangHui.Task.List.status[i] == 3)
            {
                item[6] = GameText.Get(62478);
            }
            this.lvBangHuiTaskList.Items.Add(new ListViewItem(new string[] { item[0], item[1], item[2], item[3], item[4], item[5], item[6] }));
            // Sub-item colours only take effect when UseItemStyleForSubItems is false. Otherwise
            // every sub-item is drawn with the item's own style.
            this.lvBangHuiTaskList.Items[this.lvBangHuiTaskList.Items.Count - 1].UseItemStyleForSubItems = false;
            // pingzhi is shifted down by one before the colour lookup, so pingzhi 1 is passed as
            // 0.
            this.lvBangHuiTaskList.Items[this.lvBangHuiTaskList.Items.Count - 1].SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.BangHui.Task.List.pingzhi[i] - 1);
            // Rows whose type matches the current zhuti get a PaleTurquoise background across all
            // seven columns. The contribution column also gets the extra suffix. The other rows
            // are reset to White.
            if (DataGameUser.BangHui.Task.List.type[i] == DataGameUser.BangHui.Task.zhuti)
            {
                index = 0;
                while (index < 7)
                {
                    this.lvBangHuiTaskList.Items[this.lvBangHuiTaskList.Items.Count - 1].SubItems[index].BackColor = Color.PaleTurquoise;
                    index++;
                }
            }
            else
            {
                index = 0;
                while (index < 7)
                {
                    this.lvBangHuiTaskList.Items[this.lvBangHuiTaskList.Items.Count - 1].SubItems[index].BackColor = Color.White;
                    index++;
                }
            }
        }
    }
    this.lvBangHuiTaskList.EndUpdate();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_BangHui_Task_ScoreTopList()
      {
         if (!GameText.Check(2008))
        return;
     this.FaceClear_BangHui_Task_ScoreTopList();
    string[] item = new string[7];
    this.lvBangHuiTaskScoreTopList.BeginUpdate();
    for (int i = 0; i < DataGameUser.BangHui.Task.ScoreTopList.name.Length; i++)
    {
        if (DataGameUser.BangHui.Task.ScoreTopList.name[i] != "")
        {
            for (int index = 0; index < item.Length; index++)
            {
                item[index] = "";
            }
            item[0] = DataGameUser.BangHui.Task.ScoreTopList.top[i];
            item[1] = DataGameUser.BangHui.Task.ScoreTopList.name[i];
            item[2] = DataGameUser.BangHui.Task.ScoreTopList.level[i];
            item[3] = DataGameUser.BangHui.Task.ScoreTopList.score[i];
            item[4] = DataGameUser.BangHui.Task.ScoreTopList.reward[i];
            this.lvBangHuiTaskScoreTopList.Items.Add(new ListViewItem(new string[] { item[0], item[1], item[2], item[3], item[4] }));
            // The player's own ranking row is found by comparing the display name with the
            // username.
            if (DataGameUser.BangHui.Task.ScoreTopList.name[i] == DataGameUser.Base.username)
            {
                this.lvBangHuiTaskScoreTopList.Items[this.lvBangHuiTaskScoreTopList.Items.Count - 1].UseItemStyleForSubItems = false;
                this.lvBangHuiTaskScoreTopList.Items[this.lvBangHuiTaskScoreTopList.Items.Count - 1].SubItems[1].ForeColor = Color.OrangeRed;
            }
        }
    }
    this.lvBangHuiTaskScoreTopList.EndUpdate();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_BangHui_Zhuxiangtai()
      {
    if (DataGameUser.BangHui.Zhuxiangtai.action)
    {
        this.labBangHuiZhuxiangtaiTxt.Text = GameText.Get(62486);
        this.labBangHuiZhuxiangtaiTxt.ForeColor = Color.Red;
    }
    else
    {
        this.labBangHuiZhuxiangtaiTxt.Text = GameText.Get(62500);
        this.labBangHuiZhuxiangtaiTxt.ForeColor = Color.Black;
    }
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Base()
      {
         if (!GameText.Check(2012))
        return;
    if (DataGame.ingame)
    {
        // The status-bar summary is refreshed together with the profile labels.
        this.FaceShow_BaseSB();
        int num = 0;
        int num2 = 0;
        int.TryParse(DataGameUser.Base.exp, out num);
        int.TryParse(DataGameUser.Base.exp_max, out num2);
        double din = num;
        double d = num2;
        // Exp percentage. For exp "150" and exp_max "400" this is 37.5. A value that fails to
        // parse counts as 0. An exp_max of 0 divides by zero in double arithmetic, which yields
        // NaN or Infinity rather than an exception.
        double d3 = (din / d) * 100.0;
        // Rounded to two decimals, so 1 of 3 shows as 33.33.
        string str = Math.Round(d3, 2).ToString();
        this.labBaseUsername.Text = DataGameUser.Base.username;
        this.labBaseLevel.Text = DataGameUser.Base.level;
        this.labBaseJingjie.Text = DataGameUser.Base.jingjie;
        this.labBaseDaoxin.Text = DataGameUser.Base.daoxin;
        this.labBaseDaoxinMax.Text = DataGameUser.Base.daoxin_max;
        this.labBaseVip.Text = DataGameUser.Base.vip;
        this.labBaseVip.Text = DataGameUser.Base.vip;
        string str2 = GameText.Get(62514);
        // The second part of the profession label is replaced when zhiye matches either of the two
        // listed values.
        if ((DataGameUser.Base.zhiye == GameText.Get(62526)) || (DataGameUser.Base.zhiye == GameText.Get(62534)))
        {
            str2 = GameText.Get(62542);
        }
        this.labBaseZhiye.Text = DataGameUser.Base.zhiye + GameText.Get(62554) + str2;
        this.labBaseXiaming.Text = DataGameUser.Base.xiaming;
        this.labBaseChenghao.Text = DataGameUser.Base.chenghao;
        this.labBaseSilver.Text = DataGameUser.Base.silver;
        this.labBaseGold.Text = DataGameUser.Base.gold;
        this.labBaseHp.Text = DataGameUser.Base.hp;
        this.labBaseTili.Text = DataGameUser.Base.tili;
        this.labBaseTiliMax.Text = DataGameUser.Base.tili_max;
        this.labBaseTizhi.Text = DataGameUser.Base.tizhi;
        this.labBaseBili.Text = DataGameUser.Base.bili;
        this.labBaseNeili.Text = DataGameUser.Base.neili;
        this.labBaseGengu.Text = DataGameUser.Base.gengu;
        this.labBaseJingu.Text = DataGameUser.Base.jingu;
        this.labBaseZhanli.Text = DataGameUser.Base.zhanli;
        this.labBaseWaigongMin.Text = DataGameUser.Base.waigong_min;
        this.labBaseWaigongMax.Text = DataGameUser.Base.waigong_max;
        this.labBaseNeigongMin.Text = DataGameUser.Base.neigong_min;
        this.labBaseNeigongMax.Text = DataGameUser.Base.neigong_max;
        this.labBaseWaifang.Text = DataGameUser.Base.waifang;
        this.labBaseNeifang.Text = DataGameUser.Base.neifang;
        this.labBaseMingzhong.Text = DataGameUser.Base.mingzhong;
        this.labBaseBaoji.Text = DataGameUser.Base.baoji;
        this.labBaseSudu.Text = DataGameUser.Base.sudu;
        this.labBaseShanbi.Text = DataGameUser.Base.shanbi;
        this.labBaseRenxing.Text = DataGameUser.Base.renxing;
        this.labBaseExp.Text = DataGameUser.Base.exp + GameText.Get(62560) + DataGameUser.Base.exp_max + GameText.Get(62570) + str + GameText.Get(62578);
        this.labBaseGanwu.Text = DataGameUser.Base.ganwu;
        this.labBaseBanghui.Text = DataGameUser.BangHui.name;
    }
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_BaseSB()
      {
         if (GameText.Check(2016))
        return;
    if (DataGame.ingame)
    {
        // Any exception while building the summary is swallowed. The status-bar text then keeps
        // whatever it showed before.
        try
        {
            int num = 0;
            int num2 = 0;
            int.TryParse(DataGameUser.Base.exp, out num);
            int.TryParse(DataGameUser.Base.exp_max, out num2);
            double din = num;
            double d = num2;
            double d3 = (din / d) * 100.0;
            string str = Math.Round(d3, 2).ToString();
            string str2 = GameText.Get(62586) + DataGameUser.Base.username + GameText.Get(62596) + DataGameUser.Base.level + GameText.Get(62608) + DataGameUser.Base.zhanli + GameText.Get(62620) + DataGameUser.Base.tili + GameText.Get(62632) + DataGameUser.Base.exp + GameText.Get(62644) + DataGameUser.Base.exp_max + GameText.Get(62650) + str + GameText.Get(62656) + DataGameUser.Base.ganwu + GameText.Get(62672) + DataGameUser.Base.silver + GameText.Get(62684) + DataGameUser.Base.gold;
            this.SB.Items[0].Text = str2;
        }
        catch
        {
        }
    }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Bed()
      {
         if (!GameText.Check(2020))
        return;
    this.labBedRoomid.Text = DataGameUser.Bed.room_id.ToString();
    this.labBedLevel.Text = DataGameUser.Bed.level.ToString() + GameText.Get(62696) + DataGameUser.Bed.levelmax.ToString();
    this.labBedNum.Text = DataGameUser.Bed.num.ToString() + GameText.Get(62706) + DataGameUser.Bed.nummax.ToString();
    this.labBedJiachen1.Text = DataGameUser.Bed.jiachen1.ToString() + GameText.Get(62716);
    this.labBedJiachen2.Text = DataGameUser.Bed.jiachen2.ToString() + GameText.Get(62722);
    this.labBedLasttime.Text = melnonia.Util.getTimeFromSec(DataGameUser.Bed.lasttime);
    this.labBedExp.Text = DataGameUser.Bed.exp.ToString();
    this.labBedExpMin.Text = DataGameUser.Bed.expmin.ToString();
    this.labBedZhushiLasttime.Text = melnonia.Util.getTimeFromSec(DataGameUser.Bed.zhushilasttime);
    this.labBedcdlasttime.Text = melnonia.Util.getTimeFromSec(DataGameUser.Bed.cdlasttime);
    int num = 0;
    // mypos is cleared before the scan. It stays empty when the room id is not positive or when no
    // seat belongs to the player.
    DataGameUser.Bed.mypos = "";
    // The seat list is rebuilt only for a positive room id. Otherwise the earlier rows are left in
    // place.
    if (DataGameUser.Bed.room_id > 0)
    {
        this.lvBedList.Items.Clear();
        this.lvBedList.BeginUpdate();
        string[] item = new string[8];
        // Every room slot adds a row, including empty seats, so the row index matches i here.
        for (int i = 0; i < DataGameUser.Bed.Room.id.Length; i++)
        {
            // An empty seat still shows its position and its zhushi time. All player columns are
            // blank.
            if (DataGameUser.Bed.Room.name[i] == "")
            {
                item[0] = GameText.Get(62728);
                item[1] = DataGameUser.Bed.Room.pos[i];
                item[2] = GameText.Get(62734);
                item[3] = "";
                item[4] = "";
                item[5] = melnonia.Util.getTimeFromSec(DataGameUser.Bed.Room.zhushi[i]);
                item[6] = "";
                item[7] = "";
            }
            else
            {
                string str = GameText.Get(62742);
                // The percentage is only computed while hp is below hpmax. A full seat keeps the
                // default text. For hp 300 and hpmax 400 this shows 75.
                if (DataGameUser.Bed.Room.hp[i] < DataGameUser.Bed.Room.hpmax[i])
                {
                    double din = DataGameUser.Bed.Room.hp[i];
                    double d = DataGameUser.Bed.Room.hpmax[i];
                    double d3 = (din / d) * 100.0;
                    str = Math.Round(d3, 2).ToString();
                }
                item[0] = DataGameUser.Bed.Room.id[i];
                item[1] = DataGameUser.Bed.Room.pos[i];
                item[2] = DataGameUser.Bed.Room.name[i];
                item[3] = DataGameFx.Common.ZhiYeToStr(DataGameUser.Bed.Room.zhiye[i]);
                string[] textArray2 = new string[6];
                textArray2[0] = DataGameUser.Bed.Room.hp[i].ToString();
                textArray2[1] = GameText.Get(62752);
                textArray2[2] = DataGameUser.Bed.Room.hpmax[i].ToString();
                textArray2[3] = GameText.Get(62758);
                textArray2[4] = str;
                textArray2[5] = GameText.Get(62766);
                item[4] = string.Concat(textArray2);
                item[5] = melnonia.Util.getTimeFromSec(DataGameUser.Bed.Room.zhushi[i]);
                item[6] = DataGameUser.Bed.Room.exp[i].ToString();
                item[7] = DataGameUser.Bed.Room.expmin[i].ToString();
            }
            this.lvBedList.Items.Add(new ListViewItem(new string[] { item[0], item[1], item[2], item[3], item[4], item[5], item[6], item[7] }));
            this.lvBedList.Items[i].UseItemStyleForSubItems = false;
            // A seat is the player's own only when the name matches the username and the id is
            // neither empty nor the placeholder text.
            if ((DataGameUser.Bed.Room.name[i] == DataGameUser.Base.username) && ((DataGameUser.Bed.Room.id[i] != GameText.Get(62774)) && (DataGameUser.Bed.Room.id[i] != "")))
            {
                int result = 0;
                // A pos that fails to parse leaves result at 0.
                int.TryParse(DataGameUser.Bed.Room.pos[i], out result);
                DataGameUser.Bed.mypos = DataGameUser.Bed.Room.pos[i];
                num = result;
                this.lvBedList.Items[i].SubItems[2].ForeColor = Color.OrangeRed;
            }
        }
        this.lvBedList.EndUpdate();
    }
    // The status label depends on the parsed seat number, not on mypos. A pos of "0" or a
    // non-numeric pos sets mypos but still reports not seated.
    if (num > 0)
    {
        this.labBedStatus.Text = GameText.Get(62780);
    }
    else
    {
        this.labBedStatus.Text = GameText.Get(62788);
    }
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Bed_LogAll()
      {
         if (!GameText.Check(2024))
        return;
    this.tBedLog_All.Clear();
    for (int i = 0; i < DataGameUser.Bed.Log_All.title.Length; i++)
    {
        // The log is read only up to the first entry with an empty title or a non-positive time.
        // Entries after that gap are never shown.
        if ((DataGameUser.Bed.Log_All.title[i] == "") || (DataGameUser.Bed.Log_All.time[i] <= 0))
        {
            break;
        }
        this.tBedLog_All.AppendText(melnonia.Util.getDateTimeFromTS(DataGameUser.Bed.Log_All.time[i]).ToString() + GameText.Get(62796) + melnonia.Util.ClearHTML(DataGameUser.Bed.Log_All.title[i]));
        this.tBedLog_All.AppendText(GameText.Get(62802));
    }
    // Moves the caret back to the start so the box shows the top of the log after appending.
    this.tBedLog_All.SelectionStart = 0;
    this.tBedLog_All.ScrollToCaret();
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Escort()
      {
         this.FaceShow_Escort_Base();
    this.FaceShow_Escort_Select();
    this.FaceShow_Escort_InfoForMe();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Escort_Base()
      {
         if (!GameText.Check(2028))
        return;
    // Any exception stops the rest of this refresh silently. Labels and rows not yet reached keep
    // their earlier content.
    try
    {
        this.labEscortNumYunbiao.Text = DataGameUser.Escort.YunbiaoNum.ToString() + GameText.Get(62810) + DataGameUser.Escort.YunbiaoNumMax.ToString();
        this.labEscortNumJiebiao.Text = DataGameUser.Escort.JiebiaoNum.ToString() + GameText.Get(62820) + DataGameUser.Escort.JiebiaoNumMax.ToString();
        this.labEscortNumHubiao.Text = DataGameUser.Escort.HubiaoNum.ToString() + GameText.Get(62830) + DataGameUser.Escort.HubiaoNumMax.ToString();
        this.labEscortYunbiaoLastTime.Text = melnonia.Util.getTimeFromSec(DataGameUser.Escort.YunbiaoLasttime).ToString();
        this.labEscortJiebiaoLastTime.Text = melnonia.Util.getTimeFromSec(DataGameUser.Escort.JiebiaoLasttime).ToString();
        // A pending reward takes precedence over the running state. A positive YunbiaoLasttime is
        // treated as a convoy in progress.
        if (DataGameUser.Escort.YunbiaoReward)
        {
            this.labEscortYunbiaoStatus.Text = GameText.Get(62840);
            this.labEscortYunbiaoStatus.ForeColor = Color.Black;
        }
        else if (DataGameUser.Escort.YunbiaoLasttime > 0)
        {
            string str = "";
            int num1 = DataGameUser.Escort.YunbiaoBiaocheLevel;
                // Only levels 1 to 5 have a name. Any other level leaves the gap between the two
                // surrounding texts empty.
                switch (num1)
                {
                    case 1:
                        str = GameText.Get(62866);
                        break;

                    case 2:
                        str = GameText.Get(62874);
                        break;

                    case 3:
                        str = GameText.Get(62882);
                        break;

                    case 4:
                        str = GameText.Get(62890);
                        break;

                    case 5:
                        str = GameText.Get(62898);
                        break;
                }
            this.labEscortYunbiaoStatus.Text = GameText.Get(62906) + str + GameText.Get(62918);
            this.labEscortYunbiaoStatus.ForeColor = Color.Green;
        }
        else
        {
            this.labEscortYunbiaoStatus.Text = GameText.Get(62932);
            this.labEscortYunbiaoStatus.ForeColor = Color.Black;
        }
        this.lvEscortJiebiaoObject.Items.Clear();
        this.lvEscortJiebiaoObject.BeginUpdate();
        string[] item = new string[12];
        // num2 counts the rows actually added. Player slots with an empty name are skipped, so i
        // can run ahead of the row index.
        int num2 = 0;
        for (int i = 0; i < DataGameUser.Escort.Player_id.Length; i++)
        {
            if (DataGameUser.Escort.Player_name[i] != "")
            {
                item[0] = DataGameUser.Escort.Player_id[i];
                item[1] = DataGameUser.Escort.Player_name[i];
                item[2] = DataGameUser.Escort.Player_level[i].ToString();
                item[3] = DataGameUser.Escort.Player_zhanli[i].ToString();
                item[4] = DataGameUser.Escort.Player_Banghui[i];
                item[5] = DataGameUser.Escort.Player_biaozhe[i];
                item[6] = DataGameUser.Escort.Player_num[i].ToString() + GameText.Get(62942) + DataGameUser.Escort.Player_nummax[i].ToString();
                item[7] = DataGameUser.Escort.Player_silver[i].ToString();
                item[8] = DataGameUser.Escort.Player_shengwang[i].ToString();
                item[9] = melnonia.Util.getTimeFromSec(DataGameUser.Escort.Player_lasttime[i]);
                item[10] = DataGameUser.Escort.Player_Hubiao_Name[i];
                // The escort level is shown only when an escort name is present. Otherwise the
                // column stays blank.
                if (DataGameUser.Escort.Player_Hubiao_Name[i] == "")
                {
                    item[11] = "";
                }
                else
                {
                    item[11] = DataGameUser.Escort.Player_Hubiao_Level[i].ToString();
                }
                this.lvEscortJiebiaoObject.Items.Add(new ListViewItem(new string[] { item[0], item[1], item[2], item[3], item[4], item[5], item[6], item[7], item[8], item[9], item[10], item[11] }));
                this.lvEscortJiebiaoObject.Items[num2].UseItemStyleForSubItems = false;
                this.lvEscortJiebiaoObject.Items[num2].SubItems[5].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Escort.Player_biaozheLevel[i] - 1);
                // The player's own row is found by uid, not by display name.
                if (DataGameUser.Escort.Player_id[i] == DataGameUser.Base.uid)
                {
                    this.lvEscortJiebiaoObject.Items[num2].SubItems[1].ForeColor = Color.OrangeRed;
                }
                num2++;
            }
        }
        this.lvEscortJiebiaoObject.EndUpdate();
        // Shows the number of rows added, which is the count of non-empty player slots.
        this.labEscortNumStatYunbiao.Text = this.lvEscortJiebiaoObject.Items.Count.ToString();
    }
    catch
    {
    }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void FaceShow_Escort_InfoForMe()
      {
         if (!GameText.Check(2032))
        return;
    this.lvEscortInfoForMe.Items.Clear();
    this.lvEscortInfoForMe.BeginUpdate();
    string[] item = new string[4];
    for (int i = 0; i < DataGameUser.Escort.InfoForMe.id.Length; i++)
    {
        // The message list ends at the first empty id. Later slots are not read.
        if (DataGameUser.Escort.InfoForMe.id[i] == "")
        {
            break;
        }
        item[0] = DataGameUser.Escort.InfoForMe.id[i];
        // Only the one matching status value gets a marker text. Every other status leaves the
        // column blank.
        if (DataGameUser.Escort.InfoForMe.status[i] == GameText.Get(62948))
        {
            item[1] = GameText.Get(62954);
        }
        else
        {
            item[1] = "";
        }
        item[2] = DataGameUser.Escort.InfoForMe.title[i];
        int result = 0;
        // A time that is zero or fails to parse is shown as an empty cell instead of a converted
        // date.
        int.TryParse(DataGameUser.Escort.InfoForMe.time[i], out result);
        if (result == 0)
        {
            item[3] = "";
        }
        else
        {
            item[3] = melnonia.Util.getDateTimeFromTS(result).ToString();
        }
        this.lvEscortInfoForMe.Items.Add(new ListViewItem(new string[] { item[0], item[1], item[2], item[3] }));
    }
    this.lvEscortInfoForMe.EndUpdate();
      }


   }
}
