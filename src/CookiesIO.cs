using System;
using System.Net;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// 读写网址的 Cookie (the debug page's get/set buttons). The browser's cookie store is not
    /// there under Mono, so the cookies live in one process-wide container.
    /// </summary>
    internal class CookiesIO
    {
        private static CookieContainer cookies = new CookieContainer();

        /// <summary>
        /// The cookies for url as "name=value; name2=value2", "" when there are none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIECookies(string url)
        {
            return cookies.GetCookieHeader(new Uri(url));
        }

        /// <summary>
        /// Sets the cookie(s) of a Set-Cookie style value ("name=value; expires=...") for url.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetIECookies(string url, string value)
        {
            cookies.SetCookies(new Uri(url), value);
        }
    }
}
