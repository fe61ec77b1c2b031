/*
 * Runs a four-voice editor window over a private deep copy of a MusicComposition, showing each
 * voice as a list box of chord rows followed by a final "---END---" row. Loading fills the combos
 * and lists from the composition. Each edit handler changes comp, regenerates the derived data it
 * needs, redraws the lists, moves the composition cursor, then records a history state with
 * RefreshMainHistory and refreshes the restore buttons. Handlers for controls that are also set
 * from code first call Utils.BlackListControlAndRemove with controlsBlackList and stop when it
 * returns true. Closing with OK hands comp to the owning MusicMemoryForm; closing otherwise can
 * ask about unsaved changes in this editor and its clip editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Drawing.Drawing2D;

namespace Muusikamalu
{
	public partial class OmaHelirida : Form, IShowCursor, ICurLastArpTrill
	{
		/// <summary>
		/// The composition being edited; the constructor deep-clones it, so the caller's object is
		/// not touched until an OK close assigns this one to the owner's comp.
		/// </summary>
		public MusicComposition comp;
		/// <summary>
		/// Index 0 to 3 of the active voice, used for both comp.voiceRefs and vListRefs.
		/// </summary>
		public int voiceI;

		/// <summary>
		/// Filled in OmaHelirida_Load so that a voice index picks its list box; stays all null
		/// until then.
		/// </summary>
		public ListBox [] vListRefs = new ListBox [4];

		/// <summary>
		/// Clip editor links, or null when there are none; closing checks each entry's history and
		/// KIW.comp for unsaved work and disposes each KIW.
		/// </summary>
		public List <KeyboardInputWindowLink> kIWLinks = null;

		/// <summary>
		/// Undo history of (composition, active voice) pairs; historyI is the current position and
		/// savedHistoryIs records which positions were saved, which drives the unsaved-changes
		/// prompt on close.
		/// </summary>
		public HistoryBuffer <(MusicComposition comp, int voiceI)> history = new HistoryBuffer <(MusicComposition comp, int voiceI)> (2);
		
		/// <summary>
		/// Set to true just before the clip windows are disposed in
		/// OmaHelirida_FormClosingCloseAllKIW.
		/// </summary>
		public bool selfClosing = false;
		
		private int oldUpDown = - 2;
		
		/// <summary>
		/// Current and last arpeggio, trill and St values exposed through ICurLastArpTrill; the St
		/// pair starts at -1.
		/// </summary>
		public Arpeggio lastArp {get; set;} = null;
		public Arpeggio curArp {get; set;} = new Arpeggio ();
		public Trill lastTrill {get; set;} = null;
		public Trill curTrill {get; set;} = new Trill();
		public int lastSt {get; set;} = - 1;
		public int curSt {get; set;} = - 1;

		#region controls
		
		private Button OKButton;

		private Button CancelB;

		private System.ComponentModel.IContainer components = null;

		private ListBox voice1List;

		private Label label2;

		private ComboBox newNoteCombo;

		private CheckBox chordAppendChange;

		private ComboBox chordDurationCombo;

		private Label label8;

		private Button deleteChordButton;

		private Button addNoteButton;

		private Button loadFromDisk;

		private Button saveToDisk;

		private OpenFileDialog openFileDialog1;

		private SaveFileDialog saveFileDialog1;

		private Label label9;

		private ListBox voice2List;

		private ListBox voice3List;

		private Button newComposition;

		private ListBox voice4List;

		private RadioButton voice1Select;

		private RadioButton voice2Select;

		private RadioButton voice3Select;

		private RadioButton voice4Select;

		private Label voice2InstrumentL;

		private Label voice3InstrumentL;

		private Label voice4InstrumentL;

		private ComboBox voice2InstrumentCombo;

		private ComboBox voice3InstrumentCombo;

		private ComboBox voice4InstrumentCombo;

		private Label voice1InstrumentL;

		private ComboBox voice1InstrumentCombo;

		private Button addChordButton;

		private ComboBox chordTypeCombo;

		private Button addPauseButton;

		private Button stopPlay;

		public TextBox durationOfUnit;

		private Label durationLabel;

		private Label measureLabel;

		private ComboBox measureCombo;

		private Button playFromCursor;

		private Button playToCursor;

		private NumericUpDown measuresToPlay;
		
		private Button showKeyboard;
		
		private NumericUpDown splitIntervalUpDown;
		
		private Label label10;
		
		private NumericUpDown measuresToTake;

		private Label label12;

		private Label label13;

		private Button keyboardInputWindowToCursor;

		private Button keyboardInputWindowFromCursor;

		private Label label14;

		private Button keyboardInputWindow;

		private Button changeChordDuration;

		private NumericUpDown transPoseValue;

		private Button transposeButton;

		private ComboBox pickupMeasureCombo;

		private Label pickupMeasureLabel;

		private NumericUpDown generalVolume;

		private NumericUpDown voice1Volume;

		private NumericUpDown voice2Volume;

		private NumericUpDown voice3Volume;

		private NumericUpDown voice4Volume;

		private Button setTempo;

		public TextBox currentDurationOfUnit;

		private Label currentDurationLabel;

		private Button setGeneralVolume;

		private Button setVoice1Volume;

		private Button setVoice2Volume;

		private Button setVoice3Volume;

		private Button setVoice4Volume;

		private NumericUpDown defaultVolume;

		private Label label5;
		
		private RichTextBox textOfComp;
		
		private Label repeatsNrLabel;
		
		private Button voice1Pedal;

		private Button voice3Pedal;

		private Button voice4Pedal;

		private Button voice2Pedal;

		private Button overwriteTextsOfChords;

		private Button insertTextsOfChords;

		private Button takeOutOfTextOfChord;

		private Button divideToParts;

		private Label repLabel;

		private Button repBeginButton;

		private Button repEndButton;

		private NumericUpDown repCount;

		private Button repRemoveButton;

		private Button repIgnoreButton;

		private Label repNrLabel;

		private NumericUpDown repNrUpDown;

		private Button repNrButton;

		private CheckBox showChordNamesCheckBoxV1;

		private CheckBox showChordNamesCheckBoxV2;

		private CheckBox showChordNamesCheckBoxV3;

		private CheckBox showChordNamesCheckBoxV4;

		private Button compDataButton;

		private Label compKeyLabel;

		private ComboBox compKeyCombo;

		private CheckBox activeVoiceAllCBX;

		private Button restoreBackBtn;

		private Button restoreForwardBtn;

		private Label restoreLabel;

		private RichTextBox textOfChordR;

		private Label transposeValueLabel;

		private Button divideDurations2Button;

		private Button multipleDurations2Button;

		private CheckBox showToRepEnd;

		private ComboBox rhytmInstrumentCBX;

		private Label rhytmInstrumentL;

		private Button Play;

		private Label label1;

		private Label label3;

		private Button allMeasuresB;

		private Button takeAllOrNB;

		private Label vSoundsLabel2;

		private CheckBox vSoundsCBX2;

		private Label vSoundsLabel1;

		private CheckBox vSoundsCBX1;

		private Label vSoundsLabel3;

		private CheckBox vSoundsCBX3;

		private Label vSoundsLabel4;

		private CheckBox vSoundsCBX4;

		private Button voice1ArpSet;

		private Button voice1Arp;

		private Button voice2Arp;

		private Button voice2ArpSet;

		private Button voice3Arp;

		private Button voice3ArpSet;

		private Button voice4Arp;

		private Button voice4ArpSet;

		private Button voice1Tr;
		
		private Button voice1TrSet;

		private Button voice1St;

		private Button voice1StSet;

		private Button voice2StSet;

		private Button voice2St;

		private Button voice2TrSet;

		private Button voice2Tr;

		private Button voice3StSet;

		private Button voice3St;

		private Button voice3TrSet;

		private Button voice3Tr;

		private Button voice4StSet;

		private Button voice4St;

		private Button voice4TrSet;

		private Button voice4Tr;

		#endregion

		#region constructors
		
		/// <summary>
		/// Builds only the controls and leaves comp null; OmaHelirida_Load reads comp, so a form
		/// made this way needs comp set before it is shown.
		/// </summary>
		public OmaHelirida ( )
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the controls exist, then regenerates the
		/// clone's timer breaks, chord heights and texts and points its ownerWindow back at this
		/// form.
		/// </summary>
		public OmaHelirida (MusicComposition comp) : this ()
		{
			this.comp = comp.DeepClone ();
			this.comp.GenerateVoicesTimerBreaks ();
			this.comp.GenerateChordsHeights ();
			this.comp.CreateTextsOfComposition ();
			this.comp.ownerWindow = this;
		}

		#endregion

		private List <string> doNotEnableAgain = null;

		/// <summary>
		/// Names of controls whose next change event the handlers skip when
		/// BlackListControlAndRemove returns true; the Utils.Change... helpers receive this list
		/// when they set controls from code.
		/// </summary>
		private List <string> controlsBlackList = new List <string> ();
		
		#region open and close

		private void OmaHelirida_Load (object sender, EventArgs e)
		{
			// vListRefs has to be filled before OmaHelirida_FromComposition runs, because that
			// method indexes it for every voice.
			vListRefs [0] = voice1List;
			vListRefs [1] = voice2List;
			vListRefs [2] = voice3List;
			vListRefs [3] = voice4List;
			
			// Key names come from the bach or the plain column, depending on the memory setting.
			for (int i = 0; i < Constants.CompKeysModesKeyNames.Length; i++)
				if (Globals.memorySettings.bach)
					compKeyCombo.Items.Add (Constants.CompKeysModesKeyNames [i].bachKeyName);
				else
					compKeyCombo.Items.Add (Constants.CompKeysModesKeyNames [i].keyName);

			OmaHelirida_FromComposition (comp);
			
			Utils.InitRhytmInstrumentCombo (this, rhytmInstrumentCBX);

			for (int i = 0; i < Constants.NotesNumbersAndNamesBach.Length; i++)
				if (Globals.memorySettings.bach)
					newNoteCombo.Items.Add (Constants.NotesNumbersAndNamesBach [i]);
				else
					newNoteCombo.Items.Add (Constants.MidinotesNumbersAndNames [i]);

			// Index 61 becomes note value 60 after addNoteButton_Click subtracts one.
			newNoteCombo.SelectedIndex = 61;

			for (int i = 0; i < Constants.ChordTypeItems.Length; i++)
				chordTypeCombo.Items.Add (Constants.ChordTypeItems [i]);

			for (int i = 0; i < Constants.DurationsList.Length; i++)
				chordDurationCombo.Items.Add (Constants.DurationsList [i].name);

			chordDurationCombo.SelectedIndex = 28;

			chordAppendChange.Checked = true;

			chordTypeCombo.SelectedIndex = 0;
			
			activeVoiceAllCBX.Checked = true;
			
			takeAllOrNB.BackColor = SystemColors.Highlight;
			
			allMeasuresB.BackColor = SystemColors.Highlight;

			// Moves the window to the left screen edge and keeps its vertical position.
			Location = new Point (0, Location.Y);
			
			// Records the starting state in history and marks it saved with no file name, so
			// closing an untouched editor does not ask to save.
			RefreshMainHistory (true);

			history.addSavedState (history.historyI, "", removeAll: true);
			
			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
			
			ShowCursor (); // kõneleb oma klassi funktsioon
		}

		/// <summary>
		/// Rebuilds every control from the composition. Callers pass the comp field, so the
		/// parameter and this.comp are the same object here.
		/// </summary>
		private void OmaHelirida_FromComposition (MusicComposition comp)
		{
			int keyIndex;

			for (int v = 0; v < 4; v++)
			{
				vListRefs [v].Items.Clear ();

				// One row per chord plus the END row, so a voice with N chords has N+1 rows, and
				// selecting row N means "after the last chord".
				for (int i = 0; i < comp.voiceRefs [v].Count; i++)
					vListRefs [v].Items.Add (comp.voiceRefs [v][i].Show (comp, true, true, comp.showChordNames [v]));

				vListRefs [v].Items.Add ("---END---");

				// Unlike VoiceListsReDraw, this keeps each list's selection at the composition
				// cursor.
				SetVoiceListSelectedIndex (vListRefs [v], comp.cursor.ind [v]);
			}

			// Voice 1 is always active after a rebuild; its radio button is set through the
			// blacklist, and the list states are then set directly.
			voiceI = 0;

			Utils.ChangeRBChecked (this, voice1Select, true, controlsBlackList);

			durationOfUnit.Text = comp.tempo.ToString ();

			currentDurationOfUnit.Text = comp.tempo.ToString ();

			voice1List.Enabled = true;
			voice1List.BackColor = SystemColors.Window;
			voice2List.Enabled = false;
			voice3List.Enabled = false;
			voice4List.Enabled = false;

			comp.CreateInstrumentList ();

			// Each combo is filled from the composition's instrument list, and MidiNotes gets the
			// voice's instrument on channel index v.
			Utils.InitInstrumentCombo (this, voice1InstrumentCombo, comp.voice1Instrument, comp, controlsBlackList);
			MidiNotes.SetInstrument (this.comp.voice1Instrument, 0);

			Utils.InitInstrumentCombo (this, voice2InstrumentCombo, comp.voice2Instrument, comp, controlsBlackList);
			MidiNotes.SetInstrument (this.comp.voice2Instrument, 1);

			Utils.InitInstrumentCombo (this, voice3InstrumentCombo, comp.voice3Instrument, comp, controlsBlackList);
			MidiNotes.SetInstrument (this.comp.voice3Instrument, 2);

			Utils.InitInstrumentCombo (this, voice4InstrumentCombo, comp.voice4Instrument, comp, controlsBlackList);
			MidiNotes.SetInstrument (this.comp.voice4Instrument, 3);

			Utils.ChangeCBXChecked (this, showChordNamesCheckBoxV1, comp.showChordNames [0], controlsBlackList);
			Utils.ChangeCBXChecked (this, showChordNamesCheckBoxV2, comp.showChordNames [1], controlsBlackList);
			Utils.ChangeCBXChecked (this, showChordNamesCheckBoxV3, comp.showChordNames [2], controlsBlackList);
			Utils.ChangeCBXChecked (this, showChordNamesCheckBoxV4, comp.showChordNames [3], controlsBlackList);

			measureCombo.Items.Clear ();

			for (int i = 0; i < Constants.CommonMeasures.Length; i++)
				measureCombo.Items.Add (Constants.CommonMeasures [i].Item3);

			Utils.ChangeComboSelectedIndex (this, measureCombo, comp.measureInd, controlsBlackList);

			pickupMeasureCombo.Items.Clear ();

			for (int i = 0; i < Constants.CommonMeasures.Length; i++)
				pickupMeasureCombo.Items.Add (Constants.CommonMeasures [i].Item3);

			// A pickupMeasureInd of -1 selects the last combo entry.
			if (comp.pickupMeasureInd == - 1)
				Utils.ChangeComboSelectedIndex (this, pickupMeasureCombo, pickupMeasureCombo.Items.Count - 1, controlsBlackList);
			else
				Utils.ChangeComboSelectedIndex (this, pickupMeasureCombo, comp.pickupMeasureInd, controlsBlackList);

			splitIntervalUpDown.Value = comp.splitInterval;

			// A defaultVolume of 0 is shown as 127.
			defaultVolume.Value = comp.defaultVolume == 0 ? 127 : comp.defaultVolume;

			comp.CreateTextsOfComposition ();

			textOfComp.Text = comp.compTexts [0];

			Utils.ChangeCBXChecked (this, showToRepEnd, false, controlsBlackList);

			// The label uses repeatsNr + 1, so a result of -1 shows RepeatsNrNames[0]; values from
			// Length - 1 upward fall back to the fixed text.
			this.comp.repeatsNr = this.comp.FindRepI (this.comp.cursor);

			if (this.comp.repeatsNr < Constants.RepeatsNrNames.Length - 1)
				repeatsNrLabel.Text = Constants.RepeatsNrNames [this.comp.repeatsNr + 1];
			else
				repeatsNrLabel.Text = "Kordus xxx";

			// Two combo entries per key: compKey 3 with a non-zero compMode gives 3*2+1 = 7, and
			// with mode 0 it gives 6.
			keyIndex = this.comp.compKey * 2 + (this.comp.compMode == 0 ? 0 : 1);

			Utils.ChangeComboSelectedIndex (this, compKeyCombo, keyIndex, controlsBlackList);

			this.Text = "Pearedaktor " + this.comp.compData.ToString ();

			SetvSoundsvShow ();
		}

		/// <summary>
		/// Redraws one voice, or all four when vI is -1, and resets each redrawn list's selection
		/// to row 0.
		/// </summary>
		public void VoiceListsReDraw (int vI = - 1)
		{
			for (int v = 0; v < 4; v++)
			{
				if (v == vI || vI == - 1)
				{
					vListRefs [v].Items.Clear ();
				
					for (int i = 0; i < comp.voiceRefs [v].Count; i++)
						vListRefs [v].Items.Add (comp.voiceRefs [v][i].Show (comp, true, true, comp.showChordNames [v]));

					vListRefs [v].Items.Add ("---END---");

					SetVoiceListSelectedIndex (vListRefs [v], 0);
				}
			}
		}
		
		/// <summary>
		/// Puts a note at the selected row: into the existing chord when "append/change" is
		/// unchecked and the row is a chord, otherwise as a new chord with the current duration.
		/// With 3 chords, row 3 is the END row, so a new chord is always made there.
		/// </summary>
		private void addNoteSub (int note)
		{
			int i = vListRefs [voiceI].SelectedIndex;

			// With no row selected there is no place for the note.
			if (i == - 1) return;

			bool insert = ! chordAppendChange.Checked && ! (i == vListRefs [voiceI].Items.Count - 1);

			if (insert)
			{
				// InsertNote returns false when the note is not added; nothing is redrawn or
				// recorded then.
				if (comp.voiceRefs [voiceI][i].InsertNote (note, false))
				{
					vListRefs [voiceI].Items [i] = comp.voiceRefs [voiceI][i].Show (comp, true, true, comp.showChordNames [voiceI]);
					
					comp.GenerateVoicesTimerBreaks ();
					
					RefreshMainHistory (false);

					history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
					
					comp.ShowCursor (true, false);
				}
			}
			else
			{
				MusicChord aC = new MusicChord();
				
				// A note the new chord rejects leaves the composition unchanged.
				if (! aC.InsertNote (note, false)) return;

				(int dNumerator, int dDenominator) = GetCurrentDuration ();
				
				aC.dDenominator = dDenominator;
				
				aC.dNumerator = dNumerator;
				
				// After the insert, pedal states are corrected and every list is redrawn, since
				// the change can affect the other voices' display.
				comp.InsertNewChord (i, aC, comp.voiceRefs [voiceI], null, voiceI);
				
				CorrectVoicesPedalStates();
				
				// The cursor goes to row i when unchecked and to row i + 1 when checked.
				if (! chordAppendChange.Checked)
					comp.SetCursor (voiceI, i, 1);
				else
					comp.SetCursor (voiceI, i + 1, 1);
				
				VoiceListsReDraw ();
					
				RefreshMainHistory (false);

				history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
				
				comp.ShowCursor (true, false);
			}
		}
		
		private void addNoteButton_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;

			// The combo index minus one is the note value, e.g. index 61 gives 60.
			int note = newNoteCombo.SelectedIndex - 1;
			
			addNoteSub (note);
		}

		private void OKButton_Click (object sender, EventArgs e)
		{}

		private void CancelButton_Click (object sender, EventArgs e)
		{}

		/// <summary>
		/// Removes the selected chord from the active voice. It returns early for an empty voice,
		/// no selection, or the END row (index == Count), and refuses a voice 1 chord that carries
		/// a repeat mark until that mark is removed.
		/// </summary>
		private void deleteChordButton_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;

			if (comp.voiceRefs [voiceI].Count == 0) return;
			
			int chordI = vListRefs[voiceI].SelectedIndex;
			
			if (chordI == - 1 || chordI == comp.voiceRefs [voiceI].Count) return;

			if (voiceI == 0 &&  comp.voice1 [chordI].repeat != 0)
			{
				MessageBox.Show ("Akordiga on seotud korduse märk, eemaldage see!", "!!!", MessageBoxButtons.OK);
				
				return;
			}

			// Timer breaks, pedal states, heights and texts are regenerated before any redraw, so
			// the lists show the updated voice.
			comp.DeleteChord (chordI, comp.voiceRefs [voiceI]);
					
			comp.GenerateVoicesTimerBreaks ();
					
			CorrectVoicesPedalStates();

			comp.GenerateChordsHeights ();

			comp.CreateTextsOfComposition ();
					
			int count = comp.voiceRefs [voiceI].Count;
					
			// With no chords left, only the END row exists, so the selection and cursor go to 0.
			if (count == 0)
			{
				vListRefs [voiceI].SelectedIndex = 0;
						
				comp.SetCursor (voiceI, 0, 1);
				
				VoiceListsReDraw ();

				RefreshMainHistory (false);

				history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
				
				comp.ShowCursor (true, false);
			}
			else
			{
				// Deleting the last chord moves back one: with 5 chords, deleting index 4 leaves
				// count 4 and chordI becomes 3.
				if (chordI >= count)
				{ // jääb alles eelmine
					chordI--;
				}
				
				SetVoiceListSelectedIndex (vListRefs [voiceI], chordI);
				comp.SetCursor (voiceI, chordI, 1);
				
				VoiceListsReDraw ();

				RefreshMainHistory (false);

				history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);

				comp.ShowCursor (true, false);
			}
		}

		/// <summary>
		/// Closing is refused while music plays. OK needs a non-empty composition and passes it to
		/// the owner, which is either Owner or Owner's owner as a MusicMemoryForm. Any other close
		/// can prompt about unsaved work before closing the keyboard and clip windows.
		/// </summary>
		private void OmaHelirida_FormClosing (object sender, FormClosingEventArgs e)
		{
			if (MusicPlayer.playing)
			{
				e.Cancel = true; return;
			}
			
			if (DialogResult == DialogResult.OK)
 			{
 				if (comp.CompositionEmpty ())
				{
					MessageBox.Show ("Teoses pole ühtegi nooti!", "Viga!", MessageBoxButtons.OK);
					e.Cancel = true;
				}
				else
				{
					MusicMemoryForm owner = (this.Owner as MusicMemoryForm) ?? (this.Owner.Owner as MusicMemoryForm);
			
					// The end position is set before the composition is given to the owner.
					comp.SetEndMinusOnePosition ();
			
					owner.comp = this.comp;
					
					Globals.memorySettings.customMidi = true;
					
					OmaHelirida_FormClosingCloseAllKIW ();
				}
			}
			else // Cancel
			{
				// t is true when the current history position was never saved and the composition
				// has content; k covers the clip editors.
				if (Globals.memorySettings.askToSave)
				{
					int i = history.historyI;
		
					bool t = ! history.savedHistoryIs.Exists (x => x.histI == i) &&
						     ! comp.Empty ();
			
					bool k = ClipEditorsSavedState ();
				
					if (t | k)
					{
						// MessageBoxManager relabels the OK and Cancel buttons between Register
						// and Unregister; the OK text is plural when clip editors are open.
						MessageBoxManager.OK = ! (kIWLinks == null || kIWLinks.Count <= 0) ? "Sulgen aknad" : "Sulgen akna";
			
						MessageBoxManager.Cancel = "Jätkan tööd";
			
						MessageBoxManager.Register ();
					
						DialogResult dR;

						string s = t ? "Pearedaktoris " : "";

						// With both t and k, the text reads "Pearedaktoris ja klipieditori(de)s on
						// muudatused salvestamata!"; with only k, "Klipieditori(de)s  on
						// muudatused salvestamata!".
						s += k ? s == "" ? "Klipieditori(de)s " : "ja klipieditori(de)s" : "";

						s += " on muudatused salvestamata!";

						dR = MessageBox.Show (s, "  Muudatused salvestada?  ", MessageBoxButtons.OKCancel);
			
						MessageBoxManager.Unregister ();
				
						// Choosing Cancel keeps both the editor and its clip windows open.
						if (dR == DialogResult.Cancel)
						{
							e.Cancel = true; return;
						}
					}
				}
				
				OmaHelirida_FormClosingCloseAllKIW ();
			}
		}

		/// <summary>
		/// Returns true as soon as a non-null clip editor has a current history position that is
		/// not among its saved positions and a non-empty composition; returns false when there are
		/// no links.
		/// </summary>
		private bool ClipEditorsSavedState ()
		{
			if (kIWLinks == null) return false;
			
			int i = 0;

			int hI = -1;
			
			while (i < kIWLinks.Count)
			{
				if (kIWLinks [i] != null)
				{
					hI = kIWLinks [i].history.historyI;

					if (! kIWLinks [i].history.savedHistoryIs.Exists (x => x.histI == hI) &&
					  ! kIWLinks [i].KIW.comp.Empty ())
						return true;
				}
				
				i++;
			}
			
			return false;
		}

		/// <summary>
		/// Mono ignores Close on another window while this modal editor is active, so the keyboard
		/// window and the clip windows are disposed.
		/// </summary>
		private void OmaHelirida_FormClosingCloseAllKIW ()
		{
			// The keyboard window is disposed even when there are no clip editor links.
			if (comp._keybW != null) comp._keybW.Dispose ();

			if (kIWLinks == null) return;
			
			selfClosing = true;

			for (int i = 0; i < kIWLinks.Count; i++)
			{
				if (kIWLinks [i] != null)
					kIWLinks [i].KIW.Dispose ();
			}
		}
		
		/// <summary>
		/// Loads a composition from a JSON file and replaces the current one. The keyboard window
		/// is disposed first, even if the dialog is then cancelled.
		/// </summary>
		private void loadFromDisk_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;

			if (comp._keybW != null) comp._keybW.Dispose();
			
			openFileDialog1.Filter = "Helindite JSON failid |*.Json";
			
			openFileDialog1.Title = "Valige helindi JSON fail";
			
			// After a successful load the folder of the chosen file is kept, so the next load
			// opens there.
			if (openFileDialog1.InitialDirectory == "")
 				openFileDialog1.InitialDirectory = Application.StartupPath;
			
			openFileDialog1.FileName = "*.Json";
			
			if (openFileDialog1.ShowDialog () == DialogResult.OK)
			{
				MusicComposition comp = MusicComposition.LoadAndUpdate (openFileDialog1.FileName);
				
				// A null or empty result keeps the current composition and only shows an error.
				if (comp == null || comp.Empty ())
				{
					MessageBox.Show ("Selle faili formaat on vigane", "Viga!", MessageBoxButtons.OK);
				}
				else
				{
					openFileDialog1.InitialDirectory = Path.GetDirectoryName (openFileDialog1.FileName);

					// The save dialog defaults to the loaded file.
					saveFileDialog1.FileName = openFileDialog1.FileName;
					
					// Voice references and derived data are rebuilt before the new object replaces
					// comp, because the list rows and cursor depend on them.
					comp.SetVoiceRefs();
		
					comp.GenerateVoicesTimerBreaks ();
		
					comp.GenerateChordsHeights ();

					comp.CreateTextsOfComposition ();
					
					this.comp = comp;
					
					this.comp.ownerWindow = this;

					this.comp.SetCursor (0, 0, 1); // voiceI = 0, chordI = 0, count = 1;
					
					OmaHelirida_FromComposition (this.comp);
					
					// The loaded state becomes a new history entry and is marked saved under the
					// file name.
					RefreshMainHistory (false);

					history.addSavedState (history.historyI, saveFileDialog1.FileName, false);
					
					history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);

					this.comp.ShowCursor (false, false);
				}
			}
		}

		/// <summary>
		/// Writes the composition as JSON with JavaScriptSerializer, but refuses an empty
		/// composition.
		/// </summary>
		private void saveToDisk_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;
			
			if (comp.CompositionEmpty ())
			{
				MessageBox.Show ("Teoses pole ühtegi nooti!", "Viga!", MessageBoxButtons.OK);
				
				return;
			}

			saveFileDialog1.Filter = "Helindite JSON failid |*.Json";
			
			saveFileDialog1.Title = "Salvestage helindi JSON fail";

			if (saveFileDialog1.ShowDialog () == DialogResult.OK)
			{
				comp.applicationVersion = Utils.ProgramVersion ();
				
				File.WriteAllText (saveFileDialog1.FileName, new JavaScriptSerializer ().Serialize (comp));
				
				// The state is marked saved only after the write returns; if WriteAllText throws,
				// the exception leaves the history unmarked.
				history.addSavedState (history.historyI, saveFileDialog1.FileName, true);
			}
		}

		private void playComposition_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;

			comp.PlayComposition (null, 0, -1, 1, 1);
		}
		
		private void newComposition_Click (object sender, EventArgs e)
		{
			if (MusicPlayer.playing) return;

			// Clearing the file name keeps a later save from defaulting to the previous file.
			saveFileDialog1.FileName = "";
			
			if (comp._keybW != null) comp._keybW.Dispose();

			comp = new MusicComposition ();
			
			comp.ownerWindow = this;
			
			comp.GenerateVoicesTimerBreaks ();
			
			OmaHelirida_FromComposition (comp);
			
			RefreshMainHistory (false);

			// The empty new composition is marked saved, so closing right away does not prompt.
			history.addSavedState (history.historyI, "", true);
			
			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);	
			
			comp.ShowCursor (true, false);
		}

		#endregion
		
		#region voice selections

		/// <summary>
		/// Makes vI the active voice, moves the composition cursor into it and shows the cursor;
		/// the list is only coloured and focused when enabled, which the radio handlers set just
		/// before the call.
		/// </summary>
		public void SetVoiceI (int vI)
		{
			voiceI = vI;
			
			comp.SetCursor (voiceI, true);
			
			comp.ShowCursor (true, false);

			if (vListRefs [voiceI].Enabled)
			{
				vListRefs [voiceI].BackColor = SystemColors.Window;
				
				vListRefs [voiceI].Focus ();
			}
		}
		
		/// <summary>
		/// Switching voices fires this kind of handler twice, once for the button being unchecked,
		/// which greys its list, and once for the button being checked.
		/// </summary>
		private void voice1Select_CheckedChanged (object sender, EventArgs e)
		{
			RadioButton rB = (RadioButton) sender;
			
			if (Utils.BlackListControlAndRemove (rB.Name, controlsBlackList)) return;
			
			voice1List.Enabled = rB.Checked;
			
			if (rB.Checked)
				SetVoiceI (0);
			else
				vListRefs [0].BackColor = SystemColors.Control;
		}

		private void voice2Select_CheckedChanged (object sender, EventArgs e)
		{
			RadioButton rB = (RadioButton) sender;
			
			if (Utils.BlackListControlAndRemove (rB.Name, controlsBlackList)) return;

			voice2List.Enabled = rB.Checked;
			
			if (rB.Checked)
 				SetVoiceI (1);
			else
				vListRefs [1].BackColor = SystemColors.Control;
		}

		private void voice3Select_CheckedChanged (object sender, EventArgs e)
		{
			RadioButton rB = (RadioButton) sender;
			
			if (Utils.BlackListControlAndRemove (rB.Name, controlsBlackList)) return;

			voice3List.Enabled = rB.Checked;
			
			if (rB.Checked)
 				SetVoiceI (2);
			else
				vListRefs [2].BackColor = SystemColors. Control;
		}

		private void voice4Select_CheckedChanged (object sender, EventArgs e)
		{
			RadioButton rB = (RadioButton) sender;
			
			if (Utils.BlackListControlAndRemove (rB.Name, controlsBlackList)) return;

			voice4List.Enabled = rB.Checked;
			
			if (rB.Checked)
				SetVoiceI (3);
			else
				vListRefs [3].BackColor = SystemColors. Control;
		}

		#endregion

		/// <summary>
		/// Maps the combo index through compInstrumentList to an instrument number. A cleared
		/// selection (-1), a blacklisted change or an unchanged instrument adds no history entry;
		/// otherwise voice 2 plays on MidiNotes channel index 1.
		/// </summary>
		private void voice2InstrumentCombo_SelectedIndexChanged (object sender, EventArgs e)
		{
			ComboBox cB = (ComboBox) sender;
			
			int i = cB.SelectedIndex;

			if (i < 0) return;
			
			if (Utils.BlackListControlAndRemove (cB.Name, controlsBlackList)) return;

			int ins = comp.compInstrumentList [i];
			
			if (ins == comp.voice2Instrument) return;
			
			comp.voice2Instrument = ins;
			
			MidiNotes.SetInstrument (comp.voice2Instrument, 1);
			
			RefreshMainHistory (false);

			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
		}

		/// <summary>
		/// Same flow as voice 2, for voice 3 on channel index 2.
		/// </summary>
		private void voice3InstrumentCombo_SelectedIndexChanged (object sender, EventArgs e)
		{
			ComboBox cB = (ComboBox) sender;
			
			int i = cB.SelectedIndex;

			if (i < 0) return;
			
			if (Utils.BlackListControlAndRemove (cB.Name, controlsBlackList)) return;

			int ins = comp.compInstrumentList [i];
			
			if (ins == comp.voice3Instrument) return;
			
			comp.voice3Instrument = ins;
			
			MidiNotes.SetInstrument (comp.voice3Instrument, 2);
			
			RefreshMainHistory (false);

			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
		}

		/// <summary>
		/// Same flow as voice 2, for voice 4 on channel index 3.
		/// </summary>
		private void voice4InstrumentCombo_SelectedIndexChanged (object sender, EventArgs e)
		{
			ComboBox cB = (ComboBox) sender;
			
			int i = cB.SelectedIndex;

			if (i < 0) return;
			
			if (Utils.BlackListControlAndRemove (cB.Name, controlsBlackList)) return;

			int ins = comp.compInstrumentList [i];
			
			if (ins == comp.voice4Instrument) return;
			
			comp.voice4Instrument = ins;
			
			MidiNotes.SetInstrument (comp.voice4Instrument, 3);
			
			RefreshMainHistory (false);

			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
		}

		/// <summary>
		/// Same flow as voice 2, for voice 1 on channel index 0.
		/// </summary>
		private void voice1InstrumentCombo_SelectedIndexChanged (object sender, EventArgs e)
		{
			ComboBox cB = (ComboBox) sender;
			
			int i = cB.SelectedIndex;

			if (i < 0) return;
			
			if (Utils.BlackListControlAndRemove (cB.Name, controlsBlackList)) return;

			int ins = comp.compInstrumentList [i];
			
			if (ins == comp.voice1Instrument) return;
			
			comp.voice1Instrument = ins;
			
			MidiNotes.SetInstrument (comp.voice1Instrument, 0);
			
			RefreshMainHistory (false);

			history.ShowRestoreButtons (this, restoreBackBtn, restoreForwardBtn);
		}
	}
}
