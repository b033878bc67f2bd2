using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        //【日志函数：江湖日常】also the log of the daily tasks, the challenge list and the trial
        // tower, which sit on the same page.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionDayLogAdd(string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            if (nclass == "")
            {
                nclass = "信息";
            }
            pp_LogAdd(tDayLog, txt, nclass, nclass2, nclass3, nclass4);
        }

        //【江湖日常日志：清空】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionDayLogClear()
        {
            tDayLog.Clear();
        }

        //【任务日志：清空】the daily tasks write to the day log.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionTaskLogClear()
        {
            actionDayLogClear();
        }

        //【获取：日常任务】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTaskDay()
        {
            DataInit_TaskDay();
            MemoryStream ms = DataGamePost.getTaskDay();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_taskday(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：日常任务-接受】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTaskDayAccept(string taskid)
        {
            return actionDone(DataGamePost.getTaskDayAccept(taskid));
        }

        //【操作动作：日常任务-放弃】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTaskDayCancel(string taskid)
        {
            return actionDone(DataGamePost.getTaskDayCancel(taskid));
        }

        //【操作动作：日常任务-立即结束】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTaskDayAutoOverFast(string taskid)
        {
            return actionDone(DataGamePost.getTaskDayAutoOverFast(taskid));
        }

        //【操作动作：日常任务-刷新】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTaskDayRefresh()
        {
            return actionDone(DataGamePost.getTaskDayRefresh());
        }

        //【获取：挑战-方位与任务清单】the first page of the direction reply names the current
        // direction; its task list is then read page by page.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionTask()
        {
            DataInit_Task_Dire();
            DataInit_Task_List();
            MemoryStream ms = DataGamePost.getTask("1");
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode != "")
            {
                return errorcode;
            }
            TestFx.code_fx_task_dire(ms, 1, 0);
            // dire_id entries are "id:index". The list reader takes the page count only as page 0
            // and stores a page's tasks by its number from 1, so the first page is read as both.
            string dire_id = DataConfig.Task_Dire.dire_id[DataGameUser.Task.Dire.dire_index].Split(':')[0];
            return actionReadPages(p => DataGamePost.getTask_List(dire_id, p.ToString()), (m, i) => { if (i == 0) TestFx.code_fx_task_list(m, 1, 0); TestFx.code_fx_task_list(m, 1, i + 1); }, () => DataGameUser.Task.List.pagemax, false);
        }

        //【获取：V卡】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionVcard()
        {
            DataInit_Vcard();
            MemoryStream ms = DataGamePost.getVcard();
            string errorcode = DataGameFx.Common.Systeminfo(ms);
            if (errorcode == "")
            {
                errorcode = TestFx.code_fx_vcard(ms, 1);
            }
            return errorcode;
        }

        //【操作动作：V卡-领取体力】
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionVcardReward()
        {
            return actionDone(DataGamePost.getVcardReward());
        }
    }
}
