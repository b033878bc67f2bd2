/*
 * Fills the ranking panels of the main form from data held in DataGameUser. Each FaceShow_Rank_
 * method runs only while its DataGameUser.FaceShow flag is true. It walks one ranking's parallel
 * arrays and turns every entry with a non-empty id into a seven-column ListView row. All but the
 * two Bangzhan methods color the current player's rows, and all of those except the Vip one put
 * the player's first matching top value into a label. FaceShow_Shenbing instead copies a single
 * record into labels and formats an experience ratio. The methods share no state beyond the form's
 * controls and DataGameUser.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Adds one row per Luoyang entry whose id is not empty, in array order. The seven cells
        /// are id, top, name, master, level, zhanji and num, so the ListView's columns are expected
        /// in that order. Unlike most rankings here, no row is colored and no label is set.
        /// </summary>
        private void FaceShow_Rank_Bangzhan_Luoyang()
        {
            // When the flag is false the list is left exactly as it was.
            if (DataGameUser.FaceShow.RankBangzhanLuoyang)
            {
                // BeginUpdate suspends repainting until the matching EndUpdate below, so adding
                // many rows causes one redraw instead of one per row.
                lvRankBangzhanLuoyang.BeginUpdate();
                // This buffer is reused for every row without harm, because each Add receives a
                // freshly built array from the initializer below.
                string[] items = new string[7];
                // The id array sets the count. Top, name and the other arrays are read with the
                // same i, so each must be at least as long as id, or an IndexOutOfRangeException
                // is thrown.
                for (int i = 0; i < DataGameUser.Rank.Bangzhan.Luoyang.id.Length; i++)
                {
                    // Empty ids mark unused slots, so the row count can be below the array length;
                    // for example, ids {"a", "", "b"} give two rows.
                    if (DataGameUser.Rank.Bangzhan.Luoyang.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Bangzhan.Luoyang.id[i];
                        items[1] = DataGameUser.Rank.Bangzhan.Luoyang.top[i];
                        items[2] = DataGameUser.Rank.Bangzhan.Luoyang.name[i];
                        items[3] = DataGameUser.Rank.Bangzhan.Luoyang.master[i];
                        items[4] = DataGameUser.Rank.Bangzhan.Luoyang.level[i];
                        items[5] = DataGameUser.Rank.Bangzhan.Luoyang.zhanji[i];
                        items[6] = DataGameUser.Rank.Bangzhan.Luoyang.num[i];
                        // ListViewItem(string[]) uses the first string as the item text (column 0)
                        // and the rest as sub-items 1 to 6.
                        lvRankBangzhanLuoyang.Items.Add(new ListViewItem(new string[]{
                            items[0],
                            items[1],
                            items[2],
                            items[3],
                            items[4],
                            items[5],
                            items[6]
                            }));
                    }
                }
                // Painting resumes here and the list redraws once with every row added above.
                lvRankBangzhanLuoyang.EndUpdate();
            }
        }
        /// <summary>
        /// Builds rows the same way as the Luoyang method, against the Xiangyang arrays and list,
        /// with an early return in place of an enclosing if. No highlighting or label.
        /// </summary>
        private void FaceShow_Rank_Bangzhan_Xiangyang()
        {
            if (!DataGameUser.FaceShow.RankBangzhanXiangyang)
                return;
            lvRankBangzhanXiangyang.BeginUpdate();
            string[] items = new string[7];
            // Loop length again comes from id; the six other Xiangyang arrays must be at least
            // that long.
            for (int i = 0; i < DataGameUser.Rank.Bangzhan.Xiangyang.id.Length; i++)
            {
                if (DataGameUser.Rank.Bangzhan.Xiangyang.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Bangzhan.Xiangyang.id[i];
                    items[1] = DataGameUser.Rank.Bangzhan.Xiangyang.top[i];
                    items[2] = DataGameUser.Rank.Bangzhan.Xiangyang.name[i];
                    items[3] = DataGameUser.Rank.Bangzhan.Xiangyang.master[i];
                    items[4] = DataGameUser.Rank.Bangzhan.Xiangyang.level[i];
                    items[5] = DataGameUser.Rank.Bangzhan.Xiangyang.zhanji[i];
                    items[6] = DataGameUser.Rank.Bangzhan.Xiangyang.num[i];
                    lvRankBangzhanXiangyang.Items.Add(new ListViewItem(new string[]{
                            items[0],
                            items[1],
                            items[2],
                            items[3],
                            items[4],
                            items[5],
                            items[6]
                            }));
                }
            }
            // Pairs with the BeginUpdate above; both run only when the flag is true.
            lvRankBangzhanXiangyang.EndUpdate();
        }

        /// <summary>
        /// Builds the Mizhen rows (id, top, name, level, banghui, zhanli, score). It colors the
        /// rows whose id equals DataGameUser.Base.uid and shows the first matching entry's top in
        /// labRankMizhen_Top.
        /// </summary>
        private void FaceShow_Rank_Mizhen()
        {
            if (DataGameUser.FaceShow.RankMizhen)
            {
                lvRankMizhen.BeginUpdate();
                string[] items = new string[7];
                // p is the index of the row being added in this call. It grows only for entries
                // that produce a row, so it stays in step with the list when empty ids are
                // skipped. Items[p] addresses the new row only if the list held no rows when the
                // method began.
                int p = 0;
                // my receives the top value of the player's first matching entry. It stays empty
                // when the player's uid is not in this ranking.
                string my = "";
                for (int i = 0; i < DataGameUser.Rank.Mizhen.id.Length; i++)
                {
                    if (DataGameUser.Rank.Mizhen.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Mizhen.id[i];
                        items[1] = DataGameUser.Rank.Mizhen.top[i];
                        items[2] = DataGameUser.Rank.Mizhen.name[i];
                        items[3] = DataGameUser.Rank.Mizhen.level[i];
                        items[4] = DataGameUser.Rank.Mizhen.banghui[i];
                        items[5] = DataGameUser.Rank.Mizhen.zhanli[i];
                        items[6] = DataGameUser.Rank.Mizhen.score[i];
                        lvRankMizhen.Items.Add(new ListViewItem(new string[]{
                            items[0],
                            items[1],
                            items[2],
                            items[3],
                            items[4],
                            items[5],
                            items[6]
                            }));
                        // The player is found by comparing each id with Base.uid; string == is an
                        // ordinal, case-sensitive comparison.
                        if (DataGameUser.Rank.Mizhen.id[i] == DataGameUser.Base.uid)
                        {
                            // While UseItemStyleForSubItems is true, the item's own style is
                            // applied to every sub-item, and the color set on the next line would
                            // not show.
                            lvRankMizhen.Items[p].UseItemStyleForSubItems = false;
                            // Sub-item 2 is the name column, so only the name cell turns
                            // orange-red, not the whole row.
                            lvRankMizhen.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                            // Only the first match fills my. If the uid appears twice, both rows
                            // are colored but the label keeps the earlier top. If that earlier top
                            // is empty, a later match can still fill it.
                            if (my == "")
                            {
                                my = DataGameUser.Rank.Mizhen.top[i];
                            }
                        }
                        // Incremented after the coloring, so Items[p] above refers to the row just
                        // added.
                        p++;
                    }
                }
                lvRankMizhen.EndUpdate();
                // The label falls back to a fixed text when no row matched or the matched top
                // value was empty.
                if (my == "")
                {
                    labRankMizhen_Top.Text = "无";
                }
                else
                {
                    labRankMizhen_Top.Text = my;
                }
            }
        }

        /// <summary>
        /// Same structure as the Mizhen method, applied to the Player.Level arrays, with shenwang
        /// in the last column. The player's first matching top goes to labRankPlayerLevel_Top.
        /// </summary>
        private void FaceShow_Rank_Player_Level()
        {
            if (!DataGameUser.FaceShow.RankPlayerLevel)
                return;
            lvRankPlayerLevel.BeginUpdate();
            string[] items = new string[7];
            // Counts only rows actually added, as in the other ranking methods.
            int p = 0;
            string my = "";
            for (int i = 0; i < DataGameUser.Rank.Player.Level.id.Length; i++)
            {
                if (DataGameUser.Rank.Player.Level.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Player.Level.id[i];
                    items[1] = DataGameUser.Rank.Player.Level.top[i];
                    items[2] = DataGameUser.Rank.Player.Level.name[i];
                    items[3] = DataGameUser.Rank.Player.Level.level[i];
                    items[4] = DataGameUser.Rank.Player.Level.banghui[i];
                    items[5] = DataGameUser.Rank.Player.Level.zhanli[i];
                    items[6] = DataGameUser.Rank.Player.Level.shenwang[i];
                    lvRankPlayerLevel.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // Example: with ids {"", "7", uid}, the first slot is skipped, "7" becomes row
                    // 0, and p is 1 when the uid entry is reached, so Items[1] is the row colored.
                    if (DataGameUser.Rank.Player.Level.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankPlayerLevel.Items[p].UseItemStyleForSubItems = false;
                        lvRankPlayerLevel.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                        if (my == "")
                        {
                            my = DataGameUser.Rank.Player.Level.top[i];
                        }
                    }
                    p++;
                }
            }
            lvRankPlayerLevel.EndUpdate();
            // Fallback text when the player has no entry in this ranking.
            if (my == "")
            {
                labRankPlayerLevel_Top.Text = "无";
            }
            else
            {
                labRankPlayerLevel_Top.Text = my;
            }
        }

        /// <summary>
        /// Fills the Player.Shenwang ranking with columns id, top, name, level, banghui, zhanli and
        /// shenwang. The player's rows are marked by uid, and the first matching top is shown in
        /// labRankPlayerShenwang_Top.
        /// </summary>
        private void FaceShow_Rank_Player_Shenwang()
        {
            if (DataGameUser.FaceShow.RankPlayerShenwang)
            {
                lvRankPlayerShenwang.BeginUpdate();
                string[] items = new string[7];
                int p = 0;
                string my = "";
                for (int i = 0; i < DataGameUser.Rank.Player.Shenwang.id.Length; i++)
                {
                    if (DataGameUser.Rank.Player.Shenwang.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Player.Shenwang.id[i];
                        items[1] = DataGameUser.Rank.Player.Shenwang.top[i];
                        items[2] = DataGameUser.Rank.Player.Shenwang.name[i];
                        items[3] = DataGameUser.Rank.Player.Shenwang.level[i];
                        items[4] = DataGameUser.Rank.Player.Shenwang.banghui[i];
                        items[5] = DataGameUser.Rank.Player.Shenwang.zhanli[i];
                        items[6] = DataGameUser.Rank.Player.Shenwang.shenwang[i];
                        lvRankPlayerShenwang.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                        // Matching is by uid, so a row is colored only for the player's own id,
                        // whatever names other entries carry.
                        if (DataGameUser.Rank.Player.Shenwang.id[i] == DataGameUser.Base.uid)
                        {
                            lvRankPlayerShenwang.Items[p].UseItemStyleForSubItems = false;
                            // Only the name cell (sub-item 2) is recolored; the rest of the row
                            // keeps the list's default colors.
                            lvRankPlayerShenwang.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                            if (my == "")
                            {
                                my = DataGameUser.Rank.Player.Shenwang.top[i];
                            }
                        }
                        p++;
                    }
                }
                lvRankPlayerShenwang.EndUpdate();
                // Either branch overwrites the label, so a value from an earlier call never
                // survives this one.
                if (my == "")
                {
                    labRankPlayerShenwang_Top.Text = "无";
                }
                else
                {
                    labRankPlayerShenwang_Top.Text = my;
                }
            }
        }

        /// <summary>
        /// Fills the Player.TopList ranking, with money as the seventh column. Rows are filled and
        /// highlighted like the Shenwang ranking, and the player's top is written to
        /// labRankPlayerTopList_Top.
        /// </summary>
        private void FaceShow_Rank_Player_TopList()
        {
            if (DataGameUser.FaceShow.RankPlayerTopList)
            {
                lvRankPlayerTopList.BeginUpdate();
                string[] items = new string[7];
                int p = 0;
                string my = "";
                for (int i = 0; i < DataGameUser.Rank.Player.TopList.id.Length; i++)
                {
                    if (DataGameUser.Rank.Player.TopList.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Player.TopList.id[i];
                        items[1] = DataGameUser.Rank.Player.TopList.top[i];
                        items[2] = DataGameUser.Rank.Player.TopList.name[i];
                        items[3] = DataGameUser.Rank.Player.TopList.level[i];
                        items[4] = DataGameUser.Rank.Player.TopList.banghui[i];
                        items[5] = DataGameUser.Rank.Player.TopList.zhanli[i];
                        items[6] = DataGameUser.Rank.Player.TopList.money[i];
                        lvRankPlayerTopList.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                        if (DataGameUser.Rank.Player.TopList.id[i] == DataGameUser.Base.uid)
                        {
                            lvRankPlayerTopList.Items[p].UseItemStyleForSubItems = false;
                            lvRankPlayerTopList.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                            // The first matching entry decides the label value; later matches are
                            // only colored.
                            if (my == "")
                            {
                                my = DataGameUser.Rank.Player.TopList.top[i];
                            }
                        }
                        p++;
                    }
                }
                lvRankPlayerTopList.EndUpdate();
                // An empty my at this point means no entry carried the player's uid with a
                // non-empty top.
                if (my == "")
                {
                    labRankPlayerTopList_Top.Text = "无";
                }
                else
                {
                    labRankPlayerTopList_Top.Text = my;
                }
            }
        }

        /// <summary>
        /// Fills the Player.Vip ranking, with vip as the last column. The player's rows are colored
        /// as in the other player rankings, but no top value is kept and no label is updated.
        /// </summary>
        private void FaceShow_Rank_Player_Vip()
        {
            if (!DataGameUser.FaceShow.RankPlayerVip)
                return;
            lvRankPlayerVip.BeginUpdate();
            string[] items = new string[7];
            // p is needed here only to find the row to color; this method has no my variable.
            int p = 0;
            for (int i = 0; i < DataGameUser.Rank.Player.Vip.id.Length; i++)
            {
                if (DataGameUser.Rank.Player.Vip.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Player.Vip.id[i];
                    items[1] = DataGameUser.Rank.Player.Vip.top[i];
                    items[2] = DataGameUser.Rank.Player.Vip.name[i];
                    items[3] = DataGameUser.Rank.Player.Vip.level[i];
                    items[4] = DataGameUser.Rank.Player.Vip.banghui[i];
                    items[5] = DataGameUser.Rank.Player.Vip.zhanli[i];
                    items[6] = DataGameUser.Rank.Player.Vip.vip[i];
                    lvRankPlayerVip.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // Same uid test and name-cell coloring as the other player rankings.
                    if (DataGameUser.Rank.Player.Vip.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankPlayerVip.Items[p].UseItemStyleForSubItems = false;
                        lvRankPlayerVip.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                    }
                    p++;
                }
            }
            lvRankPlayerVip.EndUpdate();
        }

        /// <summary>
        /// Fills the Player.Xianhua ranking. Its columns differ from the other player lists: level
        /// is followed by houselevel and nvpupinzhi before xianhua, and there is no banghui or
        /// zhanli column.
        /// </summary>
        private void FaceShow_Rank_Player_Xianhua()
        {
            if (!DataGameUser.FaceShow.RankPlayerXianhua)
                return;
            lvRankPlayerXianhua.BeginUpdate();
            string[] items = new string[7];
            int p = 0;
            string my = "";
            for (int i = 0; i < DataGameUser.Rank.Player.Xianhua.id.Length; i++)
            {
                if (DataGameUser.Rank.Player.Xianhua.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Player.Xianhua.id[i];
                    items[1] = DataGameUser.Rank.Player.Xianhua.top[i];
                    items[2] = DataGameUser.Rank.Player.Xianhua.name[i];
                    items[3] = DataGameUser.Rank.Player.Xianhua.level[i];
                    items[4] = DataGameUser.Rank.Player.Xianhua.houselevel[i];
                    items[5] = DataGameUser.Rank.Player.Xianhua.nvpupinzhi[i];
                    items[6] = DataGameUser.Rank.Player.Xianhua.xianhua[i];
                    lvRankPlayerXianhua.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // The name is still sub-item 2 here, so the same cell is colored as in the
                    // other player lists.
                    if (DataGameUser.Rank.Player.Xianhua.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankPlayerXianhua.Items[p].UseItemStyleForSubItems = false;
                        lvRankPlayerXianhua.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                        if (my == "")
                        {
                            my = DataGameUser.Rank.Player.Xianhua.top[i];
                        }
                    }
                    p++;
                }
            }
            lvRankPlayerXianhua.EndUpdate();
            // Writes either the player's first matching top or the fallback text to
            // labRankPlayerXianhua_Top.
            if (my == "")
            {
                labRankPlayerXianhua_Top.Text = "无";
            }
            else
            {
                labRankPlayerXianhua_Top.Text = my;
            }
        }

        /// <summary>
        /// Fills the Player.Zhanxia ranking. It is the only ranking method that changes a value
        /// before display, by appending a fixed suffix character to the score.
        /// </summary>
        private void FaceShow_Rank_Player_Zhanxia()
        {
            if (!DataGameUser.FaceShow.RankPlayerZhanxia)
                return;
            lvRankPlayerZhanxia.BeginUpdate();
            string[] items = new string[7];
            int p = 0;
            string my = "";
            for (int i = 0; i < DataGameUser.Rank.Player.Zhanxia.id.Length; i++)
            {
                if (DataGameUser.Rank.Player.Zhanxia.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Player.Zhanxia.id[i];
                    items[1] = DataGameUser.Rank.Player.Zhanxia.top[i];
                    items[2] = DataGameUser.Rank.Player.Zhanxia.name[i];
                    items[3] = DataGameUser.Rank.Player.Zhanxia.level[i];
                    items[4] = DataGameUser.Rank.Player.Zhanxia.banghui[i];
                    items[5] = DataGameUser.Rank.Player.Zhanxia.zhanli[i];
                    // String concatenation treats a null score as empty, so this cell always holds
                    // at least the suffix. For example, a score of "12" shows as 12 followed by
                    // the suffix.
                    items[6] = DataGameUser.Rank.Player.Zhanxia.score[i] + "次";
                    lvRankPlayerZhanxia.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // Rows are matched by uid and colored on the name cell, like the other player
                    // lists.
                    if (DataGameUser.Rank.Player.Zhanxia.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankPlayerZhanxia.Items[p].UseItemStyleForSubItems = false;
                        lvRankPlayerZhanxia.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                        if (my == "")
                        {
                            my = DataGameUser.Rank.Player.Zhanxia.top[i];
                        }
                    }
                    p++;
                }
            }
            lvRankPlayerZhanxia.EndUpdate();
            if (my == "")
            {
                labRankPlayerZhanxia_Top.Text = "无";
            }
            else
            {
                labRankPlayerZhanxia_Top.Text = my;
            }
        }
        /// <summary>
        /// Fills the Zhanli.All ranking, using the same column set as the Player.Level ranking
        /// (ending in shenwang). The player's rows are found by uid, and the first matching top
        /// goes to labRankZhanliAll_Top.
        /// </summary>
        private void FaceShow_Rank_Zhanli_All()
        {
            if (!DataGameUser.FaceShow.RankZhanliAll)
                return;
            lvRankZhanliAll.BeginUpdate();
            string[] items = new string[7];
            int p = 0;
            string my = "";
            for (int i = 0; i < DataGameUser.Rank.Zhanli.All.id.Length; i++)
            {
                if (DataGameUser.Rank.Zhanli.All.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Zhanli.All.id[i];
                    items[1] = DataGameUser.Rank.Zhanli.All.top[i];
                    items[2] = DataGameUser.Rank.Zhanli.All.name[i];
                    items[3] = DataGameUser.Rank.Zhanli.All.level[i];
                    items[4] = DataGameUser.Rank.Zhanli.All.banghui[i];
                    items[5] = DataGameUser.Rank.Zhanli.All.zhanli[i];
                    items[6] = DataGameUser.Rank.Zhanli.All.shenwang[i];
                    lvRankZhanliAll.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // Coloring and label handling follow the other uid-based rankings.
                    if (DataGameUser.Rank.Zhanli.All.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankZhanliAll.Items[p].UseItemStyleForSubItems = false;
                        lvRankZhanliAll.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                        if (my == "")
                        {
                            my = DataGameUser.Rank.Zhanli.All.top[i];
                        }
                    }
                    p++;
                }
            }
            lvRankZhanliAll.EndUpdate();
            if (my == "")
            {
                labRankZhanliAll_Top.Text = "无";
            }
            else
            {
                labRankZhanliAll_Top.Text = my;
            }
        }

        /// <summary>
        /// Fills the Zhanli.Beast ranking with cells id, top, name, zhanli, level, tianhulevel and
        /// master. The player's rows are those whose master equals Base.username, not those
        /// matching the uid.
        /// </summary>
        private void FaceShow_Rank_Zhanli_Beast()
        {
            if (DataGameUser.FaceShow.RankZhanliBeast)
            {
                lvRankZhanliBeast.BeginUpdate();
                string[] items = new string[7];
                int p = 0;
                string my = "";
                for (int i = 0; i < DataGameUser.Rank.Zhanli.Beast.id.Length; i++)
                {
                    if (DataGameUser.Rank.Zhanli.Beast.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Zhanli.Beast.id[i];
                        items[1] = DataGameUser.Rank.Zhanli.Beast.top[i];
                        items[2] = DataGameUser.Rank.Zhanli.Beast.name[i];
                        items[3] = DataGameUser.Rank.Zhanli.Beast.zhanli[i];
                        items[4] = DataGameUser.Rank.Zhanli.Beast.level[i];
                        items[5] = DataGameUser.Rank.Zhanli.Beast.tianhulevel[i];
                        items[6] = DataGameUser.Rank.Zhanli.Beast.master[i];
                        lvRankZhanliBeast.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                        // Compares the master name with the player's username. Several entries can
                        // share one master, so several rows may be colored while the label keeps
                        // the first one's top.
                        if (DataGameUser.Rank.Zhanli.Beast.master[i] == DataGameUser.Base.username)
                        {
                            lvRankZhanliBeast.Items[p].UseItemStyleForSubItems = false;
                            // Sub-item 6 is the master column, so the matched name is colored here
                            // instead of the name column used by the uid-based lists.
                            lvRankZhanliBeast.Items[p].SubItems[6].ForeColor = Color.OrangeRed;
                            if (my == "")
                            {
                                my = DataGameUser.Rank.Zhanli.Beast.top[i];
                            }
                        }
                        p++;
                    }
                }
                lvRankZhanliBeast.EndUpdate();
                if (my == "")
                {
                    labRankZhanliBeast_Top.Text = "无";
                }
                else
                {
                    labRankZhanliBeast_Top.Text = my;
                }
            }
        }

        /// <summary>
        /// Fills the Zhanli.Kungfu ranking, with zhanli and zhanliall as the last two columns.
        /// Matching by uid and labeling work as in the other uid-based lists.
        /// </summary>
        private void FaceShow_Rank_Zhanli_Kungfu()
        {
            if (!DataGameUser.FaceShow.RankZhanliKungfu)
                return;
            lvRankZhanliKungfu.BeginUpdate();
            string[] items = new string[7];
            int p = 0;
            string my = "";
            for (int i = 0; i < DataGameUser.Rank.Zhanli.Kungfu.id.Length; i++)
            {
                if (DataGameUser.Rank.Zhanli.Kungfu.id[i] != "")
                {
                    items[0] = DataGameUser.Rank.Zhanli.Kungfu.id[i];
                    items[1] = DataGameUser.Rank.Zhanli.Kungfu.top[i];
                    items[2] = DataGameUser.Rank.Zhanli.Kungfu.name[i];
                    items[3] = DataGameUser.Rank.Zhanli.Kungfu.level[i];
                    items[4] = DataGameUser.Rank.Zhanli.Kungfu.banghui[i];
                    items[5] = DataGameUser.Rank.Zhanli.Kungfu.zhanli[i];
                    items[6] = DataGameUser.Rank.Zhanli.Kungfu.zhanliall[i];
                    lvRankZhanliKungfu.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                    // The uid test colors the name cell and records the first matching top for
                    // labRankZhanliKungfu_Top.
                    if (DataGameUser.Rank.Zhanli.Kungfu.id[i] == DataGameUser.Base.uid)
                    {
                        lvRankZhanliKungfu.Items[p].UseItemStyleForSubItems = false;
                        lvRankZhanliKungfu.Items[p].SubItems[2].ForeColor = Color.OrangeRed;
                        if (my == "")
                        {
                            my = DataGameUser.Rank.Zhanli.Kungfu.top[i];
                        }
                    }
                    p++;
                }
            }
            lvRankZhanliKungfu.EndUpdate();
            if (my == "")
            {
                labRankZhanliKungfu_Top.Text = "无";
            }
            else
            {
                labRankZhanliKungfu_Top.Text = my;
            }
        }

        /// <summary>
        /// Fills the Zhanli.Xialv ranking with cells id, top, name, zhanli, zhizhi, duanwei and
        /// master. As in the Beast ranking, the player's rows are those whose master equals
        /// Base.username, and the master cell is the one colored.
        /// </summary>
        private void FaceShow_Rank_Zhanli_Xialv()
        {
            if (DataGameUser.FaceShow.RankZhanliXialv)
            {
                lvRankZhanliXialv.BeginUpdate();
                string[] items = new string[7];
                int p = 0;
                string my = "";
                for (int i = 0; i < DataGameUser.Rank.Zhanli.Xialv.id.Length; i++)
                {
                    if (DataGameUser.Rank.Zhanli.Xialv.id[i] != "")
                    {
                        items[0] = DataGameUser.Rank.Zhanli.Xialv.id[i];
                        items[1] = DataGameUser.Rank.Zhanli.Xialv.top[i];
                        items[2] = DataGameUser.Rank.Zhanli.Xialv.name[i];
                        items[3] = DataGameUser.Rank.Zhanli.Xialv.zhanli[i];
                        items[4] = DataGameUser.Rank.Zhanli.Xialv.zhizhi[i];
                        items[5] = DataGameUser.Rank.Zhanli.Xialv.duanwei[i];
                        items[6] = DataGameUser.Rank.Zhanli.Xialv.master[i];
                        lvRankZhanliXialv.Items.Add(new ListViewItem(new string[]{
                        items[0],
                        items[1],
                        items[2],
                        items[3],
                        items[4],
                        items[5],
                        items[6]
                        }));
                        // Matching on master against username, as in the Beast ranking; several
                        // matching rows are all colored, and the first sets the label.
                        if (DataGameUser.Rank.Zhanli.Xialv.master[i] == DataGameUser.Base.username)
                        {
                            lvRankZhanliXialv.Items[p].UseItemStyleForSubItems = false;
                            lvRankZhanliXialv.Items[p].SubItems[6].ForeColor = Color.OrangeRed;
                            if (my == "")
                            {
                                my = DataGameUser.Rank.Zhanli.Xialv.top[i];
                            }
                        }
                        p++;
                    }
                }
                lvRankZhanliXialv.EndUpdate();
                // labRankZhanliXialv_Top gets the fallback text when no master matched.
                if (my == "")
                {
                    labRankZhanliXialv_Top.Text = "无";
                }
                else
                {
                    labRankZhanliXialv_Top.Text = my;
                }
            }
        }

        /// <summary>
        /// Copies the DataGameUser.Shenbing record into its labels when the Shenbing flag is set.
        /// The name and pingzhi labels take text and colors from DataGameFx.Common using pingzhi
        /// minus one, and experience is shown as a fraction with a percentage.
        /// </summary>
        private void FaceShow_Shenbing()
        {
            if (DataGameUser.FaceShow.Shenbing)
            {
                labShenbingName.Text = DataGameUser.Shenbing.name;
                // The same value, pingzhi - 1, feeds both ToColor and ToColorString below, so the
                // name color, the pingzhi text and its color all come from one shifted value.
                labShenbingName.ForeColor = DataGameFx.Common.ToColor(DataGameUser.Shenbing.pingzhi - 1);
                labShenbingPingzhi.Text = DataGameFx.Common.ToColorString(DataGameUser.Shenbing.pingzhi - 1);
                labShenbingPingzhi.ForeColor = DataGameFx.Common.ToColor(DataGameUser.Shenbing.pingzhi - 1);
                labShenbingJingjie.Text = DataGameUser.Shenbing.jingjie;
                labShenbingSkill.Text = DataGameUser.Shenbing.skill;
                labShenbingTieji.Text = DataGameUser.Shenbing.tieji;
                // The tieji color comes from its own tieji_pingzhi, shifted by one in the same
                // way, not from the weapon's pingzhi.
                labShenbingTieji.ForeColor = DataGameFx.Common.ToColor(DataGameUser.Shenbing.tieji_pingzhi - 1);
                labShenbingYinheng.Text = DataGameUser.Shenbing.yinheng;
                // Converting both values to double makes the division below floating point,
                // whatever numeric type exp and exp_max have.
                double h = DataGameUser.Shenbing.exp;
                double l = DataGameUser.Shenbing.exp_max;
                double p = 0;
                // Guards the division: when exp_max is 0 or negative, p stays 0 and the label
                // shows 0%.
                if (l > 0)
                {
                    // Example: exp 150 and exp_max 600 give 150 / 600 * 100 = 25.
                    p = h / l * 100;
                }
                // Rounds to two decimals, so exp 1 of 3 gives 33.333… and shows as 33.33. ToString
                // uses the current culture, so the decimal separator may be a comma.
                string r = Math.Round(p, 2).ToString();
                // The fraction prints exp and exp_max as stored, not the doubles, so 150 and 600
                // appear as 150/600(25%).
                labShenbingExp.Text = DataGameUser.Shenbing.exp + "/" + DataGameUser.Shenbing.exp_max + "(" + r + "%)";
                labShenbingZhanli.Text = DataGameUser.Shenbing.zhanli;
            }
        }
    }
}
