#region import
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Muusikamalu
{
    partial class TrillSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Muutujad komponentide lisamiseks Design mode
        /// </summary>
        private System.Windows.Forms.CheckBox lastTrillCBX;
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        private System.Windows.Forms.CheckBox trillCustomCBX;
        /// <summary>
        /// Minimum of 2 matches the custom sequence rule of more than one note.
        /// </summary>
        private System.Windows.Forms.NumericUpDown trillLenUD;
        private System.Windows.Forms.Label trillLenL;
        private System.Windows.Forms.RichTextBox trillCustomRTB;
        private System.Windows.Forms.CheckBox trillBeginAtPrincipalCBX;
        /// <summary>
        /// Items are mapped by position to rationals in the load and closing code, so reordering
        /// them requires changing both mappings.
        /// </summary>
        private System.Windows.Forms.ComboBox trillTimeCombo;
        private System.Windows.Forms.Label trillTimeL;
        private System.Windows.Forms.CheckBox trillDiatonicCBX;
        private System.Windows.Forms.CheckBox trillPedCBX;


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
            this.lastTrillCBX = new System.Windows.Forms.CheckBox();
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.trillCustomCBX = new System.Windows.Forms.CheckBox();
            this.trillLenUD = new System.Windows.Forms.NumericUpDown();
            this.trillLenL = new System.Windows.Forms.Label();
            this.trillCustomRTB = new System.Windows.Forms.RichTextBox();
            this.trillBeginAtPrincipalCBX = new System.Windows.Forms.CheckBox();
            this.trillTimeCombo = new System.Windows.Forms.ComboBox();
            this.trillTimeL = new System.Windows.Forms.Label();
            this.trillDiatonicCBX = new System.Windows.Forms.CheckBox();
            this.trillPedCBX = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trillLenUD)).BeginInit();
            this.SuspendLayout();
            // 
            // lastTrillCBX
            // 
            this.lastTrillCBX.Anchor = AnchorStyles.Bottom;
            this.lastTrillCBX.AutoSize = true;
            this.lastTrillCBX.Location = new System.Drawing.Point(8, 12);
            this.lastTrillCBX.Name = "lastTrillCBX";
            this.lastTrillCBX.Size = new System.Drawing.Size(139, 17);
            this.lastTrillCBX.TabIndex = 180;
            this.lastTrillCBX.Text = "Viimase Trilleri seadistus";
            this.lastTrillCBX.UseVisualStyleBackColor = true;
            // 
            // OKB
            // 
            this.OKB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(90, 152);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 171;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            // 
            // CancelB
            // 
            this.CancelB.Anchor = AnchorStyles.Bottom;
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(171, 151);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 172;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            // 
            // trillCustomCBX
            // 
            this.trillCustomCBX.AutoSize = true;
            this.trillCustomCBX.Location = new System.Drawing.Point(8, 112);
            this.trillCustomCBX.Name = "trillCustomCBX";
            this.trillCustomCBX.Size = new System.Drawing.Size(78, 30);
            this.trillCustomCBX.TabIndex = 188;
            this.trillCustomCBX.Text = "Omatehtud\r\ntriller";
            this.trillCustomCBX.UseVisualStyleBackColor = true;
            this.trillCustomCBX.CheckedChanged += new System.EventHandler(this.trillCustomCBX_CheckedChanged);
            // 
            // trillLenUD
            // 
            this.trillLenUD.Location = new System.Drawing.Point(171, 78);
            this.trillLenUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.trillLenUD.Name = "trillLenUD";
            this.trillLenUD.Size = new System.Drawing.Size(36, 20);
            this.trillLenUD.TabIndex = 187;
            this.trillLenUD.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // trillLenL
            // 
            this.trillLenL.AutoSize = true;
            this.trillLenL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillLenL.Location = new System.Drawing.Point(117, 82);
            this.trillLenL.Name = "trillLenL";
            this.trillLenL.Size = new System.Drawing.Size(48, 16);
            this.trillLenL.TabIndex = 186;
            this.trillLenL.Text = "Noote ";
            // 
            // trillCustomRTB
            // 
            this.trillCustomRTB.Location = new System.Drawing.Point(90, 109);
            this.trillCustomRTB.Name = "trillCustomRTB";
            this.trillCustomRTB.Size = new System.Drawing.Size(245, 33);
            this.trillCustomRTB.TabIndex = 185;
            this.trillCustomRTB.Text = "";
            // 
            // trillBeginAtPrincipalCBX
            // 
            this.trillBeginAtPrincipalCBX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.trillBeginAtPrincipalCBX.AutoSize = true;
            this.trillBeginAtPrincipalCBX.Location = new System.Drawing.Point(240, 81);
            this.trillBeginAtPrincipalCBX.Name = "trillBeginAtPrincipalCBX";
            this.trillBeginAtPrincipalCBX.Size = new System.Drawing.Size(103, 17);
            this.trillBeginAtPrincipalCBX.TabIndex = 184;
            this.trillBeginAtPrincipalCBX.Text = "Algus põhitoonilt";
            this.trillBeginAtPrincipalCBX.UseVisualStyleBackColor = true;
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
            this.trillTimeCombo.Location = new System.Drawing.Point(137, 47);
            this.trillTimeCombo.Name = "trillTimeCombo";
            this.trillTimeCombo.Size = new System.Drawing.Size(91, 21);
            this.trillTimeCombo.TabIndex = 183;
            // 
            // trillTimeL
            // 
            this.trillTimeL.AutoSize = true;
            this.trillTimeL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillTimeL.Location = new System.Drawing.Point(8, 38);
            this.trillTimeL.Name = "trillTimeL";
            this.trillTimeL.Size = new System.Drawing.Size(112, 30);
            this.trillTimeL.TabIndex = 182;
            this.trillTimeL.Text = "Trilleri kestuse osa \r\nakordi  kestusest \r\n";
            // 
            // trillDiatonicCBX
            // 
            this.trillDiatonicCBX.AutoSize = true;
            this.trillDiatonicCBX.Location = new System.Drawing.Point(171, 12);
            this.trillDiatonicCBX.Name = "trillDiatonicCBX";
            this.trillDiatonicCBX.Size = new System.Drawing.Size(105, 17);
            this.trillDiatonicCBX.TabIndex = 181;
            this.trillDiatonicCBX.Text = "Diatooniline triller";
            this.trillDiatonicCBX.UseVisualStyleBackColor = true;
            // 
            // trillPedCBX
            // 
            this.trillPedCBX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.trillPedCBX.AutoSize = true;
            this.trillPedCBX.Location = new System.Drawing.Point(240, 49);
            this.trillPedCBX.Name = "trillPedCBX";
            this.trillPedCBX.Size = new System.Drawing.Size(107, 17);
            this.trillPedCBX.TabIndex = 189;
            this.trillPedCBX.Text = "Jäta noot kõlama";
            this.trillPedCBX.UseVisualStyleBackColor = true;
            // 
            // TrillSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 183);
            this.Controls.Add(this.trillPedCBX);
            this.Controls.Add(this.trillCustomCBX);
            this.Controls.Add(this.trillLenUD);
            this.Controls.Add(this.trillLenL);
            this.Controls.Add(this.trillCustomRTB);
            this.Controls.Add(this.trillBeginAtPrincipalCBX);
            this.Controls.Add(this.trillTimeCombo);
            this.Controls.Add(this.trillTimeL);
            this.Controls.Add(this.trillDiatonicCBX);
            this.Controls.Add(this.lastTrillCBX);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Name = "TrillSettings";
            this.Text = "Trilleri sättimine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrillSettings_FormClosing);
            this.Load += new System.EventHandler(this.TrillSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trillLenUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
