/*
 * Drives the game's actions over HTTP for the main form, in one shared pattern: a DataGamePost
 * call returns the response as a MemoryStream, DataGameFx.Common.Systeminfo checks it (an empty
 * string means no error), and a DataGameFx parser then reads it into DataGameUser state. Each
 * method returns a string that callers log, and many return an empty string on success. Paged
 * fetches reset their state first and then request pages until a page limit is hit. Fights take
 * two steps: one request obtains a fight id into DataGameUser.Base, and a second runs the fight
 * and sets pk_win. actionFBgo runs a whole dungeon: it enters, loads NPCs, fights, claims the
 * reward and returns to the city, with FBBatAction raised for the whole run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web;


namespace melnonia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        //【获取：保镖-基础数据】
        private string actionEscort()
        {
            // Resetting the escort state first lets the page loop start from a fresh pagemax
            // rather than one left over from an earlier fetch.
            DataInit_Escort_Base();
            MemoryStream ms = new MemoryStream();
            string errorcode = "";
            // The loop fetches at most 10 pages. While pagemax is zero or below, every page is let
            // through. Once pagemax is positive it stops the loop: with pagemax 3, pages 1 to 3
            // are fetched, and at i = 3 the test 4 <= 3 fails and the loop breaks.
            for (int i = 0; i < 10; i++)
            {
                if (DataGameUser.Escort.pagemax <= 0 || i + 1 <= DataGameUser.Escort.pagemax)
                {
                    // Page numbers sent to the server are one-based, so i + 1 is used.
                    ms = DataGamePost.getEscort((i + 1).ToString());
                    // Each page overwrites errorcode. The value returned is the BaseInfo result of
                    // the last page read, or the Systeminfo error that ended the loop.
                    errorcode = DataGameFx.Common.Systeminfo(ms);

                    if (errorcode == "")
                    {
                        // BaseInfo receives the zero-based index i, not the page number that was
                        // sent.
                        errorcode = DataGameFx.Escort.BaseInfo(ms, i);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            return errorcode;
        }

        //【操作动作：保镖-劫镖开始】
        private string actionEscortJiebiaoStart(string uid)
        {
            string tmp = uid;

            // The only case handled is an empty id, which returns a message before any request is
            // made.
            switch (tmp)
            {
                case "":
                    return "请指定目标ID";
            }

            // "action" is the fight type sent with the target when asking the server for a fight
            // id.
            MemoryStream ms = DataGamePost.getPKgetid(tmp, "action", "");
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode != "")
            {
                return errorcode;
            }

            // The string pk_getid returns does not decide the next step. Whether a fight can start
            // is read from DataGameUser.Base.pk_id, which pk_getid is expected to fill.
            errorcode = DataGameFx.Game.pk_getid(ms);

            if (DataGameUser.Base.pk_id != "")
            {
                // The fight request needs both pk_id and pk_date from the same pk_getid call.
                ms = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
                errorcode = DataGameFx.Common.Systeminfo(ms);
                if (errorcode == "")
                {
                    // pk_go reads the fight response, and ClearHTML strips its markup. An empty
                    // result is reported as a failed log write.
                    string log = Util.ClearHTML(DataGameFx.Game.pk_go(ms, ""));
                    if (log == "")
                    {
                        return "动作完成1，写入日志失败";
                    }
                    else
                    {
                        // pk_win is read only after pk_go has run on this response, so the order
                        // of these calls matters.
                        if (DataGameUser.Base.pk_win == false)
                        {
                            errorcode = "动作完成1，我挂了：";
                        }
                        else
                        {
                            errorcode = "动作完成1，我赢了：：";
                        }
                    }
                }

                // If the fight request failed Systeminfo, that error text is what gets returned.
                return errorcode;
            }

            // This message is reached only when no fight id was obtained.
            return "动作完成2，目标是商人但劫镖失败";
        }

        //【日志函数：保镖】
        private void actionEscortLogAdd(string txt, string nclass = "", string nclass2 = "", string nclass3 = "", string nclass4 = "")
        {
            // An empty style class falls back to "textOut". The other classes pass unchanged to
            // pp_LogAdd, which writes to the escort log box.
            if (nclass == "")
            {
                nclass = "textOut";
            }
            pp_LogAdd(tEscortLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【保镖日志：清空】
        private void actionEscortLogClear()
        {
            tEscortLog.Clear();
        }

        //【操作动作：保镖-选拔好友】
        private string actionEscortSelect()
        {
            // Resets the select state before parsing, so the list holds only this response.
            DataInit_Escort_Select();
            MemoryStream ms = DataGamePost.getEscortSelectList();
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = DataGameFx.Escort.Select(ms);
            }

            return errorcode;
        }

        //【操作动作：保镖-更新保镖等级】
        private string actionEscortUpdateLevel()
        {
            MemoryStream ms = DataGamePost.getEscortUpdateLevel();
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = DataGameFx.Escort.UpdateLevel(ms);
            }

            return errorcode;
        }

        //【操作动作：保镖-护镖加速】
        private string actionEscortYunbiaoJiasu()
        {
            // The speed-up reports success with a fixed text and does not parse the response body.
            MemoryStream ms = DataGamePost.getEscortYunbiaoJiasu();
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode == "")
            {
                errorcode = "动作完成";
            }

            return errorcode;
        }

        //【操作动作：保镖-运镖护卫-PK】
        private string actionEscortYunbiaoQianghui(string target)
        {
            // Follows the same two-step fight as actionEscortJiebiaoStart but with the
            // "escort_qianghui" type. Here a missing fight id returns its own message, and the
            // fight log is appended to both the win and the loss result.
            MemoryStream ms = DataGamePost.getPKgetid(target, "escort_qianghui", "");
            string errorcode = "";

            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode != "")
            {
                return errorcode;
            }

            errorcode = DataGameFx.Game.pk_getid(ms);

            if (DataGameUser.Base.pk_id != "")
            {
                ms = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
                errorcode = DataGameFx.Common.Systeminfo(ms);
            }
            else
            {
                // Returned when pk_getid left pk_id empty.
                return "动作完成3，未获取到战斗目标";
            }

            if (errorcode != "")
            {
                // A failure of the fight request itself stops the method before pk_go runs.
                return errorcode;
            }

            string log = Util.ClearHTML(DataGameFx.Game.pk_go(ms, ""));
            if (log == "")
            {
                return "动作完成1，写入日志失败";
            }

            if (DataGameUser.Base.pk_win == false)
            {
                // pk_win must have been set by the pk_go call just above.
                return "动作完成1，我挂了：" + log + "";
            }

            return "动作完成2，我赢了：" + log + "";
        }

        //【操作动作：保镖-领取奖励】
        private string actionEscortYunbiaoReward()
        {
            MemoryStream ms = DataGamePost.getEscortYunbiaoReward();
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // The reward text comes from the YunbiaoReward parser, not from a fixed message.
                errorcode = DataGameFx.Escort.YunbiaoReward(ms);
            }

            return errorcode;
        }

        //【操作动作：保镖-开始运镖】
        private string actionEscortYunbiaoStart()
        {
            MemoryStream ms = DataGamePost.getEscortYunbiaoStart();
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // Starting an escort run reports success with a fixed text and does not parse the
                // response.
                errorcode = "动作完成3";
            }

            return errorcode;
        }

        //【操作动作：保镖-护镖回报】
        private string actionEscortHubiaoRequestSend()
        {
            return "";
        }

        //【操作动作：保镖-回报护镖】
        private string actionEscortHubiaoOK()
        {
            return "";
        }

        //【获取：保镖-可护保镖列表】
        private string actionEscortInfoForMe()
        {
            // Uses the same paging rule as actionEscort, capped at 5 pages and keyed on
            // InfoForMe.pagemax.
            DataInit_Escort_InfoForMe();
            MemoryStream ms = new MemoryStream();

            for (int i = 0; i < 5; i++)
            {
                if (DataGameUser.Escort.InfoForMe.pagemax <= 0 || i + 1 <= DataGameUser.Escort.InfoForMe.pagemax)
                {
                    ms = DataGamePost.getEscortInfoForMe((i + 1).ToString());

                    if (DataGameFx.Common.Systeminfo(ms) == "")
                    {
                        // The parser's result is ignored, and the method returns an empty string
                        // whether pages were read or a Systeminfo error stopped the loop.
                        DataGameFx.Escort.InfoForMe(ms, i);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

            }

            return "";
        }

        //【获取：副本-列表map图层信息】
        private string actionFB()
        {
            // Discards actionFBList's result, so callers always get an empty string.
            actionFBList();

            return "";
        }

        //【操作动作：副本-清理背包】
        private int actionFBactionBag()
        {
            return 0;
        }

        //【操作动作：副本-副本进入】
        private string actionFBenter(string fb_id)
        {
            string errorcode = "";
            MemoryStream ms = new MemoryStream();

            // Only the Systeminfo check on the enter response is done, and its error text is
            // returned.
            errorcode = DataGameFx.Common.Systeminfo(DataGamePost.getFBenter(fb_id));
            if (errorcode == "")
            {
            }

            return errorcode;
        }

        //【操作动作：副本-副本主控】
        private int actionFBgo(string fb_id, string fb_name, string city_id, int stype)
        {
            // errorcount is returned to the caller. It goes up by one for each fight whose result
            // lacks the level-mismatch text, and it is reset to 0 when the run ends as a direct
            // clear.
            int errorcount = 0;

            // If either id is empty, nothing is requested and 0 is returned.
            if (fb_id != "" && city_id != "")
            {

                string errorcode = "";
                // The flag stays true from here until the cleanup at the end of this block.
                DataCommon.Common.FBBatAction = true;

                // The enter result is overwritten at once, so only the NPC load decides between
                // the dead-map path and the fight path.
                errorcode = actionFBenter(fb_id);
                errorcode = actionFBnpc(city_id);

                // This marker text in the NPC load result is treated as a dead map. The fights are
                // skipped, but the city return and cleanup after this branch still run.
                if (errorcode.Contains("进入模块:能和目标对话则显示，否则出现进入过渡页面"))
                {
                    errorcode = "进入副本：" + fb_name + "死图，无法继续本次任务：" + errorcode;
                    // stype 0 writes to the dungeon log and stype 1 to the auto-task log. Any
                    // other value logs nothing, and the same rule holds for every log call below.
                    if (stype == 0)
                    {
                        actionFBLogAdd(errorcode);
                    }
                    else if (stype == 1)
                    {
                        pp_AutoTaskLogAdd(errorcode);
                    }
                }
                else
                {
                    errorcode = "进入副本：" + fb_name + "成功，开始副本NPC挑战，直至副本完成";
                    if (stype == 0)
                    {
                        actionFBLogAdd(errorcode);
                    }
                    else if (stype == 1)
                    {
                        pp_AutoTaskLogAdd(errorcode);
                    }

                    // The auto-door pass can bring fb_rate up to fb_ratemax, so completion is
                    // checked right after it.
                    actionFBgoDoorAuto(stype);//可能会直接通关

                    // fb_ratemax must be positive, so a dungeon with no loaded progress (0 == 0)
                    // is not taken as finished.
                    if (DataGameUser.FB.fb_rate == DataGameUser.FB.fb_ratemax && DataGameUser.FB.fb_ratemax > 0)
                    {
                        errorcode = actionFBReward();
                        actionCity();
                        FaceClear_FB_Ing();

                        if (stype == 0)
                        {
                            actionFBLogAdd(errorcode);
                        }
                        else if (stype == 1)
                        {
                            pp_AutoTaskLogAdd(errorcode);
                        }

                        // The bag step runs only when the reward text shows a dungeon reward was
                        // received.
                        if (errorcode.Contains("获得副本奖励"))
                        {
                            actionFBactionBag();
                        }
                    }
                    else
                    {
                        bool isPassClear = false;
                        // The start is fb_rate as read here, while fb_ratemax is read again on
                        // every pass. With fb_rate 1 and fb_ratemax 4, up to 3 rounds run.
                        for (int i = DataGameUser.FB.fb_rate; i < DataGameUser.FB.fb_ratemax; i++)
                        {
                            // This is set when every try in the previous round got the
                            // level-mismatch text. The run is then logged as cleared and the loop
                            // ends.
                            if (isPassClear)
                            {
                                errorcount = 0;
                                errorcode = "副本完成，直接通关";

                                if (stype == 0)
                                {
                                    actionFBLogAdd(errorcode);
                                }
                                else if (stype == 1)
                                {
                                    pp_AutoTaskLogAdd(errorcode);
                                }
                                break;
                            }

                            // npc_status and npc_name are indexed in step with npc_id, so both
                            // must be at least as long as npc_id.
                            for (int ii = 0; ii < DataGameUser.FB.npc_id.Length; ii++)
                            {
                                // Only NPCs with status "0" are fought, and the NPC named "死亡轮回"
                                // is skipped. The break below means at most one NPC is fought per
                                // round.
                                if (DataGameUser.FB.npc_status[ii] == "0" && DataGameUser.FB.npc_name[ii] != "死亡轮回")
                                {
                                    // A single NPC is tried up to 5 times. Each level-mismatch
                                    // result leads to another try, and any other result counts
                                    // into errorcount and ends the tries.
                                    for (int t = 0; t < 5; t++)
                                    {
                                        errorcode = actionFBPK(0, DataGameUser.FB.npc_id[ii], DataGameUser.FB.npc_name[ii]);
                                        if (stype == 0)
                                        {
                                            actionFBLogAdd(errorcode);
                                        }
                                        else if (stype == 1)
                                        {
                                            pp_AutoTaskLogAdd(errorcode);
                                        }

                                        if (!errorcode.Contains("等级不符"))
                                        {
                                            errorcount++;
                                            isPassClear = false;
                                            break;
                                        }

                                        // After a mismatch this is true. If all 5 tries mismatch
                                        // it stays true, and the next round stops the run.
                                        isPassClear = true;
                                    }
                                    break;
                                }
                            }

                            //返回主线任务地图NPC
                            actionFBnpc(DataGameUser.FB.fb_city_id);

                            // After the NPC list reloads, the auto-door pass runs again and may
                            // finish the dungeon.
                            actionFBgoDoorAuto(stype);

                            FaceShow_FB_Ing();
                        }
                        // Completion is checked again after the rounds, using the same
                        // positive-max rule.
                        if (DataGameUser.FB.fb_rate == DataGameUser.FB.fb_ratemax && DataGameUser.FB.fb_ratemax > 0)
                        {
                            // A null reward result becomes an empty string so the Contains check
                            // below cannot throw.
                            errorcode = actionFBReward() ?? "";
                            actionCity();

                            if (stype == 0)
                            {
                                actionFBLogAdd(errorcode);
                            }
                            else if (stype == 1)
                            {
                                pp_AutoTaskLogAdd(errorcode);
                            }

                            if (errorcode.Contains("获得副本奖励"))
                            {
                                actionFBactionBag();
                            }
                        }

                        FaceClear_FB_Ing();
                    }
                }

                // This cleanup runs on both the dead-map path and the fight path: return to the
                // city, refresh the attempt counts and the dungeon view, then lower the flag.
                actionCity();
                actionFBnum();
                FaceShow_FB_Num();
                FaceClear_FB_Ing();

                DataCommon.Common.FBBatAction = false;
            }

            return errorcount;
        }

        //【操作动作：副本-副本主控-可直接通关】
        private string actionFBgoDoorAuto(int stype)
        {
            bool find;
            string find_city_id;
            string errorcode = "";

            // A finished dungeon needs no door pass, and an empty string is returned.
            if (DataGameUser.FB.fb_rate == DataGameUser.FB.fb_ratemax && DataGameUser.FB.fb_ratemax > 0)
            {
                return "";
            }

            // Each round looks for an NPC with status "2" named "死亡轮回" and, if one is found,
            // reloads the NPC list from that NPC's city id. The reload resets and re-parses the
            // dungeon state, so fb_rate and the arrays can change between rounds.
            for (int i = DataGameUser.FB.fb_rate; i < DataGameUser.FB.fb_ratemax; i++)
            {
                find = false;
                find_city_id = "";
                for (int ii = 0; ii < DataGameUser.FB.npc_id.Length; ii++)
                {
                    if (DataGameUser.FB.npc_status[ii] == "2" && DataGameUser.FB.npc_name[ii] == "死亡轮回")
                    {
                        find = true;
                        find_city_id = DataGameUser.FB.npc_city_id[ii];
                        break;
                    }
                }

                // fb_rate is checked again because an earlier reload may already have completed
                // the dungeon.
                if (find && DataGameUser.FB.fb_rate < DataGameUser.FB.fb_ratemax)
                {
                    errorcode = actionFBnpc(find_city_id);
                }
            }

            // Returns the result of the last reload, or an empty string if no matching NPC was
            // found.
            return errorcode;
        }

        //【获取：副本-列表map图层信息】
        private string actionFBList()
        {
            // Resets the list state, then asks for each directory id in turn.
            DataInit_FB_List();

            string errorcode = "";
            MemoryStream ms = new MemoryStream();

            for (int i = 0; i < DataGameUser.FB.dire_name.Length; i++)
            {
                ms = DataGamePost.getFBlist(DataGameUser.FB.dire_id[i]);
                errorcode = "";
                errorcode = DataGameFx.Common.Systeminfo(ms);
                // A Systeminfo error stops the scan and is returned.
                if (errorcode != "")
                {
                    break;
                }

                errorcode = DataGameFx.FB.List(ms);
                // An empty List result ends the scan. A non-empty one moves on to the next
                // directory, and the last one is returned if none succeeds.
                if (errorcode == "")
                {
                    break;
                }
            }

            return errorcode;
        }

        //【日志函数：副本】
        private void actionFBLogAdd(string txt, string nclass = "", string nclass2 = "", string nclass3 = "", string nclass4 = "")
        {
            if (nclass == "")
            {
                nclass = "textOut";
            }
            pp_LogAdd(tFBLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【副本日志：清空】
        private void actionFBLogClear()
        {
            tFBLog.Clear();
        }

        //【操作动作：副本-获取NPC信息】
        private string actionFBnpc(string city_id)
        {
            // The one-argument form always uses type "4".
            return actionFBnpc("4", city_id);
        }

        //【获取：副本-重载副本】
        private string actionFBnpc(string type_id, string city_id)
        {
            // Stores the city id before the state is reset. actionFBupdate reads it to reload the
            // map, and a successful actionFBReward empties it.
            DataGameUser.FB.fb_city_id = city_id;

            DataInit_FB_Ing();
            string errorcode = "";
            MemoryStream ms = new MemoryStream();
            ms = DataGamePost.GetDungeonNpc(type_id, city_id);
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode == "")
            {
                errorcode = DataGameFx.FB.Npc(ms);
            }

            return errorcode;
        }

        //【获取：副本-列表中副本战斗次数】
        private string actionFBnum()
        {
            string errorcode = "";
            MemoryStream ms = new MemoryStream();

            // Reads only the first directory id, so dire_id must hold at least one entry or this
            // line throws.
            ms = DataGamePost.getFBlist(DataGameUser.FB.dire_id[0]);
            errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = DataGameFx.FB.Num(ms);
            }

            return errorcode;
        }

        //【操作动作：副本-完成副本NPC任务】
        private string actionFBOver()
        {

            return "";
        }

        //【操作动作：副本-挑战】
        /// <param name="stype">0：副本独立战斗，1：和任务一起发生的战斗</param>
        private string actionFBPK(int stype, string target, string npcname)
        {
            // "fb_gopk" is the fight type used for dungeon NPCs. Every failure message names
            // npcname so the log shows which NPC was involved.
            MemoryStream ms = DataGamePost.getPKgetid(target, "fb_gopk", "");
            string errorcode = "";

            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode != "")
            {
                return errorcode;
            }

            // As in the escort fights, the next step is decided by pk_id, not by this return
            // value.
            errorcode = DataGameFx.Game.pk_getid(ms);

            if (DataGameUser.Base.pk_id != "")
            {
                ms = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
                errorcode = DataGameFx.Common.Systeminfo(ms);
            }
            else
            {
                return "战斗：副本:" + npcname + "打败失败，未获取到战斗ID";
            }

            if (errorcode != "")
            {
                return "战斗：副本:" + npcname + "打败失败，" + errorcode;
            }

            string log = Util.ClearHTML(DataGameFx.Game.pk_go(ms, ""));
            if (log == "")
            {
                return "战斗：副本:" + npcname + "打败失败，写入日志失败";
            }

            // pk_win is valid only because pk_go ran on this fight's response just above.
            if (DataGameUser.Base.pk_win == false)
            {
                return "战斗：副本:" + npcname + "打败失败，我挂了：" + log + "";
            }
            else
            {
                return "战斗：副本:" + npcname + "打败成功，我赢了：" + log + "";
            }
        }

        //【操作动作：副本-领取奖励】
        private string actionFBReward()
        {
            string errorcode = "";
            MemoryStream ms = new MemoryStream();
            // The chest request's response is not checked. Only the getFBreward response goes
            // through Systeminfo and the Reward parser.
            DataGamePost.getFBrewardChest();
            ms = DataGamePost.getFBreward();
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode == "")
            {
                errorcode = DataGameFx.FB.Reward(ms);
                // Clearing the city id after a successful reward makes actionFBupdate do nothing
                // until a new NPC load sets it again.
                DataGameUser.FB.fb_city_id = "";
            }

            return errorcode;
        }

        //【操作动作：副本-按目标跳转地图】
        private string actionFBupdate()
        {
            string errorcode = "";

            // With no stored city id, no request is sent and an empty string is returned.
            if (DataGameUser.FB.fb_city_id != "")
            {
                errorcode = actionFBnpc(DataGameUser.FB.fb_city_id);
            }

            return errorcode;
        }

        //【操作动作：副本-任务地图信息】
        private string actionFBupdateMap()
        {
            string errorcode = "";
            MemoryStream ms = new MemoryStream();

            // Only the Systeminfo result of the map update request is returned.
            errorcode = DataGameFx.Common.Systeminfo(DataGamePost.getFBnpcupdate());

            if (errorcode == "")
            {
            }

            return errorcode;
        }

        //【操作动作：好友-加为好友】
        private string actionFriendAdd(string id, string name)
        {
            MemoryStream ms = DataGamePost.getFriendAdd(id);
            string errorcode = "";
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode == "")
            {
                // The name passed in is used only in the success text. The request itself needs
                // only the id.
                errorcode = "加你为好友:" + name + "，成功";
            }

            return errorcode;
        }

        //【获取：好友-页面信息】
        private string actionFriendDongtai()
        {
            // Same paging rule as the escort lists, capped at 20 pages and keyed on
            // Dongtai.pagemax. The method always returns an empty string.
            DataInit_Friend_Dongtai();

            MemoryStream ms = new MemoryStream();

            for (int i = 0; i < 20; i++)
            {
                if (DataGameUser.Friend.Dongtai.pagemax <= 0 || i + 1 <= DataGameUser.Friend.Dongtai.pagemax)
                {
                    ms = DataGamePost.getFriendDongtai((i + 1).ToString());
                    if (DataGameFx.Common.Systeminfo(ms) == "")
                    {
                        DataGameFx.Freind.Dongtai(ms, i);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            return "";
        }

        //【操作动作：好友-好友祝贺-翻牌】
        private string actionFriendDongtaiZhuhe(string id)
        {
            MemoryStream ms = new MemoryStream();
            string errorcode = "";
            ms = DataGamePost.getFriendDongtaiZhuhe(id);
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // The text the congratulation parser returns is the result.
                errorcode = DataGameFx.Freind.Dongtai_zhuhe(ms);
            }

            return errorcode;
        }

        //【操作动作：好友-好友祝贺-好友祝贺列表】
        private string actionFriendHaoyouzhuhe()
        {
            // Resets the congratulation list state before parsing the new list.
            DataInit_Friend_Haoyouzhuhe();
            MemoryStream ms = new MemoryStream();
            string errorcode = "";
            ms = DataGamePost.getFriendHaoyouzhuhe();
            errorcode = DataGameFx.Common.Systeminfo(ms);

            if (errorcode == "")
            {
                errorcode = DataGameFx.Freind.Haoyouzhuhe(ms);
            }

            return errorcode;
        }

        //【操作动作：好友-好友祝贺-领取奖励】
        private string actionFriendHaoyouzhuheReward()
        {
            MemoryStream ms = new MemoryStream();
            string errorcode = "";
            // Success returns a fixed text without parsing the response.
            errorcode = DataGameFx.Common.Systeminfo(DataGamePost.getFriendHaoyouzhuheReward());

            if (errorcode == "")
            {
                errorcode = "领取-祝贺奖励，成功";
            }

            return errorcode;
        }

        //【获取：好友-好友家园地块信息】
        private void actionFriendListHouse(bool isLoginHelp)
        {
            // Nothing happens until the player's level reaches GameLevel_House. After that it runs
            // when the checkbox is ticked or isLoginHelp is true.
            if (DataGameUser.Base.lv >= DataCommon.Common.GameLevel_House)
            {
                if (this.chkHouseFriendGetInfo.Checked || isLoginHelp)
                {
                    labGetHouseInfo.Text = "加载好友家园地块信息...";
                    labGetHouseInfo.ForeColor = System.Drawing.Color.DodgerBlue;
                    labGetHouseInfo.Visible = true;

                    MemoryStream ms = new MemoryStream();
                    // friendlist is a two-column table: column 0 holds the friend id and column 1
                    // the name shown in the label.
                    for (int i = 0; i < DataGameUser.Friend.friendlist.GetLength(0); i++)
                    {
                        // The first null or empty id ends the scan, so friends are expected to
                        // fill the rows with no gaps.
                        if (DataGameUser.Friend.friendlist[i, 0] == null || DataGameUser.Friend.friendlist[i, 0] == "")
                        {
                            break;
                        }

                        labGetHouseInfo2.Text = "转至好友[" + DataGameUser.Friend.friendlist[i, 1] + "]的家园，读取地块信息";
                        labGetHouseInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                        labGetHouseInfo2.Visible = true;
                        // The row index i is passed so House.Base can file each friend's plot data
                        // under the matching friend row.
                        DataGameFx.House.Base(DataGamePost.getHouseBase(DataGameUser.Friend.friendlist[i, 0]), i);//家园地块抓取
                    }
                    // Saves the time of this fetch as a Unix timestamp cast to int.
                    DataCommon.Common.getHouseFriendTime = (int)Util.getTimeStamp();
                    // The label texts are cleared, but the labels stay visible.
                    labGetHouseInfo.Text = "";
                    labGetHouseInfo2.Text = "";
                }
            }
        }

        //【操作动作：对话领取-福利物资】
        private string actionFudaiReward(string id)
        {
            string errorcode = "";
            // An empty id returns a message and no request is sent.
            if (id != "")
            {
                MemoryStream ms = new MemoryStream();
                ms = DataGamePost.getFudaiReward(id);
                errorcode = DataGameFx.Common.Systeminfo(ms);
                if (errorcode == "")
                {
                    errorcode = DataGameFx.FudaiReward.GetReward(ms);
                }

                return errorcode;
            }
            return "(福利物资)领取端口为空";
        }

        //【操作动作：福利物资-福利物资-数据】
        private string actionFudaiReward_List()
        {
            // Resets the welfare list state before parsing the new list.
            DataInit_FudaiReward();
            MemoryStream ms = new MemoryStream();
            string errorcode = "";
            ms = DataGamePost.getFudaiReward_List();
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = DataGameFx.FudaiReward.List(ms);
            }

            return errorcode;
        }

        //【获取：游戏基础数据】
        private string actionGameBase()
        {
            // The parameterless form always passes true.
            return actionGameBase(true);
        }
    }
}
