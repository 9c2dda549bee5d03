/*
 * Models a snake as an ordered list of clanek entries whose first element is the head, plus fixed
 * head and body colours. The caller sets Direction to one of four string keys and calls Move on
 * each step. Move drags every entry onto its predecessor's cell and then shifts the head by one
 * unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace VyukovaHra
{
    public class Snake
    {
        string _pohyb;
        Color _barva;
        Color _bhlava;
        public List<clanek> telo;

        /// <summary>
        /// Starts with a single entry at (x, y). Direction stays null until it is set, so Move does
        /// nothing before then.
        /// </summary>
        public Snake(int x, int y)
        {
            telo = new List<clanek>();
            telo.Add(new clanek(0, x, y));
            _barva = Color.Red;
            _bhlava = Color.Orchid;
        }

        public string Direction
        {
            get { return _pohyb; }
            set{ _pohyb = value; }
        }
        public Color barva
        {
            get{ return _barva; }
        }
        public Color bhlava
        {
            get{ return _bhlava; }
        }

        public void Move()
        {
            int delka = telo.Count();
            switch (_pohyb)
            {
                case "nahoru":
                    // Runs from tail to head so each entry copies its predecessor before that one
                    // moves; e.g. (5,5),(5,6),(5,7) going nahoru becomes (5,4),(5,5),(5,6).
                    for (int i = delka - 1; i > 0; i--)
                    {
                        telo[i].X = telo[i - 1].X;
                        telo[i].Y = telo[i - 1].Y;
                    }
                    telo[0].Y -= 1;
                    break;
                case "vlevo":
                    for (int i = delka - 1; i > 0; i--)
                    {
                        telo[i].X = telo[i - 1].X;
                        telo[i].Y = telo[i - 1].Y;
                    }
                    telo[0].X -= 1;
                    break;
                case "vpravo":
                    for (int i = delka - 1; i > 0; i--)
                    {
                        telo[i].X = telo[i - 1].X;
                        telo[i].Y = telo[i - 1].Y;
                    }
                    telo[0].X += 1;
                    break;
                case "dolu":
                    for (int i = delka - 1; i > 0; i--)
                    {
                        telo[i].X = telo[i - 1].X;
                        telo[i].Y = telo[i - 1].Y;
                    }
                    telo[0].Y += 1;
                    break;
                // Any unmatched or null direction leaves the whole body in place.
                default:
                    break;
            }
        }
    }
}
