/*
 * Tests the mail and friends' pages, and gives other tests a request-log helper. Session resets
 * the session and clears GameServerHost.Requests, and Sent filters that log, so a test can check
 * which requests its clicks produced; the trial test in EscortTests uses both. Mail builds one
 * mail list row. The tests fill lists from canned replies, select a row and call its context-menu
 * handler by name. They then check the request sent and how the row or label changes, including
 * paging, refusal outside the game and an empty reply file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GameServer;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>The mail page (lists, read, send, delete) and the friends' page (dongtai, zhuhe, add).</summary>
    public class MailTests
    {
        /// <summary>The requests holding part (e.g. "ac=maildel&amp;") that reached the stand-in since Session().</summary>
        internal static List<string> Sent(string part)
        {
            // The lock matches the one in Session. ToList copies the matches, so the caller reads
            // them outside the lock.
            lock (GameServerHost.Requests) return GameServerHost.Requests.Where(r => r.Contains(part)).ToList();
        }

        internal static void Session()
        {
            TestEnv.Session();
            // Clearing after TestEnv.Session means Sent sees only what this test sends.
            lock (GameServerHost.Requests) GameServerHost.Requests.Clear();
        }

        // A mail list row: id, -, -, sender, title, time, status, -, gold, silver (key 9 ends it).
        static object[] Mail(string id, string from, string title)
        {
            // The time 1500000000 and status "1" are the same in every row; only the id, sender
            // and title vary.
            return new object[] { id, 0, 0, from, title, 1500000000, "1", 0, "0", "0" };
        }

        [Fact]
        public void MailListsShowTheReply()
        {
            Session();
            // Field 1 is the page count the first page announces; here it is one page.
            Bin("maillistplayer", 0, 1, new[] { Mail("m1", "阿三", "你好"), Mail("m2", "李四", "再见") });
            Bin("maillistsystem", 0, 1, new[] { Mail("s1", "系统", "奖励") });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetMailListPlayer");
                var lv = TestEnv.Field<ListView>(form, "lvMailListPlayer");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal("m1", lv.Items[0].Text);
                Assert.Equal("阿三", lv.Items[0].SubItems[2].Text);
                Assert.Equal("再见", lv.Items[1].SubItems[4].Text);
                TestEnv.Click(form, "btnGetMailListSystem");
                lv = TestEnv.Field<ListView>(form, "lvMailListSystem");
                Assert.Single(lv.Items);
                Assert.Equal("奖励", lv.Items[0].SubItems[4].Text);
            });
        }

        // The "first page" box reads page 1 only; cleared, every page the first one announces.
        [Fact]
        public void MailListPagesFollowTheFirstPageBox()
        {
            Session();
            Bin("maillistplayer", 0, 3, new[] { Mail("m1", "阿三", "你好") });
            TestEnv.WithForm(form =>
            {
                TestEnv.Field<CheckBox>(form, "chkMailListPlayer_Get1").Checked = true;
                TestEnv.Click(form, "btnGetMailListPlayer");
                Assert.Single(Sent("ac=maillistplayer&"));
                TestEnv.Field<CheckBox>(form, "chkMailListPlayer_Get1").Checked = false;
                TestEnv.Click(form, "btnGetMailListPlayer");
                // Field 1 announces 3 pages. The first click sent page 1 alone; the second asks
                // for page 1 and then pages 2 and 3.
                Assert.Equal(new[] { "page=1", "page=1", "page=2", "page=3" },
                    Sent("ac=maillistplayer&").Select(r => r.Substring(r.IndexOf("page="))).ToArray());
            });
        }

        // Outside the game the list is refused before any request; an empty reply leaves it empty.
        [Fact]
        public void MailListRefusedOutsideTheGameAndEmptyOnAnEmptyReply()
        {
            Session();
            // An empty reply file gives the list read nothing to parse.
            File.WriteAllBytes(Path.Combine(TestEnv.Replies, "maillistplayer.bin"), new byte[0]);
            TestEnv.WithForm(form =>
            {
                var lv = TestEnv.Field<ListView>(form, "lvMailListPlayer");
                // The old row outlasts the refusal, so nothing is cleared before the game check;
                // after the empty read the row is gone.
                lv.Items.Add("old");
                DataGame.ingame = false;
                TestEnv.Click(form, "btnGetMailListPlayer");
                Assert.Equal(DataCommon.Common.ActionErrorNoEnterGame, Text(form, "labGetMailListPlayerInfo"));
                Assert.Empty(Sent("ac=maillistplayer&"));
                Assert.Single(lv.Items);
                DataGame.ingame = true;
                TestEnv.Click(form, "btnGetMailListPlayer");
                Assert.Single(Sent("ac=maillistplayer&"));
                Assert.Empty(lv.Items);
                // The button is enabled again even after a read that returned nothing.
                Assert.True(TestEnv.Field<Button>(form, "btnGetMailListPlayer").Enabled);
            });
        }

        [Fact]
        public void ReadingAMailFillsItsBody()
        {
            Session();
            Bin("maillistplayer", 0, 1, new[] { Mail("m1", "阿三", "你好") });
            // The body read is answered from this reply. Field 4 fills the row's column 5, and the
            // request carries the id m1.
            TestEnv.Reply("368020", "0=1", "1=m1", "2=阿三", "3=你好", "4=明天见");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetMailListPlayer");
                var lv = TestEnv.Field<ListView>(form, "lvMailListPlayer");
                Select(lv.Items[0]);
                TestEnv.Call(form, "popMenuMailListPlayer_读取内容_Click", form, EventArgs.Empty);
                Assert.Equal("明天见", lv.Items[0].SubItems[5].Text);
                Assert.Contains("m1", Sent("#368020").Single());
            });
        }

        [Fact]
        public void DeletingAMailRemovesItsRow()
        {
            Session();
            Bin("maillistplayer", 0, 1, new[] { Mail("m1", "阿三", "你好"), Mail("m2", "李四", "再见") });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetMailListPlayer");
                var lv = TestEnv.Field<ListView>(form, "lvMailListPlayer");
                Select(lv.Items[1]);
                TestEnv.Call(form, "popMenuMailListPlayer_删除_Click", form, EventArgs.Empty);
                // The delete request names the selected row's id, and only that row leaves the
                // list.
                Assert.EndsWith("&id=m2", Sent("ac=maildel&").Single());
                Assert.Equal("m1", lv.Items.Cast<ListViewItem>().Single().Text);
            });
        }

        // The send page's recipient list comes from the fish pond reply (its friend rows); the
        // first friend becomes the recipient.
        [Fact]
        public void SendPageTakesTheFriendList()
        {
            Session();
            // The 18 head entries, two of them raw byte runs, come before the friend rows; each
            // row's field 1 is the friend name.
            var head = new object[] { 0, 0, 0, 0, 0, 0, new byte[6], 0, 0, 0, 0, 0, 0, 0, 0, 0, new byte[6], 0 };
            Bin("getHouseFish", head.Concat(new object[] { new[] {
                new object[] { "20001", "王五", 0, 0, 0 }, new object[] { "20002", "赵六", 0, 0, 0 } } }).ToArray());
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labMailSendFriendListRefresh");
                Assert.Equal(new[] { "王五", "赵六" }, TestEnv.Field<ComboBox>(form, "cbMailSendFriendList").Items.Cast<string>().ToArray());
                Assert.Equal("王五", Text(form, "tMailSendToName"));
                // Read again, one friend: the rows of the first reply are gone.
                Bin("getHouseFish", head.Concat(new object[] { new[] { new object[] { "20003", "钱七", 0, 0, 0 } } }).ToArray());
                TestEnv.Click(form, "labMailSendFriendListRefresh");
                Assert.Equal(new[] { "钱七" }, TestEnv.Field<ComboBox>(form, "cbMailSendFriendList").Items.Cast<string>().ToArray());
            });
        }

        // A dongtai row: -, -, time, title, id, status (key 5 ends it).
        [Fact]
        public void FriendDongtaiFillsTheList()
        {
            Session();
            // The list is field 2, and fields 4 and 5 give 2 / 5. Field 1 announces one page, so
            // one request is sent. The status new shows as 有新互动, and the b tags are removed from
            // the title.
            Bin("getFriendDongtai", 0, 1, new[] { new object[] { 0, 0, 1500000000, "<b>张三</b>升级了", "d1", "new" } }, 0, 2, 5);
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labFriendDongtaiRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvFriendDongtaiList");
                Assert.Equal("d1", lv.Items.Cast<ListViewItem>().Single().Text);
                Assert.Equal("有新互动", lv.Items[0].SubItems[1].Text);
                Assert.Equal("张三升级了", lv.Items[0].SubItems[2].Text);
                Assert.Equal("2 / 5", Text(form, "labFriendDongtaiNum"));
                Assert.Single(Sent("a=getFriendDongtai&"));
            });
        }

        [Fact]
        public void FriendZhuheLogsTheReply()
        {
            Session();
            Bin("getFriendDongtai", 0, 1, new[] { new object[] { 0, 0, 1500000000, "张三升级了", "d1", "new" } });
            // The first element of the zhuhe reply's list holds the text logged to the house log.
            Bin("getFriendDongtaiZhuhe", 0, new[] { new object[] { "祝贺成功", 0, 0, 0 } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labFriendDongtaiRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvFriendDongtaiList");
                Select(lv.Items[0]);
                TestEnv.Call(form, "popMenuFriendDongtai_祝贺_Click", form, EventArgs.Empty);
                Assert.EndsWith("&id=d1", Sent("a=getFriendDongtaiZhuhe&").Single());
                Assert.Contains("祝贺成功", Text(form, "tHouseLog"));
                Assert.Equal("", lv.Items[0].SubItems[1].Text);
            });
        }

        // Player rows come only from the ranking reader, which the hidden table leaves empty here:
        // the row is put in as the ranking shows it (id, rank, name).
        [Fact]
        public void AddFriendFromTheRanking()
        {
            Session();
            TestEnv.WithForm(form =>
            {
                var lv = TestEnv.Field<ListView>(form, "lvRankPlayerLevel");
                Select(lv.Items.Add(new ListViewItem(new[] { "30003", "1", "孙七" })));
                TestEnv.Call(form, "popMenuRankPlayerLevel_加为好友_Click", form, EventArgs.Empty);
                // The request names the id in column 0, and the label uses the name in column 2.
                Assert.EndsWith("&id=30003", Sent("a=getFriendAdd&").Single());
                Assert.Equal("加你为好友:孙七，成功", Text(form, "labGetRankPlayerLevelInfo2"));
            });
        }
    }
}
