using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 主窗口: the controls are made and wired in InitializeComponent; FormMain_Load then fills them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormMain()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msMain = new MenuStrip();
            this.SB = new StatusStrip();
            this.SB_Status = new ToolStripStatusLabel();
            this.SB_Time = new ToolStripStatusLabel();
            this.tabControl = new TabControl();
            this.tabGame = new TabPage();
            this.tabFunc = new TabPage();
            this.tabAutoTaskSet = new TabPage();
            this.tabMail = new TabPage();
            this.tabFriend = new TabPage();
            this.tabRank = new TabPage();
            this.tabDebug = new TabPage();
            this.tabDebugPlayer = new TabPage();
            this.PC = new TabControl();
            this.PC_AutoTask = new TabPage();
            this.tpBase = new TabPage();
            this.PC_Bag = new TabPage();
            this.PC_BangHui = new TabPage();
            this.PC_Day = new TabPage();
            this.PC_Escort = new TabPage();
            this.PC_FB = new TabPage();
            this.tpTianguan = new TabPage();
            this.PC_House = new TabPage();
            this.PC_Huayuan = new TabPage();
            this.PC_Hunshi = new TabPage();
            this.PC_KillBeast = new TabPage();
            this.PC_Kungfu = new TabPage();
            this.PC_Shop = new TabPage();
            this.PC_TopList = new TabPage();
            this.tpXialv = new TabPage();
            this.tpZhanxia = new TabPage();
            this.tpWulin = new TabPage();
            this.tpTask = new TabPage();
            this.tpGhook = new TabPage();
            this.tpBed = new TabPage();
            this.tpChat = new TabPage();
            this.PCXialv = new TabControl();
            this.pageXialvList = new TabPage();
            this.pageXialvDuanwei = new TabPage();
            this.pageXialvHotel = new TabPage();
            this.PCMail = new TabControl();
            this.tabMailPlayer = new TabPage();
            this.tabMailSystem = new TabPage();
            this.tabMailWrite = new TabPage();
            this.TabMailSend = new TabPage();
            this.PCFriend = new TabControl();
            this.tabFriendList = new TabPage();
            this.tabFriendDongtai = new TabPage();
            this.tabFriendHaoyouzhuhe = new TabPage();
            this.tcRank = new TabControl();
            this.tabRankPlayer = new TabPage();
            this.tabRankBanghui = new TabPage();
            this.tabRankBangzhan = new TabPage();
            this.tabRankZhanli = new TabPage();
            this.tabRankMizhen = new TabPage();
            this.PCAutoTaskSet = new TabControl();
            this.TabPageAutoTaskSetBase = new TabPage();
            this.TabPageAutoTaskSetBag = new TabPage();
            this.TabPageAutoTaskSetBangHui = new TabPage();
            this.TabPageAutoTaskSetEscort = new TabPage();
            this.TabPageAutoTaskSetFB = new TabPage();
            this.TabPageAutoTaskSetGhook = new TabPage();
            this.TabPageAutoTaskSetHouse = new TabPage();
            this.TabPageAutoTaskSetHuayuan = new TabPage();
            this.TabPageAutoTaskSetHunshi = new TabPage();
            this.TabPageAutoTaskSetKillBeast = new TabPage();
            this.TabPageAutoTaskSetKungfu = new TabPage();
            this.TabPageAutoTaskSetTopList = new TabPage();
            this.TabPageAutoTaskSetXialv = new TabPage();
            this.TabPageAutoTaskSetZhanxia = new TabPage();
            this.flptabDebug = new FlowLayoutPanel();
            this.flptabDebugPlayer = new FlowLayoutPanel();
            this.flpPC_AutoTask = new FlowLayoutPanel();
            this.flptpBase = new FlowLayoutPanel();
            this.flpPC_Bag = new FlowLayoutPanel();
            this.flpPC_BangHui = new FlowLayoutPanel();
            this.flpPC_Day = new FlowLayoutPanel();
            this.flpPC_Escort = new FlowLayoutPanel();
            this.flpPC_FB = new FlowLayoutPanel();
            this.flptpTianguan = new FlowLayoutPanel();
            this.flpPC_House = new FlowLayoutPanel();
            this.flpPC_Huayuan = new FlowLayoutPanel();
            this.flpPC_Hunshi = new FlowLayoutPanel();
            this.flpPC_KillBeast = new FlowLayoutPanel();
            this.flpPC_Kungfu = new FlowLayoutPanel();
            this.flpPC_Shop = new FlowLayoutPanel();
            this.flpPC_TopList = new FlowLayoutPanel();
            this.flptpZhanxia = new FlowLayoutPanel();
            this.flptpWulin = new FlowLayoutPanel();
            this.flptpTask = new FlowLayoutPanel();
            this.flptpGhook = new FlowLayoutPanel();
            this.flptpBed = new FlowLayoutPanel();
            this.flptpChat = new FlowLayoutPanel();
            this.flppageXialvList = new FlowLayoutPanel();
            this.flppageXialvDuanwei = new FlowLayoutPanel();
            this.flppageXialvHotel = new FlowLayoutPanel();
            this.flptabMailPlayer = new FlowLayoutPanel();
            this.flptabMailSystem = new FlowLayoutPanel();
            this.flptabMailWrite = new FlowLayoutPanel();
            this.flpTabMailSend = new FlowLayoutPanel();
            this.flptabFriendList = new FlowLayoutPanel();
            this.flptabFriendDongtai = new FlowLayoutPanel();
            this.flptabFriendHaoyouzhuhe = new FlowLayoutPanel();
            this.flptabRankPlayer = new FlowLayoutPanel();
            this.flptabRankBanghui = new FlowLayoutPanel();
            this.flptabRankBangzhan = new FlowLayoutPanel();
            this.flptabRankZhanli = new FlowLayoutPanel();
            this.flptabRankMizhen = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetBase = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetBag = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetBangHui = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetEscort = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetFB = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetGhook = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetHouse = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetHuayuan = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetHunshi = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetKillBeast = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetKungfu = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetTopList = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetXialv = new FlowLayoutPanel();
            this.flpTabPageAutoTaskSetZhanxia = new FlowLayoutPanel();
            this.flpAddr = new FlowLayoutPanel();
            this.flpFastSet = new FlowLayoutPanel();
            this.flpInfo = new FlowLayoutPanel();
            this.plEscortYunbiao = new Panel();
            this.flpRbAutoTaskSetTianguanType = new FlowLayoutPanel();
            this.flpRbAutoTaskSetFBList = new FlowLayoutPanel();
            this.flpRAutoTaskSetGhookOfflineMode = new FlowLayoutPanel();
            this.flpRbAutoTaskSetHunshiBaoAction = new FlowLayoutPanel();
            this.flpRbAutoTaskSetKungfuUpType = new FlowLayoutPanel();
            this.flpRAutoTaskSetXialvDuanweiMode = new FlowLayoutPanel();
            this.flpRAutoTaskSetXialvZhaomuMode = new FlowLayoutPanel();
            this.flpRAutoTaskSetZhanxiaMode = new FlowLayoutPanel();
            this.flpRbAutoTaskFastSetGetType = new FlowLayoutPanel();
            this.flpRbAutoTaskFastSetPlayerType = new FlowLayoutPanel();
            this.flpRbAutoTaskFastSetRunTime = new FlowLayoutPanel();
            this.flpRXialvDuanweiMode = new FlowLayoutPanel();
            this.timerCloseLoginPl = new System.Windows.Forms.Timer(this.components);
            this.timerSystem = new System.Windows.Forms.Timer(this.components);
            this.timerTask = new System.Windows.Forms.Timer(this.components);
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.CBGameServerList = new ComboBox();
            this.Weburl = new ComboBox();
            this.btnAutoTaskFastSet = new Button();
            this.btnAutoTaskFastSetCancel = new Button();
            this.btnAutoTaskFastSetStart = new Button();
            this.btnAutoTaskSetBagGo = new Button();
            this.btnAutoTaskSetCityIdGo = new Button();
            this.btnAutoTaskSetGhookOfflineRoom_Add = new Button();
            this.btnAutoTaskSetLoad = new Button();
            this.btnAutoTaskSetLoadToFile = new Button();
            this.btnAutoTaskStart = new Button();
            this.btnAutoTaskStop = new Button();
            this.btnBangHuiGanwuchiReward = new Button();
            this.btnBangHuiJubaopenDuobao = new Button();
            this.btnBangHuiJubaopenReward = new Button();
            this.btnBangHuiTaskScoreReward = new Button();
            this.btnBangHuiZhuxiangtaiShangxiang = new Button();
            this.btnBanghuiBossReward = new Button();
            this.btnBed = new Button();
            this.btnBedEnterRoomid = new Button();
            this.btnBedExit = new Button();
            this.btnBedJoin = new Button();
            this.btnBedReward = new Button();
            this.btnChatSend = new Button();
            this.btnCloseWeb = new Button();
            this.btnDebugAddLog = new Button();
            this.btnDebugClearMemory = new Button();
            this.btnDebugMapId = new Button();
            this.btnDebugPlayer_Apply = new Button();
            this.btnDebugPlayer_Command_Go = new Button();
            this.btnDebugPlayer_Command_Send = new Button();
            this.btnDebugPlayer_GetData_CreateUrl = new Button();
            this.btnDebugPlayer_GetData_Uid = new Button();
            this.btnDebugPlayer_GetUrlDefault = new Button();
            this.btnDebugPlayer_GetUrlHex = new Button();
            this.btnDebugPlayer_GetUrlHexOnly = new Button();
            this.btnDebugPlayer_GetUrlHexToFile = new Button();
            this.btnDebugPlayer_GetUrlUtf8 = new Button();
            this.btnDebugPlayer_SourceCopy = new Button();
            this.btnDebugPlayer_SourceGet = new Button();
            this.btnDebugSaveFile = new Button();
            this.btnDebug_Cookies_Get = new Button();
            this.btnDebug_Cookies_Set = new Button();
            this.btnDebug_FxFile = new Button();
            this.btnDebug_FxFile_Common = new Button();
            this.btnDebug_FxFile_Dic = new Button();
            this.btnDebug_FxFile_DicSel = new Button();
            this.btnDebug_FxFile_SelectFile = new Button();
            this.btnDebug_GetSource = new Button();
            this.btnDebug_GetSource_Def = new Button();
            this.btnDebug_GetSource_GameWeb = new Button();
            this.btnDebug_GetSource_Hex = new Button();
            this.btnDebug_GetSource_Utf8 = new Button();
            this.btnDebug_GetUid = new Button();
            this.btnDebug_HexToFile = new Button();
            this.btnDebug_Log_Clear = new Button();
            this.btnDebug_ReLoginGame = new Button();
            this.btnDebug_Socket_Domaintoip = new Button();
            this.btnDebug_Socket_GetChatIp = new Button();
            this.btnDebug_Socket_Login = new Button();
            this.btnDebug_Socket_Send = new Button();
            this.btnDebug_Socket_start = new Button();
            this.btnDebug_Socket_stop = new Button();
            this.btnDebug_token_Logintoken = new Button();
            this.btnDebug_token_getsid = new Button();
            this.btnDebug_token_rantoken = new Button();
            this.btnDebug_token_token = new Button();
            this.btnDebug_vip_checkvip = new Button();
            this.btnEscortHubiaoReqeustOK = new Button();
            this.btnEscortHubiaoReqeustSend = new Button();
            this.btnEscortLevelRefresh = new Button();
            this.btnEscortYunbiaoJiasu = new Button();
            this.btnEscortYunbiaoReward = new Button();
            this.btnEscortYunbiaoStart = new Button();
            this.btnFBOver = new Button();
            this.btnFBRefreshFBing = new Button();
            this.btnFBReward = new Button();
            this.btnFriendDongtaiZhuheBat = new Button();
            this.btnFriendHaoyouzhuheReward = new Button();
            this.btnFudaiReward = new Button();
            this.btnGameServerListRepair = new Button();
            this.btnGetBag = new Button();
            this.btnGetBangHui = new Button();
            this.btnGetBaseInfo = new Button();
            this.btnGetDay = new Button();
            this.btnGetEscort = new Button();
            this.btnGetFB = new Button();
            this.btnGetGhook = new Button();
            this.btnGetHouseInfo = new Button();
            this.btnGetHuayuan = new Button();
            this.btnGetHunshi = new Button();
            this.btnGetKillBeast = new Button();
            this.btnGetKungfu = new Button();
            this.btnGetMailListPlayer = new Button();
            this.btnGetMailListSystem = new Button();
            this.btnGetRankBanghuiLevel = new Button();
            this.btnGetRankBanghuiMoney = new Button();
            this.btnGetRankBanghuiNum = new Button();
            this.btnGetRankBangzhan = new Button();
            this.btnGetRankMizhen = new Button();
            this.btnGetRankPlayerLevel = new Button();
            this.btnGetRankPlayerShenwang = new Button();
            this.btnGetRankPlayerTopList = new Button();
            this.btnGetRankPlayerVip = new Button();
            this.btnGetRankPlayerXianhua = new Button();
            this.btnGetRankPlayerZhanxia = new Button();
            this.btnGetRankZhanliAll = new Button();
            this.btnGetRankZhanliBeast = new Button();
            this.btnGetRankZhanliKungfu = new Button();
            this.btnGetRankZhanliXialv = new Button();
            this.btnGetTask = new Button();
            this.btnGetTopList = new Button();
            this.btnGetXialv = new Button();
            this.btnGetZhanxia = new Button();
            this.btnGhookOfflineRoomCreate = new Button();
            this.btnGhookOfflineRoomEnter = new Button();
            this.btnGhookOfflineRoomJoin = new Button();
            this.btnGhookOfflineStart = new Button();
            this.btnGhookOfflineStop = new Button();
            this.btnGhookOnlineStart = new Button();
            this.btnGhookOnlineStop = new Button();
            this.btnHouseAnmo = new Button();
            this.btnHouseCaidie = new Button();
            this.btnHouseDaozei = new Button();
            this.btnHouseDaozeiJiangli = new Button();
            this.btnHouseFishFeed = new Button();
            this.btnHouseFishFeedReward = new Button();
            this.btnHouseFishFishing = new Button();
            this.btnHouseFriendBatAddFriend = new Button();
            this.btnHouseFriendBatFeed = new Button();
            this.btnHouseFriendBatJidao = new Button();
            this.btnHouseFriendBatXianhua = new Button();
            this.btnHouseXianhua = new Button();
            this.btnHouseYanyi = new Button();
            this.btnHouseYanyiJiangli = new Button();
            this.btnHuayuanPuyiHuanpai = new Button();
            this.btnHuayuanPuyiReward = new Button();
            this.btnHuayuanPuyiStart = new Button();
            this.btnHuayuanZuoqiBaseQi = new Button();
            this.btnHuayuanZuoqiFuwenUpdate = new Button();
            this.btnHuayuanZuoqiJiaohuCaixiang = new Button();
            this.btnHuayuanZuoqiLevelWeiyang = new Button();
            this.btnHunshiBao1TunbingAll = new Button();
            this.btnHunshiBao2TunbingAll = new Button();
            this.btnHunshiPuhunGet = new Button();
            this.btnHunshiPuhunStart = new Button();
            this.btnHuoyaoRewardDay = new Button();
            this.btnHuoyaoRewardUp = new Button();
            this.btnKillBeastPeiFangRefresh = new Button();
            this.btnKillBeastShuiPianHeChen = new Button();
            this.btnKuafuZhengbaCanbai = new Button();
            this.btnLixianReward = new Button();
            this.btnLoginRewardAction = new Button();
            this.btnLoginRewardSign = new Button();
            this.btnLoginSoft = new Button();
            this.btnMizhen_0 = new Button();
            this.btnMizhen_99 = new Button();
            this.btnTianguanGo5 = new Button();
            this.btnTianguanGo6 = new Button();
            this.btnTianguanGo7 = new Button();
            this.btnTianguanGo8 = new Button();
            this.btnTianguanGo9 = new Button();
            this.btnTianguanGoBat = new Button();
            this.btnTianguanNext = new Button();
            this.btnTianguanOpen = new Button();
            this.btnTopListKillBird = new Button();
            this.btnTopListReward = new Button();
            this.btnVcardReward = new Button();
            this.btnWebCloseWindowOpen = new Button();
            this.btnWulinShenghuiHufaAction = new Button();
            this.btnWulinShenghuiHufaAction2 = new Button();
            this.btnWulinShenghuiHufaReward = new Button();
            this.btnWulinShenghuiMengzhuAction = new Button();
            this.btnWulinShenghuiMengzhuAction2 = new Button();
            this.btnWulinShenghuiMengzhuReward = new Button();
            this.btnWulinShenghuiShenrenAction = new Button();
            this.btnWulinShenghuiShenrenAction2 = new Button();
            this.btnWulinShenghuiShenrenReward = new Button();
            this.btnWulinShenghuiTianwangAction = new Button();
            this.btnWulinShenghuiTianwangAction2 = new Button();
            this.btnWulinShenghuiTianwangReward = new Button();
            this.btnXialvCityGo = new Button();
            this.btnXialvDuanweiCancel = new Button();
            this.btnXialvDuanweiPeiyang = new Button();
            this.btnXialvDuanweiSave = new Button();
            this.btnXialvHotelReady = new Button();
            this.btnXialvHotelRefresh = new Button();
            this.btnXialvHotelRefreshBat = new Button();
            this.btnZhanxiaIngGetReward = new Button();
            this.btnZhanxiaIngGetStatus = new Button();
            this.btnZhanxiaIngXingRefresh = new Button();
            this.button1 = new Button();
            this.button10 = new Button();
            this.button15 = new Button();
            this.button16 = new Button();
            this.button17 = new Button();
            this.button18 = new Button();
            this.button2 = new Button();
            this.button25 = new Button();
            this.button28 = new Button();
            this.button4 = new Button();
            this.button6 = new Button();
            this.cbAutoTaskFastSetMizhenNum = new ComboBox();
            this.cbAutoTaskSetBagSellItemClassFuzhenLevel = new ComboBox();
            this.cbAutoTaskSetBangHuiDuobao = new ComboBox();
            this.cbAutoTaskSetBangHuiZhuxiangtaiType = new ComboBox();
            this.cbAutoTaskSetCityId = new ComboBox();
            this.cbAutoTaskSetDaozeiType = new ComboBox();
            this.cbAutoTaskSetEscortMoreNum = new ComboBox();
            this.cbAutoTaskSetFBList = new ComboBox();
            this.cbAutoTaskSetFBMoreNum = new ComboBox();
            this.cbAutoTaskSetFudaiReward = new ComboBox();
            this.cbAutoTaskSetGhookOfflineRoomMaster_RoomNum = new ComboBox();
            this.cbAutoTaskSetGhookOfflineRoomMaster_RoomType = new ComboBox();
            this.cbAutoTaskSetHuayuanPuyiType = new ComboBox();
            this.cbAutoTaskSetKillBeastMoreNum = new ComboBox();
            this.cbAutoTaskSetKuafuZhengbaType = new ComboBox();
            this.cbAutoTaskSetLixianReward = new ComboBox();
            this.cbAutoTaskSetTaskDayLevel = new ComboBox();
            this.cbAutoTaskSetTaskDayMoreNum = new ComboBox();
            this.cbAutoTaskSetTianguanTypeList = new ComboBox();
            this.cbAutoTaskSetTopListBuyRongyuList = new ComboBox();
            this.cbAutoTaskSetTopListMoreNum = new ComboBox();
            this.cbAutoTaskSetTreeDropJi1 = new ComboBox();
            this.cbAutoTaskSetTreeDropJi2 = new ComboBox();
            this.cbAutoTaskSetTreeDropJi3 = new ComboBox();
            this.cbAutoTaskSetTreeDropJi4 = new ComboBox();
            this.cbAutoTaskSetTreeDropJi5 = new ComboBox();
            this.cbAutoTaskSetTreeDropLevel1 = new ComboBox();
            this.cbAutoTaskSetTreeDropLevel2 = new ComboBox();
            this.cbAutoTaskSetTreeDropLevel3 = new ComboBox();
            this.cbAutoTaskSetTreeDropLevel4 = new ComboBox();
            this.cbAutoTaskSetTreeDropLevel5 = new ComboBox();
            this.cbAutoTaskSetTreeGetJi1 = new ComboBox();
            this.cbAutoTaskSetTreeGetJi2 = new ComboBox();
            this.cbAutoTaskSetTreeGetJi3 = new ComboBox();
            this.cbAutoTaskSetTreeGetJi4 = new ComboBox();
            this.cbAutoTaskSetTreeGetJi5 = new ComboBox();
            this.cbAutoTaskSetTreeGetLevel1 = new ComboBox();
            this.cbAutoTaskSetTreeGetLevel2 = new ComboBox();
            this.cbAutoTaskSetTreeGetLevel3 = new ComboBox();
            this.cbAutoTaskSetTreeGetLevel4 = new ComboBox();
            this.cbAutoTaskSetTreeGetLevel5 = new ComboBox();
            this.cbAutoTaskSetXialvZhaomuCity = new ComboBox();
            this.cbAutoTaskSetYanyiMatch = new ComboBox();
            this.cbAutoTaskSetZhanxiaList = new ComboBox();
            this.cbBangHuiJubaopenDuobaoType = new ComboBox();
            this.cbBangHuiZhuxiangtaiType = new ComboBox();
            this.cbChatSendTxt = new ComboBox();
            this.cbChatSendType = new ComboBox();
            this.cbChatSetClearRow = new ComboBox();
            this.cbDebugPlayer_Set_Bagbuyitemlist = new ComboBox();
            this.cbDebugPlayer_Source_Type = new ComboBox();
            this.cbDebug_FxType0 = new ComboBox();
            this.cbDebug_FxType1 = new ComboBox();
            this.cbDebug_FxTypeDic = new ComboBox();
            this.cbDebug_GetSource_Type = new ComboBox();
            this.cbEscortHubiaoFriendList = new ComboBox();
            this.cbEscortHubiaoRequest = new ComboBox();
            this.cbFudaiReward = new ComboBox();
            this.cbGetShopCity = new ComboBox();
            this.cbGhookOfflineRoomCreateType = new ComboBox();
            this.cbHouseXianhuaType = new ComboBox();
            this.cbHuayuanPuyiPaixinRewardList = new ComboBox();
            this.cbKuafuZhengbaCanbaiType = new ComboBox();
            this.cbLixianReward = new ComboBox();
            this.cbMailSendFriendList = new ComboBox();
            this.cbRankMizhen = new ComboBox();
            this.cbXialvCityList = new ComboBox();
            this.chkAutoTaskAutoSaveLog = new CheckBox();
            this.chkAutoTaskHiddenWeb = new CheckBox();
            this.chkAutoTaskLogClassShow = new CheckBox();
            this.chkAutoTaskSetBagFenjiePingzhi1 = new CheckBox();
            this.chkAutoTaskSetBagFenjiePingzhi2 = new CheckBox();
            this.chkAutoTaskSetBagFenjiePingzhi3 = new CheckBox();
            this.chkAutoTaskSetBagFenjiePingzhi4 = new CheckBox();
            this.chkAutoTaskSetBagOrder = new CheckBox();
            this.chkAutoTaskSetBagSellItemClass = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassFuzhen = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiDao = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiJian = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiNeigong = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiQiang = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiRen = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassMijiShan = new CheckBox();
            this.chkAutoTaskSetBagSellItemClassWhiteZhuangbei = new CheckBox();
            this.chkAutoTaskSetBagSellItemName = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass1 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass10 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass11 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass12 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass13 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass14 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass2 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass3 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass4 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass5 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass6 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass7 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass8 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemClass9 = new CheckBox();
            this.chkAutoTaskSetBagToStorageItemName = new CheckBox();
            this.chkAutoTaskSetBagUseItemClass = new CheckBox();
            this.chkAutoTaskSetBagUseItemClass1 = new CheckBox();
            this.chkAutoTaskSetBagUseItemClass2 = new CheckBox();
            this.chkAutoTaskSetBagUseItemClass3 = new CheckBox();
            this.chkAutoTaskSetBagUseItemClass4 = new CheckBox();
            this.chkAutoTaskSetBagUseItemName = new CheckBox();
            this.chkAutoTaskSetBangHuiBossKill = new CheckBox();
            this.chkAutoTaskSetBangHuiBossOpen = new CheckBox();
            this.chkAutoTaskSetBangHuiGanwu0Reward = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskPingzhi1 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskPingzhi2 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskPingzhi3 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskPingzhi4 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskPingzhi5 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskZhuti1 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskZhuti2 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskZhuti3 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskZhuti4 = new CheckBox();
            this.chkAutoTaskSetBangHuiTaskZhuti5 = new CheckBox();
            this.chkAutoTaskSetBedKongZhushiJion = new CheckBox();
            this.chkAutoTaskSetDaozeiKillFriend = new CheckBox();
            this.chkAutoTaskSetEscortJiebiao = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoBanghui = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoHaveHubiaoren = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoPingzhi1 = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoPingzhi2 = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoPingzhi3 = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoPingzhi4 = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoPingzhi5 = new CheckBox();
            this.chkAutoTaskSetEscortJiebiaoWhiteList = new CheckBox();
            this.chkAutoTaskSetEscortYunbiaoJiasu = new CheckBox();
            this.chkAutoTaskSetEscortYunbiaoQianghui = new CheckBox();
            this.chkAutoTaskSetEscortYunbiaoTime1 = new CheckBox();
            this.chkAutoTaskSetEscortYunbiaoTime2 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoAction = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime1 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime10 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime2 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime3 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime4 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime5 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime6 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineNoTime7 = new CheckBox();
            this.chkAutoTaskSetGhookOfflineRoomMaster_AddTime = new CheckBox();
            this.chkAutoTaskSetGhookOfflineRoomMaster_Open = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiAutoWeiyang = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenType1 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenType2 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenType3 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenType4 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenType5 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti3 = new CheckBox();
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti4 = new CheckBox();
            this.chkAutoTaskSetHunshiBaoSavePingzhi1 = new CheckBox();
            this.chkAutoTaskSetHunshiBaoSavePingzhi2 = new CheckBox();
            this.chkAutoTaskSetHunshiBaoSavePingzhi3 = new CheckBox();
            this.chkAutoTaskSetHunshiPuhuiFree = new CheckBox();
            this.chkAutoTaskSetHunshiPuhunGetPingzhi1 = new CheckBox();
            this.chkAutoTaskSetHunshiPuhunGetPingzhi2 = new CheckBox();
            this.chkAutoTaskSetHunshiPuhunGetPingzhi3 = new CheckBox();
            this.chkAutoTaskSetHuoyaoRewardDay = new CheckBox();
            this.chkAutoTaskSetHuoyaoRewardUp = new CheckBox();
            this.chkAutoTaskSetJiepuEnemy = new CheckBox();
            this.chkAutoTaskSetJiepuExp = new CheckBox();
            this.chkAutoTaskSetJiepuGanwu = new CheckBox();
            this.chkAutoTaskSetJiepuSilver = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel1 = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel2 = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel3 = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel4 = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel5 = new CheckBox();
            this.chkAutoTaskSetKillBeastLevel6 = new CheckBox();
            this.chkAutoTaskSetKungfuUpNeigong = new CheckBox();
            this.chkAutoTaskSetKungfuUpWaigong = new CheckBox();
            this.chkAutoTaskSetLoginRewardOnline = new CheckBox();
            this.chkAutoTaskSetLoginRewardQiandao = new CheckBox();
            this.chkAutoTaskSetSocketConn = new CheckBox();
            this.chkAutoTaskSetSocketReConn = new CheckBox();
            this.chkAutoTaskSetStorageOrder = new CheckBox();
            this.chkAutoTaskSetTopListBuyItem = new CheckBox();
            this.chkAutoTaskSetTopListKillBird = new CheckBox();
            this.chkAutoTaskSetTopListReward = new CheckBox();
            this.chkAutoTaskSetTreeDrop1 = new CheckBox();
            this.chkAutoTaskSetTreeDrop2 = new CheckBox();
            this.chkAutoTaskSetTreeDrop3 = new CheckBox();
            this.chkAutoTaskSetTreeDrop4 = new CheckBox();
            this.chkAutoTaskSetTreeDrop5 = new CheckBox();
            this.chkAutoTaskSetTreeGet1 = new CheckBox();
            this.chkAutoTaskSetTreeGet2 = new CheckBox();
            this.chkAutoTaskSetTreeGet3 = new CheckBox();
            this.chkAutoTaskSetTreeGet4 = new CheckBox();
            this.chkAutoTaskSetTreeGet5 = new CheckBox();
            this.chkAutoTaskSetWulinShenghuiHufa = new CheckBox();
            this.chkAutoTaskSetWulinShenghuiMengzhu = new CheckBox();
            this.chkAutoTaskSetWulinShenghuiShenren = new CheckBox();
            this.chkAutoTaskSetWulinShenghuiTianwang = new CheckBox();
            this.chkAutoTaskSetXialvDrop1 = new CheckBox();
            this.chkAutoTaskSetXialvDrop2 = new CheckBox();
            this.chkAutoTaskSetXialvDrop3 = new CheckBox();
            this.chkAutoTaskSetXialvDrop4 = new CheckBox();
            this.chkAutoTaskSetXialvDuanwei = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave1 = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave2 = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave3 = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave4 = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave5 = new CheckBox();
            this.chkAutoTaskSetXialvDuanweiSave6 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPingzhi1 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPingzhi2 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPingzhi3 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPingzhi4 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPos1 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPos2 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPos3 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPos4 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuPos5 = new CheckBox();
            this.chkAutoTaskSetXialvZhaomuzhisheSkill = new CheckBox();
            this.chkAutoTaskSetZhanxiaEnforceKill = new CheckBox();
            this.chkAutoTaskSetZhanxiaXing1 = new CheckBox();
            this.chkAutoTaskSetZhanxiaXing2 = new CheckBox();
            this.chkAutoTaskSetZhanxiaXing3 = new CheckBox();
            this.chkAutoTaskSetZhanxiaXing4 = new CheckBox();
            this.chkAutoTaskSetZhanxiaXing5 = new CheckBox();
            this.chkBedSocket = new CheckBox();
            this.chkChatSetAutoSave = new CheckBox();
            this.chkChatSocket = new CheckBox();
            this.chkDebugPlayer_Set_BagFenjieEnable = new CheckBox();
            this.chkFriendDongtaiShowActionInfo = new CheckBox();
            this.chkHouseFriendGetInfo = new CheckBox();
            this.chkHuayuanPuyiPai1 = new CheckBox();
            this.chkHuayuanPuyiPai2 = new CheckBox();
            this.chkHuayuanPuyiPai3 = new CheckBox();
            this.chkHuayuanPuyiPai4 = new CheckBox();
            this.chkHuayuanPuyiPai5 = new CheckBox();
            this.chkHunshiBao1SavePingzhi1 = new CheckBox();
            this.chkHunshiBao1SavePingzhi2 = new CheckBox();
            this.chkHunshiBao1SavePingzhi3 = new CheckBox();
            this.chkHunshiBao2SavePingzhi1 = new CheckBox();
            this.chkHunshiBao2SavePingzhi2 = new CheckBox();
            this.chkHunshiBao2SavePingzhi3 = new CheckBox();
            this.chkHunshiPuhunSavePingzhi1 = new CheckBox();
            this.chkHunshiPuhunSavePingzhi2 = new CheckBox();
            this.chkHunshiPuhunSavePingzhi3 = new CheckBox();
            this.chkMailListPlayer_Get1 = new CheckBox();
            this.chkMailListSystem_Get1 = new CheckBox();
            this.chkRankBanghuiLevel_Get1 = new CheckBox();
            this.chkRankBanghuiMoney_Get1 = new CheckBox();
            this.chkRankBanghuiNum_Get1 = new CheckBox();
            this.chkRankBangzhan_City_Linan = new CheckBox();
            this.chkRankBangzhan_City_Luoyang = new CheckBox();
            this.chkRankBangzhan_City_Xiangyang = new CheckBox();
            this.chkRankBangzhan_Get1 = new CheckBox();
            this.chkRankMizhen_Get1 = new CheckBox();
            this.chkRankPlayerLevel_Get1 = new CheckBox();
            this.chkRankPlayerShenwang_Get1 = new CheckBox();
            this.chkRankPlayerTopList_Get0 = new CheckBox();
            this.chkRankPlayerTopList_Get1 = new CheckBox();
            this.chkRankPlayerTopList_Get2 = new CheckBox();
            this.chkRankPlayerTopList_Get3 = new CheckBox();
            this.chkRankPlayerTopList_Get4 = new CheckBox();
            this.chkRankPlayerTopList_Get5 = new CheckBox();
            this.chkRankPlayerXianhua_Get0 = new CheckBox();
            this.chkRankPlayerXianhua_Get1 = new CheckBox();
            this.chkRankPlayerXianhua_Get2 = new CheckBox();
            this.chkRankPlayerXianhua_Get3 = new CheckBox();
            this.chkRankPlayerXianhua_Get4 = new CheckBox();
            this.chkRankPlayerXianhua_Get5 = new CheckBox();
            this.chkRankPlayerZhanxia_Get0 = new CheckBox();
            this.chkRankPlayerZhanxia_Get1 = new CheckBox();
            this.chkRankZhanliAll_Get0 = new CheckBox();
            this.chkRankZhanliAll_Get1 = new CheckBox();
            this.chkRankZhanliAll_Get2 = new CheckBox();
            this.chkRankZhanliAll_Get3 = new CheckBox();
            this.chkRankZhanliAll_Get4 = new CheckBox();
            this.chkRankZhanliAll_Get5 = new CheckBox();
            this.chkRankZhanliBeast_Get0 = new CheckBox();
            this.chkRankZhanliBeast_Get1 = new CheckBox();
            this.chkRankZhanliBeast_Get2 = new CheckBox();
            this.chkRankZhanliBeast_Get3 = new CheckBox();
            this.chkRankZhanliBeast_Get4 = new CheckBox();
            this.chkRankZhanliBeast_Get5 = new CheckBox();
            this.chkRankZhanliKungfu_Get0 = new CheckBox();
            this.chkRankZhanliKungfu_Get1 = new CheckBox();
            this.chkRankZhanliKungfu_Get2 = new CheckBox();
            this.chkRankZhanliKungfu_Get3 = new CheckBox();
            this.chkRankZhanliKungfu_Get4 = new CheckBox();
            this.chkRankZhanliKungfu_Get5 = new CheckBox();
            this.chkRankZhanliXialv_Get0 = new CheckBox();
            this.chkRankZhanliXialv_Get1 = new CheckBox();
            this.chkRankZhanliXialv_Get2 = new CheckBox();
            this.chkRankZhanliXialv_Get3 = new CheckBox();
            this.chkRankZhanliXialv_Get4 = new CheckBox();
            this.chkRankZhanliXialv_Get5 = new CheckBox();
            this.chkXialvDuanweiQueryScore = new CheckBox();
            this.dtAutoTaskSetBangHuiBossKillTimeEnd = new DateTimePicker();
            this.dtAutoTaskSetBangHuiBossKillTimeStart = new DateTimePicker();
            this.dtAutoTaskSetBangHuiBossOpenTime = new DateTimePicker();
            this.dtAutoTaskSetBangHuiTimeout = new DateTimePicker();
            this.dtAutoTaskSetEscortYunbiaoTime1End = new DateTimePicker();
            this.dtAutoTaskSetEscortYunbiaoTime1Start = new DateTimePicker();
            this.dtAutoTaskSetEscortYunbiaoTime2End = new DateTimePicker();
            this.dtAutoTaskSetEscortYunbiaoTime2Start = new DateTimePicker();
            this.dtAutoTaskSetFBStartTime = new DateTimePicker();
            this.dtAutoTaskSetGhookOfflineNoTime101 = new DateTimePicker();
            this.dtAutoTaskSetGhookOfflineNoTime102 = new DateTimePicker();
            this.dtAutoTaskSetKillBeastStartTime = new DateTimePicker();
            this.dtAutoTaskSetTopListStartTime = new DateTimePicker();
            this.dtAutoTaskSetXialvZhaomuTime1end = new DateTimePicker();
            this.dtAutoTaskSetXialvZhaomuTime1start = new DateTimePicker();
            this.dtAutoTaskSetZhanxiaStartTime = new DateTimePicker();
            this.labAutoTaskClearLog = new Label();
            this.labAutoTaskFastSetInfo = new Label();
            this.labAutoTaskListSelectAll = new Label();
            this.labAutoTaskListSelectAllCancel = new Label();
            this.labAutoTaskOpenLog = new Label();
            this.labAutoTaskOpenLogFile = new Label();
            this.labAutoTaskSaveLog = new Label();
            this.labAutoTaskSetEscortJiebiaoGoFriend = new Label();
            this.labAutoTaskSetFBListRefresh = new Label();
            this.labAutoTaskSetKungfuNeigongSelectAll = new Label();
            this.labAutoTaskSetKungfuNeigongSelectCancel = new Label();
            this.labAutoTaskSetKungfuRefresh = new Label();
            this.labAutoTaskSetKungfuWaigongCancel = new Label();
            this.labAutoTaskSetKungfuWaigongSelectAll = new Label();
            this.labAutoTaskSetTopListRongyuMax = new Label();
            this.labAutoTaskSetTopListRongyuShopListRefresh = new Label();
            this.labAutoTaskSetXialvDuanweiMoney1 = new Label();
            this.labAutoTaskSetXialvDuanweiMoney2 = new Label();
            this.labAutoTaskSetXialvDuanweiMoney3 = new Label();
            this.labAutoTaskSetXialvDuanweiMoney4 = new Label();
            this.labAutoTaskSetXialvDuanweiNum = new Label();
            this.labAutoTaskSetXialvRefresh = new Label();
            this.labAutoTaskSetXialvZhaomuGetNum = new Label();
            this.labAutoTaskSetZhanxiaNum = new Label();
            this.labAutoTaskSetZhanxiaRefresh = new Label();
            this.labAutoTaskStatDataClear = new Label();
            this.labAutoTaskStatExp = new Label();
            this.labAutoTaskStatExpDay = new Label();
            this.labAutoTaskStatGanwu = new Label();
            this.labAutoTaskStatGanwuDay = new Label();
            this.labAutoTaskStatGold = new Label();
            this.labAutoTaskStatGoldDay = new Label();
            this.labAutoTaskStatSilver = new Label();
            this.labAutoTaskStatSilverDay = new Label();
            this.labAutoTaskStatTime = new Label();
            this.labAutoTaskTxt = new Label();
            this.labBagLogClear = new Label();
            this.labBagNum = new Label();
            this.labBagRefresh = new Label();
            this.labBangHuiGanwuchiRefresh = new Label();
            this.labBangHuiGanwuchiRewardNum = new Label();
            this.labBangHuiGanwuchiRewardTxt = new Label();
            this.labBangHuiGanwuchiSize = new Label();
            this.labBangHuiInfoExp = new Label();
            this.labBangHuiInfoGongxian = new Label();
            this.labBangHuiInfoLevel = new Label();
            this.labBangHuiInfoMaster = new Label();
            this.labBangHuiInfoMoney = new Label();
            this.labBangHuiInfoName = new Label();
            this.labBangHuiInfoNum = new Label();
            this.labBangHuiInfoRefresh = new Label();
            this.labBangHuiInfoTop = new Label();
            this.labBangHuiJubaopenLasttime = new Label();
            this.labBangHuiJubaopenLasttimeTxt = new Label();
            this.labBangHuiJubaopenNum = new Label();
            this.labBangHuiJubaopenRefresh = new Label();
            this.labBangHuiJubaopenRewardTxt = new Label();
            this.labBangHuiJubaopenVS1 = new Label();
            this.labBangHuiJubaopenVS2 = new Label();
            this.labBangHuiLogClear = new Label();
            this.labBangHuiPlayerListRefresh = new Label();
            this.labBangHuiTaskLasttime = new Label();
            this.labBangHuiTaskLasttimeRefresh = new Label();
            this.labBangHuiTaskNum = new Label();
            this.labBangHuiTaskRefresh = new Label();
            this.labBangHuiTaskScore = new Label();
            this.labBangHuiTaskScoreRewadTxt = new Label();
            this.labBangHuiTaskZhuti = new Label();
            this.labBangHuiZhuxiangtaiRefresh = new Label();
            this.labBangHuiZhuxiangtaiTxt = new Label();
            this.labBanghuiBossBackKillLastName = new Label();
            this.labBanghuiBossBackKillLastZhiwu = new Label();
            this.labBanghuiBossKillCd = new Label();
            this.labBanghuiBossKillClearCd = new Label();
            this.labBanghuiBossKillHp = new Label();
            this.labBanghuiBossKillHp2 = new Label();
            this.labBanghuiBossKillLasttime = new Label();
            this.labBanghuiBossKillLogRefresh = new Label();
            this.labBanghuiBossKillRefresh = new Label();
            this.labBanghuiBossKillRewardGanwu = new Label();
            this.labBanghuiBossKillRewardSilver = new Label();
            this.labBanghuiBossNum = new Label();
            this.labBanghuiBossOpenMoney = new Label();
            this.labBanghuiBossOpenTxt = new Label();
            this.labBanghuiBossRefresh = new Label();
            this.labBanghuiBossRewardTxt = new Label();
            this.labBaseBanghui = new Label();
            this.labBaseBaoji = new Label();
            this.labBaseBili = new Label();
            this.labBaseChenghao = new Label();
            this.labBaseDaoxin = new Label();
            this.labBaseDaoxinMax = new Label();
            this.labBaseExp = new Label();
            this.labBaseGanwu = new Label();
            this.labBaseGengu = new Label();
            this.labBaseGold = new Label();
            this.labBaseHp = new Label();
            this.labBaseJingjie = new Label();
            this.labBaseJingu = new Label();
            this.labBaseLevel = new Label();
            this.labBaseMingzhong = new Label();
            this.labBaseNeifang = new Label();
            this.labBaseNeigongMax = new Label();
            this.labBaseNeigongMin = new Label();
            this.labBaseNeili = new Label();
            this.labBaseRenxing = new Label();
            this.labBaseShanbi = new Label();
            this.labBaseSilver = new Label();
            this.labBaseSudu = new Label();
            this.labBaseTili = new Label();
            this.labBaseTiliMax = new Label();
            this.labBaseTizhi = new Label();
            this.labBaseUsername = new Label();
            this.labBaseVip = new Label();
            this.labBaseWaifang = new Label();
            this.labBaseWaigongMax = new Label();
            this.labBaseWaigongMin = new Label();
            this.labBaseXiaming = new Label();
            this.labBaseZhanli = new Label();
            this.labBaseZhiye = new Label();
            this.labBedExp = new Label();
            this.labBedExpMin = new Label();
            this.labBedInfoTxt = new Label();
            this.labBedInfoTxt2 = new Label();
            this.labBedJiachen1 = new Label();
            this.labBedJiachen2 = new Label();
            this.labBedLasttime = new Label();
            this.labBedLevel = new Label();
            this.labBedLogAllRefresh = new Label();
            this.labBedLogClear = new Label();
            this.labBedNum = new Label();
            this.labBedRoomRefresh = new Label();
            this.labBedRoomid = new Label();
            this.labBedSocketStatus = new Label();
            this.labBedStatus = new Label();
            this.labBedZhushiLasttime = new Label();
            this.labBedcdlasttime = new Label();
            this.labChatClearList = new Label();
            this.labChatInfoTxt = new Label();
            this.labChatSocketStatus = new Label();
            this.labDayLogClear = new Label();
            this.labDebugInfoTxt = new Label();
            this.labDebugPlayer_InfoTxt = new Label();
            this.labDebugPlayer_LogClear = new Label();
            this.labEscortJiebiaoLastTime = new Label();
            this.labEscortLogClear = new Label();
            this.labEscortNumHubiao = new Label();
            this.labEscortNumJiebiao = new Label();
            this.labEscortNumStatYunbiao = new Label();
            this.labEscortNumYunbiao = new Label();
            this.labEscortSelectLevel = new Label();
            this.labEscortYunbiaoInfoForMeRefresh = new Label();
            this.labEscortYunbiaoLastTime = new Label();
            this.labEscortYunbiaoStatus = new Label();
            this.labEscortYunbiaoTimeTxt = new Label();
            this.labFBLogClear = new Label();
            this.labFBNum = new Label();
            this.labFBingName = new Label();
            this.labFBinging = new Label();
            this.labFriendDongtaiNum = new Label();
            this.labFriendDongtaiRefresh = new Label();
            this.labFriendHaoyouzhuheNum = new Label();
            this.labFriendHaoyouzhuheRefresh = new Label();
            this.labFriendHaoyouzhuheTxt = new Label();
            this.labFriendRefresh = new Label();
            this.labFudaiRewardRefresh = new Label();
            this.labGameTimeShow = new Label();
            this.labGetBagInfo = new Label();
            this.labGetBagInfo2 = new Label();
            this.labGetBangHuiInfo = new Label();
            this.labGetBangHuiInfo2 = new Label();
            this.labGetBaseInfo = new Label();
            this.labGetBaseInfo2 = new Label();
            this.labGetDayInfo = new Label();
            this.labGetDayInfo2 = new Label();
            this.labGetEscortInfo = new Label();
            this.labGetEscortInfo2 = new Label();
            this.labGetFBInfo = new Label();
            this.labGetFBInfo2 = new Label();
            this.labGetGhookInfo = new Label();
            this.labGetGhookInfo2 = new Label();
            this.labGetHouseInfo = new Label();
            this.labGetHouseInfo2 = new Label();
            this.labGetHuayuanInfo = new Label();
            this.labGetHuayuanInfo2 = new Label();
            this.labGetHunshiInfo = new Label();
            this.labGetHunshiInfo2 = new Label();
            this.labGetKillBeastInfo = new Label();
            this.labGetKillBeastInfo2 = new Label();
            this.labGetKungfuInfo = new Label();
            this.labGetKungfuInfo2 = new Label();
            this.labGetMailListPlayerInfo = new Label();
            this.labGetMailListPlayerInfo2 = new Label();
            this.labGetMailListSystemInfo = new Label();
            this.labGetMailListSystemInfo2 = new Label();
            this.labGetRankBanghuiLevelInfo = new Label();
            this.labGetRankBanghuiLevelInfo2 = new Label();
            this.labGetRankBanghuiMoneyInfo = new Label();
            this.labGetRankBanghuiMoneyInfo2 = new Label();
            this.labGetRankBanghuiNumInfo = new Label();
            this.labGetRankBanghuiNumInfo2 = new Label();
            this.labGetRankBangzhanInfo = new Label();
            this.labGetRankBangzhanInfo2 = new Label();
            this.labGetRankMizhenInfo = new Label();
            this.labGetRankMizhenInfo2 = new Label();
            this.labGetRankPlayerLevelInfo = new Label();
            this.labGetRankPlayerLevelInfo2 = new Label();
            this.labGetRankPlayerShenwangInfo = new Label();
            this.labGetRankPlayerShenwangInfo2 = new Label();
            this.labGetRankPlayerTopListInfo = new Label();
            this.labGetRankPlayerTopListInfo2 = new Label();
            this.labGetRankPlayerVipInfo = new Label();
            this.labGetRankPlayerVipInfo2 = new Label();
            this.labGetRankPlayerXianhuaInfo = new Label();
            this.labGetRankPlayerXianhuaInfo2 = new Label();
            this.labGetRankPlayerZhanxiaInfo = new Label();
            this.labGetRankPlayerZhanxiaInfo2 = new Label();
            this.labGetRankZhanliAllInfo = new Label();
            this.labGetRankZhanliAllInfo2 = new Label();
            this.labGetRankZhanliBeastInfo = new Label();
            this.labGetRankZhanliBeastInfo2 = new Label();
            this.labGetRankZhanliKungfuInfo = new Label();
            this.labGetRankZhanliKungfuInfo2 = new Label();
            this.labGetRankZhanliXialvInfo = new Label();
            this.labGetRankZhanliXialvInfo2 = new Label();
            this.labGetShopObject2 = new Label();
            this.labGetTaskInfo = new Label();
            this.labGetTaskInfo2 = new Label();
            this.labGetTopListInfo = new Label();
            this.labGetTopListInfo2 = new Label();
            this.labGetXialvInfo = new Label();
            this.labGetXialvInfo2 = new Label();
            this.labGetZhanxiaInfo = new Label();
            this.labGetZhanxiaInfo2 = new Label();
            this.labGhookLogClear = new Label();
            this.labGhookOfflineRefresh = new Label();
            this.labGhookOfflineRoomAddTime = new Label();
            this.labGhookOfflineRoomExp = new Label();
            this.labGhookOfflineRoomGanwu = new Label();
            this.labGhookOfflineRoomJiachengMaster = new Label();
            this.labGhookOfflineRoomJiachengMaxnum = new Label();
            this.labGhookOfflineRoomJiachengRenou = new Label();
            this.labGhookOfflineRoomLasttime = new Label();
            this.labGhookOfflineRoomLasttimeJiemeng = new Label();
            this.labGhookOfflineRoomLevel = new Label();
            this.labGhookOfflineRoomListNum = new Label();
            this.labGhookOfflineRoomListRefresh = new Label();
            this.labGhookOfflineRoomMaster = new Label();
            this.labGhookOfflineRoomModifyPwd = new Label();
            this.labGhookOfflineRoomName = new Label();
            this.labGhookOfflineRoomNum = new Label();
            this.labGhookOfflineRoomTime = new Label();
            this.labGhookOfflineRoomXiaolv = new Label();
            this.labGhookOfflineStatus = new Label();
            this.labGhookOnlineLasttime = new Label();
            this.labGhookOnlineRefresh = new Label();
            this.labGhookOnlineStatus = new Label();
            this.labHouseAnmoNum = new Label();
            this.labHouseAnmoRefresh = new Label();
            this.labHouseAnmoTime = new Label();
            this.labHouseBaseType = new Label();
            this.labHouseCaidieNum = new Label();
            this.labHouseCaidieTime = new Label();
            this.labHouseDaozeiHouseNum = new Label();
            this.labHouseDaozeiNum = new Label();
            this.labHouseFishExp = new Label();
            this.labHouseFishGoldNum = new Label();
            this.labHouseFishGoldToSilver = new Label();
            this.labHouseFishLevel = new Label();
            this.labHouseFishNum = new Label();
            this.labHouseFishRefresh = new Label();
            this.labHouseFishShouhuo = new Label();
            this.labHouseFishTime = new Label();
            this.labHouseFriendNum = new Label();
            this.labHouseJiepu3Hudonglasttime = new Label();
            this.labHouseJiepu3Master = new Label();
            this.labHouseJiepuNum = new Label();
            this.labHouseJiepuRefresh = new Label();
            this.labHouseJiepuTime = new Label();
            this.labHouseJiepuUpdate = new Label();
            this.labHouseLogClear = new Label();
            this.labHouseTreeNum = new Label();
            this.labHouseTreeRefresh = new Label();
            this.labHouseXianHuaHouseNum = new Label();
            this.labHouseXianHuaNum = new Label();
            this.labHouseYanyiJiaganwu = new Label();
            this.labHouseYanyiNum = new Label();
            this.labHouseYanyiOkvalue = new Label();
            this.labHouseYanyiRefresh = new Label();
            this.labHouseYanyiTime = new Label();
            this.labHouseYanyiXinqin = new Label();
            this.labHuayuanBaseType = new Label();
            this.labHuayuanLogClear = new Label();
            this.labHuayuanPuyiHuanpaiGold = new Label();
            this.labHuayuanPuyiNum = new Label();
            this.labHuayuanPuyiPai1 = new Label();
            this.labHuayuanPuyiPai2 = new Label();
            this.labHuayuanPuyiPai3 = new Label();
            this.labHuayuanPuyiPai4 = new Label();
            this.labHuayuanPuyiPai5 = new Label();
            this.labHuayuanPuyiPaixin = new Label();
            this.labHuayuanPuyiRefresh = new Label();
            this.labHuayuanPuyiRewardExp = new Label();
            this.labHuayuanPuyiRewardGanwu = new Label();
            this.labHuayuanZhuoqiBaseRefresh = new Label();
            this.labHuayuanZhuoqiFuwenRefresh = new Label();
            this.labHuayuanZhuoqiJiaohuClearLasttime = new Label();
            this.labHuayuanZhuoqiJiaohuRefresh = new Label();
            this.labHuayuanZhuoqiLevelRefresh = new Label();
            this.labHuayuanZhuoqiRefresh = new Label();
            this.labHuayuanZhuoqiSkillRefresh = new Label();
            this.labHuayuanZuoqiBaseLevel = new Label();
            this.labHuayuanZuoqiBaseName = new Label();
            this.labHuayuanZuoqiBaseStatus = new Label();
            this.labHuayuanZuoqiBaseZhanli = new Label();
            this.labHuayuanZuoqiBaseZizhi = new Label();
            this.labHuayuanZuoqiFangxiang1 = new Label();
            this.labHuayuanZuoqiFangxiang2 = new Label();
            this.labHuayuanZuoqiFangxiang3 = new Label();
            this.labHuayuanZuoqiFangxiang4 = new Label();
            this.labHuayuanZuoqiFangxiang5 = new Label();
            this.labHuayuanZuoqiFuwenExp1 = new Label();
            this.labHuayuanZuoqiFuwenExp2 = new Label();
            this.labHuayuanZuoqiFuwenExp3 = new Label();
            this.labHuayuanZuoqiFuwenExp4 = new Label();
            this.labHuayuanZuoqiFuwenExp5 = new Label();
            this.labHuayuanZuoqiFuwenJiacheng1 = new Label();
            this.labHuayuanZuoqiFuwenJiacheng2 = new Label();
            this.labHuayuanZuoqiFuwenJiacheng3 = new Label();
            this.labHuayuanZuoqiFuwenJiacheng4 = new Label();
            this.labHuayuanZuoqiFuwenJiacheng5 = new Label();
            this.labHuayuanZuoqiFuwenLasttime = new Label();
            this.labHuayuanZuoqiFuwenLevel1 = new Label();
            this.labHuayuanZuoqiFuwenLevel2 = new Label();
            this.labHuayuanZuoqiFuwenLevel3 = new Label();
            this.labHuayuanZuoqiFuwenLevel4 = new Label();
            this.labHuayuanZuoqiFuwenLevel5 = new Label();
            this.labHuayuanZuoqiFuwenNum = new Label();
            this.labHuayuanZuoqiFuwenZhuti = new Label();
            this.labHuayuanZuoqiJiaohuLasttime = new Label();
            this.labHuayuanZuoqiJiaohuNum = new Label();
            this.labHuayuanZuoqiJiaohuValue1 = new Label();
            this.labHuayuanZuoqiJiaohuValue2 = new Label();
            this.labHuayuanZuoqiJiaohuValue3 = new Label();
            this.labHuayuanZuoqiJiaohuValue4 = new Label();
            this.labHuayuanZuoqiJiaohuValue5 = new Label();
            this.labHuayuanZuoqiLevelHunNum = new Label();
            this.labHuayuanZuoqiLevelJiacheng1 = new Label();
            this.labHuayuanZuoqiLevelJiacheng2 = new Label();
            this.labHuayuanZuoqiLevelJiacheng3 = new Label();
            this.labHuayuanZuoqiLevelJiacheng4 = new Label();
            this.labHuayuanZuoqiLevelJiacheng5 = new Label();
            this.labHuayuanZuoqiLevelJiachengNext1 = new Label();
            this.labHuayuanZuoqiLevelJiachengNext2 = new Label();
            this.labHuayuanZuoqiLevelJiachengNext3 = new Label();
            this.labHuayuanZuoqiLevelJiachengNext4 = new Label();
            this.labHuayuanZuoqiLevelJiachengNext5 = new Label();
            this.labHuayuanZuoqiLevelUpHunNum = new Label();
            this.labHuayuanZuoqiSkillLevel1 = new Label();
            this.labHuayuanZuoqiSkillLevel2 = new Label();
            this.labHuayuanZuoqiSkillLevel3 = new Label();
            this.labHunshiBao1NumStat = new Label();
            this.labHunshiBao2NumStat = new Label();
            this.labHunshiLogClear = new Label();
            this.labHunshiPuhunNum = new Label();
            this.labHunshiPuhunNumStat = new Label();
            this.labHunshiPuhunShuipianNum = new Label();
            this.labHunshiPuhunSilver = new Label();
            this.labHuoyaoRewardDayNum = new Label();
            this.labHuoyaoRewardDayTxt = new Label();
            this.labHuoyaoRewardLevel = new Label();
            this.labHuoyaoRewardNum = new Label();
            this.labHuoyaoRewardRefresh = new Label();
            this.labHuoyaoRewardUpTxt = new Label();
            this.labKillBeastLasttime = new Label();
            this.labKillBeastLogClear = new Label();
            this.labKillBeastNum = new Label();
            this.labKillBeastPeiFangCol = new Label();
            this.labKillBeastPeiFangRow = new Label();
            this.labKillBeastShuiPian1 = new Label();
            this.labKillBeastShuiPian2 = new Label();
            this.labKillBeastShuiPian3 = new Label();
            this.labKillBeastShuiPian4 = new Label();
            this.labKillBeastShuiPian5 = new Label();
            this.labKillBeastShuiPian6 = new Label();
            this.labKillBeastShuiPian7 = new Label();
            this.labKillBeastShuiPian8 = new Label();
            this.labKillBeastShuiPian9 = new Label();
            this.labKillBeastUpdate = new Label();
            this.labKuafuZhengbaCanbaiNum = new Label();
            this.labKuafuZhengbaCanbaiTxt = new Label();
            this.labKuafuZhengbaJiacheng = new Label();
            this.labKuafuZhengbaRefresh = new Label();
            this.labKungfuBaseGanwu = new Label();
            this.labKungfuBaseJingjie = new Label();
            this.labKungfuBaseNum = new Label();
            this.labKungfuBaseZhanli = new Label();
            this.labKungfuLasttime1Clear = new Label();
            this.labKungfuLasttime2Clear = new Label();
            this.labKungfuLasttime3Clear = new Label();
            this.labKungfuLasttime4Clear = new Label();
            this.labKungfuLogClear = new Label();
            this.labKungfuSet1Clear = new Label();
            this.labKungfuSet1Level = new Label();
            this.labKungfuSet1Name = new Label();
            this.labKungfuSet2Clear = new Label();
            this.labKungfuSet2Level = new Label();
            this.labKungfuSet2Name = new Label();
            this.labKungfuSet3Clear = new Label();
            this.labKungfuSet3Level = new Label();
            this.labKungfuSet3Name = new Label();
            this.labKungfuSet4Clear = new Label();
            this.labKungfuSet4Level = new Label();
            this.labKungfuSet4Name = new Label();
            this.labLoginRewardLastTime = new Label();
            this.labLoginRewardNum = new Label();
            this.labLoginRewardRefresh = new Label();
            this.labLoginRewardSign = new Label();
            this.labMailListPlayerNum = new Label();
            this.labMailListSystemNum = new Label();
            this.labMailSendBatLogClear = new Label();
            this.labMailSendFriendListRefresh = new Label();
            this.labMailSendInfo = new Label();
            this.labRankBanghuiLevel_Top = new Label();
            this.labRankBanghuiLevel_TopShow = new Label();
            this.labRankBanghuiMoney_Top = new Label();
            this.labRankBanghuiMoney_TopShow = new Label();
            this.labRankBanghuiNum_Top = new Label();
            this.labRankBanghuiNum_TopShow = new Label();
            this.labRankMizhen_Top = new Label();
            this.labRankMizhen_TopShow = new Label();
            this.labRankPlayerLevel_Top = new Label();
            this.labRankPlayerLevel_TopShow = new Label();
            this.labRankPlayerShenwang_Top = new Label();
            this.labRankPlayerShenwang_TopShow = new Label();
            this.labRankPlayerTopList_Top = new Label();
            this.labRankPlayerTopList_TopShow = new Label();
            this.labRankPlayerXianhua_Top = new Label();
            this.labRankPlayerXianhua_TopShow = new Label();
            this.labRankPlayerZhanxia_Top = new Label();
            this.labRankPlayerZhanxia_TopShow = new Label();
            this.labRankZhanliAll_Top = new Label();
            this.labRankZhanliAll_TopShow = new Label();
            this.labRankZhanliBeast_Top = new Label();
            this.labRankZhanliBeast_TopShow = new Label();
            this.labRankZhanliKungfu_Top = new Label();
            this.labRankZhanliKungfu_TopShow = new Label();
            this.labRankZhanliXialv_Top = new Label();
            this.labRankZhanliXialv_TopShow = new Label();
            this.labShenbingExp = new Label();
            this.labShenbingExpAdd = new Label();
            this.labShenbingJingjie = new Label();
            this.labShenbingName = new Label();
            this.labShenbingPingzhi = new Label();
            this.labShenbingRefresh = new Label();
            this.labShenbingSkill = new Label();
            this.labShenbingTieji = new Label();
            this.labShenbingYinheng = new Label();
            this.labShenbingZhanli = new Label();
            this.labShopJhqy2 = new Label();
            this.labShopJhqyDaoxinGold = new Label();
            this.labShopJhqyDaoxinNum = new Label();
            this.labShopJhqyDaoxinValue = new Label();
            this.labShopJhqyGanwuGold = new Label();
            this.labShopJhqyGanwuNum = new Label();
            this.labShopJhqyGanwuValue = new Label();
            this.labStorageNum = new Label();
            this.labStorageRefresh = new Label();
            this.labTaskDayNum = new Label();
            this.labTaskDayRefresh = new Label();
            this.labTaskDayUpdate = new Label();
            this.labTaskDaylasttime = new Label();
            this.labTaskDireName = new Label();
            this.labTaskDireNum = new Label();
            this.labTaskLogClear = new Label();
            this.labTianguanInfoTxt = new Label();
            this.labTianguanInfoTxt2 = new Label();
            this.labTianguanJf_Clear = new Label();
            this.labTianguanJf_Fuhuo = new Label();
            this.labTianguanJf_Refresh = new Label();
            this.labTianguanLogClear = new Label();
            this.labTianguanNum = new Label();
            this.labTianguanOpenNum = new Label();
            this.labTianguanScore = new Label();
            this.labTopListBirdName = new Label();
            this.labTopListChenhao = new Label();
            this.labTopListLasttime = new Label();
            this.labTopListLianshen = new Label();
            this.labTopListLogClear = new Label();
            this.labTopListNum = new Label();
            this.labTopListRank = new Label();
            this.labTopListRankHighest = new Label();
            this.labTopListRewardLasttime = new Label();
            this.labTopListRewardTxt = new Label();
            this.labTopListRongyu = new Label();
            this.labTopListShenjia = new Label();
            this.labTopListShenwang = new Label();
            this.labVcardChenzhangjili = new Label();
            this.labVcardChenzhangsudu = new Label();
            this.labVcardChenzhangzhi = new Label();
            this.labVcardExpiretime = new Label();
            this.labVcardLevel = new Label();
            this.labVcardRefresh = new Label();
            this.labVcardStatus = new Label();
            this.labWulinShenghuiHufaActionTxt = new Label();
            this.labWulinShenghuiHufaActionTxt2 = new Label();
            this.labWulinShenghuiHufaExp = new Label();
            this.labWulinShenghuiHufaRenqi = new Label();
            this.labWulinShenghuiHufaRewardNum = new Label();
            this.labWulinShenghuiHufaShenwang = new Label();
            this.labWulinShenghuiMengzhuActionTxt = new Label();
            this.labWulinShenghuiMengzhuActionTxt2 = new Label();
            this.labWulinShenghuiMengzhuExp = new Label();
            this.labWulinShenghuiMengzhuRenqi = new Label();
            this.labWulinShenghuiMengzhuRewardNum = new Label();
            this.labWulinShenghuiMengzhuShenwang = new Label();
            this.labWulinShenghuiRefresh = new Label();
            this.labWulinShenghuiShenrenActionTxt = new Label();
            this.labWulinShenghuiShenrenActionTxt2 = new Label();
            this.labWulinShenghuiShenrenExp = new Label();
            this.labWulinShenghuiShenrenRenqi = new Label();
            this.labWulinShenghuiShenrenRewardNum = new Label();
            this.labWulinShenghuiShenrenShenwang = new Label();
            this.labWulinShenghuiTianwangActionTxt = new Label();
            this.labWulinShenghuiTianwangActionTxt2 = new Label();
            this.labWulinShenghuiTianwangExp = new Label();
            this.labWulinShenghuiTianwangRenqi = new Label();
            this.labWulinShenghuiTianwangRewardNum = new Label();
            this.labWulinShenghuiTianwangShenwang = new Label();
            this.labXialvClear = new Label();
            this.labXialvDuanweiChaoyue = new Label();
            this.labXialvDuanweiJingjie = new Label();
            this.labXialvDuanweiLevel = new Label();
            this.labXialvDuanweiMoney1 = new Label();
            this.labXialvDuanweiMoney2 = new Label();
            this.labXialvDuanweiMoney3 = new Label();
            this.labXialvDuanweiMoney4 = new Label();
            this.labXialvDuanweiNum = new Label();
            this.labXialvDuanweiRefresh = new Label();
            this.labXialvDuanweiScore = new Label();
            this.labXialvDuanweiShuxing_baoji = new Label();
            this.labXialvDuanweiShuxing_baoji2 = new Label();
            this.labXialvDuanweiShuxing_mingzhong = new Label();
            this.labXialvDuanweiShuxing_mingzhong2 = new Label();
            this.labXialvDuanweiShuxing_renxin = new Label();
            this.labXialvDuanweiShuxing_renxin2 = new Label();
            this.labXialvDuanweiShuxing_score = new Label();
            this.labXialvDuanweiShuxing_score2 = new Label();
            this.labXialvDuanweiShuxing_shanbi = new Label();
            this.labXialvDuanweiShuxing_shanbi2 = new Label();
            this.labXialvDuanweiShuxing_sudu = new Label();
            this.labXialvDuanweiShuxing_sudu2 = new Label();
            this.labXialvDuanweiXialvName = new Label();
            this.labXialvDuanweiXialvZhanli = new Label();
            this.labXialvHotelDesc = new Label();
            this.labXialvHotelGetNum = new Label();
            this.labXialvHotelLasttime = new Label();
            this.labXialvHotelRefresh = new Label();
            this.labXialvHotelSilver = new Label();
            this.labXialvHotelXiahun = new Label();
            this.labXialvNum = new Label();
            this.labXialvRefresh = new Label();
            this.labZhanxiaAddNum = new Label();
            this.labZhanxiaIngFreeNum = new Label();
            this.labZhanxiaIngHp = new Label();
            this.labZhanxiaIngName = new Label();
            this.labZhanxiaIngRefresh = new Label();
            this.labZhanxiaIngXing = new Label();
            this.labZhanxiaLogClear = new Label();
            this.labZhanxiaNum = new Label();
            this.labZhanxiaRefresh = new Label();
            this.labZhanxiaScore = new Label();
            this.labZhanxiaTop = new Label();
            this.label113 = new Label();
            this.label122 = new Label();
            this.labplInfoAutoCloseTxt = new Label();
            this.linkLabGoAutoTaskSetBase = new LinkLabel();
            this.linklabLoginInfoErrorTxt = new LinkLabel();
            this.lvAutoTaskList = new ListView();
            this.lvAutoTaskSetGhookOfflineRoomList = new ListView();
            this.lvAutoTaskSetKungfuNeigong = new ListView();
            this.lvAutoTaskSetKungfuWaigong = new ListView();
            this.lvAutoTaskSetXialvList = new ListView();
            this.lvBagList = new ListView();
            this.lvBangHuiPlayerList = new ListView();
            this.lvBangHuiTaskList = new ListViewNF();
            this.lvBangHuiTaskScoreTopList = new ListView();
            this.lvBanghuiBossBackKillTopList = new ListView();
            this.lvBanghuiBossKillTopList = new ListView();
            this.lvBedList = new ListView();
            this.lvEscortInfoForMe = new ListView();
            this.lvEscortJiebiaoObject = new ListView();
            this.lvFB = new ListView();
            this.lvFBing = new ListView();
            this.lvFriendDongtaiList = new ListView();
            this.lvFriendHaoyouzhuheList = new ListView();
            this.lvGhookOfflineRoomList = new ListView();
            this.lvGhookOfflineRoomPlayerList = new ListView();
            this.lvHouseFriendList = new ListView();
            this.lvHouseJiepu1 = new ListView();
            this.lvHouseJiepu2 = new ListView();
            this.lvHouseJiepu3 = new ListView();
            this.lvHouseTreeList = new ListView();
            this.lvHuayuanZuoqiFuwenList = new ListView();
            this.lvHunshiBao1List = new ListView();
            this.lvHunshiBao2List = new ListView();
            this.lvHunshiPuhunList = new ListView();
            this.lvKillBeast = new ListView();
            this.lvKuafuZhengbaList = new ListView();
            this.lvKungfuNeigong = new ListView();
            this.lvKungfuWaigong = new ListView();
            this.lvMailListPlayer = new ListView();
            this.lvMailListSystem = new ListView();
            this.lvRankBanghuiLevel = new ListView();
            this.lvRankBanghuiMoney = new ListView();
            this.lvRankBanghuiNum = new ListView();
            this.lvRankBangzhanLinan = new ListView();
            this.lvRankBangzhanLuoyang = new ListView();
            this.lvRankBangzhanXiangyang = new ListView();
            this.lvRankMizhen = new ListView();
            this.lvRankPlayerLevel = new ListView();
            this.lvRankPlayerShenwang = new ListView();
            this.lvRankPlayerTopList = new ListView();
            this.lvRankPlayerVip = new ListView();
            this.lvRankPlayerXianhua = new ListView();
            this.lvRankPlayerZhanxia = new ListView();
            this.lvRankZhanliAll = new ListView();
            this.lvRankZhanliBeast = new ListView();
            this.lvRankZhanliKungfu = new ListView();
            this.lvRankZhanliXialv = new ListView();
            this.lvShopObjectList = new ListView();
            this.lvShopRongyu = new ListView();
            this.lvStorageList = new ListView();
            this.lvTask = new ListView();
            this.lvTaskDayList = new ListView();
            this.lvTopList = new ListView();
            this.lvWulinShenghuiMengzhuList = new ListView();
            this.lvXialvHotelList = new ListView();
            this.lvXialvList = new ListView();
            this.lvZhanxia = new ListView();
            this.lvZhanxiaIng = new ListView();
            this.lvZhanxiaReward = new ListView();
            this.lvZhanxiaStatus = new ListView();
            this.p_webgo = new Button();
            this.p_webrefresh = new Button();
            this.p_webstop = new Button();
            this.panelWB = new Panel();
            this.plAutoTaskFastSet = new Panel();
            this.plAutoTaskFastSetBorder = new Panel();
            this.plEscortYunbiaoTime = new Panel();
            this.plEscortYunbiaoTimeForce = new Panel();
            this.plInfo = new Panel();
            this.progressBar = new ProgressBar();
            this.rAutoTaskSetGhookOfflineMode1 = new RadioButton();
            this.rAutoTaskSetGhookOfflineMode2 = new RadioButton();
            this.rAutoTaskSetXialvDuanweiMode1 = new RadioButton();
            this.rAutoTaskSetXialvDuanweiMode2 = new RadioButton();
            this.rAutoTaskSetXialvDuanweiMode3 = new RadioButton();
            this.rAutoTaskSetXialvDuanweiMode4 = new RadioButton();
            this.rAutoTaskSetXialvZhaomuMode1 = new RadioButton();
            this.rAutoTaskSetXialvZhaomuMode2 = new RadioButton();
            this.rAutoTaskSetZhanxiaMode1 = new RadioButton();
            this.rAutoTaskSetZhanxiaMode2 = new RadioButton();
            this.rXialvDuanweiMode1 = new RadioButton();
            this.rXialvDuanweiMode2 = new RadioButton();
            this.rXialvDuanweiMode3 = new RadioButton();
            this.rXialvDuanweiMode4 = new RadioButton();
            this.rbAutoTaskFastSetGetType1 = new RadioButton();
            this.rbAutoTaskFastSetGetType2 = new RadioButton();
            this.rbAutoTaskFastSetGetType3 = new RadioButton();
            this.rbAutoTaskFastSetGetType4 = new RadioButton();
            this.rbAutoTaskFastSetGetType5 = new RadioButton();
            this.rbAutoTaskFastSetPlayerType1 = new RadioButton();
            this.rbAutoTaskFastSetPlayerType2 = new RadioButton();
            this.rbAutoTaskFastSetPlayerType3 = new RadioButton();
            this.rbAutoTaskFastSetRunTime1 = new RadioButton();
            this.rbAutoTaskFastSetRunTime2 = new RadioButton();
            this.rbAutoTaskFastSetRunTime3 = new RadioButton();
            this.rbAutoTaskSetFBList = new RadioButton();
            this.rbAutoTaskSetFBList2 = new RadioButton();
            this.rbAutoTaskSetHunshiBaoAction1 = new RadioButton();
            this.rbAutoTaskSetHunshiBaoAction2 = new RadioButton();
            this.rbAutoTaskSetKungfuUpType1 = new RadioButton();
            this.rbAutoTaskSetKungfuUpType2 = new RadioButton();
            this.rbAutoTaskSetTianguanType1 = new RadioButton();
            this.rbAutoTaskSetTianguanType2 = new RadioButton();
            this.tAutoTaskLog = new TextBox();
            this.tAutoTaskSetBagFenjieLv1 = new NumericUpDown();
            this.tAutoTaskSetBagFenjieLv2 = new NumericUpDown();
            this.tAutoTaskSetBagFenjieLv3 = new NumericUpDown();
            this.tAutoTaskSetBagFenjieLv4 = new NumericUpDown();
            this.tAutoTaskSetBagSellItemNameList = new TextBox();
            this.tAutoTaskSetBagTime = new NumericUpDown();
            this.tAutoTaskSetBagToStorageItemNameList = new TextBox();
            this.tAutoTaskSetBagUseItemNameList = new TextBox();
            this.tAutoTaskSetBedCheckTime = new NumericUpDown();
            this.tAutoTaskSetBedWaitTimeExitRoom = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoPlayerLevel = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoPlayerShengwang = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoPlayerSilver = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoPlayerZhanli = new NumericUpDown();
            this.tAutoTaskSetEscortJiebiaoWhiteList = new TextBox();
            this.tAutoTaskSetFishDiaoyidiaoNum = new NumericUpDown();
            this.tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime = new NumericUpDown();
            this.tAutoTaskSetGhookOfflineRoomMaster_RoomPwd = new TextBox();
            this.tAutoTaskSetGhookOfflineRoom_Id = new TextBox();
            this.tAutoTaskSetGhookOfflineRoom_Name = new TextBox();
            this.tAutoTaskSetGhookOfflineRoom_Pwd = new TextBox();
            this.tAutoTaskSetHuayuanPuyiGoldNum = new NumericUpDown();
            this.tAutoTaskSetJiepuEnemyLevel = new NumericUpDown();
            this.tAutoTaskSetJiepuEnemyZhanli = new NumericUpDown();
            this.tAutoTaskSetJiepuGoldNum = new NumericUpDown();
            this.tAutoTaskSetShopJhqyDaoxinNum = new NumericUpDown();
            this.tAutoTaskSetShopJhqyGanwuNum = new NumericUpDown();
            this.tAutoTaskSetXialvDuanweiMoreNum = new NumericUpDown();
            this.tAutoTaskSetXialvZhaomuMoreNum = new NumericUpDown();
            this.tAutoTaskSetZhanxiaGoldNum = new NumericUpDown();
            this.tAutoTaskSetZhanxiaKillNum = new NumericUpDown();
            this.tBagLog = new TextBox();
            this.tBangHuiInfoDesc = new TextBox();
            this.tBangHuiJubaopenDuobaoLog = new TextBox();
            this.tBangHuiLog = new TextBox();
            this.tBanghuiBossKillLog_All = new TextBox();
            this.tBanghuiBossKillLog_Player = new TextBox();
            this.tBedLog = new TextBox();
            this.tBedLog_All = new TextBox();
            this.tBedRoomid = new TextBox();
            this.tChatList = new TextBox();
            this.tDayLog = new TextBox();
            this.tDebugLog = new TextBox();
            this.tDebugMapId = new TextBox();
            this.tDebugPlayer_Command_Url1 = new TextBox();
            this.tDebugPlayer_Command_Url2 = new TextBox();
            this.tDebugPlayer_Content = new TextBox();
            this.tDebugPlayer_GetData_Sid = new TextBox();
            this.tDebugPlayer_GetData_Uid = new TextBox();
            this.tDebugPlayer_Log = new TextBox();
            this.tDebugPlayer_Set_Bagactiontime = new NumericUpDown();
            this.tDebugPlayer_Set_Bagbuyitemname = new TextBox();
            this.tDebugPlayer_Set_Bagbuyitemnum = new NumericUpDown();
            this.tDebugPlayer_Source_ReUrl = new TextBox();
            this.tDebugPlayer_Url = new TextBox();
            this.tDebugSid = new TextBox();
            this.tDebugUid = new TextBox();
            this.tDebug_Cookies_Url = new TextBox();
            this.tDebug_Cookies_Value = new TextBox();
            this.tDebug_FxSelectFile = new TextBox();
            this.tDebug_GetSource_Content = new TextBox();
            this.tDebug_GetSource_Url = new TextBox();
            this.tDebug_SelectAddLogTxt = new TextBox();
            this.tDebug_Socket_ChatIp = new TextBox();
            this.tDebug_Socket_ChatPort = new TextBox();
            this.tDebug_Socket_ChatTxt = new TextBox();
            this.tDebug_token_sid = new TextBox();
            this.tDebug_token_str1 = new TextBox();
            this.tDebug_token_time = new TextBox();
            this.tDebug_token_txt = new TextBox();
            this.tEscortLog = new TextBox();
            this.tFBLog = new TextBox();
            this.tGhookLog = new TextBox();
            this.tGhookOfflineEnterRoomId = new TextBox();
            this.tGhookOfflineEnterRoomName = new TextBox();
            this.tGhookOfflineEnterRoomPwd = new TextBox();
            this.tGhookOfflineRoomPwd = new TextBox();
            this.tHouseLog = new TextBox();
            this.tHuayuanLog = new TextBox();
            this.tHunshiLog = new TextBox();
            this.tKillBeastLog = new TextBox();
            this.tKungfuLog = new TextBox();
            this.tMailSendBatContent = new TextBox();
            this.tMailSendBatTitle = new TextBox();
            this.tMailSendBatToName = new TextBox();
            this.tMailSendContent = new TextBox();
            this.tMailSendTitle = new TextBox();
            this.tMailSendToName = new TextBox();
            this.tMainShow = new RichTextBox();
            this.tTianguanLog_All = new TextBox();
            this.tTianguanLog_Player = new TextBox();
            this.tTopListLog = new TextBox();
            this.tXialvLog = new TextBox();
            this.tZhanxiaLog = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.PopMenuTaskDay = new ContextMenuStrip(this.components);
            this.popMenuAutoTaskList = new ContextMenuStrip(this.components);
            this.popMenuAutoTaskSetGhookOfflineRoomList = new ContextMenuStrip(this.components);
            this.popMenuBag = new ContextMenuStrip(this.components);
            this.popMenuBangHuiTask = new ContextMenuStrip(this.components);
            this.popMenuBed = new ContextMenuStrip(this.components);
            this.popMenuEscortInfoForMe = new ContextMenuStrip(this.components);
            this.popMenuEscortJiebiaoObject = new ContextMenuStrip(this.components);
            this.popMenuFB = new ContextMenuStrip(this.components);
            this.popMenuFBing = new ContextMenuStrip(this.components);
            this.popMenuFriendDongtai = new ContextMenuStrip(this.components);
            this.popMenuGhookOfflineRoomList = new ContextMenuStrip(this.components);
            this.popMenuGhookOfflineRoomPlayerList = new ContextMenuStrip(this.components);
            this.popMenuHouseFriendList = new ContextMenuStrip(this.components);
            this.popMenuHouseJiepu1 = new ContextMenuStrip(this.components);
            this.popMenuHouseJiepu2 = new ContextMenuStrip(this.components);
            this.popMenuHouseJiepu3 = new ContextMenuStrip(this.components);
            this.popMenuHouseTreeList = new ContextMenuStrip(this.components);
            this.popMenuHuayuanZuoqiFuwenList = new ContextMenuStrip(this.components);
            this.popMenuHunshiPuhunList = new ContextMenuStrip(this.components);
            this.popMenuKillBeast = new ContextMenuStrip(this.components);
            this.popMenuKungfuNeigong = new ContextMenuStrip(this.components);
            this.popMenuKungfuWaigong = new ContextMenuStrip(this.components);
            this.popMenuMailListPlayer = new ContextMenuStrip(this.components);
            this.popMenuMailListSystem = new ContextMenuStrip(this.components);
            this.popMenuMenu = new ContextMenuStrip(this.components);
            this.popMenuRankBanghuiLevel = new ContextMenuStrip(this.components);
            this.popMenuRankPlayerLevel = new ContextMenuStrip(this.components);
            this.popMenuShopRongyu = new ContextMenuStrip(this.components);
            this.popMenuStorage = new ContextMenuStrip(this.components);
            this.popMenuTopList = new ContextMenuStrip(this.components);
            this.popMenuXialv = new ContextMenuStrip(this.components);
            this.mmSet = new ToolStripMenuItem();
            this.mmVip = new ToolStripMenuItem();
            this.mmHelp = new ToolStripMenuItem();
            this.popMenuBag_快速选择 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择 = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseAddJiebiaoWhiteList = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseCopyName = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseFishFeed = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseJidao = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseJiepuWork = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseJiepuZhuapu = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseJiepuZhuapu2 = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseMailSend = new ToolStripMenuItem();
            this.ToolStripMenuItem_HouseXianhua = new ToolStripMenuItem();
            this.ToolStripMenuItem_TreeDrop = new ToolStripMenuItem();
            this.ToolStripMenuItem_TreeGet = new ToolStripMenuItem();
            this.popMenuAutoTaskSetGhookOfflineRoomList_删除 = new ToolStripMenuItem();
            this.popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框 = new ToolStripMenuItem();
            this.popMenuBag_丢弃 = new ToolStripMenuItem();
            this.popMenuBag_使用 = new ToolStripMenuItem();
            this.popMenuBag_全部使用 = new ToolStripMenuItem();
            this.popMenuBag_出售 = new ToolStripMenuItem();
            this.popMenuBag_存入 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_丹药 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_宝物 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_宝石 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_宝箱 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_材料 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_特殊物品 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_礼包 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_秘籍 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_符印 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_纹身饰物 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_装备 = new ToolStripMenuItem();
            this.popMenuBag_快速选择_魂石 = new ToolStripMenuItem();
            this.popMenuBag_批量使用 = new ToolStripMenuItem();
            this.popMenuBag_拆分 = new ToolStripMenuItem();
            this.popMenuBag_拆分全部 = new ToolStripMenuItem();
            this.popMenuBag_添加到自定义使用物品列表 = new ToolStripMenuItem();
            this.popMenuBag_添加到自定义出售物品列表 = new ToolStripMenuItem();
            this.popMenuBag_添加到自定义存入物品列表 = new ToolStripMenuItem();
            this.popMenuBag_装备分解 = new ToolStripMenuItem();
            this.popMenuBangHuiTask_取消 = new ToolStripMenuItem();
            this.popMenuBangHuiTask_接受 = new ToolStripMenuItem();
            this.popMenuBangHuiTask_立即完成 = new ToolStripMenuItem();
            this.popMenuBangHuiTask_领取奖励 = new ToolStripMenuItem();
            this.popMenuBed_占据 = new ToolStripMenuItem();
            this.popMenuEscortInfoForMe_抢回 = new ToolStripMenuItem();
            this.popMenuEscortJiebiaoObject_劫镖 = new ToolStripMenuItem();
            this.popMenuFB_完成1次 = new ToolStripMenuItem();
            this.popMenuFB_完成5次 = new ToolStripMenuItem();
            this.popMenuFB_完成全部免体力次数 = new ToolStripMenuItem();
            this.popMenuFB_进入副本 = new ToolStripMenuItem();
            this.popMenuFBing_击杀 = new ToolStripMenuItem();
            this.popMenuFBing_进入传送门 = new ToolStripMenuItem();
            this.popMenuFriendDongtai_祝贺 = new ToolStripMenuItem();
            this.popMenuGhookOfflineRoomList_设置为挂机房间 = new ToolStripMenuItem();
            this.popMenuGhookOfflineRoomList_选择 = new ToolStripMenuItem();
            this.popMenuGhookOfflineRoomPlayerList_踢出房间 = new ToolStripMenuItem();
            this.popMenuHuayuanZuoqiFuwenList_拾取 = new ToolStripMenuItem();
            this.popMenuHunshiPuhunList_拾取 = new ToolStripMenuItem();
            this.popMenuKillBeast_击杀 = new ToolStripMenuItem();
            this.popMenuKillBeast_刷新 = new ToolStripMenuItem();
            this.popMenuKungfuNeigong_升级 = new ToolStripMenuItem();
            this.popMenuKungfuWaigong_升级 = new ToolStripMenuItem();
            this.popMenuKungfuWaigong_设置为招式1 = new ToolStripMenuItem();
            this.popMenuKungfuWaigong_设置为招式2 = new ToolStripMenuItem();
            this.popMenuKungfuWaigong_设置为招式3 = new ToolStripMenuItem();
            this.popMenuKungfuWaigong_设置为招式4 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_删除 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_复制全部 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_复制内容 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_复制发件人 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_复制标题 = new ToolStripMenuItem();
            this.popMenuMailListPlayer_读取内容 = new ToolStripMenuItem();
            this.popMenuMailListSystem_删除 = new ToolStripMenuItem();
            this.popMenuMailListSystem_复制全部 = new ToolStripMenuItem();
            this.popMenuMailListSystem_复制内容 = new ToolStripMenuItem();
            this.popMenuMailListSystem_复制发件人 = new ToolStripMenuItem();
            this.popMenuMailListSystem_复制标题 = new ToolStripMenuItem();
            this.popMenuMailListSystem_读取内容 = new ToolStripMenuItem();
            this.popMenuMenu_停止 = new ToolStripMenuItem();
            this.popMenuMenu_停止挂机 = new ToolStripMenuItem();
            this.popMenuMenu_刷新 = new ToolStripMenuItem();
            this.popMenuMenu_开始挂机 = new ToolStripMenuItem();
            this.popMenuMenu_登录精灵 = new ToolStripMenuItem();
            this.popMenuMenu_转到 = new ToolStripMenuItem();
            this.popMenuMenu_隐藏显示网页 = new ToolStripMenuItem();
            this.popMenuRankBanghuiLevel_复制帮主名称 = new ToolStripMenuItem();
            this.popMenuRankBanghuiLevel_复制帮会名称 = new ToolStripMenuItem();
            this.popMenuRankBanghuiLevel_申请加入 = new ToolStripMenuItem();
            this.popMenuRankPlayerLevel_写邮件 = new ToolStripMenuItem();
            this.popMenuRankPlayerLevel_加为好友 = new ToolStripMenuItem();
            this.popMenuRankPlayerLevel_复制名称 = new ToolStripMenuItem();
            this.popMenuShopRongyu_购买 = new ToolStripMenuItem();
            this.popMenuStorage_丢弃 = new ToolStripMenuItem();
            this.popMenuStorage_使用 = new ToolStripMenuItem();
            this.popMenuStorage_全部使用 = new ToolStripMenuItem();
            this.popMenuStorage_出售 = new ToolStripMenuItem();
            this.popMenuStorage_取出 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_丹药 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_宝物 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_宝石 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_宝箱 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_材料 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_特殊物品 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_礼包 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_秘籍 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_符印 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_纹身饰物 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_装备 = new ToolStripMenuItem();
            this.popMenuStorage_快速选择_魂石 = new ToolStripMenuItem();
            this.popMenuStorage_批量使用 = new ToolStripMenuItem();
            this.popMenuStorage_拆分 = new ToolStripMenuItem();
            this.popMenuStorage_拆分全部 = new ToolStripMenuItem();
            this.popMenuStorage_添加到自定义使用物品列表 = new ToolStripMenuItem();
            this.popMenuStorage_添加到自定义出售物品列表 = new ToolStripMenuItem();
            this.popMenuStorage_添加到自定义存入物品列表 = new ToolStripMenuItem();
            this.popMenuStorage_装备分解 = new ToolStripMenuItem();
            this.popMenuTopList_挑战10次 = new ToolStripMenuItem();
            this.popMenuTopList_挑战1次 = new ToolStripMenuItem();
            this.popMenuTopList_挑战5次 = new ToolStripMenuItem();
            this.popMenuTopList_挑战全部免体力次数 = new ToolStripMenuItem();
            this.popMenuXialv_培养段位 = new ToolStripMenuItem();
            this.popMenuXialv_归元 = new ToolStripMenuItem();
            this.popMenuXialv_放弃 = new ToolStripMenuItem();
            this.关于AToolStripMenuItem = new ToolStripMenuItem();
            this.官方网址一ToolStripMenuItem = new ToolStripMenuItem();
            this.官方网址二ToolStripMenuItem = new ToolStripMenuItem();
            this.帮助SToolStripMenuItem = new ToolStripMenuItem();
            this.弹窗设置ToolStripMenuItem = new ToolStripMenuItem();
            this.接受任务PopMenuTaskDay = new ToolStripMenuItem();
            this.放弃任务PopMenuTaskDay = new ToolStripMenuItem();
            this.更新说明toolStripMenuItem1 = new ToolStripMenuItem();
            this.查看角色注册信息ToolStripMenuItem = new ToolStripMenuItem();
            this.检查更新SToolStripMenuItem = new ToolStripMenuItem();
            this.窗体大小恢复ToolStripMenuItem = new ToolStripMenuItem();
            this.立即执行ToolStripMenuItem = new ToolStripMenuItem();
            this.立即结束PopMenuTaskDay = new ToolStripMenuItem();
            this.老板键ToolStripMenuItem = new ToolStripMenuItem();
            this.购买注册码ToolStripMenuItem = new ToolStripMenuItem();
            this.memuMain_ver = new ToolStripMenuItem();
            this.SuspendLayout();
            // msMain
            this.msMain.Items.AddRange(new ToolStripItem[] { this.mmSet, this.mmVip, this.mmHelp, this.memuMain_ver });
            this.msMain.Name = "msMain";
            this.mmSet.DropDownItems.AddRange(new ToolStripItem[] {
                this.弹窗设置ToolStripMenuItem, this.窗体大小恢复ToolStripMenuItem, this.老板键ToolStripMenuItem
            });
            this.mmSet.Text = "设置";
            this.mmVip.DropDownItems.AddRange(new ToolStripItem[] {
                this.查看角色注册信息ToolStripMenuItem, this.购买注册码ToolStripMenuItem
            });
            this.mmVip.Text = "会员";
            this.mmHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.关于AToolStripMenuItem, this.官方网址一ToolStripMenuItem, this.官方网址二ToolStripMenuItem,
                this.帮助SToolStripMenuItem, this.更新说明toolStripMenuItem1, this.检查更新SToolStripMenuItem
            });
            this.mmHelp.Text = "帮助";
            this.memuMain_ver.Name = "memuMain_ver";
            this.memuMain_ver.Text = "版本";
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.官方网址一ToolStripMenuItem.Text = "官方网址一";
            this.官方网址二ToolStripMenuItem.Text = "官方网址二";
            this.帮助SToolStripMenuItem.Text = "帮助(&S)";
            this.弹窗设置ToolStripMenuItem.Text = "弹窗设置";
            this.更新说明toolStripMenuItem1.Text = "更新说明";
            this.查看角色注册信息ToolStripMenuItem.Text = "查看角色注册信息";
            this.检查更新SToolStripMenuItem.Text = "检查更新(&S)";
            this.窗体大小恢复ToolStripMenuItem.Text = "窗体大小恢复";
            this.老板键ToolStripMenuItem.Text = "老板键";
            this.购买注册码ToolStripMenuItem.Text = "购买注册码";
            // context menus
            this.PopMenuTaskDay.Items.AddRange(new ToolStripItem[] {
                this.接受任务PopMenuTaskDay, this.放弃任务PopMenuTaskDay, this.立即结束PopMenuTaskDay
            });
            this.PopMenuTaskDay.Name = "PopMenuTaskDay";
            this.lvTaskDayList.ContextMenuStrip = this.PopMenuTaskDay;
            this.popMenuAutoTaskList.Items.AddRange(new ToolStripItem[] { this.立即执行ToolStripMenuItem });
            this.popMenuAutoTaskList.Name = "popMenuAutoTaskList";
            this.lvAutoTaskList.ContextMenuStrip = this.popMenuAutoTaskList;
            this.popMenuAutoTaskSetGhookOfflineRoomList.Items.AddRange(new ToolStripItem[] {
                this.popMenuAutoTaskSetGhookOfflineRoomList_删除, this.popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框
            });
            this.popMenuAutoTaskSetGhookOfflineRoomList.Name = "popMenuAutoTaskSetGhookOfflineRoomList";
            this.lvAutoTaskSetGhookOfflineRoomList.ContextMenuStrip = this.popMenuAutoTaskSetGhookOfflineRoomList;
            this.popMenuBag.Items.AddRange(new ToolStripItem[] {
                this.popMenuBag_丢弃, this.popMenuBag_使用, this.popMenuBag_全部使用, this.popMenuBag_出售, this.popMenuBag_存入,
                this.popMenuBag_快速选择, this.popMenuBag_批量使用, this.popMenuBag_拆分, this.popMenuBag_拆分全部,
                this.popMenuBag_添加到自定义使用物品列表, this.popMenuBag_添加到自定义出售物品列表, this.popMenuBag_添加到自定义存入物品列表,
                this.popMenuBag_装备分解
            });
            this.popMenuBag.Name = "popMenuBag";
            this.lvBagList.ContextMenuStrip = this.popMenuBag;
            this.popMenuBangHuiTask.Items.AddRange(new ToolStripItem[] {
                this.popMenuBangHuiTask_取消, this.popMenuBangHuiTask_接受, this.popMenuBangHuiTask_立即完成,
                this.popMenuBangHuiTask_领取奖励
            });
            this.popMenuBangHuiTask.Name = "popMenuBangHuiTask";
            this.lvBangHuiTaskList.ContextMenuStrip = this.popMenuBangHuiTask;
            this.popMenuBed.Items.AddRange(new ToolStripItem[] { this.popMenuBed_占据 });
            this.popMenuBed.Name = "popMenuBed";
            this.lvBedList.ContextMenuStrip = this.popMenuBed;
            this.popMenuEscortInfoForMe.Items.AddRange(new ToolStripItem[] { this.popMenuEscortInfoForMe_抢回 });
            this.popMenuEscortInfoForMe.Name = "popMenuEscortInfoForMe";
            this.lvEscortInfoForMe.ContextMenuStrip = this.popMenuEscortInfoForMe;
            this.popMenuEscortJiebiaoObject.Items.AddRange(new ToolStripItem[] { this.popMenuEscortJiebiaoObject_劫镖 });
            this.popMenuEscortJiebiaoObject.Name = "popMenuEscortJiebiaoObject";
            this.lvEscortJiebiaoObject.ContextMenuStrip = this.popMenuEscortJiebiaoObject;
            this.popMenuFB.Items.AddRange(new ToolStripItem[] {
                this.popMenuFB_完成1次, this.popMenuFB_完成5次, this.popMenuFB_完成全部免体力次数, this.popMenuFB_进入副本
            });
            this.popMenuFB.Name = "popMenuFB";
            this.lvFB.ContextMenuStrip = this.popMenuFB;
            this.popMenuFBing.Items.AddRange(new ToolStripItem[] { this.popMenuFBing_击杀, this.popMenuFBing_进入传送门 });
            this.popMenuFBing.Name = "popMenuFBing";
            this.lvFBing.ContextMenuStrip = this.popMenuFBing;
            this.popMenuFriendDongtai.Items.AddRange(new ToolStripItem[] { this.popMenuFriendDongtai_祝贺 });
            this.popMenuFriendDongtai.Name = "popMenuFriendDongtai";
            this.lvFriendDongtaiList.ContextMenuStrip = this.popMenuFriendDongtai;
            this.popMenuGhookOfflineRoomList.Items.AddRange(new ToolStripItem[] {
                this.popMenuGhookOfflineRoomList_设置为挂机房间, this.popMenuGhookOfflineRoomList_选择
            });
            this.popMenuGhookOfflineRoomList.Name = "popMenuGhookOfflineRoomList";
            this.lvGhookOfflineRoomList.ContextMenuStrip = this.popMenuGhookOfflineRoomList;
            this.popMenuGhookOfflineRoomPlayerList.Items.AddRange(new ToolStripItem[] {
                this.popMenuGhookOfflineRoomPlayerList_踢出房间
            });
            this.popMenuGhookOfflineRoomPlayerList.Name = "popMenuGhookOfflineRoomPlayerList";
            this.lvGhookOfflineRoomPlayerList.ContextMenuStrip = this.popMenuGhookOfflineRoomPlayerList;
            this.popMenuHouseFriendList.Items.AddRange(new ToolStripItem[] {
                this.ToolStripMenuItem_HouseAddJiebiaoWhiteList, this.ToolStripMenuItem_HouseCopyName,
                this.ToolStripMenuItem_HouseFishFeed, this.ToolStripMenuItem_HouseJidao,
                this.ToolStripMenuItem_HouseMailSend, this.ToolStripMenuItem_HouseXianhua
            });
            this.popMenuHouseFriendList.Name = "popMenuHouseFriendList";
            this.lvHouseFriendList.ContextMenuStrip = this.popMenuHouseFriendList;
            this.popMenuHouseJiepu1.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_HouseJiepuZhuapu });
            this.popMenuHouseJiepu1.Name = "popMenuHouseJiepu1";
            this.lvHouseJiepu1.ContextMenuStrip = this.popMenuHouseJiepu1;
            this.popMenuHouseJiepu2.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_HouseJiepuZhuapu2 });
            this.popMenuHouseJiepu2.Name = "popMenuHouseJiepu2";
            this.lvHouseJiepu2.ContextMenuStrip = this.popMenuHouseJiepu2;
            this.popMenuHouseJiepu3.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_HouseJiepuWork });
            this.popMenuHouseJiepu3.Name = "popMenuHouseJiepu3";
            this.lvHouseJiepu3.ContextMenuStrip = this.popMenuHouseJiepu3;
            this.popMenuHouseTreeList.Items.AddRange(new ToolStripItem[] {
                this.ToolStripMenuItem_TreeDrop, this.ToolStripMenuItem_TreeGet
            });
            this.popMenuHouseTreeList.Name = "popMenuHouseTreeList";
            this.lvHouseTreeList.ContextMenuStrip = this.popMenuHouseTreeList;
            this.popMenuHuayuanZuoqiFuwenList.Items.AddRange(new ToolStripItem[] {
                this.popMenuHuayuanZuoqiFuwenList_拾取
            });
            this.popMenuHuayuanZuoqiFuwenList.Name = "popMenuHuayuanZuoqiFuwenList";
            this.lvHuayuanZuoqiFuwenList.ContextMenuStrip = this.popMenuHuayuanZuoqiFuwenList;
            this.popMenuHunshiPuhunList.Items.AddRange(new ToolStripItem[] { this.popMenuHunshiPuhunList_拾取 });
            this.popMenuHunshiPuhunList.Name = "popMenuHunshiPuhunList";
            this.lvHunshiPuhunList.ContextMenuStrip = this.popMenuHunshiPuhunList;
            this.popMenuKillBeast.Items.AddRange(new ToolStripItem[] {
                this.popMenuKillBeast_击杀, this.popMenuKillBeast_刷新
            });
            this.popMenuKillBeast.Name = "popMenuKillBeast";
            this.lvKillBeast.ContextMenuStrip = this.popMenuKillBeast;
            this.popMenuKungfuNeigong.Items.AddRange(new ToolStripItem[] { this.popMenuKungfuNeigong_升级 });
            this.popMenuKungfuNeigong.Name = "popMenuKungfuNeigong";
            this.lvKungfuNeigong.ContextMenuStrip = this.popMenuKungfuNeigong;
            this.popMenuKungfuWaigong.Items.AddRange(new ToolStripItem[] {
                this.popMenuKungfuWaigong_升级, this.popMenuKungfuWaigong_设置为招式1, this.popMenuKungfuWaigong_设置为招式2,
                this.popMenuKungfuWaigong_设置为招式3, this.popMenuKungfuWaigong_设置为招式4
            });
            this.popMenuKungfuWaigong.Name = "popMenuKungfuWaigong";
            this.lvKungfuWaigong.ContextMenuStrip = this.popMenuKungfuWaigong;
            this.popMenuMailListPlayer.Items.AddRange(new ToolStripItem[] {
                this.popMenuMailListPlayer_删除, this.popMenuMailListPlayer_复制全部, this.popMenuMailListPlayer_复制内容,
                this.popMenuMailListPlayer_复制发件人, this.popMenuMailListPlayer_复制标题, this.popMenuMailListPlayer_读取内容
            });
            this.popMenuMailListPlayer.Name = "popMenuMailListPlayer";
            this.lvMailListPlayer.ContextMenuStrip = this.popMenuMailListPlayer;
            this.popMenuMailListSystem.Items.AddRange(new ToolStripItem[] {
                this.popMenuMailListSystem_删除, this.popMenuMailListSystem_复制全部, this.popMenuMailListSystem_复制内容,
                this.popMenuMailListSystem_复制发件人, this.popMenuMailListSystem_复制标题, this.popMenuMailListSystem_读取内容
            });
            this.popMenuMailListSystem.Name = "popMenuMailListSystem";
            this.lvMailListSystem.ContextMenuStrip = this.popMenuMailListSystem;
            this.popMenuMenu.Items.AddRange(new ToolStripItem[] {
                this.popMenuMenu_停止, this.popMenuMenu_停止挂机, this.popMenuMenu_刷新, this.popMenuMenu_开始挂机,
                this.popMenuMenu_登录精灵, this.popMenuMenu_转到, this.popMenuMenu_隐藏显示网页
            });
            this.popMenuMenu.Name = "popMenuMenu";
            this.notifyIcon1.ContextMenuStrip = this.popMenuMenu;
            this.popMenuRankBanghuiLevel.Items.AddRange(new ToolStripItem[] {
                this.popMenuRankBanghuiLevel_复制帮主名称, this.popMenuRankBanghuiLevel_复制帮会名称,
                this.popMenuRankBanghuiLevel_申请加入
            });
            this.popMenuRankBanghuiLevel.Name = "popMenuRankBanghuiLevel";
            this.lvRankBanghuiLevel.ContextMenuStrip = this.popMenuRankBanghuiLevel;
            this.popMenuRankPlayerLevel.Items.AddRange(new ToolStripItem[] {
                this.popMenuRankPlayerLevel_写邮件, this.popMenuRankPlayerLevel_加为好友, this.popMenuRankPlayerLevel_复制名称
            });
            this.popMenuRankPlayerLevel.Name = "popMenuRankPlayerLevel";
            this.lvRankPlayerLevel.ContextMenuStrip = this.popMenuRankPlayerLevel;
            this.popMenuShopRongyu.Items.AddRange(new ToolStripItem[] { this.popMenuShopRongyu_购买 });
            this.popMenuShopRongyu.Name = "popMenuShopRongyu";
            this.lvShopRongyu.ContextMenuStrip = this.popMenuShopRongyu;
            this.popMenuStorage.Items.AddRange(new ToolStripItem[] {
                this.popMenuStorage_丢弃, this.popMenuStorage_使用, this.popMenuStorage_全部使用, this.popMenuStorage_出售,
                this.popMenuStorage_取出, this.popMenuStorage_快速选择, this.popMenuStorage_批量使用, this.popMenuStorage_拆分,
                this.popMenuStorage_拆分全部, this.popMenuStorage_添加到自定义使用物品列表, this.popMenuStorage_添加到自定义出售物品列表,
                this.popMenuStorage_添加到自定义存入物品列表, this.popMenuStorage_装备分解
            });
            this.popMenuStorage.Name = "popMenuStorage";
            this.lvStorageList.ContextMenuStrip = this.popMenuStorage;
            this.popMenuTopList.Items.AddRange(new ToolStripItem[] {
                this.popMenuTopList_挑战10次, this.popMenuTopList_挑战1次, this.popMenuTopList_挑战5次,
                this.popMenuTopList_挑战全部免体力次数
            });
            this.popMenuTopList.Name = "popMenuTopList";
            this.lvTopList.ContextMenuStrip = this.popMenuTopList;
            this.popMenuXialv.Items.AddRange(new ToolStripItem[] {
                this.popMenuXialv_培养段位, this.popMenuXialv_归元, this.popMenuXialv_放弃
            });
            this.popMenuXialv.Name = "popMenuXialv";
            this.lvXialvList.ContextMenuStrip = this.popMenuXialv;
            this.popMenuBag_快速选择.DropDownItems.AddRange(new ToolStripItem[] {
                this.popMenuBag_快速选择_丹药, this.popMenuBag_快速选择_宝物, this.popMenuBag_快速选择_宝石, this.popMenuBag_快速选择_宝箱,
                this.popMenuBag_快速选择_材料, this.popMenuBag_快速选择_特殊物品, this.popMenuBag_快速选择_礼包, this.popMenuBag_快速选择_秘籍,
                this.popMenuBag_快速选择_符印, this.popMenuBag_快速选择_纹身饰物, this.popMenuBag_快速选择_装备, this.popMenuBag_快速选择_魂石
            });
            this.popMenuBag_快速选择.Text = "快速选择";
            this.popMenuStorage_快速选择.DropDownItems.AddRange(new ToolStripItem[] {
                this.popMenuStorage_快速选择_丹药, this.popMenuStorage_快速选择_宝物, this.popMenuStorage_快速选择_宝石,
                this.popMenuStorage_快速选择_宝箱, this.popMenuStorage_快速选择_材料, this.popMenuStorage_快速选择_特殊物品,
                this.popMenuStorage_快速选择_礼包, this.popMenuStorage_快速选择_秘籍, this.popMenuStorage_快速选择_符印,
                this.popMenuStorage_快速选择_纹身饰物, this.popMenuStorage_快速选择_装备, this.popMenuStorage_快速选择_魂石
            });
            this.popMenuStorage_快速选择.Text = "快速选择";
            this.接受任务PopMenuTaskDay.Text = "接受任务";
            this.放弃任务PopMenuTaskDay.Text = "放弃任务";
            this.立即结束PopMenuTaskDay.Text = "立即结束";
            this.立即执行ToolStripMenuItem.Text = "立即执行";
            this.popMenuAutoTaskSetGhookOfflineRoomList_删除.Text = "删除";
            this.popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框.Text = "复制到下方输入框";
            this.popMenuBag_丢弃.Text = "丢弃";
            this.popMenuBag_使用.Text = "使用";
            this.popMenuBag_全部使用.Text = "全部使用";
            this.popMenuBag_出售.Text = "出售";
            this.popMenuBag_存入.Text = "存入";
            this.popMenuBag_快速选择_丹药.Text = "丹药";
            this.popMenuBag_快速选择_宝物.Text = "宝物";
            this.popMenuBag_快速选择_宝石.Text = "宝石";
            this.popMenuBag_快速选择_宝箱.Text = "宝箱";
            this.popMenuBag_快速选择_材料.Text = "材料";
            this.popMenuBag_快速选择_特殊物品.Text = "特殊物品";
            this.popMenuBag_快速选择_礼包.Text = "礼包";
            this.popMenuBag_快速选择_秘籍.Text = "秘籍";
            this.popMenuBag_快速选择_符印.Text = "符印";
            this.popMenuBag_快速选择_纹身饰物.Text = "纹身饰物";
            this.popMenuBag_快速选择_装备.Text = "装备";
            this.popMenuBag_快速选择_魂石.Text = "魂石";
            this.popMenuBag_批量使用.Text = "批量使用";
            this.popMenuBag_拆分.Text = "拆分";
            this.popMenuBag_拆分全部.Text = "拆分全部";
            this.popMenuBag_添加到自定义使用物品列表.Text = "添加到自定义使用物品列表";
            this.popMenuBag_添加到自定义出售物品列表.Text = "添加到自定义出售物品列表";
            this.popMenuBag_添加到自定义存入物品列表.Text = "添加到自定义存入物品列表";
            this.popMenuBag_装备分解.Text = "装备分解";
            this.popMenuBangHuiTask_取消.Text = "取消";
            this.popMenuBangHuiTask_接受.Text = "接受";
            this.popMenuBangHuiTask_立即完成.Text = "立即完成";
            this.popMenuBangHuiTask_领取奖励.Text = "领取奖励";
            this.popMenuBed_占据.Text = "占据";
            this.popMenuEscortInfoForMe_抢回.Text = "抢回";
            this.popMenuEscortJiebiaoObject_劫镖.Text = "劫镖";
            this.popMenuFB_完成1次.Text = "完成1次";
            this.popMenuFB_完成5次.Text = "完成5次";
            this.popMenuFB_完成全部免体力次数.Text = "完成全部免体力次数";
            this.popMenuFB_进入副本.Text = "进入副本";
            this.popMenuFBing_击杀.Text = "击杀";
            this.popMenuFBing_进入传送门.Text = "进入传送门";
            this.popMenuFriendDongtai_祝贺.Text = "祝贺";
            this.popMenuGhookOfflineRoomList_设置为挂机房间.Text = "设置为挂机房间";
            this.popMenuGhookOfflineRoomList_选择.Text = "选择";
            this.popMenuGhookOfflineRoomPlayerList_踢出房间.Text = "踢出房间";
            this.ToolStripMenuItem_HouseAddJiebiaoWhiteList.Text = "添加到劫镖白名单";
            this.ToolStripMenuItem_HouseCopyName.Text = "复制房客姓名";
            this.ToolStripMenuItem_HouseFishFeed.Text = "金钱喂鱼";
            this.ToolStripMenuItem_HouseJidao.Text = "金缸 捐献金钱";
            this.ToolStripMenuItem_HouseMailSend.Text = "发送邮件";
            this.ToolStripMenuItem_HouseXianhua.Text = "家园鲜花";
            this.ToolStripMenuItem_HouseJiepuZhuapu.Text = "抓捕";
            this.ToolStripMenuItem_HouseJiepuZhuapu2.Text = "抓捕";
            this.ToolStripMenuItem_HouseJiepuWork.Text = "劫镖放工";
            this.ToolStripMenuItem_TreeDrop.Text = "摇大树";
            this.ToolStripMenuItem_TreeGet.Text = "浇大树";
            this.popMenuHuayuanZuoqiFuwenList_拾取.Text = "拾取";
            this.popMenuHunshiPuhunList_拾取.Text = "拾取";
            this.popMenuKillBeast_击杀.Text = "击杀";
            this.popMenuKillBeast_刷新.Text = "刷新";
            this.popMenuKungfuNeigong_升级.Text = "升级";
            this.popMenuKungfuWaigong_升级.Text = "升级";
            this.popMenuKungfuWaigong_设置为招式1.Text = "设置为招式1";
            this.popMenuKungfuWaigong_设置为招式2.Text = "设置为招式2";
            this.popMenuKungfuWaigong_设置为招式3.Text = "设置为招式3";
            this.popMenuKungfuWaigong_设置为招式4.Text = "设置为招式4";
            this.popMenuMailListPlayer_删除.Text = "删除";
            this.popMenuMailListPlayer_复制全部.Text = "复制全部";
            this.popMenuMailListPlayer_复制内容.Text = "复制内容";
            this.popMenuMailListPlayer_复制发件人.Text = "复制发件人";
            this.popMenuMailListPlayer_复制标题.Text = "复制标题";
            this.popMenuMailListPlayer_读取内容.Text = "读取内容";
            this.popMenuMailListSystem_删除.Text = "删除";
            this.popMenuMailListSystem_复制全部.Text = "复制全部";
            this.popMenuMailListSystem_复制内容.Text = "复制内容";
            this.popMenuMailListSystem_复制发件人.Text = "复制发件人";
            this.popMenuMailListSystem_复制标题.Text = "复制标题";
            this.popMenuMailListSystem_读取内容.Text = "读取内容";
            this.popMenuMenu_停止.Text = "停止";
            this.popMenuMenu_停止挂机.Text = "停止挂机";
            this.popMenuMenu_刷新.Text = "刷新";
            this.popMenuMenu_开始挂机.Text = "开始挂机";
            this.popMenuMenu_登录精灵.Text = "登录精灵";
            this.popMenuMenu_转到.Text = "转到";
            this.popMenuMenu_隐藏显示网页.Text = "隐藏显示网页";
            this.popMenuRankBanghuiLevel_复制帮主名称.Text = "复制帮主名称";
            this.popMenuRankBanghuiLevel_复制帮会名称.Text = "复制帮会名称";
            this.popMenuRankBanghuiLevel_申请加入.Text = "申请加入";
            this.popMenuRankPlayerLevel_写邮件.Text = "写邮件";
            this.popMenuRankPlayerLevel_加为好友.Text = "加为好友";
            this.popMenuRankPlayerLevel_复制名称.Text = "复制名称";
            this.popMenuShopRongyu_购买.Text = "购买";
            this.popMenuStorage_丢弃.Text = "丢弃";
            this.popMenuStorage_使用.Text = "使用";
            this.popMenuStorage_全部使用.Text = "全部使用";
            this.popMenuStorage_出售.Text = "出售";
            this.popMenuStorage_取出.Text = "取出";
            this.popMenuStorage_快速选择_丹药.Text = "丹药";
            this.popMenuStorage_快速选择_宝物.Text = "宝物";
            this.popMenuStorage_快速选择_宝石.Text = "宝石";
            this.popMenuStorage_快速选择_宝箱.Text = "宝箱";
            this.popMenuStorage_快速选择_材料.Text = "材料";
            this.popMenuStorage_快速选择_特殊物品.Text = "特殊物品";
            this.popMenuStorage_快速选择_礼包.Text = "礼包";
            this.popMenuStorage_快速选择_秘籍.Text = "秘籍";
            this.popMenuStorage_快速选择_符印.Text = "符印";
            this.popMenuStorage_快速选择_纹身饰物.Text = "纹身饰物";
            this.popMenuStorage_快速选择_装备.Text = "装备";
            this.popMenuStorage_快速选择_魂石.Text = "魂石";
            this.popMenuStorage_批量使用.Text = "批量使用";
            this.popMenuStorage_拆分.Text = "拆分";
            this.popMenuStorage_拆分全部.Text = "拆分全部";
            this.popMenuStorage_添加到自定义使用物品列表.Text = "添加到自定义使用物品列表";
            this.popMenuStorage_添加到自定义出售物品列表.Text = "添加到自定义出售物品列表";
            this.popMenuStorage_添加到自定义存入物品列表.Text = "添加到自定义存入物品列表";
            this.popMenuStorage_装备分解.Text = "装备分解";
            this.popMenuTopList_挑战10次.Text = "挑战10次";
            this.popMenuTopList_挑战1次.Text = "挑战1次";
            this.popMenuTopList_挑战5次.Text = "挑战5次";
            this.popMenuTopList_挑战全部免体力次数.Text = "挑战全部免体力次数";
            this.popMenuXialv_培养段位.Text = "培养段位";
            this.popMenuXialv_归元.Text = "归元";
            this.popMenuXialv_放弃.Text = "放弃";
            // SB
            this.SB.Items.AddRange(new ToolStripItem[] { this.SB_Status, this.SB_Time });
            this.SB.Name = "SB";
            this.SB_Status.Spring = true;
            this.SB_Status.TextAlign = ContentAlignment.MiddleLeft;
            this.SB_Time.Name = "SB_Time";
            // timers, tray icon
            this.timerCloseLoginPl.Interval = 3000;
            this.timerSystem.Interval = 1000;
            this.timerTask.Interval = 1000;
            this.timerTime.Interval = 1000;
            this.notifyIcon1.Text = "melnonia";
            // tabControl
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.Controls.Add(this.tabGame);
            this.tabGame.Name = "tabGame";
            this.tabGame.Text = "游戏";
            this.tabControl.Controls.Add(this.tabFunc);
            this.tabFunc.Name = GameData.GameText.Get(36132);
            this.tabFunc.Text = "功能";
            this.tabControl.Controls.Add(this.tabAutoTaskSet);
            this.tabAutoTaskSet.Name = "tabAutoTaskSet";
            this.tabAutoTaskSet.Text = "挂机设置";
            this.tabControl.Controls.Add(this.tabMail);
            this.tabMail.Name = "tabMail";
            this.tabMail.Text = "邮件";
            this.tabControl.Controls.Add(this.tabFriend);
            this.tabFriend.Name = GameData.GameText.GetString(228020);
            this.tabFriend.Text = "好友";
            this.tabControl.Controls.Add(this.tabRank);
            this.tabRank.Name = "tabRank";
            this.tabRank.Text = "排行";
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Text = "调试";
            this.tabDebugPlayer.Name = "tabDebugPlayer";
            this.tabDebugPlayer.Text = "玩家调试";
            this.tabFunc.Controls.Add(this.PC);
            // PC
            this.PC.Dock = DockStyle.Fill;
            this.PC.Multiline = true;
            this.PC.Name = "PC";
            this.PC.Controls.Add(this.PC_AutoTask);
            this.PC_AutoTask.Name = "PC_AutoTask";
            this.PC_AutoTask.Text = "挂机";
            this.PC.Controls.Add(this.tpBase);
            this.tpBase.Name = "tpBase";
            this.tpBase.Text = "角色";
            this.PC.Controls.Add(this.PC_Bag);
            this.PC_Bag.Name = "PC_Bag";
            this.PC_Bag.Text = "背包";
            this.PC.Controls.Add(this.PC_BangHui);
            this.PC_BangHui.Name = "PC_BangHui";
            this.PC_BangHui.Text = "帮会";
            this.PC.Controls.Add(this.PC_Day);
            this.PC_Day.Name = "PC_Day";
            this.PC_Day.Text = "日常";
            this.PC.Controls.Add(this.PC_Escort);
            this.PC_Escort.Name = "PC_Escort";
            this.PC_Escort.Text = "镖局";
            this.PC.Controls.Add(this.PC_FB);
            this.PC_FB.Name = "PC_FB";
            this.PC_FB.Text = "副本";
            this.PC.Controls.Add(this.tpTianguan);
            this.tpTianguan.Name = "tpTianguan";
            this.tpTianguan.Text = "天关";
            this.PC.Controls.Add(this.PC_House);
            this.PC_House.Name = "PC_House";
            this.PC_House.Text = "家园";
            this.PC.Controls.Add(this.PC_Huayuan);
            this.PC_Huayuan.Name = "PC_Huayuan";
            this.PC_Huayuan.Text = "花园";
            this.PC.Controls.Add(this.PC_Hunshi);
            this.PC_Hunshi.Name = "PC_Hunshi";
            this.PC_Hunshi.Text = "魂石";
            this.PC.Controls.Add(this.PC_KillBeast);
            this.PC_KillBeast.Name = "PC_KillBeast";
            this.PC_KillBeast.Text = "打宝";
            this.PC.Controls.Add(this.PC_Kungfu);
            this.PC_Kungfu.Name = "PC_Kungfu";
            this.PC_Kungfu.Text = "武学";
            this.PC.Controls.Add(this.PC_Shop);
            this.PC_Shop.Name = "PC_Shop";
            this.PC_Shop.Text = "商店";
            this.PC.Controls.Add(this.PC_TopList);
            this.PC_TopList.Name = "PC_TopList";
            this.PC_TopList.Text = "排行榜";
            this.PC.Controls.Add(this.tpXialv);
            this.tpXialv.Name = "tpXialv";
            this.tpXialv.Text = "侠侣";
            this.PC.Controls.Add(this.tpZhanxia);
            this.tpZhanxia.Name = "tpZhanxia";
            this.tpZhanxia.Text = "战侠";
            this.PC.Controls.Add(this.tpWulin);
            this.tpWulin.Name = "tpWulin";
            this.tpWulin.Text = "武林盛会";
            this.PC.Controls.Add(this.tpTask);
            this.tpTask.Name = "tpTask";
            this.tpTask.Text = "任务";
            this.PC.Controls.Add(this.tpGhook);
            this.tpGhook.Name = "tpGhook";
            this.tpGhook.Text = "游魂岛";
            this.PC.Controls.Add(this.tpBed);
            this.tpBed.Name = "tpBed";
            this.tpBed.Text = "上床";
            this.PC.Controls.Add(this.tpChat);
            this.tpChat.Name = "tpChat";
            this.tpChat.Text = "聊天";
            // PCXialv
            this.tpXialv.Controls.Add(this.PCXialv);
            this.PCXialv.Dock = DockStyle.Fill;
            this.PCXialv.Multiline = true;
            this.PCXialv.Name = "PCXialv";
            this.PCXialv.Controls.Add(this.pageXialvList);
            this.pageXialvList.Name = "pageXialvList";
            this.pageXialvList.Text = "侠侣";
            this.PCXialv.Controls.Add(this.pageXialvDuanwei);
            this.pageXialvDuanwei.Name = "pageXialvDuanwei";
            this.pageXialvDuanwei.Text = "段位";
            this.PCXialv.Controls.Add(this.pageXialvHotel);
            this.pageXialvHotel.Name = "pageXialvHotel";
            this.pageXialvHotel.Text = "客栈";
            // PCMail
            this.tabMail.Controls.Add(this.PCMail);
            this.PCMail.Dock = DockStyle.Fill;
            this.PCMail.Multiline = true;
            this.PCMail.Name = "PCMail";
            this.PCMail.Controls.Add(this.tabMailPlayer);
            this.tabMailPlayer.Name = "tabMailPlayer";
            this.tabMailPlayer.Text = "私信";
            this.PCMail.Controls.Add(this.tabMailSystem);
            this.tabMailSystem.Name = "tabMailSystem";
            this.tabMailSystem.Text = "系统信";
            this.PCMail.Controls.Add(this.tabMailWrite);
            this.tabMailWrite.Name = "tabMailWrite";
            this.tabMailWrite.Text = "写信";
            this.PCMail.Controls.Add(this.TabMailSend);
            this.TabMailSend.Name = "TabMailSend";
            this.TabMailSend.Text = "群发";
            // PCFriend
            this.tabFriend.Controls.Add(this.PCFriend);
            this.PCFriend.Dock = DockStyle.Fill;
            this.PCFriend.Multiline = true;
            this.PCFriend.Name = "PCFriend";
            this.PCFriend.Controls.Add(this.tabFriendList);
            this.tabFriendList.Name = GameData.GameText.GetString(228040);
            this.tabFriendList.Text = "好友列表";
            this.PCFriend.Controls.Add(this.tabFriendDongtai);
            this.tabFriendDongtai.Name = "tabFriendDongtai";
            this.tabFriendDongtai.Text = "动态";
            this.PCFriend.Controls.Add(this.tabFriendHaoyouzhuhe);
            this.tabFriendHaoyouzhuhe.Name = "tabFriendHaoyouzhuhe";
            this.tabFriendHaoyouzhuhe.Text = "好友祝贺";
            // tcRank
            this.tabRank.Controls.Add(this.tcRank);
            this.tcRank.Dock = DockStyle.Fill;
            this.tcRank.Multiline = true;
            this.tcRank.Name = "tcRank";
            this.tcRank.Controls.Add(this.tabRankPlayer);
            this.tabRankPlayer.Name = "tabRankPlayer";
            this.tabRankPlayer.Text = "玩家";
            this.tcRank.Controls.Add(this.tabRankBanghui);
            this.tabRankBanghui.Name = "tabRankBanghui";
            this.tabRankBanghui.Text = "帮会";
            this.tcRank.Controls.Add(this.tabRankBangzhan);
            this.tabRankBangzhan.Name = "tabRankBangzhan";
            this.tabRankBangzhan.Text = "帮战";
            this.tcRank.Controls.Add(this.tabRankZhanli);
            this.tabRankZhanli.Name = "tabRankZhanli";
            this.tabRankZhanli.Text = "战力";
            this.tcRank.Controls.Add(this.tabRankMizhen);
            this.tabRankMizhen.Name = "tabRankMizhen";
            this.tabRankMizhen.Text = "迷阵";
            // PCAutoTaskSet
            this.tabAutoTaskSet.Controls.Add(this.PCAutoTaskSet);
            this.PCAutoTaskSet.Dock = DockStyle.Fill;
            this.PCAutoTaskSet.Multiline = true;
            this.PCAutoTaskSet.Name = "PCAutoTaskSet";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetBase);
            this.TabPageAutoTaskSetBase.Name = "TabPageAutoTaskSetBase";
            this.TabPageAutoTaskSetBase.Text = "基本";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetBag);
            this.TabPageAutoTaskSetBag.Name = "TabPageAutoTaskSetBag";
            this.TabPageAutoTaskSetBag.Text = "背包";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetBangHui);
            this.TabPageAutoTaskSetBangHui.Name = "TabPageAutoTaskSetBangHui";
            this.TabPageAutoTaskSetBangHui.Text = "帮会";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetEscort);
            this.TabPageAutoTaskSetEscort.Name = "TabPageAutoTaskSetEscort";
            this.TabPageAutoTaskSetEscort.Text = "镖局";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetFB);
            this.TabPageAutoTaskSetFB.Name = "TabPageAutoTaskSetFB";
            this.TabPageAutoTaskSetFB.Text = "副本";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetGhook);
            this.TabPageAutoTaskSetGhook.Name = "TabPageAutoTaskSetGhook";
            this.TabPageAutoTaskSetGhook.Text = "游魂岛";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetHouse);
            this.TabPageAutoTaskSetHouse.Name = "TabPageAutoTaskSetHouse";
            this.TabPageAutoTaskSetHouse.Text = "家园";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetHuayuan);
            this.TabPageAutoTaskSetHuayuan.Name = "TabPageAutoTaskSetHuayuan";
            this.TabPageAutoTaskSetHuayuan.Text = "花园";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetHunshi);
            this.TabPageAutoTaskSetHunshi.Name = "TabPageAutoTaskSetHunshi";
            this.TabPageAutoTaskSetHunshi.Text = "魂石";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetKillBeast);
            this.TabPageAutoTaskSetKillBeast.Name = "TabPageAutoTaskSetKillBeast";
            this.TabPageAutoTaskSetKillBeast.Text = "打宝";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetKungfu);
            this.TabPageAutoTaskSetKungfu.Name = "TabPageAutoTaskSetKungfu";
            this.TabPageAutoTaskSetKungfu.Text = "武学";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetTopList);
            this.TabPageAutoTaskSetTopList.Name = "TabPageAutoTaskSetTopList";
            this.TabPageAutoTaskSetTopList.Text = "排行榜";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetXialv);
            this.TabPageAutoTaskSetXialv.Name = "TabPageAutoTaskSetXialv";
            this.TabPageAutoTaskSetXialv.Text = "侠侣";
            this.PCAutoTaskSet.Controls.Add(this.TabPageAutoTaskSetZhanxia);
            this.TabPageAutoTaskSetZhanxia.Name = "TabPageAutoTaskSetZhanxia";
            this.TabPageAutoTaskSetZhanxia.Text = "战侠";
            this.tabDebug.Controls.Add(this.flptabDebug);
            this.flptabDebug.AutoScroll = true;
            this.flptabDebug.Dock = DockStyle.Fill;
            this.tabDebugPlayer.Controls.Add(this.flptabDebugPlayer);
            this.flptabDebugPlayer.AutoScroll = true;
            this.flptabDebugPlayer.Dock = DockStyle.Fill;
            this.PC_AutoTask.Controls.Add(this.flpPC_AutoTask);
            this.flpPC_AutoTask.AutoScroll = true;
            this.flpPC_AutoTask.Dock = DockStyle.Fill;
            this.tpBase.Controls.Add(this.flptpBase);
            this.flptpBase.AutoScroll = true;
            this.flptpBase.Dock = DockStyle.Fill;
            this.PC_Bag.Controls.Add(this.flpPC_Bag);
            this.flpPC_Bag.AutoScroll = true;
            this.flpPC_Bag.Dock = DockStyle.Fill;
            this.PC_BangHui.Controls.Add(this.flpPC_BangHui);
            this.flpPC_BangHui.AutoScroll = true;
            this.flpPC_BangHui.Dock = DockStyle.Fill;
            this.PC_Day.Controls.Add(this.flpPC_Day);
            this.flpPC_Day.AutoScroll = true;
            this.flpPC_Day.Dock = DockStyle.Fill;
            this.PC_Escort.Controls.Add(this.flpPC_Escort);
            this.flpPC_Escort.AutoScroll = true;
            this.flpPC_Escort.Dock = DockStyle.Fill;
            this.PC_FB.Controls.Add(this.flpPC_FB);
            this.flpPC_FB.AutoScroll = true;
            this.flpPC_FB.Dock = DockStyle.Fill;
            this.tpTianguan.Controls.Add(this.flptpTianguan);
            this.flptpTianguan.AutoScroll = true;
            this.flptpTianguan.Dock = DockStyle.Fill;
            this.PC_House.Controls.Add(this.flpPC_House);
            this.flpPC_House.AutoScroll = true;
            this.flpPC_House.Dock = DockStyle.Fill;
            this.PC_Huayuan.Controls.Add(this.flpPC_Huayuan);
            this.flpPC_Huayuan.AutoScroll = true;
            this.flpPC_Huayuan.Dock = DockStyle.Fill;
            this.PC_Hunshi.Controls.Add(this.flpPC_Hunshi);
            this.flpPC_Hunshi.AutoScroll = true;
            this.flpPC_Hunshi.Dock = DockStyle.Fill;
            this.PC_KillBeast.Controls.Add(this.flpPC_KillBeast);
            this.flpPC_KillBeast.AutoScroll = true;
            this.flpPC_KillBeast.Dock = DockStyle.Fill;
            this.PC_Kungfu.Controls.Add(this.flpPC_Kungfu);
            this.flpPC_Kungfu.AutoScroll = true;
            this.flpPC_Kungfu.Dock = DockStyle.Fill;
            this.PC_Shop.Controls.Add(this.flpPC_Shop);
            this.flpPC_Shop.AutoScroll = true;
            this.flpPC_Shop.Dock = DockStyle.Fill;
            this.PC_TopList.Controls.Add(this.flpPC_TopList);
            this.flpPC_TopList.AutoScroll = true;
            this.flpPC_TopList.Dock = DockStyle.Fill;
            this.tpZhanxia.Controls.Add(this.flptpZhanxia);
            this.flptpZhanxia.AutoScroll = true;
            this.flptpZhanxia.Dock = DockStyle.Fill;
            this.tpWulin.Controls.Add(this.flptpWulin);
            this.flptpWulin.AutoScroll = true;
            this.flptpWulin.Dock = DockStyle.Fill;
            this.tpTask.Controls.Add(this.flptpTask);
            this.flptpTask.AutoScroll = true;
            this.flptpTask.Dock = DockStyle.Fill;
            this.tpGhook.Controls.Add(this.flptpGhook);
            this.flptpGhook.AutoScroll = true;
            this.flptpGhook.Dock = DockStyle.Fill;
            this.tpBed.Controls.Add(this.flptpBed);
            this.flptpBed.AutoScroll = true;
            this.flptpBed.Dock = DockStyle.Fill;
            this.tpChat.Controls.Add(this.flptpChat);
            this.flptpChat.AutoScroll = true;
            this.flptpChat.Dock = DockStyle.Fill;
            this.pageXialvList.Controls.Add(this.flppageXialvList);
            this.flppageXialvList.AutoScroll = true;
            this.flppageXialvList.Dock = DockStyle.Fill;
            this.pageXialvDuanwei.Controls.Add(this.flppageXialvDuanwei);
            this.flppageXialvDuanwei.AutoScroll = true;
            this.flppageXialvDuanwei.Dock = DockStyle.Fill;
            this.pageXialvHotel.Controls.Add(this.flppageXialvHotel);
            this.flppageXialvHotel.AutoScroll = true;
            this.flppageXialvHotel.Dock = DockStyle.Fill;
            this.tabMailPlayer.Controls.Add(this.flptabMailPlayer);
            this.flptabMailPlayer.AutoScroll = true;
            this.flptabMailPlayer.Dock = DockStyle.Fill;
            this.tabMailSystem.Controls.Add(this.flptabMailSystem);
            this.flptabMailSystem.AutoScroll = true;
            this.flptabMailSystem.Dock = DockStyle.Fill;
            this.tabMailWrite.Controls.Add(this.flptabMailWrite);
            this.flptabMailWrite.AutoScroll = true;
            this.flptabMailWrite.Dock = DockStyle.Fill;
            this.TabMailSend.Controls.Add(this.flpTabMailSend);
            this.flpTabMailSend.AutoScroll = true;
            this.flpTabMailSend.Dock = DockStyle.Fill;
            this.tabFriendList.Controls.Add(this.flptabFriendList);
            this.flptabFriendList.AutoScroll = true;
            this.flptabFriendList.Dock = DockStyle.Fill;
            this.tabFriendDongtai.Controls.Add(this.flptabFriendDongtai);
            this.flptabFriendDongtai.AutoScroll = true;
            this.flptabFriendDongtai.Dock = DockStyle.Fill;
            this.tabFriendHaoyouzhuhe.Controls.Add(this.flptabFriendHaoyouzhuhe);
            this.flptabFriendHaoyouzhuhe.AutoScroll = true;
            this.flptabFriendHaoyouzhuhe.Dock = DockStyle.Fill;
            this.tabRankPlayer.Controls.Add(this.flptabRankPlayer);
            this.flptabRankPlayer.AutoScroll = true;
            this.flptabRankPlayer.Dock = DockStyle.Fill;
            this.tabRankBanghui.Controls.Add(this.flptabRankBanghui);
            this.flptabRankBanghui.AutoScroll = true;
            this.flptabRankBanghui.Dock = DockStyle.Fill;
            this.tabRankBangzhan.Controls.Add(this.flptabRankBangzhan);
            this.flptabRankBangzhan.AutoScroll = true;
            this.flptabRankBangzhan.Dock = DockStyle.Fill;
            this.tabRankZhanli.Controls.Add(this.flptabRankZhanli);
            this.flptabRankZhanli.AutoScroll = true;
            this.flptabRankZhanli.Dock = DockStyle.Fill;
            this.tabRankMizhen.Controls.Add(this.flptabRankMizhen);
            this.flptabRankMizhen.AutoScroll = true;
            this.flptabRankMizhen.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetBase.Controls.Add(this.flpTabPageAutoTaskSetBase);
            this.flpTabPageAutoTaskSetBase.AutoScroll = true;
            this.flpTabPageAutoTaskSetBase.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetBag.Controls.Add(this.flpTabPageAutoTaskSetBag);
            this.flpTabPageAutoTaskSetBag.AutoScroll = true;
            this.flpTabPageAutoTaskSetBag.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetBangHui.Controls.Add(this.flpTabPageAutoTaskSetBangHui);
            this.flpTabPageAutoTaskSetBangHui.AutoScroll = true;
            this.flpTabPageAutoTaskSetBangHui.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetEscort.Controls.Add(this.flpTabPageAutoTaskSetEscort);
            this.flpTabPageAutoTaskSetEscort.AutoScroll = true;
            this.flpTabPageAutoTaskSetEscort.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetFB.Controls.Add(this.flpTabPageAutoTaskSetFB);
            this.flpTabPageAutoTaskSetFB.AutoScroll = true;
            this.flpTabPageAutoTaskSetFB.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetGhook.Controls.Add(this.flpTabPageAutoTaskSetGhook);
            this.flpTabPageAutoTaskSetGhook.AutoScroll = true;
            this.flpTabPageAutoTaskSetGhook.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetHouse.Controls.Add(this.flpTabPageAutoTaskSetHouse);
            this.flpTabPageAutoTaskSetHouse.AutoScroll = true;
            this.flpTabPageAutoTaskSetHouse.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetHuayuan.Controls.Add(this.flpTabPageAutoTaskSetHuayuan);
            this.flpTabPageAutoTaskSetHuayuan.AutoScroll = true;
            this.flpTabPageAutoTaskSetHuayuan.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetHunshi.Controls.Add(this.flpTabPageAutoTaskSetHunshi);
            this.flpTabPageAutoTaskSetHunshi.AutoScroll = true;
            this.flpTabPageAutoTaskSetHunshi.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetKillBeast.Controls.Add(this.flpTabPageAutoTaskSetKillBeast);
            this.flpTabPageAutoTaskSetKillBeast.AutoScroll = true;
            this.flpTabPageAutoTaskSetKillBeast.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetKungfu.Controls.Add(this.flpTabPageAutoTaskSetKungfu);
            this.flpTabPageAutoTaskSetKungfu.AutoScroll = true;
            this.flpTabPageAutoTaskSetKungfu.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetTopList.Controls.Add(this.flpTabPageAutoTaskSetTopList);
            this.flpTabPageAutoTaskSetTopList.AutoScroll = true;
            this.flpTabPageAutoTaskSetTopList.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetXialv.Controls.Add(this.flpTabPageAutoTaskSetXialv);
            this.flpTabPageAutoTaskSetXialv.AutoScroll = true;
            this.flpTabPageAutoTaskSetXialv.Dock = DockStyle.Fill;
            this.TabPageAutoTaskSetZhanxia.Controls.Add(this.flpTabPageAutoTaskSetZhanxia);
            this.flpTabPageAutoTaskSetZhanxia.AutoScroll = true;
            this.flpTabPageAutoTaskSetZhanxia.Dock = DockStyle.Fill;
            // tabGame
            this.tabGame.Controls.Add(this.panelWB);
            this.tabGame.Controls.Add(this.flpAddr);
            this.flpAddr.AutoSize = true;
            this.flpAddr.Dock = DockStyle.Top;
            this.panelWB.Dock = DockStyle.Fill;
            this.panelWB.Name = "panelWB";
            this.Weburl.Width = 400;
            this.progressBar.Width = 100;
            // plInfo
            this.plInfo.Controls.Add(this.flpInfo);
            this.plInfo.Location = new Point(300, 130);
            this.plInfo.Name = "plInfo";
            this.plInfo.Padding = new Padding(2);
            this.plInfo.Size = new Size(400, 120);
            this.plInfo.Visible = false;
            this.flpInfo.Dock = DockStyle.Fill;
            // plAutoTaskFastSetBorder
            this.plAutoTaskFastSetBorder.BorderStyle = BorderStyle.FixedSingle;
            this.plAutoTaskFastSetBorder.Controls.Add(this.flpFastSet);
            this.plAutoTaskFastSetBorder.Controls.Add(this.plAutoTaskFastSet);
            this.plAutoTaskFastSetBorder.Name = "plAutoTaskFastSetBorder";
            this.plAutoTaskFastSetBorder.Size = new Size(460, 300);
            this.plAutoTaskFastSetBorder.Visible = false;
            this.plAutoTaskFastSet.BackColor = SystemColors.ActiveCaption;
            this.plAutoTaskFastSet.Dock = DockStyle.Top;
            this.plAutoTaskFastSet.Height = 20;
            this.flpFastSet.Dock = DockStyle.Fill;
            // plEscortYunbiao
            this.plEscortYunbiao.Controls.Add(this.plEscortYunbiaoTimeForce);
            this.plEscortYunbiao.Controls.Add(this.plEscortYunbiaoTime);
            this.plEscortYunbiao.Size = new Size(300, 14);
            this.plEscortYunbiaoTime.BackColor = Color.Gainsboro;
            this.plEscortYunbiaoTime.Size = new Size(300, 14);
            this.plEscortYunbiaoTimeForce.BackColor = Color.LimeGreen;
            this.plEscortYunbiaoTimeForce.Size = new Size(0, 14);
            this.labGameTimeShow.Location = new Point(4, 4);
            this.labGameTimeShow.Visible = false;
            this.flpRbAutoTaskSetTianguanType.AutoSize = true;
            this.flpRbAutoTaskSetFBList.AutoSize = true;
            this.flpRAutoTaskSetGhookOfflineMode.AutoSize = true;
            this.flpRbAutoTaskSetHunshiBaoAction.AutoSize = true;
            this.flpRbAutoTaskSetKungfuUpType.AutoSize = true;
            this.flpRAutoTaskSetXialvDuanweiMode.AutoSize = true;
            this.flpRAutoTaskSetXialvZhaomuMode.AutoSize = true;
            this.flpRAutoTaskSetZhanxiaMode.AutoSize = true;
            this.flpRbAutoTaskFastSetGetType.AutoSize = true;
            this.flpRbAutoTaskFastSetPlayerType.AutoSize = true;
            this.flpRbAutoTaskFastSetRunTime.AutoSize = true;
            this.flpRXialvDuanweiMode.AutoSize = true;
            this.flptabDebug.Controls.AddRange(new Control[] {
                this.button1, this.button10, this.label113, this.label122, this.button15, this.button16, this.button17,
                this.button18, this.button2, this.button25, this.button28, this.button4, this.button6, this.textBox2,
                this.textBox3, this.textBox4, this.btnDebug_Cookies_Get, this.btnDebug_Cookies_Set,
                this.tDebug_Cookies_Url, this.tDebug_Cookies_Value, this.btnDebug_FxFile, this.btnDebug_FxFile_Common,
                this.btnDebug_FxFile_Dic, this.btnDebug_FxFile_DicSel, this.btnDebug_FxFile_SelectFile,
                this.tDebug_FxSelectFile, this.cbDebug_FxType0, this.cbDebug_FxType1, this.cbDebug_FxTypeDic,
                this.btnDebug_GetSource, this.tDebug_GetSource_Content, this.btnDebug_GetSource_Def,
                this.btnDebug_GetSource_GameWeb, this.btnDebug_GetSource_Hex, this.cbDebug_GetSource_Type,
                this.tDebug_GetSource_Url, this.btnDebug_GetSource_Utf8, this.btnDebug_GetUid, this.btnDebug_HexToFile,
                this.btnDebug_Log_Clear, this.btnDebug_ReLoginGame, this.tDebug_SelectAddLogTxt,
                this.tDebug_Socket_ChatIp, this.tDebug_Socket_ChatPort, this.tDebug_Socket_ChatTxt,
                this.btnDebug_Socket_Domaintoip, this.btnDebug_Socket_GetChatIp, this.btnDebug_Socket_Login,
                this.btnDebug_Socket_Send, this.btnDebug_Socket_start, this.btnDebug_Socket_stop,
                this.btnDebug_token_getsid, this.btnDebug_token_Logintoken, this.btnDebug_token_rantoken,
                this.tDebug_token_sid, this.tDebug_token_str1, this.tDebug_token_time, this.btnDebug_token_token,
                this.tDebug_token_txt, this.btnDebug_vip_checkvip, this.btnDebugAddLog, this.btnDebugClearMemory,
                this.labDebugInfoTxt, this.tDebugLog, this.btnDebugMapId, this.tDebugMapId, this.btnDebugSaveFile,
                this.tDebugSid, this.tDebugUid
            });
            this.flpPC_AutoTask.Controls.AddRange(new Control[] {
                this.chkAutoTaskAutoSaveLog, this.labAutoTaskClearLog, this.btnAutoTaskFastSet,
                this.chkAutoTaskHiddenWeb, this.lvAutoTaskList, this.labAutoTaskListSelectAll,
                this.labAutoTaskListSelectAllCancel, this.tAutoTaskLog, this.chkAutoTaskLogClassShow,
                this.labAutoTaskOpenLog, this.labAutoTaskOpenLogFile, this.labAutoTaskSaveLog, this.btnAutoTaskStart,
                this.labAutoTaskStatDataClear, this.labAutoTaskStatExp, this.labAutoTaskStatExpDay,
                this.labAutoTaskStatGanwu, this.labAutoTaskStatGanwuDay, this.labAutoTaskStatGold,
                this.labAutoTaskStatGoldDay, this.labAutoTaskStatSilver, this.labAutoTaskStatSilverDay,
                this.labAutoTaskStatTime, this.btnAutoTaskStop, this.labAutoTaskTxt, this.linkLabGoAutoTaskSetBase
            });
            this.flpFastSet.Controls.AddRange(new Control[] {
                this.btnAutoTaskFastSetCancel, this.flpRbAutoTaskFastSetGetType, this.labAutoTaskFastSetInfo,
                this.cbAutoTaskFastSetMizhenNum, this.flpRbAutoTaskFastSetPlayerType, this.flpRbAutoTaskFastSetRunTime,
                this.btnAutoTaskFastSetStart
            });
            this.flpRbAutoTaskFastSetGetType.Controls.AddRange(new Control[] {
                this.rbAutoTaskFastSetGetType1, this.rbAutoTaskFastSetGetType2, this.rbAutoTaskFastSetGetType3,
                this.rbAutoTaskFastSetGetType4, this.rbAutoTaskFastSetGetType5
            });
            this.flpRbAutoTaskFastSetPlayerType.Controls.AddRange(new Control[] {
                this.rbAutoTaskFastSetPlayerType1, this.rbAutoTaskFastSetPlayerType2, this.rbAutoTaskFastSetPlayerType3
            });
            this.flpRbAutoTaskFastSetRunTime.Controls.AddRange(new Control[] {
                this.rbAutoTaskFastSetRunTime1, this.rbAutoTaskFastSetRunTime2, this.rbAutoTaskFastSetRunTime3
            });
            this.flpTabPageAutoTaskSetBag.Controls.AddRange(new Control[] {
                this.tAutoTaskSetBagFenjieLv1, this.tAutoTaskSetBagFenjieLv2, this.tAutoTaskSetBagFenjieLv3,
                this.tAutoTaskSetBagFenjieLv4, this.chkAutoTaskSetBagFenjiePingzhi1,
                this.chkAutoTaskSetBagFenjiePingzhi2, this.chkAutoTaskSetBagFenjiePingzhi3,
                this.chkAutoTaskSetBagFenjiePingzhi4, this.btnAutoTaskSetBagGo, this.chkAutoTaskSetBagOrder,
                this.chkAutoTaskSetBagSellItemClass, this.chkAutoTaskSetBagSellItemClassFuzhen,
                this.cbAutoTaskSetBagSellItemClassFuzhenLevel, this.chkAutoTaskSetBagSellItemClassMijiDao,
                this.chkAutoTaskSetBagSellItemClassMijiJian, this.chkAutoTaskSetBagSellItemClassMijiNeigong,
                this.chkAutoTaskSetBagSellItemClassMijiQiang, this.chkAutoTaskSetBagSellItemClassMijiRen,
                this.chkAutoTaskSetBagSellItemClassMijiShan, this.chkAutoTaskSetBagSellItemClassWhiteZhuangbei,
                this.chkAutoTaskSetBagSellItemName, this.tAutoTaskSetBagSellItemNameList, this.tAutoTaskSetBagTime,
                this.chkAutoTaskSetBagToStorageItemClass, this.chkAutoTaskSetBagToStorageItemClass1,
                this.chkAutoTaskSetBagToStorageItemClass10, this.chkAutoTaskSetBagToStorageItemClass11,
                this.chkAutoTaskSetBagToStorageItemClass12, this.chkAutoTaskSetBagToStorageItemClass13,
                this.chkAutoTaskSetBagToStorageItemClass14, this.chkAutoTaskSetBagToStorageItemClass2,
                this.chkAutoTaskSetBagToStorageItemClass3, this.chkAutoTaskSetBagToStorageItemClass4,
                this.chkAutoTaskSetBagToStorageItemClass5, this.chkAutoTaskSetBagToStorageItemClass6,
                this.chkAutoTaskSetBagToStorageItemClass7, this.chkAutoTaskSetBagToStorageItemClass8,
                this.chkAutoTaskSetBagToStorageItemClass9, this.chkAutoTaskSetBagToStorageItemName,
                this.tAutoTaskSetBagToStorageItemNameList, this.chkAutoTaskSetBagUseItemClass,
                this.chkAutoTaskSetBagUseItemClass1, this.chkAutoTaskSetBagUseItemClass2,
                this.chkAutoTaskSetBagUseItemClass3, this.chkAutoTaskSetBagUseItemClass4,
                this.chkAutoTaskSetBagUseItemName, this.tAutoTaskSetBagUseItemNameList, this.chkAutoTaskSetStorageOrder
            });
            this.flpTabPageAutoTaskSetBangHui.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetBangHuiBossKill, this.dtAutoTaskSetBangHuiBossKillTimeEnd,
                this.dtAutoTaskSetBangHuiBossKillTimeStart, this.chkAutoTaskSetBangHuiBossOpen,
                this.dtAutoTaskSetBangHuiBossOpenTime, this.cbAutoTaskSetBangHuiDuobao,
                this.chkAutoTaskSetBangHuiGanwu0Reward, this.chkAutoTaskSetBangHuiTaskPingzhi1,
                this.chkAutoTaskSetBangHuiTaskPingzhi2, this.chkAutoTaskSetBangHuiTaskPingzhi3,
                this.chkAutoTaskSetBangHuiTaskPingzhi4, this.chkAutoTaskSetBangHuiTaskPingzhi5,
                this.chkAutoTaskSetBangHuiTaskZhuti1, this.chkAutoTaskSetBangHuiTaskZhuti2,
                this.chkAutoTaskSetBangHuiTaskZhuti3, this.chkAutoTaskSetBangHuiTaskZhuti4,
                this.chkAutoTaskSetBangHuiTaskZhuti5, this.dtAutoTaskSetBangHuiTimeout,
                this.cbAutoTaskSetBangHuiZhuxiangtaiType
            });
            this.flpTabPageAutoTaskSetBase.Controls.AddRange(new Control[] {
                this.tAutoTaskSetBedCheckTime, this.chkAutoTaskSetBedKongZhushiJion,
                this.tAutoTaskSetBedWaitTimeExitRoom, this.cbAutoTaskSetCityId, this.btnAutoTaskSetCityIdGo,
                this.cbAutoTaskSetFudaiReward, this.chkAutoTaskSetHuoyaoRewardDay, this.chkAutoTaskSetHuoyaoRewardUp,
                this.cbAutoTaskSetKuafuZhengbaType, this.cbAutoTaskSetLixianReward, this.btnAutoTaskSetLoad,
                this.btnAutoTaskSetLoadToFile, this.chkAutoTaskSetLoginRewardOnline,
                this.chkAutoTaskSetLoginRewardQiandao, this.tAutoTaskSetShopJhqyDaoxinNum,
                this.tAutoTaskSetShopJhqyGanwuNum, this.chkAutoTaskSetSocketConn, this.chkAutoTaskSetSocketReConn,
                this.cbAutoTaskSetTaskDayLevel, this.cbAutoTaskSetTaskDayMoreNum, this.flpRbAutoTaskSetTianguanType,
                this.cbAutoTaskSetTianguanTypeList, this.chkAutoTaskSetWulinShenghuiHufa,
                this.chkAutoTaskSetWulinShenghuiMengzhu, this.chkAutoTaskSetWulinShenghuiShenren,
                this.chkAutoTaskSetWulinShenghuiTianwang
            });
            this.flpTabPageAutoTaskSetHouse.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetDaozeiKillFriend, this.cbAutoTaskSetDaozeiType, this.tAutoTaskSetFishDiaoyidiaoNum,
                this.chkAutoTaskSetJiepuEnemy, this.tAutoTaskSetJiepuEnemyLevel, this.tAutoTaskSetJiepuEnemyZhanli,
                this.chkAutoTaskSetJiepuExp, this.chkAutoTaskSetJiepuGanwu, this.tAutoTaskSetJiepuGoldNum,
                this.chkAutoTaskSetJiepuSilver, this.chkAutoTaskSetTreeDrop1, this.chkAutoTaskSetTreeDrop2,
                this.chkAutoTaskSetTreeDrop3, this.chkAutoTaskSetTreeDrop4, this.chkAutoTaskSetTreeDrop5,
                this.cbAutoTaskSetTreeDropJi1, this.cbAutoTaskSetTreeDropJi2, this.cbAutoTaskSetTreeDropJi3,
                this.cbAutoTaskSetTreeDropJi4, this.cbAutoTaskSetTreeDropJi5, this.cbAutoTaskSetTreeDropLevel1,
                this.cbAutoTaskSetTreeDropLevel2, this.cbAutoTaskSetTreeDropLevel3, this.cbAutoTaskSetTreeDropLevel4,
                this.cbAutoTaskSetTreeDropLevel5, this.chkAutoTaskSetTreeGet1, this.chkAutoTaskSetTreeGet2,
                this.chkAutoTaskSetTreeGet3, this.chkAutoTaskSetTreeGet4, this.chkAutoTaskSetTreeGet5,
                this.cbAutoTaskSetTreeGetJi1, this.cbAutoTaskSetTreeGetJi2, this.cbAutoTaskSetTreeGetJi3,
                this.cbAutoTaskSetTreeGetJi4, this.cbAutoTaskSetTreeGetJi5, this.cbAutoTaskSetTreeGetLevel1,
                this.cbAutoTaskSetTreeGetLevel2, this.cbAutoTaskSetTreeGetLevel3, this.cbAutoTaskSetTreeGetLevel4,
                this.cbAutoTaskSetTreeGetLevel5, this.cbAutoTaskSetYanyiMatch
            });
            this.flpTabPageAutoTaskSetEscort.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetEscortJiebiao, this.chkAutoTaskSetEscortJiebiaoBanghui,
                this.labAutoTaskSetEscortJiebiaoGoFriend, this.chkAutoTaskSetEscortJiebiaoHaveHubiaoren,
                this.tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel, this.chkAutoTaskSetEscortJiebiaoPingzhi1,
                this.chkAutoTaskSetEscortJiebiaoPingzhi2, this.chkAutoTaskSetEscortJiebiaoPingzhi3,
                this.chkAutoTaskSetEscortJiebiaoPingzhi4, this.chkAutoTaskSetEscortJiebiaoPingzhi5,
                this.tAutoTaskSetEscortJiebiaoPlayerLevel, this.tAutoTaskSetEscortJiebiaoPlayerShengwang,
                this.tAutoTaskSetEscortJiebiaoPlayerSilver, this.tAutoTaskSetEscortJiebiaoPlayerZhanli,
                this.chkAutoTaskSetEscortJiebiaoWhiteList, this.tAutoTaskSetEscortJiebiaoWhiteList,
                this.cbAutoTaskSetEscortMoreNum, this.chkAutoTaskSetEscortYunbiaoJiasu,
                this.chkAutoTaskSetEscortYunbiaoQianghui, this.chkAutoTaskSetEscortYunbiaoTime1,
                this.dtAutoTaskSetEscortYunbiaoTime1End, this.dtAutoTaskSetEscortYunbiaoTime1Start,
                this.chkAutoTaskSetEscortYunbiaoTime2, this.dtAutoTaskSetEscortYunbiaoTime2End,
                this.dtAutoTaskSetEscortYunbiaoTime2Start
            });
            this.flpTabPageAutoTaskSetFB.Controls.AddRange(new Control[] {
                this.cbAutoTaskSetFBList, this.flpRbAutoTaskSetFBList, this.labAutoTaskSetFBListRefresh,
                this.cbAutoTaskSetFBMoreNum, this.dtAutoTaskSetFBStartTime
            });
            this.flpRbAutoTaskSetFBList.Controls.AddRange(new Control[] {
                this.rbAutoTaskSetFBList, this.rbAutoTaskSetFBList2
            });
            this.flpRAutoTaskSetGhookOfflineMode.Controls.AddRange(new Control[] {
                this.rAutoTaskSetGhookOfflineMode1, this.rAutoTaskSetGhookOfflineMode2
            });
            this.flpTabPageAutoTaskSetGhook.Controls.AddRange(new Control[] {
                this.flpRAutoTaskSetGhookOfflineMode, this.chkAutoTaskSetGhookOfflineNoAction,
                this.chkAutoTaskSetGhookOfflineNoTime1, this.chkAutoTaskSetGhookOfflineNoTime10,
                this.dtAutoTaskSetGhookOfflineNoTime101, this.dtAutoTaskSetGhookOfflineNoTime102,
                this.chkAutoTaskSetGhookOfflineNoTime2, this.chkAutoTaskSetGhookOfflineNoTime3,
                this.chkAutoTaskSetGhookOfflineNoTime4, this.chkAutoTaskSetGhookOfflineNoTime5,
                this.chkAutoTaskSetGhookOfflineNoTime6, this.chkAutoTaskSetGhookOfflineNoTime7,
                this.btnAutoTaskSetGhookOfflineRoom_Add, this.tAutoTaskSetGhookOfflineRoom_Id,
                this.tAutoTaskSetGhookOfflineRoom_Name, this.tAutoTaskSetGhookOfflineRoom_Pwd,
                this.lvAutoTaskSetGhookOfflineRoomList, this.chkAutoTaskSetGhookOfflineRoomMaster_AddTime,
                this.chkAutoTaskSetGhookOfflineRoomMaster_Open, this.tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime,
                this.cbAutoTaskSetGhookOfflineRoomMaster_RoomNum, this.tAutoTaskSetGhookOfflineRoomMaster_RoomPwd,
                this.cbAutoTaskSetGhookOfflineRoomMaster_RoomType
            });
            this.flpTabPageAutoTaskSetHuayuan.Controls.AddRange(new Control[] {
                this.tAutoTaskSetHuayuanPuyiGoldNum, this.cbAutoTaskSetHuayuanPuyiType,
                this.chkAutoTaskSetHuayuanZuoqiAutoWeiyang, this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1,
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2, this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3,
                this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4, this.chkAutoTaskSetHuayuanZuoqiFuwenType1,
                this.chkAutoTaskSetHuayuanZuoqiFuwenType2, this.chkAutoTaskSetHuayuanZuoqiFuwenType3,
                this.chkAutoTaskSetHuayuanZuoqiFuwenType4, this.chkAutoTaskSetHuayuanZuoqiFuwenType5,
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1, this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2,
                this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti3, this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti4
            });
            this.flpRbAutoTaskSetHunshiBaoAction.Controls.AddRange(new Control[] {
                this.rbAutoTaskSetHunshiBaoAction1, this.rbAutoTaskSetHunshiBaoAction2
            });
            this.flpTabPageAutoTaskSetHunshi.Controls.AddRange(new Control[] {
                this.flpRbAutoTaskSetHunshiBaoAction, this.chkAutoTaskSetHunshiBaoSavePingzhi1,
                this.chkAutoTaskSetHunshiBaoSavePingzhi2, this.chkAutoTaskSetHunshiBaoSavePingzhi3,
                this.chkAutoTaskSetHunshiPuhuiFree, this.chkAutoTaskSetHunshiPuhunGetPingzhi1,
                this.chkAutoTaskSetHunshiPuhunGetPingzhi2, this.chkAutoTaskSetHunshiPuhunGetPingzhi3
            });
            this.flpTabPageAutoTaskSetKillBeast.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetKillBeastLevel1, this.chkAutoTaskSetKillBeastLevel2,
                this.chkAutoTaskSetKillBeastLevel3, this.chkAutoTaskSetKillBeastLevel4,
                this.chkAutoTaskSetKillBeastLevel5, this.chkAutoTaskSetKillBeastLevel6,
                this.cbAutoTaskSetKillBeastMoreNum, this.dtAutoTaskSetKillBeastStartTime
            });
            this.flpTabPageAutoTaskSetKungfu.Controls.AddRange(new Control[] {
                this.lvAutoTaskSetKungfuNeigong, this.labAutoTaskSetKungfuNeigongSelectAll,
                this.labAutoTaskSetKungfuNeigongSelectCancel, this.labAutoTaskSetKungfuRefresh,
                this.chkAutoTaskSetKungfuUpNeigong, this.flpRbAutoTaskSetKungfuUpType,
                this.chkAutoTaskSetKungfuUpWaigong, this.lvAutoTaskSetKungfuWaigong,
                this.labAutoTaskSetKungfuWaigongCancel, this.labAutoTaskSetKungfuWaigongSelectAll
            });
            this.flpRbAutoTaskSetKungfuUpType.Controls.AddRange(new Control[] {
                this.rbAutoTaskSetKungfuUpType1, this.rbAutoTaskSetKungfuUpType2
            });
            this.flpRbAutoTaskSetTianguanType.Controls.AddRange(new Control[] {
                this.rbAutoTaskSetTianguanType1, this.rbAutoTaskSetTianguanType2
            });
            this.flpTabPageAutoTaskSetTopList.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetTopListBuyItem, this.cbAutoTaskSetTopListBuyRongyuList,
                this.chkAutoTaskSetTopListKillBird, this.cbAutoTaskSetTopListMoreNum, this.chkAutoTaskSetTopListReward,
                this.labAutoTaskSetTopListRongyuMax, this.labAutoTaskSetTopListRongyuShopListRefresh,
                this.dtAutoTaskSetTopListStartTime
            });
            this.flpTabPageAutoTaskSetXialv.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetXialvDrop1, this.chkAutoTaskSetXialvDrop2, this.chkAutoTaskSetXialvDrop3,
                this.chkAutoTaskSetXialvDrop4, this.chkAutoTaskSetXialvDuanwei, this.flpRAutoTaskSetXialvDuanweiMode,
                this.labAutoTaskSetXialvDuanweiMoney1, this.labAutoTaskSetXialvDuanweiMoney2,
                this.labAutoTaskSetXialvDuanweiMoney3, this.labAutoTaskSetXialvDuanweiMoney4,
                this.tAutoTaskSetXialvDuanweiMoreNum, this.labAutoTaskSetXialvDuanweiNum,
                this.chkAutoTaskSetXialvDuanweiSave1, this.chkAutoTaskSetXialvDuanweiSave2,
                this.chkAutoTaskSetXialvDuanweiSave3, this.chkAutoTaskSetXialvDuanweiSave4,
                this.chkAutoTaskSetXialvDuanweiSave5, this.chkAutoTaskSetXialvDuanweiSave6,
                this.lvAutoTaskSetXialvList, this.labAutoTaskSetXialvRefresh, this.cbAutoTaskSetXialvZhaomuCity,
                this.labAutoTaskSetXialvZhaomuGetNum, this.flpRAutoTaskSetXialvZhaomuMode,
                this.tAutoTaskSetXialvZhaomuMoreNum, this.chkAutoTaskSetXialvZhaomuPingzhi1,
                this.chkAutoTaskSetXialvZhaomuPingzhi2, this.chkAutoTaskSetXialvZhaomuPingzhi3,
                this.chkAutoTaskSetXialvZhaomuPingzhi4, this.chkAutoTaskSetXialvZhaomuPos1,
                this.chkAutoTaskSetXialvZhaomuPos2, this.chkAutoTaskSetXialvZhaomuPos3,
                this.chkAutoTaskSetXialvZhaomuPos4, this.chkAutoTaskSetXialvZhaomuPos5,
                this.dtAutoTaskSetXialvZhaomuTime1end, this.dtAutoTaskSetXialvZhaomuTime1start,
                this.chkAutoTaskSetXialvZhaomuzhisheSkill
            });
            this.flpRAutoTaskSetXialvDuanweiMode.Controls.AddRange(new Control[] {
                this.rAutoTaskSetXialvDuanweiMode1, this.rAutoTaskSetXialvDuanweiMode2,
                this.rAutoTaskSetXialvDuanweiMode3, this.rAutoTaskSetXialvDuanweiMode4
            });
            this.flpRAutoTaskSetXialvZhaomuMode.Controls.AddRange(new Control[] {
                this.rAutoTaskSetXialvZhaomuMode1, this.rAutoTaskSetXialvZhaomuMode2
            });
            this.flpTabPageAutoTaskSetZhanxia.Controls.AddRange(new Control[] {
                this.chkAutoTaskSetZhanxiaEnforceKill, this.tAutoTaskSetZhanxiaGoldNum,
                this.tAutoTaskSetZhanxiaKillNum, this.cbAutoTaskSetZhanxiaList, this.flpRAutoTaskSetZhanxiaMode,
                this.labAutoTaskSetZhanxiaNum, this.labAutoTaskSetZhanxiaRefresh, this.dtAutoTaskSetZhanxiaStartTime,
                this.chkAutoTaskSetZhanxiaXing1, this.chkAutoTaskSetZhanxiaXing2, this.chkAutoTaskSetZhanxiaXing3,
                this.chkAutoTaskSetZhanxiaXing4, this.chkAutoTaskSetZhanxiaXing5
            });
            this.flpRAutoTaskSetZhanxiaMode.Controls.AddRange(new Control[] {
                this.rAutoTaskSetZhanxiaMode1, this.rAutoTaskSetZhanxiaMode2
            });
            this.flpPC_Bag.Controls.AddRange(new Control[] {
                this.lvBagList, this.tBagLog, this.labBagLogClear, this.labBagNum, this.labBagRefresh, this.btnGetBag,
                this.labGetBagInfo, this.labGetBagInfo2, this.lvStorageList, this.labStorageNum, this.labStorageRefresh
            });
            this.flpPC_BangHui.Controls.AddRange(new Control[] {
                this.labBanghuiBossBackKillLastName, this.labBanghuiBossBackKillLastZhiwu,
                this.lvBanghuiBossBackKillTopList, this.labBanghuiBossKillCd, this.labBanghuiBossKillClearCd,
                this.labBanghuiBossKillHp, this.labBanghuiBossKillHp2, this.labBanghuiBossKillLasttime,
                this.tBanghuiBossKillLog_All, this.tBanghuiBossKillLog_Player, this.labBanghuiBossKillLogRefresh,
                this.labBanghuiBossKillRefresh, this.labBanghuiBossKillRewardGanwu,
                this.labBanghuiBossKillRewardSilver, this.lvBanghuiBossKillTopList, this.labBanghuiBossNum,
                this.labBanghuiBossOpenMoney, this.labBanghuiBossOpenTxt, this.labBanghuiBossRefresh,
                this.btnBanghuiBossReward, this.labBanghuiBossRewardTxt, this.labBangHuiGanwuchiRefresh,
                this.btnBangHuiGanwuchiReward, this.labBangHuiGanwuchiRewardNum, this.labBangHuiGanwuchiRewardTxt,
                this.labBangHuiGanwuchiSize, this.tBangHuiInfoDesc, this.labBangHuiInfoExp,
                this.labBangHuiInfoGongxian, this.labBangHuiInfoLevel, this.labBangHuiInfoMaster,
                this.labBangHuiInfoMoney, this.labBangHuiInfoName, this.labBangHuiInfoNum, this.labBangHuiInfoRefresh,
                this.labBangHuiInfoTop, this.btnBangHuiJubaopenDuobao, this.tBangHuiJubaopenDuobaoLog,
                this.cbBangHuiJubaopenDuobaoType, this.labBangHuiJubaopenLasttime, this.labBangHuiJubaopenLasttimeTxt,
                this.labBangHuiJubaopenNum, this.labBangHuiJubaopenRefresh, this.btnBangHuiJubaopenReward,
                this.labBangHuiJubaopenRewardTxt, this.labBangHuiJubaopenVS1, this.labBangHuiJubaopenVS2,
                this.tBangHuiLog, this.labBangHuiLogClear, this.lvBangHuiPlayerList, this.labBangHuiPlayerListRefresh,
                this.labBangHuiTaskLasttime, this.labBangHuiTaskLasttimeRefresh, this.lvBangHuiTaskList,
                this.labBangHuiTaskNum, this.labBangHuiTaskRefresh, this.labBangHuiTaskScore,
                this.labBangHuiTaskScoreRewadTxt, this.btnBangHuiTaskScoreReward, this.lvBangHuiTaskScoreTopList,
                this.labBangHuiTaskZhuti, this.labBangHuiZhuxiangtaiRefresh, this.btnBangHuiZhuxiangtaiShangxiang,
                this.labBangHuiZhuxiangtaiTxt, this.cbBangHuiZhuxiangtaiType, this.btnGetBangHui,
                this.labGetBangHuiInfo, this.labGetBangHuiInfo2
            });
            this.flptpBase.Controls.AddRange(new Control[] {
                this.labBaseBanghui, this.labBaseBaoji, this.labBaseBili, this.labBaseChenghao, this.labBaseDaoxin,
                this.labBaseDaoxinMax, this.labBaseExp, this.labBaseGanwu, this.labBaseGengu, this.labBaseGold,
                this.labBaseHp, this.labBaseJingjie, this.labBaseJingu, this.labBaseLevel, this.labBaseMingzhong,
                this.labBaseNeifang, this.labBaseNeigongMax, this.labBaseNeigongMin, this.labBaseNeili,
                this.labBaseRenxing, this.labBaseShanbi, this.labBaseSilver, this.labBaseSudu, this.labBaseTili,
                this.labBaseTiliMax, this.labBaseTizhi, this.labBaseUsername, this.labBaseVip, this.labBaseWaifang,
                this.labBaseWaigongMax, this.labBaseWaigongMin, this.labBaseXiaming, this.labBaseZhanli,
                this.labBaseZhiye, this.btnGetBaseInfo, this.labGetBaseInfo, this.labGetBaseInfo2, this.tMainShow,
                this.labShenbingExp, this.labShenbingExpAdd, this.labShenbingJingjie, this.labShenbingName,
                this.labShenbingPingzhi, this.labShenbingRefresh, this.labShenbingSkill, this.labShenbingTieji,
                this.labShenbingYinheng, this.labShenbingZhanli
            });
            this.flptpBed.Controls.AddRange(new Control[] {
                this.btnBed, this.labBedcdlasttime, this.btnBedEnterRoomid, this.btnBedExit, this.labBedExp,
                this.labBedExpMin, this.labBedInfoTxt, this.labBedInfoTxt2, this.labBedJiachen1, this.labBedJiachen2,
                this.btnBedJoin, this.labBedLasttime, this.labBedLevel, this.lvBedList, this.tBedLog, this.tBedLog_All,
                this.labBedLogAllRefresh, this.labBedLogClear, this.labBedNum, this.btnBedReward, this.labBedRoomid,
                this.tBedRoomid, this.labBedRoomRefresh, this.chkBedSocket, this.labBedSocketStatus, this.labBedStatus,
                this.labBedZhushiLasttime
            });
            this.flptpChat.Controls.AddRange(new Control[] {
                this.labChatClearList, this.labChatInfoTxt, this.tChatList, this.btnChatSend, this.cbChatSendTxt,
                this.cbChatSendType, this.chkChatSetAutoSave, this.cbChatSetClearRow, this.chkChatSocket,
                this.labChatSocketStatus
            });
            this.flpAddr.Controls.AddRange(new Control[] {
                this.CBGameServerList, this.btnGameServerListRepair, this.btnLoginSoft, this.Weburl, this.p_webgo,
                this.p_webrefresh, this.p_webstop, this.btnCloseWeb, this.btnWebCloseWindowOpen, this.progressBar
            });
            this.flpPC_Day.Controls.AddRange(new Control[] {
                this.tDayLog, this.labDayLogClear, this.btnFudaiReward, this.cbFudaiReward, this.labFudaiRewardRefresh,
                this.btnGetDay, this.labGetDayInfo, this.labGetDayInfo2, this.btnHuoyaoRewardDay,
                this.labHuoyaoRewardDayNum, this.labHuoyaoRewardDayTxt, this.labHuoyaoRewardLevel,
                this.labHuoyaoRewardNum, this.labHuoyaoRewardRefresh, this.btnHuoyaoRewardUp,
                this.labHuoyaoRewardUpTxt, this.btnKuafuZhengbaCanbai, this.labKuafuZhengbaCanbaiNum,
                this.labKuafuZhengbaCanbaiTxt, this.cbKuafuZhengbaCanbaiType, this.labKuafuZhengbaJiacheng,
                this.lvKuafuZhengbaList, this.labKuafuZhengbaRefresh, this.btnLixianReward, this.cbLixianReward,
                this.btnLoginRewardAction, this.labLoginRewardLastTime, this.labLoginRewardNum,
                this.labLoginRewardRefresh, this.btnLoginRewardSign, this.labLoginRewardSign,
                this.labVcardChenzhangjili, this.labVcardChenzhangsudu, this.labVcardChenzhangzhi,
                this.labVcardExpiretime, this.labVcardLevel, this.labVcardRefresh, this.btnVcardReward,
                this.labVcardStatus
            });
            this.flptabDebugPlayer.Controls.AddRange(new Control[] {
                this.btnDebugPlayer_Apply, this.btnDebugPlayer_Command_Go, this.btnDebugPlayer_Command_Send,
                this.tDebugPlayer_Command_Url1, this.tDebugPlayer_Command_Url2, this.tDebugPlayer_Content,
                this.btnDebugPlayer_GetData_CreateUrl, this.tDebugPlayer_GetData_Sid, this.btnDebugPlayer_GetData_Uid,
                this.tDebugPlayer_GetData_Uid, this.btnDebugPlayer_GetUrlDefault, this.btnDebugPlayer_GetUrlHex,
                this.btnDebugPlayer_GetUrlHexOnly, this.btnDebugPlayer_GetUrlHexToFile, this.btnDebugPlayer_GetUrlUtf8,
                this.labDebugPlayer_InfoTxt, this.tDebugPlayer_Log, this.labDebugPlayer_LogClear,
                this.tDebugPlayer_Set_Bagactiontime, this.cbDebugPlayer_Set_Bagbuyitemlist,
                this.tDebugPlayer_Set_Bagbuyitemname, this.tDebugPlayer_Set_Bagbuyitemnum,
                this.chkDebugPlayer_Set_BagFenjieEnable, this.tDebugPlayer_Source_ReUrl,
                this.cbDebugPlayer_Source_Type, this.btnDebugPlayer_SourceCopy, this.btnDebugPlayer_SourceGet,
                this.tDebugPlayer_Url
            });
            this.flpPC_Escort.Controls.AddRange(new Control[] {
                this.cbEscortHubiaoFriendList, this.btnEscortHubiaoReqeustOK, this.btnEscortHubiaoReqeustSend,
                this.cbEscortHubiaoRequest, this.lvEscortInfoForMe, this.labEscortJiebiaoLastTime,
                this.lvEscortJiebiaoObject, this.btnEscortLevelRefresh, this.tEscortLog, this.labEscortLogClear,
                this.labEscortNumHubiao, this.labEscortNumJiebiao, this.labEscortNumStatYunbiao,
                this.labEscortNumYunbiao, this.labEscortSelectLevel, this.labEscortYunbiaoInfoForMeRefresh,
                this.btnEscortYunbiaoJiasu, this.labEscortYunbiaoLastTime, this.btnEscortYunbiaoReward,
                this.btnEscortYunbiaoStart, this.labEscortYunbiaoStatus, this.plEscortYunbiao,
                this.labEscortYunbiaoTimeTxt, this.btnGetEscort, this.labGetEscortInfo, this.labGetEscortInfo2
            });
            this.flpPC_FB.Controls.AddRange(new Control[] {
                this.lvFB, this.lvFBing, this.labFBinging, this.labFBingName, this.tFBLog, this.labFBLogClear,
                this.labFBNum, this.btnFBOver, this.btnFBRefreshFBing, this.btnFBReward, this.btnGetFB,
                this.labGetFBInfo, this.labGetFBInfo2
            });
            this.flptabFriendDongtai.Controls.AddRange(new Control[] {
                this.lvFriendDongtaiList, this.labFriendDongtaiNum, this.labFriendDongtaiRefresh,
                this.chkFriendDongtaiShowActionInfo, this.btnFriendDongtaiZhuheBat
            });
            this.flptabFriendHaoyouzhuhe.Controls.AddRange(new Control[] {
                this.lvFriendHaoyouzhuheList, this.labFriendHaoyouzhuheNum, this.labFriendHaoyouzhuheRefresh,
                this.btnFriendHaoyouzhuheReward, this.labFriendHaoyouzhuheTxt
            });
            this.flptabFriendList.Controls.AddRange(new Control[] { this.labFriendRefresh, this.lvHouseFriendList });
            this.panelWB.Controls.AddRange(new Control[] { this.labGameTimeShow });
            this.flptpGhook.Controls.AddRange(new Control[] {
                this.btnGetGhook, this.labGetGhookInfo, this.labGetGhookInfo2, this.tGhookLog, this.labGhookLogClear,
                this.tGhookOfflineEnterRoomId, this.tGhookOfflineEnterRoomName, this.tGhookOfflineEnterRoomPwd,
                this.labGhookOfflineRefresh, this.labGhookOfflineRoomAddTime, this.btnGhookOfflineRoomCreate,
                this.cbGhookOfflineRoomCreateType, this.btnGhookOfflineRoomEnter, this.labGhookOfflineRoomExp,
                this.labGhookOfflineRoomGanwu, this.labGhookOfflineRoomJiachengMaster,
                this.labGhookOfflineRoomJiachengMaxnum, this.labGhookOfflineRoomJiachengRenou,
                this.btnGhookOfflineRoomJoin, this.labGhookOfflineRoomLasttime,
                this.labGhookOfflineRoomLasttimeJiemeng, this.labGhookOfflineRoomLevel, this.lvGhookOfflineRoomList,
                this.labGhookOfflineRoomListNum, this.labGhookOfflineRoomListRefresh, this.labGhookOfflineRoomMaster,
                this.labGhookOfflineRoomModifyPwd, this.labGhookOfflineRoomName, this.labGhookOfflineRoomNum,
                this.lvGhookOfflineRoomPlayerList, this.tGhookOfflineRoomPwd, this.labGhookOfflineRoomTime,
                this.labGhookOfflineRoomXiaolv, this.btnGhookOfflineStart, this.labGhookOfflineStatus,
                this.btnGhookOfflineStop, this.labGhookOnlineLasttime, this.labGhookOnlineRefresh,
                this.btnGhookOnlineStart, this.labGhookOnlineStatus, this.btnGhookOnlineStop
            });
            this.flpPC_House.Controls.AddRange(new Control[] {
                this.btnGetHouseInfo, this.labGetHouseInfo, this.labGetHouseInfo2, this.btnHouseAnmo,
                this.labHouseAnmoNum, this.labHouseAnmoRefresh, this.labHouseAnmoTime, this.labHouseBaseType,
                this.btnHouseCaidie, this.labHouseCaidieNum, this.labHouseCaidieTime, this.btnHouseDaozei,
                this.labHouseDaozeiHouseNum, this.btnHouseDaozeiJiangli, this.labHouseDaozeiNum, this.labHouseFishExp,
                this.btnHouseFishFeed, this.btnHouseFishFeedReward, this.btnHouseFishFishing, this.labHouseFishGoldNum,
                this.labHouseFishGoldToSilver, this.labHouseFishLevel, this.labHouseFishNum, this.labHouseFishRefresh,
                this.labHouseFishShouhuo, this.labHouseFishTime, this.btnHouseFriendBatAddFriend,
                this.btnHouseFriendBatFeed, this.btnHouseFriendBatJidao, this.btnHouseFriendBatXianhua,
                this.chkHouseFriendGetInfo, this.labHouseFriendNum, this.lvHouseJiepu1, this.lvHouseJiepu2,
                this.lvHouseJiepu3, this.labHouseJiepu3Hudonglasttime, this.labHouseJiepu3Master,
                this.labHouseJiepuNum, this.labHouseJiepuRefresh, this.labHouseJiepuTime, this.labHouseJiepuUpdate,
                this.tHouseLog, this.labHouseLogClear, this.lvHouseTreeList, this.labHouseTreeNum,
                this.labHouseTreeRefresh, this.btnHouseXianhua, this.labHouseXianHuaHouseNum, this.labHouseXianHuaNum,
                this.cbHouseXianhuaType, this.btnHouseYanyi, this.labHouseYanyiJiaganwu, this.btnHouseYanyiJiangli,
                this.labHouseYanyiNum, this.labHouseYanyiOkvalue, this.labHouseYanyiRefresh, this.labHouseYanyiTime,
                this.labHouseYanyiXinqin
            });
            this.flpPC_Huayuan.Controls.AddRange(new Control[] {
                this.btnGetHuayuan, this.labGetHuayuanInfo, this.labGetHuayuanInfo2, this.labHuayuanBaseType,
                this.tHuayuanLog, this.labHuayuanLogClear, this.btnHuayuanPuyiHuanpai, this.labHuayuanPuyiHuanpaiGold,
                this.labHuayuanPuyiNum, this.chkHuayuanPuyiPai1, this.labHuayuanPuyiPai1, this.chkHuayuanPuyiPai2,
                this.labHuayuanPuyiPai2, this.chkHuayuanPuyiPai3, this.labHuayuanPuyiPai3, this.chkHuayuanPuyiPai4,
                this.labHuayuanPuyiPai4, this.chkHuayuanPuyiPai5, this.labHuayuanPuyiPai5, this.labHuayuanPuyiPaixin,
                this.cbHuayuanPuyiPaixinRewardList, this.labHuayuanPuyiRefresh, this.btnHuayuanPuyiReward,
                this.labHuayuanPuyiRewardExp, this.labHuayuanPuyiRewardGanwu, this.btnHuayuanPuyiStart,
                this.labHuayuanZhuoqiBaseRefresh, this.labHuayuanZhuoqiFuwenRefresh,
                this.labHuayuanZhuoqiJiaohuClearLasttime, this.labHuayuanZhuoqiJiaohuRefresh,
                this.labHuayuanZhuoqiLevelRefresh, this.labHuayuanZhuoqiRefresh, this.labHuayuanZhuoqiSkillRefresh,
                this.labHuayuanZuoqiBaseLevel, this.labHuayuanZuoqiBaseName, this.btnHuayuanZuoqiBaseQi,
                this.labHuayuanZuoqiBaseStatus, this.labHuayuanZuoqiBaseZhanli, this.labHuayuanZuoqiBaseZizhi,
                this.labHuayuanZuoqiFangxiang1, this.labHuayuanZuoqiFangxiang2, this.labHuayuanZuoqiFangxiang3,
                this.labHuayuanZuoqiFangxiang4, this.labHuayuanZuoqiFangxiang5, this.labHuayuanZuoqiFuwenExp1,
                this.labHuayuanZuoqiFuwenExp2, this.labHuayuanZuoqiFuwenExp3, this.labHuayuanZuoqiFuwenExp4,
                this.labHuayuanZuoqiFuwenExp5, this.labHuayuanZuoqiFuwenJiacheng1, this.labHuayuanZuoqiFuwenJiacheng2,
                this.labHuayuanZuoqiFuwenJiacheng3, this.labHuayuanZuoqiFuwenJiacheng4,
                this.labHuayuanZuoqiFuwenJiacheng5, this.labHuayuanZuoqiFuwenLasttime, this.labHuayuanZuoqiFuwenLevel1,
                this.labHuayuanZuoqiFuwenLevel2, this.labHuayuanZuoqiFuwenLevel3, this.labHuayuanZuoqiFuwenLevel4,
                this.labHuayuanZuoqiFuwenLevel5, this.lvHuayuanZuoqiFuwenList, this.labHuayuanZuoqiFuwenNum,
                this.btnHuayuanZuoqiFuwenUpdate, this.labHuayuanZuoqiFuwenZhuti, this.btnHuayuanZuoqiJiaohuCaixiang,
                this.labHuayuanZuoqiJiaohuLasttime, this.labHuayuanZuoqiJiaohuNum, this.labHuayuanZuoqiJiaohuValue1,
                this.labHuayuanZuoqiJiaohuValue2, this.labHuayuanZuoqiJiaohuValue3, this.labHuayuanZuoqiJiaohuValue4,
                this.labHuayuanZuoqiJiaohuValue5, this.labHuayuanZuoqiLevelHunNum, this.labHuayuanZuoqiLevelJiacheng1,
                this.labHuayuanZuoqiLevelJiacheng2, this.labHuayuanZuoqiLevelJiacheng3,
                this.labHuayuanZuoqiLevelJiacheng4, this.labHuayuanZuoqiLevelJiacheng5,
                this.labHuayuanZuoqiLevelJiachengNext1, this.labHuayuanZuoqiLevelJiachengNext2,
                this.labHuayuanZuoqiLevelJiachengNext3, this.labHuayuanZuoqiLevelJiachengNext4,
                this.labHuayuanZuoqiLevelJiachengNext5, this.labHuayuanZuoqiLevelUpHunNum,
                this.btnHuayuanZuoqiLevelWeiyang, this.labHuayuanZuoqiSkillLevel1, this.labHuayuanZuoqiSkillLevel2,
                this.labHuayuanZuoqiSkillLevel3
            });
            this.flpPC_Hunshi.Controls.AddRange(new Control[] {
                this.btnGetHunshi, this.labGetHunshiInfo, this.labGetHunshiInfo2, this.lvHunshiBao1List,
                this.labHunshiBao1NumStat, this.chkHunshiBao1SavePingzhi1, this.chkHunshiBao1SavePingzhi2,
                this.chkHunshiBao1SavePingzhi3, this.btnHunshiBao1TunbingAll, this.lvHunshiBao2List,
                this.labHunshiBao2NumStat, this.chkHunshiBao2SavePingzhi1, this.chkHunshiBao2SavePingzhi2,
                this.chkHunshiBao2SavePingzhi3, this.btnHunshiBao2TunbingAll, this.tHunshiLog, this.labHunshiLogClear,
                this.btnHunshiPuhunGet, this.lvHunshiPuhunList, this.labHunshiPuhunNum, this.labHunshiPuhunNumStat,
                this.chkHunshiPuhunSavePingzhi1, this.chkHunshiPuhunSavePingzhi2, this.chkHunshiPuhunSavePingzhi3,
                this.labHunshiPuhunShuipianNum, this.labHunshiPuhunSilver, this.btnHunshiPuhunStart
            });
            this.flpPC_KillBeast.Controls.AddRange(new Control[] {
                this.btnGetKillBeast, this.labGetKillBeastInfo, this.labGetKillBeastInfo2, this.lvKillBeast,
                this.labKillBeastLasttime, this.tKillBeastLog, this.labKillBeastLogClear, this.labKillBeastNum,
                this.labKillBeastPeiFangCol, this.btnKillBeastPeiFangRefresh, this.labKillBeastPeiFangRow,
                this.labKillBeastShuiPian1, this.labKillBeastShuiPian2, this.labKillBeastShuiPian3,
                this.labKillBeastShuiPian4, this.labKillBeastShuiPian5, this.labKillBeastShuiPian6,
                this.labKillBeastShuiPian7, this.labKillBeastShuiPian8, this.labKillBeastShuiPian9,
                this.btnKillBeastShuiPianHeChen, this.labKillBeastUpdate
            });
            this.flpPC_Kungfu.Controls.AddRange(new Control[] {
                this.btnGetKungfu, this.labGetKungfuInfo, this.labGetKungfuInfo2, this.labKungfuBaseGanwu,
                this.labKungfuBaseJingjie, this.labKungfuBaseNum, this.labKungfuBaseZhanli,
                this.labKungfuLasttime1Clear, this.labKungfuLasttime2Clear, this.labKungfuLasttime3Clear,
                this.labKungfuLasttime4Clear, this.tKungfuLog, this.labKungfuLogClear, this.lvKungfuNeigong,
                this.labKungfuSet1Clear, this.labKungfuSet1Level, this.labKungfuSet1Name, this.labKungfuSet2Clear,
                this.labKungfuSet2Level, this.labKungfuSet2Name, this.labKungfuSet3Clear, this.labKungfuSet3Level,
                this.labKungfuSet3Name, this.labKungfuSet4Clear, this.labKungfuSet4Level, this.labKungfuSet4Name,
                this.lvKungfuWaigong
            });
            this.flptabMailPlayer.Controls.AddRange(new Control[] {
                this.btnGetMailListPlayer, this.labGetMailListPlayerInfo, this.labGetMailListPlayerInfo2,
                this.lvMailListPlayer, this.chkMailListPlayer_Get1, this.labMailListPlayerNum
            });
            this.flptabMailSystem.Controls.AddRange(new Control[] {
                this.btnGetMailListSystem, this.labGetMailListSystemInfo, this.labGetMailListSystemInfo2,
                this.lvMailListSystem, this.chkMailListSystem_Get1, this.labMailListSystemNum
            });
            this.flptabRankBanghui.Controls.AddRange(new Control[] {
                this.btnGetRankBanghuiLevel, this.labGetRankBanghuiLevelInfo, this.labGetRankBanghuiLevelInfo2,
                this.btnGetRankBanghuiMoney, this.labGetRankBanghuiMoneyInfo, this.labGetRankBanghuiMoneyInfo2,
                this.btnGetRankBanghuiNum, this.labGetRankBanghuiNumInfo, this.labGetRankBanghuiNumInfo2,
                this.lvRankBanghuiLevel, this.chkRankBanghuiLevel_Get1, this.labRankBanghuiLevel_Top,
                this.labRankBanghuiLevel_TopShow, this.lvRankBanghuiMoney, this.chkRankBanghuiMoney_Get1,
                this.labRankBanghuiMoney_Top, this.labRankBanghuiMoney_TopShow, this.lvRankBanghuiNum,
                this.chkRankBanghuiNum_Get1, this.labRankBanghuiNum_Top, this.labRankBanghuiNum_TopShow
            });
            this.flptabRankBangzhan.Controls.AddRange(new Control[] {
                this.btnGetRankBangzhan, this.labGetRankBangzhanInfo, this.labGetRankBangzhanInfo2,
                this.chkRankBangzhan_City_Linan, this.chkRankBangzhan_City_Luoyang,
                this.chkRankBangzhan_City_Xiangyang, this.chkRankBangzhan_Get1, this.lvRankBangzhanLinan,
                this.lvRankBangzhanLuoyang, this.lvRankBangzhanXiangyang
            });
            this.flptabRankMizhen.Controls.AddRange(new Control[] {
                this.btnGetRankMizhen, this.labGetRankMizhenInfo, this.labGetRankMizhenInfo2, this.btnMizhen_0,
                this.btnMizhen_99, this.cbRankMizhen, this.lvRankMizhen, this.chkRankMizhen_Get1,
                this.labRankMizhen_Top, this.labRankMizhen_TopShow
            });
            this.flptabRankPlayer.Controls.AddRange(new Control[] {
                this.btnGetRankPlayerLevel, this.labGetRankPlayerLevelInfo, this.labGetRankPlayerLevelInfo2,
                this.btnGetRankPlayerShenwang, this.labGetRankPlayerShenwangInfo, this.labGetRankPlayerShenwangInfo2,
                this.btnGetRankPlayerTopList, this.labGetRankPlayerTopListInfo, this.labGetRankPlayerTopListInfo2,
                this.btnGetRankPlayerVip, this.labGetRankPlayerVipInfo, this.labGetRankPlayerVipInfo2,
                this.btnGetRankPlayerXianhua, this.labGetRankPlayerXianhuaInfo, this.labGetRankPlayerXianhuaInfo2,
                this.btnGetRankPlayerZhanxia, this.labGetRankPlayerZhanxiaInfo, this.labGetRankPlayerZhanxiaInfo2,
                this.lvRankPlayerLevel, this.chkRankPlayerLevel_Get1, this.labRankPlayerLevel_Top,
                this.labRankPlayerLevel_TopShow, this.lvRankPlayerShenwang, this.chkRankPlayerShenwang_Get1,
                this.labRankPlayerShenwang_Top, this.labRankPlayerShenwang_TopShow, this.lvRankPlayerTopList,
                this.chkRankPlayerTopList_Get0, this.chkRankPlayerTopList_Get1, this.chkRankPlayerTopList_Get2,
                this.chkRankPlayerTopList_Get3, this.chkRankPlayerTopList_Get4, this.chkRankPlayerTopList_Get5,
                this.labRankPlayerTopList_Top, this.labRankPlayerTopList_TopShow, this.lvRankPlayerVip,
                this.lvRankPlayerXianhua, this.chkRankPlayerXianhua_Get0, this.chkRankPlayerXianhua_Get1,
                this.chkRankPlayerXianhua_Get2, this.chkRankPlayerXianhua_Get3, this.chkRankPlayerXianhua_Get4,
                this.chkRankPlayerXianhua_Get5, this.labRankPlayerXianhua_Top, this.labRankPlayerXianhua_TopShow,
                this.lvRankPlayerZhanxia, this.chkRankPlayerZhanxia_Get0, this.chkRankPlayerZhanxia_Get1,
                this.labRankPlayerZhanxia_Top, this.labRankPlayerZhanxia_TopShow
            });
            this.flptabRankZhanli.Controls.AddRange(new Control[] {
                this.btnGetRankZhanliAll, this.labGetRankZhanliAllInfo, this.labGetRankZhanliAllInfo2,
                this.btnGetRankZhanliBeast, this.labGetRankZhanliBeastInfo, this.labGetRankZhanliBeastInfo2,
                this.btnGetRankZhanliKungfu, this.labGetRankZhanliKungfuInfo, this.labGetRankZhanliKungfuInfo2,
                this.btnGetRankZhanliXialv, this.labGetRankZhanliXialvInfo, this.labGetRankZhanliXialvInfo2,
                this.lvRankZhanliAll, this.chkRankZhanliAll_Get0, this.chkRankZhanliAll_Get1,
                this.chkRankZhanliAll_Get2, this.chkRankZhanliAll_Get3, this.chkRankZhanliAll_Get4,
                this.chkRankZhanliAll_Get5, this.labRankZhanliAll_Top, this.labRankZhanliAll_TopShow,
                this.lvRankZhanliBeast, this.chkRankZhanliBeast_Get0, this.chkRankZhanliBeast_Get1,
                this.chkRankZhanliBeast_Get2, this.chkRankZhanliBeast_Get3, this.chkRankZhanliBeast_Get4,
                this.chkRankZhanliBeast_Get5, this.labRankZhanliBeast_Top, this.labRankZhanliBeast_TopShow,
                this.lvRankZhanliKungfu, this.chkRankZhanliKungfu_Get0, this.chkRankZhanliKungfu_Get1,
                this.chkRankZhanliKungfu_Get2, this.chkRankZhanliKungfu_Get3, this.chkRankZhanliKungfu_Get4,
                this.chkRankZhanliKungfu_Get5, this.labRankZhanliKungfu_Top, this.labRankZhanliKungfu_TopShow,
                this.lvRankZhanliXialv, this.chkRankZhanliXialv_Get0, this.chkRankZhanliXialv_Get1,
                this.chkRankZhanliXialv_Get2, this.chkRankZhanliXialv_Get3, this.chkRankZhanliXialv_Get4,
                this.chkRankZhanliXialv_Get5, this.labRankZhanliXialv_Top, this.labRankZhanliXialv_TopShow
            });
            this.flpPC_Shop.Controls.AddRange(new Control[] {
                this.cbGetShopCity, this.labGetShopObject2, this.labShopJhqy2, this.labShopJhqyDaoxinGold,
                this.labShopJhqyDaoxinNum, this.labShopJhqyDaoxinValue, this.labShopJhqyGanwuGold,
                this.labShopJhqyGanwuNum, this.labShopJhqyGanwuValue, this.lvShopObjectList, this.lvShopRongyu
            });
            this.flptpTask.Controls.AddRange(new Control[] {
                this.btnGetTask, this.labGetTaskInfo, this.labGetTaskInfo2, this.lvTask, this.labTaskDaylasttime,
                this.lvTaskDayList, this.labTaskDayNum, this.labTaskDayRefresh, this.labTaskDayUpdate,
                this.labTaskDireName, this.labTaskDireNum, this.labTaskLogClear
            });
            this.flpPC_TopList.Controls.AddRange(new Control[] {
                this.btnGetTopList, this.labGetTopListInfo, this.labGetTopListInfo2, this.lvTopList,
                this.labTopListBirdName, this.labTopListChenhao, this.btnTopListKillBird, this.labTopListLasttime,
                this.labTopListLianshen, this.tTopListLog, this.labTopListLogClear, this.labTopListNum,
                this.labTopListRank, this.labTopListRankHighest, this.btnTopListReward, this.labTopListRewardLasttime,
                this.labTopListRewardTxt, this.labTopListRongyu, this.labTopListShenjia, this.labTopListShenwang
            });
            this.flppageXialvList.Controls.AddRange(new Control[] {
                this.btnGetXialv, this.labGetXialvInfo, this.labGetXialvInfo2, this.labXialvClear, this.lvXialvList,
                this.tXialvLog, this.labXialvNum, this.labXialvRefresh
            });
            this.flptpZhanxia.Controls.AddRange(new Control[] {
                this.btnGetZhanxia, this.labGetZhanxiaInfo, this.labGetZhanxiaInfo2, this.lvZhanxia,
                this.labZhanxiaAddNum, this.lvZhanxiaIng, this.labZhanxiaIngFreeNum, this.btnZhanxiaIngGetReward,
                this.btnZhanxiaIngGetStatus, this.labZhanxiaIngHp, this.labZhanxiaIngName, this.labZhanxiaIngRefresh,
                this.labZhanxiaIngXing, this.btnZhanxiaIngXingRefresh, this.tZhanxiaLog, this.labZhanxiaLogClear,
                this.labZhanxiaNum, this.labZhanxiaRefresh, this.lvZhanxiaReward, this.labZhanxiaScore,
                this.lvZhanxiaStatus, this.labZhanxiaTop
            });
            this.flpInfo.Controls.AddRange(new Control[] { this.labplInfoAutoCloseTxt, this.linklabLoginInfoErrorTxt });
            this.flpTabMailSend.Controls.AddRange(new Control[] {
                this.tMailSendBatContent, this.labMailSendBatLogClear, this.tMailSendBatTitle, this.tMailSendBatToName
            });
            this.flptabMailWrite.Controls.AddRange(new Control[] {
                this.tMailSendContent, this.cbMailSendFriendList, this.labMailSendFriendListRefresh,
                this.labMailSendInfo, this.tMailSendTitle, this.tMailSendToName
            });
            this.flptpTianguan.Controls.AddRange(new Control[] {
                this.btnTianguanGo5, this.btnTianguanGo6, this.btnTianguanGo7, this.btnTianguanGo8,
                this.btnTianguanGo9, this.btnTianguanGoBat, this.labTianguanInfoTxt, this.labTianguanInfoTxt2,
                this.labTianguanJf_Clear, this.labTianguanJf_Fuhuo, this.labTianguanJf_Refresh, this.tTianguanLog_All,
                this.tTianguanLog_Player, this.labTianguanLogClear, this.btnTianguanNext, this.labTianguanNum,
                this.btnTianguanOpen, this.labTianguanOpenNum, this.labTianguanScore
            });
            this.flptpWulin.Controls.AddRange(new Control[] {
                this.btnWulinShenghuiHufaAction, this.btnWulinShenghuiHufaAction2, this.labWulinShenghuiHufaActionTxt,
                this.labWulinShenghuiHufaActionTxt2, this.labWulinShenghuiHufaExp, this.labWulinShenghuiHufaRenqi,
                this.btnWulinShenghuiHufaReward, this.labWulinShenghuiHufaRewardNum, this.labWulinShenghuiHufaShenwang,
                this.btnWulinShenghuiMengzhuAction, this.btnWulinShenghuiMengzhuAction2,
                this.labWulinShenghuiMengzhuActionTxt, this.labWulinShenghuiMengzhuActionTxt2,
                this.labWulinShenghuiMengzhuExp, this.lvWulinShenghuiMengzhuList, this.labWulinShenghuiMengzhuRenqi,
                this.btnWulinShenghuiMengzhuReward, this.labWulinShenghuiMengzhuRewardNum,
                this.labWulinShenghuiMengzhuShenwang, this.labWulinShenghuiRefresh, this.btnWulinShenghuiShenrenAction,
                this.btnWulinShenghuiShenrenAction2, this.labWulinShenghuiShenrenActionTxt,
                this.labWulinShenghuiShenrenActionTxt2, this.labWulinShenghuiShenrenExp,
                this.labWulinShenghuiShenrenRenqi, this.btnWulinShenghuiShenrenReward,
                this.labWulinShenghuiShenrenRewardNum, this.labWulinShenghuiShenrenShenwang,
                this.btnWulinShenghuiTianwangAction, this.btnWulinShenghuiTianwangAction2,
                this.labWulinShenghuiTianwangActionTxt, this.labWulinShenghuiTianwangActionTxt2,
                this.labWulinShenghuiTianwangExp, this.labWulinShenghuiTianwangRenqi,
                this.btnWulinShenghuiTianwangReward, this.labWulinShenghuiTianwangRewardNum,
                this.labWulinShenghuiTianwangShenwang
            });
            this.flppageXialvHotel.Controls.AddRange(new Control[] {
                this.btnXialvCityGo, this.cbXialvCityList, this.labXialvHotelDesc, this.labXialvHotelGetNum,
                this.labXialvHotelLasttime, this.lvXialvHotelList, this.btnXialvHotelReady, this.btnXialvHotelRefresh,
                this.labXialvHotelRefresh, this.btnXialvHotelRefreshBat, this.labXialvHotelSilver,
                this.labXialvHotelXiahun
            });
            this.flppageXialvDuanwei.Controls.AddRange(new Control[] {
                this.btnXialvDuanweiCancel, this.labXialvDuanweiChaoyue, this.labXialvDuanweiJingjie,
                this.labXialvDuanweiLevel, this.flpRXialvDuanweiMode, this.labXialvDuanweiMoney1,
                this.labXialvDuanweiMoney2, this.labXialvDuanweiMoney3, this.labXialvDuanweiMoney4,
                this.labXialvDuanweiNum, this.btnXialvDuanweiPeiyang, this.chkXialvDuanweiQueryScore,
                this.labXialvDuanweiRefresh, this.btnXialvDuanweiSave, this.labXialvDuanweiScore,
                this.labXialvDuanweiShuxing_baoji, this.labXialvDuanweiShuxing_baoji2,
                this.labXialvDuanweiShuxing_mingzhong, this.labXialvDuanweiShuxing_mingzhong2,
                this.labXialvDuanweiShuxing_renxin, this.labXialvDuanweiShuxing_renxin2,
                this.labXialvDuanweiShuxing_score, this.labXialvDuanweiShuxing_score2,
                this.labXialvDuanweiShuxing_shanbi, this.labXialvDuanweiShuxing_shanbi2,
                this.labXialvDuanweiShuxing_sudu, this.labXialvDuanweiShuxing_sudu2, this.labXialvDuanweiXialvName,
                this.labXialvDuanweiXialvZhanli
            });
            this.flpRXialvDuanweiMode.Controls.AddRange(new Control[] {
                this.rXialvDuanweiMode1, this.rXialvDuanweiMode2, this.rXialvDuanweiMode3, this.rXialvDuanweiMode4
            });
            // controls
            this.btnAutoTaskFastSet.AutoSize = true;
            this.btnAutoTaskFastSet.Text = "快速设置";
            this.btnAutoTaskFastSetCancel.AutoSize = true;
            this.btnAutoTaskFastSetCancel.Text = "取消";
            this.btnAutoTaskFastSetStart.AutoSize = true;
            this.btnAutoTaskFastSetStart.Text = "开始";
            this.btnAutoTaskSetBagGo.AutoSize = true;
            this.btnAutoTaskSetBagGo.Text = "背包前往";
            this.btnAutoTaskSetCityIdGo.AutoSize = true;
            this.btnAutoTaskSetCityIdGo.Text = "城市ID前往";
            this.btnAutoTaskSetGhookOfflineRoom_Add.AutoSize = true;
            this.btnAutoTaskSetGhookOfflineRoom_Add.Text = "挂机离线房间添加";
            this.btnAutoTaskSetLoad.AutoSize = true;
            this.btnAutoTaskSetLoad.Text = "载入";
            this.btnAutoTaskSetLoadToFile.AutoSize = true;
            this.btnAutoTaskSetLoadToFile.Text = "载入到文件";
            this.btnAutoTaskStart.AutoSize = true;
            this.btnAutoTaskStart.Text = "开始";
            this.btnAutoTaskStop.AutoSize = true;
            this.btnAutoTaskStop.Text = "停止";
            this.btnBangHuiGanwuchiReward.AutoSize = true;
            this.btnBangHuiGanwuchiReward.Text = "帮会感悟池奖励";
            this.btnBangHuiJubaopenDuobao.AutoSize = true;
            this.btnBangHuiJubaopenDuobao.Text = "帮会聚宝盆夺宝";
            this.btnBangHuiJubaopenReward.AutoSize = true;
            this.btnBangHuiJubaopenReward.Text = "帮会聚宝盆奖励";
            this.btnBangHuiTaskScoreReward.AutoSize = true;
            this.btnBangHuiTaskScoreReward.Text = "帮会任务积分奖励";
            this.btnBangHuiZhuxiangtaiShangxiang.AutoSize = true;
            this.btnBangHuiZhuxiangtaiShangxiang.Text = "帮会祝香台上香";
            this.btnBanghuiBossReward.AutoSize = true;
            this.btnBanghuiBossReward.Text = "帮会BOSS奖励";
            this.btnBed.AutoSize = true;
            this.btnBed.Text = "上床";
            this.btnBedEnterRoomid.AutoSize = true;
            this.btnBedEnterRoomid.Text = "上床进入房间号";
            this.btnBedExit.AutoSize = true;
            this.btnBedExit.Text = "上床退出";
            this.btnBedJoin.AutoSize = true;
            this.btnBedJoin.Text = "上床加入";
            this.btnBedReward.AutoSize = true;
            this.btnBedReward.Text = "上床奖励";
            this.btnChatSend.AutoSize = true;
            this.btnChatSend.Text = "聊天发送";
            this.btnCloseWeb.AutoSize = true;
            this.btnCloseWeb.Text = GameData.GameText.GetString(38840);
            this.btnDebugAddLog.AutoSize = true;
            this.btnDebugAddLog.Text = "调试添加日志";
            this.btnDebugClearMemory.AutoSize = true;
            this.btnDebugClearMemory.Text = "调试清除内存";
            this.btnDebugMapId.AutoSize = true;
            this.btnDebugMapId.Text = "调试地图ID";
            this.btnDebugPlayer_Apply.AutoSize = true;
            this.btnDebugPlayer_Apply.Text = "调试玩家申请";
            this.btnDebugPlayer_Command_Go.AutoSize = true;
            this.btnDebugPlayer_Command_Go.Text = "调试玩家命令前往";
            this.btnDebugPlayer_Command_Send.AutoSize = true;
            this.btnDebugPlayer_Command_Send.Text = "调试玩家命令发送";
            this.btnDebugPlayer_GetData_CreateUrl.AutoSize = true;
            this.btnDebugPlayer_GetData_CreateUrl.Text = "调试玩家获取数据创建地址";
            this.btnDebugPlayer_GetData_Uid.AutoSize = true;
            this.btnDebugPlayer_GetData_Uid.Text = "调试玩家获取数据UID";
            this.btnDebugPlayer_GetUrlDefault.AutoSize = true;
            this.btnDebugPlayer_GetUrlDefault.Text = "调试玩家获取地址默认";
            this.btnDebugPlayer_GetUrlHex.AutoSize = true;
            this.btnDebugPlayer_GetUrlHex.Text = "调试玩家获取地址十六进制";
            this.btnDebugPlayer_GetUrlHexOnly.AutoSize = true;
            this.btnDebugPlayer_GetUrlHexOnly.Text = "调试玩家获取地址十六进制仅";
            this.btnDebugPlayer_GetUrlHexToFile.AutoSize = true;
            this.btnDebugPlayer_GetUrlHexToFile.Text = "调试玩家获取地址十六进制到文件";
            this.btnDebugPlayer_GetUrlUtf8.AutoSize = true;
            this.btnDebugPlayer_GetUrlUtf8.Text = "调试玩家获取地址UTF8";
            this.btnDebugPlayer_SourceCopy.AutoSize = true;
            this.btnDebugPlayer_SourceCopy.Text = "调试玩家源码复制";
            this.btnDebugPlayer_SourceGet.AutoSize = true;
            this.btnDebugPlayer_SourceGet.Text = "调试玩家源码获取";
            this.btnDebugSaveFile.AutoSize = true;
            this.btnDebugSaveFile.Text = "调试保存文件";
            this.btnDebug_Cookies_Get.AutoSize = true;
            this.btnDebug_Cookies_Get.Text = "调试Cookies获取";
            this.btnDebug_Cookies_Set.AutoSize = true;
            this.btnDebug_Cookies_Set.Text = "调试Cookies设置";
            this.btnDebug_FxFile.AutoSize = true;
            this.btnDebug_FxFile.Text = "调试解析文件";
            this.btnDebug_FxFile_Common.AutoSize = true;
            this.btnDebug_FxFile_Common.Text = "调试解析文件通用";
            this.btnDebug_FxFile_Dic.AutoSize = true;
            this.btnDebug_FxFile_Dic.Text = "调试解析文件字典";
            this.btnDebug_FxFile_DicSel.AutoSize = true;
            this.btnDebug_FxFile_DicSel.Text = "调试解析文件字典选择";
            this.btnDebug_FxFile_SelectFile.AutoSize = true;
            this.btnDebug_FxFile_SelectFile.Text = "调试解析文件选择文件";
            this.btnDebug_GetSource.AutoSize = true;
            this.btnDebug_GetSource.Text = "调试获取源码";
            this.btnDebug_GetSource_Def.AutoSize = true;
            this.btnDebug_GetSource_Def.Text = "调试获取源码默认";
            this.btnDebug_GetSource_GameWeb.AutoSize = true;
            this.btnDebug_GetSource_GameWeb.Text = "调试获取源码游戏网页";
            this.btnDebug_GetSource_Hex.AutoSize = true;
            this.btnDebug_GetSource_Hex.Text = "调试获取源码十六进制";
            this.btnDebug_GetSource_Utf8.AutoSize = true;
            this.btnDebug_GetSource_Utf8.Text = "调试获取源码UTF8";
            this.btnDebug_GetUid.AutoSize = true;
            this.btnDebug_GetUid.Text = "调试获取UID";
            this.btnDebug_HexToFile.AutoSize = true;
            this.btnDebug_HexToFile.Text = "调试十六进制到文件";
            this.btnDebug_Log_Clear.AutoSize = true;
            this.btnDebug_Log_Clear.Text = "调试日志清除";
            this.btnDebug_ReLoginGame.AutoSize = true;
            this.btnDebug_ReLoginGame.Text = "调试重登录游戏";
            this.btnDebug_Socket_Domaintoip.AutoSize = true;
            this.btnDebug_Socket_Domaintoip.Text = "调试连接域名转IP";
            this.btnDebug_Socket_GetChatIp.AutoSize = true;
            this.btnDebug_Socket_GetChatIp.Text = "调试连接获取聊天IP";
            this.btnDebug_Socket_Login.AutoSize = true;
            this.btnDebug_Socket_Login.Text = "调试连接登录";
            this.btnDebug_Socket_Send.AutoSize = true;
            this.btnDebug_Socket_Send.Text = "调试连接发送";
            this.btnDebug_Socket_start.AutoSize = true;
            this.btnDebug_Socket_start.Text = "调试连接开始";
            this.btnDebug_Socket_stop.AutoSize = true;
            this.btnDebug_Socket_stop.Text = "调试连接停止";
            this.btnDebug_token_Logintoken.AutoSize = true;
            this.btnDebug_token_Logintoken.Text = "调试令牌登录令牌";
            this.btnDebug_token_getsid.AutoSize = true;
            this.btnDebug_token_getsid.Text = "调试令牌取SID";
            this.btnDebug_token_rantoken.AutoSize = true;
            this.btnDebug_token_rantoken.Text = "调试令牌随机令牌";
            this.btnDebug_token_token.AutoSize = true;
            this.btnDebug_token_token.Text = "调试令牌令牌";
            this.btnDebug_vip_checkvip.AutoSize = true;
            this.btnDebug_vip_checkvip.Text = "调试VIP会员检查";
            this.btnEscortHubiaoReqeustOK.AutoSize = true;
            this.btnEscortHubiaoReqeustOK.Text = "镖局护镖请求OK";
            this.btnEscortHubiaoReqeustSend.AutoSize = true;
            this.btnEscortHubiaoReqeustSend.Text = "镖局护镖请求发送";
            this.btnEscortLevelRefresh.AutoSize = true;
            this.btnEscortLevelRefresh.Text = "镖局等级刷新";
            this.btnEscortYunbiaoJiasu.AutoSize = true;
            this.btnEscortYunbiaoJiasu.Text = "镖局运镖加速";
            this.btnEscortYunbiaoReward.AutoSize = true;
            this.btnEscortYunbiaoReward.Text = "镖局运镖奖励";
            this.btnEscortYunbiaoStart.AutoSize = true;
            this.btnEscortYunbiaoStart.Text = "镖局运镖开始";
            this.btnFBOver.AutoSize = true;
            this.btnFBOver.Text = "副本结束";
            this.btnFBRefreshFBing.AutoSize = true;
            this.btnFBRefreshFBing.Text = "副本刷新F兵";
            this.btnFBReward.AutoSize = true;
            this.btnFBReward.Text = "副本奖励";
            this.btnFriendDongtaiZhuheBat.AutoSize = true;
            this.btnFriendDongtaiZhuheBat.Text = "好友动态祝贺批量";
            this.btnFriendHaoyouzhuheReward.AutoSize = true;
            this.btnFriendHaoyouzhuheReward.Text = "好友好友祝贺奖励";
            this.btnFudaiReward.AutoSize = true;
            this.btnFudaiReward.Text = "福袋";
            this.btnGameServerListRepair.AutoSize = true;
            this.btnGameServerListRepair.Text = "服务器列表修复";
            this.btnGetBag.AutoSize = true;
            this.btnGetBag.Text = "获取背包";
            this.btnGetBangHui.AutoSize = true;
            this.btnGetBangHui.Text = "获取帮会";
            this.btnGetBaseInfo.AutoSize = true;
            this.btnGetBaseInfo.Text = "获取基本信息";
            this.btnGetDay.AutoSize = true;
            this.btnGetDay.Text = "获取日常";
            this.btnGetEscort.AutoSize = true;
            this.btnGetEscort.Text = "获取镖局";
            this.btnGetFB.AutoSize = true;
            this.btnGetFB.Text = "获取副本";
            this.btnGetGhook.AutoSize = true;
            this.btnGetGhook.Text = "获取挂机";
            this.btnGetHouseInfo.AutoSize = true;
            this.btnGetHouseInfo.Text = "获取家园信息";
            this.btnGetHuayuan.AutoSize = true;
            this.btnGetHuayuan.Text = "获取花园";
            this.btnGetHunshi.AutoSize = true;
            this.btnGetHunshi.Text = "获取魂石";
            this.btnGetKillBeast.AutoSize = true;
            this.btnGetKillBeast.Text = "获取打宝";
            this.btnGetKungfu.AutoSize = true;
            this.btnGetKungfu.Text = "获取武学";
            this.btnGetMailListPlayer.AutoSize = true;
            this.btnGetMailListPlayer.Text = "获取邮件列表玩家";
            this.btnGetMailListSystem.AutoSize = true;
            this.btnGetMailListSystem.Text = "获取邮件列表系统";
            this.btnGetRankBanghuiLevel.AutoSize = true;
            this.btnGetRankBanghuiLevel.Text = "获取排行帮会等级";
            this.btnGetRankBanghuiMoney.AutoSize = true;
            this.btnGetRankBanghuiMoney.Text = "获取排行帮会财富";
            this.btnGetRankBanghuiNum.AutoSize = true;
            this.btnGetRankBanghuiNum.Text = "获取排行帮会次数";
            this.btnGetRankBangzhan.AutoSize = true;
            this.btnGetRankBangzhan.Text = "获取排行帮战";
            this.btnGetRankMizhen.AutoSize = true;
            this.btnGetRankMizhen.Text = "获取排行迷阵";
            this.btnGetRankPlayerLevel.AutoSize = true;
            this.btnGetRankPlayerLevel.Text = "获取排行玩家等级";
            this.btnGetRankPlayerShenwang.AutoSize = true;
            this.btnGetRankPlayerShenwang.Text = "获取排行玩家神望";
            this.btnGetRankPlayerTopList.AutoSize = true;
            this.btnGetRankPlayerTopList.Text = "获取排行玩家排行榜";
            this.btnGetRankPlayerVip.AutoSize = true;
            this.btnGetRankPlayerVip.Text = "获取排行玩家VIP";
            this.btnGetRankPlayerXianhua.AutoSize = true;
            this.btnGetRankPlayerXianhua.Text = "获取排行玩家鲜花";
            this.btnGetRankPlayerZhanxia.AutoSize = true;
            this.btnGetRankPlayerZhanxia.Text = "获取排行玩家战侠";
            this.btnGetRankZhanliAll.AutoSize = true;
            this.btnGetRankZhanliAll.Text = "获取排行战力全部";
            this.btnGetRankZhanliBeast.AutoSize = true;
            this.btnGetRankZhanliBeast.Text = "获取排行战力神兽";
            this.btnGetRankZhanliKungfu.AutoSize = true;
            this.btnGetRankZhanliKungfu.Text = "获取排行战力武学";
            this.btnGetRankZhanliXialv.AutoSize = true;
            this.btnGetRankZhanliXialv.Text = "获取排行战力侠侣";
            this.btnGetTask.AutoSize = true;
            this.btnGetTask.Text = "获取任务";
            this.btnGetTopList.AutoSize = true;
            this.btnGetTopList.Text = "获取排行榜";
            this.btnGetXialv.AutoSize = true;
            this.btnGetXialv.Text = "获取侠侣";
            this.btnGetZhanxia.AutoSize = true;
            this.btnGetZhanxia.Text = "获取战侠";
            this.btnGhookOfflineRoomCreate.AutoSize = true;
            this.btnGhookOfflineRoomCreate.Text = "挂机离线房间创建";
            this.btnGhookOfflineRoomEnter.AutoSize = true;
            this.btnGhookOfflineRoomEnter.Text = "挂机离线房间进入";
            this.btnGhookOfflineRoomJoin.AutoSize = true;
            this.btnGhookOfflineRoomJoin.Text = "挂机离线房间加入";
            this.btnGhookOfflineStart.AutoSize = true;
            this.btnGhookOfflineStart.Text = "挂机离线开始";
            this.btnGhookOfflineStop.AutoSize = true;
            this.btnGhookOfflineStop.Text = "挂机离线停止";
            this.btnGhookOnlineStart.AutoSize = true;
            this.btnGhookOnlineStart.Text = "挂机在线开始";
            this.btnGhookOnlineStop.AutoSize = true;
            this.btnGhookOnlineStop.Text = "挂机在线停止";
            this.btnHouseAnmo.AutoSize = true;
            this.btnHouseAnmo.Text = "家园按摩";
            this.btnHouseCaidie.AutoSize = true;
            this.btnHouseCaidie.Text = "家园彩蝶";
            this.btnHouseDaozei.AutoSize = true;
            this.btnHouseDaozei.Text = "家园盗贼";
            this.btnHouseDaozeiJiangli.AutoSize = true;
            this.btnHouseDaozeiJiangli.Text = "家园盗贼奖励";
            this.btnHouseFishFeed.AutoSize = true;
            this.btnHouseFishFeed.Text = "家园鱼塘喂鱼";
            this.btnHouseFishFeedReward.AutoSize = true;
            this.btnHouseFishFeedReward.Text = "家园鱼塘喂鱼奖励";
            this.btnHouseFishFishing.AutoSize = true;
            this.btnHouseFishFishing.Text = "家园鱼塘钓鱼";
            this.btnHouseFriendBatAddFriend.AutoSize = true;
            this.btnHouseFriendBatAddFriend.Text = "家园好友批量添加好友";
            this.btnHouseFriendBatFeed.AutoSize = true;
            this.btnHouseFriendBatFeed.Text = "家园好友批量喂鱼";
            this.btnHouseFriendBatJidao.AutoSize = true;
            this.btnHouseFriendBatJidao.Text = "家园好友批量祭刀";
            this.btnHouseFriendBatXianhua.AutoSize = true;
            this.btnHouseFriendBatXianhua.Text = "家园好友批量鲜花";
            this.btnHouseXianhua.AutoSize = true;
            this.btnHouseXianhua.Text = "家园鲜花";
            this.btnHouseYanyi.AutoSize = true;
            this.btnHouseYanyi.Text = "家园演艺";
            this.btnHouseYanyiJiangli.AutoSize = true;
            this.btnHouseYanyiJiangli.Text = "家园演艺奖励";
            this.btnHuayuanPuyiHuanpai.AutoSize = true;
            this.btnHuayuanPuyiHuanpai.Text = "花园扑易换牌";
            this.btnHuayuanPuyiReward.AutoSize = true;
            this.btnHuayuanPuyiReward.Text = "花园扑易奖励";
            this.btnHuayuanPuyiStart.AutoSize = true;
            this.btnHuayuanPuyiStart.Text = "花园扑易开始";
            this.btnHuayuanZuoqiBaseQi.AutoSize = true;
            this.btnHuayuanZuoqiBaseQi.Text = "花园坐骑基本气";
            this.btnHuayuanZuoqiFuwenUpdate.AutoSize = true;
            this.btnHuayuanZuoqiFuwenUpdate.Text = "花园坐骑符文更新";
            this.btnHuayuanZuoqiJiaohuCaixiang.AutoSize = true;
            this.btnHuayuanZuoqiJiaohuCaixiang.Text = "花园坐骑交互彩箱";
            this.btnHuayuanZuoqiLevelWeiyang.AutoSize = true;
            this.btnHuayuanZuoqiLevelWeiyang.Text = "花园坐骑等级喂养";
            this.btnHunshiBao1TunbingAll.AutoSize = true;
            this.btnHunshiBao1TunbingAll.Text = "魂石宝1吞并全部";
            this.btnHunshiBao2TunbingAll.AutoSize = true;
            this.btnHunshiBao2TunbingAll.Text = "魂石宝2吞并全部";
            this.btnHunshiPuhunGet.AutoSize = true;
            this.btnHunshiPuhunGet.Text = "魂石扑魂获取";
            this.btnHunshiPuhunStart.AutoSize = true;
            this.btnHunshiPuhunStart.Text = "魂石扑魂开始";
            this.btnHuoyaoRewardDay.AutoSize = true;
            this.btnHuoyaoRewardDay.Text = "活跃奖励日常";
            this.btnHuoyaoRewardUp.AutoSize = true;
            this.btnHuoyaoRewardUp.Text = "活跃奖励升级";
            this.btnKillBeastPeiFangRefresh.AutoSize = true;
            this.btnKillBeastPeiFangRefresh.Text = "打宝配方刷新";
            this.btnKillBeastShuiPianHeChen.AutoSize = true;
            this.btnKillBeastShuiPianHeChen.Text = "打宝碎片合成";
            this.btnKuafuZhengbaCanbai.AutoSize = true;
            this.btnKuafuZhengbaCanbai.Text = "跨服争霸参拜";
            this.btnLixianReward.AutoSize = true;
            this.btnLixianReward.Text = "离线奖励";
            this.btnLoginRewardAction.AutoSize = true;
            this.btnLoginRewardAction.Text = "登录奖励行动";
            this.btnLoginRewardSign.AutoSize = true;
            this.btnLoginRewardSign.Text = "登录奖励签到";
            this.btnLoginSoft.AutoSize = true;
            this.btnLoginSoft.Text = "登录精灵";
            this.btnMizhen_0.AutoSize = true;
            this.btnMizhen_0.Text = "迷阵0";
            this.btnMizhen_99.AutoSize = true;
            this.btnMizhen_99.Text = "迷阵99";
            this.btnTianguanGo5.AutoSize = true;
            this.btnTianguanGo5.Text = "天关前往5";
            this.btnTianguanGo6.AutoSize = true;
            this.btnTianguanGo6.Text = "天关前往6";
            this.btnTianguanGo7.AutoSize = true;
            this.btnTianguanGo7.Text = "天关前往7";
            this.btnTianguanGo8.AutoSize = true;
            this.btnTianguanGo8.Text = "天关前往8";
            this.btnTianguanGo9.AutoSize = true;
            this.btnTianguanGo9.Text = "天关前往9";
            this.btnTianguanGoBat.AutoSize = true;
            this.btnTianguanGoBat.Text = "天关前往批量";
            this.btnTianguanNext.AutoSize = true;
            this.btnTianguanNext.Text = "天关下一关";
            this.btnTianguanOpen.AutoSize = true;
            this.btnTianguanOpen.Text = "天关开启";
            this.btnTopListKillBird.AutoSize = true;
            this.btnTopListKillBird.Text = "排行榜击杀神鸟";
            this.btnTopListReward.AutoSize = true;
            this.btnTopListReward.Text = "排行榜奖励";
            this.btnVcardReward.AutoSize = true;
            this.btnVcardReward.Text = "名片奖励";
            this.btnWebCloseWindowOpen.AutoSize = true;
            this.btnWebCloseWindowOpen.Text = "关闭窗口设置";
            this.btnWulinShenghuiHufaAction.AutoSize = true;
            this.btnWulinShenghuiHufaAction.Text = "武林盛会护法行动";
            this.btnWulinShenghuiHufaAction2.AutoSize = true;
            this.btnWulinShenghuiHufaAction2.Text = "武林盛会护法行动2";
            this.btnWulinShenghuiHufaReward.AutoSize = true;
            this.btnWulinShenghuiHufaReward.Text = "武林盛会护法奖励";
            this.btnWulinShenghuiMengzhuAction.AutoSize = true;
            this.btnWulinShenghuiMengzhuAction.Text = "武林盛会盟主行动";
            this.btnWulinShenghuiMengzhuAction2.AutoSize = true;
            this.btnWulinShenghuiMengzhuAction2.Text = "武林盛会盟主行动2";
            this.btnWulinShenghuiMengzhuReward.AutoSize = true;
            this.btnWulinShenghuiMengzhuReward.Text = "武林盛会盟主奖励";
            this.btnWulinShenghuiShenrenAction.AutoSize = true;
            this.btnWulinShenghuiShenrenAction.Text = "武林盛会神人行动";
            this.btnWulinShenghuiShenrenAction2.AutoSize = true;
            this.btnWulinShenghuiShenrenAction2.Text = "武林盛会神人行动2";
            this.btnWulinShenghuiShenrenReward.AutoSize = true;
            this.btnWulinShenghuiShenrenReward.Text = "武林盛会神人奖励";
            this.btnWulinShenghuiTianwangAction.AutoSize = true;
            this.btnWulinShenghuiTianwangAction.Text = "武林盛会天王行动";
            this.btnWulinShenghuiTianwangAction2.AutoSize = true;
            this.btnWulinShenghuiTianwangAction2.Text = "武林盛会天王行动2";
            this.btnWulinShenghuiTianwangReward.AutoSize = true;
            this.btnWulinShenghuiTianwangReward.Text = "武林盛会天王奖励";
            this.btnXialvCityGo.AutoSize = true;
            this.btnXialvCityGo.Text = "侠侣城市前往";
            this.btnXialvDuanweiCancel.AutoSize = true;
            this.btnXialvDuanweiCancel.Text = "侠侣段位取消";
            this.btnXialvDuanweiPeiyang.AutoSize = true;
            this.btnXialvDuanweiPeiyang.Text = "侠侣段位培养";
            this.btnXialvDuanweiSave.AutoSize = true;
            this.btnXialvDuanweiSave.Text = "侠侣段位保存";
            this.btnXialvHotelReady.AutoSize = true;
            this.btnXialvHotelReady.Text = "侠侣客栈准备";
            this.btnXialvHotelRefresh.AutoSize = true;
            this.btnXialvHotelRefresh.Text = "侠侣客栈刷新";
            this.btnXialvHotelRefreshBat.AutoSize = true;
            this.btnXialvHotelRefreshBat.Text = "侠侣客栈刷新批量";
            this.btnZhanxiaIngGetReward.AutoSize = true;
            this.btnZhanxiaIngGetReward.Text = "战侠进行中获取奖励";
            this.btnZhanxiaIngGetStatus.AutoSize = true;
            this.btnZhanxiaIngGetStatus.Text = "战侠进行中获取状态";
            this.btnZhanxiaIngXingRefresh.AutoSize = true;
            this.btnZhanxiaIngXingRefresh.Text = "战侠进行中星级刷新";
            this.button1.AutoSize = true;
            this.button1.Text = "1";
            this.button10.AutoSize = true;
            this.button10.Text = "10";
            this.button15.AutoSize = true;
            this.button15.Text = "15";
            this.button16.AutoSize = true;
            this.button16.Text = "16";
            this.button17.AutoSize = true;
            this.button17.Text = "17";
            this.button18.AutoSize = true;
            this.button18.Text = "18";
            this.button2.AutoSize = true;
            this.button2.Text = "2";
            this.button25.AutoSize = true;
            this.button25.Text = "25";
            this.button28.AutoSize = true;
            this.button28.Text = "28";
            this.button4.AutoSize = true;
            this.button4.Text = "4";
            this.button6.AutoSize = true;
            this.button6.Text = "6";
            this.cbAutoTaskFastSetMizhenNum.Items.AddRange(new object[] { "不打迷阵", "迷阵(-50体力)", "迷阵(-150体力)" });
            this.cbAutoTaskSetBagSellItemClassFuzhenLevel.Items.AddRange(new object[] { "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetBangHuiDuobao.Items.AddRange(new object[] { "随机位置", "位置1", "位置2", "位置3" });
            this.cbAutoTaskSetBangHuiZhuxiangtaiType.Items.AddRange(new object[] { "上香1", "上香2", "上香3" });
            this.cbAutoTaskSetDaozeiType.Items.AddRange(new object[] { "类型1", "类型2", "类型3", "类型4", "类型5" });
            this.cbAutoTaskSetEscortMoreNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20"
            });
            this.cbAutoTaskSetFBMoreNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20"
            });
            this.cbAutoTaskSetFudaiReward.Items.AddRange(new object[] { "不领取", "奖品1", "奖品2", "奖品3" });
            this.cbAutoTaskSetGhookOfflineRoomMaster_RoomNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"
            });
            this.cbAutoTaskSetHuayuanPuyiType.Items.AddRange(new object[] {
                "牌型1", "牌型2", "牌型3", "牌型4", "牌型5", "牌型6", "牌型7", "牌型8", "牌型9"
            });
            this.cbAutoTaskSetKillBeastMoreNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20"
            });
            this.cbAutoTaskSetKuafuZhengbaType.Items.AddRange(new object[] { "个人", "帮派", "门派" });
            this.cbAutoTaskSetLixianReward.Items.AddRange(new object[] { "银币", "魂力", "武功点" });
            this.cbAutoTaskSetTaskDayLevel.Items.AddRange(new object[] { "品质1", "品质2", "品质3", "品质4", "品质5" });
            this.cbAutoTaskSetTaskDayMoreNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20"
            });
            this.cbAutoTaskSetTianguanTypeList.Items.AddRange(new object[] {
                "新手挑战所", "少年挑战所", "英雄挑战所", "先锋挑战所", "中期挑战所", "高阶挑战所", "精英挑战所", "大乘挑战所", "超越挑战所"
            });
            this.cbAutoTaskSetTopListMoreNum.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20"
            });
            this.cbAutoTaskSetTreeDropJi1.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeDropJi2.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeDropJi3.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeDropJi4.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeDropJi5.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeDropLevel1.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeDropLevel2.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeDropLevel3.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeDropLevel4.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeDropLevel5.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeGetJi1.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeGetJi2.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeGetJi3.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeGetJi4.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeGetJi5.Items.AddRange(new object[] { "0阶", "1阶", "2阶", "3阶", "4阶", "5阶" });
            this.cbAutoTaskSetTreeGetLevel1.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeGetLevel2.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeGetLevel3.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeGetLevel4.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetTreeGetLevel5.Items.AddRange(new object[] { "0级", "1级", "2级", "3级", "4级", "5级" });
            this.cbAutoTaskSetYanyiMatch.Items.AddRange(new object[] { "匹配1", "匹配2", "匹配3", "匹配4", "匹配5" });
            this.cbBangHuiJubaopenDuobaoType.Items.AddRange(new object[] { "随机位置", "位置1", "位置2", "位置3" });
            this.cbBangHuiZhuxiangtaiType.Items.AddRange(new object[] { "上香1", "上香2", "上香3" });
            this.cbChatSendType.Items.AddRange(new object[] { "频道1", "频道2", "频道3", "频道4", "频道5" });
            this.cbChatSetClearRow.Items.AddRange(new object[] { "不清除", "100行", "500行", "1000行" });
            this.cbDebugPlayer_Set_Bagbuyitemlist.Items.AddRange(new object[] {
                GameData.GameText.GetString(55630), GameData.GameText.GetString(55662),
                GameData.GameText.GetString(55694), GameData.GameText.GetString(55726),
                GameData.GameText.GetString(55758), GameData.GameText.GetString(55790)
            });
            this.cbDebugPlayer_Source_Type.Items.AddRange(new object[] { "默认", "UTF-8" });
            this.cbDebug_FxType0.Items.AddRange(new object[] { "角色信息（同时更新）", "角色信息（基本）" });
            this.cbDebug_FxType1.Items.AddRange(new object[] {
                "系统消息", "角色详细信息", "主角坐骑信息", "住宅", "扫地", "好友在线列表", "好友信息", "好友鱼池", "给鱼喂食", "领鱼食", "钓鱼", "自己摆放仙花",
                "酒窖状态", "扔酒瓶", "扔酒继续领取奖励", "到达家园之我的花园", "主角采摘花ible", "主角扔棒棒糖", "按摩", "开始按摩", "厨房", "开始烟火秀", "烟火秀获得奖励",
                "女街道", "打开街道奴隶列表", "打开街道奴隶列表", "街道奴隶列表", "雇佣工作", "本号传来镖局列表", "选择镖师", "押镖起效，清除tNewInfo",
                "押镖获得奖励，清除tNewInfo", "劫镖", "镖局刷新", "完成全部双倍押镖", "充值记录领取全部", "分享镖局信息到好友", "挂机信息", "挂机房间", "开启挂机", "结束挂机",
                "在线挂机房间列表", "更换家丁更换风格", "更换家丁当前风格", "在线挂机开始", "在线挂机结束", "登陆奖励", "登陆签到", "领取签到奖励", "领取签到奖励", "领取签到奖励",
                "领取签到奖励", "领取签到奖励", "开始比武", "进入商店", "购买商品道心", "购买商品基本感悟", "领取每日奖励", "购买商品中级感悟", "购买商品高级感悟",
                "购买商品宝石puiquvip卡", "购买商品剧情自选", "购买商品季卡不单独", "领取每日奖励1", "购买商品顶针", "领取每日奖励1", "购买商品领取奖励", "领取每日奖励1",
                "购买商品7468性格", "领取每日奖励1", "购买商品7468增加", "购买商品", "领取每日奖励1", "购买商品", "购买商品", "领取每日奖励1", "购买商品有缘剑", "副本",
                "副本列表", "副本Npc信息", "副本奖励", "购买商品", "购买商品", "副本信息", "杀死妖兽", "帮会碎片合成", "帮会主界面", "寻访主界面", "上香", "感悟池",
                "感悟池奖励", "聚宝盆", "帮会碎片合成", "帮会碎片合成", "聚宝盆奖励", "帮会任务", "帮会任务排行榜", "帮会碎片合成", "帮会碎片合成", "帮会碎片合成", "帮会任务奖励",
                "帮会任务积分奖励", "帮会碎片合成", "帮会碎片合成", "帮会成员列表", "帮会碎片合成", "帮会碎片合成", "帮会碎片合成", "帮会碎片合成", "帮会碎片合成", "帮会碎片合成",
                "帮会碎片合成", "帮会碎片合成", "帮会boss", "帮会boss地图list", "帮会boss击杀列表", "排行榜等级", "排行榜战力", "排行榜帮会", "排行榜帮战",
                "排行榜迷阵（石室）", "邮件系统", "邮件系统", "个人邮件", "邮件内容", "好友动态", "好友动态助和", "好友助和", "领取奖励", "盟主列表", "武林盛会", "领取",
                "跨服争霸", "跨服争霸选手列表", "跨服争霸战报2", "跨服争霸战报3", "镖师强化", "花园坐骑", "花园坐骑升级", "花园坐骑交互点击", "花园坐骑交互采集",
                "花园坐骑交互清除时间", "花园坐骑符文列表", "花园坐骑战斗", "镖师强化", "镖师强化", "镖师强化", "镖师强化", "婚事普渡", "婚事普渡开始", "镖师强化", "镖师强化",
                "婚事宝箱", "婚事宝箱进度", "婚事宝箱屯兵进度", "武功", "背包", "未解析的背包使用物品", "侠侣", "侠侣客栈", "侠侣客栈领取", "侠侣段位", "侠侣段位培养",
                "侠侣段位培养保存", "神兵", "任务小助手当前任务", "任务小助手任务列表", "任务小助手地图", "任务小助手领取任务对话", "任务小助手交付任务对话", "任务小助手完成任务对话",
                "任务小助手npc位置", "离线经验", "福袋福利信息", "福袋福利列表", "战侠", "战侠ing"
            });
            this.cbDebug_FxTypeDic.Items.AddRange(new object[] { "pk" });
            this.cbDebug_GetSource_Type.Items.AddRange(new object[] { "默认", "UTF-8" });
            this.cbFudaiReward.Items.AddRange(new object[] { "福袋奖品", "奖品1", "奖品2", "奖品3" });
            this.cbHouseXianhuaType.Items.AddRange(new object[] { "鲜花1", "鲜花2", "鲜花3" });
            this.cbLixianReward.Items.AddRange(new object[] { "银币", "魂力", "武功点" });
            this.cbRankMizhen.Items.AddRange(new object[] {
                "第1层", "第2层", "第3层", "第4层", "第5层", "第6层", "第7层", "第8层", "第9层", "第10层"
            });
            this.chkAutoTaskAutoSaveLog.AutoSize = true;
            this.chkAutoTaskAutoSaveLog.Text = "自动保存日志";
            this.chkAutoTaskHiddenWeb.AutoSize = true;
            this.chkAutoTaskHiddenWeb.Text = "隐藏网页";
            this.chkAutoTaskLogClassShow.AutoSize = true;
            this.chkAutoTaskLogClassShow.Text = "日志类别显示";
            this.chkAutoTaskSetBagFenjiePingzhi1.AutoSize = true;
            this.chkAutoTaskSetBagFenjiePingzhi1.Text = "背包分解品质1";
            this.chkAutoTaskSetBagFenjiePingzhi2.AutoSize = true;
            this.chkAutoTaskSetBagFenjiePingzhi2.Text = "背包分解品质2";
            this.chkAutoTaskSetBagFenjiePingzhi3.AutoSize = true;
            this.chkAutoTaskSetBagFenjiePingzhi3.Text = "背包分解品质3";
            this.chkAutoTaskSetBagFenjiePingzhi4.AutoSize = true;
            this.chkAutoTaskSetBagFenjiePingzhi4.Text = "背包分解品质4";
            this.chkAutoTaskSetBagOrder.AutoSize = true;
            this.chkAutoTaskSetBagOrder.Text = "背包整理";
            this.chkAutoTaskSetBagSellItemClass.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClass.Text = "背包出售物品类别";
            this.chkAutoTaskSetBagSellItemClassFuzhen.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassFuzhen.Text = "背包出售物品类别符阵";
            this.chkAutoTaskSetBagSellItemClassMijiDao.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiDao.Text = "背包出售物品类别秘籍刀";
            this.chkAutoTaskSetBagSellItemClassMijiJian.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiJian.Text = "背包出售物品类别秘籍剑";
            this.chkAutoTaskSetBagSellItemClassMijiNeigong.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiNeigong.Text = "背包出售物品类别秘籍内功";
            this.chkAutoTaskSetBagSellItemClassMijiQiang.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiQiang.Text = "背包出售物品类别秘籍枪";
            this.chkAutoTaskSetBagSellItemClassMijiRen.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiRen.Text = "背包出售物品类别秘籍刃";
            this.chkAutoTaskSetBagSellItemClassMijiShan.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassMijiShan.Text = "背包出售物品类别秘籍扇";
            this.chkAutoTaskSetBagSellItemClassWhiteZhuangbei.AutoSize = true;
            this.chkAutoTaskSetBagSellItemClassWhiteZhuangbei.Text = "背包出售物品类别白名单装备";
            this.chkAutoTaskSetBagSellItemName.AutoSize = true;
            this.chkAutoTaskSetBagSellItemName.Text = "背包出售物品名称";
            this.chkAutoTaskSetBagToStorageItemClass.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass.Text = "背包到仓库物品类别";
            this.chkAutoTaskSetBagToStorageItemClass1.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass1.Text = "背包到仓库物品类别1";
            this.chkAutoTaskSetBagToStorageItemClass10.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass10.Text = "背包到仓库物品类别10";
            this.chkAutoTaskSetBagToStorageItemClass11.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass11.Text = "背包到仓库物品类别11";
            this.chkAutoTaskSetBagToStorageItemClass12.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass12.Text = "背包到仓库物品类别12";
            this.chkAutoTaskSetBagToStorageItemClass13.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass13.Text = "背包到仓库物品类别13";
            this.chkAutoTaskSetBagToStorageItemClass14.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass14.Text = "背包到仓库物品类别14";
            this.chkAutoTaskSetBagToStorageItemClass2.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass2.Text = "背包到仓库物品类别2";
            this.chkAutoTaskSetBagToStorageItemClass3.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass3.Text = "背包到仓库物品类别3";
            this.chkAutoTaskSetBagToStorageItemClass4.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass4.Text = "背包到仓库物品类别4";
            this.chkAutoTaskSetBagToStorageItemClass5.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass5.Text = "背包到仓库物品类别5";
            this.chkAutoTaskSetBagToStorageItemClass6.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass6.Text = "背包到仓库物品类别6";
            this.chkAutoTaskSetBagToStorageItemClass7.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass7.Text = "背包到仓库物品类别7";
            this.chkAutoTaskSetBagToStorageItemClass8.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass8.Text = "背包到仓库物品类别8";
            this.chkAutoTaskSetBagToStorageItemClass9.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemClass9.Text = "背包到仓库物品类别9";
            this.chkAutoTaskSetBagToStorageItemName.AutoSize = true;
            this.chkAutoTaskSetBagToStorageItemName.Text = "背包到仓库物品名称";
            this.chkAutoTaskSetBagUseItemClass.AutoSize = true;
            this.chkAutoTaskSetBagUseItemClass.Text = "背包使用物品类别";
            this.chkAutoTaskSetBagUseItemClass1.AutoSize = true;
            this.chkAutoTaskSetBagUseItemClass1.Text = "背包使用物品类别1";
            this.chkAutoTaskSetBagUseItemClass2.AutoSize = true;
            this.chkAutoTaskSetBagUseItemClass2.Text = "背包使用物品类别2";
            this.chkAutoTaskSetBagUseItemClass3.AutoSize = true;
            this.chkAutoTaskSetBagUseItemClass3.Text = "背包使用物品类别3";
            this.chkAutoTaskSetBagUseItemClass4.AutoSize = true;
            this.chkAutoTaskSetBagUseItemClass4.Text = "背包使用物品类别4";
            this.chkAutoTaskSetBagUseItemName.AutoSize = true;
            this.chkAutoTaskSetBagUseItemName.Text = "背包使用物品名称";
            this.chkAutoTaskSetBangHuiBossKill.AutoSize = true;
            this.chkAutoTaskSetBangHuiBossKill.Text = "帮会BOSS击杀";
            this.chkAutoTaskSetBangHuiBossOpen.AutoSize = true;
            this.chkAutoTaskSetBangHuiBossOpen.Text = "帮会BOSS开启";
            this.chkAutoTaskSetBangHuiGanwu0Reward.AutoSize = true;
            this.chkAutoTaskSetBangHuiGanwu0Reward.Text = "帮会感悟0奖励";
            this.chkAutoTaskSetBangHuiTaskPingzhi1.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskPingzhi1.Text = "帮会任务品质1";
            this.chkAutoTaskSetBangHuiTaskPingzhi2.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskPingzhi2.Text = "帮会任务品质2";
            this.chkAutoTaskSetBangHuiTaskPingzhi3.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskPingzhi3.Text = "帮会任务品质3";
            this.chkAutoTaskSetBangHuiTaskPingzhi4.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskPingzhi4.Text = "帮会任务品质4";
            this.chkAutoTaskSetBangHuiTaskPingzhi5.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskPingzhi5.Text = "帮会任务品质5";
            this.chkAutoTaskSetBangHuiTaskZhuti1.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskZhuti1.Text = "帮会任务主题1";
            this.chkAutoTaskSetBangHuiTaskZhuti2.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskZhuti2.Text = "帮会任务主题2";
            this.chkAutoTaskSetBangHuiTaskZhuti3.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskZhuti3.Text = "帮会任务主题3";
            this.chkAutoTaskSetBangHuiTaskZhuti4.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskZhuti4.Text = "帮会任务主题4";
            this.chkAutoTaskSetBangHuiTaskZhuti5.AutoSize = true;
            this.chkAutoTaskSetBangHuiTaskZhuti5.Text = "帮会任务主题5";
            this.chkAutoTaskSetBedKongZhushiJion.AutoSize = true;
            this.chkAutoTaskSetBedKongZhushiJion.Text = "上床空驻守加入";
            this.chkAutoTaskSetDaozeiKillFriend.AutoSize = true;
            this.chkAutoTaskSetDaozeiKillFriend.Text = "盗贼击杀好友";
            this.chkAutoTaskSetEscortJiebiao.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiao.Text = "镖局劫镖";
            this.chkAutoTaskSetEscortJiebiaoBanghui.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoBanghui.Text = "镖局劫镖帮会";
            this.chkAutoTaskSetEscortJiebiaoHaveHubiaoren.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoHaveHubiaoren.Text = "镖局劫镖有护镖人";
            this.chkAutoTaskSetEscortJiebiaoPingzhi1.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoPingzhi1.Text = "镖局劫镖品质1";
            this.chkAutoTaskSetEscortJiebiaoPingzhi2.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoPingzhi2.Text = "镖局劫镖品质2";
            this.chkAutoTaskSetEscortJiebiaoPingzhi3.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoPingzhi3.Text = "镖局劫镖品质3";
            this.chkAutoTaskSetEscortJiebiaoPingzhi4.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoPingzhi4.Text = "镖局劫镖品质4";
            this.chkAutoTaskSetEscortJiebiaoPingzhi5.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoPingzhi5.Text = "镖局劫镖品质5";
            this.chkAutoTaskSetEscortJiebiaoWhiteList.AutoSize = true;
            this.chkAutoTaskSetEscortJiebiaoWhiteList.Text = "镖局劫镖白名单列表";
            this.chkAutoTaskSetEscortYunbiaoJiasu.AutoSize = true;
            this.chkAutoTaskSetEscortYunbiaoJiasu.Text = "镖局运镖加速";
            this.chkAutoTaskSetEscortYunbiaoQianghui.AutoSize = true;
            this.chkAutoTaskSetEscortYunbiaoQianghui.Text = "镖局运镖抢回";
            this.chkAutoTaskSetEscortYunbiaoTime1.AutoSize = true;
            this.chkAutoTaskSetEscortYunbiaoTime1.Text = "镖局运镖时间1";
            this.chkAutoTaskSetEscortYunbiaoTime2.AutoSize = true;
            this.chkAutoTaskSetEscortYunbiaoTime2.Text = "镖局运镖时间2";
            this.chkAutoTaskSetGhookOfflineNoAction.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoAction.Text = "挂机离线不行动";
            this.chkAutoTaskSetGhookOfflineNoTime1.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime1.Text = "挂机离线不时间1";
            this.chkAutoTaskSetGhookOfflineNoTime10.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime10.Text = "挂机离线不时间10";
            this.chkAutoTaskSetGhookOfflineNoTime2.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime2.Text = "挂机离线不时间2";
            this.chkAutoTaskSetGhookOfflineNoTime3.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime3.Text = "挂机离线不时间3";
            this.chkAutoTaskSetGhookOfflineNoTime4.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime4.Text = "挂机离线不时间4";
            this.chkAutoTaskSetGhookOfflineNoTime5.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime5.Text = "挂机离线不时间5";
            this.chkAutoTaskSetGhookOfflineNoTime6.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime6.Text = "挂机离线不时间6";
            this.chkAutoTaskSetGhookOfflineNoTime7.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineNoTime7.Text = "挂机离线不时间7";
            this.chkAutoTaskSetGhookOfflineRoomMaster_AddTime.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineRoomMaster_AddTime.Text = "挂机离线房间房主添加时间";
            this.chkAutoTaskSetGhookOfflineRoomMaster_Open.AutoSize = true;
            this.chkAutoTaskSetGhookOfflineRoomMaster_Open.Text = "挂机离线房间房主开启";
            this.chkAutoTaskSetHuayuanZuoqiAutoWeiyang.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiAutoWeiyang.Text = "花园坐骑自动喂养";
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.Text = "花园坐骑符文品质1";
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.Text = "花园坐骑符文品质2";
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.Text = "花园坐骑符文品质3";
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.Text = "花园坐骑符文品质4";
            this.chkAutoTaskSetHuayuanZuoqiFuwenType1.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenType1.Text = "花园坐骑符文类型1";
            this.chkAutoTaskSetHuayuanZuoqiFuwenType2.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenType2.Text = "花园坐骑符文类型2";
            this.chkAutoTaskSetHuayuanZuoqiFuwenType3.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenType3.Text = "花园坐骑符文类型3";
            this.chkAutoTaskSetHuayuanZuoqiFuwenType4.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenType4.Text = "花园坐骑符文类型4";
            this.chkAutoTaskSetHuayuanZuoqiFuwenType5.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenType5.Text = "花园坐骑符文类型5";
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti1.Text = "花园坐骑符文主题1";
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti2.Text = "花园坐骑符文主题2";
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti3.Text = "花园坐骑符文主题3";
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.AutoSize = true;
            this.chkAutoTaskSetHuayuanZuoqiFuwenZhuti4.Text = "花园坐骑符文主题4";
            this.chkAutoTaskSetHunshiBaoSavePingzhi1.AutoSize = true;
            this.chkAutoTaskSetHunshiBaoSavePingzhi1.Text = "魂石宝保存品质1";
            this.chkAutoTaskSetHunshiBaoSavePingzhi2.AutoSize = true;
            this.chkAutoTaskSetHunshiBaoSavePingzhi2.Text = "魂石宝保存品质2";
            this.chkAutoTaskSetHunshiBaoSavePingzhi3.AutoSize = true;
            this.chkAutoTaskSetHunshiBaoSavePingzhi3.Text = "魂石宝保存品质3";
            this.chkAutoTaskSetHunshiPuhuiFree.AutoSize = true;
            this.chkAutoTaskSetHunshiPuhuiFree.Text = "魂石普惠免费";
            this.chkAutoTaskSetHunshiPuhunGetPingzhi1.AutoSize = true;
            this.chkAutoTaskSetHunshiPuhunGetPingzhi1.Text = "魂石扑魂获取品质1";
            this.chkAutoTaskSetHunshiPuhunGetPingzhi2.AutoSize = true;
            this.chkAutoTaskSetHunshiPuhunGetPingzhi2.Text = "魂石扑魂获取品质2";
            this.chkAutoTaskSetHunshiPuhunGetPingzhi3.AutoSize = true;
            this.chkAutoTaskSetHunshiPuhunGetPingzhi3.Text = "魂石扑魂获取品质3";
            this.chkAutoTaskSetHuoyaoRewardDay.AutoSize = true;
            this.chkAutoTaskSetHuoyaoRewardDay.Text = "活跃奖励日常";
            this.chkAutoTaskSetHuoyaoRewardUp.AutoSize = true;
            this.chkAutoTaskSetHuoyaoRewardUp.Text = "活跃奖励升级";
            this.chkAutoTaskSetJiepuEnemy.AutoSize = true;
            this.chkAutoTaskSetJiepuEnemy.Text = "劫仆仇人";
            this.chkAutoTaskSetJiepuExp.AutoSize = true;
            this.chkAutoTaskSetJiepuExp.Text = "劫仆经验";
            this.chkAutoTaskSetJiepuGanwu.AutoSize = true;
            this.chkAutoTaskSetJiepuGanwu.Text = "劫仆感悟";
            this.chkAutoTaskSetJiepuSilver.AutoSize = true;
            this.chkAutoTaskSetJiepuSilver.Text = "劫仆银币";
            this.chkAutoTaskSetKillBeastLevel1.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel1.Text = "打宝等级1";
            this.chkAutoTaskSetKillBeastLevel2.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel2.Text = "打宝等级2";
            this.chkAutoTaskSetKillBeastLevel3.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel3.Text = "打宝等级3";
            this.chkAutoTaskSetKillBeastLevel4.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel4.Text = "打宝等级4";
            this.chkAutoTaskSetKillBeastLevel5.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel5.Text = "打宝等级5";
            this.chkAutoTaskSetKillBeastLevel6.AutoSize = true;
            this.chkAutoTaskSetKillBeastLevel6.Text = "打宝等级6";
            this.chkAutoTaskSetKungfuUpNeigong.AutoSize = true;
            this.chkAutoTaskSetKungfuUpNeigong.Text = "武学升级内功";
            this.chkAutoTaskSetKungfuUpWaigong.AutoSize = true;
            this.chkAutoTaskSetKungfuUpWaigong.Text = "武学升级外功";
            this.chkAutoTaskSetLoginRewardOnline.AutoSize = true;
            this.chkAutoTaskSetLoginRewardOnline.Text = "登录奖励在线";
            this.chkAutoTaskSetLoginRewardQiandao.AutoSize = true;
            this.chkAutoTaskSetLoginRewardQiandao.Text = "登录奖励签到";
            this.chkAutoTaskSetSocketConn.AutoSize = true;
            this.chkAutoTaskSetSocketConn.Text = "连接连接";
            this.chkAutoTaskSetSocketReConn.AutoSize = true;
            this.chkAutoTaskSetSocketReConn.Text = "连接重连";
            this.chkAutoTaskSetStorageOrder.AutoSize = true;
            this.chkAutoTaskSetStorageOrder.Text = "仓库整理";
            this.chkAutoTaskSetTopListBuyItem.AutoSize = true;
            this.chkAutoTaskSetTopListBuyItem.Text = "排行榜购买物品";
            this.chkAutoTaskSetTopListKillBird.AutoSize = true;
            this.chkAutoTaskSetTopListKillBird.Text = "排行榜击杀神鸟";
            this.chkAutoTaskSetTopListReward.AutoSize = true;
            this.chkAutoTaskSetTopListReward.Text = "排行榜奖励";
            this.chkAutoTaskSetTreeDrop1.AutoSize = true;
            this.chkAutoTaskSetTreeDrop1.Text = "仙花摇1";
            this.chkAutoTaskSetTreeDrop2.AutoSize = true;
            this.chkAutoTaskSetTreeDrop2.Text = "仙花摇2";
            this.chkAutoTaskSetTreeDrop3.AutoSize = true;
            this.chkAutoTaskSetTreeDrop3.Text = "仙花摇3";
            this.chkAutoTaskSetTreeDrop4.AutoSize = true;
            this.chkAutoTaskSetTreeDrop4.Text = "仙花摇4";
            this.chkAutoTaskSetTreeDrop5.AutoSize = true;
            this.chkAutoTaskSetTreeDrop5.Text = "仙花摇5";
            this.chkAutoTaskSetTreeGet1.AutoSize = true;
            this.chkAutoTaskSetTreeGet1.Text = "仙花获取1";
            this.chkAutoTaskSetTreeGet2.AutoSize = true;
            this.chkAutoTaskSetTreeGet2.Text = "仙花获取2";
            this.chkAutoTaskSetTreeGet3.AutoSize = true;
            this.chkAutoTaskSetTreeGet3.Text = "仙花获取3";
            this.chkAutoTaskSetTreeGet4.AutoSize = true;
            this.chkAutoTaskSetTreeGet4.Text = "仙花获取4";
            this.chkAutoTaskSetTreeGet5.AutoSize = true;
            this.chkAutoTaskSetTreeGet5.Text = "仙花获取5";
            this.chkAutoTaskSetWulinShenghuiHufa.AutoSize = true;
            this.chkAutoTaskSetWulinShenghuiHufa.Text = "武林盛会护法";
            this.chkAutoTaskSetWulinShenghuiMengzhu.AutoSize = true;
            this.chkAutoTaskSetWulinShenghuiMengzhu.Text = "武林盛会盟主";
            this.chkAutoTaskSetWulinShenghuiShenren.AutoSize = true;
            this.chkAutoTaskSetWulinShenghuiShenren.Text = "武林盛会神人";
            this.chkAutoTaskSetWulinShenghuiTianwang.AutoSize = true;
            this.chkAutoTaskSetWulinShenghuiTianwang.Text = "武林盛会天王";
            this.chkAutoTaskSetXialvDrop1.AutoSize = true;
            this.chkAutoTaskSetXialvDrop1.Text = "侠侣摇1";
            this.chkAutoTaskSetXialvDrop2.AutoSize = true;
            this.chkAutoTaskSetXialvDrop2.Text = "侠侣摇2";
            this.chkAutoTaskSetXialvDrop3.AutoSize = true;
            this.chkAutoTaskSetXialvDrop3.Text = "侠侣摇3";
            this.chkAutoTaskSetXialvDrop4.AutoSize = true;
            this.chkAutoTaskSetXialvDrop4.Text = "侠侣摇4";
            this.chkAutoTaskSetXialvDuanwei.AutoSize = true;
            this.chkAutoTaskSetXialvDuanwei.Text = "侠侣段位";
            this.chkAutoTaskSetXialvDuanweiSave1.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave1.Text = "侠侣段位保存1";
            this.chkAutoTaskSetXialvDuanweiSave2.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave2.Text = "侠侣段位保存2";
            this.chkAutoTaskSetXialvDuanweiSave3.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave3.Text = "侠侣段位保存3";
            this.chkAutoTaskSetXialvDuanweiSave4.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave4.Text = "侠侣段位保存4";
            this.chkAutoTaskSetXialvDuanweiSave5.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave5.Text = "侠侣段位保存5";
            this.chkAutoTaskSetXialvDuanweiSave6.AutoSize = true;
            this.chkAutoTaskSetXialvDuanweiSave6.Text = "侠侣段位保存6";
            this.chkAutoTaskSetXialvZhaomuPingzhi1.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPingzhi1.Text = "侠侣招募品质1";
            this.chkAutoTaskSetXialvZhaomuPingzhi2.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPingzhi2.Text = "侠侣招募品质2";
            this.chkAutoTaskSetXialvZhaomuPingzhi3.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPingzhi3.Text = "侠侣招募品质3";
            this.chkAutoTaskSetXialvZhaomuPingzhi4.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPingzhi4.Text = "侠侣招募品质4";
            this.chkAutoTaskSetXialvZhaomuPos1.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPos1.Text = "侠侣招募位置1";
            this.chkAutoTaskSetXialvZhaomuPos2.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPos2.Text = "侠侣招募位置2";
            this.chkAutoTaskSetXialvZhaomuPos3.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPos3.Text = "侠侣招募位置3";
            this.chkAutoTaskSetXialvZhaomuPos4.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPos4.Text = "侠侣招募位置4";
            this.chkAutoTaskSetXialvZhaomuPos5.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuPos5.Text = "侠侣招募位置5";
            this.chkAutoTaskSetXialvZhaomuzhisheSkill.AutoSize = true;
            this.chkAutoTaskSetXialvZhaomuzhisheSkill.Text = "侠侣招募指示技能";
            this.chkAutoTaskSetZhanxiaEnforceKill.AutoSize = true;
            this.chkAutoTaskSetZhanxiaEnforceKill.Text = "战侠强制击杀";
            this.chkAutoTaskSetZhanxiaXing1.AutoSize = true;
            this.chkAutoTaskSetZhanxiaXing1.Text = "战侠1星";
            this.chkAutoTaskSetZhanxiaXing2.AutoSize = true;
            this.chkAutoTaskSetZhanxiaXing2.Text = "战侠星级2";
            this.chkAutoTaskSetZhanxiaXing3.AutoSize = true;
            this.chkAutoTaskSetZhanxiaXing3.Text = "战侠星级3";
            this.chkAutoTaskSetZhanxiaXing4.AutoSize = true;
            this.chkAutoTaskSetZhanxiaXing4.Text = "战侠星级4";
            this.chkAutoTaskSetZhanxiaXing5.AutoSize = true;
            this.chkAutoTaskSetZhanxiaXing5.Text = "战侠星级5";
            this.chkBedSocket.AutoSize = true;
            this.chkBedSocket.Text = "上床连接";
            this.chkChatSetAutoSave.AutoSize = true;
            this.chkChatSetAutoSave.Text = "聊天设置自动保存";
            this.chkChatSocket.AutoSize = true;
            this.chkChatSocket.Text = "聊天连接";
            this.chkDebugPlayer_Set_BagFenjieEnable.AutoSize = true;
            this.chkDebugPlayer_Set_BagFenjieEnable.Text = "调试玩家设置背包分解启用";
            this.chkFriendDongtaiShowActionInfo.AutoSize = true;
            this.chkFriendDongtaiShowActionInfo.Text = "好友动态显示行动信息";
            this.chkHouseFriendGetInfo.AutoSize = true;
            this.chkHouseFriendGetInfo.Text = "家园好友获取信息";
            this.chkHuayuanPuyiPai1.AutoSize = true;
            this.chkHuayuanPuyiPai1.Text = "花园扑易牌1";
            this.chkHuayuanPuyiPai2.AutoSize = true;
            this.chkHuayuanPuyiPai2.Text = "花园扑易牌2";
            this.chkHuayuanPuyiPai3.AutoSize = true;
            this.chkHuayuanPuyiPai3.Text = "花园扑易牌3";
            this.chkHuayuanPuyiPai4.AutoSize = true;
            this.chkHuayuanPuyiPai4.Text = "花园扑易牌4";
            this.chkHuayuanPuyiPai5.AutoSize = true;
            this.chkHuayuanPuyiPai5.Text = "花园扑易牌5";
            this.chkHunshiBao1SavePingzhi1.AutoSize = true;
            this.chkHunshiBao1SavePingzhi1.Text = "魂石宝1保存品质1";
            this.chkHunshiBao1SavePingzhi2.AutoSize = true;
            this.chkHunshiBao1SavePingzhi2.Text = "魂石宝1保存品质2";
            this.chkHunshiBao1SavePingzhi3.AutoSize = true;
            this.chkHunshiBao1SavePingzhi3.Text = "魂石宝1保存品质3";
            this.chkHunshiBao2SavePingzhi1.AutoSize = true;
            this.chkHunshiBao2SavePingzhi1.Text = "魂石宝2保存品质1";
            this.chkHunshiBao2SavePingzhi2.AutoSize = true;
            this.chkHunshiBao2SavePingzhi2.Text = "魂石宝2保存品质2";
            this.chkHunshiBao2SavePingzhi3.AutoSize = true;
            this.chkHunshiBao2SavePingzhi3.Text = "魂石宝2保存品质3";
            this.chkHunshiPuhunSavePingzhi1.AutoSize = true;
            this.chkHunshiPuhunSavePingzhi1.Text = "魂石扑魂保存品质1";
            this.chkHunshiPuhunSavePingzhi2.AutoSize = true;
            this.chkHunshiPuhunSavePingzhi2.Text = "魂石扑魂保存品质2";
            this.chkHunshiPuhunSavePingzhi3.AutoSize = true;
            this.chkHunshiPuhunSavePingzhi3.Text = "魂石扑魂保存品质3";
            this.chkMailListPlayer_Get1.AutoSize = true;
            this.chkMailListPlayer_Get1.Text = "邮件列表玩家获取1";
            this.chkMailListSystem_Get1.AutoSize = true;
            this.chkMailListSystem_Get1.Text = "邮件列表系统获取1";
            this.chkRankBanghuiLevel_Get1.AutoSize = true;
            this.chkRankBanghuiLevel_Get1.Text = "排行帮会等级获取1";
            this.chkRankBanghuiMoney_Get1.AutoSize = true;
            this.chkRankBanghuiMoney_Get1.Text = "排行帮会财富获取1";
            this.chkRankBanghuiNum_Get1.AutoSize = true;
            this.chkRankBanghuiNum_Get1.Text = "排行帮会次数获取1";
            this.chkRankBangzhan_City_Linan.AutoSize = true;
            this.chkRankBangzhan_City_Linan.Text = "排行帮战城市临安";
            this.chkRankBangzhan_City_Luoyang.AutoSize = true;
            this.chkRankBangzhan_City_Luoyang.Text = "排行帮战城市洛阳";
            this.chkRankBangzhan_City_Xiangyang.AutoSize = true;
            this.chkRankBangzhan_City_Xiangyang.Text = "排行帮战城市襄阳";
            this.chkRankBangzhan_Get1.AutoSize = true;
            this.chkRankBangzhan_Get1.Text = "排行帮战获取1";
            this.chkRankMizhen_Get1.AutoSize = true;
            this.chkRankMizhen_Get1.Text = "排行迷阵获取1";
            this.chkRankPlayerLevel_Get1.AutoSize = true;
            this.chkRankPlayerLevel_Get1.Text = "排行玩家等级获取1";
            this.chkRankPlayerShenwang_Get1.AutoSize = true;
            this.chkRankPlayerShenwang_Get1.Text = "排行玩家神望获取1";
            this.chkRankPlayerTopList_Get0.AutoSize = true;
            this.chkRankPlayerTopList_Get0.Text = "排行玩家排行榜获取0";
            this.chkRankPlayerTopList_Get1.AutoSize = true;
            this.chkRankPlayerTopList_Get1.Text = "排行玩家排行榜获取1";
            this.chkRankPlayerTopList_Get2.AutoSize = true;
            this.chkRankPlayerTopList_Get2.Text = "排行玩家排行榜获取2";
            this.chkRankPlayerTopList_Get3.AutoSize = true;
            this.chkRankPlayerTopList_Get3.Text = "排行玩家排行榜获取3";
            this.chkRankPlayerTopList_Get4.AutoSize = true;
            this.chkRankPlayerTopList_Get4.Text = "排行玩家排行榜获取4";
            this.chkRankPlayerTopList_Get5.AutoSize = true;
            this.chkRankPlayerTopList_Get5.Text = "排行玩家排行榜获取5";
            this.chkRankPlayerXianhua_Get0.AutoSize = true;
            this.chkRankPlayerXianhua_Get0.Text = "排行玩家鲜花获取0";
            this.chkRankPlayerXianhua_Get1.AutoSize = true;
            this.chkRankPlayerXianhua_Get1.Text = "排行玩家鲜花获取1";
            this.chkRankPlayerXianhua_Get2.AutoSize = true;
            this.chkRankPlayerXianhua_Get2.Text = "排行玩家鲜花获取2";
            this.chkRankPlayerXianhua_Get3.AutoSize = true;
            this.chkRankPlayerXianhua_Get3.Text = "排行玩家鲜花获取3";
            this.chkRankPlayerXianhua_Get4.AutoSize = true;
            this.chkRankPlayerXianhua_Get4.Text = "排行玩家鲜花获取4";
            this.chkRankPlayerXianhua_Get5.AutoSize = true;
            this.chkRankPlayerXianhua_Get5.Text = "排行玩家鲜花获取5";
            this.chkRankPlayerZhanxia_Get0.AutoSize = true;
            this.chkRankPlayerZhanxia_Get0.Text = "排行玩家战侠获取0";
            this.chkRankPlayerZhanxia_Get1.AutoSize = true;
            this.chkRankPlayerZhanxia_Get1.Text = "排行玩家战侠获取1";
            this.chkRankZhanliAll_Get0.AutoSize = true;
            this.chkRankZhanliAll_Get0.Text = "排行战力全部获取0";
            this.chkRankZhanliAll_Get1.AutoSize = true;
            this.chkRankZhanliAll_Get1.Text = "排行战力全部获取1";
            this.chkRankZhanliAll_Get2.AutoSize = true;
            this.chkRankZhanliAll_Get2.Text = "排行战力全部获取2";
            this.chkRankZhanliAll_Get3.AutoSize = true;
            this.chkRankZhanliAll_Get3.Text = "排行战力全部获取3";
            this.chkRankZhanliAll_Get4.AutoSize = true;
            this.chkRankZhanliAll_Get4.Text = "排行战力全部获取4";
            this.chkRankZhanliAll_Get5.AutoSize = true;
            this.chkRankZhanliAll_Get5.Text = "排行战力全部获取5";
            this.chkRankZhanliBeast_Get0.AutoSize = true;
            this.chkRankZhanliBeast_Get0.Text = "排行战力神兽获取0";
            this.chkRankZhanliBeast_Get1.AutoSize = true;
            this.chkRankZhanliBeast_Get1.Text = "排行战力神兽获取1";
            this.chkRankZhanliBeast_Get2.AutoSize = true;
            this.chkRankZhanliBeast_Get2.Text = "排行战力神兽获取2";
            this.chkRankZhanliBeast_Get3.AutoSize = true;
            this.chkRankZhanliBeast_Get3.Text = "排行战力神兽获取3";
            this.chkRankZhanliBeast_Get4.AutoSize = true;
            this.chkRankZhanliBeast_Get4.Text = "排行战力神兽获取4";
            this.chkRankZhanliBeast_Get5.AutoSize = true;
            this.chkRankZhanliBeast_Get5.Text = "排行战力神兽获取5";
            this.chkRankZhanliKungfu_Get0.AutoSize = true;
            this.chkRankZhanliKungfu_Get0.Text = "排行战力武学获取0";
            this.chkRankZhanliKungfu_Get1.AutoSize = true;
            this.chkRankZhanliKungfu_Get1.Text = "排行战力武学获取1";
            this.chkRankZhanliKungfu_Get2.AutoSize = true;
            this.chkRankZhanliKungfu_Get2.Text = "排行战力武学获取2";
            this.chkRankZhanliKungfu_Get3.AutoSize = true;
            this.chkRankZhanliKungfu_Get3.Text = "排行战力武学获取3";
            this.chkRankZhanliKungfu_Get4.AutoSize = true;
            this.chkRankZhanliKungfu_Get4.Text = "排行战力武学获取4";
            this.chkRankZhanliKungfu_Get5.AutoSize = true;
            this.chkRankZhanliKungfu_Get5.Text = "排行战力武学获取5";
            this.chkRankZhanliXialv_Get0.AutoSize = true;
            this.chkRankZhanliXialv_Get0.Text = "排行战力侠侣获取0";
            this.chkRankZhanliXialv_Get1.AutoSize = true;
            this.chkRankZhanliXialv_Get1.Text = "排行战力侠侣获取1";
            this.chkRankZhanliXialv_Get2.AutoSize = true;
            this.chkRankZhanliXialv_Get2.Text = "排行战力侠侣获取2";
            this.chkRankZhanliXialv_Get3.AutoSize = true;
            this.chkRankZhanliXialv_Get3.Text = "排行战力侠侣获取3";
            this.chkRankZhanliXialv_Get4.AutoSize = true;
            this.chkRankZhanliXialv_Get4.Text = "排行战力侠侣获取4";
            this.chkRankZhanliXialv_Get5.AutoSize = true;
            this.chkRankZhanliXialv_Get5.Text = "排行战力侠侣获取5";
            this.chkXialvDuanweiQueryScore.AutoSize = true;
            this.chkXialvDuanweiQueryScore.Text = "侠侣段位询问积分";
            this.dtAutoTaskSetBangHuiBossKillTimeEnd.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetBangHuiBossKillTimeEnd.ShowUpDown = true;
            this.dtAutoTaskSetBangHuiBossKillTimeEnd.Width = 90;
            this.dtAutoTaskSetBangHuiBossKillTimeStart.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetBangHuiBossKillTimeStart.ShowUpDown = true;
            this.dtAutoTaskSetBangHuiBossKillTimeStart.Width = 90;
            this.dtAutoTaskSetBangHuiBossOpenTime.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetBangHuiBossOpenTime.ShowUpDown = true;
            this.dtAutoTaskSetBangHuiBossOpenTime.Width = 90;
            this.dtAutoTaskSetBangHuiTimeout.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetBangHuiTimeout.ShowUpDown = true;
            this.dtAutoTaskSetBangHuiTimeout.Width = 90;
            this.dtAutoTaskSetEscortYunbiaoTime1End.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetEscortYunbiaoTime1End.ShowUpDown = true;
            this.dtAutoTaskSetEscortYunbiaoTime1End.Width = 90;
            this.dtAutoTaskSetEscortYunbiaoTime1Start.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetEscortYunbiaoTime1Start.ShowUpDown = true;
            this.dtAutoTaskSetEscortYunbiaoTime1Start.Width = 90;
            this.dtAutoTaskSetEscortYunbiaoTime2End.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetEscortYunbiaoTime2End.ShowUpDown = true;
            this.dtAutoTaskSetEscortYunbiaoTime2End.Width = 90;
            this.dtAutoTaskSetEscortYunbiaoTime2Start.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetEscortYunbiaoTime2Start.ShowUpDown = true;
            this.dtAutoTaskSetEscortYunbiaoTime2Start.Width = 90;
            this.dtAutoTaskSetFBStartTime.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetFBStartTime.ShowUpDown = true;
            this.dtAutoTaskSetFBStartTime.Width = 90;
            this.dtAutoTaskSetGhookOfflineNoTime101.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetGhookOfflineNoTime101.ShowUpDown = true;
            this.dtAutoTaskSetGhookOfflineNoTime101.Width = 90;
            this.dtAutoTaskSetGhookOfflineNoTime102.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetGhookOfflineNoTime102.ShowUpDown = true;
            this.dtAutoTaskSetGhookOfflineNoTime102.Width = 90;
            this.dtAutoTaskSetKillBeastStartTime.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetKillBeastStartTime.ShowUpDown = true;
            this.dtAutoTaskSetKillBeastStartTime.Width = 90;
            this.dtAutoTaskSetTopListStartTime.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetTopListStartTime.ShowUpDown = true;
            this.dtAutoTaskSetTopListStartTime.Width = 90;
            this.dtAutoTaskSetXialvZhaomuTime1end.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetXialvZhaomuTime1end.ShowUpDown = true;
            this.dtAutoTaskSetXialvZhaomuTime1end.Width = 90;
            this.dtAutoTaskSetXialvZhaomuTime1start.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetXialvZhaomuTime1start.ShowUpDown = true;
            this.dtAutoTaskSetXialvZhaomuTime1start.Width = 90;
            this.dtAutoTaskSetZhanxiaStartTime.Format = DateTimePickerFormat.Time;
            this.dtAutoTaskSetZhanxiaStartTime.ShowUpDown = true;
            this.dtAutoTaskSetZhanxiaStartTime.Width = 90;
            this.labAutoTaskClearLog.AutoSize = true;
            this.labAutoTaskClearLog.Text = "清除日志";
            this.labAutoTaskFastSetInfo.AutoSize = true;
            this.labAutoTaskListSelectAll.AutoSize = true;
            this.labAutoTaskListSelectAll.Text = "列表选择全部";
            this.labAutoTaskListSelectAllCancel.AutoSize = true;
            this.labAutoTaskListSelectAllCancel.Text = "列表选择全部取消";
            this.labAutoTaskOpenLog.AutoSize = true;
            this.labAutoTaskOpenLog.Text = "开启日志";
            this.labAutoTaskOpenLogFile.AutoSize = true;
            this.labAutoTaskOpenLogFile.Text = "开启日志文件";
            this.labAutoTaskSaveLog.AutoSize = true;
            this.labAutoTaskSaveLog.Text = "保存日志";
            this.labAutoTaskSetEscortJiebiaoGoFriend.AutoSize = true;
            this.labAutoTaskSetEscortJiebiaoGoFriend.Text = "镖局劫镖前往好友";
            this.labAutoTaskSetFBListRefresh.AutoSize = true;
            this.labAutoTaskSetFBListRefresh.Text = "副本列表刷新";
            this.labAutoTaskSetKungfuNeigongSelectAll.AutoSize = true;
            this.labAutoTaskSetKungfuNeigongSelectAll.Text = "武学内功选择全部";
            this.labAutoTaskSetKungfuNeigongSelectCancel.AutoSize = true;
            this.labAutoTaskSetKungfuNeigongSelectCancel.Text = "武学内功选择取消";
            this.labAutoTaskSetKungfuRefresh.AutoSize = true;
            this.labAutoTaskSetKungfuRefresh.Text = "武学刷新";
            this.labAutoTaskSetKungfuWaigongCancel.AutoSize = true;
            this.labAutoTaskSetKungfuWaigongCancel.Text = "武学外功取消";
            this.labAutoTaskSetKungfuWaigongSelectAll.AutoSize = true;
            this.labAutoTaskSetKungfuWaigongSelectAll.Text = "武学外功选择全部";
            this.labAutoTaskSetTopListRongyuMax.AutoSize = true;
            this.labAutoTaskSetTopListRongyuMax.Text = "排行榜荣誉上限";
            this.labAutoTaskSetTopListRongyuShopListRefresh.AutoSize = true;
            this.labAutoTaskSetTopListRongyuShopListRefresh.Text = "排行榜荣誉商店列表刷新";
            this.labAutoTaskSetXialvDuanweiMoney1.AutoSize = true;
            this.labAutoTaskSetXialvDuanweiMoney1.Text = "侠侣段位财富1";
            this.labAutoTaskSetXialvDuanweiMoney2.AutoSize = true;
            this.labAutoTaskSetXialvDuanweiMoney2.Text = "侠侣段位财富2";
            this.labAutoTaskSetXialvDuanweiMoney3.AutoSize = true;
            this.labAutoTaskSetXialvDuanweiMoney3.Text = "侠侣段位财富3";
            this.labAutoTaskSetXialvDuanweiMoney4.AutoSize = true;
            this.labAutoTaskSetXialvDuanweiMoney4.Text = "侠侣段位财富4";
            this.labAutoTaskSetXialvDuanweiNum.AutoSize = true;
            this.labAutoTaskSetXialvDuanweiNum.Text = "侠侣段位次数";
            this.labAutoTaskSetXialvRefresh.AutoSize = true;
            this.labAutoTaskSetXialvRefresh.Text = "侠侣刷新";
            this.labAutoTaskSetXialvZhaomuGetNum.AutoSize = true;
            this.labAutoTaskSetXialvZhaomuGetNum.Text = "侠侣招募获取次数";
            this.labAutoTaskSetZhanxiaNum.AutoSize = true;
            this.labAutoTaskSetZhanxiaNum.Text = "战侠次数";
            this.labAutoTaskSetZhanxiaRefresh.AutoSize = true;
            this.labAutoTaskSetZhanxiaRefresh.Text = "战侠刷新";
            this.labAutoTaskStatDataClear.AutoSize = true;
            this.labAutoTaskStatDataClear.Text = "统计数据清除";
            this.labAutoTaskStatExp.AutoSize = true;
            this.labAutoTaskStatExp.Text = "统计经验";
            this.labAutoTaskStatExpDay.AutoSize = true;
            this.labAutoTaskStatExpDay.Text = "统计经验日常";
            this.labAutoTaskStatGanwu.AutoSize = true;
            this.labAutoTaskStatGanwu.Text = "统计感悟";
            this.labAutoTaskStatGanwuDay.AutoSize = true;
            this.labAutoTaskStatGanwuDay.Text = "统计感悟日常";
            this.labAutoTaskStatGold.AutoSize = true;
            this.labAutoTaskStatGold.Text = "统计元宝";
            this.labAutoTaskStatGoldDay.AutoSize = true;
            this.labAutoTaskStatGoldDay.Text = "统计元宝日常";
            this.labAutoTaskStatSilver.AutoSize = true;
            this.labAutoTaskStatSilver.Text = "统计银币";
            this.labAutoTaskStatSilverDay.AutoSize = true;
            this.labAutoTaskStatSilverDay.Text = "统计银币日常";
            this.labAutoTaskStatTime.AutoSize = true;
            this.labAutoTaskStatTime.Text = "统计时间";
            this.labAutoTaskTxt.AutoSize = true;
            this.labBagLogClear.AutoSize = true;
            this.labBagLogClear.Text = "背包日志清除";
            this.labBagNum.AutoSize = true;
            this.labBagNum.Text = "背包次数";
            this.labBagRefresh.AutoSize = true;
            this.labBagRefresh.Text = "背包刷新";
            this.labBangHuiGanwuchiRefresh.AutoSize = true;
            this.labBangHuiGanwuchiRefresh.Text = "帮会感悟池刷新";
            this.labBangHuiGanwuchiRewardNum.AutoSize = true;
            this.labBangHuiGanwuchiRewardNum.Text = "帮会感悟池奖励次数";
            this.labBangHuiGanwuchiRewardTxt.AutoSize = true;
            this.labBangHuiGanwuchiSize.AutoSize = true;
            this.labBangHuiGanwuchiSize.Text = "帮会感悟池容量";
            this.labBangHuiInfoExp.AutoSize = true;
            this.labBangHuiInfoExp.Text = "帮会信息经验";
            this.labBangHuiInfoGongxian.AutoSize = true;
            this.labBangHuiInfoGongxian.Text = "帮会信息贡献";
            this.labBangHuiInfoLevel.AutoSize = true;
            this.labBangHuiInfoLevel.Text = "帮会信息等级";
            this.labBangHuiInfoMaster.AutoSize = true;
            this.labBangHuiInfoMaster.Text = "帮会信息房主";
            this.labBangHuiInfoMoney.AutoSize = true;
            this.labBangHuiInfoMoney.Text = "帮会信息财富";
            this.labBangHuiInfoName.AutoSize = true;
            this.labBangHuiInfoName.Text = "帮会信息名称";
            this.labBangHuiInfoNum.AutoSize = true;
            this.labBangHuiInfoNum.Text = "帮会信息次数";
            this.labBangHuiInfoRefresh.AutoSize = true;
            this.labBangHuiInfoRefresh.Text = "帮会信息刷新";
            this.labBangHuiInfoTop.AutoSize = true;
            this.labBangHuiInfoTop.Text = "帮会信息排名";
            this.labBangHuiJubaopenLasttime.AutoSize = true;
            this.labBangHuiJubaopenLasttime.Text = "帮会聚宝盆剩余时间";
            this.labBangHuiJubaopenLasttimeTxt.AutoSize = true;
            this.labBangHuiJubaopenNum.AutoSize = true;
            this.labBangHuiJubaopenNum.Text = "帮会聚宝盆次数";
            this.labBangHuiJubaopenRefresh.AutoSize = true;
            this.labBangHuiJubaopenRefresh.Text = "帮会聚宝盆刷新";
            this.labBangHuiJubaopenRewardTxt.AutoSize = true;
            this.labBangHuiJubaopenVS1.AutoSize = true;
            this.labBangHuiJubaopenVS1.Text = "帮会聚宝盆VS1";
            this.labBangHuiJubaopenVS2.AutoSize = true;
            this.labBangHuiJubaopenVS2.Text = "帮会聚宝盆VS2";
            this.labBangHuiLogClear.AutoSize = true;
            this.labBangHuiLogClear.Text = "帮会日志清除";
            this.labBangHuiPlayerListRefresh.AutoSize = true;
            this.labBangHuiPlayerListRefresh.Text = "帮会玩家列表刷新";
            this.labBangHuiTaskLasttime.AutoSize = true;
            this.labBangHuiTaskLasttime.Text = "帮会任务剩余时间";
            this.labBangHuiTaskLasttimeRefresh.AutoSize = true;
            this.labBangHuiTaskLasttimeRefresh.Text = "帮会任务剩余时间刷新";
            this.labBangHuiTaskNum.AutoSize = true;
            this.labBangHuiTaskNum.Text = "帮会任务次数";
            this.labBangHuiTaskRefresh.AutoSize = true;
            this.labBangHuiTaskRefresh.Text = "帮会任务刷新";
            this.labBangHuiTaskScore.AutoSize = true;
            this.labBangHuiTaskScore.Text = "帮会任务积分";
            this.labBangHuiTaskScoreRewadTxt.AutoSize = true;
            this.labBangHuiTaskZhuti.AutoSize = true;
            this.labBangHuiTaskZhuti.Text = "帮会任务主题";
            this.labBangHuiZhuxiangtaiRefresh.AutoSize = true;
            this.labBangHuiZhuxiangtaiRefresh.Text = "帮会祝香台刷新";
            this.labBangHuiZhuxiangtaiTxt.AutoSize = true;
            this.labBanghuiBossBackKillLastName.AutoSize = true;
            this.labBanghuiBossBackKillLastName.Text = "帮会BOSS回击杀剩余名称";
            this.labBanghuiBossBackKillLastZhiwu.AutoSize = true;
            this.labBanghuiBossBackKillLastZhiwu.Text = "帮会BOSS回击杀剩余职务";
            this.labBanghuiBossKillCd.AutoSize = true;
            this.labBanghuiBossKillCd.Text = "帮会BOSS击杀冷却";
            this.labBanghuiBossKillClearCd.AutoSize = true;
            this.labBanghuiBossKillClearCd.Text = "帮会BOSS击杀清除冷却";
            this.labBanghuiBossKillHp.AutoSize = true;
            this.labBanghuiBossKillHp.Text = "帮会BOSS击杀血量";
            this.labBanghuiBossKillHp2.AutoSize = true;
            this.labBanghuiBossKillHp2.Text = "帮会BOSS击杀血量2";
            this.labBanghuiBossKillLasttime.AutoSize = true;
            this.labBanghuiBossKillLasttime.Text = "帮会BOSS击杀剩余时间";
            this.labBanghuiBossKillLogRefresh.AutoSize = true;
            this.labBanghuiBossKillLogRefresh.Text = "帮会BOSS击杀日志刷新";
            this.labBanghuiBossKillRefresh.AutoSize = true;
            this.labBanghuiBossKillRefresh.Text = "帮会BOSS击杀刷新";
            this.labBanghuiBossKillRewardGanwu.AutoSize = true;
            this.labBanghuiBossKillRewardGanwu.Text = "帮会BOSS击杀奖励感悟";
            this.labBanghuiBossKillRewardSilver.AutoSize = true;
            this.labBanghuiBossKillRewardSilver.Text = "帮会BOSS击杀奖励银币";
            this.labBanghuiBossNum.AutoSize = true;
            this.labBanghuiBossNum.Text = "帮会BOSS次数";
            this.labBanghuiBossOpenMoney.AutoSize = true;
            this.labBanghuiBossOpenMoney.Text = "帮会BOSS开启财富";
            this.labBanghuiBossOpenTxt.AutoSize = true;
            this.labBanghuiBossRefresh.AutoSize = true;
            this.labBanghuiBossRefresh.Text = "帮会BOSS刷新";
            this.labBanghuiBossRewardTxt.AutoSize = true;
            this.labBaseBanghui.AutoSize = true;
            this.labBaseBanghui.Text = "基本帮会";
            this.labBaseBaoji.AutoSize = true;
            this.labBaseBaoji.Text = "基本暴击";
            this.labBaseBili.AutoSize = true;
            this.labBaseBili.Text = "基本臂力";
            this.labBaseChenghao.AutoSize = true;
            this.labBaseChenghao.Text = "基本称号";
            this.labBaseDaoxin.AutoSize = true;
            this.labBaseDaoxin.Text = "基本道心";
            this.labBaseDaoxinMax.AutoSize = true;
            this.labBaseDaoxinMax.Text = "基本道心上限";
            this.labBaseExp.AutoSize = true;
            this.labBaseExp.Text = "基本经验";
            this.labBaseGanwu.AutoSize = true;
            this.labBaseGanwu.Text = "基本感悟";
            this.labBaseGengu.AutoSize = true;
            this.labBaseGengu.Text = "基本根骨";
            this.labBaseGold.AutoSize = true;
            this.labBaseGold.Text = "基本元宝";
            this.labBaseHp.AutoSize = true;
            this.labBaseHp.Text = "基本血量";
            this.labBaseJingjie.AutoSize = true;
            this.labBaseJingjie.Text = "基本境界";
            this.labBaseJingu.AutoSize = true;
            this.labBaseJingu.Text = "基本筋骨";
            this.labBaseLevel.AutoSize = true;
            this.labBaseLevel.Text = "基本等级";
            this.labBaseMingzhong.AutoSize = true;
            this.labBaseMingzhong.Text = "基本命中";
            this.labBaseNeifang.AutoSize = true;
            this.labBaseNeifang.Text = "基本内防";
            this.labBaseNeigongMax.AutoSize = true;
            this.labBaseNeigongMax.Text = "基本内功上限";
            this.labBaseNeigongMin.AutoSize = true;
            this.labBaseNeigongMin.Text = "基本内功下限";
            this.labBaseNeili.AutoSize = true;
            this.labBaseNeili.Text = "基本内力";
            this.labBaseRenxing.AutoSize = true;
            this.labBaseRenxing.Text = "基本韧性";
            this.labBaseShanbi.AutoSize = true;
            this.labBaseShanbi.Text = "基本闪避";
            this.labBaseSilver.AutoSize = true;
            this.labBaseSilver.Text = "基本银币";
            this.labBaseSudu.AutoSize = true;
            this.labBaseSudu.Text = "基本速度";
            this.labBaseTili.AutoSize = true;
            this.labBaseTili.Text = "基本体力";
            this.labBaseTiliMax.AutoSize = true;
            this.labBaseTiliMax.Text = "基本体力上限";
            this.labBaseTizhi.AutoSize = true;
            this.labBaseTizhi.Text = "基本体质";
            this.labBaseUsername.AutoSize = true;
            this.labBaseUsername.Text = "基本角色名";
            this.labBaseVip.AutoSize = true;
            this.labBaseVip.Text = "基本VIP";
            this.labBaseWaifang.AutoSize = true;
            this.labBaseWaifang.Text = "基本外防";
            this.labBaseWaigongMax.AutoSize = true;
            this.labBaseWaigongMax.Text = "基本外功上限";
            this.labBaseWaigongMin.AutoSize = true;
            this.labBaseWaigongMin.Text = "基本外功下限";
            this.labBaseXiaming.AutoSize = true;
            this.labBaseXiaming.Text = "基本侠名";
            this.labBaseZhanli.AutoSize = true;
            this.labBaseZhanli.Text = "基本战力";
            this.labBaseZhiye.AutoSize = true;
            this.labBaseZhiye.Text = "基本职业";
            this.labBedExp.AutoSize = true;
            this.labBedExp.Text = "上床经验";
            this.labBedExpMin.AutoSize = true;
            this.labBedExpMin.Text = "上床经验下限";
            this.labBedInfoTxt.AutoSize = true;
            this.labBedInfoTxt2.AutoSize = true;
            this.labBedJiachen1.AutoSize = true;
            this.labBedJiachen1.Text = "上床加成1";
            this.labBedJiachen2.AutoSize = true;
            this.labBedJiachen2.Text = "上床加成2";
            this.labBedLasttime.AutoSize = true;
            this.labBedLasttime.Text = "上床剩余时间";
            this.labBedLevel.AutoSize = true;
            this.labBedLevel.Text = "上床等级";
            this.labBedLogAllRefresh.AutoSize = true;
            this.labBedLogAllRefresh.Text = "上床日志全部刷新";
            this.labBedLogClear.AutoSize = true;
            this.labBedLogClear.Text = "上床日志清除";
            this.labBedNum.AutoSize = true;
            this.labBedNum.Text = "上床次数";
            this.labBedRoomRefresh.AutoSize = true;
            this.labBedRoomRefresh.Text = "上床房间刷新";
            this.labBedRoomid.AutoSize = true;
            this.labBedRoomid.Text = "上床房间号";
            this.labBedSocketStatus.AutoSize = true;
            this.labBedStatus.AutoSize = true;
            this.labBedZhushiLasttime.AutoSize = true;
            this.labBedZhushiLasttime.Text = "上床驻守剩余时间";
            this.labBedcdlasttime.AutoSize = true;
            this.labBedcdlasttime.Text = "冷却";
            this.labChatClearList.AutoSize = true;
            this.labChatClearList.Text = "聊天清除列表";
            this.labChatInfoTxt.AutoSize = true;
            this.labChatSocketStatus.AutoSize = true;
            this.labDayLogClear.AutoSize = true;
            this.labDayLogClear.Text = "日常日志清除";
            this.labDebugInfoTxt.AutoSize = true;
            this.labDebugPlayer_InfoTxt.AutoSize = true;
            this.labDebugPlayer_LogClear.AutoSize = true;
            this.labDebugPlayer_LogClear.Text = "调试玩家日志清除";
            this.labEscortJiebiaoLastTime.AutoSize = true;
            this.labEscortJiebiaoLastTime.Text = "镖局劫镖剩余时间";
            this.labEscortLogClear.AutoSize = true;
            this.labEscortLogClear.Text = "镖局日志清除";
            this.labEscortNumHubiao.AutoSize = true;
            this.labEscortNumHubiao.Text = "镖局次数护镖";
            this.labEscortNumJiebiao.AutoSize = true;
            this.labEscortNumJiebiao.Text = "镖局次数劫镖";
            this.labEscortNumStatYunbiao.AutoSize = true;
            this.labEscortNumStatYunbiao.Text = "镖局次数统计运镖";
            this.labEscortNumYunbiao.AutoSize = true;
            this.labEscortNumYunbiao.Text = "镖局次数运镖";
            this.labEscortSelectLevel.AutoSize = true;
            this.labEscortSelectLevel.Text = "镖局选择等级";
            this.labEscortYunbiaoInfoForMeRefresh.AutoSize = true;
            this.labEscortYunbiaoInfoForMeRefresh.Text = "镖局运镖信息给我刷新";
            this.labEscortYunbiaoLastTime.AutoSize = true;
            this.labEscortYunbiaoLastTime.Text = "镖局运镖剩余时间";
            this.labEscortYunbiaoStatus.AutoSize = true;
            this.labEscortYunbiaoTimeTxt.AutoSize = true;
            this.labFBLogClear.AutoSize = true;
            this.labFBLogClear.Text = "副本日志清除";
            this.labFBNum.AutoSize = true;
            this.labFBNum.Text = "副本次数";
            this.labFBingName.AutoSize = true;
            this.labFBingName.Text = "F兵名称";
            this.labFBinging.AutoSize = true;
            this.labFBinging.Text = "F进行中";
            this.labFriendDongtaiNum.AutoSize = true;
            this.labFriendDongtaiNum.Text = "好友动态次数";
            this.labFriendDongtaiRefresh.AutoSize = true;
            this.labFriendDongtaiRefresh.Text = "好友动态刷新";
            this.labFriendHaoyouzhuheNum.AutoSize = true;
            this.labFriendHaoyouzhuheNum.Text = "好友好友祝贺次数";
            this.labFriendHaoyouzhuheRefresh.AutoSize = true;
            this.labFriendHaoyouzhuheRefresh.Text = "好友好友祝贺刷新";
            this.labFriendHaoyouzhuheTxt.AutoSize = true;
            this.labFriendRefresh.AutoSize = true;
            this.labFriendRefresh.Text = "好友刷新";
            this.labFudaiRewardRefresh.AutoSize = true;
            this.labFudaiRewardRefresh.Text = "福袋刷新";
            this.labGameTimeShow.AutoSize = true;
            this.labGameTimeShow.Text = "游戏时间显示";
            this.labGetBagInfo.AutoSize = true;
            this.labGetBagInfo2.AutoSize = true;
            this.labGetBangHuiInfo.AutoSize = true;
            this.labGetBangHuiInfo2.AutoSize = true;
            this.labGetBaseInfo.AutoSize = true;
            this.labGetBaseInfo2.AutoSize = true;
            this.labGetDayInfo.AutoSize = true;
            this.labGetDayInfo2.AutoSize = true;
            this.labGetEscortInfo.AutoSize = true;
            this.labGetEscortInfo2.AutoSize = true;
            this.labGetFBInfo.AutoSize = true;
            this.labGetFBInfo2.AutoSize = true;
            this.labGetGhookInfo.AutoSize = true;
            this.labGetGhookInfo2.AutoSize = true;
            this.labGetHouseInfo.AutoSize = true;
            this.labGetHouseInfo2.AutoSize = true;
            this.labGetHuayuanInfo.AutoSize = true;
            this.labGetHuayuanInfo2.AutoSize = true;
            this.labGetHunshiInfo.AutoSize = true;
            this.labGetHunshiInfo2.AutoSize = true;
            this.labGetKillBeastInfo.AutoSize = true;
            this.labGetKillBeastInfo2.AutoSize = true;
            this.labGetKungfuInfo.AutoSize = true;
            this.labGetKungfuInfo2.AutoSize = true;
            this.labGetMailListPlayerInfo.AutoSize = true;
            this.labGetMailListPlayerInfo2.AutoSize = true;
            this.labGetMailListSystemInfo.AutoSize = true;
            this.labGetMailListSystemInfo2.AutoSize = true;
            this.labGetRankBanghuiLevelInfo.AutoSize = true;
            this.labGetRankBanghuiLevelInfo2.AutoSize = true;
            this.labGetRankBanghuiMoneyInfo.AutoSize = true;
            this.labGetRankBanghuiMoneyInfo2.AutoSize = true;
            this.labGetRankBanghuiNumInfo.AutoSize = true;
            this.labGetRankBanghuiNumInfo2.AutoSize = true;
            this.labGetRankBangzhanInfo.AutoSize = true;
            this.labGetRankBangzhanInfo2.AutoSize = true;
            this.labGetRankMizhenInfo.AutoSize = true;
            this.labGetRankMizhenInfo2.AutoSize = true;
            this.labGetRankPlayerLevelInfo.AutoSize = true;
            this.labGetRankPlayerLevelInfo2.AutoSize = true;
            this.labGetRankPlayerShenwangInfo.AutoSize = true;
            this.labGetRankPlayerShenwangInfo2.AutoSize = true;
            this.labGetRankPlayerTopListInfo.AutoSize = true;
            this.labGetRankPlayerTopListInfo2.AutoSize = true;
            this.labGetRankPlayerVipInfo.AutoSize = true;
            this.labGetRankPlayerVipInfo2.AutoSize = true;
            this.labGetRankPlayerXianhuaInfo.AutoSize = true;
            this.labGetRankPlayerXianhuaInfo2.AutoSize = true;
            this.labGetRankPlayerZhanxiaInfo.AutoSize = true;
            this.labGetRankPlayerZhanxiaInfo2.AutoSize = true;
            this.labGetRankZhanliAllInfo.AutoSize = true;
            this.labGetRankZhanliAllInfo2.AutoSize = true;
            this.labGetRankZhanliBeastInfo.AutoSize = true;
            this.labGetRankZhanliBeastInfo2.AutoSize = true;
            this.labGetRankZhanliKungfuInfo.AutoSize = true;
            this.labGetRankZhanliKungfuInfo2.AutoSize = true;
            this.labGetRankZhanliXialvInfo.AutoSize = true;
            this.labGetRankZhanliXialvInfo2.AutoSize = true;
            this.labGetShopObject2.AutoSize = true;
            this.labGetShopObject2.Text = "获取商店目标2";
            this.labGetTaskInfo.AutoSize = true;
            this.labGetTaskInfo2.AutoSize = true;
            this.labGetTopListInfo.AutoSize = true;
            this.labGetTopListInfo2.AutoSize = true;
            this.labGetXialvInfo.AutoSize = true;
            this.labGetXialvInfo2.AutoSize = true;
            this.labGetZhanxiaInfo.AutoSize = true;
            this.labGetZhanxiaInfo2.AutoSize = true;
            this.labGhookLogClear.AutoSize = true;
            this.labGhookLogClear.Text = "挂机日志清除";
            this.labGhookOfflineRefresh.AutoSize = true;
            this.labGhookOfflineRefresh.Text = "挂机离线刷新";
            this.labGhookOfflineRoomAddTime.AutoSize = true;
            this.labGhookOfflineRoomAddTime.Text = "挂机离线房间添加时间";
            this.labGhookOfflineRoomExp.AutoSize = true;
            this.labGhookOfflineRoomExp.Text = "挂机离线房间经验";
            this.labGhookOfflineRoomGanwu.AutoSize = true;
            this.labGhookOfflineRoomGanwu.Text = "挂机离线房间感悟";
            this.labGhookOfflineRoomJiachengMaster.AutoSize = true;
            this.labGhookOfflineRoomJiachengMaster.Text = "挂机离线房间加成房主";
            this.labGhookOfflineRoomJiachengMaxnum.AutoSize = true;
            this.labGhookOfflineRoomJiachengMaxnum.Text = "挂机离线房间加成人数上限";
            this.labGhookOfflineRoomJiachengRenou.AutoSize = true;
            this.labGhookOfflineRoomJiachengRenou.Text = "挂机离线房间加成人偶";
            this.labGhookOfflineRoomLasttime.AutoSize = true;
            this.labGhookOfflineRoomLasttime.Text = "挂机离线房间剩余时间";
            this.labGhookOfflineRoomLasttimeJiemeng.AutoSize = true;
            this.labGhookOfflineRoomLasttimeJiemeng.Text = "挂机离线房间剩余时间结盟";
            this.labGhookOfflineRoomLevel.AutoSize = true;
            this.labGhookOfflineRoomLevel.Text = "挂机离线房间等级";
            this.labGhookOfflineRoomListNum.AutoSize = true;
            this.labGhookOfflineRoomListNum.Text = "挂机离线房间列表次数";
            this.labGhookOfflineRoomListRefresh.AutoSize = true;
            this.labGhookOfflineRoomListRefresh.Text = "挂机离线房间列表刷新";
            this.labGhookOfflineRoomMaster.AutoSize = true;
            this.labGhookOfflineRoomMaster.Text = "挂机离线房间房主";
            this.labGhookOfflineRoomModifyPwd.AutoSize = true;
            this.labGhookOfflineRoomModifyPwd.Text = "挂机离线房间修改密码";
            this.labGhookOfflineRoomName.AutoSize = true;
            this.labGhookOfflineRoomName.Text = "挂机离线房间名称";
            this.labGhookOfflineRoomNum.AutoSize = true;
            this.labGhookOfflineRoomNum.Text = "挂机离线房间次数";
            this.labGhookOfflineRoomTime.AutoSize = true;
            this.labGhookOfflineRoomTime.Text = "挂机离线房间时间";
            this.labGhookOfflineRoomXiaolv.AutoSize = true;
            this.labGhookOfflineRoomXiaolv.Text = "挂机离线房间效率";
            this.labGhookOfflineStatus.AutoSize = true;
            this.labGhookOnlineLasttime.AutoSize = true;
            this.labGhookOnlineLasttime.Text = "挂机在线剩余时间";
            this.labGhookOnlineRefresh.AutoSize = true;
            this.labGhookOnlineRefresh.Text = "挂机在线刷新";
            this.labGhookOnlineStatus.AutoSize = true;
            this.labHouseAnmoNum.AutoSize = true;
            this.labHouseAnmoNum.Text = "家园按摩次数";
            this.labHouseAnmoRefresh.AutoSize = true;
            this.labHouseAnmoRefresh.Text = "家园按摩刷新";
            this.labHouseAnmoTime.AutoSize = true;
            this.labHouseAnmoTime.Text = "家园按摩时间";
            this.labHouseBaseType.AutoSize = true;
            this.labHouseBaseType.Text = "家园基本类型";
            this.labHouseCaidieNum.AutoSize = true;
            this.labHouseCaidieNum.Text = "家园彩蝶次数";
            this.labHouseCaidieTime.AutoSize = true;
            this.labHouseCaidieTime.Text = "家园彩蝶时间";
            this.labHouseDaozeiHouseNum.AutoSize = true;
            this.labHouseDaozeiHouseNum.Text = "家园盗贼家园次数";
            this.labHouseDaozeiNum.AutoSize = true;
            this.labHouseDaozeiNum.Text = "家园盗贼次数";
            this.labHouseFishExp.AutoSize = true;
            this.labHouseFishExp.Text = "家园鱼塘经验";
            this.labHouseFishGoldNum.AutoSize = true;
            this.labHouseFishGoldNum.Text = "家园鱼塘元宝次数";
            this.labHouseFishGoldToSilver.AutoSize = true;
            this.labHouseFishGoldToSilver.Text = "家园鱼塘元宝到银币";
            this.labHouseFishLevel.AutoSize = true;
            this.labHouseFishLevel.Text = "家园鱼塘等级";
            this.labHouseFishNum.AutoSize = true;
            this.labHouseFishNum.Text = "家园鱼塘次数";
            this.labHouseFishRefresh.AutoSize = true;
            this.labHouseFishRefresh.Text = "家园鱼塘刷新";
            this.labHouseFishShouhuo.AutoSize = true;
            this.labHouseFishShouhuo.Text = "家园鱼塘收获";
            this.labHouseFishTime.AutoSize = true;
            this.labHouseFishTime.Text = "家园鱼塘时间";
            this.labHouseFriendNum.AutoSize = true;
            this.labHouseFriendNum.Text = "家园好友次数";
            this.labHouseJiepu3Hudonglasttime.AutoSize = true;
            this.labHouseJiepu3Hudonglasttime.Text = "家园劫仆3互动时间";
            this.labHouseJiepu3Master.AutoSize = true;
            this.labHouseJiepu3Master.Text = "家园劫仆3房主";
            this.labHouseJiepuNum.AutoSize = true;
            this.labHouseJiepuNum.Text = "家园劫仆次数";
            this.labHouseJiepuRefresh.AutoSize = true;
            this.labHouseJiepuRefresh.Text = "家园劫仆刷新";
            this.labHouseJiepuTime.AutoSize = true;
            this.labHouseJiepuTime.Text = "家园劫仆时间";
            this.labHouseJiepuUpdate.AutoSize = true;
            this.labHouseJiepuUpdate.Text = "家园劫仆更新";
            this.labHouseLogClear.AutoSize = true;
            this.labHouseLogClear.Text = "家园日志清除";
            this.labHouseTreeNum.AutoSize = true;
            this.labHouseTreeNum.Text = "家园仙花次数";
            this.labHouseTreeRefresh.AutoSize = true;
            this.labHouseTreeRefresh.Text = "家园仙花刷新";
            this.labHouseXianHuaHouseNum.AutoSize = true;
            this.labHouseXianHuaHouseNum.Text = "家园仙花家园次数";
            this.labHouseXianHuaNum.AutoSize = true;
            this.labHouseXianHuaNum.Text = "家园仙花次数";
            this.labHouseYanyiJiaganwu.AutoSize = true;
            this.labHouseYanyiJiaganwu.Text = "家园演艺加感悟";
            this.labHouseYanyiNum.AutoSize = true;
            this.labHouseYanyiNum.Text = "家园演艺次数";
            this.labHouseYanyiOkvalue.AutoSize = true;
            this.labHouseYanyiOkvalue.Text = "家园演艺确认值";
            this.labHouseYanyiRefresh.AutoSize = true;
            this.labHouseYanyiRefresh.Text = "家园演艺刷新";
            this.labHouseYanyiTime.AutoSize = true;
            this.labHouseYanyiTime.Text = "家园演艺时间";
            this.labHouseYanyiXinqin.AutoSize = true;
            this.labHouseYanyiXinqin.Text = "家园演艺心情";
            this.labHuayuanBaseType.AutoSize = true;
            this.labHuayuanBaseType.Text = "花园基本类型";
            this.labHuayuanLogClear.AutoSize = true;
            this.labHuayuanLogClear.Text = "花园日志清除";
            this.labHuayuanPuyiHuanpaiGold.AutoSize = true;
            this.labHuayuanPuyiHuanpaiGold.Text = "花园扑易换牌元宝";
            this.labHuayuanPuyiNum.AutoSize = true;
            this.labHuayuanPuyiNum.Text = "花园扑易次数";
            this.labHuayuanPuyiPai1.AutoSize = true;
            this.labHuayuanPuyiPai1.Text = "花园扑易牌1";
            this.labHuayuanPuyiPai2.AutoSize = true;
            this.labHuayuanPuyiPai2.Text = "花园扑易牌2";
            this.labHuayuanPuyiPai3.AutoSize = true;
            this.labHuayuanPuyiPai3.Text = "花园扑易牌3";
            this.labHuayuanPuyiPai4.AutoSize = true;
            this.labHuayuanPuyiPai4.Text = "花园扑易牌4";
            this.labHuayuanPuyiPai5.AutoSize = true;
            this.labHuayuanPuyiPai5.Text = "花园扑易牌5";
            this.labHuayuanPuyiPaixin.AutoSize = true;
            this.labHuayuanPuyiPaixin.Text = "花园扑易牌型";
            this.labHuayuanPuyiRefresh.AutoSize = true;
            this.labHuayuanPuyiRefresh.Text = "花园扑易刷新";
            this.labHuayuanPuyiRewardExp.AutoSize = true;
            this.labHuayuanPuyiRewardExp.Text = "花园扑易奖励经验";
            this.labHuayuanPuyiRewardGanwu.AutoSize = true;
            this.labHuayuanPuyiRewardGanwu.Text = "花园扑易奖励感悟";
            this.labHuayuanZhuoqiBaseRefresh.AutoSize = true;
            this.labHuayuanZhuoqiBaseRefresh.Text = "花园坐骑基本刷新";
            this.labHuayuanZhuoqiFuwenRefresh.AutoSize = true;
            this.labHuayuanZhuoqiFuwenRefresh.Text = "花园坐骑符文刷新";
            this.labHuayuanZhuoqiJiaohuClearLasttime.AutoSize = true;
            this.labHuayuanZhuoqiJiaohuClearLasttime.Text = "花园坐骑交互清除剩余时间";
            this.labHuayuanZhuoqiJiaohuRefresh.AutoSize = true;
            this.labHuayuanZhuoqiJiaohuRefresh.Text = "花园坐骑交互刷新";
            this.labHuayuanZhuoqiLevelRefresh.AutoSize = true;
            this.labHuayuanZhuoqiLevelRefresh.Text = "花园坐骑等级刷新";
            this.labHuayuanZhuoqiRefresh.AutoSize = true;
            this.labHuayuanZhuoqiRefresh.Text = "花园坐骑刷新";
            this.labHuayuanZhuoqiSkillRefresh.AutoSize = true;
            this.labHuayuanZhuoqiSkillRefresh.Text = "花园坐骑技能刷新";
            this.labHuayuanZuoqiBaseLevel.AutoSize = true;
            this.labHuayuanZuoqiBaseLevel.Text = "花园坐骑基本等级";
            this.labHuayuanZuoqiBaseName.AutoSize = true;
            this.labHuayuanZuoqiBaseName.Text = "花园坐骑基本名称";
            this.labHuayuanZuoqiBaseStatus.AutoSize = true;
            this.labHuayuanZuoqiBaseZhanli.AutoSize = true;
            this.labHuayuanZuoqiBaseZhanli.Text = "花园坐骑基本战力";
            this.labHuayuanZuoqiBaseZizhi.AutoSize = true;
            this.labHuayuanZuoqiBaseZizhi.Text = "花园坐骑基本资质";
            this.labHuayuanZuoqiFangxiang1.AutoSize = true;
            this.labHuayuanZuoqiFangxiang1.Text = "花园坐骑方向1";
            this.labHuayuanZuoqiFangxiang2.AutoSize = true;
            this.labHuayuanZuoqiFangxiang2.Text = "花园坐骑方向2";
            this.labHuayuanZuoqiFangxiang3.AutoSize = true;
            this.labHuayuanZuoqiFangxiang3.Text = "花园坐骑方向3";
            this.labHuayuanZuoqiFangxiang4.AutoSize = true;
            this.labHuayuanZuoqiFangxiang4.Text = "花园坐骑方向4";
            this.labHuayuanZuoqiFangxiang5.AutoSize = true;
            this.labHuayuanZuoqiFangxiang5.Text = "花园坐骑方向5";
            this.labHuayuanZuoqiFuwenExp1.AutoSize = true;
            this.labHuayuanZuoqiFuwenExp1.Text = "花园坐骑符文经验1";
            this.labHuayuanZuoqiFuwenExp2.AutoSize = true;
            this.labHuayuanZuoqiFuwenExp2.Text = "花园坐骑符文经验2";
            this.labHuayuanZuoqiFuwenExp3.AutoSize = true;
            this.labHuayuanZuoqiFuwenExp3.Text = "花园坐骑符文经验3";
            this.labHuayuanZuoqiFuwenExp4.AutoSize = true;
            this.labHuayuanZuoqiFuwenExp4.Text = "花园坐骑符文经验4";
            this.labHuayuanZuoqiFuwenExp5.AutoSize = true;
            this.labHuayuanZuoqiFuwenExp5.Text = "花园坐骑符文经验5";
            this.labHuayuanZuoqiFuwenJiacheng1.AutoSize = true;
            this.labHuayuanZuoqiFuwenJiacheng1.Text = "花园坐骑符文加成1";
            this.labHuayuanZuoqiFuwenJiacheng2.AutoSize = true;
            this.labHuayuanZuoqiFuwenJiacheng2.Text = "花园坐骑符文加成2";
            this.labHuayuanZuoqiFuwenJiacheng3.AutoSize = true;
            this.labHuayuanZuoqiFuwenJiacheng3.Text = "花园坐骑符文加成3";
            this.labHuayuanZuoqiFuwenJiacheng4.AutoSize = true;
            this.labHuayuanZuoqiFuwenJiacheng4.Text = "花园坐骑符文加成4";
            this.labHuayuanZuoqiFuwenJiacheng5.AutoSize = true;
            this.labHuayuanZuoqiFuwenJiacheng5.Text = "花园坐骑符文加成5";
            this.labHuayuanZuoqiFuwenLasttime.AutoSize = true;
            this.labHuayuanZuoqiFuwenLasttime.Text = "花园坐骑符文剩余时间";
            this.labHuayuanZuoqiFuwenLevel1.AutoSize = true;
            this.labHuayuanZuoqiFuwenLevel1.Text = "花园坐骑符文等级1";
            this.labHuayuanZuoqiFuwenLevel2.AutoSize = true;
            this.labHuayuanZuoqiFuwenLevel2.Text = "花园坐骑符文等级2";
            this.labHuayuanZuoqiFuwenLevel3.AutoSize = true;
            this.labHuayuanZuoqiFuwenLevel3.Text = "花园坐骑符文等级3";
            this.labHuayuanZuoqiFuwenLevel4.AutoSize = true;
            this.labHuayuanZuoqiFuwenLevel4.Text = "花园坐骑符文等级4";
            this.labHuayuanZuoqiFuwenLevel5.AutoSize = true;
            this.labHuayuanZuoqiFuwenLevel5.Text = "花园坐骑符文等级5";
            this.labHuayuanZuoqiFuwenNum.AutoSize = true;
            this.labHuayuanZuoqiFuwenNum.Text = "花园坐骑符文次数";
            this.labHuayuanZuoqiFuwenZhuti.AutoSize = true;
            this.labHuayuanZuoqiFuwenZhuti.Text = "花园坐骑符文主题";
            this.labHuayuanZuoqiJiaohuLasttime.AutoSize = true;
            this.labHuayuanZuoqiJiaohuLasttime.Text = "花园坐骑交互剩余时间";
            this.labHuayuanZuoqiJiaohuNum.AutoSize = true;
            this.labHuayuanZuoqiJiaohuNum.Text = "花园坐骑交互次数";
            this.labHuayuanZuoqiJiaohuValue1.AutoSize = true;
            this.labHuayuanZuoqiJiaohuValue1.Text = "花园坐骑交互价值1";
            this.labHuayuanZuoqiJiaohuValue2.AutoSize = true;
            this.labHuayuanZuoqiJiaohuValue2.Text = "花园坐骑交互价值2";
            this.labHuayuanZuoqiJiaohuValue3.AutoSize = true;
            this.labHuayuanZuoqiJiaohuValue3.Text = "花园坐骑交互价值3";
            this.labHuayuanZuoqiJiaohuValue4.AutoSize = true;
            this.labHuayuanZuoqiJiaohuValue4.Text = "花园坐骑交互价值4";
            this.labHuayuanZuoqiJiaohuValue5.AutoSize = true;
            this.labHuayuanZuoqiJiaohuValue5.Text = "花园坐骑交互价值5";
            this.labHuayuanZuoqiLevelHunNum.AutoSize = true;
            this.labHuayuanZuoqiLevelHunNum.Text = "花园坐骑等级魂次数";
            this.labHuayuanZuoqiLevelJiacheng1.AutoSize = true;
            this.labHuayuanZuoqiLevelJiacheng1.Text = "花园坐骑等级加成1";
            this.labHuayuanZuoqiLevelJiacheng2.AutoSize = true;
            this.labHuayuanZuoqiLevelJiacheng2.Text = "花园坐骑等级加成2";
            this.labHuayuanZuoqiLevelJiacheng3.AutoSize = true;
            this.labHuayuanZuoqiLevelJiacheng3.Text = "花园坐骑等级加成3";
            this.labHuayuanZuoqiLevelJiacheng4.AutoSize = true;
            this.labHuayuanZuoqiLevelJiacheng4.Text = "花园坐骑等级加成4";
            this.labHuayuanZuoqiLevelJiacheng5.AutoSize = true;
            this.labHuayuanZuoqiLevelJiacheng5.Text = "花园坐骑等级加成5";
            this.labHuayuanZuoqiLevelJiachengNext1.AutoSize = true;
            this.labHuayuanZuoqiLevelJiachengNext1.Text = "花园坐骑等级加成下一关1";
            this.labHuayuanZuoqiLevelJiachengNext2.AutoSize = true;
            this.labHuayuanZuoqiLevelJiachengNext2.Text = "花园坐骑等级加成下一关2";
            this.labHuayuanZuoqiLevelJiachengNext3.AutoSize = true;
            this.labHuayuanZuoqiLevelJiachengNext3.Text = "花园坐骑等级加成下一关3";
            this.labHuayuanZuoqiLevelJiachengNext4.AutoSize = true;
            this.labHuayuanZuoqiLevelJiachengNext4.Text = "花园坐骑等级加成下一关4";
            this.labHuayuanZuoqiLevelJiachengNext5.AutoSize = true;
            this.labHuayuanZuoqiLevelJiachengNext5.Text = "花园坐骑等级加成下一关5";
            this.labHuayuanZuoqiLevelUpHunNum.AutoSize = true;
            this.labHuayuanZuoqiLevelUpHunNum.Text = "花园坐骑等级升级魂次数";
            this.labHuayuanZuoqiSkillLevel1.AutoSize = true;
            this.labHuayuanZuoqiSkillLevel1.Text = "花园坐骑技能等级1";
            this.labHuayuanZuoqiSkillLevel2.AutoSize = true;
            this.labHuayuanZuoqiSkillLevel2.Text = "花园坐骑技能等级2";
            this.labHuayuanZuoqiSkillLevel3.AutoSize = true;
            this.labHuayuanZuoqiSkillLevel3.Text = "花园坐骑技能等级3";
            this.labHunshiBao1NumStat.AutoSize = true;
            this.labHunshiBao1NumStat.Text = "魂石宝1次数统计";
            this.labHunshiBao2NumStat.AutoSize = true;
            this.labHunshiBao2NumStat.Text = "魂石宝2次数统计";
            this.labHunshiLogClear.AutoSize = true;
            this.labHunshiLogClear.Text = "魂石日志清除";
            this.labHunshiPuhunNum.AutoSize = true;
            this.labHunshiPuhunNum.Text = "魂石扑魂次数";
            this.labHunshiPuhunNumStat.AutoSize = true;
            this.labHunshiPuhunNumStat.Text = "魂石扑魂次数统计";
            this.labHunshiPuhunShuipianNum.AutoSize = true;
            this.labHunshiPuhunShuipianNum.Text = "魂石扑魂碎片次数";
            this.labHunshiPuhunSilver.AutoSize = true;
            this.labHunshiPuhunSilver.Text = "魂石扑魂银币";
            this.labHuoyaoRewardDayNum.AutoSize = true;
            this.labHuoyaoRewardDayNum.Text = "活跃奖励日常次数";
            this.labHuoyaoRewardDayTxt.AutoSize = true;
            this.labHuoyaoRewardLevel.AutoSize = true;
            this.labHuoyaoRewardLevel.Text = "活跃奖励等级";
            this.labHuoyaoRewardNum.AutoSize = true;
            this.labHuoyaoRewardNum.Text = "活跃奖励次数";
            this.labHuoyaoRewardRefresh.AutoSize = true;
            this.labHuoyaoRewardRefresh.Text = "活跃奖励刷新";
            this.labHuoyaoRewardUpTxt.AutoSize = true;
            this.labKillBeastLasttime.AutoSize = true;
            this.labKillBeastLasttime.Text = "打宝剩余时间";
            this.labKillBeastLogClear.AutoSize = true;
            this.labKillBeastLogClear.Text = "打宝日志清除";
            this.labKillBeastNum.AutoSize = true;
            this.labKillBeastNum.Text = "打宝次数";
            this.labKillBeastPeiFangCol.AutoSize = true;
            this.labKillBeastPeiFangCol.Text = "打宝配方列";
            this.labKillBeastPeiFangRow.AutoSize = true;
            this.labKillBeastPeiFangRow.Text = "打宝配方行";
            this.labKillBeastShuiPian1.AutoSize = true;
            this.labKillBeastShuiPian1.Text = "打宝碎片1";
            this.labKillBeastShuiPian2.AutoSize = true;
            this.labKillBeastShuiPian2.Text = "打宝碎片2";
            this.labKillBeastShuiPian3.AutoSize = true;
            this.labKillBeastShuiPian3.Text = "打宝碎片3";
            this.labKillBeastShuiPian4.AutoSize = true;
            this.labKillBeastShuiPian4.Text = "打宝碎片4";
            this.labKillBeastShuiPian5.AutoSize = true;
            this.labKillBeastShuiPian5.Text = "打宝碎片5";
            this.labKillBeastShuiPian6.AutoSize = true;
            this.labKillBeastShuiPian6.Text = "打宝碎片6";
            this.labKillBeastShuiPian7.AutoSize = true;
            this.labKillBeastShuiPian7.Text = "打宝碎片7";
            this.labKillBeastShuiPian8.AutoSize = true;
            this.labKillBeastShuiPian8.Text = "打宝碎片8";
            this.labKillBeastShuiPian9.AutoSize = true;
            this.labKillBeastShuiPian9.Text = "打宝碎片9";
            this.labKillBeastUpdate.AutoSize = true;
            this.labKillBeastUpdate.Text = "打宝更新";
            this.labKuafuZhengbaCanbaiNum.AutoSize = true;
            this.labKuafuZhengbaCanbaiNum.Text = "跨服争霸参拜次数";
            this.labKuafuZhengbaCanbaiTxt.AutoSize = true;
            this.labKuafuZhengbaJiacheng.AutoSize = true;
            this.labKuafuZhengbaJiacheng.Text = "跨服争霸加成";
            this.labKuafuZhengbaRefresh.AutoSize = true;
            this.labKuafuZhengbaRefresh.Text = "跨服争霸刷新";
            this.labKungfuBaseGanwu.AutoSize = true;
            this.labKungfuBaseGanwu.Text = "武学基本感悟";
            this.labKungfuBaseJingjie.AutoSize = true;
            this.labKungfuBaseJingjie.Text = "武学基本境界";
            this.labKungfuBaseNum.AutoSize = true;
            this.labKungfuBaseNum.Text = "武学基本次数";
            this.labKungfuBaseZhanli.AutoSize = true;
            this.labKungfuBaseZhanli.Text = "武学基本战力";
            this.labKungfuLasttime1Clear.AutoSize = true;
            this.labKungfuLasttime1Clear.Text = "武学剩余时间1清除";
            this.labKungfuLasttime2Clear.AutoSize = true;
            this.labKungfuLasttime2Clear.Text = "武学剩余时间2清除";
            this.labKungfuLasttime3Clear.AutoSize = true;
            this.labKungfuLasttime3Clear.Text = "武学剩余时间3清除";
            this.labKungfuLasttime4Clear.AutoSize = true;
            this.labKungfuLasttime4Clear.Text = "武学剩余时间4清除";
            this.labKungfuLogClear.AutoSize = true;
            this.labKungfuLogClear.Text = "武学日志清除";
            this.labKungfuSet1Clear.AutoSize = true;
            this.labKungfuSet1Clear.Text = "武学设置1清除";
            this.labKungfuSet1Level.AutoSize = true;
            this.labKungfuSet1Level.Text = "武学设置1等级";
            this.labKungfuSet1Name.AutoSize = true;
            this.labKungfuSet1Name.Text = "武学设置1名称";
            this.labKungfuSet2Clear.AutoSize = true;
            this.labKungfuSet2Clear.Text = "武学设置2清除";
            this.labKungfuSet2Level.AutoSize = true;
            this.labKungfuSet2Level.Text = "武学设置2等级";
            this.labKungfuSet2Name.AutoSize = true;
            this.labKungfuSet2Name.Text = "武学设置2名称";
            this.labKungfuSet3Clear.AutoSize = true;
            this.labKungfuSet3Clear.Text = "武学设置3清除";
            this.labKungfuSet3Level.AutoSize = true;
            this.labKungfuSet3Level.Text = "武学设置3等级";
            this.labKungfuSet3Name.AutoSize = true;
            this.labKungfuSet3Name.Text = "武学设置3名称";
            this.labKungfuSet4Clear.AutoSize = true;
            this.labKungfuSet4Clear.Text = "武学设置4清除";
            this.labKungfuSet4Level.AutoSize = true;
            this.labKungfuSet4Level.Text = "武学设置4等级";
            this.labKungfuSet4Name.AutoSize = true;
            this.labKungfuSet4Name.Text = "武学设置4名称";
            this.labLoginRewardLastTime.AutoSize = true;
            this.labLoginRewardLastTime.Text = "登录奖励剩余时间";
            this.labLoginRewardNum.AutoSize = true;
            this.labLoginRewardNum.Text = "登录奖励次数";
            this.labLoginRewardRefresh.AutoSize = true;
            this.labLoginRewardRefresh.Text = "登录奖励刷新";
            this.labLoginRewardSign.AutoSize = true;
            this.labLoginRewardSign.Text = "登录奖励签到";
            this.labMailListPlayerNum.AutoSize = true;
            this.labMailListPlayerNum.Text = "邮件列表玩家次数";
            this.labMailListSystemNum.AutoSize = true;
            this.labMailListSystemNum.Text = "邮件列表系统次数";
            this.labMailSendBatLogClear.AutoSize = true;
            this.labMailSendBatLogClear.Text = "邮件发送批量日志清除";
            this.labMailSendFriendListRefresh.AutoSize = true;
            this.labMailSendFriendListRefresh.Text = "邮件发送好友列表刷新";
            this.labMailSendInfo.AutoSize = true;
            this.labRankBanghuiLevel_Top.AutoSize = true;
            this.labRankBanghuiLevel_Top.Text = "排行帮会等级排名";
            this.labRankBanghuiLevel_TopShow.AutoSize = true;
            this.labRankBanghuiLevel_TopShow.Text = "排行帮会等级排名显示";
            this.labRankBanghuiMoney_Top.AutoSize = true;
            this.labRankBanghuiMoney_Top.Text = "排行帮会财富排名";
            this.labRankBanghuiMoney_TopShow.AutoSize = true;
            this.labRankBanghuiMoney_TopShow.Text = "排行帮会财富排名显示";
            this.labRankBanghuiNum_Top.AutoSize = true;
            this.labRankBanghuiNum_Top.Text = "排行帮会次数排名";
            this.labRankBanghuiNum_TopShow.AutoSize = true;
            this.labRankBanghuiNum_TopShow.Text = "排行帮会次数排名显示";
            this.labRankMizhen_Top.AutoSize = true;
            this.labRankMizhen_Top.Text = "排行迷阵排名";
            this.labRankMizhen_TopShow.AutoSize = true;
            this.labRankMizhen_TopShow.Text = "排行迷阵排名显示";
            this.labRankPlayerLevel_Top.AutoSize = true;
            this.labRankPlayerLevel_Top.Text = "排行玩家等级排名";
            this.labRankPlayerLevel_TopShow.AutoSize = true;
            this.labRankPlayerLevel_TopShow.Text = "排行玩家等级排名显示";
            this.labRankPlayerShenwang_Top.AutoSize = true;
            this.labRankPlayerShenwang_Top.Text = "排行玩家神望排名";
            this.labRankPlayerShenwang_TopShow.AutoSize = true;
            this.labRankPlayerShenwang_TopShow.Text = "排行玩家神望排名显示";
            this.labRankPlayerTopList_Top.AutoSize = true;
            this.labRankPlayerTopList_Top.Text = "排行玩家排行榜排名";
            this.labRankPlayerTopList_TopShow.AutoSize = true;
            this.labRankPlayerTopList_TopShow.Text = "排行玩家排行榜排名显示";
            this.labRankPlayerXianhua_Top.AutoSize = true;
            this.labRankPlayerXianhua_Top.Text = "排行玩家鲜花排名";
            this.labRankPlayerXianhua_TopShow.AutoSize = true;
            this.labRankPlayerXianhua_TopShow.Text = "排行玩家鲜花排名显示";
            this.labRankPlayerZhanxia_Top.AutoSize = true;
            this.labRankPlayerZhanxia_Top.Text = "排行玩家战侠排名";
            this.labRankPlayerZhanxia_TopShow.AutoSize = true;
            this.labRankPlayerZhanxia_TopShow.Text = "排行玩家战侠排名显示";
            this.labRankZhanliAll_Top.AutoSize = true;
            this.labRankZhanliAll_Top.Text = "排行战力全部排名";
            this.labRankZhanliAll_TopShow.AutoSize = true;
            this.labRankZhanliAll_TopShow.Text = "排行战力全部排名显示";
            this.labRankZhanliBeast_Top.AutoSize = true;
            this.labRankZhanliBeast_Top.Text = "排行战力神兽排名";
            this.labRankZhanliBeast_TopShow.AutoSize = true;
            this.labRankZhanliBeast_TopShow.Text = "排行战力神兽排名显示";
            this.labRankZhanliKungfu_Top.AutoSize = true;
            this.labRankZhanliKungfu_Top.Text = "排行战力武学排名";
            this.labRankZhanliKungfu_TopShow.AutoSize = true;
            this.labRankZhanliKungfu_TopShow.Text = "排行战力武学排名显示";
            this.labRankZhanliXialv_Top.AutoSize = true;
            this.labRankZhanliXialv_Top.Text = "排行战力侠侣排名";
            this.labRankZhanliXialv_TopShow.AutoSize = true;
            this.labRankZhanliXialv_TopShow.Text = "排行战力侠侣排名显示";
            this.labShenbingExp.AutoSize = true;
            this.labShenbingExp.Text = "神兵经验";
            this.labShenbingExpAdd.AutoSize = true;
            this.labShenbingExpAdd.Text = "神兵经验添加";
            this.labShenbingJingjie.AutoSize = true;
            this.labShenbingJingjie.Text = "神兵境界";
            this.labShenbingName.AutoSize = true;
            this.labShenbingName.Text = "神兵名称";
            this.labShenbingPingzhi.AutoSize = true;
            this.labShenbingPingzhi.Text = "神兵品质";
            this.labShenbingRefresh.AutoSize = true;
            this.labShenbingRefresh.Text = "神兵刷新";
            this.labShenbingSkill.AutoSize = true;
            this.labShenbingSkill.Text = "神兵技能";
            this.labShenbingTieji.AutoSize = true;
            this.labShenbingTieji.Text = "神兵铁骑";
            this.labShenbingYinheng.AutoSize = true;
            this.labShenbingYinheng.Text = "神兵银衡";
            this.labShenbingZhanli.AutoSize = true;
            this.labShenbingZhanli.Text = "神兵战力";
            this.labShopJhqy2.AutoSize = true;
            this.labShopJhqy2.Text = "商店江湖奇遇2";
            this.labShopJhqyDaoxinGold.AutoSize = true;
            this.labShopJhqyDaoxinGold.Text = "商店江湖奇遇道心元宝";
            this.labShopJhqyDaoxinNum.AutoSize = true;
            this.labShopJhqyDaoxinNum.Text = "商店江湖奇遇道心次数";
            this.labShopJhqyDaoxinValue.AutoSize = true;
            this.labShopJhqyDaoxinValue.Text = "商店江湖奇遇道心价值";
            this.labShopJhqyGanwuGold.AutoSize = true;
            this.labShopJhqyGanwuGold.Text = "商店江湖奇遇感悟元宝";
            this.labShopJhqyGanwuNum.AutoSize = true;
            this.labShopJhqyGanwuNum.Text = "商店江湖奇遇感悟次数";
            this.labShopJhqyGanwuValue.AutoSize = true;
            this.labShopJhqyGanwuValue.Text = "商店江湖奇遇感悟价值";
            this.labStorageNum.AutoSize = true;
            this.labStorageNum.Text = "仓库次数";
            this.labStorageRefresh.AutoSize = true;
            this.labStorageRefresh.Text = "仓库刷新";
            this.labTaskDayNum.AutoSize = true;
            this.labTaskDayNum.Text = "日常任务次数";
            this.labTaskDayRefresh.AutoSize = true;
            this.labTaskDayRefresh.Text = "日常任务刷新";
            this.labTaskDayUpdate.AutoSize = true;
            this.labTaskDayUpdate.Text = "日常任务更新";
            this.labTaskDaylasttime.AutoSize = true;
            this.labTaskDaylasttime.Text = "任务剩余时间";
            this.labTaskDireName.AutoSize = true;
            this.labTaskDireName.Text = "任务方向名称";
            this.labTaskDireNum.AutoSize = true;
            this.labTaskDireNum.Text = "任务方向次数";
            this.labTaskLogClear.AutoSize = true;
            this.labTaskLogClear.Text = "任务日志清除";
            this.labTianguanInfoTxt.AutoSize = true;
            this.labTianguanInfoTxt2.AutoSize = true;
            this.labTianguanJf_Clear.AutoSize = true;
            this.labTianguanJf_Clear.Text = "天关积分清除";
            this.labTianguanJf_Fuhuo.AutoSize = true;
            this.labTianguanJf_Fuhuo.Text = "天关积分复活";
            this.labTianguanJf_Refresh.AutoSize = true;
            this.labTianguanJf_Refresh.Text = "天关积分刷新";
            this.labTianguanLogClear.AutoSize = true;
            this.labTianguanLogClear.Text = "天关日志清除";
            this.labTianguanNum.AutoSize = true;
            this.labTianguanNum.Text = "天关次数";
            this.labTianguanOpenNum.AutoSize = true;
            this.labTianguanOpenNum.Text = "天关开启次数";
            this.labTianguanScore.AutoSize = true;
            this.labTianguanScore.Text = "天关积分";
            this.labTopListBirdName.AutoSize = true;
            this.labTopListBirdName.Text = "排行榜神鸟名称";
            this.labTopListChenhao.AutoSize = true;
            this.labTopListChenhao.Text = "排行榜称号";
            this.labTopListLasttime.AutoSize = true;
            this.labTopListLasttime.Text = "排行榜剩余时间";
            this.labTopListLianshen.AutoSize = true;
            this.labTopListLianshen.Text = "排行榜炼神";
            this.labTopListLogClear.AutoSize = true;
            this.labTopListLogClear.Text = "排行榜日志清除";
            this.labTopListNum.AutoSize = true;
            this.labTopListNum.Text = "排行榜次数";
            this.labTopListRank.AutoSize = true;
            this.labTopListRank.Text = "排行榜排行";
            this.labTopListRankHighest.AutoSize = true;
            this.labTopListRankHighest.Text = "排行榜排行最高";
            this.labTopListRewardLasttime.AutoSize = true;
            this.labTopListRewardLasttime.Text = "排行榜奖励剩余时间";
            this.labTopListRewardTxt.AutoSize = true;
            this.labTopListRongyu.AutoSize = true;
            this.labTopListRongyu.Text = "排行榜荣誉";
            this.labTopListShenjia.AutoSize = true;
            this.labTopListShenjia.Text = "排行榜身价";
            this.labTopListShenwang.AutoSize = true;
            this.labTopListShenwang.Text = "排行榜神望";
            this.labVcardChenzhangjili.AutoSize = true;
            this.labVcardChenzhangjili.Text = "名片成长积累";
            this.labVcardChenzhangsudu.AutoSize = true;
            this.labVcardChenzhangsudu.Text = "名片成长速度";
            this.labVcardChenzhangzhi.AutoSize = true;
            this.labVcardChenzhangzhi.Text = "名片成长值";
            this.labVcardExpiretime.AutoSize = true;
            this.labVcardExpiretime.Text = "名片到期";
            this.labVcardLevel.AutoSize = true;
            this.labVcardLevel.Text = "名片等级";
            this.labVcardRefresh.AutoSize = true;
            this.labVcardRefresh.Text = "名片刷新";
            this.labVcardStatus.AutoSize = true;
            this.labWulinShenghuiHufaActionTxt.AutoSize = true;
            this.labWulinShenghuiHufaActionTxt2.AutoSize = true;
            this.labWulinShenghuiHufaExp.AutoSize = true;
            this.labWulinShenghuiHufaExp.Text = "武林盛会护法经验";
            this.labWulinShenghuiHufaRenqi.AutoSize = true;
            this.labWulinShenghuiHufaRenqi.Text = "武林盛会护法人气";
            this.labWulinShenghuiHufaRewardNum.AutoSize = true;
            this.labWulinShenghuiHufaRewardNum.Text = "武林盛会护法奖励次数";
            this.labWulinShenghuiHufaShenwang.AutoSize = true;
            this.labWulinShenghuiHufaShenwang.Text = "武林盛会护法神望";
            this.labWulinShenghuiMengzhuActionTxt.AutoSize = true;
            this.labWulinShenghuiMengzhuActionTxt2.AutoSize = true;
            this.labWulinShenghuiMengzhuExp.AutoSize = true;
            this.labWulinShenghuiMengzhuExp.Text = "武林盛会盟主经验";
            this.labWulinShenghuiMengzhuRenqi.AutoSize = true;
            this.labWulinShenghuiMengzhuRenqi.Text = "武林盛会盟主人气";
            this.labWulinShenghuiMengzhuRewardNum.AutoSize = true;
            this.labWulinShenghuiMengzhuRewardNum.Text = "武林盛会盟主奖励次数";
            this.labWulinShenghuiMengzhuShenwang.AutoSize = true;
            this.labWulinShenghuiMengzhuShenwang.Text = "武林盛会盟主神望";
            this.labWulinShenghuiRefresh.AutoSize = true;
            this.labWulinShenghuiRefresh.Text = "武林盛会刷新";
            this.labWulinShenghuiShenrenActionTxt.AutoSize = true;
            this.labWulinShenghuiShenrenActionTxt2.AutoSize = true;
            this.labWulinShenghuiShenrenExp.AutoSize = true;
            this.labWulinShenghuiShenrenExp.Text = "武林盛会神人经验";
            this.labWulinShenghuiShenrenRenqi.AutoSize = true;
            this.labWulinShenghuiShenrenRenqi.Text = "武林盛会神人人气";
            this.labWulinShenghuiShenrenRewardNum.AutoSize = true;
            this.labWulinShenghuiShenrenRewardNum.Text = "武林盛会神人奖励次数";
            this.labWulinShenghuiShenrenShenwang.AutoSize = true;
            this.labWulinShenghuiShenrenShenwang.Text = "武林盛会神人神望";
            this.labWulinShenghuiTianwangActionTxt.AutoSize = true;
            this.labWulinShenghuiTianwangActionTxt2.AutoSize = true;
            this.labWulinShenghuiTianwangExp.AutoSize = true;
            this.labWulinShenghuiTianwangExp.Text = "武林盛会天王经验";
            this.labWulinShenghuiTianwangRenqi.AutoSize = true;
            this.labWulinShenghuiTianwangRenqi.Text = "武林盛会天王人气";
            this.labWulinShenghuiTianwangRewardNum.AutoSize = true;
            this.labWulinShenghuiTianwangRewardNum.Text = "武林盛会天王奖励次数";
            this.labWulinShenghuiTianwangShenwang.AutoSize = true;
            this.labWulinShenghuiTianwangShenwang.Text = "武林盛会天王神望";
            this.labXialvClear.AutoSize = true;
            this.labXialvClear.Text = "侠侣清除";
            this.labXialvDuanweiChaoyue.AutoSize = true;
            this.labXialvDuanweiChaoyue.Text = "侠侣段位超越";
            this.labXialvDuanweiJingjie.AutoSize = true;
            this.labXialvDuanweiJingjie.Text = "侠侣段位境界";
            this.labXialvDuanweiLevel.AutoSize = true;
            this.labXialvDuanweiLevel.Text = "侠侣段位等级";
            this.labXialvDuanweiMoney1.AutoSize = true;
            this.labXialvDuanweiMoney1.Text = "侠侣段位财富1";
            this.labXialvDuanweiMoney2.AutoSize = true;
            this.labXialvDuanweiMoney2.Text = "侠侣段位财富2";
            this.labXialvDuanweiMoney3.AutoSize = true;
            this.labXialvDuanweiMoney3.Text = "侠侣段位财富3";
            this.labXialvDuanweiMoney4.AutoSize = true;
            this.labXialvDuanweiMoney4.Text = "侠侣段位财富4";
            this.labXialvDuanweiNum.AutoSize = true;
            this.labXialvDuanweiNum.Text = "侠侣段位次数";
            this.labXialvDuanweiRefresh.AutoSize = true;
            this.labXialvDuanweiRefresh.Text = "侠侣段位刷新";
            this.labXialvDuanweiScore.AutoSize = true;
            this.labXialvDuanweiScore.Text = "侠侣段位积分";
            this.labXialvDuanweiShuxing_baoji.AutoSize = true;
            this.labXialvDuanweiShuxing_baoji.Text = "侠侣段位属性暴击";
            this.labXialvDuanweiShuxing_baoji2.AutoSize = true;
            this.labXialvDuanweiShuxing_baoji2.Text = "侠侣段位属性暴击2";
            this.labXialvDuanweiShuxing_mingzhong.AutoSize = true;
            this.labXialvDuanweiShuxing_mingzhong.Text = "侠侣段位属性命中";
            this.labXialvDuanweiShuxing_mingzhong2.AutoSize = true;
            this.labXialvDuanweiShuxing_mingzhong2.Text = "侠侣段位属性命中2";
            this.labXialvDuanweiShuxing_renxin.AutoSize = true;
            this.labXialvDuanweiShuxing_renxin.Text = "侠侣段位属性韧性";
            this.labXialvDuanweiShuxing_renxin2.AutoSize = true;
            this.labXialvDuanweiShuxing_renxin2.Text = "侠侣段位属性韧性2";
            this.labXialvDuanweiShuxing_score.AutoSize = true;
            this.labXialvDuanweiShuxing_score.Text = "侠侣段位属性评分";
            this.labXialvDuanweiShuxing_score2.AutoSize = true;
            this.labXialvDuanweiShuxing_score2.Text = "侠侣段位属性评分2";
            this.labXialvDuanweiShuxing_shanbi.AutoSize = true;
            this.labXialvDuanweiShuxing_shanbi.Text = "侠侣段位属性闪避";
            this.labXialvDuanweiShuxing_shanbi2.AutoSize = true;
            this.labXialvDuanweiShuxing_shanbi2.Text = "侠侣段位属性闪避2";
            this.labXialvDuanweiShuxing_sudu.AutoSize = true;
            this.labXialvDuanweiShuxing_sudu.Text = "侠侣段位属性速度";
            this.labXialvDuanweiShuxing_sudu2.AutoSize = true;
            this.labXialvDuanweiShuxing_sudu2.Text = "侠侣段位属性速度2";
            this.labXialvDuanweiXialvName.AutoSize = true;
            this.labXialvDuanweiXialvName.Text = "侠侣段位侠侣名称";
            this.labXialvDuanweiXialvZhanli.AutoSize = true;
            this.labXialvDuanweiXialvZhanli.Text = "侠侣段位侠侣战力";
            this.labXialvHotelDesc.AutoSize = true;
            this.labXialvHotelDesc.Text = "侠侣客栈说明";
            this.labXialvHotelGetNum.AutoSize = true;
            this.labXialvHotelGetNum.Text = "侠侣客栈获取次数";
            this.labXialvHotelLasttime.AutoSize = true;
            this.labXialvHotelLasttime.Text = "侠侣客栈剩余时间";
            this.labXialvHotelRefresh.AutoSize = true;
            this.labXialvHotelRefresh.Text = "侠侣客栈刷新";
            this.labXialvHotelSilver.AutoSize = true;
            this.labXialvHotelSilver.Text = "侠侣客栈银币";
            this.labXialvHotelXiahun.AutoSize = true;
            this.labXialvHotelXiahun.Text = "侠侣客栈侠魂";
            this.labXialvNum.AutoSize = true;
            this.labXialvNum.Text = "侠侣次数";
            this.labXialvRefresh.AutoSize = true;
            this.labXialvRefresh.Text = "侠侣刷新";
            this.labZhanxiaAddNum.AutoSize = true;
            this.labZhanxiaAddNum.Text = "战侠添加次数";
            this.labZhanxiaIngFreeNum.AutoSize = true;
            this.labZhanxiaIngFreeNum.Text = "战侠进行中免费次数";
            this.labZhanxiaIngHp.AutoSize = true;
            this.labZhanxiaIngHp.Text = "战侠进行中血量";
            this.labZhanxiaIngName.AutoSize = true;
            this.labZhanxiaIngName.Text = "战侠进行中名称";
            this.labZhanxiaIngRefresh.AutoSize = true;
            this.labZhanxiaIngRefresh.Text = "战侠进行中刷新";
            this.labZhanxiaIngXing.AutoSize = true;
            this.labZhanxiaIngXing.Text = "战侠进行中星级";
            this.labZhanxiaLogClear.AutoSize = true;
            this.labZhanxiaLogClear.Text = "战侠日志清除";
            this.labZhanxiaNum.AutoSize = true;
            this.labZhanxiaNum.Text = "战侠次数";
            this.labZhanxiaRefresh.AutoSize = true;
            this.labZhanxiaRefresh.Text = "战侠刷新";
            this.labZhanxiaScore.AutoSize = true;
            this.labZhanxiaScore.Text = "战侠积分";
            this.labZhanxiaTop.AutoSize = true;
            this.labZhanxiaTop.Text = "战侠排名";
            this.label113.AutoSize = true;
            this.label113.Text = "113";
            this.label122.AutoSize = true;
            this.label122.Text = "122";
            this.labplInfoAutoCloseTxt.AutoSize = true;
            this.linkLabGoAutoTaskSetBase.AutoSize = true;
            this.linkLabGoAutoTaskSetBase.Text = "前往挂机设置基本";
            this.linklabLoginInfoErrorTxt.AutoSize = true;
            this.lvAutoTaskList.Name = "lvAutoTaskList";
            this.lvAutoTaskList.Columns.Add("名称");
            this.lvAutoTaskList.Columns.Add("说明");
            this.lvAutoTaskList.Columns.Add("列3");
            this.lvAutoTaskList.Columns.Add("ID");
            this.lvAutoTaskList.Columns.Add("次数");
            this.lvAutoTaskList.Columns.Add("上限");
            this.lvAutoTaskList.Columns.Add("剩余");
            this.lvAutoTaskList.Columns.Add("体力");
            this.lvAutoTaskList.Columns.Add("间隔");
            this.lvAutoTaskList.Columns.Add("列10");
            this.lvAutoTaskList.Columns.Add("列11");
            this.lvAutoTaskList.Columns.Add("列12");
            this.lvAutoTaskList.Columns.Add("结果");
            this.lvAutoTaskList.FullRowSelect = true;
            this.lvAutoTaskList.CheckBoxes = true;
            this.lvAutoTaskList.Size = new Size(900, 260);
            this.lvAutoTaskList.View = View.Details;
            this.lvAutoTaskSetGhookOfflineRoomList.Name = "lvAutoTaskSetGhookOfflineRoomList";
            this.lvAutoTaskSetGhookOfflineRoomList.Columns.Add("房间号");
            this.lvAutoTaskSetGhookOfflineRoomList.Columns.Add("房间名");
            this.lvAutoTaskSetGhookOfflineRoomList.Columns.Add("密码");
            this.lvAutoTaskSetGhookOfflineRoomList.FullRowSelect = true;
            this.lvAutoTaskSetGhookOfflineRoomList.Size = new Size(560, 260);
            this.lvAutoTaskSetGhookOfflineRoomList.View = View.Details;
            this.lvAutoTaskSetKungfuNeigong.Name = "lvAutoTaskSetKungfuNeigong";
            this.lvAutoTaskSetKungfuNeigong.Columns.Add("名称");
            this.lvAutoTaskSetKungfuNeigong.Columns.Add("最高等级");
            this.lvAutoTaskSetKungfuNeigong.Columns.Add("列3");
            this.lvAutoTaskSetKungfuNeigong.Columns.Add("效果");
            this.lvAutoTaskSetKungfuNeigong.Columns.Add("技能ID");
            this.lvAutoTaskSetKungfuNeigong.FullRowSelect = true;
            this.lvAutoTaskSetKungfuNeigong.CheckBoxes = true;
            this.lvAutoTaskSetKungfuNeigong.Size = new Size(560, 260);
            this.lvAutoTaskSetKungfuNeigong.View = View.Details;
            this.lvAutoTaskSetKungfuWaigong.Name = "lvAutoTaskSetKungfuWaigong";
            this.lvAutoTaskSetKungfuWaigong.Columns.Add("名称");
            this.lvAutoTaskSetKungfuWaigong.Columns.Add("最高等级");
            this.lvAutoTaskSetKungfuWaigong.Columns.Add("列3");
            this.lvAutoTaskSetKungfuWaigong.Columns.Add("效果");
            this.lvAutoTaskSetKungfuWaigong.Columns.Add("技能ID");
            this.lvAutoTaskSetKungfuWaigong.FullRowSelect = true;
            this.lvAutoTaskSetKungfuWaigong.CheckBoxes = true;
            this.lvAutoTaskSetKungfuWaigong.Size = new Size(560, 260);
            this.lvAutoTaskSetKungfuWaigong.View = View.Details;
            this.lvAutoTaskSetXialvList.Name = "lvAutoTaskSetXialvList";
            this.lvAutoTaskSetXialvList.Columns.Add("名称");
            this.lvAutoTaskSetXialvList.Columns.Add("ID");
            this.lvAutoTaskSetXialvList.Columns.Add("列3");
            this.lvAutoTaskSetXialvList.Columns.Add("列4");
            this.lvAutoTaskSetXialvList.Columns.Add("列5");
            this.lvAutoTaskSetXialvList.Columns.Add("战力");
            this.lvAutoTaskSetXialvList.FullRowSelect = true;
            this.lvAutoTaskSetXialvList.CheckBoxes = true;
            this.lvAutoTaskSetXialvList.Size = new Size(560, 260);
            this.lvAutoTaskSetXialvList.View = View.Details;
            this.lvBagList.Name = "lvBagList";
            this.lvBagList.Columns.Add("名称");
            this.lvBagList.Columns.Add("ID");
            this.lvBagList.Columns.Add("列3");
            this.lvBagList.Columns.Add("排名");
            this.lvBagList.Columns.Add("列5");
            this.lvBagList.Columns.Add("列6");
            this.lvBagList.Columns.Add("列7");
            this.lvBagList.Columns.Add("等级");
            this.lvBagList.Columns.Add("数量");
            this.lvBagList.Columns.Add("银币");
            this.lvBagList.Columns.Add("效果");
            this.lvBagList.Columns.Add("说明");
            this.lvBagList.FullRowSelect = true;
            this.lvBagList.Size = new Size(560, 260);
            this.lvBagList.View = View.Details;
            this.lvBangHuiPlayerList.Name = "lvBangHuiPlayerList";
            this.lvBangHuiPlayerList.Columns.Add("ID");
            this.lvBangHuiPlayerList.Columns.Add("列2");
            this.lvBangHuiPlayerList.Columns.Add("名称");
            this.lvBangHuiPlayerList.Columns.Add("等级");
            this.lvBangHuiPlayerList.Columns.Add("列5");
            this.lvBangHuiPlayerList.Columns.Add("贡献");
            this.lvBangHuiPlayerList.Columns.Add("总贡献");
            this.lvBangHuiPlayerList.Columns.Add("排名");
            this.lvBangHuiPlayerList.Columns.Add("列9");
            this.lvBangHuiPlayerList.FullRowSelect = true;
            this.lvBangHuiPlayerList.Size = new Size(560, 260);
            this.lvBangHuiPlayerList.View = View.Details;
            this.lvBangHuiTaskList.Name = "lvBangHuiTaskList";
            this.lvBangHuiTaskList.Columns.Add("ID");
            this.lvBangHuiTaskList.Columns.Add("名称");
            this.lvBangHuiTaskList.Columns.Add("列3");
            this.lvBangHuiTaskList.Columns.Add("经验");
            this.lvBangHuiTaskList.Columns.Add("列5");
            this.lvBangHuiTaskList.Columns.Add("列6");
            this.lvBangHuiTaskList.Columns.Add("列7");
            this.lvBangHuiTaskList.FullRowSelect = true;
            this.lvBangHuiTaskList.Size = new Size(560, 260);
            this.lvBangHuiTaskList.View = View.Details;
            this.lvBangHuiTaskScoreTopList.Name = "lvBangHuiTaskScoreTopList";
            this.lvBangHuiTaskScoreTopList.Columns.Add("排名");
            this.lvBangHuiTaskScoreTopList.Columns.Add("名称");
            this.lvBangHuiTaskScoreTopList.Columns.Add("等级");
            this.lvBangHuiTaskScoreTopList.Columns.Add("积分");
            this.lvBangHuiTaskScoreTopList.Columns.Add("奖励");
            this.lvBangHuiTaskScoreTopList.FullRowSelect = true;
            this.lvBangHuiTaskScoreTopList.Size = new Size(560, 260);
            this.lvBangHuiTaskScoreTopList.View = View.Details;
            this.lvBanghuiBossBackKillTopList.Name = "lvBanghuiBossBackKillTopList";
            this.lvBanghuiBossBackKillTopList.Columns.Add("排名");
            this.lvBanghuiBossBackKillTopList.Columns.Add("名称");
            this.lvBanghuiBossBackKillTopList.Columns.Add("等级");
            this.lvBanghuiBossBackKillTopList.Columns.Add("职务");
            this.lvBanghuiBossBackKillTopList.Columns.Add("伤害");
            this.lvBanghuiBossBackKillTopList.Columns.Add("列6");
            this.lvBanghuiBossBackKillTopList.FullRowSelect = true;
            this.lvBanghuiBossBackKillTopList.Size = new Size(560, 260);
            this.lvBanghuiBossBackKillTopList.View = View.Details;
            this.lvBanghuiBossKillTopList.Name = "lvBanghuiBossKillTopList";
            this.lvBanghuiBossKillTopList.Columns.Add("排名");
            this.lvBanghuiBossKillTopList.Columns.Add("名称");
            this.lvBanghuiBossKillTopList.Columns.Add("等级");
            this.lvBanghuiBossKillTopList.Columns.Add("职务");
            this.lvBanghuiBossKillTopList.Columns.Add("伤害");
            this.lvBanghuiBossKillTopList.Columns.Add("列6");
            this.lvBanghuiBossKillTopList.FullRowSelect = true;
            this.lvBanghuiBossKillTopList.Size = new Size(560, 260);
            this.lvBanghuiBossKillTopList.View = View.Details;
            this.lvBedList.Name = "lvBedList";
            this.lvBedList.Columns.Add("列1");
            this.lvBedList.Columns.Add("位置");
            this.lvBedList.Columns.Add("列3");
            this.lvBedList.Columns.Add("列4");
            this.lvBedList.Columns.Add("列5");
            this.lvBedList.Columns.Add("列6");
            this.lvBedList.Columns.Add("列7");
            this.lvBedList.Columns.Add("列8");
            this.lvBedList.FullRowSelect = true;
            this.lvBedList.Size = new Size(560, 260);
            this.lvBedList.View = View.Details;
            this.lvEscortInfoForMe.Name = "lvEscortInfoForMe";
            this.lvEscortInfoForMe.Columns.Add("ID");
            this.lvEscortInfoForMe.Columns.Add("列2");
            this.lvEscortInfoForMe.Columns.Add("标题");
            this.lvEscortInfoForMe.Columns.Add("列4");
            this.lvEscortInfoForMe.FullRowSelect = true;
            this.lvEscortInfoForMe.Size = new Size(560, 260);
            this.lvEscortInfoForMe.View = View.Details;
            this.lvEscortJiebiaoObject.Name = "lvEscortJiebiaoObject";
            this.lvEscortJiebiaoObject.Columns.Add("ID");
            this.lvEscortJiebiaoObject.Columns.Add("名称");
            this.lvEscortJiebiaoObject.Columns.Add("等级");
            this.lvEscortJiebiaoObject.Columns.Add("战力");
            this.lvEscortJiebiaoObject.Columns.Add("帮会");
            this.lvEscortJiebiaoObject.Columns.Add("镖车");
            this.lvEscortJiebiaoObject.Columns.Add("次数");
            this.lvEscortJiebiaoObject.Columns.Add("银币");
            this.lvEscortJiebiaoObject.Columns.Add("声望");
            this.lvEscortJiebiaoObject.Columns.Add("列10");
            this.lvEscortJiebiaoObject.Columns.Add("护镖人");
            this.lvEscortJiebiaoObject.Columns.Add("列12");
            this.lvEscortJiebiaoObject.FullRowSelect = true;
            this.lvEscortJiebiaoObject.Size = new Size(560, 260);
            this.lvEscortJiebiaoObject.View = View.Details;
            this.lvFB.Name = "lvFB";
            this.lvFB.Columns.Add("ID");
            this.lvFB.Columns.Add("城市");
            this.lvFB.Columns.Add("列3");
            this.lvFB.Columns.Add("名称");
            this.lvFB.Columns.Add("列5");
            this.lvFB.Columns.Add("说明");
            this.lvFB.Columns.Add("奖励");
            this.lvFB.FullRowSelect = true;
            this.lvFB.Size = new Size(560, 260);
            this.lvFB.View = View.Details;
            this.lvFBing.Name = "lvFBing";
            this.lvFBing.Columns.Add("ID");
            this.lvFBing.Columns.Add("城市");
            this.lvFBing.Columns.Add("名称");
            this.lvFBing.Columns.Add("列4");
            this.lvFBing.Columns.Add("等级");
            this.lvFBing.Columns.Add("战力");
            this.lvFBing.Columns.Add("说明");
            this.lvFBing.FullRowSelect = true;
            this.lvFBing.Size = new Size(560, 260);
            this.lvFBing.View = View.Details;
            this.lvFriendDongtaiList.Name = "lvFriendDongtaiList";
            this.lvFriendDongtaiList.Columns.Add("ID");
            this.lvFriendDongtaiList.Columns.Add("列2");
            this.lvFriendDongtaiList.Columns.Add("标题");
            this.lvFriendDongtaiList.Columns.Add("列4");
            this.lvFriendDongtaiList.FullRowSelect = true;
            this.lvFriendDongtaiList.Size = new Size(560, 260);
            this.lvFriendDongtaiList.View = View.Details;
            this.lvFriendHaoyouzhuheList.Name = "lvFriendHaoyouzhuheList";
            this.lvFriendHaoyouzhuheList.Columns.Add("内容");
            this.lvFriendHaoyouzhuheList.FullRowSelect = true;
            this.lvFriendHaoyouzhuheList.Size = new Size(560, 260);
            this.lvFriendHaoyouzhuheList.View = View.Details;
            this.lvGhookOfflineRoomList.Name = "lvGhookOfflineRoomList";
            this.lvGhookOfflineRoomList.Columns.Add("ID");
            this.lvGhookOfflineRoomList.Columns.Add("名称");
            this.lvGhookOfflineRoomList.Columns.Add("最高等级");
            this.lvGhookOfflineRoomList.Columns.Add("列4");
            this.lvGhookOfflineRoomList.Columns.Add("上限");
            this.lvGhookOfflineRoomList.Columns.Add("列6");
            this.lvGhookOfflineRoomList.FullRowSelect = true;
            this.lvGhookOfflineRoomList.Size = new Size(560, 260);
            this.lvGhookOfflineRoomList.View = View.Details;
            this.lvGhookOfflineRoomPlayerList.Name = "lvGhookOfflineRoomPlayerList";
            this.lvGhookOfflineRoomPlayerList.Columns.Add("ID");
            this.lvGhookOfflineRoomPlayerList.Columns.Add("位置");
            this.lvGhookOfflineRoomPlayerList.Columns.Add("名称");
            this.lvGhookOfflineRoomPlayerList.Columns.Add("等级");
            this.lvGhookOfflineRoomPlayerList.Columns.Add("帮会");
            this.lvGhookOfflineRoomPlayerList.FullRowSelect = true;
            this.lvGhookOfflineRoomPlayerList.Size = new Size(560, 260);
            this.lvGhookOfflineRoomPlayerList.View = View.Details;
            this.lvHouseFriendList.Name = "lvHouseFriendList";
            this.lvHouseFriendList.Columns.Add("列1");
            this.lvHouseFriendList.Columns.Add("列2");
            this.lvHouseFriendList.Columns.Add("列3");
            this.lvHouseFriendList.Columns.Add("列4");
            this.lvHouseFriendList.Columns.Add("列5");
            this.lvHouseFriendList.Columns.Add("列6");
            this.lvHouseFriendList.Columns.Add("列7");
            this.lvHouseFriendList.Columns.Add("列8");
            this.lvHouseFriendList.Columns.Add("列9");
            this.lvHouseFriendList.FullRowSelect = true;
            this.lvHouseFriendList.Size = new Size(560, 260);
            this.lvHouseFriendList.View = View.Details;
            this.lvHouseJiepu1.Name = "lvHouseJiepu1";
            this.lvHouseJiepu1.Columns.Add("列1");
            this.lvHouseJiepu1.Columns.Add("列2");
            this.lvHouseJiepu1.Columns.Add("列3");
            this.lvHouseJiepu1.Columns.Add("列4");
            this.lvHouseJiepu1.Columns.Add("列5");
            this.lvHouseJiepu1.Columns.Add("列6");
            this.lvHouseJiepu1.Columns.Add("列7");
            this.lvHouseJiepu1.FullRowSelect = true;
            this.lvHouseJiepu1.Size = new Size(560, 260);
            this.lvHouseJiepu1.View = View.Details;
            this.lvHouseJiepu2.Name = "lvHouseJiepu2";
            this.lvHouseJiepu2.Columns.Add("列1");
            this.lvHouseJiepu2.Columns.Add("列2");
            this.lvHouseJiepu2.Columns.Add("列3");
            this.lvHouseJiepu2.Columns.Add("列4");
            this.lvHouseJiepu2.Columns.Add("列5");
            this.lvHouseJiepu2.Columns.Add("列6");
            this.lvHouseJiepu2.Columns.Add("列7");
            this.lvHouseJiepu2.FullRowSelect = true;
            this.lvHouseJiepu2.Size = new Size(560, 260);
            this.lvHouseJiepu2.View = View.Details;
            this.lvHouseJiepu3.Name = "lvHouseJiepu3";
            this.lvHouseJiepu3.Columns.Add("列1");
            this.lvHouseJiepu3.Columns.Add("列2");
            this.lvHouseJiepu3.Columns.Add("列3");
            this.lvHouseJiepu3.Columns.Add("列4");
            this.lvHouseJiepu3.Columns.Add("列5");
            this.lvHouseJiepu3.Columns.Add("列6");
            this.lvHouseJiepu3.Columns.Add("列7");
            this.lvHouseJiepu3.Columns.Add("列8");
            this.lvHouseJiepu3.Columns.Add("列9");
            this.lvHouseJiepu3.Columns.Add("列10");
            this.lvHouseJiepu3.FullRowSelect = true;
            this.lvHouseJiepu3.Size = new Size(560, 260);
            this.lvHouseJiepu3.View = View.Details;
            this.lvHouseTreeList.Name = "lvHouseTreeList";
            this.lvHouseTreeList.Columns.Add("名称");
            this.lvHouseTreeList.Columns.Add("阶段");
            this.lvHouseTreeList.Columns.Add("结束时间");
            this.lvHouseTreeList.FullRowSelect = true;
            this.lvHouseTreeList.Size = new Size(560, 260);
            this.lvHouseTreeList.View = View.Details;
            this.lvHuayuanZuoqiFuwenList.Name = "lvHuayuanZuoqiFuwenList";
            this.lvHuayuanZuoqiFuwenList.Columns.Add("ID");
            this.lvHuayuanZuoqiFuwenList.Columns.Add("名称");
            this.lvHuayuanZuoqiFuwenList.Columns.Add("列3");
            this.lvHuayuanZuoqiFuwenList.Columns.Add("经验");
            this.lvHuayuanZuoqiFuwenList.Columns.Add("列5");
            this.lvHuayuanZuoqiFuwenList.FullRowSelect = true;
            this.lvHuayuanZuoqiFuwenList.Size = new Size(560, 260);
            this.lvHuayuanZuoqiFuwenList.View = View.Details;
            this.lvHunshiBao1List.Name = "lvHunshiBao1List";
            this.lvHunshiBao1List.Columns.Add("列1");
            this.lvHunshiBao1List.Columns.Add("排名");
            this.lvHunshiBao1List.Columns.Add("名称");
            this.lvHunshiBao1List.Columns.Add("等级");
            this.lvHunshiBao1List.Columns.Add("加成");
            this.lvHunshiBao1List.Columns.Add("战力");
            this.lvHunshiBao1List.Columns.Add("经验上限");
            this.lvHunshiBao1List.FullRowSelect = true;
            this.lvHunshiBao1List.Size = new Size(560, 260);
            this.lvHunshiBao1List.View = View.Details;
            this.lvHunshiBao2List.Name = "lvHunshiBao2List";
            this.lvHunshiBao2List.Columns.Add("列1");
            this.lvHunshiBao2List.Columns.Add("排名");
            this.lvHunshiBao2List.Columns.Add("名称");
            this.lvHunshiBao2List.Columns.Add("等级");
            this.lvHunshiBao2List.Columns.Add("加成");
            this.lvHunshiBao2List.Columns.Add("战力");
            this.lvHunshiBao2List.Columns.Add("经验上限");
            this.lvHunshiBao2List.FullRowSelect = true;
            this.lvHunshiBao2List.Size = new Size(560, 260);
            this.lvHunshiBao2List.View = View.Details;
            this.lvHunshiPuhunList.Name = "lvHunshiPuhunList";
            this.lvHunshiPuhunList.Columns.Add("ID");
            this.lvHunshiPuhunList.Columns.Add("名称");
            this.lvHunshiPuhunList.Columns.Add("等级");
            this.lvHunshiPuhunList.Columns.Add("加成");
            this.lvHunshiPuhunList.Columns.Add("战力");
            this.lvHunshiPuhunList.Columns.Add("经验上限");
            this.lvHunshiPuhunList.Columns.Add("品质");
            this.lvHunshiPuhunList.FullRowSelect = true;
            this.lvHunshiPuhunList.Size = new Size(560, 260);
            this.lvHunshiPuhunList.View = View.Details;
            this.lvKillBeast.Name = "lvKillBeast";
            this.lvKillBeast.Columns.Add("ID");
            this.lvKillBeast.Columns.Add("名称");
            this.lvKillBeast.Columns.Add("等级");
            this.lvKillBeast.FullRowSelect = true;
            this.lvKillBeast.Size = new Size(560, 260);
            this.lvKillBeast.View = View.Details;
            this.lvKuafuZhengbaList.Name = "lvKuafuZhengbaList";
            this.lvKuafuZhengbaList.Columns.Add("列1");
            this.lvKuafuZhengbaList.Columns.Add("等级");
            this.lvKuafuZhengbaList.Columns.Add("名称");
            this.lvKuafuZhengbaList.Columns.Add("战力");
            this.lvKuafuZhengbaList.Columns.Add("服务器");
            this.lvKuafuZhengbaList.Columns.Add("说明");
            this.lvKuafuZhengbaList.Columns.Add("列7");
            this.lvKuafuZhengbaList.FullRowSelect = true;
            this.lvKuafuZhengbaList.Size = new Size(560, 260);
            this.lvKuafuZhengbaList.View = View.Details;
            this.lvKungfuNeigong.Name = "lvKungfuNeigong";
            this.lvKungfuNeigong.Columns.Add("技能ID");
            this.lvKungfuNeigong.Columns.Add("名称");
            this.lvKungfuNeigong.Columns.Add("最高等级");
            this.lvKungfuNeigong.Columns.Add("列4");
            this.lvKungfuNeigong.Columns.Add("效果");
            this.lvKungfuNeigong.Columns.Add("下级效果");
            this.lvKungfuNeigong.Columns.Add("列7");
            this.lvKungfuNeigong.Columns.Add("需要等级");
            this.lvKungfuNeigong.Columns.Add("需要感悟");
            this.lvKungfuNeigong.Columns.Add("需要境界");
            this.lvKungfuNeigong.Columns.Add("需要秘籍");
            this.lvKungfuNeigong.Columns.Add("需要前置");
            this.lvKungfuNeigong.Columns.Add("说明");
            this.lvKungfuNeigong.FullRowSelect = true;
            this.lvKungfuNeigong.Size = new Size(560, 260);
            this.lvKungfuNeigong.View = View.Details;
            this.lvKungfuWaigong.Name = "lvKungfuWaigong";
            this.lvKungfuWaigong.Columns.Add("技能ID");
            this.lvKungfuWaigong.Columns.Add("名称");
            this.lvKungfuWaigong.Columns.Add("最高等级");
            this.lvKungfuWaigong.Columns.Add("列4");
            this.lvKungfuWaigong.Columns.Add("效果");
            this.lvKungfuWaigong.Columns.Add("下级效果");
            this.lvKungfuWaigong.Columns.Add("列7");
            this.lvKungfuWaigong.Columns.Add("需要等级");
            this.lvKungfuWaigong.Columns.Add("需要感悟");
            this.lvKungfuWaigong.Columns.Add("需要境界");
            this.lvKungfuWaigong.Columns.Add("需要秘籍");
            this.lvKungfuWaigong.Columns.Add("需要前置");
            this.lvKungfuWaigong.Columns.Add("说明");
            this.lvKungfuWaigong.FullRowSelect = true;
            this.lvKungfuWaigong.Size = new Size(560, 260);
            this.lvKungfuWaigong.View = View.Details;
            this.lvMailListPlayer.Name = "lvMailListPlayer";
            this.lvMailListPlayer.Columns.Add("ID");
            this.lvMailListPlayer.Columns.Add("列2");
            this.lvMailListPlayer.Columns.Add("发件人");
            this.lvMailListPlayer.Columns.Add("列4");
            this.lvMailListPlayer.Columns.Add("标题");
            this.lvMailListPlayer.Columns.Add("内容");
            this.lvMailListPlayer.FullRowSelect = true;
            this.lvMailListPlayer.Size = new Size(560, 260);
            this.lvMailListPlayer.View = View.Details;
            this.lvMailListSystem.Name = "lvMailListSystem";
            this.lvMailListSystem.Columns.Add("ID");
            this.lvMailListSystem.Columns.Add("列2");
            this.lvMailListSystem.Columns.Add("发件人");
            this.lvMailListSystem.Columns.Add("列4");
            this.lvMailListSystem.Columns.Add("标题");
            this.lvMailListSystem.Columns.Add("内容");
            this.lvMailListSystem.Columns.Add("元宝");
            this.lvMailListSystem.Columns.Add("银币");
            this.lvMailListSystem.Columns.Add("文件");
            this.lvMailListSystem.FullRowSelect = true;
            this.lvMailListSystem.Size = new Size(560, 260);
            this.lvMailListSystem.View = View.Details;
            this.lvRankBanghuiLevel.Name = "lvRankBanghuiLevel";
            this.lvRankBanghuiLevel.Columns.Add("ID");
            this.lvRankBanghuiLevel.Columns.Add("排名");
            this.lvRankBanghuiLevel.Columns.Add("名称");
            this.lvRankBanghuiLevel.Columns.Add("帮主");
            this.lvRankBanghuiLevel.Columns.Add("等级");
            this.lvRankBanghuiLevel.Columns.Add("上限");
            this.lvRankBanghuiLevel.Columns.Add("财富");
            this.lvRankBanghuiLevel.FullRowSelect = true;
            this.lvRankBanghuiLevel.Size = new Size(560, 260);
            this.lvRankBanghuiLevel.View = View.Details;
            this.lvRankBanghuiMoney.Name = "lvRankBanghuiMoney";
            this.lvRankBanghuiMoney.Columns.Add("ID");
            this.lvRankBanghuiMoney.Columns.Add("排名");
            this.lvRankBanghuiMoney.Columns.Add("名称");
            this.lvRankBanghuiMoney.Columns.Add("帮主");
            this.lvRankBanghuiMoney.Columns.Add("等级");
            this.lvRankBanghuiMoney.Columns.Add("上限");
            this.lvRankBanghuiMoney.Columns.Add("财富");
            this.lvRankBanghuiMoney.FullRowSelect = true;
            this.lvRankBanghuiMoney.Size = new Size(560, 260);
            this.lvRankBanghuiMoney.View = View.Details;
            this.lvRankBanghuiNum.Name = "lvRankBanghuiNum";
            this.lvRankBanghuiNum.Columns.Add("ID");
            this.lvRankBanghuiNum.Columns.Add("排名");
            this.lvRankBanghuiNum.Columns.Add("名称");
            this.lvRankBanghuiNum.Columns.Add("帮主");
            this.lvRankBanghuiNum.Columns.Add("等级");
            this.lvRankBanghuiNum.Columns.Add("上限");
            this.lvRankBanghuiNum.Columns.Add("财富");
            this.lvRankBanghuiNum.FullRowSelect = true;
            this.lvRankBanghuiNum.Size = new Size(560, 260);
            this.lvRankBanghuiNum.View = View.Details;
            this.lvRankBangzhanLinan.Name = "lvRankBangzhanLinan";
            this.lvRankBangzhanLinan.Columns.Add("ID");
            this.lvRankBangzhanLinan.Columns.Add("排名");
            this.lvRankBangzhanLinan.Columns.Add("名称");
            this.lvRankBangzhanLinan.Columns.Add("帮主");
            this.lvRankBangzhanLinan.Columns.Add("等级");
            this.lvRankBangzhanLinan.Columns.Add("战绩");
            this.lvRankBangzhanLinan.Columns.Add("数量");
            this.lvRankBangzhanLinan.FullRowSelect = true;
            this.lvRankBangzhanLinan.Size = new Size(560, 260);
            this.lvRankBangzhanLinan.View = View.Details;
            this.lvRankBangzhanLuoyang.Name = "lvRankBangzhanLuoyang";
            this.lvRankBangzhanLuoyang.Columns.Add("ID");
            this.lvRankBangzhanLuoyang.Columns.Add("排名");
            this.lvRankBangzhanLuoyang.Columns.Add("名称");
            this.lvRankBangzhanLuoyang.Columns.Add("帮主");
            this.lvRankBangzhanLuoyang.Columns.Add("等级");
            this.lvRankBangzhanLuoyang.Columns.Add("战绩");
            this.lvRankBangzhanLuoyang.Columns.Add("数量");
            this.lvRankBangzhanLuoyang.FullRowSelect = true;
            this.lvRankBangzhanLuoyang.Size = new Size(560, 260);
            this.lvRankBangzhanLuoyang.View = View.Details;
            this.lvRankBangzhanXiangyang.Name = "lvRankBangzhanXiangyang";
            this.lvRankBangzhanXiangyang.Columns.Add("ID");
            this.lvRankBangzhanXiangyang.Columns.Add("排名");
            this.lvRankBangzhanXiangyang.Columns.Add("名称");
            this.lvRankBangzhanXiangyang.Columns.Add("帮主");
            this.lvRankBangzhanXiangyang.Columns.Add("等级");
            this.lvRankBangzhanXiangyang.Columns.Add("战绩");
            this.lvRankBangzhanXiangyang.Columns.Add("数量");
            this.lvRankBangzhanXiangyang.FullRowSelect = true;
            this.lvRankBangzhanXiangyang.Size = new Size(560, 260);
            this.lvRankBangzhanXiangyang.View = View.Details;
            this.lvRankMizhen.Name = "lvRankMizhen";
            this.lvRankMizhen.Columns.Add("ID");
            this.lvRankMizhen.Columns.Add("排名");
            this.lvRankMizhen.Columns.Add("名称");
            this.lvRankMizhen.Columns.Add("等级");
            this.lvRankMizhen.Columns.Add("帮会");
            this.lvRankMizhen.Columns.Add("战力");
            this.lvRankMizhen.Columns.Add("积分");
            this.lvRankMizhen.FullRowSelect = true;
            this.lvRankMizhen.Size = new Size(560, 260);
            this.lvRankMizhen.View = View.Details;
            this.lvRankPlayerLevel.Name = "lvRankPlayerLevel";
            this.lvRankPlayerLevel.Columns.Add("ID");
            this.lvRankPlayerLevel.Columns.Add("排名");
            this.lvRankPlayerLevel.Columns.Add("名称");
            this.lvRankPlayerLevel.Columns.Add("等级");
            this.lvRankPlayerLevel.Columns.Add("帮会");
            this.lvRankPlayerLevel.Columns.Add("战力");
            this.lvRankPlayerLevel.Columns.Add("神望");
            this.lvRankPlayerLevel.FullRowSelect = true;
            this.lvRankPlayerLevel.Size = new Size(560, 260);
            this.lvRankPlayerLevel.View = View.Details;
            this.lvRankPlayerShenwang.Name = "lvRankPlayerShenwang";
            this.lvRankPlayerShenwang.Columns.Add("ID");
            this.lvRankPlayerShenwang.Columns.Add("排名");
            this.lvRankPlayerShenwang.Columns.Add("名称");
            this.lvRankPlayerShenwang.Columns.Add("等级");
            this.lvRankPlayerShenwang.Columns.Add("帮会");
            this.lvRankPlayerShenwang.Columns.Add("战力");
            this.lvRankPlayerShenwang.Columns.Add("神望");
            this.lvRankPlayerShenwang.FullRowSelect = true;
            this.lvRankPlayerShenwang.Size = new Size(560, 260);
            this.lvRankPlayerShenwang.View = View.Details;
            this.lvRankPlayerTopList.Name = "lvRankPlayerTopList";
            this.lvRankPlayerTopList.Columns.Add("ID");
            this.lvRankPlayerTopList.Columns.Add("排名");
            this.lvRankPlayerTopList.Columns.Add("名称");
            this.lvRankPlayerTopList.Columns.Add("等级");
            this.lvRankPlayerTopList.Columns.Add("帮会");
            this.lvRankPlayerTopList.Columns.Add("战力");
            this.lvRankPlayerTopList.Columns.Add("财富");
            this.lvRankPlayerTopList.FullRowSelect = true;
            this.lvRankPlayerTopList.Size = new Size(560, 260);
            this.lvRankPlayerTopList.View = View.Details;
            this.lvRankPlayerVip.Name = "lvRankPlayerVip";
            this.lvRankPlayerVip.Columns.Add("ID");
            this.lvRankPlayerVip.Columns.Add("排名");
            this.lvRankPlayerVip.Columns.Add("名称");
            this.lvRankPlayerVip.Columns.Add("等级");
            this.lvRankPlayerVip.Columns.Add("帮会");
            this.lvRankPlayerVip.Columns.Add("战力");
            this.lvRankPlayerVip.Columns.Add("VIP");
            this.lvRankPlayerVip.FullRowSelect = true;
            this.lvRankPlayerVip.Size = new Size(560, 260);
            this.lvRankPlayerVip.View = View.Details;
            this.lvRankPlayerXianhua.Name = "lvRankPlayerXianhua";
            this.lvRankPlayerXianhua.Columns.Add("ID");
            this.lvRankPlayerXianhua.Columns.Add("排名");
            this.lvRankPlayerXianhua.Columns.Add("名称");
            this.lvRankPlayerXianhua.Columns.Add("等级");
            this.lvRankPlayerXianhua.Columns.Add("家园等级");
            this.lvRankPlayerXianhua.Columns.Add("女仆品质");
            this.lvRankPlayerXianhua.Columns.Add("鲜花");
            this.lvRankPlayerXianhua.FullRowSelect = true;
            this.lvRankPlayerXianhua.Size = new Size(560, 260);
            this.lvRankPlayerXianhua.View = View.Details;
            this.lvRankPlayerZhanxia.Name = "lvRankPlayerZhanxia";
            this.lvRankPlayerZhanxia.Columns.Add("ID");
            this.lvRankPlayerZhanxia.Columns.Add("排名");
            this.lvRankPlayerZhanxia.Columns.Add("名称");
            this.lvRankPlayerZhanxia.Columns.Add("等级");
            this.lvRankPlayerZhanxia.Columns.Add("帮会");
            this.lvRankPlayerZhanxia.Columns.Add("战力");
            this.lvRankPlayerZhanxia.Columns.Add("列7");
            this.lvRankPlayerZhanxia.FullRowSelect = true;
            this.lvRankPlayerZhanxia.Size = new Size(560, 260);
            this.lvRankPlayerZhanxia.View = View.Details;
            this.lvRankZhanliAll.Name = "lvRankZhanliAll";
            this.lvRankZhanliAll.Columns.Add("ID");
            this.lvRankZhanliAll.Columns.Add("排名");
            this.lvRankZhanliAll.Columns.Add("名称");
            this.lvRankZhanliAll.Columns.Add("等级");
            this.lvRankZhanliAll.Columns.Add("帮会");
            this.lvRankZhanliAll.Columns.Add("战力");
            this.lvRankZhanliAll.Columns.Add("神望");
            this.lvRankZhanliAll.FullRowSelect = true;
            this.lvRankZhanliAll.Size = new Size(560, 260);
            this.lvRankZhanliAll.View = View.Details;
            this.lvRankZhanliBeast.Name = "lvRankZhanliBeast";
            this.lvRankZhanliBeast.Columns.Add("ID");
            this.lvRankZhanliBeast.Columns.Add("排名");
            this.lvRankZhanliBeast.Columns.Add("名称");
            this.lvRankZhanliBeast.Columns.Add("战力");
            this.lvRankZhanliBeast.Columns.Add("等级");
            this.lvRankZhanliBeast.Columns.Add("天狐等级");
            this.lvRankZhanliBeast.Columns.Add("帮主");
            this.lvRankZhanliBeast.FullRowSelect = true;
            this.lvRankZhanliBeast.Size = new Size(560, 260);
            this.lvRankZhanliBeast.View = View.Details;
            this.lvRankZhanliKungfu.Name = "lvRankZhanliKungfu";
            this.lvRankZhanliKungfu.Columns.Add("ID");
            this.lvRankZhanliKungfu.Columns.Add("排名");
            this.lvRankZhanliKungfu.Columns.Add("名称");
            this.lvRankZhanliKungfu.Columns.Add("等级");
            this.lvRankZhanliKungfu.Columns.Add("帮会");
            this.lvRankZhanliKungfu.Columns.Add("战力");
            this.lvRankZhanliKungfu.Columns.Add("总战力");
            this.lvRankZhanliKungfu.FullRowSelect = true;
            this.lvRankZhanliKungfu.Size = new Size(560, 260);
            this.lvRankZhanliKungfu.View = View.Details;
            this.lvRankZhanliXialv.Name = "lvRankZhanliXialv";
            this.lvRankZhanliXialv.Columns.Add("ID");
            this.lvRankZhanliXialv.Columns.Add("排名");
            this.lvRankZhanliXialv.Columns.Add("名称");
            this.lvRankZhanliXialv.Columns.Add("战力");
            this.lvRankZhanliXialv.Columns.Add("资质");
            this.lvRankZhanliXialv.Columns.Add("段位");
            this.lvRankZhanliXialv.Columns.Add("帮主");
            this.lvRankZhanliXialv.FullRowSelect = true;
            this.lvRankZhanliXialv.Size = new Size(560, 260);
            this.lvRankZhanliXialv.View = View.Details;
            this.lvShopObjectList.Name = "lvShopObjectList";
            this.lvShopObjectList.Columns.Add("列1");
            this.lvShopObjectList.Columns.Add("列2");
            this.lvShopObjectList.Columns.Add("列3");
            this.lvShopObjectList.Columns.Add("列4");
            this.lvShopObjectList.FullRowSelect = true;
            this.lvShopObjectList.Size = new Size(560, 260);
            this.lvShopObjectList.View = View.Details;
            this.lvShopRongyu.Name = "lvShopRongyu";
            this.lvShopRongyu.Columns.Add("ID");
            this.lvShopRongyu.Columns.Add("名称");
            this.lvShopRongyu.Columns.Add("数值");
            this.lvShopRongyu.Columns.Add("说明");
            this.lvShopRongyu.FullRowSelect = true;
            this.lvShopRongyu.Size = new Size(560, 260);
            this.lvShopRongyu.View = View.Details;
            this.lvStorageList.Name = "lvStorageList";
            this.lvStorageList.Columns.Add("名称");
            this.lvStorageList.Columns.Add("ID");
            this.lvStorageList.Columns.Add("列3");
            this.lvStorageList.Columns.Add("排名");
            this.lvStorageList.Columns.Add("列5");
            this.lvStorageList.Columns.Add("列6");
            this.lvStorageList.Columns.Add("列7");
            this.lvStorageList.Columns.Add("列8");
            this.lvStorageList.Columns.Add("列9");
            this.lvStorageList.Columns.Add("列10");
            this.lvStorageList.Columns.Add("效果");
            this.lvStorageList.Columns.Add("说明");
            this.lvStorageList.FullRowSelect = true;
            this.lvStorageList.Size = new Size(560, 260);
            this.lvStorageList.View = View.Details;
            this.lvTask.Name = "lvTask";
            this.lvTask.Columns.Add("列1");
            this.lvTask.Columns.Add("列2");
            this.lvTask.Columns.Add("列3");
            this.lvTask.Columns.Add("列4");
            this.lvTask.Columns.Add("目标");
            this.lvTask.Columns.Add("地图");
            this.lvTask.Columns.Add("对象");
            this.lvTask.Columns.Add("奖励");
            this.lvTask.FullRowSelect = true;
            this.lvTask.Size = new Size(560, 260);
            this.lvTask.View = View.Details;
            this.lvTaskDayList.Name = "lvTaskDayList";
            this.lvTaskDayList.Columns.Add("ID");
            this.lvTaskDayList.Columns.Add("名称");
            this.lvTaskDayList.Columns.Add("工作");
            this.lvTaskDayList.Columns.Add("列4");
            this.lvTaskDayList.Columns.Add("列5");
            this.lvTaskDayList.Columns.Add("列6");
            this.lvTaskDayList.Columns.Add("列7");
            this.lvTaskDayList.Columns.Add("列8");
            this.lvTaskDayList.FullRowSelect = true;
            this.lvTaskDayList.Size = new Size(560, 260);
            this.lvTaskDayList.View = View.Details;
            this.lvTopList.Name = "lvTopList";
            this.lvTopList.Columns.Add("ID");
            this.lvTopList.Columns.Add("排名");
            this.lvTopList.Columns.Add("名称");
            this.lvTopList.Columns.Add("等级");
            this.lvTopList.Columns.Add("战力");
            this.lvTopList.Columns.Add("身价");
            this.lvTopList.FullRowSelect = true;
            this.lvTopList.Size = new Size(560, 260);
            this.lvTopList.View = View.Details;
            this.lvWulinShenghuiMengzhuList.Name = "lvWulinShenghuiMengzhuList";
            this.lvWulinShenghuiMengzhuList.Columns.Add("排名");
            this.lvWulinShenghuiMengzhuList.Columns.Add("称号");
            this.lvWulinShenghuiMengzhuList.Columns.Add("名称");
            this.lvWulinShenghuiMengzhuList.Columns.Add("等级");
            this.lvWulinShenghuiMengzhuList.Columns.Add("战力");
            this.lvWulinShenghuiMengzhuList.Columns.Add("加成");
            this.lvWulinShenghuiMengzhuList.Columns.Add("上周神望");
            this.lvWulinShenghuiMengzhuList.Columns.Add("服务器");
            this.lvWulinShenghuiMengzhuList.FullRowSelect = true;
            this.lvWulinShenghuiMengzhuList.Size = new Size(560, 260);
            this.lvWulinShenghuiMengzhuList.View = View.Details;
            this.lvXialvHotelList.Name = "lvXialvHotelList";
            this.lvXialvHotelList.Columns.Add("ID");
            this.lvXialvHotelList.Columns.Add("位置");
            this.lvXialvHotelList.Columns.Add("名称");
            this.lvXialvHotelList.Columns.Add("列4");
            this.lvXialvHotelList.Columns.Add("列5");
            this.lvXialvHotelList.Columns.Add("技能");
            this.lvXialvHotelList.Columns.Add("列7");
            this.lvXialvHotelList.Columns.Add("城市");
            this.lvXialvHotelList.Columns.Add("战力");
            this.lvXialvHotelList.Columns.Add("说明");
            this.lvXialvHotelList.FullRowSelect = true;
            this.lvXialvHotelList.Size = new Size(560, 260);
            this.lvXialvHotelList.View = View.Details;
            this.lvXialvList.Name = "lvXialvList";
            this.lvXialvList.Columns.Add("ID");
            this.lvXialvList.Columns.Add("名称");
            this.lvXialvList.Columns.Add("列3");
            this.lvXialvList.Columns.Add("列4");
            this.lvXialvList.Columns.Add("等级");
            this.lvXialvList.Columns.Add("列6");
            this.lvXialvList.Columns.Add("战力");
            this.lvXialvList.Columns.Add("资质");
            this.lvXialvList.Columns.Add("段位");
            this.lvXialvList.Columns.Add("命中");
            this.lvXialvList.Columns.Add("暴击");
            this.lvXialvList.Columns.Add("速度");
            this.lvXialvList.Columns.Add("闪避");
            this.lvXialvList.Columns.Add("韧性");
            this.lvXialvList.Columns.Add("血量");
            this.lvXialvList.Columns.Add("外功");
            this.lvXialvList.Columns.Add("内功");
            this.lvXialvList.Columns.Add("外防");
            this.lvXialvList.Columns.Add("内防");
            this.lvXialvList.Columns.Add("列20");
            this.lvXialvList.Columns.Add("列21");
            this.lvXialvList.Columns.Add("列22");
            this.lvXialvList.Columns.Add("列23");
            this.lvXialvList.Columns.Add("列24");
            this.lvXialvList.Columns.Add("崩甲");
            this.lvXialvList.Columns.Add("卸劲");
            this.lvXialvList.Columns.Add("反伤");
            this.lvXialvList.Columns.Add("治疗");
            this.lvXialvList.Columns.Add("花园");
            this.lvXialvList.Columns.Add("列30");
            this.lvXialvList.Columns.Add("列31");
            this.lvXialvList.Columns.Add("列32");
            this.lvXialvList.Columns.Add("列33");
            this.lvXialvList.Columns.Add("列34");
            this.lvXialvList.Columns.Add("列35");
            this.lvXialvList.Columns.Add("列36");
            this.lvXialvList.Columns.Add("列37");
            this.lvXialvList.Columns.Add("列38");
            this.lvXialvList.Columns.Add("列39");
            this.lvXialvList.Columns.Add("说明");
            this.lvXialvList.FullRowSelect = true;
            this.lvXialvList.Size = new Size(900, 260);
            this.lvXialvList.View = View.Details;
            this.lvZhanxia.Name = "lvZhanxia";
            this.lvZhanxia.Columns.Add("ID");
            this.lvZhanxia.Columns.Add("方向");
            this.lvZhanxia.Columns.Add("列3");
            this.lvZhanxia.Columns.Add("名称");
            this.lvZhanxia.Columns.Add("列5");
            this.lvZhanxia.Columns.Add("列6");
            this.lvZhanxia.Columns.Add("战力");
            this.lvZhanxia.Columns.Add("说明");
            this.lvZhanxia.Columns.Add("奖励");
            this.lvZhanxia.FullRowSelect = true;
            this.lvZhanxia.Size = new Size(560, 260);
            this.lvZhanxia.View = View.Details;
            this.lvZhanxiaIng.Name = "lvZhanxiaIng";
            this.lvZhanxiaIng.Columns.Add("ID");
            this.lvZhanxiaIng.Columns.Add("名称");
            this.lvZhanxiaIng.Columns.Add("列3");
            this.lvZhanxiaIng.Columns.Add("星级");
            this.lvZhanxiaIng.Columns.Add("等级");
            this.lvZhanxiaIng.Columns.Add("战力");
            this.lvZhanxiaIng.Columns.Add("说明");
            this.lvZhanxiaIng.FullRowSelect = true;
            this.lvZhanxiaIng.Size = new Size(560, 260);
            this.lvZhanxiaIng.View = View.Details;
            this.lvZhanxiaReward.Name = "lvZhanxiaReward";
            this.lvZhanxiaReward.Columns.Add("奖励");
            this.lvZhanxiaReward.FullRowSelect = true;
            this.lvZhanxiaReward.Size = new Size(560, 260);
            this.lvZhanxiaReward.View = View.Details;
            this.lvZhanxiaStatus.Name = "lvZhanxiaStatus";
            this.lvZhanxiaStatus.Columns.Add("ID");
            this.lvZhanxiaStatus.Columns.Add("名称");
            this.lvZhanxiaStatus.Columns.Add("说明");
            this.lvZhanxiaStatus.FullRowSelect = true;
            this.lvZhanxiaStatus.Size = new Size(560, 260);
            this.lvZhanxiaStatus.View = View.Details;
            this.p_webgo.AutoSize = true;
            this.p_webgo.Text = "转到";
            this.p_webrefresh.AutoSize = true;
            this.p_webrefresh.Text = "刷新";
            this.p_webstop.AutoSize = true;
            this.p_webstop.Text = "停止";
            this.panelWB.Name = "panelWB";
            this.plAutoTaskFastSet.Name = "plAutoTaskFastSet";
            this.plAutoTaskFastSetBorder.Name = "plAutoTaskFastSetBorder";
            this.plEscortYunbiaoTime.Name = "plEscortYunbiaoTime";
            this.plEscortYunbiaoTimeForce.Name = "plEscortYunbiaoTimeForce";
            this.plInfo.Name = "plInfo";
            this.rAutoTaskSetGhookOfflineMode1.AutoSize = true;
            this.rAutoTaskSetGhookOfflineMode1.Text = "挂机离线模式1";
            this.rAutoTaskSetGhookOfflineMode2.AutoSize = true;
            this.rAutoTaskSetGhookOfflineMode2.Text = "挂机离线模式2";
            this.rAutoTaskSetXialvDuanweiMode1.AutoSize = true;
            this.rAutoTaskSetXialvDuanweiMode1.Text = "侠侣段位模式1";
            this.rAutoTaskSetXialvDuanweiMode2.AutoSize = true;
            this.rAutoTaskSetXialvDuanweiMode2.Text = "侠侣段位模式2";
            this.rAutoTaskSetXialvDuanweiMode3.AutoSize = true;
            this.rAutoTaskSetXialvDuanweiMode3.Text = "侠侣段位模式3";
            this.rAutoTaskSetXialvDuanweiMode4.AutoSize = true;
            this.rAutoTaskSetXialvDuanweiMode4.Text = "侠侣段位模式4";
            this.rAutoTaskSetXialvZhaomuMode1.AutoSize = true;
            this.rAutoTaskSetXialvZhaomuMode1.Text = "侠侣招募模式1";
            this.rAutoTaskSetXialvZhaomuMode2.AutoSize = true;
            this.rAutoTaskSetXialvZhaomuMode2.Text = "侠侣招募模式2";
            this.rAutoTaskSetZhanxiaMode1.AutoSize = true;
            this.rAutoTaskSetZhanxiaMode1.Text = "战侠模式1";
            this.rAutoTaskSetZhanxiaMode2.AutoSize = true;
            this.rAutoTaskSetZhanxiaMode2.Text = "战侠模式2";
            this.rXialvDuanweiMode1.AutoSize = true;
            this.rXialvDuanweiMode1.Text = "侠侣段位模式1";
            this.rXialvDuanweiMode2.AutoSize = true;
            this.rXialvDuanweiMode2.Text = "侠侣段位模式2";
            this.rXialvDuanweiMode3.AutoSize = true;
            this.rXialvDuanweiMode3.Text = "侠侣段位模式3";
            this.rXialvDuanweiMode4.AutoSize = true;
            this.rXialvDuanweiMode4.Text = "侠侣段位模式4";
            this.rbAutoTaskFastSetGetType1.AutoSize = true;
            this.rbAutoTaskFastSetGetType1.Text = "获取类型1";
            this.rbAutoTaskFastSetGetType2.AutoSize = true;
            this.rbAutoTaskFastSetGetType2.Text = "获取类型2";
            this.rbAutoTaskFastSetGetType3.AutoSize = true;
            this.rbAutoTaskFastSetGetType3.Text = "获取类型3";
            this.rbAutoTaskFastSetGetType4.AutoSize = true;
            this.rbAutoTaskFastSetGetType4.Text = "获取类型4";
            this.rbAutoTaskFastSetGetType5.AutoSize = true;
            this.rbAutoTaskFastSetGetType5.Text = "获取类型5";
            this.rbAutoTaskFastSetPlayerType1.AutoSize = true;
            this.rbAutoTaskFastSetPlayerType1.Text = "玩家类型1";
            this.rbAutoTaskFastSetPlayerType2.AutoSize = true;
            this.rbAutoTaskFastSetPlayerType2.Text = "玩家类型2";
            this.rbAutoTaskFastSetPlayerType3.AutoSize = true;
            this.rbAutoTaskFastSetPlayerType3.Text = "玩家类型3";
            this.rbAutoTaskFastSetRunTime1.AutoSize = true;
            this.rbAutoTaskFastSetRunTime1.Text = "运行时间1";
            this.rbAutoTaskFastSetRunTime2.AutoSize = true;
            this.rbAutoTaskFastSetRunTime2.Text = "运行时间2";
            this.rbAutoTaskFastSetRunTime3.AutoSize = true;
            this.rbAutoTaskFastSetRunTime3.Text = "运行时间3";
            this.rbAutoTaskSetFBList.AutoSize = true;
            this.rbAutoTaskSetFBList.Text = "副本列表";
            this.rbAutoTaskSetFBList2.AutoSize = true;
            this.rbAutoTaskSetFBList2.Text = "副本列表2";
            this.rbAutoTaskSetHunshiBaoAction1.AutoSize = true;
            this.rbAutoTaskSetHunshiBaoAction1.Text = "魂石宝行动1";
            this.rbAutoTaskSetHunshiBaoAction2.AutoSize = true;
            this.rbAutoTaskSetHunshiBaoAction2.Text = "魂石宝行动2";
            this.rbAutoTaskSetKungfuUpType1.AutoSize = true;
            this.rbAutoTaskSetKungfuUpType1.Text = "武学升级类型1";
            this.rbAutoTaskSetKungfuUpType2.AutoSize = true;
            this.rbAutoTaskSetKungfuUpType2.Text = "武学升级类型2";
            this.rbAutoTaskSetTianguanType1.AutoSize = true;
            this.rbAutoTaskSetTianguanType1.Text = "天关类型1";
            this.rbAutoTaskSetTianguanType2.AutoSize = true;
            this.rbAutoTaskSetTianguanType2.Text = "天关类型2";
            this.tAutoTaskLog.Multiline = true;
            this.tAutoTaskLog.ScrollBars = ScrollBars.Vertical;
            this.tAutoTaskLog.Size = new Size(560, 160);
            this.tAutoTaskSetBagFenjieLv1.Maximum = new decimal(999999999);
            this.tAutoTaskSetBagFenjieLv2.Maximum = new decimal(999999999);
            this.tAutoTaskSetBagFenjieLv3.Maximum = new decimal(999999999);
            this.tAutoTaskSetBagFenjieLv4.Maximum = new decimal(999999999);
            this.tAutoTaskSetBagSellItemNameList.Multiline = true;
            this.tAutoTaskSetBagSellItemNameList.ScrollBars = ScrollBars.Vertical;
            this.tAutoTaskSetBagSellItemNameList.Size = new Size(300, 160);
            this.tAutoTaskSetBagTime.Maximum = new decimal(999999999);
            this.tAutoTaskSetBagToStorageItemNameList.Multiline = true;
            this.tAutoTaskSetBagToStorageItemNameList.ScrollBars = ScrollBars.Vertical;
            this.tAutoTaskSetBagToStorageItemNameList.Size = new Size(300, 160);
            this.tAutoTaskSetBagUseItemNameList.Multiline = true;
            this.tAutoTaskSetBagUseItemNameList.ScrollBars = ScrollBars.Vertical;
            this.tAutoTaskSetBagUseItemNameList.Size = new Size(300, 160);
            this.tAutoTaskSetBedCheckTime.Maximum = new decimal(999999999);
            this.tAutoTaskSetBedWaitTimeExitRoom.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoHaveHubiaorenLevel.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoPlayerLevel.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoPlayerShengwang.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoPlayerSilver.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoPlayerZhanli.Maximum = new decimal(999999999);
            this.tAutoTaskSetEscortJiebiaoWhiteList.Multiline = true;
            this.tAutoTaskSetEscortJiebiaoWhiteList.ScrollBars = ScrollBars.Vertical;
            this.tAutoTaskSetEscortJiebiaoWhiteList.Size = new Size(300, 160);
            this.tAutoTaskSetFishDiaoyidiaoNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetGhookOfflineRoomMaster_RoomLasttime.Maximum = new decimal(999999999);
            this.tAutoTaskSetGhookOfflineRoomMaster_RoomPwd.Width = 160;
            this.tAutoTaskSetGhookOfflineRoom_Id.Width = 160;
            this.tAutoTaskSetGhookOfflineRoom_Name.Width = 160;
            this.tAutoTaskSetGhookOfflineRoom_Pwd.Width = 160;
            this.tAutoTaskSetHuayuanPuyiGoldNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetJiepuEnemyLevel.Maximum = new decimal(999999999);
            this.tAutoTaskSetJiepuEnemyZhanli.Maximum = new decimal(999999999);
            this.tAutoTaskSetJiepuGoldNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetShopJhqyDaoxinNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetShopJhqyGanwuNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetXialvDuanweiMoreNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetXialvZhaomuMoreNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetZhanxiaGoldNum.Maximum = new decimal(999999999);
            this.tAutoTaskSetZhanxiaKillNum.Maximum = new decimal(999999999);
            this.tBagLog.Multiline = true;
            this.tBagLog.ScrollBars = ScrollBars.Vertical;
            this.tBagLog.Size = new Size(560, 160);
            this.tBangHuiInfoDesc.Multiline = true;
            this.tBangHuiInfoDesc.ScrollBars = ScrollBars.Vertical;
            this.tBangHuiInfoDesc.Size = new Size(300, 160);
            this.tBangHuiJubaopenDuobaoLog.Multiline = true;
            this.tBangHuiJubaopenDuobaoLog.ScrollBars = ScrollBars.Vertical;
            this.tBangHuiJubaopenDuobaoLog.Size = new Size(560, 160);
            this.tBangHuiLog.Multiline = true;
            this.tBangHuiLog.ScrollBars = ScrollBars.Vertical;
            this.tBangHuiLog.Size = new Size(560, 160);
            this.tBanghuiBossKillLog_All.Multiline = true;
            this.tBanghuiBossKillLog_All.ScrollBars = ScrollBars.Vertical;
            this.tBanghuiBossKillLog_All.Size = new Size(560, 160);
            this.tBanghuiBossKillLog_Player.Multiline = true;
            this.tBanghuiBossKillLog_Player.ScrollBars = ScrollBars.Vertical;
            this.tBanghuiBossKillLog_Player.Size = new Size(560, 160);
            this.tBedLog.Multiline = true;
            this.tBedLog.ScrollBars = ScrollBars.Vertical;
            this.tBedLog.Size = new Size(560, 160);
            this.tBedLog_All.Multiline = true;
            this.tBedLog_All.ScrollBars = ScrollBars.Vertical;
            this.tBedLog_All.Size = new Size(560, 160);
            this.tBedRoomid.Width = 160;
            this.tChatList.Multiline = true;
            this.tChatList.ScrollBars = ScrollBars.Vertical;
            this.tChatList.Size = new Size(300, 160);
            this.tDayLog.Multiline = true;
            this.tDayLog.ScrollBars = ScrollBars.Vertical;
            this.tDayLog.Size = new Size(560, 160);
            this.tDebugLog.Multiline = true;
            this.tDebugLog.ScrollBars = ScrollBars.Vertical;
            this.tDebugLog.Size = new Size(560, 160);
            this.tDebugMapId.Width = 160;
            this.tDebugPlayer_Command_Url1.Width = 160;
            this.tDebugPlayer_Command_Url2.Width = 160;
            this.tDebugPlayer_Content.Multiline = true;
            this.tDebugPlayer_Content.ScrollBars = ScrollBars.Vertical;
            this.tDebugPlayer_Content.Size = new Size(300, 160);
            this.tDebugPlayer_GetData_Sid.Width = 160;
            this.tDebugPlayer_GetData_Uid.Width = 160;
            this.tDebugPlayer_Log.Multiline = true;
            this.tDebugPlayer_Log.ScrollBars = ScrollBars.Vertical;
            this.tDebugPlayer_Log.Size = new Size(560, 160);
            this.tDebugPlayer_Set_Bagactiontime.Maximum = new decimal(999999999);
            this.tDebugPlayer_Set_Bagbuyitemname.Width = 160;
            this.tDebugPlayer_Set_Bagbuyitemnum.Maximum = new decimal(999999999);
            this.tDebugPlayer_Source_ReUrl.Width = 160;
            this.tDebugPlayer_Url.Width = 160;
            this.tDebugSid.Width = 160;
            this.tDebugUid.Width = 160;
            this.tDebug_Cookies_Url.Width = 160;
            this.tDebug_Cookies_Value.Width = 160;
            this.tDebug_FxSelectFile.Width = 160;
            this.tDebug_GetSource_Content.Multiline = true;
            this.tDebug_GetSource_Content.ScrollBars = ScrollBars.Vertical;
            this.tDebug_GetSource_Content.Size = new Size(300, 160);
            this.tDebug_GetSource_Url.Width = 160;
            this.tDebug_SelectAddLogTxt.Multiline = true;
            this.tDebug_SelectAddLogTxt.ScrollBars = ScrollBars.Vertical;
            this.tDebug_SelectAddLogTxt.Size = new Size(560, 160);
            this.tDebug_Socket_ChatIp.Width = 160;
            this.tDebug_Socket_ChatPort.Width = 160;
            this.tDebug_Socket_ChatTxt.Width = 160;
            this.tDebug_token_sid.Width = 160;
            this.tDebug_token_str1.Width = 160;
            this.tDebug_token_time.Width = 160;
            this.tDebug_token_txt.Width = 160;
            this.tEscortLog.Multiline = true;
            this.tEscortLog.ScrollBars = ScrollBars.Vertical;
            this.tEscortLog.Size = new Size(560, 160);
            this.tFBLog.Multiline = true;
            this.tFBLog.ScrollBars = ScrollBars.Vertical;
            this.tFBLog.Size = new Size(560, 160);
            this.tGhookLog.Multiline = true;
            this.tGhookLog.ScrollBars = ScrollBars.Vertical;
            this.tGhookLog.Size = new Size(560, 160);
            this.tGhookOfflineEnterRoomId.Width = 160;
            this.tGhookOfflineEnterRoomName.Width = 160;
            this.tGhookOfflineEnterRoomPwd.Width = 160;
            this.tGhookOfflineRoomPwd.Width = 160;
            this.tHouseLog.Multiline = true;
            this.tHouseLog.ScrollBars = ScrollBars.Vertical;
            this.tHouseLog.Size = new Size(560, 160);
            this.tHuayuanLog.Multiline = true;
            this.tHuayuanLog.ScrollBars = ScrollBars.Vertical;
            this.tHuayuanLog.Size = new Size(560, 160);
            this.tHunshiLog.Multiline = true;
            this.tHunshiLog.ScrollBars = ScrollBars.Vertical;
            this.tHunshiLog.Size = new Size(560, 160);
            this.tKillBeastLog.Multiline = true;
            this.tKillBeastLog.ScrollBars = ScrollBars.Vertical;
            this.tKillBeastLog.Size = new Size(560, 160);
            this.tKungfuLog.Multiline = true;
            this.tKungfuLog.ScrollBars = ScrollBars.Vertical;
            this.tKungfuLog.Size = new Size(560, 160);
            this.tMailSendBatContent.Multiline = true;
            this.tMailSendBatContent.ScrollBars = ScrollBars.Vertical;
            this.tMailSendBatContent.Size = new Size(300, 160);
            this.tMailSendBatTitle.Width = 160;
            this.tMailSendBatToName.Width = 160;
            this.tMailSendContent.Multiline = true;
            this.tMailSendContent.ScrollBars = ScrollBars.Vertical;
            this.tMailSendContent.Size = new Size(300, 160);
            this.tMailSendTitle.Width = 160;
            this.tMailSendToName.Width = 160;
            this.tMainShow.Multiline = true;
            this.tMainShow.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.tMainShow.Size = new Size(300, 160);
            this.tTianguanLog_All.Multiline = true;
            this.tTianguanLog_All.ScrollBars = ScrollBars.Vertical;
            this.tTianguanLog_All.Size = new Size(560, 160);
            this.tTianguanLog_Player.Multiline = true;
            this.tTianguanLog_Player.ScrollBars = ScrollBars.Vertical;
            this.tTianguanLog_Player.Size = new Size(560, 160);
            this.tTopListLog.Multiline = true;
            this.tTopListLog.ScrollBars = ScrollBars.Vertical;
            this.tTopListLog.Size = new Size(560, 160);
            this.tXialvLog.Multiline = true;
            this.tXialvLog.ScrollBars = ScrollBars.Vertical;
            this.tXialvLog.Size = new Size(560, 160);
            this.tZhanxiaLog.Multiline = true;
            this.tZhanxiaLog.ScrollBars = ScrollBars.Vertical;
            this.tZhanxiaLog.Size = new Size(560, 160);
            this.textBox2.Width = 160;
            this.textBox3.Width = 160;
            this.textBox4.Width = 160;
            // events
            this.CBGameServerList.SelectedIndexChanged += new EventHandler(this.CBGameServerList_SelectedIndexChanged);
            this.Deactivate += new EventHandler(this.FormMain_Deactivate);
            this.FormClosed += new FormClosedEventHandler(this.FormMain_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new EventHandler(this.FormMain_Load);
            this.Resize += new EventHandler(this.FormMain_Resize);
            this.Shown += new EventHandler(this.FormMain_Shown);
            this.PC.Selected += new TabControlEventHandler(this.PC_Selected);
            this.PC.SelectedIndexChanged += new EventHandler(this.PC_SelectedIndexChanged);
            this.ToolStripMenuItem_HouseAddJiebiaoWhiteList.Click += new EventHandler(this.ToolStripMenuItem_HouseAddJiebiaoWhiteList_Click);
            this.ToolStripMenuItem_HouseCopyName.Click += new EventHandler(this.ToolStripMenuItem_HouseCopyName_Click);
            this.ToolStripMenuItem_HouseFishFeed.Click += new EventHandler(this.ToolStripMenuItem_HouseFishFeed_Click);
            this.ToolStripMenuItem_HouseJidao.Click += new EventHandler(this.ToolStripMenuItem_HouseJidao_Click);
            this.ToolStripMenuItem_HouseJiepuWork.Click += new EventHandler(this.ToolStripMenuItem_HouseJiepuWork_Click);
            this.ToolStripMenuItem_HouseJiepuZhuapu2.Click += new EventHandler(this.ToolStripMenuItem_HouseJiepuZhuapu2_Click);
            this.ToolStripMenuItem_HouseJiepuZhuapu.Click += new EventHandler(this.ToolStripMenuItem_HouseJiepuZhuapu_Click);
            this.ToolStripMenuItem_HouseMailSend.Click += new EventHandler(this.ToolStripMenuItem_HouseMailSend_Click);
            this.ToolStripMenuItem_HouseXianhua.Click += new EventHandler(this.ToolStripMenuItem_HouseXianhua_Click);
            this.ToolStripMenuItem_TreeDrop.Click += new EventHandler(this.ToolStripMenuItem_TreeDrop_Click);
            this.ToolStripMenuItem_TreeGet.Click += new EventHandler(this.ToolStripMenuItem_TreeGet_Click);
            this.Weburl.KeyPress += new KeyPressEventHandler(this.Weburl_KeyPress);
            this.btnAutoTaskFastSetCancel.Click += new EventHandler(this.btnAutoTaskFastSetCancel_Click);
            this.btnAutoTaskFastSetStart.Click += new EventHandler(this.btnAutoTaskFastSetStart_Click);
            this.btnAutoTaskFastSet.Click += new EventHandler(this.btnAutoTaskFastSet_Click);
            this.btnAutoTaskSetBagGo.Click += new EventHandler(this.btnAutoTaskSetBagGo_Click);
            this.btnAutoTaskSetCityIdGo.Click += new EventHandler(this.btnAutoTaskSetCityIdGo_Click);
            this.btnAutoTaskSetGhookOfflineRoom_Add.Click += new EventHandler(this.btnAutoTaskSetGhookOfflineRoom_Add_Click);
            this.btnAutoTaskSetLoadToFile.Click += new EventHandler(this.btnAutoTaskSetLoadToFile_Click);
            this.btnAutoTaskSetLoad.Click += new EventHandler(this.btnAutoTaskSetLoad_Click);
            this.btnAutoTaskStart.Click += new EventHandler(this.btnAutoTaskStart_Click);
            this.btnAutoTaskStop.Click += new EventHandler(this.btnAutoTaskStop_Click);
            this.btnBangHuiGanwuchiReward.Click += new EventHandler(this.btnBangHuiGanwuchiReward_Click);
            this.btnBangHuiJubaopenDuobao.Click += new EventHandler(this.btnBangHuiJubaopenDuobao_Click);
            this.btnBangHuiJubaopenReward.Click += new EventHandler(this.btnBangHuiJubaopenReward_Click);
            this.btnBangHuiTaskScoreReward.Click += new EventHandler(this.btnBangHuiTaskScoreReward_Click);
            this.btnBangHuiZhuxiangtaiShangxiang.Click += new EventHandler(this.btnBangHuiZhuxiangtaiShangxiang_Click);
            this.btnBedEnterRoomid.Click += new EventHandler(this.btnBedEnterRoomid_Click);
            this.btnBedExit.Click += new EventHandler(this.btnBedExit_Click);
            this.btnBedJoin.Click += new EventHandler(this.btnBedJoin_Click);
            this.btnBedReward.Click += new EventHandler(this.btnBedReward_Click);
            this.btnBed.Click += new EventHandler(this.btnBed_Click);
            this.btnChatSend.Click += new EventHandler(this.btnChatSend_Click);
            this.btnCloseWeb.Click += new EventHandler(this.btnCloseWeb_Click);
            this.btnDebugAddLog.Click += new EventHandler(this.btnDebugAddLog_Click);
            this.btnDebugClearMemory.Click += new EventHandler(this.btnDebugClearMemory_Click);
            this.btnDebugMapId.Click += new EventHandler(this.btnDebugMapId_Click);
            this.btnDebugPlayer_Apply.Click += new EventHandler(this.btnDebugPlayer_Apply_Click);
            this.btnDebugPlayer_Command_Go.Click += new EventHandler(this.btnDebugPlayer_Command_Go_Click);
            this.btnDebugPlayer_Command_Send.Click += new EventHandler(this.btnDebugPlayer_Command_Send_Click);
            this.btnDebugPlayer_GetData_CreateUrl.Click += new EventHandler(this.btnDebugPlayer_GetData_CreateUrl_Click);
            this.btnDebugPlayer_GetData_Uid.Click += new EventHandler(this.btnDebugPlayer_GetData_Uid_Click);
            this.btnDebugPlayer_GetUrlDefault.Click += new EventHandler(this.btnDebugPlayer_GetUrlDefault_Click);
            this.btnDebugPlayer_GetUrlHexOnly.Click += new EventHandler(this.btnDebugPlayer_GetUrlHexOnly_Click);
            this.btnDebugPlayer_GetUrlHexToFile.Click += new EventHandler(this.btnDebugPlayer_GetUrlHexToFile_Click);
            this.btnDebugPlayer_GetUrlHex.Click += new EventHandler(this.btnDebugPlayer_GetUrlHex_Click);
            this.btnDebugPlayer_GetUrlUtf8.Click += new EventHandler(this.btnDebugPlayer_GetUrlUtf8_Click);
            this.btnDebugPlayer_SourceCopy.Click += new EventHandler(this.btnDebugPlayer_SourceCopy_Click);
            this.btnDebugPlayer_SourceGet.Click += new EventHandler(this.btnDebugPlayer_SourceGet_Click);
            this.btnDebugSaveFile.Click += new EventHandler(this.btnDebugSaveFile_Click);
            this.btnDebug_Cookies_Get.Click += new EventHandler(this.btnDebug_Cookies_Get_Click);
            this.btnDebug_Cookies_Set.Click += new EventHandler(this.btnDebug_Cookies_Set_Click);
            this.btnDebug_FxFile.Click += new EventHandler(this.btnDebug_FxFile_Click);
            this.btnDebug_FxFile_Common.Click += new EventHandler(this.btnDebug_FxFile_Common_Click);
            this.btnDebug_FxFile_DicSel.Click += new EventHandler(this.btnDebug_FxFile_DicSel_Click);
            this.btnDebug_FxFile_Dic.Click += new EventHandler(this.btnDebug_FxFile_Dic_Click);
            this.btnDebug_FxFile_SelectFile.Click += new EventHandler(this.btnDebug_FxFile_SelectFile_Click);
            this.btnDebug_GetSource.Click += new EventHandler(this.btnDebug_GetSource_Click);
            this.btnDebug_GetSource_Def.Click += new EventHandler(this.btnDebug_GetSource_Def_Click);
            this.btnDebug_GetSource_GameWeb.Click += new EventHandler(this.btnDebug_GetSource_GameWeb_Click);
            this.btnDebug_GetSource_Hex.Click += new EventHandler(this.btnDebug_GetSource_Hex_Click);
            this.btnDebug_GetSource_Utf8.Click += new EventHandler(this.btnDebug_GetSource_Utf8_Click);
            this.btnDebug_GetUid.Click += new EventHandler(this.btnDebug_GetUid_Click);
            this.btnDebug_HexToFile.Click += new EventHandler(this.btnDebug_HexToFile_Click);
            this.btnDebug_Log_Clear.Click += new EventHandler(this.btnDebug_Log_Clear_Click);
            this.btnDebug_ReLoginGame.Click += new EventHandler(this.btnDebug_ReLoginGame_Click);
            this.btnDebug_Socket_Domaintoip.Click += new EventHandler(this.btnDebug_Socket_Domaintoip_Click);
            this.btnDebug_Socket_GetChatIp.Click += new EventHandler(this.btnDebug_Socket_GetChatIp_Click);
            this.btnDebug_Socket_Login.Click += new EventHandler(this.btnDebug_Socket_Login_Click);
            this.btnDebug_Socket_Send.Click += new EventHandler(this.btnDebug_Socket_Send_Click);
            this.btnDebug_Socket_start.Click += new EventHandler(this.btnDebug_Socket_start_Click);
            this.btnDebug_Socket_stop.Click += new EventHandler(this.btnDebug_Socket_stop_Click);
            this.btnDebug_token_Logintoken.Click += new EventHandler(this.btnDebug_token_Logintoken_Click);
            this.btnDebug_token_getsid.Click += new EventHandler(this.btnDebug_token_getsid_Click);
            this.btnDebug_token_rantoken.Click += new EventHandler(this.btnDebug_token_rantoken_Click);
            this.btnDebug_token_token.Click += new EventHandler(this.btnDebug_token_token_Click);
            this.btnDebug_vip_checkvip.Click += new EventHandler(this.btnDebug_vip_checkvip_Click);
            this.btnEscortHubiaoReqeustOK.Click += new EventHandler(this.btnEscortHubiaoReqeustOK_Click);
            this.btnEscortHubiaoReqeustSend.Click += new EventHandler(this.btnEscortHubiaoReqeustSend_Click);
            this.btnEscortLevelRefresh.Click += new EventHandler(this.btnEscortLevelRefresh_Click);
            this.btnEscortYunbiaoJiasu.Click += new EventHandler(this.btnEscortYunbiaoJiasu_Click);
            this.btnEscortYunbiaoReward.Click += new EventHandler(this.btnEscortYunbiaoReward_Click);
            this.btnEscortYunbiaoStart.Click += new EventHandler(this.btnEscortYunbiaoStart_Click);
            this.btnFBOver.Click += new EventHandler(this.btnFBOver_Click);
            this.btnFBRefreshFBing.Click += new EventHandler(this.btnFBRefreshFBing_Click);
            this.btnFBReward.Click += new EventHandler(this.btnFBReward_Click);
            this.btnFriendDongtaiZhuheBat.Click += new EventHandler(this.btnFriendDongtaiZhuheBat_Click);
            this.btnFriendHaoyouzhuheReward.Click += new EventHandler(this.btnFriendHaoyouzhuheReward_Click);
            this.btnFudaiReward.Click += new EventHandler(this.btnFudaiReward_Click);
            this.btnGameServerListRepair.Click += new EventHandler(this.btnGameServerListRepair_Click);
            this.btnGetBag.Click += new EventHandler(this.btnGetBag_Click);
            this.btnGetBangHui.Click += new EventHandler(this.btnGetBangHui_Click);
            this.btnGetBaseInfo.Click += new EventHandler(this.btnGetBaseInfo_Click);
            this.btnGetDay.Click += new EventHandler(this.btnGetDay_Click);
            this.btnGetEscort.Click += new EventHandler(this.btnGetEscort_Click);
            this.btnGetFB.Click += new EventHandler(this.btnGetFB_Click);
            this.btnGetGhook.Click += new EventHandler(this.btnGetGhook_Click);
            this.btnGetHouseInfo.Click += new EventHandler(this.btnGetHouseInfo_Click);
            this.btnGetHuayuan.Click += new EventHandler(this.btnGetHuayuan_Click);
            this.btnGetHunshi.Click += new EventHandler(this.btnGetHunshi_Click);
            this.btnGetKillBeast.Click += new EventHandler(this.btnGetKillBeast_Click);
            this.btnGetKungfu.Click += new EventHandler(this.btnGetKungfu_Click);
            this.btnGetMailListPlayer.Click += new EventHandler(this.btnGetMailListPlayer_Click);
            this.btnGetMailListSystem.Click += new EventHandler(this.btnGetMailListSystem_Click);
            this.btnGetRankBanghuiLevel.Click += new EventHandler(this.btnGetRankBanghuiLevel_Click);
            this.btnGetRankBanghuiMoney.Click += new EventHandler(this.btnGetRankBanghuiMoney_Click);
            this.btnGetRankBanghuiNum.Click += new EventHandler(this.btnGetRankBanghuiNum_Click);
            this.btnGetRankBangzhan.Click += new EventHandler(this.btnGetRankBangzhan_Click);
            this.btnGetRankMizhen.Click += new EventHandler(this.btnGetRankMizhen_Click);
            this.btnGetRankPlayerLevel.Click += new EventHandler(this.btnGetRankPlayerLevel_Click);
            this.btnGetRankPlayerShenwang.Click += new EventHandler(this.btnGetRankPlayerShenwang_Click);
            this.btnGetRankPlayerTopList.Click += new EventHandler(this.btnGetRankPlayerTopList_Click);
            this.btnGetRankPlayerVip.Click += new EventHandler(this.btnGetRankPlayerVip_Click);
            this.btnGetRankPlayerXianhua.Click += new EventHandler(this.btnGetRankPlayerXianhua_Click);
            this.btnGetRankPlayerZhanxia.Click += new EventHandler(this.btnGetRankPlayerZhanxia_Click);
            this.btnGetRankZhanliAll.Click += new EventHandler(this.btnGetRankZhanliAll_Click);
            this.btnGetRankZhanliBeast.Click += new EventHandler(this.btnGetRankZhanliBeast_Click);
            this.btnGetRankZhanliKungfu.Click += new EventHandler(this.btnGetRankZhanliKungfu_Click);
            this.btnGetRankZhanliXialv.Click += new EventHandler(this.btnGetRankZhanliXialv_Click);
            this.btnGetTask.Click += new EventHandler(this.btnGetTask_Click);
            this.btnGetTopList.Click += new EventHandler(this.btnGetTopList_Click);
            this.btnGetXialv.Click += new EventHandler(this.btnGetXialv_Click);
            this.btnGetZhanxia.Click += new EventHandler(this.btnGetZhanxia_Click);
            this.btnGhookOfflineRoomCreate.Click += new EventHandler(this.btnGhookOfflineRoomCreate_Click);
            this.btnGhookOfflineRoomEnter.Click += new EventHandler(this.btnGhookOfflineRoomEnter_Click);
            this.btnGhookOfflineRoomJoin.Click += new EventHandler(this.btnGhookOfflineRoomJoin_Click);
            this.btnGhookOfflineStart.Click += new EventHandler(this.btnGhookOfflineStart_Click);
            this.btnGhookOfflineStop.Click += new EventHandler(this.btnGhookOfflineStop_Click);
            this.btnGhookOnlineStart.Click += new EventHandler(this.btnGhookOnlineStart_Click);
            this.btnGhookOnlineStop.Click += new EventHandler(this.btnGhookOnlineStop_Click);
            this.btnHouseAnmo.Click += new EventHandler(this.btnHouseAnmo_Click);
            this.btnHouseCaidie.Click += new EventHandler(this.btnHouseCaidie_Click);
            this.btnHouseDaozeiJiangli.Click += new EventHandler(this.btnHouseDaozeiJiangli_Click);
            this.btnHouseDaozei.Click += new EventHandler(this.btnHouseDaozei_Click);
            this.btnHouseFishFeedReward.Click += new EventHandler(this.btnHouseFishFeedReward_Click);
            this.btnHouseFishFeed.Click += new EventHandler(this.btnHouseFishFeed_Click);
            this.btnHouseFishFishing.Click += new EventHandler(this.btnHouseFishFishing_Click);
            this.btnHouseFriendBatAddFriend.Click += new EventHandler(this.btnHouseFriendBatAddFriend_Click);
            this.btnHouseFriendBatFeed.Click += new EventHandler(this.btnHouseFriendBatFeed_Click);
            this.btnHouseFriendBatJidao.Click += new EventHandler(this.btnHouseFriendBatJidao_Click);
            this.btnHouseFriendBatXianhua.Click += new EventHandler(this.btnHouseFriendBatXianhua_Click);
            this.btnHouseXianhua.Click += new EventHandler(this.btnHouseXianhua_Click);
            this.btnHouseYanyiJiangli.Click += new EventHandler(this.btnHouseYanyiJiangli_Click);
            this.btnHouseYanyi.Click += new EventHandler(this.btnHouseYanyi_Click);
            this.btnHuayuanPuyiHuanpai.Click += new EventHandler(this.btnHuayuanPuyiHuanpai_Click);
            this.btnHuayuanPuyiReward.Click += new EventHandler(this.btnHuayuanPuyiReward_Click);
            this.btnHuayuanPuyiStart.Click += new EventHandler(this.btnHuayuanPuyiStart_Click);
            this.btnHuayuanZuoqiBaseQi.Click += new EventHandler(this.btnHuayuanZuoqiBaseQi_Click);
            this.btnHuayuanZuoqiFuwenUpdate.Click += new EventHandler(this.btnHuayuanZuoqiFuwenUpdate_Click);
            this.btnHuayuanZuoqiJiaohuCaixiang.Click += new EventHandler(this.btnHuayuanZuoqiJiaohuCaixiang_Click);
            this.btnHuayuanZuoqiLevelWeiyang.Click += new EventHandler(this.btnHuayuanZuoqiLevelWeiyang_Click);
            this.btnHunshiBao1TunbingAll.Click += new EventHandler(this.btnHunshiBao1TunbingAll_Click);
            this.btnHunshiBao2TunbingAll.Click += new EventHandler(this.btnHunshiBao2TunbingAll_Click);
            this.btnHunshiPuhunGet.Click += new EventHandler(this.btnHunshiPuhunGet_Click);
            this.btnHunshiPuhunStart.Click += new EventHandler(this.btnHunshiPuhunStart_Click);
            this.btnHuoyaoRewardDay.Click += new EventHandler(this.btnHuoyaoRewardDay_Click);
            this.btnHuoyaoRewardUp.Click += new EventHandler(this.btnHuoyaoRewardUp_Click);
            this.btnKillBeastPeiFangRefresh.Click += new EventHandler(this.btnKillBeastPeiFangRefresh_Click);
            this.btnKillBeastShuiPianHeChen.Click += new EventHandler(this.btnKillBeastShuiPianHeChen_Click);
            this.btnKuafuZhengbaCanbai.Click += new EventHandler(this.btnKuafuZhengbaCanbai_Click);
            this.btnLixianReward.Click += new EventHandler(this.btnLixianReward_Click);
            this.btnLoginRewardAction.Click += new EventHandler(this.btnLoginRewardAction_Click);
            this.btnLoginRewardSign.Click += new EventHandler(this.btnLoginRewardSign_Click);
            this.btnLoginSoft.Click += new EventHandler(this.btnLoginSoft_Click);
            this.btnTianguanGo5.Click += new EventHandler(this.btnTianguanGo5_Click);
            this.btnTianguanGo6.Click += new EventHandler(this.btnTianguanGo6_Click);
            this.btnTianguanGo7.Click += new EventHandler(this.btnTianguanGo7_Click);
            this.btnTianguanGo8.Click += new EventHandler(this.btnTianguanGo8_Click);
            this.btnTianguanGo9.Click += new EventHandler(this.btnTianguanGo9_Click);
            this.btnTianguanGoBat.Click += new EventHandler(this.btnTianguanGoBat_Click);
            this.btnTianguanNext.Click += new EventHandler(this.btnTianguanNext_Click);
            this.btnTianguanOpen.Click += new EventHandler(this.btnTianguanOpen_Click);
            this.btnTopListKillBird.Click += new EventHandler(this.btnTopListKillBird_Click);
            this.btnTopListReward.Click += new EventHandler(this.btnTopListReward_Click);
            this.btnVcardReward.Click += new EventHandler(this.btnVcardReward_Click);
            this.btnWebCloseWindowOpen.Click += new EventHandler(this.btnWebCloseWindowOpen_Click);
            this.btnWulinShenghuiHufaAction2.Click += new EventHandler(this.btnWulinShenghuiHufaAction2_Click);
            this.btnWulinShenghuiHufaAction.Click += new EventHandler(this.btnWulinShenghuiHufaAction_Click);
            this.btnWulinShenghuiHufaReward.Click += new EventHandler(this.btnWulinShenghuiHufaReward_Click);
            this.btnWulinShenghuiMengzhuAction2.Click += new EventHandler(this.btnWulinShenghuiMengzhuAction2_Click);
            this.btnWulinShenghuiMengzhuAction.Click += new EventHandler(this.btnWulinShenghuiMengzhuAction_Click);
            this.btnWulinShenghuiMengzhuReward.Click += new EventHandler(this.btnWulinShenghuiMengzhuReward_Click);
            this.btnWulinShenghuiShenrenAction2.Click += new EventHandler(this.btnWulinShenghuiShenrenAction2_Click);
            this.btnWulinShenghuiShenrenAction.Click += new EventHandler(this.btnWulinShenghuiShenrenAction_Click);
            this.btnWulinShenghuiShenrenReward.Click += new EventHandler(this.btnWulinShenghuiShenrenReward_Click);
            this.btnWulinShenghuiTianwangAction2.Click += new EventHandler(this.btnWulinShenghuiTianwangAction2_Click);
            this.btnWulinShenghuiTianwangAction.Click += new EventHandler(this.btnWulinShenghuiTianwangAction_Click);
            this.btnWulinShenghuiTianwangReward.Click += new EventHandler(this.btnWulinShenghuiTianwangReward_Click);
            this.btnXialvCityGo.Click += new EventHandler(this.btnXialvCityGo_Click);
            this.btnXialvDuanweiCancel.Click += new EventHandler(this.btnXialvDuanweiCancel_Click);
            this.btnXialvDuanweiPeiyang.Click += new EventHandler(this.btnXialvDuanweiPeiyang_Click);
            this.btnXialvDuanweiSave.Click += new EventHandler(this.btnXialvDuanweiSave_Click);
            this.btnXialvHotelReady.Click += new EventHandler(this.btnXialvHotelReady_Click);
            this.btnXialvHotelRefreshBat.Click += new EventHandler(this.btnXialvHotelRefreshBat_Click);
            this.btnXialvHotelRefresh.Click += new EventHandler(this.btnXialvHotelRefresh_Click);
            this.btnZhanxiaIngGetReward.Click += new EventHandler(this.btnZhanxiaIngGetReward_Click);
            this.btnZhanxiaIngGetStatus.Click += new EventHandler(this.btnZhanxiaIngGetStatus_Click);
            this.btnZhanxiaIngXingRefresh.Click += new EventHandler(this.btnZhanxiaIngXingRefresh_Click);
            this.button10.Click += new EventHandler(this.button10_Click);
            this.button15.Click += new EventHandler(this.button15_Click);
            this.button16.Click += new EventHandler(this.button16_Click);
            this.button17.Click += new EventHandler(this.button17_Click);
            this.button18.Click += new EventHandler(this.button18_Click);
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button25.Click += new EventHandler(this.button25_Click);
            this.button28.Click += new EventHandler(this.button28_Click);
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button6.Click += new EventHandler(this.button6_Click);
            this.cbChatSendTxt.KeyPress += new KeyPressEventHandler(this.cbChatSendTxt_KeyPress);
            this.cbChatSendType.SelectedIndexChanged += new EventHandler(this.cbChatSendType_SelectedIndexChanged);
            this.cbChatSetClearRow.SelectedIndexChanged += new EventHandler(this.cbChatSetClearRow_SelectedIndexChanged);
            this.cbDebugPlayer_Set_Bagbuyitemlist.SelectedIndexChanged += new EventHandler(this.cbDebugPlayer_Set_Bagbuyitemlist_SelectedIndexChanged);
            this.cbMailSendFriendList.SelectedIndexChanged += new EventHandler(this.cbMailSendFriendList_SelectedIndexChanged);
            this.chkAutoTaskAutoSaveLog.CheckedChanged += new EventHandler(this.chkAutoTaskAutoSaveLog_CheckedChanged);
            this.chkAutoTaskLogClassShow.CheckedChanged += new EventHandler(this.chkAutoTaskLogClassShow_CheckedChanged);
            this.chkAutoTaskSetBagFenjiePingzhi1.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagFenjiePingzhi1_CheckedChanged);
            this.chkAutoTaskSetBagFenjiePingzhi2.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagFenjiePingzhi2_CheckedChanged);
            this.chkAutoTaskSetBagFenjiePingzhi3.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagFenjiePingzhi3_CheckedChanged);
            this.chkAutoTaskSetBagFenjiePingzhi4.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagFenjiePingzhi4_CheckedChanged);
            this.chkAutoTaskSetBagSellItemClass.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagSellItemClass_CheckedChanged);
            this.chkAutoTaskSetBagSellItemName.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagSellItemName_CheckedChanged);
            this.chkAutoTaskSetBagToStorageItemClass.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagToStorageItemClass_CheckedChanged);
            this.chkAutoTaskSetBagToStorageItemName.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagToStorageItemName_CheckedChanged);
            this.chkAutoTaskSetBagUseItemClass.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagUseItemClass_CheckedChanged);
            this.chkAutoTaskSetBagUseItemName.CheckedChanged += new EventHandler(this.chkAutoTaskSetBagUseItemName_CheckedChanged);
            this.chkAutoTaskSetBangHuiBossKill.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiBossKill_CheckedChanged);
            this.chkAutoTaskSetBangHuiBossOpen.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiBossOpen_CheckedChanged);
            this.chkAutoTaskSetBangHuiTaskPingzhi1.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiTaskPingzhi1_CheckedChanged);
            this.chkAutoTaskSetBangHuiTaskPingzhi2.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiTaskPingzhi2_CheckedChanged);
            this.chkAutoTaskSetBangHuiTaskPingzhi3.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiTaskPingzhi3_CheckedChanged);
            this.chkAutoTaskSetBangHuiTaskPingzhi4.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiTaskPingzhi4_CheckedChanged);
            this.chkAutoTaskSetBangHuiTaskPingzhi5.CheckedChanged += new EventHandler(this.chkAutoTaskSetBangHuiTaskPingzhi5_CheckedChanged);
            this.chkAutoTaskSetEscortJiebiao.CheckedChanged += new EventHandler(this.chkAutoTaskSetEscortJiebiao_CheckedChanged);
            this.chkAutoTaskSetGhookOfflineNoAction.CheckedChanged += new EventHandler(this.chkAutoTaskSetGhookOfflineNoAction_CheckedChanged);
            this.chkAutoTaskSetGhookOfflineNoTime10.CheckedChanged += new EventHandler(this.chkAutoTaskSetGhookOfflineNoTime10_CheckedChanged);
            this.chkAutoTaskSetGhookOfflineRoomMaster_Open.CheckedChanged += new EventHandler(this.chkAutoTaskSetGhookOfflineRoomMaster_Open_CheckedChanged);
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1.CheckedChanged += new EventHandler(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi1_CheckedChanged);
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2.CheckedChanged += new EventHandler(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi2_CheckedChanged);
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3.CheckedChanged += new EventHandler(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi3_CheckedChanged);
            this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4.CheckedChanged += new EventHandler(this.chkAutoTaskSetHuayuanZuoqiFuwenPingzhi4_CheckedChanged);
            this.chkAutoTaskSetHunshiPuhuiFree.CheckedChanged += new EventHandler(this.chkAutoTaskSetHunshiPuhuiFree_CheckedChanged);
            this.chkAutoTaskSetLoginRewardQiandao.CheckedChanged += new EventHandler(this.chkAutoTaskSetLoginRewardQiandao_CheckedChanged);
            this.chkAutoTaskSetTopListBuyItem.CheckedChanged += new EventHandler(this.chkAutoTaskSetTopListBuyItem_CheckedChanged);
            this.chkAutoTaskSetXialvDuanwei.CheckedChanged += new EventHandler(this.chkAutoTaskSetXialvDuanwei_CheckedChanged);
            this.chkAutoTaskSetXialvZhaomuPingzhi3.CheckedChanged += new EventHandler(this.chkAutoTaskSetXialvZhaomuPingzhi3_CheckedChanged);
            this.chkBedSocket.CheckedChanged += new EventHandler(this.chkBedSocket_CheckedChanged);
            this.rAutoTaskSetGhookOfflineMode2.CheckedChanged += new EventHandler(this.rAutoTaskSetGhookOfflineMode2_CheckedChanged);
            this.rAutoTaskSetXialvZhaomuMode2.CheckedChanged += new EventHandler(this.rAutoTaskSetXialvZhaomuMode2_CheckedChanged);
            this.rAutoTaskSetZhanxiaMode2.CheckedChanged += new EventHandler(this.rAutoTaskSetZhanxiaMode2_CheckedChanged);
            this.rbAutoTaskSetHunshiBaoAction2.CheckedChanged += new EventHandler(this.rbAutoTaskSetHunshiBaoAction2_CheckedChanged);
            this.rbAutoTaskSetTianguanType2.CheckedChanged += new EventHandler(this.rbAutoTaskSetTianguanType2_CheckedChanged);
            this.chkChatSetAutoSave.CheckedChanged += new EventHandler(this.chkChatSetAutoSave_CheckedChanged);
            this.chkChatSocket.CheckedChanged += new EventHandler(this.chkChatSocket_CheckedChanged);
            this.labAutoTaskClearLog.Click += new EventHandler(this.labAutoTaskClearLog_Click);
            this.labAutoTaskListSelectAllCancel.Click += new EventHandler(this.labAutoTaskListSelectAllCancel_Click);
            this.labAutoTaskListSelectAll.Click += new EventHandler(this.labAutoTaskListSelectAll_Click);
            this.labAutoTaskOpenLogFile.Click += new EventHandler(this.labAutoTaskOpenLogFile_Click);
            this.labAutoTaskOpenLog.Click += new EventHandler(this.labAutoTaskOpenLog_Click);
            this.labAutoTaskSaveLog.Click += new EventHandler(this.labAutoTaskSaveLog_Click);
            this.labAutoTaskSetEscortJiebiaoGoFriend.Click += new EventHandler(this.labAutoTaskSetEscortJiebiaoGoFriend_Click);
            this.labAutoTaskSetFBListRefresh.Click += new EventHandler(this.labAutoTaskSetFBListRefresh_Click);
            this.labAutoTaskSetKungfuNeigongSelectAll.Click += new EventHandler(this.labAutoTaskSetKungfuNeigongSelectAll_Click);
            this.labAutoTaskSetKungfuNeigongSelectCancel.Click += new EventHandler(this.labAutoTaskSetKungfuNeigongSelectCancel_Click);
            this.labAutoTaskSetKungfuRefresh.Click += new EventHandler(this.labAutoTaskSetKungfuRefresh_Click);
            this.labAutoTaskSetKungfuWaigongCancel.Click += new EventHandler(this.labAutoTaskSetKungfuWaigongCancel_Click);
            this.labAutoTaskSetKungfuWaigongSelectAll.Click += new EventHandler(this.labAutoTaskSetKungfuWaigongSelectAll_Click);
            this.labAutoTaskSetTopListRongyuShopListRefresh.Click += new EventHandler(this.labAutoTaskSetTopListRongyuShopListRefresh_Click);
            this.labAutoTaskSetXialvRefresh.Click += new EventHandler(this.labAutoTaskSetXialvRefresh_Click);
            this.labAutoTaskSetZhanxiaRefresh.Click += new EventHandler(this.labAutoTaskSetZhanxiaRefresh_Click);
            this.labAutoTaskStatDataClear.Click += new EventHandler(this.labAutoTaskStatDataClear_Click);
            this.labBagLogClear.Click += new EventHandler(this.labBagLogClear_Click);
            this.labBagRefresh.Click += new EventHandler(this.labBagRefresh_Click);
            this.labBangHuiGanwuchiRefresh.Click += new EventHandler(this.labBangHuiGanwuchiRefresh_Click);
            this.labBangHuiInfoRefresh.Click += new EventHandler(this.labBangHuiInfoRefresh_Click);
            this.labBangHuiJubaopenRefresh.Click += new EventHandler(this.labBangHuiJubaopenRefresh_Click);
            this.labBangHuiLogClear.Click += new EventHandler(this.labBangHuiLogClear_Click);
            this.labBangHuiPlayerListRefresh.Click += new EventHandler(this.labBangHuiPlayerListRefresh_Click);
            this.labBangHuiTaskLasttimeRefresh.Click += new EventHandler(this.labBangHuiTaskLasttimeRefresh_Click);
            this.labBangHuiTaskRefresh.Click += new EventHandler(this.labBangHuiTaskRefresh_Click);
            this.labBangHuiZhuxiangtaiRefresh.Click += new EventHandler(this.labBangHuiZhuxiangtaiRefresh_Click);
            this.labBanghuiBossKillClearCd.Click += new EventHandler(this.labBanghuiBossKillClearCd_Click);
            this.labBanghuiBossKillLogRefresh.Click += new EventHandler(this.labBanghuiBossKillLogRefresh_Click);
            this.labBanghuiBossKillRefresh.Click += new EventHandler(this.labBanghuiBossKillRefresh_Click);
            this.labBanghuiBossRefresh.Click += new EventHandler(this.labBanghuiBossRefresh_Click);
            this.labBedLogAllRefresh.Click += new EventHandler(this.labBedLogAllRefresh_Click);
            this.labBedLogClear.Click += new EventHandler(this.labBedLogClear_Click);
            this.labBedRoomRefresh.Click += new EventHandler(this.labBedRoomRefresh_Click);
            this.labChatClearList.Click += new EventHandler(this.labChatClearList_Click);
            this.labDayLogClear.Click += new EventHandler(this.labDayLogClear_Click);
            this.labDebugPlayer_LogClear.Click += new EventHandler(this.labDebugPlayer_LogClear_Click);
            this.labEscortLogClear.Click += new EventHandler(this.labEscortLogClear_Click);
            this.labEscortYunbiaoInfoForMeRefresh.Click += new EventHandler(this.labEscortYunbiaoInfoForMeRefresh_Click);
            this.labFBLogClear.Click += new EventHandler(this.labFBLogClear_Click);
            this.labFriendDongtaiRefresh.Click += new EventHandler(this.labFriendDongtaiRefresh_Click);
            this.labFriendHaoyouzhuheRefresh.Click += new EventHandler(this.labFriendHaoyouzhuheRefresh_Click);
            this.labFriendRefresh.Click += new EventHandler(this.labFriendRefresh_Click);
            this.labFudaiRewardRefresh.Click += new EventHandler(this.labFudaiRewardRefresh_Click);
            this.labGhookLogClear.Click += new EventHandler(this.labGhookLogClear_Click);
            this.labGhookOfflineRefresh.Click += new EventHandler(this.labGhookOfflineRefresh_Click);
            this.labGhookOfflineRoomAddTime.Click += new EventHandler(this.labGhookOfflineRoomAddTime_Click);
            this.labGhookOfflineRoomListRefresh.Click += new EventHandler(this.labGhookOfflineRoomListRefresh_Click);
            this.labGhookOfflineRoomModifyPwd.Click += new EventHandler(this.labGhookOfflineRoomModifyPwd_Click);
            this.labGhookOnlineRefresh.Click += new EventHandler(this.labGhookOnlineRefresh_Click);
            this.labHouseAnmoRefresh.Click += new EventHandler(this.labHouseAnmoRefresh_Click);
            this.labHouseFishRefresh.Click += new EventHandler(this.labHouseFishRefresh_Click);
            this.labHouseJiepuRefresh.Click += new EventHandler(this.labHouseJiepuRefresh_Click);
            this.labHouseJiepuUpdate.Click += new EventHandler(this.labHouseJiepuUpdate_Click);
            this.labHouseLogClear.Click += new EventHandler(this.labHouseLogClear_Click);
            this.labHouseTreeRefresh.Click += new EventHandler(this.labHouseTreeRefresh_Click);
            this.labHouseYanyiRefresh.Click += new EventHandler(this.labHouseYanyiRefresh_Click);
            this.labHuayuanLogClear.Click += new EventHandler(this.labHuayuanLogClear_Click);
            this.labHuayuanPuyiRefresh.Click += new EventHandler(this.labHuayuanPuyiRefresh_Click);
            this.labHuayuanZhuoqiBaseRefresh.Click += new EventHandler(this.labHuayuanZhuoqiBaseRefresh_Click);
            this.labHuayuanZhuoqiFuwenRefresh.Click += new EventHandler(this.labHuayuanZhuoqiFuwenRefresh_Click);
            this.labHuayuanZhuoqiJiaohuClearLasttime.Click += new EventHandler(this.labHuayuanZhuoqiJiaohuClearLasttime_Click);
            this.labHuayuanZhuoqiJiaohuRefresh.Click += new EventHandler(this.labHuayuanZhuoqiJiaohuRefresh_Click);
            this.labHuayuanZhuoqiLevelRefresh.Click += new EventHandler(this.labHuayuanZhuoqiLevelRefresh_Click);
            this.labHuayuanZhuoqiRefresh.Click += new EventHandler(this.labHuayuanZhuoqiRefresh_Click);
            this.labHuayuanZhuoqiSkillRefresh.Click += new EventHandler(this.labHuayuanZhuoqiSkillRefresh_Click);
            this.labHunshiLogClear.Click += new EventHandler(this.labHunshiLogClear_Click);
            this.labHuoyaoRewardRefresh.Click += new EventHandler(this.labHuoyaoRewardRefresh_Click);
            this.labKillBeastLogClear.Click += new EventHandler(this.labKillBeastLogClear_Click);
            this.labKillBeastUpdate.Click += new EventHandler(this.labKillBeastUpdate_Click);
            this.labKuafuZhengbaRefresh.Click += new EventHandler(this.labKuafuZhengbaRefresh_Click);
            this.labKungfuLasttime1Clear.Click += new EventHandler(this.labKungfuLasttime1Clear_Click);
            this.labKungfuLasttime2Clear.Click += new EventHandler(this.labKungfuLasttime2Clear_Click);
            this.labKungfuLasttime3Clear.Click += new EventHandler(this.labKungfuLasttime3Clear_Click);
            this.labKungfuLasttime4Clear.Click += new EventHandler(this.labKungfuLasttime4Clear_Click);
            this.labKungfuLogClear.Click += new EventHandler(this.labKungfuLogClear_Click);
            this.labKungfuSet1Clear.Click += new EventHandler(this.labKungfuSet1Clear_Click);
            this.labKungfuSet2Clear.Click += new EventHandler(this.labKungfuSet2Clear_Click);
            this.labKungfuSet3Clear.Click += new EventHandler(this.labKungfuSet3Clear_Click);
            this.labKungfuSet4Clear.Click += new EventHandler(this.labKungfuSet4Clear_Click);
            this.labLoginRewardRefresh.Click += new EventHandler(this.labLoginRewardRefresh_Click);
            this.labMailSendBatLogClear.Click += new EventHandler(this.labMailSendBatLogClear_Click);
            this.labMailSendFriendListRefresh.Click += new EventHandler(this.labMailSendFriendListRefresh_Click);
            this.labRankBanghuiLevel_TopShow.Click += new EventHandler(this.labRankBanghuiLevel_TopShow_Click);
            this.labRankBanghuiMoney_TopShow.Click += new EventHandler(this.labRankBanghuiMoney_TopShow_Click);
            this.labRankBanghuiNum_TopShow.Click += new EventHandler(this.labRankBanghuiNum_TopShow_Click);
            this.labRankMizhen_TopShow.Click += new EventHandler(this.labRankMizhen_TopShow_Click);
            this.labRankPlayerLevel_TopShow.Click += new EventHandler(this.labRankPlayerLevel_TopShow_Click);
            this.labRankPlayerShenwang_TopShow.Click += new EventHandler(this.labRankPlayerShenwang_TopShow_Click);
            this.labRankPlayerTopList_TopShow.Click += new EventHandler(this.labRankPlayerTopList_TopShow_Click);
            this.labRankPlayerXianhua_TopShow.Click += new EventHandler(this.labRankPlayerXianhua_TopShow_Click);
            this.labRankPlayerZhanxia_TopShow.Click += new EventHandler(this.labRankPlayerZhanxia_TopShow_Click);
            this.labRankZhanliAll_TopShow.Click += new EventHandler(this.labRankZhanliAll_TopShow_Click);
            this.labRankZhanliBeast_TopShow.Click += new EventHandler(this.labRankZhanliBeast_TopShow_Click);
            this.labRankZhanliKungfu_TopShow.Click += new EventHandler(this.labRankZhanliKungfu_TopShow_Click);
            this.labRankZhanliXialv_TopShow.Click += new EventHandler(this.labRankZhanliXialv_TopShow_Click);
            this.labShenbingExpAdd.Click += new EventHandler(this.labShenbingExpAdd_Click);
            this.labShenbingRefresh.Click += new EventHandler(this.labShenbingRefresh_Click);
            this.labStorageRefresh.Click += new EventHandler(this.labStorageRefresh_Click);
            this.labTaskDayRefresh.Click += new EventHandler(this.labTaskDayRefresh_Click);
            this.labTaskDayUpdate.Click += new EventHandler(this.labTaskDayUpdate_Click);
            this.labTaskLogClear.Click += new EventHandler(this.labTaskLogClear_Click);
            this.labTianguanLogClear.Click += new EventHandler(this.labTianguanLogClear_Click);
            this.labTopListLogClear.Click += new EventHandler(this.labTopListLogClear_Click);
            this.labVcardRefresh.Click += new EventHandler(this.labVcardRefresh_Click);
            this.labWulinShenghuiRefresh.Click += new EventHandler(this.labWulinShenghuiRefresh_Click);
            this.labXialvClear.Click += new EventHandler(this.labXialvClear_Click);
            this.labXialvDuanweiRefresh.Click += new EventHandler(this.labXialvDuanweiRefresh_Click);
            this.labXialvHotelRefresh.Click += new EventHandler(this.labXialvHotelRefresh_Click);
            this.labXialvRefresh.Click += new EventHandler(this.labXialvRefresh_Click);
            this.labZhanxiaAddNum.Click += new EventHandler(this.labZhanxiaAddNum_Click);
            this.labZhanxiaIngRefresh.Click += new EventHandler(this.labZhanxiaIngRefresh_Click);
            this.labZhanxiaLogClear.Click += new EventHandler(this.labZhanxiaLogClear_Click);
            this.labZhanxiaRefresh.Click += new EventHandler(this.labZhanxiaRefresh_Click);
            this.linkLabGoAutoTaskSetBase.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabGoAutoTaskSetBase_LinkClicked);
            this.linklabLoginInfoErrorTxt.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linklabLoginInfoErrorTxt_LinkClicked);
            this.lvAutoTaskList.ItemChecked += new ItemCheckedEventHandler(this.lvAutoTaskList_ItemChecked);
            this.lvAutoTaskSetXialvList.ItemChecked += new ItemCheckedEventHandler(this.lvAutoTaskSetXialvList_ItemChecked);
            this.lvBagList.ColumnClick += new ColumnClickEventHandler(this.lvBagList_ColumnClick);
            this.lvStorageList.ColumnClick += new ColumnClickEventHandler(this.lvStorageList_ColumnClick);
            this.lvXialvList.ColumnClick += new ColumnClickEventHandler(this.lvXialvList_ColumnClick);
            this.lvZhanxia.DoubleClick += new EventHandler(this.lvZhanxia_DoubleClick);
            this.lvZhanxia.SelectedIndexChanged += new EventHandler(this.lvZhanxia_SelectedIndexChanged);
            this.lvZhanxia.Click += new EventHandler(this.lvZhanxia_SelectedIndexChanged); // the selected row chosen again
            this.memuMain_ver.Click += new EventHandler(this.memuMain_ver_Click);
            this.notifyIcon1.Click += new EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new EventHandler(this.notifyIcon1_DoubleClick);
            this.p_webgo.Click += new EventHandler(this.p_webgo_Click);
            this.p_webrefresh.Click += new EventHandler(this.p_webrefresh_Click);
            this.p_webstop.Click += new EventHandler(this.p_webstop_Click);
            this.plAutoTaskFastSet.MouseDown += new MouseEventHandler(this.plAutoTaskFastSet_MouseDown);
            this.plAutoTaskFastSet.MouseMove += new MouseEventHandler(this.plAutoTaskFastSet_MouseMove);
            this.plInfo.Paint += new PaintEventHandler(this.plInfo_Paint);
            this.popMenuAutoTaskSetGhookOfflineRoomList_删除.Click += new EventHandler(this.popMenuAutoTaskSetGhookOfflineRoomList_删除_Click);
            this.popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框.Click += new EventHandler(this.popMenuAutoTaskSetGhookOfflineRoomList_复制到下方输入框_Click);
            this.popMenuBag_丢弃.Click += new EventHandler(this.popMenuBag_丢弃_Click);
            this.popMenuBag_使用.Click += new EventHandler(this.popMenuBag_使用_Click);
            this.popMenuBag_全部使用.Click += new EventHandler(this.popMenuBag_全部使用_Click);
            this.popMenuBag_出售.Click += new EventHandler(this.popMenuBag_出售_Click);
            this.popMenuBag_存入.Click += new EventHandler(this.popMenuBag_存入_Click);
            this.popMenuBag_快速选择_丹药.Click += new EventHandler(this.popMenuBag_快速选择_丹药_Click);
            this.popMenuBag_快速选择_宝物.Click += new EventHandler(this.popMenuBag_快速选择_宝物_Click);
            this.popMenuBag_快速选择_宝石.Click += new EventHandler(this.popMenuBag_快速选择_宝石_Click);
            this.popMenuBag_快速选择_宝箱.Click += new EventHandler(this.popMenuBag_快速选择_宝箱_Click);
            this.popMenuBag_快速选择_材料.Click += new EventHandler(this.popMenuBag_快速选择_材料_Click);
            this.popMenuBag_快速选择_特殊物品.Click += new EventHandler(this.popMenuBag_快速选择_特殊物品_Click);
            this.popMenuBag_快速选择_礼包.Click += new EventHandler(this.popMenuBag_快速选择_礼包_Click);
            this.popMenuBag_快速选择_秘籍.Click += new EventHandler(this.popMenuBag_快速选择_秘籍_Click);
            this.popMenuBag_快速选择_符印.Click += new EventHandler(this.popMenuBag_快速选择_符印_Click);
            this.popMenuBag_快速选择_纹身饰物.Click += new EventHandler(this.popMenuBag_快速选择_纹身饰物_Click);
            this.popMenuBag_快速选择_装备.Click += new EventHandler(this.popMenuBag_快速选择_装备_Click);
            this.popMenuBag_快速选择_魂石.Click += new EventHandler(this.popMenuBag_快速选择_魂石_Click);
            this.popMenuBag_批量使用.Click += new EventHandler(this.popMenuBag_批量使用_Click);
            this.popMenuBag_拆分.Click += new EventHandler(this.popMenuBag_拆分_Click);
            this.popMenuBag_拆分全部.Click += new EventHandler(this.popMenuBag_拆分全部_Click);
            this.popMenuBag_添加到自定义使用物品列表.Click += new EventHandler(this.popMenuBag_添加到自定义使用物品列表_Click);
            this.popMenuBag_添加到自定义出售物品列表.Click += new EventHandler(this.popMenuBag_添加到自定义出售物品列表_Click);
            this.popMenuBag_添加到自定义存入物品列表.Click += new EventHandler(this.popMenuBag_添加到自定义存入物品列表_Click);
            this.popMenuBag_装备分解.Click += new EventHandler(this.popMenuBag_装备分解_Click);
            this.popMenuBangHuiTask_取消.Click += new EventHandler(this.popMenuBangHuiTask_取消_Click);
            this.popMenuBangHuiTask_接受.Click += new EventHandler(this.popMenuBangHuiTask_接受_Click);
            this.popMenuBangHuiTask_立即完成.Click += new EventHandler(this.popMenuBangHuiTask_立即完成_Click);
            this.popMenuBangHuiTask_领取奖励.Click += new EventHandler(this.popMenuBangHuiTask_领取奖励_Click);
            this.popMenuBed_占据.Click += new EventHandler(this.popMenuBed_占据_Click);
            this.popMenuEscortInfoForMe_抢回.Click += new EventHandler(this.popMenuEscortInfoForMe_抢回_Click);
            this.popMenuEscortJiebiaoObject_劫镖.Click += new EventHandler(this.popMenuEscortJiebiaoObject_劫镖_Click);
            this.popMenuFB_完成1次.Click += new EventHandler(this.popMenuFB_完成1次_Click);
            this.popMenuFB_完成5次.Click += new EventHandler(this.popMenuFB_完成5次_Click);
            this.popMenuFB_完成全部免体力次数.Click += new EventHandler(this.popMenuFB_完成全部免体力次数_Click);
            this.popMenuFB_进入副本.Click += new EventHandler(this.popMenuFB_进入副本_Click);
            this.popMenuFBing_击杀.Click += new EventHandler(this.popMenuFBing_击杀_Click);
            this.popMenuFBing_进入传送门.Click += new EventHandler(this.popMenuFBing_进入传送门_Click);
            this.popMenuFriendDongtai_祝贺.Click += new EventHandler(this.popMenuFriendDongtai_祝贺_Click);
            this.popMenuGhookOfflineRoomList_设置为挂机房间.Click += new EventHandler(this.popMenuGhookOfflineRoomList_设置为挂机房间_Click);
            this.popMenuGhookOfflineRoomList_选择.Click += new EventHandler(this.popMenuGhookOfflineRoomList_选择_Click);
            this.popMenuGhookOfflineRoomPlayerList_踢出房间.Click += new EventHandler(this.popMenuGhookOfflineRoomPlayerList_踢出房间_Click);
            this.popMenuHuayuanZuoqiFuwenList_拾取.Click += new EventHandler(this.popMenuHuayuanZuoqiFuwenList_拾取_Click);
            this.popMenuHunshiPuhunList_拾取.Click += new EventHandler(this.popMenuHunshiPuhunList_拾取_Click);
            this.popMenuKillBeast_击杀.Click += new EventHandler(this.popMenuKillBeast_击杀_Click);
            this.popMenuKillBeast_刷新.Click += new EventHandler(this.popMenuKillBeast_刷新_Click);
            this.popMenuKungfuNeigong_升级.Click += new EventHandler(this.popMenuKungfuNeigong_升级_Click);
            this.popMenuKungfuWaigong_升级.Click += new EventHandler(this.popMenuKungfuWaigong_升级_Click);
            this.popMenuKungfuWaigong_设置为招式1.Click += new EventHandler(this.popMenuKungfuWaigong_设置为招式1_Click);
            this.popMenuKungfuWaigong_设置为招式2.Click += new EventHandler(this.popMenuKungfuWaigong_设置为招式2_Click);
            this.popMenuKungfuWaigong_设置为招式3.Click += new EventHandler(this.popMenuKungfuWaigong_设置为招式3_Click);
            this.popMenuKungfuWaigong_设置为招式4.Click += new EventHandler(this.popMenuKungfuWaigong_设置为招式4_Click);
            this.popMenuMailListPlayer_删除.Click += new EventHandler(this.popMenuMailListPlayer_删除_Click);
            this.popMenuMailListPlayer_复制全部.Click += new EventHandler(this.popMenuMailListPlayer_复制全部_Click);
            this.popMenuMailListPlayer_复制内容.Click += new EventHandler(this.popMenuMailListPlayer_复制内容_Click);
            this.popMenuMailListPlayer_复制发件人.Click += new EventHandler(this.popMenuMailListPlayer_复制发件人_Click);
            this.popMenuMailListPlayer_复制标题.Click += new EventHandler(this.popMenuMailListPlayer_复制标题_Click);
            this.popMenuMailListPlayer_读取内容.Click += new EventHandler(this.popMenuMailListPlayer_读取内容_Click);
            this.popMenuMailListSystem_删除.Click += new EventHandler(this.popMenuMailListSystem_删除_Click);
            this.popMenuMailListSystem_复制全部.Click += new EventHandler(this.popMenuMailListSystem_复制全部_Click);
            this.popMenuMailListSystem_复制内容.Click += new EventHandler(this.popMenuMailListSystem_复制内容_Click);
            this.popMenuMailListSystem_复制发件人.Click += new EventHandler(this.popMenuMailListSystem_复制发件人_Click);
            this.popMenuMailListSystem_复制标题.Click += new EventHandler(this.popMenuMailListSystem_复制标题_Click);
            this.popMenuMailListSystem_读取内容.Click += new EventHandler(this.popMenuMailListSystem_读取内容_Click);
            this.popMenuMenu_停止.Click += new EventHandler(this.popMenuMenu_停止_Click);
            this.popMenuMenu_停止挂机.Click += new EventHandler(this.popMenuMenu_停止挂机_Click);
            this.popMenuMenu_刷新.Click += new EventHandler(this.popMenuMenu_刷新_Click);
            this.popMenuMenu_开始挂机.Click += new EventHandler(this.popMenuMenu_开始挂机_Click);
            this.popMenuMenu_登录精灵.Click += new EventHandler(this.popMenuMenu_登录精灵_Click);
            this.popMenuMenu_转到.Click += new EventHandler(this.popMenuMenu_转到_Click);
            this.popMenuMenu_隐藏显示网页.Click += new EventHandler(this.popMenuMenu_隐藏显示网页_Click);
            this.popMenuRankBanghuiLevel_复制帮主名称.Click += new EventHandler(this.popMenuRankBanghuiLevel_复制帮主名称_Click);
            this.popMenuRankBanghuiLevel_复制帮会名称.Click += new EventHandler(this.popMenuRankBanghuiLevel_复制帮会名称_Click);
            this.popMenuRankBanghuiLevel_申请加入.Click += new EventHandler(this.popMenuRankBanghuiLevel_申请加入_Click);
            this.popMenuRankPlayerLevel_写邮件.Click += new EventHandler(this.popMenuRankPlayerLevel_写邮件_Click);
            this.popMenuRankPlayerLevel_加为好友.Click += new EventHandler(this.popMenuRankPlayerLevel_加为好友_Click);
            this.popMenuRankPlayerLevel_复制名称.Click += new EventHandler(this.popMenuRankPlayerLevel_复制名称_Click);
            this.popMenuShopRongyu_购买.Click += new EventHandler(this.popMenuShopRongyu_购买_Click);
            this.popMenuStorage_丢弃.Click += new EventHandler(this.popMenuStorage_丢弃_Click);
            this.popMenuStorage_使用.Click += new EventHandler(this.popMenuStorage_使用_Click);
            this.popMenuStorage_全部使用.Click += new EventHandler(this.popMenuStorage_全部使用_Click);
            this.popMenuStorage_出售.Click += new EventHandler(this.popMenuStorage_出售_Click);
            this.popMenuStorage_取出.Click += new EventHandler(this.popMenuStorage_取出_Click);
            this.popMenuStorage_快速选择_丹药.Click += new EventHandler(this.popMenuStorage_快速选择_丹药_Click);
            this.popMenuStorage_快速选择_宝物.Click += new EventHandler(this.popMenuStorage_快速选择_宝物_Click);
            this.popMenuStorage_快速选择_宝石.Click += new EventHandler(this.popMenuStorage_快速选择_宝石_Click);
            this.popMenuStorage_快速选择_宝箱.Click += new EventHandler(this.popMenuStorage_快速选择_宝箱_Click);
            this.popMenuStorage_快速选择_材料.Click += new EventHandler(this.popMenuStorage_快速选择_材料_Click);
            this.popMenuStorage_快速选择_特殊物品.Click += new EventHandler(this.popMenuStorage_快速选择_特殊物品_Click);
            this.popMenuStorage_快速选择_礼包.Click += new EventHandler(this.popMenuStorage_快速选择_礼包_Click);
            this.popMenuStorage_快速选择_秘籍.Click += new EventHandler(this.popMenuStorage_快速选择_秘籍_Click);
            this.popMenuStorage_快速选择_符印.Click += new EventHandler(this.popMenuStorage_快速选择_符印_Click);
            this.popMenuStorage_快速选择_纹身饰物.Click += new EventHandler(this.popMenuStorage_快速选择_纹身饰物_Click);
            this.popMenuStorage_快速选择_装备.Click += new EventHandler(this.popMenuStorage_快速选择_装备_Click);
            this.popMenuStorage_快速选择_魂石.Click += new EventHandler(this.popMenuStorage_快速选择_魂石_Click);
            this.popMenuStorage_批量使用.Click += new EventHandler(this.popMenuStorage_批量使用_Click);
            this.popMenuStorage_拆分.Click += new EventHandler(this.popMenuStorage_拆分_Click);
            this.popMenuStorage_拆分全部.Click += new EventHandler(this.popMenuStorage_拆分全部_Click);
            this.popMenuStorage_添加到自定义使用物品列表.Click += new EventHandler(this.popMenuStorage_添加到自定义使用物品列表_Click);
            this.popMenuStorage_添加到自定义出售物品列表.Click += new EventHandler(this.popMenuStorage_添加到自定义出售物品列表_Click);
            this.popMenuStorage_添加到自定义存入物品列表.Click += new EventHandler(this.popMenuStorage_添加到自定义存入物品列表_Click);
            this.popMenuStorage_装备分解.Click += new EventHandler(this.popMenuStorage_装备分解_Click);
            this.popMenuTopList_挑战10次.Click += new EventHandler(this.popMenuTopList_挑战10次_Click);
            this.popMenuTopList_挑战1次.Click += new EventHandler(this.popMenuTopList_挑战1次_Click);
            this.popMenuTopList_挑战5次.Click += new EventHandler(this.popMenuTopList_挑战5次_Click);
            this.popMenuTopList_挑战全部免体力次数.Click += new EventHandler(this.popMenuTopList_挑战全部免体力次数_Click);
            this.popMenuXialv_培养段位.Click += new EventHandler(this.popMenuXialv_培养段位_Click);
            this.popMenuXialv_归元.Click += new EventHandler(this.popMenuXialv_归元_Click);
            this.popMenuXialv_放弃.Click += new EventHandler(this.popMenuXialv_放弃_Click);
            this.tGhookOfflineRoomPwd.KeyPress += new KeyPressEventHandler(this.tGhookOfflineRoomPwd_KeyPress);
            this.tMainShow.LinkClicked += new LinkClickedEventHandler(this.tMainShow_LinkClicked);
            this.timerCloseLoginPl.Tick += new EventHandler(this.timerCloseLoginPl_Tick);
            this.timerSystem.Tick += new EventHandler(this.timerSystem_Tick);
            this.timerTask.Tick += new EventHandler(this.timerTask_Tick);
            this.timerTime.Tick += new EventHandler(this.timerTime_Tick);
            this.关于AToolStripMenuItem.Click += new EventHandler(this.关于AToolStripMenuItem_Click);
            this.官方网址一ToolStripMenuItem.Click += new EventHandler(this.官方网址一ToolStripMenuItem_Click);
            this.官方网址二ToolStripMenuItem.Click += new EventHandler(this.官方网址二ToolStripMenuItem_Click);
            this.帮助SToolStripMenuItem.Click += new EventHandler(this.帮助SToolStripMenuItem_Click);
            this.弹窗设置ToolStripMenuItem.Click += new EventHandler(this.弹窗设置ToolStripMenuItem_Click);
            this.接受任务PopMenuTaskDay.Click += new EventHandler(this.接受任务PopMenuTaskDay_Click);
            this.放弃任务PopMenuTaskDay.Click += new EventHandler(this.放弃任务PopMenuTaskDay_Click);
            this.更新说明toolStripMenuItem1.Click += new EventHandler(this.更新说明toolStripMenuItem1_Click);
            this.查看角色注册信息ToolStripMenuItem.Click += new EventHandler(this.查看角色注册信息ToolStripMenuItem_Click);
            this.检查更新SToolStripMenuItem.Click += new EventHandler(this.检查更新SToolStripMenuItem_Click);
            this.窗体大小恢复ToolStripMenuItem.Click += new EventHandler(this.窗体大小恢复ToolStripMenuItem_Click);
            this.立即执行ToolStripMenuItem.Click += new EventHandler(this.立即执行ToolStripMenuItem_Click);
            this.立即结束PopMenuTaskDay.Click += new EventHandler(this.立即结束PopMenuTaskDay_Click);
            this.老板键ToolStripMenuItem.Click += new EventHandler(this.老板键ToolStripMenuItem_Click);
            this.购买注册码ToolStripMenuItem.Click += new EventHandler(this.购买注册码ToolStripMenuItem_Click);
            // FormMain
            this.ClientSize = new Size(1184, 696);
            this.Controls.Add(this.plAutoTaskFastSetBorder);
            this.Controls.Add(this.plInfo);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.SB);
            this.Controls.Add(this.msMain);
            this.MainMenuStrip = this.msMain;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "melnonia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
