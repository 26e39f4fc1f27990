namespace EVRORA
{
    /// <summary>
    /// A timer that carries the command source (Tag), the row index (Tag2) and the grid (Tag3).
    /// </summary>
    public class mytimer : System.Timers.Timer
    {
        public object Tag;
        public object Tag2;
        public object Tag3;
    }
}
