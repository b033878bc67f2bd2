/*
 * Shows the membership record in DataGame.VIP as text on the registration page. It redraws that
 * text when the form loads and again right after each check. The FormMain passed to the
 * constructor is the only link back to the main window. Membership state is read through the
 * static DataGame.VIP.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace melnonia
{
    /// <summary>
    /// 会员信息窗体. It shows the membership state in DataGame.VIP and starts the main form's
    /// membership check (actipnVipcheckvip); it never changes that state itself. Pages are
    /// chosen by name with ShowIndex: Huiyuan, TabVipInfo, TabVipBuy.
    /// </summary>
    public class FormVip : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Must be non-null: the check button calls into it with no guard, so a null main form
        /// throws on click.
        /// </summary>
        private FormMain formmain;
        private TabControl tabVip;
        private TabPage Huiyuan;
        private TabPage TabVipInfo;
        private TabPage TabVipBuy;
        private Label labHuiyuan;
        private Label labVipInfo;
        private Button btnVipCheck;
        private LinkLabel linkVipBuy;
        private LinkLabel linkVipBuyHelp;
        private Button btnClose;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormVip(FormMain f)
        {
            formmain = f;
            InitializeComponent();
        }

        /// <summary>
        /// Selects the page of that name; an unknown name keeps the current page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowIndex(string name)
        {
            // The lookup key is each page's Name set in InitializeComponent, such as "TabVipInfo",
            // not its visible tab text.
            if (tabVip.TabPages.ContainsKey(name))
            {
                tabVip.SelectedTab = tabVip.TabPages[name];
            }
        }

        /// <summary>
        /// Clears the shown state before a new check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void init()
        {
            labVipInfo.Text = "";
        }

        /// <summary>
        /// Shows DataGame.VIP as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Face_Show()
        {
            StringBuilder sb = new StringBuilder();
            // Any VipType outside 1, 2, 3 and 9, for example 0, falls through to this unregistered
            // label.
            string type = "未注册";
            if (DataGame.VIP.VipType == 1) type = "包月";
            else if (DataGame.VIP.VipType == 2) type = "包年";
            else if (DataGame.VIP.VipType == 3) type = "买断";
            else if (DataGame.VIP.VipType == 9) type = "本地";
            sb.Append("注册角色：" + DataGame.VIP.ReName + "\r\n");
            sb.Append("注册服务器：" + DataGame.VIP.ReServer + "\r\n");
            sb.Append("会员类型：" + type + "\r\n");
            sb.Append("会员状态：" + (DataGame.VIP.Vip ? "有效" : "无效") + "\r\n");
            // Only a positive timestamp is converted with Util.getDateTimeFromTS, so a value of 0
            // leaves out the expiry line.
            if (DataGame.VIP.VipExpiretime > 0L)
            {
                sb.Append("到期时间：" + Util.getDateTimeFromTS(DataGame.VIP.VipExpiretime).ToString() + "\r\n");
            }
            // The big-customer line appears only for a non-empty BigName, and its expiry is
            // printed without the positive check used above.
            if (DataGame.VIP.BigName != "")
            {
                sb.Append("大客：" + DataGame.VIP.BigName + "@" + DataGame.VIP.BigServer + "，到期 " + Util.getDateTimeFromTS(DataGame.VIP.BigExpiretime).ToString() + "\r\n");
            }
            // BindingServer is read with the same index as BindingName, so it must be at least as
            // long; empty or null names are skipped, so names {"a", "", null} give one line.
            for (int i = 0; i < DataGame.VIP.BindingName.Length; i++)
            {
                if (!string.IsNullOrEmpty(DataGame.VIP.BindingName[i]))
                {
                    sb.Append("绑定角色：" + DataGame.VIP.BindingName[i] + "@" + DataGame.VIP.BindingServer[i] + "\r\n");
                }
            }
            if (DataGame.VIP.Tiezhenma != "")
            {
                sb.Append("帖子认证码：" + DataGame.VIP.Tiezhenma + "\r\n");
            }
            labVipInfo.Text = sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnVipCheck_Click(object sender, EventArgs e)
        {
            // The check runs synchronously, so Face_Show then draws whatever DataGame.VIP holds
            // once the call returns.
            formmain.actipnVipcheckvip();
            Face_Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormVip_Load(object sender, EventArgs e)
        {
            Face_Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkVipBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL string opens it through the shell's default handler.
            System.Diagnostics.Process.Start(DataCommon.Server.BuyWeb_taobao_Url);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkVipBuyHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(DataCommon.Server.BuyWeb_help_Url);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabVip = new TabControl();
            this.Huiyuan = new TabPage();
            this.TabVipInfo = new TabPage();
            this.TabVipBuy = new TabPage();
            this.labHuiyuan = new Label();
            this.labVipInfo = new Label();
            this.btnVipCheck = new Button();
            this.linkVipBuy = new LinkLabel();
            this.linkVipBuyHelp = new LinkLabel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // tabVip
            // 
            this.tabVip.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabVip.Controls.Add(this.Huiyuan);
            this.tabVip.Controls.Add(this.TabVipInfo);
            this.tabVip.Controls.Add(this.TabVipBuy);
            this.tabVip.Location = new Point(12, 12);
            this.tabVip.Name = "tabVip";
            this.tabVip.Size = new Size(420, 260);
            // 
            // Huiyuan
            // 
            this.Huiyuan.Controls.Add(this.labHuiyuan);
            this.Huiyuan.Name = "Huiyuan";
            this.Huiyuan.Text = "会员特权";
            this.labHuiyuan.Dock = DockStyle.Fill;
            this.labHuiyuan.Padding = new Padding(8);
            this.labHuiyuan.Text = "会员可以使用自动任务及全部辅助功能。\r\n会员状态由服务器验证，到期后自动任务停止运行。";
            // 
            // TabVipInfo
            // 
            this.TabVipInfo.Controls.Add(this.labVipInfo);
            this.TabVipInfo.Controls.Add(this.btnVipCheck);
            this.TabVipInfo.Name = "TabVipInfo";
            this.TabVipInfo.Text = "注册信息";
            this.labVipInfo.Location = new Point(8, 8);
            this.labVipInfo.Size = new Size(396, 180);
            this.btnVipCheck.Location = new Point(8, 196);
            this.btnVipCheck.Size = new Size(120, 23);
            this.btnVipCheck.Text = "检查会员状态";
            this.btnVipCheck.UseVisualStyleBackColor = true;
            this.btnVipCheck.Click += new EventHandler(this.btnVipCheck_Click);
            // 
            // TabVipBuy
            // 
            this.TabVipBuy.Controls.Add(this.linkVipBuy);
            this.TabVipBuy.Controls.Add(this.linkVipBuyHelp);
            this.TabVipBuy.Name = "TabVipBuy";
            this.TabVipBuy.Text = "购买注册码";
            this.linkVipBuy.AutoSize = true;
            this.linkVipBuy.Location = new Point(8, 12);
            this.linkVipBuy.Text = "购买注册码";
            this.linkVipBuy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkVipBuy_LinkClicked);
            this.linkVipBuyHelp.AutoSize = true;
            this.linkVipBuyHelp.Location = new Point(8, 40);
            this.linkVipBuyHelp.Text = "购买帮助";
            this.linkVipBuyHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkVipBuyHelp_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(357, 280);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FormVip
            // 
            this.ClientSize = new Size(444, 315);
            this.Controls.Add(this.tabVip);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员信息";
            this.Load += new EventHandler(this.FormVip_Load);
            this.ResumeLayout(false);
        }
    }
}
