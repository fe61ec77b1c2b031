using System;
using System.Windows.Forms;

namespace Muusikamalu
{
    // The state of plus and point buttons of duration posibilities  (affecting on the value of the next added duration button)
    public class DurationButtonsState
       : ICloneable
    {
        public string activatedBN1 = ""; // Activated duration button's name on toolbar1
        public string activatedBN2 = ""; // Activated duration button's name on toolbar2
        public EnumDurationPlusButtonStates plus = EnumDurationPlusButtonStates.NoPlus;
        public EnumDurationPointButtonStates point = EnumDurationPointButtonStates.NoPoint;

        /// <summary>
        /// Shallow copy; every field is a string or enum value, so the copy shares no mutable
        /// state.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
