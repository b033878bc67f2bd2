/*
 * Refreshes several panels of the main form from the state held in DataGameUser: an item list with
 * counters, two paged bag lists, reward status labels, a 3x3 slot grid with row and column
 * highlighting, a ranking list and a combo box. Every method shown here that reads data first asks
 * DataGameUser.Already for a system code and leaves its controls untouched when that returns
 * false. List views are rebuilt from scratch on each call from parallel arrays that share one
 * index per entry, with item quality mapped to a text colour through DataGameFx.Common.ToColor.
 * The group entry points call their sub-methods in a fixed order.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;

namespace melnonia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes the three panels of this group in a fixed order; each sub-method repeats the
        /// Already check itself, so any of them can also be called alone.
        /// </summary>
        private void FaceShow_Hunshi()
        {
            FaceShow_Hunshi_Puhun();
            FaceShow_Hunshi_Bao1();
            FaceShow_Hunshi_Bao2();
        }
        private void FaceShow_Hunshi_Puhun()
        {
            // If the system is not ready, nothing below runs and the labels and list keep whatever
            // an earlier refresh put there.
            if (DataGameUser.Already(DataGameUser.SystemCodeHunshi))
            {
                labHunshiPuhunNum.Text = DataGameUser.Hunshi.Puhun.lastnum.ToString();
                labHunshiPuhunShuipianNum.Text = DataGameUser.Hunshi.Puhun.shuipian.ToString();
                // Silver is shown scaled down by 10000, so the label shows a coarser unit than the
                // stored amount.
                labHunshiPuhunSilver.Text = (DataGameUser.Hunshi.Puhun.silver / 10000).ToString();
                // The list is emptied and refilled on every call, so rows from an earlier refresh
                // never linger; BeginUpdate holds repainting until EndUpdate below.
                lvHunshiPuhunList.Items.Clear();
                lvHunshiPuhunList.BeginUpdate();
                // One buffer is reused for every row; each ListViewItem gets a fresh array built
                // from its current entries, so later rows do not overwrite earlier ones.
                String[] acontentPuhun = new String[7];
                // List.id, name, levelStr, type, jiacheng, zhanli, exp, expmax and pingzhi are
                // parallel arrays read at the same index i, so all of them must be at least as
                // long as id.
                for (int i = 0; i < DataGameUser.Hunshi.List.id.Length; i++)
                {
                    // The first empty id ends the list: entries after it are never shown, even if
                    // they hold data.
                    if (DataGameUser.Hunshi.List.id[i] == "")
                        break;
                    acontentPuhun[0] = DataGameUser.Hunshi.List.id[i];
                    acontentPuhun[1] = DataGameUser.Hunshi.List.name[i];
                    acontentPuhun[2] = DataGameUser.Hunshi.List.levelStr[i];
                    // The effect column joins the name returned by ReHunshiXiaoguoName for the
                    // type, a plus sign and the bonus, e.g. a name X with jiacheng 5 shows as
                    // "X+5".
                    acontentPuhun[3] = DataGameFx.Common.ReHunshiXiaoguoName(DataGameUser.Hunshi.List.type[i]) + "+" + DataGameUser.Hunshi.List.jiacheng[i];
                    acontentPuhun[4] = DataGameUser.Hunshi.List.zhanli[i];
                    // Experience is shown as current over maximum, e.g. exp 30 and expmax 100 give
                    // "30/100".
                    acontentPuhun[5] = DataGameUser.Hunshi.List.exp[i] + "/" + DataGameUser.Hunshi.List.expmax[i];
                    acontentPuhun[6] = DataGameUser.Hunshi.List.pingzhi[i].ToString();
                    lvHunshiPuhunList.Items.Add(new ListViewItem(
                        new string[] {
                        acontentPuhun[0],
                        acontentPuhun[1],
                        acontentPuhun[2],
                        acontentPuhun[3],
                        acontentPuhun[4],
                        acontentPuhun[5],
                        acontentPuhun[6]
                    }));
                    // Indexing rows by i works here because no entry is skipped before the break,
                    // so row index and array index stay equal. Turning off UseItemStyleForSubItems
                    // is what lets the per-sub-item ForeColor below take effect.
                    lvHunshiPuhunList.Items[i].UseItemStyleForSubItems = false;
                    // Quality is shifted down by one before ToColor, so pingzhi 1 maps to
                    // ToColor(0); only the name column is coloured.
                    lvHunshiPuhunList.Items[i].SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Hunshi.List.pingzhi[i] - 1);
                }
                lvHunshiPuhunList.EndUpdate();
                // The counter reads "num/nummax", e.g. "18/20".
                labHunshiPuhunNumStat.Text = DataGameUser.Hunshi.List.num.ToString() + "/" + DataGameUser.Hunshi.List.nummax.ToString();
                // When the list is full the label gets the "(满)" suffix and turns red; the else
                // branch resets it to black because a previous refresh may have left it red.
                if (DataGameUser.Hunshi.List.numfull)
                {
                    labHunshiPuhunNumStat.Text = labHunshiPuhunNumStat.Text + "(满)";
                    labHunshiPuhunNumStat.ForeColor = Color.Red;
                }
                else
                {
                    labHunshiPuhunNumStat.ForeColor = Color.Black;
                }
            }
            return;
        }
        /// <summary>
        /// Fills the first bag list with every entry whose page is not 2; the second list takes
        /// every entry whose page is not 1, so an entry with any other page value shows in both.
        /// </summary>
        private void FaceShow_Hunshi_Bao1()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeHunshi))
            {
                lvHunshiBao1List.Items.Clear();
                lvHunshiBao1List.BeginUpdate();
                String[] acontentBao1 = new String[7];
                // i walks the data arrays while p counts rows actually added; they differ once a
                // page-2 entry is skipped, so rows must be addressed by p.
                int i, p;
                p = 0;
                for (i = 0; i < DataGameUser.Hunshi.Bao.id.Length; i++)
                {
                    // As in the item list, the first empty id ends the scan.
                    if (DataGameUser.Hunshi.Bao.id[i] == "")
                        break;
                    if (DataGameUser.Hunshi.Bao.page[i] == 2)
                        continue;
                    // Row and rank fill the first two columns, which moves the name to column 2;
                    // that is why SubItems[2] is the one coloured below.
                    acontentBao1[0] = DataGameUser.Hunshi.Bao.row[i].ToString();
                    acontentBao1[1] = DataGameUser.Hunshi.Bao.rank[i].ToString();
                    acontentBao1[2] = DataGameUser.Hunshi.Bao.name[i];
                    acontentBao1[3] = DataGameUser.Hunshi.Bao.levelStr[i];
                    // Same effect text as in the item list: effect name, plus sign, bonus.
                    acontentBao1[4] = DataGameFx.Common.ReHunshiXiaoguoName(DataGameUser.Hunshi.Bao.type[i]) + "+" + DataGameUser.Hunshi.Bao.jiacheng[i];
                    acontentBao1[5] = DataGameUser.Hunshi.Bao.zhanli[i];
                    acontentBao1[6] = DataGameUser.Hunshi.Bao.exp[i] + "/" + DataGameUser.Hunshi.Bao.expmax[i];
                    lvHunshiBao1List.Items.Add(new ListViewItem(
                        new string[] {
                        acontentBao1[0],
                        acontentBao1[1],
                        acontentBao1[2],
                        acontentBao1[3],
                        acontentBao1[4],
                        acontentBao1[5],
                        acontentBao1[6]
                    }));
                    lvHunshiBao1List.Items[p].UseItemStyleForSubItems = false;
                    // Same quality-to-colour shift as above: pingzhi 1 gives ToColor(0).
                    lvHunshiBao1List.Items[p].SubItems[2].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Hunshi.Bao.pingzhi[i] - 1);
                    p++;
                }
                lvHunshiBao1List.EndUpdate();
                // The denominator subtracts locked slots from the page maximum, e.g. num1 12,
                // num1max 50 and num1lock 10 show "12/40".
                labHunshiBao1NumStat.Text = DataGameUser.Hunshi.Bao.num1.ToString() + "/" + (DataGameUser.Hunshi.Bao.num1max - DataGameUser.Hunshi.Bao.num1lock).ToString();
                // numfull is one flag shared by both bag pages, so both counters turn red together
                // even if only one page's numbers look full.
                if (DataGameUser.Hunshi.Bao.numfull)
                {
                    labHunshiBao1NumStat.Text = labHunshiBao1NumStat.Text + "(满)";
                    labHunshiBao1NumStat.ForeColor = Color.Red;
                }
                else
                {

                    labHunshiBao1NumStat.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Mirrors the first bag list with the page filter reversed and the num2 counters.
        /// </summary>
        private void FaceShow_Hunshi_Bao2()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeHunshi))
            {
                // Rebuilt from scratch on each call, like the other lists.
                lvHunshiBao2List.Items.Clear();
                lvHunshiBao2List.BeginUpdate();
                String[] acontentBao2 = new String[7];
                int i, p;
                p = 0;
                for (i = 0; i < DataGameUser.Hunshi.Bao.id.Length; i++)
                {
                    if (DataGameUser.Hunshi.Bao.id[i] == "")
                        break;
                    // Page-1 entries belong to the first list and are skipped here; p again tracks
                    // the row actually added.
                    if (DataGameUser.Hunshi.Bao.page[i] == 1)
                        continue;
                    acontentBao2[0] = DataGameUser.Hunshi.Bao.row[i].ToString();
                    acontentBao2[1] = DataGameUser.Hunshi.Bao.rank[i].ToString();
                    acontentBao2[2] = DataGameUser.Hunshi.Bao.name[i];
                    acontentBao2[3] = DataGameUser.Hunshi.Bao.levelStr[i];
                    acontentBao2[4] = DataGameFx.Common.ReHunshiXiaoguoName(DataGameUser.Hunshi.Bao.type[i]) + "+" + DataGameUser.Hunshi.Bao.jiacheng[i];
                    acontentBao2[5] = DataGameUser.Hunshi.Bao.zhanli[i];
                    acontentBao2[6] = DataGameUser.Hunshi.Bao.exp[i] + "/" + DataGameUser.Hunshi.Bao.expmax[i];
                    lvHunshiBao2List.Items.Add(new ListViewItem(
                        new string[] {
                        acontentBao2[0],
                        acontentBao2[1],
                        acontentBao2[2],
                        acontentBao2[3],
                        acontentBao2[4],
                        acontentBao2[5],
                        acontentBao2[6]
                    }));
                    lvHunshiBao2List.Items[p].UseItemStyleForSubItems = false;
                    // The name sits in column 2 here too, so that sub-item carries the quality
                    // colour.
                    lvHunshiBao2List.Items[p].SubItems[2].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Hunshi.Bao.pingzhi[i] - 1);
                    p++;
                }
                lvHunshiBao2List.EndUpdate();
                // Same arithmetic as page 1, e.g. num2 5, num2max 30 and num2lock 0 show "5/30".
                labHunshiBao2NumStat.Text = DataGameUser.Hunshi.Bao.num2.ToString() + "/" + (DataGameUser.Hunshi.Bao.num2max - DataGameUser.Hunshi.Bao.num2lock).ToString();
                if (DataGameUser.Hunshi.Bao.numfull)
                {
                    labHunshiBao2NumStat.Text = labHunshiBao2NumStat.Text + "(满)";
                    labHunshiBao2NumStat.ForeColor = Color.Red;
                }
                else
                {

                    labHunshiBao2NumStat.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Gated by the same system code as the item panels above, not by a code of its own.
        /// </summary>
        private void FaceShow_HuoyaoReward()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeHunshi))
            {
                labHuoyaoRewardLevel.Text = DataGameUser.HouyaoReward.level.ToString();
                // Progress is shown as "num/nummax".
                labHuoyaoRewardNum.Text = DataGameUser.HouyaoReward.num.ToString() + "/" + DataGameUser.HouyaoReward.nummax.ToString();
                labHuoyaoRewardDayNum.Text = DataGameUser.HouyaoReward.daynum.ToString();
                // Each claim button is enabled exactly when its reward flag is set, so the button
                // state follows the data on every refresh; "可领奖" in black when claimable, "未完成" in
                // red otherwise.
                if (DataGameUser.HouyaoReward.dayreward)
                {
                    labHuoyaoRewardDayTxt.Text = "可领奖";
                    labHuoyaoRewardDayTxt.ForeColor = Color.Black;
                    btnHuoyaoRewardDay.Enabled = true;
                }
                else
                {
                    labHuoyaoRewardDayTxt.Text = "未完成";
                    labHuoyaoRewardDayTxt.ForeColor = Color.Red;
                    btnHuoyaoRewardDay.Enabled = false;
                }
                // The level-up reward follows the same pattern as the daily one, with its own
                // flag, label and button.
                if (DataGameUser.HouyaoReward.upreward)
                {
                    labHuoyaoRewardUpTxt.Text = "可领奖";
                    labHuoyaoRewardUpTxt.ForeColor = Color.Black;
                    btnHuoyaoRewardUp.Enabled = true;
                }
                else
                {
                    labHuoyaoRewardUpTxt.Text = "未完成";
                    labHuoyaoRewardUpTxt.ForeColor = Color.Red;
                    btnHuoyaoRewardUp.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Also gated by the shared system code used for the item panels.
        /// </summary>
        private void FaceShow_KillBeast()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeHunshi))
            {
                // Remaining count as "num/nummax".
                labKillBeastNum.Text = DataGameUser.KillBeast.num.ToString() + "/" + DataGameUser.KillBeast.nummax.ToString();
                // The stored seconds value is turned into display text by Util.getTimeFromSec.
                labKillBeastLasttime.Text = Util.getTimeFromSec(DataGameUser.KillBeast.lasttime);
                lvKillBeast.Items.Clear();
                lvKillBeast.BeginUpdate();
                int i, p;
                // p counts rows added; unlike the lists above, empty ids are skipped with
                // continue, so gaps are allowed and p can fall behind i.
                p = 0;
                String[] acontent = new String[3];
                // The loop is bounded by List.name but reads id, level and pinzhi at the same
                // index, so those arrays must be at least as long as name.
                for (i = 0; i < DataGameUser.KillBeast.List.name.Length; i++)
                {
                    if (DataGameUser.KillBeast.List.id[i] == "")
                        continue;
                    acontent[0] = DataGameUser.KillBeast.List.id[i];
                    acontent[1] = DataGameUser.KillBeast.List.name[i];
                    acontent[2] = DataGameUser.KillBeast.List.level[i].ToString();
                    lvKillBeast.Items.Add(new ListViewItem(
                        new string[] {
                        acontent[0],
                        acontent[1],
                        acontent[2]
                    }));
                    lvKillBeast.Items[p].UseItemStyleForSubItems = false;
                    // This list spells the quality field pinzhi; it is shifted down by one before
                    // ToColor like pingzhi elsewhere.
                    lvKillBeast.Items[p].SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.List.pinzhi[i] - 1);
                    p++;
                }
                lvKillBeast.EndUpdate();
                // peifang_row is treated as one-based for display: value 3 shows ToColorString(2)
                // in ToColor(2). The grid checks below compare pinzhi with peifang_row unshifted.
                labKillBeastPeiFangRow.Text = DataGameFx.Common.ToColorString(DataGameUser.KillBeast.peifang_row - 1);
                labKillBeastPeiFangRow.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.peifang_row - 1);
                // The column target is a beast type shown by name and always drawn in green.
                labKillBeastPeiFangCol.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.peifang_col);
                labKillBeastPeiFangCol.ForeColor = Color.Green;
                // Runs before the slots are filled; slots with level 0 are skipped below and keep
                // whatever this call leaves on them, and the highlight code below only ever sets
                // PaleTurquoise, never removes it.
                FaceClear_KillBeast_ShuiPian();
                // Slot i drives label number i + 1; type, level and pinzhi are read at the same
                // index, and an index above 8 matches no case and shows nowhere.
                for (i = 0; i < DataGameUser.KillBeast.ShuiPian.type.Length; i++)
                {
                    // A level of 0 marks an empty slot.
                    if (DataGameUser.KillBeast.ShuiPian.level[i] != 0)
                    {
                        switch (i)
                        {
                            case 0:
                                labKillBeastShuiPian1.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian1.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 1:
                                labKillBeastShuiPian2.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian2.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 2:
                                labKillBeastShuiPian3.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian3.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 3:
                                labKillBeastShuiPian4.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian4.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 4:
                                labKillBeastShuiPian5.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian5.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 5:
                                labKillBeastShuiPian6.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian6.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 6:
                                labKillBeastShuiPian7.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian7.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 7:
                                labKillBeastShuiPian8.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian8.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                            case 8:
                                labKillBeastShuiPian9.Text = DataGameFx.Common.BeastTypeToString(DataGameUser.KillBeast.ShuiPian.type[i]);
                                labKillBeastShuiPian9.ForeColor = DataGameFx.Common.ToColor(DataGameUser.KillBeast.ShuiPian.pinzhi[i] - 1);
                                break;
                        }
                    }
                }
                // The nine slots form a 3x3 grid in row-major order: rows are slots 0-2, 3-5 and
                // 6-8, columns are 0-3-6, 1-4-7 and 2-5-8. A row lights up when all three slots
                // are filled and each quality equals peifang_row, e.g. with peifang_row 3 and
                // pinzhi 3 in slots 0, 1 and 2, labels 1 to 3 turn PaleTurquoise.
                if (DataGameUser.KillBeast.ShuiPian.level[0] > 0 && DataGameUser.KillBeast.ShuiPian.level[1] > 0 && DataGameUser.KillBeast.ShuiPian.level[2] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.pinzhi[0] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[1] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[2] == DataGameUser.KillBeast.peifang_row))
                {
                    labKillBeastShuiPian1.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian2.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian3.BackColor = Color.PaleTurquoise;
                }
                // Middle row, slots 3 to 5, same quality rule.
                if (DataGameUser.KillBeast.ShuiPian.level[3] > 0 && DataGameUser.KillBeast.ShuiPian.level[4] > 0 && DataGameUser.KillBeast.ShuiPian.level[5] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.pinzhi[3] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[4] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[5] == DataGameUser.KillBeast.peifang_row))
                {
                    labKillBeastShuiPian4.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian5.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian6.BackColor = Color.PaleTurquoise;
                }
                // Bottom row, slots 6 to 8, same quality rule.
                if (DataGameUser.KillBeast.ShuiPian.level[6] > 0 && DataGameUser.KillBeast.ShuiPian.level[7] > 0 && DataGameUser.KillBeast.ShuiPian.level[8] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.pinzhi[6] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[7] == DataGameUser.KillBeast.peifang_row &&
                    DataGameUser.KillBeast.ShuiPian.pinzhi[8] == DataGameUser.KillBeast.peifang_row))
                {
                    labKillBeastShuiPian7.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian8.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian9.BackColor = Color.PaleTurquoise;
                }
                // Columns match on beast type against peifang_col instead of quality, e.g. type
                // equal to peifang_col in slots 0, 3 and 6 lights labels 1, 4 and 7. A slot in
                // both a matching row and a matching column is simply set twice.
                if (DataGameUser.KillBeast.ShuiPian.level[0] > 0 && DataGameUser.KillBeast.ShuiPian.level[3] > 0 && DataGameUser.KillBeast.ShuiPian.level[6] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.type[0] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[3] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[6] == DataGameUser.KillBeast.peifang_col))
                {
                    labKillBeastShuiPian1.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian4.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian7.BackColor = Color.PaleTurquoise;
                }
                // Middle column, slots 1, 4 and 7, same type rule.
                if (DataGameUser.KillBeast.ShuiPian.level[1] > 0 && DataGameUser.KillBeast.ShuiPian.level[4] > 0 && DataGameUser.KillBeast.ShuiPian.level[7] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.type[1] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[4] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[7] == DataGameUser.KillBeast.peifang_col))
                {
                    labKillBeastShuiPian2.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian5.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian8.BackColor = Color.PaleTurquoise;
                }
                // Right column, slots 2, 5 and 8, same type rule.
                if (DataGameUser.KillBeast.ShuiPian.level[2] > 0 && DataGameUser.KillBeast.ShuiPian.level[5] > 0 && DataGameUser.KillBeast.ShuiPian.level[8] > 0 &&
                    (DataGameUser.KillBeast.ShuiPian.type[2] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[5] == DataGameUser.KillBeast.peifang_col &&
                    DataGameUser.KillBeast.ShuiPian.type[8] == DataGameUser.KillBeast.peifang_col))
                {
                    labKillBeastShuiPian3.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian6.BackColor = Color.PaleTurquoise;
                    labKillBeastShuiPian9.BackColor = Color.PaleTurquoise;
                }
            }
            return;
        }
        /// <summary>
        /// Refreshes only the ranking panel; the combo box filled by
        /// FaceShow_KuafuZhengba_CanbaiList is not touched here.
        /// </summary>
        private void FaceShow_KuafuZhengba()
        {
            FaceShow_KuafuZhengba_List();
            return;
        }
        /// <summary>
        /// Rebuilds the combo box with three entries read from indices 0 to 2 of the Canbai name,
        /// xiaohao and reward arrays, so each of those arrays needs at least three elements.
        /// Selecting index 0 after the refill means a choice is always made once the box is filled.
        /// </summary>
        private void FaceShow_KuafuZhengba_CanbaiList()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeKuafuzhengba))
            {
                cbKuafuZhengbaCanbaiType.Items.Clear();
                cbKuafuZhengbaCanbaiType.Items.Add(DataGameUser.KuafuZhengba.Canbai.name[0] + "，消耗(" + DataGameUser.KuafuZhengba.Canbai.xiaohao[0] + ")次，获得(" + DataGameUser.KuafuZhengba.Canbai.reward[0]);
                cbKuafuZhengbaCanbaiType.Items.Add(DataGameUser.KuafuZhengba.Canbai.name[1] + "，消耗(" + DataGameUser.KuafuZhengba.Canbai.xiaohao[1] + ")次，获得(" + DataGameUser.KuafuZhengba.Canbai.reward[1]);
                cbKuafuZhengbaCanbaiType.Items.Add(DataGameUser.KuafuZhengba.Canbai.name[2] + "，消耗(" + DataGameUser.KuafuZhengba.Canbai.xiaohao[2] + ")次，获得(" + DataGameUser.KuafuZhengba.Canbai.reward[2]);
                cbKuafuZhengbaCanbaiType.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// num and jiachen are assigned to Text directly, so they are held as strings.
        /// </summary>
        private void FaceShow_KuafuZhengba_List()
        {
            if (DataGameUser.Already(DataGameUser.SystemCodeKuafuzhengba))
            {
                labKuafuZhengbaCanbaiNum.Text = DataGameUser.KuafuZhengba.num;
                labKuafuZhengbaJiacheng.Text = DataGameUser.KuafuZhengba.jiachen;
                // While action is set the status reads "跨服战斗中" in green, otherwise "参拜" in black.
                if (DataGameUser.KuafuZhengba.action)
                {
                    labKuafuZhengbaCanbaiTxt.Text = "跨服战斗中";
                    labKuafuZhengbaCanbaiTxt.ForeColor = Color.Green;
                }
                else
                {
                    labKuafuZhengbaCanbaiTxt.Text = "参拜";
                    labKuafuZhengbaCanbaiTxt.ForeColor = Color.Black;
                }
                // Rebuilt from scratch on each call; rows here get no per-cell colouring.
                lvKuafuZhengbaList.Items.Clear();
                lvKuafuZhengbaList.BeginUpdate();
                int i;
                String[] acontent = new String[6];
                // The loop is bounded by List.name and reads level, zhanli, server and desc at the
                // same index.
                for (i = 0; i < DataGameUser.KuafuZhengba.List.name.Length; i++)
                {
                    // Only the first three rows get their own rank label; for i of 3 or more
                    // acontent[0] is not reassigned, so those rows repeat "第4-8名" from the
                    // previous pass.
                    if (i == 0)
                    {
                        acontent[0] = "第1名";
                    }
                    else if (i == 1)
                    {
                        acontent[0] = "第2-4名";
                    }
                    else if (i == 2)
                    {
                        acontent[0] = "第4-8名";
                    }
                    acontent[1] = DataGameUser.KuafuZhengba.List.level[i];
                    acontent[2] = DataGameUser.KuafuZhengba.List.name[i];
                    acontent[3] = DataGameUser.KuafuZhengba.List.zhanli[i];
                    acontent[4] = DataGameUser.KuafuZhengba.List.server[i];
                    acontent[5] = DataGameUser.KuafuZhengba.List.desc[i];
                    lvKuafuZhengbaList.Items.Add(new ListViewItem(
                        new string[] {
                        acontent[0],
                        acontent[1],
                        acontent[2],
                        acontent[3],
                        acontent[4],
                        acontent[5],
                    }));
                }
                lvKuafuZhengbaList.EndUpdate();
            }
        }
        /// <summary>
        /// Refreshes the three sections in order, then DoEvents handles pending window messages so
        /// the updated controls repaint before the caller goes on.
        /// </summary>
        private void FaceShow_Kungfu()
        {
            FaceShow_Kungfu_Base();
            FaceShow_Kungfu_Waigong();
            FaceShow_Kungfu_Neigong();
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
