using System;
using System.Drawing;
using System.Windows.Forms;

namespace Muusikamalu
{
    /// <summary>
    /// Main window: the music memory game. Every piece of the composition lies under two fields;
    /// a clicked field plays its piece, and two opened fields of the same or of equal pieces leave
    /// the game showing their caption.
    /// </summary>
    public partial class MusicMemoryForm : Form
    {
        public MusicMemorySettings chooseSettings = Globals.memorySettings;
        public MusicComposition comp;
        public GameState game = new GameState();
        /// <summary>
        /// The dealt pieces; comp may be replaced by the sound-choice dialog before the next deal.
        /// </summary>
        public MusicPieces pieces;
        /// <summary>
        /// The opened field that waits for its pair, -1 when none is open.
        /// </summary>
        public int openField = -1;

        public MusicMemoryForm()
        {
            InitializeComponent();
            if (chooseSettings.customMidi)
                comp = MusicComposition.LoadAndUpdate(Program.compositionFileName);
            // voiceRefs is not kept in the file, as in the editor's loadFromDisk_Click.
            comp?.SetVoiceRefs();
            NewGame();
        }

        /// <summary>
        /// Deals a new game from the custom composition, or else from the scale that
        /// chooseSettings describes.
        /// </summary>
        public void NewGame()
        {
            if (comp == null || !chooseSettings.customMidi)
                comp = new MusicComposition(chooseSettings);
            comp.GenerateVoicesTimerBreaks();
            comp.SplitComposition(comp.splitInterval);
            pieces = comp.pieces;
            game.fieldsCount = 2 * pieces.p.Count;
            game.statesCount = pieces.p.Count;
            game.GenerateState();
            openField = -1;
            LayoutFields();
        }

        void LayoutFields()
        {
            game.gridSize = Math.Max(1, Math.Min((gamePanel.ClientSize.Width - 2 * game.gridBorder) / game.colsCount,
                                                 (gamePanel.ClientSize.Height - 2 * game.gridBorder) / game.rowsCount));
            game.CalculateGridPoints(game.gridSize);
            gamePanel.Invalidate();
        }

        Rectangle FieldRectangle(int k)
        {
            int side = game.gridSize - game.gridSeparatorWidth;
            return new Rectangle(game.gridPoints[k], new Size(side, side));
        }

        /// <summary>
        /// Opens field k. The second opened field closes the pair: a pair of the same piece, or
        /// of two equal pieces, is disabled.
        /// </summary>
        public void OpenField(int k)
        {
            if (openField == -1 || openField == k)
            {
                openField = k;
                return;
            }
            int state1 = game.fieldsStates[openField];
            int state2 = game.fieldsStates[k];
            if (state1 == state2 || pieces.PiecesEqual(state1, state2))
            {
                game.fieldsEnabled[openField] = false;
                game.fieldsEnabled[k] = false;
            }
            openField = -1;
        }

        private void gamePanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (MusicPlayer.playing)
                return;
            for (int k = 0; k < game.fieldsCount; k++)
            {
                if (!game.fieldsEnabled[k] || !FieldRectangle(k).Contains(e.Location))
                    continue;
                pieces.comp.PlayCompositionPiece(game.fieldsStates[k]);
                OpenField(k);
                gamePanel.Invalidate();
                if (game.GameOver())
                    MessageBox.Show("Kõik paarid on leitud, mäng on läbi!", "Muusikamälu", MessageBoxButtons.OK);
                return;
            }
        }

        private void gamePanel_Paint(object sender, PaintEventArgs e)
        {
            for (int k = 0; k < game.gridPoints.Count; k++)
            {
                Rectangle rect = FieldRectangle(k);
                e.Graphics.FillRectangle(k == openField ? Brushes.Gold : game.fieldsEnabled[k] ? Brushes.SteelBlue : Brushes.Gainsboro, rect);
                if (!game.fieldsEnabled[k])
                    TextRenderer.DrawText(e.Graphics, pieces.Show(game.fieldsStates[k]), Font, rect, Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        private void gamePanel_Resize(object sender, EventArgs e)
        {
            LayoutFields();
        }

        private void newGameButton_Click(object sender, EventArgs e)
        {
            NewGame();
        }

        /// <summary>
        /// The sound-choice dialog works on chooseSettings; Cancel puts the settings back as they
        /// were, OK deals a new game from the choice and keeps it.
        /// </summary>
        private void soundsButton_Click(object sender, EventArgs e)
        {
            MusicMemorySettings before = (MusicMemorySettings)chooseSettings.Clone();
            using (ValiHelirida sounds = new ValiHelirida())
            {
                if (sounds.ShowDialog(this) != DialogResult.OK)
                {
                    chooseSettings = Globals.memorySettings = before;
                    return;
                }
            }
            KeepSoundChoice();
        }

        /// <summary>
        /// Deals a new game from the chosen sounds and keeps the choice, with the game's own
        /// piece stamped with the program version as the editor's saveToDisk_Click does.
        /// </summary>
        public void KeepSoundChoice()
        {
            NewGame();
            Globals.memorySettings.Save(Program.settingsFileName);
            if (chooseSettings.customMidi)
            {
                comp.applicationVersion = Utils.ProgramVersion();
                comp.Save(Program.compositionFileName);
            }
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            using (MuusikamaluConf conf = new MuusikamaluConf())
            {
                if (conf.ShowDialog(this) == DialogResult.OK)
                    Globals.memorySettings.Save(Program.settingsFileName);
            }
        }
    }
}
