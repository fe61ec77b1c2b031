using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;

namespace Muusikamalu
{
    public partial class OmaHelirida : Form,IShowCursor,ICurLastArpTrill
    {
        /// <summary>
        /// Designer-built layout; each control keeps one Click, Changed or Validating handler wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OmaHelirida));
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.voice1List = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.newNoteCombo = new System.Windows.Forms.ComboBox();
            this.chordAppendChange = new System.Windows.Forms.CheckBox();
            this.chordDurationCombo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.deleteChordButton = new System.Windows.Forms.Button();
            this.addNoteButton = new System.Windows.Forms.Button();
            this.loadFromDisk = new System.Windows.Forms.Button();
            this.saveToDisk = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label9 = new System.Windows.Forms.Label();
            this.voice2List = new System.Windows.Forms.ListBox();
            this.voice3List = new System.Windows.Forms.ListBox();
            this.newComposition = new System.Windows.Forms.Button();
            this.voice4List = new System.Windows.Forms.ListBox();
            this.voice1Select = new System.Windows.Forms.RadioButton();
            this.voice2Select = new System.Windows.Forms.RadioButton();
            this.voice3Select = new System.Windows.Forms.RadioButton();
            this.voice4Select = new System.Windows.Forms.RadioButton();
            this.voice2InstrumentL = new System.Windows.Forms.Label();
            this.voice3InstrumentL = new System.Windows.Forms.Label();
            this.voice4InstrumentL = new System.Windows.Forms.Label();
            this.voice2InstrumentCombo = new System.Windows.Forms.ComboBox();
            this.voice3InstrumentCombo = new System.Windows.Forms.ComboBox();
            this.voice4InstrumentCombo = new System.Windows.Forms.ComboBox();
            this.voice1InstrumentL = new System.Windows.Forms.Label();
            this.voice1InstrumentCombo = new System.Windows.Forms.ComboBox();
            this.addChordButton = new System.Windows.Forms.Button();
            this.chordTypeCombo = new System.Windows.Forms.ComboBox();
            this.addPauseButton = new System.Windows.Forms.Button();
            this.measuresToPlay = new System.Windows.Forms.NumericUpDown();
            this.playFromCursor = new System.Windows.Forms.Button();
            this.playToCursor = new System.Windows.Forms.Button();
            this.durationOfUnit = new System.Windows.Forms.TextBox();
            this.durationLabel = new System.Windows.Forms.Label();
            this.measureLabel = new System.Windows.Forms.Label();
            this.measureCombo = new System.Windows.Forms.ComboBox();
            this.splitIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.measuresToTake = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.keyboardInputWindowToCursor = new System.Windows.Forms.Button();
            this.keyboardInputWindowFromCursor = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.changeChordDuration = new System.Windows.Forms.Button();
            this.transPoseValue = new System.Windows.Forms.NumericUpDown();
            this.transposeButton = new System.Windows.Forms.Button();
            this.pickupMeasureCombo = new System.Windows.Forms.ComboBox();
            this.pickupMeasureLabel = new System.Windows.Forms.Label();
            this.generalVolume = new System.Windows.Forms.NumericUpDown();
            this.voice1Volume = new System.Windows.Forms.NumericUpDown();
            this.voice2Volume = new System.Windows.Forms.NumericUpDown();
            this.voice3Volume = new System.Windows.Forms.NumericUpDown();
            this.voice4Volume = new System.Windows.Forms.NumericUpDown();
            this.setTempo = new System.Windows.Forms.Button();
            this.currentDurationOfUnit = new System.Windows.Forms.TextBox();
            this.currentDurationLabel = new System.Windows.Forms.Label();
            this.defaultVolume = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.textOfComp = new System.Windows.Forms.RichTextBox();
            this.repeatsNrLabel = new System.Windows.Forms.Label();
            this.voice1Pedal = new System.Windows.Forms.Button();
            this.voice3Pedal = new System.Windows.Forms.Button();
            this.voice4Pedal = new System.Windows.Forms.Button();
            this.voice2Pedal = new System.Windows.Forms.Button();
            this.overwriteTextsOfChords = new System.Windows.Forms.Button();
            this.insertTextsOfChords = new System.Windows.Forms.Button();
            this.takeOutOfTextOfChord = new System.Windows.Forms.Button();
            this.divideToParts = new System.Windows.Forms.Button();
            this.repLabel = new System.Windows.Forms.Label();
            this.repBeginButton = new System.Windows.Forms.Button();
            this.repEndButton = new System.Windows.Forms.Button();
            this.repCount = new System.Windows.Forms.NumericUpDown();
            this.repRemoveButton = new System.Windows.Forms.Button();
            this.repIgnoreButton = new System.Windows.Forms.Button();
            this.repNrLabel = new System.Windows.Forms.Label();
            this.repNrUpDown = new System.Windows.Forms.NumericUpDown();
            this.repNrButton = new System.Windows.Forms.Button();
            this.showChordNamesCheckBoxV1 = new System.Windows.Forms.CheckBox();
            this.showChordNamesCheckBoxV2 = new System.Windows.Forms.CheckBox();
            this.showChordNamesCheckBoxV3 = new System.Windows.Forms.CheckBox();
            this.showChordNamesCheckBoxV4 = new System.Windows.Forms.CheckBox();
            this.compDataButton = new System.Windows.Forms.Button();
            this.compKeyLabel = new System.Windows.Forms.Label();
            this.compKeyCombo = new System.Windows.Forms.ComboBox();
            this.activeVoiceAllCBX = new System.Windows.Forms.CheckBox();
            this.restoreBackBtn = new System.Windows.Forms.Button();
            this.restoreForwardBtn = new System.Windows.Forms.Button();
            this.restoreLabel = new System.Windows.Forms.Label();
            this.textOfChordR = new System.Windows.Forms.RichTextBox();
            this.transposeValueLabel = new System.Windows.Forms.Label();
            this.divideDurations2Button = new System.Windows.Forms.Button();
            this.multipleDurations2Button = new System.Windows.Forms.Button();
            this.showToRepEnd = new System.Windows.Forms.CheckBox();
            this.rhytmInstrumentCBX = new System.Windows.Forms.ComboBox();
            this.rhytmInstrumentL = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.allMeasuresB = new System.Windows.Forms.Button();
            this.takeAllOrNB = new System.Windows.Forms.Button();
            this.vSoundsLabel2 = new System.Windows.Forms.Label();
            this.vSoundsCBX2 = new System.Windows.Forms.CheckBox();
            this.vSoundsLabel1 = new System.Windows.Forms.Label();
            this.vSoundsCBX1 = new System.Windows.Forms.CheckBox();
            this.vSoundsLabel3 = new System.Windows.Forms.Label();
            this.vSoundsCBX3 = new System.Windows.Forms.CheckBox();
            this.vSoundsLabel4 = new System.Windows.Forms.Label();
            this.vSoundsCBX4 = new System.Windows.Forms.CheckBox();
            this.voice1ArpSet = new System.Windows.Forms.Button();
            this.voice1Arp = new System.Windows.Forms.Button();
            this.voice2Arp = new System.Windows.Forms.Button();
            this.voice2ArpSet = new System.Windows.Forms.Button();
            this.voice3Arp = new System.Windows.Forms.Button();
            this.voice3ArpSet = new System.Windows.Forms.Button();
            this.voice4Arp = new System.Windows.Forms.Button();
            this.voice4ArpSet = new System.Windows.Forms.Button();
            this.voice1Tr = new System.Windows.Forms.Button();
            this.voice1TrSet = new System.Windows.Forms.Button();
            this.voice1St = new System.Windows.Forms.Button();
            this.voice1StSet = new System.Windows.Forms.Button();
            this.voice2StSet = new System.Windows.Forms.Button();
            this.voice2St = new System.Windows.Forms.Button();
            this.voice2TrSet = new System.Windows.Forms.Button();
            this.voice2Tr = new System.Windows.Forms.Button();
            this.voice3StSet = new System.Windows.Forms.Button();
            this.voice3St = new System.Windows.Forms.Button();
            this.voice3TrSet = new System.Windows.Forms.Button();
            this.voice3Tr = new System.Windows.Forms.Button();
            this.voice4StSet = new System.Windows.Forms.Button();
            this.voice4St = new System.Windows.Forms.Button();
            this.voice4TrSet = new System.Windows.Forms.Button();
            this.voice4Tr = new System.Windows.Forms.Button();
            this.Play = new System.Windows.Forms.Button();
            this.showKeyboard = new System.Windows.Forms.Button();
            this.stopPlay = new System.Windows.Forms.Button();
            this.setVoice4Volume = new System.Windows.Forms.Button();
            this.setVoice3Volume = new System.Windows.Forms.Button();
            this.setVoice2Volume = new System.Windows.Forms.Button();
            this.setVoice1Volume = new System.Windows.Forms.Button();
            this.setGeneralVolume = new System.Windows.Forms.Button();
            this.keyboardInputWindow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.measuresToPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitIntervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measuresToTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPoseValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice1Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice2Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice3Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice4Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNrUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKButton.Location = new System.Drawing.Point(499, 641);
            this.OKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 22);
            this.OKButton.TabIndex = 8;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelB
            // 
            this.CancelB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(580, 641);
            this.CancelB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 22);
            this.CancelB.TabIndex = 9;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            this.CancelB.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // voice1List
            // 
            this.voice1List.BackColor = System.Drawing.SystemColors.Control;
            this.voice1List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.voice1List.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1List.FormattingEnabled = true;
            this.voice1List.HorizontalScrollbar = true;
            this.voice1List.ItemHeight = 20;
            this.voice1List.Location = new System.Drawing.Point(10, 255);
            this.voice1List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1List.Name = "voice1List";
            this.voice1List.ScrollAlwaysVisible = true;
            this.voice1List.Size = new System.Drawing.Size(239, 279);
            this.voice1List.TabIndex = 1;
            this.voice1List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.voice1List_DrawItem);
            this.voice1List.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.voice1List_MeasureItem);
            this.voice1List.SelectedIndexChanged += new System.EventHandler(this.voice1List_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label2.Location = new System.Drawing.Point(217, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "Vali noot";
            // 
            // newNoteCombo
            // 
            this.newNoteCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.newNoteCombo.FormattingEnabled = true;
            this.newNoteCombo.Location = new System.Drawing.Point(293, 50);
            this.newNoteCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newNoteCombo.Name = "newNoteCombo";
            this.newNoteCombo.Size = new System.Drawing.Size(93, 21);
            this.newNoteCombo.TabIndex = 2;
            // 
            // chordAppendChange
            // 
            this.chordAppendChange.AutoSize = true;
            this.chordAppendChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.chordAppendChange.Location = new System.Drawing.Point(694, 37);
            this.chordAppendChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chordAppendChange.Name = "chordAppendChange";
            this.chordAppendChange.Size = new System.Drawing.Size(97, 34);
            this.chordAppendChange.TabIndex = 6;
            this.chordAppendChange.Text = "Lisa vahele //\r\nMuuda";
            this.chordAppendChange.UseVisualStyleBackColor = true;
            // 
            // chordDurationCombo
            // 
            this.chordDurationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chordDurationCombo.FormattingEnabled = true;
            this.chordDurationCombo.Location = new System.Drawing.Point(301, 73);
            this.chordDurationCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chordDurationCombo.Name = "chordDurationCombo";
            this.chordDurationCombo.Size = new System.Drawing.Size(85, 21);
            this.chordDurationCombo.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label8.Location = new System.Drawing.Point(207, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 24);
            this.label8.TabIndex = 19;
            this.label8.Text = "Noodi kestus";
            // 
            // deleteChordButton
            // 
            this.deleteChordButton.Location = new System.Drawing.Point(491, 73);
            this.deleteChordButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deleteChordButton.Name = "deleteChordButton";
            this.deleteChordButton.Size = new System.Drawing.Size(80, 24);
            this.deleteChordButton.TabIndex = 20;
            this.deleteChordButton.Text = "Kustuta";
            this.deleteChordButton.UseVisualStyleBackColor = true;
            this.deleteChordButton.Click += new System.EventHandler(this.deleteChordButton_Click);
            // 
            // addNoteButton
            // 
            this.addNoteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.addNoteButton.Location = new System.Drawing.Point(392, 47);
            this.addNoteButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.addNoteButton.Name = "addNoteButton";
            this.addNoteButton.Size = new System.Drawing.Size(76, 24);
            this.addNoteButton.TabIndex = 21;
            this.addNoteButton.Text = "Lisa noot";
            this.addNoteButton.UseVisualStyleBackColor = true;
            this.addNoteButton.Click += new System.EventHandler(this.addNoteButton_Click);
            // 
            // loadFromDisk
            // 
            this.loadFromDisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadFromDisk.Location = new System.Drawing.Point(1028, 641);
            this.loadFromDisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loadFromDisk.Name = "loadFromDisk";
            this.loadFromDisk.Size = new System.Drawing.Size(82, 22);
            this.loadFromDisk.TabIndex = 22;
            this.loadFromDisk.Text = "Võta kettalt";
            this.loadFromDisk.UseVisualStyleBackColor = true;
            this.loadFromDisk.Click += new System.EventHandler(this.loadFromDisk_Click);
            // 
            // saveToDisk
            // 
            this.saveToDisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveToDisk.Location = new System.Drawing.Point(915, 641);
            this.saveToDisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveToDisk.Name = "saveToDisk";
            this.saveToDisk.Size = new System.Drawing.Size(107, 22);
            this.saveToDisk.TabIndex = 23;
            this.saveToDisk.Text = "Salvesta kettale";
            this.saveToDisk.UseVisualStyleBackColor = true;
            this.saveToDisk.Click += new System.EventHandler(this.saveToDisk_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label9.Location = new System.Drawing.Point(990, 569);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 31);
            this.label9.TabIndex = 27;
            this.label9.Text = "Teose lõigu\r\npikkus taktides\r\n";
            // 
            // voice2List
            // 
            this.voice2List.BackColor = System.Drawing.SystemColors.Control;
            this.voice2List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.voice2List.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2List.FormattingEnabled = true;
            this.voice2List.HorizontalScrollbar = true;
            this.voice2List.ItemHeight = 15;
            this.voice2List.Location = new System.Drawing.Point(261, 255);
            this.voice2List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2List.Name = "voice2List";
            this.voice2List.ScrollAlwaysVisible = true;
            this.voice2List.Size = new System.Drawing.Size(239, 279);
            this.voice2List.TabIndex = 29;
            this.voice2List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.voice2List_DrawItem);
            this.voice2List.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.voice2List_MeasureItem);
            this.voice2List.SelectedIndexChanged += new System.EventHandler(this.voice2List_SelectedIndexChanged);
            // 
            // voice3List
            // 
            this.voice3List.BackColor = System.Drawing.SystemColors.Control;
            this.voice3List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.voice3List.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3List.FormattingEnabled = true;
            this.voice3List.HorizontalScrollbar = true;
            this.voice3List.ItemHeight = 15;
            this.voice3List.Location = new System.Drawing.Point(512, 255);
            this.voice3List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3List.Name = "voice3List";
            this.voice3List.ScrollAlwaysVisible = true;
            this.voice3List.Size = new System.Drawing.Size(222, 279);
            this.voice3List.TabIndex = 30;
            this.voice3List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.voice3List_DrawItem);
            this.voice3List.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.voice3List_MeasureItem);
            this.voice3List.SelectedIndexChanged += new System.EventHandler(this.voice3List_SelectedIndexChanged);
            // 
            // newComposition
            // 
            this.newComposition.Location = new System.Drawing.Point(575, 73);
            this.newComposition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newComposition.Name = "newComposition";
            this.newComposition.Size = new System.Drawing.Size(91, 24);
            this.newComposition.TabIndex = 31;
            this.newComposition.Text = "Uus teos";
            this.newComposition.UseVisualStyleBackColor = true;
            this.newComposition.Click += new System.EventHandler(this.newComposition_Click);
            // 
            // voice4List
            // 
            this.voice4List.BackColor = System.Drawing.SystemColors.Control;
            this.voice4List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.voice4List.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4List.FormattingEnabled = true;
            this.voice4List.HorizontalScrollbar = true;
            this.voice4List.ItemHeight = 15;
            this.voice4List.Location = new System.Drawing.Point(746, 255);
            this.voice4List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4List.Name = "voice4List";
            this.voice4List.ScrollAlwaysVisible = true;
            this.voice4List.Size = new System.Drawing.Size(222, 279);
            this.voice4List.TabIndex = 35;
            this.voice4List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.voice4List_DrawItem);
            this.voice4List.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.voice4List_MeasureItem);
            this.voice4List.SelectedIndexChanged += new System.EventHandler(this.voice4List_SelectedIndexChanged);
            // 
            // voice1Select
            // 
            this.voice1Select.AutoSize = true;
            this.voice1Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1Select.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.voice1Select.Location = new System.Drawing.Point(10, 231);
            this.voice1Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1Select.Name = "voice1Select";
            this.voice1Select.Size = new System.Drawing.Size(33, 21);
            this.voice1Select.TabIndex = 37;
            this.voice1Select.TabStop = true;
            this.voice1Select.Text = "I ";
            this.voice1Select.UseVisualStyleBackColor = true;
            this.voice1Select.CheckedChanged += new System.EventHandler(this.voice1Select_CheckedChanged);
            // 
            // voice2Select
            // 
            this.voice2Select.AutoSize = true;
            this.voice2Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2Select.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.voice2Select.Location = new System.Drawing.Point(264, 231);
            this.voice2Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2Select.Name = "voice2Select";
            this.voice2Select.Size = new System.Drawing.Size(32, 21);
            this.voice2Select.TabIndex = 38;
            this.voice2Select.TabStop = true;
            this.voice2Select.Text = "II";
            this.voice2Select.UseVisualStyleBackColor = true;
            this.voice2Select.CheckedChanged += new System.EventHandler(this.voice2Select_CheckedChanged);
            // 
            // voice3Select
            // 
            this.voice3Select.AutoSize = true;
            this.voice3Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3Select.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.voice3Select.Location = new System.Drawing.Point(516, 231);
            this.voice3Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3Select.Name = "voice3Select";
            this.voice3Select.Size = new System.Drawing.Size(35, 21);
            this.voice3Select.TabIndex = 39;
            this.voice3Select.TabStop = true;
            this.voice3Select.Text = "III";
            this.voice3Select.UseVisualStyleBackColor = true;
            this.voice3Select.CheckedChanged += new System.EventHandler(this.voice3Select_CheckedChanged);
            // 
            // voice4Select
            // 
            this.voice4Select.AutoSize = true;
            this.voice4Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4Select.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.voice4Select.Location = new System.Drawing.Point(746, 231);
            this.voice4Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4Select.Name = "voice4Select";
            this.voice4Select.Size = new System.Drawing.Size(42, 21);
            this.voice4Select.TabIndex = 40;
            this.voice4Select.TabStop = true;
            this.voice4Select.Text = "IV ";
            this.voice4Select.UseVisualStyleBackColor = true;
            this.voice4Select.CheckedChanged += new System.EventHandler(this.voice4Select_CheckedChanged);
            // 
            // voice2InstrumentL
            // 
            this.voice2InstrumentL.AutoSize = true;
            this.voice2InstrumentL.Location = new System.Drawing.Point(261, 537);
            this.voice2InstrumentL.Name = "voice2InstrumentL";
            this.voice2InstrumentL.Size = new System.Drawing.Size(64, 13);
            this.voice2InstrumentL.TabIndex = 41;
            this.voice2InstrumentL.Text = "II instrument";
            // 
            // voice3InstrumentL
            // 
            this.voice3InstrumentL.AutoSize = true;
            this.voice3InstrumentL.Location = new System.Drawing.Point(512, 537);
            this.voice3InstrumentL.Name = "voice3InstrumentL";
            this.voice3InstrumentL.Size = new System.Drawing.Size(67, 13);
            this.voice3InstrumentL.TabIndex = 42;
            this.voice3InstrumentL.Text = "III instrument";
            // 
            // voice4InstrumentL
            // 
            this.voice4InstrumentL.AutoSize = true;
            this.voice4InstrumentL.Location = new System.Drawing.Point(746, 537);
            this.voice4InstrumentL.Name = "voice4InstrumentL";
            this.voice4InstrumentL.Size = new System.Drawing.Size(68, 13);
            this.voice4InstrumentL.TabIndex = 43;
            this.voice4InstrumentL.Text = "IV instrument";
            // 
            // voice2InstrumentCombo
            // 
            this.voice2InstrumentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voice2InstrumentCombo.FormattingEnabled = true;
            this.voice2InstrumentCombo.Items.AddRange(new object[] {
            "Klaver",
            "Orel",
            "Akordion",
            "Kitarr",
            "Viiul",
            "Tsello",
            "Trompet",
            "Flööt",
            "Oboe",
            "Tenorsaksofon"});
            this.voice2InstrumentCombo.Location = new System.Drawing.Point(345, 537);
            this.voice2InstrumentCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2InstrumentCombo.Name = "voice2InstrumentCombo";
            this.voice2InstrumentCombo.Size = new System.Drawing.Size(116, 21);
            this.voice2InstrumentCombo.TabIndex = 44;
            this.voice2InstrumentCombo.SelectedIndexChanged += new System.EventHandler(this.voice2InstrumentCombo_SelectedIndexChanged);
            // 
            // voice3InstrumentCombo
            // 
            this.voice3InstrumentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voice3InstrumentCombo.FormattingEnabled = true;
            this.voice3InstrumentCombo.Items.AddRange(new object[] {
            "Klaver",
            "Orel",
            "Akordion",
            "Kitarr",
            "Viiul",
            "Tsello",
            "Trompet",
            "Flööt",
            "Oboe",
            "Tenorsaksofon"});
            this.voice3InstrumentCombo.Location = new System.Drawing.Point(600, 537);
            this.voice3InstrumentCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3InstrumentCombo.Name = "voice3InstrumentCombo";
            this.voice3InstrumentCombo.Size = new System.Drawing.Size(116, 21);
            this.voice3InstrumentCombo.TabIndex = 45;
            this.voice3InstrumentCombo.SelectedIndexChanged += new System.EventHandler(this.voice3InstrumentCombo_SelectedIndexChanged);
            // 
            // voice4InstrumentCombo
            // 
            this.voice4InstrumentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voice4InstrumentCombo.FormattingEnabled = true;
            this.voice4InstrumentCombo.Items.AddRange(new object[] {
            "Klaver",
            "Orel",
            "Akordion",
            "Kitarr",
            "Viiul",
            "Tsello",
            "Trompet",
            "Flööt",
            "Oboe",
            "Tenorsaksofon"});
            this.voice4InstrumentCombo.Location = new System.Drawing.Point(833, 537);
            this.voice4InstrumentCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4InstrumentCombo.Name = "voice4InstrumentCombo";
            this.voice4InstrumentCombo.Size = new System.Drawing.Size(116, 21);
            this.voice4InstrumentCombo.TabIndex = 46;
            this.voice4InstrumentCombo.SelectedIndexChanged += new System.EventHandler(this.voice4InstrumentCombo_SelectedIndexChanged);
            // 
            // voice1InstrumentL
            // 
            this.voice1InstrumentL.Location = new System.Drawing.Point(10, 537);
            this.voice1InstrumentL.Name = "voice1InstrumentL";
            this.voice1InstrumentL.Size = new System.Drawing.Size(64, 13);
            this.voice1InstrumentL.TabIndex = 47;
            this.voice1InstrumentL.Text = "I instrument";
            // 
            // voice1InstrumentCombo
            // 
            this.voice1InstrumentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voice1InstrumentCombo.FormattingEnabled = true;
            this.voice1InstrumentCombo.Items.AddRange(new object[] {
            "Klaver",
            "Orel",
            "Akordion",
            "Kitarr",
            "Viiul",
            "Tsello",
            "Trompet",
            "Flööt",
            "Oboe",
            "Tenorsaksofon"});
            this.voice1InstrumentCombo.Location = new System.Drawing.Point(97, 537);
            this.voice1InstrumentCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1InstrumentCombo.Name = "voice1InstrumentCombo";
            this.voice1InstrumentCombo.Size = new System.Drawing.Size(116, 21);
            this.voice1InstrumentCombo.TabIndex = 48;
            this.voice1InstrumentCombo.SelectedIndexChanged += new System.EventHandler(this.voice1InstrumentCombo_SelectedIndexChanged);
            // 
            // addChordButton
            // 
            this.addChordButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.addChordButton.Location = new System.Drawing.Point(491, 26);
            this.addChordButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.addChordButton.Name = "addChordButton";
            this.addChordButton.Size = new System.Drawing.Size(80, 45);
            this.addChordButton.TabIndex = 49;
            this.addChordButton.Text = "Lisa akord tüübiga";
            this.addChordButton.UseVisualStyleBackColor = true;
            this.addChordButton.Click += new System.EventHandler(this.addChordButton_Click);
            // 
            // chordTypeCombo
            // 
            this.chordTypeCombo.FormattingEnabled = true;
            this.chordTypeCombo.Location = new System.Drawing.Point(574, 50);
            this.chordTypeCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chordTypeCombo.Name = "chordTypeCombo";
            this.chordTypeCombo.Size = new System.Drawing.Size(114, 21);
            this.chordTypeCombo.TabIndex = 50;
            // 
            // addPauseButton
            // 
            this.addPauseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.addPauseButton.Location = new System.Drawing.Point(392, 2);
            this.addPauseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.addPauseButton.Name = "addPauseButton";
            this.addPauseButton.Size = new System.Drawing.Size(76, 41);
            this.addPauseButton.TabIndex = 51;
            this.addPauseButton.Text = "Lisa paus/rütm";
            this.addPauseButton.UseVisualStyleBackColor = true;
            this.addPauseButton.Click += new System.EventHandler(this.addPauseButton_Click);
            // 
            // measuresToPlay
            // 
            this.measuresToPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.measuresToPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.measuresToPlay.Location = new System.Drawing.Point(57, 639);
            this.measuresToPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.measuresToPlay.Name = "measuresToPlay";
            this.measuresToPlay.Size = new System.Drawing.Size(41, 23);
            this.measuresToPlay.TabIndex = 77;
            this.measuresToPlay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.measuresToPlay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // playFromCursor
            // 
            this.playFromCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playFromCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.playFromCursor.Location = new System.Drawing.Point(220, 630);
            this.playFromCursor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playFromCursor.Name = "playFromCursor";
            this.playFromCursor.Size = new System.Drawing.Size(43, 32);
            this.playFromCursor.TabIndex = 74;
            this.playFromCursor.Text = "|||>...";
            this.playFromCursor.UseVisualStyleBackColor = true;
            this.playFromCursor.Click += new System.EventHandler(this.playFromCursor_Click);
            // 
            // playToCursor
            // 
            this.playToCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playToCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.playToCursor.Location = new System.Drawing.Point(173, 630);
            this.playToCursor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playToCursor.Name = "playToCursor";
            this.playToCursor.Size = new System.Drawing.Size(43, 32);
            this.playToCursor.TabIndex = 73;
            this.playToCursor.Text = ">...|||";
            this.playToCursor.UseVisualStyleBackColor = true;
            this.playToCursor.Click += new System.EventHandler(this.playToCursor_Click);
            // 
            // durationOfUnit
            // 
            this.durationOfUnit.Location = new System.Drawing.Point(226, 118);
            this.durationOfUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.durationOfUnit.Name = "durationOfUnit";
            this.durationOfUnit.Size = new System.Drawing.Size(38, 20);
            this.durationOfUnit.TabIndex = 55;
            this.durationOfUnit.Validating += new System.ComponentModel.CancelEventHandler(this.DurationOfUnit_Validating);
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(162, 120);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(51, 13);
            this.durationLabel.TabIndex = 54;
            this.durationLabel.Text = "Algtempo";
            // 
            // measureLabel
            // 
            this.measureLabel.AutoSize = true;
            this.measureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.measureLabel.Location = new System.Drawing.Point(14, 81);
            this.measureLabel.Name = "measureLabel";
            this.measureLabel.Size = new System.Drawing.Size(54, 13);
            this.measureLabel.TabIndex = 56;
            this.measureLabel.Text = "Taktimõõt";
            // 
            // measureCombo
            // 
            this.measureCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.measureCombo.FormattingEnabled = true;
            this.measureCombo.Location = new System.Drawing.Point(68, 76);
            this.measureCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.measureCombo.Name = "measureCombo";
            this.measureCombo.Size = new System.Drawing.Size(85, 21);
            this.measureCombo.TabIndex = 57;
            this.measureCombo.SelectedIndexChanged += new System.EventHandler(this.measureCombo_SelectedIndexChanged);
            // 
            // splitIntervalUpDown
            // 
            this.splitIntervalUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.splitIntervalUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.splitIntervalUpDown.Location = new System.Drawing.Point(1073, 575);
            this.splitIntervalUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitIntervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.splitIntervalUpDown.Name = "splitIntervalUpDown";
            this.splitIntervalUpDown.Size = new System.Drawing.Size(33, 23);
            this.splitIntervalUpDown.TabIndex = 78;
            this.splitIntervalUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.splitIntervalUpDown.ValueChanged += new System.EventHandler(this.splitIntervalUpDown_ValueChanged);
            this.splitIntervalUpDown.Enter += new System.EventHandler(this.splitIntervalUpDown_Enter);
            this.splitIntervalUpDown.Leave += new System.EventHandler(this.splitIntervalUpDown_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label10.Location = new System.Drawing.Point(991, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 17);
            this.label10.TabIndex = 79;
            this.label10.Text = "KLIPIREDAKTOR:";
            // 
            // measuresToTake
            // 
            this.measuresToTake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.measuresToTake.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.measuresToTake.Location = new System.Drawing.Point(1065, 308);
            this.measuresToTake.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.measuresToTake.Name = "measuresToTake";
            this.measuresToTake.Size = new System.Drawing.Size(43, 23);
            this.measuresToTake.TabIndex = 81;
            this.measuresToTake.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.measuresToTake.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label12.Location = new System.Drawing.Point(991, 336);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 28);
            this.label12.TabIndex = 82;
            this.label12.Text = "Võtta kuni kursorini";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label13.Location = new System.Drawing.Point(991, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 43);
            this.label13.TabIndex = 83;
            this.label13.Text = "Võtta kursorist alates";
            // 
            // keyboardInputWindowToCursor
            // 
            this.keyboardInputWindowToCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.keyboardInputWindowToCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.keyboardInputWindowToCursor.Location = new System.Drawing.Point(1065, 336);
            this.keyboardInputWindowToCursor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyboardInputWindowToCursor.Name = "keyboardInputWindowToCursor";
            this.keyboardInputWindowToCursor.Size = new System.Drawing.Size(43, 32);
            this.keyboardInputWindowToCursor.TabIndex = 84;
            this.keyboardInputWindowToCursor.Text = ">...|||";
            this.keyboardInputWindowToCursor.UseVisualStyleBackColor = true;
            this.keyboardInputWindowToCursor.Click += new System.EventHandler(this.keyboardInputWindowToCursor_Click);
            // 
            // keyboardInputWindowFromCursor
            // 
            this.keyboardInputWindowFromCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.keyboardInputWindowFromCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.keyboardInputWindowFromCursor.Location = new System.Drawing.Point(1065, 375);
            this.keyboardInputWindowFromCursor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyboardInputWindowFromCursor.Name = "keyboardInputWindowFromCursor";
            this.keyboardInputWindowFromCursor.Size = new System.Drawing.Size(43, 32);
            this.keyboardInputWindowFromCursor.TabIndex = 85;
            this.keyboardInputWindowFromCursor.Text = "|||>...";
            this.keyboardInputWindowFromCursor.UseVisualStyleBackColor = true;
            this.keyboardInputWindowFromCursor.Click += new System.EventHandler(this.keyboardInputWindowFromCursor_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label14.Location = new System.Drawing.Point(991, 416);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 35);
            this.label14.TabIndex = 86;
            this.label14.Text = "Uus\r\nklipp\r\n";
            // 
            // changeChordDuration
            // 
            this.changeChordDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.changeChordDuration.Location = new System.Drawing.Point(392, 73);
            this.changeChordDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.changeChordDuration.Name = "changeChordDuration";
            this.changeChordDuration.Size = new System.Drawing.Size(98, 24);
            this.changeChordDuration.TabIndex = 88;
            this.changeChordDuration.Text = "Muuda kestust";
            this.changeChordDuration.UseVisualStyleBackColor = true;
            this.changeChordDuration.Click += new System.EventHandler(this.changeChordDuration_Click);
            // 
            // transPoseValue
            // 
            this.transPoseValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transPoseValue.Location = new System.Drawing.Point(1064, 513);
            this.transPoseValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.transPoseValue.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.transPoseValue.Name = "transPoseValue";
            this.transPoseValue.Size = new System.Drawing.Size(43, 20);
            this.transPoseValue.TabIndex = 90;
            this.transPoseValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.transPoseValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // transposeButton
            // 
            this.transposeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transposeButton.Location = new System.Drawing.Point(979, 511);
            this.transposeButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.transposeButton.Name = "transposeButton";
            this.transposeButton.Size = new System.Drawing.Size(80, 22);
            this.transposeButton.TabIndex = 91;
            this.transposeButton.Text = "Transponeeri";
            this.transposeButton.UseVisualStyleBackColor = true;
            this.transposeButton.Click += new System.EventHandler(this.transposeButton_Click);
            // 
            // pickupMeasureCombo
            // 
            this.pickupMeasureCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickupMeasureCombo.FormattingEnabled = true;
            this.pickupMeasureCombo.Location = new System.Drawing.Point(68, 52);
            this.pickupMeasureCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickupMeasureCombo.Name = "pickupMeasureCombo";
            this.pickupMeasureCombo.Size = new System.Drawing.Size(85, 21);
            this.pickupMeasureCombo.TabIndex = 93;
            this.pickupMeasureCombo.SelectedIndexChanged += new System.EventHandler(this.pickupMeasureCombo_SelectedIndexChanged);
            // 
            // pickupMeasureLabel
            // 
            this.pickupMeasureLabel.AutoSize = true;
            this.pickupMeasureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.pickupMeasureLabel.Location = new System.Drawing.Point(25, 57);
            this.pickupMeasureLabel.Name = "pickupMeasureLabel";
            this.pickupMeasureLabel.Size = new System.Drawing.Size(40, 13);
            this.pickupMeasureLabel.TabIndex = 92;
            this.pickupMeasureLabel.Text = "Eeltakt";
            // 
            // generalVolume
            // 
            this.generalVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.generalVolume.Location = new System.Drawing.Point(101, 139);
            this.generalVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.generalVolume.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.generalVolume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.generalVolume.Name = "generalVolume";
            this.generalVolume.Size = new System.Drawing.Size(48, 23);
            this.generalVolume.TabIndex = 95;
            this.generalVolume.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // voice1Volume
            // 
            this.voice1Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1Volume.Location = new System.Drawing.Point(47, 582);
            this.voice1Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1Volume.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.voice1Volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.voice1Volume.Name = "voice1Volume";
            this.voice1Volume.Size = new System.Drawing.Size(48, 23);
            this.voice1Volume.TabIndex = 97;
            this.voice1Volume.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // voice2Volume
            // 
            this.voice2Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2Volume.Location = new System.Drawing.Point(297, 582);
            this.voice2Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2Volume.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.voice2Volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.voice2Volume.Name = "voice2Volume";
            this.voice2Volume.Size = new System.Drawing.Size(48, 23);
            this.voice2Volume.TabIndex = 99;
            this.voice2Volume.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // voice3Volume
            // 
            this.voice3Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3Volume.Location = new System.Drawing.Point(545, 582);
            this.voice3Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3Volume.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.voice3Volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.voice3Volume.Name = "voice3Volume";
            this.voice3Volume.Size = new System.Drawing.Size(48, 23);
            this.voice3Volume.TabIndex = 101;
            this.voice3Volume.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // voice4Volume
            // 
            this.voice4Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4Volume.Location = new System.Drawing.Point(780, 582);
            this.voice4Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4Volume.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.voice4Volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.voice4Volume.Name = "voice4Volume";
            this.voice4Volume.Size = new System.Drawing.Size(48, 23);
            this.voice4Volume.TabIndex = 103;
            this.voice4Volume.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // setTempo
            // 
            this.setTempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setTempo.Location = new System.Drawing.Point(272, 144);
            this.setTempo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setTempo.Name = "setTempo";
            this.setTempo.Size = new System.Drawing.Size(84, 22);
            this.setTempo.TabIndex = 104;
            this.setTempo.Text = "Säti tempot";
            this.setTempo.UseVisualStyleBackColor = true;
            this.setTempo.Click += new System.EventHandler(this.setTempo_Click);
            // 
            // currentDurationOfUnit
            // 
            this.currentDurationOfUnit.Location = new System.Drawing.Point(226, 146);
            this.currentDurationOfUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currentDurationOfUnit.Name = "currentDurationOfUnit";
            this.currentDurationOfUnit.Size = new System.Drawing.Size(38, 20);
            this.currentDurationOfUnit.TabIndex = 106;
            this.currentDurationOfUnit.Validating += new System.ComponentModel.CancelEventHandler(this.currentDurationOfUnit_Validating);
            // 
            // currentDurationLabel
            // 
            this.currentDurationLabel.AutoSize = true;
            this.currentDurationLabel.Location = new System.Drawing.Point(155, 149);
            this.currentDurationLabel.Name = "currentDurationLabel";
            this.currentDurationLabel.Size = new System.Drawing.Size(65, 13);
            this.currentDurationLabel.TabIndex = 105;
            this.currentDurationLabel.Text = "Hetketempo";
            // 
            // defaultVolume
            // 
            this.defaultVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.defaultVolume.Location = new System.Drawing.Point(101, 107);
            this.defaultVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.defaultVolume.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.defaultVolume.Name = "defaultVolume";
            this.defaultVolume.Size = new System.Drawing.Size(48, 23);
            this.defaultVolume.TabIndex = 112;
            this.defaultVolume.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.defaultVolume.ValueChanged += new System.EventHandler(this.defaultVolume_ValueChanged);
            this.defaultVolume.Enter += new System.EventHandler(this.defaultVolume_Enter);
            this.defaultVolume.Leave += new System.EventHandler(this.defaultVolume_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label5.Location = new System.Drawing.Point(25, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 26);
            this.label5.TabIndex = 113;
            this.label5.Text = "Helitugevus\r\n      vaikimisi\r\n";
            // 
            // textOfComp
            // 
            this.textOfComp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textOfComp.HideSelection = false;
            this.textOfComp.Location = new System.Drawing.Point(491, 123);
            this.textOfComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textOfComp.Name = "textOfComp";
            this.textOfComp.ReadOnly = true;
            this.textOfComp.Size = new System.Drawing.Size(356, 106);
            this.textOfComp.TabIndex = 114;
            this.textOfComp.Text = "";
            this.textOfComp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textOfComp_KeyDown);
            this.textOfComp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textOfComp_KeyUp);
            this.textOfComp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textOfComp_MouseUp);
            // 
            // repeatsNrLabel
            // 
            this.repeatsNrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repeatsNrLabel.Location = new System.Drawing.Point(575, 98);
            this.repeatsNrLabel.Name = "repeatsNrLabel";
            this.repeatsNrLabel.Size = new System.Drawing.Size(82, 22);
            this.repeatsNrLabel.TabIndex = 115;
            this.repeatsNrLabel.Text = "Kordus";
            // 
            // voice1Pedal
            // 
            this.voice1Pedal.BackColor = System.Drawing.SystemColors.Control;
            this.voice1Pedal.Font = new System.Drawing.Font("Segoe Script", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1Pedal.Location = new System.Drawing.Point(228, 228);
            this.voice1Pedal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1Pedal.Name = "voice1Pedal";
            this.voice1Pedal.Size = new System.Drawing.Size(21, 24);
            this.voice1Pedal.TabIndex = 119;
            this.voice1Pedal.Text = "P";
            this.voice1Pedal.UseVisualStyleBackColor = false;
            this.voice1Pedal.Click += new System.EventHandler(this.voice1Pedal_Click);
            // 
            // voice3Pedal
            // 
            this.voice3Pedal.BackColor = System.Drawing.SystemColors.Control;
            this.voice3Pedal.Font = new System.Drawing.Font("Segoe Script", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3Pedal.Location = new System.Drawing.Point(714, 229);
            this.voice3Pedal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3Pedal.Name = "voice3Pedal";
            this.voice3Pedal.Size = new System.Drawing.Size(21, 24);
            this.voice3Pedal.TabIndex = 120;
            this.voice3Pedal.Text = "P";
            this.voice3Pedal.UseVisualStyleBackColor = false;
            this.voice3Pedal.Click += new System.EventHandler(this.voice3Pedal_Click);
            // 
            // voice4Pedal
            // 
            this.voice4Pedal.BackColor = System.Drawing.SystemColors.Control;
            this.voice4Pedal.Font = new System.Drawing.Font("Segoe Script", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4Pedal.Location = new System.Drawing.Point(947, 229);
            this.voice4Pedal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4Pedal.Name = "voice4Pedal";
            this.voice4Pedal.Size = new System.Drawing.Size(21, 24);
            this.voice4Pedal.TabIndex = 121;
            this.voice4Pedal.Text = "P";
            this.voice4Pedal.UseVisualStyleBackColor = false;
            this.voice4Pedal.Click += new System.EventHandler(this.voice4Pedal_Click);
            // 
            // voice2Pedal
            // 
            this.voice2Pedal.BackColor = System.Drawing.SystemColors.Control;
            this.voice2Pedal.Font = new System.Drawing.Font("Segoe Script", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2Pedal.Location = new System.Drawing.Point(479, 229);
            this.voice2Pedal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2Pedal.Name = "voice2Pedal";
            this.voice2Pedal.Size = new System.Drawing.Size(21, 24);
            this.voice2Pedal.TabIndex = 122;
            this.voice2Pedal.Text = "P";
            this.voice2Pedal.UseVisualStyleBackColor = false;
            this.voice2Pedal.Click += new System.EventHandler(this.voice2Pedal_Click);
            // 
            // overwriteTextsOfChords
            // 
            this.overwriteTextsOfChords.Location = new System.Drawing.Point(942, 207);
            this.overwriteTextsOfChords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.overwriteTextsOfChords.Name = "overwriteTextsOfChords";
            this.overwriteTextsOfChords.Size = new System.Drawing.Size(64, 19);
            this.overwriteTextsOfChords.TabIndex = 123;
            this.overwriteTextsOfChords.Text = "Ülekirjutus";
            this.overwriteTextsOfChords.UseVisualStyleBackColor = true;
            this.overwriteTextsOfChords.Click += new System.EventHandler(this.overwriteTextsOfChords_Click);
            // 
            // insertTextsOfChords
            // 
            this.insertTextsOfChords.Location = new System.Drawing.Point(856, 207);
            this.insertTextsOfChords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.insertTextsOfChords.Name = "insertTextsOfChords";
            this.insertTextsOfChords.Size = new System.Drawing.Size(85, 19);
            this.insertTextsOfChords.TabIndex = 124;
            this.insertTextsOfChords.Text = "Vahelelisamine";
            this.insertTextsOfChords.UseVisualStyleBackColor = true;
            this.insertTextsOfChords.Click += new System.EventHandler(this.insertTextsOfChords_Click);
            // 
            // takeOutOfTextOfChord
            // 
            this.takeOutOfTextOfChord.Location = new System.Drawing.Point(1009, 207);
            this.takeOutOfTextOfChord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.takeOutOfTextOfChord.Name = "takeOutOfTextOfChord";
            this.takeOutOfTextOfChord.Size = new System.Drawing.Size(56, 19);
            this.takeOutOfTextOfChord.TabIndex = 125;
            this.takeOutOfTextOfChord.Text = "Eemalda";
            this.takeOutOfTextOfChord.UseVisualStyleBackColor = true;
            this.takeOutOfTextOfChord.Click += new System.EventHandler(this.takeOutOfTextOfChordR_Click);
            // 
            // divideToParts
            // 
            this.divideToParts.Location = new System.Drawing.Point(1069, 207);
            this.divideToParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.divideToParts.Name = "divideToParts";
            this.divideToParts.Size = new System.Drawing.Size(38, 19);
            this.divideToParts.TabIndex = 126;
            this.divideToParts.Text = "Jaga";
            this.divideToParts.UseVisualStyleBackColor = true;
            this.divideToParts.Click += new System.EventHandler(this.divideToParts_Click);
            // 
            // repLabel
            // 
            this.repLabel.AutoSize = true;
            this.repLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repLabel.Location = new System.Drawing.Point(-1, 176);
            this.repLabel.Name = "repLabel";
            this.repLabel.Size = new System.Drawing.Size(76, 13);
            this.repLabel.TabIndex = 127;
            this.repLabel.Text = "KORDUSED";
            // 
            // repBeginButton
            // 
            this.repBeginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repBeginButton.Location = new System.Drawing.Point(75, 172);
            this.repBeginButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repBeginButton.Name = "repBeginButton";
            this.repBeginButton.Size = new System.Drawing.Size(80, 22);
            this.repBeginButton.TabIndex = 128;
            this.repBeginButton.Text = "Märgi algus";
            this.repBeginButton.UseVisualStyleBackColor = true;
            this.repBeginButton.Click += new System.EventHandler(this.repBeginButton_Click);
            // 
            // repEndButton
            // 
            this.repEndButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repEndButton.Location = new System.Drawing.Point(159, 172);
            this.repEndButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repEndButton.Name = "repEndButton";
            this.repEndButton.Size = new System.Drawing.Size(74, 22);
            this.repEndButton.TabIndex = 129;
            this.repEndButton.Text = "Märgi lõpp";
            this.repEndButton.UseVisualStyleBackColor = true;
            this.repEndButton.Click += new System.EventHandler(this.repEndButton_Click);
            // 
            // repCount
            // 
            this.repCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repCount.Location = new System.Drawing.Point(237, 172);
            this.repCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repCount.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.repCount.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.repCount.Name = "repCount";
            this.repCount.Size = new System.Drawing.Size(35, 23);
            this.repCount.TabIndex = 130;
            this.repCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // repRemoveButton
            // 
            this.repRemoveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repRemoveButton.Location = new System.Drawing.Point(159, 203);
            this.repRemoveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repRemoveButton.Name = "repRemoveButton";
            this.repRemoveButton.Size = new System.Drawing.Size(116, 22);
            this.repRemoveButton.TabIndex = 131;
            this.repRemoveButton.Text = "Eemalda kordus";
            this.repRemoveButton.UseVisualStyleBackColor = true;
            this.repRemoveButton.Click += new System.EventHandler(this.repRemoveButton_Click);
            // 
            // repIgnoreButton
            // 
            this.repIgnoreButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repIgnoreButton.Location = new System.Drawing.Point(278, 171);
            this.repIgnoreButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repIgnoreButton.Name = "repIgnoreButton";
            this.repIgnoreButton.Size = new System.Drawing.Size(74, 53);
            this.repIgnoreButton.TabIndex = 132;
            this.repIgnoreButton.Text = "Märgi korduse lõpu algus";
            this.repIgnoreButton.UseVisualStyleBackColor = true;
            this.repIgnoreButton.Click += new System.EventHandler(this.repIgnoreButton_Click);
            // 
            // repNrLabel
            // 
            this.repNrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repNrLabel.Location = new System.Drawing.Point(656, 98);
            this.repNrLabel.Name = "repNrLabel";
            this.repNrLabel.Size = new System.Drawing.Size(111, 22);
            this.repNrLabel.TabIndex = 133;
            this.repNrLabel.Text = "Salm/korduse nr\r\n\r\n";
            // 
            // repNrUpDown
            // 
            this.repNrUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repNrUpDown.Location = new System.Drawing.Point(771, 99);
            this.repNrUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repNrUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repNrUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repNrUpDown.Name = "repNrUpDown";
            this.repNrUpDown.Size = new System.Drawing.Size(35, 23);
            this.repNrUpDown.TabIndex = 134;
            this.repNrUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // repNrButton
            // 
            this.repNrButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.repNrButton.Location = new System.Drawing.Point(811, 97);
            this.repNrButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.repNrButton.Name = "repNrButton";
            this.repNrButton.Size = new System.Drawing.Size(36, 22);
            this.repNrButton.TabIndex = 135;
            this.repNrButton.Text = "Säti";
            this.repNrButton.UseVisualStyleBackColor = true;
            this.repNrButton.Click += new System.EventHandler(this.repNrButton_Click);
            // 
            // showChordNamesCheckBoxV1
            // 
            this.showChordNamesCheckBoxV1.Location = new System.Drawing.Point(11, 558);
            this.showChordNamesCheckBoxV1.Name = "showChordNamesCheckBoxV1";
            this.showChordNamesCheckBoxV1.Size = new System.Drawing.Size(84, 21);
            this.showChordNamesCheckBoxV1.TabIndex = 136;
            this.showChordNamesCheckBoxV1.Text = "Akordinimed";
            this.showChordNamesCheckBoxV1.UseVisualStyleBackColor = true;
            this.showChordNamesCheckBoxV1.CheckedChanged += new System.EventHandler(this.showChordNamesCheckBoxV1_CheckedChanged);
            // 
            // showChordNamesCheckBoxV2
            // 
            this.showChordNamesCheckBoxV2.Location = new System.Drawing.Point(261, 558);
            this.showChordNamesCheckBoxV2.Name = "showChordNamesCheckBoxV2";
            this.showChordNamesCheckBoxV2.Size = new System.Drawing.Size(84, 21);
            this.showChordNamesCheckBoxV2.TabIndex = 137;
            this.showChordNamesCheckBoxV2.Text = "Akordinimed";
            this.showChordNamesCheckBoxV2.UseVisualStyleBackColor = true;
            this.showChordNamesCheckBoxV2.CheckedChanged += new System.EventHandler(this.showChordNamesCheckBoxV2_CheckedChanged);
            // 
            // showChordNamesCheckBoxV3
            // 
            this.showChordNamesCheckBoxV3.Location = new System.Drawing.Point(512, 558);
            this.showChordNamesCheckBoxV3.Name = "showChordNamesCheckBoxV3";
            this.showChordNamesCheckBoxV3.Size = new System.Drawing.Size(84, 21);
            this.showChordNamesCheckBoxV3.TabIndex = 138;
            this.showChordNamesCheckBoxV3.Text = "Akordinimed";
            this.showChordNamesCheckBoxV3.UseVisualStyleBackColor = true;
            this.showChordNamesCheckBoxV3.CheckedChanged += new System.EventHandler(this.showChordNamesCheckBoxV3_CheckedChanged);
            // 
            // showChordNamesCheckBoxV4
            // 
            this.showChordNamesCheckBoxV4.Location = new System.Drawing.Point(746, 558);
            this.showChordNamesCheckBoxV4.Name = "showChordNamesCheckBoxV4";
            this.showChordNamesCheckBoxV4.Size = new System.Drawing.Size(84, 21);
            this.showChordNamesCheckBoxV4.TabIndex = 139;
            this.showChordNamesCheckBoxV4.Text = "Akordinimed";
            this.showChordNamesCheckBoxV4.UseVisualStyleBackColor = true;
            this.showChordNamesCheckBoxV4.CheckedChanged += new System.EventHandler(this.showChordNamesCheckBoxV4_CheckedChanged);
            // 
            // compDataButton
            // 
            this.compDataButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compDataButton.Location = new System.Drawing.Point(9, 2);
            this.compDataButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.compDataButton.Name = "compDataButton";
            this.compDataButton.Size = new System.Drawing.Size(108, 24);
            this.compDataButton.TabIndex = 140;
            this.compDataButton.Text = "Teose andmed:>";
            this.compDataButton.UseVisualStyleBackColor = true;
            this.compDataButton.Click += new System.EventHandler(this.compDataButton_Click);
            // 
            // compKeyLabel
            // 
            this.compKeyLabel.AutoSize = true;
            this.compKeyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compKeyLabel.Location = new System.Drawing.Point(25, 34);
            this.compKeyLabel.Name = "compKeyLabel";
            this.compKeyLabel.Size = new System.Drawing.Size(41, 13);
            this.compKeyLabel.TabIndex = 141;
            this.compKeyLabel.Text = "Helistik";
            // 
            // compKeyCombo
            // 
            this.compKeyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compKeyCombo.FormattingEnabled = true;
            this.compKeyCombo.Location = new System.Drawing.Point(69, 26);
            this.compKeyCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.compKeyCombo.Name = "compKeyCombo";
            this.compKeyCombo.Size = new System.Drawing.Size(85, 21);
            this.compKeyCombo.TabIndex = 142;
            this.compKeyCombo.SelectedIndexChanged += new System.EventHandler(this.compKeyCombo_SelectedIndexChanged);
            // 
            // activeVoiceAllCBX
            // 
            this.activeVoiceAllCBX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.activeVoiceAllCBX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.activeVoiceAllCBX.Location = new System.Drawing.Point(990, 273);
            this.activeVoiceAllCBX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.activeVoiceAllCBX.Name = "activeVoiceAllCBX";
            this.activeVoiceAllCBX.Size = new System.Drawing.Size(121, 19);
            this.activeVoiceAllCBX.TabIndex = 143;
            this.activeVoiceAllCBX.Text = "Aktiivne hääl/Kõik";
            this.activeVoiceAllCBX.UseVisualStyleBackColor = true;
            // 
            // restoreBackBtn
            // 
            this.restoreBackBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreBackBtn.Enabled = false;
            this.restoreBackBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.restoreBackBtn.Location = new System.Drawing.Point(1030, 608);
            this.restoreBackBtn.Name = "restoreBackBtn";
            this.restoreBackBtn.Size = new System.Drawing.Size(26, 23);
            this.restoreBackBtn.TabIndex = 156;
            this.restoreBackBtn.Text = "<-";
            this.restoreBackBtn.UseVisualStyleBackColor = true;
            this.restoreBackBtn.Click += new System.EventHandler(this.restoreBackBtn_Click);
            // 
            // restoreForwardBtn
            // 
            this.restoreForwardBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreForwardBtn.Enabled = false;
            this.restoreForwardBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.restoreForwardBtn.Location = new System.Drawing.Point(1058, 608);
            this.restoreForwardBtn.Name = "restoreForwardBtn";
            this.restoreForwardBtn.Size = new System.Drawing.Size(48, 23);
            this.restoreForwardBtn.TabIndex = 155;
            this.restoreForwardBtn.Text = "->";
            this.restoreForwardBtn.UseVisualStyleBackColor = true;
            this.restoreForwardBtn.Click += new System.EventHandler(this.restoreForwardBtn_Click);
            // 
            // restoreLabel
            // 
            this.restoreLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.restoreLabel.Location = new System.Drawing.Point(969, 611);
            this.restoreLabel.Name = "restoreLabel";
            this.restoreLabel.Size = new System.Drawing.Size(57, 20);
            this.restoreLabel.TabIndex = 154;
            this.restoreLabel.Text = "Taasta";
            // 
            // textOfChordR
            // 
            this.textOfChordR.Location = new System.Drawing.Point(855, 123);
            this.textOfChordR.Name = "textOfChordR";
            this.textOfChordR.Size = new System.Drawing.Size(250, 83);
            this.textOfChordR.TabIndex = 157;
            this.textOfChordR.Text = "";
            // 
            // transposeValueLabel
            // 
            this.transposeValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transposeValueLabel.AutoSize = true;
            this.transposeValueLabel.Location = new System.Drawing.Point(1056, 520);
            this.transposeValueLabel.Name = "transposeValueLabel";
            this.transposeValueLabel.Size = new System.Drawing.Size(0, 13);
            this.transposeValueLabel.TabIndex = 158;
            // 
            // divideDurations2Button
            // 
            this.divideDurations2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.divideDurations2Button.Location = new System.Drawing.Point(970, 541);
            this.divideDurations2Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.divideDurations2Button.Name = "divideDurations2Button";
            this.divideDurations2Button.Size = new System.Drawing.Size(66, 22);
            this.divideDurations2Button.TabIndex = 159;
            this.divideDurations2Button.Text = "Kiirenda 2*";
            this.divideDurations2Button.UseVisualStyleBackColor = true;
            this.divideDurations2Button.Click += new System.EventHandler(this.divideDurations2Button_Click);
            // 
            // multipleDurations2Button
            // 
            this.multipleDurations2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.multipleDurations2Button.Location = new System.Drawing.Point(1038, 541);
            this.multipleDurations2Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.multipleDurations2Button.Name = "multipleDurations2Button";
            this.multipleDurations2Button.Size = new System.Drawing.Size(69, 22);
            this.multipleDurations2Button.TabIndex = 160;
            this.multipleDurations2Button.Text = "Aeglusta 2*";
            this.multipleDurations2Button.UseVisualStyleBackColor = true;
            this.multipleDurations2Button.Click += new System.EventHandler(this.multipleDurations2Button_Click);
            // 
            // showToRepEnd
            // 
            this.showToRepEnd.AutoSize = true;
            this.showToRepEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.showToRepEnd.Location = new System.Drawing.Point(980, 92);
            this.showToRepEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.showToRepEnd.Name = "showToRepEnd";
            this.showToRepEnd.Size = new System.Drawing.Size(121, 30);
            this.showToRepEnd.TabIndex = 163;
            this.showToRepEnd.Text = "Muutetekst kursorist\r\nsalmi lõpuni";
            this.showToRepEnd.UseVisualStyleBackColor = true;
            this.showToRepEnd.CheckedChanged += new System.EventHandler(this.showToRepEnd_CheckedChanged);
            // 
            // rhytmInstrumentCBX
            // 
            this.rhytmInstrumentCBX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rhytmInstrumentCBX.FormattingEnabled = true;
            this.rhytmInstrumentCBX.Location = new System.Drawing.Point(589, 3);
            this.rhytmInstrumentCBX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rhytmInstrumentCBX.Name = "rhytmInstrumentCBX";
            this.rhytmInstrumentCBX.Size = new System.Drawing.Size(146, 21);
            this.rhytmInstrumentCBX.TabIndex = 164;
            // 
            // rhytmInstrumentL
            // 
            this.rhytmInstrumentL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.rhytmInstrumentL.Location = new System.Drawing.Point(490, 4);
            this.rhytmInstrumentL.Name = "rhytmInstrumentL";
            this.rhytmInstrumentL.Size = new System.Drawing.Size(98, 20);
            this.rhytmInstrumentL.TabIndex = 165;
            this.rhytmInstrumentL.Text = "Rütmiinstrument";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label1.Location = new System.Drawing.Point(849, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 16);
            this.label1.TabIndex = 167;
            this.label1.Text = "Tekstimuutekast:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label3.Location = new System.Drawing.Point(489, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 168;
            this.label3.Text = "Laulutekst";
            // 
            // allMeasuresB
            // 
            this.allMeasuresB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.allMeasuresB.Location = new System.Drawing.Point(7, 628);
            this.allMeasuresB.Name = "allMeasuresB";
            this.allMeasuresB.Size = new System.Drawing.Size(46, 34);
            this.allMeasuresB.TabIndex = 170;
            this.allMeasuresB.Text = "Kõik/\r\nN takti";
            this.allMeasuresB.UseVisualStyleBackColor = true;
            this.allMeasuresB.Click += new System.EventHandler(switchButtonClick);
            // 
            // takeAllOrNB
            // 
            this.takeAllOrNB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.takeAllOrNB.Location = new System.Drawing.Point(994, 297);
            this.takeAllOrNB.Name = "takeAllOrNB";
            this.takeAllOrNB.Size = new System.Drawing.Size(46, 34);
            this.takeAllOrNB.TabIndex = 171;
            this.takeAllOrNB.Text = "Kõik/\r\nN takti";
            this.takeAllOrNB.UseVisualStyleBackColor = true;
            this.takeAllOrNB.Click += new System.EventHandler(switchButtonClick);
            // 
            // vSoundsLabel2
            // 
            this.vSoundsLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsLabel2.AutoSize = true;
            this.vSoundsLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.vSoundsLabel2.Location = new System.Drawing.Point(416, 559);
            this.vSoundsLabel2.Name = "vSoundsLabel2";
            this.vSoundsLabel2.Size = new System.Drawing.Size(29, 15);
            this.vSoundsLabel2.TabIndex = 186;
            this.vSoundsLabel2.Text = "Heli";
            this.vSoundsLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vSoundsCBX2
            // 
            this.vSoundsCBX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsCBX2.AutoSize = true;
            this.vSoundsCBX2.BackColor = System.Drawing.Color.Green;
            this.vSoundsCBX2.ForeColor = System.Drawing.Color.Red;
            this.vSoundsCBX2.Location = new System.Drawing.Point(446, 560);
            this.vSoundsCBX2.Name = "vSoundsCBX2";
            this.vSoundsCBX2.Size = new System.Drawing.Size(15, 14);
            this.vSoundsCBX2.TabIndex = 185;
            this.vSoundsCBX2.UseVisualStyleBackColor = false;
            this.vSoundsCBX2.CheckedChanged += new System.EventHandler(this.vSoundsCBX2_CheckedChanged);
            // 
            // vSoundsLabel1
            // 
            this.vSoundsLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsLabel1.AutoSize = true;
            this.vSoundsLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.vSoundsLabel1.Location = new System.Drawing.Point(167, 559);
            this.vSoundsLabel1.Name = "vSoundsLabel1";
            this.vSoundsLabel1.Size = new System.Drawing.Size(29, 15);
            this.vSoundsLabel1.TabIndex = 188;
            this.vSoundsLabel1.Text = "Heli";
            this.vSoundsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vSoundsCBX1
            // 
            this.vSoundsCBX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsCBX1.AutoSize = true;
            this.vSoundsCBX1.BackColor = System.Drawing.Color.Red;
            this.vSoundsCBX1.ForeColor = System.Drawing.Color.Red;
            this.vSoundsCBX1.Location = new System.Drawing.Point(199, 560);
            this.vSoundsCBX1.Name = "vSoundsCBX1";
            this.vSoundsCBX1.Size = new System.Drawing.Size(15, 14);
            this.vSoundsCBX1.TabIndex = 187;
            this.vSoundsCBX1.UseVisualStyleBackColor = false;
            this.vSoundsCBX1.CheckedChanged += new System.EventHandler(this.vSoundsCBX1_CheckedChanged);
            // 
            // vSoundsLabel3
            // 
            this.vSoundsLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsLabel3.AutoSize = true;
            this.vSoundsLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.vSoundsLabel3.Location = new System.Drawing.Point(603, 559);
            this.vSoundsLabel3.Name = "vSoundsLabel3";
            this.vSoundsLabel3.Size = new System.Drawing.Size(29, 15);
            this.vSoundsLabel3.TabIndex = 190;
            this.vSoundsLabel3.Text = "Heli";
            this.vSoundsLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vSoundsCBX3
            // 
            this.vSoundsCBX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsCBX3.AutoSize = true;
            this.vSoundsCBX3.BackColor = System.Drawing.Color.Blue;
            this.vSoundsCBX3.ForeColor = System.Drawing.Color.Red;
            this.vSoundsCBX3.Location = new System.Drawing.Point(639, 560);
            this.vSoundsCBX3.Name = "vSoundsCBX3";
            this.vSoundsCBX3.Size = new System.Drawing.Size(15, 14);
            this.vSoundsCBX3.TabIndex = 189;
            this.vSoundsCBX3.UseVisualStyleBackColor = false;
            this.vSoundsCBX3.CheckedChanged += new System.EventHandler(this.vSoundsCBX3_CheckedChanged);
            // 
            // vSoundsLabel4
            // 
            this.vSoundsLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsLabel4.AutoSize = true;
            this.vSoundsLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.vSoundsLabel4.Location = new System.Drawing.Point(837, 559);
            this.vSoundsLabel4.Name = "vSoundsLabel4";
            this.vSoundsLabel4.Size = new System.Drawing.Size(29, 15);
            this.vSoundsLabel4.TabIndex = 192;
            this.vSoundsLabel4.Text = "Heli";
            this.vSoundsLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vSoundsCBX4
            // 
            this.vSoundsCBX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSoundsCBX4.AutoSize = true;
            this.vSoundsCBX4.BackColor = System.Drawing.Color.Gray;
            this.vSoundsCBX4.ForeColor = System.Drawing.Color.Red;
            this.vSoundsCBX4.Location = new System.Drawing.Point(873, 560);
            this.vSoundsCBX4.Name = "vSoundsCBX4";
            this.vSoundsCBX4.Size = new System.Drawing.Size(15, 14);
            this.vSoundsCBX4.TabIndex = 191;
            this.vSoundsCBX4.UseVisualStyleBackColor = false;
            this.vSoundsCBX4.CheckedChanged += new System.EventHandler(this.vSoundsCBX4_CheckedChanged);
            // 
            // voice1ArpSet
            // 
            this.voice1ArpSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice1ArpSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice1ArpSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1ArpSet.Location = new System.Drawing.Point(211, 228);
            this.voice1ArpSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1ArpSet.Name = "voice1ArpSet";
            this.voice1ArpSet.Size = new System.Drawing.Size(15, 24);
            this.voice1ArpSet.TabIndex = 193;
            this.voice1ArpSet.Text = ">";
            this.voice1ArpSet.UseVisualStyleBackColor = false;
            this.voice1ArpSet.Click += new System.EventHandler(this.voice1ArpSet_Click);
            // 
            // voice1Arp
            // 
            this.voice1Arp.BackColor = System.Drawing.SystemColors.Control;
            this.voice1Arp.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1Arp.Location = new System.Drawing.Point(169, 228);
            this.voice1Arp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1Arp.Name = "voice1Arp";
            this.voice1Arp.Size = new System.Drawing.Size(40, 24);
            this.voice1Arp.TabIndex = 194;
            this.voice1Arp.Text = "Arp";
            this.voice1Arp.UseVisualStyleBackColor = false;
            this.voice1Arp.Click += new System.EventHandler(this.voice1Arp_Click);
            // 
            // voice2Arp
            // 
            this.voice2Arp.BackColor = System.Drawing.SystemColors.Control;
            this.voice2Arp.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2Arp.Location = new System.Drawing.Point(420, 229);
            this.voice2Arp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2Arp.Name = "voice2Arp";
            this.voice2Arp.Size = new System.Drawing.Size(40, 24);
            this.voice2Arp.TabIndex = 197;
            this.voice2Arp.Text = "Arp";
            this.voice2Arp.UseVisualStyleBackColor = false;
            this.voice2Arp.Click += new System.EventHandler(this.voice2Arp_Click);
            // 
            // voice2ArpSet
            // 
            this.voice2ArpSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice2ArpSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice2ArpSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2ArpSet.Location = new System.Drawing.Point(462, 229);
            this.voice2ArpSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2ArpSet.Name = "voice2ArpSet";
            this.voice2ArpSet.Size = new System.Drawing.Size(16, 24);
            this.voice2ArpSet.TabIndex = 196;
            this.voice2ArpSet.Text = ">";
            this.voice2ArpSet.UseVisualStyleBackColor = false;
            this.voice2ArpSet.Click += new System.EventHandler(this.voice2ArpSet_Click);
            // 
            // voice3Arp
            // 
            this.voice3Arp.BackColor = System.Drawing.SystemColors.Control;
            this.voice3Arp.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3Arp.Location = new System.Drawing.Point(656, 229);
            this.voice3Arp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3Arp.Name = "voice3Arp";
            this.voice3Arp.Size = new System.Drawing.Size(40, 24);
            this.voice3Arp.TabIndex = 199;
            this.voice3Arp.Text = "Arp";
            this.voice3Arp.UseVisualStyleBackColor = false;
            this.voice3Arp.Click += new System.EventHandler(this.voice3Arp_Click);
            // 
            // voice3ArpSet
            // 
            this.voice3ArpSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice3ArpSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice3ArpSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3ArpSet.Location = new System.Drawing.Point(698, 229);
            this.voice3ArpSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3ArpSet.Name = "voice3ArpSet";
            this.voice3ArpSet.Size = new System.Drawing.Size(15, 24);
            this.voice3ArpSet.TabIndex = 198;
            this.voice3ArpSet.Text = ">";
            this.voice3ArpSet.UseVisualStyleBackColor = false;
            this.voice3ArpSet.Click += new System.EventHandler(this.voice3ArpSet_Click);
            // 
            // voice4Arp
            // 
            this.voice4Arp.BackColor = System.Drawing.SystemColors.Control;
            this.voice4Arp.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4Arp.Location = new System.Drawing.Point(888, 229);
            this.voice4Arp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4Arp.Name = "voice4Arp";
            this.voice4Arp.Size = new System.Drawing.Size(40, 24);
            this.voice4Arp.TabIndex = 201;
            this.voice4Arp.Text = "Arp";
            this.voice4Arp.UseVisualStyleBackColor = false;
            this.voice4Arp.Click += new System.EventHandler(this.voice4Arp_Click);
            // 
            // voice4ArpSet
            // 
            this.voice4ArpSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice4ArpSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice4ArpSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4ArpSet.Location = new System.Drawing.Point(930, 229);
            this.voice4ArpSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4ArpSet.Name = "voice4ArpSet";
            this.voice4ArpSet.Size = new System.Drawing.Size(15, 24);
            this.voice4ArpSet.TabIndex = 200;
            this.voice4ArpSet.Text = ">";
            this.voice4ArpSet.UseVisualStyleBackColor = false;
            this.voice4ArpSet.Click += new System.EventHandler(this.voice4ArpSet_Click);
            // 
            // voice1Tr
            // 
            this.voice1Tr.BackColor = System.Drawing.SystemColors.Control;
            this.voice1Tr.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1Tr.Location = new System.Drawing.Point(118, 228);
            this.voice1Tr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1Tr.Name = "voice1Tr";
            this.voice1Tr.Size = new System.Drawing.Size(32, 24);
            this.voice1Tr.TabIndex = 202;
            this.voice1Tr.Text = "Tr";
            this.voice1Tr.UseVisualStyleBackColor = false;
            this.voice1Tr.Click += new System.EventHandler(this.voice1Tr_Click);
            // 
            // voice1TrSet
            // 
            this.voice1TrSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice1TrSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice1TrSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1TrSet.Location = new System.Drawing.Point(152, 228);
            this.voice1TrSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1TrSet.Name = "voice1TrSet";
            this.voice1TrSet.Size = new System.Drawing.Size(15, 24);
            this.voice1TrSet.TabIndex = 203;
            this.voice1TrSet.Text = ">";
            this.voice1TrSet.UseVisualStyleBackColor = false;
            this.voice1TrSet.Click += new System.EventHandler(this.voice1TrSet_Click);
            // 
            // voice1St
            // 
            this.voice1St.BackColor = System.Drawing.SystemColors.Control;
            this.voice1St.Font = new System.Drawing.Font("Segoe Script", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1St.Location = new System.Drawing.Point(70, 228);
            this.voice1St.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1St.Name = "voice1St";
            this.voice1St.Size = new System.Drawing.Size(29, 24);
            this.voice1St.TabIndex = 204;
            this.voice1St.Text = "St";
            this.voice1St.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.voice1St.UseVisualStyleBackColor = false;
            this.voice1St.Click += new System.EventHandler(this.voice1St_Click);
            // 
            // voice1StSet
            // 
            this.voice1StSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice1StSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice1StSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice1StSet.Location = new System.Drawing.Point(101, 228);
            this.voice1StSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice1StSet.Name = "voice1StSet";
            this.voice1StSet.Size = new System.Drawing.Size(15, 24);
            this.voice1StSet.TabIndex = 205;
            this.voice1StSet.Text = ">";
            this.voice1StSet.UseVisualStyleBackColor = false;
            this.voice1StSet.Click += new System.EventHandler(this.voice1StSet_Click);
            // 
            // voice2StSet
            // 
            this.voice2StSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice2StSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice2StSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2StSet.Location = new System.Drawing.Point(351, 229);
            this.voice2StSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2StSet.Name = "voice2StSet";
            this.voice2StSet.Size = new System.Drawing.Size(15, 24);
            this.voice2StSet.TabIndex = 209;
            this.voice2StSet.Text = ">";
            this.voice2StSet.UseVisualStyleBackColor = false;
            this.voice2StSet.Click += new System.EventHandler(this.voice2StSet_Click);
            // 
            // voice2St
            // 
            this.voice2St.BackColor = System.Drawing.SystemColors.Control;
            this.voice2St.Font = new System.Drawing.Font("Segoe Script", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2St.Location = new System.Drawing.Point(320, 229);
            this.voice2St.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2St.Name = "voice2St";
            this.voice2St.Size = new System.Drawing.Size(29, 24);
            this.voice2St.TabIndex = 208;
            this.voice2St.Text = "St";
            this.voice2St.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.voice2St.UseVisualStyleBackColor = false;
            this.voice2St.Click += new System.EventHandler(this.voice2St_Click);
            // 
            // voice2TrSet
            // 
            this.voice2TrSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice2TrSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice2TrSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2TrSet.Location = new System.Drawing.Point(402, 229);
            this.voice2TrSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2TrSet.Name = "voice2TrSet";
            this.voice2TrSet.Size = new System.Drawing.Size(15, 24);
            this.voice2TrSet.TabIndex = 207;
            this.voice2TrSet.Text = ">";
            this.voice2TrSet.UseVisualStyleBackColor = false;
            this.voice2TrSet.Click += new System.EventHandler(this.voice2TrSet_Click);
            // 
            // voice2Tr
            // 
            this.voice2Tr.BackColor = System.Drawing.SystemColors.Control;
            this.voice2Tr.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice2Tr.Location = new System.Drawing.Point(368, 229);
            this.voice2Tr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice2Tr.Name = "voice2Tr";
            this.voice2Tr.Size = new System.Drawing.Size(32, 24);
            this.voice2Tr.TabIndex = 206;
            this.voice2Tr.Text = "Tr";
            this.voice2Tr.UseVisualStyleBackColor = false;
            this.voice2Tr.Click += new System.EventHandler(this.voice2Tr_Click);
            // 
            // voice3StSet
            // 
            this.voice3StSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice3StSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice3StSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3StSet.Location = new System.Drawing.Point(587, 229);
            this.voice3StSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3StSet.Name = "voice3StSet";
            this.voice3StSet.Size = new System.Drawing.Size(15, 24);
            this.voice3StSet.TabIndex = 213;
            this.voice3StSet.Text = ">";
            this.voice3StSet.UseVisualStyleBackColor = false;
            this.voice3StSet.Click += new System.EventHandler(this.voice3StSet_Click);
            // 
            // voice3St
            // 
            this.voice3St.BackColor = System.Drawing.SystemColors.Control;
            this.voice3St.Font = new System.Drawing.Font("Segoe Script", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3St.Location = new System.Drawing.Point(556, 229);
            this.voice3St.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3St.Name = "voice3St";
            this.voice3St.Size = new System.Drawing.Size(29, 24);
            this.voice3St.TabIndex = 212;
            this.voice3St.Text = "St";
            this.voice3St.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.voice3St.UseVisualStyleBackColor = false;
            this.voice3St.Click += new System.EventHandler(this.voice3St_Click);
            // 
            // voice3TrSet
            // 
            this.voice3TrSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice3TrSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice3TrSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3TrSet.Location = new System.Drawing.Point(638, 229);
            this.voice3TrSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3TrSet.Name = "voice3TrSet";
            this.voice3TrSet.Size = new System.Drawing.Size(15, 24);
            this.voice3TrSet.TabIndex = 211;
            this.voice3TrSet.Text = ">";
            this.voice3TrSet.UseVisualStyleBackColor = false;
            this.voice3TrSet.Click += new System.EventHandler(this.voice3TrSet_Click);
            // 
            // voice3Tr
            // 
            this.voice3Tr.BackColor = System.Drawing.SystemColors.Control;
            this.voice3Tr.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice3Tr.Location = new System.Drawing.Point(604, 229);
            this.voice3Tr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice3Tr.Name = "voice3Tr";
            this.voice3Tr.Size = new System.Drawing.Size(32, 24);
            this.voice3Tr.TabIndex = 210;
            this.voice3Tr.Text = "Tr";
            this.voice3Tr.UseVisualStyleBackColor = false;
            this.voice3Tr.Click += new System.EventHandler(this.voice3Tr_Click);
            // 
            // voice4StSet
            // 
            this.voice4StSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice4StSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice4StSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4StSet.Location = new System.Drawing.Point(820, 229);
            this.voice4StSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4StSet.Name = "voice4StSet";
            this.voice4StSet.Size = new System.Drawing.Size(15, 24);
            this.voice4StSet.TabIndex = 217;
            this.voice4StSet.Text = ">";
            this.voice4StSet.UseVisualStyleBackColor = false;
            this.voice4StSet.Click += new System.EventHandler(this.voice4StSet_Click);
            // 
            // voice4St
            // 
            this.voice4St.BackColor = System.Drawing.SystemColors.Control;
            this.voice4St.Font = new System.Drawing.Font("Segoe Script", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4St.Location = new System.Drawing.Point(789, 229);
            this.voice4St.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4St.Name = "voice4St";
            this.voice4St.Size = new System.Drawing.Size(29, 24);
            this.voice4St.TabIndex = 216;
            this.voice4St.Text = "St";
            this.voice4St.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.voice4St.UseVisualStyleBackColor = false;
            this.voice4St.Click += new System.EventHandler(this.voice4St_Click);
            // 
            // voice4TrSet
            // 
            this.voice4TrSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.voice4TrSet.BackColor = System.Drawing.SystemColors.Control;
            this.voice4TrSet.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4TrSet.Location = new System.Drawing.Point(871, 229);
            this.voice4TrSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4TrSet.Name = "voice4TrSet";
            this.voice4TrSet.Size = new System.Drawing.Size(15, 24);
            this.voice4TrSet.TabIndex = 215;
            this.voice4TrSet.Text = ">";
            this.voice4TrSet.UseVisualStyleBackColor = false;
            this.voice4TrSet.Click += new System.EventHandler(this.voice4TrSet_Click);
            // 
            // voice4Tr
            // 
            this.voice4Tr.BackColor = System.Drawing.SystemColors.Control;
            this.voice4Tr.Font = new System.Drawing.Font("Segoe Script", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.voice4Tr.Location = new System.Drawing.Point(837, 229);
            this.voice4Tr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.voice4Tr.Name = "voice4Tr";
            this.voice4Tr.Size = new System.Drawing.Size(32, 24);
            this.voice4Tr.TabIndex = 214;
            this.voice4Tr.Text = "Tr";
            this.voice4Tr.UseVisualStyleBackColor = false;
            this.voice4Tr.Click += new System.EventHandler(this.voice4Tr_Click);
            // 
            // Play
            // 
            this.Play.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Play.BackgroundImage")));
            this.Play.Location = new System.Drawing.Point(137, 631);
            this.Play.Name = "Play";
            this.Play.Size = new System.Drawing.Size(32, 32);
            this.Play.TabIndex = 166;
            this.Play.UseVisualStyleBackColor = true;
            this.Play.Click += new System.EventHandler(this.Play_Click);
            // 
            // showKeyboard
            // 
            this.showKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showKeyboard.BackgroundImage = global::Muusikamalu.Properties.Resources.Klaver;
            this.showKeyboard.Location = new System.Drawing.Point(101, 630);
            this.showKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.showKeyboard.Name = "showKeyboard";
            this.showKeyboard.Size = new System.Drawing.Size(32, 32);
            this.showKeyboard.TabIndex = 58;
            this.showKeyboard.UseVisualStyleBackColor = true;
            this.showKeyboard.Click += new System.EventHandler(this.showKeyboard_Click);
            // 
            // stopPlay
            // 
            this.stopPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopPlay.BackgroundImage = global::Muusikamalu.Properties.Resources.StopPlayerButton;
            this.stopPlay.Location = new System.Drawing.Point(267, 630);
            this.stopPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stopPlay.Name = "stopPlay";
            this.stopPlay.Size = new System.Drawing.Size(32, 32);
            this.stopPlay.TabIndex = 10;
            this.stopPlay.UseVisualStyleBackColor = true;
            this.stopPlay.Click += new System.EventHandler(this.StopPlay_Click);
            // 
            // setVoice4Volume
            // 
            this.setVoice4Volume.BackgroundImage = global::Muusikamalu.Properties.Resources.volume_down_icon_24;
            this.setVoice4Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setVoice4Volume.Location = new System.Drawing.Point(746, 581);
            this.setVoice4Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setVoice4Volume.Name = "setVoice4Volume";
            this.setVoice4Volume.Size = new System.Drawing.Size(24, 24);
            this.setVoice4Volume.TabIndex = 111;
            this.setVoice4Volume.UseVisualStyleBackColor = true;
            this.setVoice4Volume.Click += new System.EventHandler(this.setVoice4Volume_Click);
            // 
            // setVoice3Volume
            // 
            this.setVoice3Volume.BackgroundImage = global::Muusikamalu.Properties.Resources.volume_down_icon_24;
            this.setVoice3Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setVoice3Volume.Location = new System.Drawing.Point(512, 581);
            this.setVoice3Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setVoice3Volume.Name = "setVoice3Volume";
            this.setVoice3Volume.Size = new System.Drawing.Size(24, 24);
            this.setVoice3Volume.TabIndex = 110;
            this.setVoice3Volume.UseVisualStyleBackColor = true;
            this.setVoice3Volume.Click += new System.EventHandler(this.setVoice3Volume_Click);
            // 
            // setVoice2Volume
            // 
            this.setVoice2Volume.BackgroundImage = global::Muusikamalu.Properties.Resources.volume_down_icon_24;
            this.setVoice2Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setVoice2Volume.Location = new System.Drawing.Point(261, 581);
            this.setVoice2Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setVoice2Volume.Name = "setVoice2Volume";
            this.setVoice2Volume.Size = new System.Drawing.Size(24, 24);
            this.setVoice2Volume.TabIndex = 109;
            this.setVoice2Volume.UseVisualStyleBackColor = true;
            this.setVoice2Volume.Click += new System.EventHandler(this.setVoice2Volume_Click);
            // 
            // setVoice1Volume
            // 
            this.setVoice1Volume.BackgroundImage = global::Muusikamalu.Properties.Resources.volume_down_icon_24;
            this.setVoice1Volume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setVoice1Volume.Location = new System.Drawing.Point(7, 581);
            this.setVoice1Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setVoice1Volume.Name = "setVoice1Volume";
            this.setVoice1Volume.Size = new System.Drawing.Size(24, 24);
            this.setVoice1Volume.TabIndex = 108;
            this.setVoice1Volume.UseVisualStyleBackColor = true;
            this.setVoice1Volume.Click += new System.EventHandler(this.setVoice1Volume_Click);
            // 
            // setGeneralVolume
            // 
            this.setGeneralVolume.BackColor = System.Drawing.SystemColors.Control;
            this.setGeneralVolume.BackgroundImage = global::Muusikamalu.Properties.Resources.volume_down_icon_32;
            this.setGeneralVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.setGeneralVolume.Location = new System.Drawing.Point(46, 137);
            this.setGeneralVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setGeneralVolume.Name = "setGeneralVolume";
            this.setGeneralVolume.Size = new System.Drawing.Size(32, 32);
            this.setGeneralVolume.TabIndex = 107;
            this.setGeneralVolume.UseVisualStyleBackColor = false;
            this.setGeneralVolume.Click += new System.EventHandler(this.setGeneralVolume_Click);
            // 
            // keyboardInputWindow
            // 
            this.keyboardInputWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.keyboardInputWindow.BackgroundImage = global::Muusikamalu.Properties.Resources.Klaver;
            this.keyboardInputWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.keyboardInputWindow.Location = new System.Drawing.Point(1066, 419);
            this.keyboardInputWindow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyboardInputWindow.Name = "keyboardInputWindow";
            this.keyboardInputWindow.Size = new System.Drawing.Size(32, 32);
            this.keyboardInputWindow.TabIndex = 87;
            this.keyboardInputWindow.UseVisualStyleBackColor = true;
            this.keyboardInputWindow.Click += new System.EventHandler(this.keyboardInputWindow_Click);
            // 
            // OmaHelirida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 669);
            this.Controls.Add(this.voice4StSet);
            this.Controls.Add(this.voice4St);
            this.Controls.Add(this.voice4TrSet);
            this.Controls.Add(this.voice4Tr);
            this.Controls.Add(this.voice3StSet);
            this.Controls.Add(this.voice3St);
            this.Controls.Add(this.voice3TrSet);
            this.Controls.Add(this.voice3Tr);
            this.Controls.Add(this.voice2StSet);
            this.Controls.Add(this.voice2St);
            this.Controls.Add(this.voice2TrSet);
            this.Controls.Add(this.voice2Tr);
            this.Controls.Add(this.voice1StSet);
            this.Controls.Add(this.voice1St);
            this.Controls.Add(this.voice1TrSet);
            this.Controls.Add(this.voice1Tr);
            this.Controls.Add(this.voice4Arp);
            this.Controls.Add(this.voice4ArpSet);
            this.Controls.Add(this.voice3Arp);
            this.Controls.Add(this.voice3ArpSet);
            this.Controls.Add(this.voice2Arp);
            this.Controls.Add(this.voice2ArpSet);
            this.Controls.Add(this.voice1Arp);
            this.Controls.Add(this.voice1ArpSet);
            this.Controls.Add(this.vSoundsLabel4);
            this.Controls.Add(this.vSoundsCBX4);
            this.Controls.Add(this.vSoundsLabel3);
            this.Controls.Add(this.vSoundsCBX3);
            this.Controls.Add(this.vSoundsLabel1);
            this.Controls.Add(this.vSoundsCBX1);
            this.Controls.Add(this.vSoundsLabel2);
            this.Controls.Add(this.vSoundsCBX2);
            this.Controls.Add(this.takeAllOrNB);
            this.Controls.Add(this.allMeasuresB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Play);
            this.Controls.Add(this.rhytmInstrumentCBX);
            this.Controls.Add(this.rhytmInstrumentL);
            this.Controls.Add(this.showToRepEnd);
            this.Controls.Add(this.multipleDurations2Button);
            this.Controls.Add(this.divideDurations2Button);
            this.Controls.Add(this.transposeValueLabel);
            this.Controls.Add(this.textOfChordR);
            this.Controls.Add(this.measuresToPlay);
            this.Controls.Add(this.showKeyboard);
            this.Controls.Add(this.restoreBackBtn);
            this.Controls.Add(this.restoreForwardBtn);
            this.Controls.Add(this.restoreLabel);
            this.Controls.Add(this.playToCursor);
            this.Controls.Add(this.playFromCursor);
            this.Controls.Add(this.activeVoiceAllCBX);
            this.Controls.Add(this.stopPlay);
            this.Controls.Add(this.compKeyCombo);
            this.Controls.Add(this.compKeyLabel);
            this.Controls.Add(this.compDataButton);
            this.Controls.Add(this.showChordNamesCheckBoxV4);
            this.Controls.Add(this.showChordNamesCheckBoxV3);
            this.Controls.Add(this.showChordNamesCheckBoxV2);
            this.Controls.Add(this.showChordNamesCheckBoxV1);
            this.Controls.Add(this.repNrButton);
            this.Controls.Add(this.repNrUpDown);
            this.Controls.Add(this.repNrLabel);
            this.Controls.Add(this.repIgnoreButton);
            this.Controls.Add(this.repRemoveButton);
            this.Controls.Add(this.repCount);
            this.Controls.Add(this.repEndButton);
            this.Controls.Add(this.repBeginButton);
            this.Controls.Add(this.repLabel);
            this.Controls.Add(this.divideToParts);
            this.Controls.Add(this.takeOutOfTextOfChord);
            this.Controls.Add(this.insertTextsOfChords);
            this.Controls.Add(this.overwriteTextsOfChords);
            this.Controls.Add(this.voice2Pedal);
            this.Controls.Add(this.voice4Pedal);
            this.Controls.Add(this.voice3Pedal);
            this.Controls.Add(this.voice1Pedal);
            this.Controls.Add(this.repeatsNrLabel);
            this.Controls.Add(this.textOfComp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.defaultVolume);
            this.Controls.Add(this.setVoice4Volume);
            this.Controls.Add(this.setVoice3Volume);
            this.Controls.Add(this.setVoice2Volume);
            this.Controls.Add(this.setVoice1Volume);
            this.Controls.Add(this.setGeneralVolume);
            this.Controls.Add(this.currentDurationOfUnit);
            this.Controls.Add(this.currentDurationLabel);
            this.Controls.Add(this.setTempo);
            this.Controls.Add(this.voice4Volume);
            this.Controls.Add(this.voice3Volume);
            this.Controls.Add(this.voice2Volume);
            this.Controls.Add(this.voice1Volume);
            this.Controls.Add(this.generalVolume);
            this.Controls.Add(this.pickupMeasureCombo);
            this.Controls.Add(this.pickupMeasureLabel);
            this.Controls.Add(this.transposeButton);
            this.Controls.Add(this.transPoseValue);
            this.Controls.Add(this.changeChordDuration);
            this.Controls.Add(this.keyboardInputWindow);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.keyboardInputWindowFromCursor);
            this.Controls.Add(this.keyboardInputWindowToCursor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.measuresToTake);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.splitIntervalUpDown);
            this.Controls.Add(this.measureCombo);
            this.Controls.Add(this.measureLabel);
            this.Controls.Add(this.durationOfUnit);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.addPauseButton);
            this.Controls.Add(this.chordTypeCombo);
            this.Controls.Add(this.addChordButton);
            this.Controls.Add(this.voice1InstrumentCombo);
            this.Controls.Add(this.voice1InstrumentL);
            this.Controls.Add(this.voice4InstrumentCombo);
            this.Controls.Add(this.voice3InstrumentCombo);
            this.Controls.Add(this.voice2InstrumentCombo);
            this.Controls.Add(this.voice4InstrumentL);
            this.Controls.Add(this.voice3InstrumentL);
            this.Controls.Add(this.voice2InstrumentL);
            this.Controls.Add(this.voice4Select);
            this.Controls.Add(this.voice3Select);
            this.Controls.Add(this.voice2Select);
            this.Controls.Add(this.voice1Select);
            this.Controls.Add(this.voice4List);
            this.Controls.Add(this.newComposition);
            this.Controls.Add(this.voice3List);
            this.Controls.Add(this.voice2List);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.saveToDisk);
            this.Controls.Add(this.loadFromDisk);
            this.Controls.Add(this.addNoteButton);
            this.Controls.Add(this.deleteChordButton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chordDurationCombo);
            this.Controls.Add(this.chordAppendChange);
            this.Controls.Add(this.newNoteCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.voice1List);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelB);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OmaHelirida";
            this.Text = "MIDI peaeditor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OmaHelirida_FormClosing);
            this.Load += new System.EventHandler(this.OmaHelirida_Load);
            ((System.ComponentModel.ISupportInitialize)(this.measuresToPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitIntervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measuresToTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPoseValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice1Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice2Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice3Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voice4Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNrUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
