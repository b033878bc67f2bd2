using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;

namespace melnonia
{
    partial class FormMain
    {
        //侠侣
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv()
        {
            int ret = 0;
                // The same setting indexes both city_id and city_name, so it must be valid for
                // both arrays.
                string hoteltips = actionCity(DataConfig.City.city_id[DataGameUser.AutoTask.Set.Xialv.Zhaomu.city]);
                string logtips = "[招募城市当前客栈为：" + DataConfig.City.city_name[DataGameUser.AutoTask.Set.Xialv.Zhaomu.city] + "]" + hoteltips;
                actionXialvLogAdd(logtips, DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣");
                actionXialv_Hotel();
            FaceShow_Xialv_Hotel();
            // Release runs after free recruiting and reloads the list, so companions just
            // recruited for free are checked too. Companions from silver recruiting wait until the
            // next run.
            ret += actionAutoTask_Xialv_Zhaomu_Free();
            ret += actionAutoTask_Xialv_Drop();
            ret += actionAutoTask_Xialv_Zhaomu_Silver();
            ret += actionAutoTask_Xialv_Duanwei();
            return ret;
        }

        //侠侣放生
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Drop()
        {
            int ret = 0;
            string page = "";
            string showstr = "";
            actionXialv_List();
            FaceShow_Xialv_List();
            // Stops early when the task is stopped or the program exits. ret counts attempts,
            // because it rises whatever the release reply says.
            for (int i = 0; i < DataGameUser.Xialv.List.id.Length && !DataCommon.Common.AutoTaskStop && !DataCommon.Common.exited; i++)
            {
                // Companions with status 1 are never released.
                if (DataGameUser.Xialv.List.status[i] == 1) continue;
                // Only qualities 1 to 4 qualify. Quality q is released only if Drop.pingzhi[q - 1]
                // is set.
                if (DataGameUser.Xialv.List.pingzhi[i] < 1 || DataGameUser.Xialv.List.pingzhi[i] > 4) continue;
                if (DataGameUser.Xialv.List.pingzhi[i] == 1  && !DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[0]) continue;
                if (DataGameUser.Xialv.List.pingzhi[i] == 2  && !DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[1]) continue;
                if (DataGameUser.Xialv.List.pingzhi[i] == 3  && !DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[2]) continue;
                if (DataGameUser.Xialv.List.pingzhi[i] == 4  && !DataGameUser.AutoTask.Set.Xialv.Drop.pingzhi[3]) continue;
                showstr = "[设置放生侠侣]";
                // Given the filter above, this only matches quality 4, which gets a red warning
                // label.
                if (DataGameUser.Xialv.List.pingzhi[i] >= 4)
                    showstr = "[<b><color=\"#FF0000\">放走武林盟主</color></b>]";
                page = actionXialv_Drop(DataGameUser.Xialv.List.id[i]);
                // The colour index is quality minus one, so quality 1 uses index 0.
                pp_AutoTaskLogAdd("尝试" + DataGameFx.Common.ToColorString(DataGameUser.Xialv.List.pingzhi[i] - 1) + "放生"
                    + DataGameUser.Xialv.List.name[i] + showstr + page, DataGameUser.AutoTask.autotaskdataTypeList[50], showstr);
                ret++;
            }
            return ret;
        }

        //侠侣段位培养
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Duanwei()
        {
            int ret = 0;
            // Training runs only when a companion is chosen and training is switched on.
            if (DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id != "" && DataGameUser.AutoTask.Set.Xialv.Duanwei.peiyang)
            {
                if (!actionXialv_Duanwei(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id).Contains("已更新成功")) { FaceShow_Xialv_Duanwei(); }
                string showstr = "";
                // stype is also sent to the server. Values outside 1 to 4 leave the label empty.
                switch (DataGameUser.AutoTask.Set.Xialv.Duanwei.stype)
                {
                    case 1:
                        showstr = "<i><b>[命中 | 暴击]</b></i>";
                        break;
                    case 2:
                        showstr = "<i><b>[命中 | 速度]</b></i>";
                        break;
                    case 3:
                        showstr = "<i><b>[命中 | 闪避]</b></i>";
                        break;
                    case 4:
                        showstr = "<i><b>[命中 | 任意]</b></i>";
                        break;
                }
                // -1 means no item is left, so the remaining designated uses are skipped.
                for (int i = 0; i < DataGameUser.Xialv.Duanwei.num; i++)
                {
                    if (DataCommon.Common.AutoTaskStop || DataCommon.Common.exited) break;
                    int oo = actionAutoTask_Xialv_Duanwei_Do(i, "<i>[对" + DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name + "指定甘露]</i>", showstr);
                    if (oo == -1) break;
                    ret += oo;
                }
                // The default batch runs at most once per day. The next time is set even when the
                // loop ended early on -1 or a stop, so unused default uses wait until the
                // following day.
                if (DataGameUser.AutoTask.Set.Xialv.Duanwei.ganwu_nexttime < Util.getTimeStamp())
                {
                    for (int i = 0; i < DataGameUser.AutoTask.Set.Xialv.Duanwei.morenum; i++)
                    {
                        if (DataCommon.Common.AutoTaskStop || DataCommon.Common.exited) break;
                        int ret2 = actionAutoTask_Xialv_Duanwei_Do(i, "<i>[对" + DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name + "默认甘露]</i>", showstr);
                        if (ret2 == -1) break;
                        ret += ret2;
                    }
                    DataGameUser.AutoTask.Set.Xialv.Duanwei.ganwu_nexttime = (int)Util.getNextDayTS() + DataCommon.Common.DelayTime_NextDay;
                }
            }
            return ret;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Duanwei_Do(int i, string showstr, string showstr2)
        {
            int ret = 0;
            string page = actionXialv_Duanwei_Peiyang(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id, DataGameUser.AutoTask.Set.Xialv.Duanwei.stype.ToString());
            // Shows a 1-based count with no total: i = 0 logs "[1/]".
            pp_AutoTaskLogAdd("[" + (i + 1).ToString() + "/]["
                + DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_name + "]" + page,
                DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣", showstr, showstr2);
            // Returns before logging stats and before save or cancel, so no roll is left pending.
            if (page.Contains("没有可选的甘露")) return -1;
            ret++;
            // Current stats are logged first, then the pending roll (fields ending in 2).
            page = "[实力：<color=\"red\">" + DataGameUser.Xialv.Duanwei.shuxing_mingzhong.ToString() + "</color> | "
                + "<color=\"orange\">" + DataGameUser.Xialv.Duanwei.shuxing_baoji.ToString() + "</color> | "
                + "<color=\"yellow\">" + DataGameUser.Xialv.Duanwei.shuxing_sudu.ToString() + "</color> | "
                + "<color=\"blue\">" + DataGameUser.Xialv.Duanwei.shuxing_shanbi.ToString() + "</color> | "
                + "<color=\"purple\">" + DataGameUser.Xialv.Duanwei.shuxing_renxin.ToString() + "</color> | "
                + "<color=\"#FF0000\">" + DataGameUser.Xialv.Duanwei.shuxing_score.ToString() + "</color>]";
            pp_AutoTaskLogAdd(page, DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣", showstr);
            page = "[预实力：<color=\"red\">" + DataGameUser.Xialv.Duanwei.shuxing_mingzhong2.ToString() + "</color> | "
                + "<color=\"orange\">" + DataGameUser.Xialv.Duanwei.shuxing_baoji2.ToString() + "</color> | "
                + "<color=\"yellow\">" + DataGameUser.Xialv.Duanwei.shuxing_sudu2.ToString() + "</color> | "
                + "<color=\"blue\">" + DataGameUser.Xialv.Duanwei.shuxing_shanbi2.ToString() + "</color> | "
                + "<color=\"purple\">" + DataGameUser.Xialv.Duanwei.shuxing_renxin2.ToString() + "</color> | "
                + "<color=\"#FF0000\">" + DataGameUser.Xialv.Duanwei.shuxing_score2.ToString() + "</color>]";
            pp_AutoTaskLogAdd(page, DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣", showstr);


            // With no goal selected, every roll is saved without comparing.
            if (!DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0] && !DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1] &&
                !DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2] && !DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3] &&
                !DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4] && !DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5])
            {

                pp_AutoTaskLogAdd("[没有选择甘露类型]", DataGameUser.AutoTask.autotaskdataTypeList[50], "<b>[没有选择甘露类型]</b>", showstr2);
                page = actionXialv_Duanwei_Save(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id);
                pp_AutoTaskLogAdd("[使用甘露：" + page + "]", DataGameUser.AutoTask.autotaskdataTypeList[50], "<b>[没有选择甘露类型]</b>", showstr2);
            }
            else if ((DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[0] && DataGameUser.Xialv.Duanwei.shuxing_mingzhong2 >= DataGameUser.Xialv.Duanwei.shuxing_mingzhong) ||
                (DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[1] && DataGameUser.Xialv.Duanwei.shuxing_baoji2 >= DataGameUser.Xialv.Duanwei.shuxing_baoji) ||
                (DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[2] && DataGameUser.Xialv.Duanwei.shuxing_sudu2 >= DataGameUser.Xialv.Duanwei.shuxing_sudu) ||
                (DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[3] && DataGameUser.Xialv.Duanwei.shuxing_shanbi2 >= DataGameUser.Xialv.Duanwei.shuxing_shanbi) ||
                (DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[4] && DataGameUser.Xialv.Duanwei.shuxing_renxin2 >= DataGameUser.Xialv.Duanwei.shuxing_renxin) ||
                (DataGameUser.AutoTask.Set.Xialv.Duanwei.duanweiSave[5] && DataGameUser.Xialv.Duanwei.shuxing_score2 >= DataGameUser.Xialv.Duanwei.shuxing_score))
            {
                pp_AutoTaskLogAdd("[成功！保存甘露]", DataGameUser.AutoTask.autotaskdataTypeList[50], "<b>[保存甘露]</b>", showstr2);
                page = actionXialv_Duanwei_Save(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id);
                pp_AutoTaskLogAdd("[使用甘露：" + page + "]", DataGameUser.AutoTask.autotaskdataTypeList[50], "<b>[保存甘露]</b>", showstr2);
            }
            else
            {
                pp_AutoTaskLogAdd("[失败！定制甘露已取消]" + actionXialv_Duanwei_Cancel(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id), DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣", showstr, showstr2);
            }

            // Reloads rank data after save or cancel, so the next roll is compared with the
            // updated current stats.
            actionXialv_Duanwei(DataGameUser.AutoTask.Set.Xialv.Duanwei.xialv_id);

            return ret;
        }
    }
}
