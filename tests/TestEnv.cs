using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using GameServer;
using melnonia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melnonia.Tests
{
    /// <summary>
    /// One game-server stand-in on 127.0.0.1 for the whole run, a reply folder the tests write, and
    /// the session that the game entry would set once past the licence check (tests start behind it).
    /// </summary>
    public static class TestEnv
    {
        public static readonly string Replies = Path.Combine(Path.GetTempPath(), "melnonia-replies-" + Guid.NewGuid().ToString("N"));
        public static readonly int Port;

        static TestEnv()
        {
            Directory.CreateDirectory(Replies);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            GameServerHost.Start(Port, Replies);
        }

        public static string Url { get { return "http://127.0.0.1:" + Port + "/"; } }

        /// <summary>Writes the reply for one action (<action>.txt, one key=value field a line).</summary>
        public static void Reply(string action, params string[] fields)
        {
            File.WriteAllLines(Path.Combine(Replies, action + ".txt"), fields);
        }

        public static void ClearReplies()
        {
            foreach (var f in Directory.GetFiles(Replies)) File.Delete(f);
        }

        /// <summary>The session the game entry sets behind the expiry and membership checks.</summary>
        public static void Session()
        {
            ClearReplies();
            DataGame.ServerUrl = Url;
            DataGame.ServerDomain = "127.0.0.1";
            DataGame.ingame = true;
            DataGameUser.Base.uid = GameServerHost.Uid;
            DataGameUser.Base.sid = GameServerHost.Sid;
        }

        /// <summary>Texts of the message boxes the program showed in the last WithForm; each was answered No.</summary>
        public static readonly System.Collections.Generic.List<string> Prompts = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs body on an STA thread with a new FormMain, as Program.Main creates it. A modal dialog
        /// the program opens meanwhile is recorded in Prompts and answered No.
        /// </summary>
        public static void WithForm(Action<FormMain> body)
        {
            Exception error = null;
            Prompts.Clear();
            var t = new Thread(() =>
            {
                try
                {
                    var closer = new System.Windows.Forms.Timer { Interval = 300 };
                    closer.Tick += (s, e) => CloseDialogs();
                    closer.Start();
                    using (var form = new FormMain()) { body(form); }
                    closer.Stop();
                }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromMinutes(2)), "the window job did not finish");
            if (error != null) throw new Exception("window job failed", error);
        }

        static void CloseDialogs()
        {
            foreach (System.Windows.Forms.Form f in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
            {
                if (!f.Modal) continue;
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Prompts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = System.Windows.Forms.DialogResult.No;
            }
        }

        /// <summary>Calls a FormMain member the way its control's event would.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            var m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Array.ConvertAll(args, a => a.GetType()), null)
                ?? target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>FormMain_Load, which showing the window would run.</summary>
        public static void Load(FormMain form)
        {
            Call(form, "FormMain_Load", form, EventArgs.Empty);
        }

        public static string Text(object owner, string control)
        {
            return Field<System.Windows.Forms.Control>(owner, control).Text;
        }

        /// <summary>Selects a row as a click would; Mono's ListView keeps a selection only once it has a handle.</summary>
        public static void Select(System.Windows.Forms.ListViewItem item)
        {
            item.ListView.Handle.ToString();
            item.Selected = true;
        }

        /// <summary>Pumps the window's messages until done holds, for ten seconds at most.</summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Writes &lt;action&gt;.bin, for replies with lists (type 5), which .txt files can't carry.
        /// Values are keyed 0, 1, 2... in order: int as type 3, string as type 4, object[][] as a
        /// list whose rows hold their own values keyed 0, 1, 2..., byte[] as raw bytes (the gaps
        /// some readers skip).
        /// </summary>
        public static void Bin(string action, params object[] values)
        {
            var w = new System.Collections.Generic.List<byte>();
            BinFields(w, values);
            ReplyBin(action, w.ToArray());
        }

        /// <summary>A list field for Bin.</summary>
        public static object Rows(params object[][] rows)
        {
            return rows;
        }

        /// <summary>A row of n values keyed 0..n-1 for Bin: the given ones at their keys, 0 elsewhere.</summary>
        public static object[] BinRow(int n, params object[] keyValue)
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = 0;
            for (int i = 0; i < keyValue.Length; i += 2) row[(int)keyValue[i]] = keyValue[i + 1];
            return row;
        }

        static void BinFields(System.Collections.Generic.List<byte> w, object[] values)
        {
            for (int k = 0; k < values.Length; k++)
            {
                if (values[k] is byte[])
                {
                    w.AddRange((byte[])values[k]);
                    continue;
                }
                w.Add(1);
                w.Add((byte)k);
                var rows = values[k] as object[][];
                if (rows != null)
                {
                    w.Add(5);
                    w.Add((byte)rows.Length);
                    foreach (var r in rows) BinFields(w, r);
                }
                else if (values[k] is int)
                {
                    w.Add(3);
                    w.AddRange(BitConverter.GetBytes((int)values[k]));
                }
                else
                {
                    var t = System.Text.Encoding.UTF8.GetBytes((string)values[k]);
                    w.Add(4);
                    w.AddRange(BitConverter.GetBytes((short)t.Length));
                    w.AddRange(t);
                }
            }
        }

        /// <summary>Top-level fields from `key=value` lines as the stand-in encodes them, without the header.</summary>
        public static byte[] Fields(params string[] lines)
        {
            var b = GameServerHost.Encode(lines);
            return new System.Collections.Generic.List<byte>(b).GetRange(6, b.Length - 6).ToArray();
        }

        /// <summary>A list field (type 5) under key; each row is its own `key=value` sub-fields.</summary>
        public static byte[] ListField(int key, params string[][] rows)
        {
            var b = new System.Collections.Generic.List<byte> { 1, (byte)key, 5, (byte)rows.Length };
            foreach (var r in rows) b.AddRange(Fields(r));
            return b.ToArray();
        }

        /// <summary>Writes &lt;action&gt;.bin: the header (Int16 total length + 4 zero bytes), then the parts.</summary>
        public static void ReplyBin(string action, params byte[][] parts)
        {
            var b = new System.Collections.Generic.List<byte> { 0, 0, 0, 0, 0, 0 };
            foreach (var p in parts) b.AddRange(p);
            b[0] = (byte)b.Count;
            b[1] = (byte)(b.Count >> 8);
            File.WriteAllBytes(Path.Combine(Replies, action + ".bin"), b.ToArray());
        }

        public static void Click(object form, string button)
        {
            Call(form, button + "_Click", form, EventArgs.Empty);
        }
    }
}
