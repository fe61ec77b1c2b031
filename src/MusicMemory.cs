// Muusikamalu_VS23
using System;
using System.Collections.Generic;

namespace Muusikamalu {
    /// <summary>
    /// Clone uses MemberwiseClone, so it makes a shallow copy. The copy shares the same two
    /// instrument lists and the same arp and trill objects with the original, and changing their
    /// contents through one object changes both. Only the value fields are independent.
    /// </summary>
    public class MusicMemorySettings : AppSettings<MusicMemorySettings>, ICloneable {
        public object Clone() {
            return MemberwiseClone();
        }

        public int beginNote = 60; // 60 
        public int soundsMode = 0; //! 0 rahvuslik, 1 tavaline ansambel, 2 lisapillid, 3 kasutatav lisapill
        public int toneMode = 0; //! 0 noodijärgi, 1 sätisd (lisapillidega)
        public int durationOfUnit = 500;
        public int instrument1 = 0; // rahvusliku helin
        public int instrument2 = 0;  // lisapill/kasutatav
        public bool customMidi = false;
        public int whichGame = 0;
        public int changesCount = 50;
        public bool bach = false;
        public EnumBlackKeysFormat blackKeysFormat = EnumBlackKeysFormat.SharpOrFlatFromKey;

        /// <summary>
        /// The default holds the same ten program numbers as the values in Globals.OldInstruments,
        /// sorted by number.
        /// </summary>
        public List<int> userInstrumentList = new List<int> { 0, 19, 21, 24, 40, 42, 56, 66, 68, 73 };
        /// <summary>
        /// The default holds 1 followed by every value from 33 through 81.
        /// </summary>
        public List<int> userRhytmInstrumentList = new List<int> { 1, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81 };
        public bool askToSave = true;

        public Arpeggio arp = new Arpeggio();
        public Trill trill = new Trill();
        public int defStaccato = 33;

        public MusicMemorySettings() {

        }
    }

    /// <summary>
    /// A board of fieldsCount fields. Each field gets a state value and an enabled flag. The class
    /// also keeps a near-square row and column layout and the pixel origin of each cell, which
    /// CalculateGridPoints fills.
    /// </summary>
    public class GameState {
        public int fieldsCount = 1;
        public int statesCount = 1;
        public int rowsCount = 1;
        public int colsCount = 1;
        public List<int> fieldsStates = new List<int>();
        public List<bool> fieldsEnabled = new List<bool>();

        public List<System.Drawing.Point> gridPoints = new List<System.Drawing.Point>();
        public int gridBorder = 5; 
        public int gridSeparatorWidth = 2;
        public int gridSize = 1;

        /// <summary>
        /// The default board has a single field with state 0, enabled.
        /// </summary>
        public GameState() {
            this.fieldsCount = 1;
            this.statesCount = 1;
            GenerateState();
        }
        /// <summary>
        /// Rebuilds both lists to length fieldsCount. States are dealt in turn as i % statesCount,
        /// so they are spread evenly before the shuffle. For example, 6 fields and 3 states give
        /// 0,1,2,0,1,2, so each state appears twice. A statesCount of 0 makes the modulo throw
        /// DivideByZeroException. Callers that change fieldsCount or statesCount must call this
        /// method again, or the lists will no longer match the counts.
        /// </summary>
        public void GenerateState() {
            this.fieldsStates = new List<int>(); // values: 0 .. statesCount - 1
            this.fieldsEnabled = new List<bool>();
            for(int i = 0; i < this.fieldsCount; i++) {
                this.fieldsStates.Add(i % this.statesCount);
                this.fieldsEnabled.Add(true);
            }
            // shuffle fieldsStates
            int j;
            Random random = new System.Random();

            // This is a Fisher–Yates shuffle. Random.Next excludes its upper bound, so i + 1 lets
            // j equal i, and a field can stay in place. Without that, the result would not be a
            // uniform permutation.
            for(int i = this.fieldsCount - 1; i > 0; i--) {
                j = random.Next(0, i + 1);
                var temp = this.fieldsStates[i];
                this.fieldsStates[i] = this.fieldsStates[j];
                this.fieldsStates[j] = temp;
            }
            // Recomputed here so the layout always matches the new number of fields.
            CalculateRowsCols();
        }

