namespace melnonia
{
    /// <summary>
    /// Session state of the game the program is logged into. Plain static fields, shared by every
    /// thread. The game-entry code sets ServerUrl, ServerDomain and ingame; the readers set the rest.
    /// </summary>
    class DataGame
    {
        public static string defaultWeburl = "";
        public static bool ingame = false;
        public static string login_token = "";
        /// <summary>
        /// Game address with its trailing '/', e.g. "http://127.0.0.1:8080/"; the request pages of
        /// DataGamePage are appended to it.
        /// </summary>
        public static string ServerUrl = "";
        public static string ServerDomain = "";
        /// <summary>
        /// Server time as a Unix timestamp in seconds; 0 until a reply has carried it.
        /// </summary>
        public static int servertime = 0;
        public static string Socket_Chat_Ip = "";
        public static string Socket_Chat_Port = "";

        /// <summary>
        /// Membership state filled by VipManager. The times are Unix timestamps in seconds.
        /// </summary>
        public static class VIP
        {
            public static long BigExpiretime = 0;
            public static string BigName = "";
            public static string BigServer = "";
            public static string[] BindingName = new string[10];
            public static string[] BindingServer = new string[10];
            public static int BindingTime = 0;
            public static long ReExpiretime = 0;
            public static string ReName = "";
            public static string ReServer = "";
            public static int ReType = 0;
            public static string Tiezhenma = "";
            public static bool Vip = false;
            public static long VipExpiretime = 0;
            public static int VipType = 0;
        }
    }
}
