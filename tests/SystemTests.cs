/*
 * Covers start-up, saved settings, help and about, the membership check, the update page and the
 * debug tools of FormMain and its child windows. Many tests change Data\Config.ini,
 * Data\Server.ini and static fields on DataCommon, DataGame and DataGameUser that persist between
 * tests. Those tests wrap their work in KeepIniFiles or try/finally so the files and statics are
 * put back afterwards. Several tests run two forms in a row, and the second form can only see what
 * the first one saved, so the pair checks a save-and-load round trip.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using GameServer;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>
    /// Start, settings, help and about, membership check, update page and server list, debug tools.
    /// </summary>
    public class SystemTests
    {
        /// <summary>Runs body and then puts Data\Config.ini and Data\Server.ini back as they were.</summary>
        private static void KeepIniFiles(Action body)
        {
            // Both paths come from DataCommon.Common, so the test touches the same files the
            // program reads at start.
            string[] files = { DataCommon.Common.SaveIniConfig, DataCommon.Common.SaveIniServer };
            // The files are kept as raw bytes so the restore writes back exactly what was there. A
            // file that did not exist is kept as null.
            byte[][] kept = Array.ConvertAll(files, f => File.Exists(f) ? File.ReadAllBytes(f) : null);
            // The restore sits in finally, so a failing assertion inside body still leaves the ini
            // files as they were for the next test.
            try { body(); }
            finally
            {
                for (int i = 0; i < files.Length; i++)
                {
                    // A null entry means the file was absent before body ran, so any file body
                    // created is deleted rather than left behind.
                    if (kept[i] != null) File.WriteAllBytes(files[i], kept[i]);
                    else File.Delete(files[i]);
                }
            }
        }

        /// <summary>
        /// Has two phases: a first start with no server file, then a start that reads hand-written
        /// ini files.
        /// </summary>
        [Fact]
        public void StartLoadsAddressAndServerList()
        {
            KeepIniFiles(() =>
            {
                // First start: no Data\Server.ini, so the default list is built and written.
                File.Delete(DataCommon.Common.SaveIniServer);
                TestEnv.WithForm(form =>
                {
                    Load(form);
                    // The combo box holds as many entries as the built-in default list, and the
                    // same count is then found under Num in the written file.
                    Assert.Equal(DataConfig.GameServerList.list.Length, TestEnv.Field<ComboBox>(form, "CBGameServerList").Items.Count);
                });
                Assert.Equal(DataConfig.GameServerList.list.Length.ToString(), new INIClass(DataCommon.Common.SaveIniServer).IniReadValue("GameServerList", "Num"));
                // Later starts read the saved list and the saved address.
                File.WriteAllLines(DataCommon.Common.SaveIniServer, new[] { "[GameServerList]", "Num=2", "Server0=本地1区:" + TestEnv.Url, "Server1=" });
                // The address is written under [website] url, which the next Load is expected to
                // put into the Weburl box.
                File.WriteAllLines(DataCommon.Common.SaveIniConfig, new[] { "[website]", "url=" + TestEnv.Url + "game" });
                TestEnv.WithForm(form =>
                {
                    Load(form);
                    var list = TestEnv.Field<ComboBox>(form, "CBGameServerList");
                    // Num says 2 but Server1 is empty, and only one entry is expected, so loading
                    // drops the empty entry.
                    Assert.Equal(new object[] { "本地1区:" + TestEnv.Url }, new System.Collections.ArrayList(list.Items).ToArray());
                    Assert.Equal(TestEnv.Url + "game", Text(form, "Weburl"));
                    // After loading, the first saved server is the one selected.
                    Assert.Equal(0, list.SelectedIndex);
                });
            });
        }

        [Fact]
        public void AddressSavedAtCloseComesBackAtStart()
        {
            // pp_SaveIniConfig runs only behind hidden flag 2968; the next start reads what it wrote.
            KeepIniFiles(() =>
            {
                TestEnv.WithForm(form =>
                {
                    Load(form);
                    TestEnv.Field<Control>(form, "Weburl").Text = TestEnv.Url + "saved";
                    // pp_SaveIni is called directly, so the save runs without closing the window.
                    TestEnv.Call(form, "pp_SaveIni");
                });
                TestEnv.WithForm(form =>
                {
                    // A fresh form can only show the typed address if the save reached
                    // Data\Config.ini.
                    Load(form);
                    Assert.Equal(TestEnv.Url + "saved", Text(form, "Weburl"));
                });
            });
        }

        [Fact]
        public void SettingsWindowSavesAndReloads()
        {
            KeepIniFiles(() =>
            {
                try
                {
                    TestEnv.WithForm(form =>
                    {
                        Load(form);
                        TestEnv.Click(form, "弹窗设置ToolStripMenuItem");
                        // Clicking the menu item opens the settings window, and the main form
                        // keeps it in its formset field.
                        var set = TestEnv.Field<FormSet>(form, "formset");
                        TestEnv.Field<RadioButton>(set, "rTitle3").Checked = true;
                        TestEnv.Field<Control>(set, "tTitleTxt").Text = "自定标题";
                        TestEnv.Field<NumericUpDown>(set, "tSetNettimeOutStopAutoTaskNum").Value = 30;
                        TestEnv.Click(set, "btnOK");
                        // Pressing OK applies the custom title to the main window at once.
                        Assert.Equal("自定标题", form.Text);
                    });
                    // The title statics are cleared before the second form loads, so the checks
                    // below can only pass if the values are read back from the ini file.
                    DataCommon.Common.TitleType = -1;
                    DataCommon.Common.TitleTxt = "";
                    TestEnv.WithForm(form =>
                    {
                        Load(form);
                        var set = TestEnv.Field<FormSet>(form, "formset");
                        Assert.True(TestEnv.Field<RadioButton>(set, "rTitle3").Checked);
                        Assert.Equal("自定标题", Text(set, "tTitleTxt"));
                        // Ticking rTitle3 is stored as TitleType 100.
                        Assert.Equal(100, DataCommon.Common.TitleType);
                        Assert.Equal(30, TestEnv.Field<NumericUpDown>(set, "tSetNettimeOutStopAutoTaskNum").Value);
                    });
                }
                finally
                {
                    // The title statics are reset even on failure, so later tests do not start
                    // with the custom title.
                    DataCommon.Common.TitleType = -1;
                    DataCommon.Common.TitleTxt = "";
                }
            });
        }

        [Fact]
        public void SavedTrayIconShowsAtStart()
        {
            KeepIniFiles(() =>
            {
                // Only the tray settings are written, so every other setting comes from its
                // default.
                File.WriteAllLines(DataCommon.Common.SaveIniConfig, new[] { "[Base]", "IsWindowShowIco=True", "WindowListIconNum=11" });
                TestEnv.WithForm(form =>
                {
                    Load(form);
                    Assert.True(TestEnv.Field<Timer>(form, "timerTime").Enabled);
                    var tray = TestEnv.Field<NotifyIcon>(form, "notifyIcon1");
                    Assert.True(tray.Visible);
                    // With the tray icon turned on, the icon is shown at 16 by 16.
                    Assert.Equal(new System.Drawing.Size(16, 16), tray.Icon.Size);
                });
            });
        }

        [Fact]
        public void HotKeySavedInGameComesBackAtEntry()
        {
            // OK saves and registers the key in game; the next entry loads it after the user file.
            string file = "";
            TestEnv.Session();
            // Username and level are set before SaveIniUserFile is called, so the user file path
            // belongs to this session. Its directory is created so the save has somewhere to
            // write.
            Action<FormMain> enter = form =>
            {
                Load(form);
                DataGameUser.Base.username = "hotkey";
                DataGameUser.Base.level = "2";
                file = DataCommon.Common.SaveIniUserFile();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            };
            KeepIniFiles(() =>
            {
                try
                {
                    TestEnv.WithForm(form =>
                    {
                        enter(form);
                        TestEnv.Click(form, "弹窗设置ToolStripMenuItem");
                        var set = TestEnv.Field<FormSet>(form, "formset");
                        TestEnv.Field<Control>(set, "tHotKey").Text = "Ctrl+F6";
                        TestEnv.Call(set, "actionHotKey");
                        // actionHotKey parses "Ctrl+F6", and the key part ends up in hotkeyVk as
                        // F6.
                        Assert.Equal(Keys.F6, TestEnv.Field<Keys>(set, "hotkeyVk"));
                        // The text is changed to F5 before OK, so the saved key must be F5 and not
                        // the key parsed just before.
                        TestEnv.Field<Control>(set, "tHotKey").Text = "F5";
                        TestEnv.Click(set, "btnOK");
                        Assert.True(TestEnv.Field<Button>(set, "btnOK").Enabled);
                    });
                    // The key in memory is cleared so the second entry can only show F5 if it was
                    // loaded from the user file.
                    DataGameUser.AutoTask.Set.HotKey.Key = "";
                    TestEnv.WithForm(form =>
                    {
                        enter(form);
                        TestEnv.Call(form, "actionLoginHelpReadData");
                        Assert.Equal("F5", Text(TestEnv.Field<FormSet>(form, "formset"), "tHotKey"));
                    });
                }
                finally
                {
                    // The per-user file is deleted and the in-game flag is reset, so other tests
                    // do not start inside a game.
                    File.Delete(file);
                    DataGame.ingame = false;
                }
            });
        }

        [Fact]
        public void HelpAndAboutOpenFromTheMenu()
        {
            TestEnv.WithForm(form =>
            {
                TestEnv.Click(form, "帮助SToolStripMenuItem");
                TestEnv.Click(form, "关于AToolStripMenuItem");
                Assert.Contains("使用帮助", Text(TestEnv.Field<FormHelp>(form, "formhelp"), "tHelpTxt"));
                Assert.Contains(DataCommon.Soft.SoftName, Text(TestEnv.Field<FormAbout>(form, "formabout"), "labAbout"));
            });
            // The two windows open in click order, and each records its title in Prompts.
            Assert.Equal(new[] { "帮助信息", "关于" }, TestEnv.Prompts.ToArray());
        }

        [Fact]
        public void MembershipCheckIsRefusedAndEndsTheSession()
        {
            // The real membership page is kept aside and put back in finally.
            string page = DataCommon.Server.VipPage1;
            try
            {
                DataCommon.Server.VipPage1 = TestEnv.Url + "vip";
                TestEnv.WithForm(form =>
                {
                    Load(form);
                    TestEnv.Session();
                    DataGameUser.Base.username = "player";
                    DataGame.servertime = (int)Util.getTimeStamp();
                    var vip = TestEnv.Field<FormVip>(form, "formvip");
                    // Each refused check counts; past five the session stops.
                    for (int i = 1; i <= 7; i++)
                    {
                        // Server time moves on by 4000 on every pass before the check.
                        DataGame.servertime += 4000;
                        TestEnv.Click(vip, "btnVipCheck");
                        Assert.False(DataGame.VIP.Vip);
                        // For i from 1 to 6 the session is still in game; on the seventh refused
                        // check it ends.
                        Assert.Equal(i < 7, DataGame.ingame);
                    }
                    Assert.Contains("会员状态：无效", Text(vip, "labVipInfo"));
                    Assert.Contains("#33878", Text(form, "tAutoTaskLog"));
                });
            }
            finally
            {
                DataCommon.Server.VipPage1 = page;
                // The error count and the next-check time are cleared so a later membership test
                // starts from zero.
                DataCommon.Common.getVipErrorNum = 0;
                DataCommon.Common.getVipNextTime = 0;
                DataGame.servertime = 0;
                DataGame.ingame = false;
            }
        }

        [Fact]
        public void UpdatePageAndServerListRepair()
        {
            string page = DataCommon.Server.UpdatePage;
            try
            {
                DataCommon.Server.UpdatePage = TestEnv.Url + "update";
                TestEnv.WithForm(form =>
                {
                    // Passing true together with the version from getVer produces the "already
                    // newest" prompt, which is the first entry Prompts records.
                    TestEnv.Call(form, "pp_getServerVerNew", DataPost.getVer(), true);
                    var list = TestEnv.Field<ComboBox>(form, "CBGameServerList");
                    // Adds one entry so the test can see whether the repair clears the list.
                    list.Items.Add("本地1区:" + TestEnv.Url);
                    // The repair asks first (a hidden text); No keeps the list.
                    TestEnv.Click(form, "btnGameServerListRepair");
                    Assert.Single(list.Items);
                });
                // The prompts are the version reply followed by the repair question.
                Assert.Equal(new[] { "你已拥有最新版本", "#47126" }, TestEnv.Prompts.ToArray());
            }
            finally
            {
                DataCommon.Server.UpdatePage = page;
            }
        }

        [Fact]
        public void DebugRequestPacketAndCookies()
        {
            TestEnv.Session();
            TestEnv.Reply("debugtest", "1=hello");
            string file = Path.Combine(TestEnv.Replies, "packet.dat");
            // The file holds a packet encoded by GameServerHost, which the common reader is
            // expected to log field by field.
            File.WriteAllBytes(file, GameServerHost.Encode(new[] { "1=packet", "2=7" }));
            TestEnv.WithForm(form =>
            {
                TestEnv.Field<Control>(form, "tDebug_GetSource_Url").Text = TestEnv.Url + DataGamePage.PageCommon;
                TestEnv.Field<Control>(form, "tDebug_GetSource_Content").Text = "ac=debugtest";
                TestEnv.Click(form, "btnDebug_GetSource_Hex");
                TestEnv.Field<Control>(form, "tDebug_FxSelectFile").Text = file;
                TestEnv.Click(form, "btnDebug_FxFile_Common");
                TestEnv.Field<Control>(form, "tDebug_Cookies_Url").Text = TestEnv.Url;
                TestEnv.Field<Control>(form, "tDebug_Cookies_Value").Text = "k=v1";
                TestEnv.Click(form, "btnDebug_Cookies_Set");
                TestEnv.Click(form, "btnDebug_Cookies_Get");
                TestEnv.Field<Control>(form, "tDebug_token_txt").Text = "01 ff";
                TestEnv.Click(form, "btnDebug_token_rantoken");
                string log = Text(form, "tDebugLog");
                // The expected token is the MD5 of bytes 01 and FF taken from the hex text, then
                // two fixed bytes, then the key string, written as lowercase hex.
                var bytes = new byte[] { 1, 0xFF, 0x77, 0x20 }.Concat(Encoding.UTF8.GetBytes("TOKEN_KEY_PLACEHOLDER")).ToArray();
                Assert.Contains(BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(bytes)).Replace("-", "").ToLower(), log);
                // These are the bytes of the hello reply shown in hex.
                Assert.Contains("68 65 6C 6C 6F", log);
                Assert.Contains("packet", log);
                // The cookie read back is logged, followed by a hidden-text marker.
                Assert.Contains("k=v1#38930", log);
            });
        }

        [Fact]
        public void DebugSocketTestSendsAndReceives()
        {
            TestEnv.WithForm(form =>
            {
                TestEnv.Field<Control>(form, "tDebug_Socket_ChatIp").Text = "127.0.0.1";
                TestEnv.Field<Control>(form, "tDebug_Socket_ChatPort").Text = GameServerHost.ChatPort.ToString();
                TestEnv.Click(form, "btnDebug_Socket_start");
                // A second client on the same chat port receives what the form sends and can send
                // to it, as the assertions show.
                using (var peer = new TcpClient("127.0.0.1", GameServerHost.ChatPort))
                {
                    try
                    {
                        Assert.Contains("Socket成功连接到目标", Text(form, "tDebugLog"));
                        // The first four bytes give the whole frame length, header included, so
                        // the frame is 6 bytes.
                        peer.GetStream().Write(new byte[] { 0, 0, 0, 6, 0xAB, 0xCD }, 0, 6);
                        WaitFor(() => Text(form, "tDebugLog").Contains("AB CD"));
                        Assert.Contains("<- [00 00 00 06 AB CD ]", Text(form, "tDebugLog"));
                        TestEnv.Field<Control>(form, "tDebug_Socket_ChatTxt").Text = "00 00 00 06 12 34";
                        TestEnv.Click(form, "btnDebug_Socket_Send");
                        var got = new byte[6];
                        // The timeout makes a missing echo fail the test instead of hanging it.
                        peer.ReceiveTimeout = 10000;
                        int n = 0;
                        while (n < 6) n += peer.GetStream().Read(got, n, 6 - n);
                        Assert.Equal(new byte[] { 0, 0, 0, 6, 0x12, 0x34 }, got);
                    }
                    finally
                    {
                        // Stopping in finally closes the form's socket even when an assertion
                        // fails.
                        TestEnv.Click(form, "btnDebug_Socket_stop");
                    }
                }
            });
        }

        [Fact]
        public void GuardedHandlerRunsAndShowsItsHiddenText()
        {
            // btnBedEnterRoomid_Click runs only behind hidden flag 840; an empty room id is
            // refused with a hidden text, which shows as its placeholder.
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                // The room id is left empty to trigger the refusal.
                TestEnv.Field<Control>(form, "tBedRoomid").Text = "";
                TestEnv.Click(form, "btnBedEnterRoomid");
                Assert.Equal("#38706", Text(form, "labBedInfoTxt2"));
            });
        }
    }
}
