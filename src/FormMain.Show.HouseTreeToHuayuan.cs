/*
 * Fills the House and Huayuan panels of the main form from values already held in DataGameUser,
 * using DataGameFx.Common helpers for colors and names and the string table for fixed text. Each
 * method reads shared game-user data and writes label text, colors, check boxes, list views or a
 * combo box; the only data it changes is clamping negative countdowns to zero. FaceShow_Huayuan
 * calls the base, mount and puyi painters in that order, and the mount painter calls five section
 * painters, the last of which rebuilds the rune list. Most sections are gated by
 * StringTable.StringTable.Check with a fixed number: some paint only when it returns true, others
 * return early when it does. Count labels are built as current value, a string-table separator,
 * then the maximum.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using melnonia;
using melnonia.Properties;
using AxSHDocVw;
using SHDocVw;
using Microsoft.Win32;
using MSXML2;
using System.Timers;
using System.Security.Cryptography;

namespace melnonia
{
    public partial class FormMain : Form
    {
        #region 状态变化
        /// <summary>
        /// 状态变化
        ///  显示 - 庄园显示 - 树信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Tree()
        {
            // The whole tree panel is repainted only when this check returns true and the player
            // is in game; otherwise the controls keep whatever they showed before.
            if (StringTable.StringTable.Check(2084))
            {
                if (DataGame.ingame)
                {
                    // Resets the tree controls before refilling. The Items[i] lookups further down
                    // assume each new row lands at index i, so the list must hold no earlier rows
                    // when the loop starts.
                    FaceClear_House_Tree();
                    labHouseTreeNum.Text = DataGameUser.House.Tree.num + StringTable.StringTable.GetString(65500) + DataGameUser.House.Tree.nummax;

                    // BeginUpdate and EndUpdate suspend list view redrawing, so up to five rows
                    // and their colors are drawn once instead of after every change.
                    lvHouseTreeList.BeginUpdate();
                    int i = 0;
                    string name = "";
                    string yindao = "";
                    string endtime = "";
                    // At most five tree slots are shown; the loop ends early at the first slot
                    // whose listid is 0, so any slots after an empty one are never displayed.
                    while (i < 5)
                    {
                        if (DataGameUser.House.Tree.listid[i] == 0)
                            break;
                        name = "";
                        yindao = "";
                        endtime = "";
                        // A positive level gives the text level, separator, tree name; level 0 or
                        // below shows a fixed string-table text instead of a name.
                        if (DataGameUser.House.Tree.level[i] > 0)
                            name = DataGameUser.House.Tree.level[i] + StringTable.StringTable.GetString(65510) + DataGameUser.House.Tree.name[i];
                        else
                            name = StringTable.StringTable.GetString(65516);


                        // The ji value is inserted twice between string-table pieces to form the
                        // second column for this slot.
                        yindao = StringTable.StringTable.GetString(65528) + DataGameUser.House.Tree.ji[i] + StringTable.StringTable.GetString(65534) + DataGameUser.House.Tree.ji[i] + StringTable.StringTable.GetString(65544);
                        // A positive remaining time is formatted by Util.getTimeFromSec; zero or a
                        // negative value shows a fixed text instead of a time.
                        if (DataGameUser.House.Tree.lasttime[i] > 0)
                            endtime = Util.getTimeFromSec(DataGameUser.House.Tree.lasttime[i]);
                        else
                            endtime = StringTable.StringTable.GetString(65554);
                        // Each row has three columns in the order name, ji text and remaining
                        // time, matching the arrays built above.
                        lvHouseTreeList.Items.Add(new ListViewItem(new string[] { name, yindao, endtime }));
                        // Turning off UseItemStyleForSubItems is what lets the per-subitem
                        // ForeColor set below take effect; with it on, the row style would
                        // override the sub-item color.
                        lvHouseTreeList.Items[i].UseItemStyleForSubItems = false;



                        // Levels 0 through 5 color the name column with an HTML color string read
                        // from the string table; any other level leaves the default color.
                        switch (DataGameUser.House.Tree.level[i])
                        {
                            case 0:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65564));
                                    break;
                                }
                            case 1:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65582));
                                    break;
                                }
                            case 2:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65600));
                                    break;
                                }
                            case 3:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65618));
                                    break;
                                }
                            case 4:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65636));
                                    break;
                                }
                            case 5:
                                {
                                    lvHouseTreeList.Items[i].SubItems[0].ForeColor = System.Drawing.ColorTranslator.FromHtml(StringTable.StringTable.GetString(65654));
                                    break;
                                }
                        }

                        i++;
                    }
                    // Ends the batch started by BeginUpdate; it is reached after the break on an
                    // empty slot as well as after all five slots.
                    lvHouseTreeList.EndUpdate();
                }
            }
        }


        /// <summary>
        /// 状态变化
        ///  显示 - 庄园显示 - 仙花晾晒
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Xianhua()
        {
            // Not gated by any check: both labels are written on every call, the first with the
            // own count alone and the second as count, separator, maximum.
            labHouseXianHuaHouseNum.Text = "" + DataGameUser.House.XianHua.mynum;
            labHouseXianHuaNum.Text = DataGameUser.House.XianHua.num + StringTable.StringTable.GetString(65672) + DataGameUser.House.XianHua.nummax;
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 庄园显示 - 叶子样本
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Yanyi()
        {
            // Same gating as the tree panel: the string-table check must pass and the player must
            // be in game.
            if (StringTable.StringTable.Check(2088))
            {
                if (DataGame.ingame)
                {
                    labHouseYanyiNum.Text = DataGameUser.House.Yanyi.num + StringTable.StringTable.GetString(65682) + DataGameUser.House.Yanyi.nummax;
                    labHouseYanyiTime.Text = Util.getTimeFromSec(DataGameUser.House.Yanyi.lasttime);
                    // The countdown turns red whenever lasttimeRed is positive and is reset to
                    // black otherwise, so the color always follows the latest data.
                    if (DataGameUser.House.Yanyi.lasttimeRed > 0)
                    {
                        labHouseYanyiTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        labHouseYanyiTime.ForeColor = Color.Black;
                    }
                    // The stored oknum is turned into display text by
                    // DataGameFx.Common.YanyiMatchStr rather than shown as a raw number.
                    labHouseYanyiOkvalue.Text = DataGameFx.Common.YanyiMatchStr(DataGameUser.House.Yanyi.oknum);
                    labHouseYanyiJiaganwu.Text = DataGameUser.House.Yanyi.jiangli.ToString();
                    labHouseYanyiXinqin.Text = DataGameUser.House.Yanyi.xinqinStr;
                }
            }
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 庄园（分阶段显示）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan()
        {
            // 基础
            FaceShow_Huayuan_Base();


            // 坐骑
            FaceShow_Huayuan_Zuoqi();

            // 谱忆
            FaceShow_Huayuan_Puyi();
        }

        #region 基础
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 仙殿
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Base()
        {
            // Base name goes into the label as-is; the color comes from the type shifted down by
            // one.
            labHuayuanBaseType.Text = DataGameUser.Huayuan.Base.name;
            // ToColor takes a zero-based index, so a base type of 1 maps to index 0 and type 3 to
            // index 2.
            labHuayuanBaseType.ForeColor = DataGameFx.Common.ToColor(DataGameUser.Huayuan.Base.type - 1);
        }
        #endregion

        #region 谱忆
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 谱忆（分块显示）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Puyi()
        {
            // 谱忆 基础
            FaceShow_Huayuan_Puyi_Base();

            // 谱忆 牌型 奖励列表
            FaceShow_Huayuan_Puyi_Paixing_RewardList();
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 谱忆（分三块显示） 基础
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Puyi_Base()
        {
            // Puyi count shown as num, separator, nummax; this block has no gate.
            labHuayuanPuyiNum.Text = DataGameUser.Huayuan.Puyi.num + StringTable.StringTable.GetString(65692) + DataGameUser.Huayuan.Puyi.nummax;
        }
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 谱忆（分三块显示） 牌
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Puyi_Pai()
        {
            // Unlike the house panels, this method returns early when the check is true and only
            // paints when it is false.
            if (StringTable.StringTable.Check(2092))
                return;
            // Shows the numeric card pattern, a separator, then the name
            // DataGameFx.Common.ReHuayuanPuyiPaixinName gives for that number.
            labHuayuanPuyiPaixin.Text = DataGameUser.Huayuan.Puyi.paixin + StringTable.StringTable.GetString(65702) + DataGameFx.Common.ReHuayuanPuyiPaixinName(DataGameUser.Huayuan.Puyi.paixin);
            labHuayuanPuyiRewardExp.Text = DataGameUser.Huayuan.Puyi.rewardexp.ToString();
            labHuayuanPuyiRewardGanwu.Text = DataGameUser.Huayuan.Puyi.rewardganwu.ToString();
            labHuayuanPuyiHuanpaiGold.Text = DataGameUser.Huayuan.Puyi.huanpaigold.ToString();

            // Five card labels read pai[0] through pai[4], so the pai array must hold at least
            // five entries.
            labHuayuanPuyiPai1.Text = DataGameUser.Huayuan.Puyi.pai[0].ToString();
            labHuayuanPuyiPai2.Text = DataGameUser.Huayuan.Puyi.pai[1].ToString();
            labHuayuanPuyiPai3.Text = DataGameUser.Huayuan.Puyi.pai[2].ToString();
            labHuayuanPuyiPai4.Text = DataGameUser.Huayuan.Puyi.pai[3].ToString();
            labHuayuanPuyiPai5.Text = DataGameUser.Huayuan.Puyi.pai[4].ToString();

            // All five card check boxes are made visible on every repaint.
            chkHuayuanPuyiPai1.Visible = true;
            chkHuayuanPuyiPai2.Visible = true;
            chkHuayuanPuyiPai3.Visible = true;
            chkHuayuanPuyiPai4.Visible = true;
            chkHuayuanPuyiPai5.Visible = true;

            // Every repaint clears the card selection, so any boxes the user ticked are lost when
            // the data is refreshed.
            chkHuayuanPuyiPai1.Checked = false;
            chkHuayuanPuyiPai2.Checked = false;
            chkHuayuanPuyiPai3.Checked = false;
            chkHuayuanPuyiPai4.Checked = false;
            chkHuayuanPuyiPai5.Checked = false;
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 谱忆（分三块显示） 牌型 奖励列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Puyi_Paixing_RewardList()
        {
            // Returns early when the check is true, as in the card painter.
            if (StringTable.StringTable.Check(2096))
                return;
            // The combo box is emptied first so repeated calls do not stack duplicate reward
            // lines.
            cbHuayuanPuyiPaixinRewardList.Items.Clear();
            string[] a = new string[5];
            string s = "";
            // The loop length comes from paixinreward_type; the paixin, name, exp and ganwu arrays
            // are read with the same index and so must be at least as long.
            for (int i = 0; i < DataGameUser.Huayuan.Puyi.paixinreward_type.Length; i++)
            {
                s = "";
                // The array a holds the five fields of one reward line: type, pattern, name, exp
                // and ganwu, and is overwritten on each pass.
                a[0] = DataGameUser.Huayuan.Puyi.paixinreward_type[i].ToString();
                a[1] = DataGameUser.Huayuan.Puyi.paixinreward_paixin[i];
                a[2] = DataGameUser.Huayuan.Puyi.paixinreward_name[i];
                a[3] = DataGameUser.Huayuan.Puyi.paixinreward_exp[i].ToString();
                a[4] = DataGameUser.Huayuan.Puyi.paixinreward_ganwu[i].ToString();

                int k = 0;
                int j = 0;
                int ii = 0;

                // The line starts with type, a separator, then the pattern text.
                s = s + a[0] + StringTable.StringTable.GetString(65710) + a[1];
                // The pattern column is padded to a width of 11 as measured by globe.Text_Length,
                // which can differ from the plain character count.
                ii = globe.Text_Length(a[1]);
                // If the pattern measures 4, j is 7 and seven copies of the padding text follow; a
                // measure of 11 or more makes j zero or negative and the loop adds nothing.
                j = 11 - ii;
                k = 0;
                while (k < j)
                {
                    s = s + StringTable.StringTable.GetString(65718);
                    k++;
                }
                // Then the name, a separator and the exp value are appended.
                s = s + a[2] + StringTable.StringTable.GetString(65724) + a[3];
                // The exp column is padded to 8 characters by plain string length: exp 1500 has
                // length 4, so four padding pieces are added before the ganwu part.
                ii = (a[3]).Length; j = 8 - ii;
                k = 0;

                while (k < j)
                {
                    s = s + StringTable.StringTable.GetString(65738);
                    k++;
                }
                // Each line ends with a separator and the ganwu value.
                s = s + StringTable.StringTable.GetString(65744) + a[4];

                cbHuayuanPuyiPaixinRewardList.Items.Add(s);
            }
            // Selects the first line only when there is one; with an empty reward array the combo
            // box is left with no selection.
            if (cbHuayuanPuyiPaixinRewardList.Items.Count > 0)
            {
                cbHuayuanPuyiPaixinRewardList.SelectedIndex = 0;
            }
        }

        #endregion

        #region 坐骑
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi()
        {
            // 基础
            FaceShow_Huayuan_Zuoqi_Base();
            // 等级
            FaceShow_Huayuan_Zuoqi_Level();
            // 交互
            FaceShow_Huayuan_Zuoqi_Jiaohu();
            // 技能
            FaceShow_Huayuan_Zuoqi_Skill();
            // 符文
            FaceShow_Huayuan_Zuoqi_Fuwen();
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）基础
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Base()
        {
            // Returns early when the check is true; otherwise the mount's name, level, power and
            // aptitude are written as text.
            if (StringTable.StringTable.Check(2100)) return;
            labHuayuanZuoqiBaseName.Text = DataGameUser.Huayuan.Zuoqi.Base.name;
            labHuayuanZuoqiBaseLevel.Text = DataGameUser.Huayuan.Zuoqi.Base.level.ToString();
            labHuayuanZuoqiBaseZhanli.Text = DataGameUser.Huayuan.Zuoqi.Base.zhanli.ToString();
            labHuayuanZuoqiBaseZizhi.Text = DataGameUser.Huayuan.Zuoqi.Base.zizhi.ToString();
            // Status 1 shows one string-table text in green and sets one button caption; any other
            // status shows another text in black with the other caption.
            if (DataGameUser.Huayuan.Zuoqi.Base.status == 1)
            {
                labHuayuanZuoqiBaseStatus.Text = StringTable.StringTable.GetString(65754);
                labHuayuanZuoqiBaseStatus.ForeColor = Color.Green;
                btnHuayuanZuoqiBaseQi.Text = StringTable.StringTable.GetString(65764);
            }
            else
            {
                labHuayuanZuoqiBaseStatus.Text = StringTable.StringTable.GetString(65776);
                labHuayuanZuoqiBaseStatus.ForeColor = Color.Black;
                btnHuayuanZuoqiBaseQi.Text = StringTable.StringTable.GetString(65786);
            }
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）符文
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Fuwen()
        {
            // The rune panel is painted only when this check returns true, and it ends by
            // rebuilding the rune list.
            if (StringTable.StringTable.Check(2104))
            {
                labHuayuanZuoqiFuwenLevel1.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.level[0].ToString();
                labHuayuanZuoqiFuwenLevel2.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.level[1].ToString();
                labHuayuanZuoqiFuwenLevel3.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.level[2].ToString();
                labHuayuanZuoqiFuwenLevel4.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.level[3].ToString();
                labHuayuanZuoqiFuwenLevel5.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.level[4].ToString();
                double hsz = 0;
                // Stored bonuses are in hundredths: 1234 becomes 12.34 and 5 becomes 0.05, then
                // Math.Round keeps at most two decimals between two string-table pieces.
                hsz = DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[0] / 100.0;
                labHuayuanZuoqiFuwenJiacheng1.Text = StringTable.StringTable.GetString(65794) + Math.Round(hsz, 2) + StringTable.StringTable.GetString(65800);
                hsz = DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[1] / 100.0;
                labHuayuanZuoqiFuwenJiacheng2.Text = StringTable.StringTable.GetString(65806) + Math.Round(hsz, 2) + StringTable.StringTable.GetString(65812);
                hsz = DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[2] / 100.0;
                labHuayuanZuoqiFuwenJiacheng3.Text = StringTable.StringTable.GetString(65818) + Math.Round(hsz, 2) + StringTable.StringTable.GetString(65824);
                hsz = DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[3] / 100.0;
                labHuayuanZuoqiFuwenJiacheng4.Text = StringTable.StringTable.GetString(65830) + Math.Round(hsz, 2) + StringTable.StringTable.GetString(65836);
                hsz = DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[4] / 100.0;
                labHuayuanZuoqiFuwenJiacheng5.Text = StringTable.StringTable.GetString(65842) + Math.Round(hsz, 2) + StringTable.StringTable.GetString(65848);
                // Each rune's experience is shown as exp, separator, expmax for the same index,
                // for all five runes.
                labHuayuanZuoqiFuwenExp1.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.exp[0] + StringTable.StringTable.GetString(65854) + DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[0];
                labHuayuanZuoqiFuwenExp2.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.exp[1] + StringTable.StringTable.GetString(65860) + DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[1];
                labHuayuanZuoqiFuwenExp3.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.exp[2] + StringTable.StringTable.GetString(65866) + DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[2];
                labHuayuanZuoqiFuwenExp4.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.exp[3] + StringTable.StringTable.GetString(65872) + DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[3];
                labHuayuanZuoqiFuwenExp5.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.exp[4] + StringTable.StringTable.GetString(65878) + DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[4];
                // The theme is shown by name via DataGameFx.Common.ReHuayuanZuoqiFuwenRewardName,
                // and the same zhuti value is used by the list below to mark matching runes.
                labHuayuanZuoqiFuwenZhuti.Text = DataGameFx.Common.ReHuayuanZuoqiFuwenRewardName(DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti);
                labHuayuanZuoqiFuwenNum.Text = DataGameUser.Huayuan.Zuoqi.Fuwen.num + StringTable.StringTable.GetString(65884) + DataGameUser.Huayuan.Zuoqi.Fuwen.nummax;
                // A negative countdown is clamped to 0 in the shared data itself before
                // formatting, so later readers also see 0.
                if (DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime < 0)
                {
                    DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime = 0;
                }
                labHuayuanZuoqiFuwenLasttime.Text = Util.getTimeFromSec(DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime);
                // The update button is re-enabled on each repaint of this panel.
                btnHuayuanZuoqiFuwenUpdate.Enabled = true;
                //刷新符文列表
                FaceShow_Huayuan_Zuoqi_FuwenList();
            }
        }
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）符文 列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_FuwenList()
        {
            // The list is rebuilt only when this check returns true.
            if (StringTable.StringTable.Check(2108))
            {
                // The rune list is emptied before refilling so rows are not duplicated across
                // repaints.
                lvHuayuanZuoqiFuwenList.Items.Clear();
                lvHuayuanZuoqiFuwenList.BeginUpdate();
                string[] itemstring = new string[5];
                for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Fuwen.List.id.Length; i++)
                {
                    // Slots with an empty id are skipped, so the list can have fewer rows than the
                    // id array has entries.
                    if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[i] != "")
                    {
                        itemstring[0] = DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[i];
                        itemstring[1] = DataGameUser.Huayuan.Zuoqi.Fuwen.List.name[i];
                        // Quality is one-based in the data and zero-based for the color helpers:
                        // pinzhi 2 gives index 1 for both the color text and the name color.
                        itemstring[2] = DataGameFx.Common.ToColorString(DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[i] - 1);
                        itemstring[3] = DataGameUser.Huayuan.Zuoqi.Fuwen.List.exp[i].ToString();
                        // A rune whose type equals the current theme gets a string-table marker in
                        // the last column; others get an empty string.
                        if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[i] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)
                        {
                            itemstring[4] = StringTable.StringTable.GetString(65894);
                        }
                        else
                        {
                            itemstring[4] = "";
                        }
                        // Items.Add returns the added item, which is used directly so the color
                        // code does not depend on row indexes.
                        ListViewItem item = lvHuayuanZuoqiFuwenList.Items.Add(new ListViewItem(itemstring));
                        // Per-subitem colors only apply with UseItemStyleForSubItems turned off.
                        item.UseItemStyleForSubItems = false;
                        item.SubItems[1].ForeColor = DataGameFx.Common.ToColor(DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[i] - 1);
                        // Rows matching the theme get a PaleTurquoise background on all five
                        // columns, which matches the five strings each row is built from.
                        if (DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[i] == DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti)
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                item.SubItems[j].BackColor = Color.PaleTurquoise;
                            }
                        }
                    }
                }
                lvHuayuanZuoqiFuwenList.EndUpdate();
            }
        }


        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）交互 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Jiaohu()
        {
            // Returns early when the check is true.
            if (StringTable.StringTable.Check(2112)) return;
            // Negative interaction countdowns are clamped to 0 in the shared data before being
            // formatted.
            if (DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime < 0)
            {
                DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime = 0;
            }
            labHuayuanZuoqiJiaohuLasttime.Text = Util.getTimeFromSec(DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime);
            // Red when lasttimeRed is positive, black otherwise, set on every call so an old red
            // does not linger.
            if (DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed > 0)
            {

                labHuayuanZuoqiJiaohuLasttime.ForeColor = Color.Red;
            }
            else
            {

                labHuayuanZuoqiJiaohuLasttime.ForeColor = Color.Black;
            }
            // Count shown as num, separator, nummax, then the five interaction values from index 0
            // to 4.
            labHuayuanZuoqiJiaohuNum.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.num + StringTable.StringTable.GetString(65900) + DataGameUser.Huayuan.Zuoqi.Jiaohu.nummax;
            labHuayuanZuoqiJiaohuValue1.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.value[0].ToString();
            labHuayuanZuoqiJiaohuValue2.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.value[1].ToString();
            labHuayuanZuoqiJiaohuValue3.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.value[2].ToString();
            labHuayuanZuoqiJiaohuValue4.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.value[3].ToString();
            labHuayuanZuoqiJiaohuValue5.Text = DataGameUser.Huayuan.Zuoqi.Jiaohu.value[4].ToString();
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）等级
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Level()
        {
            // Returns early when the check is true; otherwise the current and next-level bonuses
            // for five stats are written.
            if (StringTable.StringTable.Check(2116)) return;
            labHuayuanZuoqiLevelJiacheng1.Text = DataGameUser.Huayuan.Zuoqi.Level.jiacheng[0].ToString();
            labHuayuanZuoqiLevelJiacheng2.Text = DataGameUser.Huayuan.Zuoqi.Level.jiacheng[1].ToString();
            labHuayuanZuoqiLevelJiacheng3.Text = DataGameUser.Huayuan.Zuoqi.Level.jiacheng[2].ToString();
            labHuayuanZuoqiLevelJiacheng4.Text = DataGameUser.Huayuan.Zuoqi.Level.jiacheng[3].ToString();
            labHuayuanZuoqiLevelJiacheng5.Text = DataGameUser.Huayuan.Zuoqi.Level.jiacheng[4].ToString();
            labHuayuanZuoqiLevelJiachengNext1.Text = DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[0].ToString();
            labHuayuanZuoqiLevelJiachengNext2.Text = DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[1].ToString();
            labHuayuanZuoqiLevelJiachengNext3.Text = DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[2].ToString();
            labHuayuanZuoqiLevelJiachengNext4.Text = DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[3].ToString();
            labHuayuanZuoqiLevelJiachengNext5.Text = DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[4].ToString();
            // Direction bonuses each get a string-table suffix appended after the number.
            labHuayuanZuoqiFangxiang1.Text = DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[0] + StringTable.StringTable.GetString(65910);
            labHuayuanZuoqiFangxiang2.Text = DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[1] + StringTable.StringTable.GetString(65916);
            labHuayuanZuoqiFangxiang3.Text = DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[2] + StringTable.StringTable.GetString(65922);
            labHuayuanZuoqiFangxiang4.Text = DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[3] + StringTable.StringTable.GetString(65928);
            labHuayuanZuoqiFangxiang5.Text = DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[4] + StringTable.StringTable.GetString(65934);

            labHuayuanZuoqiLevelUpHunNum.Text = DataGameUser.Huayuan.Zuoqi.Level.uphunnum.ToString();
            labHuayuanZuoqiLevelHunNum.Text = DataGameUser.Huayuan.Zuoqi.Base.hunnum.ToString();
            // The hun count is green when it reaches the amount needed to level up and red
            // otherwise: with 30 held and 50 needed it is red, and at exactly 50 it turns green.
            if (DataGameUser.Huayuan.Zuoqi.Base.hunnum >= DataGameUser.Huayuan.Zuoqi.Level.uphunnum)
            {
                labHuayuanZuoqiLevelHunNum.ForeColor = Color.Green;
            }
            else
            {
                labHuayuanZuoqiLevelHunNum.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示） 技能
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Skill()
        {
            // No gate here; each of three skills shows level, separator, maximum level, so level
            // and levelmax need at least three entries.
            labHuayuanZuoqiSkillLevel1.Text = DataGameUser.Huayuan.Zuoqi.Skill.level[0] + StringTable.StringTable.GetString(65940) + DataGameUser.Huayuan.Zuoqi.Skill.levelmax[0];
            labHuayuanZuoqiSkillLevel2.Text = DataGameUser.Huayuan.Zuoqi.Skill.level[1] + StringTable.StringTable.GetString(65950) + DataGameUser.Huayuan.Zuoqi.Skill.levelmax[1];
            labHuayuanZuoqiSkillLevel3.Text = DataGameUser.Huayuan.Zuoqi.Skill.level[2] + StringTable.StringTable.GetString(65960) + DataGameUser.Huayuan.Zuoqi.Skill.levelmax[2];
        }




        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）等级 祭炼混元
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Update_HunNum()
        {
            // Repaints only the hun count label with the same green/red rule as the level panel,
            // leaving all other level labels untouched and skipping the string-table check.
            labHuayuanZuoqiLevelHunNum.Text = DataGameUser.Huayuan.Zuoqi.Base.hunnum.ToString();
            if (DataGameUser.Huayuan.Zuoqi.Base.hunnum >= DataGameUser.Huayuan.Zuoqi.Level.uphunnum)
            {
                labHuayuanZuoqiLevelHunNum.ForeColor = Color.Green;
            }
            else
            {
                labHuayuanZuoqiLevelHunNum.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 状态变化
        ///  显示 - 花园 坐骑（分块显示）等级 升级  只改display_level
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_Huayuan_Zuoqi_Update_Level()
        {
            // Updates just the mount level label from the base data; no other control changes.
            labHuayuanZuoqiBaseLevel.Text = DataGameUser.Huayuan.Zuoqi.Base.level.ToString();
        }
        #endregion

        #endregion


    }
}
