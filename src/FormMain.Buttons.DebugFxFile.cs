/*
 * Adds to FormMain a debug click handler that loads a saved file from disk and runs one chosen
 * decoder on it. The decoder is picked by the selected index of the cbDebug_FxType1 combo box, and
 * its text goes to the tDebugLog box. Control runs in one direction: read the path from
 * tDebug_FxSelectFile, copy the whole file into a byte array, wrap it in a MemoryStream, and pass
 * that stream to one static TestFx method chosen by a switch. It then appends a label, the
 * returned string and a separator line. The handler stores nothing in fields; it only reads and
 * writes the two text boxes and the combo box that the rest of the form also owns.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Web;
using Microsoft.Win32;
using System.IO;
using AxSHDocVw;
using MSXML2;

namespace melnonia {
    public partial class FormMain : Form {
        #region debug
        // <Summary>
        // 解析文件
        // <Summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDebug_FxFile_Click(object sender, EventArgs e) {

            // Trim removes leading and trailing whitespace, so a path pasted with spaces or a
            // trailing line break still resolves. An empty box becomes an empty string, which the
            // existence check below turns away.
            string fx_filename = tDebug_FxSelectFile.Text.Trim(); // 解析文件的路径
            // File.Exists returns false for a missing file, an empty or malformed path, or a
            // directory. In that case the handler returns without writing anything, so a wrong
            // path leaves no message in tDebugLog.
            if(File.Exists(fx_filename) == false) {
                return;
            }

            // Opens the file for reading only; FileMode.Open needs the file to exist, which the
            // check just above establishes. This stream stays open until the Dispose call at the
            // end of the handler.
            FileStream fs = new FileStream(fx_filename,FileMode.Open,FileAccess.Read);
            // Stream length is a long; it is narrowed to int because the array size and the Read
            // arguments below are int values. The buffer is sized to take the entire file in one
            // piece.
            int fs_length = (int)fs.Length;
            byte[] ffx = new byte[fs_length];
            // A single Read call asks for the full length, written into the buffer from offset 0,
            // and the byte count it returns is stored in len.
            int len = fs.Read(ffx,0,fs_length);
            // Wrapping the array gives the decoder a stream positioned at offset 0 over the file's
            // bytes, separate from the file stream's own position. A new one is built on every
            // click, so a decode never starts where an earlier one stopped reading.
            MemoryStream ff = new MemoryStream(ffx);

            // Stays empty when the matching case calls no decoder (indices 3, 13, 14, 25, 26 and
            // 122). It also stays empty when SelectedIndex matches no case at all, such as -1 with
            // nothing selected or any value above 182; then no label is written either. Either way
            // the empty string is appended after the switch, so the entry holds just the header,
            // any label and the separator.
            string fxtag = "";
            // Writes the entry header: a fixed prefix joined to whatever globe.getFileName returns
            // for the path. It runs before the switch, so even an index that matches no case still
            // gets this header in the log.
            tDebugLog.AppendText("当前解析" + globe.getFileName(fx_filename));
            // Dispatch depends only on the position of the selected item, so the item order in
            // cbDebug_FxType1 must match these case numbers one for one. Inserting or removing a
            // combo item moves every later index onto a different decoder. The label each case
            // logs is a literal written here, not the combo's text. Several decoders serve more
            // than one index, so two indices can run the same code under different labels.
            switch(cbDebug_FxType1.SelectedIndex) {
                // Every case follows the same order: append a label, then pass the shared stream
                // ff to one TestFx method and keep its returned string in fxtag. Because the label
                // goes out before decoding, it is already in the log if the decoder throws.
                case 0:
                    tDebugLog.AppendText("通常指令");
                    fxtag = TestFx.code_fx_common_noarr(ff);
                    break;
                case 1:
                    tDebugLog.AppendText("系统消息");
                    fxtag = TestFx.code_fx_common_systeminfo(ff);
                    break;
                // Example: with item 2 selected, the log receives the header, this label, the
                // string returned by code_fx_player_me_update and the separator line, in that
                // order.
                case 2:
                    tDebugLog.AppendText("角色详细信息");
                    fxtag = TestFx.code_fx_player_me_update(ff);
                    break;
                // Index 3 logs only its label. With no decoder call, fxtag stays empty and ff is
                // never read, so the entry is the header, this label and the separator.
                case 3:
                    tDebugLog.AppendText("主角坐骑信息");
                    break;
                // Cases 0 to 2, 4 to 12 and 15 to 24 each call a decoder that no other index in
                // the switch calls.
                case 4:
                    tDebugLog.AppendText("住宅");
                    fxtag = TestFx.code_fx_house(ff);
                    break;
                case 5:
                    tDebugLog.AppendText("扫地");
                    fxtag = TestFx.code_fx_house_caidie(ff);
                    break;
                case 6:
                    tDebugLog.AppendText("好友在线列表");
                    fxtag = TestFx.code_fx_friend_online(ff);
                    break;
                case 7:
                    tDebugLog.AppendText("好友信息");
                    fxtag = TestFx.code_fx_friend_info(ff);
                    break;
                case 8:
                    tDebugLog.AppendText("好友鱼池");
                    fxtag = TestFx.code_fx_friend_fish(ff);
                    break;
                case 9:
                    tDebugLog.AppendText("给鱼喂食");
                    fxtag = TestFx.code_fx_house_fish_feed(ff);
                    break;
                case 10:
                    tDebugLog.AppendText("领鱼食");
                    fxtag = TestFx.code_fx_house_fish_feedreward(ff);
                    break;
                case 11:
                    tDebugLog.AppendText("钓鱼");
                    fxtag = TestFx.code_fx_house_fish_fishing(ff);
                    break;
                case 12:
                    tDebugLog.AppendText("自己摆放仙花");
                    fxtag = TestFx.code_fx_house_xianhua(ff);
                    break;
                // Indices 13 and 14 also log a label and decode nothing, leaving fxtag empty.
                case 13:
                    tDebugLog.AppendText("酒窖状态");
                    break;
                case 14:
                    tDebugLog.AppendText("扔酒瓶");
                    break;
                case 15:
                    tDebugLog.AppendText("扔酒继续领取奖励");
                    fxtag = TestFx.code_fx_house_jidao_jiangli(ff);
                    break;
                case 16:
                    tDebugLog.AppendText("到达家园之我的花园");
                    fxtag = TestFx.code_fx_house_tree(ff);
                    break;
                case 17:
                    tDebugLog.AppendText("主角采摘花ible");
                    fxtag = TestFx.code_fx_house_tree_get(ff);
                    break;
                case 18:
                    tDebugLog.AppendText("主角扔棒棒糖");
                    fxtag = TestFx.code_fx_house_tree_drop(ff);
                    break;
                case 19:
                    tDebugLog.AppendText("按摩");
                    fxtag = TestFx.code_fx_house_anmo(ff);
                    break;
                case 20:
                    tDebugLog.AppendText("开始按摩");
                    fxtag = TestFx.code_fx_house_anmo_start(ff);
                    break;
                case 21:
                    tDebugLog.AppendText("厨房");
                    fxtag = TestFx.code_fx_house_yanyi(ff);
                    break;
                case 22:
                    tDebugLog.AppendText("开始烟火秀");
                    fxtag = TestFx.code_fx_house_yanyi_start(ff);
                    break;
                case 23:
                    tDebugLog.AppendText("烟火秀获得奖励");
                    fxtag = TestFx.code_fx_house_yanyi_jiangli(ff);
                    break;
                case 24:
                    tDebugLog.AppendText("女街道");
                    fxtag = TestFx.code_fx_house_jiepu(ff);
                    break;
                // Cases 25 and 26 log the same label and both skip decoding; the first decoder in
                // this run is at case 27, code_fx_house_jiepu_slavelist.
                case 25:
                    tDebugLog.AppendText("打开街道奴隶列表");
                    break;
                case 26:
                    tDebugLog.AppendText("打开街道奴隶列表");
                    break;
                case 27:
                    tDebugLog.AppendText("街道奴隶列表");
                    fxtag = TestFx.code_fx_house_jiepu_slavelist(ff);
                    break;
                case 28:
                    tDebugLog.AppendText("雇佣工作");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 29:
                    tDebugLog.AppendText("本号传来镖局列表");
                    fxtag = TestFx.code_fx_escort(ff);
                    break;
                case 30:
                    tDebugLog.AppendText("选择镖师");
                    fxtag = TestFx.code_fx_escort_select(ff);
                    break;
                case 31:
                    tDebugLog.AppendText("押镖起效，清除tNewInfo");
                    fxtag = TestFx.code_fx_escort_yunbiao_start(ff);
                    break;
                case 32:
                    tDebugLog.AppendText("押镖获得奖励，清除tNewInfo");
                    fxtag = TestFx.code_fx_escort_yunbiao_reward(ff);
                    break;
                // Cases 33 to 36 log four different labels but all run code_fx_escort, the same
                // decoder as case 29. What they append is therefore whatever that one method
                // returns for the file.
                case 33:
                    tDebugLog.AppendText("劫镖");
                    fxtag = TestFx.code_fx_escort(ff);
                    break;
                case 34:
                    tDebugLog.AppendText("镖局刷新");
                    fxtag = TestFx.code_fx_escort(ff);
                    break;
                case 35:
                    tDebugLog.AppendText("完成全部双倍押镖");
                    fxtag = TestFx.code_fx_escort(ff);
                    break;
                case 36:
                    tDebugLog.AppendText("充值记录领取全部");
                    fxtag = TestFx.code_fx_escort(ff);
                    break;
                case 37:
                    tDebugLog.AppendText("分享镖局信息到好友");
                    fxtag = TestFx.code_fx_escort_infoforme(ff);
                    break;
                // Indices 38 to 42 and 45 to 46 each map to a separate code_fx_ghook_ decoder;
                // none of them is shared.
                case 38:
                    tDebugLog.AppendText("挂机信息");
                    fxtag = TestFx.code_fx_ghook_offline_info(ff);
                    break;
                case 39:
                    tDebugLog.AppendText("挂机房间");
                    fxtag = TestFx.code_fx_ghook_offline_room(ff);
                    break;
                case 40:
                    tDebugLog.AppendText("开启挂机");
                    fxtag = TestFx.code_fx_ghook_offline_start(ff);
                    break;
                case 41:
                    tDebugLog.AppendText("结束挂机");
                    fxtag = TestFx.code_fx_ghook_offline_end(ff);
                    break;
                case 42:
                    tDebugLog.AppendText("在线挂机房间列表");
                    fxtag = TestFx.code_fx_ghook_offline_roomlist(ff);
                    break;
                // Cases 43 and 44 reuse code_fx_house_jiepu_work from case 28, and cases 50 to 52
                // further down reuse it again.
                case 43:
                    tDebugLog.AppendText("更换家丁更换风格");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 44:
                    tDebugLog.AppendText("更换家丁当前风格");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 45:
                    tDebugLog.AppendText("在线挂机开始");
                    fxtag = TestFx.code_fx_ghook_online_start(ff);
                    break;
                case 46:
                    tDebugLog.AppendText("在线挂机结束");
                    fxtag = TestFx.code_fx_ghook_online_end(ff);
                    break;
                case 47:
                    tDebugLog.AppendText("登陆奖励");
                    fxtag = TestFx.code_fx_loginreward(ff);
                    break;
                case 48:
                    tDebugLog.AppendText("登陆签到");
                    fxtag = TestFx.code_fx_loginrewardsign(ff);
                    break;
                // Cases 49 to 53 all log the same label string but run different decoders. Case 49
                // calls code_fx_loginrewardaction, cases 50 to 52 call code_fx_house_jiepu_work,
                // and case 53 calls code_fx_pk_getid. The label alone therefore does not show
                // which decoder ran; only the index does.
                case 49:
                    tDebugLog.AppendText("领取签到奖励");
                    fxtag = TestFx.code_fx_loginrewardaction(ff);
                    break;
                case 50:
                    tDebugLog.AppendText("领取签到奖励");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 51:
                    tDebugLog.AppendText("领取签到奖励");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 52:
                    tDebugLog.AppendText("领取签到奖励");
                    fxtag = TestFx.code_fx_house_jiepu_work(ff);
                    break;
                case 53:
                    tDebugLog.AppendText("领取签到奖励");
                    fxtag = TestFx.code_fx_pk_getid(ff);
                    break;
                case 54:
                    tDebugLog.AppendText("开始比武");
                    fxtag = TestFx.code_fx_pk_go(ff);
                    break;
                case 55:
                    tDebugLog.AppendText("进入商店");
                    fxtag = TestFx.code_fx_shop_jhqy(ff);
                    break;
                case 56:
                    tDebugLog.AppendText("购买商品道心");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_daoxin(ff);
                    break;
                // code_fx_shop_jhqy_buy_ganwu is first used here and is reused at 59 to 63, 65,
                // 67, 69, 71 to 77, 82 and 83. Among those indices only the logged label changes.
                case 57:
                    tDebugLog.AppendText("购买商品基本感悟");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 58:
                    tDebugLog.AppendText("领取每日奖励");
                    fxtag = TestFx.code_fx_taskday(ff);
                    break;
                case 59:
                    tDebugLog.AppendText("购买商品中级感悟");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 60:
                    tDebugLog.AppendText("购买商品高级感悟");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 61:
                    tDebugLog.AppendText("购买商品宝石puiquvip卡");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 62:
                    tDebugLog.AppendText("购买商品剧情自选");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 63:
                    tDebugLog.AppendText("购买商品季卡不单独");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                // From 64 to 77 the cases interleave: 64, 66, 68 and 70 call distinct decoders,
                // while 65, 67, 69 and 71 to 77 all go to code_fx_shop_jhqy_buy_ganwu.
                case 64:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_taskdayreward(ff);
                    break;
                case 65:
                    tDebugLog.AppendText("购买商品顶针");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                // The label written here is also used at 64, 68, 70, 73 and 76, with a different
                // decoder in several of them. Telling these entries apart in the log depends on
                // knowing which index was chosen.
                case 66:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_toplist(ff);
                    break;
                case 67:
                    tDebugLog.AppendText("购买商品领取奖励");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 68:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_toplist_reward(ff);
                    break;
                case 69:
                    tDebugLog.AppendText("购买商品7468性格");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 70:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_shop_rongyu(ff);
                    break;
                case 71:
                    tDebugLog.AppendText("购买商品7468增加");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 72:
                    tDebugLog.AppendText("购买商品");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 73:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 74:
                    tDebugLog.AppendText("购买商品");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 75:
                    tDebugLog.AppendText("购买商品");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 76:
                    tDebugLog.AppendText("领取每日奖励1");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 77:
                    tDebugLog.AppendText("购买商品有缘剑");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                // Cases 78 to 81 and 84 each call their own code_fx_fb decoder. Cases 82 and 83,
                // between them, go back to code_fx_shop_jhqy_buy_ganwu.
                case 78:
                    tDebugLog.AppendText("副本");
                    fxtag = TestFx.code_fx_fb(ff);
                    break;
                case 79:
                    tDebugLog.AppendText("副本列表");
                    fxtag = TestFx.code_fx_fb_list(ff);
                    break;
                case 80:
                    tDebugLog.AppendText("副本Npc信息");
                    fxtag = TestFx.code_fx_fb_npc(ff);
                    break;
                case 81:
                    tDebugLog.AppendText("副本奖励");
                    fxtag = TestFx.code_fx_fb_reward(ff);
                    break;
                case 82:
                    tDebugLog.AppendText("购买商品");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 83:
                    tDebugLog.AppendText("购买商品");
                    fxtag = TestFx.code_fx_shop_jhqy_buy_ganwu(ff);
                    break;
                case 84:
                    tDebugLog.AppendText("副本信息");
                    fxtag = TestFx.code_fx_fb_update(ff);
                    break;
                case 85:
                    tDebugLog.AppendText("杀死妖兽");
                    fxtag = TestFx.code_fx_killbeast(ff);
                    break;
                // code_fx_killbeast_ShuipianHechen is first used here and is reused at 93, 94, 98
                // to 100, 103, 104 and 106 to 113, always with the same label. Those indices
                // differ only in their position in the combo.
                case 86:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 87:
                    tDebugLog.AppendText("帮会主界面");
                    fxtag = TestFx.code_fx_banghui(ff);
                    break;
                case 88:
                    tDebugLog.AppendText("寻访主界面");
                    fxtag = TestFx.code_fx_banghui_zhuxiangtai(ff);
                    break;
                case 89:
                    tDebugLog.AppendText("上香");
                    fxtag = TestFx.code_fx_banghui_zhuxiangtai_shangxiang(ff);
                    break;
                case 90:
                    tDebugLog.AppendText("感悟池");
                    fxtag = TestFx.code_fx_banghui_ganwuchi(ff);
                    break;
                case 91:
                    tDebugLog.AppendText("感悟池奖励");
                    fxtag = TestFx.code_fx_banghui_ganwuchi_reward(ff);
                    break;
                case 92:
                    tDebugLog.AppendText("聚宝盆");
                    fxtag = TestFx.code_fx_banghui_jubaopen(ff);
                    break;
                case 93:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 94:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 95:
                    tDebugLog.AppendText("聚宝盆奖励");
                    fxtag = TestFx.code_fx_banghui_jubaopen_reward(ff);
                    break;
                case 96:
                    tDebugLog.AppendText("帮会任务");
                    fxtag = TestFx.code_fx_banghui_task(ff);
                    break;
                case 97:
                    tDebugLog.AppendText("帮会任务排行榜");
                    fxtag = TestFx.code_fx_banghui_task_scoretoplist(ff);
                    break;
                case 98:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 99:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 100:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                // Cases 87 to 92, 95 to 97, 101, 102 and 105 each run a separate banghui decoder,
                // set between the repeated ShuipianHechen cases.
                case 101:
                    tDebugLog.AppendText("帮会任务奖励");
                    fxtag = TestFx.code_fx_banghui_task_reward(ff);
                    break;
                case 102:
                    tDebugLog.AppendText("帮会任务积分奖励");
                    fxtag = TestFx.code_fx_banghui_task_scorereward(ff);
                    break;
                case 103:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 104:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 105:
                    tDebugLog.AppendText("帮会成员列表");
                    fxtag = TestFx.code_fx_banghui_playerlist(ff);
                    break;
                case 106:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 107:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 108:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 109:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 110:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 111:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 112:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                case 113:
                    tDebugLog.AppendText("帮会碎片合成");
                    fxtag = TestFx.code_fx_killbeast_ShuipianHechen(ff);
                    break;
                // Indices 114 to 121 each call their own decoder, one per index, with no reuse.
                case 114:
                    tDebugLog.AppendText("帮会boss");
                    fxtag = TestFx.code_fx_banghui_boss(ff);
                    break;
                case 115:
                    tDebugLog.AppendText("帮会boss地图list");
                    fxtag = TestFx.code_fx_banghui_boss_map(ff);
                    break;
                case 116:
                    tDebugLog.AppendText("帮会boss击杀列表");
                    fxtag = TestFx.code_fx_banghui_boss_killlog_all(ff);
                    break;
                case 117:
                    tDebugLog.AppendText("排行榜等级");
                    fxtag = TestFx.code_fx_rank_player(ff);
                    break;
                case 118:
                    tDebugLog.AppendText("排行榜战力");
                    fxtag = TestFx.code_fx_rank_zhanli(ff);
                    break;
                case 119:
                    tDebugLog.AppendText("排行榜帮会");
                    fxtag = TestFx.code_fx_rank_banghui(ff);
                    break;
                case 120:
                    tDebugLog.AppendText("排行榜帮战");
                    fxtag = TestFx.code_fx_rank_bangzhan(ff);
                    break;
                case 121:
                    tDebugLog.AppendText("排行榜迷阵（石室）");
                    fxtag = TestFx.code_fx_rank_mizhen(ff);
                    break;
                // Index 122 logs the same label as 123 but calls no decoder; only 123 runs
                // code_fx_mail_system.
                case 122:
                    tDebugLog.AppendText("邮件系统");
                    break;
                case 123:
                    tDebugLog.AppendText("邮件系统");
                    fxtag = TestFx.code_fx_mail_system(ff);
                    break;
                case 124:
                    tDebugLog.AppendText("个人邮件");
                    fxtag = TestFx.code_fx_mail_player(ff);
                    break;
                case 125:
                    tDebugLog.AppendText("邮件内容");
                    fxtag = TestFx.code_fx_mail_content(ff);
                    break;
                // Cases 124 to 131, 134 and 135 each have a decoder used by no other index.
                case 126:
                    tDebugLog.AppendText("好友动态");
                    fxtag = TestFx.code_fx_friend_dongtai(ff);
                    break;
                case 127:
                    tDebugLog.AppendText("好友动态助和");
                    fxtag = TestFx.code_fx_friend_dongtai_zhuhe(ff);
                    break;
                case 128:
                    tDebugLog.AppendText("好友助和");
                    fxtag = TestFx.code_fx_friend_haoyouzhuhe(ff);
                    break;
                case 129:
                    tDebugLog.AppendText("领取奖励");
                    fxtag = TestFx.code_fx_friend_haoyouzhuhe_reward(ff);
                    break;
                case 130:
                    tDebugLog.AppendText("盟主列表");
                    fxtag = TestFx.code_fx_wulinshenghui_mengzhulist(ff);
                    break;
                case 131:
                    tDebugLog.AppendText("武林盛会");
                    fxtag = TestFx.code_fx_wulinshenghui_list(ff);
                    break;
                // Cases 132 and 133 log different labels but share code_fx_wulinshenghui_action1.
                case 132:
                    tDebugLog.AppendText("投票");
                    fxtag = TestFx.code_fx_wulinshenghui_action1(ff);
                    break;
                case 133:
                    tDebugLog.AppendText("领取");
                    fxtag = TestFx.code_fx_wulinshenghui_action1(ff);
                    break;
                case 134:
                    tDebugLog.AppendText("跨服争霸");
                    fxtag = TestFx.code_fx_kuafuzhengba(ff);
                    break;
                case 135:
                    tDebugLog.AppendText("跨服争霸选手列表");
                    fxtag = TestFx.code_fx_kuafuzhengba_canbai_list(ff);
                    break;
                // Cases 136 to 138 differ only in the digit at the end of their labels; all three
                // run code_fx_kuafuzhengba_canbai1.
                case 136:
                    tDebugLog.AppendText("跨服争霸战报1");
                    fxtag = TestFx.code_fx_kuafuzhengba_canbai1(ff);
                    break;
                case 137:
                    tDebugLog.AppendText("跨服争霸战报2");
                    fxtag = TestFx.code_fx_kuafuzhengba_canbai1(ff);
                    break;
                case 138:
                    tDebugLog.AppendText("跨服争霸战报3");
                    fxtag = TestFx.code_fx_kuafuzhengba_canbai1(ff);
                    break;
                // code_fx_escort_updatelevel runs for 139, 140, 150 to 153, 156 and 157, all under
                // the same label.
                case 139:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 140:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                // Cases 141 and 142 are identical, and 149 runs the same code_fx_huayuan_zuoqi
                // under its own label. Cases 147 and 148 likewise repeat each other.
                case 141:
                    tDebugLog.AppendText("花园坐骑");
                    fxtag = TestFx.code_fx_huayuan_zuoqi(ff);
                    break;
                case 142:
                    tDebugLog.AppendText("花园坐骑");
                    fxtag = TestFx.code_fx_huayuan_zuoqi(ff);
                    break;
                case 143:
                    tDebugLog.AppendText("花园坐骑升级");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_level(ff);
                    break;
                case 144:
                    tDebugLog.AppendText("花园坐骑交互点击");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_jiaohu(ff);
                    break;
                case 145:
                    tDebugLog.AppendText("花园坐骑交互采集");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_jiaohu_cai(ff);
                    break;
                case 146:
                    tDebugLog.AppendText("花园坐骑交互清除时间");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_jiaohu_clearlasttime(ff);
                    break;
                case 147:
                    tDebugLog.AppendText("花园坐骑符文列表");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_fuwen(ff);
                    break;
                case 148:
                    tDebugLog.AppendText("花园坐骑符文列表");
                    fxtag = TestFx.code_fx_huayuan_zuoqi_fuwen(ff);
                    break;
                case 149:
                    tDebugLog.AppendText("花园坐骑战斗");
                    fxtag = TestFx.code_fx_huayuan_zuoqi(ff);
                    break;
                case 150:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 151:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 152:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 153:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                // Cases 154, 155 and 158 to 160 each call their own hunshi decoder; cases 156 and
                // 157 between them are two more code_fx_escort_updatelevel entries.
                case 154:
                    tDebugLog.AppendText("婚事普渡");
                    fxtag = TestFx.code_fx_hunshi_puhun(ff);
                    break;
                case 155:
                    tDebugLog.AppendText("婚事普渡开始");
                    fxtag = TestFx.code_fx_hunshi_puhun_start(ff);
                    break;
                case 156:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 157:
                    tDebugLog.AppendText("镖师强化");
                    fxtag = TestFx.code_fx_escort_updatelevel(ff);
                    break;
                case 158:
                    tDebugLog.AppendText("婚事宝箱");
                    fxtag = TestFx.code_fx_hunshi_bao(ff);
                    break;
                case 159:
                    tDebugLog.AppendText("婚事宝箱进度");
                    fxtag = TestFx.code_fx_hunshi_bao_tunbing_all_tip(ff);
                    break;
                case 160:
                    tDebugLog.AppendText("婚事宝箱屯兵进度");
                    fxtag = TestFx.code_fx_hunshi_bao_tunbing_tip(ff);
                    break;
                // From 161 to 182, every index calls a distinct decoder that appears nowhere else
                // in the switch.
                case 161:
                    tDebugLog.AppendText("武功");
                    fxtag = TestFx.code_fx_kungfu(ff);
                    break;
                case 162:
                    tDebugLog.AppendText("背包");
                    fxtag = TestFx.code_fx_bag(ff);
                    break;
                case 163:
                    tDebugLog.AppendText("未解析的背包使用物品");
                    fxtag = TestFx.code_fx_bag_use_error(ff);
                    break;
                case 164:
                    tDebugLog.AppendText("侠侣");
                    fxtag = TestFx.code_fx_xialv(ff);
                    break;
                case 165:
                    tDebugLog.AppendText("侠侣客栈");
                    fxtag = TestFx.code_fx_xialv_hotel(ff);
                    break;
                case 166:
                    tDebugLog.AppendText("侠侣客栈领取");
                    fxtag = TestFx.code_fx_xialv_hotel_get(ff);
                    break;
                case 167:
                    tDebugLog.AppendText("侠侣段位");
                    fxtag = TestFx.code_fx_xialv_duanwei(ff);
                    break;
                case 168:
                    tDebugLog.AppendText("侠侣段位培养");
                    fxtag = TestFx.code_fx_xialv_duanwei_peiyang(ff);
                    break;
                case 169:
                    tDebugLog.AppendText("侠侣段位培养保存");
                    fxtag = TestFx.code_fx_xialv_duanwei_save(ff);
                    break;
                case 170:
                    tDebugLog.AppendText("神兵");
                    fxtag = TestFx.code_fx_shenbing(ff);
                    break;
                case 171:
                    tDebugLog.AppendText("任务小助手当前任务");
                    fxtag = TestFx.code_fx_task_dire(ff);
                    break;
                case 172:
                    tDebugLog.AppendText("任务小助手任务列表");
                    fxtag = TestFx.code_fx_task_list(ff);
                    break;
                case 173:
                    tDebugLog.AppendText("任务小助手地图");
                    fxtag = TestFx.code_fx_task_map(ff);
                    break;
                case 174:
                    tDebugLog.AppendText("任务小助手领取任务对话");
                    fxtag = TestFx.code_fx_task_getdialog(ff);
                    break;
                case 175:
                    tDebugLog.AppendText("任务小助手交付任务对话");
                    fxtag = TestFx.code_fx_task_dotask_dialog(ff);
                    break;
                case 176:
                    tDebugLog.AppendText("任务小助手完成任务对话");
                    fxtag = TestFx.code_fx_task_dotask_drama(ff);
                    break;
                case 177:
                    tDebugLog.AppendText("任务小助手npc位置");
                    fxtag = TestFx.code_fx_task_npc(ff);
                    break;
                case 178:
                    tDebugLog.AppendText("离线经验");
                    fxtag = TestFx.code_fx_lixianreward(ff);
                    break;
                case 179:
                    tDebugLog.AppendText("福袋福利信息");
                    fxtag = TestFx.code_fx_fudaireward(ff);
                    break;
                case 180:
                    tDebugLog.AppendText("福袋福利列表");
                    fxtag = TestFx.code_fx_fudaireward_list(ff);
                    break;
                case 181:
                    tDebugLog.AppendText("战侠");
                    fxtag = TestFx.code_fx_zhanxia(ff);
                    break;
                // 182 is the highest index handled. A larger SelectedIndex matches no case and
                // leaves fxtag empty, so any item added after this one in the combo needs its own
                // case here to produce output.
                case 182:
                    tDebugLog.AppendText("战侠ing");
                    fxtag = TestFx.code_fx_zhanxia_ing(ff);
                    break;
            }

            // Appends the decoder's text, or the empty default, straight after the label. This
            // method adds no separator between the two, so any line breaks inside the entry come
            // from the returned string itself.
            tDebugLog.AppendText(fxtag);


            // The underscore line closes the entry so that consecutive clicks can be told apart in
            // the log. It is written even when fxtag is empty.
            tDebugLog.AppendText("____________________________________________________");
            // ff is disposed before fs; the MemoryStream holds only the in-memory array, so the
            // order of the two calls does not affect the file. The file handle has stayed open
            // through decoding even though decoders read only from ff.
            ff.Dispose();
            // These Dispose calls are plain statements with no using block or try/finally around
            // the work above. If reading the file, a decoder or an AppendText call throws, the
            // exception leaves the handler before either stream is disposed.
            fs.Dispose();





        }
        #endregion
    }
}
