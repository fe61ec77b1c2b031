using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Muusikamalu
{
    /// <summary>
    /// Clip editor: a small composition of its own, entered on an internal graphic keyboard and
    /// handed over to the main editor (OmaHelirida) at its cursor. Its undo history lives in the
    /// owner's kIWLinks[mainClipI].
    /// </summary>
    public partial class KeyboardInputWindow : Form, IKeyboardPlayable, IShowCursor
    {
        public GraphicKeyboard gKeyb { get; set; } = new GraphicKeyboard();
        public bool isInternalPanel { get; } = true;

        public MusicComposition comp = new MusicComposition();
        /// <summary>
        /// The clip's active voice, where keys are entered.
        /// </summary>
        public int voiceI;
        /// <summary>
        /// The clip's voices, key and value both the voice index.
        /// </summary>
        public SortedList<int, int> vActive = new SortedList<int, int>();
        public List<MusicChord>[] vRef;
        public int mainClipI;

        private OmaHelirida owner;
        private MusicComposition mainComp;
        private List<string> doNotEnableAgain = new List<string>();
        private static readonly string[] voiceNames = { "I", "II", "III", "IV" };

        /// <summary>
        /// A clip of all four voices.
        /// </summary>
        public KeyboardInputWindow(OmaHelirida owner, MusicComposition mainComp) : this(owner, mainComp, -1)
        {
        }

        /// <summary>
        /// A clip of voice voiceI only; -1 gives all four voices.
        /// </summary>
        public KeyboardInputWindow(OmaHelirida owner, MusicComposition mainComp, int voiceI)
        {
            InitializeComponent();
            this.owner = owner;
            this.mainComp = mainComp;
            Owner = owner;
            this.voiceI = voiceI == -1 ? owner.voiceI : voiceI;
            for (int v = 0; v < 4; v++)
                if (voiceI == -1 || v == voiceI)
                    vActive.Add(v, v);
            vRef = comp.voiceRefs;
            mainClipI = owner.AddKIWLink(this);
            for (int i = 0; i < Constants.DurationsList.Length; i++)
                durationCombo.Items.Add(Constants.DurationsList[i].name);
            durationCombo.SelectedIndex = 28;
        }

        /// <summary>
        /// Copies voice vi of the main composition from timer break begI up to timer break endI
        /// (not included; -1 is the end) into the clip. A chord still sounding at begI comes
        /// along, one that starts at endI does not.
        /// </summary>
        public void CopyFromMainComp(int vi, int begI, int begRepI, int endI, int endRepI)
        {
            List<MusicChord> voice = mainComp.voiceRefs[vi];
            TimerBreakInfo begBreak = mainComp.timerBreaks.Values[begI];
            int first = begBreak.ind[vi] == -1 ? voice.Count : begBreak.ind[vi];
            int last = voice.Count - 1;
            if (endI != -1)
            {
                TimerBreakInfo endBreak = mainComp.timerBreaks.Values[endI];
                if (endBreak.s[vi] == EnumVoiceState.Beginning || endBreak.s[vi] == EnumVoiceState.Continuing)
                    last = endBreak.ind[vi] - 1;
                else if (endBreak.s[vi] != EnumVoiceState.Inactive && endBreak.s[vi] != EnumVoiceState.Ending)
                    last = endBreak.ind[vi];
            }
            Utils.AddClones(vRef[vi], voice, first, last);
        }

        /// <summary>
        /// Ends the set-up: the clip takes the main composition's key, mode, measure and
        /// instruments with this tempo and volume, and its cursor goes to the end of the active
        /// voice.
        /// </summary>
        public void newKeyboardInputWindowEnd(int tempo, int generalVolume)
        {
            comp.compKey = mainComp.compKey;
            comp.compMode = mainComp.compMode;
            comp.measureNum = mainComp.measureNum;
            comp.measureDenom = mainComp.measureDenom;
            comp.measureInd = mainComp.measureInd;
            comp.voice1Instrument = mainComp.voice1Instrument;
            comp.voice2Instrument = mainComp.voice2Instrument;
            comp.voice3Instrument = mainComp.voice3Instrument;
            comp.voice4Instrument = mainComp.voice4Instrument;
            comp.tempo = tempo;
            comp.defaultVolume = generalVolume;
            SetUpComposition();
            comp.SetCursor(voiceI, vRef[voiceI].Count, 1);
            gKeyb.SetKeyboardFromComposition(comp);
            Text = "Klipiredaktor " + owner.kIWLinks[mainClipI].KIWName;
            voiceCombo.Items.AddRange(vActive.Keys.Select(v => voiceNames[v]).ToArray());
            voiceCombo.SelectedIndex = vActive.IndexOfKey(voiceI);
            voiceCombo.Enabled = vActive.Count > 1;
        }

        private void SetUpComposition()
        {
            vRef = comp.voiceRefs;
            comp.ownerWindow = this;
            comp.keybW = this;
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            comp.CreateTextsOfComposition();
        }

        private void KeyboardInputWindow_Load(object sender, EventArgs e)
        {
            owner.kIWLinks[mainClipI].history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            ShowVoices();
            comp.ShowCursor(true);
        }

        /// <summary>
        /// The chord index at the clip's cursor in the active voice; the end of the voice when the
        /// cursor is not on it.
        /// </summary>
        private int CursorIndex()
        {
            int pos = comp.cursor.ind[voiceI];
            return pos < 0 || pos > vRef[voiceI].Count ? vRef[voiceI].Count : pos;
        }

        /// <summary>
        /// Enters notes as one chord of the chosen duration at the cursor of the active voice.
        /// </summary>
        public void AddChord(List<int> notes)
        {
            MusicChord chord = new MusicChord();
            chord.notes = notes;
            chord.dNumerator = Constants.DurationsList[durationCombo.SelectedIndex].numerator;
            chord.dDenominator = Constants.DurationsList[durationCombo.SelectedIndex].denominator;
            int pos = CursorIndex();
            comp.InsertNewChord(pos, chord, vRef[voiceI], null, voiceI);
            comp.SetCursor(voiceI, pos + 1, 1);
            Changed();
        }

        /// <summary>
        /// Deletes the entry before the cursor in the active voice.
        /// </summary>
        public void DeleteLast()
        {
            int pos = CursorIndex();
            if (pos == 0)
                return;
            comp.DeleteChord(pos - 1, vRef[voiceI]);
            comp.GenerateVoicesTimerBreaks();
            comp.GenerateChordsHeights();
            comp.CreateTextsOfComposition();
            comp.SetCursor(voiceI, pos - 1, 1);
            Changed();
        }

        private void Changed()
        {
            owner.RefreshKIWHistory(mainClipI);
            owner.kIWLinks[mainClipI].history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            comp.ShowCursor(true);
        }

        /// <summary>
        /// Inserts the clip's voices into the main editor at its cursor, as one history step there,
        /// and marks the clip's current state as handed over.
        /// </summary>
        public void InsertIntoMainEditor()
        {
            List<int> voices = vActive.Keys.Where(v => vRef[v].Count > 0).ToList();
            if (voices.Count == 0)
                return;
            int mainVoiceI = owner.voiceI;
            List<int> positions = voices.Select(v => owner.vListRefs[v].SelectedIndex).ToList();
            for (int i = 0; i < voices.Count; i++)
            {
                owner.voiceI = voices[i];
                owner.vListRefs[voices[i]].SelectedIndex = positions[i];
                owner.InsertClip(vRef[voices[i]], i == voices.Count - 1);
            }
            owner.voiceI = mainVoiceI;
            var history = owner.kIWLinks[mainClipI].history;
            history.addSavedState(history.historyI, "");
        }

        private void RestoreFromHistory((MusicComposition comp, int voiceIAtCreationTime, SortedList<int, int> kiwVoices) res)
        {
            comp = res.comp.DeepClone();
            voiceI = res.voiceIAtCreationTime;
            vActive = new SortedList<int, int>(res.kiwVoices);
            SetUpComposition();
            owner.kIWLinks[mainClipI].history.ShowRestoreButtons(this, restoreBackBtn, restoreForwardBtn);
            voiceCombo.SelectedIndex = vActive.IndexOfKey(voiceI);
            comp.ShowCursor(true);
        }

        private void restoreBackBtn_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (owner.kIWLinks[mainClipI].history.getPrevious(out var res)) RestoreFromHistory(res);
        }

        private void restoreForwardBtn_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            if (owner.kIWLinks[mainClipI].history.getNext(out var res)) RestoreFromHistory(res);
        }

        private void insertIntoMain_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            InsertIntoMainEditor();
        }

        private void deleteLast_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing) return;
            DeleteLast();
        }

        private void addChord_Click(object sender, EventArgs e)
        {
            if (MusicPlayer.playing || gKeyb.editNotes.Count == 0) return;
            List<int> notes = gKeyb.editNotes.OrderBy(n => n).ToList();
            gKeyb.editNotes = new List<int>();
            ChordsOff();
            AddChord(notes);
        }

        private void chordCBX_CheckedChanged(object sender, EventArgs e)
        {
            gKeyb.editNotesAdd = chordCBX.Checked;
            gKeyb.editNotes = new List<int>();
            ChordsOff();
        }

        private void voiceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vActive.Keys[voiceCombo.SelectedIndex] == voiceI) return;
            voiceI = vActive.Keys[voiceCombo.SelectedIndex];
            comp.SetCursor(voiceI, vRef[voiceI].Count, 1);
            comp.ShowCursor(true);
        }

        private void Play_Click(object sender, EventArgs e)
        {
            comp.PlayComposition();
        }

        private void stopPlay_Click(object sender, EventArgs e)
        {
            MusicPlayer.stop = true;
        }

        private void keysPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (MusicPlayer.playing) return;
            int note = gKeyb.RectangleNote(e.X, e.Y);
            if (note < 0) return;
            gKeyb.soundingNote = note;
            MidiNotes.NoteOn(note, voiceI, comp.defaultVolume == 0 ? 127 : comp.defaultVolume);
            NoteOnOff(note, true, voiceI);
        }

        /// <summary>
        /// A released key enters its note, or in chord mode is added to (or taken out of) the
        /// chord being built.
        /// </summary>
        private void keysPanel_MouseUp(object sender, MouseEventArgs e)
        {
            int note = gKeyb.soundingNote;
            if (note < 0) return;
            gKeyb.soundingNote = -1;
            MidiNotes.NoteOff(note, voiceI);
            if (!gKeyb.editNotesAdd)
            {
                NoteOnOff(note, false, voiceI);
                AddChord(new List<int> { note });
            }
            else if (gKeyb.editNotes.Contains(note))
            {
                gKeyb.editNotes.Remove(note);
                NoteOnOff(note, false, voiceI);
            }
            else
                gKeyb.editNotes.Add(note);
        }

        private void keysPanel_Paint(object sender, PaintEventArgs e)
        {
            Utils.keysPanel_Paint(gKeyb, keysPanel, e.Graphics);
        }

        private void keysPanel_Resize(object sender, EventArgs e)
        {
            keysPanel.Invalidate();
        }

        private void cursorScrollBar_Scroll(object sender, EventArgs e)
        {
            Utils.cursorScrollBar_Scroll(comp, cursorScrollBar, false);
        }

        private void KeyboardInputWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.RemoveKIWLink(mainClipI);
        }

        /// <summary>
        /// Lists the clip's voices, with "|" at the cursor of the active voice.
        /// </summary>
        private void ShowVoices()
        {
            List<string> lines = new List<string>();
            foreach (int v in vActive.Keys)
            {
                List<string> chords = vRef[v].Select(c => c.Show(comp, true)).ToList();
                if (v == voiceI)
                    chords.Insert(CursorIndex(), "|");
                lines.Add(voiceNames[v] + ":  " + string.Join("  ", chords));
            }
            voicesText.Text = string.Join(Environment.NewLine, lines);
        }

        #region IKeyboardPlayable and IShowCursor
        public void NoteOnOff(int note, bool onOff, int channel)
        {
            Utils.NoteOnOff(gKeyb, keysPanel, note, onOff, channel);
        }
        public void ChordOn(int index, int voiceI)
        {
            Utils.ChordOn(comp, gKeyb, keysPanel, index, voiceI);
        }
        public void ChordOff(int index, int voiceI)
        {
            Utils.ChordOff(comp, gKeyb, keysPanel, index, voiceI);
        }
        public void ChordsOff()
        {
            Utils.ChordsOff(gKeyb, keysPanel);
        }
        public void ShowCursor(bool showKeyboard, bool noScroll = false)
        {
            textOfComp.Visible = !comp.noText;
            Utils.ShowCursor(this, comp, gKeyb, textOfComp, cursorScrollBar, keysPanel, showKeyboard, noScroll);
        }
        public void ShowCursor()
        {
            ShowVoices();
        }
        public void PlayBegin()
        {
            doNotEnableAgain = new List<string>();
            Utils.DisableControlsExcept(this, new List<string> { "stopPlay", "keysPanel" }, doNotEnableAgain);
        }
        public void PlayEnd()
        {
            Utils.EnableControlsExcept(this, doNotEnableAgain);
        }
        public void SetvSoundsvShow()
        {
        }
        #endregion
    }
}
