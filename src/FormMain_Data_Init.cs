/*
 * Resets parts of the shared DataGameUser state to blank values: strings become empty, counters
 * become 0, most flags become false, Task.Stop becomes true, and a few fields become -1. Larger
 * areas are reset by aggregate methods that call narrower ones in a fixed order, such as Task,
 * Shop, Tianguan_All, WulinShenghui, Xialv and Zhanxia, so a caller can reset either one sub-area
 * or a whole area. List sections are stored as parallel arrays. Each loop takes its bound from one
 * array's Length, or from a Capacity or n member, and writes the same index across the other
 * arrays. No method allocates or resizes an array, so lengths survive a reset and only contents
 * change, and every method carries NoInlining, which keeps the JIT from inlining it into its
 * caller.
 */
using System.Collections.Generic;

namespace melnonia {
    public partial class FormMain {

    // 清除：排行榜-侠侣-全部信息
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Zhanli_Xialv() {
            // The bound comes from id alone, but top, name, zhizhi, duanwei, zhanli and master are
            // written at the same i. Each of them must therefore be at least as long as id, or the
            // loop throws IndexOutOfRangeException. With an empty id array the body never runs,
            // and only pagemax is reset.
            for (var i = 0; i < DataGameUser.Rank.Zhanli.Xialv.id.Length; i++) {
                DataGameUser.Rank.Zhanli.Xialv.id[i]        = "";
                DataGameUser.Rank.Zhanli.Xialv.top[i]       = "";
                DataGameUser.Rank.Zhanli.Xialv.name[i]      = "";
                DataGameUser.Rank.Zhanli.Xialv.zhizhi[i]    = "";
                DataGameUser.Rank.Zhanli.Xialv.duanwei[i]   = "";
                // zhanli in this table is a string column, unlike the numeric zhanli in
                // Xialv.List, so it is blanked to an empty string rather than 0.
                DataGameUser.Rank.Zhanli.Xialv.zhanli[i]    = "";
                DataGameUser.Rank.Zhanli.Xialv.master[i]    = "";


            }
            // pagemax is a single value rather than a per-row one, so it is reset once after the
            // loop.
            DataGameUser.Rank.Zhanli.Xialv.pagemax  = 0;
        }

    // 清除：神兵
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Shenbing() {
            // Fields keep their declared types. name, jingjie, skill, tieji, yinheng and zhanli
            // become empty strings, while pingzhi, tieji_pingzhi, exp and exp_max become 0.
            DataGameUser.Shenbing.name              = "";
            DataGameUser.Shenbing.pingzhi           = 0;
            DataGameUser.Shenbing.jingjie           = "";
            DataGameUser.Shenbing.skill             = "";
            DataGameUser.Shenbing.tieji             = "";
            DataGameUser.Shenbing.tieji_pingzhi     = 0;
            DataGameUser.Shenbing.yinheng           = "";
            // exp and exp_max are reset as a pair, leaving both at 0 until new values are stored.
            DataGameUser.Shenbing.exp               = 0;
            DataGameUser.Shenbing.exp_max           = 0;
            DataGameUser.Shenbing.zhanli            = "";
        }

