/*
 * Static helpers shared across the program: HTTP requests through the MSXML2 XMLHTTP COM object,
 * extracting text between markers, regex checks, creating the INI and log files named in
 * DataCommon.Common, random strings and cooperative delays. Every request and delay waits by
 * polling in a loop that calls Application.DoEvents and sleeps 10 ms. When this runs on the UI
 * thread, the window keeps handling events during the wait, and those event handlers may call
 * these helpers again. The request methods catch their own failures and return an empty stream or
 * string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using MSXML2;
using System.Web;
using static melnonia.DataCommon;

namespace melnonia
{
    class globe
    {
        #region 公共类静态方法
        #region http 表单提交
        /// <summary>
        /// Get请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="get"></param>
        /// <param name="post"></param>
        /// <returns></returns>
        public static System.IO.MemoryStream xmlReqest2(string url, string get, string post)
        {
            // The query string is appended after "?", and a non-empty post switches the verb to
            // POST and becomes the body. The request is opened asynchronously (third argument
            // true), and the loop below polls readyState until it reaches 4, which XMLHTTP uses
            // for a completed response.
            XMLHTTPClass http = new XMLHTTPClass();
            try
            {
                if (get != "")
                {
                    url = string.Format("{0}?{1}", url, get);
                }
                //post
                if (post == "")
                {
                    http.open("GET", url, true, null, null);
                }
                else
                {
                    http.open("POST", url, true, null, null);
                }
                // The header is set between open and send, as XMLHTTP requires, and it is sent for
                // both verbs.
                http.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
                http.send(post);
                //20秒超时
                long dt = DateTime.Now.Ticks;
                while (http.readyState != 4)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                    // 200,000,000 ticks of 100 ns each is 20 seconds. On timeout the request is
                    // aborted and an empty stream is returned, the same result a caller gets for
                    // an empty body.
                    if (DateTime.Now.Ticks - dt > 200000000)
                    {
                        http.abort();
                        return new MemoryStream();
                    }
                }
                // responseBody comes back as a byte array; the new stream wraps it with its
                // position at 0.
                return new MemoryStream((byte[])http.responseBody);


            }
            catch
            {
                // Any exception, such as a malformed URL rejected by open or a failed send, yields
                // an empty stream.
                return new MemoryStream();
            }
            finally
            {
                http = null;
            }
        }

        /// <summary>
        /// 远程游戏图片文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="get"></param>
        /// <param name="post"></param>
        /// <returns></returns>
        public static System.IO.MemoryStream gameRequest(string url, string get, string post)
        {
            // Delegates to xmlReqest2 with an empty query string and the given POST body, and
            // returns the raw response bytes.
            return xmlReqest2(url, "", post);
        }

        /// <summary>
        /// Get请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="get"></param>
        /// <param name="post"></param>
        /// <returns></returns>
        public static string xmlReqest(string url, string get, string post)
        {
            // Passes the exact string "utf-8", so the four-argument overload takes its UTF-8
            // branch.
            return xmlReqest(url, get, post, "utf-8");
        }
        /// <summary>
        /// Get请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="get"></param>
        /// <param name="post"></param>
        /// <param name="encode"></param>
        /// <returns></returns>
        public static string xmlReqest(string url, string get, string post, string encode)
        {
            try
            {
               
                    MSXML2.XMLHTTPClass http = new MSXML2.XMLHTTPClass();

                    if (get != "")
                    {
                        url = string.Format("{0}?{1}", url, get);
                    }
                    //post
                    if (post == "")
                    {
                        http.open("GET", url, true, null, null);
                    }
                    else
                    {
                        http.open("POST", url, true, null, null);
                    }
                    http.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
                    http.send(post);
                    //20秒超时
                    long dt = DateTime.Now.Ticks;
                    while (http.readyState != 4)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                        // On timeout this overload returns an empty string without calling abort.
                        if (DateTime.Now.Ticks - dt > 200000000)
                        {
                            return "";
                        }
                    }
                    string text = "";
                    // Only the exact lowercase value "utf-8" selects UTF-8. "UTF-8", "" (as
                    // DataPost.getVer passes) and "gb2312" all fall through to Encoding.Default.
                    if (encode == "utf-8")
                    {
                        text = System.Text.Encoding.UTF8.GetString((byte[])(http.responseBody));
                    }
                    else
                    {
                        text = System.Text.Encoding.Default.GetString((byte[])(http.responseBody));
                    }
               
               
                    return text;
                

            }
            catch
            {
                // Any exception from open, send or decoding becomes an empty string, the same
                // result as a timeout.
                return "";
            }
        }

        public static string xmlReqestVip(string url, string get, string post)
        {
            return xmlReqestVip(url, get, post, "utf-8");
        }
        public static string xmlReqestVip(string url, string get, string post, string encode)
        {
            try
            {

                MSXML2.XMLHTTPClass http = new MSXML2.XMLHTTPClass();

                if (get != "")
                {
                    url = string.Format("{0}?{1}", url, get);
                }
                //post
                if (post == "")
                {
                    http.open("GET", url, true, null, null);
                }
                else
                {
                    http.open("POST", url, true, null, null);
                }
                http.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
                http.send(post);
                //20秒超时
                long dt = DateTime.Now.Ticks;
                // The wait also ends as soon as Common.getVip turns false, so another part of the
                // program can cut it short. The body is then read whatever the state, and if
                // reading it throws, the catch returns an empty string.
                while (http.readyState != 4 && Common.getVip == true)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                    if (DateTime.Now.Ticks - dt > 200000000)
                    {
                        return "";
                    }
                }
                string text = "";
                if (encode == "utf-8")
                {
                    text = System.Text.Encoding.UTF8.GetString((byte[])(http.responseBody));
                }
                else
                {
                    text = System.Text.Encoding.Default.GetString((byte[])(http.responseBody));
                }


                return text;


            }
            catch
            {
                return "";
            }
        }
        #endregion
        #region 验证 数字 邮箱地址 英文数字
        /// <summary>
        /// 取得子字符串
        /// </summary>
        /// <param name="src">原字符</param>
        /// <param name="startflag1">起始标记1</param>
        /// <param name="startflag2">起始标记2</param>
        /// <param name="endflag">结束标记</param>
        /// <param name="len">当endflag 为空时为操作长度</param>
        /// <returns></returns>
        public static string ExtractBetween(string src, string startflag1, string startflag2, string endflag, int len)
        {
            string ret = "";
            int i = 0;

            // If the first marker is absent, the method returns an empty string before src is
            // changed.
            i = src.IndexOf(startflag1);
            if (i < 0)
            {
                return "";
            }
            // Keeps the character at index 0 and deletes everything from index 1 through the end
            // of startflag1, so the text after the marker starts at index 1. Example: in
            // "abc<b>X</b>" the marker "<b>" is found at 3, 3+3-1 = 5 characters are removed, and
            // the result is "aX</b>".
            src = src.Remove(1, i + startflag1.Length - 1);
            if (startflag2 != "")
            {
                i = src.IndexOf(startflag2, 1);
                // The search starts after the placeholder at index 0.
                if (i <= 0)
                {
                    return "";
                }
                // The same trim is applied for the second marker, so the text after it again
                // starts at index 1 behind a single leading character.
                src = src.Remove(1, i + startflag2.Length - 1);
            }

            if (endflag != "")
            {
                // Searching from index 1 skips the leading character. In the example, "</b>" is
                // found at 2 and Substring(1, 1) returns "X". A missing end marker gives an empty
                // string.
                i = src.IndexOf(endflag, 1);
                if (i <= 0)
                {
                    ret = "";
                }
                else
                {
                    ret = src.Substring(1, i - 1);
                }
            }
            else
            {
                // With no end marker, exactly len characters after the markers are taken. If fewer
                // than len remain, Substring throws, and nothing here catches it.
                ret = src.Substring(1, len);
            }
            return ret;
        }
        //判断是否只含英文数字
        public static bool RegExpEnNum(string src)
        {
            // Needs at least one character, and every character must be an ASCII letter, digit,
            // underscore or hyphen; an empty string fails.
            string Reg = "^[a-zA-Z0-9_-]+$";
            if (!System.Text.RegularExpressions.Regex.Match(src, Reg).Success)
            {
                return false;
            }
            else { return true; }
        }
        //判断服务器域名格式
        public static bool RegExpServerDomain(string src)
        {
            string Reg = @"^((http://)|(https://))?([a-zA-Z0-9]([a-zA-Z0-9\-]{0,61}[a-zA-Z0-9])?\.)+[a-zA-Z]{2,6}(/)";
            if (!System.Text.RegularExpressions.Regex.Match(src, Reg).Success)
            {
                return false;
            }
            else { return true; }
        }
        //判断是否为正整数
        public static bool RegExpSqlStr(string src)
        {
            if(src.Contains("#"))
            {
                return false;
            }

            // Accepts digit strings with no leading zero: "10" and "305" pass, while "0", "01", ""
            // and "-5" fail.
            string Reg = @"^[1-9]*[1-9][0-9]*$";
            if (!System.Text.RegularExpressions.Regex.Match(src, Reg).Success)
            {
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// 字符串长度
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static int Text_Length(string Text)
        {
            int length = 0;
            // A null Text throws inside the try, and the catch leaves the result at 0.
            try
            {
                for (int i = 0; i < Text.Length; i++)
                {
                    // Adds 2 for each character that Encoding.Default encodes in more than one
                    // byte and 1 otherwise. With a code page that stores a Chinese character in
                    // two bytes, "a中" gives 1 + 2 = 3.
                    if (System.Text.Encoding.Default.GetBytes(Text.Substring(i, 1)).Length > 1)
                    {
                        length += 2;
                    }
                    else
                    {
                        length += 1;
                    }
                }
            }
            catch
            {
            }

            return length;
        }

        /// <summary>
        /// //判断是否为数字0-9
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumeric(string value)
        {
            // In .NET, \d also matches non-ASCII Unicode digits. An empty string fails because +
            // needs at least one character.
            return System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d+$");
        }


        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="FileDire">文件目录</param>
        /// <param name="FileName">文件路径</param>
        public static bool PD_CreateFile(string FileDire, string FileName)
        {
            //文件目录
            if (!Directory.Exists(FileDire))
            {
                // Creates any missing parent folders as well. Exceptions here, such as denied
                // access, are not caught and reach the caller.
                Directory.CreateDirectory(FileDire);
            }

            //判断文件是否存在，如果不存在就创建
            if (!File.Exists(FileName))
            {
                // File.Create returns an open stream. Closing it at once releases the handle so
                // the empty file can be opened again later.
                File.Create(FileName).Close();
            }


            // The result reflects whether the file exists after these steps, not whether this call
            // created it.
            if (File.Exists(FileName) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 创建配置文件
        /// </summary>
        public static bool PD_CreateIniConfig()
        {
            //判断文件是否真确创建
            return PD_CreateFile(DataCommon.Common.SaveIniDire, DataCommon.Common.SaveIniConfig);

        }

        /// <summary>
        /// 创建配置文件带提示
        /// </summary>
        public static bool PD_CreateIniConfig_Text()
        {
            // Shows the message and returns false only when creation reports failure. An exception
            // thrown inside PD_CreateFile propagates instead, and the message is not shown.
            if (!PD_CreateIniConfig())
            {
                System.Windows.Forms.MessageBox.Show("文件创建失败，请以“管理员账号”重新登陆系统。");
                return false;
            }

            return true;

        }

        /// <summary>
        /// 创建配置文件带提示
        /// </summary>
        public static bool PD_CreateIniUserFile_Text()
        {
            if (!PD_CreateIniUserFile())
            {
                System.Windows.Forms.MessageBox.Show("USER文件创建失败，请以“管理员账号”重新登陆系统。");
                return false;
            }

            return true;

        }

        /// <summary>
        /// 创建用户配置文件
        /// </summary>
        public static bool PD_CreateIniUserFile()
        {
            //判断方法调用用户文件
            if (DataCommon.Common.SaveIniUserFileName() == "")
            {
                // An empty user file name means there is no user file to create, so false is
                // returned without touching the disk.
                return false;
            }
            //判断文件是否真确创建
            return PD_CreateFile(Path.Combine(DataCommon.Common.SaveIniDire, "Users"), DataCommon.Common.SaveIniUserFile());

        }

        /// <summary>
        /// 创建LOG用户日志文件
        /// </summary>
        public static bool PD_CreateLogUserFile()
        {
            //判断方法调用用户文件
            if (DataCommon.Common.SaveLogUserFileName() == "")
            {
                // As with the INI user file, an empty log file name returns false before any
                // folder or file is created.
                return false;
            }
            //判断文件是否真确创建
            return PD_CreateFile(DataCommon.Common.SaveLogDire, DataCommon.Common.SaveLogUserFile());

        }


        /// <summary>
        /// 判断配置文件是否存在
        /// </summary>
        public static bool PD_ExistsIniConfig()
        {
            //判断文件是否存在
            if (File.Exists(DataCommon.Common.SaveIniConfig) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断配置文件是否存在
        /// </summary>
        public static bool PD_ExistsIniUserFile()
        {
            //判断方法调用用户文件
            if (DataCommon.Common.SaveIniUserFileName() != "")
            {
                //判断文件是否存在
                if (File.Exists(DataCommon.Common.SaveIniUserFile()) == false)
                {
                    // This is true only when a user file name exists and that file is on disk; an
                    // empty name falls through to false.
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        public static bool PD_File(string filename)
        {
            //判断文件是否存在
            if (File.Exists(filename) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="filename"></param>
        public static void File_Del(string filename)
        {
            // File.Delete does nothing when the file is absent, but it throws for an invalid path,
            // a missing folder or a file in use.
            File.Delete(filename);
        }


        /// <summary>
        /// 取文件名
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static string getFileName(string filepath)
        {
            // Only the empty string is special-cased. Path.GetFileName returns the part after the
            // last directory separator, so "C:\a\b.txt" gives "b.txt".
            if (filepath == "")
            {
                return "";
            }

            return Path.GetFileName(filepath);
        }
        /// <summary>
        /// 取域名
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string getHost(string url)
        {
            if (url == "")
            {
                return "";
            }

            // The Uri constructor throws for a relative or malformed address, such as "abc.com"
            // without a scheme, and nothing here catches it.
            Uri xxx = new Uri(url);
            return xxx.Host.ToString();
        }

        /// <summary>
        /// 取随机数字字符串
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string RandomStr16(int length)
        {
            try
            {
                string strbase = "0123456789";
                string re = "";
                Random r = new Random();
                for (int i = 0; i < length; i++)
                {
                    // Each position is filled with one of the ten digits in strbase. A length of 0
                    // or less returns an empty string.
                    re += strbase.Substring(r.Next(0, strbase.Length), 1);
                }
                return re;
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// 取随机字符串
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string RandomStr(int length)
        {
            try
            {
                string strbase = "0123456789abcdefghijklmnopqrsstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
                string re = "";
                Random r = new Random();
                for (int i = 0; i < length; i++)
                {
                    // Next(0, strbase.Length) returns an index from 0 to Length-1, so each
                    // Substring call takes exactly one character.
                    re += strbase.Substring(r.Next(0, strbase.Length), 1);
                }
                return re;
            }
            catch
            {
                return "";
            }

        }


        public static string DomainStrChange(string s, bool t)
        {
            if (s == "")
            {
                return "";
            }
            // The whole string is lowercased first. The match therefore ignores case, but the
            // result is lowercase even when no host is replaced.
            s = s.ToLower();

            if (t == true)
            {
                // true maps the first host to the second, and false maps it back; every occurrence
                // is replaced.
                return s.Replace("www.site-a.example", "s1.site-b.example");
            }
            else
                return s.Replace("s1.site-b.example", "www.site-a.example");

        }
        #endregion

        #region 延时
        /// <summary>
        /// 延时
        /// </summary>
        /// <param name="sec"></param>
        public static void Sleep(int sec)
        {
            // The argument is counted in milliseconds: 10,000,000 ticks per second divided by 1000
            // gives 10,000 ticks per unit, so Sleep(500) waits about half a second. The wait ends
            // early once Common.exited is set, and if it is already set the method returns at
            // once.
            long dt = DateTime.Now.Ticks;
            while (!DataCommon.Common.exited)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                if (DateTime.Now.Ticks - dt > Convert.ToInt64(sec) * 10000000 / 1000)
                {
                    return;
                }
            }

        }
        /// <summary>
        /// 发送邮件，当停止时可中断延时过程
        /// </summary>
        /// <param name="sec"></param>
        public static void Sleep_MailSendBat(int sec)
        {
            long dt = DateTime.Now.Ticks;
            // Uses the same millisecond wait, which also ends early when Mail.SendBatStop is set,
            // so stopping a batch send cuts the pause short.
            while (!DataCommon.Common.exited && !DataGameUser.Mail.SendBatStop)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                if (DateTime.Now.Ticks - dt > Convert.ToInt64(sec) * 10000000 / 1000)
                {
                    return;
                }
            }

        }
        #endregion
        #endregion


    }
}
