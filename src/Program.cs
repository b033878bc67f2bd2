/*
 * Starts the Windows Forms client. It registers two unhandled-exception handlers that append
 * timestamped entries to caughtError.txt, keeps a lone command-line argument in para, then checks
 * the install folder for three required files. If any is absent, the user is asked whether to open
 * Server.WebUrl and the program exits without showing a window; otherwise FormMain runs on the
 * message loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using static melnonia.DataCommon;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Core;

namespace melnonia
{
    static class Program
    {
        /// <summary>
        /// Set only when exactly one command-line argument is passed; otherwise it keeps its
        /// default of null.
        /// </summary>
        public static string para;
        /// <summary>
        /// log catch exception（捕获未处理的异常并记录）.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogUnhandledException(e.Exception.Message + e.Exception.StackTrace);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogUnhandledException(e.ExceptionObject.ToString());   
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void LogUnhandledException(string msg)
        {
            // The second argument true opens the file in append mode, so each logged exception
            // adds a line instead of replacing the file's contents.
            StreamWriter writer = new StreamWriter(Application.StartupPath + "\\caughtError.txt", true);
            writer.WriteLine("[" + DateTime.Now.ToString() + "]" + "[" + Soft.Ver_Show + "]catch-->" + msg);
            writer.Flush();
            writer.Close();
        }
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] arg)
        {
            // Both handlers are attached before any form exists, so exceptions on the UI thread
            // and on other threads alike reach the log.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            EntryStub.Prepare();

            if (arg.Length == 1)	// con be call by website param
            {
                para = arg[0];
            }
            // Gets one newline-prefixed name per missing file; Trim at the prompt drops the
            // leading newline, so a single missing file shows as just its name.
            string strMustFind = "";
            string strTmp = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            if (!File.Exists(strTmp + "HtmlView.ocx"))
            {
                strMustFind = "\nHtmlView.ocx";
            }
            if (!File.Exists(strTmp + "lib\\lib.dll"))
            {
                strMustFind += "\nlib.dll";
            }
            if (!File.Exists(strTmp + "lib\\sec\\lib.dll"))
            {
                strMustFind += "\nlib.dll";
            }
            if (strMustFind != "")
            {
                if (MessageBox.Show("运行文件缺少 " + strMustFind.Trim() + "，请重新安装客户端。是否现在到官方网站下载？", "核心文件缺失", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(Server.WebUrl);
                }
            }
            else
            {
                // Reached only when all three files exist, and blocks until the main form closes.
                Application.Run(new FormMain());
            }
        }


    }
}
