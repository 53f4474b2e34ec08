namespace RalteNia
{
    partial class FrmTypeAnalytique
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTypeAnalytique));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBTypeAnalytique = new System.Windows.Forms.GroupBox();
            this.LblLibelle = new System.Windows.Forms.Label();
            this.TxtLibelle = new System.Windows.Forms.TextBox();
            this.LblNumCpt = new System.Windows.Forms.Label();
            this.TxtNumCpt = new System.Windows.Forms.TextBox();
            this.LblTxtNote = new System.Windows.Forms.Label();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBTypeAnalytique.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(582, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(62, 22);
            this.TsBtnValid.Text = "Valider";
            this.TsBtnValid.Click += new System.EventHandler(this.TsBtnValid_Click);
            // 
            // TsBtnClose
            // 
            this.TsBtnClose.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnClose.Name = "TsBtnClose";
            this.TsBtnClose.Size = new System.Drawing.Size(69, 22);
            this.TsBtnClose.Text = "Annuler";
            this.TsBtnClose.Click += new System.EventHandler(this.TsBtnClose_Click);
            // 
            // GrpBTypeAnalytique
            // 
            this.GrpBTypeAnalytique.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBTypeAnalytique.Controls.Add(this.TxtNote);
            this.GrpBTypeAnalytique.Controls.Add(this.LblTxtNote);
            this.GrpBTypeAnalytique.Controls.Add(this.TxtNumCpt);
            this.GrpBTypeAnalytique.Controls.Add(this.LblNumCpt);
            this.GrpBTypeAnalytique.Controls.Add(this.TxtLibelle);
            this.GrpBTypeAnalytique.Controls.Add(this.LblLibelle);
            this.GrpBTypeAnalytique.Location = new System.Drawing.Point(4, 28);
            this.GrpBTypeAnalytique.Name = "GrpBTypeAnalytique";
            this.GrpBTypeAnalytique.Size = new System.Drawing.Size(566, 146);
            this.GrpBTypeAnalytique.TabIndex = 0;
            this.GrpBTypeAnalytique.TabStop = false;
            // 
            // LblLibelle
            // 
            this.LblLibelle.AutoSize = true;
            this.LblLibelle.Location = new System.Drawing.Point(8, 16);
            this.LblLibelle.Name = "LblLibelle";
            this.LblLibelle.Size = new System.Drawing.Size(43, 13);
            this.LblLibelle.TabIndex = 0;
            this.LblLibelle.Text = "Libelle :";
            // 
            // TxtLibelle
            // 
            this.TxtLibelle.Location = new System.Drawing.Point(130, 13);
            this.TxtLibelle.MaxLength = 150;
            this.TxtLibelle.Name = "TxtLibelle";
            this.TxtLibelle.Size = new System.Drawing.Size(430, 20);
            this.TxtLibelle.TabIndex = 0;
            // 
            // LblNumCpt
            // 
            this.LblNumCpt.AutoSize = true;
            this.LblNumCpt.Location = new System.Drawing.Point(8, 42);
            this.LblNumCpt.Name = "LblNumCpt";
            this.LblNumCpt.Size = new System.Drawing.Size(116, 13);
            this.LblNumCpt.TabIndex = 0;
            this.LblNumCpt.Text = "N° Compte comptable :";
            // 
            // TxtNumCpt
            // 
            this.TxtNumCpt.Location = new System.Drawing.Point(130, 39);
            this.TxtNumCpt.MaxLength = 10;
            this.TxtNumCpt.Name = "TxtNumCpt";
            this.TxtNumCpt.Size = new System.Drawing.Size(134, 20);
            this.TxtNumCpt.TabIndex = 1;
            // 
            // LblTxtNote
            // 
            this.LblTxtNote.AutoSize = true;
            this.LblTxtNote.Location = new System.Drawing.Point(8, 68);
            this.LblTxtNote.Name = "LblTxtNote";
            this.LblTxtNote.Size = new System.Drawing.Size(74, 13);
            this.LblTxtNote.TabIndex = 0;
            this.LblTxtNote.Text = "Commentaire :";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(130, 65);
            this.TxtNote.MaxLength = 500;
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(430, 74);
            this.TxtNote.TabIndex = 2;
            // 
            // FrmTypeAnalytique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 186);
            this.Controls.Add(this.GrpBTypeAnalytique);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(598, 225);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(598, 225);
            this.Name = "FrmTypeAnalytique";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Type Analytique";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBTypeAnalytique.ResumeLayout(false);
            this.GrpBTypeAnalytique.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBTypeAnalytique;
        private System.Windows.Forms.TextBox TxtNumCpt;
        private System.Windows.Forms.Label LblNumCpt;
        private System.Windows.Forms.TextBox TxtLibelle;
        private System.Windows.Forms.Label LblLibelle;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblTxtNote;

    }
}
