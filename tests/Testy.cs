/*
 * Checks snake movement, a parity helper and the window. Movement tests build snakes by hand and
 * compare cells after one Move. The window test subclasses okno to reach its protected key and
 * paint handlers, draws onto a bitmap, then pumps messages until the timer moves the head.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VyukovaHra;
using Xunit;

public class Testy
{
    [Theory]
    [InlineData("nahoru", 3, 6)]
    [InlineData("vlevo", 2, 7)]
    [InlineData("vpravo", 4, 7)]
    [InlineData("dolu", 3, 8)]
    public void HadJdeZaHlavou(string smer, int x, int y)
    {
        var had = new Snake(3, 7);
        had.telo.Add(new clanek(1, 3, 8));
        had.telo.Add(new clanek(2, 4, 8));
        had.Direction = smer;
        had.Move();
        // Each segment takes its predecessor's old cell: the tail (4,8) is dropped and (3,8)
        // follows the old head (3,7).
        Assert.Equal(new[] { x, y, 3, 7, 3, 8 }, new[] { had.telo[0].X, had.telo[0].Y, had.telo[1].X, had.telo[1].Y, had.telo[2].X, had.telo[2].Y });
    }

    [Fact]
    public void BezSmeruHadStoji()
    {
        var had = new Snake(3, 7);
        had.Move();
        Assert.Equal(new[] { 3, 7 }, new[] { had.telo[0].X, had.telo[0].Y });
    }

    [Theory]
    [InlineData(3, true)]
    [InlineData(-3, true)]
    [InlineData(4, false)]
    public void Liche(int x, bool liche)
    {
        Assert.Equal(liche, pomocne.liche(x));
    }

    class zkusebniOkno : okno
    {
        public void stiskni(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
        public void kresli(Graphics g) { OnPaint(new PaintEventArgs(g, ClientRectangle)); }
    }

    [Fact]
    public void OknoKresliRidiAPosouvaHada()
    {
        using (var o = new zkusebniOkno())
        using (var obraz = new Bitmap(400, 400))
        {
            o.had.telo.Add(new clanek(1, 9, 10));
            o.kresli(Graphics.FromImage(obraz));
            // The head at (10,10) covers pixels 200 to 219, and the segment at (9,10) covers
            // pixels 180 to 199.
            Assert.Equal(Color.Orchid.ToArgb(), obraz.GetPixel(205, 205).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), obraz.GetPixel(185, 205).ToArgb());

            o.stiskni(Keys.Right);
            o.stiskni(Keys.A);
            Assert.Equal("vpravo", o.had.Direction);
            var konec = DateTime.Now.AddSeconds(5);
            // Timer ticks arrive through the message loop, so DoEvents runs until the head leaves
            // X 10, giving up after five seconds.
            while (o.had.telo[0].X == 10 && DateTime.Now < konec)
            {
                Application.DoEvents();
            }
            Assert.Equal(new[] { 11, 10, 10, 10 }, new[] { o.had.telo[0].X, o.had.telo[0].Y, o.had.telo[1].X, o.had.telo[1].Y });
        }
    }
}
