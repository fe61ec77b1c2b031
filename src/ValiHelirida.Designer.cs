namespace Muusikamalu
{
    partial class ValiHelirida
    {
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        private System.Windows.Forms.Label BeginNoteLabel;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.Label ToneModeLabel;
        private System.Windows.Forms.ComboBox BeginNoteCombo;
        private System.Windows.Forms.ComboBox ModeCombo;
        private System.Windows.Forms.ComboBox ToneModeCombo;
        private System.Windows.Forms.Button Play;
        private System.Windows.Forms.Button CustomSounds;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.BeginNoteLabel = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ToneModeLabel = new System.Windows.Forms.Label();
            this.BeginNoteCombo = new System.Windows.Forms.ComboBox();
            this.ModeCombo = new System.Windows.Forms.ComboBox();
            this.ToneModeCombo = new System.Windows.Forms.ComboBox();
            this.Play = new System.Windows.Forms.Button();
            this.CustomSounds = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // OKB
            // 
            this.OKB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(154, 149);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 0;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            this.OKB.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelB
            // 
            this.CancelB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(235, 149);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 1;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            this.CancelB.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // BeginNoteLabel
            // 
            this.BeginNoteLabel.AutoSize = true;
            this.BeginNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.BeginNoteLabel.Location = new System.Drawing.Point(67, 31);
            this.BeginNoteLabel.Name = "BeginNoteLabel";
            this.BeginNoteLabel.Size = new System.Drawing.Size(133, 20);
            this.BeginNoteLabel.TabIndex = 2;
            this.BeginNoteLabel.Text = "Helirea algusnoot";
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ModeLabel.Location = new System.Drawing.Point(97, 72);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(103, 20);
            this.ModeLabel.TabIndex = 3;
            this.ModeLabel.Text = "Helirea mood";
            // 
            // ToneModeLabel
            // 
            this.ToneModeLabel.AutoSize = true;
            this.ToneModeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ToneModeLabel.Location = new System.Drawing.Point(51, 113);
            this.ToneModeLabel.Name = "ToneModeLabel";
            this.ToneModeLabel.Size = new System.Drawing.Size(149, 20);
            this.ToneModeLabel.TabIndex = 4;
            this.ToneModeLabel.Text = "Akordi tüüp helireas";
            // 
            // BeginNoteCombo
            // 
            this.BeginNoteCombo.FormattingEnabled = true;
            this.BeginNoteCombo.Items.AddRange(new object[] {
            "0   C-1",
            "1   Cis-1/Des-1",
            "2   D-1",
            "3   Dis-1/Es -1",
            "4   E-1",
            "5   F-1",
            "6   Fis-1/Ges-1",
            "7   G-1",
            "8   Gis-1/As-1",
            "9   A-1",
            "10  B-1",
            "11  H-1",
            "12  C0",
            "13  Cis0/Des0",
            "14  D0",
            "15  Dis0/Es0",
            "16  E0",
            "17  F0",
            "18  Fis0/Ges0",
            "19  G0",
            "20  Gis0/As0",
            "21  A0",
            "22  B0",
            "23  H0",
            "24  C1",
            "25  Cis1/Des1",
            "26  D1",
            "27  Dis1/Es1",
            "28  E1",
            "29  F1",
            "30  Fis1/Ges1",
            "31  G1",
            "32  Gis1/As1",
            "33  A1",
            "34  B1",
            "35  H1",
            "36  C2",
            "37  Cis2/Des2",
            "38  D2",
            "39  Dis2/Es2",
            "40  E2",
            "41  F2",
            "42  Fis2/Ges2",
            "43  G2",
            "44  Gis2/As2",
            "45  A2",
            "46  B2",
            "47  H2",
            "48  C3",
            "49  Cis3/Des3",
            "50  D3",
            "51  Dis3/Es3",
            "52  E3",
            "53  F3",
            "54  Fis3/Ges3",
            "55  G3",
            "56  Gis3/As3",
            "57  A3",
            "58  B3",
            "59  H3",
            "60  C4",
            "61  Cis4/Des4",
            "62  D4",
            "63  Dis4/Es4",
            "64  E4",
            "65  F4",
            "66  Fis4/Ges4",
            "67  G4",
            "68  Gis4/As4",
            "69  A4",
            "70  B4",
            "71  H4",
            "72  C5",
            "73  Cis5/Des5",
            "74  D5",
            "75  Dis5/Es5",
            "76  E5",
            "77  F5",
            "78  Fis5/Ges5",
            "79  G5",
            "80  Gis5/As5",
            "81  A5",
            "82  B5",
            "83  H5",
            "84  C6",
            "85  Cis6/Des6",
            "86  D6",
            "87  Dis6/Es6",
            "88  E6",
            "89  F6",
            "90  Fis6/Ges6",
            "91  G6",
            "92  Gis6/As6",
            "93  A6",
            "94  B6",
            "95  H6",
            "96  C7",
            "97  Cis7/Des7",
            "98  D7",
            "99  Dis7/Es7",
            "100 E7",
            "101 F7",
            "102 Fis7/Ges7",
            "103 G7",
            "104 Gis7/As7",
            "105 A7",
            "106 B7",
            "107 H7",
            "108 C8",
            "109 Cis8/Des8",
            "110 D8",
            "111 Dis8/Es8",
            "112 E8",
            "113 F8",
            "114 Fis8/Ges8",
            "115 G8",
            "116 Gis8/As8",
            "117 A8",
            "118 B8",
            "119 H8",
            "120 C9",
            "121 Cis9/Des9",
            "122 D9",
            "123 Dis9/Es9",
            "124 E9",
            "125 F9",
            "126 Fis9/Ges9",
            "127 G9"});
            this.BeginNoteCombo.Location = new System.Drawing.Point(231, 30);
            this.BeginNoteCombo.Name = "BeginNoteCombo";
            this.BeginNoteCombo.Size = new System.Drawing.Size(89, 21);
            this.BeginNoteCombo.TabIndex = 7;
            this.BeginNoteCombo.Text = "60 C4 ";
            this.BeginNoteCombo.SelectedIndexChanged += new System.EventHandler(this.BeginNoteCombo_SelectedIndexChanged);
            // 
            // ModeCombo
            // 
            this.ModeCombo.FormattingEnabled = true;
            this.ModeCombo.Items.AddRange(new object[] {
            "Mažoor",
            "Minoor",
            "Kromaatiline rida"});
            this.ModeCombo.Location = new System.Drawing.Point(231, 71);
            this.ModeCombo.Name = "ModeCombo";
            this.ModeCombo.Size = new System.Drawing.Size(89, 21);
            this.ModeCombo.TabIndex = 8;
            this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.ModeCombo_SelectedIndexChanged);
            // 
            // ToneModeCombo
            // 
            this.ToneModeCombo.FormattingEnabled = true;
            this.ToneModeCombo.Location = new System.Drawing.Point(231, 112);
            this.ToneModeCombo.Name = "ToneModeCombo";
            this.ToneModeCombo.Size = new System.Drawing.Size(141, 21);
            this.ToneModeCombo.TabIndex = 9;
            this.ToneModeCombo.SelectedIndexChanged += new System.EventHandler(this.ToneModeCombo_SelectedIndexChanged);
            // 
            // Play
            // 
            this.Play.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Play.BackgroundImage = global::Muusikamalu.Properties.Resources.PlayButton;
            this.Play.Location = new System.Drawing.Point(385, 19);
            this.Play.Name = "Play";
            this.Play.Size = new System.Drawing.Size(32, 32);
            this.Play.TabIndex = 9;
            this.Play.UseVisualStyleBackColor = true;
            this.Play.Click += new System.EventHandler(this.PlaySounds_Click);
            // 
            // CustomSounds
            // 
            this.CustomSounds.Location = new System.Drawing.Point(385, 110);
            this.CustomSounds.Name = "CustomSounds";
            this.CustomSounds.Size = new System.Drawing.Size(70, 23);
            this.CustomSounds.TabIndex = 10;
            this.CustomSounds.Text = "Oma helid";
            this.CustomSounds.UseVisualStyleBackColor = true;
            this.CustomSounds.Click += new System.EventHandler(this.ChooseFromCustomSounds_Click);
            // 
            // ValiHelirida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 199);
            this.Controls.Add(this.CustomSounds);
            this.Controls.Add(this.Play);
            this.Controls.Add(this.ToneModeCombo);
            this.Controls.Add(this.ModeCombo);
            this.Controls.Add(this.BeginNoteCombo);
            this.Controls.Add(this.ToneModeLabel);
            this.Controls.Add(this.ModeLabel);
            this.Controls.Add(this.BeginNoteLabel);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Name = "ValiHelirida";
            this.Text = "Vali helirida";
            this.Load += new System.EventHandler(this.ValiHelijarjestus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
