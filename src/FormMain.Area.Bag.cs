/*
 * Reads and acts on the player's bag and storage with one pattern: empty the stored list, post a
 * request through DataGamePost, let DataGameFx.Common.Systeminfo turn a server message into
 * non-empty text, and parse the reply with TestFx only when that text is empty. Each action method
 * returns either that message or whatever actionDone makes of the reply, as text for the bag log.
 * The rest colours the two list views in alternating rows and selects rows by their group.
 */
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【清除：背包数据】the bag lists hold null until the first read, so every id starts as "".
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Bag()
        {
            // Counters go back to their empty state together with the lists, so the bag reads as
            // empty and not full until a new read fills it.
            DataGameUser.Bag.num = 0;
            DataGameUser.Bag.nummax = 0;
            DataGameUser.Bag.numfull = false;
            // The bound is the id array's length and every other list array is indexed with the
            // same i, so each of them must be at least that long or the reset throws
            // IndexOutOfRangeException part way.
            for (int i = 0; i < DataGameUser.Bag.List.id.Length; i++)
            {
                DataGameUser.Bag.List.id[i] = "";
                DataGameUser.Bag.List.name[i] = "";
                DataGameUser.Bag.List.title[i] = "";
                DataGameUser.Bag.List.row[i] = "";
                DataGameUser.Bag.List.rank[i] = "";
                DataGameUser.Bag.List.xiaoguo[i] = "";
                DataGameUser.Bag.List.desc[i] = "";
                DataGameUser.Bag.List.pingzhi[i] = 0;
                DataGameUser.Bag.List.type[i] = 0;
                DataGameUser.Bag.List.type2[i] = 0;
                DataGameUser.Bag.List.num[i] = 0;
                DataGameUser.Bag.List.level[i] = 0;
                DataGameUser.Bag.List.silver[i] = 0;
            }
        }

        //【获取：背包】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBag()
        {
            // Clearing before the request means a failed read leaves an empty bag list rather than
            // the previous read's items.
            DataInit_Bag();
            MemoryStream ms = DataGamePost.getBag();
            // An empty result means the reply carries no server message; any other text is
            // returned as it stands and the parse is skipped.
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // Mode 1, class 1 stores the items into DataGameUser.Bag.List.
                errorcode = TestFx.code_fx_bag(ms, 1, 1);
            }
            return errorcode;
        }

        //【获取：仓库】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionStorage()
        {
            // Same order as actionBag: the storage list is emptied before the request is sent.
            DataInit_Storage();
            MemoryStream ms = DataGamePost.getStorage();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // Class 2 stores into DataGameUser.Storage.List.
                errorcode = TestFx.code_fx_bag(ms, 1, 2);
            }
            return errorcode;
        }

        //【操作动作：背包-使用物品】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagItemUse(string player_prop_id, string num)
        {
            MemoryStream ms = DataGamePost.getBagItemUse(player_prop_id, num);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                // A refused use carries its reason in the reply; an empty reason means it went through.
                errorcode = TestFx.code_fx_bag_use_error(ms, 1);
            }
            // Reached with "" only when neither the reply check nor the refusal check found a
            // message, so a success reports a fixed completion text instead of an empty string.
            if (errorcode == "")
            {
                errorcode = "动作完成";
            }
            return errorcode;
        }

        //【操作动作：背包-出售】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagItemSell(string player_prop_ids)
        {
            // Sell, drop, split, break down and both moves between bag and storage post one
            // request each and leave the reading of the reply to actionDone; the ids are passed
            // through as given.
            return actionDone(DataGamePost.getBagItemSell(player_prop_ids));
        }

        //【操作动作：背包-丢弃】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagItemDrop(string player_prop_id)
        {
            return actionDone(DataGamePost.getBagItemDrop(player_prop_id));
        }

        //【操作动作：背包-拆分】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagItemSplit(string player_prop_id, string prop_num)
        {
            return actionDone(DataGamePost.getBagItemSplit(player_prop_id, prop_num));
        }

        //【操作动作：背包-分解】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagItemFenjie(string player_prop_ids)
        {
            return actionDone(DataGamePost.getBagItemFenjie(player_prop_ids));
        }

        //【操作动作：背包-存入仓库】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionBagToStorage(string player_prop_id)
        {
            return actionDone(DataGamePost.getBagToStorage(player_prop_id));
        }

        //【操作动作：仓库-取出到背包】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionStorageToBag(string player_prop_id)
        {
            return actionDone(DataGamePost.getStorageToBag(player_prop_id));
        }

        //【日志函数：背包】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBagLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            // An empty first class falls back to the info class; the other three classes reach
            // pp_LogAdd unchanged.
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tBagLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【背包日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBagLogClear()
        {
            tBagLog.Clear();
        }

        //【背包列表：背景色均分】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBagSetBackColor()
        {
            actionListSetBackColor(lvBagList);
        }

        //【仓库列表：背景色均分】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionStorageSetBackColor()
        {
            actionListSetBackColor(lvStorageList);
        }

        // Rows alternate white and WhiteSmoke, as in actionAutoTaskListSetBackColor. With groups
        // shown the parity restarts in every group, otherwise it follows the row order.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionListSetBackColor(ListView lv)
        {
            // Any exception while colouring is swallowed, so a colouring problem never reaches the
            // caller.
            try
            {
                lv.BeginUpdate();
                if (lv.ShowGroups)
                {
                    // Example: a group of three rows gets White, WhiteSmoke, White, and the next
                    // group starts again at White whatever the last colour was.
                    for (int i = 0; i < lv.Groups.Count; i++)
                    {
                        for (int j = 0; j < lv.Groups[i].Items.Count; j++)
                        {
                            actionListSetRowColor(lv.Groups[i].Items[j], j);
                        }
                    }
                }
                else
                {
                    // Without groups j runs over the whole list, so row 0 is White, row 1
                    // WhiteSmoke, and so on.
                    for (int j = 0; j < lv.Items.Count; j++)
                    {
                        actionListSetRowColor(lv.Items[j], j);
                    }
                }
                lv.EndUpdate();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionListSetRowColor(ListViewItem item, int j)
        {
            for (int x = 0; x < item.SubItems.Count; x++)
            {
                // Every subitem is coloured, index 0 being the item itself, so the whole row
                // changes and not only its first column.
                item.SubItems[x].BackColor = (j % 2 == 0) ? Color.White : Color.WhiteSmoke;
            }
        }

        //【背包快速选择】true while the list shows its item groups.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool actionBag_isShowGroup()
        {
            return lvBagList.ShowGroups;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBag_Select_Clear()
        {
            lvBagList.SelectedItems.Clear();
        }

        // Selects every row of the given item type. Rows are grouped by their type number
        // (FaceShow_Bag), so the group name is the type.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionBag_Select(int type)
        {
            actionListSelectGroup(lvBagList, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool actionStorage_isShowGroup()
        {
            return lvStorageList.ShowGroups;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionStorage_Select_Clear()
        {
            lvStorageList.SelectedItems.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionStorage_Select(int type)
        {
            actionListSelectGroup(lvStorageList, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionListSelectGroup(ListView lv, int type)
        {
            // Group names are compared as text, so type 3 matches only a group named "3"; rows
            // without a group are skipped.
            string name = type.ToString();
            for (int i = 0; i < lv.Items.Count; i++)
            {
                if (lv.Items[i].Group != null && lv.Items[i].Group.Name == name)
                {
                    // Selection only adds: rows already selected stay selected, so the clear
                    // method must run first to select one type alone.
                    lv.Items[i].Selected = true;
                }
            }
            // Focus moves to the list so the new selection shows as the active highlight.
            lv.Focus();
        }
    }
}
