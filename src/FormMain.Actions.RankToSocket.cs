/*
 * Fetches leaderboard pages, shop results and shenbing data from the game server through
 * DataGamePost. Each response goes first to DataGameFx.Common.Systeminfo, and only when that
 * returns an empty string is the response handed to the matching DataGameFx parser. The ranking
 * methods share one scheme: call a DataInit_ routine, then walk one-based page numbers, fetching a
 * page only if the checkbox mode covers it, and stopping at pagemax or at the first non-empty
 * check result. The socket methods rebuild the single shared socketClient field, wire its events
 * to this form's handlers and then call Start and login, keeping the Bed and Chat Show flags and
 * status labels in step. actionRanToken turns a space-separated hex string plus a key into an MD5
 * result.
 */
using System;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace melnonia
{
	/// <summary>
	/// FormMain 的摘要说明。
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
		
        #region TRANS

        /// <summary>
        /// Fetches up to 100 pages of the player top list, handing each accepted page to
        /// DataGameFx.Rank.Player.TopList with its zero-based index i. It always returns an empty
        /// string, so a caller can only see an early stop through the label and the parsed data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankPlayerTopList()
        {
            #region 数据初始化
            // Runs before the loop, so whatever it sets in DataGameUser.Rank.Player.TopList,
            // including pagemax, is already in place for the first end test.
            DataInit_Rank_Player_TopList();
            #endregion
            
            // This stream is replaced by every request result and is not read before that.
            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            // lastId stays empty for the whole loop and is sent as the second argument of every
            // page request.
            string lastId = "";
            int lastIndex = 0;            
            
            bool actionStatus = false;

            // pagemax is read again on every pass, so any value written while a page is parsed
            // applies from the next pass. Worked example: with pagemax 3, passes i=0,1,2 request
            // pages 1 to 3, then at i=3 the test 4 <= 3 fails and the else branch leaves the loop.
            // With pagemax 0 or below, only the 100-pass cap ends it.
            for (int i = 0; i < 100; i++)
            {
            
                // ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Player.TopList.pagemax || DataGameUser.Rank.Player.TopList.pagemax <= 0)
                {
                    // Cleared on every pass, so a page is fetched only when one of the mode checks
                    // below matches this pass.
                    actionStatus = false;
                    
                    #region 模式
                    
                    // Modes by zero-based i: Get0 takes every page, Get1 page 1, Get2 pages 1 to
                    // 10, Get3 pages 11 to 20, Get4 pages 21 to 50, Get5 page 51 on. Any match
                    // sets the flag, so ticked boxes combine: Get1 with Get3 fetches pages 1 and
                    // 11 to 20. Pages between them are skipped without a request while the loop
                    // keeps running.
                    if (chkRankPlayerTopList_Get0.Checked)
                    {
                        actionStatus = true;
                    }
                    
                    else if (i == 0 && chkRankPlayerTopList_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankPlayerTopList_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankPlayerTopList_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankPlayerTopList_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankPlayerTopList_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

                    if (actionStatus)
                    {
                        // Converts the zero-based pass to the one-based page sent to the server,
                        // so i=0 requests "1".
                        lastIndex = i + 1;
                        responseData = DataGamePost.getRankPlayerTopList(lastIndex.ToString(),lastId);

                        // A non-empty check result ends the whole loop through the else branch, so
                        // no later page is fetched after a failed one.
                        resultCode = DataGameFx.Common.Systeminfo(responseData);
                        if (resultCode == "")
                        {
                            DataGameFx.Rank.Player.TopList(responseData,i);
                            // resultCode is always empty inside this branch, so the label reads
                            // the start text, the page number and the extra-parameter caption with
                            // nothing after it.
                            labGetRankPlayerTopListInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
                        }
                        else break;
                    }
                }
                else break;
                
            }

            return "";
        }

        /// <summary>
        /// Makes one request for page "0", parses it with index 0 when the check passes, and
        /// returns an empty string either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankPlayerVip()
        {
            #region 数据初始化
            DataInit_Rank_Player_Vip();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            // The second argument is resultCode, which is still empty here. It fills the same
            // position that lastId fills in the paged methods.
            responseData = DataGamePost.getRankPlayerVip("0",resultCode);
            if (DataGameFx.Common.Systeminfo(responseData) == "")
            {
                DataGameFx.Rank.Player.Vip(responseData,0);
            }
            
            return "";
        }

        /// <summary>
        /// Same paging scheme as the player top list, driven by
        /// DataGameUser.Rank.Player.Xianhua.pagemax and the chkRankPlayerXianhua boxes, with pages
        /// parsed by DataGameFx.Rank.Player.Xianhua.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankPlayerXianhua()
        {
            #region 数据初始化
            DataInit_Rank_Player_Xianhua();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
     
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            // Capped at 100 passes. With no box ticked, the loop still runs to pagemax or the cap
            // but sends no request.
            for (int i = 0; i < 100; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Player.Xianhua.pagemax || DataGameUser.Rank.Player.Xianhua.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankPlayerXianhua_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankPlayerXianhua_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankPlayerXianhua_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankPlayerXianhua_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankPlayerXianhua_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankPlayerXianhua_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                responseData = DataGamePost.getRankPlayerXianhua(lastIndex.ToString(),lastId);
		
		                // The first non-empty check result stops all further pages.
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.Player.Xianhua(responseData,i);
		                    labGetRankPlayerXianhuaInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }

        /// <summary>
        /// Same scheme with a cap of 10 passes and only two modes: Get0 fetches every page up to
        /// pagemax, and Get1 fetches page 1 only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankPlayerZhanxia()
        {
            #region 数据初始化
            DataInit_Rank_Player_Zhanxia();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            // A tenth of the cap used by the other ranking methods, so at most pages 1 to 10 are
            // ever requested here.
            for (int i = 0; i < 10; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Player.Zhanxia.pagemax || DataGameUser.Rank.Player.Zhanxia.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankPlayerZhanxia_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankPlayerZhanxia_Get1.Checked)
                    {
                        actionStatus = true;
                    }
                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                // As in the other methods, lastId is empty and lastIndex is the one-based
		                // page number.
		                responseData = DataGamePost.getRankPlayerZhanxia(lastIndex.ToString(),lastId);
		
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.Player.Zhanxia(responseData,i);
		                    labGetRankPlayerZhanxiaInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }

        /// <summary>
        /// Same paging scheme over DataGameUser.Rank.Zhanli.All.pagemax and the chkRankZhanliAll
        /// boxes. Note that the parser sits under DataGameFx.Rank.ZhanLi while the user data sits
        /// under DataGameUser.Rank.Zhanli.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankZhanLiAll()
        {
            #region 数据初始化
            DataInit_Rank_Zhanli_All();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            for (int i = 0; i < 100; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Zhanli.All.pagemax || DataGameUser.Rank.Zhanli.All.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankZhanliAll_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankZhanliAll_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankZhanliAll_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankZhanliAll_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankZhanliAll_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankZhanliAll_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                responseData = DataGamePost.getRankZhanliAll(lastIndex.ToString(),lastId);
		
		                // A failed check ends the loop, and the pages parsed so far stay as they
		                // are.
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.ZhanLi.All(responseData,i);
		                    labGetRankZhanliAllInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }

        /// <summary>
        /// Same paging scheme for the Beast list, gated by DataGameUser.Rank.Zhanli.Beast.pagemax
        /// and the chkRankZhanliBeast boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankZhanliBeast()
        {
            #region 数据初始化
            DataInit_Rank_Zhanli_Beast();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            for (int i = 0; i < 100; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Zhanli.Beast.pagemax || DataGameUser.Rank.Zhanli.Beast.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankZhanliBeast_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankZhanliBeast_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankZhanliBeast_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankZhanliBeast_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankZhanliBeast_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankZhanliBeast_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                responseData = DataGamePost.getRankZhanliBeast(lastIndex.ToString(),lastId);
		
		                // Only pages whose check returns empty reach DataGameFx.Rank.ZhanLi.Beast.
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.ZhanLi.Beast(responseData,i);
		                    labGetRankZhanliBeastInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }
		
        /// <summary>
        /// Same paging scheme for the Kungfu list, gated by DataGameUser.Rank.Zhanli.Kungfu.pagemax
        /// and the chkRankZhanliKungfu boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankZhanliKungfu()
        {
            #region 数据初始化
            DataInit_Rank_Zhanli_Kungfu();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            for (int i = 0; i < 100; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Zhanli.Kungfu.pagemax || DataGameUser.Rank.Zhanli.Kungfu.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankZhanliKungfu_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankZhanliKungfu_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankZhanliKungfu_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankZhanliKungfu_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankZhanliKungfu_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankZhanliKungfu_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                responseData = DataGamePost.getRankZhanliKungfu(lastIndex.ToString(),lastId);
		
		                // A non-empty check result stops the loop at the current page.
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.ZhanLi.Kungfu(responseData,i);
		                    labGetRankZhanliKungfuInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }

        /// <summary>
        /// Same paging scheme for the Xialv list, gated by DataGameUser.Rank.Zhanli.Xialv.pagemax
        /// and the chkRankZhanliXialv boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRankZhanliXialv()
        {
            #region 数据初始化
            DataInit_Rank_Zhanli_Xialv();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            string lastId = "";
            int lastIndex = 0;            
			
			bool actionStatus = false;		

            for (int i = 0; i < 100; i++)
            {

            	// ★ 结束条件
                if (i + 1 <= DataGameUser.Rank.Zhanli.Xialv.pagemax || DataGameUser.Rank.Zhanli.Xialv.pagemax <= 0)
                {
                    actionStatus = false;
                    
                    #region 模式
					
                    if (chkRankZhanliXialv_Get0.Checked)
                    {
                        actionStatus = true;
                    }
					
                    else if (i == 0 && chkRankZhanliXialv_Get1.Checked)
                    {
                        actionStatus = true;
                    }

                    else if (i < 10 && chkRankZhanliXialv_Get2.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 10 && i < 20 && chkRankZhanliXialv_Get3.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 20 && i < 50 && chkRankZhanliXialv_Get4.Checked)
                    {
                        actionStatus = true;
                    }
                    else if (i >= 50 && chkRankZhanliXialv_Get5.Checked)
                    {
                        actionStatus = true;
                    }

                    #endregion

		            if(actionStatus)
		            {
		                lastIndex = i + 1;
		                responseData = DataGamePost.getRankZhanliXialv(lastIndex.ToString(),lastId);
		
		                // A non-empty check result stops the loop, and only a passing page updates
		                // the label.
		                resultCode = DataGameFx.Common.Systeminfo(responseData);
		                if(resultCode == "")
		                {
		                    DataGameFx.Rank.ZhanLi.Xialv(responseData,i);
		                    labGetRankZhanliXialvInfo2.Text = "开始 " + lastIndex.ToString() + " 附加参数：" + resultCode;
		                }
		                else break;
		            }
		        }
		        else break;
				
            }

            return "";
        }
        
        /// <summary>
        /// Single-argument form that supplies a fixed key string to the two-argument overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRanToken(string str)
        {
            return actionRanToken(str,"TOKEN_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// The key's UTF-8 bytes are written as hex tokens and appended after str and two fixed
        /// tokens. The whole string is then parsed back into bytes and hashed with MD5. Worked
        /// example with a made-up key "ab": its bytes 0x61 and 0x62 give "61 62 ", so str "0A 1B"
        /// becomes "0A 1B 77 20 61 62 ", which is hashed as the bytes 0A 1B 77 20 61 62.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionRanToken(string str,string pwd)
        {        
            #region 加密的字符串进行组合
                // UTF-8 is used, so a non-ASCII key character gives several bytes and therefore
                // several tokens.
                byte[] pwdByte = System.Text.Encoding.UTF8.GetBytes(pwd);
                string strPwdValue = "";
                //  密码
                foreach(var item in pwdByte)
                {
                    // {0:X2} writes each key byte as two upper-case hex digits followed by a
                    // space, so every key byte becomes its own token.
                    strPwdValue = strPwdValue + string.Format("{0:X2} ", item);
                    
                }
                
                // The digest covers the input bytes, then these two fixed bytes, then the key
                // bytes, in that order. Changing the order or the separators changes the result.
                str = str + " 77 20 " + strPwdValue.ToUpper();
                    
            #endregion

            MemoryStream Data = new MemoryStream();
            List<byte> xData = new List<byte>();
            
            #region 解析 生成md5中的字符编码类型 && 计算加密

            // Splitting on single spaces yields empty entries for doubled or trailing spaces, and
            // the trailing space left by the key loop always yields one. The check below skips
            // them.
            string[] str_array = str.Split(' ');
            for (int x = 0; x < str_array.Length; x++)
            {
                if (str_array[x] != "")
                {
                    // Each token is read as base-16. A token that is not hex throws
                    // FormatException, and one above FF throws OverflowException, so str must hold
                    // only space-separated byte values.
                    var value = System.Convert.ToByte(str_array[x], 16);
                    xData.Add(value);
                }
            }

            #endregion
            
            // The string returned by Cipher.Md5hash is lower-cased before it is returned.
            return Cipher.Md5hash(xData.ToArray()).ToLower();
        }
        
        /// <summary>
        /// Returns the Systeminfo text when the check fails, or otherwise whatever
        /// DataGameFx.Shenbing.Base returns for the response.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShenbing()
        {
            #region 数据初始化
            // Runs before the request so the shenbing state is prepared before Base parses the new
            // response.
            DataInit_Shenbing();
            #endregion

            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            responseData = DataGamePost.getShenbing();
            resultCode = DataGameFx.Common.Systeminfo(responseData);
            if (resultCode == "")
            {
                resultCode = DataGameFx.Shenbing.Base(responseData);
            }
            
            return resultCode;
        }

        /// <summary>
        /// Sends exp as given and returns "OK" when the check is empty, or otherwise the check
        /// text. The response is not parsed any further.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShenbingExpAdd(string exp)
        {
            MemoryStream responseData = new MemoryStream();
            
            string resultCode = "";
        
            // The request result goes straight into the check without being kept.
            resultCode = DataGameFx.Common.Systeminfo(DataGamePost.getShenbingExpAdd(exp));
            if (resultCode == "")
            {
                resultCode = "OK";
            }
            
            return resultCode;
        }

        /// <summary>
        /// All three arguments go to the request unchanged as strings. The result is "OK" on an
        /// empty check, or otherwise the check text, so callers test for "OK".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShopBuyItem(string prop_id,string price_type,string prop_num)
        {
            MemoryStream responseData = DataGamePost.getShopBuyItem(prop_id,price_type,prop_num);
            string resultCode = DataGameFx.Common.Systeminfo(responseData);
            if (resultCode == "")
            {
                resultCode = "OK";
            }
            
            return resultCode;
        }
        
        /// <summary>
        /// Returns the check text on failure, or otherwise the string returned by
        /// DataGameFx.Shop.Jhqy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShopJhqy()
        {            
            MemoryStream responseData = DataGamePost.getShopJhqy();
            string resultCode = DataGameFx.Common.Systeminfo(responseData);
            if (resultCode == "")
            {
                resultCode = DataGameFx.Shop.Jhqy(responseData);
            }
            
            return resultCode;
        }

        /// <summary>
        /// Same pattern as actionShopJhqy, with its own request and parser.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShopJhqyBuyDaoxin()
        {
            MemoryStream responseData = DataGamePost.getShopJhqyBuyDaoxin();
            string resultCode = DataGameFx.Common.Systeminfo(responseData);
            if (resultCode == "")
            {
                resultCode = DataGameFx.Shop.Jhqy_BuyDaoxin(responseData);
            }
            
            return resultCode;
        }
        
        /// <summary>
        /// Same pattern again, here using the Ganwu request and DataGameFx.Shop.Jhqy_BuyGanwu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShopJhqyBuyGanwu()
        {
            MemoryStream responseData = DataGamePost.getShopJhqyBuyGanwu();
            string resultCode = DataGameFx.Common.Systeminfo(responseData);
            if (resultCode == "")
            {
                resultCode = DataGameFx.Shop.Jhqy_BuyGanwu(responseData);
            }
            
            return resultCode;
        }

        /// <summary>
        /// Requests shop positions as (a, b) pairs, always with "2" as the first argument. The
        /// limits below cut the 3×3 grid to five requests: (1,1), (1,2), (2,1), (2,2) and (3,1). It
        /// returns an empty string whatever the outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string actionShopRongyu()
        {
            #region 数据初始化
            DataInit_Shop_Rongyu();
            #endregion

            MemoryStream responseData = new MemoryStream();
        
            // The row a runs from 1 to 3, and the inner loop's b would run from 1 to 3 without the
            // break.
            for (int a = 1; a <= 3; a++)
            {
                for (int b = 1; b < 4; b++)
                {
                    // 机会库存不足不会购买 然后跳到下一个位置
                    if ((a == 1 && b > 2) || (a == 2 && b > 2) || (a == 3 && b > 1))
                    {
                        // This break leaves only the inner loop, so work resumes at the next row
                        // a.
                        break;
                    }
                    
                    responseData = DataGamePost.getShopRongyu("2",a.ToString(),b.ToString());

                    // A failed check only skips parsing for this position, and the loops go on to
                    // the next one.
                    if (DataGameFx.Common.Systeminfo(responseData) == "")
                    {
                        DataGameFx.Shop.Rongyu(responseData);
                    }
                }
            }
            
            return "";
        }
        #endregion

        #region SOCKET

        /// <summary>
        /// Opens a socket for the auto-task handler. socketClient is one field shared with the bed
        /// and chat starters, so calling this replaces any connection they opened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_AutoTaskStart()
        {
            // Called before the client is built, so whatever it sets is in place when Start runs.
            actionGameSocketGetChatIp();

            // Stops the existing client and drops the reference, so only one socketClient is live
            // at a time.
            if (socketClient != null)
            {
                socketClient.Stop();
                socketClient = null;
                // Forces a collection after the old client's last reference from this form is
                // dropped.
                GC.Collect();
            }
            
            socketClient = new SocketClient();
            // Handlers are attached before Start, so they are subscribed by the time the
            // connection opens. Only ReceiveMsg differs between the three starters.
            socketClient.ReceiveMsg += new ReceiveMsg(SocketClient_ReceiveMsgAutoTask);
            socketClient.ReceiveBuffer += new ReceiveBuffer(this.SocketClient_ReceiveBuffer);
            socketClient.SendBuffer += new SendBuffer(this.SocketClient_SendBuffer);

            // ★ 连接
            if (socketClient.Start())
            {
                // login is called only when Start returns true. This variant updates no flag or
                // label on either outcome.
                socketClient.login();
            }
        }
        

        /// <summary>
        /// Rebuilds the shared socketClient with the bed message handler and records the outcome in
        /// DataGameUser.Bed.Set.Show and the bed status label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_BedStart()
        {
            // Runs first, as in the other starters.
            actionGameSocketGetChatIp();

            // ★ 状态
            if (socketClient != null)
            {
                // ★ 关闭
                socketClient.Stop();
                // Dropping the reference right after Stop means the old client's handlers are no
                // longer reachable through this field.
                socketClient = null;
                GC.Collect();
            }

            // ★ 模块化连接实例化
            socketClient = new SocketClient();
            // Only this handler differs from the chat starter. Both status handlers for buffers
            // are shared.
            socketClient.ReceiveMsg += new ReceiveMsg(SocketClient_ReceiveMsgBed);
            socketClient.ReceiveBuffer += new ReceiveBuffer(this.SocketClient_ReceiveBuffer);
            socketClient.SendBuffer += new SendBuffer(this.SocketClient_SendBuffer);

            // ★ 连接
            if (socketClient.Start())
            {
                // ★ 登录
                socketClient.login();

                // Set only after login has been called on a successful Start.
                DataGameUser.Bed.Set.Show = true;

                // ★ 图片
                actionSocket_FaceStatus_Bed("开始监听...");
            }
            else
            {
                // On a failed Start the new client stays in socketClient. Only the flag and label
                // report the failure.
                DataGameUser.Bed.Set.Show = false;

                // ★ 图片
                actionSocket_FaceStatus_Bed("监听失败！");
            }
        }

        /// <summary>
        /// Changes only the flag and the label. It does not call socketClient.Stop, so the
        /// connection itself is left as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_BedStop()
        {
            // ★ 状态
            DataGameUser.Bed.Set.Show = false;

            // ★ 图片
            actionSocket_FaceStatus_Bed("停止监听");
        }

        /// <summary>
        /// Rebuilds the shared socketClient with the chat message handler. Starting chat therefore
        /// replaces a bed or auto-task connection, and the reverse is also true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_ChatStart()
        {
            actionGameSocketGetChatIp();

            // ★ 状态
            if (socketClient != null)
            {
                // ★ 关闭
                socketClient.Stop();
                // The field is cleared before the new client is assigned to it.
                socketClient = null;
                GC.Collect();
            }

            // ★ 模块化连接实例化
            socketClient = new SocketClient();
            // Chat messages go to SocketClient_ReceiveMsgChat, while the buffer events use the
            // same handlers as the other starters.
            socketClient.ReceiveMsg += new ReceiveMsg(SocketClient_ReceiveMsgChat);
            socketClient.ReceiveBuffer += new ReceiveBuffer(this.SocketClient_ReceiveBuffer);
            socketClient.SendBuffer += new SendBuffer(this.SocketClient_SendBuffer);

            // ★ 连接
            if (socketClient.Start())
            {
                // ★ 登录
                socketClient.login();

                // Raised only after login on a successful Start.
                DataGameUser.Chat.Set.Show = true;

                // ★ 图片
                actionSocket_FaceStatus_Chat("开始监听...");
            }
            else
            {
                // A failed Start clears the flag, which matches what actionSocket_ChatStop sets.
                DataGameUser.Chat.Set.Show = false;

                // ★ 图片
                actionSocket_FaceStatus_Chat("监听失败！");
            }
        }

        /// <summary>
        /// Like the bed stop, this leaves socketClient untouched and only clears the flag and
        /// resets the label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_ChatStop()
        {
            // ★ 状态
            DataGameUser.Chat.Set.Show = false;

            // ★ 图片
            actionSocket_FaceStatus_Chat("停止监听");
        }


        /// <summary>
        /// Forwards to the chat label only, so the bed label is never changed through this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_FaceStatus(string status)
        {
            actionSocket_FaceStatus_Chat(status);
        }

        /// <summary>
        /// Maps four exact status strings to label text and colour: stop is shown in black, start
        /// in green, failure in red, and abnormal offline in black. Any other string leaves the
        /// label unchanged, so callers must pass the same characters, including the ellipsis and
        /// the full-width exclamation mark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_FaceStatus_Bed(string status)
        {
            // ★ 下线的状态
            if (status == "停止监听")
            {
                // The label text repeats the status string, so the label always shows one of the
                // four recognised values.
                labBedSocketStatus.Text = "停止监听";

                labBedSocketStatus.ForeColor = Color.Black;
            }

            // ★ 上线的状态
            else if (status == "开始监听...")
            {
                labBedSocketStatus.Text = "开始监听...";

                labBedSocketStatus.ForeColor = Color.Green;
            }

            // ★ 连接异常的状态
            else if (status == "监听失败！")
            {
                labBedSocketStatus.Text = "监听失败！";

                labBedSocketStatus.ForeColor = Color.Red;
            }

            // ★ 异常离线
            else if (status == "监听异常离线")
            {
                labBedSocketStatus.Text = "监听异常离线";

                labBedSocketStatus.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same four-way mapping as the bed variant, applied to labChatSocketStatus. An
        /// unrecognised status string is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void actionSocket_FaceStatus_Chat(string status)
        {
            // ★ 下线的状态
            if (status == "停止监听")
            {
                // Black marks both the stopped state and the abnormal-offline state.
                labChatSocketStatus.Text = "停止监听";

                labChatSocketStatus.ForeColor = Color.Black;
            }

            // ★ 上线的状态
            else if (status == "开始监听...")
            {
                labChatSocketStatus.Text = "开始监听...";

                labChatSocketStatus.ForeColor = Color.Green;
            }

            // ★ 连接异常的状态
            else if (status == "监听失败！")
            {
                labChatSocketStatus.Text = "监听失败！";

                labChatSocketStatus.ForeColor = Color.Red;
            }

            // ★ 异常离线
            else if (status == "监听异常离线")
            {
                labChatSocketStatus.Text = "监听异常离线";

                labChatSocketStatus.ForeColor = Color.Black;
            }
        }
        #endregion

	}
}
