/*
 * Exercises the own-sounds editor, its clip windows and the composition file format through xUnit
 * facts. ShowEditor replaces the static Globals settings and MIDI output device before it builds
 * and shows an editor, so each fact that uses it starts from the same C major scale. A clip is a
 * KeyboardInputWindow filled from a cursor range of the editor's composition. It is registered
 * with the editor through newKeyboardInputWindowEnd and RefreshKIWHistory, then edited and
 * inserted back. The other facts check undo and redo through the clip's buttons, dealing the game
 * from a scale or a composed piece, and a save-and-load round trip.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;
using Xunit;

namespace Muusikamalu.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// The own-sounds editor, shown, on a C major scale of whole notes (50 ms each).
        /// </summary>
        internal static OmaHelirida ShowEditor()
        {
            // The settings are replaced before the composition is built, because the composition
            // and the later device calls read Globals.memorySettings; durationOfUnit 50 gives the
            // 50 ms whole notes named above.
            Globals.memorySettings = new MusicMemorySettings { askToSave = false, durationOfUnit = 50 };
            Globals.midiOutDevice = new OutputDevice(0);
            var editor = new OmaHelirida(new MusicComposition(Globals.memorySettings));
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Reduces every chord to its first note, so a voice compares as a plain pitch list; a
        /// chord with an empty notes list would throw here.
        /// </summary>
        internal static List<int> FirstNotes(List<MusicChord> voice) => voice.Select(c => c.notes[0]).ToList();

        [Fact]
        public void ClipTakesThePassageAndIsInsertedAtTheEditorsCursor()
        {
            OmaHelirida editor = ShowEditor();
            editor.comp.SetCursor(0, 2, 1);
            editor.comp.ShowCursor(true);

            // The range up to the cursor ends at the third chord, so its copy holds 60, 62, 64.
            // The range from the cursor starts at that same chord, which is why 64 opens the clip
            // below too.
            editor.comp.ToCursorBeginEnd(-1, out int b, out int e, out int br, out int er);
            var toCursor = new KeyboardInputWindow(editor, editor.comp, 0);
            toCursor.CopyFromMainComp(0, b, br, e, er);
            Assert.Equal(new List<int> { 60, 62, 64 }, FirstNotes(toCursor.vRef[0]));

            editor.comp.FromCursorBeginEnd(-1, out b, out e, out br, out er);
            var clip = new KeyboardInputWindow(editor, editor.comp, 0);
            clip.CopyFromMainComp(0, b, br, e, er);
            // Ending the clip and refreshing the history puts it into editor.kIWLinks under
            // mainClipI, which the history check after the insert reads.
            clip.newKeyboardInputWindowEnd(editor.comp.tempo, editor.comp.defaultVolume);
            editor.RefreshKIWHistory(clip.mainClipI, true);
            Assert.Equal(new List<int> { 64, 65, 67, 69, 71, 72 }, FirstNotes(clip.vRef[0]));

            clip.AddChord(new List<int> { 50, 53 });
            clip.InsertIntoMainEditor();
            // The expected voice has 15 chords: the eight scale notes, the added chord at index 8
            // (checked whole as 50, 53 on the next line), then the six clip notes 64 to 72.
            Assert.Equal(new List<int> { 60, 62, 64, 65, 67, 69, 71, 72, 50, 64, 65, 67, 69, 71, 72 }, FirstNotes(editor.comp.voice1));
            Assert.Equal(new List<int> { 50, 53 }, editor.comp.voice1[8].notes);
            var history = editor.kIWLinks[clip.mainClipI].history;
            // After the insert, the clip history's current index must be one of its saved entries.
            Assert.Contains(history.savedHistoryIs, s => s.histI == history.historyI);
            editor.Close();
        }

        [Fact]
        public void ClipEntriesCanBeDeletedUndoneAndRedone()
        {
            OmaHelirida editor = ShowEditor();
            var clip = new KeyboardInputWindow(editor, editor.comp);
            clip.newKeyboardInputWindowEnd(editor.comp.tempo, editor.comp.defaultVolume);
            editor.RefreshKIWHistory(clip.mainClipI, true);
            clip.Show();
            clip.AddChord(new List<int> { 60 });
            clip.AddChord(new List<int> { 62 });
            // Two chords are added and the last is deleted, so only 60 is left; each back click
            // then steps to the state before the latest change.
            clip.DeleteLast();
            Assert.Equal(new List<int> { 60 }, FirstNotes(clip.vRef[0]));

            var back = (Button)clip.Controls["restoreBackBtn"];
            var forward = (Button)clip.Controls["restoreForwardBtn"];
            back.PerformClick();
            Assert.Equal(new List<int> { 60, 62 }, FirstNotes(clip.vRef[0]));
            back.PerformClick();
            back.PerformClick();
            // Two more back clicks pass the first AddChord and reach the empty clip; one forward
            // click then restores 60.
            Assert.Empty(clip.vRef[0]);
            forward.PerformClick();
            Assert.Equal(new List<int> { 60 }, FirstNotes(clip.vRef[0]));

            // The link index is read before Close, because the check that follows expects closing
            // the clip to empty its slot in the editor.
            int link = clip.mainClipI;
            clip.Close();
            Assert.Null(editor.kIWLinks[link]);
            editor.Close();
        }

        [Fact]
        public void GameDealsTheChosenScaleOrTheComposedPiece()
        {
            Globals.memorySettings = new MusicMemorySettings { soundsMode = 1, toneMode = 2 };
            var form = new MusicMemoryForm();
            Assert.Equal(16, form.game.fieldsCount);
            // With soundsMode 1 and toneMode 2 the first pieces are minor triads, for example 60,
            // 63, 67, where 63 lies three semitones above 60.
            Assert.Equal(new List<int> { 60, 63, 67 }, form.comp.voice1[0].notes);
            Assert.Equal(new List<int> { 62, 65, 69 }, form.comp.voice1[1].notes);

            var piece = new MusicComposition();
            for (int n = 60; n < 68; n++)
                piece.voice1.Add(new MusicChord { notes = new List<int> { n }, dNumerator = 1, dDenominator = 1 });
            form.comp = piece;
            form.chooseSettings.customMidi = true;
            form.NewGame();
            // Eight whole-note chords with customMidi set give 4 fields, so two pieces, each dealt
            // twice.
            Assert.Equal(4, form.game.fieldsCount);
            // The piece at index 1 is labelled with the number 2.
            Assert.Equal("Takt 2", form.pieces.Show(1));
        }

        [Fact]
        public void CompositionSurvivesSaveAndLoadAndABadFileLoadsAsNothing()
        {
            string file = Path.GetTempFileName();
            var comp = new MusicComposition(new MusicMemorySettings { soundsMode = 1 });
            comp.splitInterval = 2;
            comp.Save(file);
            MusicComposition loaded = MusicComposition.LoadAndUpdate(file);
            Assert.Equal(FirstNotes(comp.voice1), FirstNotes(loaded.voice1));
            // soundsMode 1 in the saved settings comes back as the Minor mode, and splitInterval 2
            // is kept.
            Assert.Equal(EnumMode.Minor, loaded.compMode);
            Assert.Equal(2, loaded.splitInterval);

            // A truncated JSON array makes LoadAndUpdate return null rather than throw.
            File.WriteAllText(file, "[1,");
            Assert.Null(MusicComposition.LoadAndUpdate(file));
            File.Delete(file);
        }
    }
}
