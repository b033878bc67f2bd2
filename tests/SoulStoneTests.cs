using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GameServer;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>Soul stones (treasure, puhun, tunbing), beasts and the cross-server contest, kung fu.</summary>
    public class SoulStoneTests
    {
        /// <summary>Sub-fields with keys from..to, the given positions set, the rest "0".</summary>
        internal static string[] Row(int from, int to, params string[] posValues)
        {
            var r = new string[to - from + 1];
            for (int k = from; k <= to; k++) r[k - from] = k + "=0";
            for (int i = 0; i < posValues.Length; i += 2) { int p = int.Parse(posValues[i]); r[p] = (p + from) + "=" + posValues[i + 1]; }
            return r;
        }

        // One treasure stone: id, page, row, rank, name, level, quality, power, exp, expmax, type, bonus.
        static string[] Stone(string id, int page, int row, int rank, string name, int pingzhi, int exp)
        {
            return new[] { "1=" + id, "2=" + page, "3=" + row, "4=" + rank, "5=" + name, "6=3", "7=" + pingzhi, "8=500", "9=" + exp, "10=100", "11=2", "12=9" };
        }

        static void Treasure(params string[][] stones)
        {
            ReplyBin("getHunshiBao", Fields("1=0", "2=0"), ListField(3, stones));
        }

        // Puhun reply: 0 fragments, 1 silver, 2 tries left, 3 the laid stones (id, name, .., level, quality; key 11 ends one).
        static void Puhun(params string[][] laid)
        {
            ReplyBin("364352", Fields("1=7", "2=250000", "3=3"), ListField(4, laid));
        }

        [Fact]
        public void RefreshShowsPuhunAndTreasure()
        {
            TestEnv.Session();
            Puhun();
            Treasure(Stone("s1", 1, 1, 1, "青石", 3, 40), Stone("s2", 2, 4, 1, "赤石", 4, 60));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetHunshi");
                Assert.Equal("3", Text(form, "labHunshiPuhunNum"));
                Assert.Equal("25", Text(form, "labHunshiPuhunSilver"));
                Assert.Equal("青石", TestEnv.Field<ListView>(form, "lvHunshiBao1List").Items.Cast<ListViewItem>().Single().SubItems[2].Text);
                Assert.Equal("赤石", TestEnv.Field<ListView>(form, "lvHunshiBao2List").Items.Cast<ListViewItem>().Single().SubItems[2].Text);
            });
        }

        [Fact]
        public void PuhunStartsAndCollects()
        {
            TestEnv.Session();
            // The start reply names the stone caught (list at field 8: name at 1, quality at 4).
            ReplyBin("364656", Fields("1=0", "2=0", "3=0", "4=0", "5=9", "6=500000", "7=2", "8=0"), ListField(9, Row(1, 11, "1", "玄魂", "4", "3")));
            Puhun(Row(1, 11, "0", "h1", "1", "玄魂NAME_END", "3", "2", "4", "3"));
            Treasure();
            TestEnv.Reply("364492", "0=system.ping", "1=拾取完成");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHunshiPuhunStart");
                Assert.Contains("玄魂", Text(form, "tHunshiLog"));
                Assert.Equal("h1", TestEnv.Field<ListView>(form, "lvHunshiPuhunList").Items[0].Text);
                Assert.Equal("玄魂", TestEnv.Field<ListView>(form, "lvHunshiPuhunList").Items[0].SubItems[1].Text);
                TestEnv.Click(form, "btnHunshiPuhunGet");
                Assert.Contains("system.ping:拾取完成", Text(form, "tHunshiLog"));
            });
        }

        [Fact]
        public void TunbingAsksFirstThenFeedsOneClick()
        {
            TestEnv.Session();
            Treasure(Stone("s1", 1, 1, 1, "青石", 2, 10), Stone("s2", 1, 1, 2, "白石", 2, 30));
            TestEnv.Reply("getHunshiBaoTunbingAllTip", "0=可吞饱1颗");
            TestEnv.Reply("getHunshiBaoTunbingAll", "0=system.ping", "1=吞饱成功");
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "actionHunshiBao");
                // Answered No: nothing is fed.
                TestEnv.Click(form, "btnHunshiBao1TunbingAll");
                Assert.Single(TestEnv.Prompts);
                Assert.Equal("", Text(form, "tHunshiLog"));
                // Confirmed, no quality kept: the tip, then the one-click feed of page 1.
                TestEnv.Call(form, "actionHunshiBaoTunbingAction", false, false, false, 1, 0);
                Assert.Contains("可吞饱1颗system.ping:吞饱成功", Text(form, "tHunshiLog"));
            });
        }

        [Fact]
        public void TunbingLadderKeepsCheckedQualities()
        {
            TestEnv.Session();
            Treasure(Stone("a", 1, 1, 1, "甲石", 2, 10), Stone("b", 1, 1, 2, "乙石", 2, 30),
                Stone("c", 1, 2, 1, "丙石", 3, 50), Stone("d", 1, 2, 2, "丁石", 3, 5));
            TestEnv.Reply("getHunshiBaoTunbing", "0=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "actionHunshiBao");
                // Page 2 holds no stone: only a notice.
                TestEnv.Call(form, "actionHunshiBaoTunbingAction", true, false, false, 2, 0);
                Assert.Contains("亲，您无魂石可吞饱", Text(form, "tHunshiLog"));
                // Keeping quality 3: the spare quality 2 stone feeds the best one, which feeds the
                // best quality 3 stone; the other quality 3 stone is kept. Both feeds count.
                Assert.Equal(2, TestEnv.Call(form, "actionHunshiBaoTunbingAction", true, false, false, 1, 0));
                string log = Text(form, "tHunshiLog");
                Assert.Contains("主魂石【绿】乙石LEVEL 3成功吞饱附属魂石【绿】甲石LEVEL 3，得经验10", log);
                Assert.Contains("主魂石【蓝】丙石LEVEL 3已吞饱附属魂石【绿】乙石LEVEL 3，得经验", log);
                Assert.DoesNotContain("丁石", log);
            });
        }

        // Keeping quality 4 only: the quality 2 main feeds the quality 3 main, which feeds the
        // quality 4 main. Each successful feed counts, and a fed main is not sent again.
        [Fact]
        public void TunbingCountsFeedsAndSendsAFedMainOnce()
        {
            MailTests.Session();
            Treasure(Stone("a", 1, 1, 1, "甲石", 2, 10), Stone("c", 1, 2, 1, "丙石", 3, 50), Stone("e", 1, 3, 1, "戊石", 4, 70));
            TestEnv.Reply("getHunshiBaoTunbing", "0=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "actionHunshiBao");
                Assert.Equal(2, TestEnv.Call(form, "actionHunshiBaoTunbingAction", false, true, false, 1, 0));
                Assert.Single(MailTests.Sent("a=getHunshiBaoTunbing&"), r => r.Contains("&old_row=1&old_rank=1&"));
                Assert.Equal(2, MailTests.Sent("a=getHunshiBaoTunbing&").Count);
            });
        }

        // Beast list at field 0 (name, level, .., quality at 4, id at 7, type at 8; key 9 ends one), 3 time left, 4 count.
        static void Beasts()
        {
            ReplyBin("365218", ListField(1, Row(1, 9, "0", "猛虎", "1", "12", "4", "3", "7", "b1")), Fields("2=0", "3=0", "4=3600", "5=2"));
        }

        [Fact]
        public void BeastsListAndKill()
        {
            TestEnv.Session();
            Beasts();
            TestEnv.Reply("pkgetid", "0=pk1", "1=20180101");
            TestEnv.Reply("pkgo", "1=vic", "2=5", "3=3");
            // A fresh start: no soul-stone reply has been read yet.
            DataGameUser.SystemRead[DataGameUser.SystemCodeHunshi] = false;
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetKillBeast");
                var list = TestEnv.Field<ListView>(form, "lvKillBeast");
                Assert.Equal(new[] { "b1", "猛虎", "12" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
                Assert.StartsWith("2/", Text(form, "labKillBeastNum"));
                Select(list.Items[0]);
                TestEnv.Call(form, "popMenuKillBeast_击杀_Click", form, System.EventArgs.Empty);
                Assert.Contains("猛虎", Text(form, "labGetKillBeastInfo2"));
                Assert.Contains("胜5,败3", Text(form, "tKillBeastLog"));
            });
        }

        // The auto task counts only won fights: a fight refused for stamina ends the round with none.
        [Fact]
        public void AutoKillBeastStopsWhenStaminaIsOut()
        {
            MailTests.Session();
            Beasts();
            TestEnv.Reply("pkgetid", "0=system.ping", "1=你的巡捕已经没有精力了");
            DataGameUser.AutoTask.Set.KillBaest.level[2] = true;
            try
            {
                TestEnv.WithForm(form =>
                {
                    CompanionTests.AsAutoTask(() => Assert.Equal(0, TestEnv.Call(form, "actionAutoTask_KillBeast")));
                    Assert.Single(MailTests.Sent("ac=pkgetid&"));
                });
            }
            finally { DataGameUser.AutoTask.Set.KillBaest.level[2] = false; }
        }

        [Fact]
        public void KuafuZhengbaBoardAndCanbai()
        {
            TestEnv.Session();
            // Board: field 2 the ranking (top, id, server id, level, name, server, power, .., desc; key 10 ends one), 3 salutes, 4 fighting, 6 bonus.
            ReplyBin("365880", Fields("1=0", "2=0"), ListField(3, Row(1, 10, "3", "80", "4", "霸王", "5", "一服", "6", "9999")), Fields("4=5", "5=True", "6=0", "7=10%"));
            var option = Row(1, 5, "1", "膜拜", "2", "银两", "4", "1");
            ReplyBin("366178", Fields("1=0", "2=0", "3=0"), ListField(4, option, option, option));
            ReplyBin("366006", Fields("1=0"), ListField(2, new[] { "1=12", "2=0" }), Fields("3=0"), ListField(4, new[] { "1=34" }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labKuafuZhengbaRefresh");
                Assert.Equal("5", Text(form, "labKuafuZhengbaCanbaiNum"));
                Assert.Equal("跨服战斗中", Text(form, "labKuafuZhengbaCanbaiTxt"));
                Assert.Equal("霸王", TestEnv.Field<ListView>(form, "lvKuafuZhengbaList").Items[0].SubItems[2].Text);
                var type = TestEnv.Field<ComboBox>(form, "cbKuafuZhengbaCanbaiType");
                Assert.StartsWith("膜拜，消耗(1)次", (string)type.Items[0]);
                // A costly salute must be confirmed; answered No, nothing is sent.
                type.SelectedIndex = 1;
                TestEnv.Click(form, "btnKuafuZhengbaCanbai");
                Assert.Single(TestEnv.Prompts);
                Assert.Equal("", Text(form, "tDayLog"));
                type.SelectedIndex = 0;
                TestEnv.Click(form, "btnKuafuZhengbaCanbai");
                Assert.Equal("guo_ctrl_list_boarddata = [[1234]]", Text(form, "labGetDayInfo2"));
            });
        }

        [Fact]
        public void KungfuListsAndUpgrade()
        {
            TestEnv.Session();
            // Field 2 realm, 3 max, 4 insight, 5 skills (id, .., name at 2, .., max at 6, level at 7; key 23 ends one), 6 slots (pos, skill id), 7 count, 8 power.
            ReplyBin("366466", Fields("0=0", "1=0", "2=化境", "3=8", "4=1200"), ListField(5, Row(0, 23, "0", "k1", "2", "四象诀", "6", "10", "7", "3")),
                ListField(6, new[] { "0=1", "1=k1" }), Fields("7=2", "8=777"));
            TestEnv.Reply("367190", "0=system.ping", "1=感悟不足");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetKungfu");
                Assert.Equal("化境", Text(form, "labKungfuBaseJingjie"));
                Assert.Equal("777", Text(form, "labKungfuBaseZhanli"));
                Assert.Equal("四象诀", Text(form, "labKungfuSet1Name"));
                var waigong = TestEnv.Field<ListView>(form, "lvKungfuWaigong");
                Assert.Equal("四象诀", waigong.Items[0].SubItems[1].Text);
                Assert.Equal("四象诀", TestEnv.Field<ListView>(form, "lvKungfuNeigong").Items[0].SubItems[1].Text);
                Select(waigong.Items[0]);
                TestEnv.Call(form, "popMenuKungfuWaigong_升级_Click", form, System.EventArgs.Empty);
                Assert.Contains("system.ping:感悟不足", Text(form, "labGetKungfuInfo2"));
                Assert.Contains("感悟不足", Text(form, "tKungfuLog"));
            });
        }
    }
}
