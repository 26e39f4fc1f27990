namespace EVRORA
{
    /// <summary>
    /// How received data is shown: as text or as HEX bytes.
    /// </summary>
    public enum DataMode
    {
        Text,
        Hex
    }
}
