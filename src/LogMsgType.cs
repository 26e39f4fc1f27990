namespace EVRORA
{
    /// <summary>
    /// Kind of a displayed message. The value indexes LogMsgTypeColor: Incoming blue, Outgoing green, Error red.
    /// </summary>
    public enum LogMsgType
    {
        Incoming = 0,
        Outgoing = 1,
        Error = 4
    }
}