    // 清除：商城全部信息
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Shop() {
            // The three sub-resets write separate fields, so the end state does not depend on the
            // order in which they run.
            DataInit_Shop_Object();
            DataInit_Shop_Jhqy();
            DataInit_Shop_Rongyu();
        }
    // 清除：商城-交换区
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Shop_Jhqy() {
            // The daoxin group and the ganwu group each hold num, nummax, value and gold. All
            // eight fields become 0, so after a reset num equals nummax in both groups.
            DataGameUser.Shop.Jhqy.daoxin_num               = 0;
            DataGameUser.Shop.Jhqy.daoxin_nummax            = 0;
            DataGameUser.Shop.Jhqy.daoxin_value             = 0;
            DataGameUser.Shop.Jhqy.daoxin_gold              = 0;

            DataGameUser.Shop.Jhqy.ganwu_num                = 0;
            DataGameUser.Shop.Jhqy.ganwu_nummax             = 0;
            DataGameUser.Shop.Jhqy.ganwu_value              = 0;
            DataGameUser.Shop.Jhqy.ganwu_gold               = 0;
        }
    // 清除：商城-大江湖
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Shop_Object() {

        }
    // 清除：商城-江湖声望
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Shop_Rongyu() {
            // id, name, value and desc are treated as parallel columns of one table, all indexed
            // by i up to id.Length. value is numeric and gets 0, while the text columns get empty
            // strings.
            for (var i = 0; i < DataGameUser.Shop.Rongyu.id.Length; i++) {
                DataGameUser.Shop.Rongyu.id[i]       = "";
                DataGameUser.Shop.Rongyu.name[i]     = "";
                DataGameUser.Shop.Rongyu.value[i]    = 0;
                DataGameUser.Shop.Rongyu.desc[i]     = "";
            }
        }
    // 清除: 我的物品 钱的物品
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Storage() {
            // The header fields are reset before the rows: numfull becomes false, and num and
            // nummax both become 0.
            DataGameUser.Storage.numfull           = false;
            DataGameUser.Storage.num               = 0;
            DataGameUser.Storage.nummax            = 0;

            // Thirteen parallel arrays are cleared per index, bounded by id.Length. For example,
            // if id has length 3, indices 0, 1 and 2 of each array are written, and any elements
            // past index 2 in a longer array keep their old values.
            for (var i = 0; i < DataGameUser.Storage.List.id.Length; i++) {
                DataGameUser.Storage.List.id[i]         = "";
                DataGameUser.Storage.List.name[i]       = "";
                DataGameUser.Storage.List.title[i]      = "";
                DataGameUser.Storage.List.pingzhi[i]    = 0;
                DataGameUser.Storage.List.type[i]       = 0;
                DataGameUser.Storage.List.type2[i]      = 0;
                DataGameUser.Storage.List.num[i]        = 0;
                DataGameUser.Storage.List.level[i]      = 0;
                DataGameUser.Storage.List.row[i]        = "";
                DataGameUser.Storage.List.rank[i]       = "";
                // silver is numeric and reset to 0, while row and rank above are strings and reset
                // to empty.
                DataGameUser.Storage.List.silver[i]     = 0;
                DataGameUser.Storage.List.xiaoguo[i]    = "";
                DataGameUser.Storage.List.desc[i]       = "";
            }
        }