        public void CalculateRowsCols() {
            // Rows is the floor of the square root, and columns is whatever is needed to fit every
            // field. For example, 10 fields gives 3 rows and ceil(10/3) = 4 columns, which makes
            // 12 cells with a partly filled last row.
            this.rowsCount = (int)Math.Sqrt(this.fieldsCount);
            this.colsCount = (int)Math.Ceiling((double)this.fieldsCount / (double)this.rowsCount);
        }

        // ruudustikupunkid edaspidise kuvamiseks
        public void CalculateGridPoints(int gridSize) {
            // Points are the top-left corners of the cells in row-major order, offset by
            // gridBorder. The gridSize parameter hides the field of the same name, so the field is
            // not used here. For example, with 4 columns, gridSize 50 and border 5, field 5 sits
            // in row 1, column 1, at (55, 55).
            this.gridPoints = new List<System.Drawing.Point>();
            System.Drawing.Point p;
            System.Drawing.Size nihe = new System.Drawing.Size(0, 0);

            p = new System.Drawing.Point(this.gridBorder, this.gridBorder);
            for(int k = 0; k < this.fieldsCount; k++) {
                // Integer division comes first, so k / colsCount gives the row index before it is
                // multiplied by the cell size.
                nihe.Height = k / this.colsCount * gridSize;
                nihe.Width = k % this.colsCount * gridSize;
                p = new System.Drawing.Point(this.gridBorder, this.gridBorder);
                p += nihe;
                this.gridPoints.Add(p);
            }
        }

        /// <summary>
        /// Returns true once every field is disabled, and also when fieldsCount is 0. It indexes
        /// fieldsEnabled up to fieldsCount, so it relies on GenerateState having run after the last
        /// change to fieldsCount.
        /// </summary>
        public bool GameOver() {
            for(int k = 0; k < this.fieldsCount; k++) {
                if(this.fieldsEnabled[k]) return false;
            }
            return true;
        }
    }

    /// <summary>
    /// klass graafilise klaviatuuri esitamiseks
    /// </summary>
    public class GraphicKeyboard {
        /// <summary>
        /// graafiline klaviatuur: klahvide ristkülikud
        /// </summary>
        public List<System.Drawing.Rectangle> rectangles;

        /// <summary>
        /// graafilise klaviatuuri heli sisse/välja ja kanalite valitud info
        /// </summary>
        public Dictionary<int, (bool onOff, int channels)> notes;
        /// <summary>
        /// This is the inclusive note range that is drawn. The Notes* methods move its ends so the
        /// first note has note % 12 equal to 0 or 5, and the last has 11 or 4. The limits of 0 and
        /// 127 are the only exceptions.
        /// </summary>
        public int notesFirst;
        public int notesLast;
        public bool editNotesAdd = false;
        public int soundingNote = -1;
        /// <summary>
        /// This scale factor turns layout units into pixels in Scale. It must be set, for example
        /// from KeyboardGridSize, before CreateKeyboardRectangles runs.
        /// </summary>
        public double gridSize;
        public int gridBorder = 5;
        public int gridSeparatorWidth = 2;
        /// <summary>
        /// graafilise klaviatuuri klahvidele abistav leksikon abs numbrite põhjal
        /// </summary>
        public List<(int note, int white, int black)> notesRectangles;            // note, white, black
        /// <summary>
        /// graafilise klaviatuuri ristkülikutele abistav leksikon
        /// </summary>
        public List<int> rectanglesNotes;
        public List<int> editNotes;
        /// <summary>
        /// SetKeyboardFromComposition sets this from comp.cursor.actI.
        /// </summary>
        public int curChannel;

