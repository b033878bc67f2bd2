// Stand-in for COM's MSXML2.XMLHTTPClass (Microsoft XML, v3.0/6.0), which globe.xmlReqest,
// xmlReqest2 and xmlReqestVip post every request through. A small working replacement over
// HttpWebRequest with only the members the files call: open (asynchronous when asked), 
// setRequestHeader, send, readyState (1 after open, 4 when the reply is in), status,
// responseBody (the raw bytes), responseText (UTF-8) and abort. Like MSXML it keeps one cookie
// store for all requests of the process, answers the body of an HTTP error reply too, and throws
// when the reply is read before readyState is 4. A request that fails without a reply ends with
// readyState 4, status 0 and an empty body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace MSXML2
{
    public class XMLHTTPClass
    {
        private static readonly CookieContainer Cookies = new CookieContainer();
        private HttpWebRequest request;
        private bool async;
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
        private volatile int state;
        private int code;
        private byte[] body = new byte[0];

        public int readyState { get { return state; } }

        public int status { get { Complete(); return code; } }

        public object responseBody { get { Complete(); return body; } }

        public string responseText { get { Complete(); return Encoding.UTF8.GetString(body); } }

        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            abort();
            request = (HttpWebRequest)WebRequest.Create(bstrUrl);
            request.Method = bstrMethod;
            request.CookieContainer = Cookies;
            if (bstrUser != null)
            {
                request.Credentials = new NetworkCredential(bstrUser.ToString(), bstrPassword == null ? "" : bstrPassword.ToString());
            }
            async = varAsync == null || Convert.ToBoolean(varAsync);
            headers.Clear();
            state = 1;
        }

        public void setRequestHeader(string bstrHeader, string bstrValue)
        {
            headers.Add(new KeyValuePair<string, string>(bstrHeader, bstrValue));
        }

        public void send(object varBody)
        {
            HttpWebRequest req = request;
            foreach (KeyValuePair<string, string> h in headers)
            {
                if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) req.ContentType = h.Value;
                else req.Headers[h.Key] = h.Value;
            }
            byte[] data = varBody as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(varBody) ?? "");
            if (async)
            {
                ThreadPool.QueueUserWorkItem(delegate { Run(req, data); });
            }
            else
            {
                Run(req, data);
            }
        }

        public void abort()
        {
            HttpWebRequest req = request;
            request = null;
            state = 0;
            if (req != null) req.Abort();
        }

        private void Run(HttpWebRequest req, byte[] data)
        {
            int replyCode = 0;
            byte[] reply = new byte[0];
            HttpWebResponse response = null;
            try
            {
                if (data.Length > 0 && req.Method != "GET")
                {
                    req.ContentLength = data.Length;
                    using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
                }
                try
                {
                    response = (HttpWebResponse)req.GetResponse();
                }
                catch (WebException ex)
                {
                    response = ex.Response as HttpWebResponse;
                }
                if (response != null)
                {
                    replyCode = (int)response.StatusCode;
                    using (Stream s = response.GetResponseStream())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        s.CopyTo(ms);
                        reply = ms.ToArray();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (response != null) response.Close();
            }
            // A request that was aborted or replaced by a new open leaves this object alone.
            if (req != request) return;
            code = replyCode;
            body = reply;
            state = 4;
        }

        private void Complete()
        {
            if (state != 4) throw new InvalidOperationException("The data necessary to complete this operation is not yet available.");
        }
    }
}
