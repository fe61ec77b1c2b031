using System.Windows.Forms;

namespace Muusikamalu
{
    // kellotussoiton aikataulun tilatiedot

    public class TimerBreakInfo
    {
        /// <summary>
        /// One state per voice for the current break.
        /// </summary>
        public EnumVoiceState[] s = new EnumVoiceState[] {
            EnumVoiceState.Inactive, EnumVoiceState.Inactive, EnumVoiceState.Inactive, EnumVoiceState.Inactive };
        /// <summary>
        /// Entries 0-3 are chord indexes per voice; entries 4-7 are the matching ornament step
        /// indexes; -1 means none.
        /// </summary>
        public int[] ind = new int[] { -1, -1, -1, -1,-1,-1,-1,-1};
        public int tempo = 0;                     // current tempo value  
        public int tempoSet = 0;
        /// <summary>
        /// Zero means unset, so GetVoiceVolume falls back to the next level.
        /// </summary>
        public int genVol = 0;                     // current general volume of the whole piece  
        public int genVolSet = 0;
        public int[] voiceVol = new int[4];          // current volume of voice
        public int[] voiceVolSet = new int[5];
        public RepeatBreakInfo repeat = new RepeatBreakInfo();
    }
}
