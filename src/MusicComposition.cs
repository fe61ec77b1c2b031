/*
 * Holds music as four voices of chords with key, meter, tempo, volume and instrument settings, and
 * derives the timeline read by cursor movement, playback and lyric editing.
 * GenerateVoicesTimerBreaks builds, in order, per-voice chord start positions, the merged
 * timerBreaks map of events with voice states, tempos, volumes and repeat jumps, the repeat
 * segments, and absolute indexes that unroll repeats. Next and Previous walk that map as (break
 * index, pass) pairs; range finders, SplitComposition, GetVoiceText and the cursor setters build
 * on them, so the tables must be regenerated after voice edits. LoadAndUpdate reads and upgrades
 * saved compositions.
 */
namespace Muusikamalu
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.IO;
using Rationals;
/*
 * Composition class keeps all the relevant data.
 */
[Serializable]
public class MusicComposition:AppSettings<MusicComposition>
    {
        /// <summary>
        /// Segments from SplitComposition, each a begin and end break index with pass numbers,
        /// played by PlayCompositionPiece. Fields marked ScriptIgnore, such as this one, are left
        /// out by JavaScriptSerializer.
        /// </summary>
        [ScriptIgnore]
        public MusicPieces pieces;
        /// <summary>
        /// The four voices as chord lists. Only voice1 carries the repeat markers (the repeat
        /// field) that SetCompositionRepeats reads and the per-pass lyric texts (chordTexts) that
        /// the text methods edit.
        /// </summary>
        public List<MusicChord> voice1;
        public List<MusicChord> voice2;
        public List<MusicChord> voice3;
        public List<MusicChord> voice4;
        /// <summary>
        /// Index-addressable aliases of voice1..voice4, used by loops over all voices. Assigning a
        /// new list to a voice field leaves its slot pointing at the old list until SetVoiceRefs
        /// runs; DeepClone rebinds its own copy.
        /// </summary>
        [ScriptIgnore]
        public List<MusicChord>[] voiceRefs = new List<MusicChord>[4];
        /// <summary>
        /// Per-voice sound and show flags, not serialized, copied one by one by DeepClone.
        /// </summary>
        [ScriptIgnore]
        public bool[] voicesSound = new bool[] { true,true,true,true};
        [ScriptIgnore]
        public bool[] voicesShow = new bool[] {true,true,true,true};
        /// <summary>
        /// Current position: rPos is a timerBreaks key, repNr the repeat pass, ind the chord index
        /// per voice and actI the active voice; the SetCursor overloads keep these in step.
        /// </summary>
        [ScriptIgnore]
        public CompositionCursor cursor;
        [ScriptIgnore]
        public List<MusicChord> clipboardVoice;
        /// <summary>
        /// Ordered segments built by SetCompositionRepeats, plain stretches and repeated ones, with
        /// beginI and endI as timerBreaks indexes (end exclusive in FindRepI). Null when voice1 is
        /// empty or its markers are out of order.
        /// </summary>
        public List<CompositionRepeat> repeats;
        [ScriptIgnore]
        public SortedList<Rational, TimerBreakInfo> timerBreaks;
        [ScriptIgnore]
        public SortedList<Rational, CursorKey> absKeyCursorKey;
        [ScriptIgnore]
        public Dictionary<string, Rational> cursorKeyAbsKey;
        [ScriptIgnore]
        public List<CursorKey> timePosCursorKey;
        /// <summary>
        /// Keyboard view told about cursor moves and play start and end; set by PlayComposition and
        /// CreateWindowsKeyboard.
        /// </summary>
        [ScriptIgnore]
        public IKeyboardPlayable keybW;
        [ScriptIgnore]
        private MusicPlayer player;
        /// <summary>
        /// Window told about cursor redraws and play start and end.
        /// </summary>
        [ScriptIgnore]
        public IShowCursor ownerWindow = null;
        /// <summary>
        /// Slot 0 holds voice1's raw lyric text; CreateTextsOfComposition adds the display form at
        /// slot 1 only when some text is non-empty. The constructor seeds one empty entry so slot 0
        /// exists before any text is built.
        /// </summary>
        [ScriptIgnore]
        public List<string> compTexts = new List<string>();
        /// <summary>
        /// Set true at the start of GetVoiceText and cleared when a chord text on the walked path
        /// is non-empty.
        /// </summary>
        [ScriptIgnore]
        public bool noText = true;
   
        /// <summary>
        /// Key as a pitch class 0..11: the settings constructor takes beginNote % 12 and Transpose
        /// keeps it modulo 12.
        /// </summary>
        public Int32 compKey = 0;
        /// <summary>
        /// Passed with compKey when trill sequences are generated in CreateTimerBreaks.
        /// </summary>
        public EnumMode compMode = EnumMode.Major;
        /// <summary>
        /// Measure length is the Rational measureNum/measureDenom; the measure-based range finders
        /// and SplitComposition multiply it by a measure count.
        /// </summary>
        public int measureNum = 4;
        public int measureDenom = 1;
        public int measureInd = 1;
        /// <summary>
        /// Pickup length pickupMeasureNum/pickupMeasureDenom; SplitComposition starts its measure
        /// grid after it, so 0 makes pieces start on full measures.
        /// </summary>
        public int pickupMeasureNum = 0;
        public int pickupMeasureDenom = 1;
        public int pickupMeasureInd = -1;
        /// <summary>
        /// Tempo used where no break sets its own; CreateAbsKeyIndexes multiplies each interval by
        /// the tempo in force to get time positions.
        /// </summary>
        public int tempo = 500;
        public int splitInterval = 1;
        /// <summary>
        /// Starting general volume for CreateTimerBreaks, which reads 0 as 127.
        /// </summary>
        public int defaultVolume = 127;
        public int repeatsNr = -1;
        /// <summary>
        /// Instrument per voice; UpdateVersion remaps these for files below its first version
        /// threshold, and CreateInstrumentList gathers them.
        /// </summary>
        public int voice1Instrument = 0;
        public int voice2Instrument = 0;
        public int voice3Instrument = 0;
        public int voice4Instrument = 0;
        public bool[] showChordNames = new bool[4];
        public CompositionData compData = new CompositionData();
        /// <summary>
        /// Version stamp compared by LoadAndUpdate; an empty string is read as the oldest format.
        /// </summary>
        public string applicationVersion = "";
        [ScriptIgnore]
        public List<Rational>[] vTimerBreaks = new List<Rational>[4]; // Voices timer breaks
        [ScriptIgnore]
        public KeyboardWindow _keybW = null;
        [ScriptIgnore]
        public List<int> compInstrumentList = new List<int>();
        /// <summary>
        /// Starts with four empty voices bound into voiceRefs, a new cursor and one empty text
        /// entry.
        /// </summary>
        public MusicComposition()
        {
            this.voice1 = new List<MusicChord>();
            this.voice2 = new List<MusicChord>();
            this.voice3 = new List<MusicChord>();
            this.voice4 = new List<MusicChord>();
            this.voiceRefs[0] = voice1;
            this.voiceRefs[1] = voice2;
            this.voiceRefs[2] = voice3;
            this.voiceRefs[3] = voice4;
            this.cursor = new CompositionCursor();
            compTexts = new List<string>();
            compTexts.Add("");
        }
        /// <summary>
        /// Rebinds voiceRefs to the current voice lists; needed whenever the voice fields are
        /// replaced, for example when JavaScriptSerializer fills them, since voiceRefs itself is
        /// not serialized.
        /// </summary>
        public void SetVoiceRefs()
        {
            this.voiceRefs[0] = voice1;
            this.voiceRefs[1] = voice2;
            this.voiceRefs[2] = voice3;
            this.voiceRefs[3] = voice4;
        }
        /// <summary>
        /// Builds a one-voice exercise from memory settings: for each offset in the chosen mode
        /// table, voice1 gets a chord of length 1/1 made of the base notes shifted by that offset.
        /// With base notes 60, 64, 67 an offset of 2 gives 62, 66, 69. Meter becomes 1/1, tempo the
        /// unit duration and key the base note's pitch class.
        /// </summary>
        public MusicComposition(MusicMemorySettings mSettings):this()
        {
            // soundsMode 0 picks the Major table, 1 the Minor table and any other value the
            // Chromatique table.
            int[] modeInts = mSettings.soundsMode == 0?Constants.Major:mSettings.soundsMode==1?Constants.Minor:Constants.Chromatique;
            MusicChord musicChord;
            List<int> notes = new List<int>();
            // toneMode 0 means a single note; higher values select ChordTypeItems[toneMode - 1] to
            // build a chord on beginNote.
            if (mSettings.toneMode == 0)
                notes.Add(mSettings.beginNote);
            else
            {
                notes = Utils.createChordFromChordTextComboItem(Constants.ChordTypeItems[mSettings.toneMode-1],mSettings.beginNote);
            }
            for (int i =0;i<modeInts.Length;i++)
            {
                musicChord = new MusicChord();
                musicChord.dNumerator = 1;
                musicChord.dDenominator = 1;
                // A copy per chord, so shifting one chord's notes leaves the shared base list and
                // the other chords unchanged.
                musicChord.notes = new List<int>(notes);
                for (int j =0;j<notes.Count;j++) 
                    musicChord.notes[j] += modeInts[i];
                this.voice1.Add(musicChord);
            }
            this.voice1Instrument = mSettings.instrument1;
            this.voice2Instrument = mSettings.instrument2;
            this.tempo = mSettings.durationOfUnit;
            this.measureNum = 1;
            this.measureDenom = 1;
            this.measureInd = 6;
            this.splitInterval = 1;
            // soundsMode 2 stores mode value 0; other modes keep their number.
            this.compMode = (EnumMode)(mSettings.soundsMode==2?0:mSettings.soundsMode);
            // E.g. beginNote 62 gives key 2.
            this.compKey = mSettings.beginNote % 12;
        }
        public void AddChord(MusicChord chord,List<MusicChord> voiceRef)
        {
            voiceRef.Add(chord);
        }
        public void InsertChord(MusicChord chord,int index,List<MusicChord> voiceRef)
        {
            // Only inserts; timer tables, heights and texts are not regenerated here, unlike
            // InsertNewChord.
            voiceRef.Insert(index,chord);
        }
        public void DeleteChord(int index,List<MusicChord> voiceRef)
        {
            // When the removed chord switches the pedal on or off, the chords after it take the
            // state of the chord before it (NoPedal at index 0); propagation starts at index + 1
            // and runs before RemoveAt, while those indexes still refer to the unshifted list.
            EnumPedalState pState = voiceRef[index].pedalState;
            if (pState == EnumPedalState.PedalOn || pState == EnumPedalState.PedalOff)
            {
                pState = index == 0? EnumPedalState.NoPedal:voiceRef[index-1].pedalState;
                Utils.PropagateVoicePedalState(index + 1, voiceRef, pState); 
            }
            voiceRef.RemoveAt(index);
        }
        /// <summary>
        /// Finds the break range to play from the cursor. measures &lt; 0 plays to the end (endInd
        /// -1). measures 0 ends at the next break reached by Next with ornament breaks skipped.
        /// Otherwise step durations are summed until they reach measures × measure length: meter
        /// 4/1, measures 2 and chords of length 3 stop after three steps (3, 6, 9 ≥ 8). If the path
        /// ends first, the last break and pass reached are used.
        /// </summary>
        public void FromCursorBeginEnd(int measures, out int beginInd, out int endInd, out int beginRep, out int endRep)
        {
            // cursor.rPos must be a timerBreaks key; IndexOfKey returns -1 otherwise.
            beginInd = timerBreaks.IndexOfKey(this.cursor.rPos);
            beginRep = cursor.repNr;
            endRep = 1;
            int currentRep = cursor.repNr;
            // Algab ja lõpp
            if (measures < 0)
                endInd = -1;
            else if (measures == 0) // Kuni taktirea lõpp
            {
                int? nextI;
                Rational duration;
                this.Next(beginInd, currentRep, out nextI, out duration, out endRep, true);
                // Null means the cursor is on the last break, so the range ends at the last index.
                endInd = nextI == null ? this.timerBreaks.Count - 1 : (int)nextI;
            }
            else
            {
                int? nextI = -1;
                int currentRepNr = this.cursor.repNr;
                int currentI = beginInd;
                int newRepNr;
                Rational duration;
                // Target duration in the same units as chord lengths.
                Rational dur = (Rational)measures * new Rational(this.measureNum, this.measureDenom);
                Rational totalDur = new Rational(0,1);
                while (true)
                {
                    this.Next(currentI,currentRepNr,out nextI,out duration,out newRepNr, true);
                    if (nextI == null)
                    {
                        endInd = currentI;
                        endRep = currentRepNr;
                        break;
                    }
                    // Each step's duration is the distance to the break reached before any repeat
                    // jump, so every pass through a repeat adds its time.
                    totalDur = totalDur + duration;
                    if (totalDur >= dur)
                    {
                        // Stops at the break whose arrival completes the target, together with the
                        // pass Next reports there.
                        endInd = (int)nextI;
                        endRep = newRepNr;
                        break;
                    }
                    currentI = (int)nextI;
                    currentRepNr = newRepNr;
                    
                }
            }
        }
        /// <summary>
        /// Does nothing while any player is running (static MusicPlayer.playing) or when every
        /// voice is empty.
        /// </summary>
        public void PlayCompositionFromCursor(IKeyboardPlayable keybW = null,int measures = -1)
        {
            if (MusicPlayer.playing)
                return;
            if (this.Empty())
                return;
            int beginI;
            int endI;
            int beginRep;
            int endRep;
            FromCursorBeginEnd(measures,out beginI,out endI,out beginRep,out endRep);
            this.PlayComposition(keybW, beginI, endI, beginRep, endRep);
        }
        /// <summary>
        /// Turns a break range into one voice's chord index range for playback: tempo and volume
        /// come from the begin break (volume via MusicPlayer.GetVoiceVolume), a begin index of -1
        /// becomes 0, and timerEnd -1, or a voice with no chord index at the end break, runs to the
        /// voice's last chord.
        /// </summary>
        public void GetVoiceIndexesTempoVolume(int timerBegin,int timerEnd, int voiceI, out int beginI,out int endI,out int tempo,out int vol)
        {
            beginI = 0;
            endI = 0;
            tempo = 0;
            vol = 0;
            TimerBreakInfo tBreak;
            tBreak = this.timerBreaks.Values[timerBegin];
            tempo = tBreak.tempo;
            vol = MusicPlayer.GetVoiceVolume(voiceI, tBreak,this);
            beginI = tBreak.ind[voiceI];
            beginI = beginI == -1?0:beginI;
            if (timerEnd == -1)
                endI = this.voiceRefs[voiceI].Count - 1;
            else
            {
                tBreak = timerBreaks.Values[timerEnd];
                endI = tBreak.ind[voiceI];
                endI = endI == -1? this.voiceRefs[voiceI].Count - 1:endI;
            }
        }
        /// <summary>
        /// Mirror of FromCursorBeginEnd for playing up to the cursor: the range ends at the break
        /// after the cursor so the cursor's chord is heard, and the start is found by walking back
        /// with Previous. measures &lt; 0 starts at break 0 on pass 1.
        /// </summary>
        public void ToCursorBeginEnd(int measures, out int beginInd, out int endInd, out int beginRep, out int endRep)
        {
            beginInd = 0;
            beginRep = 1;
            int tBrInd = timerBreaks.IndexOfKey(cursor.rPos);
            int lastI = timerBreaks.Count - 1;
            // A cursor on the last break has nothing after it, so -1 plays to the end.
            endInd = cursor.rPos == timerBreaks.Keys[lastI] ? -1 : tBrInd + 1;
            endRep = cursor.repNr;
            // Algab ja lõpp
            if (measures < 0) return;
            if (measures == 0) // Kuni taktirea lõpp
            {
                int currentRep = cursor.repNr;
                int? previousI;
                Rational duration;
                // measures 0 starts one non-ornament break back, or at 0 when there is none.
                this.Previous(tBrInd, currentRep, out previousI, out duration, out beginRep, true);
                beginInd = previousI == null ? 0 : (int)previousI;
            }
            else
            {
                int? previousI = -1;
                int currentRepNr = this.cursor.repNr;
                int currentI = tBrInd;
                int newRepNr;
                Rational duration;
                Rational dur = (Rational)measures * new Rational(this.measureNum, this.measureDenom);
                Rational totalDur = new Rational(0, 1);
                while (true)
                {
                    // Durations are summed backward until measures × measure length is reached;
                    // reaching the start first keeps the last break and pass reached.
                    this.Previous(currentI, currentRepNr, out previousI, out duration, out newRepNr, true);
                    if (previousI == null)
                    {
                        beginInd = currentI;
                        beginRep = currentRepNr;
                        break;
                    }
                    totalDur = totalDur + duration;
                    // As in FromCursorBeginEnd, an exact measure boundary stops (>=), so N
                    // measures take N measures.
                    if (totalDur >= dur)
                    {
                        beginInd = (int)previousI;
                        beginRep = newRepNr;
                        break;
                    }
                    currentI = (int)previousI;
                    currentRepNr = newRepNr;
                }
            }
        }
        /// <summary>
        /// Same guards as PlayCompositionFromCursor.
        /// </summary>
        public void PlayCompositionToCursor(IKeyboardPlayable keybW = null, int measures = -1)
        {
            if (MusicPlayer.playing)
                return;
            if (Empty())
                return; 
            
            int beginI;
            int endI;
            int beginRep;
            int endRep;
            ToCursorBeginEnd(measures, out beginI, out endI,out beginRep,out endRep);
            PlayComposition(keybW,beginI, endI,beginRep,endRep);
        }
        /// <summary>
        /// Plays breaks beginInd..endInd (endInd -1 for the end), starting and ending on the given
        /// passes. A fresh MusicPlayer is made per call, and its range fields are set before Play
        /// reads them.
        /// </summary>
        public void PlayComposition(IKeyboardPlayable keybW = null, int beginInd = 0, int endInd = -1,int beginRepCount = 1, int endRepCount = 1)
        {
            if (MusicPlayer.playing)
                return;
            if (this.Empty())
                return;
            // A keyboard passed in replaces keybW after any window made by CreateWindowsKeyboard
            // is closed; without one, keybW stays as it was.
            if (keybW != null)
            {
                // Sulgeme aegunud klaviatuuri aken, sest pigem on uus muusikapala.
                if (_keybW != null)
                {
                    _keybW.Close();
                }
                this.keybW = keybW;
            }
            player = new MusicPlayer();
            player.beginInd = beginInd;
            player.beginRepCount = beginRepCount;
            player.endInd = endInd;
            player.endRepCount = endRepCount;
            player.Play(this);
        }
        /// <summary>
        /// Plays one piece from SplitComposition; no pieces or an out-of-range index does nothing.
        /// </summary>
        public void PlayCompositionPiece(int index)
        {
            if (MusicPlayer.playing)
                return;
            if (pieces == null || pieces.p.Count == 0 || index < 0 || index >= pieces.p.Count)
                return;
            MusicPlayer.noCursorSet = true;
            PlayComposition(null,pieces.p[index].beginInd,pieces.p[index].endInd,pieces.p[index].begRep,pieces.p[index].endRep);
        }
        /// <summary>
        /// Unlike Empty, reads the voice lists without null checks.
        /// </summary>
        public Boolean CompositionEmpty()
        {
            return this.voice1.Count == 0 &&
            this.voice2.Count == 0 && 
            this.voice3.Count == 0 && 
            this.voice4.Count == 0;
        }
        /// <summary>
        /// Copies settings and flags into a new composition and deep-clones every chord, so editing
        /// the copy's chords leaves this one unchanged. Derived data (vTimerBreaks, timerBreaks,
        /// repeats, absolute indexes, pieces) and window links are not copied; the copy needs
        /// GenerateVoicesTimerBreaks before navigation or playback.
        /// </summary>
        public MusicComposition DeepClone()
        {
            MusicComposition result = new MusicComposition();
            result.voice1Instrument = this.voice1Instrument;
            result.voice2Instrument = this.voice2Instrument;
            result.voice3Instrument = this.voice3Instrument;
            result.voice4Instrument = this.voice4Instrument;
            result.cursor = this.cursor.DeepClone();
            result.compData = (CompositionData)this.compData.Clone();
            result.applicationVersion = this.applicationVersion;
            result.compKey = this.compKey;
            result.compMode = this.compMode;
            result.tempo = this.tempo;
            result.measureNum = this.measureNum;
            result.measureDenom = this.measureDenom;
            result.measureInd = this.measureInd;
            result.pickupMeasureNum = this.pickupMeasureNum;
            result.pickupMeasureDenom = this.pickupMeasureDenom;
            result.pickupMeasureInd = this.pickupMeasureInd;
            result.defaultVolume = this.defaultVolume;
            result.splitInterval = this.splitInterval;
            result.compTexts = new List<string>(this.compTexts);
            result.noText = this.noText;
            result.voicesSound[0] = this.voicesSound[0];
            result.voicesSound[1] = this.voicesSound[1];
            result.voicesSound[2] = this.voicesSound[2];
            result.voicesSound[3] = this.voicesSound[3];
            result.voicesShow[0] = this.voicesShow[0];
            result.voicesShow[1] = this.voicesShow[1];
            result.voicesShow[2] = this.voicesShow[2];
            result.voicesShow[3] = this.voicesShow[3];
            result.showChordNames[0] = this.showChordNames[0];
            result.showChordNames[1] = this.showChordNames[1];
            result.showChordNames[2] = this.showChordNames[2];
            result.showChordNames[3] = this.showChordNames[3];
            // New lists first, then each element is replaced by its clone through voiceRefs, which
            // now alias these lists.
            result.voice1 = new List<MusicChord>(this.voice1);
            result.voice2 = new List<MusicChord>(this.voice2);
            result.voice3 = new List<MusicChord>(this.voice3);
            result.voice4 = new List<MusicChord>(this.voice4);
            result.voiceRefs[0] = result.voice1;
            result.voiceRefs[1] = result.voice2;
            result.voiceRefs[2] = result.voice3;
            result.voiceRefs[3] = result.voice4;
            foreach (List<MusicChord> voice in result.voiceRefs)
                for (int i = 0; i < voice.Count; i++)
                    voice[i] = voice[i].DeepClone();
            return result;
        }
        /// <summary>
        /// Cuts the unrolled timeline into pieces of the given number of measures, walking absolute
        /// positions so repeats are played out inside pieces; the first piece also takes the
        /// pickup. Pickup 1/1, meter 4/1 and measures 2 give pieces [0, 9), [9, 17), … up to the
        /// total, numbered from measures 1, 3, 5. Needs CreateAbsKeyIndexes to have run.
        /// </summary>
        public void SplitComposition(int measures)
        {
            // Reset first, so an empty composition ends with an empty piece list.
            this.pieces = new MusicPieces(this);
            if (this.CompositionEmpty())
                return;
            // Pick-up
            Rational pickupDur = new Rational(pickupMeasureNum, pickupMeasureDenom);
            Rational dur = (Rational)measures * new Rational(this.measureNum, this.measureDenom);
            int totalBreaksCount = absKeyCursorKey.Count;
            // The last absolute key is the total unrolled length.
            Rational totalDur = absKeyCursorKey.Keys[totalBreaksCount - 1];
            Rational begDur = pickupDur;
            Rational endDur = pickupDur + dur;
            int currentMeasureI = 1;
            int begI, endI;
            int begR;
            int endR;
            for (; begDur < totalDur; begDur = begDur + dur, endDur = endDur + dur,currentMeasureI+=measures)
            {
                // The final piece is cut at the total length.
                endDur = endDur > totalDur ? totalDur :endDur;
                // The first piece starts at 0 so it includes the pickup.
                FindFirstBegIRepNrAbsKeys(begDur == pickupDur? (Rational)0 : begDur,out begI,out begR);
                FindFirstBegIRepNrAbsKeys(endDur,out endI,out endR);
                // Tükk lõpeb teose lõpus
                if (endI == -1)
                {
                    // At the total length FindFirstBegIRepNrAbsKeys finds no interval and returns
                    // -1, so the piece ends on the last break, pass 1.
                    endR = 1;
                    endI = timerBreaks.Count - 1;
                }
                pieces.p.Add(new MusicPiece(begI,begR,endI,endR,currentMeasureI,measures));
            }
        }
        /// <summary>
        /// Index of the chord sounding at currentBreak in a voice's break list: the i with
        /// chordBreaks[i] &lt;= currentBreak &lt; chordBreaks[i + 1]. With breaks 0, 1, 3, time 2
        /// gives 1 and time 3 (the end) gives -1; a null list gives -1.
        /// </summary>
        public int FindFirstChordIndex(Rational currentBreak, List<Rational> chordBreaks)
        {
            if (chordBreaks == null)
                return -1;
            for (int i = 0; i < chordBreaks.Count - 1; i++)
                if (chordBreaks[i] <= currentBreak && chordBreaks[i + 1] > currentBreak)
                    return i;
            return -1;
        }
        /// <summary>
        /// Index of the last chord starting before nextBreak: chordBreaks[i] &lt; nextBreak &lt;=
        /// chordBreaks[i + 1]. With breaks 0, 1, 3, nextBreak 3 gives 1 and nextBreak 0 gives -1.
        /// </summary>
        public int FindLastChordIndex(Rational nextBreak, List<Rational> chordBreaks)
        {
            if (chordBreaks == null)
                return -1;
            for (int i = 0; i < chordBreaks.Count - 1; i++)
                if (chordBreaks[i+1] >= nextBreak && chordBreaks[i] < nextBreak)
                    return i;
            return -1;
        }
        /// <summary>
        /// Largest timerBreaks key at or below currentBreak; -1 when there is no map, for negative
        /// input, or at or past the last key.
        /// </summary>
        public  Rational FindFirstChordKey(Rational currentBreak)
        {
            if (this.timerBreaks == null || currentBreak < 0)
                return new Rational(-1,1);
            for (int i = 0; i < this.timerBreaks.Count - 1; i++)
                if (this.timerBreaks.Keys[i] <= currentBreak && this.timerBreaks.Keys[i + 1] > currentBreak)
                    return this.timerBreaks.Keys[i];
            return new Rational(-1, 1);
        }
        /// <summary>
        /// Snaps an absolute position onto an existing one: an exact hit is returned; between two
        /// keys, forward takes the later and backward the earlier; before the first key both take
        /// the first, past the last both take the last.
        /// </summary>
        public Rational FindAbsPos(Rational absrPos, bool forward = true)
        {
            CursorKey ck = new CursorKey();
            ck.absrPos = absrPos;
            // BinarySearch needs timePosCursorKey sorted by absrPos, which holds because
            // CreateAbsKeyIndexes appends strictly increasing positions.
            int index = this.timePosCursorKey.BinarySearch(ck,new CursorKeyabsrPosComparer());

            if (index >= 0) // Leitud
                return this.timePosCursorKey[index].absrPos;
            // Ei leitud
            index = ~index;
            int count = this.timePosCursorKey.Count;
            // After the complement, index is the insertion point, the first key greater than
            // absrPos.
            if (index != count) // Keskel
            {
                if (forward || index == 0)
                {
                    return this.timePosCursorKey[index].absrPos;
                }
                else
                {
                    return this.timePosCursorKey[index - 1].absrPos;
                }
            }
            else // Ots
            {
                // Past the end, both directions clamp to the last key, the nearest earlier one.
                return this.timePosCursorKey[count - 1].absrPos;
            }
        }
        /// <summary>
        /// Maps an absolute position to the break and pass that cover it, using the interval
        /// keys[i] &lt;= pos &lt; keys[i + 1]. Returns -1 and pass 1 at or past the last absolute
        /// key.
        /// </summary>
        public void FindFirstBegIRepNrAbsKeys(Rational currentBreak, out int begI,out int repNr)
        {
            begI = -1;
            repNr = 1;
            Rational currRPos;
            for (int i = 0; i < this.absKeyCursorKey.Count - 1;i++)
                if (this.absKeyCursorKey.Keys[i] <= currentBreak && this.absKeyCursorKey.Keys[i+1] > currentBreak)
                {
                    currRPos = this.absKeyCursorKey.Values[i].rPos;
                    repNr = this.absKeyCursorKey.Values[i].repNr;
                    begI = this.timerBreaks.IndexOfKey(currRPos);
                    return;
                }
        }
        /// <summary>
        /// Scales only per-chord tempo overrides; 0 means no override and stays 0, and the
        /// composition tempo is untouched. The product is truncated: factor 1.5 on 333 gives 499.
        /// Timer tables keep the old tempos until GenerateVoicesTimerBreaks runs.
        /// </summary>
        public void CorrectTempoChange(double tempoChange)
        {
            MusicChord musicChord;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < this.voiceRefs[i].Count; j++)
                {
                    musicChord = this.voiceRefs[i][j];
                    if (musicChord.tempoSet != 0)
                        musicChord.tempoSet = (int)(tempoChange * musicChord.tempoSet);
                }
            }
        }
        /// <summary>
        /// Rebuilds all derived timeline data, in a required order: merged breaks need the
        /// per-voice lists, repeats need both and write jump data into timerBreaks, and the
        /// absolute indexes walk with Next, which follows those jumps.
        /// </summary>
        public void GenerateVoicesTimerBreaks()
        {
            this.vTimerBreaks[0] = this.GenerateVoiceTimerBreaks(this.voice1);
            this.vTimerBreaks[1] = this.GenerateVoiceTimerBreaks(this.voice2);
            this.vTimerBreaks[2] = this.GenerateVoiceTimerBreaks(this.voice3);
            this.vTimerBreaks[3] = this.GenerateVoiceTimerBreaks(this.voice4);
            this.CreateTimerBreaks();
            this.SetCompositionRepeats();
            CreateAbsKeyIndexes();
        }
        /// <summary>
        /// Walks the playing path from break 0, pass 1, with Next skipping ornament breaks, and
        /// records each visited break's absolute position, cursor key and time. Time adds duration
        /// × tempo of the break being left, kept as a double and rounded only when stored so
        /// rounding doesn't build up. Lengths 1 then 1/2 at tempo 500 give times 0, 500, 750.
        /// </summary>
        private void CreateAbsKeyIndexes()
        {
            // New containers on every call, left empty when there are no breaks.
            absKeyCursorKey = new SortedList<Rational, CursorKey>();
            cursorKeyAbsKey = new Dictionary<string, Rational>();
            timePosCursorKey = new List<CursorKey>();
            if (timerBreaks.Count == 0)
                return;
            int keyI = 0;
            int repNr = 1;
            int newRepNr;
            int? nextI = null;
            Rational duration = new Rational(0, 1);
            Rational absRPos = new Rational(0, 1);
            double dTimePos = 0;
            while (true)
            {
                Rational rPos = timerBreaks.Keys[keyI];
                CursorKey cKey = new CursorKey(rPos, repNr);
                int tempo;
                cKey.timePos = (int)Math.Round(dTimePos);
                cKey.absrPos = absRPos;
                // Add throws on a duplicate key, so the walk must not reach the same absolute
                // position or (position, pass) pair twice.
                absKeyCursorKey.Add(absRPos, cKey);
                cursorKeyAbsKey.Add(cKey.ToString(), absRPos);
                timePosCursorKey.Add(cKey);
                // Read before moving, so each interval is timed at the tempo of its starting
                // break.
                tempo = timerBreaks.Values[keyI].tempo;
                this.Next(keyI, repNr, out nextI, out duration, out newRepNr, true);
                if (nextI == null)
                    return;
                keyI = (int)nextI;
                repNr = newRepNr;
                absRPos = absRPos + duration;
                // Reduced after each addition so the fraction doesn't keep growing.
                absRPos = absRPos.CanonicalForm;
                dTimePos += (double)(duration * new Rational(tempo, 1));
            }
        }
        /// <summary>
        /// Builds timerBreaks in two passes. The first adds, for each voice, a break at every chord
        /// start (Beginning for the first, Continuing after) and an Ending break at the voice end,
        /// then extra breaks inside a chord for the staccato cut-off or for arpeggio and trill
        /// steps. The second walks breaks in time order, resolves tempo and volumes, and marks a
        /// voice still sounding at a break where it has no event as Lasting with its chord and
        /// ornament index.
        /// </summary>
        private void CreateTimerBreaks()
        {
            this.timerBreaks = new SortedList<Rational, TimerBreakInfo>();
            if (this.Empty())
                return;
            List<MusicChord>[] vo = new List<MusicChord>[4];
            vo[0] = this.voice1;
            vo[1] = this.voice2;
            vo[2] = this.voice3;
            vo[3] = this.voice4;
            EnumVoiceState voiceState;
            TimerBreakInfo tBreak;
            int tempoSet;
            int genVolSet;
            int voiceVolSet;
            bool isEnd;
            bool isArp;
            bool isTrill;
            bool isStacc;
            Rational chordBreak;
            MusicChord m;
            for (int i = 0; i < 4; i++)
                if (this.vTimerBreaks[i] == null)
                    continue;
                else
                {
                    for (int j = 0; j < this.vTimerBreaks[i].Count; j++)
                    {
                        // vTimerBreaks has one more entry than the voice has chords, so the last j
                        // is the voice end and has no chord.
                        isEnd = j == this.vTimerBreaks[i].Count - 1;
                        voiceState = j == 0 ? EnumVoiceState.Beginning : isEnd ? EnumVoiceState.Ending : EnumVoiceState.Continuing;
                        m = isEnd ? null : vo[i][j];
                        isArp = m != null && m.arp != null;
                        isTrill = m != null && m.trill != null;
                        isStacc = m != null && m.staccato != 0;
                        tempoSet = isEnd ? 0 : m.tempoSet;
                        genVolSet = isEnd ? 0 : m.generalVolumeSet;
                        voiceVolSet = isEnd ? 0 : m.volumeSet;
                        // A stored volume of 128 is treated as not set (0).
                        genVolSet = genVolSet == 128 ? 0 : genVolSet;
                        voiceVolSet = voiceVolSet == 128 ? 0 : voiceVolSet;
                        chordBreak = this.vTimerBreaks[i][j];
                        chordBreak = chordBreak.CanonicalForm;
                        bool hasArpTrill = isArp || isTrill;
                        if (hasArpTrill)
                        {
                            // Ornament sequences are rebuilt on every generation: arpeggio entries
                            // first, trill entries appended after them, which is why trill step
                            // indexes below start at arpLen.
                            m.ornSequenceList = new List<List<int>>();
                            if (isArp)
                                m.GenerateArpSequence();
                            if (isTrill)
                                m.AddTrillSequenceOrnament(this.compKey, this.compMode);
                        }
                        // The last argument is the ornament step index stored in ind[voice + 4]: 0
                        // for a chord with arpeggio or trill, -1 without.
                        this.addInfoAt(chordBreak, i, j, voiceState, tempoSet, genVolSet, voiceVolSet, hasArpTrill ? 0 : -1);

                        // If last no other breaks needed
                        if (isEnd)
                            continue;
                        Rational chordLen = new Rational(m.dNumerator, m.dDenominator);
                        int effArpLen, arpLen;
                        Rational arpTime;
                        // Staccato takes precedence: a staccato chord gets one cut-off break and
                        // no arpeggio or trill breaks.
                        if (isStacc)
                        {
                            Rational helpOrn = chordLen;
                            // The cut-off lies at start + length × the fraction from
                            // Utils.PercentToRational(m.staccato); if that fraction is 1/2, a
                            // chord of length 1 starting at 2 gets a break at 5/2.
                            helpOrn = helpOrn * Utils.PercentToRational(m.staccato);
                            helpOrn = helpOrn.CanonicalForm;
                            chordBreak = chordBreak + helpOrn;
                            chordBreak = chordBreak.CanonicalForm;
                            this.addInfoAt(chordBreak, i, j,EnumVoiceState.Staccato,0,0,0, -1);
                        }
                        else
                        {
                            effArpLen = m.GetEffectiveArpLen();
                            arpLen = m.GetArpLen();
                            arpTime = new Rational(0,1);
                            if (isArp)
                            {
                                arpTime = Utils.PercentToRational(m.arp.time);
                                // Arpeggio steps share arpTime of the chord over effArpLen steps:
                                // length 1, effArpLen 4 and arpTime 1/2 give steps of 1/8, so a
                                // four-step arpeggio adds breaks at +1/8, +2/8, +3/8. Step 0 is
                                // the chord's own break, which is why the loop starts at 1.
                                Rational stepDuration = chordLen / effArpLen;
                                stepDuration = stepDuration * arpTime;
                                stepDuration = stepDuration.CanonicalForm;

                                // One place in the list is automatically taken by chord                            
                                for (int arpI = 1; arpI < arpLen; arpI++)
                                {
                                    if (m.arp.direction == EnumArpeggioDirection.Custom)
                                    {
                                        // Custom sequences give each element an X length that
                                        // multiplies the step; element arpI - 1 sets the distance
                                        // to step arpI.
                                        int currArpXLen = m.GetXLenFromString(m.arp.sequenceIStr[arpI - 1]);
                                        chordBreak = chordBreak + stepDuration * currArpXLen;
                                    }
                                    else
                                        chordBreak = chordBreak + stepDuration;
                                    chordBreak = chordBreak.CanonicalForm;
                                    this.addInfoAt(chordBreak, i, j, EnumVoiceState.Arp, 0, 0, 0, arpI);
                                }
                            }
                            if (isTrill)
                            {
                                int effTrillLen = m.GetEffectiveTrillLen();
                                Rational trillTime = new Rational(m.trill.timeNum, m.trill.timeDenom);
                                // Trill steps split trillTime of the chord over effTrillLen steps
                                // and continue from the last arpeggio break.
                                Rational stepDuration = chordLen * trillTime / effTrillLen;
                                if (isArp)
                                {
                                    int lastArpX = 1; //If degrees, no X element needed
                                    if (m.arp.direction == EnumArpeggioDirection.Custom)
                                        lastArpX = m.GetXLenFromString(m.arp.sequenceIStr[arpLen - 1]);
                                    Rational arpTimePerStep = arpTime / effArpLen * lastArpX;
                                    // When arpeggio and trill together would pass the chord end,
                                    // or either takes the whole chord, trill steps are scaled by 1
                                    // - arpTime + arpTimePerStep. E.g. arpTime 1/2, effArpLen 4
                                    // and last X 1 give 1/8 per step; with trillTime 3/4, 1/2 +
                                    // 3/4 - 1/8 = 9/8 > 1, so steps are scaled by 5/8.
                                    bool ornHasBeenShortenned = arpTime == 1 || trillTime == 1 || arpTime + trillTime - arpTimePerStep > 1;
                                    if (ornHasBeenShortenned)
                                    {
                                        stepDuration *= 1 - arpTime + arpTimePerStep;
                                    }
                                }
                                stepDuration = stepDuration.CanonicalForm;
                                int sequenceLen = m.ornSequenceList.Count;
                                // Trill entries follow the arpeggio entries in ornSequenceList;
                                // without an arpeggio they start at entry 1. strI walks the
                                // trill's own X lengths from 0.
                                int trillInitialCount = arpLen == 0?1:arpLen;
                                for (int trillI = trillInitialCount,strI = 0; trillI< sequenceLen; trillI++ ,strI++)
                                {
                                    if (m.trill.sequenceIStr.Count > 0)
                                    {
                                        int currTrillXLen = m.GetXLenFromString(m.trill.sequenceIStr[strI]);
                                        chordBreak = chordBreak + stepDuration * currTrillXLen;
                                    }
                                    else
                                        chordBreak = chordBreak + stepDuration;
                                    chordBreak = chordBreak.CanonicalForm;
                                    this.addInfoAt(chordBreak, i, j, EnumVoiceState.Trill, 0, 0, 0, trillI);
                                }
                            }
                        }
                    }
                }
          
            int currentTempo = this.tempo;
            // Running chord index per voice (0-3) and ornament step (4-7) of whatever is sounding,
            // -1 when silent.
            int[] activeChordInd = new int[8] { -1, -1 , -1 , -1 , -1 , -1 , -1 ,-1 };
            int currentGenVol = this.defaultVolume;
            // A default volume of 0 is read as 127 for the general volume.
            currentGenVol = currentGenVol == 0 ? 127 : currentGenVol;
            int currentThruVol = this.defaultVolume;
            int[] currentVoicesVolumes = new int[4];
            for (int i = 0; i < this.timerBreaks.Count; i++)
            {
                tBreak = this.timerBreaks.Values[i];
                // Utils.SetValOrCurrentOrDefault resolves each break's effective tempo and volumes
                // from its own setting and the running values passed by ref.
                Utils.SetValOrCurrentOrDefault(ref tBreak.tempo, tBreak.tempoSet, ref currentTempo, this.tempo);
                Utils.SetValOrCurrentOrDefault(ref tBreak.genVol, tBreak.genVolSet, ref currentThruVol, currentGenVol);
                for (int j = 0; j < 4; j++)
                {
                    Utils.SetValOrCurrentOrDefault(ref tBreak.voiceVol[j], tBreak.voiceVolSet[j], ref currentVoicesVolumes[j], 0);
                    // A voice with no event here but a chord still sounding is marked Lasting with
                    // that chord and ornament step, so playback and cursor code see what is held.
                    if (tBreak.s[j] == EnumVoiceState.Inactive)
                        if (activeChordInd[j] >= 0)
                        {
                            tBreak.s[j] = EnumVoiceState.Lasting;
                            tBreak.ind[j] = activeChordInd[j];
                            tBreak.ind[j+4] = activeChordInd[j+4];
                        }
                    // The voice end or silence clears the running indexes.
                    if (tBreak.s[j] == EnumVoiceState.Inactive || tBreak.s[j] == EnumVoiceState.Ending)
                    {
                        activeChordInd[j] = -1;
                        activeChordInd[j+4] = -1;
                    }
                    // Any event that starts a chord or an ornament step becomes the running index.
                    if (tBreak.s[j] == EnumVoiceState.Beginning || tBreak.s[j] == EnumVoiceState.Continuing ||
                        tBreak.s[j] == EnumVoiceState.Arp || tBreak.s[j] == EnumVoiceState.Trill || tBreak.s[j] == EnumVoiceState.Staccato)
                    {
                        activeChordInd[j] = tBreak.ind[j];
                        activeChordInd[j+4] = tBreak.ind[j+4];
                    }
                }
            }
        }
        /// <summary>
        /// Merges one voice event into the break at breakKey, creating it on first use, so events
        /// of several voices at one position share a TimerBreakInfo. A later call for the same
        /// voice and key overwrites that voice's state and indexes; tempo and volume settings go
        /// through Utils.SetZeroVal.
        /// </summary>
        public void addInfoAt(Rational breakKey, int voiceI, int chordI, EnumVoiceState vState, int tempoSet, int genVolSet , int voiceVolSet, int arpIndex = -1)
        {
            TimerBreakInfo tBreak;
            bool hasKey = this.timerBreaks.ContainsKey(breakKey);
            if (!hasKey)
                tBreak = new TimerBreakInfo();
            else
                tBreak = this.timerBreaks[breakKey];
            tBreak.s[voiceI] = vState;
            tBreak.ind[voiceI] = chordI;
            tBreak.ind[voiceI + 4] = arpIndex;
            Utils.SetZeroVal(ref tBreak.tempoSet, tempoSet);
            Utils.SetZeroVal(ref tBreak.genVolSet, genVolSet);
            Utils.SetZeroVal(ref tBreak.voiceVolSet[voiceI], voiceVolSet);
            Utils.SetZeroVal(ref tBreak.voiceVolSet[voiceI], voiceVolSet);
            if(!hasKey)
                this.timerBreaks.Add(breakKey, tBreak);
        }
        /// <summary>
        /// Pairs voice1's repeat markers into segments. Read alternately, a plain stretch must end
        /// at a chord marked 1 (a repeat opens) and a repeat at a chord marked above 1, its play
        /// count; chords marked -1 set the ignore point. Six chords with 1 at chord 2 and 3 at
        /// chord 5 give a plain segment from chord 0 to chord 2's start and a repeat from chord 2's
        /// start through chord 5's end, played 3 times.
        /// </summary>
        public void SetCompositionRepeats()
        {
            int maxI = this.voice1.Count;
            if (maxI == 0)
            {
                // No voice1 chords means no segments.
                this.repeats = null;
                return;
            }
            else if (maxI == 1)
            {
                // A single chord forms one plain segment over breaks 0..1.
                this.repeats = new List<CompositionRepeat>();
                this.repeats.Add(new CompositionRepeat(false, 0, 1, -1, 1));
                return;
            }
            this.repeats = new List<CompositionRepeat>();
            int fromI = -1;
            int toI = -1;
            int ignoreI = -1;
            int repCount = -1;
            bool nextIsRepeat = false;
            while (true)
            {
                this.GetRepAfter(fromI, out repCount, out toI, out ignoreI);
                if (!nextIsRepeat)
                {
                    // A count above 1 where a repeat should open means the markers are out of
                    // order.
                    if (repCount > 1)
                        break;
                    // Plain stretches with no chord between the markers are not recorded.
                    if (toI - fromI > 1)
                        this.AddCompositionRepeat(nextIsRepeat, fromI, toI, ignoreI, 1);
                    if (toI == maxI)
                        return;
                }
                else
                {
                    // A repeat left open at the end keeps the segments found so far.
                    if (toI == maxI)
                        return;
                    // A closing marker must carry a count above 1.
                    if (repCount <= 1)
                        break;
                    this.AddCompositionRepeat(nextIsRepeat, fromI, toI, ignoreI, repCount);
                }
                nextIsRepeat = !nextIsRepeat;
                fromI = toI;
            }
            // Reached only on out-of-order markers; null makes FindRepI report -1 everywhere.
            this.repeats = null;
            return;
        }
        /// <summary>
        /// Converts voice1 chord indexes into timerBreaks indexes. A plain segment starts after the
        /// chord that closed the one before (beginI + 1) and ends at the start of chord endI; a
        /// repeat starts at chord beginI and ends after chord endI's length. Only repeats write
        /// jump data into timerBreaks.
        /// </summary>
        private void AddCompositionRepeat(bool isRepeat, int beginI, int endI, int ignoreI, int repCount)
        {
            if (!isRepeat)
                beginI++;
            Rational rBeg = this.vTimerBreaks[0][beginI]; 
            int begKeyI = this.timerBreaks.IndexOfKey(rBeg);
            Rational rEnd = this.vTimerBreaks[0][endI];
            if (isRepeat)
                rEnd = rEnd + new Rational(this.voice1[endI].dNumerator, this.voice1[endI].dDenominator);
            int endKeyI = this.timerBreaks.IndexOfKey(rEnd);
            // -1 converts to a Rational but is only looked up when an ignore chord exists.
            Rational rIgnore = (ignoreI != -1) ? this.vTimerBreaks[0][ignoreI] : -1;
            int ignoreKeyI = ignoreI != -1 ? this.timerBreaks.IndexOfKey(rIgnore) : -1;
            if (isRepeat)
                this.SetTimerBreakRepeats(begKeyI, endKeyI, ignoreKeyI, repCount);
            this.repeats.Add(new CompositionRepeat(isRepeat, begKeyI, endKeyI, ignoreKeyI, repCount));
        }
        private void SetTimerBreakRepeats(int beginKeyI, int endKeyI, int ignoreKeyI, int repCount)
        {
            // Korduse algus
            EnumRepeat prevRep = this.timerBreaks.Values[beginKeyI].repeat.state;
            // Writes repeat jumps into the breaks: the begin break points forward to the end
            // (repBackGoto, read by Previous), the end break points back to the begin with the
            // count and ignore target, and an ignore break points to the end. A break that ends
            // one repeat and begins the next becomes BeginEnd.
            this.timerBreaks.Values[beginKeyI].repeat.state = prevRep == EnumRepeat.End ? EnumRepeat.BeginEnd : EnumRepeat.Begin;
            this.timerBreaks.Values[beginKeyI].repeat.repBackGoto = endKeyI;
            // Korduse lõpp
            EnumRepeat nextRep = this.timerBreaks.Values[endKeyI].repeat.state;
            this.timerBreaks.Values[endKeyI].repeat.state = nextRep == EnumRepeat.Begin ? EnumRepeat.BeginEnd : EnumRepeat.End;
            this.timerBreaks.Values[endKeyI].repeat.repGoto = beginKeyI;
            this.timerBreaks.Values[endKeyI].repeat.repIgnoreGoto = ignoreKeyI;
            this.timerBreaks.Values[endKeyI].repeat.count = repCount;
            // Ignoreerimise algus
            if (ignoreKeyI != -1)
            {
                // Next jumps from here to the end on the final pass, so the part between is
                // skipped then.
                this.timerBreaks.Values[ignoreKeyI].repeat.state = EnumRepeat.Ignore;
                this.timerBreaks.Values[ignoreKeyI].repeat.repGoto = endKeyI;
                this.timerBreaks.Values[ignoreKeyI].repeat.count = repCount;
            }
        }
        /// <summary>
        /// Finds the next marker chord after chordI: chords with repeat below 1 are skipped, the
        /// last one marked -1 is kept as repIgnoreI, and the marker's value and index are returned.
        /// With no marker the value is 0 and the index voice1.Count; chordI at or past the last
        /// chord returns that at once.
        /// </summary>
        public void GetRepAfter(int chordI, out int repAfter, out int repAfterI, out int repIgnoreI)
        {
            repIgnoreI = -1;
            repAfterI = this.voice1.Count;
            repAfter = 0;
            // If no repeat found
            if (chordI >= this.voice1.Count - 1)
                return;
            // Find next real unit
            repAfterI = chordI + 1;
            while (repAfterI < this.voice1.Count && this.voice1[repAfterI].repeat < 1)
            {
                if (this.voice1[repAfterI].repeat == -1)
                    repIgnoreI = repAfterI;
                repAfterI++;
            }
            repAfter = repAfterI >= this.voice1.Count ? 0 : this.voice1[repAfterI].repeat;
        }
        public void GetRepBefore(int chordI, out int repBefore, out int repBeforeI, out int repIgnoreI)
        {
            repIgnoreI = -1;
            // Backward mirror of GetRepAfter; with no earlier marker it returns value 0 and index
            // -1.
            repBeforeI = chordI - 1;
            while (repBeforeI >= 0 && this.voice1[repBeforeI].repeat < 1)
            {
                if (this.voice1[repBeforeI].repeat == -1)
                    repIgnoreI = repBeforeI;
                repBeforeI--;
            }
            repBefore = repBeforeI < 0 ? 0 : this.voice1[repBeforeI].repeat;
        }
        public bool GetChordIsRepeat(int chordI)
        {
            // True when the nearest marker before chordI opens a repeat (value exactly 1, as the
            // loop stops only at values of 1 or more), so the chord lies inside an open repeat.
            chordI--;
            while (chordI >= 0 && this.voice1[chordI].repeat < 1)
                chordI--;
            return chordI != -1 && this.voice1[chordI].repeat <= 1;
        }
        public bool ChordIsOnLastingPoint()
        {
            // The cursor must be on a timerBreaks key; the indexer throws KeyNotFoundException
            // otherwise.
            TimerBreakInfo tBreakInfo = this.timerBreaks[this.cursor.rPos];
            // True when at least one voice is only holding a chord at the cursor.
            return tBreakInfo.s[0] == EnumVoiceState.Lasting || tBreakInfo.s[1] == EnumVoiceState.Lasting || tBreakInfo.s[2] == EnumVoiceState.Lasting || tBreakInfo.s[3] == EnumVoiceState.Lasting;
        }
        public List<Rational> GenerateVoiceTimerBreaks(List<MusicChord> voice)
        {
            // Running sums of chord lengths starting at 0, with the voice end last; lengths 1/2
            // and 1/4 give 0, 1/2, 3/4. Null for a null or empty voice, which CreateTimerBreaks
            // skips.
            if (voice == null || voice.Count == 0)
                return null;
            List<Rational> result = new List<Rational>();
            Rational timer = new Rational(0,1);
            Rational dur;
            result.Add(timer);
            for (int i = 0;i < voice.Count;i++)
            {
                dur = new Rational(voice[i].dNumerator,voice[i].dDenominator);
                timer += dur;
                timer = timer.CanonicalForm;
                result.Add(timer);
            }
            return result;
        }
        private List<Rational> GenerateCompositionBreaks(Rational interval,Rational max)
        {
            // A grid from 0 in steps of interval below max, plus max itself: interval 1/2 and max
            // 5/4 give 0, 1/2, 1, 5/4.
            List<Rational> result = new List<Rational>();
            for (Rational timer = new Rational(0,1); timer < max; timer = timer.CanonicalForm)
            {
                result.Add(timer);
                timer += interval;
            }
            result.Add(max.CanonicalForm);
            return result;
        }
        public Rational MinDuration()
        {
            // Shortest chord length over all voices, -1 when every voice is empty; it starts from
            // 10, so 10 comes back if no chord is shorter.
            if (this.Empty())
                return new Rational(-1, 1);
            Rational minDur = new Rational(10,1);
            Rational helpDur;
            List<MusicChord> vChords;
            for (int i = 0;i < 4;i++)
            {
                vChords = this.voiceRefs[i];
                for (int j = 0;j < vChords.Count;j++)
                {
                    helpDur = new Rational(vChords[j].dNumerator,vChords[j].dDenominator);
                    minDur = helpDur < minDur ? helpDur : minDur;
                }
            }
            return minDur;
        }
        public void Previous(int ind, int repNr, out int? previousI, out Rational duration, out int newrepNr, bool ignoreArp)
        {
            // Steps back one break from ind on pass repNr. Away from a repeat boundary, or at a
            // repeat's begin on pass 1, it moves to the previous break. At a begin on a later pass
            // it jumps to the repeat's end and steps back from there on the pass before. At an End
            // or BeginEnd on pass 1 it enters the finished repeat's last pass, going first to the
            // ignore break if one is set. With ignoreArp, breaks holding only ornament, staccato,
            // lasting or silent states are skipped.
            previousI = null;
            newrepNr = repNr;
            duration = new Rational(0, 1);
            TimerBreakInfo currBreakInfo = this.timerBreaks.Values[ind];
            EnumRepeat currRep = currBreakInfo.repeat.state;
            if (currRep == EnumRepeat.NoRepeat || currRep == EnumRepeat.Ignore || (currRep == EnumRepeat.Begin && repNr == 1))
            {
                // At break 0 there is nothing before, so previousI stays null.
                if (ind == 0)
                    return;
                Rational chordBreak = this.timerBreaks.Keys[ind];
                ind--;
                currBreakInfo = this.timerBreaks.Values[ind];
                if (ignoreArp)
                    while (IsArpTrillStOrEmptyOrLasting(currBreakInfo)) {
                        ind--;
                        currBreakInfo = this.timerBreaks.Values[ind]; 
                    }
                previousI = ind;
                Rational prevBreak = this.timerBreaks.Keys[(int)previousI];
                // Duration is the distance between the two breaks' positions.
                duration = chordBreak - prevBreak;
            }
            else if (repNr > 1)
            {
                // A later pass needs a begin with a jump target; otherwise an error box is shown
                // and previousI stays null.
                if (currRep == EnumRepeat.NoRepeat || currRep == EnumRepeat.Ignore || currBreakInfo.repeat.repBackGoto == -1)
                {
                    MessageBox.Show("Programne viga teose seisundis!", "!!!", MessageBoxButtons.OK);
                    return;
                }
                // Jumps to the break where the repeat ends and steps back from there.
                ind = currBreakInfo.repeat.repBackGoto;
                Rational chordBreak = this.timerBreaks.Keys[ind];
                ind--;
                currBreakInfo = this.timerBreaks.Values[ind];
                if (ignoreArp)
                    while (IsArpTrillStOrEmptyOrLasting(currBreakInfo))
                    {
                        ind--; 
                        currBreakInfo = this.timerBreaks.Values[ind]; 
                    }
                previousI = ind;
                Rational prevBreak = this.timerBreaks.Keys[(int)previousI];
                duration = chordBreak - prevBreak;
                newrepNr = repNr - 1;
            }
            else
            {
                // On the final pass the ignored part is skipped, so stepping back from the end
                // lands before the ignore break.
                if (currBreakInfo.repeat.repIgnoreGoto != -1)
                    ind = currBreakInfo.repeat.repIgnoreGoto;
                Rational chordBreak = this.timerBreaks.Keys[ind];
                ind--;
                currBreakInfo = this.timerBreaks.Values[ind];
                if (ignoreArp)
                    while (IsArpTrillStOrEmptyOrLasting(currBreakInfo))
                    {
                        ind--;
                        currBreakInfo = this.timerBreaks.Values[ind]; 
                    }
                previousI = ind;
                Rational prevBreak = this.timerBreaks.Keys[(int)previousI];
                duration = chordBreak - prevBreak;
                // The new pass is the count of the segment holding the break reached; if none is
                // found an error box is shown and pass 1 is used.
                int repI = this.FindRepI((int)previousI);
                if (repI == -1)
                {
                    MessageBox.Show("Programne viga teose seisundis!", "!!!", MessageBoxButtons.OK);
                    newrepNr = 1;
                }
                else
                    newrepNr = this.repeats[repI].count;
            }
        }
        public void Next(int ind, int repNr, out int? nextI, out Rational duration, out int newrepNr, bool ignoreArp)
        {
            // Steps forward one break (skipping ornament and lasting breaks when ignoreArp) and
            // then applies repeat jumps. At an End or BeginEnd on a pass below its count it jumps
            // back to the begin and the pass rises by one; on the final pass it moves on with pass
            // 1. At an Ignore break on the final pass it jumps to the end break with pass 1. For a
            // repeat over breaks 2..5 with count 3, from 4 on pass 1 Next gives 2, pass 2; from 4
            // on pass 3 it gives 5, pass 1.
            nextI = null;
            duration = new Rational(0, 1);
            newrepNr = repNr;
            // The last break has no successor: nextI stays null and duration 0.
            if (ind == this.timerBreaks.Count - 1)
                return;
            Rational chordBreak = this.timerBreaks.Keys[ind];
            ind++;
            TimerBreakInfo vState2 = this.timerBreaks.Values[ind];
            // Ignore Arp and Trill states
            if (ignoreArp)
                while (IsArpTrillStOrEmptyOrLasting(vState2)) {
                    ind++;
                    vState2 = this.timerBreaks.Values[ind]; 
                }
            EnumRepeat rep = vState2.repeat.state;
            Rational nextBreak = this.timerBreaks.Keys[ind];
            // Duration is measured to the break reached, before any jump, so each pass counts the
            // time up to the repeat end.
            duration = nextBreak - chordBreak;
            bool isEnd = rep == EnumRepeat.Ignore && repNr == vState2.repeat.count || ((rep == EnumRepeat.End || rep == EnumRepeat.BeginEnd) && repNr < vState2.repeat.count); // Kui 'ignore' või 'end'
            nextI = isEnd ? vState2.repeat.repGoto : ind;
            if (rep == EnumRepeat.Ignore & isEnd || ((rep == EnumRepeat.End || rep == EnumRepeat.BeginEnd) && !isEnd))
                newrepNr = 1;
            else if ((rep == EnumRepeat.End || rep == EnumRepeat.BeginEnd) & isEnd)
                newrepNr = repNr + 1;

        }
        public bool IsArpTrillStOrEmptyOrLasting(TimerBreakInfo vStates)
        {
            // True when no voice begins, continues or ends a chord here, i.e. every state is an
            // ornament step, staccato cut-off, hold or silence; Next and Previous skip such breaks
            // when told to ignore ornaments.
            for (int i = 0; i < 4; i++)
            {
                 // If state is arp, trill or none or lasitng variable ignore it
                if (vStates.s[i] == EnumVoiceState.Arp || vStates.s[i] == EnumVoiceState.Trill || vStates.s[i] == EnumVoiceState.Staccato || vStates.s[i] == EnumVoiceState.Lasting || vStates.s[i] == EnumVoiceState.Inactive)
                    continue;
                return false;
            }
            return true;
        }
        public Boolean GenerateChordsHeights()
        {
            // Sets each chord's display height to floor(length / minDur × 9), where minDur is the
            // shortest length capped at 1/4, and picks a font size by height band. With minDur
            // 1/8, a 1/4 chord is 18 high (font 9) and a 1/2 chord 36 (font 10). Returns false at
            // a chord shorter than minDur, leaving earlier chords already updated.
            int itemHeight;
            int itemFontSize;
            Rational minDur;
            Rational max16 = new Rational(1, 4); // Param 1/4,
            MusicChord m;
            List<MusicChord> lstV;
            minDur = this.MinDuration();
            // An empty composition (-1) or a shortest length above 1/4 uses 1/4.
            minDur = minDur < 0 || minDur > max16 ? max16 : minDur;
            for (int i = 0; i < 4; i++)
            {
                lstV = this.voiceRefs[i];
                if (lstV == null || lstV.Count == 0)
                    continue;
                for (int j = 0; j < lstV.Count; j++)
                {
                    m = lstV[j];
                    Rational dur = new Rational(m.dNumerator, m.dDenominator);
                    if (dur < minDur)
                        return false;
                    itemHeight = (int)((dur / minDur) * 9).WholePart;
                    // Heights up to 9 get font 6, up to 13 font 7, up to 27 font 9, and above that
                    // 10.
                    if (!(itemHeight > 9))
                        itemFontSize = 6;
                    else if (!(itemHeight > 13))
                        itemFontSize = 7;
                    else if (!(itemHeight > 27))
                        itemFontSize = 9;
                    else
                        itemFontSize = 10;
                    m.itemHeight = itemHeight;
                    m.itemFontSize = itemFontSize;
                }
            }
            return true;
        }
  
        public bool Empty()
        {
            // True when every voice is null or has no chords.
            return (this.voice1 == null || this.voice1.Count == 0) &&
            (this.voice2 == null || this.voice2.Count == 0) &&
            (this.voice3 == null || this.voice3.Count == 0) &&
            (this.voice4 == null || this.voice4.Count == 0);
        }
        public int HighestNote()
        {
            // Highest note over all voices, starting from 0, for transposition and keyboard range.
            // Chords whose first note is negative are skipped. Without an arpeggio, a chord with
            // no ornaments uses its last note and an ornamented chord with several notes its
            // second-to-last; ornament sequences add their largest non-negative note.
            int high = 0;
            int ornMaxSizes;
            MusicChord m;
            List<MusicChord> v;
            int lastIndex;
            for (int i = 0; i < 4; i++) // cycle for voice
            {
                v = this.voiceRefs[i];
                // cycle for chord in a voice
                for (int j = 0; j < v.Count; j++)
                {
                    m = v[j];
                    if (m.notes[0] < 0)
                        continue;
                    lastIndex = m.notes.Count - 1;
                    int ornCount = m.ornSequenceList.Count;
                    if (m.arp == null)
                        if (ornCount == 0) // only one chord note
                            high = high < m.notes[lastIndex] ? m.notes[lastIndex] : high;
                        else if (lastIndex > 0)
                            high = high < m.notes[lastIndex - 1] ? m.notes[lastIndex - 1] : high; // because orn appendet to chord
                    if (ornCount > 0)
                    {
                        ornMaxSizes = Utils.MaxOfListofListsNotNegative(m.ornSequenceList);
                        high = high < ornMaxSizes ? ornMaxSizes : high;
                    }
                }
            }
            return high;
        }
        public int LowestNote()
        {
            // Lowest-note counterpart, starting from 127: without an arpeggio, chords with no
            // ornaments or with more than one note use their first note, and ornament sequences
            // add their smallest non-negative note.
            int low = 127;
            int ornMinSizes;
            MusicChord m;
            List<MusicChord> v;
            for (int i = 0; i < 4; i++) // cycle for voice
            {
                v = this.voiceRefs[i];
                // cycle for chord in a voice
                for (int j = 0; j < v.Count; j++)
                {
                    m = v[j];
                    if (m.notes[0] < 0)
                        continue;
                    int ornCount = m.ornSequenceList.Count;
                    if (m.arp == null && (ornCount == 0 || m.notes.Count > 1))
                        low = low > m.notes[0] ? m.notes[0] : low;
                    if (ornCount > 0)
                    {
                        ornMinSizes = Utils.MinOfListofListsNotNegative(m.ornSequenceList);
                        low = low > ornMinSizes ? ornMinSizes : low;
                    }
                }
            }
            return low;
        }
        public static string ShowVoiceNotes(MusicComposition comp, List<MusicChord> voice, Boolean endSeparator = false, bool showChordNames = false)
        {
            // Joins each chord's Show text with ';'. endSeparator keeps the trailing ';' and turns
            // an empty voice into "" instead of "NULL".
            if (voice == null || voice.Count == 0)
                return endSeparator?"":"NULL";
            string result = "";
            for (int i = 0; i < voice.Count; i++)
                result += voice[i].Show(comp, true, true, showChordNames) + ";";
            if (!endSeparator)
                result = result.Substring(0, result.Length - 1);
            return result;
        }
        public void ShowCursor(bool showKeyboard,bool noScroll = false)
        {
            // Asks the owner window and then the keyboard view to redraw the cursor, skipping
            // either when not set.
            if (this.ownerWindow != null)
            {
                this.ownerWindow.ShowCursor();
            }
            if (this.keybW != null)
            {
                this.keybW.ShowCursor(showKeyboard,noScroll);
            }
        }
        public void TryToSetCursor(Rational cursorRpos,bool showKeyboard = false,int repCount = 1)
        {
            // SetCursor ignores a position that isn't a break, but the cursor is redrawn either
            // way.
            SetCursor(cursorRpos,repCount);
            ShowCursor(showKeyboard);
        }
        public Boolean PlayBegin()
        {
            // Keyboards shown as an internal panel are not told about play start or end.
            if (this.keybW != null && !this.keybW.isInternalPanel)
            {
                this.keybW.PlayBegin();
            }
            if (this.ownerWindow != null)
            {
                this.ownerWindow.PlayBegin();
            }
            return true;
        }
        public Boolean PlayEnd()
        {
            if (this.ownerWindow != null)
                this.ownerWindow.PlayEnd();
            if (this.keybW != null && !this.keybW.isInternalPanel)
            {
                this.keybW.PlayEnd();
            }
            return true;
        }
        public bool CursorRepCountOK(Rational cursorRPos,int repCount)
        {
            // Checks a pass number for a position: outside any segment only pass 1 is valid;
            // inside one, passes up to its count, but at or after the ignore break only below the
            // count, since the final pass skips that part. With count 3 and the ignore break at 4,
            // position 5 accepts passes 1 and 2.
            if (repeats == null)
                return repCount == 1;
            int pos = this.timerBreaks.IndexOfKey(cursorRPos);
            int index = FindRepI(pos);
            if (index == -1)
                return repCount == 1;
            return repeats[index].ignoreI != -1 && pos >= repeats[index].ignoreI ?
repCount < repeats[index].count : repCount <= repeats[index].count;
        }
        public int FindRepI(CompositionCursor cursor)
        {
            Rational currentI = cursor.rPos;
            int cInd = timerBreaks.IndexOfKey(currentI);
            return FindRepI(cInd);
        }
        public int FindRepI(int cursorI)
        {
            // First segment with beginI <= cursorI < endI; at a shared boundary the later segment
            // wins, as ends are exclusive. -1 without segments or outside all.
            if (repeats == null)
            {
                return -1;
            }
            for (int i = 0; i < repeats.Count; i++)
            {
                if (repeats[i].beginI <= cursorI && repeats[i].endI > cursorI)
                {
                    return i;
                }
            }
            return -1;
        }
        public void SetCursor(Rational cursorRPos, int repCount = 1, bool controlrepCount = false)
        {
            // Moves the cursor to a break position; anything not a timerBreaks key is ignored. The
            // pass is checked only when controlrepCount is set and the pass isn't 1; a rejected
            // pass shows a message and keeps the old one. Each voice's chord index is then synced
            // from the break.
            if (this.timerBreaks.ContainsKey(cursorRPos))
            {
                cursor.rPos = cursorRPos;
                if (repCount != 1 && controlrepCount != false && !CursorRepCountOK(cursorRPos, repCount))
                {
                    MessageBox.Show("Omistatava korduse väärtus vigane, seda ei muudeta!", "!!!", MessageBoxButtons.OK);
                }
                else
                    cursor.repNr = repCount;
                TimerBreakInfo tBreak = this.timerBreaks[this.cursor.rPos];
                int l = this.cursor.ind.Length;
                for (int i = 0; i < l; i++)
                {
                    if (tBreak.s[i] != EnumVoiceState.Inactive)
                    {
                        this.cursor.ind[i] = tBreak.ind[i];
                    }
                    else
                    {
                        // A silent voice points past its last chord (vTimerBreaks Count - 1 equals
                        // its chord count), or 0 when it is empty.
                        this.cursor.ind[i] = this.vTimerBreaks[i] == null ? 0 : this.vTimerBreaks[i].Count - 1;
                    }
                }
            }
        }
        //When cursor jumps, need to calculate actual rep value
        public void CorrectRepeats(CompositionCursor oldCursor)
        {
            // Keeps the pass only when the cursor stays inside the same repeated segment; moving
            // elsewhere or into a plain segment resets it to 1.
            int prevRepIndex = this.FindRepI(oldCursor);
            int currrepIndex = this.FindRepI(this.cursor);
            if (!(currrepIndex == prevRepIndex && prevRepIndex != -1) || !this.repeats[currrepIndex].isRepeat)
            {
                this.cursor.repNr = 1;
            }
            else
            {
                int repCountCur = this.repeats[currrepIndex].count;
                int repCountOld = oldCursor.repNr;
                // Outside the final pass, or with no ignore break, the old pass stays; on the
                // final pass a position at or after the ignore break can't be reached, so the pass
                // drops by one.
                if (repCountOld != repCountCur || this.repeats[currrepIndex].ignoreI == -1)
                {
                    this.cursor.repNr = repCountOld;
                }
                else
                {
                    Rational rPos = this.cursor.rPos;
                    int pos = this.timerBreaks.IndexOfKey(rPos);
                    if (pos < this.repeats[currrepIndex].ignoreI)
                        this.cursor.repNr = repCountOld;
                    else
                        this.cursor.repNr = repCountOld - 1;
                }
            }
        }
        public void SetCursor(int actI,int index,bool repeatCorrect)
        {
            // Snapshot before moving, so CorrectRepeats can compare old and new segments.
            CompositionCursor oldCursor = this.cursor.DeepClone();
            this.SetCursor(actI, index, 1);
            if (repeatCorrect)
                CorrectRepeats(oldCursor);
        }
        public void SetCursor(int actI, bool repeatCorrect)
        {
            CompositionCursor oldCursor = this.cursor.DeepClone();
            this.SetCursor(actI, (int?)1);
            if (repeatCorrect)
                CorrectRepeats(oldCursor);
        }
        public void SetCursor(int actI, int? repCount = 1)
        {
            // Moves to the start of chord cursor.ind[actI] of voice actI, reading index -1 as 0
            // and an empty voice as position 0; actI becomes active only when that position is a
            // break. The pass is checked through controlrepCount.
            int l = this.cursor.ind.Length;
            if (actI < 0 || actI >= l)
                return;
            int indV = this.cursor.ind[actI];
            indV = indV == -1 ? 0 : indV;
            Rational cursorRPos = this.vTimerBreaks[actI] == null ? new Rational(0, 1) : vTimerBreaks[actI][indV];
            if (!this.timerBreaks.ContainsKey(cursorRPos))
                return;
            this.cursor.actI = actI;
            this.SetCursor(cursorRPos, (int)repCount, true);
        }
        public void SetCursor(int actI, int index, int repCount = 1)
        {
            int l = this.cursor.ind.Length;
            if (actI < 0 || actI >= l || index < 0)
                return;
            // An index past the voice end falls back to 0; the end position itself (index equal to
            // the chord count) is allowed.
            index = vTimerBreaks[actI] == null || index >= vTimerBreaks[actI].Count ? 0 : index;
            this.cursor.ind[actI] = index;
            this.SetCursor(actI, (int?)repCount);
        }

        public void CreateWindowsKeyboard()
        {
            // Creates and shows a keyboard window sized to the notes in use and makes it the
            // keyboard view.
            this._keybW = new KeyboardWindow(this);
            this._keybW.gKeyb = new GraphicKeyboard();
            int firstNote;
            int lastNote;
            this.GetKeyboardInitialLowAndHigh(out firstNote,out lastNote);
            this._keybW.gKeyb.notesFirst = firstNote;
            this._keybW.gKeyb.notesLast = lastNote;
            this._keybW.gKeyb.CreateKeyboardNotes(false);
            this._keybW.Show();
            this.keybW = this._keybW;
        }
        public Boolean CanTranspose(int transposeValue)
        {
            // Checks that the lowest and highest notes stay within 0..127 after shifting: low 40,
            // high 100 and +30 give 130, so false.
            int low = this.LowestNote();
            int high = this.HighestNote();
            low = low + transposeValue;
            high = high + transposeValue;
            if (low < 0 || low > 127 || high < 0 || high > 127)
                return false;
            return true;
        }
        public MusicComposition Transpose(int transposeValue)
        {
            // Transposes a deep copy and leaves this composition unchanged; the copy's timer
            // tables are not built here.
            MusicComposition result = this.DeepClone();
            foreach (List<MusicChord> re in result.voiceRefs)
            {
                for (int i = 0; i < re.Count; i++)
                    re[i] = re[i].Transpose(transposeValue);
            }
            // Adding 240 keeps the sum non-negative before %, which in C# keeps the sign of the
            // left side: key 2 moved down 5 gives 237 % 12 = 9.
            result.compKey = (result.compKey + transposeValue + 240) % 12;
            return result;
        }
        public MusicComposition MultipleDurations(Rational multiplier)
        {
            // Multiplies every chord length and the cursor position of a deep copy by multiplier,
            // reducing each fraction; 3/8 × 2 is stored as 3/4. The copy's timer tables are not
            // rebuilt here.
            MusicComposition result = this.DeepClone();
            result.cursor.rPos = (this.cursor.rPos * multiplier).CanonicalForm;
            Rational tempR;
            foreach (List<MusicChord> vo in result.voiceRefs)
                for (int i = 0; i < vo.Count; i++)
                {
                    tempR = new Rational(vo[i].dNumerator, vo[i].dDenominator);
                    tempR *= multiplier;
                        tempR = tempR.CanonicalForm;
                    vo[i].dNumerator = (int)tempR.Numerator;
                    vo[i].dDenominator = (int)tempR.Denominator;
                }
            return result;
        }
        public void InsertNewChord(int position, MusicChord chord, List<MusicChord> voice, EnumPedalState? pStateNullable = null,int voiceI = 0)
        {// Error check is being done at home method
            // Inserts a chord (appending when position equals the count), gives it a pedal state
            // from Utils.GetPedalStateForInsert unless one is passed, then rebuilds timer tables,
            // display heights and texts, so derived data is current afterwards, unlike
            // InsertChord.
            if (voice == null)
                return;
            int count = voice.Count;
            if (position == count)
                voice.Add(chord);
            else
                voice.Insert(position, chord);
            EnumPedalState pState;
            if (!pStateNullable.HasValue)
                pState = Utils.GetPedalStateForInsert(position,voice,this,voiceI);
            else
                pState = (EnumPedalState)pStateNullable;
            // Pedal state is set after insertion so the lookup sees the chord in place.
            chord.pedalState = pState;
            this.GenerateVoicesTimerBreaks();
            this.GenerateChordsHeights();
            this.CreateTextsOfComposition();
        }
        public void CreateTextsOfComposition()
        {
            // Rebuilds the text list from voice1 only. GetVoiceText sets noText, so the check
            // below reads the result of this walk.
            compTexts = new List<string>();
            string vText = GetVoiceText(voice1,0);
            compTexts.Add(vText);
            if(!noText)
                compTexts.Add(FormatVoiceText(vText));
        }
        public string FormatVoiceText(string voiceText)
        {
            voiceText = voiceText.Replace('\u00A0', ' ');
            voiceText = new Regex(@"(?<=[\u00BF-\u1FFF\u2C00-\uD7FF\w])(\.)(?=[\u00BF-\u1FFF\u2C00-\uD7FF\w])").Replace(voiceText,"\u202F" );
            voiceText = voiceText.Replace('.',' ');
            return voiceText;
        }
        public string GetVoiceText(List<MusicChord> voice,int voiceI)
        {
            // Builds a voice's lyric text along the playing path with repeats unrolled: at each
            // chord start it appends ChDelimiter and that chord's text for the current pass,
            // preceded by RepeatsNrDelimiter on entering a new segment or RepNrDelimiter when a
            // segment begins another pass. Chords lacking a text for the pass get an empty one
            // appended to chordTexts, so this also pads the chords. The walk stops at the path's
            // end or at a break outside every segment.
            noText = true;
            if (voice == null || voice.Count == 0)
                return "";
            string resText = "";
            int ind = 0;
            int repNr = 1;
            int? nextI;
            Rational duration;

            int cInd = -1;
            int cInd2;
            int curRepI = 0;
            int newRepI;
            bool startsRep = false;
            bool goesOver = false;
            ind = 0;
            repNr = 1;
            while (true)
            {
                TimerBreakInfo tBreak = timerBreaks.Values[ind];
                // Only chord starts write text; holds and ornament steps don't.
                if (tBreak.s[voiceI] == EnumVoiceState.Beginning || tBreak.s[voiceI] == EnumVoiceState.Continuing)
                    cInd2 = tBreak.ind[voiceI]; // cInd - chordIndex
                else
                    cInd2 = -1;
                // A chord is written once per arrival, not again at its later breaks.
                if (cInd2 >= 0 && cInd2 != cInd)
                {
                    cInd = cInd2;
                    if (startsRep)
                        resText += Constants.RepeatsNrDelimiter;
                    if (goesOver)
                        resText += Constants.RepNrDelimiter;
                    if (voice[cInd].chordTexts != null && voice[cInd].chordTexts.Count > repNr - 1)
                    {
                        resText += Constants.ChDelimiter + voice[cInd].chordTexts[repNr - 1];
                        if (voice[cInd].chordTexts[repNr-1] != "")
                            noText = false;
                    }
                    else
                    {
                        resText += Constants.ChDelimiter;
                        voice[cInd].chordTexts.Add("");
                    }
                }
                this.Next(ind, repNr, out nextI, out duration, out newRepI, true);
                if (!nextI.HasValue)
                {
                    break;
                }
                ind = (int)nextI;
                int repI = FindRepI(ind);
                if (repI == -1)
                {
                    break;
                }
                // Entering a different segment versus starting another pass of the same one
                // decides which delimiter goes before the next chord.
                startsRep = repI != curRepI;
                curRepI = repI;
                goesOver = !startsRep && repNr != newRepI;
                repNr = newRepI;
            }
            // Carriage returns are removed.
            resText = resText.Replace("\r", "");
            return resText;
        }
        //Support method for OverWriteRepeatUnit
        public void GetVoiceINext(int vI, int repNr, out int? vINext, out int repNrNext)
        {
            int currInd;
            int? nextI;
            Rational duration;
            TimerBreakInfo tBreak;
            // From chord vI of voice1 on pass repNr, steps with Next until voice1 begins,
            // continues or holds a different chord, returning its index and pass. Null with the
            // pass unchanged when the path ends or voice1 has any other state there. Only voice
            // 0's states and indexes are read.
            Rational key = this.vTimerBreaks[0][vI];
            currInd = timerBreaks.IndexOfKey(key);
            while (true)
            {
                this.Next(currInd, repNr, out nextI, out duration, out repNrNext, true);
                if (!nextI.HasValue)
                {
                    vINext = null;
                    repNrNext = repNr;
                    return;
                }
                tBreak = this.timerBreaks.Values[(int)nextI];
                if (tBreak.s[0] == EnumVoiceState.Beginning || tBreak.s[0] == EnumVoiceState.Continuing || tBreak.s[0] == EnumVoiceState.Lasting)
                {
                    vINext = tBreak.ind[0];
                }
                else
                {
                    vINext = null;
                    repNrNext = repNr;
                    return;
                }
                if (vINext == -1)
                {
                    vINext = null;
                    repNrNext = repNr;
                    return;
                }
                // Breaks still on chord vI (holds) are passed over.
                if (vINext != vI)
                    break;
                currInd = (int)nextI;
                repNr = repNrNext;
            }
        }
        public void GetVoiceIPrevious(int vI,int repNr , out int? vIPrevious, out int repNrPrevious)
        {
            int currInd;
            int? previousI;
            Rational duration;
            TimerBreakInfo tBreak;
            // Backward mirror of GetVoiceINext using Previous.
            Rational key = this.vTimerBreaks[0][vI];
            currInd = timerBreaks.IndexOfKey(key);
            while (true)
            {
                this.Previous(currInd, repNr, out previousI, out duration, out repNrPrevious, true);
                if (!previousI.HasValue)
                {
                    vIPrevious = null;
                    repNrPrevious = repNr;
                    return;
                }
                tBreak = this.timerBreaks.Values[(int)previousI];
                if (tBreak.s[0] == EnumVoiceState.Beginning || tBreak.s[0] == EnumVoiceState.Continuing || tBreak.s[0] == EnumVoiceState.Lasting)
                {
                    vIPrevious = tBreak.ind[0];
                }
                else
                {
                    vIPrevious = null;
                    repNrPrevious = repNr;
                    return;
                }
                if (vIPrevious == -1)
                {
                    vIPrevious = null;
                    repNrPrevious = repNr;
                    return;
                }
                if (vIPrevious != vI)
                    break;
                currInd = (int)previousI;
                repNr = repNrPrevious;
            }
        }
        // words.Count sissetulle tohib olla nullist suurem ja jagamise jaak ka 0.
        public void OverWriteRepeatUnit(int vI, int repNr, List<string> words, bool writeToPauses = false)
        {
            int? nextI;
            int nextRepNr;
            // Writes words into voice1's texts for pass repNr from chord vI onward, one per chord,
            // skipping rests (first note -1) unless writeToPauses. It stops when words run out,
            // the path ends, or the next chord lies on another pass. Each chord's chordTexts needs
            // an entry for repNr.
            bool writeNew = false;
            for (int i = vI, j = 0; j < words.Count; i = (int)nextI)
            {
                writeNew = writeToPauses || this.voice1[i].notes[0] != -1;
                if (writeNew)
                    this.voice1[i].chordTexts[repNr - 1] = words[j];
                this.GetVoiceINext(i, repNr, out nextI, out nextRepNr);
                if (!nextI.HasValue || nextRepNr != repNr)
                    return;
                // The word index advances only when a word was placed.
                j = writeNew? j+1:j;
            }
        }
        /// <summary>
        /// The texts from chord vI to the end of its pass; rests are left out unless
        /// writeToPauses, as OverWriteRepeatUnit skips them.
        /// </summary>
        public List<string> GetRepeatUnitFromPosition(int vI, int repNr, bool writeToPauses = false)
        {
            List<string> result = new List<string>();
            int? nextI;
            int nextRepNr;

            int i = vI;
            while (true)
            {
                // Same rest rule as OverWriteRepeatUnit, so the two stay aligned word for word.
                if (writeToPauses || this.voice1[i].notes[0] != -1)
                    result.Add(this.voice1[i].chordTexts[repNr - 1]);
                this.GetVoiceINext(i, repNr, out nextI, out nextRepNr);
                // Stops at a pass change so one pass's texts aren't merged with the next.
                if (!nextI.HasValue || nextRepNr != repNr)
                {
                    return result;
                }
                i = (int)nextI;
            }
        }
        public string GetRepeatUnitTextFromPosition(int vI, int repNr)
        {
            string result;
            int? nextI;
            int nextRepNr;
            // Joins chord texts from vI to the end of the pass with '.', rests included; vI equal
            // to the chord count (the end position) gives an empty string. Texts "a", "", "b" give
            // "a..b".
            if (vI == this.voice1.Count)
            {
                result = "";
            }
            else
            {
                result = "";
                int i = vI;
                while (true)
                {
                    result = result + "." + this.voice1[i].chordTexts[repNr - 1];
                    this.GetVoiceINext(i, repNr, out nextI, out nextRepNr);
                    if (!nextI.HasValue || nextRepNr != repNr)
                    {
                        // Drops the leading dot added before the first text.
                        result = result.Substring(1);
                        break;
                    }
                    i = (int)nextI;
                }
            }
            return result;
        }
        public void SetVoiceText(string voiceText, List<MusicChord> voice)
        {
            if (voice == null || voice.Count == 0)
                return;
            // Text is split on '.'; the piece before the first dot and the one after the last are
            // not used. ".la.li." gives "la" and "li" to the first two chords and empty text to
            // the rest. Only pass 1 texts are written.
            List<String> textList = voiceText.Split('.').ToList();
            int jump = 1;
            for (int i = 0; i < voice.Count; i++)
            {
                if (jump < textList.Count - 1)
                {
                    voice[i].chordTexts[0] = textList[jump];
                    jump++;
                }
                else
                    voice[i].chordTexts[0] = "";
            }
        }
        public bool ChordIsAtRepEnd(List<MusicChord> voice, int voiceI, int vI)
        {
            // True when a chord's start and end fall in different segments, i.e. the chord closes
            // its segment. Its end position must be a break.
            int kInd = this.timerBreaks.IndexOfKey(vTimerBreaks[voiceI][vI]);
            Rational nextChordBreak = new Rational(voice[vI].dNumerator, voice[vI].dDenominator);
            int kNextInd = this.timerBreaks.IndexOfKey(vTimerBreaks[voiceI][vI] + nextChordBreak);
            int repIndBeg = this.FindRepI(kInd);
            int repIndEnd = this.FindRepI(kNextInd);
            return repIndBeg != repIndEnd;
        }
        public bool ChordIsAtRepBegin(List<MusicChord> voice, int voiceI, int vI)
        {
            // An empty voice counts as at a begin. Otherwise true when the chord starts at break 0
            // or where a repeat ends (End or BeginEnd), which is where a segment starts.
            if (vTimerBreaks[voiceI] == null)
                return true;
            int kInd = this.timerBreaks.IndexOfKey(this.vTimerBreaks[voiceI][vI]);
            return kInd == 0 || this.timerBreaks.Values[kInd].repeat.state == EnumRepeat.End || this.timerBreaks.Values[kInd].repeat.state == EnumRepeat.BeginEnd;
        }
        public int GetRepLast(int voiceI, int index)
        {
            // Returns the last chord of voiceI inside the segment holding the chord at index; with
            // no segment, or in the last segment, the voice's last chord (0 for an empty voice).
            int kInd = this.timerBreaks.IndexOfKey(vTimerBreaks[voiceI][index]);
            int repI = FindRepI(kInd);
            // Either no reps or last is chosen
            if (repI == -1 || repI == this.repeats.Count - 1)
                return voiceRefs[voiceI].Count == 0? 0:voiceRefs[voiceI].Count - 1;
            // repI on yhegi suurem kui 0 ja yhegi vaiksem kui repeats.Count()
            Rational breakI = timerBreaks.Keys[repeats[repI].endI]; 
            // The last chord starting before the segment's end break; -1 falls back to the voice's
            // last chord.
            int endI = FindLastChordIndex(breakI,vTimerBreaks[voiceI]);
            return endI == -1? (voiceRefs[voiceI].Count == 0 ? 0 : voiceRefs[voiceI].Count - 1) : endI;
        }
        public int FindBeginPositionOfText(string compText)
        {
            // Maps the cursor to a character offset in composition text. It locates segment repI
            // through the repI-th "-\n", then pass beginI through the (pass - 1)-th "*\n" after
            // it, then counts rInd - repBeg + 1 dot-separated elements from the segment's first
            // voice1 chord. Any lookup that fails returns 0; the last break returns the last
            // character.
            int beginI;
            int ind = this.timerBreaks.IndexOfKey(this.cursor.rPos);
            // beginI holds the cursor's pass number here.
            beginI = this.cursor.repNr;
            if (compText.Length == 0)
                return 0;
            if (ind == this.timerBreaks.Count - 1) // Last
            {
                return compText.Length - 1;
            }
            // Now find the first repeat  with previous chords

            int repI = FindRepI(ind);
            if (repI == -1)
                return 0;
            int repBegI = this.repeats[repI].beginI;
            int repBeg;
            int rInd;
            TimerBreakInfo tBreakI = this.timerBreaks.Values[repBegI];
            if (tBreakI.s[0] != EnumVoiceState.Beginning && tBreakI.s[0] != EnumVoiceState.Continuing)
                return 0;
            repBeg = tBreakI.ind[0];
            if (repBeg == -1)
                return 0;
            TimerBreakInfo tBreakI2 = this.timerBreaks.Values[ind];
            // Walks back to the break where voice1 last started a chord, returning 0 if that
            // leaves the segment.
            while (tBreakI2.s[0] != EnumVoiceState.Beginning && tBreakI2.s[0] != EnumVoiceState.Continuing)
            {
                ind--;
                if (ind < repBegI)
                    return 0;
                tBreakI2 = this.timerBreaks.Values[ind];
            }
            rInd = tBreakI2.ind[0];
            int repsNrPos = FindRepeatsNrPosInText(compText, repI);
            if (repsNrPos == -1)
                return 0;
            int repNrPos = FindRepNrPosInText(compText, beginI, repsNrPos);
            if (repNrPos == -1)
                return 0;
            int pos;
            Utils.FindNsElementStringListBegin(compText.Substring(repsNrPos + repNrPos), "\\.", rInd - repBeg + 1, out pos);
            return repsNrPos + repNrPos + pos - 1;
        }
        public int FindRepeatsNrPosInText(string compText, int repeatsNr)
        {
            // Offset of segment repeatsNr: 0 for the first, otherwise one past the position
            // Utils.FindNsElementStringListBegin reports for the repeatsNr-th "-\n", or -1 if
            // none.
            if (repeatsNr == 0)
                return 0;
            int resI;
            Utils.FindNsElementStringListBegin(compText, "-\n", repeatsNr, out resI);
            if (resI == -1)
                return -1;
            return resI + 1;
        }
        public int FindRepNrPosInText(string compText, int repNr, int repeatsNrPos)
        {
            // Offset of pass repNr inside a segment: 0 for pass 1, otherwise one past the reported
            // position of the (repNr - 1)-th "*\n", or -1 if none.
            if (repNr == 1)
                return 0;
            int pos;
            Utils.FindNsElementStringListBegin(compText.Substring(repeatsNrPos), "\\*\\n", repNr - 1, out pos);
            if (pos == -1)
                return -1;
            return pos + 1;
        }
        public int FindEndPositionOfText(string compText,int begPos,bool removeTrailingLineFeeds = false)
        {
            // Returns the index of the last character before the first '.', "\n*" or "\n-" after
            // begPos: match index k in the substring is text index begPos + 1 + k, so k + begPos
            // is one before it. "ab.cd" with begPos 0 gives 1. No match, or begPos outside the
            // text, gives the last index. removeTrailingLineFeeds moves left over preceding
            // newlines, not past begPos.
            if (begPos >= compText.Length - 1 || begPos < 0)
                return compText.Length - 1;
            MatchCollection matches = Regex.Matches(compText.Substring(begPos + 1),@"(\.)|(\n\*)|(\n\-)");
            int pos = matches.Count == 0 ? compText.Length -1 : matches[0].Index + begPos;
            if(removeTrailingLineFeeds)
            {
                while(pos> begPos && compText[pos-1] == '\n')
                pos--;
            }
            return pos;
        }
        // This method checks, if timeline is equal or begin2End2 is lies somewhere in beg1End1 repeats
        public bool IsEqual(int beg1I, int beg1Rep, int end1I, int end1Rep, int beg2I, int beg2Rep, int end2I, int end2Rep)
        {
            // Walks both ranges in step with Next, ornament breaks included, requiring equal break
            // contents at every step. An end index of -1 means the composition end; running out of
            // breaks with an end index set, or one range ending before the other, gives false.
            int pos1 = beg1I;
            int currRep1 = beg1Rep;
            int newRepNr1;

            int pos2 = beg2I;
            int currRep2 = beg2Rep;
            int newRepNr2;

            int? nPos1 = beg1I;
            int? nPos2 = beg2I;
            TimerBreakInfo tBreak1, tBreak2;
            bool isEnd1 = false;
            bool isEnd2 = false;
            while (true)
            {
                tBreak1 = timerBreaks.Values[pos1];
                tBreak2 = timerBreaks.Values[pos2];
                if (!TimerBreakInfoEquals(tBreak1, tBreak2))
                {
                    return false;
                }
                // Go to next TimerBreak
                Rational duration;
                this.Next(pos1, currRep1, out nPos1, out duration, out newRepNr1, false);
                // if no next found
                if (nPos1 == null)
                {
                    if(end1I >= 0)
                    {
                        return false; // If this segment end does not match 2 segment end
                    }
                    isEnd1 = true; // Without break or return Ends the cycle
                }
                else
                {
                    pos1 = (int)nPos1;
                    currRep1 = newRepNr1;
                    isEnd1 = pos1 == end1I && currRep1 == end1Rep;
                }
                Rational duration2;
                this.Next(pos2, currRep2, out nPos2, out duration2, out newRepNr2, false);
                if (nPos2 == null)
                {
                    if (end2I >= 0)
                    {
                        return false; // If this segment end does not match 2 segment end
                    }
                    isEnd2 = true; // Without break or return Ends the cycle
                }
                else
                {
                    pos2 = (int)nPos2;
                    currRep2 = newRepNr2;
                    isEnd2 = pos2 == end2I && currRep2 == end2Rep;
                }
                if (isEnd1 != isEnd2) return false;
                if (isEnd1)
                    return true;
            }
        }
        private bool TimerBreakInfoEquals(TimerBreakInfo vState1, TimerBreakInfo vState2)
        {
            // Compares two breaks voice by voice: Beginning counts as Continuing, Ending and
            // Inactive pairs match without indexes, two -1 indexes match, and otherwise the chords
            // at the stored indexes must be Equal.
            for (int i = 0; i < 4; i++)
            {
                EnumVoiceState s1 = vState1.s[i];
                EnumVoiceState s2 = vState2.s[i];
                s1 = s1 == EnumVoiceState.Beginning? EnumVoiceState.Continuing:s1;
                s2 = s2 == EnumVoiceState.Beginning? EnumVoiceState.Continuing:s2;
                if(!(s1==s2))
                {
                    return false;
                }
                // s1 == s2
                if (vState1.s[i] == EnumVoiceState.Ending && vState2.s[i] == EnumVoiceState.Ending || vState1.s[i] == EnumVoiceState.Inactive && vState2.s[i] == EnumVoiceState.Inactive)
                    continue;
                // ind1 == ind2
                if(vState1.ind[i] == -1 && vState2.ind[i] == -1) continue;
                if(!voiceRefs[i][vState1.ind[i]].Equals(voiceRefs[i][vState2.ind[i]])) return false;
               
            }
            return true;
        }
        public void GetKeyboardInitialLowAndHigh(out int firstNote, out int lastNote)
        {
            if (Empty())
            {
                // Empty compositions get 48..83 (48 % 12 = 0 and 83 % 12 = 11, fitting the rule
                // below).
                firstNote = 48;
                lastNote = 83;
            }
            else
            {
                firstNote = LowestNote();
                lastNote = HighestNote();
                // Widens the range to start on pitch class 0 or 5 and end on 11 or 4, and while it
                // spans fewer than 24 steps, widens by one on each side and snaps again, stopping
                // at 0 or 127. Notes 60..64 become 53..71 and then 48..76.
                while (true)
                {
                    // fNote has to be changed, that first could be C or F
                    while (firstNote > 0 && firstNote % 12 != 0 && firstNote % 12 != 5)
                        firstNote--;
                    // lNote has to be changed, that last could be B or E
                    while (lastNote < 127 && lastNote % 12 != 11 && lastNote % 12 != 4)
                        lastNote++;
                    if (lastNote - firstNote < 24 && firstNote > 0 && lastNote < 127)
                    {
                        firstNote--;
                        lastNote++;
                    }
                    else
                        break;
                }
            }
        }
        public void SetEndMinusOnePosition()
        {
            // Moves the cursor off the final break to the previous non-ornament break and its
            // pass; it does nothing elsewhere or when the cursor isn't on a break.
            int cInd = this.timerBreaks.IndexOfKey(this.cursor.rPos);
            if (cInd == -1)
                return;
            if (cInd < this.timerBreaks.Count - 1)
                return;
            int r = this.cursor.repNr;
            int? pInd;
            Rational dur;
            int prevR;
            this.Previous(cInd, r, out pInd, out dur, out prevR, true);
            if (pInd == null)
                return;
            Rational nRPos = this.timerBreaks.Keys[(int)pInd];
            this.SetCursor(nRPos, prevR);
        }
        public int FindTimePos()
        {
            // Time position of the cursor: its (position, pass) key gives the absolute position,
            // which gives the time; -1 when that pair isn't on the playing path.
            CursorKey ck = new CursorKey(cursor.rPos, cursor.repNr);
            Rational absRPos;
            if (cursorKeyAbsKey.TryGetValue(ck.ToString(), out absRPos))
                return FindTimePos(absRPos);
            else
                return -1;
        }
        public int FindTimePos(Rational absrPos)
        {

            CursorKey ck = new CursorKey();
            ck.absrPos = absrPos;
            // Exact matches only, unlike FindAbsPos.
            int index = this.timePosCursorKey.BinarySearch(ck, new CursorKeyabsrPosComparer());
            if (index < 0) // Le leitud
                return -1;
            return this.timePosCursorKey[index].timePos;
        }
        public int FindCompLengthMillisecs()
        {
            // Time at the last absolute position, i.e. the whole unrolled length; needs a built,
            // non-empty index.
            Rational absrPos = absKeyCursorKey.Keys[absKeyCursorKey.Keys.Count - 1];
            return FindTimePos(absrPos);
        }
        public static MusicComposition LoadAndUpdate(String fileName = "Muusikamalu.json")
        {
            if (!System.IO.File.Exists(fileName))
                return null;
            MusicComposition comp = MusicComposition.Load(fileName);
            if (comp.Empty())
                return null;
            string cVersion = comp.applicationVersion;
            cVersion = cVersion == "" ? "1.0.0.0" : cVersion;
            Version compVersion = new Version(cVersion);
            Version programVersion = new Version(Utils.ProgramVersion());
            if (compVersion < programVersion)
                return MusicComposition.UpdateVersion(comp, compVersion);
            return comp;
        }
        public static MusicComposition UpdateVersion(MusicComposition tC, Version compVersion)
        {
            // Steps are cumulative, each applied to files older than its threshold, and the file
            // is stamped with the program version at the end.
            if (compVersion < new Version("1.2.2.1"))
            {
                // Old instrument numbers are remapped through Globals.OldInstruments.
                tC.voice1Instrument = Globals.OldInstruments[tC.voice1Instrument].Item1;
                tC.voice2Instrument = Globals.OldInstruments[tC.voice2Instrument].Item1;
                tC.voice3Instrument = Globals.OldInstruments[tC.voice3Instrument].Item1;
                tC.voice4Instrument = Globals.OldInstruments[tC.voice4Instrument].Item1;
                tC.applicationVersion = "1.2.2.1";
            }
            if (compVersion < new Version("1.2.2.9"))
            {
                Utils.UpdateArpeggioAndTrillerSequenceIStr(tC);
            }
            tC.applicationVersion = Utils.ProgramVersion();
            return tC;
        }
        public void CreateInstrumentList()
        {
            // Instruments of the four voices plus the user's list, without duplicates and sorted
            // ascending.
            List<int> instrs = new List<int>();
            instrs.Add(this.voice1Instrument);
            instrs.Add(this.voice2Instrument);
            instrs.Add(this.voice3Instrument);
            instrs.Add(this.voice4Instrument);
            instrs.AddRange(Globals.memorySettings.userInstrumentList);
            this.compInstrumentList = instrs.Distinct().ToList();
            this.compInstrumentList.Sort();
        }

}
}
