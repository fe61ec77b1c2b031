/*
 * Identifies a cursor spot by its rational position and repeat pass, plus an absolute position and
 * a playback time used for sorting; one comparer orders keys by each.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Muusikamalu
{
    public class CursorKey
    {
        public Rationals.Rational rPos = new Rationals.Rational(0);
        public Rationals.Rational absrPos = new Rationals.Rational(0);
        public int repNr = 1;
        public int timePos = -1; // only needed temporarily in case of placing cursor based on current play time

        public CursorKey()
        {

        }
        /// <summary>
        /// Sets only rPos and repNr; absrPos stays 0 and timePos stays -1 until assigned elsewhere.
        /// </summary>
        public CursorKey(Rationals.Rational rPos, int repNr)
        {
            this.rPos = rPos;
            this.repNr = repNr;
        }
        public override String ToString()
        {
            return this.rPos.ToString() + " " + this.repNr.ToString();
        }
    }

    /// <summary>
    /// Compares absrPos only, so keys with equal absolute positions but different rPos or repNr
    /// count as equal.
    /// </summary>
    public class CursorKeyabsrPosComparer : IComparer<CursorKey>
    {
        public int Compare(CursorKey x, CursorKey y)
        {
            return x.absrPos.CompareTo(y.absrPos);
        }
    }

    public class CursorKeytimePosComparer : IComparer<CursorKey>
    {
        public int Compare(CursorKey x, CursorKey y)
        {
            return x.timePos.CompareTo(y.timePos);
        }
    }
}
