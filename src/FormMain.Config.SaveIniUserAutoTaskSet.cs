using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Web;
namespace melnonia
{
    public partial class FormMain : Form
    {
        private bool pp_SaveIniUserAutoTask_Set(string filepath)
        {
            int i;
            INIClass iNIClass = new INIClass(filepath);
            int num = 0;
            bool flag = false;
            int selectedIndex = cbAutoTaskSetTaskDayLevel.SelectedIndex;
            DataGameUser.AutoTask.Set.TaskDay.level = selectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(258788), GameData.GameText.GetString(258808), selectedIndex.ToString());
            int selectedIndex2 = cbAutoTaskSetTaskDayMoreNum.SelectedIndex;
            DataGameUser.AutoTask.Set.TaskDay.morenum = selectedIndex2;
            iNIClass.IniWriteValue(GameData.GameText.GetString(258846), GameData.GameText.GetString(258866), selectedIndex2.ToString());
            int.TryParse(tAutoTaskSetShopJhqyDaoxinNum.Value.ToString(), out num);
            if (num < 0 || num > DataGameUser.Shop.Jhqy.daoxin_nummax)
            {
                num = 0;
            }
            int num2 = (DataGameUser.AutoTask.Set.Shop.Jhqy.BuyDaoxinNum = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(258908), GameData.GameText.GetString(258928), num2.ToString());
            int.TryParse(tAutoTaskSetShopJhqyGanwuNum.Value.ToString(), out num);
            if (num < 0 || num > DataGameUser.Shop.Jhqy.ganwu_nummax)
            {
                num = 0;
            }
            int num3 = (DataGameUser.AutoTask.Set.Shop.Jhqy.BuyGanwuNum = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(258974), GameData.GameText.GetString(258994), num3.ToString());
            num = cbAutoTaskSetKuafuZhengbaType.SelectedIndex;
            DataGameUser.AutoTask.Set.KuafuZhengba.stype = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259038), GameData.GameText.GetString(259058), num.ToString());
            flag = chkAutoTaskSetWulinShenghuiShenren.Checked;
            DataGameUser.AutoTask.Set.WulinShenghui.shenren = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259116), GameData.GameText.GetString(259136), flag.ToString());
            flag = chkAutoTaskSetWulinShenghuiMengzhu.Checked;
            DataGameUser.AutoTask.Set.WulinShenghui.mengzhu = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259190), GameData.GameText.GetString(259210), flag.ToString());
            flag = chkAutoTaskSetWulinShenghuiTianwang.Checked;
            DataGameUser.AutoTask.Set.WulinShenghui.tianwang = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259264), GameData.GameText.GetString(259284), flag.ToString());
            flag = chkAutoTaskSetWulinShenghuiHufa.Checked;
            DataGameUser.AutoTask.Set.WulinShenghui.hufa = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259340), GameData.GameText.GetString(259360), flag.ToString());
            num = cbAutoTaskSetCityId.SelectedIndex;
            DataGameUser.AutoTask.Set.City.set_city_index = num;
            DataGameUser.AutoTask.Set.City.set_city_id = DataConfig.City.city_id[num];
            DataGameUser.AutoTask.Set.City.set_city_name = DataConfig.City.city_name[num];
            iNIClass.IniWriteValue(GameData.GameText.GetString(259408), GameData.GameText.GetString(259428), num.ToString());
            DataGameUser.AutoTask.Set.Socket.conn = chkAutoTaskSetSocketConn.Checked;
            DataGameUser.AutoTask.Set.Socket.reconn = chkAutoTaskSetSocketReConn.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259466), GameData.GameText.GetString(259486), DataGameUser.AutoTask.Set.Socket.conn.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(259520), GameData.GameText.GetString(259540), DataGameUser.AutoTask.Set.Socket.reconn.ToString());
            DataGameUser.AutoTask.Set.LoginReward.qiandao = chkAutoTaskSetLoginRewardQiandao.Checked;
            DataGameUser.AutoTask.Set.LoginReward.onlinereward = chkAutoTaskSetLoginRewardOnline.Checked;
            DataGameUser.AutoTask.Set.HuoyaoReward.dayreward = chkAutoTaskSetHuoyaoRewardDay.Checked;
            DataGameUser.AutoTask.Set.HuoyaoReward.upreward = chkAutoTaskSetHuoyaoRewardUp.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259578), GameData.GameText.GetString(259598), DataGameUser.AutoTask.Set.LoginReward.qiandao.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(259648), GameData.GameText.GetString(259668), DataGameUser.AutoTask.Set.LoginReward.onlinereward.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(259728), GameData.GameText.GetString(259748), DataGameUser.AutoTask.Set.HuoyaoReward.dayreward.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(259802), GameData.GameText.GetString(259822), DataGameUser.AutoTask.Set.HuoyaoReward.upreward.ToString());
            DataGameUser.AutoTask.Set.LixianReward.type = cbLixianReward.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259874), GameData.GameText.GetString(259894), DataGameUser.AutoTask.Set.LixianReward.type.ToString());
            DataGameUser.AutoTask.Set.FudaiReward.type = cbFudaiReward.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(259940), GameData.GameText.GetString(259960), DataGameUser.AutoTask.Set.FudaiReward.type.ToString());
            DataGameUser.AutoTask.Set.Ghook.room_entervip = rAutoTaskSetGhookOfflineMode2.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260004), GameData.GameText.GetString(260024), DataGameUser.AutoTask.Set.Ghook.room_entervip.ToString());
            i = 0;
            while (i < DataGameUser.AutoTask.Set.Ghook.room_id.Length)
            {
                DataGameUser.AutoTask.Set.Ghook.room_id[i] = "";
                DataGameUser.AutoTask.Set.Ghook.room_name[i] = "";
                DataGameUser.AutoTask.Set.Ghook.room_pwd[i] = "";
                i++;
            }
            i = 0;
            while (i < lvAutoTaskSetGhookOfflineRoomList.Items.Count)
            {
                DataGameUser.AutoTask.Set.Ghook.room_id[i] = lvAutoTaskSetGhookOfflineRoomList.Items[i].SubItems[0].Text;
                DataGameUser.AutoTask.Set.Ghook.room_name[i] = lvAutoTaskSetGhookOfflineRoomList.Items[i].SubItems[1].Text;
                DataGameUser.AutoTask.Set.Ghook.room_pwd[i] = lvAutoTaskSetGhookOfflineRoomList.Items[i].SubItems[2].Text;
                i++;
            }
            i = 0;
            while (i < DataGameUser.AutoTask.Set.Ghook.room_name.Length)
            {
                iNIClass.IniWriteValue(GameData.GameText.GetString(260074), GameData.GameText.GetString(260094) + i, DataGameUser.AutoTask.Set.Ghook.room_id[i]);
                iNIClass.IniWriteValue(GameData.GameText.GetString(260134), GameData.GameText.GetString(260154) + i, DataGameUser.AutoTask.Set.Ghook.room_name[i]);
                iNIClass.IniWriteValue(GameData.GameText.GetString(260198), GameData.GameText.GetString(260218) + i, DataGameUser.AutoTask.Set.Ghook.room_pwd[i]);
                i++;
            }
            DataGameUser.AutoTask.Set.Ghook.createroom = chkAutoTaskSetGhookOfflineRoomMaster_Open.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260260), GameData.GameText.GetString(260280), DataGameUser.AutoTask.Set.Ghook.createroom.ToString());
            DataGameUser.AutoTask.Set.Ghook.createroom_type = cbAutoTaskSetGhookOfflineRoomMaster_RoomType.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260324), GameData.GameText.GetString(260344), DataGameUser.AutoTask.Set.Ghook.createroom_type.ToString());
            DataGameUser.AutoTask.Set.Ghook.createroom_pwd = tAutoTaskSetGhookOfflineRoomMaster_RoomPwd.Text;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260398), GameData.GameText.GetString(260418), DataGameUser.AutoTask.Set.Ghook.createroom_pwd.ToString());
            DataGameUser.AutoTask.Set.Ghook.createroom_num = cbAutoTaskSetGhookOfflineRoomMaster_RoomNum.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260470), GameData.GameText.GetString(260490), DataGameUser.AutoTask.Set.Ghook.createroom_num.ToString());
            DataGameUser.AutoTask.Set.Ghook.createroom_addtime = chkAutoTaskSetGhookOfflineRoomMaster_AddTime.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260542), GameData.GameText.GetString(260562), DataGameUser.AutoTask.Set.Ghook.createroom_addtime.ToString());
            int.TryParse(tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime.Value.ToString(), out num);
            DataGameUser.AutoTask.Set.Ghook.createroom_lasttime = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260622), GameData.GameText.GetString(260642), DataGameUser.AutoTask.Set.Ghook.createroom_lasttime.ToString());
            DataGameUser.AutoTask.Set.Ghook.noaction = chkAutoTaskSetGhookOfflineNoAction.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[0] = chkAutoTaskSetGhookOfflineNoTime1.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[1] = chkAutoTaskSetGhookOfflineNoTime2.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[2] = chkAutoTaskSetGhookOfflineNoTime3.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[3] = chkAutoTaskSetGhookOfflineNoTime4.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[4] = chkAutoTaskSetGhookOfflineNoTime5.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[5] = chkAutoTaskSetGhookOfflineNoTime6.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[6] = chkAutoTaskSetGhookOfflineNoTime7.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime[9] = chkAutoTaskSetGhookOfflineNoTime10.Checked;
            DataGameUser.AutoTask.Set.Ghook.notime101 = dtAutoTaskSetGhookOfflineNoTime101.Value;
            DataGameUser.AutoTask.Set.Ghook.notime102 = dtAutoTaskSetGhookOfflineNoTime102.Value;
            iNIClass.IniWriteValue(GameData.GameText.GetString(260704), GameData.GameText.GetString(260724), DataGameUser.AutoTask.Set.Ghook.noaction.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(260764), GameData.GameText.GetString(260784), DataGameUser.AutoTask.Set.Ghook.notime[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(260824), GameData.GameText.GetString(260844), DataGameUser.AutoTask.Set.Ghook.notime[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(260884), GameData.GameText.GetString(260904), DataGameUser.AutoTask.Set.Ghook.notime[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(260944), GameData.GameText.GetString(260964), DataGameUser.AutoTask.Set.Ghook.notime[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261004), GameData.GameText.GetString(261024), DataGameUser.AutoTask.Set.Ghook.notime[4].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261064), GameData.GameText.GetString(261084), DataGameUser.AutoTask.Set.Ghook.notime[5].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261124), GameData.GameText.GetString(261144), DataGameUser.AutoTask.Set.Ghook.notime[6].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261184), GameData.GameText.GetString(261204), DataGameUser.AutoTask.Set.Ghook.notime[9].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261244), GameData.GameText.GetString(261264), DataGameUser.AutoTask.Set.Ghook.notime101.ToLongTimeString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261308), GameData.GameText.GetString(261328), DataGameUser.AutoTask.Set.Ghook.notime102.ToLongTimeString());
            num = 0;
            if (rbAutoTaskSetKungfuUpType2.Checked)
            {
                num = 1;
            }
            DataGameUser.AutoTask.Set.Kungfu.mode = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261372), GameData.GameText.GetString(261392), num.ToString());
            DataGameUser.AutoTask.Set.Kungfu.waigongup = chkAutoTaskSetKungfuUpWaigong.Checked;
            DataGameUser.AutoTask.Set.Kungfu.neigongup = chkAutoTaskSetKungfuUpNeigong.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261426), GameData.GameText.GetString(261446), DataGameUser.AutoTask.Set.Kungfu.waigongup.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(261490), GameData.GameText.GetString(261510), DataGameUser.AutoTask.Set.Kungfu.neigongup.ToString());
            string values = "";
            i = 0;
            while (i < lvAutoTaskSetKungfuWaigong.Items.Count)
            {
                flag = lvAutoTaskSetKungfuWaigong.Items[i].Checked;
                DataGameUser.AutoTask.Set.Kungfu.waigonglist_select[i] = flag;
                values = values + flag.ToString() + GameData.GameText.GetString(261554);
                i++;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(261560), GameData.GameText.GetString(261580), values);
            values = "";
            i = 0;
            while (i < lvAutoTaskSetKungfuNeigong.Items.Count)
            {
                flag = lvAutoTaskSetKungfuNeigong.Items[i].Checked;
                DataGameUser.AutoTask.Set.Kungfu.neigonglist_select[i] = flag;
                values = values + flag.ToString() + GameData.GameText.GetString(261634);
                i++;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(261640), GameData.GameText.GetString(261660), values);
            int num4 = cbAutoTaskSetTopListMoreNum.SelectedIndex;
            DataGameUser.AutoTask.Set.TopList.morenum = num4;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261714), GameData.GameText.GetString(261734), num4.ToString());
            num = cbAutoTaskSetTopListBuyRongyuList.SelectedIndex;
            DataGameUser.AutoTask.Set.TopList.buyrongyuobjectid = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261776), GameData.GameText.GetString(261796), num.ToString());
            DataGameUser.AutoTask.Set.TopList.starttime = dtAutoTaskSetTopListStartTime.Value;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261858), GameData.GameText.GetString(261878), DataGameUser.AutoTask.Set.TopList.starttime.ToLongTimeString());
            DataGameUser.AutoTask.Set.TopList.buyitem = chkAutoTaskSetTopListBuyItem.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261924), GameData.GameText.GetString(261944), DataGameUser.AutoTask.Set.TopList.buyitem.ToString().ToLower());
            DataGameUser.AutoTask.Set.TopList.killbird = chkAutoTaskSetTopListKillBird.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(261986), GameData.GameText.GetString(262006), DataGameUser.AutoTask.Set.TopList.killbird.ToString().ToLower());
            DataGameUser.AutoTask.Set.TopList.reward = chkAutoTaskSetTopListReward.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(262050), GameData.GameText.GetString(262070), DataGameUser.AutoTask.Set.TopList.reward.ToString().ToLower());
            num4 = cbAutoTaskSetKillBeastMoreNum.SelectedIndex;
            DataGameUser.AutoTask.Set.KillBaest.morenum = num4;
            iNIClass.IniWriteValue(GameData.GameText.GetString(262110), GameData.GameText.GetString(262130), num4.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262176), GameData.GameText.GetString(262196), chkAutoTaskSetKillBeastLevel1.Checked.ToString().ToLower());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262242), GameData.GameText.GetString(262262), chkAutoTaskSetKillBeastLevel2.Checked.ToString().ToLower());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262308), GameData.GameText.GetString(262328), chkAutoTaskSetKillBeastLevel3.Checked.ToString().ToLower());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262374), GameData.GameText.GetString(262394), chkAutoTaskSetKillBeastLevel4.Checked.ToString().ToLower());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262440), GameData.GameText.GetString(262460), chkAutoTaskSetKillBeastLevel5.Checked.ToString().ToLower());
            iNIClass.IniWriteValue(GameData.GameText.GetString(262506), GameData.GameText.GetString(262526), chkAutoTaskSetKillBeastLevel6.Checked.ToString().ToLower());
            DataGameUser.AutoTask.Set.KillBaest.level[0] = chkAutoTaskSetKillBeastLevel1.Checked;
            DataGameUser.AutoTask.Set.KillBaest.level[1] = chkAutoTaskSetKillBeastLevel2.Checked;
            DataGameUser.AutoTask.Set.KillBaest.level[2] = chkAutoTaskSetKillBeastLevel3.Checked;
            DataGameUser.AutoTask.Set.KillBaest.level[3] = chkAutoTaskSetKillBeastLevel4.Checked;
            DataGameUser.AutoTask.Set.KillBaest.level[4] = chkAutoTaskSetKillBeastLevel5.Checked;
            DataGameUser.AutoTask.Set.KillBaest.level[5] = chkAutoTaskSetKillBeastLevel6.Checked;
            System.DateTime value = (DataGameUser.AutoTask.Set.KillBaest.starttime = dtAutoTaskSetKillBeastStartTime.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(262572), GameData.GameText.GetString(262592), value.ToLongTimeString());
            DataGameUser.AutoTask.Set.FB.map_selectid = -1;
            int selectedIndex3 = cbAutoTaskSetFBMoreNum.SelectedIndex;
            DataGameUser.AutoTask.Set.FB.morenum = selectedIndex3;
            iNIClass.IniWriteValue(GameData.GameText.GetString(262642), GameData.GameText.GetString(262662), selectedIndex3.ToString());
            if (rbAutoTaskSetFBList.Checked)
            {
                DataGameUser.AutoTask.Set.FB.type = 0;
            }
            else
            {
                DataGameUser.AutoTask.Set.FB.type = 1;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(262694), GameData.GameText.GetString(262714), DataGameUser.AutoTask.Set.FB.type.ToString());
            i = 0;
            while (i < DataGameUser.FB.map_name.Length)
            {
                if (DataGameUser.FB.map_name[i] == "")
                {
                    break;
                }
                if (cbAutoTaskSetFBList.SelectedIndex == i)
                {
                    DataGameUser.AutoTask.Set.FB.map_selectid = i;
                    iNIClass.IniWriteValue(GameData.GameText.GetString(262740), GameData.GameText.GetString(262760), i.ToString());
                }
                i++;
            }
            value = (DataGameUser.AutoTask.Set.FB.starttime = dtAutoTaskSetFBStartTime.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(262794), GameData.GameText.GetString(262814), value.ToLongTimeString());
            DataGameUser.AutoTask.Set.Zhanxia.mode = 0;
            if (rAutoTaskSetZhanxiaMode2.Checked)
            {
                DataGameUser.AutoTask.Set.Zhanxia.mode = 1;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(262850), GameData.GameText.GetString(262870), DataGameUser.AutoTask.Set.Zhanxia.mode.ToString());
            DataGameUser.AutoTask.Set.Zhanxia.map_selectid = cbAutoTaskSetZhanxiaList.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(262906), GameData.GameText.GetString(262926), DataGameUser.AutoTask.Set.Zhanxia.map_selectid.ToString());
            int.TryParse(tAutoTaskSetZhanxiaKillNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Zhanxia.killnum = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(262964), GameData.GameText.GetString(262984), DataGameUser.AutoTask.Set.Zhanxia.killnum.ToString());
            value = (DataGameUser.AutoTask.Set.Zhanxia.starttime = dtAutoTaskSetZhanxiaStartTime.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263026), GameData.GameText.GetString(263046), value.ToLongTimeString());
            int.TryParse(tAutoTaskSetZhanxiaGoldNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Zhanxia.goldnum = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(263092), GameData.GameText.GetString(263112), DataGameUser.AutoTask.Set.Zhanxia.goldnum.ToString());
            DataGameUser.AutoTask.Set.Zhanxia.xing[0] = chkAutoTaskSetZhanxiaXing1.Checked;
            DataGameUser.AutoTask.Set.Zhanxia.xing[1] = chkAutoTaskSetZhanxiaXing2.Checked;
            DataGameUser.AutoTask.Set.Zhanxia.xing[2] = chkAutoTaskSetZhanxiaXing3.Checked;
            DataGameUser.AutoTask.Set.Zhanxia.xing[3] = chkAutoTaskSetZhanxiaXing4.Checked;
            DataGameUser.AutoTask.Set.Zhanxia.xing[4] = chkAutoTaskSetZhanxiaXing5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(263154), GameData.GameText.GetString(263174), DataGameUser.AutoTask.Set.Zhanxia.xing[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(263214), GameData.GameText.GetString(263234), DataGameUser.AutoTask.Set.Zhanxia.xing[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(263274), GameData.GameText.GetString(263294), DataGameUser.AutoTask.Set.Zhanxia.xing[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(263334), GameData.GameText.GetString(263354), DataGameUser.AutoTask.Set.Zhanxia.xing[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(263394), GameData.GameText.GetString(263414), DataGameUser.AutoTask.Set.Zhanxia.xing[4].ToString());
            DataGameUser.AutoTask.Set.Zhanxia.enforcekill = chkAutoTaskSetZhanxiaEnforceKill.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(263454), GameData.GameText.GetString(263474), DataGameUser.AutoTask.Set.Zhanxia.enforcekill.ToString());
            int selectedIndex4 = cbAutoTaskSetEscortMoreNum.SelectedIndex;
            DataGameUser.AutoTask.Set.Escort.morenum = selectedIndex4;
            iNIClass.IniWriteValue(GameData.GameText.GetString(263524), GameData.GameText.GetString(263544), selectedIndex4.ToString());
            flag = chkAutoTaskSetEscortYunbiaoTime1.Checked;
            DataGameUser.AutoTask.Set.Escort.yunbiaotime1 = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(263584), GameData.GameText.GetString(263604), flag.ToString());
            bool flag2 = (DataGameUser.AutoTask.Set.Escort.yunbiaotime2 = chkAutoTaskSetEscortYunbiaoTime2.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263654), GameData.GameText.GetString(263674), flag2.ToString());
            System.DateTime value2 = (DataGameUser.AutoTask.Set.Escort.yunbiaotime1start = dtAutoTaskSetEscortYunbiaoTime1Start.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263724), GameData.GameText.GetString(263744), value2.ToLongTimeString());
            System.DateTime value3 = (DataGameUser.AutoTask.Set.Escort.yunbiaotime1end = dtAutoTaskSetEscortYunbiaoTime1End.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263804), GameData.GameText.GetString(263824), value3.ToLongTimeString());
            System.DateTime value4 = (DataGameUser.AutoTask.Set.Escort.yunbiaotime2start = dtAutoTaskSetEscortYunbiaoTime2Start.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263880), GameData.GameText.GetString(263900), value4.ToLongTimeString());
            System.DateTime value5 = (DataGameUser.AutoTask.Set.Escort.yunbiaotime2end = dtAutoTaskSetEscortYunbiaoTime2End.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(263960), GameData.GameText.GetString(263980), value5.ToLongTimeString());
            bool flag3 = (DataGameUser.AutoTask.Set.Escort.yunbiaojiasu = chkAutoTaskSetEscortYunbiaoJiasu.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(264036), GameData.GameText.GetString(264056), flag3.ToString());
            bool flag4 = (DataGameUser.AutoTask.Set.Escort.yunbiaoqianghui = chkAutoTaskSetEscortYunbiaoQianghui.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(264106), GameData.GameText.GetString(264126), flag4.ToString());
            bool flag5 = (DataGameUser.AutoTask.Set.Escort.jiebiao = chkAutoTaskSetEscortJiebiao.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(264182), GameData.GameText.GetString(264202), flag5.ToString());
            int.TryParse(tAutoTaskSetEscortJiebiaoPlayerLevel.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayerlevel = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(264242), GameData.GameText.GetString(264262), num.ToString());
            int.TryParse(tAutoTaskSetEscortJiebiaoPlayerZhanli.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayerzhanli = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(264324), GameData.GameText.GetString(264344), num.ToString());
            int.TryParse(tAutoTaskSetEscortJiebiaoPlayerSilver.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayersilver = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(264408), GameData.GameText.GetString(264428), num.ToString());
            int.TryParse(tAutoTaskSetEscortJiebiaoPlayerShengwang.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Escort.jiebiaoplayershengwang = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(264492), GameData.GameText.GetString(264512), num.ToString());
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[0] = chkAutoTaskSetEscortJiebiaoPingzhi1.Checked;
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[1] = chkAutoTaskSetEscortJiebiaoPingzhi2.Checked;
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[2] = chkAutoTaskSetEscortJiebiaoPingzhi3.Checked;
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[3] = chkAutoTaskSetEscortJiebiaoPingzhi4.Checked;
            DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[4] = chkAutoTaskSetEscortJiebiaoPingzhi5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(264582), GameData.GameText.GetString(264602), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(264660), GameData.GameText.GetString(264680), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(264738), GameData.GameText.GetString(264758), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(264816), GameData.GameText.GetString(264836), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(264894), GameData.GameText.GetString(264914), DataGameUser.AutoTask.Set.Escort.jiebiaopingzhi[4].ToString());
            bool flag6 = (DataGameUser.AutoTask.Set.Escort.jiebiaobanghui = chkAutoTaskSetEscortJiebiaoBanghui.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(264972), GameData.GameText.GetString(264992), flag6.ToString());
            bool flag7 = (DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaoren = chkAutoTaskSetEscortJiebiaoHaveHubiaoren.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(265046), GameData.GameText.GetString(265066), flag7.ToString());
            int.TryParse(tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            int num5 = (DataGameUser.AutoTask.Set.Escort.jiebiaohavehubiaorenlevel = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(265132), GameData.GameText.GetString(265152), num5.ToString());
            bool flag8 = (DataGameUser.AutoTask.Set.Escort.jiebiaowhitelist = chkAutoTaskSetEscortJiebiaoWhiteList.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(265228), GameData.GameText.GetString(265248), flag8.ToString());
            string text = tAutoTaskSetEscortJiebiaoWhiteList.Text.Replace(GameData.GameText.GetString(265306), GameData.GameText.GetString(265314));
            DataGameUser.AutoTask.Set.Escort.jiebiaowhiteliststr = text;
            iNIClass.IniWriteValue(GameData.GameText.GetString(265320), GameData.GameText.GetString(265340), text);
            num = cbAutoTaskSetDaozeiType.SelectedIndex;
            DataGameUser.AutoTask.Set.Daozei.killtype = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(265404), GameData.GameText.GetString(265424), num.ToString());
            flag = chkAutoTaskSetDaozeiKillFriend.Checked;
            DataGameUser.AutoTask.Set.Daozei.killfriend = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(265470), GameData.GameText.GetString(265490), flag.ToString());
            int.TryParse(tAutoTaskSetFishDiaoyidiaoNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            int num6 = (DataGameUser.AutoTask.Set.Fish.goldnum = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(265548), GameData.GameText.GetString(265568), num6.ToString());
            DataGameUser.AutoTask.Set.Tree.get_type[0] = chkAutoTaskSetTreeGet1.Checked;
            DataGameUser.AutoTask.Set.Tree.get_type[1] = chkAutoTaskSetTreeGet2.Checked;
            DataGameUser.AutoTask.Set.Tree.get_type[2] = chkAutoTaskSetTreeGet3.Checked;
            DataGameUser.AutoTask.Set.Tree.get_type[3] = chkAutoTaskSetTreeGet4.Checked;
            DataGameUser.AutoTask.Set.Tree.get_type[4] = chkAutoTaskSetTreeGet5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(265616), GameData.GameText.GetString(265636), DataGameUser.AutoTask.Set.Tree.get_type[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(265690), GameData.GameText.GetString(265710), DataGameUser.AutoTask.Set.Tree.get_type[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(265764), GameData.GameText.GetString(265784), DataGameUser.AutoTask.Set.Tree.get_type[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(265838), GameData.GameText.GetString(265858), DataGameUser.AutoTask.Set.Tree.get_type[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(265912), GameData.GameText.GetString(265932), DataGameUser.AutoTask.Set.Tree.get_type[4].ToString());
            DataGameUser.AutoTask.Set.Tree.get_level[0] = cbAutoTaskSetTreeGetLevel1.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_level[1] = cbAutoTaskSetTreeGetLevel2.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_level[2] = cbAutoTaskSetTreeGetLevel3.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_level[3] = cbAutoTaskSetTreeGetLevel4.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_level[4] = cbAutoTaskSetTreeGetLevel5.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(265986), GameData.GameText.GetString(266006), DataGameUser.AutoTask.Set.Tree.get_level[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266062), GameData.GameText.GetString(266082), DataGameUser.AutoTask.Set.Tree.get_level[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266138), GameData.GameText.GetString(266158), DataGameUser.AutoTask.Set.Tree.get_level[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266214), GameData.GameText.GetString(266234), DataGameUser.AutoTask.Set.Tree.get_level[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266290), GameData.GameText.GetString(266310), DataGameUser.AutoTask.Set.Tree.get_level[4].ToString());
            DataGameUser.AutoTask.Set.Tree.get_ji[0] = cbAutoTaskSetTreeGetJi1.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_ji[1] = cbAutoTaskSetTreeGetJi2.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_ji[2] = cbAutoTaskSetTreeGetJi3.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_ji[3] = cbAutoTaskSetTreeGetJi4.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.get_ji[4] = cbAutoTaskSetTreeGetJi5.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(266366), GameData.GameText.GetString(266386), DataGameUser.AutoTask.Set.Tree.get_ji[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266436), GameData.GameText.GetString(266456), DataGameUser.AutoTask.Set.Tree.get_ji[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266506), GameData.GameText.GetString(266526), DataGameUser.AutoTask.Set.Tree.get_ji[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266576), GameData.GameText.GetString(266596), DataGameUser.AutoTask.Set.Tree.get_ji[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266646), GameData.GameText.GetString(266666), DataGameUser.AutoTask.Set.Tree.get_ji[4].ToString());
            DataGameUser.AutoTask.Set.Tree.drop_type[0] = chkAutoTaskSetTreeDrop1.Checked;
            DataGameUser.AutoTask.Set.Tree.drop_type[1] = chkAutoTaskSetTreeDrop2.Checked;
            DataGameUser.AutoTask.Set.Tree.drop_type[2] = chkAutoTaskSetTreeDrop3.Checked;
            DataGameUser.AutoTask.Set.Tree.drop_type[3] = chkAutoTaskSetTreeDrop4.Checked;
            DataGameUser.AutoTask.Set.Tree.drop_type[4] = chkAutoTaskSetTreeDrop5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(266716), GameData.GameText.GetString(266736), DataGameUser.AutoTask.Set.Tree.drop_type[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266792), GameData.GameText.GetString(266812), DataGameUser.AutoTask.Set.Tree.drop_type[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266868), GameData.GameText.GetString(266888), DataGameUser.AutoTask.Set.Tree.drop_type[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(266944), GameData.GameText.GetString(266964), DataGameUser.AutoTask.Set.Tree.drop_type[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267020), GameData.GameText.GetString(267040), DataGameUser.AutoTask.Set.Tree.drop_type[4].ToString());
            DataGameUser.AutoTask.Set.Tree.drop_level[0] = cbAutoTaskSetTreeDropLevel1.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_level[1] = cbAutoTaskSetTreeDropLevel2.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_level[2] = cbAutoTaskSetTreeDropLevel3.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_level[3] = cbAutoTaskSetTreeDropLevel4.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_level[4] = cbAutoTaskSetTreeDropLevel5.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(267096), GameData.GameText.GetString(267116), DataGameUser.AutoTask.Set.Tree.drop_level[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267174), GameData.GameText.GetString(267194), DataGameUser.AutoTask.Set.Tree.drop_level[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267252), GameData.GameText.GetString(267272), DataGameUser.AutoTask.Set.Tree.drop_level[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267330), GameData.GameText.GetString(267350), DataGameUser.AutoTask.Set.Tree.drop_level[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267408), GameData.GameText.GetString(267428), DataGameUser.AutoTask.Set.Tree.drop_level[4].ToString());
            DataGameUser.AutoTask.Set.Tree.drop_ji[0] = cbAutoTaskSetTreeDropJi1.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_ji[1] = cbAutoTaskSetTreeDropJi2.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_ji[2] = cbAutoTaskSetTreeDropJi3.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_ji[3] = cbAutoTaskSetTreeDropJi4.SelectedIndex;
            DataGameUser.AutoTask.Set.Tree.drop_ji[4] = cbAutoTaskSetTreeDropJi5.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(267486), GameData.GameText.GetString(267506), DataGameUser.AutoTask.Set.Tree.drop_ji[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267558), GameData.GameText.GetString(267578), DataGameUser.AutoTask.Set.Tree.drop_ji[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267630), GameData.GameText.GetString(267650), DataGameUser.AutoTask.Set.Tree.drop_ji[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267702), GameData.GameText.GetString(267722), DataGameUser.AutoTask.Set.Tree.drop_ji[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(267774), GameData.GameText.GetString(267794), DataGameUser.AutoTask.Set.Tree.drop_ji[4].ToString());
            int.TryParse(tAutoTaskSetJiepuGoldNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            int num7 = (DataGameUser.AutoTask.Set.Jiepu.goldnum = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(267846), GameData.GameText.GetString(267866), num7.ToString());
            int.TryParse(tAutoTaskSetJiepuEnemyLevel.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            int num8 = (DataGameUser.AutoTask.Set.Jiepu.enemyLevel = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(267916), GameData.GameText.GetString(267936), num8.ToString());
            int.TryParse(tAutoTaskSetJiepuEnemyZhanli.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            int num9 = (DataGameUser.AutoTask.Set.Jiepu.enemyZhanli = num);
            iNIClass.IniWriteValue(GameData.GameText.GetString(267992), GameData.GameText.GetString(268012), num9.ToString());
            i = 0;
            while (i < DataGameUser.AutoTask.Set.Jiepu.type.Length)
            {
                DataGameUser.AutoTask.Set.Jiepu.type[i] = false;
                i++;
            }
            if (chkAutoTaskSetJiepuSilver.Checked)
            {
                DataGameUser.AutoTask.Set.Jiepu.type[0] = true;
            }
            if (chkAutoTaskSetJiepuExp.Checked)
            {
                DataGameUser.AutoTask.Set.Jiepu.type[1] = true;
            }
            if (chkAutoTaskSetJiepuGanwu.Checked)
            {
                DataGameUser.AutoTask.Set.Jiepu.type[2] = true;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(268070), GameData.GameText.GetString(268090), DataGameUser.AutoTask.Set.Jiepu.type[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268138), GameData.GameText.GetString(268158), DataGameUser.AutoTask.Set.Jiepu.type[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268206), GameData.GameText.GetString(268226), DataGameUser.AutoTask.Set.Jiepu.type[2].ToString());
            int selectedIndex5 = cbAutoTaskSetYanyiMatch.SelectedIndex;
            DataGameUser.AutoTask.Set.Yanyi.match = selectedIndex5;
            iNIClass.IniWriteValue(GameData.GameText.GetString(268274), GameData.GameText.GetString(268294), selectedIndex5.ToString());
            flag = chkAutoTaskSetHuayuanZuoqiAutoWeiyang.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Jiaohu.AutoWeiyang = flag;
            iNIClass.IniWriteValue(GameData.GameText.GetString(268340), GameData.GameText.GetString(268360), flag.ToString());
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0] = chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1] = chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2] = chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3] = chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0] = chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1] = chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2] = chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3] = chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(268436), GameData.GameText.GetString(268456), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268526), GameData.GameText.GetString(268546), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268616), GameData.GameText.GetString(268636), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268706), GameData.GameText.GetString(268726), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268796), GameData.GameText.GetString(268816), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268882), GameData.GameText.GetString(268902), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(268968), GameData.GameText.GetString(268988), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269054), GameData.GameText.GetString(269074), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3].ToString());
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0] = chkAutoTaskSetHuayuanZuoqiFuwenType1.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1] = chkAutoTaskSetHuayuanZuoqiFuwenType2.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2] = chkAutoTaskSetHuayuanZuoqiFuwenType3.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3] = chkAutoTaskSetHuayuanZuoqiFuwenType4.Checked;
            DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4] = chkAutoTaskSetHuayuanZuoqiFuwenType5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(269140), GameData.GameText.GetString(269160), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269224), GameData.GameText.GetString(269244), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269308), GameData.GameText.GetString(269328), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269392), GameData.GameText.GetString(269412), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269476), GameData.GameText.GetString(269496), DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4].ToString());
            DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype = cbAutoTaskSetHuayuanPuyiType.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(269560), GameData.GameText.GetString(269580), DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype.ToString());
            int.TryParse(tAutoTaskSetHuayuanPuyiGoldNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Huayuan.Puyi.goldnum = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(269640), GameData.GameText.GetString(269660), num.ToString());
            DataGameUser.AutoTask.Set.BangHui.shangxiang = cbAutoTaskSetBangHuiZhuxiangtaiType.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(269712), GameData.GameText.GetString(269732), cbAutoTaskSetBangHuiZhuxiangtaiType.SelectedIndex.ToString());
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[0] = chkAutoTaskSetBangHuiTaskPingzhi1.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[1] = chkAutoTaskSetBangHuiTaskPingzhi2.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[2] = chkAutoTaskSetBangHuiTaskPingzhi3.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[3] = chkAutoTaskSetBangHuiTaskPingzhi4.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskpingzhi[4] = chkAutoTaskSetBangHuiTaskPingzhi5.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[0] = chkAutoTaskSetBangHuiTaskZhuti1.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[1] = chkAutoTaskSetBangHuiTaskZhuti2.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[2] = chkAutoTaskSetBangHuiTaskZhuti3.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[3] = chkAutoTaskSetBangHuiTaskZhuti4.Checked;
            DataGameUser.AutoTask.Set.BangHui.taskzhuti[4] = chkAutoTaskSetBangHuiTaskZhuti5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(269780), GameData.GameText.GetString(269800), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269856), GameData.GameText.GetString(269876), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(269932), GameData.GameText.GetString(269952), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270008), GameData.GameText.GetString(270028), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270084), GameData.GameText.GetString(270104), DataGameUser.AutoTask.Set.BangHui.taskpingzhi[4].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270160), GameData.GameText.GetString(270180), DataGameUser.AutoTask.Set.BangHui.taskzhuti[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270232), GameData.GameText.GetString(270252), DataGameUser.AutoTask.Set.BangHui.taskzhuti[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270304), GameData.GameText.GetString(270324), DataGameUser.AutoTask.Set.BangHui.taskzhuti[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270376), GameData.GameText.GetString(270396), DataGameUser.AutoTask.Set.BangHui.taskzhuti[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(270448), GameData.GameText.GetString(270468), DataGameUser.AutoTask.Set.BangHui.taskzhuti[4].ToString());
            value = (DataGameUser.AutoTask.Set.BangHui.tasktimeout = dtAutoTaskSetBangHuiTimeout.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(270520), GameData.GameText.GetString(270540), value.ToLongTimeString());
            DataGameUser.AutoTask.Set.BangHui.duobao = cbAutoTaskSetBangHuiDuobao.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(270592), GameData.GameText.GetString(270612), DataGameUser.AutoTask.Set.BangHui.duobao.ToString());
            DataGameUser.AutoTask.Set.BangHui.ganwu0reward = chkAutoTaskSetBangHuiGanwu0Reward.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(270652), GameData.GameText.GetString(270672), DataGameUser.AutoTask.Set.BangHui.ganwu0reward.ToString());
            flag = (DataGameUser.AutoTask.Set.BangHui.Boss.open = chkAutoTaskSetBangHuiBossOpen.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(270724), GameData.GameText.GetString(270744), flag.ToString());
            System.DateTime opentime = (DataGameUser.AutoTask.Set.BangHui.Boss.opentime = dtAutoTaskSetBangHuiBossOpenTime.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(270790), GameData.GameText.GetString(270810), opentime.ToLongTimeString());
            flag = (DataGameUser.AutoTask.Set.BangHui.Boss.kill = chkAutoTaskSetBangHuiBossKill.Checked);
            iNIClass.IniWriteValue(GameData.GameText.GetString(270864), GameData.GameText.GetString(270884), flag.ToString());
            System.DateTime killtimestart = (DataGameUser.AutoTask.Set.BangHui.Boss.killtimestart = dtAutoTaskSetBangHuiBossKillTimeStart.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(270930), GameData.GameText.GetString(270950), killtimestart.ToLongTimeString());
            System.DateTime killtimeend = (DataGameUser.AutoTask.Set.BangHui.Boss.killtimeend = dtAutoTaskSetBangHuiBossKillTimeEnd.Value);
            iNIClass.IniWriteValue(GameData.GameText.GetString(271006), GameData.GameText.GetString(271026), killtimeend.ToLongTimeString());
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.city = cbAutoTaskSetXialvZhaomuCity.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(271082), GameData.GameText.GetString(271102), DataGameUser.AutoTask.Set.Xialv.Zhaomu.city.ToString());
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[0] = chkAutoTaskSetXialvZhaomuPingzhi1.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[1] = chkAutoTaskSetXialvZhaomuPingzhi2.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[2] = chkAutoTaskSetXialvZhaomuPingzhi3.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[3] = chkAutoTaskSetXialvZhaomuPingzhi4.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.zhisheSkill = chkAutoTaskSetXialvZhaomuzhisheSkill.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(271148), GameData.GameText.GetString(271168), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271224), GameData.GameText.GetString(271244), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271300), GameData.GameText.GetString(271320), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271376), GameData.GameText.GetString(271396), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271452), GameData.GameText.GetString(271472), DataGameUser.AutoTask.Set.Xialv.Zhaomu.zhisheSkill.ToString());
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode = 0;
            if (rAutoTaskSetXialvZhaomuMode2.Checked)
            {
                DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode = 1;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(271532), GameData.GameText.GetString(271552), DataGameUser.AutoTask.Set.Xialv.Zhaomu.mode.ToString());
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[0] = chkAutoTaskSetXialvZhaomuPos1.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[1] = chkAutoTaskSetXialvZhaomuPos2.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[2] = chkAutoTaskSetXialvZhaomuPos3.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[3] = chkAutoTaskSetXialvZhaomuPos4.Checked;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[4] = chkAutoTaskSetXialvZhaomuPos5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(271598), GameData.GameText.GetString(271618), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271666), GameData.GameText.GetString(271686), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271734), GameData.GameText.GetString(271754), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271802), GameData.GameText.GetString(271822), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(271870), GameData.GameText.GetString(271890), DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[4].ToString());
            int.TryParse(tAutoTaskSetXialvZhaomuMoreNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(271938), GameData.GameText.GetString(271958), DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum.ToString());
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start = dtAutoTaskSetXialvZhaomuTime1start.Value;
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end = dtAutoTaskSetXialvZhaomuTime1end.Value;
            iNIClass.IniWriteValue(GameData.GameText.GetString(272010), GameData.GameText.GetString(272030), DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start.ToLongTimeString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272088), GameData.GameText.GetString(272108), DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end.ToLongTimeString());
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0] = chkAutoTaskSetXialvDrop1.Checked;
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1] = chkAutoTaskSetXialvDrop2.Checked;
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2] = chkAutoTaskSetXialvDrop3.Checked;
            DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3] = chkAutoTaskSetXialvDrop4.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(272162), GameData.GameText.GetString(272182), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272234), GameData.GameText.GetString(272254), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272306), GameData.GameText.GetString(272326), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272378), GameData.GameText.GetString(272398), DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3].ToString());
            DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang = chkAutoTaskSetXialvDuanwei.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(272450), GameData.GameText.GetString(272470), DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang.ToString());
            DataGameUser.AutoTask.Set.Xialv.Duanwei.stype = 1;
            if (rAutoTaskSetXialvDuanweiMode2.Checked)
            {
                DataGameUser.AutoTask.Set.Xialv.Duanwei.stype = 2;
            }
            else if (rAutoTaskSetXialvDuanweiMode3.Checked)
            {
                DataGameUser.AutoTask.Set.Xialv.Duanwei.stype = 3;
            }
            else if (rAutoTaskSetXialvDuanweiMode4.Checked)
            {
                DataGameUser.AutoTask.Set.Xialv.Duanwei.stype = 4;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(272524), GameData.GameText.GetString(272544), DataGameUser.AutoTask.Set.Xialv.Duanwei.stype.ToString());
            DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name = "";
            DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id = "";
            i = 0;
            while (i < lvAutoTaskSetXialvList.Items.Count)
            {
                if (lvAutoTaskSetXialvList.Items[i].Checked)
                {
                    DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name = lvAutoTaskSetXialvList.Items[i].SubItems[0].Text;
                    DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id = lvAutoTaskSetXialvList.Items[i].SubItems[1].Text;
                    break;
                }
                i++;
            }
            iNIClass.IniWriteValue(GameData.GameText.GetString(272594), GameData.GameText.GetString(272614), DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id);
            iNIClass.IniWriteValue(GameData.GameText.GetString(272670), GameData.GameText.GetString(272690), DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name);
            int.TryParse(tAutoTaskSetXialvDuanweiMoreNum.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(272750), GameData.GameText.GetString(272770), DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum.ToString());
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0] = chkAutoTaskSetXialvDuanweiSave1.Checked;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1] = chkAutoTaskSetXialvDuanweiSave2.Checked;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2] = chkAutoTaskSetXialvDuanweiSave3.Checked;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3] = chkAutoTaskSetXialvDuanweiSave4.Checked;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4] = chkAutoTaskSetXialvDuanweiSave5.Checked;
            DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5] = chkAutoTaskSetXialvDuanweiSave6.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(272824), GameData.GameText.GetString(272844), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272896), GameData.GameText.GetString(272916), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(272968), GameData.GameText.GetString(272988), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273040), GameData.GameText.GetString(273060), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273112), GameData.GameText.GetString(273132), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273184), GameData.GameText.GetString(273204), DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5].ToString());
            DataGameUser.AutoTask.Set.Hunshi.Puhun.puhun = chkAutoTaskSetHunshiPuhuiFree.Checked;
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0] = chkAutoTaskSetHunshiPuhunGetPingzhi1.Checked;
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1] = chkAutoTaskSetHunshiPuhunGetPingzhi2.Checked;
            DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2] = chkAutoTaskSetHunshiPuhunGetPingzhi3.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(273256), GameData.GameText.GetString(273276), DataGameUser.AutoTask.Set.Hunshi.Puhun.puhun.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273326), GameData.GameText.GetString(273346), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273410), GameData.GameText.GetString(273430), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273494), GameData.GameText.GetString(273514), DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2].ToString());
            if (rbAutoTaskSetHunshiBaoAction1.Checked)
            {
                DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype = 0;
            }
            else
            {
                DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype = 1;
            }
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0] = chkAutoTaskSetHunshiBaoSavePingzhi1.Checked;
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1] = chkAutoTaskSetHunshiBaoSavePingzhi2.Checked;
            DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2] = chkAutoTaskSetHunshiBaoSavePingzhi3.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(273578), GameData.GameText.GetString(273598), DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273652), GameData.GameText.GetString(273672), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273732), GameData.GameText.GetString(273752), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1].ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273812), GameData.GameText.GetString(273832), DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2].ToString());
            DataGameUser.AutoTask.Set.Tianguan.type = 0;
            if (rbAutoTaskSetTianguanType2.Checked)
            {
                DataGameUser.AutoTask.Set.Tianguan.type = 1;
            }
            DataGameUser.AutoTask.Set.Tianguan.room = cbAutoTaskSetTianguanTypeList.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(273892), GameData.GameText.GetString(273912), DataGameUser.AutoTask.Set.Tianguan.type.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(273950), GameData.GameText.GetString(273970), DataGameUser.AutoTask.Set.Tianguan.room.ToString());
            int.TryParse(tAutoTaskSetBedWaitTimeExitRoom.Value.ToString(), out num);
            if (num < 0)
            {
                num = 30;
            }
            DataGameUser.AutoTask.Set.Bed.waittimeExitroom = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274008), GameData.GameText.GetString(274028), DataGameUser.AutoTask.Set.Bed.waittimeExitroom.ToString());
            DataGameUser.AutoTask.Set.Bed.kongzhushijoin = chkAutoTaskSetBedKongZhushiJion.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274080), GameData.GameText.GetString(274100), DataGameUser.AutoTask.Set.Bed.kongzhushijoin.ToString());
            int.TryParse(tAutoTaskSetBedCheckTime.Value.ToString(), out num);
            if (num < 0)
            {
                num = 5;
            }
            DataGameUser.AutoTask.Set.Bed.checktime = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274148), GameData.GameText.GetString(274168), DataGameUser.AutoTask.Set.Bed.checktime.ToString());
            DataGameUser.AutoTask.Set.Bag.order = chkAutoTaskSetBagOrder.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274206), GameData.GameText.GetString(274226), DataGameUser.AutoTask.Set.Bag.order.ToString());
            DataGameUser.AutoTask.Set.Storage.order = chkAutoTaskSetStorageOrder.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274256), GameData.GameText.GetString(274276), DataGameUser.AutoTask.Set.Storage.order.ToString());
            int.TryParse(tAutoTaskSetBagTime.Value.ToString(), out num);
            DataGameUser.AutoTask.Set.Bag.actiontime = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274314), GameData.GameText.GetString(274334), DataGameUser.AutoTask.Set.Bag.actiontime.ToString());
            DataGameUser.AutoTask.Set.Bag.useitemclass = chkAutoTaskSetBagUseItemClass.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274362), GameData.GameText.GetString(274382), DataGameUser.AutoTask.Set.Bag.useitemclass.ToString());
            DataGameUser.AutoTask.Set.Bag.useitemclass_[0] = chkAutoTaskSetBagUseItemClass1.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274426), GameData.GameText.GetString(274446), DataGameUser.AutoTask.Set.Bag.useitemclass_[0].ToString());
            DataGameUser.AutoTask.Set.Bag.useitemclass_[1] = chkAutoTaskSetBagUseItemClass2.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274494), GameData.GameText.GetString(274514), DataGameUser.AutoTask.Set.Bag.useitemclass_[1].ToString());
            DataGameUser.AutoTask.Set.Bag.useitemclass_[2] = chkAutoTaskSetBagUseItemClass3.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274562), GameData.GameText.GetString(274582), DataGameUser.AutoTask.Set.Bag.useitemclass_[2].ToString());
            DataGameUser.AutoTask.Set.Bag.useitemclass_[3] = chkAutoTaskSetBagUseItemClass4.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274630), GameData.GameText.GetString(274650), DataGameUser.AutoTask.Set.Bag.useitemclass_[3].ToString());
            DataGameUser.AutoTask.Set.Bag.useitemname = chkAutoTaskSetBagUseItemName.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274698), GameData.GameText.GetString(274718), DataGameUser.AutoTask.Set.Bag.useitemname.ToString());
            DataGameUser.AutoTask.Set.Bag.useitemname_ = tAutoTaskSetBagUseItemNameList.Text.Replace(GameData.GameText.GetString(274760), GameData.GameText.GetString(274768));
            iNIClass.IniWriteValue(GameData.GameText.GetString(274774), GameData.GameText.GetString(274794), DataGameUser.AutoTask.Set.Bag.useitemname_.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclass = chkAutoTaskSetBagSellItemClass.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274838), GameData.GameText.GetString(274858), DataGameUser.AutoTask.Set.Bag.sellitemclass.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclasswhitezhuangbei = chkAutoTaskSetBagSellItemClassWhiteZhuangbei.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274904), GameData.GameText.GetString(274924), DataGameUser.AutoTask.Set.Bag.sellitemclasswhitezhuangbei.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhen = chkAutoTaskSetBagSellItemClassFuzhen.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(274998), GameData.GameText.GetString(275018), DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhen.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhenlevel = cbAutoTaskSetBagSellItemClassFuzhenLevel.SelectedIndex;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275076), GameData.GameText.GetString(275096), DataGameUser.AutoTask.Set.Bag.sellitemclassfuzhenlevel.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijidao = chkAutoTaskSetBagSellItemClassMijiDao.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275164), GameData.GameText.GetString(275184), DataGameUser.AutoTask.Set.Bag.sellitemclassmijidao.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijiqiang = chkAutoTaskSetBagSellItemClassMijiQiang.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275244), GameData.GameText.GetString(275264), DataGameUser.AutoTask.Set.Bag.sellitemclassmijiqiang.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijijian = chkAutoTaskSetBagSellItemClassMijiJian.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275328), GameData.GameText.GetString(275348), DataGameUser.AutoTask.Set.Bag.sellitemclassmijijian.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijishan = chkAutoTaskSetBagSellItemClassMijiShan.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275410), GameData.GameText.GetString(275430), DataGameUser.AutoTask.Set.Bag.sellitemclassmijishan.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijineigong = chkAutoTaskSetBagSellItemClassMijiNeigong.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275492), GameData.GameText.GetString(275512), DataGameUser.AutoTask.Set.Bag.sellitemclassmijineigong.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemclassmijiren = chkAutoTaskSetBagSellItemClassMijiRen.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275580), GameData.GameText.GetString(275600), DataGameUser.AutoTask.Set.Bag.sellitemclassmijiren.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemname = chkAutoTaskSetBagSellItemName.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275660), GameData.GameText.GetString(275680), DataGameUser.AutoTask.Set.Bag.sellitemname.ToString());
            DataGameUser.AutoTask.Set.Bag.sellitemname_ = tAutoTaskSetBagSellItemNameList.Text.Replace(GameData.GameText.GetString(275724), GameData.GameText.GetString(275732));
            iNIClass.IniWriteValue(GameData.GameText.GetString(275738), GameData.GameText.GetString(275758), DataGameUser.AutoTask.Set.Bag.sellitemname_.ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass = chkAutoTaskSetBagToStorageItemClass.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275804), GameData.GameText.GetString(275824), DataGameUser.AutoTask.Set.Bag.tostorageitemclass.ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[0] = chkAutoTaskSetBagToStorageItemClass1.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275880), GameData.GameText.GetString(275900), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[0].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[1] = chkAutoTaskSetBagToStorageItemClass2.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(275960), GameData.GameText.GetString(275980), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[1].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[2] = chkAutoTaskSetBagToStorageItemClass3.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276040), GameData.GameText.GetString(276060), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[2].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[3] = chkAutoTaskSetBagToStorageItemClass4.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276120), GameData.GameText.GetString(276140), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[3].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[4] = chkAutoTaskSetBagToStorageItemClass5.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276200), GameData.GameText.GetString(276220), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[4].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[5] = chkAutoTaskSetBagToStorageItemClass6.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276280), GameData.GameText.GetString(276300), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[5].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[6] = chkAutoTaskSetBagToStorageItemClass7.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276360), GameData.GameText.GetString(276380), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[6].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[7] = chkAutoTaskSetBagToStorageItemClass8.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276440), GameData.GameText.GetString(276460), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[7].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[8] = chkAutoTaskSetBagToStorageItemClass9.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276520), GameData.GameText.GetString(276540), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[8].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[9] = chkAutoTaskSetBagToStorageItemClass10.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276600), GameData.GameText.GetString(276620), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[9].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[10] = chkAutoTaskSetBagToStorageItemClass11.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276680), GameData.GameText.GetString(276700), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[10].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[11] = chkAutoTaskSetBagToStorageItemClass12.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276762), GameData.GameText.GetString(276782), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[11].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[12] = chkAutoTaskSetBagToStorageItemClass13.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276844), GameData.GameText.GetString(276864), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[12].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[13] = chkAutoTaskSetBagToStorageItemClass14.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(276926), GameData.GameText.GetString(276946), DataGameUser.AutoTask.Set.Bag.tostorageitemclass_[13].ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemname = chkAutoTaskSetBagToStorageItemName.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277008), GameData.GameText.GetString(277028), DataGameUser.AutoTask.Set.Bag.tostorageitemname.ToString());
            DataGameUser.AutoTask.Set.Bag.tostorageitemname_ = tAutoTaskSetBagToStorageItemNameList.Text.Replace(GameData.GameText.GetString(277082), GameData.GameText.GetString(277090));
            iNIClass.IniWriteValue(GameData.GameText.GetString(277096), GameData.GameText.GetString(277116), DataGameUser.AutoTask.Set.Bag.tostorageitemname_.ToString());
            DataGameUser.AutoTask.Set.Bag.fenjie[0] = chkAutoTaskSetBagFenjiePingzhi1.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277172), GameData.GameText.GetString(277192), DataGameUser.AutoTask.Set.Bag.fenjie[0].ToString());
            DataGameUser.AutoTask.Set.Bag.fenjie[1] = chkAutoTaskSetBagFenjiePingzhi2.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277228), GameData.GameText.GetString(277248), DataGameUser.AutoTask.Set.Bag.fenjie[1].ToString());
            DataGameUser.AutoTask.Set.Bag.fenjie[2] = chkAutoTaskSetBagFenjiePingzhi3.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277284), GameData.GameText.GetString(277304), DataGameUser.AutoTask.Set.Bag.fenjie[2].ToString());
            DataGameUser.AutoTask.Set.Bag.fenjie[3] = chkAutoTaskSetBagFenjiePingzhi4.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277340), GameData.GameText.GetString(277360), DataGameUser.AutoTask.Set.Bag.fenjie[3].ToString());
            int.TryParse(tAutoTaskSetBagFenjieLv1.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Bag.fenjielv[0] = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277396), GameData.GameText.GetString(277416), DataGameUser.AutoTask.Set.Bag.fenjielv[0].ToString());
            int.TryParse(tAutoTaskSetBagFenjieLv2.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Bag.fenjielv[1] = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277456), GameData.GameText.GetString(277476), DataGameUser.AutoTask.Set.Bag.fenjielv[1].ToString());
            int.TryParse(tAutoTaskSetBagFenjieLv3.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Bag.fenjielv[2] = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277516), GameData.GameText.GetString(277536), DataGameUser.AutoTask.Set.Bag.fenjielv[2].ToString());
            int.TryParse(tAutoTaskSetBagFenjieLv4.Value.ToString(), out num);
            if (num < 0)
            {
                num = 0;
            }
            DataGameUser.AutoTask.Set.Bag.fenjielv[3] = num;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277576), GameData.GameText.GetString(277596), DataGameUser.AutoTask.Set.Bag.fenjielv[3].ToString());
            DataGameUser.AutoTask.Set.Log.AutoSave = chkAutoTaskAutoSaveLog.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277636), GameData.GameText.GetString(277656), DataGameUser.AutoTask.Set.Log.AutoSave.ToString());
            DataGameUser.AutoTask.Set.Log.ClassShow = chkAutoTaskLogClassShow.Checked;
            iNIClass.IniWriteValue(GameData.GameText.GetString(277692), GameData.GameText.GetString(277712), DataGameUser.AutoTask.Set.Log.ClassShow.ToString());
            iNIClass.IniWriteValue(GameData.GameText.GetString(277750), GameData.GameText.GetString(277770), chkAutoTaskHiddenWeb.Checked.ToString());
            iNIClass = null;
            return true;
        }
    }
}
