// Stand-in for Internet Explorer's ActiveX web view as the AxSHDocVw interop wrapper exposes it
// (AxSHDocVw.AxWebBrowser, the DWebBrowserEvents2_*Event argument classes and their
// ...EventHandler delegates). The real control needs IE's COM host, which can't be had here.
// This is a plain WinForms control with only the members the files call: Navigate records the
// address and raises BeforeNavigate2 -> ProgressChange -> DocumentComplete in that order, on the
// caller's thread; a handler that sets cancel stops the navigation before anything is recorded.
// No page is fetched or shown (the control paints the address); the files read pages themselves
// through globe.xmlReqest(LocationURL).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize, SHDocVw.IWebBrowser2
    {
        public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        // Raised by a page script's window.open; no script runs in the stand-in.
        public event DWebBrowserEvents2_NewWindow3EventHandler NewWindow3;

        public bool Silent { get; set; }
        public bool RegisterAsBrowser { get; set; }
        public string LocationURL { get; private set; } = "";
        // IE gives the page title, or the address when there is none; no page is loaded here.
        public string LocationName { get; private set; } = "";
        // The browser's automation object; handed back as ppDisp so a new window opens here.
        public object Application { get { return this; } }

        public void BeginInit() { }
        public void EndInit() { }

        public void Navigate(string url)
        {
            var before = new DWebBrowserEvents2_BeforeNavigate2Event { uRL = url };
            BeforeNavigate2?.Invoke(this, before);
            if (before.cancel) return;
            LocationURL = url;
            LocationName = url;
            Text = url;
            Invalidate();
            ProgressChange?.Invoke(this, new DWebBrowserEvents2_ProgressChangeEvent { progress = 100, progressMax = 100 });
            DocumentComplete?.Invoke(this, new DWebBrowserEvents2_DocumentCompleteEvent { uRL = url });
        }

        // Navigate completes before it returns, so nothing is ever pending.
        public void Stop() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 4), ForeColor);
        }
    }

    public class DWebBrowserEvents2_BeforeNavigate2Event
    {
        public object uRL;
        public bool cancel;
    }

    public class DWebBrowserEvents2_ProgressChangeEvent
    {
        public int progress;
        public int progressMax;
    }

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object uRL;
    }

    public class DWebBrowserEvents2_NewWindow3Event
    {
        public object ppDisp;
        public bool cancel;
        public string bstrUrl;
    }

    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
    public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
    public delegate void DWebBrowserEvents2_NewWindow3EventHandler(object sender, DWebBrowserEvents2_NewWindow3Event e);
}
