namespace melnonia
{
    /// <summary>
    /// 床位监听状态。SocketFx.HandleBedPacket handles bed packets only while SocketBedStatus is true.
    /// </summary>
    internal class ClassBed
    {
        public static bool SocketBedStatus = true;
    }
}
