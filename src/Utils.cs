using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Rationals;

namespace Muusikamalu
{
    public static class Utils          // General utilities
    {
        /// <summary>
        /// Tests whether a string is valid tempo setter.
        /// If zeroAlowed is true, zero is permitted, 
        /// if zeroAllowed is false and inputText is "0" then you have error in input with Message Box
        /// </summary>
        public static bool ValidateTempo(string inputText, out int tempo, bool zeroAllowed = false)
        {
            // When zero is allowed, an empty field counts as "0", so it turns off the tempo
            // instead of failing to parse.
            if (zeroAllowed) inputText = (inputText == "" ? "0" : inputText);     // Przydatne dla MusicPlayer, gdzie nie tylko beat może zostać wyłączony, ale i tempo.
            if (!Int32.TryParse(inputText, out tempo))
            {
                MessageBox.Show("Peate sisestama sammnoodi pikkuse millisekundites", "Vale sisend");
                return false;
            }
            else if (tempo == 0 & zeroAllowed)
                return true;
            else if (tempo < 10 || tempo > 5000)
            {
                MessageBox.Show("Sammnoodi pikkus peab olema 10 ja 5000 ms vahel", "Vale sisend");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ümardab altapoole 
        /// </summary>
        public static int Mod(int x, int m)
        {
            int r = x % m;
            // C# % keeps the dividend's sign, so a negative remainder is moved into 0..m-1.
            // Example: Mod(-1, 12) gives 11.
            return r < 0 ? r + m : r;
        }

        /// <summary>
        /// Jagatis, selle jagamise korral, kus ei jäeta murdosa osa
        /// </summary>
        /// <returns></returns>
        public static int Div(int x, int y)
        {
            int r = x / y;
            // Floor division: C# rounds toward zero, so one is subtracted when there is a
            // remainder and the signs differ. Example: Div(-7, 2) gives -4, not -3.
            return (x % y != 0 && (x < 0) != (y < 0)) ? r - 1 : r;
        }

        /// <summary>
        /// Returns true, if note is black key.
        /// </summary>
        public static bool NoteBlack(int note)
        {
            // Pitch classes 1, 3, 6, 8 and 10 are the black keys. A negative note gives a negative
            // remainder, which counts as white.
            switch (note % 12)
            {
                case 1:
                case 3:
                case 6:
                case 8:
                case 10:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns next white note. If note isn't black, then note+2 is returned, else note+1
        /// </summary>
        /// <returns></returns>
        public static int NextWhite(int note)
        {
            // Two white keys are never more than two semitones apart, so one extra step past a
            // black key is enough. Example: 4 (E) gives 5, and 0 (C) gives 2.
            note++;
            return NoteBlack(note) ? note + 1 : note;
        }

        /// <summary>
        /// Returns previous white note. If note isn't black, then note-2 is returned, else note-1
        /// </summary>
        /// <returns></returns>
        public static int PreviousWhite(int note)
        {
            // Example: 5 (F) gives 4, and 2 (D) gives 0.
            note--;
            return NoteBlack(note) ? note - 1 : note;
        }

        // SÕNENUMURDIT

        public static void FindNsElementStringList(string sList, string sep, int index, out int ePos, out string element)
        {
            // ePos is -1 when index is past the last separator, and sList.Length when index equals
            // the number of separators.
            ePos = 00;
            element = "";
            if (sList == null || sList == "")
            {
                ePos = index != 0 ? -1 : 0;
                return;
            }
            // sep is used as a regex pattern, so metacharacters in it must be escaped by the
            // caller.
            MatchCollection mColl = Regex.Matches(sList, sep);
            if (index > mColl.Count)
            { ePos = -1; return; }
            else
            {
                if (index == mColl.Count)
                { ePos = sList.Length; return; }
                // The "+1" assumes a one-character separator match when it skips past the previous
                // separator.
                ePos = index == 0 ? 0 : mColl[index - 1].Index + 1;
                // The element ends just before the index-th separator. Example: sList "a|b|c|",
                // sep "\|", index 1 gives ePos 2 and element "b".
                int length = mColl[index].Index - mColl[index].Length + 1 - ePos;
                element = sList.Substring(ePos, length);
            }
        }

        public static void FindNsElementStringListBegin(string sList, string sep, int index, out int ePos)
        {
            ePos = 00;
            // Index 0 always starts at 0, so the regex is not run.
            if (sList == null || sList == "" || index == 0)
            {
                ePos = index != 0 ? -1 : 0;
                return;
            }
            MatchCollection mColl = Regex.Matches(sList, sep);
            if (index > mColl.Count)
            { ePos = -1; return; }

            ePos = index == 0 ? 0 : mColl[index - 1].Index + 1;
        }

        /// <summary>
        /// Finds color for drawVoiceState bordes and others. Also for song text coloring
        /// </summary>
        public static Color getVoiceColor(bool voice1, bool voice2, bool voice3, bool voice4)
        {
            // Each of the 15 non-empty voice combinations gets its own colour; no voices at all
            // gives black.
            if (voice1 && !voice2 && !voice3 && !voice4)
                return Color.FromArgb(255, 0, 0);
            else if (!voice1 && voice2 && !voice3 && !voice4)
                return Color.FromArgb(0, 255, 0);
            else if (!voice1 && !voice2 && voice3 && !voice4)
                return Color.FromArgb(0, 0, 255);
            else if (voice1 && voice2 && !voice3 && !voice4)
                return Color.FromArgb(255, 255, 0);
            else if (voice1 && !voice2 && voice3 && !voice4)
                return Color.FromArgb(255, 0, 255);
            else if (!voice1 && voice2 && voice3 && !voice4)
                return Color.FromArgb(0, 255, 255);
            else if (voice1 && voice2 && voice3 && !voice4)
                return Color.LightSkyBlue;
            else if (voice1 && !voice2 && !voice3 && voice4)
                return Color.FromName("DarkRed");
            else if (!voice1 && voice2 && !voice3 && voice4)
                return Color.FromName("DarkGreen");
            else if (!voice1 && !voice2 && voice3 && voice4)
                return Color.FromName("DarkBlue");
            else if (voice1 && voice2 && !voice3 && voice4)
                return Color.Goldenrod;
            else if (voice1 && !voice2 && voice3 && voice4)
                return Color.DarkViolet;
            else if (!voice1 && voice2 && voice3 && voice4)
                return Color.DarkSeaGreen;
            else if (!voice1 && !voice2 && !voice3 && voice4)
                return Color.DarkGray;
            else if (voice1 && voice2 && voice3 && voice4)
                return Color.DimGray;
            else
                return Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Finds MusicComposition voices state MusicChords notes color. Also for song text (rtb.Text)
        /// coloring
        ///     0 - - voicestate byte according voiceRefs index
        /// </summary>
        public static Color getVoiceColor(int voiceState)
        {
            // Bit n of voiceState stands for voice n+1. Example: 5 (binary 0101) means voices 1
            // and 3, which gives magenta.
            bool voice1 = (voiceState & 1) == 1 ? true : false;
            bool voice2 = (voiceState >> 1 & 1) == 1 ? true : false;
            bool voice3 = (voiceState >> 2 & 1) == 1 ? true : false;
            bool voice4 = (voiceState >> 3 & 1) == 1 ? true : false;
            return getVoiceColor(voice1, voice2, voice3, voice4);
        }

        /// <summary>
        /// Sets pedalButton backcolor value according MusicChord.pedalState value
        /// </summary>
        public static void SetpedalButtonBackground(Button pedalButton, int index, List<MusicChord> voice)
        {
            // index == voice.Count is the position after the last chord, which has no chord to
            // read, so the default colour is shown.
            if (index < 0 || index == voice.Count)
            {
                pedalButton.BackColor = SystemColors.Control;
                return;
            }
            pedalButton.BackColor = (voice[index].pedalState == EnumPedalState.NoPedal ||
            voice[index].pedalState == EnumPedalState.PedalOff) ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Sets arpButton backcolor value according MusicChord.arp value
        /// </summary>
        public static void SetarpButtonBackground(Button arpButton, int index, List<MusicChord> voice)
        {
            if (index < 0 || index == voice.Count)
            {
                arpButton.BackColor = SystemColors.Control;
                return;
            }
            arpButton.BackColor = voice[index].arp == null ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Sets trillButton backcolor value according MusicChord.trill value
        /// </summary>
        public static void SettrillButtonBackground(Button trillButton, int index, List<MusicChord> voice)
        {
            if (index < 0 || index == voice.Count)
            {
                trillButton.BackColor = SystemColors.Control;
                return;
            }
            trillButton.BackColor = voice[index].trill == null ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Sets stButton backcolor value according MusicChord staccato value
        /// </summary>
        public static void SetstaccatoButtonBackground(Button stButton, int index, List<MusicChord> voice)
        {
            if (index < 0 || index == voice.Count)
            {
                stButton.BackColor = SystemColors.Control;
                return;
            }
            stButton.BackColor = voice[index].staccato == 0 ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Sets button backcolor according the on-off state
        /// </summary>
        public static void SetButtonBackground(Button btn, bool onOff)
        {
            // true gives the normal colour and false gives the highlight, which is the opposite of
            // what switchButtonClick treats as "on".
            btn.BackColor = onOff ? SystemColors.Control : SystemColors.Highlight;
        }

        /// <summary>
        /// Switches clicked button back color
        /// </summary>
        public static void switchButtonClick(Button btn)
        {
            if (btn.BackColor == SystemColors.Control)
                btn.BackColor = SystemColors.Highlight;
            else
                btn.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Resets or Sets the pedalState for the given voice from the index to the end.
        /// On the end checks, if it is SetStopVoicePedals, then adds pedalOff
        /// Returns timer index, of last pedalOn, if pedalvalue==0 or pedal, else -1
        /// </summary>
        public static int PropagateVoicePedalState(int index, List<MusicChord> voice,
            EnumPedalState pState)
        {
            int count = voice.Count;
            int pedalOnIndex = -1;

            if (pState == EnumPedalState.PedalOn || pState == EnumPedalState.Pedal)
            {
                // Sustain is spread forward until the next PedalOff; that PedalOff chord itself is
                // left unchanged.
                while (index < count && voice[index].pedalState != EnumPedalState.PedalOff)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOn)
                        pedalOnIndex = index;
                    voice[index].pedalState = EnumPedalState.Pedal;
                    index++;
                }
            }
            else
            {
                // Clearing stops at the next PedalOn, so a later pedal block is kept as it is.
                while (index < count && voice[index].pedalState != EnumPedalState.PedalOn)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOff)
                        pedalOnIndex = index;
                    voice[index].pedalState = EnumPedalState.NoPedal;
                    index++;
                }
            }
            // In the PedalOn/Pedal branch this is the last PedalOn that was overwritten; in the
            // other branch it is the last PedalOff that was overwritten; -1 if none.
            return pedalOnIndex;
        }

        /// <summary>
        /// Resets or Sets the pedalState for the given voice from the index to the repEnd.
        /// On the end iterator valus, if before was pedalOff then iterator is incremented.
        /// On the end checks, if it is SetStopVoicePedals, then adds pedalOff.
        /// Returns timer index, of last pedalOn, if pedalvalue==0 or pedal, else -1.
        /// </summary>
        public static int PropagateVoicePedalStateInRepeat(MusicComposition comp, int voiceI, int index, List<MusicChord> voice,
            EnumPedalState pState)
        {
            // Same as PropagateVoicePedalState, but bounded by the end of the current repeat unit
            // (inclusive), not by the end of the voice.
            int repEnd = comp.GetRepLast(voiceI, index);
            int pedalOnIndex = -1;

            if (pState == EnumPedalState.PedalOn || pState == EnumPedalState.Pedal)
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOff)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOn)
                        pedalOnIndex = index;
                    voice[index].pedalState = EnumPedalState.Pedal;
                    index++;
                }
            }
            else
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOn)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOff)
                        pedalOnIndex = index;
                    voice[index].pedalState = EnumPedalState.NoPedal;
                    index++;
                }
            }
            return pedalOnIndex;
        }

        /// <summary>
        /// Task: go through voiceRef and bind correct pedal info to it.
        /// Background: pedalState var shows only pedal state, but not which pedalOn starts or ends a pedal block
        ///     Therefore for finding all pedal blocks, we need pedalOn and pedalOff functions execute.
        ///     That is done here by setting new pedal values for the whole voice.
        ///     If changedList isn't null then changes on pedalState are added to it (index is added)
        /// </summary>
        public static void CorrectVoicePedalState(MusicComposition comp, int voiceI, List<MusicChord> voice, List<int> reDrawList)
        {
            // Scanning starts in the "off" state, so the first pass clears chords up to the first
            // PedalOn.
            if (voice.Count == 0)
                return;
            int index = 0;
            EnumPedalState pState = EnumPedalState.PedalOff;
            while (index < voice.Count)
                index = CorrectVoicePedalState(comp, voiceI, index, voice, ref pState, reDrawList);
        }

        /// <summary>
        /// Passes through repeat block
        /// </summary>
        public static int CorrectVoicePedalState(MusicComposition comp, int voiceI, int index, List<MusicChord> voice, ref EnumPedalState pState, List<int> reDrawList)
        {
            // Each call works only up to the last chord of the repeat unit that holds index; the
            // caller loops until the whole voice is covered.
            int repEnd = comp.GetRepLast(voiceI, index);
            if (pState == EnumPedalState.PedalOn || pState == EnumPedalState.Pedal)
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOff)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOn && reDrawList != null)
                        reDrawList.Add(index);
                    voice[index].pedalState = EnumPedalState.Pedal;
                    index++;
                }
                // After a pedal block the next pass scans for the following PedalOn; the state
                // flips on each call, so the markers alternate on/off.
                pState = EnumPedalState.PedalOff;
            }
            else
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOn)
                {
                    if (voice[index].pedalState == EnumPedalState.PedalOff && reDrawList != null)
                        reDrawList.Add(index);
                    voice[index].pedalState = EnumPedalState.NoPedal;
                    index++;
                }
                pState = EnumPedalState.PedalOn;
            }
            // Reaching the repeat end resets the state to PedalOff, so a pedal block never carries
            // from one repeat unit into the next.
            if (index >= repEnd)
                pState = EnumPedalState.PedalOff;

            // When the loop stopped on a toggle marker (index <= repEnd), that marker chord is
            // stepped over so the next call starts after it; otherwise index is already past
            // repEnd.
            return index > repEnd ? index : index + 1;
        }

        public static void CorrectInsertedVoicePedalState(MusicComposition comp, List<MusicChord> voice)
        {
            // Paldejada korrigeerimine peale voice part insert only
            if (voice.Count == 0)
                return;
            int index = 0;
            EnumPedalState pState = EnumPedalState.PedalOff;
            while (index < voice.Count)
                index = CorrectInsertedVoicePedalState(comp, voice, index, ref pState);
        }

        /// <summary>
        /// Passes through repeat block without reDrawList.
        /// For insert voice. Works without repeat block cheching
        /// </summary>
        public static int CorrectInsertedVoicePedalState(MusicComposition comp, List<MusicChord> voice, int index, ref EnumPedalState pState)
        {
            // The whole voice is treated as one block; repeat boundaries are ignored here.
            int repEnd = voice.Count - 1;
            if (pState == EnumPedalState.PedalOn || pState == EnumPedalState.Pedal)
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOff)
                {
                    voice[index].pedalState = EnumPedalState.Pedal;
                    index++;
                }
                pState = EnumPedalState.PedalOff;
            }
            else
            {
                while (index <= repEnd && voice[index].pedalState != EnumPedalState.PedalOn)
                {
                    voice[index].pedalState = EnumPedalState.NoPedal;
                    index++;
                }
                pState = EnumPedalState.PedalOn;
            }
            // repEnd here is the last chord of the whole voice, so this reset only takes effect at
            // the end of the voice.
            if (index >= repEnd)
                pState = EnumPedalState.PedalOff;

            return index > repEnd ? index : index + 1;
        }

        /// <summary>
        /// Return state which new chord should get when chord is inserted into the position
        /// </summary>
        public static EnumPedalState GetPedalStateForInsert(int position, List<MusicChord> voice, MusicComposition comp, int voiceI)
        {
            // A chord at the start of a repeat unit gets no pedal from its left neighbour;
            // otherwise it takes over the previous chord's state.
            EnumPedalState pState = comp.ChordIsAtRepBegin(voice, voiceI, position) ? EnumPedalState.NoPedal : voice[position - 1].pedalState;
            // The new chord never inherits a marker: after PedalOn it continues the block as Pedal,
            // after PedalOff it gets NoPedal, and Pedal and NoPedal are kept as they are.
            pState = pState == EnumPedalState.PedalOn ? EnumPedalState.Pedal :
                (pState == EnumPedalState.PedalOff ? EnumPedalState.NoPedal : pState);
            return pState;
        }

        #region RtbTextHighlights

        /// <summary>
        /// Finds index of nth character, startIndex is inclusive, nth is start from 1, -1 if not found
        /// </summary>
        public static int IndexOfNthChar(string text, char value, int startIndex, int nth)
        {
            // nth is 1-based; the character at startIndex itself is counted.
            if (nth < 1)
                return -1;
            int count = 0;
            for (int i = startIndex; i < text.Length; i++)
            {
                if (text[i] == value) count++;
                if (count == nth) return i;
            }
            return -1;
        }

        #region ShowCursorInSongText

        public static void ShowCursorInSongText(RichTextBox rtb, MusicComposition comp,
            RichTextBox selectionRichTextBox = null, bool showToRepEnd = false)
        {
            // Rtb text is "" when document is not loaded
            if (rtb.Text == "")
            {
                if (selectionRichTextBox != null)
                    selectionRichTextBox.Text = "";
                return;
            }
            // comp.text[0] is in voiceCOunt index set to -1, because chord was added, but not count in voice
            int ind = comp.cursor.ind[0];
            // -1 means a chord was added but is not yet counted in the voice, so there is nothing
            // to highlight.
            if (ind == -1)
            {
                if (selectionRichTextBox != null)
                    selectionRichTextBox.Text = "";
                return;
            }
            // Backcolor highlight exact, rest color white
            rtb.SelectionBackColor = SystemColors.ControlLightLight;
            int selectionBegin = comp.FindBeginPositionOfText(comp.compTexts[0]);
            int selectionEnd = comp.FindEndPositionOfText(comp.compTexts[0], selectionBegin);
            rtb.SelectionStart = selectionBegin;
            // FindEndPositionOfText's end is inclusive, so one is added to get the length.
            rtb.SelectionLength = selectionEnd - selectionBegin + 1;
            rtb.SelectionBackColor = SystemColors.Highlight;

            if (selectionRichTextBox != null)
            {
                if (!showToRepEnd)
                    selectionRichTextBox.Text = rtb.SelectedText.Substring(1);         // Excs first blank
                else
                    selectionRichTextBox.Text = comp.GetRepeatUnitTextFromPosition(comp.cursor.ind[0],
                        comp.cursor.repNr);
            }
        }

        #endregion

        #region ClickInSongText

        /// <summary>
        /// Gets voiceI, rPos and repNr from text
        /// </summary>
        public static void GetVoiceICursorPosFromTextOfComp(MusicComposition comp, string compText, int curPos,
            out int vI, out Rational rPos, out int repNr)
        {
            vI = 0;
            rPos = new Rational(0, 1);
            repNr = 1;
            // Position 0 maps to the start: voice index 0, position 0, repeat 1.
            if (curPos == 0)
                return;
            // A click after the end of the text stands for its last character.
            curPos = Math.Min(curPos, compText.Length - 1);


            // Lookbehind and lookahead one character are read, so the last character is excluded.
            // Position 0 returned earlier, so curPos - 1 is valid.
            if (curPos != compText.Length - 1)
            {
                char ch = compText[curPos];
                char chPrev = compText[curPos - 1];
                char chNext = compText[curPos + 1];
                // A click on a '*' or '-' separator line, or next to one, is moved forward to the
                // next '.' chord marker, or to the end of the text if there is none.
                if (ch == '*' || ch == '-' ||
                    ch == '\n' && (chPrev == '*' || chPrev == '-') ||
                    ch == '\n' && (chNext == '*' || chNext == '-'))
                {
                    // Find next rPos
                    Match m = Regex.Match(compText.Substring(curPos), @"\.");
                    if (m.Success)
                    {
                        curPos += m.Index;
                    }
                    else curPos = compText.Length - 1;
                    ch = compText[curPos];
                }
            }
            // Find vI and rPos
            int regexMatchesCount;
            int lastMatchInd;
            regexMatchesCount = 0;
            lastMatchInd = 0;
            // Each "-\n" ends one repeat unit, so counting them before the cursor gives the unit
            // number.
            GetMatchesCountAndLastMatchIndex(compText.Substring(0, curPos), @"-\n",
    out regexMatchesCount, out lastMatchInd);
            int unitNr = regexMatchesCount;
            // The match index is moved past the two characters of "-\n".
            lastMatchInd = regexMatchesCount == 0 ? 0 : lastMatchInd + 2;   // Move after \n
            int beginUnitInd = lastMatchInd;
            // Find repNr
            GetMatchesCountAndLastMatchIndex(compText.Substring(lastMatchInd, curPos - lastMatchInd + 1),
                   @"\*\n", out repNr, out lastMatchInd);
            repNr += 1;                     // First repeat numbering is 1
            lastMatchInd = repNr == 1 ? 0 : lastMatchInd + 2;
            GetMatchesCountAndLastMatchIndex(compText.Substring(beginUnitInd + lastMatchInd, curPos - beginUnitInd - lastMatchInd + 1),
                  @"\.", out regexMatchesCount, out lastMatchInd);

            // The count includes one '.' that does not stand for a chord of this unit, so one is
            // taken off to get the offset from the unit's first chord.
            regexMatchesCount -= 1;                 // decrement becuse of marker -\n
            TimerBreakInfo beginUnit = comp.timerBreaks.Values[comp.repeats[unitNr].beginI];
            int beginUnitI = beginUnit.ind[0];
            // The chord index is the unit's first chord index in voice 0 plus the '.' offset.
            vI = beginUnitI + regexMatchesCount;
            rPos = comp.vTimerBreaks[0][vI];
        }

        public static void GetMatchesCountAndLastMatchIndex(string text, string regex,
            out int count, out int lastIndex)
        {
            count = 0;
            // lastIndex stays -1 when there is no match; callers check count before they use it.
            lastIndex = -1;                      // LastIndex, Index
            MatchCollection matches = Regex.Matches(text, regex);
            if (matches.Count == 0)
                return;
            count = matches.Count;
            lastIndex = matches[count - 1].Index;
        }

        #endregion

        #endregion

        public static List<int> MakeInts(List<string> words)
        {
            // Returns null for an empty list as well as for any word that does not parse, so
            // callers cannot tell the two apart.
            if (words.Count == 0)
                return null;
            List<int> ints = new List<int>();
            int i;
            foreach (string w in words)
            {
                if (!int.TryParse(w, out i))
                    return null;
                ints.Add(i);
            }
            return ints;
        }

        /// <summary>
        /// Splits given string to words with regex
        /// </summary>
        public static List<string> SplitToWordsRegex(string text)
        {
            List<string> words = new List<string>();
            // Words \w, numbers \d, signs + - :
            MatchCollection matches = Regex.Matches(text, @"[\w\d\+\-\:\|]+");
            foreach (Match m in matches)
                words.Add(m.Value);
            return words;
        }

        /// <summary>
        /// Splits given string to words with split char
        /// </summary>
        public static List<string> SplitToWords(string text, char split)
        {
            List<string> words = new List<string>(text.Split(split));
            return words;
        }

        /// <summary>
        /// Replaces all matches of toRemove in given list with empty string
        /// </summary>
        public static void ReplaceStringWithEmpty(List<string> texts, string toRemoveText)
        {
            for (int i = 0; i < texts.Count; i++)
                if (texts[i] == toRemoveText) texts[i] = "";
        }

        /// <summary>
        /// Adds voice2 content from indexes into voice1
        /// </summary>
        public static void AddClones(List<MusicChord> voice1, List<MusicChord> voice2, int begI, int endI)
        {
            int count = voice2.Count;
            // endI is clipped to the last element; a begI past the end adds nothing.
            if (begI >= count)
                return;
            if (endI >= count) endI = count - 1;
            for (int i = begI; i <= endI; i++)
                voice1.Add(voice2[i].DeepClone());
        }

        // Sequence key, voice trill etc maken list of int, ja võtmeks teha jada, mille eraldaksime | (eg 1|2|3|4)
        /// <summary>
        /// Makes string from intList, seperator is sep and
        /// seperator is added to end of string.
        /// inverso puhul ei pruugi otse saada keyst stringi
        /// </summary>
        public static string MakeKey(List<int> intList, string sep = " ")
        {
            if (intList == null || intList.Count == 0)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (int i in intList)
                sb.Append(i).Append(sep);
            string key = sb.ToString();
            // The trailing separator is removed. Example: [1,2,3] with "|" gives "1|2|3".
            return key.Substring(0, key.Length - sep.Length);
        }

        /// <summary>
        /// Concats strings in strList into one string.
        /// sep is separator on end of every string
        /// </summary>
        public static string Concat(List<string> strList, string sep)
        {
            if (strList == null || strList.Count == 0)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (string s in strList)
                sb.Append(s).Append(sep);
            string key = sb.ToString();
            return key.Substring(0, key.Length - sep.Length);
        }

        /// <summary>
        /// Refactors the intList to reduced inversion variation: 
        /// 0 2 4 -> 2 4 12 (-> 0 2 10)
        /// </summary>
        public static void MakeReducedInversion(List<int> intList)
        {
            // Example: 0 4 7 becomes 4 7 12, then shifted to 0 3 8 so the lowest note is 0 again.
            if (intList == null || intList.Count <= 1)
                return;
            int first = intList[0];
            intList.RemoveAt(0);
            intList.Add(first + 12);
            // The shift is taken from the new lowest note, so the result always starts at 0.
            int firstInd0 = intList[0];
            for (int i = 0; i < intList.Count; i++)
                intList[i] = intList[i] - firstInd0;
        }

        /// <summary>
        /// Refactors the intList to wanted inversion: A +1 (inversion 1) changes 0 2 4 to 2 4 12
        /// </summary>
        public static void MakeInversion(List<int> intList, int inversion)
        {
            if (intList == null || intList.Count <= 1 || inversion == 0)
                return;
            int temp;
            // A positive inversion moves the bottom note up an octave; a negative one moves the
            // top note down. Example: 0 4 7 with -1 gives -5 0 4.
            if (inversion > 0)
            {
                for (int i = 0; i < inversion; i++)
                {
                    temp = intList[0];
                    intList.RemoveAt(0);
                    intList.Add(temp + 12);
                }
            }
            else
            {
                int last = intList.Count - 1;
                for (int i = 0; i < -inversion; i++)
                {
                    temp = intList[last];
                    intList.RemoveAt(last);
                    intList.Insert(0, temp - 12);
                }
            }
        }

        /// <summary>
        /// Removes octave mark and returns the octave nr.
        /// If no octave found then -2 is returned.
        /// </summary>
        public static int findOctaveFromChordText(ref string chordText)
        {
            // The first mark that matches wins, so the order in OctaveMarks decides between marks
            // that share a suffix.
            foreach ((int, string) t in Constants.OctaveMarks)
                if (chordText.EndsWith(t.Item2))
                {
                    chordText = chordText.Substring(0, chordText.Length - t.Item2.Length).Trim();
                    return t.Item1;
                }
            return -2;
        }

        /// <summary>
        /// Removes inversion mark and returns the inversion nr.
        /// If no mark found then -1 is returned.
        /// </summary>
        public static int findInversionFromChordText(ref string chordText)
        {
            foreach ((int, string) t in Constants.InversionMarks)
                if (chordText.EndsWith(t.Item2))
                {
                    chordText = chordText.Substring(0, chordText.Length - t.Item2.Length).Trim();
                    return t.Item1;
                }
            return -1;
        }

        /// <summary>
        /// Removes slashbass mark and returns the slashbass nr realative to base note of the chord.
        /// If no mark found then -1 is returned.
        /// </summary>
        public static int findSlashbassFromChordText(ref string chordText, int baseNote)
        {
            foreach ((int, string) t in Constants.SlashBasses)
                if (chordText.EndsWith(t.Item2))
                {
                    // Modification is important for computing difference to the baseNote
                    chordText = chordText.Substring(0, chordText.Length - t.Item2.Length);
                    // Relative difference for baseNote. If baseNote is g the for a and g the diff is the same
                    return baseNote >= t.Item1 ? 12 - (baseNote - t.Item1) : t.Item1 - baseNote;
                }
            return -1;
        }

        /// <summary>
        /// Removes baseNote mark and returns the baseNote nr.
        /// If no mark found then -1 is returned.
        /// </summary>
        public static int findBaseNoteFromChordText(ref string chordText)
        {
            // Sharp and flat names are checked first, so a longer name such as a sharp is not cut
            // short as its plain letter.
            foreach ((int, string) t in Constants.SharpAndFlatKeys)
                if (chordText.StartsWith(t.Item2))
                {
                    chordText = chordText.Substring(t.Item2.Length);
                    return t.Item1;
                }
            foreach ((int, string) t in Constants.BaseKeys)
                if (chordText.StartsWith(t.Item2))
                {
                    chordText = chordText.Substring(t.Item2.Length);
                    return t.Item1;
                }
            return -1;
        }

        /// <summary>
        /// Creates and return chord as intlist from message that is obtained from midi keyboard.
        /// Obtained string must be starting with !, because this is from chord combobox items text.
        /// absBaseNote is in the object when computing begins.
        /// </summary>
        public static List<int> createChordFromChordTextComboItem(string chordItem, int absBaseNote)
        {
            // Assumes a leading '!' and removes it without checking; any text from '{' onward is
            // the description and is dropped.
            chordItem = chordItem.Substring(1);              // ! left out
            int iOfDescription = chordItem.IndexOf('{');     // is { presents, chord is with description
            if (iOfDescription >= 0)
                chordItem = chordItem.Substring(0, iOfDescription);
            chordItem = chordItem.Trim();
            return createChordFromChordText(chordItem, absBaseNote);
        }

        /// <summary>
        /// Creates and return chord as intlist from chord name.
        /// absBaseNote is in the object when computing begins.
        /// </summary>
        public static List<int> createChordFromChordText(string chordText, int absBaseNote)
        {
            int baseNote = absBaseNote % 12;
            chordText = chordText.Trim();
            int inversion = findInversionFromChordText(ref chordText);
            int slashbass = -1;
            // Only an inversion mark or a slash bass is read; when an inversion is found the slash
            // is not parsed.
            if (inversion == -1)           // Slashbass is not withpassing with inversion
            {
                slashbass = findSlashbassFromChordText(ref chordText, baseNote);
            }
            chordText = "X" + chordText.Trim();    // X before chord find from dictionary - because C starts also E and E-flat
            List<int> chord;
            Constants.ChordPatterns.P.TryGetValue(chordText, out chord);
            if (chord == null)
                return null;
            List<int> chordWithInversion = new List<int>(chord);
            if (inversion != -1)
                MakeInversion(chordWithInversion, inversion);
            else if (slashbass != -1)
            {
                // When the bass is already a chord tone, its position in the list is the inversion
                // that puts it at the bottom.
                inversion = chordWithInversion.IndexOf(slashbass);          // There is inversion with same note
                if (inversion != -1)
                    MakeInversion(chordWithInversion, inversion);
                else
                {
                    // Belongs to noteDict
                    string key = chordText + "/" + slashbass.ToString();    // for dict ChordPatterns/SlashBass/baseNoteDiff
                    Constants.ChordPatternsSlashBass.P.TryGetValue(key, out chord);
                    if (chord == null)
                        return null;
                    chordWithInversion = new List<int>(chord);
                }
            }
            // The "Oct" pattern always uses the root two octaves above pitch class baseNote, no
            // matter what octave absBaseNote gave.
            if (chordText == "XOct")
                absBaseNote = baseNote + 24;
            // Compute absolute values for found intlist
            List<int> chordReal = new List<int>();
            for (int i = 0; i <= chordWithInversion.Count - 1; i++)
            {
                chordReal.Add(chordWithInversion[i] + absBaseNote);
            }
            // Fault control
            if (chordReal[0] < 0 || chordReal[chordWithInversion.Count - 1] > 127)
                return null;
            // Return absolute chord
            return chordReal;
        }

        public static string ProgramVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        public static DurationButtonsState FindDurationButtonState(int dNum, int dDenom)
        {
            string keyStr = dNum.ToString() + " " + dDenom.ToString();
            (string, string, EnumDurationPlusButtonStates, EnumDurationPointButtonStates) t;
            Constants.DurationButtonsStatesFromD.N.TryGetValue(keyStr, out t);
            // A missing key leaves the default tuple, whose null Item1 means there is no button
            // state for this duration.
            if (t.Item1 == null)           // No such DurationButtonState, different pair of (nam, denom) are possible, null is returned
                return null;
            DurationButtonsState btnState = new DurationButtonsState();          // No error occured, next is new DurationButtonsState
            btnState.activatedBN1 = t.Item1;
            btnState.activatedBN2 = t.Item2;
            btnState.plus = t.Item3;
            btnState.point = t.Item4;
            return btnState;
        }

        public static void DisableControlsExcept(Form frm, List<string> exceptionControls, List<string> doNotEnableAgain, bool disableFormClose = false)
        {
            // Only top-level controls are visited; controls inside containers follow their
            // parent's Enabled state.
            foreach (Control c in frm.Controls)
            {
                // Controls that were already disabled are recorded so that EnableControlsExcept
                // leaves them disabled.
                if (exceptionControls.Contains(c.Name)) continue;
                else if (!c.Enabled)
                {
                    doNotEnableAgain.Add(c.Name);
                    continue;
                }
                c.Enabled = false;
            }
            if (disableFormClose) frm.ControlBox = false;
        }

        /// <summary>
        /// Enables all controls on Form, if one has name in list donNotEnableAgain, then ignores him
        /// </summary>
        public static void EnableControlsExcept(Form frm, List<string> doNotEnableAgain, bool enableFormClose = false)
        {
            foreach (Control c in frm.Controls)
            {
                if (doNotEnableAgain != null && doNotEnableAgain.Contains(c.Name)) continue;
                   c.Enabled = true;
            }
            if (enableFormClose) frm.ControlBox = true;
        }

        public static void ChangeCBXChecked(Form frm, CheckBox cBX, bool value, List<string> controlsBlackList)
        {
            bool prevValue = cBX.Checked;
            if (prevValue == value)
                return;
            // Put to black list and enable rebound
            controlsBlackList.Add(cBX.Name);
            cBX.Checked = value;
        }

        public static void ChangeComboSelectedIndex(Form frm, ComboBox comboBX, int ind, List<string> controlsBlackList)
        {
            int prevValue = comboBX.SelectedIndex;
            if (prevValue == ind)
                return;
            // Put to black list and enable rebound
            controlsBlackList.Add(comboBX.Name);
            comboBX.SelectedIndex = ind;
        }

        public static void ChangeTabControlSelectedIndex(Form frm, TabControl tabCtrl, int ind, List<string> controlsBlackList)
        {
            int prevValue = tabCtrl.SelectedIndex;
            if (prevValue == ind)
                return;
            // Put to black list and enable rebound
            controlsBlackList.Add(tabCtrl.Name);
            tabCtrl.SelectedIndex = ind;
        }

        public static void ChangeListBoxSelectedIndex(Form frm, ListBox listBX, int ind, List<string> controlsBlackList)
        {
            int prevValue = listBX.SelectedIndex;
            if (prevValue == ind)
                return;
            // Put to black list and enable rebound
            controlsBlackList.Add(listBX.Name);
            listBX.SelectedIndex = ind;
        }

        public static void ChangeRBChecked(Form frm, RadioButton rBtn, bool value, List<string> controlsBlackList)
        {
            bool prevValue = rBtn.Checked;
            if (prevValue == value)
                return;
            // Put to black list and enable rebound
            controlsBlackList.Add(rBtn.Name);
            rBtn.Checked = value;
        }

        public static void ChangeRTBValue(Form frm, RichTextBox rtb, string txt, List<string> controlsBlackList)
        {
            // Put to black list and enable rebound
            controlsBlackList.Add(rtb.Name);
            // Unlike the other Change helpers, this always blacklists and sets the text, even when
            // the text is unchanged.
            rtb.Text = txt;
        }

        public static void RTBSelect(Form frm, RichTextBox rtb, int selectionStart, int selectionLength, List<string> controlsBlackList, Color? backColor = null)
        {
            if (backColor != null)
                rtb.BackColor = (Color)backColor;
            // put to blacklist and rebound
            controlsBlackList.Add(rtb.Name);
            rtb.SelectionStart = selectionStart;
            // put to blacklist and rebound
            controlsBlackList.Add(rtb.Name);
            rtb.SelectionLength = selectionLength;
        }

        /// <summary>
        /// Retuens false, if key not found. true is returmend, if key is found and removed
        /// </summary>
        public static bool BlackListControlAndRemove(string name, List<string> controlsBlackList)
        {
            if (!controlsBlackList.Contains(name))
                return false;
            // Only one occurrence is removed; use BlackListControlAndRemoveAll when one change was
            // blacklisted more than once.
            controlsBlackList.Remove(name);
            return true;
        }

        /// <summary>
        /// Retuens false, if key not found. true is returmend, if key is found and removed
        /// </summary>
        public static bool BlackListControlAndRemoveAll(string name, List<string> controlsBlackList)
        {
            if (!controlsBlackList.Contains(name))
                return false;
            controlsBlackList.RemoveAll((item) => item == name);
            return true;
        }

        #region RedrawsUtils

        /// <summary>
        /// Shows cursor in song text, sets scroll bar value, shows chords in keyboard panel
        /// </summary>
        public static void ShowCursor(Form frm, MusicComposition comp, GraphicKeyboard gKeyb, RichTextBox textOfComp, TrackBar cursorScrollBar, Panel keysPanel, bool showKeyboard, bool noScroll = false)
        {
            if (comp.Empty())
                return;
            if (comp.cursor.ind[0] == -1)
                comp.SetCursor(0, 0, 1);            // If no content is added to the voices, then cursot.ind[0] is -1
            if (!comp.noText)
            {
                // The text is reloaded and restyled unless playback is running with the same text
                // already shown, which avoids flicker during playback.
                if (textOfComp.Text != comp.compTexts[1] || !MusicPlayer.playing)
                {                    // |due to moving to end on while playing, so there is a small flashing because : comp.ShowCursor(finish, false);
                    textOfComp.Text = comp.compTexts[1];
                    textOfComp.SelectAll();
                    textOfComp.SelectionBackColor = SystemColors.ControlLightLight;       //Clears previous selectio
                    textOfComp.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                }
                ShowCursorInSongText(textOfComp, comp);
            }
            if (!noScroll)
            {
                SetScrollBarValue(comp, cursorScrollBar);
            }

            if (showKeyboard && gKeyb != null)
            {
                gKeyb.ShowCompCursor(comp);
                keysPanel.Invalidate();
                keysPanel.Update();
            }
        }

        public static void SetScrollBarValue(MusicComposition comp, TrackBar cursorScrollBar)
        {
            // Move scrollBar cursor
            int lastPos = comp.absKeyCursorKey.Count;
            // The length is read above before this null check, so a null list would throw there.
            if (comp.absKeyCursorKey == null || comp.absKeyCursorKey.Count < 2)
            {
                cursorScrollBar.Value = 0;                   // 0.2 sek algul ilma komposiotonita
            }
            else
            {
                double atEndKey = (double)comp.absKeyCursorKey.Keys[lastPos - 1];
                CursorKey cK = new CursorKey(comp.cursor.rPos, comp.cursor.repNr);
                double atKey;
                if (comp.cursorKeyAbsKey.ContainsKey(cK.ToString()))
                {
                    atKey = (double)comp.cursorKeyAbsKey[cK.ToString()];
                }
                else
                {
                    atKey = 0;
                }
                // The scroll bar range is taken as 0..1000: the cursor's absolute position as a
                // share of the last one. Example: 3/8 of 3/4 gives 500.
                cursorScrollBar.Value = (int)(atKey * 1000 / atEndKey);
            }
        }

        /// <summary>
        /// Resets all displayed chords. Showes keyboard and previously played notes are cleared. 
        /// </summary>
        public static void ChordsOff(GraphicKeyboard gKeyb, Panel keysPanel)
        {
            gKeyb.AllNotesOff();
            keysPanel.Invalidate();
            keysPanel.Update();
        }

        public static void NoteOnOff(GraphicKeyboard gKeyb, Panel keysPanel, int note, bool onOff, int channel)
        {
            gKeyb.NoteOnOff(note, onOff, channel);
            keysPanel.Invalidate();
            keysPanel.Update();
        }

        public static void ChordOn(MusicComposition comp, GraphicKeyboard gKeyb, Panel keysPanel, int index, int voiceI)
        {
            List<MusicChord> voice = comp.voiceRefs[voiceI];
            if (voice != null && index >= 0 && index < voice.Count)
            {
                MusicChord entry = voice[index];
                gKeyb.ChordOnOff(entry, true, voiceI);
                keysPanel.Invalidate();
                keysPanel.Update();
            }
        }

        public static void ChordOff(MusicComposition comp, GraphicKeyboard gKeyb, Panel keysPanel, int index, int voiceI)
        {
            List<MusicChord> voice = comp.voiceRefs[voiceI];
            if (voice != null && index >= 0 && index < voice.Count)
            {
                MusicChord entry = voice[index];
                gKeyb.ChordOnOff(entry, false, voiceI);
                keysPanel.Invalidate();
                keysPanel.Update();
            }
        }

        public static void keysPanel_Paint(GraphicKeyboard gKeyb, Panel panel, System.Drawing.Graphics g)
        {
            gKeyb.gridSize = gKeyb.KeyboardGridSize(panel.Height, panel.Width);
            gKeyb.CreateKeyboardRectangles();
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            Rectangle r;
            for (int i = 0; i < gKeyb.rectangles.Count; i++)
            {
                int note = gKeyb.rectanglesNotes[i];
                bool black = GraphicKeyboard.NoteBlack(note);
                SolidBrush brush;                   // Pressed
                if (gKeyb.notes.ContainsKey(note) && gKeyb.notes[note].Item1)
                {
                    Color c = getVoiceColor(gKeyb.notes[note].Item2);
                    brush = new SolidBrush(c);
                }
                else if (black)
                    brush = blackBrush;
                else
                    brush = whiteBrush;

                // Create rectangle and draw it
                int x = gKeyb.rectangles[i].X;
                int y = gKeyb.rectangles[i].Y;
                // Item3 marks the rectangle that borders the next key. E (4) and B (11) always
                // lose the separator width, since no black key follows them.
                bool separator = gKeyb.notesRectangles[note - gKeyb.notesFirst].Item3 == i;
                int width = !separator || note % 12 == 4 || note % 12 == 11 ? gKeyb.rectangles[i].Width - gKeyb.gridSeparatorWidth : gKeyb.rectangles[i].Width;
                int height = gKeyb.rectangles[i].Height;
                r = new Rectangle(x, y, width, height);
                g.FillRectangle(brush, r);
                if (brush != blackBrush && brush != whiteBrush)
                    brush.Dispose();
            }
            blackBrush.Dispose();
            whiteBrush.Dispose();
        }

        public static void cursorScrollBar_Scroll(MusicComposition comp, TrackBar cursorScrollBar, bool forward=true)
        {
            if (MusicPlayer.playing)
            {
                // Dragging during playback only asks the player to stop; the cursor is not moved.
                MusicPlayer.stop = true;
            }
            else
            {
                if (comp.absKeyCursorKey == null || comp.absKeyCursorKey.Count < 2)
                    return;
                int lastPos = comp.absKeyCursorKey.Count - 1;
                Rational lastAbsPos = comp.absKeyCursorKey.Keys[lastPos];
                // This is the reverse of SetScrollBarValue, with exact rational arithmetic over
                // the 0..1000 range.
                Rational absPos = (Rational)cursorScrollBar.Value * lastAbsPos / (Rational)(1000);
                // In which the requested absPos is... if no such, then changes absPos with respect to forward arg
                absPos = comp.FindAbsPos(absPos, forward);
                comp.SetCursor(comp.absKeyCursorKey[absPos].rPos, comp.absKeyCursorKey[absPos].repNr, false);
                comp.ShowCursor(true, true);
            }
        }

        #endregion

        /// <summary>
        /// Finds ve set cursor position while RightLeft keys pressed while focus is on Compositor Panel.
        /// </summary>
        public static void HandleKeyboardFormsLeftRight(MusicComposition comp, Keys keyCode)
        {
            if (keyCode == Keys.Right)
            {
                int atLast = comp.absKeyCursorKey.Count;
                // Finding index for cursor position
                CursorKey cK = new CursorKey(comp.cursor.rPos, comp.cursor.repNr);
                Rational atKey;
                // If the cursor key is missing, atKey keeps its default value, and IndexOfKey may
                // then return -1, so Right jumps to the first position.
                comp.cursorKeyAbsKey.TryGetValue(cK.ToString(), out atKey);
                int atKeyInd;
                atKeyInd = comp.absKeyCursorKey.IndexOfKey(atKey);
                if (atKeyInd < atLast - 1)
                {
                    atKeyInd = atKeyInd + 1;
                    cK = comp.absKeyCursorKey.Values[atKeyInd];
                    comp.SetCursor(cK.rPos, cK.repNr, false);
                    comp.ShowCursor(true, false);
                    return;
                }
            }

            if (keyCode == Keys.Left)
            {
                // Finding index for cursor position
                CursorKey cK = new CursorKey(comp.cursor.rPos, comp.cursor.repNr);
                Rational atKey;
                comp.cursorKeyAbsKey.TryGetValue(cK.ToString(), out atKey);
                int atKeyInd;
                atKeyInd = comp.absKeyCursorKey.IndexOfKey(atKey);
                if (atKeyInd > 0)
                {
                    atKeyInd = atKeyInd - 1;
                    cK = comp.absKeyCursorKey.Values[atKeyInd];
                    comp.SetCursor(cK.rPos, cK.repNr, false);
                    comp.ShowCursor(true, false);
                    return;
                }
            }
        }

        #region textOfComp handlers

        public static bool textOfComp_KeyDown(RichTextBox rtb, Keys eKeyData)
        {
            // Returning true marks the key as one the caller handles: Up on the first line, Down
            // on the last line, and Back, Delete, Left and Right.
            if ((rtb.GetLineFromCharIndex(rtb.SelectionStart) == 0
                && eKeyData == Keys.Up) ||
                (
                    rtb.GetLineFromCharIndex(rtb.SelectionStart) == rtb.GetLineFromCharIndex(rtb.TextLength)
                    && eKeyData == Keys.Down) ||
                    eKeyData == Keys.Back || eKeyData == Keys.Delete || eKeyData == Keys.Left ||
                    eKeyData == Keys.Right

             )
                return true;
            return false;
        }

        public static void textOfComp_KeyUp(MusicComposition comp, RichTextBox rtb, Keys eKeyCode)
        {            // When audio is played, then cursor change has no effect
            if (MusicPlayer.playing)
                return;
            // If no composition, then return
            if (rtb.Text == "")
                return;
            // Cursor ind
            int voiceCount = comp.cursor.repNr;
            int cursorInd = comp.cursor.ind[0];
            cursorInd = cursorInd == -1 ? 0 : cursorInd;
            // Move between repeat units
            if (eKeyCode == Keys.Left)
            {
                int? repNr;
                int vI;
                comp.GetVoiceIPrevious(cursorInd, voiceCount, out repNr, out vI);
                if (repNr != null)
                {
                    comp.SetCursor(0, (int)repNr, vI);
                    comp.ShowCursor(true, false);
                }
            }
            if (eKeyCode == Keys.Right)
            {
                int? repNr;
                int vI;
                comp.GetVoiceINext(cursorInd, voiceCount, out repNr, out vI);
                if (repNr != null)
                {
                    comp.SetCursor(0, (int)repNr, vI);
                    comp.ShowCursor(true, false);
                }
            }
            // Stuff which happens when arrwow key is pressed
            if (eKeyCode == Keys.Up || eKeyCode == Keys.Down)
            {
                int selectionBegin = rtb.SelectionStart;
                // A caret at the very end is moved back so that Text can be indexed.
                if (selectionBegin > rtb.Text.Length - 1)
                {
                    selectionBegin = rtb.Text.Length - 1;

                }
                char nextChar = rtb.Text[selectionBegin]; // selectionbegin is begin of next letter
                bool pressedKeyChanged = nextChar == '*' || nextChar == '*' || nextChar == '-' ||
                nextChar == '\n';   // This is for first timeKnew songtext
                // Update voiceCount and vI
                int vICur;
                Rational rPosCur;
                int voiceCountCur;
                GetVoiceICursorPosFromTextOfComp(comp, comp.compTexts[0],
                    selectionBegin, out vICur, out rPosCur, out voiceCountCur);

                if (eKeyCode == Keys.Up && pressedKeyChanged)
                {
                    int? repNr;
                    comp.GetVoiceIPrevious(vICur, voiceCountCur, out repNr, out voiceCountCur);
                    if (repNr == null)
                        return;
                    rPosCur = comp.vTimerBreaks[0][(int)repNr];
                }
                comp.SetCursor(rPosCur, voiceCountCur, false);
                comp.ShowCursor(true, false);
            }
        }

        #endregion
        #region labelColorUtils

        /// <summary>
        /// Adjusts option checkboxes set states for vShow label back- end foreground colors
        /// </summary>
        public static Color getvSoundsVShowLabelColor(bool v1, bool v2, bool v3, bool v4)
        {
            // All voices on and no voices on are swapped with each other, so "all" shows in black
            // and "none" in dim grey.
            if (v1 && v2 && v3 && v4)
            { v1 = false; v2 = false; v3 = false; v4 = false; }
            else if (!v1 && !v2 && !v3 && !v4)
            { v1 = true; v2 = true; v3 = true; v4 = true; }
            return getVoiceColor(v1, v2, v3, v4);
        }

        public static void setvSoundsVShowLabelColor(Label label, bool v1, bool v2, bool v3, bool v4)
        {
            Color backColor = getvSoundsVShowLabelColor(v1, v2, v3, v4);
            label.BackColor = backColor;
            // XOR with 0xFFFFFF inverts RGB but keeps alpha, so the text contrasts with the
            // background.
            Color foreColor = Color.FromArgb(backColor.ToArgb() ^ 0xffffff);
            label.ForeColor = foreColor;
        }

        #endregion

        #region RTF custumized fonts utils

        /// <summary>
        ///  Transforms unicode str to hex string of its bytes
        /// </summary>
        public static string ToHexString(string str)
        {
            StringBuilder sb = new StringBuilder();

            // UTF-16LE gives four hex digits for each UTF-16 code unit; FromHexString is the
            // reverse.
            var bytes = Encoding.Unicode.GetBytes(str);
            foreach (var t in bytes)
            {
                sb.Append(t.ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Transforms hexString to unicode string
        /// </summary>
        public static string FromHexString(string hexString)
        {
            // An odd trailing hex digit is ignored.
            var bytes = new byte[hexString.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return Encoding.Unicode.GetString(bytes);
        }

        #endregion

        /// <summary>
        /// Returns note name for the note in the given key
        /// </summary>
        public static string GetNoteName(int note, int key, bool noOctaveNr = false)
        {
            // A negative note stands for a percussion instrument, indexed by its absolute value.
            if (note < 0)
            {
                note = -note;
                if (note >= Constants.MidiRhytmInstruments.Length)
                    return "ERROR";
                return Constants.MidiRhytmInstruments[note].noteName;
            }
            int tone = note % 12;
            // MIDI octave numbering: note 60 gives octave 4.
            int octave = note / 12 - 1;
            // The column is chosen by sharp (0) or flat (1), plus 2 when the bach setting is off.
            int keyBase = (Utils.IsSharp(tone, key) ? 0 : 1) + (Globals.memorySettings.bach ? 0 : 2);
            if (noOctaveNr)
                return Constants.ToneNames[tone, keyBase];
            return Constants.ToneNames[tone, keyBase] + octave;
        }

        /// <summary>
        /// Finds if in given key tone is shaarp name or flat.
        /// Black keys format sharp always than always sharp will be returned.
        /// Black keys format flat always than always flat will be returned.
        /// </summary>
        public static bool IsSharp(int tone, int key)
        {
            if (Globals.memorySettings.blackKeysFormat == EnumBlackKeysFormat.AlwaysFlat)
                return false;
            if (Globals.memorySettings.blackKeysFormat == EnumBlackKeysFormat.AlwaysSharp)
                return true;
            // Natural tones are always counted as sharp spellings, so the key checks below only
            // matter for black keys.
            if (tone == 0 || tone == 2 || tone == 4 || tone == 5 || tone == 7 || tone == 9 ||
                tone == 11)
                return true;
            if (key == 2 || key == 9 || key == 4 || key == 11 || key == 6)
                return true;
            if (key == 10 || key == 3 || key == 8 || key == 1)
                return false;
            if (key == 0)
                return !(tone == 10 || tone == 3);
            if (key == 7)
                return tone != 10;
            if (key == 5)
                return tone == 6;
            return false;
        }

        /// <summary>
        ///  Inits instrument combo
        /// </summary>
        public static void InitInstrumentCombo(Form frm, ComboBox cbx, int instrument, MusicComposition comp, List<string> controlsBlackList)
        {
            cbx.Items.Clear();
            string name;
            int val;
            for (int i = 0; i < comp.compInstrumentList.Count; i++)
            {
                val = comp.compInstrumentList[i];
                name = Constants.MidiInstruments[val].name;
                cbx.Items.Add(name);
            }
            // Matching is by instrument number, not by combo position; when the instrument is not
            // in the composition list, the selection is left unchanged.
            int curInstrumentI = comp.compInstrumentList.FindIndex((i) => i == instrument);
            if (curInstrumentI >= 0)
                ChangeComboSelectedIndex(frm, cbx, curInstrumentI, controlsBlackList);
        }

        /// <summary>
        /// Inits rhytm instrument combo using memorySettings list value
        /// </summary>
        public static void InitRhytmInstrumentCombo(Form frm, ComboBox cbx)
        {
            cbx.Items.Clear();
            string name;
            int val;
            for (int i = 0; i < Globals.memorySettings.userRhytmInstrumentList.Count; i++)
            {
                val = Globals.memorySettings.userRhytmInstrumentList[i];
                name = Constants.MidiRhytmInstruments[val].usersName;
                cbx.Items.Add(name);
            }
            cbx.SelectedIndex = 0;
        }

        /// <summary>
        /// With Zero value like 0-6-6 there is no change
        /// </summary>
        public static void SetZeroVal(ref int iref, int value)
        {
            if (iref == 0 && value != 0)
                iref = value;
        }

        /// <summary>
        /// With Zero value like 0-6-6 from composition when user presses 1 he gets
        /// compositions first or second signature (0 change to 1).
        /// With value -1 set to program defult from composition like -1-4-4 from cur settings
        /// </summary>
        public static void SetValOrCurrentOrDefault(ref int iref, int setter, ref int curSetter, int defVal)
        {
            // 0 means keep the current value, -1 means reset both the value and the current value
            // to the default, and any other value sets both.
            if (setter == 0)
            {
                iref = curSetter;
                return;
            }
            if (setter == -1)
            {
                iref = defVal;
                curSetter = defVal;
                return;
            }
            iref = setter;
            curSetter = setter;
        }

        /// <summary>
        /// Converts percent value to rational, rounded percents of common fractions get the exact fraction
        /// </summary>
        public static Rational PercentToRational(int percent)
        {
            Rational r = new Rational(percent, 100);
            // Two-digit percents of eighths, ninths and twelfths are mapped to the exact fraction.
            // Example: 33 gives 1/3, not 33/100.
            switch (percent)
            {
                case 3: r = new Rational(1, 32); break;
                case 6: r = new Rational(1, 16); break;
                case 13: r = new Rational(1, 8); break;
                case 38: r = new Rational(3, 8); break;
                case 63: r = new Rational(5, 8); break;
                case 88: r = new Rational(7, 8); break;
                case 8: r = new Rational(1, 12); break;
                case 33: r = new Rational(1, 3); break;
                case 67: r = new Rational(2, 3); break;
                case 11: r = new Rational(1, 9); break;
            }
            r = r.CanonicalForm;
            return r;
        }

        /// <summary>
        /// Returns smallest not negative value in lists, int.MaxValue if none
        /// </summary>
        public static int MinOfListofListsNotNegative(List<List<int>> intLists)
        {
            int min = int.MaxValue;
            foreach (List<int> list in intLists)
                foreach (int i in list)
                    min = (i < 0 || i >= min) ? min : i;
            return min;
        }

        /// <summary>
        /// Returns biggest value in lists, 0 if none is positive
        /// </summary>
        public static int MaxOfListofListsNotNegative(List<List<int>> intLists)
        {
            // Starting at 0 means an all-negative or empty input gives 0.
            int max = 0;
            foreach (List<int> list in intLists)
                foreach (int i in list)
                    max = i > max ? i : max;
            return max;
        }

        /// <summary>
        /// Fills arpeggio and trill sequenceIStr for all chords in composition
        /// </summary>
        public static void UpdateArpeggioAndTrillerSequenceIStr(MusicComposition tC)
        {
            // voiceRefs is rebuilt first so the four voice lists match the current composition.
            tC.SetVoiceRefs();
            for (int voiceI = 0; voiceI < 4; voiceI++)
            {
                int count = tC.voiceRefs[voiceI].Count;
                for (int i = 0; i < count; i++)
                {
                    MusicChord chord = tC.voiceRefs[voiceI][i];
                    UpdateArpeggioAndTrillerSequenceIStr(chord);
                }
            }
        }

        /// <summary>
        /// Adds arpeggio and trill sequenceI values as strings to sequenceIStr
        /// </summary>
        public static void UpdateArpeggioAndTrillerSequenceIStr(MusicChord chord)
        {
            if (chord.trill != null && chord.trill.sequenceI != null && chord.trill.sequenceI.Count > 0)
            {
                // This appends without clearing first, so calling it twice leaves duplicate
                // strings.
                foreach (int i in chord.trill.sequenceI)
                    chord.trill.sequenceIStr.Add(i.ToString());
            }
            if (chord.arp != null && chord.arp.sequenceI != null && chord.arp.sequenceI.Count > 0)
            {
                foreach (int i in chord.arp.sequenceI)
                    chord.arp.sequenceIStr.Add(i.ToString());
            }
        }

        public static List<string> IntsToStrings(List<int> intList)
        {
            List<string> strings = new List<string>();
            foreach (int i in intList)
                strings.Add(i.ToString());
            return strings;
        }

    }
}
