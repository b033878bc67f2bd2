/*
 * Tests drive FormMain's bag, storage and shop features through canned server replies. Each test
 * starts a session, registers replies under a request name, opens the form, then fires handlers by
 * clicking controls or menu items and checks the list views, count labels, info labels and logs.
 * The helpers work together: BagItem builds one 23-value row, ReplyList wraps rows into a
 * list-shaped reply with an end key, WithBag gives a form whose bag already holds one selected
 * row, and AnswerItemUse places a FormItemUse in the form so the handler's quantity dialog answers
 * itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GameServer;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>Bag, storage and shop: the lists, the row actions of their menus, and FormItemUse.</summary>
    public class BagTests
    {
        // The DataGamePost.cs requests (bag, use, sell, drop, split, decompose, to storage) carry
        // no ac=: the stand-in names them by their first field, "timestamp".
        const string BagAction = "timestamp";

        [Fact]
        public void BagButtonListsTheBag()
        {
            TestEnv.Session();
            ReplyList(BagAction, 52, BagItem("9001", "金疮药", 5), BagItem("9002", "铁剑", 1));
            TestEnv.WithForm(form =>
            {
                // Pressed through the control, so the view's wiring of btnGetBag is used too.
                var btn = TestEnv.Field<Button>(form, "btnGetBag");
                // Control.OnClick is protected, so it is reached by reflection. Raising it fires
                // the Click event with every handler attached, not just one named method.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(btn, new object[] { EventArgs.Empty });
                var lv = TestEnv.Field<ListView>(form, "lvBagList");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal("金疮药", lv.Items[0].SubItems[0].Text);
                // Columns follow BagItem: column 0 is the name, column 1 the id, and column 8 the
                // count taken from value 21.
                Assert.Equal("9001", lv.Items[0].SubItems[1].Text);
                Assert.Equal("5", lv.Items[0].SubItems[8].Text);
                Assert.Equal("铁剑", lv.Items[1].SubItems[0].Text);
                // labBagNum counts rows, not items: two rows of 5 and 1 still give "2".
                Assert.Equal("2", TestEnv.Field<Label>(form, "labBagNum").Text);
            });
        }

        [Fact]
        public void BagRefusesOutsideTheGameAndWithoutSelection()
        {
            TestEnv.Session();
            // Set before the form opens, so the bag button meets the out-of-game check first.
            DataGame.ingame = false;
            ReplyList(BagAction, 52, BagItem("9001", "金疮药", 5));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetBag");
                // A reply is registered, yet the list stays empty: the refusal happens before any
                // request.
                Assert.Empty(TestEnv.Field<ListView>(form, "lvBagList").Items);
                Assert.Equal(DataCommon.Common.ActionErrorNoEnterGame, TestEnv.Field<Label>(form, "labGetBagInfo").Text);
                // In game but no row selected: the menu actions send nothing and say nothing.
                DataGame.ingame = true;
                // A reply whose text must never show. Had any menu item sent a request with no row
                // selected, it would reach labGetBagInfo2, which must stay "".
                TestEnv.Reply(BagAction, "1=system.ping", "2=不该发出");
                foreach (var item in new[] { "popMenuBag_使用", "popMenuBag_出售", "popMenuBag_丢弃", "popMenuBag_存入", "popMenuStorage_取出" })
                    TestEnv.Click(form, item);
                Assert.Equal("", TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
            });
        }

        [Fact]
        public void BagReaderOnEmptyOrHeaderOnlyReplyLeavesTheBagEmpty()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                // Two replies: a zero-length one and the six-byte header-only one. Each is written
                // as the bag action's .bin file before the click.
                foreach (var reply in new[] { new byte[0], new byte[] { 6, 0, 0, 0, 0, 0 } })
                {
                    File.WriteAllBytes(Path.Combine(TestEnv.Replies, BagAction + ".bin"), reply);
                    TestEnv.Click(form, "btnGetBag");
                    Assert.Empty(TestEnv.Field<ListView>(form, "lvBagList").Items);
                    Assert.Equal("0", TestEnv.Field<Label>(form, "labBagNum").Text);
                    // Slot 0 of the id array must be "" after each read, not an id left from a
                    // previous state.
                    Assert.Equal("", DataGameUser.Bag.List.id[0]);
                }
            });
        }

        [Fact]
        public void UseShowsTheRefusalTheReplyCarries()
        {
            WithBag(form =>
            {
                // The use of one sends the hidden amount 230816, which names the request. Its reply:
                // the second field is a list whose first entry's child 0 is the reason.
                ReplyBin("230816", Fields("1=0"), ListField(2, new[] { "0=已达今日使用上限" }));
                TestEnv.Click(form, "popMenuBag_使用");
                Assert.Contains("已达今日使用上限", TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
                Assert.Contains("已达今日使用上限", TestEnv.Field<TextBox>(form, "tBagLog").Text);
            });
        }

        [Fact]
        public void SellRemovesTheRow()
        {
            WithBag(form =>
            {
                TestEnv.Reply(BagAction, "1=system.ping", "2=售出得银两10");
                TestEnv.Click(form, "popMenuBag_出售");
                // AssertRemoved checks the message, the emptied list and the count label reset to
                // "0".
                AssertRemoved(form, "售出得银两10");
            });
        }

        [Fact]
        public void DropRemovesTheRow()
        {
            WithBag(form =>
            {
                TestEnv.Reply(BagAction, "1=system.ping", "2=已丢弃");
                TestEnv.Click(form, "popMenuBag_丢弃");
                AssertRemoved(form, "已丢弃");
            });
        }

        [Fact]
        public void DecomposeRemovesTheRow()
        {
            WithBag(form =>
            {
                TestEnv.Reply(BagAction, "1=system.ping", "2=分解得火龙3");
                TestEnv.Click(form, "popMenuBag_装备分解");
                AssertRemoved(form, "分解得火龙3");
            });
        }

        [Fact]
        public void BagToStorageRemovesTheRow()
        {
            WithBag(form =>
            {
                TestEnv.Reply(BagAction, "1=system.ping", "2=已存入仓库");
                TestEnv.Click(form, "popMenuBag_存入");
                AssertRemoved(form, "已存入仓库");
            });
        }

        [Fact]
        public void SplitTakesTheAmountFromFormItemUse()
        {
            WithBag(form =>
            {
                TestEnv.Reply(BagAction, "1=system.ping", "2=拆分完成");
                AnswerItemUse(form, dlg =>
                {
                    // Splitting 2 off the row of 5 leaves 5 - 2 = 3 in column 8, the count the
                    // test expects.
                    TestEnv.Field<NumericUpDown>(dlg, "tItemUseValue").Value = 2;
                    Press(dlg, "btnOk");
                });
                TestEnv.Click(form, "popMenuBag_拆分");
                Assert.Contains("拆分完成", TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
                Assert.Equal("3", TestEnv.Field<ListView>(form, "lvBagList").Items[0].SubItems[8].Text);
            });
        }

        [Fact]
        public void BatchUseOfTheMaximumRemovesTheRow()
        {
            WithBag(form =>
            {
                AnswerItemUse(form, dlg =>
                {
                    // btnMax fills in the whole row count, 5. Using all five removes the row.
                    Press(dlg, "btnMax");
                    Press(dlg, "btnOk");
                });
                TestEnv.Click(form, "popMenuBag_批量使用");
                Assert.Equal("5", FormItemUse.ItemUseNum);
                AssertRemoved(form, "金疮药");
            });
        }

        [Fact]
        public void BatchUseCancelledSendsNothing()
        {
            WithBag(form =>
            {
                // An amount left from an earlier answer must not be used again.
                FormItemUse.ItemUseNum = "5";
                // btnCencel is the dialog's own control name, used as it stands.
                AnswerItemUse(form, dlg => Press(dlg, "btnCencel"));
                TestEnv.Click(form, "popMenuBag_批量使用");
                Assert.Equal("", TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
                // Count still 5 and no message: nothing was sent.
                Assert.Equal("5", TestEnv.Field<ListView>(form, "lvBagList").Items[0].SubItems[8].Text);
            });
        }

        [Fact]
        public void StorageRefreshListsTheStorage()
        {
            TestEnv.Session();
            // Storage rows are shaped like bag rows and read under the "storage" request name.
            ReplyList("storage", 52, BagItem("7001", "玄铁", 3));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labStorageRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvStorageList");
                Assert.Single(lv.Items);
                Assert.Equal("玄铁", lv.Items[0].SubItems[0].Text);
                Assert.Equal("7001", lv.Items[0].SubItems[1].Text);
                Assert.Equal("1", TestEnv.Field<Label>(form, "labStorageNum").Text);
            });
        }

        [Fact]
        public void StorageToBagRemovesTheRow()
        {
            TestEnv.Session();
            ReplyList("storage", 52, BagItem("7001", "玄铁", 3));
            TestEnv.Reply("storagetobag", "1=system.ping", "2=已取出到背包");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labStorageRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvStorageList");
                Select(lv.Items[0]);
                TestEnv.Click(form, "popMenuStorage_取出");
                Assert.Contains("已取出到背包", TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
                // After the take-out the row is gone and labStorageNum drops from "1" to "0".
                Assert.Empty(lv.Items);
                Assert.Equal("0", TestEnv.Field<Label>(form, "labStorageNum").Text);
            });
        }

        [Fact]
        public void ShopJhqyShowsBothOffers()
        {
            TestEnv.Session();
            // Entry 0 is ganwu, entry 1 daoxin; children 1-4 are value, gold, num and nummax.
            ReplyList("shopjhqy", 6, new[] { "0", "100", "20", "1", "5" }, new[] { "0", "200", "40", "2", "8" });
            TestEnv.WithForm(form =>
            {
                // Called directly with the "shop_jhqy" key rather than through a button.
                TestEnv.Call(form, "DateUpdate_AutoTask_List_GetData", "shop_jhqy");
                // Traced from entry 0: children 3 and 4 ("1", "5") give "1/5", and child 1 gives
                // "100". Entry 1's child 2 gives the daoxin gold "40".
                Assert.Equal("1/5", TestEnv.Field<Label>(form, "labShopJhqyGanwuNum").Text);
                Assert.Equal("100", TestEnv.Field<Label>(form, "labShopJhqyGanwuValue").Text);
                Assert.Equal("2/8", TestEnv.Field<Label>(form, "labShopJhqyDaoxinNum").Text);
                Assert.Equal("40", TestEnv.Field<Label>(form, "labShopJhqyDaoxinGold").Text);
            });
        }

        [Fact]
        public void ShopRongyuListsEverySlotAndBuys()
        {
            TestEnv.Session();
            // Child 1 is the id, child 3 the name; one entry a reply, and the list asks five slots.
            ReplyList("shoprongyu", 52, new[] { "0", "501", "0", "声望礼包" });
            TestEnv.Reply("shoprongyubuy", "1=system.ping", "2=声望不足");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labAutoTaskSetTopListRongyuShopListRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvShopRongyu");
                // Five rows though the reply holds one entry: each of the five slot requests gets
                // that same reply.
                Assert.Equal(5, lv.Items.Count);
                Assert.Equal("501", lv.Items[0].SubItems[0].Text);
                Assert.Equal("声望礼包", lv.Items[0].SubItems[1].Text);
                Select(lv.Items[0]);
                TestEnv.Click(form, "popMenuShopRongyu_购买");
                // The message is "购买【" + the row name + "】：" followed by the reply's two fields
                // joined by a colon.
                Assert.Equal("购买【声望礼包】：system.ping:声望不足", TestEnv.Field<Label>(form, "labGetTopListInfo2").Text);
            });
        }

        // ---- helpers ----

        // A bag/storage entry as code_fx_bag stores it: ordinal 0 id, 3 name, 6 type, 21 num.
        private static string[] BagItem(string id, string name, int num)
        {
            // 23 values, all "0" except the four set below. The count at index 21 is what the bag
            // list shows in column 8.
            var v = Enumerable.Repeat("0", 23).ToArray();
            v[0] = id;
            v[3] = name;
            v[6] = "7";
            v[21] = num.ToString();
            return v;
        }

        // A reply whose first field (key 1) is a list: each entry's values become child fields
        // keyed 1, 2, ..., closed by a child keyed endKey (the reader's end marker).
        private static void ReplyList(string action, int endKey, params string[][] entries)
        {
            // Value index k becomes key k+1. BagItem("9001", "金疮药", 5) turns into "1=9001", "2=0",
            // "3=0", "4=金疮药", …, "22=5", then "52=0" closes the entry. All entries go under key 1
            // of the reply.
            ReplyBin(action, ListField(1, entries.Select(e => e.Select((v, k) => (k + 1) + "=" + v).Concat(new[] { endKey + "=0" }).ToArray()).ToArray()));
        }

        // A form whose bag holds one selected row (金疮药, 5 of them), read by the bag button.
        private static void WithBag(Action<FormMain> body)
        {
            TestEnv.Session();
            // The same single-row reply as BagButtonListsTheBag, read by the bag button below.
            ReplyList(BagAction, 52, BagItem("9001", "金疮药", 5));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetBag");
                // Called after the listing read, so the listing reply does not answer the action
                // the body then tests.
                TestEnv.ClearReplies();
                // Menu actions need a selected row (see
                // BagRefusesOutsideTheGameAndWithoutSelection), so row 0 is selected before the
                // body runs.
                Select(TestEnv.Field<ListView>(form, "lvBagList").Items[0]);
                body(form);
            });
        }

        private static void AssertRemoved(FormMain form, string text)
        {
            Assert.Contains(text, TestEnv.Field<Label>(form, "labGetBagInfo2").Text);
            Assert.Empty(TestEnv.Field<ListView>(form, "lvBagList").Items);
            Assert.Equal("0", TestEnv.Field<Label>(form, "labBagNum").Text);
        }

        // The FormItemUse the handler opens: answer it through its own buttons once it loads.
        private static void AnswerItemUse(FormMain form, Action<FormItemUse> answer)
        {
            var dlg = new FormItemUse();
            // The answer runs on Load, once the handler has shown the dialog, and presses its
            // buttons so the dialog closes with the test's choice.
            dlg.Load += (s, e) => answer(dlg);
            // Stored in FormMain's private formItemUse field, so the menu handler works with this
            // instance and its Load handler.
            typeof(FormMain).GetField("formItemUse", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, dlg);
        }

        private static void Press(Form f, string button)
        {
            // Same protected OnClick call as in BagButtonListsTheBag, applied to a named button of
            // the given form.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(TestEnv.Field<Button>(f, button), new object[] { EventArgs.Empty });
        }
    }
}
