namespace EVRORA
{
    /// <summary>
    /// A timer that carries the command source (Tag), the row index (Row) and the grid (Grid).
    /// </summary>
    public class mytimer : System.Timers.Timer
    {
        public object Tag;
        public object Row;
        public object Grid;
    }
}
