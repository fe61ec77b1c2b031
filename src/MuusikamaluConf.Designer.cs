namespace Muusikamalu
{
    partial class MuusikamaluConf
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
       private void InitializeComponent()
        {
            this.blackKeysCombo = new System.Windows.Forms.ComboBox();
            this.bachCombo = new System.Windows.Forms.ComboBox();
            this.changesCountTextBoxLabel = new System.Windows.Forms.Label();
            this.blackKeysComboLabel = new System.Windows.Forms.Label();
            this.bachComboLabel = new System.Windows.Forms.Label();
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.changesCountTextBox = new System.Windows.Forms.TextBox();
            this.activeInstrumentsLBX = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.notActiveInstrumentsLBX = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.activateBtn = new System.Windows.Forms.Button();
            this.deactivateBtn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.askToSaveCBX = new System.Windows.Forms.CheckBox();
            this.arpL = new System.Windows.Forms.Label();
            this.arpPedCBX = new System.Windows.Forms.CheckBox();
            this.arpPercentUD = new System.Windows.Forms.NumericUpDown();
            this.arpPercentL = new System.Windows.Forms.Label();
            this.arpDirectionCombo = new System.Windows.Forms.ComboBox();
            this.arpDirectionL = new System.Windows.Forms.Label();
            this.arpCustomL = new System.Windows.Forms.Label();
            this.arpCustomTxt = new System.Windows.Forms.TextBox();
            this.trillL = new System.Windows.Forms.Label();
            this.trillDiatonicCBX = new System.Windows.Forms.CheckBox();
            this.trillTimeL = new System.Windows.Forms.Label();
            this.trillTimeCombo = new System.Windows.Forms.ComboBox();
            this.trillBeginAtPrincipalCBX = new System.Windows.Forms.CheckBox();
            this.trillCustomRTB = new System.Windows.Forms.RichTextBox();
            this.trillLenL = new System.Windows.Forms.Label();
            this.trillLenUD = new System.Windows.Forms.NumericUpDown();
            this.trillCustomCBX = new System.Windows.Forms.CheckBox();
            this.trillPedCBX = new System.Windows.Forms.CheckBox();
            this.stPercentL = new System.Windows.Forms.Label();
            this.stPercentUD = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.arpPercentUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trillLenUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stPercentUD)).BeginInit();
            this.SuspendLayout();
            // 
            // blackKeysCombo
            // 
            this.blackKeysCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blackKeysCombo.FormattingEnabled = true;
            this.blackKeysCombo.Items.AddRange(new object[] {
            "Ainult dieesid",
            "Ainult bemollid",
            "Helistikust sõltuvalt"});
            this.blackKeysCombo.Location = new System.Drawing.Point(258, 66);
            this.blackKeysCombo.Name = "blackKeysCombo";
            this.blackKeysCombo.Size = new System.Drawing.Size(120, 21);
            this.blackKeysCombo.TabIndex = 16;
            // 
            // bachCombo
            // 
            this.bachCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bachCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.bachCombo.FormattingEnabled = true;
            this.bachCombo.Items.AddRange(new object[] {
            "B/Bb",
            "B/H"});
            this.bachCombo.Location = new System.Drawing.Point(258, 27);
            this.bachCombo.Name = "bachCombo";
            this.bachCombo.Size = new System.Drawing.Size(120, 24);
            this.bachCombo.TabIndex = 15;
            // 
            // changesCountTextBoxLabel
            // 
            this.changesCountTextBoxLabel.AutoSize = true;
            this.changesCountTextBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.changesCountTextBoxLabel.Location = new System.Drawing.Point(127, 93);
            this.changesCountTextBoxLabel.Name = "changesCountTextBoxLabel";
            this.changesCountTextBoxLabel.Size = new System.Drawing.Size(118, 32);
            this.changesCountTextBoxLabel.TabIndex = 14;
            this.changesCountTextBoxLabel.Text = "Muudatuste ajaloo\r\npikkus\r\n";
            // 
            // blackKeysComboLabel
            // 
            this.blackKeysComboLabel.AutoSize = true;
            this.blackKeysComboLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.blackKeysComboLabel.Location = new System.Drawing.Point(128, 55);
            this.blackKeysComboLabel.Name = "blackKeysComboLabel";
            this.blackKeysComboLabel.Size = new System.Drawing.Size(117, 32);
            this.blackKeysComboLabel.TabIndex = 13;
            this.blackKeysComboLabel.Text = "Mustade klahvide \r\nmärkimine";
            // 
            // bachComboLabel
            // 
            this.bachComboLabel.AutoSize = true;
            this.bachComboLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.bachComboLabel.Location = new System.Drawing.Point(90, 19);
            this.bachComboLabel.Name = "bachComboLabel";
            this.bachComboLabel.Size = new System.Drawing.Size(155, 32);
            this.bachComboLabel.TabIndex = 12;
            this.bachComboLabel.Text = "Nootide tähistussüsteem\r\n         B/Bb või B/H";
            // 
            // OKB
            // 
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(174, 545);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 10;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            this.OKB.Click += new System.EventHandler(this.OKB_Click);
            // 
            // CancelB
            // 
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(258, 545);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 11;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            this.CancelB.Click += new System.EventHandler(this.CancelB_Click);
            // 
            // changesCountTextBox
            // 
            this.changesCountTextBox.Location = new System.Drawing.Point(258, 105);
            this.changesCountTextBox.Name = "changesCountTextBox";
            this.changesCountTextBox.Size = new System.Drawing.Size(25, 20);
            this.changesCountTextBox.TabIndex = 17;
            // 
            // activeInstrumentsLBX
            // 
            this.activeInstrumentsLBX.FormattingEnabled = true;
            this.activeInstrumentsLBX.Items.AddRange(new object[] {
            "I ",
            "II ",
            "III ",
            "IV ",
            "V",
            "VI",
            "VII",
            "VIII",
            "IX",
            "X"});
            this.activeInstrumentsLBX.Location = new System.Drawing.Point(7, 208);
            this.activeInstrumentsLBX.Name = "activeInstrumentsLBX";
            this.activeInstrumentsLBX.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.activeInstrumentsLBX.Size = new System.Drawing.Size(206, 134);
            this.activeInstrumentsLBX.TabIndex = 141;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label1.Location = new System.Drawing.Point(130, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 16);
            this.label1.TabIndex = 142;
            this.label1.Text = "Muusikainstrumendid menüüs";
            // 
            // notActiveInstrumentsLBX
            // 
            this.notActiveInstrumentsLBX.FormattingEnabled = true;
            this.notActiveInstrumentsLBX.Items.AddRange(new object[] {
            "I ",
            "II ",
            "III ",
            "IV ",
            "V",
            "VI",
            "VII",
            "VIII",
            "IX",
            "X"});
            this.notActiveInstrumentsLBX.Location = new System.Drawing.Point(258, 208);
            this.notActiveInstrumentsLBX.Name = "notActiveInstrumentsLBX";
            this.notActiveInstrumentsLBX.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.notActiveInstrumentsLBX.Size = new System.Drawing.Size(206, 134);
            this.notActiveInstrumentsLBX.TabIndex = 143;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label2.Location = new System.Drawing.Point(94, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 144;
            this.label2.Text = "Aktiivsed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label3.Location = new System.Drawing.Point(255, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 145;
            this.label3.Text = "Mitteaktiivsed";
            // 
            // activateBtn
            // 
            this.activateBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.activateBtn.Location = new System.Drawing.Point(226, 269);
            this.activateBtn.Name = "activateBtn";
            this.activateBtn.Size = new System.Drawing.Size(22, 23);
            this.activateBtn.TabIndex = 147;
            this.activateBtn.Text = "<";
            this.activateBtn.UseVisualStyleBackColor = true;
            this.activateBtn.Click += new System.EventHandler(this.activateBtn_Click);
            // 
            // deactivateBtn
            // 
            this.deactivateBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.deactivateBtn.Location = new System.Drawing.Point(226, 242);
            this.deactivateBtn.Name = "deactivateBtn";
            this.deactivateBtn.Size = new System.Drawing.Size(21, 23);
            this.deactivateBtn.TabIndex = 146;
            this.deactivateBtn.Text = ">";
            this.deactivateBtn.UseVisualStyleBackColor = true;
            this.deactivateBtn.Click += new System.EventHandler(this.deactivateBtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label4.Location = new System.Drawing.Point(84, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 32);
            this.label4.TabIndex = 148;
            this.label4.Text = "Küsi enne katkestamist\r\nkas salvestada muutused";
            // 
            // askToSaveCBX
            // 
            this.askToSaveCBX.AutoSize = true;
            this.askToSaveCBX.Location = new System.Drawing.Point(258, 147);
            this.askToSaveCBX.Name = "askToSaveCBX";
            this.askToSaveCBX.Size = new System.Drawing.Size(15, 14);
            this.askToSaveCBX.TabIndex = 149;
            this.askToSaveCBX.UseVisualStyleBackColor = true;
            // 
            // arpL
            // 
            this.arpL.AutoSize = true;
            this.arpL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpL.Location = new System.Drawing.Point(4, 385);
            this.arpL.Name = "arpL";
            this.arpL.Size = new System.Drawing.Size(187, 16);
            this.arpL.TabIndex = 150;
            this.arpL.Text = "Akordide arpedžeerimisel";
            // 
            // arpPedCBX
            // 
            this.arpPedCBX.AutoSize = true;
            this.arpPedCBX.Location = new System.Drawing.Point(4, 408);
            this.arpPedCBX.Name = "arpPedCBX";
            this.arpPedCBX.Size = new System.Drawing.Size(107, 17);
            this.arpPedCBX.TabIndex = 152;
            this.arpPedCBX.Text = "Jäta noot kõlama";
            this.arpPedCBX.UseVisualStyleBackColor = true;
            // 
            // arpPercentUD
            // 
            this.arpPercentUD.Location = new System.Drawing.Point(144, 512);
            this.arpPercentUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.arpPercentUD.Name = "arpPercentUD";
            this.arpPercentUD.Size = new System.Drawing.Size(40, 20);
            this.arpPercentUD.TabIndex = 154;
            this.arpPercentUD.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // arpPercentL
            // 
            this.arpPercentL.AutoSize = true;
            this.arpPercentL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpPercentL.Location = new System.Drawing.Point(4, 502);
            this.arpPercentL.Name = "arpPercentL";
            this.arpPercentL.Size = new System.Drawing.Size(127, 32);
            this.arpPercentL.TabIndex = 155;
            this.arpPercentL.Text = "Arpedžo kestuse % \r\nakordi  kestusest \r\n";
            // 
            // arpDirectionCombo
            // 
            this.arpDirectionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.arpDirectionCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpDirectionCombo.FormattingEnabled = true;
            this.arpDirectionCombo.Items.AddRange(new object[] {
            "Üles",
            "Alla",
            "Omatehtud"});
            this.arpDirectionCombo.Location = new System.Drawing.Point(110, 434);
            this.arpDirectionCombo.Name = "arpDirectionCombo";
            this.arpDirectionCombo.Size = new System.Drawing.Size(127, 24);
            this.arpDirectionCombo.TabIndex = 157;
            this.arpDirectionCombo.SelectedIndexChanged += new System.EventHandler(this.arpDirectionCombo_SelectedIndexChanged);
            // 
            // arpDirectionL
            // 
            this.arpDirectionL.AutoSize = true;
            this.arpDirectionL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpDirectionL.Location = new System.Drawing.Point(4, 436);
            this.arpDirectionL.Name = "arpDirectionL";
            this.arpDirectionL.Size = new System.Drawing.Size(98, 16);
            this.arpDirectionL.TabIndex = 156;
            this.arpDirectionL.Text = "Arpedžo suund";
            // 
            // arpCustomL
            // 
            this.arpCustomL.AutoSize = true;
            this.arpCustomL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpCustomL.Location = new System.Drawing.Point(4, 460);
            this.arpCustomL.Name = "arpCustomL";
            this.arpCustomL.Size = new System.Drawing.Size(100, 32);
            this.arpCustomL.TabIndex = 159;
            this.arpCustomL.Text = "Omatehtud Arp.\r\njärjestus";
            // 
            // arpCustomTxt
            // 
            this.arpCustomTxt.Location = new System.Drawing.Point(110, 468);
            this.arpCustomTxt.Name = "arpCustomTxt";
            this.arpCustomTxt.Size = new System.Drawing.Size(137, 20);
            this.arpCustomTxt.TabIndex = 160;
            // 
            // trillL
            // 
            this.trillL.AutoSize = true;
            this.trillL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillL.Location = new System.Drawing.Point(255, 385);
            this.trillL.Name = "trillL";
            this.trillL.Size = new System.Drawing.Size(123, 16);
            this.trillL.TabIndex = 161;
            this.trillL.Text = "Akordide trillerid";
            // 
            // trillDiatonicCBX
            // 
            this.trillDiatonicCBX.AutoSize = true;
            this.trillDiatonicCBX.Location = new System.Drawing.Point(258, 408);
            this.trillDiatonicCBX.Name = "trillDiatonicCBX";
            this.trillDiatonicCBX.Size = new System.Drawing.Size(96, 17);
            this.trillDiatonicCBX.TabIndex = 162;
            this.trillDiatonicCBX.Text = "Diatooniline trill";
            this.trillDiatonicCBX.UseVisualStyleBackColor = true;
            // 
            // trillTimeL
            // 
            this.trillTimeL.AutoSize = true;
            this.trillTimeL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillTimeL.Location = new System.Drawing.Point(258, 428);
            this.trillTimeL.Name = "trillTimeL";
            this.trillTimeL.Size = new System.Drawing.Size(112, 30);
            this.trillTimeL.TabIndex = 164;
            this.trillTimeL.Text = "Trilleri kestuse osa \r\nakordi  kestusest \r\n";
            // 
            // trillTimeCombo
            // 
            this.trillTimeCombo.FormattingEnabled = true;
            this.trillTimeCombo.Items.AddRange(new object[] {
            "1/1",
            "4/6",
            "4/8",
            "6/8",
            "6/10",
            "3/8",
            "5/8"});
            this.trillTimeCombo.Location = new System.Drawing.Point(373, 437);
            this.trillTimeCombo.Name = "trillTimeCombo";
            this.trillTimeCombo.Size = new System.Drawing.Size(91, 21);
            this.trillTimeCombo.TabIndex = 165;
            // 
            // trillBeginAtPrincipalCBX
            // 
            this.trillBeginAtPrincipalCBX.AutoSize = true;
            this.trillBeginAtPrincipalCBX.Location = new System.Drawing.Point(362, 471);
            this.trillBeginAtPrincipalCBX.Name = "trillBeginAtPrincipalCBX";
            this.trillBeginAtPrincipalCBX.Size = new System.Drawing.Size(103, 17);
            this.trillBeginAtPrincipalCBX.TabIndex = 166;
            this.trillBeginAtPrincipalCBX.Text = "Algus põhitoonilt";
            this.trillBeginAtPrincipalCBX.UseVisualStyleBackColor = true;
            // 
            // trillCustomRTB
            // 
            this.trillCustomRTB.Location = new System.Drawing.Point(346, 499);
            this.trillCustomRTB.Name = "trillCustomRTB";
            this.trillCustomRTB.Size = new System.Drawing.Size(118, 33);
            this.trillCustomRTB.TabIndex = 168;
            this.trillCustomRTB.Text = "";
            // 
            // trillLenL
            // 
            this.trillLenL.AutoSize = true;
            this.trillLenL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillLenL.Location = new System.Drawing.Point(259, 472);
            this.trillLenL.Name = "trillLenL";
            this.trillLenL.Size = new System.Drawing.Size(48, 16);
            this.trillLenL.TabIndex = 169;
            this.trillLenL.Text = "Noote ";
            // 
            // trillLenUD
            // 
            this.trillLenUD.Location = new System.Drawing.Point(317, 468);
            this.trillLenUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.trillLenUD.Name = "trillLenUD";
            this.trillLenUD.Size = new System.Drawing.Size(36, 20);
            this.trillLenUD.TabIndex = 170;
            this.trillLenUD.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // trillCustomCBX
            // 
            this.trillCustomCBX.AutoSize = true;
            this.trillCustomCBX.Location = new System.Drawing.Point(260, 502);
            this.trillCustomCBX.Name = "trillCustomCBX";
            this.trillCustomCBX.Size = new System.Drawing.Size(78, 30);
            this.trillCustomCBX.TabIndex = 171;
            this.trillCustomCBX.Text = "Omatehtud\r\ntriller";
            this.trillCustomCBX.UseVisualStyleBackColor = true;
            this.trillCustomCBX.CheckedChanged += new System.EventHandler(this.trillCustomCBX_CheckedChanged);
            // 
            // trillPedCBX
            // 
            this.trillPedCBX.AutoSize = true;
            this.trillPedCBX.Location = new System.Drawing.Point(362, 408);
            this.trillPedCBX.Name = "trillPedCBX";
            this.trillPedCBX.Size = new System.Drawing.Size(107, 17);
            this.trillPedCBX.TabIndex = 172;
            this.trillPedCBX.Text = "Jäta noot kõlama";
            this.trillPedCBX.UseVisualStyleBackColor = true;
            // 
            // stPercentL
            // 
            this.stPercentL.AutoSize = true;
            this.stPercentL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.stPercentL.Location = new System.Drawing.Point(110, 348);
            this.stPercentL.Name = "stPercentL";
            this.stPercentL.Size = new System.Drawing.Size(129, 32);
            this.stPercentL.TabIndex = 174;
            this.stPercentL.Text = "Staccato kestuse % \r\nakordi  kestusest \r\n";
            // 
            // stPercentUD
            // 
            this.stPercentUD.Location = new System.Drawing.Point(260, 356);
            this.stPercentUD.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.stPercentUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stPercentUD.Name = "stPercentUD";
            this.stPercentUD.Size = new System.Drawing.Size(40, 20);
            this.stPercentUD.TabIndex = 173;
            this.stPercentUD.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // MuusikamaluConf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 573);
            this.Controls.Add(this.stPercentL);
            this.Controls.Add(this.stPercentUD);
            this.Controls.Add(this.trillPedCBX);
            this.Controls.Add(this.trillCustomCBX);
            this.Controls.Add(this.trillLenUD);
            this.Controls.Add(this.trillLenL);
            this.Controls.Add(this.trillCustomRTB);
            this.Controls.Add(this.trillBeginAtPrincipalCBX);
            this.Controls.Add(this.trillTimeCombo);
            this.Controls.Add(this.trillTimeL);
            this.Controls.Add(this.trillDiatonicCBX);
            this.Controls.Add(this.trillL);
            this.Controls.Add(this.arpCustomTxt);
            this.Controls.Add(this.arpCustomL);
            this.Controls.Add(this.arpDirectionCombo);
            this.Controls.Add(this.arpDirectionL);
            this.Controls.Add(this.arpPercentL);
            this.Controls.Add(this.arpPercentUD);
            this.Controls.Add(this.arpPedCBX);
            this.Controls.Add(this.arpL);
            this.Controls.Add(this.askToSaveCBX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.activateBtn);
            this.Controls.Add(this.deactivateBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.notActiveInstrumentsLBX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.activeInstrumentsLBX);
            this.Controls.Add(this.changesCountTextBox);
            this.Controls.Add(this.blackKeysCombo);
            this.Controls.Add(this.bachCombo);
            this.Controls.Add(this.changesCountTextBoxLabel);
            this.Controls.Add(this.blackKeysComboLabel);
            this.Controls.Add(this.bachComboLabel);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Name = "MuusikamaluConf";
            this.Text = "Muusikamälu konfiguratsioon";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MuusikamaluConf_FormClosing);
            this.Load += new System.EventHandler(this.MuusikamaluConf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.arpPercentUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trillLenUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stPercentUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox blackKeysCombo;
        private System.Windows.Forms.ComboBox bachCombo;
        private System.Windows.Forms.Label changesCountTextBoxLabel;
        private System.Windows.Forms.Label blackKeysComboLabel;
        private System.Windows.Forms.Label bachComboLabel;
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        private System.Windows.Forms.TextBox changesCountTextBox;
        private System.Windows.Forms.ListBox activeInstrumentsLBX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox notActiveInstrumentsLBX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button activateBtn;
        private System.Windows.Forms.Button deactivateBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox askToSaveCBX;
        private System.Windows.Forms.Label arpL;
        private System.Windows.Forms.CheckBox arpPedCBX;
        private System.Windows.Forms.NumericUpDown arpPercentUD;
        private System.Windows.Forms.Label arpPercentL;
        private System.Windows.Forms.ComboBox arpDirectionCombo;
        private System.Windows.Forms.Label arpDirectionL;
        private System.Windows.Forms.Label arpCustomL;
        private System.Windows.Forms.TextBox arpCustomTxt;
        private System.Windows.Forms.Label trillL;
        private System.Windows.Forms.CheckBox trillDiatonicCBX;
        private System.Windows.Forms.Label trillTimeL;
        private System.Windows.Forms.ComboBox trillTimeCombo;
        private System.Windows.Forms.CheckBox trillBeginAtPrincipalCBX;
        private System.Windows.Forms.RichTextBox trillCustomRTB;
        private System.Windows.Forms.Label trillLenL;
        private System.Windows.Forms.NumericUpDown trillLenUD;
        private System.Windows.Forms.CheckBox trillCustomCBX;
        private System.Windows.Forms.CheckBox trillPedCBX;
        private System.Windows.Forms.Label stPercentL;
        private System.Windows.Forms.NumericUpDown stPercentUD;
    }
}