        // (valge klahvi x, white klahvi y, white+black klahvi x, musta klahvi y, musta klahvi laius)
        public static (int, int, int, int, int)[] rectXY = new (int, int, int, int, int)[] {
            (0,48, 0,0, 8),
            (-1,-1, 8,0, 6 ),
            (12,48, 14,0, 8 ),
            (-1,-1, 22,0, 6 ),
            (24,48, 28,0, 8 ),
            (36,48, 36,0, 8 ),
            (-1,-1, 44,0, 6 ),
            (48,48, 50,0, 7 ),
            (-1,-1, 57,0, 6 ),
            (60,48, 63,0, 7 ),
            (-1,-1, 70,0, 6 ),
            (72,48, 76,0, 8 )
        };

        /// <summary>
        /// Builds one entry for each note from notesFirst through notesLast. With useOld, notes
        /// still in range keep their on/off state and channel mask, notes that left the range are
        /// dropped, and new notes start off. Without useOld, every note starts off with mask 0.
        /// </summary>
        public void CreateKeyboardNotes(bool useOld = false) {
            if(useOld && notes != null) {
                var oldNotes = notes;
                notes = new Dictionary<int, (bool onOff, int channels)>();
                bool onOff;
                int channels;
                for(int n = notesFirst; n <= notesLast; n++) {
                    if(oldNotes.ContainsKey(n)) { onOff = oldNotes[n].onOff; channels = oldNotes[n].channels; } else { onOff = false; channels = 0; }
                    notes.Add(n, (onOff, channels));
                }
            } else {
                notes = new Dictionary<int, (bool, int)>();
                for(int n = notesFirst; n <= notesLast; n++) notes.Add(n, (false, 0));
            }
        }

        // leiab klaviatuuri skaleerimise - gridSize (klahvi laius)
        public double KeyboardGridSize(int panelH, int panelW) {
            // kuvataval alal (panelW, panelH) peab sigima ruudustik (nt 6)
            // gridBorder******************************************** gridBorder
            // * [white key0][black0][white key1][black1][white key2] *
            // gridBorder******************************************** gridBorder
            // vasakpoolsel borderil on noot notesFirst absolutse positsiooni poolt esimene täisnoot

            int spanFromX;  // esimese noodi vasak x koordinaat .. viimase noodi absoluutne parem koordinaat
            // Layout units used here: one octave is 84 units wide, which is 7 white keys of 12.
            // The full height is 72 units: a 48-unit upper strip with slots for every key, and a
            // 24-unit lower strip for white keys only. The span starts at the left edge of the
            // first key's upper slot or its white-key bar.
            if(!GraphicKeyboard.NoteBlack(this.notesFirst)) {
                spanFromX = GetAbsPosWhite(this.notesFirst);
            } else {
                spanFromX = GetAbsPosWhiteBlack(this.notesFirst);
            }
            int spanToX;
            if(!GraphicKeyboard.NoteBlack(this.notesLast)) {
                // The span is closed by adding the full white-key width of 12, or a black-key
                // width of 6.
                spanToX = GetAbsPosWhite(this.notesLast) + 12;
            } else {
                spanToX = GetAbsPosWhiteBlack(this.notesLast) + 6;
            }

            // For example, with notes 60..71 the span runs from 5*84 = 420 to 420 + 72 + 12 = 504,
            // so sW is 84. For a 500x200 panel with border 5, the result is min(490/84 ≈ 5.83,
            // 190/72 ≈ 2.64), which is 2.64, so the height sets the scale.
            int sW = spanToX - spanFromX; // spani laius, mis peab ära mahtuma

            // gridSize - selle alusel, kas sobib horisontaalselt või vertikaalselt (sobiv minimaalne suurus)
            return Math.Min( (double)(panelW - 2 * this.gridBorder) / sW, (panelH - 2 * this.gridBorder) / 72.0);
        }

