/*
 * Ranking-page actions: reading the list, claiming its reward, challenging a player, hunting a
 * bird, buying from the honor shop, and the page's log. Fights go through actionPK with their own
 * fight type. The reward and the challenge write to the auto-task log only when smode is 1.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：排行榜】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTopList()
        {
            DataInit_TopList();
            MemoryStream ms = DataGamePost.getTopList();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_toplist(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：排行榜-领取奖励】smode 1 also writes the result to the auto-task log.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTopListReward(int smode)
        {
            MemoryStream ms = DataGamePost.getTopListReward();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_toplist_reward(ms, 1);
            }
            // With smode 0 nothing is logged here; tTopListLog is passed, but actionLogTo ignores
            // the box when smode is 1.
            if (smode == 1)
            {
                actionLogTo(smode, tTopListLog, "排行榜", errorcode, "领取奖励");
            }
            return errorcode;
        }

        //【操作动作：排行榜-挑战】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTopListPK(int smode, string userId)
        {
            // userId is the target, with fight type toplist and no extra parameter.
            string errorcode = actionPK(userId, "toplist", "");
            if (smode == 1)
            {
                actionLogTo(smode, tTopListLog, "排行榜", errorcode, "挑战");
            }
            return errorcode;
        }

        //【操作动作：排行榜-猎杀雏鸟】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTopListKillBird(string birdid)
        {
            return actionPK(birdid, "toplist_bird", "");
        }

        //【操作动作：荣誉商店-购买】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTopListShopRongyu(string name, string id)
        {
            // The item name leads the result, for example 购买【X】：动作完成 when the server sends no
            // message.
            return "购买【" + name + "】：" + actionDone(DataGamePost.getShopRongyuBuy(id));
        }

        //【日志函数：排行榜】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionTopListLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            // An empty log class becomes 信息 before the line goes to tTopListLog.
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tTopListLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【排行榜日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionTopListLogClear()
        {
            tTopListLog.Clear();
        }
    }
}
