/*
 * A Windows Forms window that shows a graphic keyboard for a MusicComposition, together with a
 * read-only text view of the composition, a cursor track bar, play and stop buttons, and
 * sound/show checkboxes for four voices. Most of the work is handed to static Utils helpers, which
 * receive this window's controls as arguments. Before the Load event, callers must set gKeyb and,
 * for most handlers, comp. PlayBegin and PlayEnd must be called as a pair, because they share the
 * doNotEnableAgain list. The voice checkboxes write into comp.voicesSound and comp.voicesShow, and
 * they are read back from those arrays by SetvSoundsvShow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Sanford.Multimedia.Midi;
using Rationals;
using static Muusikamalu.Utils;

namespace Muusikamalu {
    public class KeyboardWindow : Form, IKeyboardPlayable {

		/// <summary>
		/// Assigned from outside this class; KeyboardWindow_Load dereferences it, so it must be set
		/// before the form is first shown.
		/// </summary>
		public GraphicKeyboard gKeyb { get; set; } 

        /// <summary>
        /// Stays null until PlayBegin creates a fresh list; PlayEnd passes whatever this holds to
        /// Utils.EnableControlsExcept.
        /// </summary>
        private List<string> doNotEnableAgain = null;
        /// <summary>
        /// Nothing in this class assigns it, so it always reads false here.
        /// </summary>
        public bool isInternalPanel { get; } = false;

		/// <summary>
		/// Shared between SetvSoundsvShow, which passes it to Utils.ChangeCBXChecked, and every
		/// CheckedChanged handler, which returns early when Utils.BlackListControlAndRemove reports
		/// its control name.
		/// </summary>
		private List<string> controlsBlackList = new List<string>();

		/// <summary>
		/// Left and Right are claimed as input keys, so they reach the key handlers instead of
		/// being used to move focus between controls.
		/// </summary>
		protected override bool IsInputKey(Keys keyData) {
			if(keyData == Keys.Right || keyData == Keys.Left) return true;
			else return base.IsInputKey(keyData);
		}
/*=====================================================================================*/

		public MusicComposition comp;

		/// <summary>
		/// Leaves comp null; handlers such as playFromCursor_Click and the checkbox handlers
		/// dereference comp.
		/// </summary>
		public KeyboardWindow() {
			InitializeComponent();
		}
		/// <summary>
		/// Chains to the parameterless constructor, so every control exists before comp is stored.
		/// </summary>
		public KeyboardWindow(MusicComposition comp) : this() {
			this.comp = comp;
		}
		public void NoteOnOff(int note, bool onOff, int channel) {
			Utils.NoteOnOff(gKeyb, keysPanel, note, onOff, channel);
		}
		public void ChordOn(int index, int voiceI) {
			Utils.ChordOn(comp, gKeyb, keysPanel, index, voiceI);
		}
		public void ChordOff(int index, int voiceI) {
			Utils.ChordOff(comp, gKeyb, keysPanel, index, voiceI);
		}
		public void ChordsOff() {
			Utils.ChordsOff(gKeyb, keysPanel);
		}
		public void ShowCursor(bool showKeyboard, bool noScroll = false) {
			Utils.ShowCursor(this, comp, gKeyb, textOfComp, cursorScrollBar, keysPanel, showKeyboard, noScroll);
		}
		/// <summary>
		/// Only the stop button, the composition text and the voice labels and checkboxes listed
		/// here stay enabled during playback.
		/// </summary>
		public void PlayBegin() {
			string[] names = new string[] {
				"stopPlay", "textOfComp",
				"vSoundsLabel", "vShowLabel",
				"vSoundsCBX1", "vShowCBX1",
				"vSoundsCBX2", "vShowCBX2",
				"vSoundsCBX3", "vShowCBX3",
				"vSoundsCBX4", "vShowCBX4"
			};
			List<string> nList = new List<string>(names);
			// A new list on every call, so PlayEnd only acts on what the latest PlayBegin
			// recorded.
			doNotEnableAgain = new List<string>();
			Utils.DisableControlsExcept(this, nList, doNotEnableAgain, false);
		}
		public void PlayEnd() {
			Utils.EnableControlsExcept(this, doNotEnableAgain, false);
		}
		private void KeyboardWindow_Load(object sender, EventArgs e) {
            // The grid size is computed from the panel's current height and width before the key
            // rectangles are created.
            gKeyb.gridSize = gKeyb.KeyboardGridSize(keysPanel.Height, keysPanel.Width);
            gKeyb.CreateKeyboardRectangles();
			// allMeasuresB's back colour is the all-measures/N-measures state that the play
			// handlers read; it starts in the Highlight (all measures) state.
			allMeasuresB.BackColor = SystemColors.Highlight;
			ResizeRedraw = true;
            SetvSoundsvShow();
        }
		private void keysPanel_Paint(object sender, PaintEventArgs e) {
			Panel keysPanel = (Panel) sender;
			Graphics g = e.Graphics;
			
			Utils.keysPanel_Paint(gKeyb, keysPanel, g);

		}
		private void cursorScrollBar_Scroll(object sender, EventArgs e) {
			TrackBar self = (TrackBar) sender;
			Utils.cursorScrollBar_Scroll(comp, self, false);
		}
		private void KeyboardWindow_FormClosed(object sender, FormClosedEventArgs e) {
			// Clears both of the composition's references to this window.
			comp._keybW = null; comp.keybW = null;
		}
		private void playToCursor_Click(object sender, EventArgs e) {
			cursorScrollBar.Focus();
			// With Highlight the count is -1. Otherwise it is the spinner value: with the default
			// spinner value of 2, measCount is 2.
			int measCount = allMeasuresB.BackColor == SystemColors.Highlight ? -1 : (int) measuresToPlay.Value;
			comp.PlayCompositionToCursor(null, measCount);
		}
		private void playFromCursor_Click(object sender, EventArgs e) {
			cursorScrollBar.Focus();
            int measCount = allMeasuresB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToPlay.Value;
			comp.PlayCompositionFromCursor(null, measCount);
		}

		private void StopPlay_Click(object sender, EventArgs e) {
			cursorScrollBar.Focus();
			// Only sets the shared static flag; the handler returns at once and does not wait for
			// playback to stop.
			MusicPlayer.stop = true;
		}

		private void KeyboardWindow_KeyDown(object sender, KeyEventArgs e) {
			if(MusicPlayer.playing) {
				// The condition reduces to Escape, Space, Left or Right. While music plays, any of
				// these four keys stops playback and is swallowed.
				if(!(e.KeyCode != Keys.Escape && e.KeyCode != Keys.Space && e.KeyCode != Keys.Left) || e.KeyCode == Keys.Right) {
					e.SuppressKeyPress = true;
					e.Handled = true;
					MusicPlayer.stop = true;
				}
			} else {
				// When nothing is playing, Space plays from the cursor, using the same measure
				// count rule as the buttons.
				if(e.KeyCode == Keys.Space) {
					e.SuppressKeyPress = true;
					e.Handled = true;
                    int measCount = allMeasuresB.BackColor == SystemColors.Highlight ? -1 : (int)measuresToPlay.Value;
					comp.PlayCompositionFromCursor(null, measCount);
				}
			}
		}

		private void KeyboardWindow_Activated(object sender, EventArgs e) {
			// Runs on every activation; this class has no code that shows the text again.
			if(comp.noText) {
				textOfComp.Hide();
			}
		}

		private void textOfComp_MouseClick(object sender, MouseEventArgs e) {
			// Clicks are ignored during playback, so the cursor cannot move under the player.
			if(MusicPlayer.playing) return;
			RichTextBox textOfComp = (RichTextBox) sender;
			Point clickLoc = new Point(e.X, e.Y);
			// The click point becomes a character index. That index is mapped through
			// comp.compTexts[0] to a rhythmic position and a staff, and the cursor is set and
			// redrawn there.
			int position = textOfComp.GetCharIndexFromPosition(clickLoc);

			int measure, staff;
			Rational pos;
			Utils.GetVoiceICursorPosFromTextOfComp(comp, comp.compTexts[0], position, out measure, out pos, out staff);
			comp.SetCursor(pos, staff, false);
			comp.ShowCursor(true);
		}

		private void KeyboardWindow_FormClosing(object sender, FormClosingEventArgs e) {
		}

		private void keysPanel_Resize(object sender, EventArgs e) {
			Panel kp = (Panel) sender;
			// Invalidating forces a Paint, which redraws through Utils.keysPanel_Paint at the new
			// size.
			kp.Invalidate();
		}

		private void textOfComp_KeyDown(object sender, KeyEventArgs e) {
			// The key is marked handled only when the Utils helper returns true; otherwise the
			// RichTextBox processes it normally.
			if(Utils.textOfComp_KeyDown((RichTextBox) sender, e.KeyData)) e.Handled = true;
		}

		private void textOfComp_KeyUp(object sender, KeyEventArgs e) {
			// Every key release is suppressed and marked handled before the helper runs, whatever
			// the key.
			e.SuppressKeyPress = true;
			e.Handled = true;
			RichTextBox textOfComp = (RichTextBox) sender;
			Utils.textOfComp_KeyUp(comp, textOfComp, e.KeyCode);
		}

		private void Play_Click(object sender, EventArgs e) {
			cursorScrollBar.Focus();
			comp.PlayComposition();
		}

		private void switchButtonClick(object sender, EventArgs e) {
			Button self = (Button) sender;
			Utils.switchButtonClick(self);
		}

        /// <summary>
        /// Voice indexes 0 to 3 map to checkboxes 1 to 4. Each label's colour is recomputed from
        /// all four flags after its row of checkboxes is set.
        /// </summary>
        public void SetvSoundsvShow() {
			Utils.ChangeCBXChecked(this, vSoundsCBX1, comp.voicesSound[0], controlsBlackList);
			Utils.ChangeCBXChecked(this, vSoundsCBX2, comp.voicesSound[1], controlsBlackList);
			Utils.ChangeCBXChecked(this, vSoundsCBX3, comp.voicesSound[2], controlsBlackList);
			Utils.ChangeCBXChecked(this, vSoundsCBX4, comp.voicesSound[3], controlsBlackList);

			Utils.setvSoundsVShowLabelColor(vSoundsLabel, comp.voicesSound[0], comp.voicesSound[1], comp.voicesSound[2], comp.voicesSound[3]);

			Utils.ChangeCBXChecked(this, vShowCBX1, comp.voicesShow[0], controlsBlackList);
			Utils.ChangeCBXChecked(this, vShowCBX2, comp.voicesShow[1], controlsBlackList);
			Utils.ChangeCBXChecked(this, vShowCBX3, comp.voicesShow[2], controlsBlackList);
			Utils.ChangeCBXChecked(this, vShowCBX4, comp.voicesShow[3], controlsBlackList);

			Utils.setvSoundsVShowLabelColor(vShowLabel, comp.voicesShow[0], comp.voicesShow[1], comp.voicesShow[2], comp.voicesShow[3]);
		}
		/// <summary>
		/// The sound handlers share this pattern: skip when the name is reported on
		/// controlsBlackList, store the flag, recolour the label, then call
		/// comp.ownerWindow.SetvSoundsvShow so that window's checkboxes follow.
		/// </summary>
		private void vSoundsCBX1_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;

			comp.voicesSound[0] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vSoundsLabel, comp.voicesSound[0], comp.voicesSound[1], comp.voicesSound[2], comp.voicesSound[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();
		}
		private void vSoundsCBX2_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;
			
			comp.voicesSound[1] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vSoundsLabel, comp.voicesSound[0], comp.voicesSound[1], comp.voicesSound[2], comp.voicesSound[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();
		}
		private void vSoundsCBX3_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;
			
			comp.voicesSound[2] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vSoundsLabel, comp.voicesSound[0], comp.voicesSound[1], comp.voicesSound[2], comp.voicesSound[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();
		}
		private void vSoundsCBX4_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;
			
			comp.voicesSound[3] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vSoundsLabel, comp.voicesSound[0], comp.voicesSound[1], comp.voicesSound[2], comp.voicesSound[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();
		}

		/// <summary>
		/// The show handlers also redraw the cursor, but only when nothing is playing; the sound
		/// handlers never redraw it.
		/// </summary>
		private void vShowCBX1_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;
			
			comp.voicesShow[0] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vShowLabel, comp.voicesShow[0], comp.voicesShow[1], comp.voicesShow[2], comp.voicesShow[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();

			if(MusicPlayer.playing) return;
			comp.ShowCursor(true);
		}
		private void vShowCBX2_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;

			comp.voicesShow[1] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vShowLabel, comp.voicesShow[0], comp.voicesShow[1], comp.voicesShow[2], comp.voicesShow[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();

			if(MusicPlayer.playing) return;
			comp.ShowCursor(true);
		}
		private void vShowCBX3_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;

			comp.voicesShow[2] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vShowLabel, comp.voicesShow[0], comp.voicesShow[1], comp.voicesShow[2], comp.voicesShow[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();

			if(MusicPlayer.playing) return;
			comp.ShowCursor(true);
		}
		private void vShowCBX4_CheckedChanged(object sender, EventArgs e) {
			CheckBox self = (CheckBox) sender;
			if(Utils.BlackListControlAndRemove(self.Name, controlsBlackList)) return;

			comp.voicesShow[3] = self.Checked;
			Utils.setvSoundsVShowLabelColor(vShowLabel, comp.voicesShow[0], comp.voicesShow[1], comp.voicesShow[2], comp.voicesShow[3]);
			if(comp.ownerWindow != null) comp.ownerWindow.SetvSoundsvShow();

			if(MusicPlayer.playing) return;
			comp.ShowCursor(true);
		}

		#region Designer generated stuff

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyboardWindow));
			this.keysPanel = new System.Windows.Forms.Panel();
			this.cursorScrollBar = new System.Windows.Forms.TrackBar();
			this.playFromCursor = new System.Windows.Forms.Button();
			this.playToCursor = new System.Windows.Forms.Button();
			this.stopPlay = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.measuresToPlay = new System.Windows.Forms.NumericUpDown();
			this.textOfComp = new System.Windows.Forms.RichTextBox();
			this.allMeasuresB = new System.Windows.Forms.Button();
			this.Play = new System.Windows.Forms.Button();
			this.vSoundsL4 = new System.Windows.Forms.Label();
			this.vShowCBX4 = new System.Windows.Forms.CheckBox();
			this.vSoundsL3 = new System.Windows.Forms.Label();
			this.vShowLabel = new System.Windows.Forms.Label();
			this.vsoundsL2 = new System.Windows.Forms.Label();
			this.vShowCBX3 = new System.Windows.Forms.CheckBox();
			this.vSoundsL1 = new System.Windows.Forms.Label();
			this.vShowCBX2 = new System.Windows.Forms.CheckBox();
			this.vSoundsLabel = new System.Windows.Forms.Label();
			this.vShowCBX1 = new System.Windows.Forms.CheckBox();
			this.vSoundsCBX4 = new System.Windows.Forms.CheckBox();
			this.vSoundsCBX3 = new System.Windows.Forms.CheckBox();
			this.vSoundsCBX2 = new System.Windows.Forms.CheckBox();
			this.vSoundsCBX1 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.cursorScrollBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.measuresToPlay)).BeginInit();
			this.SuspendLayout();
			// 
			// keysPanel
			// 
			this.keysPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.keysPanel.Location = new System.Drawing.Point(12, 3);
			this.keysPanel.Name = "keysPanel";
			this.keysPanel.Size = new System.Drawing.Size(776, 326);
			this.keysPanel.TabIndex = 1;
			this.keysPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.keysPanel_Paint);
			this.keysPanel.Resize += new System.EventHandler(this.keysPanel_Resize);
			// 
			// cursorScrollBar
			// 
			this.cursorScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cursorScrollBar.AutoSize = false;
			this.cursorScrollBar.LargeChange = 50;
			this.cursorScrollBar.Location = new System.Drawing.Point(13, 334);
			this.cursorScrollBar.Maximum = 1000;
			this.cursorScrollBar.Name = "cursorScrollBar";
			this.cursorScrollBar.Size = new System.Drawing.Size(775, 33);
			this.cursorScrollBar.SmallChange = 5;
			this.cursorScrollBar.TabIndex = 2;
			this.cursorScrollBar.TabStop = false;
			this.cursorScrollBar.Scroll += new System.EventHandler(this.cursorScrollBar_Scroll);
			// 
			// playFromCursor
			// 
			this.playFromCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.playFromCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
			this.playFromCursor.Location = new System.Drawing.Point(660, 457);
			this.playFromCursor.Name = "playFromCursor";
			this.playFromCursor.Size = new System.Drawing.Size(43, 32);
			this.playFromCursor.TabIndex = 72;
			this.playFromCursor.TabStop = false;
			this.playFromCursor.Text = "|||>...";
			this.playFromCursor.UseVisualStyleBackColor = true;
			this.playFromCursor.Click += new System.EventHandler(this.playFromCursor_Click);
			// 
			// playToCursor
			// 
			this.playToCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.playToCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
			this.playToCursor.Location = new System.Drawing.Point(708, 457);
			this.playToCursor.Name = "playToCursor";
			this.playToCursor.Size = new System.Drawing.Size(43, 32);
			this.playToCursor.TabIndex = 71;
			this.playToCursor.TabStop = false;
			this.playToCursor.Text = ">...|||";
			this.playToCursor.UseVisualStyleBackColor = true;
			this.playToCursor.Click += new System.EventHandler(this.playToCursor_Click);
			// 
			// stopPlay
			// 
			this.stopPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.stopPlay.BackgroundImage = global::Muusikamalu.Properties.Resources.StopPlayerButton;
			this.stopPlay.Location = new System.Drawing.Point(756, 457);
			this.stopPlay.Name = "stopPlay";
			this.stopPlay.Size = new System.Drawing.Size(32, 32);
			this.stopPlay.TabIndex = 10;
			this.stopPlay.TabStop = false;
			this.stopPlay.UseVisualStyleBackColor = true;
			this.stopPlay.Click += new System.EventHandler(this.StopPlay_Click);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(555, 333);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 75;
			this.label7.Text = "takti";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(460, 330);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(36, 13);
			this.label6.TabIndex = 74;
			this.label6.Text = "Mängi";
			// 
			// measuresToPlay
			// 
			this.measuresToPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.measuresToPlay.Location = new System.Drawing.Point(755, 431);
			this.measuresToPlay.Name = "measuresToPlay";
			this.measuresToPlay.Size = new System.Drawing.Size(33, 20);
			this.measuresToPlay.TabIndex = 76;
			this.measuresToPlay.TabStop = false;
			this.measuresToPlay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// textOfComp
			// 
			this.textOfComp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textOfComp.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textOfComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
			this.textOfComp.Location = new System.Drawing.Point(12, 370);
			this.textOfComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textOfComp.Name = "textOfComp";
			this.textOfComp.ReadOnly = true;
			this.textOfComp.Size = new System.Drawing.Size(642, 119);
			this.textOfComp.TabIndex = 115;
			this.textOfComp.Text = "";
			this.textOfComp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textOfComp_MouseClick);
			this.textOfComp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textOfComp_KeyDown);
			this.textOfComp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textOfComp_KeyUp);
			// 
			// allMeasuresB
			// 
			this.allMeasuresB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.allMeasuresB.Location = new System.Drawing.Point(705, 417);
			this.allMeasuresB.Name = "allMeasuresB";
			this.allMeasuresB.Size = new System.Drawing.Size(46, 34);
			this.allMeasuresB.TabIndex = 170;
			this.allMeasuresB.Text = "Kõik/\r\nN takti";
			this.allMeasuresB.UseVisualStyleBackColor = true;
			this.allMeasuresB.Click += new System.EventHandler(this.switchButtonClick);
			// 
			// Play
			// 
			this.Play.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Play.BackgroundImage")));
			this.Play.Location = new System.Drawing.Point(660, 419);
			this.Play.Name = "Play";
			this.Play.Size = new System.Drawing.Size(32, 32);
			this.Play.TabIndex = 171;
			this.Play.UseVisualStyleBackColor = true;
			this.Play.Click += new System.EventHandler(this.Play_Click);
			// 
			// vSoundsL4
			// 
			this.vSoundsL4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsL4.AutoSize = true;
			this.vSoundsL4.Location = new System.Drawing.Point(771, 368);
			this.vSoundsL4.Name = "vSoundsL4";
			this.vSoundsL4.Size = new System.Drawing.Size(17, 13);
			this.vSoundsL4.TabIndex = 175;
			this.vSoundsL4.Text = "IV";
			// 
			// vShowCBX4
			// 
			this.vShowCBX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vShowCBX4.AutoSize = true;
			this.vShowCBX4.BackColor = System.Drawing.Color.Gray;
			this.vShowCBX4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.vShowCBX4.Location = new System.Drawing.Point(773, 400);
			this.vShowCBX4.Name = "vShowCBX4";
			this.vShowCBX4.Size = new System.Drawing.Size(15, 14);
			this.vShowCBX4.TabIndex = 183;
			this.vShowCBX4.UseVisualStyleBackColor = false;
			this.vShowCBX4.CheckedChanged += new System.EventHandler(this.vShowCBX4_CheckedChanged);
			// 
			// vSoundsL3
			// 
			this.vSoundsL3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsL3.AutoSize = true;
			this.vSoundsL3.Location = new System.Drawing.Point(751, 368);
			this.vSoundsL3.Name = "vSoundsL3";
			this.vSoundsL3.Size = new System.Drawing.Size(16, 13);
			this.vSoundsL3.TabIndex = 174;
			this.vSoundsL3.Text = "III";
			// 
			// vShowLabel
			// 
			this.vShowLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vShowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
			this.vShowLabel.Location = new System.Drawing.Point(661, 399);
			this.vShowLabel.Name = "vShowLabel";
			this.vShowLabel.Size = new System.Drawing.Size(37, 15);
			this.vShowLabel.TabIndex = 185;
			this.vShowLabel.Text = "Näita";
			this.vShowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vsoundsL2
			// 
			this.vsoundsL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vsoundsL2.AutoSize = true;
			this.vsoundsL2.Location = new System.Drawing.Point(731, 368);
			this.vsoundsL2.Name = "vsoundsL2";
			this.vsoundsL2.Size = new System.Drawing.Size(13, 13);
			this.vsoundsL2.TabIndex = 173;
			this.vsoundsL2.Text = "II";
			// 
			// vShowCBX3
			// 
			this.vShowCBX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vShowCBX3.AutoSize = true;
			this.vShowCBX3.BackColor = System.Drawing.Color.Blue;
			this.vShowCBX3.Location = new System.Drawing.Point(752, 400);
			this.vShowCBX3.Name = "vShowCBX3";
			this.vShowCBX3.Size = new System.Drawing.Size(15, 14);
			this.vShowCBX3.TabIndex = 182;
			this.vShowCBX3.UseVisualStyleBackColor = false;
			this.vShowCBX3.CheckedChanged += new System.EventHandler(this.vShowCBX3_CheckedChanged);
			// 
			// vSoundsL1
			// 
			this.vSoundsL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsL1.AutoSize = true;
			this.vSoundsL1.Location = new System.Drawing.Point(712, 368);
			this.vSoundsL1.Name = "vSoundsL1";
			this.vSoundsL1.Size = new System.Drawing.Size(10, 13);
			this.vSoundsL1.TabIndex = 172;
			this.vSoundsL1.Text = "I";
			// 
			// vShowCBX2
			// 
			this.vShowCBX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vShowCBX2.AutoSize = true;
			this.vShowCBX2.BackColor = System.Drawing.Color.Green;
			this.vShowCBX2.Location = new System.Drawing.Point(731, 400);
			this.vShowCBX2.Name = "vShowCBX2";
			this.vShowCBX2.Size = new System.Drawing.Size(15, 14);
			this.vShowCBX2.TabIndex = 181;
			this.vShowCBX2.UseVisualStyleBackColor = false;
			this.vShowCBX2.CheckedChanged += new System.EventHandler(this.vShowCBX2_CheckedChanged);
			// 
			// vSoundsLabel
			// 
			this.vSoundsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsLabel.AutoSize = true;
			this.vSoundsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
			this.vSoundsLabel.Location = new System.Drawing.Point(669, 382);
			this.vSoundsLabel.Name = "vSoundsLabel";
			this.vSoundsLabel.Size = new System.Drawing.Size(29, 15);
			this.vSoundsLabel.TabIndex = 184;
			this.vSoundsLabel.Text = "Heli";
			this.vSoundsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vShowCBX1
			// 
			this.vShowCBX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vShowCBX1.AutoSize = true;
			this.vShowCBX1.BackColor = System.Drawing.Color.Red;
			this.vShowCBX1.ForeColor = System.Drawing.Color.Red;
			this.vShowCBX1.Location = new System.Drawing.Point(710, 400);
			this.vShowCBX1.Name = "vShowCBX1";
			this.vShowCBX1.Size = new System.Drawing.Size(15, 14);
			this.vShowCBX1.TabIndex = 180;
			this.vShowCBX1.UseVisualStyleBackColor = false;
			this.vShowCBX1.CheckedChanged += new System.EventHandler(this.vShowCBX1_CheckedChanged);
			// 
			// vSoundsCBX4
			// 
			this.vSoundsCBX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsCBX4.AutoSize = true;
			this.vSoundsCBX4.BackColor = System.Drawing.Color.Gray;
			this.vSoundsCBX4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.vSoundsCBX4.Location = new System.Drawing.Point(773, 383);
			this.vSoundsCBX4.Name = "vSoundsCBX4";
			this.vSoundsCBX4.Size = new System.Drawing.Size(15, 14);
			this.vSoundsCBX4.TabIndex = 179;
			this.vSoundsCBX4.UseVisualStyleBackColor = false;
			this.vSoundsCBX4.CheckedChanged += new System.EventHandler(this.vSoundsCBX4_CheckedChanged);
			// 
			// vSoundsCBX3
			// 
			this.vSoundsCBX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsCBX3.AutoSize = true;
			this.vSoundsCBX3.BackColor = System.Drawing.Color.Blue;
			this.vSoundsCBX3.Location = new System.Drawing.Point(752, 383);
			this.vSoundsCBX3.Name = "vSoundsCBX3";
			this.vSoundsCBX3.Size = new System.Drawing.Size(15, 14);
			this.vSoundsCBX3.TabIndex = 178;
			this.vSoundsCBX3.UseVisualStyleBackColor = false;
			this.vSoundsCBX3.CheckedChanged += new System.EventHandler(this.vSoundsCBX3_CheckedChanged);
			// 
			// vSoundsCBX2
			// 
			this.vSoundsCBX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsCBX2.AutoSize = true;
			this.vSoundsCBX2.BackColor = System.Drawing.Color.Green;
			this.vSoundsCBX2.Location = new System.Drawing.Point(731, 383);
			this.vSoundsCBX2.Name = "vSoundsCBX2";
			this.vSoundsCBX2.Size = new System.Drawing.Size(15, 14);
			this.vSoundsCBX2.TabIndex = 177;
			this.vSoundsCBX2.UseVisualStyleBackColor = false;
			this.vSoundsCBX2.CheckedChanged += new System.EventHandler(this.vSoundsCBX2_CheckedChanged);
			// 
			// vSoundsCBX1
			// 
			this.vSoundsCBX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vSoundsCBX1.AutoSize = true;
			this.vSoundsCBX1.BackColor = System.Drawing.Color.Red;
			this.vSoundsCBX1.ForeColor = System.Drawing.Color.Red;
			this.vSoundsCBX1.Location = new System.Drawing.Point(710, 383);
			this.vSoundsCBX1.Name = "vSoundsCBX1";
			this.vSoundsCBX1.Size = new System.Drawing.Size(15, 14);
			this.vSoundsCBX1.TabIndex = 176;
			this.vSoundsCBX1.UseVisualStyleBackColor = false;
			this.vSoundsCBX1.CheckedChanged += new System.EventHandler(this.vSoundsCBX1_CheckedChanged);
			// 
			// KeyboardWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 494);
			this.Controls.Add(this.vSoundsL4);
			this.Controls.Add(this.vShowCBX4);
			this.Controls.Add(this.vSoundsL3);
			this.Controls.Add(this.vShowLabel);
			this.Controls.Add(this.vsoundsL2);
			this.Controls.Add(this.vShowCBX3);
			this.Controls.Add(this.vSoundsL1);
			this.Controls.Add(this.vShowCBX2);
			this.Controls.Add(this.vSoundsLabel);
			this.Controls.Add(this.vShowCBX1);
			this.Controls.Add(this.vSoundsCBX4);
			this.Controls.Add(this.vSoundsCBX3);
			this.Controls.Add(this.vSoundsCBX2);
			this.Controls.Add(this.vSoundsCBX1);
			this.Controls.Add(this.Play);
			this.Controls.Add(this.allMeasuresB);
			this.Controls.Add(this.stopPlay);
			this.Controls.Add(this.playFromCursor);
			this.Controls.Add(this.playToCursor);
			this.Controls.Add(this.textOfComp);
			this.Controls.Add(this.measuresToPlay);
			this.Controls.Add(this.cursorScrollBar);
			this.Controls.Add(this.keysPanel);
			this.KeyPreview = true;
			this.Name = "KeyboardWindow";
			this.Text = "Klaveriaken";
			this.TopMost = true;
			this.Activated += new System.EventHandler(this.KeyboardWindow_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyboardWindow_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KeyboardWindow_FormClosed);
			this.Load += new System.EventHandler(this.KeyboardWindow_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyboardWindow_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.cursorScrollBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.measuresToPlay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public Panel keysPanel;
		private TrackBar cursorScrollBar;
		private System.Windows.Forms.Button playFromCursor;
		private System.Windows.Forms.Button playToCursor;
		private System.Windows.Forms.Button stopPlay;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown measuresToPlay;
		private System.Windows.Forms.RichTextBox textOfComp;
		private System.Windows.Forms.Button allMeasuresB;
		private System.Windows.Forms.Button Play;
		private System.Windows.Forms.Label vSoundsL4;
		private System.Windows.Forms.CheckBox vShowCBX4;
		private System.Windows.Forms.Label vSoundsL3;
		private System.Windows.Forms.Label vShowLabel;
		private System.Windows.Forms.Label vsoundsL2;
		private System.Windows.Forms.CheckBox vShowCBX3;
		private System.Windows.Forms.Label vSoundsL1;
		private System.Windows.Forms.CheckBox vShowCBX2;
		private System.Windows.Forms.Label vSoundsLabel;
		private System.Windows.Forms.CheckBox vShowCBX1;
		private System.Windows.Forms.CheckBox vSoundsCBX4;
		private System.Windows.Forms.CheckBox vSoundsCBX3;
		private System.Windows.Forms.CheckBox vSoundsCBX2;
		private System.Windows.Forms.CheckBox vSoundsCBX1;
		#endregion

		/// <summary>
		/// The editor disposes this window where Close would be ignored under Mono (while the modal
		/// editor is active), so the composition's references are cleared here too.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			// References are cleared only while comp still points at this window, so a window
			// created later keeps its own reference. The ?. also covers a window built without a
			// composition.
			if(disposing && comp?._keybW == this) {
				comp._keybW = null; comp.keybW = null;
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;
	}

}
