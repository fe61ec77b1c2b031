using System;
using System.Linq;
using System.Windows.Forms;

namespace Muusikamalu
{
    /// <summary>
    /// Repeat data attached to one timer break; -1 indexes mean unset.
    /// </summary>
    public class RepeatBreakInfo
    {
        public EnumRepeat state = EnumRepeat.NoRepeat;     // Status of the Break Info            
        /// <summary>
        /// For End breaks the player jumps back while repCount stays below this value; for Ignore
        /// breaks it skips ahead when repCount equals it.
        /// </summary>
        public int count = -1;                             // Repeat count            
        public int repGoto = -1;                           // Index of the Verse of repeat Jump               
        public int repBackGoto = -1;                       // Return point after repeatendings choice (End/Ignore)
        public int repIgnoreGoto = -1;
    }
    /// <summary>
    /// Describes one repeat in the piece by index range and pass count.
    /// </summary>
    public class CompositionRepeat
    {
        public bool isRepeat = false;       // tells whether there is a repeat in the piece
        public int count = 1;               // How many times repeat is done           
        public int beginI = 0;              // Begin index of the repeat sign      
        public int endI = -1;                // End index of the repeat sign
        /// <summary>
        /// -1 means no ending section is skipped.
        /// </summary>
        public int ignoreI = -1;            // Repeat ignored from this verse on    

        public CompositionRepeat()
        {
        }

        public CompositionRepeat(bool isRepeat, int beginI, int endI, int ignoreI, int count)
        {
            this.isRepeat = isRepeat;
            this.beginI = beginI;
            this.endI = endI;
            this.ignoreI = ignoreI;
            this.count = count;
        }
    }
}
