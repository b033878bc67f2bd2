/*
 * Event handlers for the main form's debug tabs. They fetch page sources, send raw HTTP and socket
 * payloads, inspect binary files and adjust bot settings. Most handlers read text boxes, call
 * shared helpers on globe, DataGameFx, DataGamePost or TestFx, and append the result to tDebugLog
 * or tDebugPlayer_Log. The uid/sid handlers run DataGameFx.WebBase on fetched page HTML and then
 * read DataGameUser.Base and DataGame.ServerUrl, which later handlers reuse to build request URLs
 * and bodies. The socket Login and Send buttons act only on a client that the socket start button
 * has created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace melnonia
{
    public partial class FormMain
    {
        /// <summary>
        /// Fetches the embedded browser's current URL again and logs its raw response. The combo
        /// box picks the decoding: index 0 calls xmlReqest with no encoding argument, and index 1
        /// passes "Utf-8". Any other index logs only the URL line.
        /// </summary>
        void btnDebug_GetSource_Click(object sender, EventArgs e)
        {
            //获取页面html源码
            string url = webBrowser.LocationURL.ToString();
            this.tDebugLog.AppendText(url);
            this.tDebugLog.AppendText(Environment.NewLine);
            if (this.cbDebug_GetSource_Type.SelectedIndex == 0)
            {
                this.tDebugLog.AppendText(globe.xmlReqest(url, "", ""));
            }
            else if (this.cbDebug_GetSource_Type.SelectedIndex == 1)
            {
                this.tDebugLog.AppendText(globe.xmlReqest(url, "", "", "Utf-8"));
            }
        }
        /// <summary>
        /// Sends the typed URL and trimmed body through xmlReqest with an empty encoding string.
        /// The Utf8 handler below differs only by passing "Utf-8". The URL is logged after the
        /// request returns, so a slow request shows nothing until it finishes.
        /// </summary>
        void btnDebug_GetSource_Def_Click(object sender, EventArgs e)
        {
            string url = this.tDebug_GetSource_Url.Text.Trim();
            string content = this.tDebug_GetSource_Content.Text.Trim();
            string resultStr = globe.xmlReqest(url, "", content, "");
            this.tDebugLog.AppendText(url);
            this.tDebugLog.AppendText(Environment.NewLine);
            this.tDebugLog.AppendText(resultStr);
        }
        /// <summary>
        /// Logs DataGame.ServerUrl and the result of DataGamePost.getWebInfo. This is the same call
        /// the re-login handler feeds into WebBase.
        /// </summary>
        void btnDebug_GetSource_GameWeb_Click(object sender, EventArgs e)
        {
            string url = DataGame.ServerUrl;
            this.tDebugLog.AppendText(url);
            this.tDebugLog.AppendText(Environment.NewLine);
            this.tDebugLog.AppendText(DataGamePost.getWebInfo());
        }
        void btnDebug_GetSource_Utf8_Click(object sender, EventArgs e)
        {
            string url = this.tDebug_GetSource_Url.Text.Trim();
            string content = this.tDebug_GetSource_Content.Text.Trim();
            string resultStr = globe.xmlReqest(url, "", content, "Utf-8");
            this.tDebugLog.AppendText(url);
            this.tDebugLog.AppendText(Environment.NewLine);
            this.tDebugLog.AppendText(resultStr);
        }
        /// <summary>
        /// Uses gameRequest, which returns a MemoryStream instead of a string. The stream is turned
        /// into log text by DataGameFx.Common.StreamToStr.
        /// </summary>
        void btnDebug_GetSource_Hex_Click(object sender, EventArgs e)
        {
            string url = this.tDebug_GetSource_Url.Text.Trim();
            string content = this.tDebug_GetSource_Content.Text.Trim();
            MemoryStream result = globe.gameRequest(url, "", content);
            this.tDebugLog.AppendText(url);
            this.tDebugLog.AppendText(Environment.NewLine);
            this.tDebugLog.AppendText(DataGameFx.Common.StreamToStr(result));
        }
        /// <summary>
        /// Parses the current browser page with WebBase, then copies the parsed uid and sid into
        /// the debug boxes. It also prefills the request URL as ServerUrl + PageCommon and the body
        /// as "uid|sid", so the Def, Utf8 and Hex buttons can send them directly.
        /// </summary>
        void btnDebug_GetUid_Click(object sender, EventArgs e)
        {
            //通过当前页面数据读取uid sid数据
            if (webBrowser != null)
            {
                DataGameFx.WebBase(globe.xmlReqest(webBrowser.LocationURL.ToString(), "", ""));
                this.tDebug_GetSource_Url.Text = DataGame.ServerUrl + DataGamePage.PageCommon;
                this.tDebugUid.Text = DataGameUser.Base.uid;
                this.tDebugSid.Text = DataGameUser.Base.sid;
                this.tDebug_GetSource_Content.Text = DataGameUser.Base.uid + "|" + DataGameUser.Base.sid;
            }
        }

        void btnDebug_Log_Clear_Click(object sender, EventArgs e)
        {
            this.tDebugLog.Clear();
        }
        /// <summary>
        /// Re-fetches the game page through getWebInfo and parses it again with WebBase, then logs
        /// the resulting uid and sid. It is skipped when DataGame.ServerUrl is empty, because there
        /// is then no server to query.
        /// </summary>
        void btnDebug_ReLoginGame_Click(object sender, EventArgs e)
        {
            this.tDebugLog.AppendText("重登游戏/// ");
            this.tDebugLog.AppendText(DataGame.ServerUrl);
            this.tDebugLog.AppendText(Environment.NewLine);
            if (DataGame.ServerUrl != "")
            {
                DataGameFx.WebBase(DataGamePost.getWebInfo());
                this.tDebugLog.AppendText("uid///");
                this.tDebugLog.AppendText(DataGameUser.Base.uid);
                this.tDebugLog.AppendText(Environment.NewLine);
                this.tDebugLog.AppendText("sid///");
                this.tDebugLog.AppendText(DataGameUser.Base.sid);
                this.tDebugLog.AppendText(Environment.NewLine);
            }
        }
        void btnDebug_FxFile_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.InitialDirectory = "c:\\";
            fileDialog.ShowDialog();
            // FileName stays empty when the dialog is cancelled, so the existing path in
            // tDebug_FxSelectFile is kept.
            if (fileDialog.FileName != "")
            {
                string fileName = fileDialog.FileName;
                tDebug_FxSelectFile.Text = fileName;
            }
            fileDialog.Dispose();
        }
        void btnDebug_FxFile_Common_Click(object sender, EventArgs e)
        {
            //读取文件特征
            string filePath = tDebug_FxSelectFile.Text.Trim();
            // A missing or empty path does nothing and logs nothing.
            if (File.Exists(filePath))
            {
                System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The whole file is read into one buffer and wrapped in a MemoryStream. TestFx
                // therefore works on an in-memory copy, not on the open file.
                int length = (int)stream.Length;
                byte[] buffer = new byte[length];
                int readLen = stream.Read(buffer, 0, length);
                System.IO.MemoryStream mstream = new System.IO.MemoryStream(buffer);
                string list_fx = "";
                this.tDebugLog.AppendText("文件：" + globe.getFileName(filePath));
                this.tDebugLog.AppendText(Environment.NewLine + "开始处理" + Environment.NewLine);
                // code_fx_common returns its findings as a single string, which is logged between
                // the start and done markers.
                list_fx = TestFx.code_fx_common(mstream);
                this.tDebugLog.AppendText(list_fx);
                this.tDebugLog.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
                mstream.Dispose();
                stream.Dispose();
            }
        }
        void btnDebug_FxFile_Dic_Click(object sender, EventArgs e)
        {
            //读取文件特征
            string filePath = tDebug_FxSelectFile.Text.Trim();
            if (File.Exists(filePath))
            {
                System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                int length = (int)stream.Length;
                byte[] buffer = new byte[length];
                int readLen = stream.Read(buffer, 0, length);
                System.IO.MemoryStream mstream = new System.IO.MemoryStream(buffer);
                string list_fx = "";
                this.tDebugLog.AppendText("文件：" + globe.getFileName(filePath));
                this.tDebugLog.AppendText(Environment.NewLine + "开始处理" + Environment.NewLine);
                Dictionary<string, object> dic_fx = new Dictionary<string, object>();
                // code_fx_dic fills the dictionary passed in. Each entry is then logged as its key
                // on one line and its value on the next.
                TestFx.code_fx_dic(dic_fx, mstream);
                foreach (KeyValuePair<string, object> pair in dic_fx)
                {
                    list_fx += pair.Key.ToString() + Environment.NewLine + pair.Value.ToString() + Environment.NewLine;
                }
                this.tDebugLog.AppendText(list_fx);
                this.tDebugLog.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
                mstream.Dispose();
                stream.Dispose();
            }
        }
        void btnDebug_FxFile_DicSel_Click(object sender, EventArgs e)
        {
            //读取文件特征
            string filePath = tDebug_FxSelectFile.Text.Trim();
            // The path is tested for emptiness before File.Exists. Both tests reject an empty box
            // here.
            if (filePath != "" && File.Exists(filePath))
            {
                System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                int length = (int)stream.Length;
                byte[] buffer = new byte[length];
                int readLen = stream.Read(buffer, 0, length);
                System.IO.MemoryStream mstream = new System.IO.MemoryStream(buffer);
                string list_fx = "";
                this.tDebugLog.AppendText("文件：" + globe.getFileName(filePath));
                Dictionary<string, object> dic_fx = new Dictionary<string, object>();
                // Only selection index 0 runs an analysis (code_fx_dic_pk_go). For any other index
                // the dictionary stays empty and only the file name and done marker are logged.
                if (this.cbDebug_FxTypeDic.SelectedIndex == 0)
                {
                    this.tDebugLog.AppendText(Environment.NewLine + "开始处理—pk--失效///" + Environment.NewLine);
                    TestFx.code_fx_dic_pk_go(dic_fx, mstream);
                }
                foreach (KeyValuePair<string, object> pair in dic_fx)
                {
                    list_fx += pair.Key.ToString() + Environment.NewLine + pair.Value.ToString() + Environment.NewLine;
                }
                this.tDebugLog.AppendText(list_fx);
                this.tDebugLog.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
                mstream.Dispose();
                stream.Dispose();
            }
        }
        /// <summary>
        /// Converts the whole log text, read as space-separated hex pairs, into a binary file with
        /// a 6-byte header in front.
        /// </summary>
        void btnDebug_HexToFile_Click(object sender, EventArgs e)
        {
            //数据流写成文件
            string hexStr = this.tDebugLog.Text.Trim();
            SaveFileDialog save = new SaveFileDialog();//声明保存文件对话框
            save.Filter = "(*.*x)|*.*x";             //设置文件筛选器
            save.AddExtension = true;
            save.RestoreDirectory = true;
            if (save.ShowDialog() == DialogResult.OK)  //如果选好路径
            {
                /// 16转10进制
                List<byte> hexList2 = new List<byte>();
                // Splitting on single spaces keeps empty tokens for doubled spaces. They count in
                // arry.Length but are skipped below, so the header count can exceed the data
                // length. For example, "0A  1B" gives 3 tokens and 2 bytes.
                string[] arry = hexStr.Split(' ');
                /// 特征字节定义组装
                MemoryStream stream_fx = new MemoryStream();
                // The header is a 4-byte int from BitConverter (machine byte order) holding token
                // count + 6, then bytes 0x01 0x01, for 6 header bytes in total. For "0A 1B" the
                // int is 8, which equals the total file size of 6 + 2 bytes.
                byte[] tzLengthBytes = BitConverter.GetBytes(arry.Length + 6);
                stream_fx.Write(tzLengthBytes, 0, tzLengthBytes.Length);
                stream_fx.WriteByte(0x01);
                stream_fx.WriteByte(0x01);
                byte[] fx_len = stream_fx.ToArray();
                for (int i = 0; i < arry.Length; i++)
                {
                    if (arry[i] != "")
                    {
                        // Convert.ToByte with base 16 throws FormatException on any token that is
                        // not hex, such as the URL or marker text that other handlers write into
                        // the log. The log must therefore hold only hex pairs before saving.
                        byte b = Convert.ToByte(arry[i], 16);
                        hexList2.Add(b);
                    }
                }
                byte[] hexByte2 = hexList2.ToArray();
                byte[] hexByte = new byte[hexByte2.Length + fx_len.Length];

                // The file content is the header followed by the parsed bytes, copied into one
                // array so the writer can write it in a single call.
                Array.Copy(fx_len, 0, hexByte, 0, fx_len.Length);
                Array.Copy(hexByte2, 0, hexByte, fx_len.Length, hexByte2.Length);


                FileStream fsObj = new FileStream(save.FileName, FileMode.Create);
                //创建保存流
                BinaryWriter binaryWriterObj = new BinaryWriter(fsObj);
                //实例化二进制写入器，并为它指定流来源
                binaryWriterObj.Write(hexByte);
                //将字节写入到流中
                fsObj.Flush();                             //清空保存接口
                binaryWriterObj.Close();                   //关闭写入数据流
                fsObj.Close();                             //关闭字符输出流
            }
        }
        /// <summary>
        /// The IP and port are stored in DataGame before the client is built. Any existing client
        /// is stopped and dropped first, so only one client is referenced by the form at a time.
        /// </summary>
        void btnDebug_Socket_start_Click(object sender, EventArgs e)
        {
            //创建连接
            DataGame.Socket_Chat_Ip = this.tDebug_Socket_ChatIp.Text;
            DataGame.Socket_Chat_Port = this.tDebug_Socket_ChatPort.Text;
            if (socketClient != null)
            {
                socketClient.Stop();
                socketClient = null;
                GC.Collect();
            }
            socketClient = new SocketClient();
            // The receive and send handlers are attached before Start is called, so the new client
            // has its callbacks in place from the moment it begins.
            socketClient.ReceiveMsg += new ReceiveMsg(this.SocketClient_ReceiveMsg);
            socketClient.ReceiveBuffer += new ReceiveBuffer(this.SocketClient_ReceiveBuffer);
            socketClient.SendBuffer += new SendBuffer(this.SocketClient_SendBuffer);
            socketClient.Start();
        }
        void btnDebug_Socket_stop_Click(object sender, EventArgs e)
        {
            if (socketClient != null)
            {
                socketClient.Stop();
                socketClient = null;
                GC.Collect();
            }
        }
        void btnDebug_Socket_Domaintoip_Click(object sender, EventArgs e)
        {
            // Resolves the typed host name through DNS and keeps only the first returned address.
            // That address replaces the box text and DataGame.Socket_Chat_Ip.
            this.tDebug_Socket_ChatIp.Text = System.Net.Dns.GetHostAddresses(this.tDebug_Socket_ChatIp.Text.Trim())[0].ToString();
            DataGame.Socket_Chat_Ip = this.tDebug_Socket_ChatIp.Text;
        }
        void btnDebug_Socket_GetChatIp_Click(object sender, EventArgs e)
        {
            // actionGameSocketGetChatIp sets DataGame.Socket_Chat_Ip and Socket_Chat_Port, which
            // are then shown for editing before starting the socket.
            actionGameSocketGetChatIp();
            this.tDebug_Socket_ChatIp.Text = DataGame.Socket_Chat_Ip;
            this.tDebug_Socket_ChatPort.Text = DataGame.Socket_Chat_Port;
        }
        void btnDebug_Socket_Login_Click(object sender, EventArgs e)
        {
            // Logs in only when PD_ingame passes and PD_LoginHelp does not, and only if a client
            // already exists. Otherwise the click does nothing further.
            if (PD_ingame(labDebugInfoTxt) && !PD_LoginHelp(labDebugInfoTxt))
            {
                if (socketClient != null)
                {
                    socketClient.login();
                }
            }
        }
        void btnDebug_Socket_Send_Click(object sender, EventArgs e)
        {
            // Parses the chat box with the same space-separated hex rules as the file writer, but
            // adds no header before sending. For example, "01 FF" sends two bytes, 0x01 and 0xFF.
            string haiwaiStr = this.tDebug_Socket_ChatTxt.Text;
            MemoryStream sendStream = new MemoryStream();
            List<byte> hexList2 = new List<byte>();
            string[] arry = haiwaiStr.Split(' ');
            for (int i = 0; i < arry.Length; i++)
            {
                if (arry[i] != "")
                {
                    byte b = Convert.ToByte(arry[i], 16);
                    hexList2.Add(b);
                }
            }
            byte[] hexByte = hexList2.ToArray();
            if (socketClient != null)
            {
                socketClient.SendBufBase(hexByte);
            }
        }
        void btnDebug_vip_checkvip_Click(object sender, EventArgs e)
        {
        }

        void btnDebug_token_Logintoken_Click(object sender, EventArgs e)
        {
            this.tDebugLog.AppendText(DataGame.login_token + Environment.NewLine);
        }
        void btnDebug_token_token_Click(object sender, EventArgs e)
        {
            // Passes the trimmed time, sid and extra string to actionToken and logs the token it
            // returns.
            this.tDebugLog.AppendText(actionToken(this.tDebug_token_time.Text.Trim(), this.tDebug_token_sid.Text.Trim(),
                this.tDebug_token_str1.Text.Trim())
                + Environment.NewLine);
        }
        void btnDebug_token_getsid_Click(object sender, EventArgs e)
        {
            // Appends the sid to the box instead of replacing it, so repeated clicks stack several
            // sid lines.
            this.tDebug_token_sid.AppendText(DataGameUser.Base.sid + Environment.NewLine);
        }
        void btnDebug_token_rantoken_Click(object sender, EventArgs e)
        {
            this.tDebugLog.AppendText(actionRanToken(this.tDebug_token_txt.Text.Trim()) + Environment.NewLine);
        }


        void btnDebugAddLog_Click(object sender, EventArgs e)
        {
            pp_AutoTaskLogAdd(this.tDebug_SelectAddLogTxt.Text);
        }
        void btnDebugMapId_Click(object sender, EventArgs e)
        {
            // The button stays disabled while actionCity runs, which blocks repeat clicks until
            // the lookup returns.
            this.btnDebugMapId.Enabled = false;
            string mapid = this.tDebugMapId.Text;
            this.tDebugLog.AppendText("当前地图:" + mapid + "///" + actionCity(mapid) + Environment.NewLine);
            this.btnDebugMapId.Enabled = true;
        }
        void btnDebugClearMemory_Click(object sender, EventArgs e)
        {
            MemoryManagement.ClearMemory();
        }
        /// <summary>
        /// Navigates the existing browser to the URL. If the browser is null or disposed, createWB
        /// builds a new one with that URL instead.
        /// </summary>
        void btnDebugPlayer_Command_Go_Click(object sender, EventArgs e)
        {
            //回到游戏
            string url = this.tDebugPlayer_Command_Url2.Text.Trim();
            if (url != "")
            {
                if (webBrowser != null && !webBrowser.IsDisposed)
                {
                    webBrowser.Navigate(url);
                }
                else
                {
                    createWB(url);
                }
            }
            else
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "url为空!";
            }
        }
        void btnDebugPlayer_Command_Send_Click(object sender, EventArgs e)
        {
            string url = this.tDebugPlayer_Command_Url1.Text.Trim();
            if (url != "")
            {
                if (webBrowser != null && !webBrowser.IsDisposed)
                {
                    webBrowser.Navigate(url);
                }
                else
                {
                    createWB(url);
                }
            }
            else
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "url为空!";
            }
        }
        void btnDebugPlayer_Apply_Click(object sender, EventArgs e)
        {
            //应用设置
            this.labDebugPlayer_InfoTxt.Text = "";
            this.labDebugPlayer_InfoTxt.ForeColor = System.Drawing.Color.Black;
            int actiontime = 0;
            // The NumericUpDown value goes through its string form. A fractional value such as 3.5
            // fails TryParse, leaving 0, which is then raised to the minimum of 2.
            int.TryParse(this.tDebugPlayer_Set_Bagactiontime.Value.ToString(), out actiontime);
            if (actiontime < 2)
            {
                actiontime = 2;
            }
            DataCommon.Debug_Player.Bag_Fenjie = this.chkDebugPlayer_Set_BagFenjieEnable.Checked;
            DataCommon.Debug_Player.Bag_ActionTime = actiontime;
            DataCommon.Debug_Player.Bag_BuyItemName = this.tDebugPlayer_Set_Bagbuyitemname.Text.Trim();
            // actiontime is reused for the buy count. A failed parse leaves 0, which is kept, and
            // only a negative number is replaced by 1.
            int.TryParse(this.tDebugPlayer_Set_Bagbuyitemnum.Value.ToString(), out actiontime);
            if (actiontime < 0)
            {
                actiontime = 1;
            }
            DataCommon.Debug_Player.Bag_BuyNum = actiontime;
            this.labDebugPlayer_InfoTxt.Text = "应用成功!";
            this.labDebugPlayer_InfoTxt.ForeColor = System.Drawing.Color.DodgerBlue;
        }
        void btnDebugPlayer_GetData_Uid_Click(object sender, EventArgs e)
        {
            //通过当前页面数据读取uid sid数据
            string url = "";
            // Uses the browser's current URL when a browser exists, and falls back to
            // DataCommon.Common.gameurl otherwise.
            if (webBrowser != null)
            {
                url = webBrowser.LocationURL.ToString();
            }
            else
            {
                url = DataCommon.Common.gameurl;
            }
            if (url == "")
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "地址为空!";
            }
            else
            {
                DataGameFx.WebBase(globe.xmlReqest(url, "", ""));
                this.tDebugPlayer_GetData_Uid.Text = DataGameUser.Base.uid;
                this.tDebugPlayer_GetData_Sid.Text = DataGameUser.Base.sid;
            }
        }
        /// <summary>
        /// Same parsing as the uid handler, but it also fills both URL boxes with ServerUrl +
        /// PageCommon and the player body with "uid|sid". The player request buttons below then
        /// have a ready request.
        /// </summary>
        void btnDebugPlayer_GetData_CreateUrl_Click(object sender, EventArgs e)
        {
            //通过当前页面数据读取uid sid数据
            string url = "";
            if (webBrowser != null)
            {
                url = webBrowser.LocationURL.ToString();
            }
            else
            {
                url = DataCommon.Common.gameurl;
            }
            if (url == "")
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "当前链接为空!";
            }
            else
            {
                DataGameFx.WebBase(globe.xmlReqest(url, "", ""));
                this.tDebug_GetSource_Url.Text = DataGame.ServerUrl + DataGamePage.PageCommon;
                this.tDebugPlayer_GetData_Uid.Text = DataGameUser.Base.uid;
                this.tDebugPlayer_GetData_Sid.Text = DataGameUser.Base.sid;
                this.tDebugPlayer_Url.Text = DataGame.ServerUrl + DataGamePage.PageCommon;
                this.tDebugPlayer_Content.Text = DataGameUser.Base.uid + "|" + DataGameUser.Base.sid;
            }
        }

        /// <summary>
        /// Sends the player tab's URL and body as text with an empty encoding string. Unlike the
        /// debug-tab buttons, it refuses an empty URL and reports it on the info label.
        /// </summary>
        void btnDebugPlayer_GetUrlDefault_Click(object sender, EventArgs e)
        {
            string url = this.tDebugPlayer_Url.Text.Trim();
            string content = this.tDebugPlayer_Content.Text.Trim();
            if (url == "")
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "地址为空!";
            }
            else
            {
                string resultStr = globe.xmlReqest(url, "", content, "");
                this.tDebugPlayer_Log.AppendText(resultStr);
                this.tDebugPlayer_Log.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
            }
        }
        void btnDebugPlayer_GetUrlHex_Click(object sender, EventArgs e)
        {
            string url = this.tDebugPlayer_Url.Text.Trim();
            string content = this.tDebugPlayer_Content.Text.Trim();
            if (url == "")
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "地址为空!";
            }
            else
            {
                MemoryStream result = globe.gameRequest(url, "", content);
                this.tDebugPlayer_Log.AppendText(DataGameFx.Common.StreamToStr(result));
                this.tDebugPlayer_Log.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
            }

        }
        void btnDebugPlayer_GetUrlHexOnly_Click(object sender, EventArgs e)
        {
            string url = this.tDebugPlayer_Url.Text.Trim();
            string content = this.tDebugPlayer_Content.Text.Trim();
            if (url == "")
            {
                labDebugPlayer_InfoTxt.Visible = true;
                labDebugPlayer_InfoTxt.Text = "地址为空!";
            }
            else
            {
                // Instead of dumping the whole stream, Systeminfo extracts text from it. An empty
                // result is replaced by a not-found message so the log always shows an outcome.
                MemoryStream result = globe.gameRequest(url, "", content);
                string txt = "";
                txt = DataGameFx.Common.Systeminfo(result);
                if (txt == "")
                {
                    txt = "没找到结果!";
                }
                this.tDebugPlayer_Log.AppendText(txt);
                this.tDebugPlayer_Log.AppendText(Environment.NewLine + "处理完成" + Environment.NewLine);
            }

        }

    }
}
