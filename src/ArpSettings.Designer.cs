namespace Muusikamalu
{
    partial class ArpSettings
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
            this.arpCustomTxt = new System.Windows.Forms.TextBox();
            this.arpCustomL = new System.Windows.Forms.Label();
            this.arpDirectionCombo = new System.Windows.Forms.ComboBox();
            this.arpDirectionL = new System.Windows.Forms.Label();
            this.ArpPercentL = new System.Windows.Forms.Label();
            this.arpPercentUD = new System.Windows.Forms.NumericUpDown();
            this.arpPedCBX = new System.Windows.Forms.CheckBox();
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.lastArpCBX = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.arpPercentUD)).BeginInit();
            this.SuspendLayout();
            // 
            // arpCustomTxt
            // 
            this.arpCustomTxt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpCustomTxt.Location = new System.Drawing.Point(184, 55);
            this.arpCustomTxt.Name = "arpCustomTxt";
            this.arpCustomTxt.Size = new System.Drawing.Size(146, 20);
            this.arpCustomTxt.TabIndex = 169;
            // 
            // arpCustomL
            // 
            this.arpCustomL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpCustomL.AutoSize = true;
            this.arpCustomL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpCustomL.Location = new System.Drawing.Point(52, 51);
            this.arpCustomL.Name = "arpCustomL";
            this.arpCustomL.Size = new System.Drawing.Size(100, 32);
            this.arpCustomL.TabIndex = 168;
            this.arpCustomL.Text = "Omatehtud Arp.\r\njärjestus";
            // 
            // arpDirectionCombo
            // 
            this.arpDirectionCombo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpDirectionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.arpDirectionCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpDirectionCombo.FormattingEnabled = true;
            this.arpDirectionCombo.Items.AddRange(new object[] {
            "Üles",
            "Alla",
            "Omatehtud"});
            this.arpDirectionCombo.Location = new System.Drawing.Point(226, 16);
            this.arpDirectionCombo.Name = "arpDirectionCombo";
            this.arpDirectionCombo.Size = new System.Drawing.Size(104, 24);
            this.arpDirectionCombo.TabIndex = 167;
            this.arpDirectionCombo.SelectedIndexChanged += new System.EventHandler(this.arpDirectionCombo_SelectedIndexChanged);
            // 
            // arpDirectionL
            // 
            this.arpDirectionL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpDirectionL.AutoSize = true;
            this.arpDirectionL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.arpDirectionL.Location = new System.Drawing.Point(162, 19);
            this.arpDirectionL.Name = "arpDirectionL";
            this.arpDirectionL.Size = new System.Drawing.Size(46, 16);
            this.arpDirectionL.TabIndex = 166;
            this.arpDirectionL.Text = "Suund";
            // 
            // ArpPercentL
            // 
            this.ArpPercentL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ArpPercentL.AutoSize = true;
            this.ArpPercentL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ArpPercentL.Location = new System.Drawing.Point(25, 91);
            this.ArpPercentL.Name = "ArpPercentL";
            this.ArpPercentL.Size = new System.Drawing.Size(127, 32);
            this.ArpPercentL.TabIndex = 165;
            this.ArpPercentL.Text = "Arpedžo kestuse % \r\nakordi  kestusest \r\n";
            // 
            // arpPercentUD
            // 
            this.arpPercentUD.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpPercentUD.Location = new System.Drawing.Point(165, 96);
            this.arpPercentUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.arpPercentUD.Name = "arpPercentUD";
            this.arpPercentUD.Size = new System.Drawing.Size(40, 20);
            this.arpPercentUD.TabIndex = 164;
            this.arpPercentUD.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // arpPedCBX
            // 
            this.arpPedCBX.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.arpPedCBX.AutoSize = true;
            this.arpPedCBX.Location = new System.Drawing.Point(45, 21);
            this.arpPedCBX.Name = "arpPedCBX";
            this.arpPedCBX.Size = new System.Drawing.Size(107, 17);
            this.arpPedCBX.TabIndex = 163;
            this.arpPedCBX.Text = "Jäta noot kõlama";
            this.arpPedCBX.UseVisualStyleBackColor = true;
            // 
            // OKB
            // 
            this.OKB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(101, 148);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 161;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            // 
            // CancelB
            // 
            this.CancelB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(182, 147);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 162;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            // 
            // lastArpCBX
            // 
            this.lastArpCBX.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lastArpCBX.AutoSize = true;
            this.lastArpCBX.Location = new System.Drawing.Point(223, 99);
            this.lastArpCBX.Name = "lastArpCBX";
            this.lastArpCBX.Size = new System.Drawing.Size(128, 17);
            this.lastArpCBX.TabIndex = 170;
            this.lastArpCBX.Text = "Viimase Arp seadistus";
            this.lastArpCBX.UseVisualStyleBackColor = true;
            // 
            // ArpSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 183);
            this.Controls.Add(this.lastArpCBX);
            this.Controls.Add(this.arpCustomTxt);
            this.Controls.Add(this.arpCustomL);
            this.Controls.Add(this.arpDirectionCombo);
            this.Controls.Add(this.arpDirectionL);
            this.Controls.Add(this.ArpPercentL);
            this.Controls.Add(this.arpPercentUD);
            this.Controls.Add(this.arpPedCBX);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Name = "ArpSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Arpedžo sättimine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArpSettings_FormClosing);
            this.Load += new System.EventHandler(this.ArpSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.arpPercentUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox arpCustomTxt;
        private System.Windows.Forms.Label arpCustomL;
        private System.Windows.Forms.ComboBox arpDirectionCombo;
        private System.Windows.Forms.Label arpDirectionL;
        private System.Windows.Forms.Label ArpPercentL;
        private System.Windows.Forms.NumericUpDown arpPercentUD;
        private System.Windows.Forms.CheckBox arpPedCBX;
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        private System.Windows.Forms.CheckBox lastArpCBX;
    }
}
