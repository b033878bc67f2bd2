/*
 * Holds the program's global state as public static fields grouped into nested classes. Common has
 * runtime flags, timers, paths and settings, Msg has status text, Debug_Player has bag-action
 * options, Server has web addresses, and Soft has product, version and key strings. Nothing here
 * is synchronized, so any code may read or overwrite these values at any time. The path fields are
 * built once, when the class is first used, from the executable's location. The user-specific file
 * names are recomputed on each call from the login state in DataGame and DataGameUser, and they
 * return an empty string while no named user is in game.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace melnonia
{
    class DataCommon
    {
        /// <summary>
        /// Static field initializers run in textual order, so a field may build only on fields
        /// declared above it. AppFilePath must stay ahead of the SaveIni paths that use it.
        /// </summary>
        public static class Common
        {
            public static bool actionBedAutoJoin = false;
            public static string ActionErrorNoEnterGame = "无法读取用户信息,是否已经进入游戏?\r\n";
            /// <summary>
            /// The whole path is lowercased here, so the three fields derived from it are lowercase
            /// too. An executable at C:\Tools\App.EXE gives ".exe", "app" and "app.exe".
            /// </summary>
            public static string AppFile = Application.ExecutablePath.ToLower();
            public static string AppFileExp = Path.GetExtension(AppFile);
            public static string AppFileName = Path.GetFileNameWithoutExtension(AppFile);
            public static string AppFileNameExp = Path.GetFileName(AppFile);
            /// <summary>
            /// The paths below join this base straight onto directory names with no separator
            /// added, so they rely on it ending in a directory separator.
            /// </summary>
            public static string AppFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            public static DateTime AutoTask_BanghuiBoss_EndTime_Def = DateTime.Parse("2018-01-19 22:41:00");
            public static DateTime AutoTask_BanghuiBoss_StartTime_Def = DateTime.Parse("2018-01-19 00:00:00");
            public static int AutoTask_GetData_NextTime = 0;
            public static bool AutoTask_GetData_Success = false;
            public static DateTime AutoTask_OutTime_Def = DateTime.Parse("2018-01-12 9:19:00");
            public static DateTime AutoTask_StartTime_Def = DateTime.Parse("2018-01-12 9:00:00");
            public static DateTime AutoTask_StartTime_Reward_Def = DateTime.Parse("2018-01-12 00:00:00");
            public static int AutoTask_UserUpdateActionTime = 0;
            public static int AutoTask_UserUpdateActionTimeFX = 0;
            public static bool AutoTaskAction = false;
            public static bool AutoTaskLogAutoSave = false;
            public static bool AutoTaskLogShow = true;
            public static bool AutoTaskStop = true;
            public static bool CheckSoftUpdate = false;
            public static int CloseWebActionNextTime = 0;
            public static int DelayTime = 5;
            public static int DelayTime_NextDay = 300;
            public static int DelayTime_NextDay_Update = 180;
            public static bool exited = false;
            public static int FaceClearNum = 0;
            public static bool FBBatAction = false;
            /// <summary>
            /// Level at which the house plots open (the tree task needs the same).
            /// </summary>
            public static int GameLevel_House = 34;
            public static bool GameTimeShowWeb = false;
            public static string gameurl = "";
            public static int getHouseFriendTime = 0;
            public static bool getHouseInfo = false;
            public static bool getTree = false;
            public static bool getVip = false;
            public static int getVipBindingReturnStatus = 0;
            public static int getVipClearBigReturnStatus = 0;
            public static int getVipErrorNum = 0;
            public static int getVipNextTime = 0;
            public static string getVipRandom = "";
            public static bool getVipReg = false;
            public static string getVipRegReturnExpiretime = "";
            public static int getVipRegReturnStatus = 0;
            public static bool LoginHelp = false;
            public static int NextTimeBanghuiGanwu0Reward = 0;
            public static int pllogininfoClosetime = 0;
            public static int ReadUserInfoErrorNum = 0;
            public static int ReadUserInfoTimeOutNum = 0;
            /// <summary>
            /// SaveIniDire and SaveLogDire are relative names joined onto AppFilePath. SaveLogDire
            /// already includes the Data folder, so logs land in Data\log under the base.
            /// </summary>
            public static string SaveIniDire = @"Data";
            /// <summary>
            /// This path is identical to SaveIniConfig. If it were moved above AppFilePath, the
            /// concatenation would see null, which string + treats as empty, and the result would
            /// be the relative path "Data\Config.ini".
            /// </summary>
            public static string SaveIni = AppFilePath + SaveIniDire + @"\" + "Config.ini";
            public static string SaveIniFileName = @"Config.ini";
            public static string SaveIniConfig = AppFilePath + SaveIniDire + @"\" + SaveIniFileName;
            public static string SaveIniServer = AppFilePath + SaveIniDire + @"\Server.ini";
            public static string SaveLogDire = @"Data\log";
            /// <summary>
            /// The result is gated only on a named user being in game. The User_Code.ini path has
            /// no user part, so every user shares that one file. Like the methods below, this
            /// returns an empty string when no path is available, and callers must handle that
            /// case.
            /// </summary>
            public static string SaveIniUserCodeFile()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return AppFilePath + SaveIniDire + @"\User_Code.ini";
                else
                    return "";
            }
            /// <summary>
            /// Places the per-user file under Data\Users. SaveIniUserFileName repeats the same
            /// check and returns "" in the same case, so the two checks always agree.
            /// </summary>
            public static string SaveIniUserFile()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return AppFilePath + SaveIniDire + @"\Users\" + SaveIniUserFileName();
                else
                    return "";
            }
            public static string SaveIniUserFileName()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return SaveUserFileName() + @".ini";
                else
                    return "";
            }
            public static string SaveLogUserFile()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return AppFilePath + SaveLogDire + @"\" + SaveLogUserFileName();
                else
                    return "";
            }
            /// <summary>
            /// The current date is part of the name, so each user gets a new log file every
            /// calendar day. The format string ends in an underscore, so names take the form "log_"
            /// + prefix + "_" + date + "_.txt".
            /// </summary>
            public static string SaveLogUserFileName()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return "log_" + SaveUserFileName() + "_" + DateTime.Now.ToString("yyyy-MM-dd_") + ".txt";
                else
                    return "";
            }
            /// <summary>
            /// Builds the shared prefix for the per-user file names: the server domain passed
            /// through globe.DomainStrChange with true, then an underscore, then the username.
            /// Files are therefore keyed by server and username together.
            /// </summary>
            public static string SaveUserFileName()
            {
                if (DataGame.ingame && DataGameUser.Base.username != "")
                    return globe.DomainStrChange(DataGame.ServerDomain, true) + "_" + DataGameUser.Base.username;
                else
                    return "";
            }

            public static bool SetNettimeOutStopAutoTask = true;
            public static int SetNettimeOutStopAutoTaskNum = 60;
            public static bool SetQueryItemDrop = false;
            public static bool SetQueryItemFenjie = false;
            public static bool SetQueryItemFenjieBat = false;
            public static bool SetQueryItemSell = false;
            public static bool SetQueryItemSellBat = false;
            public static bool SetQueryLoadAutoTaskSet = false;
            public static bool SetQuerySaveAutoTaskSet = false;
            public static bool SetQueryWindowClose = false;
            public static bool SetQueryXialvDrop = false;
            public static bool SetQueryXialvGuiyuan = false;
            public static bool SetQueryXialvHotelRefresh = false;
            public static int SetServerTBtime = 600;
            public static bool SetWindowMinHidden = false;
            public static bool SetWindowOpen = false;

            public static string SetWindowOpenList = "";

            public static bool SetWindowShowIco = false;
            public static int SystemMemoryClearNextTime = 0;
            public static int SystemMemoryClearTime = 600;
            public static bool TitleShowUserExpireTime = false;
            public static string TitleTxt = "";
            public static int TitleType = -1;
            public static bool ZhanxiaBatAction = false;

            /// <summary>
            /// Stored as an HH:mm:ss string rather than a TimeSpan.
            /// </summary>
            public static class AutoTask
            {
                /// <summary>
                /// Time of day after which the rune collection stops filtering and takes the best score.
                /// </summary>
                public static string ChangeFiftyTime = "23:50:00";
            }
        }
        public static class Msg
        {
            public static string Label_Status_Init = "未进入游戏";
        }
        public static class Debug_Player
        {
            public static int Bag_ActionTime = 10;
            public static string Bag_BuyItemName = "";
            public static int Bag_BuyNum = 0;
            public static bool Bag_Fenjie = false;
            public static bool Bag_Time = false;
            public static bool CheckUserInfoShowLog = false;
        }
        public static class Server
        {
            public static string BuyWeb_help_Url = "http://forum.example/help";
            public static string BuyWeb_taobao_Url = "http://shop.example/item";
            public static string CloseUrl = "";
            public static int CloseUrlNum = 0;
            /// <summary>
            /// DownEXE and DownRAR each start as two null entries, the same length as DownPage.
            /// Nothing in this class fills them.
            /// </summary>
            public static string[] DownEXE = new string[2];
            public static string[] DownPage = new string[] { "http://download.example/file1", "http://download.example/file2" };
            public static string[] DownRAR = new string[2];
            public static string mail = "support@mail.example";
            public static string OnlineUpdateWebUrl = "";
            public static string OpenUrl = "";
            public static int OpenUrlNum = 0;
            public static string qqQun = "000000000";
            public static string Soft_help_Url = "http://forum.example/soft-help";
            public static string UpdatePage = "http://download.example/update";
            public static string VipPage1 = "http://forum.example/vip";
            public static string VipPage2 = "";
            public static string WebName = "示例站";
            public static string WebUrl = "http://www.pala11.com/";
        }
        /// <summary>
        /// The key and IV fields are public and not readonly, so any code can replace them at
        /// runtime.
        /// </summary>
        public static class Soft
        {
            public static string Beta = "";
            public static string DESiv = "<DES_IV>";
            public static string DESKey = "";
            /// <summary>
            /// Computed once during type initialization by passing a fixed date to
            /// Util.getTimeStamp and narrowing the result to int.
            /// </summary>
            public static int ExpireTime = (int)Util.getTimeStamp(DateTime.Parse("2018-01-30"));
            public static string LocalDESKey = "<LOCAL_DES_KEY>";
            public static string LocalDESStr = "<LOCAL_DES_STRING>";
            public static string LocalMd5Key = "<LOCAL_MD5_KEY>";
            public static string Md5Key = "<MD5_KEY>";
            public static string NoADStr = " -noad";
            public static string PublishDate = "2018-01-12 9:05";
            public static string PublishName = "示例官网";
            public static string SoftFileName = "BBData.exe";
            public static string SoftName = "伴游助手";
            public static string SoftNameEn = "xaaa_pala_ban";
            public static string StartDebugStr = "检测到非法调试,软件被强行退出,\r\n\r\n相关请百度：\r\n 【成品号不能调试哦】，\r\n\r\n或停止非法调试喔。";
            public static string StartDebugStr_Player = @"检测到非法调试,部分功能被禁用,
                                                                
相关请百度：
    【成品号不能调试哦】，
或停止非法调试喔。";
            public static string StartDebugStr_Player2 = "请继续使用";
            public static int StartTime = 0;
            /// <summary>
            /// The numeric version is kept apart from the display strings Ver_Show and Ver_Str.
            /// VerNew and its two strings start at zero and empty here.
            /// </summary>
            public static int ver = 180;
            public static string Ver_Show = "test";
            public static string Ver_Str = @"更新时间：2018/01/18版本：Ver 1.8";
            public static int VerNew = 0;
            public static string VerNew_Show = "";
            public static string VerNew_Str = "";
        }
    }
}
