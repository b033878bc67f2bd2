using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Web;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Security.Cryptography;
using Microsoft.Win32;

using AxSHDocVw;
using MSXML2;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each action below follows one pattern. It sends a request and passes the response to
        /// Systeminfo. The response goes to a feature parser only when that result passes the
        /// empty-string check. Otherwise the Systeminfo text is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiBaoTunbingTip(string old_row, string old_rank, string target_row, string target_rank)
        {
            MemoryStream data = DataGamePost.getHunshiBaoTunbingTip(old_row, old_rank, target_row, target_rank);
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionHunshiLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            // Lines given no style get "gray02" in the Hunshi log. The KillBeast and Kungfu logs
            // default to "gray01-html".
            if (nclass == "")
            {
                nclass = "gray02";
            }
            this.pp_LogAdd(this.tHunshiLog, txt, nclass, nclass2, nclass3, nclass4);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionHunshiLogClear()
        {
            this.tHunshiLog.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiPuhun()
        {
            // Resets the Hunshi state before parsing, so the list holds only what this response
            // contains.
            this.DataInit_Hunshi_Puhun();
            MemoryStream data = DataGamePost.getHunshiPuhun();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.Hunshi.Puhun(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiPuhunGet(string id)
        {
            MemoryStream data = DataGamePost.getHunshiPuhunGet(id);
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiPuhunGetAll(int smode)
        {
            string msg = "";
            // Refreshes DataGameUser.Hunshi.List first, because the count check and the loop below
            // read that list.
            this.actionHunshiPuhun();
            // With an empty list nothing is collected, and actionHunshi and FaceShow_Hunshi are
            // not run.
            if (DataGameUser.Hunshi.List.num == 0)
            {
                msg = "";
                if (smode == 0)
                {
                    this.actionHunshiLogAdd(msg, "", "gray04-html", "clear", "");
                }
                else
                {
                    if (smode == 1)
                    {
                        this.pp_AutoTaskLogAdd(msg, "gray04-html", "clear", "", "");
                    }
                }
            }
            else
            {
                bool[] savepingzhi = new bool[3];
                if (smode == 0)
                {
                    savepingzhi[0] = this.chkHunshiPuhunSavePingzhi1.Checked;
                    savepingzhi[1] = this.chkHunshiPuhunSavePingzhi2.Checked;
                    savepingzhi[2] = this.chkHunshiPuhunSavePingzhi3.Checked;
                }
                else
                {
                    if (smode == 1)
                    {
                        savepingzhi[0] = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[0];
                        savepingzhi[1] = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[1];
                        savepingzhi[2] = DataGameUser.AutoTask.Set.Hunshi.Puhun.savepingzhi[2];
                    }
                }
                // With no quality to keep, one bulk request collects everything. Otherwise each
                // item is collected separately so the kept qualities can be skipped.
                if (!savepingzhi[0] && !savepingzhi[1] && !savepingzhi[2])
                {
                    msg = actionHunshiPuhunGetAllSys();
                    if (smode == 0)
                    {
                        this.actionHunshiLogAdd(msg, "", "gray04-html", "clear", "");
                    }
                    else
                    {
                        if (smode == 1)
                        {
                            this.pp_AutoTaskLogAdd(msg, "gray04-html", "clear", "", "");
                        }
                    }
                }
                else
                {
                    msg = "";
                    if (smode == 0)
                    {
                        this.actionHunshiLogAdd(msg, "", "gray04-html", "clear", "");
                    }
                    else
                    {
                        if (smode == 1)
                        {
                            this.pp_AutoTaskLogAdd(msg, "gray04-html", "clear", "", "");
                        }
                    }
                    // Reads the parallel arrays id, pingzhi, name and levelStr at the same index
                    // j. The loop stops at the first blank id, so the list is treated as filled
                    // from the front.
                    for (int j = 0; j < DataGameUser.Hunshi.List.id.Length; j++)
                    {
                        if (DataGameUser.Hunshi.List.id[j] == "")
                        {
                            break;
                        }
                        // Each checked box keeps one quality from being collected. savepingzhi[0]
                        // keeps quality 3, [1] keeps 4 and [2] keeps 5. With boxes 1 and 3
                        // checked, only items of quality 4 and of any quality other than 3, 4 or 5
                        // are collected one by one.
                        if (!(savepingzhi[0] && DataGameUser.Hunshi.List.pingzhi[j] == 3) && !(savepingzhi[1] && DataGameUser.Hunshi.List.pingzhi[j] == 4) && !(savepingzhi[2] && DataGameUser.Hunshi.List.pingzhi[j] == 5))
                        {
                            msg = this.actionHunshiPuhunGet(DataGameUser.Hunshi.List.id[j]);
                            msg = string.Concat(new string[]
                            {
                                "",
                                DataGameFx.Common.ToColorString(DataGameUser.Hunshi.List.pingzhi[j] - 1),
                                " ",
                                DataGameUser.Hunshi.List.name[j],
                                DataGameUser.Hunshi.List.levelStr[j],
                                " ",
                                msg
                            });
                            if (smode == 0)
                            {
                                this.actionHunshiLogAdd(msg, "", "", "", "");
                            }
                            else
                            {
                                if (smode == 1)
                                {
                                    this.pp_AutoTaskLogAdd(msg, "", "", "", "");
                                }
                            }
                            if (msg.Contains(""))
                            {
                                break;
                            }
                        }
                    }
                }
                // Runs after the bulk path and the per-item path alike, so the display follows
                // whatever was collected.
                this.actionHunshi();
                this.FaceShow_Hunshi();
            }
            // The caller always gets this fixed result. Per-item outcomes only reach the logs.
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiPuhunGetAllSys()
        {
            MemoryStream data = DataGamePost.getHunshiPuhunGetAll();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHunshiPuhunStart()
        {
            MemoryStream data = DataGamePost.getHunshiPuhunStart();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.Hunshi.PuhunStart(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHuoyaoReward()
        {
            // Resets reward state before this response is parsed.
            this.DataInit_HuoyaoReward();
            MemoryStream data = DataGamePost.getHuoyaoReward();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.HuoyaoReward.Info(data);
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHuoyaoRewardDay()
        {
            MemoryStream data = DataGamePost.getHuoyaoRewardDay();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionHuoyaoRewardUp()
        {
            MemoryStream data = DataGamePost.getHuoyaoRewardUp();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionItemAddBagToStorage(string name)
        {
            // Shares actionItemAddTextboxList, so the same duplicate and separator rules apply to
            // the storage list.
            return this.actionItemAddTextboxList(this.tAutoTaskSetBagToStorageItemNameList, name);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionItemAddDrop(string name)
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionItemAddSell(string name)
        {
            // Shares actionItemAddTextboxList, so the same duplicate and separator rules apply to
            // the sell list.
            return this.actionItemAddTextboxList(this.tAutoTaskSetBagSellItemNameList, name);
        }
        /// <summary>
        /// Adds itemname to a comma-separated list held in the textbox, once only. The match is
        /// exact and case-sensitive, against entries with spaces removed. For example, with "a, b"
        /// in the box, adding "b" changes nothing and adding "c" gives "a, b,c".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionItemAddTextboxList(TextBox textbox, string itemname)
        {
            try
            {
                string tempvalue = textbox.Text.Trim();
                // A blank name leaves the list untouched.
                if (itemname == "")
                {
                    return "";
                }
                bool exists = false;
                if (tempvalue != "")
                {
                    tempvalue = tempvalue.Replace(" ", "");
                    string[] array = tempvalue.Split(new char[]
                    {
                        ','
                    });
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (array[i] == itemname)
                        {
                            exists = true;
                            break;
                        }
                    }
                }
                if (exists)
                {
                    return "";
                }
                // No leading comma is written when the box is empty or holds only whitespace.
                if (tempvalue == "")
                {
                    textbox.AppendText(itemname);
                }
                else
                {
                    textbox.AppendText("," + itemname);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionItemAddUse(string name)
        {
            // Shares actionItemAddTextboxList, so the same duplicate and separator rules apply to
            // the use list.
            return this.actionItemAddTextboxList(this.tAutoTaskSetBagUseItemNameList, name);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeast()
        {
            // Resets beast state before the list is parsed.
            this.DataInit_KillBeast();
            MemoryStream data = DataGamePost.getKillBeast();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.KillBeast.List(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionKillBeastLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            if (nclass == "")
            {
                nclass = "gray01" + "-html";
            }
            this.pp_LogAdd(this.tKillBeastLog, txt, nclass, nclass2, nclass3, nclass4);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionKillBeastLogClear()
        {
            this.tKillBeastLog.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeastPK(string target)
        {
            // Two-step fight. The first response sets DataGameUser.Base.pk_id and pk_date, and the
            // second request sends them back. The steps cannot be swapped.
            MemoryStream data = DataGamePost.getPKgetid(target, "1", "");
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg != "")
            {
                return msg;
            }
            // pk_getid's return value is not used. What matters is the state it leaves in
            // DataGameUser.Base.
            msg = DataGameFx.Game.pk_getid(data);
            // A blank pk_id means no fight id was obtained. No fight request is sent in that case.
            if (!(DataGameUser.Base.pk_id == ""))
            {
                data = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
                msg = DataGameFx.Common.Systeminfo(data);
                if (!(msg == ""))
                {
                    return msg;
                }
                // HTML is stripped from the fight result before it goes into the returned text.
                msg = Util.ClearHTML(DataGameFx.Game.pk_go(data, ""));
                if (!(msg == ""))
                {
                    if (!DataGameUser.Base.pk_win)
                    {
                        return "" + msg;
                    }
                    return "" + msg;
                }
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeastShuiPianHeChen()
        {
            MemoryStream data = DataGamePost.getKillBeastShuiPianHeChen();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "" + DataGameFx.KillBeast.ShuiPianHeChen(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeastUpdate()
        {
            MemoryStream data = DataGamePost.getKillBeastUpdate();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeastUpdate(string id)
        {
            MemoryStream data = DataGamePost.getKillBeastUpdate(id);
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKillBeastUpdatePeiFang()
        {
            MemoryStream data = DataGamePost.getKillBeastUpdatePeiFang();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKuafuZhengba()
        {
            // Resets state before the list is parsed.
            this.DataInit_KuafuZhengba();
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getKuafuZhengba();
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.KuafuZhengba.List(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKuafuZhengba_Canbai(int stype)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            // stype is zero-based here, and the server value is one higher. For example, stype 0
            // is sent as "1".
            data = DataGamePost.getKuafuZhengbaCanbai((stype + 1).ToString());
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.KuafuZhengba.Canbai1(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKuafuZhengba_Canbai_List()
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getKuafuZhengbaCanbaiList();
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.KuafuZhengba.Canbai_List(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfu()
        {
            // Base state is reset once here. actionKungfuWaigong and actionKungfuNeigong each also
            // reset their own part before fetching.
            this.DataInit_Kungfu_Base();
            string msg = "";
            msg = this.actionKungfuWaigong();
            // Both lists are fetched, outer first, but only the Neigong result is returned. The
            // Waigong message is dropped.
            return this.actionKungfuNeigong();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfu_Task()
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getKungfu("task");
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.Kungfu.Waigong(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfu_Task_FinishFuncGuide(string step_id, string func_id)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(DataGamePost.getKungfu_FinishFuncGuide(step_id, func_id));
            if (msg == "")
            {
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuClearLasttime(string type, string queue_code)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(DataGamePost.getKungfuClearLasttime(type, queue_code));
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionKungfuLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            if (nclass == "")
            {
                nclass = "gray01" + "-html";
            }
            this.pp_LogAdd(this.tKungfuLog, txt, nclass, nclass2, nclass3, nclass4);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionKungfuLogClear()
        {
            this.tKungfuLog.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuNeigong()
        {
            this.DataInit_Kungfu_Neigong();
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getKungfu("neigong");
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.Kungfu.Neigong(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuSet(string skill_id, string clear, string pos)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(DataGamePost.getKungfuSet(skill_id, clear, pos));
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuSetClear(string skill_id, string pos)
        {
            // Shares one request with actionKungfuSetUse, and only the mode string differs:
            // "clear" here, "set" there.
            return this.actionKungfuSet(skill_id, "clear", pos);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuSetUse(string skill_id, string pos)
        {
            return this.actionKungfuSet(skill_id, "set", pos);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuUp(string skill_id)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(DataGamePost.getKungfuUp(skill_id));
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionKungfuWaigong()
        {
            this.DataInit_Kungfu_Waigong();
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getKungfu("waigong");
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.Kungfu.Waigong(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionLixianReward(string id)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            data = DataGamePost.getLixianReward(id);
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.LixianReward.GetReward(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionLoginHelpReadData()
        {
            try
            {
                int day_level = 0;
                // A level that does not parse counts as 0. Only players above level 1 get the data
                // loaded.
                int.TryParse(DataGameUser.Base.level, out day_level);
                if (day_level > 1)
                {
                    // Each action is followed by its FaceShow call, which draws the data that
                    // action just loaded.
                    this.actionShopJhqy();
                    this.FaceShow_Shop_Jhqy();
                    // The shop data must be fetched just before this, since the upper limits come
                    // from its daoxin_nummax and ganwu_nummax.
                    this.tAutoTaskSetShopJhqyDaoxinNum.Maximum = (decimal)DataGameUser.Shop.Jhqy.daoxin_nummax;
                    this.tAutoTaskSetShopJhqyGanwuNum.Maximum = (decimal)DataGameUser.Shop.Jhqy.ganwu_nummax;
                    this.actionFB();
                    this.FaceShow_FB_Num();
                    this.FaceShow_FB_List();
                    this.actionTopList();
                    this.FaceShow_TopList();
                    this.actionShopRongyu();
                    this.FaceShow_Shop_Rongyu();
                    this.actionKungfu();
                    this.FaceShow_Kungfu();
                    this.actionKuafuZhengba_Canbai_List();
                    this.actionXialv_List();
                    this.FaceShow_Xialv_List();
                    this.actionXialv_Hotel_GetNum();
                    this.FaceShow_Xialv_Hotel_GetNum();
                    this.actionXialv_Duanwei_Num();
                    this.FaceShow_Xialv_Duanwei();
                    this.actionFudaiReward_List();
                    this.FaceShow_FudaiReward_List();
                    this.actionZhanxiaList();
                    this.FaceShow_Zhanxia_List();
                    // The user ini is created and loaded only after the game data above is
                    // fetched. The auto-task view is drawn from it afterwards.
                    this.pp_CreateUserIni();
                    this.pp_LoadIniUser();
                    this.formset.init_user();
                    this.FaceShow_AutoTask_Set();
                    this.FaceShow_AutoTask_List_Update();
                    this.FaceShow_AutoTask_List_Check();
                    // Lets the form process pending messages so the freshly filled controls
                    // repaint.
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionLoginReward()
        {
            MemoryStream data = DataGamePost.getLoginReward();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = DataGameFx.LoginReward.Info(data);
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionLoginRewardAction()
        {
            MemoryStream data = DataGamePost.getLoginRewardAction();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionLoginRewardSign()
        {
            MemoryStream data = DataGamePost.getLoginRewardSign();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(data);
            if (msg == "")
            {
                msg = "";
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionMailListDel(string id)
        {
            MemoryStream data = new MemoryStream();
            string msg = "";
            msg = DataGameFx.Common.Systeminfo(DataGamePost.getMailDel(id));
            if (msg == "")
            {
                return "";
            }
            return msg;
        }
    }
}