    // 清除：目前在做的任务
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task() {
            // Stop is set to true, not false like the other flags in this file. It is written
            // before the three sub-resets run, so it already holds true while the directory, list
            // and current task are being cleared.
            DataGameUser.Task.Stop                  = true;
            // The order is directory, then list, then current task, and each call touches a
            // separate field group under Task.
            DataInit_Task_Dire();
            DataInit_Task_List();
            DataInit_Task_Tasking();
        }
    // 清除: 目前的任务目录
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task_Dire() {
            // dire_index and pagemax are single values and are reset before the per-row arrays.
            // Because 0 is an ordinary index, dire_index points at row 0 after a reset, and that
            // row's name and id are empty.
            DataGameUser.Task.Dire.dire_index       = 0;
            DataGameUser.Task.Dire.pagemax          = 0;
            // The bound is dire_name.Length rather than dire_id.Length, so dire_id, num and
            // num_max must each have at least that many elements.
            for (var i = 0; i < DataGameUser.Task.Dire.dire_name.Length; i++) {
                DataGameUser.Task.Dire.dire_name[i]     = "";
                DataGameUser.Task.Dire.dire_id[i]       = "";
                DataGameUser.Task.Dire.num[i]           = 0;
                DataGameUser.Task.Dire.num_max[i]       = 0;
            }
        }
    // 清除：目前的任务清单
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task_List() {
            // dire_name and dire_id here are single strings, separate from the Dire arrays of the
            // same names, and are reset on their own.
            DataGameUser.Task.List.dire_name        = "";
            DataGameUser.Task.List.dire_id          = "";
            DataGameUser.Task.List.pagemax          = 0;
            DataGameUser.Task.List.num              = 0;
            DataGameUser.Task.List.num_max          = 0;

            // This loop is bounded by List.Capacity instead of an array Length, so every task_*
            // array must have at least Capacity elements. If Capacity is 0 or negative, no row is
            // touched.
            for (var i = 0; i < DataGameUser.Task.List.Capacity; i++) {
                // task_id and task_lid are numeric in this list and become 0, whereas
                // Tasking.task_id further down is a string and becomes empty.
                DataGameUser.Task.List.task_id[i]           = 0;
                DataGameUser.Task.List.task_lid[i]          = 0;
                DataGameUser.Task.List.task_name[i]         = "";
                DataGameUser.Task.List.task_level[i]        = 0;
                DataGameUser.Task.List.task_target[i]       = "";
                DataGameUser.Task.List.task_object[i]       = "";
                DataGameUser.Task.List.task_map[i]          = "";
                DataGameUser.Task.List.task_reward[i]       = "";
                DataGameUser.Task.List.task_status[i]       = 0;
            }
        }
    // 清除：目前做的任务
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task_Tasking() {
            // The base fields are cleared before the NPC rows, and the two calls write disjoint
            // fields.
            DataInit_Task_Tasking_Base();
            DataInit_Task_Tasking_Npc();
        }
    // 清除：目前做的任务- 基本
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task_Tasking_Base() {
            // Most fields are strings reset to empty. task_level, task_type, task_status, task_exp
            // and task_silver are numeric and reset to 0. The npc_* arrays are left to
            // DataInit_Task_Tasking_Npc.
            DataGameUser.Task.Tasking.task_name         = "";
            DataGameUser.Task.Tasking.task_title        = "";
            DataGameUser.Task.Tasking.task_desc         = "";
            DataGameUser.Task.Tasking.task_id           = "";
            DataGameUser.Task.Tasking.task_level        = 0;
            DataGameUser.Task.Tasking.task_type         = 0;
            DataGameUser.Task.Tasking.task_status       = 0;
            DataGameUser.Task.Tasking.task_npc_name     = "";
            DataGameUser.Task.Tasking.task_npc_id       = "";
            DataGameUser.Task.Tasking.task_city_id      = "";
            DataGameUser.Task.Tasking.task_city_name    = "";
            DataGameUser.Task.Tasking.task_item_id      = "";
            DataGameUser.Task.Tasking.task_item_name    = "";
            DataGameUser.Task.Tasking.task_skill_id     = "";
            DataGameUser.Task.Tasking.task_skill_name   = "";
            DataGameUser.Task.Tasking.task_xialv_id     = "";
            DataGameUser.Task.Tasking.task_exp          = 0;
            DataGameUser.Task.Tasking.task_silver       = 0;            
        }
    // 清除：目前做的任务-Npc
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Task_Tasking_Npc() {
            // The loop runs to Tasking.n rather than to an array Length, so each npc_* array needs
            // at least n elements. Every npc column, including npc_level and npc_zhanli, is a
            // string and becomes empty.
            for (var i = 0; i < DataGameUser.Task.Tasking.n; i++) {
                DataGameUser.Task.Tasking.npc_id[i]          = "";
                DataGameUser.Task.Tasking.npc_city_id[i]     = "";
                DataGameUser.Task.Tasking.npc_task_id[i]     = "";
                DataGameUser.Task.Tasking.npc_name[i]        = "";
                DataGameUser.Task.Tasking.npc_status[i]      = "";
                DataGameUser.Task.Tasking.npc_level[i]       = "";
                DataGameUser.Task.Tasking.npc_zhanli[i]      = "";
                DataGameUser.Task.Tasking.npc_desc[i]        = "";
            }            
        }
    // 清除：每日任务
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_TaskDay() {
            // The index is j and the bound is id.Length. desc, work and the numeric columns exp,
            // silver, level, lasttime, num, nummax and mode are all written at j, so each must be
            // at least as long as id.
            for (var j = 0; j < DataGameUser.TaskDay.List.id.Length; j++) {
                DataGameUser.TaskDay.List.id[j]          = "";
                DataGameUser.TaskDay.List.name[j]        = "";
                DataGameUser.TaskDay.List.desc[j]        = "";
                DataGameUser.TaskDay.List.work[j]        = "";
                DataGameUser.TaskDay.List.exp[j]         = 0;
                DataGameUser.TaskDay.List.silver[j]      = 0;
                DataGameUser.TaskDay.List.level[j]       = 0;
                DataGameUser.TaskDay.List.lasttime[j]    = 0;
                DataGameUser.TaskDay.List.num[j]         = 0;
                DataGameUser.TaskDay.List.nummax[j]      = 0;
                DataGameUser.TaskDay.List.mode[j]        = 0;
            }
            // These list-wide num and lasttime fields are reset after the rows. They are separate
            // from the per-row num and lasttime arrays inside List.
            DataGameUser.TaskDay.num         = 0;
            DataGameUser.TaskDay.lasttime    = 0;
            
        }
    // 清除： 天机宫
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Tianguan() {
            // OpenNum is the only field in this method reset to -1 rather than 0. Every other
            // numeric field, including OpenGold and RefreshGold, becomes 0.
            DataGameUser.Tianguan.OpenNum           = -1;
            DataGameUser.Tianguan.OpenGold          = 0;
            DataGameUser.Tianguan.num               = 0;
            DataGameUser.Tianguan.nummax            = 0; 
            DataGameUser.Tianguan.score             = 0; 
            DataGameUser.Tianguan.scoremax          = 0; 
            // jf_clear, jf_fuhuo and jf_refresh are each reset together with their max partner, so
            // every pair ends at 0 and 0.
            DataGameUser.Tianguan.jf_clear          = 0; 
            DataGameUser.Tianguan.jf_clearmax       = 0; 
            DataGameUser.Tianguan.jf_fuhuo          = 0;
            DataGameUser.Tianguan.jf_fuhuomax       = 0;
            DataGameUser.Tianguan.jf_refresh        = 0;
            DataGameUser.Tianguan.jf_refreshmax     = 0;
            // GetRewardSuccess and GetReward are numeric and become 0, while PlayerDesc and
            // GoReturn below are text and become empty.
            DataGameUser.Tianguan.GetRewardSuccess  = 0;
            DataGameUser.Tianguan.GetReward         = 0;
            DataGameUser.Tianguan.RefreshGold       = 0;
            DataGameUser.Tianguan.PlayerDesc        = "";
            DataGameUser.Tianguan.GoReturn          = "";


        }
    // 清除： 天机宫-信息
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Tianguan_All() {
            // DataInit_Tianguan resets only the scalar fields and leaves both logs untouched. This
            // wrapper adds the log reset, so the whole area is cleared, scalars first and then
            // logs.
            DataInit_Tianguan();
            DataInit_Tianguan_Log();
        }
    // 清除： 天机宫-日志
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Tianguan_Log() {
            // Clears Log_all first and then Log_player, and neither call reads the other's arrays.
            DataInit_Tianguan_LogAll();
            DataInit_Tianguan_LogPlayer();
        }
    // 清除： 天机宫-全服
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Tianguan_LogAll() {
            // Each log entry holds only time and title. The bound comes from time.Length, so title
            // must be at least as long; time entries become 0 and titles become empty.
            for (var i = 0; i < DataGameUser.Tianguan.Log_all.time.Length; i++) {
                DataGameUser.Tianguan.Log_all.time[i]   = 0;
                DataGameUser.Tianguan.Log_all.title[i]  = "";
            }
        }
    // 清除： 天机宫-个人
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Tianguan_LogPlayer() {
            // Log_player has the same layout as Log_all but uses its own pair of arrays, so
            // clearing one log never changes the other.
            for (var i = 0; i < DataGameUser.Tianguan.Log_player.time.Length; i++) {
                DataGameUser.Tianguan.Log_player.time[i]    = 0;
                DataGameUser.Tianguan.Log_player.title[i]   = "";
            }
        }
    // 清除： 天榜
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_TopList() {
            // The scalar fields are reset before the ranking rows. reward is the only flag and
            // becomes false; lasttime, lasttimeRed, rewardlasttime, birdpingzhi and the counters
            // become 0; chenhao, birdid and birdname become empty.
            DataGameUser.TopList.chenhao        = "";
            DataGameUser.TopList.lasttime       = 0;
            DataGameUser.TopList.lasttimeRed    = 0;
            DataGameUser.TopList.lianshen       = 0;
            DataGameUser.TopList.num            = 0;
            DataGameUser.TopList.rank           = 0;
            // rank and rankhighest both become 0, so neither keeps a value from the previous data.
            DataGameUser.TopList.rankhighest    = 0;
            DataGameUser.TopList.reward         = false;
            DataGameUser.TopList.rewardlasttime = 0;
            DataGameUser.TopList.rongyu         = 0;
            DataGameUser.TopList.rongyumax      = 0;
            DataGameUser.TopList.shenjia        = 0;
            DataGameUser.TopList.shenwang       = 0;
            DataGameUser.TopList.birdid         = "";
            DataGameUser.TopList.birdname       = "";
            DataGameUser.TopList.birdpingzhi    = 0;
            
            // Six parallel columns are cleared per row, bounded by id.Length. id and name become
            // empty strings, while level, rank, shenjia and zhanli are numeric and become 0.
            for (var i = 0; i < DataGameUser.TopList.List.id.Length; i++) {
                DataGameUser.TopList.List.id[i]         = "";
                DataGameUser.TopList.List.level[i]      = 0;
                DataGameUser.TopList.List.name[i]       = "";
                DataGameUser.TopList.List.rank[i]       = 0;
                DataGameUser.TopList.List.shenjia[i]    = 0;
                DataGameUser.TopList.List.zhanli[i]     = 0;
            }
        }
    // 清除： V通行证
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Vcard() {
            // All six Vcard fields are numeric and become 0, and this section has no arrays.
            DataGameUser.Vcard.status       = 0;
            DataGameUser.Vcard.Level        = 0;
            DataGameUser.Vcard.czvalue      = 0;
            DataGameUser.Vcard.czsudu       = 0;
            DataGameUser.Vcard.czjili       = 0;
            DataGameUser.Vcard.expitetime   = 0;
        }
    // 清除： 武林盛会
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui() {
            // The four per-rank blocks are reset first and MengzhuList last. That last call also
            // clears action2quanxian on all four rank blocks, which the per-rank methods leave
            // alone, so this order ends with every listed field of the four blocks reset.
            DataInit_WulinShenghui_Shenren();
            DataInit_WulinShenghui_Mengzhu();
            DataInit_WulinShenghui_Tianwang();
            DataInit_WulinShenghui_Hufa();
            DataInit_WulinShenghui_MengzhuList();
        }
    // 清除： 武林盛会 - 护法
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui_Hufa() {
            // Hufa, Mengzhu, Shenren and Tianwang share one layout. The three action flags become
            // false, the action1 and action2 amounts are text and become empty, action3num becomes
            // 0 and renqi becomes empty. action2quanxian is not reset here.
            DataGameUser.WulinShenghui.Hufa.action1             = false;
            DataGameUser.WulinShenghui.Hufa.action1shenwang     = "";
            DataGameUser.WulinShenghui.Hufa.action1silver       = "";
            DataGameUser.WulinShenghui.Hufa.action2             = false;
            DataGameUser.WulinShenghui.Hufa.action2exp          = "";
            DataGameUser.WulinShenghui.Hufa.action2silver       = "";
            DataGameUser.WulinShenghui.Hufa.action3             = false;
            DataGameUser.WulinShenghui.Hufa.action3num          = 0;
            DataGameUser.WulinShenghui.Hufa.renqi               = "";
        }

