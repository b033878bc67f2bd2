/*
 * Connects over TCP to the chat endpoint configured in DataGame, then sends and receives raw
 * binary packets on that connection. Start opens the connection and launches a background thread
 * running ReceiveBuf, which hands each received chunk to the ReceiveBuffer event. The public
 * stoped flag is shared by the caller and that thread: SendBufBase sends only while it is false,
 * and the receive loop runs only while it is false. login and SendChat build fixed-offset packets
 * from DataGameUser fields, then stamp them with a token from actionRanToken. teamRaidView builds
 * a different packet with a text prefix and no token.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows.Forms;
namespace melnonia
{
    class SocketClient
    {
        /// <summary>
        /// True until a successful Start and set again by Stop. The receive loop only checks it
        /// between Receive calls, so a blocking Receive is not interrupted by Stop.
        /// </summary>
        public bool stoped;
        private IPEndPoint ipe;
        private Socket socket;
        private System.Timers.Timer heartTimer;
        public event ReceiveMsg ReceiveMsg;
        public event ReceiveBuffer ReceiveBuffer;
        public event SendBuffer SendBuffer;
        private Dictionary<int, MemoryStream> recvList;
        private Thread recv;
        private object recvLock;
        public SocketClient()
        {
            recvList = new Dictionary<int, MemoryStream>();
            recvLock = new object();
            stoped = true;
        }
        /// <summary>
        /// The receive thread is created only after Connect succeeds. It is a background thread, so
        /// it does not keep the process alive on exit.
        /// </summary>
        public bool Start()
        {
            if (Connect())
            {
                stoped = false;
                recv = new Thread(new ThreadStart(ReceiveBuf));
                recv.IsBackground = true;
                recv.Start();
                return true;
            }
            else
            {
                stoped = true;
                return false;
            }
        }
        /// <summary>
        /// Sets the flag only. The socket stays open, and the receive thread exits after its
        /// current Receive returns.
        /// </summary>
        public void Stop()
        {
            stoped = true;
        }
        /// <summary>
        /// ReceiveMsg is invoked without a null check, so a handler must be attached before Start.
        /// A DNS failure here throws out of Start, because only Connect itself is inside the try.
        /// </summary>
        private bool Connect()
        {
            IPAddress[] ip = Dns.GetHostEntry(DataGame.Socket_Chat_Ip).AddressList;
            int port = 0;
            int.TryParse(DataGame.Socket_Chat_Port, out port);
            // Only the first resolved address is tried. If the port text does not parse, TryParse
            // leaves the port at 0.
            ipe = new IPEndPoint(ip[0], port);
            socket = new Socket(ipe.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(ipe);
            }
            catch
            {
                ReceiveMsg("Socket无法连接到目标！");
                return false;
            }
            if (socket.Connected == true) ReceiveMsg("Socket成功连接到目标！");
            else
            {
                ReceiveMsg("Socket无法连接到目标！");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 发送验证登录数据包
        /// </summary>
        public void login()
        {
            // Any error while building or sending the packet is swallowed, so a failed login gives
            // no message.
            try
            {
                MemoryStream ms = new MemoryStream();
                int iPackSize = 0;//包长
                byte b;//byte类型
                int i;//int类型
                int deteTime = DataGame.servertime;
                // Writing past the end of a MemoryStream fills the gap with zeros. Each field
                // therefore lands at its fixed offset, and unwritten bytes stay zero until
                // overwritten.
                ms.Position = 6;
                byte[] date = BitConverter.GetBytes(deteTime);
                ms.Write(date, 0, date.Length);
                ms.Position = 42;
                date = Encoding.UTF8.GetBytes(DataGameUser.Base.uid);
                ms.Write(date, 0, date.Length);
                ms.Position = 72;
                date = Encoding.UTF8.GetBytes(DataGameUser.Base.sid);
                ms.Write(date, 0, date.Length);
                ms.Position = 104;
                date = Encoding.UTF8.GetBytes(DataGameUser.Base.username);
                ms.Write(date, 0, date.Length);
                ms.Position = 122;
                // TryParse gives 0 for text that is not a number from 0 to 255, so a level such as
                // "300" is sent as 0.
                byte.TryParse(DataGameUser.Base.level, out b);
                ms.WriteByte(b);
                ms.Position = 123;
                byte.TryParse(DataGameUser.Base.zhiyeid.ToString(), out b);
                ms.WriteByte(b);
                ms.Position = 124;
                int.TryParse(DataGameUser.Base.city_id, out i);
                date = BitConverter.GetBytes(i);
                ms.Write(date, 0, date.Length);
                ms.Position = 128;
                int.TryParse(DataGameUser.BangHui.id, out i);
                date = BitConverter.GetBytes(i);
                ms.Write(date, 0, date.Length);
                ms.Position = 132;
                date = Encoding.UTF8.GetBytes(DataGameUser.BangHui.name);
                ms.Write(date, 0, date.Length);
                ms.Position = 150;
                date = Encoding.UTF8.GetBytes(DataGame.login_token);
                ms.Write(date, 0, date.Length);
                // The length is taken after the last field is written, so it counts the whole
                // packet including the header. For example, a 10-byte token at 150 would give 160.
                iPackSize = (int)ms.Length;
                ms.Position = 0;
                date = BitConverter.GetBytes(iPackSize);
                // BitConverter uses machine byte order, so reversing the bytes makes the length go
                // out big-endian on little-endian hosts.
                Array.Reverse(date);
                ms.Write(date, 0, date.Length);
                ms.WriteByte(0x01);
                ms.WriteByte(0x01);
                // The token is computed over the packet after the length and the two 0x01 bytes
                // are in place, while bytes 10 onward before the uid are still zero. It is then
                // written at 10, ahead of the uid at 42.
                date = actionRanToken(ms);
                ms.Position = 10;
                ms.Write(date, 0, date.Length);
                byte[] sendBuf = ms.ToArray();
                SendBufBase(sendBuf);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 接收数据包
        /// </summary>
        private void ReceiveBuf()
        {
            // Each Receive call's bytes are passed on as one chunk. No packet boundaries are
            // reconstructed here, so one chunk may hold part of a packet or several packets.
            byte[] myBytes = new byte[1024 * 10];
            while (!stoped)
            {
                // The loop also ends if the socket was never created or has dropped. No message is
                // raised in that case.
                if (socket == null) break;
                if (!socket.Connected) break;
                int receivelen = 0;
                try
                {
                    receivelen = socket.Receive(myBytes);
                }
                catch (Exception ex)
                {
                    // A receive error ends this thread with no reconnect attempt, unlike the
                    // zero-length case below.
                    ReceiveMsg(ex.Message);
                    break;
                }
                // A zero-byte read means the remote side closed the connection.
                if (receivelen == 0)
                {
                    if (stoped) break;
                    // Stop is set before reconnecting. A successful Start reads the new connection
                    // on its own thread, so this loop ends either way; a lookup error is reported.
                    this.Stop();
                    ReceiveMsg("远程主机断开连接！");
                    // Reconnecting happens only if the user's auto-task socket setting allows it
                    // and the common auto-task stop flag is not set. A successful reconnect sends
                    // login again, because the new connection starts unauthenticated.
                    if (DataGameUser.AutoTask.Set.Socket.reconn &&
                        !DataCommon.Common.AutoTaskStop)
                    {
                        try
                        {
                            if (this.Start())
                            {
                                this.login();
                            }
                            else
                            {
                                this.Stop();
                            }
                        }
                        catch (Exception ex)
                        {
                            ReceiveMsg(ex.Message);
                        }
                    }
                    break;
                }
                // The bytes are copied into an array of exactly the received length, because
                // myBytes is reused on the next Receive.
                byte[] reply = new byte[receivelen];
                Buffer.BlockCopy(myBytes, 0, reply, 0, receivelen);
                ReceiveBuffer(reply);
            }
        }
        public void SendBufBase(byte[] info)
        {
            // Sends are dropped silently while stopped or before the first connect attempt.
            if (!stoped && socket != null)
            {
                try
                {
                    socket.Send(info);
                    // SendBuffer is raised only after Send returns without throwing.
                    SendBuffer(info);
                }
                catch (Exception ex)
                {
                    // Socket errors are swallowed without a message. Any other exception is
                    // reported through ReceiveMsg.
                    System.Net.Sockets.SocketException socketex = ex as System.Net.Sockets.SocketException;
                    if (socketex == null)
                    {
                        ReceiveMsg(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 发送聊天数据包
        /// </summary>
        /// <param name="msg">聊天内容</param>
        /// <param name="channelid">聊天频道</param>
        /// <param name="senduid">聊天UID</param>
        /// <param name="senduser">聊天名字</param>
        public void SendChat(string msg,int channelid,string senduser,string senduid, string touser, string toid)
        {
            // Like login, this method swallows all errors.
            try
            {
                MemoryStream ms = new MemoryStream();
                int iPackSize = 0;//包长
                int i;//int类型
                int deteTime = (int)Util.getTimeStamp();
                // Byte 4 carries 0x02 here, while login puts 0x01 at bytes 4 and 5.
                ms.Position = 4;
                ms.WriteByte(0x02);
                ms.Position = 5;
                byte[] date = BitConverter.GetBytes(channelid);
                ms.Write(date, 0, date.Length);
                ms.Position = 6;
                date = BitConverter.GetBytes(deteTime);
                ms.Write(date, 0, date.Length);
                ms.Position = 42;
                date = Encoding.UTF8.GetBytes(DataGameUser.Base.uid);
                ms.Write(date, 0, date.Length);
                ms.Position = 72;
                date = Encoding.UTF8.GetBytes(DataGameUser.Base.username);
                ms.Write(date, 0, date.Length);
                ms.Position = 91;
                ms.WriteByte(0x08);
                ms.Position = 92;
                date = BitConverter.GetBytes(channelid);
                ms.Write(date, 0, date.Length);
                ms.Position = 93;
                date = Encoding.UTF8.GetBytes(toid);
                ms.Write(date, 0, date.Length);
                ms.Position = 123;
                // Channel 32 sends the BangHui id. Every other channel sends the city id, and
                // either is 0 if it does not parse.
                if (channelid == 32)
                {
                    int.TryParse(DataGameUser.BangHui.id, out i);
                }
                else
                {
                    int.TryParse(DataGameUser.Base.city_id, out i);
                }
                date = BitConverter.GetBytes(i);
                ms.Write(date, 0, date.Length);
                ms.Position = 127;
                // msg.Length counts UTF-16 characters. The text that follows at 129 is written as
                // UTF-8 bytes.
                date = BitConverter.GetBytes(msg.Length);
                ms.Write(date, 0, date.Length);
                ms.Position = 129;
                date = Encoding.UTF8.GetBytes(msg);
                ms.Write(date, 0, date.Length);
                iPackSize = (int)ms.Length;
                ms.Position = 0;
                date = BitConverter.GetBytes(iPackSize);
                Array.Reverse(date);
                ms.Write(date, 0, date.Length);
                // As in login, the token covers the packet with the length already written and the
                // token area still zero, and it lands at offset 10.
                date = actionRanToken(ms);
                ms.Position = 10;
                ms.Write(date, 0, date.Length);
                byte[] sendBuf = ms.ToArray();
                SendBufBase(sendBuf);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 生成验证token
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public byte[] actionRanToken(System.IO.MemoryStream ms)
        {
            // Uses "melnonia" as the key text appended before hashing.
            return actionRanToken(ms, "melnonia");
        }
        /// <summary>
        /// The hash input is the stream's full contents followed by the UTF-8 bytes of pwd. ToArray
        /// returns all the contents no matter where the position is. The lowercased hash string is
        /// returned as UTF-8 bytes.
        /// </summary>
        public byte[] actionRanToken(System.IO.MemoryStream ms, string pwd)
        {
            byte[] pswb = Encoding.UTF8.GetBytes(pwd);
            byte[] src = ms.ToArray();
            byte[] ret = new byte[src.Length + pswb.Length];
            System.Array.Copy(src, 0, ret, 0, src.Length);
            System.Array.Copy(pswb, 0, ret, src.Length, pswb.Length);
            return Encoding.UTF8.GetBytes(Cipher.Md5hash(ret).ToLower());
        }
        /// <summary>
        /// 发送TeamRaid地图数据包
        /// </summary>
        public void teamRaidView()
        {
            // The payload is written from offset 12 first. Offsets 0 to 11 are filled afterwards
            // with the eight-byte "melnonia" prefix and a four-byte length.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.Position = 12;
            ms.WriteByte(0x83);
            ms.WriteByte(0xa4);
            byte[] data = Encoding.UTF8.GetBytes("mapInfo");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0x82);
            ms.WriteByte(0xa3);
            data = Encoding.UTF8.GetBytes("key");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xb3);
            data = Encoding.UTF8.GetBytes("");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xa2);
            data = Encoding.UTF8.GetBytes("id");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xcd);
            // Written as a two-byte value, reversed like the length fields.
            short mapId = 3000;
            data = BitConverter.GetBytes(mapId);
            Array.Reverse(data);
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xa4);
            data = Encoding.UTF8.GetBytes("hash");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xa4);
            data = Encoding.UTF8.GetBytes("data");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xa6);
            data = Encoding.UTF8.GetBytes("param");
            ms.Write(data, 0, data.Length);
            ms.WriteByte(0xa4);
            data = Encoding.UTF8.GetBytes("view");
            ms.Write(data, 0, data.Length);
            ms.Position = 0;
            data = Encoding.UTF8.GetBytes("melnonia");
            ms.Write(data, 0, data.Length);
            // The length excludes the 12-byte prefix. For example, a stream of 70 bytes gives 58,
            // which is then written big-endian at offsets 8 to 11 on little-endian hosts.
            int pkLen = (int)(ms.Length - 12);
            data = BitConverter.GetBytes(pkLen);
            Array.Reverse(data);
            ms.Write(data, 0, data.Length);
            // No token is added, unlike login and SendChat. The packet still goes through
            // SendBufBase, so nothing is sent while stopped.
            byte[] info = ms.ToArray();
            SendBufBase(info);
        }
    }
}