        /// <summary>
        /// Each white note gets two rectangles: a 12-unit lower bar, and its upper slot between the
        /// neighbouring black keys. Each black note gets only its upper slot. Both helper lists
        /// grow in step, so rectanglesNotes[i] is the note of rectangle i. In notesRectangles, a
        /// black note's white index is -1. For example, starting at note 60, rectangles 0 and 1
        /// belong to 60, rectangle 2 to 61, and rectangles 3 and 4 to 62.
        /// </summary>
        public void CreateKeyboardRectangles() {
            int rX, rY, rW, rH;

            // Subtracting this shift puts the first key at gridBorder, not at its absolute
            // position in octave layout units.
            int shiftFromX = (NoteBlack(notesFirst)) ? GetAbsPosWhiteBlack(notesFirst) : GetAbsPosWhite(notesFirst);
            this.notesRectangles = new List<(int, int, int)>();  // note, white, black
            this.rectanglesNotes = new List<int>();
            this.rectangles = new List<System.Drawing.Rectangle>();
            System.Drawing.Rectangle rect;

            for(int n = notesFirst, ind = 0; n <= notesLast; n++) {
                if(!GraphicKeyboard.NoteBlack(n)) {
                    GetRectWhite(n, out rX, out rY, out rW, out rH);
                    Scale(shiftFromX, ref rX, ref rY, ref rW, ref rH);
                    rect = new System.Drawing.Rectangle(rX, rY, rW, rH);
                    this.rectangles.Add(rect);

                    GetRectWhiteBlack(n, out rX, out rY, out rW, out rH);
                    Scale(shiftFromX, ref rX, ref rY, ref rW, ref rH);
                    rect = new System.Drawing.Rectangle(rX, rY, rW, rH);
                    this.rectangles.Add(rect);

                    notesRectangles.Add((n, ind, ind + 1));
                    this.rectanglesNotes.Add(n);
                    this.rectanglesNotes.Add(n);
                    ind += 2;
                } else {
                    GetRectWhiteBlack(n, out rX, out rY, out rW, out rH);
                    Scale(shiftFromX, ref rX, ref rY, ref rW, ref rH);
                    rect = new System.Drawing.Rectangle(rX, rY, rW, rH);
                    this.rectangles.Add(rect);

                    notesRectangles.Add((n, -1, ind));
                    this.rectanglesNotes.Add(n);
                    ind++;
                }
            }
        }

        private int Scale(int x, int bord = 0) {
            return bord + (int)Math.Round(x * this.gridSize);
        }
        /// <summary>
        /// The left and right edges are scaled and rounded separately, and the width is taken as
        /// their difference. This makes the right edge of one key land on exactly the same pixel as
        /// the left edge of the next. For example, with gridSize 2.64, a slot at x 8, width 6,
        /// becomes left 21 and right 37, a width of 16. The next slot, at x 14, starts at
        /// round(36.96) = 37.
        /// </summary>
        private void Scale(int horShift, ref int rX, ref int rY, ref int rW, ref int rH) {

            // horisontaalne
            rX = rX - horShift;
            int right = rX + rW;
            rX = (int)Math.Round(rX * this.gridSize);
            right = (int)Math.Round(right * this.gridSize); // teistpidi võib joone jätta 1 või 0.5 võrra vajaliku taha
            rW = right - rX;
            rX = rX + this.gridBorder;

            // vertikaalne
            int bottom = rY + rH;
            rY = (int)Math.Round(rY * this.gridSize);
            bottom = (int)Math.Round(bottom * this.gridSize);
            rH = bottom - rY;
            rY = rY + this.gridBorder;
        }

