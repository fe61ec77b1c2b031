/*
 * Plays a composition by stepping a WinForms Timer through comp.timerBreaks, a sorted list of
 * rational time positions that each hold per-voice states. Play sets the voice instruments, starts
 * at beginInd and beginRepCount, and calls the tick handler once directly. Each tick releases
 * ending chords and handles repeat ends and ignore points by moving breakInd. It then places the
 * cursor, times the next tick from the gap to the next break, sounds new chords and advances
 * breakInd. PlayEnd disposes the timer, silences every flagged note and places the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Sanford.Multimedia.Midi;

namespace Muusikamalu
{
    public class MusicPlayer
    {       
        public static bool playing = false;
        /// <summary>
        /// Read at each tick; when set, the next tick ends playback, and PlayEnd clears the flag
        /// and shows the cursor rather than moving it.
        /// </summary>
        public static bool stop = false;
        public static bool noPaint = false;
        public static bool noCursorSet = false;

        private Timer playTimer;
        /// <summary>
        /// Set when a tick moves breakInd for a repeat; the next tick then skips the start-up,
        /// release and repeat-end steps and clears the flag.
        /// </summary>
        bool jump = false;
        public int tempo = 0;
        MusicComposition comp = null;
        int breakInd = 0; // current break index
        int repCount = 1; // Current number of the repeat
        public int beginInd = 0; // begin break index
        public int beginRepCount = 1; // begin repeat number
        public int endInd = -1; // end break index
        public int endRepCount = 1; // end repeat number

        public MusicPlayer()
        {
            
        }

        

        /// <summary>
        /// Returns at once if already playing, if the composition is empty or if there is no MIDI
        /// device. Voices 1 to 4 use channels 0 to 3. The direct call at the end plays the first
        /// break without waiting for a timer interval.
        /// </summary>
        public void Play(MusicComposition composition)
        {
            if (playing || composition.CompositionEmpty() || Globals.midiOutDevice == null)
                return;
            comp = composition;
            tempo = comp.tempo; 
            breakInd = beginInd;
            repCount = beginRepCount;
            stop = false;
            playTimer = new Timer();
            playTimer.Enabled = false;
            MidiNotes.SetInstrument(comp.voice1Instrument, 0);
            MidiNotes.SetInstrument(comp.voice2Instrument, 1);
            MidiNotes.SetInstrument(comp.voice3Instrument, 2);
            MidiNotes.SetInstrument(comp.voice4Instrument, 3);
            playTimer.Tick += new EventHandler(PlayTimerEventProcessor);
            playing = true;
            comp.PlayBegin();
            PlayTimerEventProcessor(null, null);
        }

        /// <summary>
        /// Returns the first non-zero value among the voice volume, genVol and comp.defaultVolume,
        /// and otherwise 127. For example, a voice volume of 0 with genVol 90 gives 90. A voiceI of
        /// -1 skips the voice level.
        /// </summary>
        public static int GetVoiceVolume(int voiceI, TimerBreakInfo vStates, MusicComposition comp)
        {
            if (voiceI != -1)
                if (vStates.voiceVol[voiceI] != 0) // Onko stemmavoimakkuus määritelty?
                    return vStates.voiceVol[voiceI];

            if (vStates.genVol != 0) // Onko yleisvoimakkuus määritelty?
                return vStates.genVol;
            return comp.defaultVolume == 0 ? 127 : comp.defaultVolume;
        }

        void PlayEnd(bool gKeyb)
        {
            // Release the Timer
            playTimer.Dispose();
            playTimer = null;

            playing = false;
            noPaint = false;

            // Only an end with no stop, no cursor suppression and endInd below 0 moves the cursor
            // to the final break; other ends just show the cursor.
            bool inThePiece = !stop && !noCursorSet && endInd < 0;

            // Release all notes in all voices
            MidiNotes.AllNotesOff();


            if (gKeyb)
                comp.keybW.ChordsOff();

            stop = false;
            noCursorSet = false;
            

            if (inThePiece)
            {
                 Rationals.Rational tempKey = comp.timerBreaks.Keys[breakInd];
                 comp.TryToSetCursor(tempKey, true, 1);
            }
            else
            {
                comp.ShowCursor(true, false);
            }
            
        }



        /// <summary>
        /// On the first tick, sounds chords that are in the Lasting state at the start break. It
        /// passes toOrnI so an ornament already under way is rebuilt up to its step in ind[i+4].
        /// </summary>
        void SetLastingChords(bool gKeyb, List<MusicChord>[] vRef, TimerBreakInfo vStates)
        {
            MusicChord chord;

            for (int i = 0; i < 4; i++)
            {
                if (vStates.s[i] != EnumVoiceState.Lasting)
                    continue;
 
                int ind = vStates.ind[i];
                if (ind != -1)  // null chord
                {
                    chord = vRef[i][ind];
                    if (comp.voicesSound[i])
                        MidiNotes.ChordOn(chord, i, GetVoiceVolume(i, vStates, comp), vStates.ind[i+4], true);                    

                    if (gKeyb && comp.voicesShow[i])
                        comp.keybW.ChordOn(ind, i);
                }
            }
        }
        /// <summary>
        /// Staccato voices release the chord at ind. Continuing and Ending voices release the
        /// previous chord (ind-1), but only when that chord's staccato is 0.
        /// </summary>
        List<(int ind, int voice)> GetChordsOffList(List<MusicChord>[] vRef, TimerBreakInfo vStates)
        {
            var chordsOffList = new List<(int ind, int voice)>();
            for (int v = 0; v < 4; v++)
            {
                
                if (vStates.s[v] == EnumVoiceState.Staccato)
                {
                    chordsOffList.Add((vStates.ind[v], v));
                }
                else if ((vStates.s[v] == EnumVoiceState.Continuing || vStates.s[v] == EnumVoiceState.Ending) &&
                    vRef[v][vStates.ind[v] - 1].staccato == 0)
                        chordsOffList.Add((vStates.ind[v] -1, v));
            }
            return chordsOffList;
        }

        /// <summary>
        /// Release list for the keyboard window: unlike the audio list it ignores staccato and
        /// takes the previous chord of every Continuing or Ending voice.
        /// </summary>
        List<(int ind, int voice)> GetChordsGOffList(List<MusicChord>[] vRef, TimerBreakInfo vStates)
        {
            var chordsGOffList = new List<(int ind, int voice)>();
            for (int v = 0; v < 4; v++)
            {                
                if (vStates.s[v] == EnumVoiceState.Continuing || vStates.s[v] == EnumVoiceState.Ending)
                    chordsGOffList.Add((vStates.ind[v] -1, v));
            }
            return chordsGOffList;
        }


        /// <summary>
        /// Skips voices that are neither heard nor shown; Continuing, Beginning, Arp and Trill
        /// states start or advance the chord at ind.
        /// </summary>
        List<(int ind, int voice)> GetChordsOnList(List<MusicChord>[] vRef, TimerBreakInfo vStates)
        {
            var chordsOnList = new List<(int ind, int voice)>();
            for (int i = 0; i < 4; i++)
            {
                if (!comp.voicesSound[i] && !comp.voicesShow[i])
                    continue;

                if (vStates.s[i] == EnumVoiceState.Continuing || vStates.s[i] == EnumVoiceState.Beginning
                    || vStates.s[i] == EnumVoiceState.Arp || vStates.s[i] == EnumVoiceState.Trill)
                    chordsOnList.Add((vStates.ind[i], i));
            }
            return chordsOnList;
        }

        async void PlayTimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            // Stopped first so no other tick fires until this one sets the next interval and
            // enables the timer again.
            playTimer.Stop();

            MusicChord chord;
            List<MusicChord>[] vRef = new List<MusicChord>[4]; // Voice references
            vRef[0] = comp.voice1;
            vRef[1] = comp.voice2;
            vRef[2] = comp.voice3;
            vRef[3] = comp.voice4;

            int lastBreak = comp.timerBreaks.Count - 1;

            bool gKeyb = comp.keybW != null;
            bool noShowAll = !comp.voicesShow[0] && !comp.voicesShow[1] && !comp.voicesShow[2] && !comp.voicesShow[3];

            if (gKeyb)
            {
                if (noShowAll)
                {
                    comp.keybW.ChordsOff();
                    noPaint = true;
                }
                else
                    noPaint = false;
            }
            

            // With no voice shown, the keyboard window is cleared once and gKeyb stays false for
            // the rest of the tick.
            gKeyb = gKeyb && !noShowAll;

            
            if (breakInd > lastBreak || stop)
            {
                // Clamped so that PlayEnd reads a key that exists in timerBreaks.
                breakInd = breakInd > lastBreak ? lastBreak : breakInd;
                PlayEnd(gKeyb);
                comp.PlayEnd();                
                return;
            }
            var vStates = comp.timerBreaks.Values[breakInd];
            var vKey = comp.timerBreaks.Keys[breakInd];
            // Runs only on the first tick of playback: the start break and start pass, not reached
            // by a jump.
            if (breakInd == beginInd && repCount == beginRepCount && !jump)
            {
                if (gKeyb)
                    comp.keybW.ChordsOff();
                SetLastingChords(gKeyb, vRef, vStates);
            }
            // Skipped on the first tick and right after a jump, where AllNotesOff has already
            // silenced everything. NoPedal chords release their own notes, PedalOff chords silence
            // the whole channel, and other pedal states keep sounding.
            if (!jump && (breakInd != beginInd || repCount != beginRepCount))
            {
                var chordsOffList = GetChordsOffList(vRef, vStates);
                foreach (var member in chordsOffList)
                {
                    chord = vRef[member.voice][member.ind];
                    if (chord.pedalState == EnumPedalState.NoPedal)
                        MidiNotes.ChordOff(chord, member.voice);
                    else if (chord.pedalState == EnumPedalState.PedalOff)
                        MidiNotes.ChannelOff(member.voice);
                }
                if (gKeyb)
                {
                    var chordsGOffList = GetChordsGOffList(vRef, vStates);
                    foreach (var member in chordsGOffList)
                        comp.keybW.ChordOff(member.ind, member.voice);
                }
            }
            // At a repeat end, passes below repeat.count jump back to repGoto on a 1 ms tick with
            // repCount raised; the final pass resets repCount to 1 and continues. For example,
            // with count 2 the first arrival jumps back as pass 2 and the second arrival goes on.
            if (!jump && breakInd != beginInd &&
                (vStates.repeat.state == EnumRepeat.End || vStates.repeat.state == EnumRepeat.BeginEnd))
            {
                if (breakInd == endInd && repCount == endRepCount)
                {
                    PlayEnd(gKeyb);
                    comp.PlayEnd();                    
                    return;
                }
                if (repCount < vStates.repeat.count)
                {
                    jump = true;
                    repCount++;
                    MidiNotes.AllNotesOff();
                    if (gKeyb)
                        comp.keybW.ChordsOff();
                    breakInd = vStates.repeat.repGoto;
                    playTimer.Interval = 1;
                    playTimer.Enabled = true;
                    return;
                }
                else
                    repCount = 1;
            }

            // At an ignore point on the last pass, playback jumps to repGoto and the pass counter
            // restarts at 1.
            if (vStates.repeat.state == EnumRepeat.Ignore && repCount == vStates.repeat.count)
            {
                jump = true;
                repCount = 1;
                MidiNotes.AllNotesOff();
                if (gKeyb)
                    comp.keybW.ChordsOff();
                breakInd = vStates.repeat.repGoto;
                playTimer.Interval = 1;
                playTimer.Enabled = true;
                return;
            }
            // End of the composition?
            if (breakInd == lastBreak || (breakInd == endInd && repCount == endRepCount))
            {
                PlayEnd(gKeyb);
                comp.PlayEnd();                
                return;
            }

            jump = false;

            if (!noCursorSet)
            {
                // Breaks for which IsArpTrillStOrEmptyOrLasting is true use SetCursor; others use
                // TryToSetCursor.
                if (!comp.IsArpTrillStOrEmptyOrLasting(vStates))
                    comp.TryToSetCursor(vKey, false, repCount);
                else 
                    comp.SetCursor(vKey, repCount, false);
            }
            // breakInd+1 exists because the last break ended playback above. The gap times the
            // tempo gives milliseconds: a gap of 1/4 at tempo 2000 gives 500. A result of 0
            // becomes 1, since a Timer needs a positive interval.
            Rationals.Rational tempRInterval = comp.timerBreaks.Keys[breakInd + 1] - comp.timerBreaks.Keys[breakInd];
            tempo = vStates.tempo;
            int tempInterval = tempo * (int)tempRInterval.Numerator / (int)tempRInterval.Denominator;
            tempInterval = tempInterval == 0 ? 1 : tempInterval;
            playTimer.Interval = tempInterval;
            playTimer.Enabled = true;

            // Play the new break

            var chordsOnList = GetChordsOnList(vRef,vStates);
            foreach (var member in chordsOnList)
            {
                // Voices that are shown but not heard stay in the list only for the keyboard
                // window.
                if (!comp.voicesSound[member.voice])
                    continue;

                chord = vRef[member.voice][member.ind];
                
                // ind[voice+4] holds this break's ornament step; at -1, ChordOn plays the plain
                // chord.
                MidiNotes.ChordOn(chord, member.voice, GetVoiceVolume(member.voice, vStates, comp), vStates.ind[member.voice + 4]);
            }

            if (gKeyb && chordsOnList.Count > 0)
            {
                // The keyboard drawing waits a quarter of the interval, capped at 50 ms and
                // skipped at 10 ms or less: a 500 ms interval waits 50, and a 40 ms interval waits
                // none. keybW is checked again after the await. Arp and Trill voices are not
                // redrawn.
                var delay = Math.Min(tempInterval / 4, 50);
                if (delay > 10)
                    await Task.Delay(delay);

                if (comp.keybW != null)
                {
                    foreach (var member in chordsOnList)
                        if (comp.voicesShow[member.voice] && vStates.s[member.voice] != EnumVoiceState.Arp
                            && vStates.s[member.voice] != EnumVoiceState.Trill)
                            comp.keybW.ChordOn(member.ind, member.voice);
                }

            }
            breakInd++;
        }
    }
}
