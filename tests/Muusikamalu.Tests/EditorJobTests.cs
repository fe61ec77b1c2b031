/*
 * Xunit tests that work the editor as a user does, through named buttons, combo boxes, check boxes
 * and numeric fields, then check the chords of voice1, the timer breaks, or the MIDI lines a
 * playback writes. Small helpers place the cursor, click, play and pull note numbers out of the
 * playback lines, and AnswerMessageBoxes answers the message boxes an action opens;
 * EditorFaultTests uses it too. Some tests set Globals.memorySettings themselves, others rely on
 * the editor EditorTests.ShowEditor gives, and the last one also runs the game form to see the
 * edited piece handed back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Muusikamalu.Tests
{
    /// <summary>
    /// The editor's jobs, through its buttons, as they reach the composition and its playback.
    /// </summary>
    public class EditorJobTests
    {
        static void Click(Form form, string button) => EditorFaultTests.Click(form, button);

        /// <summary>
        /// Casts the named top-level control of the form; a name that is not there gives null.
        /// </summary>
        static T Control<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        /// <summary>
        /// Sets the cursor on a chord of the first voice in pass 1 and then shows it, the order the
        /// add and play tests use before their clicks.
        /// </summary>
        static void CursorAt(OmaHelirida editor, int chord)
        {
            editor.comp.SetCursor(0, chord, 1);
            editor.comp.ShowCursor(true);
        }

        /// <summary>
        /// Clicks Play inside GameTests.MidiLines and returns its lines, which the assertions read
        /// as MIDI command channel data1 data2.
        /// </summary>
        static string[] Play(OmaHelirida editor) => GameTests.MidiLines(() => Click(editor, "Play"));

        /// <summary>
        /// Keeps the NoteOn lines of channel 0 and takes the fourth field, the note: a line MIDI
        /// NoteOn 0 64 127 yields 64. The fifth field, the velocity, is read on its own in the
        /// volume test.
        /// </summary>
        static List<int> NotesOn(IEnumerable<string> lines) =>
            lines.Where(l => l.StartsWith("MIDI NoteOn 0 ")).Select(l => int.Parse(l.Split(' ')[3])).ToList();

        static List<int> FirstNotes(OmaHelirida editor) => EditorTests.FirstNotes(editor.comp.voice1);

        /// <summary>
        /// Runs the action, answering each message box it opens with OK, or with Cancel when
        /// cancel is set, and returns the boxes' captions.
        /// </summary>
        internal static List<string> AnswerMessageBoxes(Action action, bool cancel = false)
        {
            var captions = new List<string>();
            // At each idle moment of the message loop, every open form whose type is named
            // MessageBoxForm has its caption recorded and is answered by clicking its accept or
            // cancel button; the forms are copied to a list first, as a click closes a box and
            // changes OpenForms.
            EventHandler answer = (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    ((Button)(cancel ? box.CancelButton : box.AcceptButton)).PerformClick();
                }
            };
            // The handler is hooked only for the action, and finally unhooks it even when the
            // action throws, so it answers no boxes of later tests.
            Application.Idle += answer;
            try { action(); }
            finally { Application.Idle -= answer; }
            return captions;
        }

        [Fact]
        public void NotesChordsAndRestsGoInAtTheCursorOrChangeItsChord()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            var change = Control<CheckBox>(editor, "chordAppendChange");
            // The test expects combo index 51 to give note 50, inserted before the cursor chord:
            // 60, 50, 62, 64, with the cursor moving on to index 2.
            CursorAt(editor, 1);
            Control<ComboBox>(editor, "newNoteCombo").SelectedIndex = 51;
            Click(editor, "addNoteButton");
            Assert.Equal(new List<int> { 60, 50, 62, 64 }, FirstNotes(editor).Take(4).ToList());
            Assert.Equal(2, editor.comp.cursor.ind[0]);

            // With chordAppendChange off the note joins the cursor chord instead, so chord 2 holds
            // 62 and 50; the chord button at chordTypeCombo index 1 then replaces it by 50, 53,
            // 57.
            change.Checked = false;
            Click(editor, "addNoteButton");
            Assert.Equal(new List<int> { 62, 50 }, editor.comp.voice1[2].notes.OrderByDescending(n => n).ToList());
            Control<ComboBox>(editor, "chordTypeCombo").SelectedIndex = 1;
            Click(editor, "addChordButton");
            Assert.Equal(new List<int> { 50, 53, 57 }, editor.comp.voice1[2].notes);

            // Back in insert mode, a rest with rhythm instrument index 1 is written as note -33
            // and one with index 0 as -1, each going in before the cursor chord, which moves on to
            // index 4.
            change.Checked = true;
            Control<ComboBox>(editor, "rhytmInstrumentCBX").SelectedIndex = 1;
            Click(editor, "addPauseButton");
            Assert.Equal(-33, editor.comp.voice1[2].notes[0]);
            Control<ComboBox>(editor, "rhytmInstrumentCBX").SelectedIndex = 0;
            Click(editor, "addPauseButton");
            Assert.Equal(-1, editor.comp.voice1[3].notes[0]);

            // Delete takes out the 50, 53, 57 chord at the cursor, so 64 moves up to index 4;
            // duration combo index 33 then sets that chord to 1/2.
            Click(editor, "deleteChordButton");
            Assert.Equal(new List<int> { 60, 50, -33, -1, 64 }, FirstNotes(editor).Take(5).ToList());
            Control<ComboBox>(editor, "chordDurationCombo").SelectedIndex = 33;
            Click(editor, "changeChordDuration");
            Assert.Equal((1, 2), (editor.comp.voice1[4].dNumerator, editor.comp.voice1[4].dDenominator));
            editor.Close();
        }

        [Fact]
        public void WholePieceGetsFasterSlowerAndTransposedUnlessANoteLeavesTheMidiRange()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // Halving turns each duration 1 into 1/2, and two doublings turn it into 2/1.
            Click(editor, "divideDurations2Button");
            Assert.All(editor.comp.voice1, c => Assert.Equal((1, 2), (c.dNumerator, c.dDenominator)));
            Click(editor, "multipleDurations2Button");
            Click(editor, "multipleDurations2Button");
            Assert.All(editor.comp.voice1, c => Assert.Equal((2, 1), (c.dNumerator, c.dDenominator)));

            // Every note moves two semitones up: 60 to 62, 66 from 64, and 72 to 74.
            Control<NumericUpDown>(editor, "transPoseValue").Value = 2;
            Click(editor, "transposeButton");
            Assert.Equal(new List<int> { 62, 64, 66, 67, 69, 71, 73, 74 }, FirstNotes(editor));

            // With 126 on the last chord, adding 2 would give 128, past the MIDI top of 127, so
            // the box !!! is expected and no note moves: 126 and the first chord's 62 stay.
            editor.comp.voice1[7].notes[0] = 126;
            Assert.Equal(new[] { "!!!" }, AnswerMessageBoxes(() => Click(editor, "transposeButton")));
            Assert.Equal(126, editor.comp.voice1[7].notes[0]);
            Assert.Equal(62, editor.comp.voice1[0].notes[0]);
            editor.Close();
        }

        [Fact]
        public void KeyMeasureTempoVolumesInstrumentAndSoundReachTheNotesAndTheirPlayback()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            var list = Control<ListBox>(editor, "voice1List");
            // Note 70 is listed as Bb4 until compKeyCombo index 4 makes the same note read A#4.
            editor.comp.voice1[6].notes[0] = 70;
            editor.VoiceListsReDraw();
            Assert.Equal("{Bb4} 1", list.Items[6]);
            Control<ComboBox>(editor, "compKeyCombo").SelectedIndex = 4;
            Assert.Equal("{A#4} 1", list.Items[6]);

            // One measure from the cursor: two quarters in 2/4.
            Control<ComboBox>(editor, "measureCombo").SelectedIndex = 7;
            Click(editor, "allMeasuresB");
            Control<NumericUpDown>(editor, "measuresToPlay").Value = 1;
            CursorAt(editor, 2);
            // From chord 2 only chords 2 and 3 sound, notes 64 and 65.
            Assert.Equal(new List<int> { 64, 65 }, NotesOn(GameTests.MidiLines(() => Click(editor, "playFromCursor"))));

            // Tempo 100 set at chord 4 holds from there on, while the first four breaks keep 50.
            CursorAt(editor, 4);
            editor.Controls["currentDurationOfUnit"].Text = "100";
            Click(editor, "setTempo");
            Assert.Equal(new[] { 50, 50, 50, 50, 100, 100, 100, 100 }, editor.comp.timerBreaks.Values.Take(8).Select(t => t.tempo));

            // General volume 90 from chord 2 and voice1 volume 60 from chord 5 give the velocities
            // 127, 127, 90, 90, 90, 60, 60, 60; voice1InstrumentCombo index 1 is expected to send
            // program 19 on channel 0.
            CursorAt(editor, 2);
            Control<NumericUpDown>(editor, "generalVolume").Value = 90;
            Click(editor, "setGeneralVolume");
            CursorAt(editor, 5);
            Control<NumericUpDown>(editor, "voice1Volume").Value = 60;
            Click(editor, "setVoice1Volume");
            Control<ComboBox>(editor, "voice1InstrumentCombo").SelectedIndex = 1;
            string[] lines = Play(editor);
            Assert.Contains("MIDI ProgramChange 0 19 0", lines);
            Assert.Equal(new[] { 127, 127, 90, 90, 90, 60, 60, 60 },
                         lines.Where(l => l.StartsWith("MIDI NoteOn 0 ")).Select(l => int.Parse(l.Split(' ')[4])));

            // With vSoundsCBX1 off, voice1 sends no NoteOn line on channel 0.
            Control<CheckBox>(editor, "vSoundsCBX1").Checked = false;
            Assert.Empty(NotesOn(Play(editor)));
            editor.Close();
        }

        [Fact]
        public void RepeatsPlayInTheMarkedOrder()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // A repeat from chord 1 to chord 4 plays 62, 64, 65, 67 twice before 69, 71, 72.
            CursorAt(editor, 1);
            Click(editor, "repBeginButton");
            CursorAt(editor, 4);
            Click(editor, "repEndButton");
            Assert.Equal(new List<int> { 60, 62, 64, 65, 67, 62, 64, 65, 67, 69, 71, 72 }, NotesOn(Play(editor)));

            // The first ending from chord 3 on is left out of the second pass.
            CursorAt(editor, 3);
            Click(editor, "repIgnoreButton");
            Assert.Equal(new List<int> { 60, 62, 64, 65, 67, 62, 64, 69, 71, 72 }, NotesOn(Play(editor)));
            editor.Close();
        }

        [Fact]
        public void StaccatoTrillAndArpeggioPlayAsOrnaments()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // Direction Down plays chord 4's notes 67, 71, 74 from the top, as 74, 71, 67; the
            // trill on chord 2 turns its 64 into notes alternating with 65 before them.
            Globals.memorySettings.arp.direction = EnumArpeggioDirection.Down;
            editor.comp.voice1[4].notes = new List<int> { 67, 71, 74 };
            CursorAt(editor, 0);
            Click(editor, "voice1St");
            CursorAt(editor, 2);
            Click(editor, "voice1Tr");
            CursorAt(editor, 4);
            Click(editor, "voice1Arp");
            // The staccato note is released at a third of its length (the default 33 %).
            Assert.Equal(EnumVoiceState.Staccato, editor.comp.timerBreaks[new Rationals.Rational(1, 3)].s[0]);
            Assert.Equal(new List<int> { 60, 62, 64, 65, 64, 65, 64, 65, 74, 71, 67, 69, 71, 72 }, NotesOn(Play(editor)));
            editor.Close();
        }

        [Fact]
        public void KeyboardWindowShowsTheCursorsChordAndClosesWhenThePieceIsReplaced()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            CursorAt(editor, 2);
            Click(editor, "showKeyboard");
            // The keyboard window kept in comp._keybW shows the same composition; chord 2's note
            // 64 is lit, and moving the cursor to chord 4 lights 67 and clears 64.
            KeyboardWindow keyboard = editor.comp._keybW;
            Assert.Same(editor.comp, keyboard.comp);
            Assert.True(keyboard.gKeyb.notes[64].onOff);
            CursorAt(editor, 4);
            Assert.True(keyboard.gKeyb.notes[67].onOff);
            Assert.False(keyboard.gKeyb.notes[64].onOff);

            // An undo after an added note is expected to dispose the keyboard window and clear the
            // composition's reference to it.
            Click(editor, "addNoteButton");
            Click(editor, "restoreBackBtn");
            Assert.True(keyboard.IsDisposed);
            Assert.Null(editor.comp._keybW);
            editor.Close();
        }

        [Fact]
        public void UndoAndRedoStepThroughChangesWithinTheHistoryLength()
        {
            // changesCount 3 keeps three states; four notes added to a fresh composition of eight
            // chords give 12, three undos give 11, 10, 10, and three redos 11, 12, 12.
            Globals.memorySettings = new MusicMemorySettings { askToSave = false, changesCount = 3 };
            var editor = new OmaHelirida(new MusicComposition(Globals.memorySettings));
            editor.Show();
            for (int i = 0; i < 4; i++)
                Click(editor, "addNoteButton");
            var counts = new List<int>();
            foreach (string button in new[] { "restoreBackBtn", "restoreBackBtn", "restoreBackBtn", "restoreForwardBtn", "restoreForwardBtn", "restoreForwardBtn" })
            {
                Click(editor, button);
                counts.Add(editor.comp.voice1.Count);
            }
            Assert.Equal(new List<int> { 11, 10, 10, 11, 12, 12 }, counts);
            editor.Close();
        }

        [Fact]
        public void CancelAsksAboutUnsavedChangesAndOKHandsThePieceToTheGame()
        {
            // The game form deals a piece and the editor opens on it as a modal dialog, so its
            // clicks run in Shown.
            Globals.memorySettings = new MusicMemorySettings();
            Globals.midiOutDevice = new Sanford.Multimedia.Midi.OutputDevice(0);
            var game = new MusicMemoryForm();
            game.Show();
            var editor = new OmaHelirida(game.comp);
            List<string> asked = null;
            bool keptOpen = false;
            editor.Shown += (s, e) =>
            {
                Click(editor, "addNoteButton");
                // Cancel after a change asks one question; answered Cancel, it keeps the editor
                // open, and OK then hands the editor's composition to the game, now nine chords
                // long, and sets customMidi.
                asked = AnswerMessageBoxes(() => Click(editor, "CancelB"), cancel: true);
                keptOpen = !editor.IsDisposed && editor.Visible;
                Click(editor, "OKButton");
            };
            editor.ShowDialog(game);
            Assert.Equal(new List<string> { "  Muudatused salvestada?  " }, asked);
            Assert.True(keptOpen);
            Assert.Same(editor.comp, game.comp);
            Assert.Equal(9, game.comp.voice1.Count);
            Assert.True(Globals.memorySettings.customMidi);

            // With askToSave off, Katkesta closes at once and the game keeps its piece.
            Globals.memorySettings.askToSave = false;
            // The editor on the game's piece adds a note and cancels with no question asked, and
            // the game's piece still counts nine chords.
            var unasked = new OmaHelirida(game.comp);
            unasked.Shown += (s, e) =>
            {
                Click(unasked, "addNoteButton");
                asked = AnswerMessageBoxes(() => Click(unasked, "CancelB"));
            };
            unasked.ShowDialog(game);
            Assert.Empty(asked);
            Assert.Equal(9, game.comp.voice1.Count);
            game.Close();
        }
    }
}
