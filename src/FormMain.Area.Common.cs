using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        // The area actions whose reply is not parsed: a server message is returned as it is,
        // otherwise a fixed success text.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionDone(MemoryStream ms)
        {
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = "动作完成";
            }
            return errorcode;
        }

        // The two-step fight of actionKillBeastPK and actionEscortJiebiaoStart with a given fight
        // type: pk_getid fills pk_id and pk_date, pk_go fights. Returns the server message, the
        // fight text without markup, or a note that no fight was set up.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionPK(string target, string type, string param)
        {
            MemoryStream ms = DataGamePost.getPKgetid(target, type, param);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode != "")
            {
                return errorcode;
            }
            DataGameFx.Game.pk_getid(ms);
            if (string.IsNullOrEmpty(DataGameUser.Base.pk_id))
            {
                return "未获取到战斗目标";
            }
            ms = DataGamePost.getPKgo(DataGameUser.Base.pk_id, DataGameUser.Base.pk_date);
            errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode != "")
            {
                return errorcode;
            }
            errorcode = Util.ClearHTML(DataGameFx.Game.pk_go(ms, ""));
            if (DataGameUser.Base.pk_win)
            {
                return "胜利：" + errorcode;
            }
            return "失败：" + errorcode;
        }

        // Reads a paged list: page i + 1 is requested and read into slot i. The first page gives
        // the page count (pagemax); onlyFirst stops after it. At most 100 pages; a server message
        // stops the reading and is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionReadPages(Func<int, MemoryStream> post, Action<MemoryStream, int> read, Func<int> pagemax, bool onlyFirst)
        {
            string errorcode = "";
            for (int i = 0; i < 100; i++)
            {
                if (i > 0 && (onlyFirst || i >= pagemax()))
                {
                    break;
                }
                MemoryStream ms = post(i + 1);
                errorcode = DataGameFx.Common.Systeminfo(ms);
                if (errorcode != "")
                {
                    break;
                }
                read(ms, i);
            }
            return errorcode;
        }

        // The log line of an action that runs by hand (smode 0: the area's log box) or from the
        // auto task (smode 1: the auto-task log, under nclass).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionLogTo(int smode, TextBox box, string nclass, string txt, string nclass2)
        {
            if (smode == 0)
            {
                pp_LogAdd(box, txt, "信息", nclass2, "", "");
            }
            else if (smode == 1)
            {
                pp_AutoTaskLogAdd(txt, nclass, nclass2, "", "");
            }
        }
    }
}
