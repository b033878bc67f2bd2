// Stand-in for the browser game's server, which can't be had. One small program on 127.0.0.1
// with no game logic: it answers what the helper's own code asks, from fixed text and from reply
// files a tester writes.
//
//   GameServer.exe [port] [replyDir]      (defaults: 18612, "replies" beside the exe)
//   in-process:  GameServerHost.Start(port, replyDir); ...; GameServerHost.Stop();
//
// HTTP on http://127.0.0.1:port/ (any path):
// - POST: the common page (DataGamePage.PageCommon; every DataGamePost request posts there).
//   The action is the value of `ac=`, else of `a=`, else the first `#id` placeholder token
//   (hidden strings read as "#"+id), else the name of the first field (`timestamp` for the
//   requests whose body is only timestamp, uid and sid), looked for in the query and the body. A placeholder is
//   followed straight by a value (mostly the timestamp), so its digits run on: the longest
//   leading part of that digit run that names a reply file is used. The reply comes from
//   replyDir:
//     <action>.bin   sent byte for byte: a whole reply, its 6-byte header included.
//     <action>.txt   one field per line, `key=value`, in the order the decoder reads them
//                    (TestFx.code_fx_* count fields by position). A whole number in Int32 range
//                    goes out as type 3 (Int32), `$time` as type 3 holding the current Unix time,
//                    anything else as type 4 (Int16 length + UTF-8 text). Other lines are skipped.
//                    Arrays (type 5) need a .bin file.
//     e.g. shenbing.bin (ac=shenbing), getHouseTree.txt (c=info&a=getHouseTree), 364054.txt
//     (a body that starts with hidden string 364054).
//   With no file (or no action) the reply is a plain message: one text field, key 1.
//   Each POST (query and body) is also kept in GameServerHost.Requests.
//   Reply format, as the decoders walk it: header = Int16 total length (little-endian, header
//   included) + 4 zero bytes; then per field: 1 + key byte (or 2 + Int16 key), a type byte,
//   and the value (1 byte, 2 Int16, 3 Int32, 4 Int16 length + text; all little-endian).
// - GET with "vip" in the path: the membership/licence pages (DataCommon.Server.VipPage1/2).
//   Always refused: 403 and an empty body, which VipManager reads as a failed check.
// - GET with "update" in the path: the update page (DataCommon.Server.UpdatePage), answering
//   the version this build carries (DataCommon.Soft.ver 180) in the tags FormMain's
//   pp_getServerVerNew reads, so no newer version is offered.
// - any other GET: the game page. It carries the markers TestFx.code_fx_webbest reads
//   (`vh.js?v=...?UID"` and `dsession=...?SID"`), and the chat address in the markers
//   TestFx.code_fx_sockchatip reads (hidden strings 336562, 336580, 336592, 336598, 336614 as
//   their "#"+id placeholders), so the chat page (DataGamePage.PageSocketChat) and the bare
//   ServerUrl (DataGamePost.getWebInfo) are answered whatever their path.
// TCP on 127.0.0.1:ChatPort (a free port, named by the chat markers): the chat/room socket that
//   SocketClient connects to. Packets start with a 4-byte big-endian length that counts the
//   whole packet; each packet one client sends is relayed unchanged to every other client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public static class GameServerHost
    {
        public const string Uid = "10001";
        public const string Sid = "standinsid";
        public const int SoftVer = 180;

        public static int Port { get; private set; }
        public static int ChatPort { get; private set; }
        public static string ReplyDir { get; private set; }

        /// <summary>Every common-page request (query and body) in arrival order, so a test can see what reached the server.</summary>
        public static readonly List<string> Requests = new List<string>();

        private static HttpListener http;
        private static TcpListener chat;
        private static readonly List<TcpClient> clients = new List<TcpClient>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18612;
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "replies");
            Start(port, dir);
            Console.WriteLine("game server stand-in: http://127.0.0.1:" + Port + "/  chat socket 127.0.0.1:" + ChatPort + "  replies " + ReplyDir);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port, string replyDir)
        {
            Port = port;
            ReplyDir = Path.GetFullPath(replyDir);
            chat = new TcpListener(IPAddress.Loopback, 0);
            chat.Start();
            ChatPort = ((IPEndPoint)chat.LocalEndpoint).Port;
            http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Background(() => Loop(http, chat));
        }

        public static void Stop()
        {
            if (http != null) http.Close();
            if (chat != null) chat.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
            http = null;
            chat = null;
        }

        private static void Background(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private static void Loop(HttpListener h, TcpListener t)
        {
            Background(() => AcceptChat(t));
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = h.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(delegate { Answer(ctx); });
            }
        }

        private static void Answer(HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest req = ctx.Request;
                string body;
                using (StreamReader r = new StreamReader(req.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                string path = req.Url.AbsolutePath.ToLowerInvariant();
                byte[] reply;
                string type = "text/html; charset=utf-8";
                if (req.HttpMethod == "POST")
                {
                    lock (Requests) Requests.Add(req.Url.Query.TrimStart('?') + "&" + body);
                    reply = CommonReply(Action(req.Url.Query.TrimStart('?') + "&" + body));
                    type = "application/octet-stream";
                }
                else if (path.Contains("vip"))
                {
                    ctx.Response.StatusCode = 403;
                    reply = new byte[0];
                }
                else if (path.Contains("update"))
                {
                    reply = Encoding.UTF8.GetBytes("<VerNo=" + SoftVer + "><LocVer=0><WebUrl=127.0.0.1:" + Port + "/</WebUrl><NewVer=</NewVer>");
                }
                else
                {
                    reply = Encoding.UTF8.GetBytes(GamePage());
                }
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
            catch
            {
                ctx.Response.Abort();
            }
        }

        private static string GamePage()
        {
            return "<html><head><meta charset=\"utf-8\"><title>游戏服务器替身</title>\n"
                + "<script src=\"/js/vh.js?v=1?" + Uid + "\"></script>\n"
                + "<script src=\"/js/game.js?dsession=1?" + Sid + "\"></script>\n"
                + "</head><body>\n<div id=\"chat\">#336562#336580127.0.0.1#336592#336598" + ChatPort + "#336614</div>\n</body></html>\n";
        }

        /// <summary>The action of a common-page request: the ac= or a= value, else "#" and the digits after the first "#", else the first field's name; "" when none.</summary>
        public static string Action(string request)
        {
            Match m = Regex.Match(request, @"(?:^|&)ac=([\w-]+)");
            if (!m.Success) m = Regex.Match(request, @"(?:^|&)a=([\w-]+)");
            if (!m.Success) m = Regex.Match(request, @"(#\d+)");
            if (!m.Success) m = Regex.Match(request, @"(?:^|&)(\w+)=");
            return m.Success ? m.Groups[1].Value : "";
        }

        private static byte[] CommonReply(string action)
        {
            List<string> names = new List<string>();
            if (action.StartsWith("#"))
            {
                for (int n = action.Length - 1; n > 0; n--) names.Add(action.Substring(1, n));
            }
            else if (action != "")
            {
                names.Add(action);
            }
            foreach (string name in names)
            {
                string file = Path.Combine(ReplyDir, name);
                if (File.Exists(file + ".bin")) return File.ReadAllBytes(file + ".bin");
                if (File.Exists(file + ".txt")) return Encode(File.ReadAllLines(file + ".txt", Encoding.UTF8));
            }
            return Encode(new[] { "1=替身服务器：没有该请求的回复文件 (" + (action == "" ? "无动作" : action) + ")" });
        }

        /// <summary>Builds one reply in the game's format from `key=value` lines (see the top of this file).</summary>
        public static byte[] Encode(IEnumerable<string> lines)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(new byte[6]);
            foreach (string line in lines)
            {
                Match m = Regex.Match(line, @"^(\d+)=(.*?)\r?$");
                if (!m.Success) continue;
                int key = int.Parse(m.Groups[1].Value);
                string value = m.Groups[2].Value;
                int number;
                if (key <= 255) { w.Write((byte)1); w.Write((byte)key); }
                else { w.Write((byte)2); w.Write((ushort)key); }
                if (value == "$time")
                {
                    w.Write((byte)3);
                    w.Write((int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds);
                }
                else if (int.TryParse(value, out number))
                {
                    w.Write((byte)3);
                    w.Write(number);
                }
                else
                {
                    byte[] text = Encoding.UTF8.GetBytes(value);
                    w.Write((byte)4);
                    w.Write((ushort)text.Length);
                    w.Write(text);
                }
            }
            w.Flush();
            byte[] reply = ms.ToArray();
            reply[0] = (byte)reply.Length;
            reply[1] = (byte)(reply.Length >> 8);
            return reply;
        }

        private static void AcceptChat(TcpListener t)
        {
            while (true)
            {
                TcpClient c;
                try { c = t.AcceptTcpClient(); }
                catch { return; }
                lock (clients) clients.Add(c);
                Background(() => Relay(c));
            }
        }

        private static void Relay(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                while (true)
                {
                    byte[] head = ReadFull(s, 4);
                    if (head == null) break;
                    int len = head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3];
                    byte[] packet;
                    if (len >= 4 && len <= 1 << 20)
                    {
                        byte[] rest = ReadFull(s, len - 4);
                        if (rest == null) break;
                        packet = new byte[len];
                        head.CopyTo(packet, 0);
                        rest.CopyTo(packet, 4);
                    }
                    else
                    {
                        // Not a length-framed packet: what has arrived goes on as it is.
                        byte[] buf = new byte[65536];
                        int n = s.DataAvailable ? s.Read(buf, 0, buf.Length) : 0;
                        packet = new byte[4 + n];
                        head.CopyTo(packet, 0);
                        Array.Copy(buf, 0, packet, 4, n);
                    }
                    lock (clients)
                    {
                        foreach (TcpClient other in clients)
                        {
                            if (other == c) continue;
                            try { other.GetStream().Write(packet, 0, packet.Length); }
                            catch { }
                        }
                    }
                }
            }
            catch
            {
            }
            lock (clients) clients.Remove(c);
            c.Close();
        }

        private static byte[] ReadFull(Stream s, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) return null;
                got += n;
            }
            return buf;
        }
    }
}
