/*
 * Stores trill settings: a time given as numerator and denominator, diatonic and start-note flags,
 * pedal, length, and the note order as numbers and strings. It offers a shallow Clone and a
 * DeepClone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Muusikamalu
{
    public class Trill
        : ICloneable
    {
        public int timeNum = 1;
        public int timeDenom = 1;
        public bool diatonic = true;
        public bool beginAtPrincipal = true;
        public bool ped = false;
        public int trillLen = 5;
        public List<int> sequenceI = new List<int>();   // order of the notes during trill
        public List<string> sequenceIStr = new List<string>();
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Copies every field and gives the copy its own sequence lists, so later edits to either
        /// trill leave the other unchanged; a null list becomes an empty one in the copy.
        /// </summary>
        public Trill DeepClone()
        {

            Trill copy = new Trill();
            copy.timeNum = timeNum;
            copy.timeDenom = timeDenom;
            copy.beginAtPrincipal = beginAtPrincipal;
            copy.ped = ped;
            copy.trillLen = trillLen;
            copy.diatonic = diatonic;
            if (sequenceI == null)
                copy.sequenceI = new List<int>();
            else
                copy.sequenceI = new List<int>(sequenceI);
            if (sequenceIStr == null)
                copy.sequenceIStr = new List<string>();
            else
                copy.sequenceIStr = new List<string>(sequenceIStr);
            return copy;
        }

    }
}
