/*
 * Loads and acts on the player's guild data. Each reader posts through DataGamePost, checks the
 * reply with DataGameFx.Common.Systeminfo and only then hands it to its TestFx parser, returning
 * the first non-empty text; list readers first clear their target arrays through
 * DataInit_BangHui_List, which walks a type's public static array fields by reflection.
 * actionBangHui runs the base read and then every part reader in turn. Most actions pass the reply
 * to actionDone, while the offering and reward actions check and parse the reply themselves.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：帮会-全部】the parts in the order FaceShow_BangHui draws them. A failed base read
        // (no guild, or a server message) stops there and is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui()
        {
            // The base read goes first because a failure there means there is no guild data to
            // fetch, and its message is returned at once.
            string errorcode = actionBangHui_BaseInfo();
            if (errorcode != "")
            {
                return errorcode;
            }
            // The results of these seven readers are dropped: a failure in one part does not stop
            // the later parts, and the method still returns the base read's empty text.
            actionBangHui_PlayerList();
            actionBangHui_Zhuxiangtai();
            actionBangHui_Ganwuchi();
            actionBangHui_Jubaopen();
            actionBangHui_Task();
            actionBangHui_Task_ScoreTopList();
            actionBangHui_Boss();
            return errorcode;
        }

        //【获取：帮会-基础信息】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_BaseInfo()
        {
            MemoryStream ms = DataGamePost.getBangHui();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-成员列表】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_PlayerList()
        {
            // Every public static array of PlayerList is reset before the request, so a failed
            // read shows an empty member list and not the previous one.
            DataInit_BangHui_List(typeof(DataGameUser.BangHui.PlayerList));
            MemoryStream ms = DataGamePost.getBangHuiPlayerList();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_playerlist(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：帮会-申请加入】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Join(string id)
        {
            return actionDone(DataGamePost.getBangHuiJoin(id));
        }

        //【获取：帮会-祝香台】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Zhuxiangtai()
        {
            MemoryStream ms = DataGamePost.getBangHuiZhuxiangtai();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_zhuxiangtai(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：帮会-祝香台上香】type is the 1-based offering.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Zhuxiangtai_Shangxiang(string type)
        {
            // The offering reply has its own parser, whose text is returned instead of going
            // through actionDone.
            MemoryStream ms = DataGamePost.getBangHuiZhuxiangtaiShangxiang(type);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_zhuxiangtai_shangxiang(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-感悟池】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Ganwuchi()
        {
            MemoryStream ms = DataGamePost.getBangHuiGanwuchi();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_ganwuchi(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：帮会-感悟池领取】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Ganwuchi_Reward()
        {
            MemoryStream ms = DataGamePost.getBangHuiGanwuchiReward();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_ganwuchi_reward(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-聚宝盆】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Jubaopen()
        {
            // Only the fields declared directly on Jubaopen are cleared; GetFields does not reach
            // into nested types.
            DataInit_BangHui_List(typeof(DataGameUser.BangHui.Jubaopen));
            MemoryStream ms = DataGamePost.getBangHuiJubaopen();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_jubaopen(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：帮会-聚宝盆入座】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Jubaopen_Seat(string seat)
        {
            return actionDone(DataGamePost.getBangHuiJubaopenSeat(seat));
        }

        //【操作动作：帮会-聚宝盆夺宝】stype is 1 to 3.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Jubaopen_Duobao(string stype)
        {
            return actionDone(DataGamePost.getBangHuiJubaopenDuobao(stype));
        }

        //【操作动作：帮会-聚宝盆领奖】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Jubaopen_Reward()
        {
            MemoryStream ms = DataGamePost.getBangHuiJubaopenReward();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_jubaopen_reward(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-任务】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task()
        {
            // Only Task.List is reset here; the score list is a separate type and is cleared by
            // actionBangHui_Task_ScoreTopList.
            DataInit_BangHui_List(typeof(DataGameUser.BangHui.Task.List));
            MemoryStream ms = DataGamePost.getBangHuiTask();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_task(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：帮会-任务刷新冷却】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_Lasttime()
        {
            return actionDone(DataGamePost.getBangHuiTaskLasttime());
        }

        //【操作动作：帮会-接受任务】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_Start(string id)
        {
            return actionDone(DataGamePost.getBangHuiTaskStart(id));
        }

        //【操作动作：帮会-任务立即完成】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_OverFast(string pos)
        {
            return actionDone(DataGamePost.getBangHuiTaskOverFast(pos));
        }

        //【操作动作：帮会-任务领取奖励】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_Reward(string pos)
        {
            return actionDone(DataGamePost.getBangHuiTaskReward(pos));
        }

        //【操作动作：帮会-任务取消】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_Cancel(string pos)
        {
            return actionDone(DataGamePost.getBangHuiTaskCancel(pos));
        }

        //【操作动作：帮会-任务积分领奖】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_ScoreReward()
        {
            MemoryStream ms = DataGamePost.getBangHuiTaskScoreReward();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_task_scorereward(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-任务积分榜】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Task_ScoreTopList()
        {
            DataInit_BangHui_List(typeof(DataGameUser.BangHui.Task.ScoreTopList));
            MemoryStream ms = DataGamePost.getBangHuiTaskScoreTopList();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_task_scoretoplist(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-挖宝】the base, then the map and the kill logs while a boss map is open.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Boss()
        {
            string errorcode = actionBangHui_Boss_Base();
            if (errorcode != "")
            {
                return errorcode;
            }
            // map_id is stored as text; TryParse leaves 0 for empty or non-numeric text, so ""
            // skips the map read while "12" reads map 12.
            int map_id = 0;
            int.TryParse(DataGameUser.BangHui.Boss.map_id, out map_id);
            if (map_id > 0)
            {
                // A map failure becomes the return value, yet the kill logs are still read after
                // it.
                errorcode = actionBangHui_Boss_Map(DataGameUser.BangHui.Boss.map_id);
            }
            // The log read's result is dropped, so the returned text comes from the base or map
            // read only.
            actionBangHui_Boss_KillLog();
            return errorcode;
        }

        //【获取：帮会-挖宝基础】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Boss_Base()
        {
            MemoryStream ms = DataGamePost.getBangHuiBossBase();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_boss(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-挖宝地图】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Boss_Map(string map_id)
        {
            MemoryStream ms = DataGamePost.getBangHuiBossMap(map_id);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_banghui_boss_map(ms, 1);
            }
            return errorcode;
        }

        //【获取：帮会-挖宝记录】type 1 is the whole guild's log, type 2 the player's own.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Boss_KillLog()
        {
            string errorcode = "";
            // Type 1 is requested first and a server message on it ends the loop before type 2 is
            // asked for; otherwise the returned text is type 2's result, replacing type 1's parse
            // result.
            for (int logtype = 1; logtype <= 2; logtype++)
            {
                MemoryStream ms = DataGamePost.getBangHuiBossKillLog(logtype.ToString());
                errorcode = DataGameFx.Common.Systeminfo(ms);
                if (errorcode != "")
                {
                    break;
                }
                errorcode = TestFx.code_fx_banghui_boss_killlog(ms, 1, logtype);
            }
            return errorcode;
        }

        //【操作动作：帮会-挖宝清除冷却】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBangHui_Boss_ClearCd()
        {
            return actionDone(DataGamePost.getBangHuiBossClearCd());
        }

        //【清除：帮会列表】the rows a guild read fills: texts "", numbers 0, so that the views stop
        // at the first unfilled row and no row of an earlier read stays behind.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_BangHui_List(Type list)
        {
            // Only public static fields are touched. Array.Clear sets each element to its default,
            // null for strings, so string arrays are then filled with "": {"a", null} becomes {"",
            // ""}, while int[] {5, 7} becomes {0, 0}.
            foreach (FieldInfo f in list.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // GetValue takes null because the fields are static; a field that is not an array,
                // or whose array is still null, gives null here and is left as it is.
                Array a = f.GetValue(null) as Array;
                if (a != null)
                {
                    Array.Clear(a, 0, a.Length);
                    string[] s = a as string[];
                    for (int i = 0; s != null && i < s.Length; i++)
                    {
                        s[i] = "";
                    }
                }
            }
        }

        //【日志函数：帮会】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBangHuiLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            // An empty first class falls back to the info class, as in the other area logs.
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tBangHuiLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【帮会日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBangHuiLogClear()
        {
            tBangHuiLog.Clear();
        }
    }
}
