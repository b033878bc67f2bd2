/*
 * Runs automated game tasks from the main form: each method fetches a page through an action
 * helper, tests the returned text for fixed marker strings, logs unexpected replies through
 * pp_AutoTaskLogAdd, and returns a count. State in DataGameUser is read right after each fetch, so
 * the fetch has to come first in every method. A negative value from
 * actionAutoTask_CheckSysteminfo is passed straight up and ends the task. Otherwise most methods
 * return how many calls missed their success marker. actionAutoTask_KillBeast instead returns its
 * number of wins and also checks DataCommon.Common.AutoTaskStop so it can quit between attempts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using MSXML2;
namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 自动破晓石
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_Hunshi_Puhun()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值
            // Holds the page check result first, then the count returned by
            // actionAutoTask_Hunshi_Bao_Tunbing for the log line.
            int i_tmp = 0;//临时值
            #endregion
            #region 【操作步骤】
            // Used as the prefix of every log message this method writes.
            string s_step = "读取破晓石";
            string s_html = actionHunshiPuhun();
            i_tmp = actionAutoTask_CheckSysteminfo(s_html);
            // A negative check result is returned unchanged, so callers can tell an unreadable
            // page apart from the non-negative failure counts returned further down.
            if (i_tmp < 0)
            {
                pp_AutoTaskLogAdd(s_html, "返回了未知结果", "系统", "", "");
                return i_tmp;
            }
            bool b = false;
            // The number of rounds comes from state read after the fetch above. Zero or a negative
            // value skips the loop, and the method returns 0.
            int i_puhun_num = DataGameUser.Hunshi.Puhun.lastnum;
            if (i_puhun_num > 0)
            {
                #region 【操作步骤】
                for (int i = 0; i < i_puhun_num; i++)
                {
                    // b is reset each round so it only marks rounds where the full-bag branch has
                    // already fetched the page again.
                    b = false;
                    // When the bag is full, stones are stored through Tunbing, Puhun_Get is
                    // called, and the page is fetched again so numfull is re-read before the next
                    // test.
                    if (DataGameUser.Hunshi.List.numfull)
                    {
                        pp_AutoTaskLogAdd(s_step, "破晓背包已满，先铺魂3个进入背包", "系统", "", "");
                        i_tmp = actionAutoTask_Hunshi_Bao_Tunbing();
                        pp_AutoTaskLogAdd(s_step + "：存入破晓石" + i_tmp.ToString() + "个", "系统", "", "", "");
                        // actionAutoTask_Hunshi_Puhun_Get always returns 0, so this message always
                        // reports 0.
                        pp_AutoTaskLogAdd(s_step + "：取出破晓石" + actionAutoTask_Hunshi_Puhun_Get().ToString() + "个", "系统", "", "", "");
                        actionHunshiPuhun();
                        b = true;
                    }
                    // If the bag is still full after the clearing step, the method ends early with
                    // the failures counted so far. Example: lastnum 5, one failure in round 1, bag
                    // still full in round 3, so the method returns 1.
                    if (DataGameUser.Hunshi.List.numfull)
                    {
                        pp_AutoTaskLogAdd(s_step, "破晓背包已满，铺魂结束", "系统", "", "");
                        return i_return;
                    }
                    // Every round after the first fetches the page again before starting. The
                    // first round uses the fetch from the top of the method, and a round where the
                    // full-bag branch already fetched skips this step.
                    if (i > 0 && !b)
                    {
                        actionHunshiPuhun();
                    }
                    s_html = actionHunshiPuhunStart();
                    // Any reply without the success marker is logged and counted. The loop still
                    // goes on to the next round.
                    if (!s_html.Contains("铺魂成功！当前魂力"))
                    {
                        pp_AutoTaskLogAdd(s_html, "破晓铺魂异常", "错误", "", "");
                        i_return++;
                    }
                }
                #endregion
            }
            #endregion
            #region 【函数结束】
            // The number of rounds whose reply lacked the success marker.
            return i_return;
        }
        #endregion
        #region 【电脑托管｜获取破晓】
        /// <summary>
        /// 电脑托管｜获取破晓
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_Hunshi_Puhun_Get()
        {
            // The helper's reply is discarded, and the argument 1 is passed as it stands.
            actionHunshiPuhunGetAll(1);
            // Always 0, whatever the call above did.
            return 0;
        }
        #endregion
        #region 【电脑托管｜火焰兽】
        /// <summary>
        /// 电脑托管｜火焰兽
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void actionAutoTask_HuoyaoReward()
        {
            #region 【操作步骤】
            // Fetched first so the dayreward and upreward flags read below are current.
            actionHuoyaoReward();
            string s_html = "";
            // The day reward is claimed only when its flag is set. A reply without the success
            // marker is logged but not counted, because the method returns nothing.
            if (DataGameUser.HouyaoReward.dayreward)
            {
                s_html = actionHuoyaoRewardDay();
                if (!s_html.Contains("领取成功"))
                {
                    pp_AutoTaskLogAdd(s_html, "返回了火焰兽错误", "错误", "", "");
                }
            }
            // Checked on its own, so both rewards can be claimed in one call.
            if (DataGameUser.HouyaoReward.upreward)
            {
                s_html = actionHuoyaoRewardUp();
                if (!s_html.Contains("领取成功"))
                {
                    actionDayLogAdd(s_html, "返回了火焰兽错误", "错误", "", "");
                }
            }
            #endregion
        }
        #endregion
        #region 【电脑托管｜杀魂兽】
        /// <summary>
        /// 电脑托管｜杀魂兽
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_KillBeast()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_rn = 0;//返回值，杀魂兽成功数
            // Remaining kills allowed, as nummax plus the configured morenum minus the kills
            // already done. It is recomputed after every pass over the list.
            int i_tmp = 0;//临时值
            // Fixed at the first remaining count, and it caps how many passes the outer loop
            // makes.
            int i_num_total = 0;
            // Counts replies that match none of the known markers, across the whole run. It is
            // never reset.
            int i_num_shuaxin = 0;
            // Set when a reply contains the marker tested for it below. The outer loop stops after
            // the current pass finishes.
            bool b_jingli = false;//经理标示
            #endregion
            #region 【操作步骤】
            string s_step = "读取杀魂兽";
            string s_html = actionKillBeast();
            i_tmp = actionAutoTask_CheckSysteminfo(s_html);
            if (i_tmp < 0)
            {
                pp_AutoTaskLogAdd(s_html, "返回了未知结果", "", "", "");
                return i_tmp;
            }
            // FaceShow_KillBeast is called before the counts below are read.
            FaceShow_KillBeast();
            // Example: nummax 10, morenum 2 and num 7 give 5 kills left, and at most 5 passes.
            i_tmp = (DataGameUser.KillBeast.nummax + DataGameUser.AutoTask.Set.KillBaest.morenum) - DataGameUser.KillBeast.num;
            i_num_total = i_tmp;

            // With nothing left to kill, the placement switch is skipped and the method returns 0.
            if (i_tmp > 0)
            {
                s_step = "切换到离线放置";
                // Only the reply from the first stop call is checked. A reply without the success
                // marker is logged, but the kills still go ahead.
                s_html = actionGhookOfflineStop();
                actionGhookOnlineStop();
                if (!s_html.Contains("修改成功"))
                {
                    pp_AutoTaskLogAdd(s_html + "，不算成功", s_step + "出错", "", "", "");
                }
                i_num_shuaxin = 0;
                // Each pass scans the whole list once, then fetches it again and recomputes the
                // remaining count.
                for (int n0 = 0; n0 < i_num_total; n0++)
                {
                    // The stop flag is checked at the start of every pass and again before each
                    // beast. Either way, the kills won so far are returned.
                    if (DataCommon.Common.AutoTaskStop)
                    {
                        return i_rn;
                    }
                    // The pass is abandoned once more than 20 unrecognised replies have built up
                    // over the whole run.
                    if (i_num_shuaxin > 20)
                    {
                        pp_AutoTaskLogAdd("刷新魂兽超过20次", s_step + "出错", "", "", "");
                        return i_rn;
                    }
                    // A pass only starts while kills remain. Otherwise the method returns at once.
                    if (i_tmp > 0)
                    {
                        for (int i = 0; i < DataGameUser.KillBeast.List.id.Length; i++)
                        {
                            if (i_tmp > 0 && !DataCommon.Common.AutoTaskStop)
                            {
                                bool b_pinzhi = false;
                                // Quality values 1 to 6 map to the enabled flags level[0] to
                                // level[5]. Any other value is never attacked.
                                switch (DataGameUser.KillBeast.List.pinzhi[i])
                                {
                                    case 1:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[0])
                                            b_pinzhi = true;
                                        break;
                                    case 2:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[1])
                                            b_pinzhi = true;
                                        break;
                                    case 3:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[2])
                                            b_pinzhi = true;
                                        break;
                                    case 4:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[3])
                                            b_pinzhi = true;
                                        break;
                                    case 5:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[4])
                                            b_pinzhi = true;
                                        break;
                                    case 6:
                                        if (DataGameUser.AutoTask.Set.KillBaest.level[5])
                                            b_pinzhi = true;
                                        break;
                                    default:
                                        break;
                                }
                                if (b_pinzhi)
                                {
                                    // Each chosen beast gets up to 5 attempts. The loop breaks on
                                    // a win, on the marker that sets b_jingli, or on the marker
                                    // for a beast that has refreshed. Any other reply adds to
                                    // i_num_shuaxin and triggers a retry.
                                    for (int j = 0; j < 5; j++)
                                    {
                                        if (i_tmp <= 0)
                                        {
                                            break;
                                        }
                                        s_html = actionKillBeastPK(DataGameUser.KillBeast.List.id[i]);
                                        // The number in the log is num + 1, and the quality is
                                        // passed to ToColorString shifted down by one.
                                        pp_AutoTaskLogAdd("第" + (DataGameUser.KillBeast.num + 1).ToString() + "个，品质：" + DataGameFx.Common.ToColorString(DataGameUser.KillBeast.List.pinzhi[i] - 1) + "，名称：" + DataGameUser.KillBeast.List.name[i] + "，结果：" + s_html, "", "", "", "");
                                        if (s_html.Contains("恭喜这场"))
                                        {
                                            // num is raised locally so the numbers in the log and
                                            // the remaining count stay right until the list is
                                            // fetched again.
                                            DataGameUser.KillBeast.num++;
                                            i_tmp--;
                                            i_rn++;
                                            break;
                                        }
                                        else if (s_html.Contains("你的巡捕已经"))
                                        {
                                            // This only leaves the attempts on this beast. The
                                            // other beasts in this pass are still tried before the
                                            // outer loop stops.
                                            b_jingli = true;
                                            break;
                                        }
                                        else if (s_html.Contains("该捕魂兽已经刷新!点击确认重新搜索"))
                                        {
                                            //刷新了
                                            break;
                                        }
                                        else
                                            i_num_shuaxin++;
                                    }
                                }
                            }
                        }
                        // The list is fetched again so the next pass works on fresh ids and a
                        // current num.
                        actionKillBeast();

                        FaceShow_KillBeast();
                        i_tmp = (DataGameUser.KillBeast.nummax + DataGameUser.AutoTask.Set.KillBaest.morenum) - DataGameUser.KillBeast.num;
                        // Reads the last element of ShuiPian.level, so that array must not be
                        // empty. A positive value triggers HeChen, and its reply is always logged.
                        if (DataGameUser.KillBeast.ShuiPian.level[DataGameUser.KillBeast.ShuiPian.level.Length - 1] > 0)
                        {
                            s_html = actionKillBeastShuiPianHeChen();
                            pp_AutoTaskLogAdd(s_html, "合成水魄", "", "", "");
                        }
                    }
                    else
                    {
                        return i_rn;
                    }
                    // Set during the pass just finished. It stops further passes but keeps the
                    // kills already counted.
                    if(b_jingli)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 【函数结束】
            // Wins only. Failed or skipped attempts are not counted here.
            return i_rn;
            #endregion
        }
        #endregion
        #region 【电脑托管｜跨服争霸】
        /// <summary>
        /// 电脑托管｜跨服争霸
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_KuafuZhengba()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值
            string s_pk_type = "";
            #endregion
            #region 【操作步骤】
            string s_step = "跨服争霸报名";
            // stype 0, 1 or 2 picks the label for the log. Any other value leaves the label empty,
            // but stype is still sent below.
            switch (DataGameUser.AutoTask.Set.KuafuZhengba.stype)
            {
                case 0:
                    s_pk_type = "个人";
                    break;
                case 1:
                    s_pk_type = "帮派";
                    break;
                case 2:
                    s_pk_type = "门派";
                    break;
                default:
                    break;
            }

            string s_html = actionKuafuZhengba_Canbai(DataGameUser.AutoTask.Set.KuafuZhengba.stype);
            // A reply without the success marker counts as one failure, so this returns 0 or 1.
            if (!s_html.Contains("争霸报名成功！"))
            {
                i_return++;
            }
            // The reply is logged on success and on failure alike.
            pp_AutoTaskLogAdd(s_html, s_step + "返回了未知结果", "选择：" + s_pk_type + "", "", "");
            #endregion

            return i_return;
        }
        #endregion
        #region 【电脑托管｜武学修炼】
        /// <summary>
        /// 电脑托管｜武学修炼
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_Kungfu()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值,执行了几次升级（不是升了几次级）
            int i_tmp = 0;//临时值
            #endregion
            #region 【操作步骤】
            // The same fetch-and-check pattern as the other tasks. A negative result ends the
            // task.
            string s_html = actionKungfu();
            i_tmp = actionAutoTask_CheckSysteminfo(s_html);
            if (i_tmp < 0)
            {
                pp_AutoTaskLogAdd(s_html, "返回了未知结果", "", "", "");
                return i_tmp;
            }
            // FaceShow_Kungfu is called before either upgrade routine reads the Kungfu arrays.
            FaceShow_Kungfu();

            // Mode 0 runs the automatic routine. Any other value runs the selection-driven one.
            if (DataGameUser.AutoTask.Set.Kungfu.mode == 0)
            {
                #region 【自动升级】
                i_return += actionAutoTask_Kungfu_UpAuto();
                #endregion
            }
            else
            {
                #region 【指定升级】
                i_return += actionAutoTask_Kungfu_UpSelect();
                #endregion
            }
            #endregion
            return i_return;
        }
        #endregion
        #region 【电脑托管｜武学修炼｜全自动修炼】
        /// <summary>
        /// 电脑托管｜武学修炼｜全自动修炼
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_Kungfu_UpAuto()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值,执行了几次升级（不是升了几次级）
            // Keeps the last reply, which is reused as the log text.
            string s_html = "";//临时值
            // Becomes true once a research start is accepted. Each later stage runs only while it
            // is still false.
            bool b_learn = false;//是否外功或内功有可以学习的
            // Holds the smallest upneedtime among the candidates so far, with 0 meaning no
            // candidate yet. Example: candidates needing 30, 10 and 20 leave 10 and the index of
            // that entry.
            int i_needtime_max = 0;
            // -1 means no candidate was found.
            int i_learn = -1;
            #endregion
            #region 【操作步骤】
            //如果有可以学习的内外功先学习内外功
            for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
            {
                // Each scan stops at the first empty name, which ends the used part of the
                // parallel arrays.
                if (DataGameUser.Kungfu.Waigong.name[i] == "") break;
                // A Waigong entry is a candidate when it matches a non-empty SetKungfu slot, has a
                // level above 0 and is still below levelmax.
                for (int j = 0; j < DataGameUser.Kungfu.SetKungfu.skill_id.Length; j++)
                {
                    if (DataGameUser.Kungfu.SetKungfu.skill_id[j] != "" &&
                        DataGameUser.Kungfu.Waigong.level[i] > 0 &&
                        DataGameUser.Kungfu.Waigong.skill_id[i] == DataGameUser.Kungfu.SetKungfu.skill_id[j] &&
                        DataGameUser.Kungfu.Waigong.level[i] < DataGameUser.Kungfu.Waigong.levelmax[i] &&
                        (i_needtime_max > DataGameUser.Kungfu.Waigong.upneedtime[i] || i_needtime_max == 0))
                    {
                        //先升级有升级需求的功法再加研究。
                        i_needtime_max = DataGameUser.Kungfu.Waigong.upneedtime[i];
                        i_learn = i;
                    }
                }
            }
            // Up to 20 calls. The loop stops on the start marker. b_learn stays false if the reply
            // also contains the in-progress marker, so the later stages still run. Every other
            // reply is counted and logged.
            if (i_learn > -1)
            {
                //加研究
                for (int i = 0; i < 20; i++)
                {
                    
                    s_html = actionKungfuUp(DataGameUser.Kungfu.Waigong.skill_id[i_learn]);
                    if (s_html.Contains("研究开始!"))
                    {
                        if (!s_html.Contains("当前正在研究中的武学"))
                        {
                            b_learn = true;
                        }
                        break;
                    }
                    else
                    {
                        i_return++;
                    }
                    s_html = "名称：" + DataGameUser.Kungfu.Waigong.name[i_learn] + "，结果：" + s_html;
                    pp_AutoTaskLogAdd(s_html, "武学修炼·研究·外功：", "", "", "");
                }
            }
            // Both are reset so the Neigong search starts with no candidate.
            i_needtime_max = 0;
            i_learn = -1;
            if (!b_learn)
            {
                //查出内功是否有可学的
                for (int i = 0; i < DataGameUser.Kungfu.Neigong.name.Length; i++)
                {
                    if (DataGameUser.Kungfu.Neigong.name[i] == "") break;
                    //如果等级是0且学习需求不为0
                    if (DataGameUser.Kungfu.Neigong.level[i] == 0)
                    {
                        s_html = actionKungfuUp(DataGameUser.Kungfu.Neigong.skill_id[i]);
                        if (s_html.Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                        // Replies that contain the in-progress marker are not logged.
                        if (!s_html.Contains("当前正在研究中的武学"))
                        {
                            s_html = "名称：" + DataGameUser.Kungfu.Neigong.name[i] + "，结果：" + s_html;
                            pp_AutoTaskLogAdd(s_html, "武学修炼·研究·内功：", "", "", "");
                        }

                    }
                }
                if (!b_learn)
                {
                    //如果没有升级 则查询可升级的内功
                    for (int i = 0; i < DataGameUser.Kungfu.Neigong.name.Length; i++)
                    {
                        if (DataGameUser.Kungfu.Neigong.name[i] == "") break;
                        //如果等级不是0且学习需求不为0
                        if (DataGameUser.Kungfu.Neigong.level[i] > 0 &&
                            DataGameUser.Kungfu.Neigong.level[i] < DataGameUser.Kungfu.Neigong.levelmax[i] &&
                            (i_needtime_max > DataGameUser.Kungfu.Neigong.upneedtime[i] || i_needtime_max == 0))
                        {
                            //先升级有升级需求的功法再加研究。
                            i_needtime_max = DataGameUser.Kungfu.Neigong.upneedtime[i];
                            i_learn = i;
                        }
                    }
                }
                if (i_learn > -1)
                {
                    //加研究
                    for (int i = 0; i < 20; i++)
                    {
                        s_html = actionKungfuUp(DataGameUser.Kungfu.Neigong.skill_id[i_learn]);
                        if (s_html.Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                        else
                        {
                            i_return++;
                        }
                        s_html = "名称：" + DataGameUser.Kungfu.Neigong.name[i_learn] + "，结果：" + s_html;
                        pp_AutoTaskLogAdd(s_html, "武学修炼·研究·内功：", "", "", "");
                    }
                }
            }

            // The Waigong fallback runs only if neither earlier stage started a research.
            if (!b_learn)
            {
                //如果没有升级 则查询可升级的非当前内功配置的武学
                for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
                {
                    if (DataGameUser.Kungfu.Waigong.name[i] == "") break;
                    //如果等级是0且学习需求不为0
                    if (DataGameUser.Kungfu.Waigong.level[i] == 0)
                    {
                        s_html = actionKungfuUp(DataGameUser.Kungfu.Waigong.skill_id[i]);
                        if (s_html.Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                        if (!s_html.Contains("当前正在研究中的武学"))
                        {
                            s_html = "名称：" + DataGameUser.Kungfu.Waigong.name[i] + "，结果：" + s_html;
                            pp_AutoTaskLogAdd(s_html, "武学修炼·研究·外功：", "", "", "");
                        }

                    }
                }
                // 如果没有“需求为0”的 则进行研究
                if (!b_learn)
                {
                    for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
                    {
                        if (DataGameUser.Kungfu.Waigong.name[i] == "") break;
                        for (int j = 0; j < DataGameUser.Kungfu.SetKungfu.skill_id.Length; j++)
                        {
                            // This search compares entries against SetKungfu slots with != instead
                            // of ==, and otherwise keeps the same level and time rules.
                            if (DataGameUser.Kungfu.SetKungfu.skill_id[j] != "" &&
                                DataGameUser.Kungfu.Waigong.level[i] > 0 &&
                                DataGameUser.Kungfu.Waigong.skill_id[i] != DataGameUser.Kungfu.SetKungfu.skill_id[j] &&
                                DataGameUser.Kungfu.Waigong.level[i] < DataGameUser.Kungfu.Waigong.levelmax[i] &&
                                (i_needtime_max > DataGameUser.Kungfu.Waigong.upneedtime[i] || i_needtime_max == 0))
                            {
                                //先升级有升级需求的功法再加研究。
                                i_needtime_max = DataGameUser.Kungfu.Waigong.upneedtime[i];
                                i_learn = i;
                            }
                        }
                    }
                    // The research attempts follow the same rules as the first stage: up to 20
                    // calls, counting and logging each reply without the start marker.
                    if (i_learn > -1)
                    {
                        //加研究
                        for (int i = 0; i < 20; i++)
                        {
                            s_html = actionKungfuUp(DataGameUser.Kungfu.Waigong.skill_id[i_learn]);
                            if (s_html.Contains("研究开始!"))
                            {
                                b_learn = true;
                                break;
                            }
                            else
                            {
                                i_return++;
                            }
                            s_html = "名称：" + DataGameUser.Kungfu.Waigong.name[i_learn] + "，结果：" + s_html;
                            pp_AutoTaskLogAdd(s_html, "武学修炼·研究·外功：", "", "", "");
                        }
                    }
                }
            }
            #endregion
            // Counts research calls that did not start, not levels gained.
            return i_return;
        }
        #endregion
        #region 【电脑托管｜武学修炼｜选择修炼】
        /// <summary>
        /// 电脑托管｜武学修炼｜选择修炼
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_Kungfu_UpSelect()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值,执行了几次升级（不是升了几次级）
            string s_html;//临时值
            bool b_learn = false;//是否外功或内功有可以学习的
            int i_needtime_max = 0;
            int i_learn = -1;
            #endregion
            #region 【操作步骤】
            //如果有可以学习的内外功先学习内外功
            if (DataGameUser.AutoTask.Set.Kungfu.waigongup)
            {
                //获取最大的学习时间需求
                for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
                {
                    if (DataGameUser.Kungfu.Waigong.name[i] == "") break;
                    //如果等级是0且学习需求不为0
                    if (DataGameUser.AutoTask.Set.Kungfu.waigonglist_select[i] && DataGameUser.Kungfu.Waigong.level[i] == 0)
                    {
                        // Only the start marker is checked here. The reply is neither logged nor
                        // counted.
                        if (actionKungfuUp(DataGameUser.Kungfu.Waigong.skill_id[i]).Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                    }
                }
                if (! b_learn)
                {
                    for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
                    {
                        if (DataGameUser.Kungfu.Waigong.name[i] == "") break;
                        //如果等级不是0且学习需求不为0
                        if (DataGameUser.AutoTask.Set.Kungfu.waigonglist_select[i] && DataGameUser.Kungfu.Waigong.level[i] > 0 &&
                            (i_needtime_max > DataGameUser.Kungfu.Waigong.upneedtime[i] || i_needtime_max == 0))
                        {
                            //先升级有升级需求的功法再加研究。
                            i_needtime_max = DataGameUser.Kungfu.Waigong.upneedtime[i];
                            i_learn = i;
                        }
                    }
                    if (i_learn > -1)
                    {
                        //加研究
                        for (int i = 0; i < 20; i++)
                        {
                            // Up to 20 calls. A missing start marker is counted and logged each
                            // time.
                            s_html = actionKungfuUp(DataGameUser.Kungfu.Waigong.skill_id[i_learn]);
                            if (s_html.Contains("研究开始!"))
                            {
                                b_learn = true;
                                break;
                            }
                            else
                            {
                                i_return++;
                            }
                            s_html = "名称：" + DataGameUser.Kungfu.Waigong.name[i_learn] + "，结果：" + s_html;
                            pp_AutoTaskLogAdd(s_html, "武学修炼·研究·外功：", "", "", "");
                        }
                    }
                }
            }
            // Both are reset so the Neigong search does not inherit the Waigong candidate.
            i_needtime_max = 0;
            i_learn = -1;
            // Neigong runs only when neigongup is set and no Waigong research has started.
            if (DataGameUser.AutoTask.Set.Kungfu.neigongup && !b_learn)
            {
                for (int i= 0; i< DataGameUser.Kungfu.Neigong.name.Length; i++)
                {
                    if(DataGameUser.Kungfu.Neigong.name[i]=="") break;
                    //如果等级是0且学习需求不为0
                    if (DataGameUser.AutoTask.Set.Kungfu.neigonglist_select[i] && DataGameUser.Kungfu.Neigong.level[i] == 0)
                    {
                        if (actionKungfuUp(DataGameUser.Kungfu.Neigong.skill_id[i]).Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                    }
                }
                // A level-0 start ends the method at once, with the count so far.
                if (b_learn)
                {
                    return i_return;
                }
                for (int i = 0; i < DataGameUser.Kungfu.Neigong.name.Length; i++)
                {
                    if (DataGameUser.Kungfu.Neigong.name[i] == "") break;
                    //如果等级不是0且学习需求不为0
                    if (DataGameUser.AutoTask.Set.Kungfu.neigonglist_select[i] && DataGameUser.Kungfu.Neigong.level[i] > 0 &&
                        (i_needtime_max > DataGameUser.Kungfu.Neigong.upneedtime[i] || i_needtime_max == 0))
                    {
                        //先升级有升级需求的功法再加研究。
                        i_needtime_max = DataGameUser.Kungfu.Neigong.upneedtime[i];
                        i_learn = i;
                    }
                }
                if (i_learn > -1)
                {
                    //加研究
                    for (int i = 0; i < 20; i++)
                    {
                        // Up to 20 calls, counting and logging each reply without the start
                        // marker.
                        s_html = actionKungfuUp(DataGameUser.Kungfu.Neigong.skill_id[i_learn]);
                        if (s_html.Contains("研究开始!"))
                        {
                            b_learn = true;
                            break;
                        }
                        else
                        {
                            i_return++;
                        }
                        s_html = "名称：" + DataGameUser.Kungfu.Neigong.name[i_learn] + "，结果：" + s_html;
                        pp_AutoTaskLogAdd(s_html, "武学修炼·研究·内功：", "", "", "");
                    }
                }
            }
            #endregion
            // Counts research calls that did not start.
            return i_return;
        }
        #endregion
        #region 【电脑托管｜离线奖励】
        /// <summary>
        /// 电脑托管｜离线奖励
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int actionAutoTask_LixianReward()
        {
            #region 【声明部分】
            /*【声明变量】*/
            int i_return = 0;//返回值
            string s_reward_type = "";
            #endregion
            #region 【操作步骤】
            string s_step = "离线奖励领取";
            // type 0, 1 or 2 picks the log label. Other values leave it empty.
            switch (DataGameUser.AutoTask.Set.LixianReward.type)
            {
                case 0:
                    s_reward_type = "银币";
                    break;
                case 1:
                    s_reward_type = "魂力";
                    break;
                case 2:
                    s_reward_type = "武功点";
                    break;
                default:
                    break;
            }

            // The server gets type plus one as text. Example: type 1 sends "2".
            string s_html = actionLixianReward((DataGameUser.AutoTask.Set.LixianReward.type+1).ToString());
            // A reply without the success marker counts as one failure, so the result is 0 or 1.
            if (!s_html.Contains("领取成功"))
            {
                i_return++;
            }
            // Logged on success and on failure alike, with the chosen label added.
            pp_AutoTaskLogAdd(s_html, s_step + "返回了未知结果", "选择：" + s_reward_type + "", "", "");
            #endregion

            return i_return;
        }
        #endregion

    }
}
