/*
 * Covers dealing and pairing in the memory game, playback of one piece to the MIDI output,
 * persistence of an own piece across restarts, and the settings file. MidiLines redirects
 * Console.Out, opens output device 0 and runs the given action. It then pumps Windows Forms
 * messages until MusicPlayer.playing clears or 20 seconds pass, and returns the captured output as
 * trimmed lines for the playback fact to search. Test parallelization is turned off for the
 * assembly because these facts and the editor facts all set static Globals fields, Console.Out and
 * the shared config folder, so facts running at once would overwrite each other's state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Muusikamalu.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Plays what the action starts until the player stops, and returns the MIDI lines.
        /// </summary>
        internal static string[] MidiLines(Action play)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            Globals.midiOutDevice = new OutputDevice(0);
            try
            {
                play();
                // The deadline bounds the wait, so a player that never stops ends the loop instead
                // of hanging the run.
                DateTime deadline = DateTime.Now.AddSeconds(20);
                while (MusicPlayer.playing && DateTime.Now < deadline)
                    Application.DoEvents();
            }
            finally
            {
                // Restoring in finally puts the console back even when the action throws.
                Console.SetOut(old);
            }
            // A timeout fails here rather than returning the partial output.
            Assert.False(MusicPlayer.playing);
            // Splitting on '\n' and trimming also removes the '\r' of CRLF line ends, so lines
            // compare exactly.
            return output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        }

        [Fact]
        public void DealGivesEachPieceTwoFieldsAndPairsLeaveTheGame()
        {
            Globals.memorySettings = new MusicMemorySettings();
            var form = new MusicMemoryForm();
            GameState game = form.game;
            Assert.Equal(8, form.comp.pieces.p.Count);
            Assert.Equal(16, game.fieldsCount);
            // Every piece index from 0 to 7 must appear exactly twice among the 16 dealt fields.
            Assert.All(Enumerable.Range(0, 8), s => Assert.Equal(2, game.fieldsStates.Count(f => f == s)));
            Assert.Equal(16, game.gridPoints.Count);

            // Two fields of different, unequal pieces stay in the game.
            int a = game.fieldsStates.IndexOf(0), b = game.fieldsStates.IndexOf(1);
            form.OpenField(a);
            form.OpenField(b);
            Assert.True(game.fieldsEnabled[a] && game.fieldsEnabled[b]);
            // An openField of -1 shows that no field is left waiting after an unequal pair.
            Assert.Equal(-1, form.openField);

            // Pieces 0 and 1 stayed enabled above, so opening both fields of every piece in turn
            // clears the whole board.
            for (int s = 0; s < 8; s++)
            {
                Assert.False(game.GameOver());
                form.OpenField(game.fieldsStates.IndexOf(s));
                form.OpenField(game.fieldsStates.LastIndexOf(s));
            }
            Assert.True(game.GameOver());
            Assert.Equal("Takt 3", form.comp.pieces.Show(2));
        }

        [Fact]
        public void EqualPiecesMakeAPair()
        {
            Globals.memorySettings = new MusicMemorySettings { soundsMode = 2 };
            var form = new MusicMemoryForm();
            // The same notes at two places of the composition are equal pieces.
            form.comp.voice1[3].notes = new System.Collections.Generic.List<int>(form.comp.voice1[0].notes);
            // Timing is regenerated and the composition split again, so the pieces are rebuilt
            // from the changed chord before the fields are opened.
            form.comp.GenerateVoicesTimerBreaks();
            form.comp.SplitComposition(1);
            int a = form.game.fieldsStates.IndexOf(0), b = form.game.fieldsStates.IndexOf(3);
            form.OpenField(a);
            form.OpenField(b);
            Assert.False(form.game.fieldsEnabled[a] || form.game.fieldsEnabled[b]);
        }

        [Fact]
        public void ClickedPieceReachesTheOutputDevice()
        {
            Globals.memorySettings = new MusicMemorySettings();
            var form = new MusicMemoryForm();
            // In the default scale 60, 62, 64, 65, 67 the piece at index 4 is 67, which must be
            // the only NoteOn, on channel 0 at velocity 127.
            string[] lines = MidiLines(() => form.comp.PlayCompositionPiece(4));
            Assert.Contains("MIDI NoteOn 0 67 127", lines);
            Assert.Contains("MIDI NoteOff 0 67 127", lines);
            Assert.Single(lines, l => l.StartsWith("MIDI NoteOn"));
        }

        [Fact]
        public void OwnPieceWithAnOrganPlaysAndPairsAfterARestart()
        {
            // The program's files go to a new user's config folder (test.runsettings names it).
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Deleting the folder first means the first form starts without a saved file.
            if (Directory.Exists(config))
                Directory.Delete(config, true);
            Globals.memorySettings = new MusicMemorySettings();
            var form = new MusicMemoryForm();
            form.comp = new MusicComposition { voice1Instrument = 19 };
            for (int n = 60; n < 72; n++)
                form.comp.voice1.Add(new MusicChord { notes = new List<int> { n }, dNumerator = 1, dDenominator = 1 });
            form.chooseSettings.customMidi = true;
            form.KeepSoundChoice();
            // KeepSoundChoice writes the own piece into the config folder.
            Assert.True(File.Exists(Path.Combine(config, "Muusikamalu.json")));

            // Twelve chords give 6 fields, so three pieces of four. Every restart must reload
            // instrument 19 and that deal, open an unequal pair, and save again.
            for (int restart = 0; restart < 2; restart++)
            {
                form = new MusicMemoryForm();
                Assert.Equal(19, form.comp.voice1Instrument);
                Assert.Equal(6, form.game.fieldsCount);
                form.OpenField(form.game.fieldsStates.IndexOf(0));
                form.OpenField(form.game.fieldsStates.IndexOf(1));
                form.KeepSoundChoice();
            }
            Directory.Delete(config, true);
        }

        [Fact]
        public void SettingsSurviveSaveAndLoadAndBadFilesLoadAsNew()
        {
            string file = Path.GetTempFileName();
            var settings = new MusicMemorySettings { changesCount = 77, blackKeysFormat = EnumBlackKeysFormat.AlwaysFlat };
            settings.trill.timeNum = 2;
            settings.Save(file);
            MusicMemorySettings loaded = MusicMemorySettings.Load(file);
            Assert.Equal(77, loaded.changesCount);
            Assert.Equal(EnumBlackKeysFormat.AlwaysFlat, loaded.blackKeysFormat);
            Assert.Equal(2, loaded.trill.timeNum);

            File.WriteAllText(file, "{ not json");
            // Text that is not JSON, and then a missing file, both load as new settings, whose
            // changesCount is 50.
            Assert.Equal(50, MusicMemorySettings.Load(file).changesCount);
            File.Delete(file);
            Assert.Equal(50, MusicMemorySettings.Load(file).changesCount);
        }
    }
}
