/*
 * Ties a keyboard input window to its name and the voice index at its creation. It also keeps a
 * history buffer, built with 2, of composition snapshots with voice mappings.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Muusikamalu
{
    public class KeyboardInputWindowLink
    {
        public KeyboardInputWindow KIW = null;
        public string KIWName = "";
        public int voiceIAtCreationTime = -1;
        public HistoryBuffer<(MusicComposition comp, int voiceIAtCreationTime, SortedList<int,int> kiwVoices)> history =
                                new HistoryBuffer<(MusicComposition comp, int voiceIAtCreationTime, SortedList<int, int> kiwVoices)>(2);
    }
}
