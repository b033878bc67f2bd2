/*
 * Handles the right-click menus on the storage list, the leaderboard list and the companion list.
 * Each handler starts from the first selected row of its ListView and reads columns by fixed
 * index. It stops early unless PD_ingame passes and PD_LoginHelp does not block, each given that
 * list's info label. It then calls one action method and checks the returned text for a "…失败|"
 * marker to colour a second status label red or DodgerBlue. Most handlers then update or reload
 * the list and add a log entry.
 */
using System;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MSXML2;

namespace melnonia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// 热血_背包仓库_池中右键_全部使用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_全部使用_Click(object sender, System.EventArgs e) 
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                // Both gates must pass before any column is read: PD_ingame must return true and
                // PD_LoginHelp must return false, or the handler quits without changing the status
                // label.
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }
                // Column 0 holds the display name, column 1 the identifier sent to the action and
                // column 8 the quantity; this fixed layout is shared with the single-use handler.
                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                string itemUD = this.lvStorageList.SelectedItems[0].SubItems[1].Text;
                string itemNum = this.lvStorageList.SelectedItems[0].SubItems[8].Text;
                //判断是否有选中行
                if (itemUD != "" && itemNameGet != "")
                {
                    string retInfo = "";
                    // The quantity text from column 8 goes through unparsed, so the whole stack is
                    // used in one call; the result text is added after the name and number so the
                    // log line shows which row it refers to.
                    retInfo = "【" + itemNameGet + "】编号=" + itemNum + "，操作结果：" + actionBagItemUse(itemUD, itemNum);
                    // Failure is found by searching this composed text for "使用失败|", so the marker
                    // can appear anywhere in the text returned by actionBagItemUse.
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("使用失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // On success the row is removed first, and then the row colours and the
                        // count display are refreshed, so both reflect the list without the used
                        // item.
                        this.lvStorageList.SelectedItems[0].Remove();
                        this.actionStorageSetBackColor();
                        this.FaceShow_Storage_Num();
                    }
                    // The log entry is written for success and for failure alike, using the same
                    // text shown in the status label.
                    this.actionBagLogAdd(retInfo, "物品使用", "", "", "");
                    // Processes pending window messages so the new label text and colour are
                    // painted right away.
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 热血_背包仓库_池中右键_使用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_使用_Click(object sender, System.EventArgs e)
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }
                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                string itemUD = this.lvStorageList.SelectedItems[0].SubItems[1].Text;
                string itemNum = this.lvStorageList.SelectedItems[0].SubItems[8].Text;
                //判断是否有选中行
                if (itemUD != "" && itemNameGet != "")
                {
                    int itemNum0 = 0;
                    // A column that is empty or not numeric leaves itemNum0 at 0, which the branch
                    // below treats like a stack of one.
                    int.TryParse(itemNum, out itemNum0);
                    string retInfo = "";
                    // Exactly one unit is used, whatever the stack size in column 8.
                    retInfo = "【" + itemNameGet + "】，操作结果：" + actionBagItemUse(itemUD, "1");
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("使用失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // The row is updated locally and not reloaded. For example, a quantity of
                        // "3" becomes "2", while "1", "0" or unparsable text removes the row.
                        if (itemNum0 <= 1)
                        {
                            this.lvStorageList.SelectedItems[0].Remove();
                            this.actionStorageSetBackColor();
                            this.FaceShow_Storage_Num();
                        }
                        else 
                        {
                            // Only the quantity cell changes here, so the row colours and the item
                            // count display are left as they are.
                            this.lvStorageList.SelectedItems[0].SubItems[8].Text = (itemNum0 - 1).ToString();
                        }
                    }
                    this.actionBagLogAdd(retInfo, "物品使用", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 热血_背包仓库_池中右键_添加到出售列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_添加到自定义出售物品列表_Click(object sender, System.EventArgs e) 
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }
                // Column 1 is checked for being non-empty only; the add-to-list actions are keyed
                // by name alone.
                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                //判断是否有选中行
                if (this.lvStorageList.SelectedItems[0].SubItems[1].Text != "" && itemNameGet != "")
                {
                    string retInfo = "";
                    // actionItemAddSell gets the item name, and failure is recognised by "添加失败|"
                    // in the combined text; the storage row itself is never changed by this
                    // handler.
                    retInfo = "【" + itemNameGet + "】添加到出售装备，操作结果：" + actionItemAddSell(itemNameGet);
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("添加失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBagLogAdd(retInfo, "添加到出售装备", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 热血_背包仓库_池中右键_添加到自定义存入物品列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_添加到自定义存入物品列表_Click(object sender, System.EventArgs e) 
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }
                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                //判断是否有选中行
                if (this.lvStorageList.SelectedItems[0].SubItems[1].Text != "" && itemNameGet != "")
                {
                    string retInfo = "";
                    // Same pattern as the sell-list handler, but the name goes to
                    // actionItemAddBagToStorage and is logged under the auto-store category.
                    retInfo = "【" + itemNameGet + "】添加到自动存入仓库，操作结果：" + actionItemAddBagToStorage(itemNameGet);
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("添加失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBagLogAdd(retInfo, "添加到自动存入仓库", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 热血_背包仓库_池中右键_添加到自定义使用物品列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_添加到自定义使用物品列表_Click(object sender, System.EventArgs e) 
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }
                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                //判断是否有选中行
                if (this.lvStorageList.SelectedItems[0].SubItems[1].Text != "" && itemNameGet != "")
                {
                    string retInfo = "";
                    // The name goes to actionItemAddUse; like the other add handlers, it changes
                    // only the status label and the log, not the row.
                    retInfo = "【" + itemNameGet + "】添加到自动使用物品，操作结果：" + actionItemAddUse(itemNameGet);
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("添加失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBagLogAdd(retInfo, "添加到自动使用物品", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 火龙_背包仓库_池中右键_装备分解
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuStorage_装备分解_Click(object sender, System.EventArgs e) 
        {
            //该物品池中右键
            if (lvStorageList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取背包
                if (PD_ingame(labGetBagInfo) == false) { return; }
                if (PD_LoginHelp(labGetBagInfo) == true) { return; }

                string itemNameGet = this.lvStorageList.SelectedItems[0].SubItems[0].Text;
                string itemUD = this.lvStorageList.SelectedItems[0].SubItems[1].Text;
                // Column 4 is the yield shown in the confirmation and result text, so it is only
                // displayed and never sent to the action.
                string itemNumStr = this.lvStorageList.SelectedItems[0].SubItems[4].Text;
                string intalTime = this.lvStorageList.SelectedItems[0].SubItems[5].Text;
                //判断是否有选中行
                if (itemUD != "" && itemNameGet != "" &&
                    (DataCommon.Common.SetQueryItemFenjie == false ||
                        pp_Query("\\[分解：" + itemNumStr + "火龙\\]：" + itemNameGet + "，确认分解？", "\\|报警\\|") == true))
                {
                    string retInfo = "";
                    // Only the identifier is passed to actionBagItemFenjie. The confirmation
                    // before this point is shown only when SetQueryItemFenjie is on, and only
                    // after the identifier and name are known to be non-empty, because the &&
                    // conditions stop at the first false one. A pp_Query result other than true
                    // cancels the breakdown.
                    retInfo = "分解获得" + itemNumStr + "火龙【" + itemNameGet + "】，操作结果：" + actionBagItemFenjie(itemUD);
                    labGetBagInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("分解失败|"))
                    {
                        labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // A successful breakdown removes the row just as a full use does, followed
                        // by the same recolour and count refresh.
                        this.lvStorageList.SelectedItems[0].Remove();
                        this.actionStorageSetBackColor();
                        this.FaceShow_Storage_Num();
                    }
                    this.actionBagLogAdd(retInfo, "装备分解火龙", "", "", "");
                    Application.DoEvents();
                }
            }
        }



        /// <summary>
        /// 该排行榜项右键_挑战10次
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuTopList_挑战10次_Click(object sender, System.EventArgs e) 
        {
            //该人物池排行榜右键
            if (lvTopList.Items.Count != 0 && lvTopList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取排行榜
                if (PD_ingame(labGetTopListInfo) == false) { return; }
                if (PD_LoginHelp(labGetTopListInfo) == true) { return; }
                // Column 0 and column 1 are required; column 2 is a name used only in log text. If
                // either required value is empty, the red error is shown and no challenge is sent.
                string nameGet = this.lvTopList.SelectedItems[0].SubItems[0].Text;
                string userId = this.lvTopList.SelectedItems[0].SubItems[1].Text;
                string name0 = this.lvTopList.SelectedItems[0].SubItems[2].Text;
                if (nameGet == "" || userId == "") 
                {
                    this.labGetTopListInfo2.ForeColor = Color.Red;
                    this.labGetTopListInfo2.Text = "操作失败，读取选中信息失败qaq-请检查重试！";
                }
                else 
                {
                    string pkResult = "";
                    //挑战10次
                    for (int i1 = 0; i1 < 10; i1++) { 
                        // Each round calls actionTopListPK with 0 and the selected id and logs its
                        // result with a 1-based round number. The loop does not check pkResult, so
                        // all ten rounds run even if earlier ones fail.
                        pkResult = this.actionTopListPK(0, userId);
                        this.actionTopListLogAdd("刷排行["+name0+"]第"+(i1+1)+"次，刷怪结果："+pkResult, "", "", "", "");
                    }
                    //刷新该排行榜
                    this.actionTopList();
                    // The leaderboard is fetched again and redrawn once, after the last round,
                    // rather than after each round.
                    this.FaceShow_TopList();
                }
            }
        }
        /// <summary>
        /// 该排行榜项右键_挑战1次
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuTopList_挑战1次_Click(object sender, System.EventArgs e) 
        {
            //该人物池排行榜右键
            if (lvTopList.Items.Count != 0 && lvTopList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取排行榜
                if (PD_ingame(labGetTopListInfo) == false) { return; }
                if (PD_LoginHelp(labGetTopListInfo) == true) { return; }
                string nameGet = this.lvTopList.SelectedItems[0].SubItems[0].Text;
                string userId = this.lvTopList.SelectedItems[0].SubItems[1].Text;
                string name0 = this.lvTopList.SelectedItems[0].SubItems[2].Text;
                if (nameGet == "" || userId == "") 
                {
                    this.labGetTopListInfo2.ForeColor = Color.Red;
                    this.labGetTopListInfo2.Text = "操作失败，读取选中信息失败qaq-请检查重试！";
                }
                else 
                {
                    // The start text is set before the blocking challenge call and is then
                    // replaced by the result below.
                    this.labGetTopListInfo2.Text = "开始挑战["+name0+"]>>>>>>>";
                    this.labGetTopListInfo2.ForeColor = Color.DodgerBlue;
                    string pkResult = "";
                    //挑战1次
                    pkResult = this.actionTopListPK(0, userId);
                    // Unlike the multi-round handlers, the single result is shown in the status
                    // label and coloured red when it contains "挑战失败|".
                    this.labGetTopListInfo2.Text = pkResult;
                    //判断挑战过程是否发生错误
                    if (pkResult.Contains("挑战失败|"))
                    {
                        this.labGetTopListInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        this.labGetTopListInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // The log line has no round number because only one challenge is sent.
                    this.actionTopListLogAdd("刷排行["+name0+"]，刷怪结果："+pkResult, "", "", "", "");
                    //刷新该排行榜
                    this.actionTopList();
                    this.FaceShow_TopList();
                }
            }
        }
        /// <summary>
        /// 该排行榜项右键_挑战5次
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuTopList_挑战5次_Click(object sender, System.EventArgs e) 
        {
            //该人物池排行榜右键
            if (lvTopList.Items.Count != 0 && lvTopList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取排行榜
                if (PD_ingame(labGetTopListInfo) == false) { return; }
                if (PD_LoginHelp(labGetTopListInfo) == true) { return; }
                string nameGet = this.lvTopList.SelectedItems[0].SubItems[0].Text;
                string userId = this.lvTopList.SelectedItems[0].SubItems[1].Text;
                string name0 = this.lvTopList.SelectedItems[0].SubItems[2].Text;
                if (nameGet == "" || userId == "") 
                {
                    labGetTopListInfo2.ForeColor = Color.Red;
                    labGetTopListInfo2.Text = "操作失败，读取选中信息失败qaq-请检查重试！";
                }
                else 
                {
                    string pkResult = "";
                    //挑战5次
                    for (int i1 = 0; i1 < 5; i1++) { 
                        // Identical to the ten-round handler apart from the count: five logged
                        // rounds that ignore earlier failures, then one refresh.
                        pkResult = this.actionTopListPK(0, userId);
                        this.actionTopListLogAdd("刷排行["+name0+"]第"+(i1+1)+"次，刷怪结果："+pkResult, "", "", "", "");
                    }
                    //刷新该排行榜
                    this.actionTopList();
                    // The refresh runs after the fifth round, so the list shows the leaderboard as
                    // it stands after all five challenges.
                    this.FaceShow_TopList();
                }
            }
        }
        /// <summary>
        /// 该排行榜项右键_挑战所有排名人物
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuTopList_挑战全部免体力次数_Click(object sender, System.EventArgs e) 
        {
            //该人物池排行榜右键
            if (lvTopList.Items.Count != 0 && lvTopList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取排行榜
                if (PD_ingame(labGetTopListInfo) == false) { return; }
                if (PD_LoginHelp(labGetTopListInfo) == true) { return; }
                string nameGet = this.lvTopList.SelectedItems[0].SubItems[0].Text;
                string userId = this.lvTopList.SelectedItems[0].SubItems[1].Text;
                string name0 = this.lvTopList.SelectedItems[0].SubItems[2].Text;
                if (nameGet == "" || userId == "") 
                {
                    this.labGetTopListInfo2.ForeColor = Color.Red;
                    this.labGetTopListInfo2.Text = "操作失败，读取选中信息失败qaq-请检查重试！";
                }
                else 
                {
                    string pkResult = "";
                    // The round count is nummax minus num, read once before the loop, so
                    // challenges made inside the loop do not change it. For example, nummax 10 and
                    // num 3 gives 7 rounds, and a result of zero or less gives no rounds, although
                    // the list is still refreshed.
                    int num = DataGameUser.TopList.nummax - DataGameUser.TopList.num;
                    for (int i1 = 0; i1 < num; i1++) { 
                        pkResult = this.actionTopListPK(0, userId);
                        this.actionTopListLogAdd("刷排行["+name0+"]第"+(i1+1)+"次刷怪结果："+pkResult, "", "", "", "");
                    }
                    //刷新该排行榜
                    this.actionTopList();
                    this.FaceShow_TopList();
                }
            }
        }



        /// <summary>
        /// 该侠侣列表项右键_放弃
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuXialv_放弃_Click(object sender, System.EventArgs e) 
        {
            //该侠侣列表项右键
            if (lvXialvList.Items.Count != 0 && lvXialvList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取侠侣
                if (PD_ingame(labGetXialvInfo) == false) { return; }
                if (PD_LoginHelp(labGetXialvInfo) == true) { return; }
                string uId = this.lvXialvList.SelectedItems[0].SubItems[0].Text;
                string xName = this.lvXialvList.SelectedItems[0].SubItems[1].Text;
                string xPingzhi = this.lvXialvList.SelectedItems[0].SubItems[2].Text;
                // ppd adds a warning segment to the prompt and the result text; it is filled only
                // for 紫 and 橙 and stays empty for every other grade.
                string ppd = "";
                switch (xPingzhi)
                {
                    case "紫":
                    case "橙":
                        ppd = "为稀有及以上的侠侣";
                        break;
                }
                // The prompt appears only when SetQueryXialvDrop is on, and a false answer
                // cancels. The prompt runs before the empty-id check below, so it can appear for a
                // row whose id is empty.
                if (DataCommon.Common.SetQueryXialvDrop == true && 
                        this.pp_Query("侠侣品质："+xPingzhi+" | 侠侣名称："+xName + " | 放弃 | " + ppd + " | 确认操作？", "\\|操作取消\\|") == false) { return; }
                //判断是否有选中行
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                // The status label is reset to an empty blue state before the outcome is known, so
                // an earlier message does not remain if this attempt fails early.
                this.labGetXialvInfo2.Text = "";
                // An empty id in column 0 skips the server call and shows a red message that asks
                // the user to clear the list and retry.
                if (uId == "")
                {
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                    this.labGetXialvInfo2.Text = "放弃失败，侠侣列表选中项异常，手工清空列表重试！";
                }
                else 
                {
                    string retInfo = "";
                    // The raw result is then wrapped with grade, name, warning and action label;
                    // the "放弃失败|" check below runs on this wrapped text.
                    retInfo = this.actionXialv_Drop(uId);
                    retInfo = "侠侣品质：" + xPingzhi + " | 侠侣名称：" + xName + " | "+ppd+" | 放弃  | " + retInfo;
                    this.labGetXialvInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("放弃失败|"))
                    {
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // The companion list is fetched again and redrawn whether or not the drop
                    // succeeded, and the log entry follows the refresh.
                    this.actionXialv_List();
                    this.FaceShow_Xialv_List();
                    this.actionXialvLogAdd(retInfo, "", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 该侠侣列表项右键_归元
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuXialv_归元_Click(object sender, System.EventArgs e) 
        {
            //该侠侣列表项右键
            if (lvXialvList.Items.Count != 0 && lvXialvList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取侠侣
                if (PD_ingame(labGetXialvInfo) == false) { return; }
                if (PD_LoginHelp(labGetXialvInfo) == true) { return; }
                string uId = this.lvXialvList.SelectedItems[0].SubItems[0].Text;
                string xName = this.lvXialvList.SelectedItems[0].SubItems[1].Text;
                string xPingzhi = this.lvXialvList.SelectedItems[0].SubItems[2].Text;
                // Here ppd is never filled, so both the prompt and the result text contain an
                // empty warning segment between the separators.
                string ppd = "";
                // The 归元 prompt is controlled by the same SetQueryXialvDrop setting as dropping a
                // companion.
                if (DataCommon.Common.SetQueryXialvDrop == true && 
                        this.pp_Query("侠侣品质："+xPingzhi+" | 侠侣名称："+xName + " | 归元 | " + ppd + " | 确认操作？", "\\|操作取消\\|") == false) { return; }
                //判断是否有选中行
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                this.labGetXialvInfo2.Text = "";
                if (uId == "")
                {
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                    this.labGetXialvInfo2.Text = "归元失败，侠侣列表选中项异常，手工清空列表重试！";
                }
                else 
                {
                    string retInfo = "";
                    // actionXialv_Guiyuan gets only the id; its result is wrapped and checked for
                    // "归元失败|" in the same way as in the drop handler.
                    retInfo = this.actionXialv_Guiyuan(uId);
                    retInfo = "侠侣品质：" + xPingzhi + " | 侠侣名称：" + xName + " | "+ppd+" | 归元  | " + retInfo;
                    this.labGetXialvInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("归元失败|"))
                    {
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // As with dropping, the list reloads after every attempt, so a changed or
                    // missing companion shows up right away.
                    this.actionXialv_List();
                    this.FaceShow_Xialv_List();
                    this.actionXialvLogAdd(retInfo, "", "", "", "");
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 该侠侣列表项右键_培养段位
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//不允许内联
        void popMenuXialv_培养段位_Click(object sender, System.EventArgs e) 
        {
            //该侠侣列表项右键
            if (lvXialvList.Items.Count != 0 && lvXialvList.SelectedItems.Count != 0) 
            {
                //判断是否点击了获取侠侣
                if (PD_ingame(labGetXialvInfo) == false) { return; }
                if (PD_LoginHelp(labGetXialvInfo) == true) { return; }
                string uId = this.lvXialvList.SelectedItems[0].SubItems[0].Text;
                string xName = this.lvXialvList.SelectedItems[0].SubItems[1].Text;
                string xPingzhi = this.lvXialvList.SelectedItems[0].SubItems[2].Text;
                // Column 6 is read here only; it is stored with the other selected values once the
                // grade is fetched.
                string xZhanli = this.lvXialvList.SelectedItems[0].SubItems[6].Text;
                //判断是否有选中行
                this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                this.labGetXialvInfo2.Text = "";
                if (uId == "")
                {
                    this.labGetXialvInfo2.ForeColor = Color.Red;
                    this.labGetXialvInfo2.Text = "培养段位失败，侠侣列表选中项异常，手工清空列表重试！";
                }
                else 
                {
                    //先获取侠侣段位
                    string retInfo = "";
                    // The grade data is fetched first; nothing is stored and the tab is not
                    // changed unless the result lacks "获取段位失败|".
                    retInfo = this.actionXialv_Duanwei(uId);
                    this.labGetXialvInfo2.Text = retInfo;
                    //判断使用过程是否发生错误
                    if (retInfo.Contains("获取段位失败|"))
                    {
                        this.labGetXialvInfo2.ForeColor = Color.Red;
                    }
                    else 
                    {
                        this.labGetXialvInfo2.ForeColor = Color.DodgerBlue;
                        // The grade text from column 2 is converted with ToColorInt, and the name,
                        // id and column 6 value are saved into the shared
                        // DataGameUser.Xialv.Duanwei state for the grade page.
                        DataGameUser.Xialv.Duanwei.xialv_pingzhi = DataGameFx.Common.ToColorInt(xPingzhi);
                        DataGameUser.Xialv.Duanwei.xialv_name = xName;
                        DataGameUser.Xialv.Duanwei.xialv_id = uId;
                        DataGameUser.Xialv.Duanwei.xialv_zhanli = xZhanli;
                        // The shared values are set before the page is cleared and redrawn, so the
                        // new content belongs to the companion just selected.
                        this.FaceClear_Xialv_Duanwei();
                        this.FaceShow_Xialv_Duanwei();
                        // The grade page tab is opened only on success; unlike dropping or 归元,
                        // this handler shows no prompt and writes no log entry.
                        this.PCXialv.SelectTab("pageXialvDuanwei");
                    }
                    // Pending window messages are processed so the status label and any tab switch
                    // are painted before the handler returns.
                    Application.DoEvents();
                }
            }
        }
    }
}
