/*
 * Recruits companions listed in the game's hotel. The free path makes one filtered pass over
 * DataGameUser.Xialv.Hotel.List. The silver path checks a daily marker and a time-of-day window,
 * then runs a paid refresh and the same pass morenum times, and moves the marker on. Both return
 * the number of recruit requests sent, and both stop between steps once AutoTaskStop or exited is
 * set.
 */
using System;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class FormMain
    {
        //侠侣免费招募: recruits from the hotel just read every companion whose quality and seat the
        // settings ask for.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Zhaomu_Free()
        {
            return actionAutoTask_Xialv_Zhaomu_Do("[免费招募]");
        }

        //侠侣银两招募: once a day inside the set time window, morenum paid hotel refreshes, each
        // followed by the same recruiting.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Zhaomu_Silver()
        {
            int ret = 0;
            // Returns 0 at once when no refreshes are set, or when time1next has not dropped below
            // getNextDayTS. The end of this method sets time1next from getNextDayTS.
            if (DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum <= 0 || DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next >= (int)Util.getNextDayTS())
            {
                return ret;
            }
            // ToLongTimeString followed by Convert.ToDateTime drops the stored date and gives that
            // time of day on today's date. For example, a start loaded as 09:30 yesterday becomes
            // 09:30 today.
            DateTime start = Convert.ToDateTime(DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1start.ToLongTimeString());
            DateTime end = Convert.ToDateTime(DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1end.ToLongTimeString());
            // Both ends are inclusive. If end is earlier than start, no moment passes this test.
            if (DateTime.Now < start || DateTime.Now > end)
            {
                return ret;
            }
            for (int j = 0; j < DataGameUser.AutoTask.Set.Xialv.Zhaomu.morenum && !DataCommon.Common.AutoTaskStop && !DataCommon.Common.exited; j++)
            {
                string page = actionXialv_Hotel_Refresh();
                pp_AutoTaskLogAdd("[银两刷新客栈]" + page, DataGameUser.AutoTask.autotaskdataTypeList[50], "侠侣");
                ret += actionAutoTask_Xialv_Zhaomu_Do("[银两招募]");
            }
            // The next window opens at the start time tomorrow.
            DataGameUser.AutoTask.Set.Xialv.Zhaomu.time1next = (int)Util.getNextDayTS() + ((int)Util.getTimeStamp(start) - (int)Util.getDayTS());
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionAutoTask_Xialv_Zhaomu_Do(string showstr)
        {
            int ret = 0;
            // The hotel arrays have a fixed size, and the first empty id ends the pass. The count
            // covers requests sent, not successful recruits, because the page returned is only
            // logged.
            for (int i = 0; i < DataGameUser.Xialv.Hotel.List.id.Length && !DataCommon.Common.AutoTaskStop && !DataCommon.Common.exited; i++)
            {
                if (string.IsNullOrEmpty(DataGameUser.Xialv.Hotel.List.id[i])) break;
                // Qualities 1 to 4 and seats 1 to 5 map to the settings' check boxes.
                int pingzhi = DataGameUser.Xialv.Hotel.List.pingzhi[i];
                int pos = DataGameUser.Xialv.Hotel.List.pos[i];
                if (pingzhi < 1 || pingzhi > 4 || !DataGameUser.AutoTask.Set.Xialv.Zhaomu.pingzhi[pingzhi - 1]) continue;
                if (pos < 1 || pos > 5 || !DataGameUser.AutoTask.Set.Xialv.Zhaomu.pos[pos - 1]) continue;
                string page = actionXialv_Hotel_Zhaomu(DataGameUser.Xialv.Hotel.List.id[i]);
                pp_AutoTaskLogAdd("尝试招募" + DataGameFx.Common.ToColorString(pingzhi - 1) + DataGameUser.Xialv.Hotel.List.name[i] + showstr + page, DataGameUser.AutoTask.autotaskdataTypeList[50], showstr);
                ret++;
            }
            return ret;
        }
    }
}
