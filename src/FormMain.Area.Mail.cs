using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【获取：邮件-玩家私信列表】five mails a page; with its "first page" box ticked only page 1.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionMailListPlayer()
        {
            DataInit_Mail_List_Player();
            return actionReadPages(p => DataGamePost.getMailListPlayer(p.ToString()), (ms, i) => TestFx.code_fx_mail_player(ms, 1, i), () => DataGameUser.Mail.List_Player.pagemax, chkMailListPlayer_Get1.Checked);
        }

        //【获取：邮件-系统信息列表】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionMailListSystem()
        {
            DataInit_Mail_List_System();
            return actionReadPages(p => DataGamePost.getMailListSystem(p.ToString()), (ms, i) => TestFx.code_fx_mail_system(ms, 1, i), () => DataGameUser.Mail.List_System.pagemax, chkMailListSystem_Get1.Checked);
        }

        //【获取：邮件-私信内容】returns the mail body.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionMailListPlayerReadContent(string id)
        {
            MemoryStream ms = DataGamePost.getMailContent(id);
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_mail_content(ms, 1);
            }
            return errorcode;
        }

        //【获取：邮件-系统信息内容】the same request; the reader also keeps the attached gold,
        // silver and file in DataGameUser.Mail.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionMailListSystemReadContent(string id)
        {
            return actionMailListPlayerReadContent(id);
        }

        //【群发邮件：清空】the batch sending reports on labMailSendInfo, the mail page's only
        // message line.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionMailSendBatLogClear()
        {
            labMailSendInfo.Text = "";
        }
    }
}
