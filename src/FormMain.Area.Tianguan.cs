/*
 * Trial-tower actions: reading the tower and its two logs, opening it, entering a room at the
 * current floor, setting a floor to open first next time, and a batch that opens the tower and
 * enters rooms in order. Room ids and their labels come from the parallel arrays
 * DataConfig.Tianguan.Roomo and Room. The floor sent is DataGameUser.Tianguan.num. Results go to
 * the day log or the auto-task log by smode.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：天关】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguan()
        {
            DataInit_Tianguan();
            MemoryStream ms = DataGamePost.getTianguan();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_tianguan(ms, 1);
            }
            return errorcode;
        }

        //【获取：天关-记录】the whole server's log, then the player's own.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguanLog()
        {
            DataInit_Tianguan_Log();
            MemoryStream ms = DataGamePost.getTianguanLogAll();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode != "")
            {
                // A server message from the first request returns before the player's own log is
                // requested.
                return errorcode;
            }
            TestFx.code_fx_tianguanlogall(ms, 1);
            ms = DataGamePost.getTianguanLogPlayer();
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_tianguanlogplayer(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：天关-进入房间】step is the current floor. Returns the server message, else
        // what the room gave (GoReturn, which the reader fills and returns nothing of).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguanReward(string room_id, string step)
        {
            // GoReturn is cleared first so that a reply the reader fills nothing for returns empty
            // text, not the previous room's.
            DataGameUser.Tianguan.GoReturn = "";
            MemoryStream ms = DataGamePost.getTianguanReward(room_id, step);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // The reader's own return value is not used.
                TestFx.code_fx_tianguango(ms, 1);
                errorcode = DataGameUser.Tianguan.GoReturn;
            }
            return errorcode;
        }

        //【操作动作：天关-置为下次最先开启】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguanNext(string step)
        {
            return actionDone(DataGamePost.getTianguanNext(step));
        }

        //【操作动作：天关-开启】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguanOpen()
        {
            return actionDone(DataGamePost.getTianguanOpen());
        }

        //【操作动作：天关-批量开启】opens, then enters every room from index room on; each result
        // goes to the log (smode 0 the day log, smode 1 the auto-task log).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTianguanGoBat(int smode, int room)
        {
            string info = actionTianguanOpen();
            actionLogTo(smode, tDayLog, "天关", info, "开启秘笈");
            // For example, room 2 with five entries enters indexes 2, 3 and 4, and a room at or
            // past the end enters none. exited is checked before each room.
            for (int i = room; i < DataConfig.Tianguan.Roomo.Length && !DataCommon.Common.exited; i++)
            {
                // The floor is read from num anew for each room.
                info = actionTianguanReward(DataConfig.Tianguan.Roomo[i], DataGameUser.Tianguan.num.ToString());
                actionLogTo(smode, tDayLog, "天关", info, "进入:" + DataConfig.Tianguan.Room[i]);
                Application.DoEvents();
            }
            // After the loop the tower and its logs are read again, and only a run by hand redraws
            // the page.
            actionTianguan();
            actionTianguanLog();
            if (smode == 0)
            {
                FaceShow_Tianguan_All();
            }
            // Returns the last room's text, or the opening text when no room was entered.
            return info;
        }

        //【日志函数：天关】the trial tower sits on the day page and logs there.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionTianguanLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            actionDayLogAdd(txt, nclass, nclass2, nclass3, nclass4);
        }

        //【天关日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionTianguanLogClear()
        {
            actionDayLogClear();
        }
    }
}
