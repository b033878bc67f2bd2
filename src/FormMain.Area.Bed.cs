/*
 * Reads and acts on the bed feature: actionBed reads the bed state, follows up with the current
 * room when one is set, and reads the room log, while the seat actions post with the stored
 * room_id and report through actionDone. actionBed_AutoJoin picks a seat from the room arrays and
 * joins it through actionBed_Join. Each method returns status or server message text for the bed
 * log.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：床铺】the bed state, the current room when there is one, and the room log.
        // smode 0 also redraws the bed page; the result is the message for the bed log.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed(int smode)
        {
            MemoryStream ms = DataGamePost.getBed();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // The bed reply goes through the room parser, and room_id is checked only after
                // this parse.
                TestFx.code_fx_bed_room(ms);
                errorcode = "床铺信息已读取";
                if (DataGameUser.Bed.room_id > 0)
                {
                    // The room read's text replaces the bed message, so either a room error or the
                    // room-read message is returned.
                    errorcode = actionBed_Room(DataGameUser.Bed.room_id.ToString());
                }
                // The room log's result is dropped and does not change the returned text.
                actionBed_LogAll();
            }
            // The page is redrawn for smode 0 even after a failed read, showing whatever bed data
            // is stored at that moment.
            if (smode == 0)
            {
                FaceShow_Bed();
                FaceShow_Bed_LogAll();
            }
            return errorcode;
        }

        //【获取：床铺-房间】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_Room(string room_id)
        {
            MemoryStream ms = DataGamePost.getBedRoom(room_id);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                TestFx.code_fx_bed_room(ms);
                errorcode = "房间 " + room_id + " 已读取";
            }
            return errorcode;
        }

        //【获取：床铺-房间日志】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_LogAll()
        {
            return actionDone(DataGamePost.getBedLogAll());
        }

        //【操作动作：床铺-占据】pos is the seat in the current room.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_Join(string pos)
        {
            return actionDone(DataGamePost.getBedJoin(DataGameUser.Bed.room_id.ToString(), pos));
        }

        //【操作动作：床铺-自动占据】takes the first empty seat of the current room.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_AutoJoin()
        {
            // A room id of 0 or below means no room is open, and no request is sent.
            if (DataGameUser.Bed.room_id <= 0)
            {
                return "未进入房间";
            }
            // A seat is free when it has a seat number and its occupant id is empty or "0".
            // Example: pos {"1", "2"} with id {"77", ""} joins seat 2; only that first free seat
            // is tried, and the join's result is appended to the message.
            for (int i = 0; i < DataGameUser.Bed.Room.pos.Length; i++)
            {
                if (!string.IsNullOrEmpty(DataGameUser.Bed.Room.pos[i]) && (string.IsNullOrEmpty(DataGameUser.Bed.Room.id[i]) || DataGameUser.Bed.Room.id[i] == "0"))
                {
                    return "占据 " + DataGameUser.Bed.Room.pos[i] + " 号床：" + actionBed_Join(DataGameUser.Bed.Room.pos[i]);
                }
            }
            return "没有空床位";
        }

        //【操作动作：床铺-离开】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_Exit()
        {
            // The exit is sent for the stored room id, so it needs a room read first to name the
            // right room.
            return actionDone(DataGamePost.getBedExit(DataGameUser.Bed.room_id.ToString()));
        }

        //【操作动作：床铺-领取奖励】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBed_Reward()
        {
            return actionDone(DataGamePost.getBedReward());
        }

        //【日志函数：床铺】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBedLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tBedLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【床铺日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBedLogClear()
        {
            tBedLog.Clear();
        }
    }
}
