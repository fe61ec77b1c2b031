namespace Muusikamalu
{
    partial class KeyboardInputWindow
    {
        private System.Windows.Forms.Button Play;
        private System.Windows.Forms.Button stopPlay;
        private System.Windows.Forms.Label restoreLabel;
        private System.Windows.Forms.Button restoreBackBtn;
        private System.Windows.Forms.Button restoreForwardBtn;
        private System.Windows.Forms.Label voiceLabel;
        private System.Windows.Forms.ComboBox voiceCombo;
        private System.Windows.Forms.Button insertIntoMain;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.ComboBox durationCombo;
        private System.Windows.Forms.CheckBox chordCBX;
        private System.Windows.Forms.Button addChord;
        private System.Windows.Forms.Button deleteLast;
        private System.Windows.Forms.TextBox voicesText;
        private System.Windows.Forms.RichTextBox textOfComp;
        private System.Windows.Forms.TrackBar cursorScrollBar;
        private System.Windows.Forms.Panel keysPanel;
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
            this.Play = new System.Windows.Forms.Button();
            this.stopPlay = new System.Windows.Forms.Button();
            this.restoreLabel = new System.Windows.Forms.Label();
            this.restoreBackBtn = new System.Windows.Forms.Button();
            this.restoreForwardBtn = new System.Windows.Forms.Button();
            this.voiceLabel = new System.Windows.Forms.Label();
            this.voiceCombo = new System.Windows.Forms.ComboBox();
            this.insertIntoMain = new System.Windows.Forms.Button();
            this.durationLabel = new System.Windows.Forms.Label();
            this.durationCombo = new System.Windows.Forms.ComboBox();
            this.chordCBX = new System.Windows.Forms.CheckBox();
            this.addChord = new System.Windows.Forms.Button();
            this.deleteLast = new System.Windows.Forms.Button();
            this.voicesText = new System.Windows.Forms.TextBox();
            this.textOfComp = new System.Windows.Forms.RichTextBox();
            this.cursorScrollBar = new System.Windows.Forms.TrackBar();
            this.keysPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Play
            // 
            this.Play.Location = new System.Drawing.Point(12, 12);
            this.Play.Name = "Play";
            this.Play.Size = new System.Drawing.Size(60, 25);
            this.Play.TabIndex = 0;
            this.Play.Text = "Mängi";
            this.Play.UseVisualStyleBackColor = true;
            this.Play.Click += new System.EventHandler(this.Play_Click);
            // 
            // stopPlay
            // 
            this.stopPlay.Location = new System.Drawing.Point(78, 12);
            this.stopPlay.Name = "stopPlay";
            this.stopPlay.Size = new System.Drawing.Size(60, 25);
            this.stopPlay.TabIndex = 1;
            this.stopPlay.Text = "Stopp";
            this.stopPlay.UseVisualStyleBackColor = true;
            this.stopPlay.Click += new System.EventHandler(this.stopPlay_Click);
            // 
            // restoreLabel
            // 
            this.restoreLabel.Location = new System.Drawing.Point(150, 17);
            this.restoreLabel.Name = "restoreLabel";
            this.restoreLabel.Size = new System.Drawing.Size(45, 15);
            this.restoreLabel.TabIndex = 2;
            this.restoreLabel.Text = "Taasta";
            // 
            // restoreBackBtn
            // 
            this.restoreBackBtn.Location = new System.Drawing.Point(198, 12);
            this.restoreBackBtn.Name = "restoreBackBtn";
            this.restoreBackBtn.Size = new System.Drawing.Size(40, 25);
            this.restoreBackBtn.TabIndex = 3;
            this.restoreBackBtn.Text = "<-";
            this.restoreBackBtn.UseVisualStyleBackColor = true;
            this.restoreBackBtn.Click += new System.EventHandler(this.restoreBackBtn_Click);
            // 
            // restoreForwardBtn
            // 
            this.restoreForwardBtn.Location = new System.Drawing.Point(242, 12);
            this.restoreForwardBtn.Name = "restoreForwardBtn";
            this.restoreForwardBtn.Size = new System.Drawing.Size(40, 25);
            this.restoreForwardBtn.TabIndex = 4;
            this.restoreForwardBtn.Text = "->";
            this.restoreForwardBtn.UseVisualStyleBackColor = true;
            this.restoreForwardBtn.Click += new System.EventHandler(this.restoreForwardBtn_Click);
            // 
            // voiceLabel
            // 
            this.voiceLabel.Location = new System.Drawing.Point(296, 17);
            this.voiceLabel.Name = "voiceLabel";
            this.voiceLabel.Size = new System.Drawing.Size(35, 15);
            this.voiceLabel.TabIndex = 5;
            this.voiceLabel.Text = "Hääl";
            // 
            // voiceCombo
            // 
            this.voiceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voiceCombo.Location = new System.Drawing.Point(334, 14);
            this.voiceCombo.Name = "voiceCombo";
            this.voiceCombo.Size = new System.Drawing.Size(50, 21);
            this.voiceCombo.TabIndex = 6;
            this.voiceCombo.SelectedIndexChanged += new System.EventHandler(this.voiceCombo_SelectedIndexChanged);
            // 
            // insertIntoMain
            // 
            this.insertIntoMain.Location = new System.Drawing.Point(398, 12);
            this.insertIntoMain.Name = "insertIntoMain";
            this.insertIntoMain.Size = new System.Drawing.Size(170, 25);
            this.insertIntoMain.TabIndex = 7;
            this.insertIntoMain.Text = "Sisesta pearedaktorisse";
            this.insertIntoMain.UseVisualStyleBackColor = true;
            this.insertIntoMain.Click += new System.EventHandler(this.insertIntoMain_Click);
            // 
            // durationLabel
            // 
            this.durationLabel.Location = new System.Drawing.Point(12, 48);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(50, 15);
            this.durationLabel.TabIndex = 8;
            this.durationLabel.Text = "Kestus";
            // 
            // durationCombo
            // 
            this.durationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.durationCombo.Location = new System.Drawing.Point(64, 45);
            this.durationCombo.Name = "durationCombo";
            this.durationCombo.Size = new System.Drawing.Size(80, 21);
            this.durationCombo.TabIndex = 9;
            // 
            // chordCBX
            // 
            this.chordCBX.Location = new System.Drawing.Point(156, 46);
            this.chordCBX.Name = "chordCBX";
            this.chordCBX.Size = new System.Drawing.Size(70, 20);
            this.chordCBX.TabIndex = 10;
            this.chordCBX.Text = "Akord";
            this.chordCBX.CheckedChanged += new System.EventHandler(this.chordCBX_CheckedChanged);
            // 
            // addChord
            // 
            this.addChord.Location = new System.Drawing.Point(230, 43);
            this.addChord.Name = "addChord";
            this.addChord.Size = new System.Drawing.Size(90, 25);
            this.addChord.TabIndex = 11;
            this.addChord.Text = "Lisa akord";
            this.addChord.UseVisualStyleBackColor = true;
            this.addChord.Click += new System.EventHandler(this.addChord_Click);
            // 
            // deleteLast
            // 
            this.deleteLast.Location = new System.Drawing.Point(326, 43);
            this.deleteLast.Name = "deleteLast";
            this.deleteLast.Size = new System.Drawing.Size(120, 25);
            this.deleteLast.TabIndex = 12;
            this.deleteLast.Text = "Kustuta eelmine";
            this.deleteLast.UseVisualStyleBackColor = true;
            this.deleteLast.Click += new System.EventHandler(this.deleteLast_Click);
            // 
            // voicesText
            // 
            this.voicesText.Multiline = true;
            this.voicesText.ReadOnly = true;
            this.voicesText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.voicesText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.voicesText.Location = new System.Drawing.Point(12, 76);
            this.voicesText.Name = "voicesText";
            this.voicesText.Size = new System.Drawing.Size(556, 80);
            this.voicesText.TabIndex = 13;
            // 
            // textOfComp
            // 
            this.textOfComp.ReadOnly = true;
            this.textOfComp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textOfComp.Location = new System.Drawing.Point(12, 162);
            this.textOfComp.Name = "textOfComp";
            this.textOfComp.Size = new System.Drawing.Size(556, 50);
            this.textOfComp.TabIndex = 14;
            // 
            // cursorScrollBar
            // 
            this.cursorScrollBar.Maximum = 1000;
            this.cursorScrollBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.cursorScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cursorScrollBar.Location = new System.Drawing.Point(12, 216);
            this.cursorScrollBar.Name = "cursorScrollBar";
            this.cursorScrollBar.Size = new System.Drawing.Size(556, 45);
            this.cursorScrollBar.TabIndex = 15;
            this.cursorScrollBar.Scroll += new System.EventHandler(this.cursorScrollBar_Scroll);
            // 
            // keysPanel
            // 
            this.keysPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.keysPanel.Location = new System.Drawing.Point(12, 262);
            this.keysPanel.Name = "keysPanel";
            this.keysPanel.Size = new System.Drawing.Size(556, 150);
            this.keysPanel.TabIndex = 16;
            this.keysPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.keysPanel_Paint);
            this.keysPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keysPanel_MouseDown);
            this.keysPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.keysPanel_MouseUp);
            this.keysPanel.Resize += new System.EventHandler(this.keysPanel_Resize);
            // 
            // KeyboardInputWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 424);
            this.Controls.Add(this.keysPanel);
            this.Controls.Add(this.cursorScrollBar);
            this.Controls.Add(this.textOfComp);
            this.Controls.Add(this.voicesText);
            this.Controls.Add(this.deleteLast);
            this.Controls.Add(this.addChord);
            this.Controls.Add(this.chordCBX);
            this.Controls.Add(this.durationCombo);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.insertIntoMain);
            this.Controls.Add(this.voiceCombo);
            this.Controls.Add(this.voiceLabel);
            this.Controls.Add(this.restoreForwardBtn);
            this.Controls.Add(this.restoreBackBtn);
            this.Controls.Add(this.restoreLabel);
            this.Controls.Add(this.stopPlay);
            this.Controls.Add(this.Play);
            this.Name = "KeyboardInputWindow";
            this.Text = "Klipiredaktor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KeyboardInputWindow_FormClosed);
            this.Load += new System.EventHandler(this.KeyboardInputWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
