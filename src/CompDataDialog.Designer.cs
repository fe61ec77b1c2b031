namespace Muusikamalu
{
    partial class CompDataDialog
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
            this.compYearTB = new System.Windows.Forms.TextBox();
            this.compYearLabel = new System.Windows.Forms.Label();
            this.compAuthorTB = new System.Windows.Forms.TextBox();
            this.compNameTB = new System.Windows.Forms.TextBox();
            this.compAdditionalCommentsRTB = new System.Windows.Forms.RichTextBox();
            this.compAdditionalCommentsLabel = new System.Windows.Forms.Label();
            this.compAuthorLabel = new System.Windows.Forms.Label();
            this.compNameLabel = new System.Windows.Forms.Label();
            this.OKB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // compYearTB
            // 
            this.compYearTB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compYearTB.Location = new System.Drawing.Point(196, 91);
            this.compYearTB.Name = "compYearTB";
            this.compYearTB.Size = new System.Drawing.Size(131, 23);
            this.compYearTB.TabIndex = 21;
            // 
            // compYearLabel
            // 
            this.compYearLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compYearLabel.Location = new System.Drawing.Point(102, 91);
            this.compYearLabel.Name = "compYearLabel";
            this.compYearLabel.Size = new System.Drawing.Size(81, 23);
            this.compYearLabel.TabIndex = 20;
            this.compYearLabel.Text = "Aasta";
            this.compYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // compAuthorTB
            // 
            this.compAuthorTB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compAuthorTB.Location = new System.Drawing.Point(196, 55);
            this.compAuthorTB.Name = "compAuthorTB";
            this.compAuthorTB.Size = new System.Drawing.Size(325, 23);
            this.compAuthorTB.TabIndex = 19;
            // 
            // compNameTB
            // 
            this.compNameTB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compNameTB.Location = new System.Drawing.Point(196, 19);
            this.compNameTB.Name = "compNameTB";
            this.compNameTB.Size = new System.Drawing.Size(325, 23);
            this.compNameTB.TabIndex = 18;
            // 
            // compAdditionalCommentsRTB
            // 
            this.compAdditionalCommentsRTB.Location = new System.Drawing.Point(195, 127);
            this.compAdditionalCommentsRTB.Name = "compAdditionalCommentsRTB";
            this.compAdditionalCommentsRTB.Size = new System.Drawing.Size(325, 82);
            this.compAdditionalCommentsRTB.TabIndex = 17;
            this.compAdditionalCommentsRTB.Text = "";
            // 
            // compAdditionalCommentsLabel
            // 
            this.compAdditionalCommentsLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compAdditionalCommentsLabel.Location = new System.Drawing.Point(29, 127);
            this.compAdditionalCommentsLabel.Name = "compAdditionalCommentsLabel";
            this.compAdditionalCommentsLabel.Size = new System.Drawing.Size(154, 23);
            this.compAdditionalCommentsLabel.TabIndex = 16;
            this.compAdditionalCommentsLabel.Text = "Täiendavad märkused";
            // 
            // compAuthorLabel
            // 
            this.compAuthorLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compAuthorLabel.Location = new System.Drawing.Point(102, 55);
            this.compAuthorLabel.Name = "compAuthorLabel";
            this.compAuthorLabel.Size = new System.Drawing.Size(81, 23);
            this.compAuthorLabel.TabIndex = 15;
            this.compAuthorLabel.Text = "Autor";
            this.compAuthorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // compNameLabel
            // 
            this.compNameLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.compNameLabel.Location = new System.Drawing.Point(102, 19);
            this.compNameLabel.Name = "compNameLabel";
            this.compNameLabel.Size = new System.Drawing.Size(81, 23);
            this.compNameLabel.TabIndex = 14;
            this.compNameLabel.Text = "Teose nimi";
            this.compNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OKB
            // 
            this.OKB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OKB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.OKB.Location = new System.Drawing.Point(189, 232);
            this.OKB.Name = "OKB";
            this.OKB.Size = new System.Drawing.Size(75, 23);
            this.OKB.TabIndex = 12;
            this.OKB.Text = "OK";
            this.OKB.UseVisualStyleBackColor = true;
            this.OKB.Click += new System.EventHandler(this.OKB_Click);
            // 
            // CancelB
            // 
            this.CancelB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.CancelB.Location = new System.Drawing.Point(270, 232);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 13;
            this.CancelB.Text = "Katkesta";
            this.CancelB.UseVisualStyleBackColor = true;
            // 
            // CompDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 270);
            this.Controls.Add(this.compYearTB);
            this.Controls.Add(this.compYearLabel);
            this.Controls.Add(this.compAuthorTB);
            this.Controls.Add(this.compNameTB);
            this.Controls.Add(this.compAdditionalCommentsRTB);
            this.Controls.Add(this.compAdditionalCommentsLabel);
            this.Controls.Add(this.compAuthorLabel);
            this.Controls.Add(this.compNameLabel);
            this.Controls.Add(this.OKB);
            this.Controls.Add(this.CancelB);
            this.Name = "CompDataDialog";
            this.Text = "CompDataDialog";
            this.Load += new System.EventHandler(this.CompDataDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox compYearTB;
        private System.Windows.Forms.Label compYearLabel;
        private System.Windows.Forms.TextBox compAuthorTB;
        private System.Windows.Forms.TextBox compNameTB;
        private System.Windows.Forms.RichTextBox compAdditionalCommentsRTB;
        private System.Windows.Forms.Label compAdditionalCommentsLabel;
        private System.Windows.Forms.Label compAuthorLabel;
        private System.Windows.Forms.Label compNameLabel;
        private System.Windows.Forms.Button OKB;
        private System.Windows.Forms.Button CancelB;
        public CompositionData compData = null;
    }
}
