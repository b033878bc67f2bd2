/*
 * Handles the right-click menus for the system mail list, the guild and player rank lists, the
 * honour shop, the storage list and the main menu. Each handler reads the first selected row of
 * its ListView by fixed sub-item index and then does one of three things: copies a column to the
 * clipboard, sends one request through an action* method, or forwards to an existing button
 * handler. Every action reply is sorted by whether its text contains "True": that case is painted
 * red and leaves the row alone, and any other reply is painted DodgerBlue and the list row is
 * updated. Storage handlers also write each outcome to the bag log through actionBagLogAdd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using AxSHDocVw;
using System.Collections.Generic;
using System.Net.Sockets;
using static melnonia.DataCommon;
using MSXML2;
using System.Web;

namespace melnonia
{
public partial class FormMain : Form
{
#region MenuCallbacks
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMailListSystem_复制标题_Click(object sender, System.EventArgs e)
	{

        // Every mail-list handler reads SelectedItems[0], so an empty selection has to return
        // first. Only the first row of a multi-selection is used.
        if (lvMailListSystem.SelectedItems.Count <= 0)
        {
            return;
        }
        // In the mail list, sub-item 0 holds the mail id, 2 the sender, 3 the time, 4 the title
        // and 5 the content. The copy handlers below rely on this layout.
        string mailTitle = lvMailListSystem.SelectedItems[0].SubItems[4].Text;
        // An empty cell leaves the clipboard as it was instead of clearing it.
        if (mailTitle != "")
        {
            Clipboard.SetDataObject(mailTitle);
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMailListSystem_复制发件人_Click(object sender, System.EventArgs e)
	{

        if (lvMailListSystem.SelectedItems.Count <= 0)
        {
            return;
        }
        // Sub-item 2 is the sender column, which the copy-all handler below also reads.
        string senderName = lvMailListSystem.SelectedItems[0].SubItems[2].Text;
        if (senderName != "")
        {
            Clipboard.SetDataObject(senderName);
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMailListSystem_复制内容_Click(object sender, System.EventArgs e)
	{

        if (lvMailListSystem.SelectedItems.Count <= 0)
        {
            return;
        }
        // Sub-item 5 is the content column.
        string mailContent = lvMailListSystem.SelectedItems[0].SubItems[5].Text;
        if (mailContent != "")
        {
            Clipboard.SetDataObject(mailContent);
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMailListSystem_复制全部_Click(object sender, System.EventArgs e)
	{

        if (lvMailListSystem.SelectedItems.Count <= 0)
        {
            return;
        }
        string senderName = lvMailListSystem.SelectedItems[0].SubItems[2].Text;
        string sendTime = lvMailListSystem.SelectedItems[0].SubItems[3].Text;
        string mailTitle = lvMailListSystem.SelectedItems[0].SubItems[4].Text;
        string mailContent = lvMailListSystem.SelectedItems[0].SubItems[5].Text;
        // Joins the four columns into one labelled line in the order sender, title, content, time.
        // The time comes last even though its column comes before the title.
        string allText = "发件人：" + senderName + "  标题：" + mailTitle + "  内容：" + mailContent + "  时间：" + sendTime;
        if (allText != "")
        {
            Clipboard.SetDataObject(allText);
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMailListSystem_删除_Click(object sender, System.EventArgs e)
	{

        // Unlike the copy handlers, deletion also needs PD_ingame to pass and PD_LoginHelp to
        // fail, and both are given the mail info label.
        if (!PD_ingame(labGetMailListSystemInfo) || PD_LoginHelp(labGetMailListSystemInfo) || lvMailListSystem.SelectedItems.Count <= 0)
        {
            return;
        }
        string mailId = lvMailListSystem.SelectedItems[0].SubItems[0].Text;
        // The mail id from column 0 is the only argument sent for deletion.
        string reply = actionMailListDel(mailId);
        // Only a reply without "True" removes the row, so the list stays as it was in the other
        // case.
        if (!reply.Contains("True"))
        {
            lvMailListSystem.SelectedItems[0].Remove();
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_登录精灵_Click(object sender, System.EventArgs e)
	{

		// Forwards to the button handler with this form as sender and null event args. The menu
		// entries below forward in the same way.
		this.btnLoginSoft_Click(this, null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_开始挂机_Click(object sender, System.EventArgs e)
	{

		// Start is only forwarded while its button is enabled, so the menu cannot do what a click
		// on the disabled button could not.
		if (btnAutoTaskStart.Enabled)
		{
			btnAutoTaskStart_Click(this, null);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_刷新_Click(object sender, System.EventArgs e)
	{

		p_webrefresh_Click(this, null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_停止_Click(object sender, System.EventArgs e)
	{

		p_webstop_Click(this, null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_停止挂机_Click(object sender, System.EventArgs e)
	{

		// Same enabled-state check as the start entry, applied to the stop button.
		if (btnAutoTaskStop.Enabled)
		{
			btnAutoTaskStop_Click(this, null);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_隐藏显示网页_Click(object sender, System.EventArgs e)
	{

		btnCloseWeb_Click(this, null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuMenu_转到_Click(object sender, System.EventArgs e)
	{

		p_webgo_Click(this, null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankBanghuiLevel_复制帮会名称_Click(object sender, System.EventArgs e)
	{

		// The guild-rank copies need PD_ingame to pass on the guild info label as well as a
		// selected row.
		if (PD_ingame(labGetRankBanghuiLevelInfo) && lvRankBanghuiLevel.SelectedItems.Count > 0)
		{
			// In the guild rank list, sub-item 0 is the guild id, 2 the guild name and 3 the
			// leader name.
			string banghuiName = lvRankBanghuiLevel.SelectedItems[0].SubItems[2].Text;
			if (banghuiName != "")
			{
				Clipboard.SetDataObject(banghuiName);
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankBanghuiLevel_复制帮主名称_Click(object sender, System.EventArgs e)
	{

		if (PD_ingame(labGetRankBanghuiLevelInfo) && lvRankBanghuiLevel.SelectedItems.Count > 0)
		{
			string leaderName = lvRankBanghuiLevel.SelectedItems[0].SubItems[3].Text;
			if (leaderName != "")
			{
				Clipboard.SetDataObject(leaderName);
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankBanghuiLevel_申请加入_Click(object sender, System.EventArgs e)
	{
        // Same guard as the copy entries but written as an early return. PD_LoginHelp is not
        // checked here.
        if (!PD_ingame(labGetRankBanghuiLevelInfo) || lvRankBanghuiLevel.SelectedItems.Count <= 0)
        {
            return;
        }
        string banghuiId = lvRankBanghuiLevel.SelectedItems[0].SubItems[0].Text;
        // With an empty id no request is sent and the second label keeps its old text.
        if (banghuiId != "")
        {
            // The reply text is shown in either case and only its colour changes, red when it
            // contains "True" and DodgerBlue otherwise.
            string result = actionBangHui_Join(banghuiId);
            if (result.Contains("True"))
            {
                this.labGetRankBanghuiLevelInfo2.Text = result;
                this.labGetRankBanghuiLevelInfo2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.labGetRankBanghuiLevelInfo2.Text = result;
                this.labGetRankBanghuiLevelInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
            }
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankPlayerLevel_复制名称_Click(object sender, System.EventArgs e)
	{

		if (PD_ingame(labGetRankPlayerLevelInfo) && lvRankPlayerLevel.SelectedItems.Count > 0)
		{
			// In the player rank list, sub-item 0 is the player id and 2 the player name.
			string playerName = lvRankPlayerLevel.SelectedItems[0].SubItems[2].Text;
			if (playerName != "")
			{
				Clipboard.SetDataObject(playerName);
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankPlayerLevel_加为好友_Click(object sender, System.EventArgs e)
	{
        if (!PD_ingame(labGetRankPlayerLevelInfo) || lvRankPlayerLevel.SelectedItems.Count <= 0)
        {
            return;
        }
        string playerId = lvRankPlayerLevel.SelectedItems[0].SubItems[0].Text;
        string playerName = lvRankPlayerLevel.SelectedItems[0].SubItems[2].Text;
        // Both the id and the displayed name go to actionFriendAdd. The reply is shown in the
        // second label with the usual red or DodgerBlue colouring.
        string result = actionFriendAdd(playerId, playerName);
        if (result.Contains("True"))
        {
            this.labGetRankPlayerLevelInfo2.Text = result;
            this.labGetRankPlayerLevelInfo2.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
            this.labGetRankPlayerLevelInfo2.Text = result;
            this.labGetRankPlayerLevelInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuRankPlayerLevel_写邮件_Click(object sender, System.EventArgs e)
	{

		if (PD_ingame(labGetRankPlayerLevelInfo) && lvRankPlayerLevel.SelectedItems.Count > 0)
		{
			string playerName = lvRankPlayerLevel.SelectedItems[0].SubItems[2].Text;
			// Fills in the recipient before switching tabs. It selects the outer tab first and
			// then the inner write tab, so the mail write page ends up visible.
			tMailSendToName.Text = playerName;
			tabControl.SelectTab("tabMail");
			PCMail.SelectTab("tabMailWrite");
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuShopRongyu_购买_Click(object sender, System.EventArgs e)
	{

        // The honour shop reports through the top-list labels, so those labels are what the guard
        // checks.
        if (this.lvShopRongyu.SelectedItems.Count != 0 && this.PD_ingame(this.labGetTopListInfo) && !this.PD_LoginHelp(this.labGetTopListInfo))
        {
            // In the shop list, sub-item 0 is the goods id and 1 the goods name. Note that
            // actionTopListShopRongyu takes them in the order name, id.
            string goodsId = this.lvShopRongyu.SelectedItems[0].SubItems[0].Text;
            string goodsName = this.lvShopRongyu.SelectedItems[0].SubItems[1].Text;
            if (goodsId != "" && goodsName != "")
            {
                string result = "";
                result = this.actionTopListShopRongyu(goodsName, goodsId);
                this.labGetTopListInfo2.Text = result;
                if (result.Contains("True"))
                {
                    this.labGetTopListInfo2.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.labGetTopListInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
                }
                // After every purchase attempt the top list is fetched again and redrawn before
                // the log entry is written.
                this.actionTopList();
                this.FaceShow_TopList();
                this.actionTopListLogAdd(result, "购买物品", "", "", "");
            }
            else
            {
                // A row with an empty id or name shows a fixed red message and sends no request.
                this.labGetTopListInfo2.ForeColor = System.Drawing.Color.Red;
                this.labGetTopListInfo2.Text = "参数异常，请向作者反馈";
            }
        }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_拆分_Click(object sender, System.EventArgs e)
	{
		// Every storage handler has this guard: a selected row, PD_ingame passing and PD_LoginHelp
		// failing, all checked against the bag info label.
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		// In the storage list, sub-item 0 is the item name, 1 the prop id and 8 the stack count.
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		string countText = lvStorageList.SelectedItems[0].SubItems[8].Text;
		if (propId != "" && itemName != "")
		{
			string message = "";
			// One FormItemUse instance is kept in formItemUse and reused. A new one is created
			// only when none exists yet or the old one has been disposed.
			if (formItemUse == null || formItemUse.IsDisposed)
			{
				formItemUse = new FormItemUse();
			}
			int stackCount = 0;
			// If the count text does not parse, stackCount stays 0, which makes the range check
			// below reject any amount.
			int.TryParse(countText, out stackCount);
			// ItemName and MaxNum are set on the FormItemUse type, not on the instance. They must
			// be set before Init and ShowDialog so the dialog opens with this item's values.
			FormItemUse.ItemName = itemName;
			FormItemUse.MaxNum = stackCount;
			formItemUse.Init();
			formItemUse.ShowDialog();
			System.Windows.Forms.Application.DoEvents();
			int splitCount = 0;
			// The dialog hands back its amount through the static ItemUseNum string. If it does
			// not parse it becomes 0 and nothing is sent.
			int.TryParse(FormItemUse.ItemUseNum, out splitCount);
			// Accepts only amounts from 1 to the current stack. For a stack of 10, an amount of 0
			// or 11 sends nothing.
			if (splitCount >= 1 && splitCount <= stackCount)
			{
				// The amount is passed as the original ItemUseNum string, not as the parsed int.
				message = "拆分" + itemName + "数量*" + FormItemUse.ItemUseNum + "结果" + actionBagItemSplit(propId, FormItemUse.ItemUseNum);
				labGetBagInfo2.Text = message;
				if (message.Contains("True"))
				{
					labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
					// After a split without "True", the displayed stack shrinks locally with no
					// reload. For example, stack 10 split by 4 shows 6.
					lvStorageList.SelectedItems[0].SubItems[8].Text = (stackCount - splitCount).ToString();
				}
				// A log entry is written for both outcomes.
				actionBagLogAdd(message, "拆分物品", "", "", "");
				System.Windows.Forms.Application.DoEvents();
			}
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_拆分全部_Click(object sender, System.EventArgs e)
	{
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		string countText = lvStorageList.SelectedItems[0].SubItems[8].Text;
		if (propId != "" && itemName != "")
		{
			string message = "";
			int stackCount = 0;
			int.TryParse(countText, out stackCount);
			// Splits off one unit per request while splitCount < stackCount, so a stack of N gets
			// at most N−1 requests. A stack of 1, 0 or unparsable text sends none.
			int splitCount = 1;
			while (splitCount < stackCount)
			{
				message = "拆分" + itemName + "数量*" + actionBagItemSplit(propId, "1");
				labGetBagInfo2.Text = message;
				actionBagLogAdd(message, "拆分物品", "", "", "");
				if (!message.Contains("True"))
				{
					labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
					// For a stack of 5, the count shown goes 4, 3, 2, 1 across the four requests
					// before the loop ends.
					lvStorageList.SelectedItems[0].SubItems[8].Text = (stackCount - splitCount).ToString();
					splitCount++;
					continue;
				}
				// The first reply containing "True" stops the loop in red and leaves the count
				// from the last good split.
				labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
				break;
			}
			System.Windows.Forms.Application.DoEvents();
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_出售_Click(object sender, System.EventArgs e)
	{
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		// The confirmation prompt only appears when SetQueryItemSell is on. Because of
		// short-circuiting, when it is off the sale goes ahead without asking.
		if (propId != "" && itemName != "" && (!DataCommon.Common.SetQueryItemSell || pp_Query("确定要售出 " + itemName + " 吗?", "提示")))
		{
			string message = "";
			message = "正在售卖物品" + itemName + "结果" + actionBagItemSell(propId);
			labGetBagInfo2.Text = message;
			if (message.Contains("True"))
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				// The row is removed first, and actionStorageSetBackColor and FaceShow_Storage_Num
				// are called only after it is gone.
				lvStorageList.SelectedItems[0].Remove();
				actionStorageSetBackColor();
				FaceShow_Storage_Num();
			}
			actionBagLogAdd(message, "出售物品", "", "", "");
			System.Windows.Forms.Application.DoEvents();
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_丢弃_Click(object sender, System.EventArgs e)
	{
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		// Drop follows the same pattern as sell but is gated by SetQueryItemDrop and calls
		// actionBagItemDrop.
		if (propId != "" && itemName != "" && (!DataCommon.Common.SetQueryItemDrop || pp_Query("确定要丢弃 " + itemName + " 吗?", "提示")))
		{
			string message = "";
			message = "正在丢弃物品" + itemName + "结果" + actionBagItemDrop(propId);
			labGetBagInfo2.Text = message;
			if (message.Contains("True"))
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				// A successful drop removes the whole row whatever its stack count.
				lvStorageList.SelectedItems[0].Remove();
				actionStorageSetBackColor();
				FaceShow_Storage_Num();
			}
			actionBagLogAdd(message, "丢弃物品", "", "", "");
			System.Windows.Forms.Application.DoEvents();
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_宝石_Click(object sender, System.EventArgs e)
	{

        // When actionStorage_isShowGroup is true, the current selection is cleared before
        // selecting, so the new category replaces it. When it is false, the selection is not
        // cleared.
        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        // The quick-select entries differ only in the code passed to actionStorage_Select.
        this.actionStorage_Select(15);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_宝物_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(16);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_宝箱_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(11);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_材料_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(10);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_丹药_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(7);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_符印_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(20);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_魂石_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(5);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_礼包_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(13);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_秘籍_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(6);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_特殊物品_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(12);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_纹身饰物_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        this.actionStorage_Select(17);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_快速选择_装备_Click(object sender, System.EventArgs e)
	{

        if (this.actionStorage_isShowGroup())
        {
            this.actionStorage_Select_Clear();
        }
        // This entry selects three codes one after another. Between them there is no clearing, so
        // all three add to one selection.
        this.actionStorage_Select(1);
        this.actionStorage_Select(2);
        this.actionStorage_Select(3);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_批量使用_Click(object sender, System.EventArgs e)
	{
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		string countText = lvStorageList.SelectedItems[0].SubItems[8].Text;
		if (propId != "" && itemName != "")
		{
			string message = "";
			if (formItemUse == null || formItemUse.IsDisposed)
			{
				formItemUse = new FormItemUse();
			}
			int stackCount = 0;
			int.TryParse(countText, out stackCount);
			FormItemUse.ItemName = itemName;
			FormItemUse.MaxNum = stackCount;
			formItemUse.Init();
			formItemUse.ShowDialog();
			System.Windows.Forms.Application.DoEvents();
			int useCount = 0;
			int.TryParse(FormItemUse.ItemUseNum, out useCount);
			// Use shares the dialog flow and the 1 to stack range check with split, but sends
			// actionBagItemUse.
			if (useCount >= 1 && useCount <= stackCount)
			{
				message = "正在使用" + itemName + "数量*" + FormItemUse.ItemUseNum + "结果" + actionBagItemUse(propId, FormItemUse.ItemUseNum);
				labGetBagInfo2.Text = message;
				if (message.Contains("True"))
				{
					labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
					// Using the whole stack removes the row and refreshes the colours and count. A
					// partial use only lowers the count, for example stack 10 used by 3 shows 7.
					if (useCount == stackCount)
					{
						lvStorageList.SelectedItems[0].Remove();
						actionStorageSetBackColor();
						FaceShow_Storage_Num();
					}
					else
					{
						lvStorageList.SelectedItems[0].SubItems[8].Text = (stackCount - useCount).ToString();
					}
				}
				actionBagLogAdd(message, "使用物品", "", "", "");
				System.Windows.Forms.Application.DoEvents();
			}
		}
	}

	/// <summary>
	/// Moves the selected item out of storage with actionStorageToBag, taking only the prop id.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void popMenuStorage_取出_Click(object sender, System.EventArgs e)
	{
		if (lvStorageList.SelectedItems.Count == 0 || !PD_ingame(labGetBagInfo) || PD_LoginHelp(labGetBagInfo))
		{
			return;
		}
		string itemName = lvStorageList.SelectedItems[0].SubItems[0].Text;
		string propId = lvStorageList.SelectedItems[0].SubItems[1].Text;
		if (propId != "" && itemName != "")
		{
			string message = "";
			message = "从储物箱中取出物品" + itemName + "结果" + actionStorageToBag(propId);
			labGetBagInfo2.Text = message;
			if (message.Contains("True"))
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				labGetBagInfo2.ForeColor = System.Drawing.Color.DodgerBlue;
				// A move without "True" in the reply removes the row locally, as sell and drop do,
				// and then refreshes the colours and count.
				lvStorageList.SelectedItems[0].Remove();
				actionStorageSetBackColor();
				FaceShow_Storage_Num();
			}
			actionBagLogAdd(message, "取出物品", "", "", "");
			System.Windows.Forms.Application.DoEvents();
		}
	}
#endregion
}
}
