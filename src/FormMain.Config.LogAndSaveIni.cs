using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Timers;
using AxSHDocVw;
using melnonia.Properties;
using System.Web;

namespace melnonia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region 具体应用

        /// <summary>
        /// 读取用户设置文件
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_LoadIniUserConfig()
        {
            INIClass ini = null;
            if (GameData.GameText.Check(2948))
            {
            }
            else
            {
                    if (DataGame.ingame == false)
                    {
                        return false;
                    }
                    if (globe.PD_CreateIniUserFile() == false)
                    {
                        return false;
                    }
                    // This runs only in game and only after the user file is confirmed. A false
                    // return tells the caller nothing was loaded.
                    ini = new INIClass(DataCommon.Common.SaveIniUserFile());

                    this.chkHunshiPuhunSavePingzhi1.Checked = ini.IniReadValue("其他设置", "魂石普通灰领").ToLower() == "true" ? true : false;
                    this.chkHunshiPuhunSavePingzhi2.Checked = ini.IniReadValue("其他设置", "魂石普通黄领").ToLower() == "true" ? true : false;
                    this.chkHunshiPuhunSavePingzhi3.Checked = ini.IniReadValue("其他设置", "魂石普通蓝领").ToLower() == "true" ? true : false;
            }
            
            // These reads use the same case-insensitive "true" test as above, so values such as
            // "True" or "TRUE" tick the box. Anything else, including a missing key, leaves it
            // unticked.
            this.chkHunshiBao1SavePingzhi1.Checked = ini.IniReadValue("其他设置", "魂石红包1灰领").ToLower() == "true" ? true : false;
            this.chkHunshiBao1SavePingzhi2.Checked = ini.IniReadValue("其他设置", "魂石红包1黄领").ToLower() == "true" ? true : false;
            this.chkHunshiBao1SavePingzhi3.Checked = ini.IniReadValue("其他设置", "魂石红包1蓝领").ToLower() == "true" ? true : false;
            this.chkHunshiBao2SavePingzhi1.Checked = ini.IniReadValue("其他设置", "魂石红包2灰领").ToLower() == "true" ? true : false;
            this.chkHunshiBao2SavePingzhi2.Checked = ini.IniReadValue("其他设置", "魂石红包2黄领").ToLower() == "true" ? true : false;
            this.chkHunshiBao2SavePingzhi3.Checked = ini.IniReadValue("其他设置", "魂石红包2蓝领").ToLower() == "true" ? true : false;
            ini = null;
            return true;
        }
        /// <summary>
        /// 添加文字到Log中
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_LogAdd(System.Windows.Forms.TextBox pTextBoxName, string txt, string nclass, string nclass2, string nclass3, string nclass4)
        {
            if (GameData.GameText.Check(2952))
            {
                return; 
            }
            // Every exception in logging is swallowed, so a failed log write never stops the
            // caller.
            try
           {
               System.Windows.Forms.TextBox textBox1 = pTextBoxName;
               // Past 300 lines the box is emptied before the new entry is added. The recursive
               // call cannot clear again because the box then has no lines.
               if (textBox1.Lines.Length > 300)
               {
                   textBox1.Clear();
                   pp_LogAdd(textBox1, "清空日志记录内容!\t", "系统", "", "", "");
               }
               string txt2 = txt;
               // An empty tag adds nothing. A non-empty one becomes " [tag]". For example, tags
               // "系统","","","" give "<now> [系统] -> txt".
               if (nclass != "")
               {
                   nclass = " [" + nclass + "]";
               }
               if (nclass2 != "")
               {
                   nclass2 = " [" + nclass2 + "]";
               }
               if (nclass3 != "")
               {
                   nclass3 = " [" + nclass3 + "]";
               }
               if (nclass4 != "")
               {
                   nclass4 = " [" + nclass4 + "]";
               }
               txt2 = DateTime.Now.ToString() + nclass + nclass2 + nclass3 + nclass4 + " -> " + txt2;
               textBox1.AppendText(txt2);
               textBox1.AppendText("\r\n");
               textBox1.SelectionStart = textBox1.TextLength;
               textBox1.ScrollToCaret();
           }
            catch
           {
           }
        }
        /// <summary>
        /// 清理
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_MemoryClear()
        {
            new SystemMemoryClear().Start();
        }
        /// <summary>
        /// 将 MemoryStream 对象的数据保存到文件中
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_MemoryStreamToFile(System.IO.MemoryStream ret, string filename)
        {
            if (GameData.GameText.Check(2956))
            {
                FileStream fs = new FileStream(filename, FileMode.Create);
                try
                {
                    byte[] cc = new byte[ret.Length];
                    ret.Read(cc, 0, cc.Length);
                    // The stream is rewound after the copy so the caller can read it again from
                    // the start.
                    ret.Seek(0, SeekOrigin.Begin);//设置当前流的位置为流的指定位置

                    System.IO.BinaryWriter binWriter = new BinaryWriter(fs);
                    binWriter.Write(cc);
                    fs.Flush();
                    binWriter.Close();
                    fs.Close(); 
                }
                catch (Exception e)
                {
                    // A write error is shown to the user rather than passed on to the caller.
                    MessageBox.Show(e.Message.ToString());
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// 弹出提示
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_MessageBox(String txt)
        {
            pp_MessageBox(txt, "", "");
        }
        /// <summary>
        /// 弹出提示
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_MessageBox(String txt, String title, String stype)
        {
            if (GameData.GameText.Check(2960))
            {
                return;
            }
            // An empty title gets the default caption. Any stype other than "Tips", "Error" or
            // "Warn" shows no icon.
            if (title == "")
            {
                title = "温馨提示：";
            }
            if (stype == "Tips")//信息图标
            {
                MessageBox.Show(txt, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
            else if (stype == "Error")//打叉图标
            {
                MessageBox.Show(txt, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (stype == "Warn")//感叹号图标
            {
                MessageBox.Show(txt, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(txt, title, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
        /// <summary>
        /// 用记事本打开文件
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public void pp_OpenTxt(string url)
        {
            Process.Start("notepad.exe", url);
        }
        /// <summary>
        /// 打开一个url
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public void pp_OpenWeb(string url)
        {
            // An empty address is ignored. Otherwise Process.Start hands the address to the shell,
            // which opens it with the default program for that kind of link.
            if (url != "")
            {
                Process.Start(url);
            }
        }
        /// <summary>
        /// 询问网址
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean pp_OpenWeb_Query(string url, string txt)
        {
            // Returns true only when the user answers Yes and the page has been opened.
            if (pp_Query(txt))
            {
                pp_OpenWeb(url);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 询问是否继续
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean pp_Query()
        {
            return pp_Query("确认继续？", "询问：");
        }
        /// <summary>
        /// 询问是否继续
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean pp_Query(String txt)
        {
            return pp_Query(txt, "询问：");
        }
        /// <summary>
        /// 询问是否继续
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean pp_Query(String txt, String title)
        {
            return pp_Query(txt, title, "");
        }
        /// <summary>
        /// 询问是否继续
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean pp_Query(String txt, String title, String stype)
        {
            // DR starts as None. If no dialog is shown, the method returns false, the same as a
            // "No".
            DialogResult DR = DialogResult.None;
            if (GameData.GameText.Check(2964))
            {
            }
            else if (stype == "Tips")//信息图标
            {
                DR = MessageBox.Show(txt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else if (stype == "Error")//打叉图标
            {
                DR = MessageBox.Show(txt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            }
            else if (stype == "Warn")//感叹号图标
            {
                DR = MessageBox.Show(txt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                // An unknown or empty stype falls back to the question-mark icon.
                DR = MessageBox.Show(txt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (DR == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存参数信息
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_SaveIni()
        {
            this.pp_SaveIniConfig();
        }
        /// <summary>
        /// 保存程序运行设置
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void pp_SaveIniConfig()
        {
            if (GameData.GameText.Check(2968))
            {
                if (globe.PD_CreateIniConfig())
                {
                    INIClass ini = new INIClass(DataCommon.Common.SaveIniConfig);
                    ini.IniWriteValue("website", "url", this.Weburl.Text.Trim());
                    // Size, position and state are skipped while minimized so the saved geometry
                    // is never a minimized one. The stored state is therefore never "Minimized".
                    // The web address is saved either way.
                    if (this.WindowState != FormWindowState.Minimized)
                    {
                        ini.IniWriteValue("Size", "width", Width.ToString());
                        ini.IniWriteValue("Size", "height", Height.ToString());
                        ini.IniWriteValue("Size", "top", Top.ToString());
                        ini.IniWriteValue("Size", "left", Left.ToString());
                        ini.IniWriteValue("Size", "WindowState", WindowState == FormWindowState.Maximized ? "1" : "0");
                    }
                    ini = null;
                }
            }
        }

        /// <summary>
        /// 保存参数信息
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_SaveIniUser()
        {
            // The save steps run in this order and stop at the first one that fails. Later
            // sections are then left unwritten for this call.
            if (DataGame.ingame == false)
            {
                return false;
            }
            if (this.pp_SaveIniUserConfig() == false)
            {
                return false;
            }
            if (this.pp_SaveIniUserAutoTask_Set() == false)
            {
                return false;
            }
            return this.pp_SaveIniUserAutoTask_Check();

        }
        /// <summary>
        /// 保存用户的任务记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_SaveIniUserAutoTask_Check()
        {
            if (globe.PD_CreateIniUserFile () == false)
            {
                return false;
            }
            string sFile = DataCommon.Common.SaveIniUserFile();
            return this.pp_SaveIniUserAutoTask_Check(sFile);
        }

        /// <summary>
        /// 保存用户的任务记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_SaveIniUserAutoTask_Check(string filepath)
        {
            if (DataGame.ingame == false)
            {
                return false;
            }
            INIClass ini = new INIClass(filepath);
            string ischeck = "";
            string iid = "";
            // Each index of name is also used to read id and check, so those arrays must be at
            // least as long as name.
            for (int i = 0; i < DataGameUser.AutoTask.List.name.Length; i++)
            {
                iid = DataGameUser.AutoTask.List.id[i];
                ischeck = DataGameUser.AutoTask.List.check[i].ToString();

                // Entries with an empty id are not written. The key is "CHK_" plus the id, so id
                // "12" is stored as "CHK_12".
                if (iid != "")
                {
                    ini.IniWriteValue("任务记录", "CHK_" + iid, ischeck);
                }
            }
            ini = null;
            return true;
        }
        /// <summary>
        /// 保存用户的任务记录 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool pp_SaveIniUserAutoTask_Set()
        {
            if (DataGame.ingame == false)
            {
                return false;
            }
            if (globe.PD_CreateIniUserFile() == false)
            {
                return false;
            }
            string sFile = DataCommon.Common.SaveIniUserFile();
            return this.pp_SaveIniUserAutoTask_Set(sFile);
        }
        #endregion
    }
}