    // 清除： 武林盛会 - 盟主
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui_Mengzhu() {
            // Mengzhu uses the same nine fields as Hufa. Its action2quanxian is cleared only by
            // DataInit_WulinShenghui_MengzhuList.
            DataGameUser.WulinShenghui.Mengzhu.action1              = false;
            DataGameUser.WulinShenghui.Mengzhu.action1shenwang      = "";
            DataGameUser.WulinShenghui.Mengzhu.action1silver        = "";
            DataGameUser.WulinShenghui.Mengzhu.action2              = false;
            DataGameUser.WulinShenghui.Mengzhu.action2exp           = "";
            DataGameUser.WulinShenghui.Mengzhu.action2silver        = "";
            DataGameUser.WulinShenghui.Mengzhu.action3              = false;
            DataGameUser.WulinShenghui.Mengzhu.action3num           = 0;
            DataGameUser.WulinShenghui.Mengzhu.renqi                = "";
        }
    // 清除： 武林盛会 - 盟主名单
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui_MengzhuList() {
            // These four action2quanxian flags belong to the rank blocks, not to MengzhuList, so
            // calling this method on its own also changes Shenren, Mengzhu, Tianwang and Hufa
            // state.
            DataGameUser.WulinShenghui.Shenren.action2quanxian       = false;
            DataGameUser.WulinShenghui.Mengzhu.action2quanxian       = false;
            DataGameUser.WulinShenghui.Tianwang.action2quanxian      = false;
            DataGameUser.WulinShenghui.Hufa.action2quanxian          = false;

            // The bound is name.Length, yet top and id are written first, so each of the nine
            // columns must hold at least as many elements as name. Every column here, including
            // level and zhanli, is a string.
            for (var i = 0; i < DataGameUser.WulinShenghui.MengzhuList.name.Length; i++) {
                DataGameUser.WulinShenghui.MengzhuList.top[i]                   = "";
                DataGameUser.WulinShenghui.MengzhuList.id[i]                    = "";
                DataGameUser.WulinShenghui.MengzhuList.name[i]                  = "";
                DataGameUser.WulinShenghui.MengzhuList.level[i]                 = "";
                DataGameUser.WulinShenghui.MengzhuList.chenhao[i]               = "";
                DataGameUser.WulinShenghui.MengzhuList.zhanli[i]                = "";
                DataGameUser.WulinShenghui.MengzhuList.jiachen[i]               = "";
                DataGameUser.WulinShenghui.MengzhuList.shangzhoushenwang[i]     = "";
                DataGameUser.WulinShenghui.MengzhuList.server[i]                = "";
            }
        }