        private int GetAbsPosWhiteBlack(int note) {
            // Octave index times 84, plus the in-octave offset from the table. For example, note
            // 61 gives 5*84 + 8 = 428.
            int i = rectXY[note % 12].Item3;
            return note / 12 * 84 + i;
        }
        private int GetAbsPosWhite(int note) {
            int i = rectXY[note % 12].Item1;
            // Black notes have -1 in the white column of the table, so this returns -1 for them.
            // Callers in this class first check NoteBlack.
            if(i == -1) return -1;
            return note / 12 * 84 + i;
        }
        private void GetRectWhite(int note, out int rX, out int rY, out int rW, out int rH) {
            rX = GetAbsPosWhite(note);
            rY = 48;
            rW = 12;
            rH = 24;
        }
        private void GetRectWhiteBlack(int note, out int rX, out int rY, out int rW, out int rH) {
            rX = GetAbsPosWhiteBlack(note);
            rY = 0;
            // The upper-slot width comes from the table and varies from 6 to 8 units, so the slots
            // of one octave add up to exactly 84.
            rW = rectXY[note % 12].Item5;
            rH = 48;
        }


        /// <summary>
        /// Indicate if note is black; true - black, false - white
        /// </summary>
        public static bool NoteBlack(int note) {
            // Pitch classes 1, 3, 6, 8 and 10 are the black keys.
            switch(note % 12) {
                case 1:
                case 3:
                case 6:
                case 8:
                case 10:
                return true;
                default:
                return false;
            }
        }

        /// <summary>
        /// sisemine noodi sisse/välja
        /// </summary>
        public void NoteOnOff(int note, bool onOff, int channel) {
            // channels is a bit mask with one bit per channel. A note counts as on while any bit
            // is set. For example, with mask 0b0101, turning channel 2 off leaves 0b0001, and the
            // note stays on. Notes outside the current range are ignored.
            if(notes.ContainsKey(note)) {
                var chs = notes[note].channels;
                var chn = 1 << channel;
                chs = (onOff) ? chs | chn : chs & ~chn;
                onOff = chs != 0;
                notes[note] = (onOff, chs);
            }
        }

        public void AllNotesOff() {
            for(int n = notesFirst; n <= notesLast; n++) notes[n] = (false, 0);
        }

        // aktiivsete voicede poolt on/off muutmine
        public void ChordOnOff(MusicChord chord, bool onOff, int channel) {
            // Without an ornament sequence, every chord note is switched. With one, every note in
            // every sequence list is switched. Then, unless the chord has an arp or holds only one
            // note, every chord note except the last is switched as well.
            int nr = chord.ornSequenceList.Count;
            if(nr == 0) {
                for(int nn = 0; nn < chord.notes.Count; nn++) NoteOnOff(chord.notes[nn], onOff, channel);
            } else {
                foreach(List<int> nl in chord.ornSequenceList) {
                    foreach(int nn in nl) NoteOnOff(nn, onOff, channel);
                }

                if(chord.arp != null) return;

                if(chord.notes.Count == 1) return;

                for(int nn = 0; nn < chord.notes.Count - 1; nn++) NoteOnOff(chord.notes[nn], onOff, channel);
            }
        }

        // cursori positsiooni muutmisel näitab
        public void ShowCompCursor(MusicComposition comp) {
            // Clears every key, then for each voice that is shown and in a sounding state at the
            // cursor position, lights that voice's current chord using the voice number as its
            // channel. If the position has no timerBreaks entry, the keyboard is left cleared.
            AllNotesOff();
            var cpos = comp.cursor.rPos;
            if(!comp.timerBreaks.ContainsKey(cpos)) return;
            var timerBreak = comp.timerBreaks[cpos];

            int vcount = timerBreak.s.Length;
            List<MusicChord>[] voices = new List<MusicChord>[] { comp.voice1, comp.voice2, comp.voice3, comp.voice4 };
            for(int v = 0; v < vcount; v++) {
                if(!comp.voicesShow[v]) continue;
                if(timerBreak.s[v] == EnumVoiceState.Beginning || timerBreak.s[v] == EnumVoiceState.Continuing || timerBreak.s[v] == EnumVoiceState.Lasting || timerBreak.s[v] == EnumVoiceState.Arp || timerBreak.s[v] == EnumVoiceState.Trill) {
                    int mi = timerBreak.ind[v];
                    MusicChord mc = voices[v][mi];
                    ChordOnOff(mc, true, v);
                }
            }
        }

