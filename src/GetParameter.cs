/*
 * A background thread reads the version string, strips fixed substrings from it and parses the
 * section after the marker into key/value pairs. When at least seven pairs result, it raises
 * receivePara with the table and the silent flag given to Start. Nothing happens when
 * ClassProxy.SocketProxyStatus is false.
 */
using System;
using System.Collections;
using System.Threading;

namespace melnonia
{
    internal class GetParameter
    {
        private bool silent;

        public event ReceivePara receivePara;

        /// <summary>
        /// Pairs are split on ';' and then on ':'. Entries with no colon or with several colons are
        /// dropped: "a:1;b:2;c" yields a→1 and b→2, and "c" is skipped. The method returns null
        /// only when the extraction throws.
        /// </summary>
        private Hashtable getHT(string ret)
        {
            try
            {
                ret = globe.ExtractBetween(ret, "0HYWoo0:", "", ";", 0);
            }
            catch
            {
                return null;
            }

            Hashtable h = new Hashtable();

            string[] pairs = ret.Split(';');
            foreach (String pair in pairs)
            {
                String[] vals = pair.Split(':');
                if (vals.Length == 2)
                {
                    h.Add(vals[0], vals[1]);
                }
            }

            return h;

        }

        private void getServerPara()
        {
            if (!ClassProxy.SocketProxyStatus) return;
            string ver;
            ver = DataPost.getVer().ToLower().Replace("@", ".").Replace("vip", "").Replace("indonesia", "").Replace("anti", "").Replace("international", "").Replace("malaysia", "");
            Hashtable para = getHT(ver);

            // receivePara is invoked without a null check, so a handler must be attached before
            // Start is called.
            if (para != null && para.Count >= 7)
            {
                receivePara(para, silent);
            }
        }

        public void Start(bool silentAlert)
        {
            // The flag is kept in a field because the ThreadStart delegate takes no arguments.
            silent = silentAlert;
            Thread thrd = new Thread(new ThreadStart(getServerPara));
            thrd.IsBackground = true;
            thrd.Start(); //线程开始
        }
    }
}
