namespace melnonia
{
    /// <summary>
    /// 代理通道状态。GetParameter reads the update page only while SocketProxyStatus is true.
    /// </summary>
    internal class ClassProxy
    {
        public static bool SocketProxyStatus = true;
    }
}
