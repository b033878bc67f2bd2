using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace melnonia.Tests
{
    /// <summary>
    /// The rankings: player, guild, bangzhan, mizhen and the lists of FormMain.Actions.RankToSocket.cs. The ranking
    /// reader (TestFx.code_fx_rank) stores rows and page counts only under its class names, which
    /// come from the hidden table and are placeholders here, so the lists stay empty: these tests
    /// check that each list is cleared and what reached the server.
    /// </summary>
    public class RankTests
    {
        static string[] Pages(string part)
        {
            return MailTests.Sent(part).Select(r => r.Substring(r.IndexOf("&page=") + 1)).ToArray();
        }

        // One paged list: stale rows go, page 1 is asked (its "first page" box ticked).
        static void FirstPage(string button, string list, string box, string part)
        {
            MailTests.Session();
            TestEnv.WithForm(form =>
            {
                var lv = TestEnv.Field<ListView>(form, list);
                lv.Items.Add("old");
                TestEnv.Field<CheckBox>(form, box).Checked = true;
                TestEnv.Click(form, button);
                Assert.Empty(lv.Items);
                Assert.Equal(new[] { "page=1&last_id=" }, Pages(part));
                // With no own rank to jump to, the jump link comes back enabled.
                string top = list.Replace("lv", "lab") + "_Top";
                TestEnv.Field<Control>(form, top).Text = "";
                TestEnv.Click(form, top + "Show");
                Assert.True(TestEnv.Field<Control>(form, top + "Show").Enabled);
            });
        }

        [Fact]
        public void PlayerRankingAsksPageOne()
        {
            FirstPage("btnGetRankPlayerLevel", "lvRankPlayerLevel", "chkRankPlayerLevel_Get1", "ac=rankplayerlevel&");
        }

        [Fact]
        public void GuildRankingAsksPageOne()
        {
            FirstPage("btnGetRankBanghuiLevel", "lvRankBanghuiLevel", "chkRankBanghuiLevel_Get1", "ac=rankbanghuilevel&");
        }

        [Fact]
        public void BangzhanAsksTheTickedCities()
        {
            MailTests.Session();
            TestEnv.WithForm(form =>
            {
                TestEnv.Field<CheckBox>(form, "chkRankBangzhan_City_Luoyang").Checked = true;
                TestEnv.Field<CheckBox>(form, "chkRankBangzhan_City_Xiangyang").Checked = false;
                TestEnv.Field<CheckBox>(form, "chkRankBangzhan_City_Linan").Checked = true;
                TestEnv.Click(form, "btnGetRankBangzhan");
                Assert.Equal(new[] { "luoyang", "linan" },
                    MailTests.Sent("ac=rankbangzhan&").Select(r => r.Split(new[] { "&city=" }, 0)[1].Split('&')[0]).ToArray());
            });
        }

        [Fact]
        public void MizhenSendsTheChosenEntry()
        {
            MailTests.Session();
            TestEnv.WithForm(form =>
            {
                TestEnv.Field<ComboBox>(form, "cbRankMizhen").SelectedIndex = 1;
                TestEnv.Click(form, "btnGetRankMizhen");
                Assert.Contains("&type=2&page=1&", MailTests.Sent("ac=rankmizhen&").Single());
            });
        }

        // FormMain.Actions.RankToSocket.cs: the mode boxes pick the pages (Get1 page 1, Get3 pages 11-20; with no page
        // count known the range runs on), and a server message stops the fetch.
        [Fact]
        public void TopListPagesFollowTheModeBoxes()
        {
            MailTests.Session();
            TestEnv.WithForm(form =>
            {
                for (int i = 0; i <= 5; i++) TestEnv.Field<CheckBox>(form, "chkRankPlayerTopList_Get" + i).Checked = i == 1;
                TestEnv.Click(form, "btnGetRankPlayerTopList");
                Assert.Equal(new[] { "page=1&last_id=" }, Pages("ac=rankplayertoplist&"));
                TestEnv.Field<CheckBox>(form, "chkRankPlayerTopList_Get1").Checked = false;
                TestEnv.Field<CheckBox>(form, "chkRankPlayerTopList_Get3").Checked = true;
                TestEnv.Click(form, "btnGetRankPlayerTopList");
                Assert.Equal(Enumerable.Range(11, 10).Select(p => "page=" + p + "&last_id="), Pages("ac=rankplayertoplist&").Skip(1));
                TestEnv.Reply("rankplayertoplist", "0=system.ping", "1=稍后再试");
                TestEnv.Click(form, "btnGetRankPlayerTopList");
                Assert.Equal(12, Pages("ac=rankplayertoplist&").Length);
            });
        }
    }
}
