/*
 * Holds an arpeggio's settings: note spacing, pedal, direction, and the note order as numbers and
 * as strings. Clone gives a shallow copy and DeepClone a full one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Muusikamalu
{
    public class Arpeggio
        : ICloneable
    {
        public int time = 13; // What is the time between each two notes?
        public bool ped = true; 
        public EnumArpeggioDirection direction = EnumArpeggioDirection.Up;
        public List<int> sequenceI = new List<int>();   // order of the notes during arpeggio  (by default height order)
        public List<string> sequenceIStr = new List<string>();
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Unlike Clone, gives the copy its own sequence lists, so editing one arpeggio's order
        /// never changes the other's; a null list becomes an empty one in the copy.
        /// </summary>
        public Arpeggio DeepClone()
        {
            
            Arpeggio copy = new Arpeggio();
            copy.time = time;
            copy.ped = ped;
            copy.direction = direction;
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
