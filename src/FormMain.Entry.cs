using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// True while actionGameEnter runs: its requests and prompts pump window messages, and a
        /// page loaded meanwhile must not start a second entry.
        /// </summary>
        private bool GameEnterAction;

        /// <summary>
        /// 进入游戏. Called when the web view has loaded url. A page that carries uid and sid
        /// (TestFx.code_fx_webbest through DataGameFx.WebBase) is the game page: its address gives
        /// the server, then the player and the server time are read. The expiry check
        /// PD_SoftExpireTime_EnterGame decides next: when it refuses (an unknown server time, or
        /// one past the build's expiry, where it has shown its prompt) the entry ends there and no
        /// session starts. Only past it is the session started and the membership check
        /// actipnVipcheckvip run, both as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionGameEnter(string url)
        {
            if (DataGame.ingame || this.GameEnterAction)
            {
                return;
            }
            if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            this.GameEnterAction = true;
            try
            {
                // The page's uid and sid; a page without them is not the game.
                DataGameUser.Base.uid = "";
                DataGameUser.Base.sid = "";
                DataGameFx.WebBase(globe.xmlReqest(url, "", ""));
                if (DataGameUser.Base.uid == "" || DataGameUser.Base.sid == "")
                {
                    return;
                }
                // The server: requests go to ServerUrl + page, files and membership use the host.
                Uri uri = new Uri(url);
                DataGame.ServerDomain = uri.Host;
                DataGame.ServerUrl = uri.GetLeftPart(UriPartial.Authority) + "/";
                DataCommon.Common.gameurl = url;
                // The player and the server time.
                this.actionGameBase(true);
                DataGameUser.Base.usernameTrue = DataGameUser.Base.username;
                if (this.PD_SoftExpireTime_EnterGame(true))
                {
                    return;
                }
                DataGame.ingame = true;
                this.actipnVipcheckvip();
                if (!DataGame.ingame)
                {
                    return;
                }
                this.SystemModifyTitleDo();
                this.FaceShow_Base();
                this.actionLoginHelpReadData();
            }
            finally
            {
                this.GameEnterAction = false;
            }
        }

        /// <summary>
        /// 登录精灵: enters the game from the page the web view shows now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLoginSoft_Click(object sender, EventArgs e)
        {
            if (this.webBrowser != null && !this.webBrowser.IsDisposed)
            {
                this.actionGameEnter(this.webBrowser.LocationURL);
            }
        }
    }
}
