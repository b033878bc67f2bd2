namespace melnonia
{
    /// <summary>
    /// Pages the requests post to, relative to DataGame.ServerUrl (which ends in '/').
    /// </summary>
    class DataGamePage
    {
        public static string PageCommon = "common.php";
        public static string PageSocketChat = "chat.php";
    }
}
