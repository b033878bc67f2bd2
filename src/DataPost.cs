/*
 * Fetches the update page as text with a plain GET; the empty encoding argument makes
 * globe.xmlReqest decode it with Encoding.Default.
 */
namespace melnonia
{
    class DataPost
    {
        #region 源码处理 解析
        /// <summary>
        /// 取更新文件
        /// </summary>
        /// <returns></returns>
        public static string getVer()
        {
            return globe.xmlReqest(DataCommon.Server.UpdatePage, "", "", "");
        }
        #endregion

    }
}