    // 清除： 武林盛会 - 神人
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui_Shenren() {
            // Shenren is reset with the same nine fields as the other rank blocks. Calling this
            // method alone leaves Shenren.action2quanxian as it was.
            DataGameUser.WulinShenghui.Shenren.action1              = false;
            DataGameUser.WulinShenghui.Shenren.action1shenwang      = "";
            DataGameUser.WulinShenghui.Shenren.action1silver        = "";
            DataGameUser.WulinShenghui.Shenren.action2              = false;
            DataGameUser.WulinShenghui.Shenren.action2exp           = "";
            DataGameUser.WulinShenghui.Shenren.action2silver        = "";
            DataGameUser.WulinShenghui.Shenren.action3              = false;
            DataGameUser.WulinShenghui.Shenren.action3num           = 0;
            DataGameUser.WulinShenghui.Shenren.renqi                = "";
        }
    // 清除： 武林盛会 - 天王
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_WulinShenghui_Tianwang() {
            // Tianwang follows the same layout, and its action2quanxian is handled by the
            // MengzhuList reset.
            DataGameUser.WulinShenghui.Tianwang.action1             = false;
            DataGameUser.WulinShenghui.Tianwang.action1shenwang     = "";
            DataGameUser.WulinShenghui.Tianwang.action1silver       = "";
            DataGameUser.WulinShenghui.Tianwang.action2             = false;
            DataGameUser.WulinShenghui.Tianwang.action2exp          = "";
            DataGameUser.WulinShenghui.Tianwang.action2silver       = "";
            DataGameUser.WulinShenghui.Tianwang.action3             = false;
            DataGameUser.WulinShenghui.Tianwang.action3num          = 0;
            DataGameUser.WulinShenghui.Tianwang.renqi               = "";
        }
    // 清除： 仙侣
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private void DataInit_Xialv() {
            // Clears Xialv.List, then Hotel together with its own list, then Duanwei. Each call
            // writes its own sub-object of Xialv.
            DataInit_Xialv_List();
            DataInit_Xialv_Hotel();
            DataInit_Xialv_Duanwei();            
        }
    // 清除： 仙侣-段位
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Xialv_Duanwei() {
            // The current values reset to 0 or empty, while the matching *_max fields below reset
            // to -1. For example, shuxing_baoji becomes 0 and shuxing_baoji_max becomes -1, so the
            // two differ right after a reset.
            DataGameUser.Xialv.Duanwei.num                  = 0;
            // money1 to money4 are text fields and become empty strings, not 0.
            DataGameUser.Xialv.Duanwei.money1               = "";
            DataGameUser.Xialv.Duanwei.money2               = "";
            DataGameUser.Xialv.Duanwei.money3               = "";
            DataGameUser.Xialv.Duanwei.money4               = "";
            DataGameUser.Xialv.Duanwei.xialv_name           = "";
            DataGameUser.Xialv.Duanwei.xialv_id             = "";
            DataGameUser.Xialv.Duanwei.jingjie              = "";
            DataGameUser.Xialv.Duanwei.level                = "";
            DataGameUser.Xialv.Duanwei.score                = 0;
            DataGameUser.Xialv.Duanwei.scorenext            = 0;
            DataGameUser.Xialv.Duanwei.jiacheng             = "";
            DataGameUser.Xialv.Duanwei.chaoyue              = "";
            DataGameUser.Xialv.Duanwei.shuxing_mingzhong    = 0;
            DataGameUser.Xialv.Duanwei.shuxing_baoji        = 0;
            DataGameUser.Xialv.Duanwei.shuxing_sudu         = 0;
            DataGameUser.Xialv.Duanwei.shuxing_shanbi       = 0;
            DataGameUser.Xialv.Duanwei.shuxing_renxin       = 0;
            DataGameUser.Xialv.Duanwei.shuxing_score        = 0;
            // Six max fields take -1, one for each shuxing value above: mingzhong, baoji, sudu,
            // shanbi, renxin and score.
            DataGameUser.Xialv.Duanwei.shuxing_mingzhong_max    = -1;
            DataGameUser.Xialv.Duanwei.shuxing_baoji_max        = -1;
            DataGameUser.Xialv.Duanwei.shuxing_sudu_max         = -1;
            DataGameUser.Xialv.Duanwei.shuxing_shanbi_max       = -1;
            DataGameUser.Xialv.Duanwei.shuxing_renxin_max       = -1;
            DataGameUser.Xialv.Duanwei.shuxing_score_max        = -1;
            // The second set of shuxing fields is reset last through DataInit_Xialv_Duanwei_New,
            // so calling this method always resets both sets. Calling the New method alone leaves
            // the first set and the max fields as they were.
            DataInit_Xialv_Duanwei_New();
        }
        /// <summary>
        /// Sets the six shuxing_*2 fields to -1, the same value as the max fields rather than the 0
        /// used for the plain shuxing fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Xialv_Duanwei_New() {
            DataGameUser.Xialv.Duanwei.shuxing_mingzhong2 = -1;
            DataGameUser.Xialv.Duanwei.shuxing_baoji2 = -1;
            DataGameUser.Xialv.Duanwei.shuxing_sudu2 = -1;
            DataGameUser.Xialv.Duanwei.shuxing_shanbi2 = -1;
            DataGameUser.Xialv.Duanwei.shuxing_renxin2 = -1;
            DataGameUser.Xialv.Duanwei.shuxing_score2 = -1;
        }
    // 清除： 仙侣-客栈
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Xialv_Hotel() {
            // The hotel scalars are reset before the hotel rows: lasttime, silver and xiahun
            // become 0, and citydesc and batzhaomuinfo become empty.
            DataGameUser.Xialv.Hotel.citydesc       = "";
            DataGameUser.Xialv.Hotel.lasttime       = 0;
            DataGameUser.Xialv.Hotel.silver         = 0;
            DataGameUser.Xialv.Hotel.xiahun         = 0; 
            DataGameUser.Xialv.Hotel.batzhaomuinfo  = "";
            // Calling DataInit_Xialv_Hotel therefore always clears Hotel.List too, while
            // DataInit_Xialv_Hotel_List alone leaves these scalar fields untouched.
            DataInit_Xialv_Hotel_List();
        }
    // 清除： 仙侣-客栈-清单
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Xialv_Hotel_List() {
            // Ten parallel columns are cleared per row, bounded by id.Length. pingzhi, type, pos,
            // status and zhanli are numeric and become 0, and the rest become empty strings.
            for (var i = 0; i < DataGameUser.Xialv.Hotel.List.id.Length; i++) {
                DataGameUser.Xialv.Hotel.List.id[i]         = "";
                DataGameUser.Xialv.Hotel.List.name[i]       = "";
                DataGameUser.Xialv.Hotel.List.pingzhi[i]    = 0;
                DataGameUser.Xialv.Hotel.List.type[i]       = 0;
                DataGameUser.Xialv.Hotel.List.skill[i]      = "";
                DataGameUser.Xialv.Hotel.List.city[i]       = "";
                DataGameUser.Xialv.Hotel.List.pos[i]        = 0;
                DataGameUser.Xialv.Hotel.List.status[i]     = 0;
                DataGameUser.Xialv.Hotel.List.zhanli[i]     = 0;
                DataGameUser.Xialv.Hotel.List.desc[i]       = "";
            }
        }
    // 清除： 仙侣-清单
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Xialv_List() {
            // This is the widest reset in the file. Each row j clears the base stats, their max
            // values, the xingpan stats, seven skill slots numbered 0 to 6 and three baowu slots.
            // Every column is indexed by j and bounded by id.Length, so each must be at least as
            // long as id.
            for (var j = 0; j < DataGameUser.Xialv.List.id.Length; j++) {
                DataGameUser.Xialv.List.id[j]               = "";
                DataGameUser.Xialv.List.name[j]             = "";
                DataGameUser.Xialv.List.pingzhi[j]          = 0;
                DataGameUser.Xialv.List.type[j]             = 0;
                DataGameUser.Xialv.List.level[j]            = 0;
                DataGameUser.Xialv.List.status[j]           = 0;
                // Unlike the rank table, zhanli, zhizhi and duanwei are numeric in this list and
                // reset to 0.
                DataGameUser.Xialv.List.zhanli[j]           = 0;
                DataGameUser.Xialv.List.zhizhi[j]           = 0;
                DataGameUser.Xialv.List.duanwei[j]          = 0;
                DataGameUser.Xialv.List.mingzhong[j]        = 0;
                DataGameUser.Xialv.List.baoji[j]            = 0;
                DataGameUser.Xialv.List.sudu[j]             = 0;
                DataGameUser.Xialv.List.shanbi[j]           = 0;
                DataGameUser.Xialv.List.renxin[j]           = 0;
                DataGameUser.Xialv.List.hp[j]               = 0;
                DataGameUser.Xialv.List.waigong[j]          = 0;
                DataGameUser.Xialv.List.neigong[j]          = 0;
                DataGameUser.Xialv.List.waifang[j]          = 0;
                DataGameUser.Xialv.List.neifang[j]          = 0;
                DataGameUser.Xialv.List.hp_max[j]           = 0;
                DataGameUser.Xialv.List.waigong_max[j]      = 0;
                DataGameUser.Xialv.List.neigong_max[j]      = 0;
                // The five xingpan columns, including xingpan_weifang, are numeric and become 0,
                // as do bengjia, xiejing, fanshang, zhiliao and huayuan after them.
                DataGameUser.Xialv.List.xingpan_hp[j]       = 0;
                DataGameUser.Xialv.List.xingpan_waigong[j]  = 0;
                DataGameUser.Xialv.List.xingpan_neigong[j]  = 0;
                DataGameUser.Xialv.List.xingpan_weifang[j]  = 0;
                DataGameUser.Xialv.List.xingpan_neifang[j]  = 0;
                DataGameUser.Xialv.List.bengjia[j]          = 0;
                DataGameUser.Xialv.List.xiejing[j]          = 0;
                DataGameUser.Xialv.List.fanshang[j]         = 0;
                DataGameUser.Xialv.List.zhiliao[j]          = 0;
                DataGameUser.Xialv.List.huayuan[j]          = 0;
                // Each skill slot resets its name to empty and its pos, level and level_max to 0,
                // so an emptied slot has level and level_max both at 0.
                DataGameUser.Xialv.List.skill_0_name[j]     = "";
                DataGameUser.Xialv.List.skill_0_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_0_level[j]    = 0;
                DataGameUser.Xialv.List.skill_0_level_max[j]    = 0;
                DataGameUser.Xialv.List.skill_1_name[j]     = "";
                DataGameUser.Xialv.List.skill_1_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_1_level[j]    = 0;
                DataGameUser.Xialv.List.skill_1_level_max[j]= 0;
                DataGameUser.Xialv.List.skill_2_name[j]     = "";
                DataGameUser.Xialv.List.skill_2_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_2_level[j]    = 0;
                DataGameUser.Xialv.List.skill_2_level_max[j]    = 0;
                DataGameUser.Xialv.List.skill_3_name[j]     = "";
                DataGameUser.Xialv.List.skill_3_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_3_level[j]    = 0;
                DataGameUser.Xialv.List.skill_3_level_max[j]    = 0;
                DataGameUser.Xialv.List.skill_4_name[j]     = "";
                DataGameUser.Xialv.List.skill_4_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_4_level[j]    = 0;
                DataGameUser.Xialv.List.skill_4_level_max[j]    = 0;
                DataGameUser.Xialv.List.skill_5_name[j]     = "";
                DataGameUser.Xialv.List.skill_5_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_5_level[j]    = 0;
                DataGameUser.Xialv.List.skill_5_level_max[j]    = 0;
                DataGameUser.Xialv.List.skill_6_name[j]     = "";
                DataGameUser.Xialv.List.skill_6_pos[j]      = 0;
                DataGameUser.Xialv.List.skill_6_level[j]    = 0;
                DataGameUser.Xialv.List.skill_6_level_max[j]    = 0;
                // Each of the mianju, wenshen and anqi baowu slots resets its name to empty and
                // its level and pingzhi to 0.
                DataGameUser.Xialv.List.baowu_mianju_name[j]    = "";
                DataGameUser.Xialv.List.baowu_mianju_level[j]   = 0;
                DataGameUser.Xialv.List.baowu_mianju_pingzhi[j] = 0;
                DataGameUser.Xialv.List.baowu_wenshen_name[j]   = "";
                DataGameUser.Xialv.List.baowu_wenshen_level[j]  = 0;
                DataGameUser.Xialv.List.baowu_wenshen_pingzhi[j]= 0;
                DataGameUser.Xialv.List.baowu_anqi_name[j]      = "";
                DataGameUser.Xialv.List.baowu_anqi_level[j]     = 0;
                DataGameUser.Xialv.List.baowu_anqi_pingzhi[j]   = 0;
                DataGameUser.Xialv.List.desc[j]             = "";
            }
        }

    // 清除： 战侠
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DataInit_Zhanxia() {
            // List is cleared before Ing, and both run every time this method is called.
            DataInit_Zhanxia_List();
            DataInit_Zhanxia_Ing();
        }
}
}
