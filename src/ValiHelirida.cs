/*
 * Dialog for choosing a scale's start note, mode and tone mode. Each combo change writes straight
 * into the owner MusicMemoryForm's chooseSettings. Play previews those settings as a generated
 * composition, and the custom-sounds button can close this dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace Muusikamalu
{
    public partial class ValiHelirida : Form
    {
        public ValiHelirida()
        {
            InitializeComponent();
		}

        /// <summary>
        /// The extra first item puts toneMode index n at ChordTypeItems[n - 1]. Setting
        /// SelectedIndex fires the change handlers, which write the same values back. Owner must be
        /// a MusicMemoryForm.
        /// </summary>
        private void ValiHelijarjestus_Load(object sender, EventArgs e)
        {
			ToneModeCombo.Items.Add("Üks toon");

			for (int f = 0; f < Constants.ChordTypeItems.Length; f++)
				ToneModeCombo.Items.Add(Constants.ChordTypeItems[f]);

			BeginNoteCombo.SelectedIndex = (Owner as MusicMemoryForm).chooseSettings.beginNote;
			ModeCombo.SelectedIndex = (Owner as MusicMemoryForm).chooseSettings.soundsMode;
			ToneModeCombo.SelectedIndex = (Owner as MusicMemoryForm).chooseSettings.toneMode;
        }

		private void ToneModeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			(Owner as MusicMemoryForm).chooseSettings.toneMode = ToneModeCombo.SelectedIndex;
		}

		private void ModeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			(Owner as MusicMemoryForm).chooseSettings.soundsMode = ModeCombo.SelectedIndex;
		}

		private void BeginNoteCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			(Owner as MusicMemoryForm).chooseSettings.beginNote = BeginNoteCombo.SelectedIndex;
		}

		private void PlaySounds_Click(object sender, EventArgs e)
		{
			// Ignores clicks during playback, so a second preview never starts.
			if (MusicPlayer.playing)
				return;

			MusicComposition comp = new MusicComposition((Owner as MusicMemoryForm).chooseSettings);
			comp.GenerateVoicesTimerBreaks();
			comp.PlayComposition(null, 0, -1, 1, 1);
		}

		private void ChooseFromCustomSounds_Click(object sender, EventArgs e)
        {
			// The sub-dialog's result is kept before disposing it; only OK also closes this
			// dialog.
			DialogResult dr = DialogResult.None;
			OmaHelirida helid = new OmaHelirida((Owner as MusicMemoryForm).comp);
			dr = helid.ShowDialog(this);
			helid.Dispose();

			if (dr == DialogResult.OK)
            {
				DialogResult = DialogResult.OK;
				Close();
            }
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Marks the settings as not custom MIDI; the button's DialogResult then closes the form.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
        {
			(Owner as MusicMemoryForm).chooseSettings.customMidi = false;
        }
	}
}
