/*
 * Actions of the Wulin Shenghui event for the four roles Shenren, Mengzhu, Tianwang and Hufa:
 * reading each role and the leader list, and the per-role actions. Each role method posts its own
 * request and passes the reply to a shared helper. actionWulinShenghui_Role reads the role by
 * class number, Action1 and Action2 return their readers' text, and Reward returns a fixed text
 * built with the player name. Every helper first checks Systeminfo and returns any server message
 * without reading the reply.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：武林盛会-全部】the four roles and the leader list, as FaceShow_WulinShenghui draws them.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui()
        {
            // The four role reads run in this order and their results are dropped; only the leader
            // list's result is returned, so a role's server message does not reach the caller.
            actionWulinShenghui_Shenren();
            actionWulinShenghui_Mengzhu();
            actionWulinShenghui_Tianwang();
            actionWulinShenghui_Hufa();
            return actionWulinShenghui_MengzhuList();
        }

        //【获取：武林盛会-神人】the list reader stores the role by class: 1 Shenren, 2 Mengzhu,
        // 3 Tianwang, 4 Hufa.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Shenren()
        {
            DataInit_WulinShenghui_Shenren();
            return actionWulinShenghui_Role(DataGamePost.getWulinShenghui_Shenren(), 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Mengzhu()
        {
            DataInit_WulinShenghui_Mengzhu();
            return actionWulinShenghui_Role(DataGamePost.getWulinShenghui_Mengzhu(), 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Tianwang()
        {
            DataInit_WulinShenghui_Tianwang();
            return actionWulinShenghui_Role(DataGamePost.getWulinShenghui_Tianwang(), 3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Hufa()
        {
            DataInit_WulinShenghui_Hufa();
            return actionWulinShenghui_Role(DataGamePost.getWulinShenghui_Hufa(), 4);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Role(MemoryStream ms, int sclass)
        {
            // On a server message the message is returned as is and sclass goes unused.
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_wulinshenghui_list(ms, 1, sclass);
            }
            return errorcode;
        }

        //【获取：武林盛会-盟主列表】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_MengzhuList()
        {
            DataInit_WulinShenghui_MengzhuList();
            // The leader list follows the same check-then-read order as the roles.
            MemoryStream ms = DataGamePost.getWulinShenghui_MengzhuList();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_wulinshenghui_mengzhulist(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：武林盛会-行动力】the first action of each role; the reply text is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Shenren_Action()
        {
            // The first actions differ only in the request, and the reading is shared in
            // actionWulinShenghui_Action1.
            return actionWulinShenghui_Action1(DataGamePost.getWulinShenghui_Shenren_Action1());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Mengzhu_Action()
        {
            return actionWulinShenghui_Action1(DataGamePost.getWulinShenghui_Mengzhu_Action1());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Tianwang_Action()
        {
            return actionWulinShenghui_Action1(DataGamePost.getWulinShenghui_Tianwang_Action1());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Hufa_Action()
        {
            return actionWulinShenghui_Action1(DataGamePost.getWulinShenghui_Hufa_Action1());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Action1(MemoryStream ms)
        {
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // When there is no server message, the TestFx reader's text is the result.
                errorcode = TestFx.code_fx_wulinshenghui_action1(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：武林盛会-击杀怪物】the second action, read as actionWulinShenghui_Tianwang_Action2 does.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Shenren_Action2()
        {
            // Only the request differs per role; the reply goes to actionWulinShenghui_Action2.
            return actionWulinShenghui_Action2(DataGamePost.getWulinShenghui_Shenren_Action2());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Mengzhu_Action2()
        {
            return actionWulinShenghui_Action2(DataGamePost.getWulinShenghui_Mengzhu_Action2());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Hufa_Action2()
        {
            return actionWulinShenghui_Action2(DataGamePost.getWulinShenghui_Hufa_Action2());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Action2(MemoryStream ms)
        {
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // The second action is read by DataGameFx.WulinShenghui.Action2, not by a TestFx
                // reader, and its text is returned.
                errorcode = DataGameFx.WulinShenghui.Action2(ms);
            }
            return errorcode;
        }

        //【操作动作：武林盛会-领取奖励】the third action, as actionWulinShenghui_Tianwang_Reward.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Shenren_Reward()
        {
            // The reward is posted as the role's third action request.
            return actionWulinShenghui_Reward(DataGamePost.getWulinShenghui_Shenren_Action3());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Mengzhu_Reward()
        {
            return actionWulinShenghui_Reward(DataGamePost.getWulinShenghui_Mengzhu_Action3());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Hufa_Reward()
        {
            return actionWulinShenghui_Reward(DataGamePost.getWulinShenghui_Hufa_Action3());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Reward(MemoryStream ms)
        {
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // When there is no server message the reply is not read; the result is the
                // player's username followed by a fixed claim text.
                errorcode = DataGameUser.Base.username + "領取全勤獎勵";
            }
            return errorcode;
        }
    }
}
