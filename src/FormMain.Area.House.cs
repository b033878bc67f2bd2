/*
 * Home-area actions. They read the servant-capture (jiepu) page, its servant list and the yard
 * tree; send a servant to work or capture one; fight thieves in the player's own house or in
 * friends' houses; and claim the thief reward. The reads share one pattern: post the request,
 * check Systeminfo for a server message, and otherwise hand the reply to a TestFx reader. Fights
 * go through actionPK. The batch methods walk lvHouseFriendList and stop at a nummax kept in
 * DataGameUser.House, or when DataCommon.Common.exited is set. smode picks the log: 0 the house
 * log, 1 the auto-task log.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：家园-劫仆】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJiepu()
        {
            MemoryStream ms = DataGamePost.getHouseJiepu();
            // A non-empty result is a server message, so it is returned and the reply never
            // reaches the reader.
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_house_jiepu(ms, 1);
            }
            return errorcode;
        }

        //【获取：家园-劫仆手下列表】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJiepuSlaveList()
        {
            MemoryStream ms = DataGamePost.getHouseJiepuSlaveList();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_house_jiepu_slavelist(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：家园-劫仆刷新】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJiepuUpdate()
        {
            return actionDone(DataGamePost.getHouseJiepuUpdate());
        }

        //【操作动作：家园-劫仆放工】designid is the servant sent; the result goes to the house log
        // (smode 0) or the auto-task log (smode 1).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJiepuWork(string listid, string designid, string name, int smode)
        {
            MemoryStream ms = DataGamePost.getHouseJiepuWork(designid);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_house_jiepu_work(ms, 1);
            }
            // The line is logged whether errorcode holds the reader's text or a server message,
            // and the same text is returned.
            actionLogTo(smode, tHouseLog, "家园", "【" + name + "】-> 【放工】：" + errorcode, "放工");
            return errorcode;
        }

        //【操作动作：家园-劫仆抓捕】a fight against the servant's guard.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJiepuZhuapu(string designid, string name, int smode)
        {
            // designid is the fight target, with fight type house_jiepu and no extra parameter.
            string errorcode = actionPK(designid, "house_jiepu", "");
            actionLogTo(smode, tHouseLog, "家园", "【" + name + "】-> 【逮捕】：" + errorcode, "抓捕");
            return errorcode;
        }

        //【操作动作：家园-击盗】fights the thief in the player's own house.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJidao(int smode)
        {
            // The player's own uid is the target, and the thief name already held in DaoZei is the
            // extra fight parameter.
            string errorcode = actionPK(DataGameUser.Base.uid, "house_daozei", DataGameUser.House.DaoZei.pknpcname);
            actionLogTo(smode, tHouseLog, "家园", "击盗【" + DataGameUser.House.DaoZei.pknpcname + "】：" + errorcode, "击盗");
            // The house state is read again after the fight, and only a run by hand (smode 0)
            // redraws the house page.
            actionHouseBase();
            if (smode == 0)
            {
                FaceShow_House_Base();
            }
            return errorcode;
        }

        //【操作动作：家园-好友击盗】target is "uid|label|thief name", as the friend menu builds it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJidaoPK(string target)
        {
            // Split on '|': "1001|击盗|X" gives target 1001 and thief X, while a bare "1001" has no
            // third part, so the thief name is empty.
            string[] part = target.Split('|');
            string npcname = part.Length > 2 ? part[2] : "";
            return actionPK(part[0], "house_daozei", npcname);
        }

        //【操作动作：家园-击盗奖励】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseJidaoJiangli()
        {
            MemoryStream ms = DataGamePost.getHouseJidaoJiangli();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_house_jidao_jiangli(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：家园-好友批量击盗】every friend row with a thief (column 8) while thief fights
        // remain; returns the number of fights made.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionHouseFriendBatJidao(int smode)
        {
            int num = 0;
            for (int i = 0; i < lvHouseFriendList.Items.Count; i++)
            {
                // num counts the fights made in this call on top of DaoZei.num. With DaoZei.num 3
                // and nummax 5, at most two rows fight. exited is checked before every row.
                if (DataGameUser.House.DaoZei.num + num >= DataGameUser.House.DaoZei.nummax || DataCommon.Common.exited)
                {
                    break;
                }
                string uid = lvHouseFriendList.Items[i].SubItems[0].Text;
                string name = lvHouseFriendList.Items[i].SubItems[1].Text;
                // Column 0 is the friend uid, 1 the name and 8 the thief name; a row missing the
                // uid or the thief is skipped and not counted.
                string npcname = lvHouseFriendList.Items[i].SubItems[8].Text;
                if (uid == "" || npcname == "")
                {
                    continue;
                }
                // Builds the uid|label|name form that actionHouseJidaoPK splits; the middle label
                // is not read there.
                string errorcode = actionHouseJidaoPK(uid + "|击盗|" + npcname);
                actionLogTo(smode, tHouseLog, "家园", "【" + name + "】击盗【" + npcname + "】：" + errorcode, "好友击盗");
                // Every attempt counts, including one that returned a server message or lost the
                // fight.
                num++;
                // Pending window messages are handled between requests so the form stays
                // responsive during the loop.
                Application.DoEvents();
            }
            return num;
        }

        //【操作动作：家园-好友批量送花】one flower per friend row while flowers remain; returns the
        // number sent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionHouseFriendBatXianhua(int smode)
        {
            int num = 0;
            for (int i = 0; i < lvHouseFriendList.Items.Count; i++)
            {
                // Same limit rule, using XianHua.num and nummax; rows without a uid are skipped
                // and not counted.
                if (DataGameUser.House.XianHua.num + num >= DataGameUser.House.XianHua.nummax || DataCommon.Common.exited)
                {
                    break;
                }
                string uid = lvHouseFriendList.Items[i].SubItems[0].Text;
                string name = lvHouseFriendList.Items[i].SubItems[1].Text;
                if (uid == "")
                {
                    continue;
                }
                // Each send counts toward the limit whatever text actionHouseXianHua returns.
                string errorcode = actionHouseXianHua(uid, "3");
                actionLogTo(smode, tHouseLog, "家园", "赠送鲜花 [" + name + "]  " + errorcode, "赠送鲜花");
                num++;
                Application.DoEvents();
            }
            return num;
        }

        //【获取：家园-院子大树】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHouseTree()
        {
            MemoryStream ms = DataGamePost.getHouseTree();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_house_tree(ms, 1);
            }
            return errorcode;
        }

        //【日志函数：家园】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionHouseLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            // An empty log class becomes 信息 before the line is added to tHouseLog.
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tHouseLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【家园日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionHouseLogClear()
        {
            tHouseLog.Clear();
        }
    }
}
