// Stand-in for the SHDocVw (Microsoft Internet Controls) and mshtml (Microsoft HTML Object
// Library) COM interop namespaces. The files only import them (`using SHDocVw;` in TestFx.TaskDayToTianguan.cs,
// TestFx.DicToEscortSelect.cs, TestFx.LoginRewardToMail.cs, FormMain.Actions.HouseTreeToHunshiBao.cs, FormMain.Show.HouseTreeToHuayuan.cs, FormMain_action_huayuan.cs;
// `using mshtml;` in TestFx.TaskDayToTianguan.cs, FormMain.Show.EscortSelectToGhookOnline.cs) and call none of their members, so each
// namespace holds one empty interface.
namespace SHDocVw
{
    // The browser's automation interface; AxSHDocVw.AxWebBrowser implements it.
    public interface IWebBrowser2 { }
}

namespace mshtml
{
    // A loaded page's document interface; the stand-in web view loads no document.
    public interface IHTMLDocument2 { }
}
