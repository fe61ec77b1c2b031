#region import
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Muusikamalu
{
    partial class StSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Muutujad komponentide lisamiseks Design mode
        /// </summary>
        private System.Windows.Forms.NumericUpDown stPercentUD;
        /// <summary>
        /// Declared and added to the form but positioned under stPercentL, so it is not visible as
        /// a separate label.
        /// </summary>
        private System.Windows.Forms.Label trillLenL;
        private System.Windows.Forms.CheckBox lastStCBX;
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        private System.Windows.Forms.Label stPercentL;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // null check is required.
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
            this.stPercentUD = new System.Windows.Forms.NumericUpDown();
            this.trillLenL = new System.Windows.Forms.Label();
            this.lastStCBX = new System.Windows.Forms.CheckBox();
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.stPercentL = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.stPercentUD)).BeginInit();
            this.SuspendLayout();
            // 
            // stPercentUD
            // 
            this.stPercentUD.Location = new System.Drawing.Point(201, 48);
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
            this.stPercentUD.TabIndex = 190;
            this.stPercentUD.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // trillLenL
            // 
            this.trillLenL.AutoSize = true;
            this.trillLenL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.trillLenL.Location = new System.Drawing.Point(69, 39);
            this.trillLenL.Name = "trillLenL";
            this.trillLenL.Size = new System.Drawing.Size(48, 16);
            this.trillLenL.TabIndex = 189;
            this.trillLenL.Text = "Noote ";
            // 
            // lastStCBX
            // 
            this.lastStCBX.AutoSize = true;
            this.lastStCBX.Location = new System.Drawing.Point(85, 11);
            this.lastStCBX.Name = "lastStCBX";
            this.lastStCBX.Size = new System.Drawing.Size(155, 17);
            this.lastStCBX.TabIndex = 188;
            this.lastStCBX.Text = "Viimase Staccato seadistus";
            this.lastStCBX.UseVisualStyleBackColor = true;
            // 
            // OKB
            // 
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(76, 76);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 191;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            // 
            // CancelB
            // 
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(157, 76);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 192;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            // 
            // stPercentL
            // 
            this.stPercentL.AutoSize = true;
            this.stPercentL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.stPercentL.Location = new System.Drawing.Point(66, 36);
            this.stPercentL.Name = "stPercentL";
            this.stPercentL.Size = new System.Drawing.Size(129, 32);
            this.stPercentL.TabIndex = 193;
            this.stPercentL.Text = "Staccato kestuse % \r\nakordi  kestusest \r\n";
            // 
            // StSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 113);
            this.Controls.Add(this.stPercentL);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Controls.Add(this.stPercentUD);
            this.Controls.Add(this.trillLenL);
            this.Controls.Add(this.lastStCBX);
            this.Name = "StSettings";
            this.Text = "Staccato sättimine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StSettings_FormClosing);
            this.Load += new System.EventHandler(this.StSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stPercentUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
