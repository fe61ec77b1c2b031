/*
 * Describes a keyboard chord by its base, inversion, type and minor, sharp and flat flags. It
 * renders the chord as a space-separated line, a short pattern label or multi-line debug text.
 */
using System;
using System.Windows.Forms;

namespace Muusikamalu
{ 
    public class KeyBoardChord
    {
        public int cBase = -1;
        public EnumChordInversions inversion = EnumChordInversions.RootInversion;
        public EnumChordTypes cType = EnumChordTypes.X;
        public bool isMinor = false;
        public bool isSharp = false;
        public bool isFlat = false;

        /// <summary>
        /// Each field is preceded by a space, so the result always begins with a space.
        /// </summary>
        public override String ToString()
        {
            string str = "";
            str += " " + cBase;
            str += " " + inversion;
            str += " " + cType;
            str += " " + isMinor.ToString();
            str += " " + isSharp.ToString();
            str += " " + isFlat.ToString();
            return str;
        }

        /// <summary>
        /// Uses only the minor flag and the type, so chords that differ in base, inversion or
        /// accidentals give the same label.
        /// </summary>
        public string ToPatternString()
        {
            return "Minor: " + isMinor.ToString() + " " + cType;
        }
        public string ToDebugString()

        {
            string str = "";
            str += "\n cBase " + cBase;
            str += "\ninversion " + inversion;
            str += "\ncType " + cType;
            str += "\nisMinor" + isMinor.ToString();
            str += "\n isSharp" + isSharp.ToString();
            return str;
        }
    }
}
