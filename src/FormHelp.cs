/*
 * A help dialog that shows a fixed, read-only help text loaded from the form's resources. It has
 * an OK button that closes the window and a link that opens the online help address in
 * Server.Soft_help_Url. InitializeComponent wires the control events, and the Shown handler moves
 * the window close to the screen's top-left corner.
 */
using System;
using System.Text;
using System.Windows.Forms;
using static melnonia.DataCommon;

namespace melnonia
{
    /// <summary>
    /// 帮助信息窗体
    /// </summary>
    public class FormHelp : Form
    {
        private System.Windows.Forms.Button btnEnter;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.RichTextBox tHelpTxt;

        public FormHelp()
        {
            InitializeComponent();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormHelp_Shown(object sender, EventArgs e)
        {
            // For a top-level form, Top and Left are screen coordinates, so the dialog opens 10
            // pixels from the screen's top-left corner.
            this.Top = 10;
            this.Left = 10;
        }

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
            this.btnEnter = new System.Windows.Forms.Button();
            this.tHelpTxt = new System.Windows.Forms.RichTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEnter.Location = new System.Drawing.Point(507, 340);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 0;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // tHelpTxt
            // 
            this.tHelpTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tHelpTxt.BackColor = System.Drawing.Color.White;
            this.tHelpTxt.Location = new System.Drawing.Point(12, 12);
            this.tHelpTxt.Name = "tHelpTxt";
            this.tHelpTxt.ReadOnly = true;
            this.tHelpTxt.Size = new System.Drawing.Size(570, 322);
            this.tHelpTxt.TabIndex = 1;
            this.tHelpTxt.Text = resources.GetString("tHelpTxt.Text");
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(12, 347);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(101, 12);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "查看在线帮助";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormHelp
            // 
            this.ClientSize = new System.Drawing.Size(594, 375);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.tHelpTxt);
            this.Controls.Add(this.btnEnter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "帮助信息";
            this.Load += new System.EventHandler(this.FormHelp_Load);
            this.Shown += new System.EventHandler(this.FormHelp_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it with the default
            // handler for that address.
            System.Diagnostics.Process.Start(Server.Soft_help_Url);
        }

        private void FormHelp_Load(object sender, EventArgs e)
        {

        }
    }
}