        /// <summary>
        /// indeks graafilise klaviatuuri noodijoonte ristküliku leksikonis
        /// </summary>
        public int RectangleIndex(int x, int y) {
            // Returns the first rectangle in list order that contains the point, or -1 if none
            // does.
            for(int j = 0; j < this.rectangles.Count; j++) if(this.rectangles[j].Contains(x, y)) return j;
            return -1;
        }
        /// <summary>
        /// noot graafilise klaviatuuri noodijoonte ristküliku leksikonis
        /// </summary>
        public int RectangleNote(int x, int y) {
            int ind = RectangleIndex(x, y);
            // Returns -2 when no rectangle contains the point.
            if(ind == -1) return -2; else return this.rectanglesNotes[ind];
        }

        // graafilise klaviatuuri noodid suurenevad
        public bool NotesFirstDown() {
            // Moves down at least one note, then on to the nearest pitch class 0 or 5, stopping at
            // 0. For example, 60 moves to 53. Existing note states are kept through
            // CreateKeyboardNotes(true).
            if(notesFirst == 0) return false;
            notesFirst--;
            while(notesFirst > 0 && notesFirst % 12 != 0 && notesFirst % 12 != 5) notesFirst--;
            CreateKeyboardNotes(true);
            return true;
        }

        // graafilise klaviatuuri noodid suurenevad
        public bool NotesLastUp() {
            // Moves up at least one note, then on to pitch class 11 or 4, stopping at 127. For
            // example, 71 moves to 76.
            if(notesLast == 127) return false;
            notesLast++;
            while(notesLast < 127 && notesLast % 12 != 11 && notesLast % 12 != 4) notesLast++;
            CreateKeyboardNotes(true);
            return true;
        }

        // graafilise klaviatuuri noodid vähenevad.
        public bool NotesFirstUp(int limit = 127) {
            // Refuses when the range spans fewer than 8 notes. Otherwise it steps up to the next
            // pitch class 0 or 5, for example from 53 to 60. If that passes limit, the old value
            // is restored and the method returns false.
            if(notesLast - notesFirst < 8) return false;
            int oldnotesFirst = notesFirst;
            notesFirst++;
            while(notesFirst < 127 && notesFirst % 12 != 0 && notesFirst % 12 != 5) notesFirst++;
            if(notesFirst > limit) {
                notesFirst = oldnotesFirst;
                return false;
            }
            CreateKeyboardNotes(true);
            return true;
        }

        // graafilise klaviatuuri noodid vähenevad
        public bool NotesLastDown(int limit = 0) {
            // This mirrors NotesFirstUp. It steps down to pitch class 11 or 4, and restores the
            // old value if the result falls below limit.
            if(notesLast - notesFirst < 8) return false;
            int oldnotesLast = notesLast;
            notesLast--;
            while(notesLast > 0 && notesLast % 12 != 11 && notesLast % 12 != 4) notesLast--;
            if(notesLast < limit) {
                notesLast = oldnotesLast;
                return false;
            }
            CreateKeyboardNotes(true);
            return true;
        }

        /// <summary>
        /// graafilises klaviatuuris kahe noodi alla nii, et kogu noodistik ära mahuks
        /// </summary>
        public void SetKeyboardFromComposition(MusicComposition comp) {
            int first, last;
            // The composition supplies the range. CreateKeyboardNotes(false) then clears every key
            // state, and the edit list and the sounding note are reset.
            comp.GetKeyboardInitialLowAndHigh(out first, out last);

            notesFirst = first;
            notesLast = last;
            CreateKeyboardNotes(false);
            soundingNote = -1;
            editNotes = new List<int>();
            this.curChannel = comp.cursor.actI;
        }
    } // GraphicKeyboard
} // Muusikamalu
