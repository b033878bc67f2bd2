/*
 * Handles the context-menu clicks for the bag list and the guild task list on FormMain. Each bag
 * handler reads the first selected row of lvBagList (text in column 0, item code in column 1, a
 * count in column 8). It passes the code or the name to an action method, then builds a message
 * from StringTable pieces plus the text the action returns. The message is shown on labGetBagInfo2
 * in red if it contains a StringTable marker and in DodgerBlue otherwise, and the row is changed
 * only on the blue path. The count-based handlers share the reusable formItemUse dialog and
 * exchange values with it through FormItemUse's static members, and every completed action is
 * logged with actionBagLogAdd or actionBangHuiLogAdd.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using AxSHDocVw;

namespace melnonia
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Dialog that asks for a quantity, shared by the split and batch-use handlers. It is
		/// created the first time it is needed and kept for later clicks; a new one is built only
		/// if the field is still null or the previous dialog has been disposed.
		/// </summary>
		private FormItemUse formItemUse = null;
		/// <summary>
		/// labGetBagInfo is passed to PD_ingame and PD_LoginHelp in every bag handler's guard.
		/// labGetBagInfo2 receives the composed result message, and its colour marks success or
		/// failure.
		/// </summary>
		private System.Windows.Forms.Label labGetBagInfo;
		private System.Windows.Forms.Label labGetBagInfo2;
		/// <summary>
		/// Guild counterparts of the two bag labels: labGetBangHuiInfo goes to the guard checks and
		/// labGetBangHuiInfo2 shows the task result.
		/// </summary>
		private System.Windows.Forms.Label labGetBangHuiInfo;
		private System.Windows.Forms.Label labGetBangHuiInfo2;
        /// <summary>
        /// Guild task list. Column 0 is the value handed to actionBangHui_Task_Start, and column 1
        /// is the text shown in the result message.
        /// </summary>
        private ListViewNF lvBangHuiTaskList = null;

        /*
		MI 背包界面 拆分
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_拆分_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once. Other handlers in this file use the
            // opposite form and act only while their flag is set, so check which form a handler
            // uses before changing it.
            if (StringTable.GetFlag(2620)) return;
            // Acts only when a row is selected, PD_ingame returns true and PD_LoginHelp returns
            // false. The && short-circuits, so PD_LoginHelp is called only after PD_ingame
            // succeeds. Only SelectedItems[0] is used, even if several rows are selected.
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                // Column 8 holds the row's count. It is parsed below and is the upper bound for
                // the amount the user may enter.
                string sItemLimit = this.lvBagList.SelectedItems[0].SubItems[8].Text;
                if (sItemcode != "" && sItemName != "")
                {
                    string actionInfo = "";
                    // Reuses the existing dialog instance unless it was never created or has been
                    // closed and disposed.
                    if (this.formItemUse == null || this.formItemUse.IsDisposed)
                    {
                        this.formItemUse = new FormItemUse();
                    }
                    int itemMaxNum = 0;
                    // If the column text is not a number, TryParse leaves itemMaxNum at 0. The
                    // range check below then rejects every amount, so the dialog still opens but
                    // no action follows.
                    int.TryParse(sItemLimit, out itemMaxNum);
                    // The static ItemName and MaxNum are assigned before Init and ShowDialog run.
                    // The user's answer comes back through the static ItemUseNum, which is read
                    // after ShowDialog returns.
                    FormItemUse.ItemName = sItemName;
                    FormItemUse.MaxNum = itemMaxNum;
                    this.formItemUse.Init();
                    // ShowDialog is modal, so execution waits here until the dialog closes.
                    this.formItemUse.ShowDialog();
                    Application.DoEvents();
                    int num = 0;
                    // ItemUseNum is text. Anything unparsable becomes 0 and fails the range check,
                    // so closing the dialog without a valid number does nothing.
                    int.TryParse(FormItemUse.ItemUseNum, out num);
                    // Accepts only amounts from 1 to the row count. For example, with a count of
                    // 10, entering 3 passes while 0 or 11 is ignored without a message or a log
                    // entry.
                    if (num >= 1 && num <= itemMaxNum)
                    {
                        // The raw ItemUseNum text, not the parsed num, is both shown in the
                        // message and passed to actionBagItemSplit.
                        actionInfo = StringTable.GetString(230374) + sItemName + StringTable.GetString(230388) + FormItemUse.ItemUseNum + StringTable.GetString(230396) + this.actionBagItemSplit(sItemcode, FormItemUse.ItemUseNum);
                        this.labGetBagInfo2.Text = actionInfo;
                        // The marker test runs over the whole composed message, including the item
                        // name and amount, and not only over the text returned by
                        // actionBagItemSplit.
                        if (actionInfo.Contains(StringTable.GetString(230404)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // On success the row keeps its place and column 8 drops by the amount:
                            // a count of 10 split by 3 becomes 7. The row is not removed even when
                            // the result is 0.
                            this.lvBagList.SelectedItems[0].SubItems[8].Text = (itemMaxNum - num).ToString();
                        }
                        // The log entry is written on both the red and the blue path.
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(230418), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面 拆分全部
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_拆分全部_Click(object sender, EventArgs e)
        {
            // This handler runs only while its flag is set, the reverse of the early-return form
            // used by the single split.
            if (StringTable.GetFlag(2624))
            {
                if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
                {
                    string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                    string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                    string sItemLimit = this.lvBagList.SelectedItems[0].SubItems[8].Text;
                    if (sItemcode != "" && sItemName != "")
                    {
                        string actionInfo = "";
                        int num = 0;
                        // An unparsable or empty count gives 0, so the loop below never runs and
                        // the label is left unchanged.
                        int.TryParse(sItemLimit, out num);
                        // The loop runs count − 1 times. With a count of 5, num2 takes the values
                        // 1 to 4 and column 8 shows 4, 3, 2, 1, so one unit is left unsplit. A
                        // count of 1 or less skips the loop.
                        for (int num2 = 1; num2 < num; num2++)
                        {
                            // Each pass splits a fixed amount taken from a StringTable string, not
                            // num2. The loop counter only drives the number shown in column 8.
                            actionInfo = StringTable.GetString(230426) + sItemName + StringTable.GetString(230440) + this.actionBagItemSplit(sItemcode, StringTable.GetString(230454));
                            this.labGetBagInfo2.Text = actionInfo;
                            // The log entry is added before the marker test, so a failing call is
                            // logged as well as the successful ones.
                            this.actionBagLogAdd(actionInfo, StringTable.GetString(230460), "", "", "");
                            if (actionInfo.Contains(StringTable.GetString(230468)))
                            {
                                this.labGetBagInfo2.ForeColor = Color.Red;
                                // Stops at the first failure. Column 8 then keeps the value
                                // written by the last successful pass.
                                break;
                            }
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // Example: with a count of 5, after the second pass column 8 reads 5 −
                            // 2 = 3.
                            this.lvBagList.SelectedItems[0].SubItems[8].Text = (num - num2).ToString();
                        }
                        // DoEvents is called once after the loop, not inside it.
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面 出售
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_出售_Click(object sender, EventArgs e)
        {
            if (StringTable.GetFlag(2628)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                // When SetQueryItemSell is false, the item is sold without asking. When it is
                // true, pp_Query must return true to go on. Declining ends the handler with no
                // action, label change or log entry.
                if (sItemcode != "" && sItemName != "" && (!DataCommon.Common.SetQueryItemSell || this.pp_Query(StringTable.GetString(230482) + sItemName + StringTable.GetString(230500), StringTable.GetString(230508))))
                {
                    string actionInfo = "";
                    // actionBagItemSell receives only the item code; the name is used only in the
                    // message text.
                    actionInfo = StringTable.GetString(230520) + sItemName + StringTable.GetString(230534) + this.actionBagItemSell(sItemcode);
                    this.labGetBagInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(230542)))
                    {
                        this.labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // A successful sale removes the row. actionBagSetBackColor and
                        // FaceShow_Bag_Num run after the removal, so they see the shortened list.
                        this.lvBagList.SelectedItems[0].Remove();
                        this.actionBagSetBackColor();
                        this.FaceShow_Bag_Num();
                    }
                    this.actionBagLogAdd(actionInfo, StringTable.GetString(230556), "", "", "");
                    Application.DoEvents();
                }
            }
        }

        /*
		MI 背包界面 存入
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_存入_Click(object sender, EventArgs e)
        {
            if (StringTable.GetFlag(2632)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                if (sItemcode != "" && sItemName != "")
                {
                    string actionInfo = "";
                    // Unlike sell and drop, storing has no confirmation step; any row that passes
                    // the guard is sent straight to actionBagToStorage.
                    actionInfo = StringTable.GetString(230564) + sItemName + StringTable.GetString(230578) + this.actionBagToStorage(sItemcode);
                    this.labGetBagInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(230586)))
                    {
                        this.labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // Same pattern as selling: the row is removed, then the two refresh calls
                        // run, and this happens only on the blue path.
                        this.lvBagList.SelectedItems[0].Remove();
                        this.actionBagSetBackColor();
                        this.FaceShow_Bag_Num();
                    }
                    this.actionBagLogAdd(actionInfo, StringTable.GetString(230600), "", "", "");
                    Application.DoEvents();
                }
            }
        }

        /*
		MI 背包界面 丢弃
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_丢弃_Click(object sender, EventArgs e)
        {
            // Dropping runs only while its flag is set, the reverse of the early-return form used
            // by sell and store.
            if (StringTable.GetFlag(2636))
            {
                if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
                {
                    string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                    string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                    // The confirmation prompt depends on SetQueryItemDrop and works the same way
                    // as the sell handler's SetQueryItemSell gate.
                    if (sItemcode != "" && sItemName != "" && (!DataCommon.Common.SetQueryItemDrop || this.pp_Query(StringTable.GetString(230608) + sItemName + StringTable.GetString(230626), StringTable.GetString(230634))))
                    {
                        string actionInfo = "";
                        // actionBagItemDrop receives the item code, and its returned text ends the
                        // message.
                        actionInfo = StringTable.GetString(230646) + sItemName + StringTable.GetString(230660) + this.actionBagItemDrop(sItemcode);
                        this.labGetBagInfo2.Text = actionInfo;
                        if (actionInfo.Contains(StringTable.GetString(230668)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // A successful drop removes the row, and the list refresh calls run
                            // after the removal.
                            this.lvBagList.SelectedItems[0].Remove();
                            this.actionBagSetBackColor();
                            this.FaceShow_Bag_Num();
                        }
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(230682), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面快速选择 宝石
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_宝石_Click(object sender, EventArgs e)
        {
            // When actionBag_isShowGroup returns true, the current selection is cleared before the
            // new one is made. Otherwise the existing selection is left as it is before
            // actionBag_Select runs.
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            // The number passed to actionBag_Select is the only thing that differs between the
            // quick-select handlers below.
            this.actionBag_Select(15);
        }

        /*
		MI 背包界面快速选择 宝物
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_宝物_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(16);
        }

        /*
		MI 背包界面快速选择 宝箱
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_宝箱_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(11);
        }

        /*
		MI 背包界面快速选择 材料
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_材料_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(10);
        }

        /*
		MI 背包界面快速选择 丹药
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_丹药_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(7);
        }

        /*
		MI 背包界面快速选择 符印
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_符印_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(20);
        }

        /*
		MI 背包界面快速选择 魂石
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_魂石_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(5);
        }

        /*
		MI 背包界面快速选择 礼包
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_礼包_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(13);
        }

        /*
		MI 背包界面快速选择 秘籍
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_秘籍_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(6);
        }

        /*
		MI 背包界面快速选择 特殊物品
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_特殊物品_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(12);
        }

        /*
		MI 背包界面快速选择 纹身饰物
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_纹身饰物_Click(object sender, EventArgs e)
        {
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            this.actionBag_Select(17);
        }

        /*
		MI 背包界面快速选择 装备
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_快速选择_装备_Click(object sender, EventArgs e)
        {
            // Follows the same clear-first rule as the other quick-select handlers.
            if (this.actionBag_isShowGroup())
            {
                this.actionBag_Select_Clear();
            }
            // Three actionBag_Select calls run one after another with no clear between them,
            // unlike the other quick-select handlers, which make a single call.
            this.actionBag_Select(1);
            this.actionBag_Select(2);
            this.actionBag_Select(3);
        }

        /*
		MI 背包界面 批量使用
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_批量使用_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once, the same form as the single split.
            if (StringTable.GetFlag(2640)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                string sItemLimit = this.lvBagList.SelectedItems[0].SubItems[8].Text;
                if (sItemcode != "" && sItemName != "")
                {
                    string actionInfo = "";
                    if (this.formItemUse == null || this.formItemUse.IsDisposed)
                    {
                        this.formItemUse = new FormItemUse();
                    }
                    int itemMaxNum = 0;
                    int.TryParse(sItemLimit, out itemMaxNum);
                    FormItemUse.ItemName = sItemName;
                    FormItemUse.MaxNum = itemMaxNum;
                    this.formItemUse.Init();
                    // The dialog flow is the same as in the split handler: static ItemName and
                    // MaxNum go in, and the static ItemUseNum text comes back after the modal
                    // dialog closes.
                    this.formItemUse.ShowDialog();
                    Application.DoEvents();
                    int num = 0;
                    int.TryParse(FormItemUse.ItemUseNum, out num);
                    // The amount must lie between 1 and the row count. Any other value, including
                    // 0 from unparsable text, ends the handler silently.
                    if (num >= 1 && num <= itemMaxNum)
                    {
                        // The raw ItemUseNum text is passed to actionBagItemUse as the amount and
                        // also shown in the message.
                        actionInfo = StringTable.GetString(230690) + sItemName + StringTable.GetString(230704) + FormItemUse.ItemUseNum + StringTable.GetString(230712) + this.actionBagItemUse(sItemcode, FormItemUse.ItemUseNum);
                        this.labGetBagInfo2.Text = actionInfo;
                        if (actionInfo.Contains(StringTable.GetString(230720)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // If the whole stack is used, the row is removed; otherwise only the
                            // count shrinks. For example, a count of 5 and an entered 5 removes
                            // the row, while entering 2 leaves 3 in column 8.
                            if (num == itemMaxNum)
                            {
                                this.lvBagList.SelectedItems[0].Remove();
                                this.actionBagSetBackColor();
                                this.FaceShow_Bag_Num();
                            }
                            else
                            {
                                this.lvBagList.SelectedItems[0].SubItems[8].Text = (itemMaxNum - num).ToString();
                            }
                        }
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(230734), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面 全部使用
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_全部使用_Click(object sender, EventArgs e)
        {
            // Using all runs only while its flag is set.
            if (StringTable.GetFlag(2644))
            {
                if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
                {
                    string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                    string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                    string sItemLimit = this.lvBagList.SelectedItems[0].SubItems[8].Text;
                    if (sItemcode != "" && sItemName != "")
                    {
                        string actionInfo = "";
                        // The unparsed text of column 8 is passed to actionBagItemUse as the
                        // amount and shown in the message, with no numeric check and no dialog.
                        actionInfo = StringTable.GetString(230742) + sItemName + StringTable.GetString(230756) + sItemLimit + StringTable.GetString(230764) + this.actionBagItemUse(sItemcode, sItemLimit);
                        this.labGetBagInfo2.Text = actionInfo;
                        if (actionInfo.Contains(StringTable.GetString(230772)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // On success the row is always removed, whatever the count text was.
                            this.lvBagList.SelectedItems[0].Remove();
                            this.actionBagSetBackColor();
                            this.FaceShow_Bag_Num();
                        }
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(230786), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面 使用
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_使用_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once.
            if (StringTable.GetFlag(2648)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                string sItemLimit = this.lvBagList.SelectedItems[0].SubItems[8].Text;
                if (sItemcode != "" && sItemName != "")
                {
                    int itemMaxNum = 0;
                    // The count is parsed only to decide below whether to decrement or remove the
                    // row. An unparsable value gives 0.
                    int.TryParse(sItemLimit, out itemMaxNum);
                    string actionInfo = "";
                    // The amount passed to actionBagItemUse is a fixed StringTable string, not a
                    // number the user entered.
                    actionInfo = StringTable.GetString(230794) + sItemName + StringTable.GetString(230808) + this.actionBagItemUse(sItemcode, StringTable.GetString(230816));
                    this.labGetBagInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(230822)))
                    {
                        this.labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        // A count above 1 drops by one (for example 3 becomes 2). A count of 1, or
                        // 0 from unparsable text, removes the row and runs the refresh calls.
                        if (itemMaxNum > 1)
                        {
                            this.lvBagList.SelectedItems[0].SubItems[8].Text = (itemMaxNum - 1).ToString();
                        }
                        else
                        {
                            this.lvBagList.SelectedItems[0].Remove();
                            this.actionBagSetBackColor();
                            this.FaceShow_Bag_Num();
                        }
                    }
                    this.actionBagLogAdd(actionInfo, StringTable.GetString(230836), "", "", "");
                    Application.DoEvents();
                }
            }
        }

        /*
		MI 背包界面 添加到自定义出售物品列表
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_添加到自定义出售物品列表_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once.
            if (StringTable.GetFlag(2652)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                // Column 1 must be non-empty for the handler to go on, but only the item name is
                // passed to actionItemAddSell.
                if (this.lvBagList.SelectedItems[0].SubItems[1].Text != "" && sItemName != "")
                {
                    string actionInfo = "";
                    actionInfo = StringTable.GetString(230844) + sItemName + StringTable.GetString(230854) + this.actionItemAddSell(sItemName);
                    this.labGetBagInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(230882)))
                    {
                        this.labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        // Adding to the list never changes the bag row. Only the label colour
                        // reflects the outcome.
                        this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBagLogAdd(actionInfo, StringTable.GetString(230896), "", "", "");
                    Application.DoEvents();
                }
            }
        }

        /*
		MI 背包界面 添加到自定义存入物品列表
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_添加到自定义存入物品列表_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once.
            if (StringTable.GetFlag(2656)) return;
            if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
            {
                string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                if (this.lvBagList.SelectedItems[0].SubItems[1].Text != "" && sItemName != "")
                {
                    string actionInfo = "";
                    // Same flow as adding to the sell list, except that the name goes to
                    // actionItemAddBagToStorage.
                    actionInfo = StringTable.GetString(230904) + sItemName + StringTable.GetString(230914) + this.actionItemAddBagToStorage(sItemName);
                    this.labGetBagInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(230942)))
                    {
                        this.labGetBagInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                    }
                    this.actionBagLogAdd(actionInfo, StringTable.GetString(230956), "", "", "");
                    Application.DoEvents();
                }
            }
        }

        /*
		MI 背包界面 添加到自定义使用物品列表
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_添加到自定义使用物品列表_Click(object sender, EventArgs e)
        {
            // Adding to the use list runs only while its flag is set.
            if (StringTable.GetFlag(2660))
            {
                if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
                {
                    string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                    if (this.lvBagList.SelectedItems[0].SubItems[1].Text != "" && sItemName != "")
                    {
                        string actionInfo = "";
                        // The name, not the code, is passed to actionItemAddUse, and the bag row
                        // is left untouched on both paths.
                        actionInfo = StringTable.GetString(230964) + sItemName + StringTable.GetString(230974) + this.actionItemAddUse(sItemName);
                        this.labGetBagInfo2.Text = actionInfo;
                        if (actionInfo.Contains(StringTable.GetString(231002)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                        }
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(231016), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 背包界面 装备分解
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBag_装备分解_Click(object sender, EventArgs e)
        {
            // Decomposition runs only while its flag is set.
            if (StringTable.GetFlag(2664))
            {
                if (this.lvBagList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBagInfo) && !this.PD_LoginHelp(this.labGetBagInfo))
                {
                    string sItemName = this.lvBagList.SelectedItems[0].SubItems[0].Text;
                    string sItemcode = this.lvBagList.SelectedItems[0].SubItems[1].Text;
                    // Column 4 is placed in both the confirmation prompt and the result message,
                    // in front of the item name.
                    string sItemType = this.lvBagList.SelectedItems[0].SubItems[4].Text;
                    string sItemLv = this.lvBagList.SelectedItems[0].SubItems[5].Text;
                    string actionInfo;
                    // The negated test is equivalent to "SetQueryItemFenjie is false, or pp_Query
                    // returns true". The prompt is shown only when that setting is on, and
                    // declining ends the handler without any action.
                    if (sItemcode != "" && sItemName != "" && !(DataCommon.Common.SetQueryItemFenjie && !this.pp_Query(StringTable.GetString(231024) + sItemType + StringTable.GetString(231042) + sItemName + StringTable.GetString(231050), StringTable.GetString(231058))))
                    {
                        actionInfo = "";
                        // actionBagItemFenjie receives the item code, and its returned text ends
                        // the message tested for the marker.
                        actionInfo = StringTable.GetString(231070) + sItemType + StringTable.GetString(231084) + sItemName + StringTable.GetString(231092) + this.actionBagItemFenjie(sItemcode);
                        this.labGetBagInfo2.Text = actionInfo;
                        if (actionInfo.Contains(StringTable.GetString(231100)))
                        {
                            this.labGetBagInfo2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.labGetBagInfo2.ForeColor = Color.DodgerBlue;
                            // A successful decomposition removes the row, then the two refresh
                            // calls run against the shortened list.
                            this.lvBagList.SelectedItems[0].Remove();
                            this.actionBagSetBackColor();
                            this.FaceShow_Bag_Num();
                        }
                        this.actionBagLogAdd(actionInfo, StringTable.GetString(231114), "", "", "");
                        Application.DoEvents();
                    }
                }
            }
        }

        /*
		MI 帮会界面 接受
		*/
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void popMenuBangHuiTask_接受_Click(object sender, EventArgs e)
        {
            // A set flag makes this handler return at once.
            if (StringTable.GetFlag(2668)) return;
            // Uses the guild list and passes labGetBangHuiInfo to the guard checks, not the bag
            // label.
            if (this.lvBangHuiTaskList.SelectedItems.Count != 0 && this.PD_ingame(this.labGetBangHuiInfo) && !this.PD_LoginHelp(this.labGetBangHuiInfo))
            {
                string sTaskName = this.lvBangHuiTaskList.SelectedItems[0].SubItems[0].Text;
                string sTaskName2 = this.lvBangHuiTaskList.SelectedItems[0].SubItems[1].Text;
                if (sTaskName != "" && sTaskName2 != "")
                {
                    string actionInfo = "";
                    // Column 0 is what actionBangHui_Task_Start receives. Column 1 appears only in
                    // the message, and both must be non-empty.
                    actionInfo = StringTable.GetString(231122) + sTaskName2 + StringTable.GetString(231136) + this.actionBangHui_Task_Start(sTaskName);
                    this.labGetBangHuiInfo2.Text = actionInfo;
                    if (actionInfo.Contains(StringTable.GetString(231144)))
                    {
                        this.labGetBangHuiInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetBangHuiInfo2.ForeColor = Color.DodgerBlue;
                    }
                    // Unlike the bag log calls, the StringTable category string goes in the third
                    // argument of actionBangHuiLogAdd, and the second is empty.
                    this.actionBangHuiLogAdd(actionInfo, "", StringTable.GetString(231158), "", "");
                    // These three calls run on both success and failure, in the order clear,
                    // actionBangHui_Task, show, so the task list is always rebuilt after an accept
                    // attempt. This handler does not call DoEvents.
                    this.FaceClear_BangHui_Task();
                    this.actionBangHui_Task();
                    this.FaceShow_BangHui_Task();
                }
            }
        }
	}
}
