/*
 * Records a cursor place in a composition as a rational offset, a four-slot index array, an active
 * index and a repeat number, and can copy itself deeply.
 */
using System.Linq;
using System.Windows.Forms;

namespace Muusikamalu
{
    public class CompositionCursor
    {
        

        /// <summary>
        /// Builds a new ind array and a new Rational, so the clone shares no array with this
        /// cursor.
        /// </summary>
        public CompositionCursor DeepClone()
        {
            CompositionCursor cCursor = new CompositionCursor();
            cCursor.rPos = new Rationals.Rational(rPos.Numerator, rPos.Denominator);
            cCursor.ind = ind.ToArray();
            cCursor.actI = actI;
            cCursor.repNr = repNr;
            return cCursor;
        }
        public Rationals.Rational rPos = new Rationals.Rational(0);
        public int[] ind = new int[] { -1, -1, -1, -1 };
        public int actI = 0;
        public int repNr = 1;
    }
}
