/*
 * Runs single game actions for the main form. Each action builds a request stream through
 * DataGamePost and passes it to DataGameFx.Common.Systeminfo. Only when that returns an empty
 * string does it hand the same stream to a feature parser in DataGameFx, or substitute a fixed
 * status message. Some actions first call a DataInit_ method before the request is built. Parsed
 * values are left in the shared DataGameUser tree, where later methods such as
 * actionXialv_Hotel_Get_Str and actionZhanxiaInggo read them. actionZhanxiaInggo chains the
 * lineup, refresh, fight and reward actions into one batch guarded by the shared
 * DataCommon.Common.ZhanxiaBatAction flag.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
        public partial class FormMain : Form
        {
        // action 0
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Tianwang_Action2(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getWulinShenghui_Tianwang_Action2();
            
            
            // A non-empty string from Systeminfo goes back to the caller unchanged, so the parser
            // on the next line runs only when that check yields "".
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.WulinShenghui.Action2(postData);}
            return result;
            }
        // action 1
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionWulinShenghui_Tianwang_Reward(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            // The request stream is built inline and only checked by Systeminfo. On an empty
            // result the message is the current DataGameUser.Base.username joined to a fixed text,
            // and no response parser is called.
            result = DataGameFx.Common.Systeminfo(DataGamePost.getWulinShenghui_Tianwang_Action3());
            if(result==""){
            result = DataGameUser.Base.username + "領取全勤獎勵";}
            return result;
            }
        
        // action 2
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Drop(string id){
            MemoryStream postData = DataGamePost.getXialv_Drop(id);
            string result = "";
            
            // No parser follows here. Success is reported with a fixed message only, and any
            // Systeminfo text is returned as is.
            result = DataGameFx.Common.Systeminfo(postData);
            
            if(result==""){
            result = "下屬被解僱";}
            return result;
            }
        // action 50
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Duanwei(string id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            // DataInit_Xialv_Duanwei runs before the request is built, so whatever it sets up is
            // in place before DataGameFx.Xialv.Duanwei parses the reply.
            DataInit_Xialv_Duanwei();
            
            postData = DataGamePost.getXialv_Duanwei(id);
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Duanwei(postData);}
            return result;
            }
        // action 51
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Duanwei_Cancel(string id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getXialv_Duanwei_Cancel(id);
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            
            if(result==""){
            result = "取消闕位修煉";}
            return result;
            }
        // action 52
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Duanwei_Num(){
            string tmp_id="";
            int i=0;
            
            tmp_id="";
            // Finds the first non-empty entry in DataGameUser.Xialv.List.id. The break leaves i at
            // that index, which the copies below rely on. Example: ids {"", "17", "9"} give tmp_id
            // "17" and i = 1.
            for(i=0; i<DataGameUser.Xialv.List.id.Length; i++){
                if(DataGameUser.Xialv.List.id[i]!=""){
            tmp_id=DataGameUser.Xialv.List.id[i];
    break;}}
            // When every id is empty, or the list has none, tmp_id stays "" and nothing is sent or
            // copied. The method returns "" in every case, and the text from actionXialv_Duanwei
            // is not passed on.
            if(tmp_id!=""){
            actionXialv_Duanwei(tmp_id);
            // These copies run after the request. They record the chosen entry's quality, name, id
            // and power into DataGameUser.Xialv.Duanwei, all read from the same index i, with
            // power stored as text.
            DataGameUser.Xialv.Duanwei.xialv_pingzhi = DataGameUser.Xialv.List.pingzhi[i];
            DataGameUser.Xialv.Duanwei.xialv_name = DataGameUser.Xialv.List.name[i];
            DataGameUser.Xialv.Duanwei.xialv_id = DataGameUser.Xialv.List.id[i];
            DataGameUser.Xialv.Duanwei.xialv_zhanli = DataGameUser.Xialv.List.zhanli[i].ToString();}
            return "";
            }
        // action 53
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Duanwei_Peiyang(string id, string mode_id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            // Both id and mode_id go straight to DataGamePost.getXialv_Duanwei_Peiyang, and on
            // success the text from DataGameFx.Xialv.Duanwei_Peiyang is returned.
            postData = DataGamePost.getXialv_Duanwei_Peiyang(id, mode_id);
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Duanwei_Peiyang(postData);}
            return result;
            }
        // action 54
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Duanwei_Save(string id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getXialv_Duanwei_Save(id);
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            
            if(result==""){
            result = "鍛位修煉保存";}
            return result;
            }
        // action 55
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Guiyuan(string id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getXialv_Guiyuan(id);
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            
            if(result==""){
            result = "部曲歸元修煉";}
            return result;
            }
        // action 60
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            // DataInit_Xialv_Hotel runs before each hotel request. actionXialv_Hotel_Ready,
            // actionXialv_Hotel_Refresh and actionXialv_Hotel_RefreshBat follow the same order and
            // share the DataGameFx.Xialv.Hotel parser.
            DataInit_Xialv_Hotel();
            
            postData = DataGamePost.getXialv_Hotel();
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Hotel(postData);}
            return result;
            }
        // action 61
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_Get(string pos){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getXialv_Hotel_Get(pos);
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Hotel_Get(postData);
            
            // The text from Hotel_Get is replaced. The caller gets the summary that
            // actionXialv_Hotel_Get_Str builds from DataGameUser.Xialv.Hotel.Get, read only after
            // Hotel_Get has handled the reply.
            result = actionXialv_Hotel_Get_Str();}
            return result;
            }
        // action 62
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_Get_Str()
        {
            // Quality is passed to ToColorString as pingzhi minus one, so a stored quality of 3 is
            // looked up as 2. Type goes through ReXialvTypeName, and the other fields are shown as
            // stored. Full-width spaces separate fields, and "\r\n" starts the second line.
            return "品質:"+DataGameFx.Common.ToColorString(DataGameUser.Xialv.Hotel.Get.pingzhi-1)+"　　"
                +"姓名:"+DataGameUser.Xialv.Hotel.Get.name+"　　"
                +"職位:"+DataGameFx.Common.ReXialvTypeName(DataGameUser.Xialv.Hotel.Get.type)+"\r\n"
                +"技能:"+DataGameUser.Xialv.Hotel.Get.skill+"　　"
                +"戰力:"+DataGameUser.Xialv.Hotel.Get.zhanli;}

        /// <summary>
        /// Sets DataGameUser.Xialv.Hotel.getnum from the VIP level text: 1 by default, 2 for level
        /// 3 or 4, and 3 for level 5 and above. A value int.TryParse cannot read, such as "abc",
        /// leaves vip at 0 and getnum at 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionXialv_Hotel_GetNum()
        {
            DataGameUser.Xialv.Hotel.getnum = 1;
            int vip = 0;
            int.TryParse(DataGameUser.Base.vip, out vip);
            if (vip >= 5)
            {
                DataGameUser.Xialv.Hotel.getnum = 3;
            }
            else if (vip >= 3)
            {
                DataGameUser.Xialv.Hotel.getnum = 2;
            }
        }
        // action 63
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_Ready(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            DataInit_Xialv_Hotel();
            
            postData = DataGamePost.getXialv_Hotel_Ready();
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Hotel(postData);
            
            // On success the parsed text is dropped and a fixed message asking to recruit again
            // later is returned instead.
            result = "請稍後重新招募";}
            return result;
            }
        // action 64
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_Refresh(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            DataInit_Xialv_Hotel();
            
            postData = DataGamePost.getXialv_Hotel_Refresh();
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Hotel(postData);}
            return result;
            }
        // action 65
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_RefreshBat(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            DataInit_Xialv_Hotel();
            
            postData = DataGamePost.getXialv_Hotel_RefreshBat();
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.Hotel(postData);}
            return result;
            }
        // action 66
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_Hotel_Zhaomu(string id){
            MemoryStream postData = new MemoryStream();
            string result = "";
            postData = DataGamePost.getXialv_Hotel_Zhaomu(id);
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            
            if(result==""){
            // The reply is not parsed here; success is only reported with a fixed message.
            result = "招募員工";}
            return result;
            }
        // action 70
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionXialv_List(){
            MemoryStream postData = new MemoryStream();
            string result = "";
            
            // List data is reset by DataInit_Xialv_List before the list request, the same
            // init-then-request order the hotel actions use.
            DataInit_Xialv_List();
            
            postData = DataGamePost.getXialv_List();
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            result = DataGameFx.Xialv.List(postData);}
            return result;
            }
        // action 80
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionXialvLogAdd(string txt, string nclass, string nclass2, string nclass3 = "", string nclass4 = ""){
            // An empty class name falls back to "c-out" before the entry is written to tXialvLog
            // through pp_LogAdd. nclass3 and nclass4 default to "".
            if(nclass==""){
                nclass="c-out";}
            pp_LogAdd(tXialvLog, txt, nclass, nclass2, nclass3, nclass4);}
        // action 81
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionXialvLogClear(){
            tXialvLog.Clear();}
        // action 100
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionZhanxia(){
            // Delegates to actionZhanxiaList and returns its text unchanged.
            return actionZhanxiaList();}
        // action 101
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionZhanxiaAddNum(){
            string result = "";
            MemoryStream postData = new MemoryStream();
            
            result = DataGameFx.Common.Systeminfo(DataGamePost.getZhanxiaAddNum());
            
            if(result==""){
            result = "戰俠增加次數";}
            return result;
            }
        // action 102
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actionZhanxiaAutoTaskSetListSelect()
        {
            // Does nothing when the combo box has no items. Otherwise it restores the saved
            // map_selectid when that is a valid index, and falls back to the first item for
            // negative or too-large values; a saved 7 with 5 items selects index 0.
            if(cbAutoTaskSetZhanxiaList.Items.Count>0){
                if(DataGameUser.AutoTask.Set.Zhanxia.map_selectid>=0 && DataGameUser.AutoTask.Set.Zhanxia.map_selectid<cbAutoTaskSetZhanxiaList.Items.Count ){
            cbAutoTaskSetZhanxiaList.SelectedIndex = DataGameUser.AutoTask.Set.Zhanxia.map_selectid;
        }else{
            cbAutoTaskSetZhanxiaList.SelectedIndex = 0;}}
        }
        // action 110
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string actionZhanxiaIng(string id){
            MemoryStream postData = new MemoryStream();
            postData = DataGamePost.getZhanxiaIng(id);
            string result = "";
            
            
            result = DataGameFx.Common.Systeminfo(postData);
            if(result==""){
            // The parsed text is dropped and a fixed message is returned on success.
            // actionZhanxiaInggo then reads xing, freenum and the npc arrays from
            // DataGameUser.Zhanxia.Ing after calling this.
            result = DataGameFx.Zhanxia.Ing(postData);
            
            result = "列隊各座位英雄";}
            return result;
            }
        // action 111
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int actionZhanxiaInggo(string id, string name, int stype){
            // r counts fights whose reply does not contain "已退出鬥技" and is the method's return
            // value.
            int r = 0;
            
            string result = "";
            
            r=0;
            // ZhanxiaBatAction works as a busy flag: a second call while a batch is running
            // returns 0 at once. Both exits below reset it to false.
            if(DataCommon.Common.ZhanxiaBatAction)return 0;
            DataCommon.Common.ZhanxiaBatAction=true;
            
            result = actionZhanxiaIng(id);
            
            // If the lineup reply says no personal position has a hero to line up, the message is
            // logged and the batch ends with 0 fights. stype 0 logs to the Zhanxia log and 1 to
            // the auto-task log; any other stype logs nothing anywhere in this method.
            if(result.Contains("個人位置沒有武將可以列隊")){
                if(stype==0){
                    actionZhanxiaLogAdd(result, "", "", "", "");}
                else if(stype==1){
                    pp_AutoTaskLogAdd(result, "正在鬥技自動防守", "", "", "");}
                DataCommon.Common.ZhanxiaBatAction=false;
                return 0;}
            
            // Summary text joins StringTable entries with the name argument, the current star
            // level and the free attempt count.
            result = StringTable.Get(32756)+name+StringTable.Get(32770)+DataGameUser.Zhanxia.Ing.xing.ToString()+StringTable.Get(32786)+DataGameUser.Zhanxia.Ing.freenum.ToString();
            if(stype==0){
                actionZhanxiaLogAdd(result, "", "", "", "");}
            else if(stype==1){
                pp_AutoTaskLogAdd(result, StringTable.Get(32810), "", "", "");}

            // 需要鬥技
            bool IsList = false;
            // Any stype other than 1 always goes on to fight. Only the auto-task path, stype 1,
            // checks the star level against the configured xing flags.
            if(stype!=1)
            {
                IsList=true;
            }
            else
            {
                string xingtype_txt="";
                // Builds a label of the enabled star levels; flags {true,false,true,false,false}
                // give "1星 3星 ".
                for(int i=0; i<DataGameUser.AutoTask.Set.Zhanxia.xing.Length; i++){
                    if(DataGameUser.AutoTask.Set.Zhanxia.xing[i]==true){
                        xingtype_txt+=(i+1).ToString()+"星 ";}}

                // Star level n matches only when xing[n-1] is set, so levels outside 1 to 5 never
                // match. Example: xing 3 with xing[2] true starts fighting at once without any
                // refresh.
                if((DataGameUser.Zhanxia.Ing.xing == 1 && DataGameUser.AutoTask.Set.Zhanxia.xing[0])
                    || (DataGameUser.Zhanxia.Ing.xing == 2 && DataGameUser.AutoTask.Set.Zhanxia.xing[1])
                    || (DataGameUser.Zhanxia.Ing.xing == 3 && DataGameUser.AutoTask.Set.Zhanxia.xing[2])
                    || (DataGameUser.Zhanxia.Ing.xing == 4 && DataGameUser.AutoTask.Set.Zhanxia.xing[3])
                    || (DataGameUser.Zhanxia.Ing.xing == 5 && DataGameUser.AutoTask.Set.Zhanxia.xing[4])
                    )
                    {
                        pp_AutoTaskLogAdd("戰力:"+DataGameUser.Zhanxia.Ing.xing.ToString()+"星 類型是设置的"+xingtype_txt+"戰力類型", "正在鬥技", "", "", "");
                        IsList=true;}
                else
                    {
                        pp_AutoTaskLogAdd("戰力:"+DataGameUser.Zhanxia.Ing.xing.ToString()+"星 類型不是设置的"+xingtype_txt+"戰力類型", "沒有鬥技，結束", "", "", "");

                // 計算鬥技的次數
                int num = 0;

                // Attempt budget is free attempts plus configured gold attempts, so freenum 2 and
                // goldnum 1 allow up to 3 refreshes below.
                num = DataGameUser.Zhanxia.Ing.freenum + DataGameUser.AutoTask.Set.Zhanxia.goldnum;
                pp_AutoTaskLogAdd("免費次數:"+DataGameUser.Zhanxia.Ing.freenum.ToString()+"　用金次數:"+DataGameUser.AutoTask.Set.Zhanxia.goldnum.ToString()+StringTable.Get(33026), "正在鬥技二次确认", "c0", "", "");

                // 是否强制免費鬥技
                if(num<=0){
                    // 強制首次免費鬥技設置
                    if(DataGameUser.AutoTask.Set.Zhanxia.enforcekill){
                        // Reached only with a budget of zero or less and enforcekill set. Without
                        // enforcekill, IsList stays false and the batch skips fighting.
                        result = "強制首次免費鬥技設置";
                        pp_AutoTaskLogAdd(result, "正在鬥技", "c0", "", "");
                        IsList=true;}}
                else{
                    // 鬥技
                    for(int i=0; i<num; i++){
                        // Each pass refreshes the star level, and a reply containing "退出" ends the
                        // loop early. Otherwise actionZhanxiaIng reloads DataGameUser.Zhanxia.Ing
                        // so the check below sees the new level.
                        result = actionZhanxiaIngXingRefresh(id);
                        pp_AutoTaskLogAdd(result, "正在鬥技", "c0", "", "");
                        if(result.Contains("退出")){
                            break;}
                        result = actionZhanxiaIng(id);
                        // 類型滿足設定，就開始鬥技
                        if((DataGameUser.Zhanxia.Ing.xing == 1 && DataGameUser.AutoTask.Set.Zhanxia.xing[0])
                        || (DataGameUser.Zhanxia.Ing.xing == 2 && DataGameUser.AutoTask.Set.Zhanxia.xing[1])
                        || (DataGameUser.Zhanxia.Ing.xing == 3 && DataGameUser.AutoTask.Set.Zhanxia.xing[2])
                        || (DataGameUser.Zhanxia.Ing.xing == 4 && DataGameUser.AutoTask.Set.Zhanxia.xing[3])
                        || (DataGameUser.Zhanxia.Ing.xing == 5 && DataGameUser.AutoTask.Set.Zhanxia.xing[4])
                        )
                        {
                            pp_AutoTaskLogAdd("戰力:"+DataGameUser.Zhanxia.Ing.xing.ToString()+"星 類型是设置的"+xingtype_txt+"戰力類型", "正在鬥技", "c-1", "", "");
                            // The first matching level stops refreshing, so the rest of the budget
                            // is not used.
                            IsList=true;
                            break;}
                        else
                        {
                            pp_AutoTaskLogAdd("戰力:"+DataGameUser.Zhanxia.Ing.xing.ToString()+"星 類型不是设置的"+xingtype_txt+"戰力類型", "沒有鬥技，結束", "c0", "", "");}}
                        // If no attempt matched, enforcekill still forces a fight at the current
                        // level. Without it the method only logs and skips the fight block.
                        if(!IsList){
                            if(DataGameUser.AutoTask.Set.Zhanxia.enforcekill){
                                pp_AutoTaskLogAdd(StringTable.Get(33322)+DataGameUser.Zhanxia.Ing.xing.ToString()+StringTable.Get(33348)+xingtype_txt+StringTable.Get(33382), StringTable.Get(33422), "", "", "");
                                IsList=true;}
                            else{
                                pp_AutoTaskLogAdd(StringTable.Get(33430)+DataGameUser.Zhanxia.Ing.xing.ToString()+StringTable.Get(33456)+xingtype_txt+StringTable.Get(33490), StringTable.Get(33536), "", "", "");}}}}}

            // 遍歷打
            if(IsList){
                bool IsListNPCStop;
                IsListNPCStop=false;
                // The length is re-read on each pass, so the arrays that the actionZhanxiaIng call
                // after each fight leaves in DataGameUser.Zhanxia.Ing are the ones checked next.
                // Only entries with a non-empty id and npc_status 1 are fought.
                for(int i=0; i<DataGameUser.Zhanxia.Ing.npc_id.Length;i++){
                    if (DataGameUser.Zhanxia.Ing.npc_id[i] != "" && DataGameUser.Zhanxia.Ing.npc_id[i] != null && DataGameUser.Zhanxia.Ing.npc_status[i] == 1)
                    {
                        result = actionZhanxiaIngPK(DataGameUser.Zhanxia.Ing.npc_id[i], DataGameUser.Zhanxia.Ing.npc_name[i]+"(戰力:"+DataGameUser.Zhanxia.Ing.npc_xing[i].ToString()+"星)");
                        if(stype==0){
                            actionZhanxiaLogAdd(result, "", "", "", "");}
                        else if(stype==1){
                            pp_AutoTaskLogAdd(result, "正在鬥技自動防守", "", "", "");}
                        
                        // A reply containing "已退出鬥技" stops the run and also skips the final lineup
                        // reward below.
                        if(!result.Contains("已退出鬥技")){
                            r=r+1;}
                        else{
                            IsListNPCStop=true;
                            break;}
                        // The status reward is claimed between fights but not at the last array
                        // index.
                        if(i<DataGameUser.Zhanxia.Ing.npc_id.Length-1){
                            result = actionZhanxiaIngStatusReward();
                            if(stype==0){
                                actionZhanxiaLogAdd(result, "", "-------------------------------------------", "", "");}
                            else if(stype==1){
                                pp_AutoTaskLogAdd(result, "正在鬥技自動防守", "-------------------------------------------", "", "");}}

                        result = actionZhanxiaIng(id);
                        FaceShow_Zhanxia_Ing();}}
                // The lineup reward is collected only when no fight reported an exit.
                if(!IsListNPCStop){
                    result = actionZhanxiaIngReward(id);
                    if(stype==0){
                        actionZhanxiaLogAdd(result, "", "列隊領俠獎勵完畢", "", "");}
                    else if(stype==1){
                        pp_AutoTaskLogAdd(result, "正在鬥技自動防守", "列隊領俠獎勵完畢", "", "");}}
                        // 清空列表
                        DataInit_Zhanxia_Ing();
                        // Clearing runs inside the IsList block after every fight run, whether or
                        // not it stopped early. When IsList is false, the cached lineup data is
                        // left as is.
                        FaceClear_Zhanxia_Ing();

                        }
    // Resets the busy flag for every path that got past the no-hero early return, so the next
    // batch can start.
    DataCommon.Common.ZhanxiaBatAction=false;
    return r;
    }
        }
        }
