using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

// Folder
using System.IO;
using System.Text;

namespace melnonia
{
    public partial class FormMain : Form
    {
        #region Public Code : Ver
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_getServerVerNew(string s, bool judeUpdate)
        {
            if (s == "") return;

            int i = 0;
            string sNo = "";
            int svrVer = 0;
            int locVer = 0;

            #region Check Version

            // ---- Check Version No. ----

            sNo = globe.ExtractBetween(s, "<VerNo=", "", ">", 0);
            if (sNo != "")
            {
                // TryParse sets i to 0 on failure, so a bad VerNo gives svrVer 0 and no update
                // prompt.
                int.TryParse(sNo, out i);				// Get VerNo
                svrVer = i;

                int localVer = DataCommon.Soft.ver;	// Local version
                // A missing or non-numeric LocVer leaves locVer at 0. For example, LocVer=120 with
                // local 118 takes the pp_Dead path.
                int.TryParse(globe.ExtractBetween(s, "<LocVer=", "", ">", 0), out i);// Least Version
                locVer = i;
                string txtlist = globe.ExtractBetween(s, "<WebUrl=", "", "</WebUrl>", 0);
                // At most 5 entries are kept, and any further '|' text stays in the fifth. Split
                // always returns at least one element, so the branch below always runs.
                string[] WebUrl = txtlist.Split(new char[] { '|' }, 5);
                string newwebsite = DataCommon.Server.WebUrl;

                string newver = globe.ExtractBetween(s, "<NewVer=", "", "</NewVer>", 0).Replace("&lt;", "<");	// Update Program note

                if (WebUrl.Length > 0)
                {
                    i = WebUrl.Length;
                    Random r = new Random();
                    // The upper bound is exclusive. With 3 mirrors the index is 0, 1 or 2.
                    i = r.Next(0, i);
                    newwebsite = WebUrl[i];
                    newwebsite = "http://" + DataGameFx.Common.webpageUN(newwebsite);
                }

                #region Message Show

                // When the local version is at or below the server's least supported version, the
                // site is offered and pp_Dead is called. This check runs before the newer-version
                // prompt.
                if (localVer <= locVer)
                {
                    if (pp_Query("修改HOSTS，将娱乐资讯链接到新网址", "新网址为：", "提示"))
                    {
                        pp_OpenWeb(newwebsite);
                    }
                    pp_Dead();
                }

                if (svrVer > localVer)
                {
                    if (pp_Query("发觉新的版本。\n" + newver))
                    {
                        pp_OpenWeb(newwebsite);
                    }
                }
                else if (judeUpdate)
                {
                    if (svrVer == localVer)
                    {
                        pp_MessageBox("你已拥有最新版本");
                    }
                }

                #endregion
            }

            #endregion
            return;
        }

        /// <summary>
        /// Service Go Web
        /// </summary>
        /// <param name="smode">0:address box, 1:game url</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_goweb(int smode)
        {
            try
            {
                string url = "";
                if (smode == 0)
                {
                    url = Weburl.Text;
                }
                else
                {
                    // Mode 1 falls back to the address box when no game url is set.
                    url = DataCommon.Common.gameurl;
                    if (url == "") url = Weburl.Text;
                }
                if (url != "")
                {
                    // An existing browser is reused. One that is missing or disposed is rebuilt.
                    if (webBrowser != null && !webBrowser.IsDisposed)
                    {
                        webBrowser.Navigate(url);
                    }
                    else
                    {
                        createWB(url);
                    }

                    btnCloseWeb.Text = "关闭";

                    pp_GameTimeShow(true);
                }
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_hosts()
        {
            bool b = false;	// No Find
            // The result is true if any of the four domains is found. The first three return
            // early.
            if (pp_hosts("232573.com")) return true;
            if (pp_hosts("107918.com")) return true;
            if (pp_hosts("patomc.com")) return true;

            if (pp_hosts("xttcg.com")) b = true;
            return b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_hosts(string url)
        {
            string hostfile = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\drivers\etc\hosts";
            if (File.Exists(hostfile))
            {
                // Encoding.Default is the system ANSI code page.
                StreamReader file = new StreamReader(hostfile, Encoding.Default);
                string str = file.ReadToEnd();
                file.Close();
                // Only the file text is lowercased, so each url passed in must already be
                // lowercase to match.
                return str.ToLower().Contains(url);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_LoadIni()
        {
            // GameServerList
            pp_LoadIniGameServerList();
            // Common
            pp_LoadIniConfig();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_LoadIniConfig()
        {
            if (globe.PD_ExistsIniConfig())
            {
                INIClass ini = new INIClass(DataCommon.Common.SaveIniConfig);
                int i = 0;

                string weburl = ini.IniReadValue("website", "url");
                if (weburl == "")
                {
                    Weburl.Text = DataGame.defaultWeburl;
                }
                else
                {
                    Weburl.Text = weburl;
                }

                // "1" means maximized. Any other value restores the saved size and position.
                if (ini.IniReadValue("Size", "WindowState") == "1")
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;

                    // A missing or non-numeric value becomes 0.
                    int.TryParse(ini.IniReadValue("Size", "width"), out i);
                    Width = i;

                    int.TryParse(ini.IniReadValue("Size", "height"), out i);
                    Height = i;

                    int.TryParse(ini.IniReadValue("Size", "top"), out i);
                    // A negative position is clamped to 0.
                    if (i < 0) i = 0;
                    Top = i;

                    int.TryParse(ini.IniReadValue("Size", "left"), out i);
                    if (i < 0) i = 0;
                    Left = i;
                }

                ini = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_LoadIniGameServerList()
        {
            // On first run a default list is built and written out. Otherwise the saved list is
            // read.
            if (!globe.PD_File(DataCommon.Common.SaveIniServer))
            {
                pp_GameServerList_Create();
                pp_GameServerList_ToFile();
            }
            else
            {
                pp_GameServerList_Read();
            }


            // Lets pending UI messages run after the file work.
            Application.DoEvents();
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUser()
        {
            // Steps run in order, and the first failure stops the rest.
            if (!DataGame.ingame) return false;
            if (!pp_LoadIniUserConfig()) return false;
            if (!pp_LoadIniUserAutoTask_Set()) return false;
            if (!pp_LoadIniUserAutoTask_Check()) return false;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUserAutoTask_Check()
        {
            if (!globe.PD_ExistsIniUserFile()) return false;
            string filepath = DataCommon.Common.SaveIniUserFile();
            return pp_LoadIniUserAutoTask_Check(filepath);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUserAutoTask_Check(string filepath)
        {
            if (!DataGame.ingame) return false;
            if (!globe.PD_File(filepath)) return false;

            INIClass ini = new INIClass(filepath);
            string s = "";
            string id = "";
            int i = 0;
            // The loop runs over name.Length but indexes id and check, so both must be at least
            // that long.
            for (i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
            {
                id = DataGameUser.AutoTask.List.id[i];
                // Entries with an empty id keep their current check value.
                if (id != "")
                {
                    s = ini.IniReadValue("任务记录", "CHK_" + id);
                    // Only "true", in any case (what pp_SaveIniUserAutoTask_Check writes), counts
                    // as checked. A missing key gives false.
                    DataGameUser.AutoTask.List.check[i] = s.ToLower() == "true";
                }
            }

            ini = null;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUserAutoTask_Set()
        {
            if (!globe.PD_ExistsIniUserFile()) return false;
            string filepath = DataCommon.Common.SaveIniUserFile();
            return pp_LoadIniUserAutoTask_Set(filepath);
        }
    }
}
