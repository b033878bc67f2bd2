/*
 * Tests the house and garden pages against canned replies. Helpers build the replies that several
 * tests share: HouseBase writes the house record whose counts and thief list later clicks depend
 * on, and Hand writes one dealt hand of the card game. G looks up the text table the form uses, so
 * expected labels are built from text ids. Each test registers its replies, then inside WithForm
 * clicks buttons or calls handlers by name and checks labels, lists and logs. Where a click
 * depends on the house record, actionHouseBase is called directly after that reply is replaced.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>House (家园) and garden (花园) pages.</summary>
    public class HouseTests
    {
        /// <summary>
        /// Expected texts come from GameText by id, so the asserts follow whatever that table
        /// holds.
        /// </summary>
        static string G(int id)
        {
            return GameData.GameText.GetString(id);
        }

        // The house reply (getHouseBase): thief in list 10 (key 0), flowers 15/16, thief fights
        // 17/18, houses with a thief 20, butterflies left 23.
        static void HouseBase(int housenum, string thief)
        {
            // v holds 27 fields. An empty thief leaves field 10 as BinRow gave it, which the thief
            // test reads as no thief.
            var v = BinRow(27);
            if (thief != "") v[10] = new[] { BinRow(15, 0, thief) };
            // These give 1 / 3 flowers, 0 of 2 thief fights (field 17 is left as given), housenum
            // houses with a thief, and 4 butterflies left.
            v[15] = 1; v[16] = 3; v[18] = 2; v[20] = housenum; v[23] = 4;
            Bin("getHouseBase", v);
        }

        [Fact]
        public void HouseAnmo()
        {
            TestEnv.Session();
            TestEnv.Reply("getHouseAnmoStart", "0=system.ping", "1=按摩中");
            // The count label shows field 1 (3) before field 0 (5).
            TestEnv.Reply("getHouseAnmo", "0=5", "1=3", "2=60", "3=0", "4=1");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHouseAnmo");
                Assert.Equal("system.ping:按摩中", Text(form, "labGetHouseInfo2"));
                Assert.Equal("3" + G(63636) + "5", Text(form, "labHouseAnmoNum"));
                Assert.Contains("按摩中", Text(form, "tHouseLog"));
            });
        }

        [Fact]
        public void HouseFishFeedRewardAndFishing()
        {
            TestEnv.Session();
            // The byte arrays fill raw bytes between fields; the feed text is the first element of
            // the last list.
            Bin("getHouseFishFeed", 0, 0, 0, new byte[19], 0, new[] { new object[] { "喂好了", "x" } });
            Bin("getHouseFishFeedReward", new byte[2], 0, new byte[6], 0, 0, new byte[6], 0,
                new[] { new object[] { "鱼苗", "x" }, new object[] { "金币", "x" } });
            // Pond: 6 bytes after field 5; feeds 2 of 10 (6, 7), level 4 (9).
            Bin("getHouseFish", 0, 0, 0, 0, 0, 0, new byte[6], 2, 10, 0, 4, 0, 0, 0);
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHouseFishFeed");
                Assert.Equal("喂好了", Text(form, "labGetHouseInfo2"));
                Assert.Equal("8", Text(form, "labHouseFishNum"));
                Assert.Equal("4", Text(form, "labHouseFishLevel"));
                TestEnv.Click(form, "btnHouseFishFeedReward");
                // The two reward texts are joined by line breaks, and TrimEnd drops any trailing
                // one.
                Assert.Equal("鱼苗\r\n金币", Text(form, "labGetHouseInfo2").TrimEnd());
                // Fishing asks first; answered No, nothing is sent.
                TestEnv.Click(form, "btnHouseFishFishing");
                Assert.Contains(TestEnv.Prompts, p => p.Contains(G(49236)));
                Assert.Equal("鱼苗\r\n金币", Text(form, "labGetHouseInfo2").TrimEnd());
            });
        }

        [Fact]
        public void HouseTreeListAndWater()
        {
            TestEnv.Session();
            // 1 of 3 trees; list 2: listid, type, name (2), lasttime (6), level (8); ends at key 10.
            Bin("getHouseTree", 1, 3, new[] { BinRow(11, 0, 7, 2, "桃树", 6, 100, 8, 2) });
            Bin("getHouseTreeGet", 0, new byte[6], 0, new byte[6], 0, new[] { new object[] { "桃子", "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labHouseTreeRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvHouseTreeList");
                Assert.Equal("2" + G(65510) + "桃树", lv.Items[0].SubItems[0].Text);
                Assert.Equal("1" + G(65500) + "3", Text(form, "labHouseTreeNum"));
                Select(lv.Items[0]);
                TestEnv.Call(form, "ToolStripMenuItem_TreeGet_Click", form, EventArgs.Empty);
                // The watering message names the selected row's column 0 text in brackets,
                // followed by the reply's first list text.
                Assert.Equal("浇大树 [2" + G(65510) + "桃树]  桃子", Text(form, "labGetHouseInfo2"));
            });
        }

        [Fact]
        public void HouseJiepuListAndArrest()
        {
            TestEnv.Session();
            // 2 of 5 runs; list 4 (6 bytes follow it): id (3), name (4), level (5); ends at key 9.
            Bin("getHouseJiepu", 2, 5, 0, 0,
                new[] { BinRow(10, 3, 501, 4, "家仆甲", 5, 30) }, new byte[6]);
            // The arrest takes the fight id pk9 from pkgetid and reads pkgo, whose 1=vic is logged
            // as a win.
            TestEnv.Reply("pkgetid", "0=pk9", "1=1");
            TestEnv.Reply("pkgo", "1=vic", "2=1", "3=0");
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labHouseJiepuRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvHouseJiepu1");
                Assert.Equal("501", lv.Items[0].SubItems[0].Text);
                Assert.Equal("家仆甲", lv.Items[0].SubItems[1].Text);
                Assert.Equal("2" + G(63954) + "5", Text(form, "labHouseJiepuNum"));
                Select(lv.Items[0]);
                TestEnv.Call(form, "ToolStripMenuItem_HouseJiepuZhuapu_Click", form, EventArgs.Empty);
                Assert.Contains("【家仆甲】-> 【逮捕】：胜利：", Text(form, "tHouseLog"));
            });
        }

        [Fact]
        public void HouseThievesGuardsFightAndReward()
        {
            TestEnv.Session();
            TestEnv.Reply("pkgetid", "0=pk5", "1=1");
            TestEnv.Reply("pkgo", "1=vic", "2=2", "3=0");
            Bin("getHouseJidaoJiangli", 0, new byte[6], 0, 0, new byte[6], 0,
                new[] { new object[] { "击盗奖励", "x" } });
            TestEnv.WithForm(form =>
            {
                // HouseBase replaces the reply, so actionHouseBase is called again before each
                // click to make the new record count.
                HouseBase(0, "盗贼甲");
                TestEnv.Call(form, "actionHouseBase");
                TestEnv.Click(form, "btnHouseDaozei");
                // housenum 0 with a thief listed gives this message.
                Assert.Equal(G(48970), Text(form, "labGetHouseInfo2"));
                HouseBase(1, "");
                TestEnv.Call(form, "actionHouseBase");
                TestEnv.Click(form, "btnHouseDaozei");
                // housenum 1 with no thief gives a different message.
                Assert.Equal(G(48996), Text(form, "labGetHouseInfo2"));

                HouseBase(1, "盗贼甲");
                TestEnv.Call(form, "actionHouseBase");
                TestEnv.Click(form, "btnHouseDaozei");
                Assert.Contains("击盗【盗贼甲】：胜利：", Text(form, "tHouseLog"));
                // Field 17 (0) and field 18 (2) of the house record give the fight count.
                Assert.Equal("0" + G(63784) + "2", Text(form, "labHouseDaozeiNum"));

                TestEnv.Click(form, "btnHouseDaozeiJiangli");
                Assert.Equal("击盗奖励", Text(form, "labGetHouseInfo2"));
                // The friends' thieves need the friend list first.
                TestEnv.Click(form, "btnHouseFriendBatJidao");
                Assert.Equal(G(49476), Text(form, "labGetHouseInfo2"));
            });
        }

        [Fact]
        public void HouseYanyiStartAndReward()
        {
            TestEnv.Session();
            // 1 of 3 (0, 1); reward 50 (6); started (7); mood 2 (8) matched twice in "2|3|2" (4).
            TestEnv.Reply("getHouseYanyi", "0=3", "1=1", "2=0", "3=0", "4=2|3|2", "5=0", "6=50",
                "7=" + G(321458), "8=2", "9=0", "10=开心");
            Bin("getHouseYanyiJiangli", 0, new byte[6], 0, new byte[6], 0, new[] { new object[] { "演艺奖励", "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHouseYanyi");
                Assert.Equal(G(0xC2C4), Text(form, "labGetHouseInfo2"));
                // The count label shows field 1 and then field 0.
                Assert.Equal("1" + G(65682) + "3", Text(form, "labHouseYanyiNum"));
                Assert.Equal("2个相符", Text(form, "labHouseYanyiOkvalue"));
                Assert.Equal("开心", Text(form, "labHouseYanyiXinqin"));
                TestEnv.Click(form, "btnHouseYanyiJiangli");
                Assert.Equal("演艺奖励", Text(form, "labGetHouseInfo2"));
            });
        }

        [Fact]
        public void HouseFlowers()
        {
            TestEnv.Session();
            HouseBase(1, "");
            // The second element of list 2 carries the reply text (6 bytes follow field 0).
            Bin("getHouseXianhua", 0, new byte[6], 0,
                new[] { new object[] { "a", "x" }, new object[] { "送花成功", "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHouseXianhua");
                Assert.Equal("送花成功", Text(form, "labGetHouseInfo2"));
                // The flower count 1 / 3 comes from fields 15 and 16 set by HouseBase.
                Assert.Equal("1" + G(65672) + "3", Text(form, "labHouseXianHuaNum"));
                TestEnv.Click(form, "btnHouseFriendBatXianhua");
                Assert.Equal(G(49622), Text(form, "labGetHouseInfo2"));
            });
        }

        [Fact]
        public void HouseCaidie()
        {
            TestEnv.Session();
            HouseBase(1, "");
            // The reader looks for 01 00 and then 01 01 from offset 29; a count byte, then each
            // name as 6 bytes, Int16 length, text, 7 bytes.
            var name = Encoding.UTF8.GetBytes("蝴蝶");
            // The name length is the UTF-8 byte count, 6 for the two characters. It is written low
            // byte first, as the Int16 the reader expects.
            var raw = new List<byte>(new byte[] { 1, 0, 0, 0, 0, 1, 1, 0, 1, 0, 0, 0, 0, 0, 0, (byte)name.Length, 0 });
            raw.AddRange(name);
            raw.AddRange(new byte[7]);
            Bin("getHouseCaidie", new byte[23], raw.ToArray());
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHouseCaidie");
                Assert.Equal("蝴蝶", Text(form, "labGetHouseInfo2"));
                // The 4 butterflies left come from field 23 set by HouseBase.
                Assert.Equal("4", Text(form, "labHouseCaidieNum"));
            });
        }

        // The hand (getHuayuan_Puyi_Start and _Huanpai): pattern 0, ganwu 2, exp 3, swap gold 5,
        // and the five cards in list 8, one value (key 0) each.
        static void Hand(string action, params int[] cards)
        {
            // Each card becomes a one-value row, so list 8 holds one row per card.
            var rows = Array.ConvertAll(cards, c => new object[] { c });
            // Both hands carry the same pattern 2, ganwu 10, exp 20 and swap gold 5; only the
            // cards differ.
            Bin(action, 2, 0, 10, 20, 0, 5, 0, 0, rows);
        }

        [Fact]
        public void GardenPuyiStartSwapAndReward()
        {
            TestEnv.Session();
            // The first hand, 3 3 7 8 9, holds one pair. Swapping its third card gives the second
            // hand, whose third card is 3.
            Hand("getHuayuan_Puyi_Start", 3, 3, 7, 8, 9);
            Hand("getHuayuan_Puyi_Huanpai", 3, 3, 3, 8, 9);
            Bin("getHuayuan_Puyi_Reward", 0, 0, 0, 0, new[] { new object[] { 12, "x" }, new object[] { 30, "x" } });
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "btnHuayuanPuyiStart");
                Assert.Equal("7", Text(form, "labHuayuanPuyiPai3"));
                Assert.Equal("2" + G(65702) + "一对", Text(form, "labHuayuanPuyiPaixin"));
                Assert.Contains("一对", Text(form, "tHuayuanLog"));

                // No card ticked: nothing is sent.
                TestEnv.Click(form, "btnHuayuanPuyiHuanpai");
                Assert.Equal(G(0xC35A), Text(form, "labGetHuayuanInfo2"));
                // With card 3 ticked the swap is sent, and its reply replaces the shown hand.
                TestEnv.Field<CheckBox>(form, "chkHuayuanPuyiPai3").Checked = true;
                TestEnv.Click(form, "btnHuayuanPuyiHuanpai");
                Assert.Equal("3", Text(form, "labHuayuanPuyiPai3"));

                TestEnv.Click(form, "btnHuayuanPuyiReward");
                Assert.Equal("12_30|", Text(form, "labGetHuayuanInfo2"));
            });
        }

        [Fact]
        public void GardenZuoqiPrayAndSouls()
        {
            TestEnv.Session();
            TestEnv.Reply("getHuayuan_Zuoqi", "0=0", "1=白马", "2=7", "3=80", "4=1500", "5=1");
            TestEnv.Reply("getHuayuan_Zuoqi_Qi", "0=system.ping", "1=祈祷完成");
            TestEnv.Reply("getHuayuan_Zuoqi_Jiaohu", "0=12");
            TestEnv.Reply("getHuayuan_Zuoqi_Jiaohu_Cai", "0=20");
            TestEnv.WithForm(form =>
            {
                // hunnum is static; zeroing it stops a value left by another test from affecting
                // this one.
                DataGameUser.Huayuan.Zuoqi.Base.hunnum = 0;
                TestEnv.Click(form, "btnGetHuayuan");
                Assert.Equal("白马", Text(form, "labHuayuanZuoqiBaseName"));
                Assert.Equal("1500", Text(form, "labHuayuanZuoqiBaseZhanli"));
                TestEnv.Click(form, "btnHuayuanZuoqiBaseQi");
                Assert.Equal("system.ping:祈祷完成", Text(form, "labGetHuayuanInfo2"));
                // Souls before (12, from the interaction reply) and after (20) the gathering.
                TestEnv.Click(form, "btnHuayuanZuoqiJiaohuCaixiang");
                // The message shows the gain, 20 - 12 = 8, and the new total 20.
                Assert.Equal(G(27826) + "8" + G(27840) + "20", Text(form, "labGetHuayuanInfo2"));
            });
        }

        [Fact]
        public void GardenFuwenListAndPickUp()
        {
            TestEnv.Session();
            // Theme 3 (0), 2 of 5 (1, 6); list 4 the five runes (ends at key 7), list 5 the runes
            // to pick up: id, name (2), quality (3), type (5), exp (6).
            var runes = new object[5][];
            // Each of the five runes has key 2 set, from 1 to 5; the fifth gives the level 5
            // label.
            for (int i = 0; i < 5; i++) runes[i] = BinRow(8, 2, i + 1);
            Bin("getHuayuan_Zuoqi_Fuwen", 3, 2, 0, 0, runes,
                new[] { BinRow(7, 0, "F1", 2, "火符", 3, 2, 5, 3, 6, 15) }, 5);
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "labHuayuanZhuoqiFuwenRefresh");
                var lv = TestEnv.Field<ListView>(form, "lvHuayuanZuoqiFuwenList");
                Assert.Equal("火符", lv.Items[0].SubItems[1].Text);
                Assert.Equal("5", Text(form, "labHuayuanZuoqiFuwenLevel5"));
                Assert.Equal("2" + G(65884) + "5", Text(form, "labHuayuanZuoqiFuwenNum"));
                // A rune of the theme's type gives double exp.
                Select(lv.Items[0]);
                TestEnv.Call(form, "popMenuHuayuanZuoqiFuwenList_拾取_Click", form, EventArgs.Empty);
                // The rune's type 3 matches theme 3, so its exp 15 is doubled to 30.
                Assert.EndsWith("火符" + G(232488) + "符文3" + G(27814) + "30", Text(form, "labGetHuayuanInfo2"));
            });
        }
    }
}
