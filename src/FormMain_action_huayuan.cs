/*
 * Automates several daily game routines for the logged-in user: a card-hand round with optional
 * card swaps, picking mount runes, mount interaction and feeding, and soul-stone steps. Each
 * routine calls request methods (the action... calls), logs their string replies through
 * pp_AutoTaskLogAdd, and calls Face... methods to redraw the form. Decisions after a request read
 * DataGameUser fields, so they depend on that request having refreshed them first. Each routine
 * returns a count of actions it completed, so a caller can total them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using MSXML2;
using System.Runtime.CompilerServices;
using SHDocVw;

namespace melnonia
{
	public partial class FormMain : Form
	{

        /// <summary>
        /// Plays every remaining card round for today. Each round draws a hand, swaps cards until
        /// the hand rank reaches the configured target or the swap budget runs out, then claims the
        /// reward. Returns the number of hands drawn, even when it stops early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Huayuan_Puyi()
        {
            // Counts hands drawn. It rises once per started round, whether or not the reward later
            // succeeds.
            int tFlag = 0;
            string BackStr = "";
            string levelSrc = "";
            int lv = 0;
            // If the level string does not parse, lv stays 0, so the routine is skipped unless the
            // unlock level is 0 or less.
            int.TryParse(DataGameUser.Base.level, out lv);
            if (lv >= DataGameUser.UseLevel.Huayuan.Puyi.puyi)
            {
                // Rounds left for today. For example, nummax 5 and num 2 give 3 iterations. If num
                // already meets or exceeds nummax, the loop does not run.
                int chugenum = DataGameUser.Huayuan.Puyi.nummax - DataGameUser.Huayuan.Puyi.num;
                // The setting is zero-based and hand ranks are compared one-based. For example,
                // paixingtype 2 requires paixin of at least 3.
                int nam_paixin = DataGameUser.AutoTask.Set.Huayuan.Puyi.paixingtype + 1;
                for (int i = 0; i < chugenum; i++)
                {
                    // Display-only round number. It stays correct only because the refresh at the
                    // end of each round updates num.
                    int _chuge_index = DataGameUser.Huayuan.Puyi.num + 1;
                    BackStr = "开始第" + _chuge_index.ToString() + "次普一测试";
                    pp_AutoTaskLogAdd(BackStr, "oncemessage", "green", "", "");
                    BackStr = actionHuayuan_Puyi_Start();
                    pp_AutoTaskLogAdd(BackStr, "doaction", "green", "", "");
                    // A reply containing this marker means no attempts remain on the server, so
                    // the routine stops at once and returns the hands counted so far.
                    if (BackStr.Contains("剩余次数"))
                    {
                        return tFlag;
                    }
                    // Redraws the hand, which is expected to have been loaded into
                    // DataGameUser.Huayuan.Puyi by the start request above.
                    FaceShow_Huayuan_Puyi_Pai();
                    tFlag += 1;
                    if (DataGameUser.Huayuan.Puyi.paixin < nam_paixin)
                    {
                        // Swap budget is the configured count, plus one extra when huanpaigold is
                        // 0. For example, goldnum 2 with huanpaigold 0 allows 3 swaps.
                        int hasgetnum = DataGameUser.AutoTask.Set.Huayuan.Puyi.goldnum;
                        if (DataGameUser.Huayuan.Puyi.huanpaigold == 0)
                        {
                            hasgetnum += 1;
                        }
                        BackStr = "检测到牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin) + ")不满足需求牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(nam_paixin) + ")";
                        pp_AutoTaskLogAdd(BackStr, "doaction", "blue", "", "");
                        // Each pass chooses which cards to keep based on the current rank, then
                        // submits a swap. It leaves early when the target is reached, the server
                        // reports no attempts left, or there is nothing to submit.
                        for (int i_getgole = 0; i_getgole < hasgetnum; i_getgole++)
                        {
                            BackStr = "进行第(" + (i_getgole + 1).ToString() + "/" + hasgetnum.ToString() + ")次更换";
                            pp_AutoTaskLogAdd(BackStr, "doaction", "green", "", "");
                            levelSrc = "";
                            // levelSrc is reset to empty before the switch. Any rank without a
                            // case, and case 7, leaves it empty, which ends the swap loop below.
                            switch (DataGameUser.Huayuan.Puyi.paixin)
                            {
                                case 1:
                                    pp_AutoTaskLogAdd("无任何牌条件相符将全部替换", "doaction", "green", "", "");
                                    // With no useful combination, all five positions are
                                    // submitted.
                                    levelSrc = "1,2,3,4,5";
                                    break;
                                // For ranks 2, 4 and 6, the helper returns '|'-separated one-based
                                // card positions. These are turned back into card values only for
                                // the log line.
                                case 2:
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc1dui(DataGameUser.Huayuan.Puyi.pai);
                                    string[] table1_val1_list = levelSrc.Split('|');
                                    string table1_val1_str = "";
                                    // Empty pieces, such as the one after a trailing '|', are
                                    // skipped. For example, "2|4|" yields positions 2 and 4, which
                                    // read pai[1] and pai[3].
                                    for (int nn = 0; nn < table1_val1_list.Length; nn++)
                                    {
                                        if (table1_val1_list[nn] != "")
                                        {
                                            int tmp_num1;
                                            int.TryParse(table1_val1_list[nn], out tmp_num1);
                                            // Converts to a zero-based index. A value that fails
                                            // to parse becomes 0, and then -1, and is clamped to 0
                                            // so pai is not read at a negative index.
                                            tmp_num1 = tmp_num1 - 1;
                                            if (tmp_num1 < 0)
                                            {
                                                tmp_num1 = 0;
                                            }
                                            table1_val1_str = table1_val1_str + DataGameUser.Huayuan.Puyi.pai[tmp_num1] + ",";
                                        }
                                    }
                                    pp_AutoTaskLogAdd("对子牌进行更换(保留" + table1_val1_str, "doaction", "green", "", "");
                                    break;
                                case 3:
                                    // Here the helper's result is parsed as a single index into
                                    // pai for the log line. This reuses lv, which is not read
                                    // again after the level check.
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc2dui(DataGameUser.Huayuan.Puyi.pai);
                                    int.TryParse(levelSrc, out lv);
                                    pp_AutoTaskLogAdd("2对牌进行更换保留牌(" + DataGameUser.Huayuan.Puyi.pai[lv], "doaction", "green", "", "");
                                    break;
                                case 4:
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc3zhang(DataGameUser.Huayuan.Puyi.pai);
                                    string[] table1_val4_list = levelSrc.Split('|');
                                    string table1_val4_str = "";
                                    for (int nn = 0; nn < table1_val4_list.Length; nn++)
                                    {
                                        if (table1_val4_list[nn] != "")
                                        {
                                            int tmp_num1;
                                            int.TryParse(table1_val4_list[nn], out tmp_num1);
                                            tmp_num1 = tmp_num1 - 1;
                                            if (tmp_num1 < 0)
                                            {
                                                tmp_num1 = 0;
                                            }
                                            table1_val4_str = table1_val4_str + DataGameUser.Huayuan.Puyi.pai[tmp_num1] + ",";
                                        }
                                    }
                                    pp_AutoTaskLogAdd("3张牌进行更换(保留" + table1_val4_str, "doaction", "green", "", "");
                                    break;
                                case 5:
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc4lian(DataGameUser.Huayuan.Puyi.pai);
                                    int.TryParse(levelSrc, out lv);
                                    pp_AutoTaskLogAdd("4连牌进行更换保留牌(" + DataGameUser.Huayuan.Puyi.pai[lv], "doaction", "green", "", "");
                                    break;
                                // Uses the same helper and logging as case 4.
                                case 6:
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc3zhang(DataGameUser.Huayuan.Puyi.pai);
                                    string[] table1_val6_list = levelSrc.Split('|');
                                    string table1_val6_str = "";
                                    for (int nn = 0; nn < table1_val6_list.Length; nn++)
                                    {
                                        if (table1_val6_list[nn] != "")
                                        {
                                            int tmp_num1;
                                            int.TryParse(table1_val6_list[nn], out tmp_num1);
                                            tmp_num1 = tmp_num1 - 1;
                                            if (tmp_num1 < 0)
                                            {
                                                tmp_num1 = 0;
                                            }
                                            table1_val6_str = table1_val6_str + DataGameUser.Huayuan.Puyi.pai[tmp_num1] + ",";
                                        }
                                    }
                                    pp_AutoTaskLogAdd("3张牌进行更换(保留" + table1_val6_str, "doaction", "green", "", "");
                                    break;
                                // Only logs. levelSrc stays empty, so the swap loop ends without a
                                // request.
                                case 7:
                                    pp_AutoTaskLogAdd("葫芦或4条进行更换", "doaction", "green", "", "");
                                    break;
                                case 8:
                                    levelSrc = DataGameFx.Common.actionHuanPaiGetSrc4zhang(DataGameUser.Huayuan.Puyi.pai);
                                    int.TryParse(levelSrc, out lv);
                                    pp_AutoTaskLogAdd("4张牌进行更换保留牌(" + DataGameUser.Huayuan.Puyi.pai[lv], "doaction", "green", "", "");
                                    break;
                            }
                            // Clears the displayed hand before the swap request so the old cards
                            // are not shown while waiting. The new hand is drawn only if the reply
                            // lacks the no-attempts marker.
                            if (levelSrc != "")
                            {
                                // Passes the position list through DelLastIndexOfStr with "|"
                                // before sending it to the swap request.
                                levelSrc = DataGameFx.Common.DelLastIndexOfStr(levelSrc, "|");
                                FaceClear_Huayuan_Puyi_Pai();
                                BackStr = actionHuayuan_Puyi_Huanpai(levelSrc);
                                pp_AutoTaskLogAdd(BackStr, "doaction", "green", "", "");
                                if (!BackStr.Contains("剩余次数"))
                                {
                                    FaceShow_Huayuan_Puyi_Pai();
                                }
                                else
                                {
                                    // Out of attempts: logs in red and leaves the swap loop. The
                                    // round still goes on to claim its reward.
                                    BackStr = "换牌失败,今日次数不足";
                                    pp_AutoTaskLogAdd(BackStr, "doaction", "red", "", "");
                                    break;
                                }
                            }
                            else
                            {
                                // Nothing to submit for this rank, so further swap passes would
                                // repeat the same empty choice.
                                break;
                            }
                            // paixin is re-read after the swap, expecting the swap request to have
                            // updated it. When the target is met, or on the final pass of the
                            // budget, the result is logged and the loop ends.
                            if (DataGameUser.Huayuan.Puyi.paixin >= nam_paixin)
                            {
                                BackStr = "检测到牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin) + ")满足需求牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(nam_paixin) + ")";
                                pp_AutoTaskLogAdd(BackStr, "doaction", "blue", "", "");
                                break;
                            }
                            else if (i_getgole == (hasgetnum - 1))
                            {
                                BackStr = "完成的更换,检测到牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin) + ")不满足需求牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(nam_paixin) + ")";
                                pp_AutoTaskLogAdd(BackStr, "doaction", "blue", "", "");
                                break;
                            }
                        }
                    }
                    else
                    {
                        BackStr = "检测到牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin) + ")满足需求牌型(" + DataGameFx.Common.ReHuayuanPuyiPaixinName(nam_paixin) + ")";
                        pp_AutoTaskLogAdd(BackStr, "doaction", "blue", "", "");
                    }

                    // Every drawn hand is settled here, whether or not the target rank was
                    // reached. The round data is then reloaded, so the next pass sees the new num.
                    BackStr = actionHuayuan_Puyi_Reward();
                    pp_AutoTaskLogAdd(BackStr, "oncemessage", "green", "", "");
                    FaceClear_Huayuan_Puyi();
                    actionHuayuan_Puyi();
                    FaceShow_Huayuan_Puyi();
                }
            }
            return tFlag;
        }


        /// <summary>
        /// Spends every available rune pick for the mount. Each pick refreshes the rune list and
        /// takes the candidate with the highest weighted exp, filtered by the configured rune
        /// types, qualities and theme rule. After the configured cutoff time, the filters are
        /// dropped. Returns the number of picks made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Huayuan_Zuoqi_Fuwen()
        {
            int tFlag = 0;
            int tUseLevel = 0;
            int i = 0;
            string BackStr = "";

            int lv = 0;
            int.TryParse(DataGameUser.Base.level, out lv);
            if (lv >= DataGameUser.UseLevel.Huayuan.Zuoqi.fuwen)
            {
                // Loads the rune state first, because the pick count c1 and the candidate list
                // come from it.
                actionHuayuan_Zuoqi_Fuwen();
                FaceShow_Huayuan_Zuoqi_Fuwen();
                int c1 = DataGameUser.Huayuan.Zuoqi.Fuwen.num;

                // No picks left, so nothing is requested and 0 is returned.
                if (c1 <= 0)
                {
                    return tFlag;
                }

                bool lastchange = false;
                // Both values are converted from strings to DateTime, so the check compares the
                // current time of day with the configured cutoff. After the cutoff, lastchange
                // makes every rune eligible.
                string t1 = DataCommon.Common.AutoTask.ChangeFiftyTime;
                string t2 = System.DateTime.Now.ToLongTimeString().ToString();
                DateTime time50 = System.Convert.ToDateTime(t1);
                if (System.Convert.ToDateTime(t2) > time50)
                {
                    pp_AutoTaskLogAdd("符文满级好多了,全婊子了.重试吧!", "oncemessage", "blue", "", "");
                    lastchange = true;
                }

                // c1 is taken once, before the loop. The loop ends early if the stop flag is set,
                // or if no candidate passes the filters.
                for (i = 0; i < c1; i++)
                {
                    if (DataCommon.Common.AutoTaskStop)
                    {
                        return tFlag;
                    }
                    // The first pass reuses the list loaded above. Later passes reload it, because
                    // each pick changes the candidates.
                    if (i > 0)
                    {
                        actionHuayuan_Zuoqi_Fuwen();
                        FaceShow_Huayuan_Zuoqi_Fuwen();
                    }


                    // The best score starts at 0 with no index. A candidate wins only if its
                    // weighted exp is strictly greater, so candidates scoring 0 are never chosen
                    // and ties keep the earlier index.
                    int tUseLevelMax = 0;
                    int tindex = -1;
                    bool isactionghf = false;
                    for (int nn = 0; nn < DataGameUser.Huayuan.Zuoqi.Fuwen.List.id.Length; nn++)
                    {
                        if (DataCommon.Common.AutoTaskStop)
                            break;

                        // Score is the rune's exp, doubled when its type equals the current theme
                        // type. For example, exp 30 on the theme type scores 60.
                        tUseLevel = DataGameUser.Huayuan.Zuoqi.Fuwen.List.exp[nn];
                        ////////////////////////////////////////////////////////////////////////////////主体
                        if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)
                        {
                            tUseLevel = tUseLevel * 2;
                        }
                        ///////////////////////////////////////////////////////////////////////////////主体
                        if (lastchange == false)
                        {
                            bool isskip;
                            // Type filter: setting slots type[0] to type[4] enable rune types 1 to
                            // 5 respectively. Runes of any other type are skipped.
                            if ((DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[0] && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == 1) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[1] && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == 2) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[2] && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == 3) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[3] && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == 4) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.type[4] && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == 5))
                            {
                                // Quality filter, evaluated per quality because && binds tighter
                                // than ||. Qualities 2 to 5 map to pingzhi[0] to pingzhi[3]. When
                                // the matching zhuti slot is true, that quality also has to be the
                                // theme type.
                                if ((DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[nn] == 2 && DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[0]) && ((DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0] == false) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[0] == true && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)) || (DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[nn] == 3 && DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[1]) && ((DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1] == false) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[1] == true && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)) || (DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[nn] == 4 && DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[2]) && ((DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2] == false) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[2] == true && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)) || (DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[nn] == 5 && DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.pingzhi[3]) && ((DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3] == false) || (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Fuwen.zhuti[3] == true && DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[nn] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)))
                                {
                                    // A filtered candidate is kept only if it beats the best score
                                    // so far.
                                    isskip = (tUseLevelMax >= tUseLevel) ? true : false;
                                }
                                else
                                {
                                    isskip = true;
                                }
                            }
                            else
                            {
                                isskip = true;
                            }
                            if (isskip == false)
                            {
                                tUseLevelMax = tUseLevel;
                                tindex = nn;
                                isactionghf = true;
                            }
                        }
                        else
                        {
                            // After the cutoff, only the score matters.
                            if (tUseLevelMax < tUseLevel)
                            {
                                tUseLevelMax = tUseLevel;
                                tindex = nn;
                            }
                        }
                    }
                    // Past the cutoff the pick is always attempted. If every score was 0, tindex
                    // is still -1, so no request is sent and the loop moves to its next pass.
                    if (lastchange)
                    {
                        isactionghf = true;
                    }
                    if (isactionghf)
                    {
                        if (tindex >= 0)
                        {
                            BackStr = actionHuayuan_Zuoqi_Fuwen_Get(DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[tindex]);
                            // The log line colours the rune name by its quality, shifted down by
                            // one before ToColorString, followed by the server's reply.
                            BackStr = "刷符文" + "[color=" + DataGameFx.Common.ToColorString(DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[tindex] - 1) + "]" + DataGameUser.Huayuan.Zuoqi.Fuwen.List.name[tindex] + "[/color]" + "(" + BackStr;
                            pp_AutoTaskLogAdd(BackStr, "oncemessage", "green", "", "");
                            tFlag += 1;
                        }
                    }
                    else
                    {
                        // Without the cutoff, no candidate met the filters. Further passes would
                        // see the same list, so the routine stops.
                        BackStr = "检测到没有符合条件的符文";
                        pp_AutoTaskLogAdd(BackStr, "force", "blue", "", "");
                        return tFlag;
                    }
                }
            }
            return tFlag;
        }

        /// <summary>
        /// Runs up to ten mount interaction requests. If at least one succeeded and auto-feeding is
        /// enabled, it reloads the mount level and feeds up to ten times when enough soul points
        /// are held. Returns only the count of successful interactions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Huayuan_Zuoqi_Jiaohu()
        {
            int tFlag = 0;
            string backStr = "";
            int lv = 0;
            int.TryParse(DataGameUser.Base.level, out lv);
            if (lv >= DataGameUser.UseLevel.Huayuan.Zuoqi.jiaohu)
            {
                // At most ten requests. A reply with the no-attempts marker ends the loop without
                // being logged or counted.
                for (int i = 0; i < 10; i++)
                {
                    backStr = actionHuayuan_Zuoqi_Jiaohu_Cai();
                    if (!backStr.Contains("剩余次数"))
                    {
                        tFlag = tFlag + 1;
                        pp_AutoTaskLogAdd(backStr, "oncemessage", "green", "", "");
                        // Pauses 200 ms between successful requests.
                        globe.Sleep(200);
                    }
                    else
                    {
                        break;
                    }
                }
                // Feeding is considered only when at least one interaction succeeded in this call.
                if (tFlag > 0)
                {
                    if (DataGameUser.AutoTask.Set.Huayuan.Zuoqi.Jiaohu.AutoWeiyang == false)
                    {
                        return tFlag;
                    }
                    actionHuayuan_Zuoqi_Level();
                    FaceShow_Huayuan_Zuoqi_Level();
                    // The level data is reloaded first so this compares current soul points with
                    // the current upgrade cost. The comparison is made once, before feeding
                    // starts.
                    if (DataGameUser.Huayuan.Zuoqi.Base.hunnum >= DataGameUser.Huayuan.Zuoqi.Level.uphunnum)
                    {
                        // The feed loop ends only when a reply contains the "too fast" marker, or
                        // after ten requests. Each other reply is logged and the level and soul
                        // display are refreshed.
                        for (int i = 0; i < 10; i++)
                        {
                            backStr = actionHuayuan_Zuoqi_Level_Weiyang();
                            if (!backStr.Contains("操作过快"))
                            {

                                pp_AutoTaskLogAdd(backStr, "oncemessage", "green", "", "");
                                FaceShow_Huayuan_Zuoqi_Update_Level();
                                FaceShow_Huayuan_Zuoqi_Update_HunNum();
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return tFlag;
        }

        /// <summary>
        /// Runs the soul-stone steps in a fixed order. The returned count comes only from the first
        /// step, and the results of the other two are discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Hunshi()
        {
            int tFlag = 0;
            tFlag = tFlag + actionAutoTask_Hunshi_Puhun();
            actionAutoTask_Hunshi_Puhun_Get();
            actionAutoTask_Hunshi_Bao_Tunbing();
            return tFlag;
        }

        /// <summary>
        /// Only when actiontype is 1, this loads the soul-stone bag, checks the reply, and merges
        /// items in slots 1 and 2 when each holds more than one, keeping the three configured
        /// qualities. Returns the merge count, or the negative code from the reply check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Hunshi_Bao_Tunbing()
        {
            int tFlag = 0;
            int iCodeResult = 0;

            string BackStr = "";

            // Any other actiontype returns 0 without a request.
            if (DataGameUser.AutoTask.Set.Hunshi.Bao.actiontype == 1)
            {
                BackStr = actionHunshiBao();
                iCodeResult = actionAutoTask_CheckSysteminfo(BackStr);
                // Replies that the check maps to a value of 0 or more are treated as success. The
                // bag counts num1 and num2 are then read as refreshed by actionHunshiBao.
                if (iCodeResult >= 0)
                {
                    // A slot is merged only with at least two items. For example, num1 of 1 skips
                    // slot 1.
                    if (DataGameUser.Hunshi.Bao.num1 > 1)
                    {
                        // Arguments are the three save-quality settings, the slot number, and 1.
                        // Slot 2's result is added to slot 1's.
                        tFlag = actionHunshiBaoTunbingAction(DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0], DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1], DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2], 1, 1);
                    }
                    if (DataGameUser.Hunshi.Bao.num2 > 1)
                    {
                        tFlag = tFlag + actionHunshiBaoTunbingAction(DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[0], DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[1], DataGameUser.AutoTask.Set.Hunshi.Bao.savepingzhi[2], 2, 1);
                    }
                }
                else
                {
                    // A negative check result is logged with the reply and returned as is, so the
                    // caller receives that negative code instead of a count.
                    pp_AutoTaskLogAdd(BackStr, "oncemessage", "green", "", "");
                    return iCodeResult;
                }
            }
            return tFlag;
        }
    }
}
