namespace EVRORA
{
    /// <summary>
    /// WMI classes that GetHardwareInfo queries; each value's name is the class name.
    /// </summary>
    public enum HardwareEnum
    {
        Win32_PnPEntity
    }
}
