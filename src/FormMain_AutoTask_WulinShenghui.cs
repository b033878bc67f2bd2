using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;

namespace melnonia
{
    partial class FormMain
    {
        //武林盛会 40
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int actionAutoTask_WulinShenghui()
        {
            // ret counts role actions and reward claims whose reply lacks the "nothing available"
            // marker. Each reward claim counts separately, so one role can add several.
            int ret = 0;
            string page = "";

            //优先获取最新的信息，防止挂机时间过长导致获取不到最新信息
            actionWulinShenghui();
            
            if (!DataGameUser.WulinShenghui.Shenren.action1)
            {
                page = actionWulinShenghui_Shenren_Action();
                pp_AutoTaskLogAdd(page, "神人", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            // Unlike action1, the second action needs both the role's permission flag and the
            // user's per-role setting.
            if (!DataGameUser.WulinShenghui.Shenren.action2 && DataGameUser.WulinShenghui.Shenren.action2quanxian && DataGameUser.AutoTask.Set.WulinShenghui.shenren)
            {
                page = actionWulinShenghui_Shenren_Action2();
                pp_AutoTaskLogAdd(page, "神人", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Shenren.action3 && DataGameUser.WulinShenghui.Shenren.action3num > 0)
            {
                // Claims exactly action3num times without re-reading state. A reply with the
                // marker is not counted, but the loop still goes on.
                for (int j = 0; j < DataGameUser.WulinShenghui.Shenren.action3num; j++)
                {
                    page = actionWulinShenghui_Shenren_Reward();
                    pp_AutoTaskLogAdd(page, "神人", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                    // Reward replies are checked for the longer marker "没有 可 领". A reply with only
                    // "没有 可" still counts here, while the action checks above would not count it.
                    if (!page.Contains("没有 可 领"))
                    {
                        ret++;
                    }
                }
            }


            // The other three roles repeat the same three steps: action, gated second action, then
            // repeated reward claims.
            if (!DataGameUser.WulinShenghui.Mengzhu.action1)
            {
                page = actionWulinShenghui_Mengzhu_Action();
                pp_AutoTaskLogAdd(page, "盟主", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Mengzhu.action2 && DataGameUser.WulinShenghui.Mengzhu.action2quanxian && DataGameUser.AutoTask.Set.WulinShenghui.mengzhu)
            {
                page = actionWulinShenghui_Mengzhu_Action2();
                pp_AutoTaskLogAdd(page, "盟主", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Mengzhu.action3 && DataGameUser.WulinShenghui.Mengzhu.action3num > 0)
            {
                for (int j = 0; j < DataGameUser.WulinShenghui.Mengzhu.action3num; j++)
                {
                    page = actionWulinShenghui_Mengzhu_Reward();
                    pp_AutoTaskLogAdd(page, "盟主", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                    if (!page.Contains("没有 可 领"))
                    {
                        ret++;
                    }
                }
            }


            if (!DataGameUser.WulinShenghui.Tianwang.action1)
            {
                page = actionWulinShenghui_Tianwang_Action();
                pp_AutoTaskLogAdd(page, "天王", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Tianwang.action2 && DataGameUser.WulinShenghui.Tianwang.action2quanxian && DataGameUser.AutoTask.Set.WulinShenghui.tianwang)
            {
                page = actionWulinShenghui_Tianwang_Action2();
                pp_AutoTaskLogAdd(page, "天王", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Tianwang.action3 && DataGameUser.WulinShenghui.Tianwang.action3num > 0)
            {
                for (int j = 0; j < DataGameUser.WulinShenghui.Tianwang.action3num; j++)
                {
                    page = actionWulinShenghui_Tianwang_Reward();
                    pp_AutoTaskLogAdd(page, "天王", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                    if (!page.Contains("没有 可 领"))
                    {
                        ret++;
                    }
                }
            }


            if (!DataGameUser.WulinShenghui.Hufa.action1)
            {
                page = actionWulinShenghui_Hufa_Action();
                pp_AutoTaskLogAdd(page, "护法", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Hufa.action2 && DataGameUser.WulinShenghui.Hufa.action2quanxian && DataGameUser.AutoTask.Set.WulinShenghui.hufa)
            {
                page = actionWulinShenghui_Hufa_Action2();
                pp_AutoTaskLogAdd(page, "护法", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                if (!page.Contains("没有 可"))
                {
                    ret++;
                }
            }
            if (!DataGameUser.WulinShenghui.Hufa.action3 && DataGameUser.WulinShenghui.Hufa.action3num > 0)
            {
                for (int j = 0; j < DataGameUser.WulinShenghui.Hufa.action3num; j++)
                {
                    page = actionWulinShenghui_Hufa_Reward();
                    pp_AutoTaskLogAdd(page, "护法", DataGameUser.AutoTask.autotaskdataTypeList[40], "武林盛会");
                    if (!page.Contains("没有 可 领"))
                    {
                        ret++;
                    }
                }
            }
            // Zero when every step was already done or every reply carried the marker.
            return ret;
        }
    }
}
