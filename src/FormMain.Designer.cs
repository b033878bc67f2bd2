using System;
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace melnonia
{
    public partial class FormMain : Form
    {
        private System.Windows.Forms.Button btnTianguanGo5;
        private System.Windows.Forms.Button btnTianguanGo6;
        private System.Windows.Forms.Button btnTianguanGo7;
        private System.Windows.Forms.Button btnTianguanGo8;
        private System.Windows.Forms.Button btnTianguanGo9;
        private System.Windows.Forms.Button btnTianguanGoBat;
        private System.Windows.Forms.Button btnTianguanNext;
        private System.Windows.Forms.Button btnTianguanOpen;
        private System.Windows.Forms.Button btnTopListKillBird;
        private System.Windows.Forms.Button btnTopListReward;
        private System.Windows.Forms.Button btnVcardReward;
        private System.Windows.Forms.Button btnWulinShenghuiHufaAction;
        private System.Windows.Forms.Button btnWulinShenghuiHufaAction2;
        private System.Windows.Forms.Button btnWulinShenghuiHufaReward;
        private System.Windows.Forms.Button btnWulinShenghuiMengzhuAction;
        private System.Windows.Forms.Button btnWulinShenghuiMengzhuAction2;
        private System.Windows.Forms.Button btnWulinShenghuiMengzhuReward;
        private System.Windows.Forms.Button btnWulinShenghuiShenrenAction;
        private System.Windows.Forms.Button btnWulinShenghuiShenrenAction2;
        private System.Windows.Forms.Button btnWulinShenghuiShenrenReward;
        private System.Windows.Forms.Button btnWulinShenghuiTianwangAction;
        private FormSet formset;
        private System.Windows.Forms.Label labGetDayInfo;
        private System.Windows.Forms.Label labGetDayInfo2;
        private System.Windows.Forms.Label labGetTopListInfo;
        private System.Windows.Forms.Label labGetTopListInfo2;
        private System.Windows.Forms.Label labTianguanInfoTxt;


        #region 事件

        /// <summary>
        /// 命令 - 进入 [5] 片丛竹林
        /// </summary>
        private void btnTianguanGo5_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {
                //禁用按钮
                btnTianguanGo5.Enabled = false;

                //奖励
                string info = this.actionTianguanReward(DataConfig.Tianguan.Roomo[4],DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "进入:" + DataConfig.Tianguan.Room[4], "", "");

                if (!info.Contains("娃宝未获得可挑战"))
                {
                    //领取详情
                    this.actionTianguan();
                    //记录
                    this.actionTianguanLog();
                    //显示
                    this.FaceShow_Tianguan_All();
                }

                //启用按钮
                btnTianguanGo5.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 进入 [6] 九天蟾光
        /// </summary>
        private void btnTianguanGo6_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;

            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {
                //禁用按钮
                btnTianguanGo6.Enabled = false;

                //奖励
                string info = this.actionTianguanReward(DataConfig.Tianguan.Roomo[5], DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "进入:" + DataConfig.Tianguan.Room[5], "", "");

                if (!info.Contains("娃宝等级未满足进入条件"))
                {
                    //领取详情
                    this.actionTianguan();
                    //记录
                    this.actionTianguanLog();
                    //显示
                    this.FaceShow_Tianguan_All();
                }

                //启用按钮
                btnTianguanGo6.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 进入 [7] 太虚幻境
        /// </summary>
        private void btnTianguanGo7_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {
                //禁用按钮
                btnTianguanGo7.Enabled = false;

                //奖励
                string info = this.actionTianguanReward(DataConfig.Tianguan.Roomo[6], DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "进入:" + DataConfig.Tianguan.Room[6], "", "");

                if (!info.Contains("娃宝等级未满足进入条件"))
                {
                    //领取详情
                    this.actionTianguan();
                    //记录
                    this.actionTianguanLog();
                    //显示
                    this.FaceShow_Tianguan_All();
                }

                //启用按钮
                btnTianguanGo7.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 进入 [8] 周天紫微
        /// </summary>
        private void btnTianguanGo8_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {
                //禁用按钮
                btnTianguanGo8.Enabled = false;

                //奖励
                string info = this.actionTianguanReward(DataConfig.Tianguan.Roomo[7], DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "进入:" + DataConfig.Tianguan.Room[7], "", "");

                if (!info.Contains("娃宝等级未满足进入条件"))
                {
                    //领取详情
                    this.actionTianguan();
                    //记录
                    this.actionTianguanLog();
                    //显示
                    this.FaceShow_Tianguan_All();
                }

                //启用按钮
                btnTianguanGo8.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 进入 [9] 大罗三清 天罡篇
        /// </summary>
        private void btnTianguanGo9_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {
                //禁用按钮
                btnTianguanGo9.Enabled = false;

                //奖励
                string info = this.actionTianguanReward(DataConfig.Tianguan.Roomo[8], DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "进入:" + DataConfig.Tianguan.Room[8], "", "");

                if (!info.Contains("娃宝等级未满足进入条件"))
                {
                    //领取详情
                    this.actionTianguan();
                    //记录
                    this.actionTianguanLog();
                    //显示
                    this.FaceShow_Tianguan_All();
                }

                //启用按钮
                btnTianguanGo9.Enabled = true;
            }
        }


        /// <summary>
        /// 命令 - 批量开启
        /// </summary>
        private void btnTianguanGoBat_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {

                //领取详情
                this.actionTianguan();
                this.FaceShow_Tianguan();
                if (DataGameUser.Tianguan.OpenNum == 0)
                {
                    if (!pp_Query("这将花费:1000000 金币"))
                    {
                        return;
                    }
                }
                else
                {
                    if (!pp_Query("已参选人数:" + (DataGameUser.Tianguan.OpenNum + 1).ToString() + "，花费:" + DataGameUser.Tianguan.OpenGold + " 金币"))
                    {
                        return;
                    }
                }




                //禁用按钮
                btnTianguanGoBat.Enabled = false;

                //打开指定房间
                this.actionTianguanGoBat(0, 0);

                //启用按钮
                btnTianguanGoBat.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 置为下次最先开启
        /// </summary>
        private void btnTianguanNext_Click(object sender, EventArgs e)
        {
            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {


                //禁用按钮
                btnTianguanNext.Enabled = false;

                //置为下次最先开启
                string info = actionTianguanNext(DataGameUser.Tianguan.num.ToString());
                //操作记录
                this.actionTianguanLogAdd(info, "", "置为下次最先开启", "", "");

                //领取详情
                this.actionTianguan();
                //显示
                this.FaceShow_Tianguan();


                //启用按钮
                btnTianguanNext.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 开启
        /// </summary>
        private void btnTianguanOpen_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;

            if (PD_ingame(labTianguanInfoTxt) && !PD_LoginHelp(labTianguanInfoTxt))
            {




                //领取详情
                this.actionTianguan();
                this.FaceShow_Tianguan();
                if (DataGameUser.Tianguan.OpenNum == 0)
                {
                    if (!pp_Query("这将花费:1000000 金币"))
                    {
                        return;
                    }
                }
                else
                {
                    if (!pp_Query("已参选人数:" + (DataGameUser.Tianguan.OpenNum + 1).ToString() + "，花费:" + DataGameUser.Tianguan.OpenGold + " 金币"))
                    {
                        return;
                    }
                }
                //禁用按钮
                btnTianguanOpen.Enabled = false;

                //开启秘笈
                string info = actionTianguanOpen();
                //操作记录
                this.actionTianguanLogAdd(info, "", "开启秘笈", "", "");
                //领取详情
                this.actionTianguan();
                //显示
                this.FaceShow_Tianguan();


                //启用按钮
                btnTianguanOpen.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 王者猎心
        /// </summary>
        private void btnTopListKillBird_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;

            if (PD_ingame(labGetTopListInfo) && !PD_LoginHelp(labGetTopListInfo))
            {
                //显示
                string info = "";

                if (DataGameUser.TopList.birdid == "")
                {
                    info = "雏鸟不存在";
                    this.labGetTopListInfo2.Text = info;
                    this.labGetTopListInfo2.ForeColor = Color.Red;

                    this.actionTopListLogAdd(info, "", "", "", "");
                }
                else
                {
                    this.labGetTopListInfo2.Text = "";
                    this.labGetTopListInfo2.ForeColor = Color.Black;


                    //禁用按钮
                    btnTopListKillBird.Enabled = false;

                    string birdid = DataGameUser.TopList.birdid;
                    string birdname = DataGameUser.TopList.birdname;

                    //领取
                    info = "杀死：" + birdname + ":" + actionTopListKillBird(birdid);
                    this.labGetTopListInfo2.Text = info;
                    if (info.Contains("你需要再"))
                    {
                        this.labGetTopListInfo2.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGetTopListInfo2.ForeColor = Color.DodgerBlue;
                    }

                    //记录
                    this.actionTopListLogAdd(info, "", "", "", "");

                    //启用按钮
                    btnTopListKillBird.Enabled = true;

                    //领取详情
                    this.actionTopList();
                    //显示
                    this.FaceShow_TopList();
                }
            }
        }

        /// <summary>
        /// 命令 - 领取奖励
        /// </summary>
        private void btnTopListReward_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;

            if (PD_ingame(labGetTopListInfo) && !PD_LoginHelp(labGetTopListInfo))
            {
                //禁用按钮
                btnTopListReward.Enabled = false;

                //显示
                string info = "";

                //领取
                info = "领取：";
                info += actionTopListReward(0);
                this.labGetTopListInfo2.Text = info;
                if (info.Contains("无物"))
                {
                    this.labGetTopListInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetTopListInfo2.ForeColor = Color.DodgerBlue;
                }

                //记录
                this.actionTopListLogAdd(info, "", "领取奖励", "", "");

                //回调
                actionTopList();

                //显示
                FaceShow_TopList();


                //启用按钮
                btnTopListReward.Enabled = true;
            }
        }

        /// <summary>
        /// 命令 - 领取 体力
        /// </summary>
        private void btnVcardReward_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;

            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //禁用按钮
                btnVcardReward.Enabled = false;

                //领取
                string info = "";

                //领取
                info = this.actionVcardReward();


                this.labGetDayInfo2.Text = info;
                if (info.Contains("领取体力成功"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //启用按钮
                btnVcardReward.Enabled = true;

                //记录
                this.actionDayLogAdd(info, "体力", "vcard.rw", "", "");
            }
        }
        
        /// <summary>
        /// 菜单项 - 关闭窗口
        /// </summary>
        private void btnWebCloseWindowOpen_Click(object sender, EventArgs e)
        {
            if (formset == null || formset.IsDisposed)
            {
                formset = new FormSet(this);
            }
            formset.ShowIndex("other_close");
            formset.ShowDialog();
        }

        /// <summary>
        /// 命令 - 玩护法 - 武林事件 - 行动力
        /// </summary>
        private void btnWulinShenghuiHufaAction_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiHufaAction.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Hufa_Action();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("无需领取"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Hufa();
                //显示
                this.FaceShow_WulinShenghui_Hufa();



                this.actionDayLogAdd(info, "行动力", "ws/info", "hufa", "");
            }
        }

        /// <summary>
        /// 命令 - 玩护法 - 武林事件 - 击杀怪物
        /// </summary>
        private void btnWulinShenghuiHufaAction2_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiHufaAction2.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Hufa_Action2();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("框架未发现怪物"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Hufa();
                //显示
                this.FaceShow_WulinShenghui_Hufa();



                this.actionDayLogAdd(info, "击杀怪物", "ws/info", "hufa", "");
            }
        }

        /// <summary>
        /// 命令 - 玩护法 - 武林事件 - 领取奖励
        /// </summary>
        private void btnWulinShenghuiHufaReward_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiHufaReward.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Hufa_Reward();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("已领取过"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Hufa();
                //显示
                this.FaceShow_WulinShenghui_Hufa();



                this.actionDayLogAdd(info, "领取奖励", "ws/package", "hufa", "");
            }
        }

        /// <summary>
        /// 命令 - 玩盟主 - 武林事件 - 行动力
        /// </summary>
        private void btnWulinShenghuiMengzhuAction_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiMengzhuAction.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Mengzhu_Action();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("行动力已满"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Mengzhu();
                //显示
                this.FaceShow_WulinShenghui_Mengzhu();


                this.actionDayLogAdd(info, "行动力", "ws/info", "mengzhu", "");
            }
        }


        /// <summary>
        /// 命令 - 玩盟主 - 武林事件 - 击杀怪物
        /// </summary>
        private void btnWulinShenghuiMengzhuAction2_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiMengzhuAction2.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Mengzhu_Action2();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("框架未发现怪物"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Mengzhu();
                //显示
                this.FaceShow_WulinShenghui_Mengzhu();


                this.actionDayLogAdd(info, "击杀怪物", "ws/info", "mengzhu", "");
            }
        }

        /// <summary>
        /// 命令 - 玩盟主 - 武林事件 - 领取奖励
        /// </summary>
        private void btnWulinShenghuiMengzhuReward_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiMengzhuReward.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Mengzhu_Reward();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("已领取过"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Mengzhu();
                //显示
                this.FaceShow_WulinShenghui_Mengzhu();



                this.actionDayLogAdd(info, "领取奖励", "ws/package", "mengzhu", "");
            }
        }

        /// <summary>
        /// 命令 - 玩神人 - 武林事件 - 行动力
        /// </summary>
        private void btnWulinShenghuiShenrenAction_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiShenrenAction.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Shenren_Action();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("无需领取"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Shenren();
                //显示
                this.FaceShow_WulinShenghui_Shenren();



                this.actionDayLogAdd(info, "行动力", "ws/info", "shenren", "");
            }
        }

        /// <summary>
        /// 命令 - 玩神人 - 武林事件 - 击杀怪物
        /// </summary>
        private void btnWulinShenghuiShenrenAction2_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiShenrenAction2.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Shenren_Action2();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("框架未发现怪物"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Shenren();
                //显示
                this.FaceShow_WulinShenghui_Shenren();



                this.actionDayLogAdd(info, "击杀怪物", "ws/info", "shenren", "");
            }
        }

        /// <summary>
        /// 命令 - 玩神人 - 武林事件 - 领取奖励
        /// </summary>
        private void btnWulinShenghuiShenrenReward_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiShenrenReward.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Shenren_Reward();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("已领取过"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Shenren();
                //显示
                this.FaceShow_WulinShenghui_Shenren();



                this.actionDayLogAdd(info, "领取奖励", "ws/package", "shenren", "");
            }
        }

        /// <summary>
        /// 命令 - 玩天王 - 武林事件 - 行动力
        /// </summary>
        private void btnWulinShenghuiTianwangAction_Click(object sender, EventArgs e)
        {
            if (pp_PassWordLock()) return;


            if (PD_ingame(labGetDayInfo) && !PD_LoginHelp(labGetDayInfo))
            {
                //显示
                labGetDayInfo.Text = "";
                labGetDayInfo.ForeColor = Color.DodgerBlue;

                //禁用按钮
                btnWulinShenghuiTianwangAction.Enabled = false;

                //领取
                string info = this.actionWulinShenghui_Tianwang_Action();
                this.labGetDayInfo2.Text = info;
                if (info.Contains("无需领取"))
                {
                    this.labGetDayInfo2.ForeColor = Color.Red;
                }
                else
                {
                    this.labGetDayInfo2.ForeColor = Color.DodgerBlue;
                }


                //领取
                this.actionWulinShenghui_Tianwang();
                //显示
                this.FaceShow_WulinShenghui_Tianwang();



                this.actionDayLogAdd(info, "行动力", "ws/info", "tianwang", "");
            }
        }
        #endregion
    }
}
