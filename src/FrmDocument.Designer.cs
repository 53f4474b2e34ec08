namespace RalteNia
{
    partial class FrmDocument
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.GrpBDocument = new System.Windows.Forms.GroupBox();
            this.LblTypeDocument = new System.Windows.Forms.Label();
            this.CbTypeDocument = new System.Windows.Forms.ComboBox();
            this.LblChemin = new System.Windows.Forms.Label();
            this.TxtChemin = new System.Windows.Forms.TextBox();
            this.BtnChemin = new System.Windows.Forms.Button();
            this.LblDateDelivrance = new System.Windows.Forms.Label();
            this.DtPkDelivrance = new System.Windows.Forms.DateTimePicker();
            this.LblDateFinValid = new System.Windows.Forms.Label();
            this.DtPkFinValid = new System.Windows.Forms.DateTimePicker();
            this.LblCommentaire = new System.Windows.Forms.Label();
            this.TxtCommentaire = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBDocument.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(434, 25);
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
            // GrpBDocument
            // 
            this.GrpBDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBDocument.Controls.Add(this.TxtCommentaire);
            this.GrpBDocument.Controls.Add(this.LblCommentaire);
            this.GrpBDocument.Controls.Add(this.DtPkFinValid);
            this.GrpBDocument.Controls.Add(this.LblDateFinValid);
            this.GrpBDocument.Controls.Add(this.DtPkDelivrance);
            this.GrpBDocument.Controls.Add(this.LblDateDelivrance);
            this.GrpBDocument.Controls.Add(this.BtnChemin);
            this.GrpBDocument.Controls.Add(this.TxtChemin);
            this.GrpBDocument.Controls.Add(this.LblChemin);
            this.GrpBDocument.Controls.Add(this.CbTypeDocument);
            this.GrpBDocument.Controls.Add(this.LblTypeDocument);
            this.GrpBDocument.Location = new System.Drawing.Point(4, 28);
            this.GrpBDocument.Name = "GrpBDocument";
            this.GrpBDocument.Size = new System.Drawing.Size(418, 182);
            this.GrpBDocument.TabIndex = 0;
            this.GrpBDocument.TabStop = false;
            // 
            // LblTypeDocument
            // 
            this.LblTypeDocument.AutoSize = true;
            this.LblTypeDocument.Location = new System.Drawing.Point(8, 16);
            this.LblTypeDocument.Name = "LblTypeDocument";
            this.LblTypeDocument.Size = new System.Drawing.Size(37, 13);
            this.LblTypeDocument.TabIndex = 0;
            this.LblTypeDocument.Text = "Type :";
            // 
            // CbTypeDocument
            // 
            this.CbTypeDocument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeDocument.FormattingEnabled = true;
            this.CbTypeDocument.Location = new System.Drawing.Point(100, 13);
            this.CbTypeDocument.Name = "CbTypeDocument";
            this.CbTypeDocument.Size = new System.Drawing.Size(200, 21);
            this.CbTypeDocument.TabIndex = 0;
            // 
            // LblChemin
            // 
            this.LblChemin.AutoSize = true;
            this.LblChemin.Location = new System.Drawing.Point(8, 43);
            this.LblChemin.Name = "LblChemin";
            this.LblChemin.Size = new System.Drawing.Size(44, 13);
            this.LblChemin.TabIndex = 0;
            this.LblChemin.Text = "Fichier :";
            // 
            // TxtChemin
            // 
            this.TxtChemin.Location = new System.Drawing.Point(100, 40);
            this.TxtChemin.MaxLength = 150;
            this.TxtChemin.Name = "TxtChemin";
            this.TxtChemin.Size = new System.Drawing.Size(280, 20);
            this.TxtChemin.TabIndex = 1;
            // 
            // BtnChemin
            // 
            this.BtnChemin.Location = new System.Drawing.Point(384, 39);
            this.BtnChemin.Name = "BtnChemin";
            this.BtnChemin.Size = new System.Drawing.Size(26, 22);
            this.BtnChemin.TabIndex = 2;
            this.BtnChemin.Text = "...";
            this.BtnChemin.UseVisualStyleBackColor = true;
            this.BtnChemin.Click += new System.EventHandler(this.BtnChemin_Click);
            // 
            // LblDateDelivrance
            // 
            this.LblDateDelivrance.AutoSize = true;
            this.LblDateDelivrance.Location = new System.Drawing.Point(8, 70);
            this.LblDateDelivrance.Name = "LblDateDelivrance";
            this.LblDateDelivrance.Size = new System.Drawing.Size(63, 13);
            this.LblDateDelivrance.TabIndex = 0;
            this.LblDateDelivrance.Text = "Délivré le :";
            // 
            // DtPkDelivrance
            // 
            this.DtPkDelivrance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDelivrance.Location = new System.Drawing.Point(100, 66);
            this.DtPkDelivrance.Name = "DtPkDelivrance";
            this.DtPkDelivrance.ShowCheckBox = true;
            this.DtPkDelivrance.Size = new System.Drawing.Size(110, 20);
            this.DtPkDelivrance.TabIndex = 3;
            // 
            // LblDateFinValid
            // 
            this.LblDateFinValid.AutoSize = true;
            this.LblDateFinValid.Location = new System.Drawing.Point(220, 70);
            this.LblDateFinValid.Name = "LblDateFinValid";
            this.LblDateFinValid.Size = new System.Drawing.Size(86, 13);
            this.LblDateFinValid.TabIndex = 0;
            this.LblDateFinValid.Text = "Valide jusqu'au :";
            // 
            // DtPkFinValid
            // 
            this.DtPkFinValid.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkFinValid.Location = new System.Drawing.Point(310, 66);
            this.DtPkFinValid.Name = "DtPkFinValid";
            this.DtPkFinValid.ShowCheckBox = true;
            this.DtPkFinValid.Size = new System.Drawing.Size(100, 20);
            this.DtPkFinValid.TabIndex = 4;
            // 
            // LblCommentaire
            // 
            this.LblCommentaire.AutoSize = true;
            this.LblCommentaire.Location = new System.Drawing.Point(8, 96);
            this.LblCommentaire.Name = "LblCommentaire";
            this.LblCommentaire.Size = new System.Drawing.Size(74, 13);
            this.LblCommentaire.TabIndex = 0;
            this.LblCommentaire.Text = "Commentaire :";
            // 
            // TxtCommentaire
            // 
            this.TxtCommentaire.Location = new System.Drawing.Point(100, 93);
            this.TxtCommentaire.MaxLength = 500;
            this.TxtCommentaire.Multiline = true;
            this.TxtCommentaire.Name = "TxtCommentaire";
            this.TxtCommentaire.Size = new System.Drawing.Size(310, 80);
            this.TxtCommentaire.TabIndex = 5;
            // 
            // FrmDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 222);
            this.Controls.Add(this.GrpBDocument);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBDocument.ResumeLayout(false);
            this.GrpBDocument.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBDocument;
        private System.Windows.Forms.Label LblTypeDocument;
        private System.Windows.Forms.ComboBox CbTypeDocument;
        private System.Windows.Forms.Label LblChemin;
        private System.Windows.Forms.TextBox TxtChemin;
        private System.Windows.Forms.Button BtnChemin;
        private System.Windows.Forms.Label LblDateDelivrance;
        private System.Windows.Forms.DateTimePicker DtPkDelivrance;
        private System.Windows.Forms.Label LblDateFinValid;
        private System.Windows.Forms.DateTimePicker DtPkFinValid;
        private System.Windows.Forms.Label LblCommentaire;
        private System.Windows.Forms.TextBox TxtCommentaire;

    }
}
