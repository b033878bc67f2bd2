using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GameServer;
using Xunit;
using static melnonia.Tests.TestEnv;

namespace melnonia.Tests
{
    /// <summary>The chat and rest-room socket against the stand-in's chat socket.</summary>
    public class SocketTests
    {
        // A second player on the chat socket; what reaches it lands in got.
        private static SocketClient Other(List<byte[]> got)
        {
            var c = new SocketClient();
            c.ReceiveMsg += m => { };
            c.SendBuffer += b => { };
            c.ReceiveBuffer += b => { lock (got) got.Add(b); };
            Assert.True(c.Start());
            return c;
        }

        private static void Put(byte[] p, int at, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            Array.Copy(b, 0, p, at, b.Length);
        }

        // A chat line as the chat reader (SocketFx.Chat) reads it: channel at 5, uid 6..35, name
        // 36..53, fname 57..86, time 87, text length (Int16) 91, text 93.
        private static byte[] ChatPacket(int channel, string name, string text)
        {
            byte[] t = Encoding.UTF8.GetBytes(text);
            var p = new byte[93 + t.Length];
            p[3] = (byte)p.Length;
            p[5] = (byte)channel;
            Put(p, 6, "20002");
            Put(p, 36, name);
            p[91] = (byte)t.Length;
            Array.Copy(t, 0, p, 93, t.Length);
            return p;
        }

        // The chat tab: ticking it asks the chat page for the address and connects; a line another
        // player sends shows in the list, and the send button's line reaches the other player.
        [Fact]
        public void ChatTabShowsAndSendsLines()
        {
            TestEnv.Session();
            var got = new List<byte[]>();
            TestEnv.WithForm(form =>
            {
                Load(form);
                DataGame.login_token = "token";
                DataGame.Socket_Chat_Ip = "";
                TestEnv.Field<CheckBox>(form, "chkChatSocket").Checked = true;
                Assert.Equal("127.0.0.1", DataGame.Socket_Chat_Ip);
                Assert.Equal(GameServerHost.ChatPort.ToString(), DataGame.Socket_Chat_Port);
                Assert.Equal("开始监听...", Text(form, "labChatSocketStatus"));

                var other = Other(got);
                other.SendBufBase(ChatPacket(48, "Jack", "大家好"));
                WaitFor(() => Text(form, "tChatList").Contains("[地区]Jack：大家好"));

                TestEnv.Field<ComboBox>(form, "cbChatSendTxt").Text = "你好";
                TestEnv.Click(form, "btnChatSend");
                WaitFor(() => { lock (got) return got.Exists(b => Encoding.UTF8.GetString(b).Contains("你好")); });
                byte[] line = got.Find(b => Encoding.UTF8.GetString(b).Contains("你好"));
                Assert.Equal(2, line[4]);
                Assert.Equal(64, line[5]);
                other.Stop();
            });
        }

        // A rest-room packet (kind 0x41 0x05) that sets the time of the seat at pos.
        private static byte[] SeatPacket(byte pos, byte time)
        {
            var seat = new byte[26];
            seat[0] = 26; seat[5] = 0x05; seat[12] = 0x41; seat[13] = 0x05; seat[17] = pos; seat[21] = time;
            return seat;
        }

        // Loads the window with the chat token and room 5 (seat pos at index), and ticks the room tab.
        private static void JoinRoom(FormMain form, int index, string pos)
        {
            Load(form);
            DataGame.login_token = "token";
            DataGameUser.Bed.room_id = 5;
            DataGameUser.Bed.Room.pos[index] = pos;
            DataGameUser.AutoTask.Set.Bed.kongzhushijoin = false;
            ClassBed.SocketBedStatus = true;
            TestEnv.Field<CheckBox>(form, "chkBedSocket").Checked = true;
        }

        // The rest-room tab: ticking it connects, and a seat packet another client sends updates
        // the seat's time and the room view.
        [Fact]
        public void RoomTabTakesSeatPackets()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                JoinRoom(form, 2, "3");
                Assert.Equal("开始监听...", Text(form, "labBedSocketStatus"));
                var other = Other(new List<byte[]>());
                other.SendBufBase(SeatPacket(3, 9));
                WaitFor(() => DataGameUser.Bed.Room.zhushi[2] == 9);
                Assert.Equal(Util.getTimeFromSec(9), Text(form, "labBedZhushiLasttime"));
                other.Stop();
            });
        }

        // With both tabs ticked, a seat packet goes to the room reader alone and a chat line to the
        // chat list: the seat packet adds no empty line to the chat list.
        [Fact]
        public void BothTabsHandEachPacketToItsReader()
        {
            TestEnv.Session();
            TestEnv.WithForm(form =>
            {
                JoinRoom(form, 1, "2");
                TestEnv.Field<CheckBox>(form, "chkChatSocket").Checked = true;
                var other = Other(new List<byte[]>());
                other.SendBufBase(SeatPacket(2, 6));
                WaitFor(() => DataGameUser.Bed.Room.zhushi[1] == 6);
                other.SendBufBase(ChatPacket(32, "Rose", "来了"));
                WaitFor(() => Text(form, "tChatList").Contains("来了"));
                Assert.Equal(" [队伍]Rose：来了\r\n", Text(form, "tChatList"));
                other.Stop();
            });
        }

        // The rules the socket rests on: nothing goes out before a connection; a closed port fails
        // the start; seat packets are ignored while bed listening is off or without a room.
        [Fact]
        public void SocketGuards()
        {
            TestEnv.Session();
            var msgs = new List<string>();
            var sent = new List<byte[]>();
            var c = new SocketClient();
            c.ReceiveMsg += m => msgs.Add(m);
            c.SendBuffer += b => sent.Add(b);
            c.SendBufBase(new byte[] { 0, 0, 0, 4 });
            Assert.Empty(sent);

            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int closed = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            DataGame.Socket_Chat_Ip = "127.0.0.1";
            DataGame.Socket_Chat_Port = closed.ToString();
            Assert.False(c.Start());
            Assert.Contains("Socket无法连接到目标！", msgs);

            var fx = new SocketFx();
            int changed = 0;
            fx.BedChanged += () => changed++;
            var seat = SeatPacket(4, 7);
            DataGameUser.Bed.Room.pos[3] = "4";
            DataGameUser.Bed.room_id = 5;
            ClassBed.SocketBedStatus = false;
            fx.HandleBedPacket(seat);
            DataGameUser.Bed.room_id = 0;
            ClassBed.SocketBedStatus = true;
            fx.HandleBedPacket(seat);
            Assert.Equal(0, changed);
            DataGameUser.Bed.room_id = 5;
            fx.HandleBedPacket(seat);
            Assert.Equal(1, changed);
        }
    }
}
