namespace EVRORA
{
    /// <summary>
    /// Where the command that timer1 sends comes from: a main-panel row or a row of a tab's grid.
    /// </summary>
    public enum CmdType
    {
        TAG_MAINCMD,
        TAG_BREIFCMD
    }
}
