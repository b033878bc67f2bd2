/*
 * Refreshes the form's labels and lists from the DataGameUser snapshot: the kungfu summary and
 * equipped slots, the Neigong and Waigong skill lists, the login reward state, player and system
 * mail, and the Banghui and Bangzhan rankings. Most methods walk parallel arrays on DataGameUser,
 * where each column has its own array and one index ties the columns together. They turn each
 * entry into strings and write them into labels or ListView rows, taking fixed texts and
 * separators from StringTable.GetString. The two skill-list methods fill two lists each and then
 * call FaceShow_AutoTask_Set_Kungfu_Select. Three methods end with Application.DoEvents so the
 * form can repaint before control returns. The shown code only reads game data and writes to
 * controls.
 */
using System.Text;
namespace melnonia
{
    public partial class FormMain
    {
        #region "界面刷新 - 系 - 功夫"
        /// <summary>
        /// 界面刷写 - 刷新 - 系 - 基本功夫
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Kungfu_Base()
        {
            // ganwu and jingjie are already strings and go straight into labels; num, nummax and
            // zhanli are formatted with ToString.
            labKungfuBaseGanwu.Text = DataGameUser.Kungfu.ganwu;
            labKungfuBaseJingjie.Text = DataGameUser.Kungfu.jingjie;
            // Shown as num, then a string-table separator, then nummax: num 3 and nummax 8 give
            // "3", the separator, then "8".
            labKungfuBaseNum.Text = DataGameUser.Kungfu.num.ToString() + StringTable.StringTable.GetString(66234) + DataGameUser.Kungfu.nummax.ToString();
            labKungfuBaseZhanli.Text = DataGameUser.Kungfu.zhanli.ToString();
            // Each SetKungfu index pairs a skill_id with a slot number in pos; a blank id means
            // nothing is placed there, and the empty branch skips it.
            for (int i = 0; i < DataGameUser.Kungfu.SetKungfu.skill_id.Length; i++)
            {
                if (DataGameUser.Kungfu.SetKungfu.skill_id[i] == "")
                {
                }
                else
                {
                    // Finds the placed skill among the Waigong entries by skill_id to get its name
                    // and levels; the loop bound is name.Length but skill_id, level and levelmax
                    // are indexed with j, so those arrays must be at least as long as name.
                    for (int j = 0; j < DataGameUser.Kungfu.Waigong.name.Length; j++)
                    {
                        // Blank Waigong ids are passed over so they can never match; a blank set
                        // id never reaches this loop.
                        if (DataGameUser.Kungfu.Waigong.skill_id[j] == "")
                        {
                        }
                        else if (DataGameUser.Kungfu.Waigong.skill_id[j] == DataGameUser.Kungfu.SetKungfu.skill_id[i])
                        {
                            // pos selects one of four label groups; a pos outside 1 to 4 matches
                            // no case, so the skill is found but nothing is written.
                            switch (DataGameUser.Kungfu.SetKungfu.pos[i])
                            {
                                case 1:
                                    labKungfuSet1Name.Text = DataGameUser.Kungfu.Waigong.name[j];
                                    // The level text is level, a separator, then levelmax, with
                                    // each slot reading its own string-table entry for the
                                    // separator; the slot's Clear label is then made visible.
                                    labKungfuSet1Level.Text = DataGameUser.Kungfu.Waigong.level[j].ToString() + StringTable.StringTable.GetString(66240) + DataGameUser.Kungfu.Waigong.levelmax[j].ToString();
                                    labKungfuSet1Clear.Visible = true;
                                    break;
                                case 2:
                                    labKungfuSet2Name.Text = DataGameUser.Kungfu.Waigong.name[j];
                                    labKungfuSet2Level.Text = DataGameUser.Kungfu.Waigong.level[j].ToString() + StringTable.StringTable.GetString(66246) + DataGameUser.Kungfu.Waigong.levelmax[j].ToString();
                                    labKungfuSet2Clear.Visible = true;
                                    break;
                                case 3:
                                    labKungfuSet3Name.Text = DataGameUser.Kungfu.Waigong.name[j];
                                    labKungfuSet3Level.Text = DataGameUser.Kungfu.Waigong.level[j].ToString() + StringTable.StringTable.GetString(66252) + DataGameUser.Kungfu.Waigong.levelmax[j].ToString();
                                    labKungfuSet3Clear.Visible = true;
                                    break;
                                case 4:
                                    labKungfuSet4Name.Text = DataGameUser.Kungfu.Waigong.name[j];
                                    labKungfuSet4Level.Text = DataGameUser.Kungfu.Waigong.level[j].ToString() + StringTable.StringTable.GetString(66258) + DataGameUser.Kungfu.Waigong.levelmax[j].ToString();
                                    labKungfuSet4Clear.Visible = true;
                                    break;
                            }
                            // Stops the Waigong scan at the first match, so if two entries share a
                            // skill_id only the earlier one is shown.
                            break;
                        }
                    }
                }
            }
            // Lets the message loop handle pending paint and input messages so the new label texts
            // show before the caller goes on.
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 系 - 内功
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Kungfu_Neigong()
        {
            // Reusable 13-column row buffer; every slot is overwritten for each skill, and each
            // ListViewItem gets a fresh array built from it, so later rows never change earlier
            // ones.
            string[] skill = new string[13];
            // Both lists are emptied and put into update mode before refilling, so each repaints
            // once at EndUpdate instead of once per row.
            lvAutoTaskSetKungfuNeigong.Items.Clear();
            lvAutoTaskSetKungfuNeigong.BeginUpdate();
            lvKungfuNeigong.Items.Clear();
            lvKungfuNeigong.BeginUpdate();
            // Entries are packed from the front and the first blank name ends the list; because no
            // row is skipped, i equals the index of the row just added, which the Items[i] lookups
            // below depend on.
            for (int i = 0; i < DataGameUser.Kungfu.Neigong.name.Length; i++)
            {
                if (DataGameUser.Kungfu.Neigong.name[i] == "")
                {
                    break;
                }
                else
                {
                    skill[0] = DataGameUser.Kungfu.Neigong.skill_id[i];
                    skill[1] = DataGameUser.Kungfu.Neigong.name[i];
                    // level 3 with levelmax 10 gives "3", the separator, then "10".
                    skill[2] = DataGameUser.Kungfu.Neigong.level[i].ToString() + StringTable.StringTable.GetString(66264) + DataGameUser.Kungfu.Neigong.levelmax[i].ToString();
                    // State column: level 0, level equal to levelmax, and everything else each map
                    // to a different string-table text; the checks run in this order, so a skill
                    // with level 0 and levelmax 0 takes the first branch.
                    if (DataGameUser.Kungfu.Neigong.level[i] == 0)
                    {
                        skill[3] = StringTable.StringTable.GetString(66270);
                    }
                    else if (DataGameUser.Kungfu.Neigong.level[i] == DataGameUser.Kungfu.Neigong.levelmax[i])
                    {
                        skill[3] = StringTable.StringTable.GetString(66280);
                    }
                    else
                    {
                        skill[3] = StringTable.StringTable.GetString(66288);
                    }
                    skill[4] = DataGameUser.Kungfu.Neigong.xiaoguo[i];
                    skill[5] = DataGameUser.Kungfu.Neigong.xiaoguonext[i];
                    // upneedtime holds seconds and is formatted by Util.getTimeFromSec; the other
                    // requirement columns are copied as stored.
                    skill[6] = Util.getTimeFromSec(DataGameUser.Kungfu.Neigong.upneedtime[i]);
                    skill[7] = DataGameUser.Kungfu.Neigong.upneedlevel[i];
                    skill[8] = DataGameUser.Kungfu.Neigong.upneedganwu[i];
                    skill[9] = DataGameUser.Kungfu.Neigong.upneedjingjie[i];
                    skill[10] = DataGameUser.Kungfu.Neigong.upneedmiji[i];
                    skill[11] = DataGameUser.Kungfu.Neigong.upneedbackkungfu[i];
                    skill[12] = DataGameUser.Kungfu.Neigong.desc[i];
                    // The main list gets all 13 columns in buffer order, with skill_id first.
                    lvKungfuNeigong.Items.Add(new System.Windows.Forms.ListViewItem(new[] { skill[0], skill[1], skill[2], skill[3], skill[4], skill[5], skill[6], skill[7], skill[8], skill[9], skill[10], skill[11], skill[12] }));
                    // Must be false for the ForeColor set on single subitems below to show instead
                    // of the item's own style.
                    lvKungfuNeigong.Items[i].UseItemStyleForSubItems = false;
                    // The auto-task list gets a five-column subset: name, level text, state,
                    // xiaoguo, then skill_id moved to the end, which is why its state column is
                    // index 2 rather than 3.
                    lvAutoTaskSetKungfuNeigong.Items.Add(new System.Windows.Forms.ListViewItem(new[] { skill[1], skill[2], skill[3], skill[4], skill[0] }));
                    lvAutoTaskSetKungfuNeigong.Items[i].UseItemStyleForSubItems = false;
                    // Same three-way split as the state text: level 0 takes a color parsed by
                    // ColorTranslator.FromHtml from a string-table entry, each list reading its
                    // own entry; max level is Tomato; rows in between keep the default color.
                    if (DataGameUser.Kungfu.Neigong.level[i] == 0)
                    {
                        lvKungfuNeigong.Items[i].SubItems[3].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(66298));
                        lvAutoTaskSetKungfuNeigong.Items[i].SubItems[2].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(66316));
                    }
                    else if (DataGameUser.Kungfu.Neigong.level[i] == DataGameUser.Kungfu.Neigong.levelmax[i])
                    {
                        lvKungfuNeigong.Items[i].SubItems[3].ForeColor = System.Drawing.Color.Tomato;
                        lvAutoTaskSetKungfuNeigong.Items[i].SubItems[2].ForeColor = System.Drawing.Color.Tomato;
                    }
                }
            }
            // Each list repaints once here with all rows in place.
            lvKungfuNeigong.EndUpdate();
            lvAutoTaskSetKungfuNeigong.EndUpdate();
            System.Windows.Forms.Application.DoEvents();
            // Called only after both lists are fully rebuilt and out of update mode.
            FaceShow_AutoTask_Set_Kungfu_Select();//刷新界面 - 选择学习内功
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 系 - 外功
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Kungfu_Waigong()
        {
            // Same flow as FaceShow_Kungfu_Neigong over the Waigong arrays with its own
            // string-table entries; the only extra step is the highlight of skills placed in
            // SetKungfu slots.
            string[] skill = new string[13];
            lvAutoTaskSetKungfuWaigong.Items.Clear();
            lvAutoTaskSetKungfuWaigong.BeginUpdate();
            lvKungfuWaigong.Items.Clear();
            lvKungfuWaigong.BeginUpdate();
            // The first blank name ends the list, keeping i equal to the row index used by
            // Items[i].
            for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
            {
                if (DataGameUser.Kungfu.Waigong.name[i] == "")
                {
                    break;
                }
                else
                {
                    skill[0] = DataGameUser.Kungfu.Waigong.skill_id[i];
                    skill[1] = DataGameUser.Kungfu.Waigong.name[i];
                    // level 5 with levelmax 5 gives "5", the separator, "5", and the state check
                    // below takes the max-level branch.
                    skill[2] = DataGameUser.Kungfu.Waigong.level[i].ToString() + StringTable.StringTable.GetString(66334) + DataGameUser.Kungfu.Waigong.levelmax[i].ToString();
                    if (DataGameUser.Kungfu.Waigong.level[i] == 0)
                    {
                        skill[3] = StringTable.StringTable.GetString(66340);
                    }
                    else if (DataGameUser.Kungfu.Waigong.level[i] == DataGameUser.Kungfu.Waigong.levelmax[i])
                    {
                        skill[3] = StringTable.StringTable.GetString(66350);
                    }
                    else
                    {
                        skill[3] = StringTable.StringTable.GetString(66358);
                    }
                    skill[4] = DataGameUser.Kungfu.Waigong.xiaoguo[i];
                    skill[5] = DataGameUser.Kungfu.Waigong.xiaoguonext[i];
                    skill[6] = Util.getTimeFromSec(DataGameUser.Kungfu.Waigong.upneedtime[i]);
                    skill[7] = DataGameUser.Kungfu.Waigong.upneedlevel[i];
                    skill[8] = DataGameUser.Kungfu.Waigong.upneedganwu[i];
                    skill[9] = DataGameUser.Kungfu.Waigong.upneedjingjie[i];
                    skill[10] = DataGameUser.Kungfu.Waigong.upneedmiji[i];
                    skill[11] = DataGameUser.Kungfu.Waigong.upneedbackkungfu[i];
                    skill[12] = DataGameUser.Kungfu.Waigong.desc[i];
                    lvKungfuWaigong.Items.Add(new System.Windows.Forms.ListViewItem(new[] { skill[0], skill[1], skill[2], skill[3], skill[4], skill[5], skill[6], skill[7], skill[8], skill[9], skill[10], skill[11], skill[12] }));
                    lvKungfuWaigong.Items[i].UseItemStyleForSubItems = false;
                    lvAutoTaskSetKungfuWaigong.Items.Add(new System.Windows.Forms.ListViewItem(new[] { skill[1], skill[2], skill[3], skill[4], skill[0] }));
                    lvAutoTaskSetKungfuWaigong.Items[i].UseItemStyleForSubItems = false;
                    // Turns the skill name green in both lists when its skill_id is found in any
                    // non-blank SetKungfu slot; the name is subitem 1 in the main list and subitem
                    // 0 in the auto-task list because of the column reorder.
                    for (int j = 0; j < DataGameUser.Kungfu.SetKungfu.skill_id.Length; j++)
                    {
                        if (DataGameUser.Kungfu.SetKungfu.skill_id[j] == "")
                        {
                            continue;
                        }
                        else if (DataGameUser.Kungfu.SetKungfu.skill_id[j] == DataGameUser.Kungfu.Waigong.skill_id[i])
                        {
                            lvKungfuWaigong.Items[i].SubItems[1].ForeColor = System.Drawing.Color.Green;
                            lvAutoTaskSetKungfuWaigong.Items[i].SubItems[0].ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    // State column colors follow the Neigong rule: level 0 uses a string-table
                    // HTML color, max level uses Tomato, anything else keeps the default.
                    if (DataGameUser.Kungfu.Waigong.level[i] == 0)
                    {
                        lvKungfuWaigong.Items[i].SubItems[3].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(66368));
                        lvAutoTaskSetKungfuWaigong.Items[i].SubItems[2].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(66386));
                    }
                    else if (DataGameUser.Kungfu.Waigong.level[i] == DataGameUser.Kungfu.Waigong.levelmax[i])
                    {
                        lvKungfuWaigong.Items[i].SubItems[3].ForeColor = System.Drawing.Color.Tomato;
                        lvAutoTaskSetKungfuWaigong.Items[i].SubItems[2].ForeColor = System.Drawing.Color.Tomato;
                    }
                }
            }
            lvKungfuWaigong.EndUpdate();
            lvAutoTaskSetKungfuWaigong.EndUpdate();
            System.Windows.Forms.Application.DoEvents();
            // Runs after both Waigong lists are complete, as in the Neigong refresh.
            FaceShow_AutoTask_Set_Kungfu_Select();//刷新界面 - 选择学习外功
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region "界面刷新 - 五：福利"
        /// <summary>
        /// 界面刷写 - 刷新 - 福利 - 每日登录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_LoginReward()
        {
            // When toDayLogin is true the sign label turns green and only the action button is
            // enabled; when false the label is black and only the sign button is enabled, so
            // exactly one of the two buttons can be clicked.
            if (DataGameUser.LoginReward.toDayLogin)
            {
                labLoginRewardSign.Text = StringTable.StringTable.GetString(66404);
                labLoginRewardSign.ForeColor = System.Drawing.Color.Green;
                btnLoginRewardSign.Enabled = false;
                btnLoginRewardAction.Enabled = true;
            }
            else
            {
                labLoginRewardSign.Text = StringTable.StringTable.GetString(66414);
                labLoginRewardSign.ForeColor = System.Drawing.Color.Black;
                btnLoginRewardSign.Enabled = true;
                btnLoginRewardAction.Enabled = false;
            }
            string lasttime = "";
            // mode 4 shows a fixed string-table text; any other mode shows lasttime, held in
            // seconds, formatted by Util.getTimeFromSec.
            if (DataGameUser.LoginReward.mode == 4)
            {
                lasttime = StringTable.StringTable.GetString(66424);
            }
            else
            {
                lasttime = Util.getTimeFromSec(DataGameUser.LoginReward.lasttime).ToString();
            }
            labLoginRewardLastTime.Text = lasttime;
            // Same num, separator, nummax layout as the kungfu count.
            labLoginRewardNum.Text = DataGameUser.LoginReward.num.ToString() + StringTable.StringTable.GetString(66438) + DataGameUser.LoginReward.nummax.ToString();
        }
        #endregion

        #region "界面刷新 - 三:日志 - 邮件"
        /// <summary>
        /// 界面刷写 - 刷新 - 日志 - 邮件 - 玩家
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Mail_List_Player()
        {
            // Cleared before BeginUpdate, so every call rebuilds the list from scratch.
            lvMailListPlayer.Items.Clear();
            lvMailListPlayer.BeginUpdate();
            // Six columns: id, status text, sender, send time, title, content.
            string[] mail = new string[6];
            // The first blank id ends the list, so i matches the index of the row just added for
            // the Items[i] lookups below.
            for (int i = 0; i < DataGameUser.Mail.List_Player.id.Length; i++)
            {
                if (DataGameUser.Mail.List_Player.id[i] == "")
                {
                    break;
                }
                else
                {
                    mail[0] = DataGameUser.Mail.List_Player.id[i];
                    // status is compared with two string-table values and each match is mapped to
                    // its own display text.
                    if (DataGameUser.Mail.List_Player.status[i] == StringTable.StringTable.GetString(66448))
                    {
                        mail[1] = StringTable.StringTable.GetString(66454);
                    }
                    else if (DataGameUser.Mail.List_Player.status[i] == StringTable.StringTable.GetString(66462))
                    {
                        mail[1] = StringTable.StringTable.GetString(66468);
                    }
                    mail[2] = DataGameUser.Mail.List_Player.sendname[i];
                    // A sendtime of 0 or less shows an empty cell; a positive value is converted
                    // by Util.getDateTimeFromTS and its ToString text is shown.
                    if (DataGameUser.Mail.List_Player.sendtime[i] > 0)
                    {
                        mail[3] = Util.getDateTimeFromTS(DataGameUser.Mail.List_Player.sendtime[i]).ToString();
                    }
                    else
                    {
                        mail[3] = "";
                    }
                    mail[4] = DataGameUser.Mail.List_Player.title[i];
                    mail[5] = DataGameUser.Mail.List_Player.content[i];
                    lvMailListPlayer.Items.Add(new System.Windows.Forms.ListViewItem(new[] { mail[0], mail[1], mail[2], mail[3], mail[4], mail[5] }));
                    // Needed so the per-subitem fonts set below take effect.
                    lvMailListPlayer.Items[i].UseItemStyleForSubItems = false;
                    // Rows whose status equals this string-table value use a regular font and all
                    // others bold, across all six cells; the loop bound must match the column
                    // count, so adding a column means changing both the array and these loops.
                    if (DataGameUser.Mail.List_Player.status[i] == StringTable.StringTable.GetString(66476))
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            lvMailListPlayer.Items[i].SubItems[j].Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Regular);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            lvMailListPlayer.Items[i].SubItems[j].Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
                        }
                    }
                }
            }
            lvMailListPlayer.EndUpdate();
            // The count label is set after rebuilding, so it equals the number of entries before
            // the first blank id.
            labMailListPlayerNum.Text = lvMailListPlayer.Items.Count.ToString();
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 日志 - 邮件 - 系统
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Mail_List_System()
        {
            // Same flow as the player mail list, with nine columns: the six player-mail columns
            // followed by gold, silver and file.
            lvMailListSystem.Items.Clear();
            lvMailListSystem.BeginUpdate();
            string[] mail = new string[9];
            for (int i = 0; i < DataGameUser.Mail.List_System.id.Length; i++)
            {
                if (DataGameUser.Mail.List_System.id[i] == "")
                {
                    break;
                }
                else
                {
                    mail[0] = DataGameUser.Mail.List_System.id[i];
                    if (DataGameUser.Mail.List_System.status[i] == StringTable.StringTable.GetString(66482))
                    {
                        mail[1] = StringTable.StringTable.GetString(66488);
                    }
                    else if (DataGameUser.Mail.List_System.status[i] == StringTable.StringTable.GetString(66496))
                    {
                        mail[1] = StringTable.StringTable.GetString(66502);
                    }
                    mail[2] = DataGameUser.Mail.List_System.sendname[i];
                    // A sendtime of 0 or less shows an empty cell; positive values go through
                    // Util.getDateTimeFromTS.
                    if (DataGameUser.Mail.List_System.sendtime[i] > 0)
                    {
                        mail[3] = Util.getDateTimeFromTS(DataGameUser.Mail.List_System.sendtime[i]).ToString();
                    }
                    else
                    {
                        mail[3] = "";
                    }
                    mail[4] = DataGameUser.Mail.List_System.title[i];
                    mail[5] = DataGameUser.Mail.List_System.content[i];
                    mail[6] = DataGameUser.Mail.List_System.gold[i];
                    mail[7] = DataGameUser.Mail.List_System.silver[i];
                    mail[8] = DataGameUser.Mail.List_System.file[i];
                    lvMailListSystem.Items.Add(new System.Windows.Forms.ListViewItem(new[] { mail[0], mail[1], mail[2], mail[3], mail[4], mail[5], mail[6], mail[7], mail[8] }));
                    lvMailListSystem.Items[i].UseItemStyleForSubItems = false;
                    // Regular font for this one status value and bold for every other, over all
                    // nine cells; the bound 9 must match the column count.
                    if (DataGameUser.Mail.List_System.status[i] == StringTable.StringTable.GetString(66510))
                    {
                        for (int j = 0; j < 9; j++)
                        {
                            lvMailListSystem.Items[i].SubItems[j].Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Regular);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 9; j++)
                        {
                            lvMailListSystem.Items[i].SubItems[j].Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
                        }
                    }
                }
            }
            lvMailListSystem.EndUpdate();
            // Shows the number of rows just built.
            labMailListSystemNum.Text = lvMailListSystem.Items.Count.ToString();
        }
        #endregion

        #region "界面刷新 - 四：排行"
        /// <summary>
        /// 界面刷写 - 刷新 - 排行 - 帮会 - 等级
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Rank_Banghui_Level()
        {
            // Builds seven columns per row: id, top, name, master, level, member text and money.
            lvRankBanghuiLevel.BeginUpdate();
            string[] rank = new string[8];
            // ib counts rows actually added and can differ from i, because blank ids are skipped
            // instead of ending the loop; with ids "a", "", "b", at i = 2 ib is 1 and Items[1] is
            // the "b" row.
            int ib = 0;//我的帮会编号
            string mytop = "";//我的排名                       
            for (int i = 0; i < DataGameUser.Rank.Banghui.Level.id.Length; i++)
            {
                if (DataGameUser.Rank.Banghui.Level.id[i] != "")
                {
                    rank[0] = DataGameUser.Rank.Banghui.Level.id[i];
                    rank[1] = DataGameUser.Rank.Banghui.Level.top[i];
                    rank[2] = DataGameUser.Rank.Banghui.Level.name[i];
                    rank[3] = DataGameUser.Rank.Banghui.Level.master[i];
                    rank[4] = DataGameUser.Rank.Banghui.Level.level[i];
                    // num and nummax are strings here, joined with a string-table separator
                    // between them.
                    rank[5] = DataGameUser.Rank.Banghui.Level.num[i] + StringTable.StringTable.GetString(66516) + DataGameUser.Rank.Banghui.Level.nummax[i];
                    rank[6] = DataGameUser.Rank.Banghui.Level.money[i];
                    lvRankBanghuiLevel.Items.Add(new System.Windows.Forms.ListViewItem(new[] { rank[0], rank[1], rank[2], rank[3], rank[4], rank[5], rank[6] }));
                    // The row matching DataGameUser.BangHui.name by name gets its name cell
                    // colored OrangeRed; UseItemStyleForSubItems is turned off first so that color
                    // shows.
                    if (DataGameUser.Rank.Banghui.Level.name[i] == DataGameUser.BangHui.name)
                    {
                        lvRankBanghuiLevel.Items[ib].UseItemStyleForSubItems = false;
                        lvRankBanghuiLevel.Items[ib].SubItems[2].ForeColor = System.Drawing.Color.OrangeRed;
                        // Only the first matching row's top value is kept; later rows with the
                        // same name are still colored but leave the label unchanged.
                        if (mytop == "")
                        {
                            mytop = DataGameUser.Rank.Banghui.Level.top[i];
                        }
                    }
                    ib = ib + 1;
                }
            }
            lvRankBanghuiLevel.EndUpdate();
            // With no matching row the label gets a fixed string-table text instead of a rank.
            if (mytop == "")
            {
                labRankBanghuiLevel_Top.Text = StringTable.StringTable.GetString(66522);
            }
            else
            {
                labRankBanghuiLevel_Top.Text = mytop;
            }
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 排行 - 帮会 - 财富
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Rank_Banghui_Money()
        {
            // Same flow as FaceShow_Rank_Banghui_Level over the Money arrays, with its own
            // string-table separator and fallback text.
            lvRankBanghuiMoney.BeginUpdate();
            string[] rank = new string[8];
            // ib indexes rows added, not source entries, because blank ids are skipped rather than
            // ending the loop.
            int ib = 0;//我的帮会编号
            string mytop = "";//我的排名                       
            for (int i = 0; i < DataGameUser.Rank.Banghui.Money.id.Length; i++)
            {
                if (DataGameUser.Rank.Banghui.Money.id[i] != "")
                {
                    rank[0] = DataGameUser.Rank.Banghui.Money.id[i];
                    rank[1] = DataGameUser.Rank.Banghui.Money.top[i];
                    rank[2] = DataGameUser.Rank.Banghui.Money.name[i];
                    rank[3] = DataGameUser.Rank.Banghui.Money.master[i];
                    rank[4] = DataGameUser.Rank.Banghui.Money.level[i];
                    rank[5] = DataGameUser.Rank.Banghui.Money.num[i] + StringTable.StringTable.GetString(66528) + DataGameUser.Rank.Banghui.Money.nummax[i];
                    rank[6] = DataGameUser.Rank.Banghui.Money.money[i];
                    lvRankBanghuiMoney.Items.Add(new System.Windows.Forms.ListViewItem(new[] { rank[0], rank[1], rank[2], rank[3], rank[4], rank[5], rank[6] }));
                    // The own row, found by name, is colored OrangeRed and its top value is
                    // recorded once, from the first match.
                    if (DataGameUser.Rank.Banghui.Money.name[i] == DataGameUser.BangHui.name)
                    {
                        lvRankBanghuiMoney.Items[ib].UseItemStyleForSubItems = false;
                        lvRankBanghuiMoney.Items[ib].SubItems[2].ForeColor = System.Drawing.Color.OrangeRed;
                        if (mytop == "")
                        {
                            mytop = DataGameUser.Rank.Banghui.Money.top[i];
                        }
                    }
                    ib = ib + 1;
                }
            }
            lvRankBanghuiMoney.EndUpdate();
            // No match shows the fallback string-table text.
            if (mytop == "")
            {
                labRankBanghuiMoney_Top.Text = StringTable.StringTable.GetString(66534);
            }
            else
            {
                labRankBanghuiMoney_Top.Text = mytop;
            }
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 排行 - 帮会 - 人数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Rank_Banghui_Num()
        {
            // Same flow as FaceShow_Rank_Banghui_Level over the Num arrays, with its own separator
            // and fallback text.
            lvRankBanghuiNum.BeginUpdate();
            string[] rank = new string[8];
            // ib keeps the row index of the item just added while i walks source entries, some of
            // which may be blank.
            int ib = 0;//我的帮会编号
            string mytop = "";//我的排名                       
            for (int i = 0; i < DataGameUser.Rank.Banghui.Num.id.Length; i++)
            {
                if (DataGameUser.Rank.Banghui.Num.id[i] != "")
                {
                    rank[0] = DataGameUser.Rank.Banghui.Num.id[i];
                    rank[1] = DataGameUser.Rank.Banghui.Num.top[i];
                    rank[2] = DataGameUser.Rank.Banghui.Num.name[i];
                    rank[3] = DataGameUser.Rank.Banghui.Num.master[i];
                    rank[4] = DataGameUser.Rank.Banghui.Num.level[i];
                    rank[5] = DataGameUser.Rank.Banghui.Num.num[i] + StringTable.StringTable.GetString(66540) + DataGameUser.Rank.Banghui.Num.nummax[i];
                    rank[6] = DataGameUser.Rank.Banghui.Num.money[i];
                    lvRankBanghuiNum.Items.Add(new System.Windows.Forms.ListViewItem(new[] { rank[0], rank[1], rank[2], rank[3], rank[4], rank[5], rank[6] }));
                    // Name match against DataGameUser.BangHui.name selects the highlighted row and
                    // the first rank shown in the label.
                    if (DataGameUser.Rank.Banghui.Num.name[i] == DataGameUser.BangHui.name)
                    {
                        lvRankBanghuiNum.Items[ib].UseItemStyleForSubItems = false;
                        lvRankBanghuiNum.Items[ib].SubItems[2].ForeColor = System.Drawing.Color.OrangeRed;
                        if (mytop == "")
                        {
                            mytop = DataGameUser.Rank.Banghui.Num.top[i];
                        }
                    }
                    ib = ib + 1;
                }
            }
            lvRankBanghuiNum.EndUpdate();
            // No match shows the fallback string-table text.
            if (mytop == "")
            {
                labRankBanghuiNum_Top.Text = StringTable.StringTable.GetString(66546);
            }
            else
            {
                labRankBanghuiNum_Top.Text = mytop;
            }
        }


        /// <summary>
        /// 界面刷写 - 刷新 - 排行 - 帮战 - 临安
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Rank_Bangzhan_Linan()
        {
            // Builds seven columns per row: id, top, name, master, level, zhanji and num; blank
            // ids are skipped, and no row is highlighted and no rank label is set.
            lvRankBangzhanLinan.BeginUpdate();
            string[] rank = new string[7];
            for (int i = 0; i < DataGameUser.Rank.Bangzhan.Linan.id.Length; i++)
            {
                // A blank id skips only that entry, so later non-blank entries are still added.
                if (DataGameUser.Rank.Bangzhan.Linan.id[i] != "")
                {
                    rank[0] = DataGameUser.Rank.Bangzhan.Linan.id[i];
                    rank[1] = DataGameUser.Rank.Bangzhan.Linan.top[i];
                    rank[2] = DataGameUser.Rank.Bangzhan.Linan.name[i];
                    rank[3] = DataGameUser.Rank.Bangzhan.Linan.master[i];
                    rank[4] = DataGameUser.Rank.Bangzhan.Linan.level[i];
                    rank[5] = DataGameUser.Rank.Bangzhan.Linan.zhanji[i];
                    rank[6] = DataGameUser.Rank.Bangzhan.Linan.num[i];
                    lvRankBangzhanLinan.Items.Add(new System.Windows.Forms.ListViewItem(new[] { rank[0], rank[1], rank[2], rank[3], rank[4], rank[5], rank[6] }));
                }
            }
            lvRankBangzhanLinan.EndUpdate();
        }
        #endregion
    }
}
