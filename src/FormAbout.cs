/*
 * Shows a fixed-size About dialog built entirely in code: a label with the program name, version
 * text and publisher line, a link whose text and target both come from DataCommon.Server.WebUrl,
 * and an OK button that closes it.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    /// <summary>
    /// 关于窗体: name, version and web site of the program.
    /// </summary>
    public class FormAbout : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labAbout;
        private LinkLabel linkWeb;
        private Button btnEnter;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormAbout()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address goes to Process.Start, which opens it with the handler the system has
            // for it.
            System.Diagnostics.Process.Start(DataCommon.Server.WebUrl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEnter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never creates it, so only the base
            // disposal does work here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labAbout = new Label();
            this.linkWeb = new LinkLabel();
            this.btnEnter = new Button();
            this.SuspendLayout();
            this.labAbout.Location = new Point(12, 12);
            this.labAbout.Size = new Size(300, 70);
            this.labAbout.Text = DataCommon.Soft.SoftName + "\r\n" + DataCommon.Soft.Ver_Str + "\r\n发布：" + DataCommon.Soft.PublishName + " " + DataCommon.Soft.PublishDate;
            this.linkWeb.AutoSize = true;
            this.linkWeb.Location = new Point(12, 90);
            this.linkWeb.Text = DataCommon.Server.WebUrl;
            this.linkWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkWeb_LinkClicked);
            this.btnEnter.Location = new Point(237, 115);
            this.btnEnter.Size = new Size(75, 23);
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click);
            this.ClientSize = new Size(324, 150);
            this.Controls.Add(this.labAbout);
            this.Controls.Add(this.linkWeb);
            this.Controls.Add(this.btnEnter);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
