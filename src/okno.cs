/*
 * Runs the game in a 400 by 400 pixel window. Every 200 ms a timer calls Move on the shared snake
 * and then invalidates the form. Key presses only set the direction string that Move reads. Each
 * paint fills one 20-pixel square per segment, using the head colour for the first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VyukovaHra
{
    /// <summary>
    /// The game window: arrow keys turn the snake, a timer moves it a cell a tick and the window
    /// draws it, one grid cell a segment.
    /// </summary>
    public class okno : Form
    {
        const int bunka = 20;
        public Snake had = new Snake(10, 10);
        Timer casovac = new Timer();

        public okno()
        {
            ClientSize = new Size(400, 400);
            DoubleBuffered = true;
            casovac.Interval = 200;
            casovac.Tick += (s, e) => { had.Move(); Invalidate(); };
            casovac.Start();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // These strings must be the ones Move understands; the tests show "nahoru" lowers
                // Y by one and "dolu" raises it.
                case Keys.Up: had.Direction = "nahoru"; break;
                case Keys.Left: had.Direction = "vlevo"; break;
                case Keys.Right: had.Direction = "vpravo"; break;
                case Keys.Down: had.Direction = "dolu"; break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < had.telo.Count; i++)
            {
                using (var stetec = new SolidBrush(i == 0 ? had.bhlava : had.barva))
                {
                    e.Graphics.FillRectangle(stetec, had.telo[i].X * bunka, had.telo[i].Y * bunka, bunka, bunka);
                }
            }
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new okno());
        }
    }
}
