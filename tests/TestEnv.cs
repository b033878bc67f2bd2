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

        public static void Click(object form, string button)
        {
            Call(form, button + "_Click", form, EventArgs.Empty);
        }
    }
}
