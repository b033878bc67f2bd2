/*
 * Reads the ranking lists: the player Level and Shenwang lists, the Banghui Level, Money and Num
 * lists, the Bangzhan lists of three cities, and the Mizhen list by type. Each method resets its
 * data and hands three lambdas to actionReadPages. The first posts a 1-based page number as text,
 * the second passes the reply and the 0-based slot to its TestFx reader, and the third reads the
 * list's pagemax after the first page. actionRankGoMeTopIndex then selects a row in a shown list.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        // Each list reads its first page; with its "first page" box cleared it reads every page the
        // first one announces. Ten rows a page.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankPlayerLevel()
        {
            DataInit_Rank_Player_Level();
            // Page p is posted as p.ToString() with an empty last argument, and its reply lands in
            // slot p - 1. With pagemax 3 and the box cleared, pages 1 to 3 fill slots 0 to 2; with
            // it ticked, only page 1 is read.
            return actionReadPages(p => DataGamePost.getRankPlayerLevel(p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_player_level(ms, 1, i), () => DataGameUser.Rank.Player.Level.pagemax, chkRankPlayerLevel_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankPlayerShenwang()
        {
            DataInit_Rank_Player_Shenwang();
            return actionReadPages(p => DataGamePost.getRankPlayerShenwang(p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_player_shenwang(ms, 1, i), () => DataGameUser.Rank.Player.Shenwang.pagemax, chkRankPlayerShenwang_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBanghuiLevel()
        {
            DataInit_Rank_Banghui_Level();
            return actionReadPages(p => DataGamePost.getRankBanghuiLevel(p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_banghui_level(ms, 1, i), () => DataGameUser.Rank.Banghui.Level.pagemax, chkRankBanghuiLevel_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBanghuiMoney()
        {
            DataInit_Rank_Banghui_Money();
            return actionReadPages(p => DataGamePost.getRankBanghuiMoney(p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_banghui_money(ms, 1, i), () => DataGameUser.Rank.Banghui.Money.pagemax, chkRankBanghuiMoney_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBanghuiNum()
        {
            DataInit_Rank_Banghui_Num();
            return actionReadPages(p => DataGamePost.getRankBanghuiNum(p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_banghui_num(ms, 1, i), () => DataGameUser.Rank.Banghui.Num.pagemax, chkRankBanghuiNum_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBangzhanLuoyang()
        {
            DataInit_Rank_Bangzhan_Luoyang();
            // The three Bangzhan lists differ only in the city key sent and the reader used, and
            // all three follow chkRankBangzhan_Get1.
            return actionReadPages(p => DataGamePost.getRankBangzhan("luoyang", p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_bangzhan_luoyang(ms, 1, i), () => DataGameUser.Rank.Bangzhan.Luoyang.pagemax, chkRankBangzhan_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBangzhanXiangyang()
        {
            DataInit_Rank_Bangzhan_Xiangyang();
            return actionReadPages(p => DataGamePost.getRankBangzhan("xiangyang", p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_bangzhan_xiangyang(ms, 1, i), () => DataGameUser.Rank.Bangzhan.Xiangyang.pagemax, chkRankBangzhan_Get1.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankBangzhanLinan()
        {
            DataInit_Rank_Bangzhan_Linan();
            return actionReadPages(p => DataGamePost.getRankBangzhan("linan", p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_bangzhan_linan(ms, 1, i), () => DataGameUser.Rank.Bangzhan.Linan.pagemax, chkRankBangzhan_Get1.Checked);
        }

        // type is the 1-based entry of cbRankMizhen.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionRankMizhen(string type)
        {
            DataInit_Rank_Mizhen();
            // type is sent unchanged with every page, so all pages come from the same entry.
            return actionReadPages(p => DataGamePost.getRankMizhen(type, p.ToString(), ""), (ms, i) => TestFx.code_fx_rank_mizhen(ms, 1, i), () => DataGameUser.Rank.Mizhen.pagemax, chkRankMizhen_Get1.Checked);
        }

        //【排行榜：跳到我的名次】selects the row and scrolls it into view.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionRankGoMeTopIndex(ListView lv, int index)
        {
            // The old selection is cleared first so that only the target row ends up selected.
            lv.SelectedItems.Clear();
            // index must lie within lv.Items, or the indexer throws.
            lv.Items[index].Selected = true;
            lv.Items[index].EnsureVisible();
            // Focus makes the selection visible, since a ListView with HideSelection set hides it
            // while unfocused.
            lv.Focus();
        }
    }
}
