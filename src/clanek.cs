namespace VyukovaHra
{
    /// <summary>
    /// One segment of the snake: its cell on the grid.
    /// </summary>
    public class clanek
    {
        // The first number is 0 where the head is made; nothing reads it.
        public clanek(int poradi, int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }
}
