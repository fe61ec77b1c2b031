/*
 * Xunit tests that drive the editor form OmaHelirida and its settings dialogs through named
 * buttons, controls and private handlers, then check the composition that results: pedal marks,
 * lyric syllables, repeats, custom trill and arpeggio entries, undo and redo, and closing with
 * helper windows open. Most tests take a shown editor from EditorTests.ShowEditor and close it at
 * the end; the assertions expect its voice1 to hold eight one-note chords 60, 62, 64, 65, 67, 69,
 * 71, 72 of duration 1. Piece builds a bare composition for the tests that need no form. Some
 * tests set Globals.memorySettings and Globals.midiOutDevice themselves, so they share that global
 * state with the rest of the suite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;
using Xunit;

namespace Muusikamalu.Tests
{
    public class EditorFaultTests
    {
        /// <summary>
        /// Looks the button up by name among the form's top-level controls and clicks it as a user
        /// would; a name that is not there gives null from Controls, and the call then throws, so a
        /// renamed button fails the test at once.
        /// </summary>
        internal static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

        /// <summary>
        /// Each note becomes a one-note chord of duration 1/1 in voice1, with a 1/1 measure, so
        /// every chord fills one measure; a note of -1 is the rest the lyric test passes. Timer
        /// breaks and then texts are generated, the same order the voice2 test uses after changing
        /// a voice.
        /// </summary>
        static MusicComposition Piece(params int[] notes)
        {
            var comp = new MusicComposition { measureNum = 1, measureDenom = 1 };
            foreach (int n in notes)
                comp.voice1.Add(new MusicChord { notes = new List<int> { n }, dNumerator = 1, dDenominator = 1 });
            comp.GenerateVoicesTimerBreaks();
            comp.CreateTextsOfComposition();
            return comp;
        }

        [Fact]
        public void PedalIsPressedOnOneChordAndReleasedOnALaterOne()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            List<MusicChord> voice = editor.comp.voice1;
            // The third argument is the repeat pass, as the repeat test reads back through
            // cursor.repNr. The press goes on chord 1 and the release on chord 3, so chord 2
            // between them is held and chords 0 and 4 stay NoPedal.
            editor.comp.SetCursor(0, 1, 1);
            Click(editor, "voice1Pedal");
            editor.comp.SetCursor(0, 3, 1);
            Click(editor, "voice1Pedal");
            Assert.Equal(new[] { EnumPedalState.NoPedal, EnumPedalState.PedalOn, EnumPedalState.Pedal, EnumPedalState.PedalOff, EnumPedalState.NoPedal },
                         voice.Take(5).Select(c => c.pedalState).ToArray());
            // Chord 1 holds note 62, shown as D4 with duration 1 and the Ped mark of the press.
            Assert.Equal("{D4} 1 Ped", voice[1].Show(editor.comp, true, true));

            // A second click on the release holds the pedal again; one on the press removes it.
            Click(editor, "voice1Pedal");
            // From chord 2 to the end of the voice every chord is now held, with no release left.
            Assert.All(voice.Skip(2), c => Assert.Equal(EnumPedalState.Pedal, c.pedalState));
            editor.comp.SetCursor(0, 1, 1);
            // With the cursor back on the press, one click clears the marks of every chord in the
            // voice.
            Click(editor, "voice1Pedal");
            Assert.All(voice, c => Assert.Equal(EnumPedalState.NoPedal, c.pedalState));

            // A chord put in right after the press is held by the pedal too.
            Click(editor, "voice1Pedal");
            editor.comp.SetCursor(0, 2, 1);
            // SetCursor is followed by ShowCursor(true) before the add button, the same pair as
            // the CursorAt helper of EditorJobTests; the pedal clicks above use SetCursor alone.
            editor.comp.ShowCursor(true);
            Click(editor, "addNoteButton");
            Assert.Equal(EnumPedalState.PedalOn, voice[1].pedalState);
            Assert.All(voice.Skip(2), c => Assert.Equal(EnumPedalState.Pedal, c.pedalState));
            editor.Close();
        }

        [Fact]
        public void AddingWithNoRowSelectedChangesNothing()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            ((CheckBox)editor.Controls["chordAppendChange"]).Checked = false;
            ((ListBox)editor.Controls["voice1List"]).SelectedIndex = -1;
            // With chordAppendChange off and no row of voice1List selected, neither button may
            // change the voice: the eight notes stay in order and each chord keeps a single note.
            Click(editor, "addChordButton");
            Click(editor, "addNoteButton");
            Assert.Equal(new List<int> { 60, 62, 64, 65, 67, 69, 71, 72 }, EditorTests.FirstNotes(editor.comp.voice1));
            Assert.All(editor.comp.voice1, c => Assert.Single(c.notes));
            editor.Close();
        }

        [Fact]
        public void LyricTextTakesDeleteAndAClickAfterItsEnd()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            var text = (RichTextBox)editor.Controls["textOfComp"];
            // Chord 7 is the last of the eight chords, so a cursor at 8 stands just past it.
            editor.comp.voice1[7].chordTexts[0] = "lo";
            editor.comp.SetCursor(0, 8, 1);
            // The private KeyUp handler is reached through reflection with a Delete key; the
            // syllable lo on the last chord is expected to stay, as the cursor stands after it.
            typeof(OmaHelirida).GetMethod("textOfComp_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { text, new KeyEventArgs(Keys.Delete) });
            Assert.Equal("lo", editor.comp.voice1[7].chordTexts[0]);

            // A left click five pixels inside the lower-right corner of the text box, past the end
            // of the text, is expected to put the cursor on the last chord, index 7.
            typeof(OmaHelirida).GetMethod("textOfComp_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { text, new MouseEventArgs(MouseButtons.Left, 1, text.Width - 5, text.Height - 5, 0) });
            Assert.Equal(7, editor.comp.cursor.ind[0]);
            editor.Close();
        }

        [Fact]
        public void CustomTrillLongerThanTheNoteCountBoxIsKeptAndOpensAgain()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // Fifty-one copies of 0;1 joined by ; make 102 entries, the count both dialogs are
            // expected to keep.
            string trill = string.Join(";", Enumerable.Repeat("0;1", 51));
            // A form shown with Show is disposed by Close unless its closing is cancelled, so
            // IsDisposed proves each dialog took the long entry; DialogResult is set to OK before
            // Close to stand for the OK choice.
            foreach (Form dialog in new Form[] { new TrillSettings(), new MuusikamaluConf() })
            {
                dialog.Show(editor);
                ((CheckBox)dialog.Controls["trillCustomCBX"]).Checked = true;
                dialog.Controls["trillCustomRTB"].Text = trill;
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
                Assert.True(dialog.IsDisposed);
            }
            // The trill dialog's entry lands in the editor's curTrill, the settings dialog's in
            // the trill of the global settings.
            Assert.Equal(102, editor.curTrill.sequenceIStr.Count);
            Assert.Equal(102, Globals.memorySettings.trill.sequenceIStr.Count);
            foreach (Form dialog in new Form[] { new TrillSettings(), new MuusikamaluConf() })
            {
                // Opened again, each dialog is expected to show the whole stored sequence in its
                // text box.
                dialog.Show(editor);
                Assert.Equal(trill, dialog.Controls["trillCustomRTB"].Text);
                dialog.Dispose();
            }
            editor.Close();
        }

        [Fact]
        public void ElementOfASeparatedListEndsBeforeItsSeparator()
        {
            // The separator is given as a regular expression, so | is escaped; element 1 of a|b|c|
            // is b, found at index 2 and ending before the second |.
            Utils.FindNsElementStringList("a|b|c|", "\\|", 1, out int position, out string element);
            Assert.Equal((2, "b"), (position, element));
        }

        [Fact]
        public void LyricUnitsSkipRestsAsTheyAreWritten()
        {
            // Chords 60, 62, a rest, 64 and 65; the three syllables la, li, lo go on 60, 62 and
            // 64, and the rest gets none.
            MusicComposition comp = Piece(60, 62, -1, 64, 65);
            comp.OverWriteRepeatUnit(0, 1, new List<string> { "la", "li", "lo" });
            Assert.Equal(new List<string> { "la", "li", "lo" }, comp.GetRepeatUnitFromPosition(0, 1).Take(3).ToList());

            // Inserting "ne" before "la" shifts the syllables past the rest.
            var syllables = new List<string> { "ne" };
            // The unit read back starts with la, li, lo; written again behind ne, each syllable
            // moves one sounding chord later, passing over the rest, so lo ends on 65 and the rest
            // keeps an empty text.
            syllables.AddRange(comp.GetRepeatUnitFromPosition(0, 1));
            comp.OverWriteRepeatUnit(0, 1, syllables);
            Assert.Equal(new[] { "ne", "la", "", "li", "lo" }, comp.voice1.Select(c => c.chordTexts[0]));
            // With its last argument true the read is expected to count all five chords, the rest
            // included.
            Assert.Equal(5, comp.GetRepeatUnitFromPosition(0, 1, true).Count);
        }

        [Fact]
        public void RemovingTheLastLyricOfVoiceOneWorksWhenVoiceTwoAddsBreaks()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // Sixteen chords of length 1/2 span the same 8 units as voice1's eight chords of
            // length 1 and add a break inside each of them; breaks and texts are then generated
            // again for the new voice.
            for (int i = 0; i < 16; i++)
                editor.comp.voice2.Add(new MusicChord { notes = new List<int> { 48 }, dNumerator = 1, dDenominator = 2 });
            editor.comp.GenerateVoicesTimerBreaks();
            editor.comp.CreateTextsOfComposition();
            editor.comp.voice1[6].chordTexts[0] = "la";
            editor.comp.voice1[7].chordTexts[0] = "lo";
            // On chord 7 the removal clears lo and leaves la on chord 6.
            editor.comp.SetCursor(0, 7, 1);
            Click(editor, "takeOutOfTextOfChord");
            Assert.Equal(new[] { "la", "" }, editor.comp.voice1.Skip(6).Select(c => c.chordTexts[0]).ToArray());
            // On chord 5, whose text is empty, the removal takes out that empty slot, so the later
            // syllable moves one chord earlier: la goes from chord 6 to chord 5.
            editor.comp.SetCursor(0, 5, 1);
            Click(editor, "takeOutOfTextOfChord");
            Assert.Equal(new[] { "la", "", "" }, editor.comp.voice1.Skip(5).Select(c => c.chordTexts[0]).ToArray());
            editor.Close();
        }

        [Fact]
        public void RemovingARepeatLeavesAVerseTheCompositionHas()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // Chord 1 carries repeat mark 1 and chord 3 mark 3; after the breaks are generated
            // again the cursor can stand in pass 3 at chord 1.
            editor.comp.voice1[1].repeat = 1;
            editor.comp.voice1[3].repeat = 3;
            editor.comp.GenerateVoicesTimerBreaks();
            editor.comp.SetCursor(0, 1, 3);
            Assert.Equal(3, editor.comp.cursor.repNr);
            // Removing the repeat clears chord 3's mark and is expected to bring the cursor back
            // to pass 1, a pass that CursorRepCountOK accepts at the cursor's position.
            Click(editor, "repRemoveButton");
            Assert.Equal(0, editor.comp.voice1[3].repeat);
            Assert.Equal(1, editor.comp.cursor.repNr);
            Assert.True(editor.comp.CursorRepCountOK(editor.comp.cursor.rPos, editor.comp.cursor.repNr));
            editor.Close();
        }

        [Fact]
        public void UndoRedoAndNewPieceWorkAfterPlayingToTheEnd()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            // One added note makes nine chords; undo after a playback gives eight and redo nine
            // again, and a new piece after a second playback must leave the composition empty.
            Click(editor, "addNoteButton");
            GameTests.MidiLines(() => Click(editor, "Play"));
            Click(editor, "restoreBackBtn");
            Assert.Equal(8, editor.comp.voice1.Count);
            Click(editor, "restoreForwardBtn");
            Assert.Equal(9, editor.comp.voice1.Count);
            GameTests.MidiLines(() => Click(editor, "Play"));
            Click(editor, "newComposition");
            Assert.True(editor.comp.Empty());
            editor.Close();
        }

        /// <summary>
        /// With a null name XOpenDisplay opens the display named by the DISPLAY environment
        /// variable, so this test needs an X server.
        /// </summary>
        [DllImport("libX11")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")]
        static extern int XCloseDisplay(IntPtr display);

        [Fact]
        public void ClosingTheEditorClosesItsClipAndKeyboardWindows()
        {
            // The game form reads Globals.memorySettings in its field initializer, so the settings
            // are set first; askToSave off lets the editor close without a question.
            Globals.memorySettings = new MusicMemorySettings { askToSave = false };
            Globals.midiOutDevice = new OutputDevice(0);
            var game = new MusicMemoryForm();
            game.Show();
            // Both ways out of the editor are tried, each on a new editor over the game's
            // composition.
            foreach (string button in new[] { "OKButton", "CancelB" })
            {
                var editor = new OmaHelirida(game.comp);
                // The steps run in Shown because ShowDialog blocks until the editor closes; the
                // last click closes it from inside its own message loop.
                editor.Shown += (s, e) =>
                {
                    // Both helper windows are opened before the input focus moves and the editor
                    // is closed.
                    Click(editor, "keyboardInputWindow");
                    Click(editor, "showKeyboard");
                    // The X input focus goes to the editor, as when the user clicks into it.
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, editor.Handle, 0, IntPtr.Zero);
                    XCloseDisplay(display);
                    Click(editor, button);
                };
                editor.ShowDialog(game);
                // Once ShowDialog returns, no keyboard-input window or keyboard window may remain
                // open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is KeyboardInputWindow || f is KeyboardWindow);
            }
            game.Close();
        }

        [Fact]
        public void CustomArpeggioOrderWithNoEntriesIsAnsweredAndTheDialogStaysOpen()
        {
            OmaHelirida editor = EditorTests.ShowEditor();
            Arpeggio chordArp = editor.curArp, defaultArp = Globals.memorySettings.arp;
            foreach (Form dialog in new Form[] { new ArpSettings(), new MuusikamaluConf() })
            {
                dialog.Show(editor);
                ((ComboBox)dialog.Controls["arpDirectionCombo"]).SelectedIndex = 2;
                dialog.Controls["arpCustomTxt"].Text = ";";
                dialog.DialogResult = DialogResult.OK;
                Assert.Equal(new List<string> { "!!!" }, EditorJobTests.AnswerMessageBoxes(dialog.Close));
                Assert.False(dialog.IsDisposed);
                dialog.Dispose();
            }
            // Neither refused entry replaces the editor's curArp or the arpeggio of the global
            // settings.
            Assert.Same(chordArp, editor.curArp);
            Assert.Same(defaultArp, Globals.memorySettings.arp);
            editor.Close();
        }

        [Fact]
        public void NMeasuresFromTheCursorTakeNMeasures()
        {
            // Six chords of length 1 in a 1/1 measure make six one-chord measures; two measures
            // from chord 0 give begin 0 and end 2, so end is one past the last chord taken.
            MusicComposition comp = Piece(60, 62, 64, 65, 67, 69);
            comp.SetCursor(0, 0, 1);
            comp.FromCursorBeginEnd(2, out int begin, out int end, out _, out _);
            Assert.Equal((0, 2), (begin, end));
        }
    }
}
