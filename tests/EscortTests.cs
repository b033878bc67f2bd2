/*
 * Drives the escort and trial pages through canned replies. Each test resets the session and
 * registers the replies its actions will read. Inside WithForm it then clicks buttons or calls
 * handlers and action methods by name, and checks labels, list views and logs. The rob flow reads
 * the escort list and then posts a fight; the pkgetid and pkgo replies decide the outcome that
 * gets logged. The tests set static state such as DataGame.ingame and FBBatAction themselves, so
 * its value at each step matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>Escort (镖局) and trial (试炼) pages.</summary>
    public class EscortTests
    {
        // Two pages (pagemax, field 2), each with one rob target in list 3: id, cart (11), name
        // (13), silver (16, a fifth is shown); 5/6 are the rob count and maximum.
        static void EscortPages()
        {
            // The same reply answers every page request, so with pagemax 2 the list ends with two
            // copies of the one row. Silver 1234 is shown as its fifth, truncated to 246.
            Bin("getEscort", 0, 0, 2,
                new[] { BinRow(24, 0, "20001", 11, "镖车甲", 13, "对手", 16, 1234) }, 0, 2, 5);
        }

        [Fact]
        public void EscortListAndJiebiao()
        {
            TestEnv.Session();
            EscortPages();
            // The rob takes the fight id pk77 from field 0 of pkgetid. The pkgo reply with 1=vic
            // leads to the win text asserted after the rob.
            TestEnv.Reply("pkgetid", "0=pk77", "1=20180101");
            TestEnv.Reply("pkgo", "1=vic", "2=3", "3=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetEscort");
                var lv = TestEnv.Field<ListView>(form, "lvEscortJiebiaoObject");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal("20001", lv.Items[0].SubItems[0].Text);
                Assert.Equal("对手", lv.Items[0].SubItems[1].Text);
                Assert.Equal("246", lv.Items[0].SubItems[7].Text);
                // The rob-count label holds the count 2 and the maximum 5 from fields 5 and 6, so
                // only its two ends are checked.
                Assert.StartsWith("2", Text(form, "labEscortNumJiebiao"));
                Assert.EndsWith("5", Text(form, "labEscortNumJiebiao"));

                Select(lv.Items[0]);
                // The context-menu handler is called directly with the form as sender, and it acts
                // on the row selected just above.
                TestEnv.Call(form, "popMenuEscortJiebiaoObject_劫镖_Click", form, EventArgs.Empty);
                Assert.Equal("动作完成1，我赢了：：", Text(form, "labGetEscortInfo2"));
                Assert.Contains("对手", Text(form, "tEscortLog"));
            });
        }

        [Fact]
        public void EscortYunbiaoSpeedUpRewardAndRefresh()
        {
            TestEnv.Session();
            TestEnv.Reply("getEscortYunbiaoStart", "0=system.ping", "1=镖车已出发");
            TestEnv.Reply("getEscortYunbiaoJiasu", "0=system.ping", "1=已加速");
            Bin("getEscortYunbiaoReward", 0, 0, 0, new[] { new object[] { "银两100", "x" } });
            Bin("getEscortUpdateLevel", 0, 0, 0, 0, new[] { new object[] { "<b>镖师升级</b>", "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnEscortYunbiaoStart");
                Assert.Equal("system.ping:镖车已出发", Text(form, "labGetEscortInfo2"));
                Assert.Contains("镖车已出发", Text(form, "tEscortLog"));
                TestEnv.Click(form, "btnEscortYunbiaoJiasu");
                Assert.Equal("system.ping:已加速", Text(form, "labGetEscortInfo2"));
                TestEnv.Click(form, "btnEscortYunbiaoReward");
                Assert.Equal("银两100star", Text(form, "labGetEscortInfo2"));

                // The level refresh asks first; answered No, nothing is sent.
                TestEnv.Click(form, "btnEscortLevelRefresh");
                // The prompt text is looked up by id in the same text table the form uses. The
                // unchanged label after it shows that no reply was read.
                Assert.Contains(TestEnv.Prompts, p => p.Contains(GameData.GameText.GetString(46692)));
                Assert.Equal("银两100star", Text(form, "labGetEscortInfo2"));
                // Called directly, the update action returns the reply text with its b tags
                // removed.
                Assert.Equal("镖师升级", TestEnv.Call(form, "actionEscortUpdateLevel"));
            });
        }

        [Fact]
        public void EscortGuardsAndFailedRob()
        {
            TestEnv.Session();
            // With ingame false the list read is refused with the no-game message, and the
            // registered getEscort reply is never shown.
            DataGame.ingame = false;
            EscortPages();
            TestEnv.Reply("pkgetid", "0=");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetEscort");
                Assert.Equal(DataCommon.Common.ActionErrorNoEnterGame, Text(form, "labGetEscortInfo"));
                Assert.Empty(TestEnv.Field<ListView>(form, "lvEscortJiebiaoObject").Items);

                DataGame.ingame = true;
                // An empty target id is refused with a message before any fight is asked for.
                Assert.Equal("请指定目标ID", TestEnv.Call(form, "actionEscortJiebiaoStart", ""));
                // No fight id in the reply: no fight is posted.
                Assert.Equal("动作完成2，目标是商人但劫镖失败", TestEnv.Call(form, "actionEscortJiebiaoStart", "20001"));
            });
        }

        [Fact]
        public void TrialListRewardAndBatchGuard()
        {
            // MailTests.Session also clears the request log, so the direction count below sees
            // only this test's requests.
            MailTests.Session();
            // FBBatAction starts false so that the first reward round runs.
            DataCommon.Common.FBBatAction = false;
            // Record 0 "4" is the direction and lets record 4 carry the trial count; list 3 holds
            // one dungeon: id, cid, name (2), status (4), description (12).
            Bin("getFBlist", "4", 0, 0,
                new[] { BinRow(13, 0, "301", 1, "31", 2, "山洞", 4, "enter", 12, "洞里") }, 3);
            Bin("getFBreward", 0, 0, 0, 0, new[] { new object[] { "宝箱", "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnGetFB");
                var lv = TestEnv.Field<ListView>(form, "lvFB");
                Assert.Equal("301", lv.Items[0].SubItems[0].Text);
                Assert.Equal("山洞", lv.Items[0].SubItems[3].Text);
                Assert.Equal("进入副本", lv.Items[0].SubItems[4].Text);
                // Each of the 14 directions is asked by its own id; direction 4's name heads its dungeons.
                Assert.Equal(14, MailTests.Sent("a=getFBlist&").Select(r => r.Split('=').Last()).Where(d => d != "").Distinct().Count());
                Assert.Contains("十方炼狱殿", lv.Items[0].SubItems[2].Text);
                // The count 3 comes from record 4 of the reply.
                Assert.StartsWith("3 / ", Text(form, "labFBNum"));

                TestEnv.Click(form, "btnFBReward");
                Assert.Equal("宝箱", Text(form, "labGetFBInfo2"));
                Assert.Contains("宝箱", Text(form, "tFBLog"));

                // While a batch challenge runs, a new round is refused.
                DataCommon.Common.FBBatAction = true;
                TestEnv.Click(form, "btnFBReward");
                // The flag is reset before the assert, so a failing assert leaves no batch state
                // behind for other tests.
                DataCommon.Common.FBBatAction = false;
                Assert.Equal(GameData.GameText.GetString(46952), Text(form, "labGetFBInfo2"));
            });
        }
    }
}
