/*
 * Represents one timed chord event. It holds a list of note numbers, a fractional duration stored
 * as a numerator and a denominator, and per-event settings for tempo, volume, pedal, repeat,
 * staccato, arpeggio and trill. The constructors build the note list from a root and a tone mode.
 * Show and its Get*String helpers render the chord and its settings as compact text, and
 * ShowChordName tries lookup tables, then inversions, then a slash-bass table to name the chord.
 * For playback, AddTrillSequenceOrnament builds on whatever GenerateArpSequence left in
 * ornSequenceList: it replaces the last step with the first trill step and appends the rest, so
 * the arpeggio must be generated first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Rationals;

namespace Muusikamalu
{
    [Serializable]
    public class MusicChord
    {
        /// <summary>
        /// Note numbers, kept ascending by InsertNote. A single -1 marks a rest. Values below -1
        /// form a separate kind that InsertNote never mixes with non-negative notes, and Transpose
        /// leaves every negative value unshifted.
        /// </summary>
        public List<int> notes;
        /// <summary>
        /// The duration is the fraction dNumerator/dDenominator; CorrectChordDuration rewrites both
        /// fields in lowest terms.
        /// </summary>
        public int dNumerator;
        public int dDenominator;

        public int itemHeight;
        public int itemFontSize;

        /// <summary>
        /// For both volume fields, GetVolumeString treats 0 and 128 as unset and shows -1 as an
        /// asterisk.
        /// </summary>
        public int volumeSet = 0;
        public int generalVolumeSet = 0;
        public int tempoSet = 0;
        public EnumPedalState pedalState = EnumPedalState.NoPedal;
        /// <summary>
        /// 0 means no repeat, 1 a plain repeat, 2 or more a repeat count and -1 a separate marker;
        /// see GetRepeatString.
        /// </summary>
        public int repeat = 0;
        public List<string> chordTexts = null;

        public Arpeggio arp = null;
        /// <summary>
        /// Playback steps of the ornament. Each inner list holds the notes sounded together at one
        /// step, with -1 where a step has no playable note. GenerateArpSequence rebuilds it and
        /// AddTrillSequenceOrnament extends it.
        /// </summary>
        public List<List<int>> ornSequenceList = new List<List<int>>();

        public Trill trill = null;

        public int staccato = 0;

        /// <summary>
        /// Every other constructor chains here, so chordTexts is non-null after construction; notes
        /// stays null only when this constructor is used on its own.
        /// </summary>
        public MusicChord() { chordTexts = new List<string>(); }

        public MusicChord(int note)
            : this()
        {
            this.notes = new List<int>();
            this.notes.Add(note);
        }

        public MusicChord(List<int> noteList)
            : this()
        {
            // Copies the list, so later edits to this chord do not change the caller's list.
            this.notes = new List<int>(noteList);
        }
        /// <summary>
        /// Defaults the duration to 1/1.
        /// </summary>
        public MusicChord(int beginNote, EnumMode mode, EnumToneMode toneMode)
    : this(beginNote, mode, toneMode, 1, 1) { }

        public MusicChord(int beginNote, EnumMode mode, EnumToneMode toneMode, int dNumerator, int dDenominator)
            : this()
        {
            this.dNumerator = dNumerator;
            this.dDenominator = dDenominator;

            notes = new List<int>();

            // Octaves mode discards the octave of the root and adds its pitch class in every
            // octave below Constants.MidinotesCount, e.g. root 62 becomes 2, 14, 26 and so on.
            if (toneMode == EnumToneMode.Octaves)
            {
                beginNote = beginNote % 12;
                for (; beginNote < Constants.MidinotesCount; beginNote += 12)
                {
                    notes.Add(beginNote);
                }
                return;
            }

            notes.Add(beginNote);
            if (toneMode == EnumToneMode.Single)
            {
                return;
            }

            // Default intervals are a major or minor third (4 or 3 semitones) and a fifth (7)
            // above the root. The augmented, diminished and maj7 branches below replace them and
            // ignore the mode.
            int second = beginNote + (mode == EnumMode.Major ? 4 : 3);
            int third = beginNote + 7;


            if (toneMode == EnumToneMode.Triad)
            {
                notes.Add(second);
                notes.Add(third);
                return;
            }

            if (toneMode == EnumToneMode.Xaug)
            {
                second = beginNote + 4;
                third = beginNote + 8;

                notes.Add(second);
                notes.Add(third);
                return;
            }
            if (toneMode == EnumToneMode.Xdim)
            {
                second = beginNote + 3;
                third = beginNote + 6;
                notes.Add(second);
                notes.Add(third);
                return;
            }
            if (toneMode == EnumToneMode.Xmaj7)
            {
                second = beginNote + 4;
                third = beginNote + 7;
                var fourth = beginNote + 11;
                notes.Add(second);
                notes.Add(third);
                notes.Add(fourth);
                return;
            }
            // The remaining modes add a fourth tone to the default triad: +9 for X6, +10 for X7,
            // the third raised an octave for X10 (major root 60 gives 60, 64, 67, 76), and
            // otherwise the octave +12.
            notes.Add(second);
            notes.Add(third);

            int fourthTone;
            if (toneMode == EnumToneMode.X6) fourthTone = beginNote + 9;
            else if (toneMode == EnumToneMode.X7) fourthTone = beginNote + 10;
            else if (toneMode == EnumToneMode.X10) fourthTone = beginNote + 12 + (mode == EnumMode.Major ? 4 : 3);
            else fourthTone = beginNote + 12;

            notes.Add(fourthTone);
        }




        /// <summary>
        /// Builds the display text: the chord name when requested and found, otherwise the note
        /// names joined by commas inside braces. It then optionally appends the duration and each
        /// non-empty setting string in a fixed order: tempo, volume, staccato, trill, arpeggio,
        /// pedal, repeat.
        /// </summary>
        public string Show(MusicComposition comp, bool showDuration = false, bool showSetters = false, bool showChordNames = false)
        {
            // This guard keeps the Substring below from running on an empty string, which would
            // throw.
            if (notes == null || notes.Count == 0) return "";
            string show = "";

            if (showChordNames) show = ShowChordName(comp);
            // ShowChordName returns an empty string when it finds no name, so the code falls back
            // to listing the notes.
            if (show == "")
            {
                for (int i = 0; i < notes.Count; i++)
                {
                    show = show + Utils.GetNoteName(notes[i], comp.compKey) + ",";
                }
                // Drops the trailing comma left by the loop.
                show = show.Substring(0, show.Length - 1);
                show = "{" + show + "}";
            }

            if (showDuration) show = show + " " + GetDurationString();

            if (showSetters)
            {
                string tempoString = GetTempoString();

                string volString = GetVolumeString();


                string arpString = GetArpString();

                
                string pedalStateStr, repeatStr;
                string trillStr = GetTrillString();

                string staccatoStr = GetStaccatoString();

                pedalStateStr = GetPedalString();

                repeatStr = GetRepeatString();

                if (tempoString != "") show = show + " " + tempoString;
                if (volString != "") show = show + " " + volString;

                if (staccatoStr != "") show = show + " " + staccatoStr;
                if (trillStr != "") show = show + " " + trillStr;

                if (arpString != "") show = show + " " + arpString;

                if (pedalStateStr != "") show = show + " " + pedalStateStr;
                if (repeatStr != "") show = show + " " + repeatStr;

            }
            return show;
        }

        string GetTempoString()
        {
            string tempoString = "";
            if (tempoSet > 0) tempoString = "T" + tempoSet.ToString();
            return tempoString;
        }
        string GetVolumeString()
        {
            string tempStr = "";
            // Example: generalVolumeSet 90 and volumeSet -1 give "GV90 V*".
            if (generalVolumeSet != 128 && generalVolumeSet != 0) tempStr = tempStr + "GV" + (generalVolumeSet == -1 ? "*" : generalVolumeSet.ToString());
            if (volumeSet != 128 && volumeSet != 0) tempStr = tempStr + (tempStr != "" ? " " : "") + "V" + (volumeSet == -1 ? "*" : volumeSet.ToString());
            return tempStr;
        }
        /// <summary>
        /// The text is "Ar", then "P" or "p" for arp.ped, then the time or "*" when it is 100, then
        /// an up or down arrow or "|" plus the custom sequence. A custom text longer than 12
        /// characters becomes "Cust", so a pedalled upward arpeggio with time 50 shows "ArP50↑".
        /// </summary>
        string GetArpString()
        {
            if (arp == null) return "";
            string timeStr = arp.time == 100 ? "*" : arp.time.ToString();

            string customSet = arp.direction == EnumArpeggioDirection.Custom ? Utils.Concat(arp.sequenceIStr, ";") : "";
            if (customSet.Length > 12) customSet = "Cust";
            string dirStr = arp.direction == EnumArpeggioDirection.Up ? "↑"
                : arp.direction == EnumArpeggioDirection.Down ? "↓"
                : "|" + customSet;
            string pedStr = arp.ped ? "P" : "p";

            return "Ar" + pedStr + timeStr + dirStr;
        }
        
        /// <summary>
        /// The text is "Tr", then "P" when pedalled, "#" when not diatonic, "x" when not beginning
        /// at the principal, the time fraction ("*" when it equals 1), and then the length or the
        /// custom sequence in parentheses.
        /// </summary>
        string GetTrillString()
        {
            if (trill == null) return "";
            string h = !trill.diatonic ? "#" : "";
            string pd = trill.ped ? "P" : "";
            string x1 = !trill.beginAtPrincipal ? "x" : "";

            Rational trTime = new Rational(trill.timeNum, trill.timeDenom);
            string ttStr = (trTime == 1) ? "*" : trTime.ToString();

            // The length appears only when there is no custom sequence and trillLen differs from
            // timeNum. For example, timeNum 1 with trillLen 8 adds "(8)", while timeNum 8 with
            // trillLen 8 adds nothing.
            bool trillLen = trill.timeNum != trill.trillLen && trill.sequenceIStr.Count == 0;
            string len = "";
            if (trillLen)
                len = "(" + trill.trillLen.ToString() + ")";
            else
                if (trill.sequenceIStr.Count != 0)
            {
                string customSet = Utils.Concat(trill.sequenceIStr, ";");
                customSet = customSet.Length > 12 ? "Cust" : customSet;
                len = "(" + customSet + ")";
            }

            return "Tr" + pd + h + x1 + ttStr + len;
        }

        string GetStaccatoString()
        {
            if (staccato == 0) return "";
            string durationStr = staccato.ToString();

            return "St" + durationStr;
        }

        string GetPedalString()
        {
            // NoPedal and Pedal produce no text, PedalOn gives "Ped", and any other state gives
            // "Ped*".
            if (pedalState == EnumPedalState.NoPedal || pedalState == EnumPedalState.Pedal) return "";
            if (pedalState == EnumPedalState.PedalOn) return "Ped";
            return "Ped*";
        }
        /// <summary>
        /// Negative values other than -1 reach the final "RepERROR" text.
        /// </summary>
        string GetRepeatString()
        {
            if (repeat == 0) return "";
            if (repeat == 1) return "Rep";
            if (repeat >= 2) return "Rep*" + repeat.ToString();
            if (repeat == -1) return "Rep1.";
            return "RepERROR";
        }
        /// <summary>
        /// The denominator is omitted when it is 1 or less, so 3/1 shows as "3" and 3/8 as "3/8".
        /// </summary>
        public string GetDurationString()
        {
            return dNumerator + (dDenominator > 1 ? "/" + dDenominator : "");
        }
        /// <summary>
        /// Counts one step per custom entry, or one per chord note otherwise. Unlike
        /// GetEffectiveArpLen, it ignores "|x" multipliers.
        /// </summary>
        public int GetArpLen()
        {
            if (arp == null) return 0;
            if (arp.direction == EnumArpeggioDirection.Custom) return arp.sequenceIStr.Count;
            return notes.Count;
        }

        /// <summary>
        /// Sums each custom entry's multiplier through GetXLenFromString, so entries "1" and "2|x3"
        /// give 1 + 3 = 4.
        /// </summary>
        public int GetEffectiveArpLen()
        {
            if (arp == null) return 0;
            if (arp.direction != EnumArpeggioDirection.Custom) return notes.Count;

            int count = 0;
            foreach (string s in arp.sequenceIStr)
            {
                count = count + GetXLenFromString(s);
            }
            return count;
        }
        /// <summary>
        /// A generated trill uses trillLen. A custom one sums its "|x" multipliers, as
        /// GetEffectiveArpLen does.
        /// </summary>
        public int GetEffectiveTrillLen()
        {
            if (trill == null) return 0;

            if (trill.sequenceIStr.Count == 0)
                return trill.trillLen;

            int count = 0;
            foreach (string s in trill.sequenceIStr)
            {
                count = count + GetXLenFromString(s);
            }
            return count;
        }

        /// <summary>
        /// Reads the integer after the first "|x". A missing marker or an unparsable tail counts as
        /// 1, e.g. "1:3|x4" gives 4 and "2" gives 1.
        /// </summary>
        public int GetXLenFromString(string str)
        {
            int firstIndex = str.IndexOf("|x");
            int plength;
            if (firstIndex == -1 || !Int32.TryParse(str.Substring(firstIndex + 2), out plength)) plength = 1;
            return plength;
        }


        /// <summary>
        /// Names the chord by its root and the tone mode that built it, not by analysing its notes,
        /// so it relies on notes[0] being the root. Octaves drops the last character of the root's
        /// name before " Oct". Xmaj7 and any unlisted mode show only the root name.
        /// </summary>
        public string ShowStandard(EnumMode mode, EnumToneMode toneMode, MusicComposition comp)
        {
            string showOld = Utils.GetNoteName(notes[0], comp.compKey);
            if (toneMode == EnumToneMode.Single) return showOld;
            if (toneMode == EnumToneMode.Octaves) return showOld.Substring(0, showOld.Length - 1) + " Oct";
            if (toneMode == EnumToneMode.Triad) return showOld + (mode == EnumMode.Major ? " X3" : " Xm3");
            if (toneMode == EnumToneMode.X6) return showOld + (mode == EnumMode.Major ? " X6" : " Xm6");
            if (toneMode == EnumToneMode.X7) return showOld + (mode == EnumMode.Major ? " X7" : " Xm7");
            if (toneMode == EnumToneMode.X10) return showOld + (mode == EnumMode.Major ? " X10" : " Xm10");
            if (toneMode == EnumToneMode.Xaug) return showOld + " Xaug";
            if (toneMode == EnumToneMode.Xdim) return showOld + " Xdim";
            return showOld;
        }

        /// <summary>
        /// Tries three lookups in order. First come the intervals above the lowest note as they
        /// stand. Then, if the chord spans less than an octave, successive reduced inversions,
        /// named as a slash chord over notes[0]. Last is a slash-bass table that supplies the
        /// root's index. Single notes and unknown shapes give an empty string, and each name found
        /// drops its first character and gets " O" plus the octave.
        /// </summary>
        public string ShowChordName(MusicComposition comp)
        {
            if (notes.Count <= 1) return "";

            int beginNote = notes[0];
            // Octave from the note number, e.g. note 60 gives 60/12 - 1 = 4.
            int beginOctave = beginNote / 12 - 1;
            string noteName = Utils.GetNoteName(beginNote, comp.compKey, true);
            string noteName1;

            // Intervals relative to the lowest note form the lookup key, e.g. 60, 64, 67 become 0,
            // 4, 7.
            List<int> normalized = new List<int>();
            for (int i = 0; i < notes.Count; i++)
            {
                normalized.Add(notes[i] - beginNote);
            }
            string key = Utils.MakeKey(normalized);

            bool more_than_an_octave = notes[notes.Count - 1] - notes[0] >= 12;

            string chordName = null;
            Constants.ChordNames.N.TryGetValue(key, out chordName);
            if (chordName != null) return noteName + chordName.Substring(1) + " O" + beginOctave;

            bool chordFound = false;
            int revolveCounter = 0;
            // revolveCounter records how many MakeReducedInversion rotations were applied when a
            // match is found.
            if (!more_than_an_octave)
            {
                revolveCounter = 1;
                List<int> rotatedNotes = new List<int>(normalized);
                for (; revolveCounter <= notes.Count - 1; revolveCounter++)
                {
                    Utils.MakeReducedInversion(rotatedNotes);
                    string tempKey = Utils.MakeKey(rotatedNotes);

                    Constants.ChordNames.N.TryGetValue(tempKey, out chordName);
                    if (chordName != null)
                    {
                        chordFound = true;
                        break;
                    }
                }
            }
            if (chordFound)
            {
                // Turns the rotation count into an index of the root used for the name. For notes
                // 64, 67, 72 matched after 2 rotations, revolveCounter becomes 1 and the root is
                // notes[2] - 12 = 60.
                revolveCounter = notes.Count - revolveCounter;
                beginNote = notes[notes.Count - revolveCounter] - 12;
                noteName = Utils.GetNoteName(beginNote, comp.compKey, true);
                noteName1 = Utils.GetNoteName(notes[0], comp.compKey, true);
                beginOctave = beginNote / 12 - 1;

                return noteName + chordName.Substring(1) + "/" + noteName1 + " O" + beginOctave;
            }

            (string, int) chordName_Bass = (null, 0);

            // Item2 indexes into notes to pick the root, while the bass name still comes from
            // notes[0].
            Constants.ChordNamesSlashBass.N.TryGetValue(key, out chordName_Bass);
            if (chordName_Bass.Item1 == null) return "";

            chordName = chordName_Bass.Item1;

            beginNote = notes[chordName_Bass.Item2];
            noteName = Utils.GetNoteName(beginNote, comp.compKey, true);
            noteName1 = Utils.GetNoteName(notes[0], comp.compKey, true);
            beginOctave = beginNote / 12 - 1;

            return noteName + chordName.Substring(1) + noteName1 + " O" + beginOctave;
        }

        /// <summary>
        /// Compares only the duration and the notes in order, ignoring volume, tempo, pedal,
        /// ornaments and texts. It is an overload rather than an override, so object.Equals and ==
        /// do not call it.
        /// </summary>
        public bool Equals(MusicChord chord2)
        {
            if (chord2 == null) return false;
            if (dNumerator != chord2.dNumerator || dDenominator != chord2.dDenominator) return false;
            if (notes.Count != chord2.notes.Count) return false;
            for (int i = 0; i < notes.Count; i++)
            {
                if (notes[i] != chord2.notes[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parameter shadows the field. When several notes arrive together, existing ones are
        /// kept rather than toggled off; a single note toggles. The method stops at the first note
        /// InsertNote rejects, and notes inserted before it stay.
        /// </summary>
        public bool InsertNotes(List<int> notes)
        {
            bool doNotRemove = notes.Count > 1;
            foreach (int n in notes)
                if (!InsertNote(n, doNotRemove)) return false;
            return true;
        }
        /// <summary>
        /// Toggles a note while keeping the list sorted; notes above 127 are rejected.
        /// </summary>
        public bool InsertNote(int note, bool doNotRemove = false)
        {
            if (note > 127) return false;
            if (this.notes == null)
            {
                this.notes = new List<int>();
                this.notes.Add(note);
                return true;
            }

            // An existing note is removed unless doNotRemove is set or the chord is already a
            // rest. Removing the last note turns the chord into the -1 rest and drops its
            // arpeggio.
            if (this.notes.Contains(note))
            {
                if (doNotRemove || this.notes[0] == -1) return true;
                this.notes.Remove(note);
                if (this.notes.Count == 0)
                {
                    this.notes.Add(-1);
                    this.arp = null;
                }
                return true;
            }

            int firstNote = this.notes[0];
            // The new note replaces everything when the chord is a rest or the note lies across
            // the -1 boundary. Adding 64 to {-1} gives {64}, and adding -1 to {60, 64} gives {-1}.
            if (firstNote == -1 || (firstNote > -1 && note <= -1) || (firstNote < -1 && note >= -1) )
            {
                this.notes.Clear();
                this.notes.Add(note);
                return true;
            }

            // Sorting keeps notes[0] lowest, which ShowChordName and the sign checks above rely
            // on.
            this.notes.Add(note);
            this.notes.Sort();
            return true;
        }
        /// <summary>
        /// Copies the lists and clones arp and trill, so edits to the copy leave this chord
        /// unchanged. ornSequenceList, itemHeight and itemFontSize start at their defaults in the
        /// copy.
        /// </summary>
        public MusicChord DeepClone()
        {
            MusicChord newChord = new MusicChord();
            newChord.notes = new List<int>(notes);
            newChord.dNumerator = dNumerator;
            newChord.dDenominator = dDenominator;
            newChord.volumeSet = volumeSet;

            newChord.generalVolumeSet = generalVolumeSet;
            newChord.tempoSet = tempoSet;
            newChord.pedalState = pedalState;

            if (chordTexts == null) newChord.chordTexts = new List<string>();
            else newChord.chordTexts = new List<string>(chordTexts);

            newChord.repeat = repeat;
            if (arp != null)
                newChord.arp = arp.DeepClone();

            if (trill != null)
                newChord.trill = trill.DeepClone();

            newChord.staccato = staccato;
            return newChord;
        }

        /// <summary>
        /// Keeps the duration and the volume, tempo, pedal and repeat settings, but sets the notes
        /// to the single value rhytmI (default -1, a rest). Texts, ornaments and staccato stay at
        /// their defaults.
        /// </summary>
        public MusicChord RhytmCopy(int rhytmI = -1)
        {
            MusicChord newChord = new MusicChord();
            List<int> chordOfOne = new List<int>();
            chordOfOne.Add(rhytmI);
            newChord.notes = new List<int>(chordOfOne);
            newChord.dNumerator = dNumerator;
            newChord.dDenominator = dDenominator;
            newChord.volumeSet = volumeSet;

            newChord.generalVolumeSet = generalVolumeSet;
            newChord.tempoSet = tempoSet;
            newChord.pedalState = pedalState;
            newChord.repeat = repeat;
            return newChord;
        }

        /// <summary>
        /// Returns a shifted copy in which negative entries stay unchanged: {-1} stays {-1}, while
        /// {60, 64} shifted by +2 becomes {62, 66}.
        /// </summary>
        public MusicChord Transpose(int transposeValue)
        {
            MusicChord newChord = new MusicChord();

            newChord.notes = new List<int>(notes);
            for (int i = 0; i < newChord.notes.Count; i++)
                newChord.notes[i] = newChord.notes[i] < 0 ? newChord.notes[i] : newChord.notes[i] + transposeValue;

            newChord.dNumerator = dNumerator;
            newChord.dDenominator = dDenominator;

            newChord.volumeSet = volumeSet;

            newChord.generalVolumeSet = generalVolumeSet;
            newChord.tempoSet = tempoSet;
            newChord.pedalState = pedalState;

            if (chordTexts == null) newChord.chordTexts = new List<string>();
            else newChord.chordTexts = new List<string>(chordTexts);

            newChord.repeat = repeat;
            if (arp != null)
                newChord.arp = arp.DeepClone();

            if (trill != null)
                newChord.trill = trill.DeepClone();

            newChord.staccato = staccato;
            return newChord;
        }

        /// <summary>
        /// Shortens the duration by a positive delta and stores it in lowest terms, e.g. 3/4 minus
        /// 1/8 gives 5/8. A zero or negative delta leaves the duration unchanged.
        /// </summary>
        public void CorrectChordDuration(Rational delta)
        {
            if (delta <= 0) return;
            Rational chordRat = new Rational(dNumerator, dDenominator);
            chordRat = chordRat - delta;
            chordRat = chordRat.CanonicalForm;
            dNumerator = (int)chordRat.Numerator;
            dDenominator = (int)chordRat.Denominator;
        }

        /// <summary>
        /// Rebuilds ornSequenceList: Up uses indexes 1..n, Down n..1 and Custom the stored entries,
        /// and each entry becomes the chord notes it selects. Three notes with Down give steps
        /// notes[2], notes[1], notes[0]. Without an arpeggio the method returns early and the
        /// previous list stays.
        /// </summary>
        public void GenerateArpSequence()
        {
            if (arp == null) return;
            List<string> ornSequenceStr;
            if (arp.direction == EnumArpeggioDirection.Custom)
                ornSequenceStr = arp.sequenceIStr;
            else
            if (arp.direction == EnumArpeggioDirection.Up)
                ornSequenceStr = Utils.IntsToStrings(new List<int>((Enumerable.Range(1, notes.Count)).ToArray()));
            else
                ornSequenceStr = Utils.IntsToStrings(new List<int>((Enumerable.Range(1, notes.Count)).Reverse().ToArray()));

            ornSequenceList = new List<List<int>>();

            foreach (string element in ornSequenceStr)
            {
                List<int> elementInt = getOrnSequenceElementI(element);
                List<int> elementInChordNotes = new List<int>();
                foreach (int i in elementInt) elementInChordNotes.Add(getChordNoteFromNotes(i));
                ornSequenceList.Add(elementInChordNotes);
            }

        }

        /// <summary>
        /// Parses colon-separated indexes, ignoring everything from the first "|" onward, and turns
        /// unparsable parts into 128. For example, "1:3|x2" gives 1, 3 and "1:a" gives 1, 128; a
        /// "|" at position 0 is not treated as a separator.
        /// </summary>
        public List<int> getOrnSequenceElementI(string elementStr)
        {
            List<int> listToAdd = new List<int>();
            int sepind = elementStr.IndexOf("|");
            string indexesPart = elementStr;
            if (sepind > 0) indexesPart = elementStr.Substring(0, sepind);

            List<string> indexStrings = new List<string>(indexesPart.Split(":"[0]));
            int p;
            foreach (string s in indexStrings)
                if (Int32.TryParse(s, out p))
                    listToAdd.Add(p);
                else
                    listToAdd.Add(128);
            if (listToAdd.Count == 0)
                listToAdd.Add(128);
            return listToAdd;
        }

        /// <summary>
        /// Maps an index to a note. Index 0 or a rest gives -1, and 1..n pick notes directly. Other
        /// indexes wrap around the chord, moving an octave per wrap, and results outside 0..127
        /// give -1. With 60, 64, 67: index 4 gives 72, 5 gives 76 and -1 gives 67 - 12 = 55.
        /// </summary>
        public int getChordNoteFromNotes(int index)
        {

            if (index == 0 || notes[0] == -1) return -1;
            int chordLen = notes.Count;
            if (index >= 1 && index <= chordLen) return notes[index - 1];

            // For chords below -1, indexes wrap cyclically with no octave shift; the 128 *
            // chordLen term keeps the operand of % non-negative for moderately negative indexes.
            if (notes[0] < 0) return notes[(index - 1 + 128 * chordLen) % chordLen];
            int computerHelper, arpNumber;
            if (index > 0)
            {
                index--;
                arpNumber = (index) % chordLen;
                computerHelper = (index) / chordLen;
            }
            else
            {
                computerHelper = 0;
                arpNumber = index;
                while (arpNumber < 0)
                {
                    arpNumber = arpNumber + chordLen;
                    computerHelper = computerHelper - 1;
                }
            }

            int res = notes[arpNumber] + computerHelper * 12;
            if (res < 0 || res > 127) return -1;
            return res;
        }


        /// <summary>
        /// Returns the note a number of steps from the principal. With key -1, steps are semitones,
        /// so principal 60 and note 1 give 61. Otherwise the principal is shifted by the key (plus
        /// 3 in minor), stepped once per unit with Utils.NextWhite or PreviousWhite, and shifted
        /// back. Results outside 0 to Constants.MidinotesCount - 1 give -1, and note 0 returns the
        /// principal unchecked.
        /// </summary>
        public int getChordNoteFromPrincipal(int principal, int note, int key, EnumMode compMode)
        {
            if (note == 0) return principal;

            int returnable;

            if (key == -1)
            {
                returnable = principal + note;
                return returnable >= 0 && returnable < Constants.MidinotesCount ? returnable : -1;
            }

            int keyShift = compMode == EnumMode.Major ? key : key + 3;
            returnable = principal - keyShift;
            if (note > 0)
            {
                for (int i = 0; i < note; i++)
                {
                    returnable = Utils.NextWhite(returnable);
                }
            }
            else
            {
                for (int i = 0; i < -note; i++)
                {
                    returnable = Utils.PreviousWhite(returnable);
                }
            }
            returnable = returnable + keyShift;
            return returnable >= 0 && returnable < Constants.MidinotesCount ? returnable : -1;
        }

        /// <summary>
        /// The trill is built on the highest note and is skipped when that note is negative.
        /// Offsets are diatonic when trill.diatonic is set and chromatic otherwise.
        /// </summary>
        public void AddTrillSequenceOrnament(int compKey, EnumMode compMode)
        {
            if (trill == null) return;

            int principal = notes[notes.Count - 1];
            if (principal < 0) return;

            List<string> trillSequenceStr;
            if (trill.sequenceIStr.Count == 0)
                trillSequenceStr = GenerateTrillIndexSequence();
            else
                trillSequenceStr = trill.sequenceIStr;

            // The first trill step replaces the last arpeggio step, or becomes the first step when
            // there are none; the remaining steps are appended after it.
            List<int> trillElementInt = getOrnSequenceElementI(trillSequenceStr[0]);

            List<int> trillElementInChordNotes = new List<int>();
            foreach (int i in trillElementInt)
                trillElementInChordNotes.Add(getChordNoteFromPrincipal(principal, i, trill.diatonic ? compKey : -1, compMode));

            int ornamentLen = ornSequenceList.Count;
            if (ornamentLen > 0) ornSequenceList[ornamentLen - 1] = trillElementInChordNotes;
            else ornSequenceList.Add(trillElementInChordNotes);


            for (int i = 1; i < trillSequenceStr.Count; i++)
            {
                trillElementInt = getOrnSequenceElementI(trillSequenceStr[i]);
                trillElementInChordNotes = new List<int>();
                foreach (int t in trillElementInt)
                    trillElementInChordNotes.Add(getChordNoteFromPrincipal(principal, t, trill.diatonic ? compKey : -1, compMode));

                ornSequenceList.Add(trillElementInChordNotes);
            }
        }

        /// <summary>
        /// Alternates offsets "0" and "1" for trillLen steps, starting with "0" when
        /// beginAtPrincipal is set. For example, trillLen 4 starting above gives "1", "0", "1",
        /// "0".
        /// </summary>
        public List<string> GenerateTrillIndexSequence()
        {
            List<string> ornSequenceStr = new List<string>();
            string element = trill.beginAtPrincipal ? "0" : "1";
            for (int note = 0; note < trill.trillLen; note++)
            {
                ornSequenceStr.Add(element);
                element = element == "0" ? "1" : "0";
            }

            return ornSequenceStr;
        }
    }


}
