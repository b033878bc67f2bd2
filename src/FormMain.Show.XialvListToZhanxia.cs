/*
 * Fills FormMain's list views and labels from DataGameUser, covering the Xialv roster and the
 * current Zhanxia run. FaceShow_Xialv_List walks the parallel arrays in DataGameUser.Xialv.List.
 * For each entry it builds a 40-column row in lvXialvList and a six-column row in
 * lvAutoTaskSetXialvList, then sets the count label and calls FaceShow_AutoTask_Set_Xialv_Select.
 * FaceShow_Zhanxia calls FaceShow_Zhanxia_List and then FaceShow_Zhanxia_Ing, which fills labels
 * and three list views from DataGameUser.Zhanxia.Ing. Both filling methods clear their list views
 * before adding rows, so row i always lands at Items[i], and each does nothing when its
 * GameText.IsEnabled check is false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using melnonia;
using System.Web;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security;
namespace melnonia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region 方法名：.FaceShow_Xialv_List() -- 侠侣
        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers; all three methods
        /// here carry the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Xialv_List()
        {
            // The whole refresh depends on GameText.IsEnabled(2340). When that returns false,
            // neither list view, the count label nor the auto-task selection is touched, so they
            // keep their previous contents.
            if (GameData.GameText.IsEnabled(2340))
            {
                string skillText;
                // One 40-cell buffer is reused for every row. Cells 0–28 and 39 are assigned on
                // each pass, and cells 29–38 are blanked explicitly below, so nothing from the
                // previous entry carries into the next row.
                string[] cols = new string[40];

                // Both list views are cleared before rows are added, which is what makes Items[i]
                // below refer to the row added in the same pass. BeginUpdate holds repainting
                // until the matching EndUpdate after the loop.
                lvAutoTaskSetXialvList.Items.Clear();
                lvAutoTaskSetXialvList.BeginUpdate();

                lvXialvList.Items.Clear();
                lvXialvList.BeginUpdate();

                int i;
                // DataGameUser.Xialv.List is a set of parallel arrays indexed by i. The id array's
                // length bounds the loop, so every other array read here must be at least that
                // long.
                for (i = 0; i < DataGameUser.Xialv.List.id.Length; i++)
                {
                    // The list is treated as packed: the first empty or null id ends the loop, and
                    // entries after a gap are not shown. If id[0] is already empty, both list
                    // views stay empty and the count label shows 0.
                    if (DataGameUser.Xialv.List.id[i] == "" || DataGameUser.Xialv.List.id[i] == null) { break; }

                    cols[0] = DataGameUser.Xialv.List.id[i];
                    cols[1] = DataGameUser.Xialv.List.name[i];
                    // Cell 2 holds the text form of pingzhi minus one, the same index later given
                    // to ToColor for cells 1 and 2. For pingzhi 3, both calls receive 2.
                    cols[2] = DataGameFx.Common.ToColorString(DataGameUser.Xialv.List.pingzhi[i] - 1);
                    cols[3] = DataGameFx.Common.ReXialvTypeName(DataGameUser.Xialv.List.type[i]);
                    cols[4] = DataGameUser.Xialv.List.level[i].ToString();

                    // Only status 1 gets the GameText 67766 string; any other status value leaves
                    // the cell blank.
                    if (DataGameUser.Xialv.List.status[i] == 1)
                    {
                        cols[5] = GameData.GameText.GetString(67766);
                    }
                    else
                    {
                        cols[5] = "";//待命
                    }

                    cols[6] = DataGameUser.Xialv.List.zhanli[i].ToString();
                    cols[7] = DataGameUser.Xialv.List.zhizhi[i].ToString();
                    cols[8] = DataGameUser.Xialv.List.duanwei[i].ToString();
                    cols[9] = DataGameUser.Xialv.List.mingzhong[i].ToString();
                    cols[10] = DataGameUser.Xialv.List.baoji[i].ToString();
                    cols[11] = DataGameUser.Xialv.List.sudu[i].ToString();
                    cols[12] = DataGameUser.Xialv.List.shanbi[i].ToString();
                    cols[13] = DataGameUser.Xialv.List.renxin[i].ToString();

                    // Cells 14–16 are current/maximum pairs; for example, hp 120 and hp_max 300
                    // give "120/300".
                    cols[14] = DataGameUser.Xialv.List.hp[i].ToString() + "/" + DataGameUser.Xialv.List.hp_max[i].ToString();
                    cols[15] = DataGameUser.Xialv.List.waigong[i].ToString() + "/" + DataGameUser.Xialv.List.waigong_max[i].ToString();
                    cols[16] = DataGameUser.Xialv.List.neigong[i].ToString() + "/" + DataGameUser.Xialv.List.neigong_max[i].ToString();
                    cols[17] = DataGameUser.Xialv.List.waifang[i].ToString();
                    cols[18] = DataGameUser.Xialv.List.neifang[i].ToString();

                    // The xingpan values are shown as stored, with a percent sign appended and no
                    // scaling, so 15 becomes "15%".
                    cols[19] = DataGameUser.Xialv.List.xingpan_hp[i].ToString() + "%";
                    cols[20] = DataGameUser.Xialv.List.xingpan_waigong[i].ToString() + "%";
                    cols[21] = DataGameUser.Xialv.List.xingpan_neigong[i].ToString() + "%";
                    cols[22] = DataGameUser.Xialv.List.xingpan_weifang[i].ToString() + "%";
                    cols[23] = DataGameUser.Xialv.List.xingpan_neifang[i].ToString() + "%";

                    cols[24] = DataGameUser.Xialv.List.bengjia[i].ToString();
                    cols[25] = DataGameUser.Xialv.List.xiejing[i].ToString();
                    cols[26] = DataGameUser.Xialv.List.fanshang[i].ToString();
                    cols[27] = DataGameUser.Xialv.List.zhiliao[i].ToString();
                    cols[28] = DataGameUser.Xialv.List.huayuan[i].ToString();

                    // Cells 29–34 hold up to six positioned skills, cell 35 the skill at position
                    // 0, and cells 36–38 the three baowu slots. Each is filled only when matching
                    // data is present, so all are reset here first.
                    cols[29] = "";
                    cols[30] = "";
                    cols[31] = "";
                    cols[32] = "";
                    cols[33] = "";
                    cols[34] = "";
                    cols[35] = "";
                    cols[36] = "";
                    cols[37] = "";
                    cols[38] = "";
                    // Slots skill_0 through skill_6 are handled the same way. A non-empty name
                    // produces name + GameText separator + level + separator + level_max +
                    // separator, and skill_N_pos picks the cell. Positions 1–6 map to cell 28+pos
                    // (pos 4 → cell 32), position 0 stores only the bare name in cell 35, and any
                    // other position is dropped. Slots are processed in order 0 to 6, so a later
                    // slot with the same position overwrites an earlier one.
                    if (DataGameUser.Xialv.List.skill_0_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_0_name[i] + GameData.GameText.GetString(67822) + DataGameUser.Xialv.List.skill_0_level[i].ToString() + GameData.GameText.GetString(67830) + DataGameUser.Xialv.List.skill_0_level_max[i] + GameData.GameText.GetString(67836);
                        switch (DataGameUser.Xialv.List.skill_0_pos[i])
                        {
                            case 0:
                                // Position 0 writes only the name, without the level text built
                                // above.
                                cols[35] = DataGameUser.Xialv.List.skill_0_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    // Same mapping as slot 0 with its own GameText separators; it runs after slot
                    // 0, so it takes any position the two share.
                    if (DataGameUser.Xialv.List.skill_1_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_1_name[i] + GameData.GameText.GetString(67842) + DataGameUser.Xialv.List.skill_1_level[i].ToString() + GameData.GameText.GetString(67850) + DataGameUser.Xialv.List.skill_1_level_max[i] + GameData.GameText.GetString(67856);
                        switch (DataGameUser.Xialv.List.skill_1_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_1_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    if (DataGameUser.Xialv.List.skill_2_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_2_name[i] + GameData.GameText.GetString(67862) + DataGameUser.Xialv.List.skill_2_level[i].ToString() + GameData.GameText.GetString(67870) + DataGameUser.Xialv.List.skill_2_level_max[i] + GameData.GameText.GetString(67876);
                        switch (DataGameUser.Xialv.List.skill_2_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_2_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    if (DataGameUser.Xialv.List.skill_3_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_3_name[i] + GameData.GameText.GetString(67882) + DataGameUser.Xialv.List.skill_3_level[i].ToString() + GameData.GameText.GetString(67890) + DataGameUser.Xialv.List.skill_3_level_max[i] + GameData.GameText.GetString(67896);
                        switch (DataGameUser.Xialv.List.skill_3_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_3_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    if (DataGameUser.Xialv.List.skill_4_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_4_name[i] + GameData.GameText.GetString(67902) + DataGameUser.Xialv.List.skill_4_level[i].ToString() + GameData.GameText.GetString(67910) + DataGameUser.Xialv.List.skill_4_level_max[i] + GameData.GameText.GetString(67916);
                        switch (DataGameUser.Xialv.List.skill_4_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_4_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    if (DataGameUser.Xialv.List.skill_5_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_5_name[i] + GameData.GameText.GetString(67922) + DataGameUser.Xialv.List.skill_5_level[i].ToString() + GameData.GameText.GetString(67930) + DataGameUser.Xialv.List.skill_5_level_max[i] + GameData.GameText.GetString(67936);
                        switch (DataGameUser.Xialv.List.skill_5_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_5_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }
                    // Slot 6 is processed last, so its text stands in any cell it shares with an
                    // earlier slot.
                    if (DataGameUser.Xialv.List.skill_6_name[i] != "")
                    {
                        skillText = DataGameUser.Xialv.List.skill_6_name[i] + GameData.GameText.GetString(67942) + DataGameUser.Xialv.List.skill_6_level[i].ToString() + GameData.GameText.GetString(67950) + DataGameUser.Xialv.List.skill_6_level_max[i] + GameData.GameText.GetString(67956);
                        switch (DataGameUser.Xialv.List.skill_6_pos[i])
                        {
                            case 0:
                                cols[35] = DataGameUser.Xialv.List.skill_6_name[i];
                                break;
                            case 1:
                                cols[29] = skillText;
                                break;
                            case 2:
                                cols[30] = skillText;
                                break;
                            case 3:
                                cols[31] = skillText;
                                break;
                            case 4:
                                cols[32] = skillText;
                                break;
                            case 5:
                                cols[33] = skillText;
                                break;
                            case 6:
                                cols[34] = skillText;
                                break;
                        }
                    }

                    // Each baowu cell is built only when its name is non-empty: name + GameText
                    // separator + level + a closing "]". An empty name leaves the cell blank from
                    // the reset above and also skips that cell's color further down.
                    if (DataGameUser.Xialv.List.baowu_mianju_name[i] != "")
                    {
                        cols[36] = DataGameUser.Xialv.List.baowu_mianju_name[i] + GameData.GameText.GetString(67962) + DataGameUser.Xialv.List.baowu_mianju_level[i].ToString() + "]";
                    }
                    if (DataGameUser.Xialv.List.baowu_wenshen_name[i] != "")
                    {
                        cols[37] = DataGameUser.Xialv.List.baowu_wenshen_name[i] + GameData.GameText.GetString(67976) + DataGameUser.Xialv.List.baowu_wenshen_level[i].ToString() + "]";
                    }
                    if (DataGameUser.Xialv.List.baowu_anqi_name[i] != "")
                    {
                        cols[38] = DataGameUser.Xialv.List.baowu_anqi_name[i] + GameData.GameText.GetString(67990) + DataGameUser.Xialv.List.baowu_anqi_level[i].ToString() + "]";
                    }

                    // Cell 39 is the last column. The array passed below lists all 40 cells in
                    // index order, so lvXialvList's column order follows the cell index.
                    cols[39] = DataGameUser.Xialv.List.desc[i];

                    // The row gets a new array holding the current cell strings, so reusing cols
                    // for the next entry does not change rows already added.
                    lvXialvList.Items.Add(new ListViewItem(
                    new string[]
                    {
                        cols[0],cols[1],cols[2],cols[3],cols[4],cols[5],cols[6],cols[7],cols[8],cols[9],cols[10],
                        cols[11],cols[12],cols[13],cols[14],cols[15],cols[16],cols[17],cols[18],cols[19],cols[20],
                        cols[21],cols[22],cols[23],cols[24],cols[25],cols[26],cols[27],cols[28],cols[29],cols[30],
                        cols[31],cols[32],cols[33],cols[34],cols[35],cols[36],cols[37],cols[38],cols[39]}));

                    // UseItemStyleForSubItems must be false for the per-cell ForeColor below to
                    // show; with it true, the item's own style applies to every cell.
                    lvXialvList.Items[i].UseItemStyleForSubItems = false;
                    // The name cell and the pingzhi text cell share the color derived from pingzhi
                    // minus one.
                    lvXialvList.Items[i].SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.pingzhi[i] - 1);
                    lvXialvList.Items[i].SubItems[2].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.pingzhi[i] - 1);
                    // Baowu cells are colored by their own pingzhi, also shifted down by one, and
                    // only when the slot has a name.
                    if (DataGameUser.Xialv.List.baowu_mianju_name[i] != "")
                    {
                        lvXialvList.Items[i].SubItems[36].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.baowu_mianju_pingzhi[i] - 1);
                    }
                    if (DataGameUser.Xialv.List.baowu_wenshen_name[i] != "")
                    {
                        lvXialvList.Items[i].SubItems[37].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.baowu_wenshen_pingzhi[i] - 1);
                    }
                    if (DataGameUser.Xialv.List.baowu_anqi_name[i] != "")
                    {
                        lvXialvList.Items[i].SubItems[38].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.baowu_anqi_pingzhi[i] - 1);
                    }

                    // The auto-task row is a short projection made of cells 1, 0, 2, 3, 5 and 6:
                    // name, id, pingzhi text, type, status text and zhanli. Its SubItems[0] and
                    // [2] are therefore the name and pingzhi text, which are colored below.
                    lvAutoTaskSetXialvList.Items.Add(new ListViewItem(
                    new string[]
                    {
                        cols[1], cols[0], cols[2], cols[3], cols[5], cols[6]
                    }));

                    lvAutoTaskSetXialvList.Items[i].UseItemStyleForSubItems = false;
                    lvAutoTaskSetXialvList.Items[i].SubItems[0].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.pingzhi[i] - 1);
                    lvAutoTaskSetXialvList.Items[i].SubItems[2].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Xialv.List.pingzhi[i] - 1);
                }
                // EndUpdate on both views closes the batched update opened before the loop, so
                // each view repaints once with all rows.
                lvXialvList.EndUpdate();
                lvAutoTaskSetXialvList.EndUpdate();

                // DoEvents processes pending window messages, including the repaint, before
                // continuing; any handler that fires here already sees the new rows.
                Application.DoEvents();
                // The count shown is lvXialvList's row count, which equals the number of entries
                // before the first empty or null id.
                labXialvNum.Text = lvXialvList.Items.Count.ToString();

                // FaceShow_AutoTask_Set_Xialv_Select runs only after lvAutoTaskSetXialvList has
                // been rebuilt, so it works against the fresh rows. The second DoEvents lets
                // messages raised by that call be processed too.
                FaceShow_AutoTask_Set_Xialv_Select();
                Application.DoEvents();
            }
        }
        #endregion

        #region 方法名：.FaceShow_Zhanxia() -- 战侠
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Zhanxia()
        {
            // Refreshes the list first and then the details, always in that order.
            FaceShow_Zhanxia_List();
            FaceShow_Zhanxia_Ing();
        }
        #endregion

        #region 方法名：.FaceShow_Zhanxia_Ing() -- 战侠 - 详情
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FaceShow_Zhanxia_Ing()
        {
            // Everything below depends on GameText.IsEnabled(2344); when it is false, the labels
            // and the three list views keep their previous contents.
            if (GameData.GameText.IsEnabled(2344))
            {
                labZhanxiaIngName.Text = DataGameUser.Zhanxia.Ing.map_name;
                // The star label is rebuilt from empty, with one ★ per point of xing: xing 3 gives
                // "★★★", and zero or a negative value leaves it blank.
                labZhanxiaIngXing.Text = "";
                int i;
                if (DataGameUser.Zhanxia.Ing.xing > 0)
                {
                    for (i = 0; i < DataGameUser.Zhanxia.Ing.xing; i++)
                    {
                        labZhanxiaIngXing.Text = labZhanxiaIngXing.Text + "★";
                    }
                }
                // HP has three cases. If hp and hpmax are both 0, it shows GameText 68010. If 0 ≤
                // hp ≤ hpmax and hpmax > 0, it shows numbers plus a percentage. Anything else (hp
                // above hpmax, negative hp, or hpmax ≤ 0 with non-zero hp) shows GameText 68042.
                // Because the middle case requires hpmax > 0, the division never sees a zero
                // divisor.
                if (DataGameUser.Zhanxia.Ing.hp == 0 && DataGameUser.Zhanxia.Ing.hpmax == 0)
                {
                    labZhanxiaIngHp.Text = GameData.GameText.GetString(68010);
                }
                else if (DataGameUser.Zhanxia.Ing.hp <= DataGameUser.Zhanxia.Ing.hpmax && DataGameUser.Zhanxia.Ing.hpmax > 0 && DataGameUser.Zhanxia.Ing.hp >= 0)
                {
                    // Dividing as doubles keeps the fraction: hp 1 of hpmax 3 gives 33.333…,
                    // rounded to 33.33 and shown as "1/3 [33.33%]". Math.Round rounds halves to
                    // even by default, and ToString uses the current culture's decimal separator.
                    double hp = DataGameUser.Zhanxia.Ing.hp;
                    double hpMax = DataGameUser.Zhanxia.Ing.hpmax;
                    double percent = (hp / hpMax) * 100;
                    string percentText = Math.Round(percent, 2).ToString(); //保留2位小数
                    labZhanxiaIngHp.Text = DataGameUser.Zhanxia.Ing.hp.ToString() + "/" + DataGameUser.Zhanxia.Ing.hpmax.ToString() + " [" + percentText + "%" + "]";
                }
                else
                {
                    labZhanxiaIngHp.Text = GameData.GameText.GetString(68042);
                }
                labZhanxiaIngFreeNum.Text = DataGameUser.Zhanxia.Ing.freenum.ToString();
                // A seven-cell buffer is reused for each NPC row; every cell is reassigned on each
                // pass.
                string[] cols = new string[7];

                // Clearing before adding rows keeps Items[i] pointing at the row added in the same
                // pass.
                lvZhanxiaIng.Items.Clear();
                lvZhanxiaIng.BeginUpdate();
                // The npc arrays are parallel; the loop is bounded by npc_id's length and stops at
                // the first empty or null id.
                for (i = 0; i < DataGameUser.Zhanxia.Ing.npc_id.Length; i++)
                {
                    if (DataGameUser.Zhanxia.Ing.npc_id[i] == "" || DataGameUser.Zhanxia.Ing.npc_id[i] == null) { break; }

                    cols[0] = DataGameUser.Zhanxia.Ing.npc_id[i];
                    cols[1] = DataGameUser.Zhanxia.Ing.npc_name[i];
                    // npc_status sets both the text in cell 2 and, further down, its color. Status
                    // 2 gives GameText 68052 in green, status 1 gives 68060 in DodgerBlue, and any
                    // other value gives 68068 in gray.
                    if (DataGameUser.Zhanxia.Ing.npc_status[i] == 2)
                    {
                        cols[2] = GameData.GameText.GetString(68052);
                    }
                    else if (DataGameUser.Zhanxia.Ing.npc_status[i] == 1)
                    {
                        cols[2] = GameData.GameText.GetString(68060);
                    }
                    else
                    {
                        cols[2] = GameData.GameText.GetString(68068);
                    }
                    cols[3] = DataGameUser.Zhanxia.Ing.npc_xing[i].ToString();
                    cols[4] = DataGameUser.Zhanxia.Ing.npc_level[i].ToString();
                    cols[5] = DataGameUser.Zhanxia.Ing.npc_zhanli[i].ToString();
                    cols[6] = DataGameUser.Zhanxia.Ing.npc_desc[i];
                    lvZhanxiaIng.Items.Add(new ListViewItem(
                    new string[]
                    {
                        cols[0], cols[1], cols[2], cols[3], cols[4], cols[5], cols[6]
                    }));

                    lvZhanxiaIng.Items[i].UseItemStyleForSubItems = false;
                    // The NPC name is colored from npc_pingzhi minus one, the same shift used for
                    // the Xialv rows.
                    lvZhanxiaIng.Items[i].SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Zhanxia.Ing.npc_pingzhi[i] - 1);

                    if (DataGameUser.Zhanxia.Ing.npc_status[i] == 2)
                    {
                        lvZhanxiaIng.Items[i].SubItems[2].ForeColor = Color.Green;
                    }
                    else if (DataGameUser.Zhanxia.Ing.npc_status[i] == 1)
                    {
                        lvZhanxiaIng.Items[i].SubItems[2].ForeColor = Color.DodgerBlue;
                    }
                    else
                    {
                        lvZhanxiaIng.Items[i].SubItems[2].ForeColor = Color.Gray;
                    }
                }
                lvZhanxiaIng.EndUpdate();

                // The reward list has a single column. The loop stops at the first empty or null
                // reward_name, and each row is colored from reward_pingzhi minus one at the same
                // index, so reward_pingzhi must cover every row shown.
                lvZhanxiaReward.Items.Clear();
                lvZhanxiaReward.BeginUpdate();
                for (i = 0; i < DataGameUser.Zhanxia.Ing.reward_name.Length; i++)
                {
                    if (DataGameUser.Zhanxia.Ing.reward_name[i] == "" || DataGameUser.Zhanxia.Ing.reward_name[i] == null) { break; }

                    lvZhanxiaReward.Items.Add(new ListViewItem(
                    new string[]
                    {
                        DataGameUser.Zhanxia.Ing.reward_name[i]
                    }));

                    lvZhanxiaReward.Items[i].UseItemStyleForSubItems = false;
                    lvZhanxiaReward.Items[i].SubItems[0].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Zhanxia.Ing.reward_pingzhi[i] - 1);
                }
                lvZhanxiaReward.EndUpdate();

                // The status list shows id, name and desc from parallel arrays and stops at the
                // first empty or null status_id.
                lvZhanxiaStatus.Items.Clear();
                lvZhanxiaStatus.BeginUpdate();
                for (i = 0; i < DataGameUser.Zhanxia.Ing.status_id.Length; i++)
                {
                    if (DataGameUser.Zhanxia.Ing.status_id[i] == "" || DataGameUser.Zhanxia.Ing.status_id[i] == null) { break; }

                    lvZhanxiaStatus.Items.Add(new ListViewItem(
                    new string[]
                    {
                        DataGameUser.Zhanxia.Ing.status_id[i],DataGameUser.Zhanxia.Ing.status_name[i],DataGameUser.Zhanxia.Ing.status_desc[i]
                    }));
                    lvZhanxiaStatus.Items[i].UseItemStyleForSubItems = false;
                }
                lvZhanxiaStatus.EndUpdate();
            }

        }
        #endregion

    }
}
