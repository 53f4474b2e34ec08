namespace RalteNia
{
    partial class FrmEcriture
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
            this.GrpBEcriture = new System.Windows.Forms.GroupBox();
            this.LblDateOp = new System.Windows.Forms.Label();
            this.DtPkDateOp = new System.Windows.Forms.DateTimePicker();
            this.LblDateEch = new System.Windows.Forms.Label();
            this.DtPkDateEch = new System.Windows.Forms.DateTimePicker();
            this.LblNumPiece = new System.Windows.Forms.Label();
            this.TxtNumPiece = new System.Windows.Forms.TextBox();
            this.LblLibelle = new System.Windows.Forms.Label();
            this.TxtLibelle = new System.Windows.Forms.TextBox();
            this.LblDebit = new System.Windows.Forms.Label();
            this.TxtDebit = new System.Windows.Forms.TextBox();
            this.LblCredit = new System.Windows.Forms.Label();
            this.TxtCredit = new System.Windows.Forms.TextBox();
            this.LblTypeEcriture = new System.Windows.Forms.Label();
            this.CbTypeEcriture = new System.Windows.Forms.ComboBox();
            this.LblTypeOperation = new System.Windows.Forms.Label();
            this.CbTypeOperation = new System.Windows.Forms.ComboBox();
            this.LblModeReglement = new System.Windows.Forms.Label();
            this.CbModeReglement = new System.Windows.Forms.ComboBox();
            this.LblTypeAnalytique = new System.Windows.Forms.Label();
            this.CbTypeAnalytique = new System.Windows.Forms.ComboBox();
            this.LblTxtNote = new System.Windows.Forms.Label();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBEcriture.SuspendLayout();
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
            // GrpBEcriture
            // 
            this.GrpBEcriture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBEcriture.Controls.Add(this.TxtNote);
            this.GrpBEcriture.Controls.Add(this.LblTxtNote);
            this.GrpBEcriture.Controls.Add(this.CbTypeAnalytique);
            this.GrpBEcriture.Controls.Add(this.LblTypeAnalytique);
            this.GrpBEcriture.Controls.Add(this.CbModeReglement);
            this.GrpBEcriture.Controls.Add(this.LblModeReglement);
            this.GrpBEcriture.Controls.Add(this.CbTypeOperation);
            this.GrpBEcriture.Controls.Add(this.LblTypeOperation);
            this.GrpBEcriture.Controls.Add(this.CbTypeEcriture);
            this.GrpBEcriture.Controls.Add(this.LblTypeEcriture);
            this.GrpBEcriture.Controls.Add(this.TxtCredit);
            this.GrpBEcriture.Controls.Add(this.LblCredit);
            this.GrpBEcriture.Controls.Add(this.TxtDebit);
            this.GrpBEcriture.Controls.Add(this.LblDebit);
            this.GrpBEcriture.Controls.Add(this.TxtLibelle);
            this.GrpBEcriture.Controls.Add(this.LblLibelle);
            this.GrpBEcriture.Controls.Add(this.TxtNumPiece);
            this.GrpBEcriture.Controls.Add(this.LblNumPiece);
            this.GrpBEcriture.Controls.Add(this.DtPkDateEch);
            this.GrpBEcriture.Controls.Add(this.LblDateEch);
            this.GrpBEcriture.Controls.Add(this.DtPkDateOp);
            this.GrpBEcriture.Controls.Add(this.LblDateOp);
            this.GrpBEcriture.Location = new System.Drawing.Point(4, 28);
            this.GrpBEcriture.Name = "GrpBEcriture";
            this.GrpBEcriture.Size = new System.Drawing.Size(566, 302);
            this.GrpBEcriture.TabIndex = 0;
            this.GrpBEcriture.TabStop = false;
            this.GrpBEcriture.Text = "Écriture";
            // 
            // LblDateOp
            // 
            this.LblDateOp.AutoSize = true;
            this.LblDateOp.Location = new System.Drawing.Point(8, 16);
            this.LblDateOp.Name = "LblDateOp";
            this.LblDateOp.TabIndex = 0;
            this.LblDateOp.Text = "Date :";
            // 
            // DtPkDateOp
            // 
            this.DtPkDateOp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateOp.Location = new System.Drawing.Point(130, 13);
            this.DtPkDateOp.Name = "DtPkDateOp";
            this.DtPkDateOp.Size = new System.Drawing.Size(100, 20);
            this.DtPkDateOp.TabIndex = 0;
            // 
            // LblDateEch
            // 
            this.LblDateEch.AutoSize = true;
            this.LblDateEch.Location = new System.Drawing.Point(290, 16);
            this.LblDateEch.Name = "LblDateEch";
            this.LblDateEch.TabIndex = 0;
            this.LblDateEch.Text = "Date d\'échéance :";
            // 
            // DtPkDateEch
            // 
            this.DtPkDateEch.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateEch.Location = new System.Drawing.Point(410, 13);
            this.DtPkDateEch.Name = "DtPkDateEch";
            this.DtPkDateEch.ShowCheckBox = true;
            this.DtPkDateEch.Size = new System.Drawing.Size(120, 20);
            this.DtPkDateEch.TabIndex = 1;
            // 
            // LblNumPiece
            // 
            this.LblNumPiece.AutoSize = true;
            this.LblNumPiece.Location = new System.Drawing.Point(8, 42);
            this.LblNumPiece.Name = "LblNumPiece";
            this.LblNumPiece.TabIndex = 0;
            this.LblNumPiece.Text = "N° Pièce :";
            // 
            // TxtNumPiece
            // 
            this.TxtNumPiece.Location = new System.Drawing.Point(130, 39);
            this.TxtNumPiece.MaxLength = 50;
            this.TxtNumPiece.Name = "TxtNumPiece";
            this.TxtNumPiece.Size = new System.Drawing.Size(150, 20);
            this.TxtNumPiece.TabIndex = 2;
            // 
            // LblLibelle
            // 
            this.LblLibelle.AutoSize = true;
            this.LblLibelle.Location = new System.Drawing.Point(8, 68);
            this.LblLibelle.Name = "LblLibelle";
            this.LblLibelle.TabIndex = 0;
            this.LblLibelle.Text = "Libellé :";
            // 
            // TxtLibelle
            // 
            this.TxtLibelle.Location = new System.Drawing.Point(130, 65);
            this.TxtLibelle.MaxLength = 150;
            this.TxtLibelle.Name = "TxtLibelle";
            this.TxtLibelle.Size = new System.Drawing.Size(430, 20);
            this.TxtLibelle.TabIndex = 3;
            // 
            // LblDebit
            // 
            this.LblDebit.AutoSize = true;
            this.LblDebit.Location = new System.Drawing.Point(8, 94);
            this.LblDebit.Name = "LblDebit";
            this.LblDebit.TabIndex = 0;
            this.LblDebit.Text = "Débit :";
            // 
            // TxtDebit
            // 
            this.TxtDebit.Location = new System.Drawing.Point(130, 91);
            this.TxtDebit.Name = "TxtDebit";
            this.TxtDebit.Size = new System.Drawing.Size(100, 20);
            this.TxtDebit.TabIndex = 4;
            this.TxtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblCredit
            // 
            this.LblCredit.AutoSize = true;
            this.LblCredit.Location = new System.Drawing.Point(290, 94);
            this.LblCredit.Name = "LblCredit";
            this.LblCredit.TabIndex = 0;
            this.LblCredit.Text = "Crédit :";
            // 
            // TxtCredit
            // 
            this.TxtCredit.Location = new System.Drawing.Point(410, 91);
            this.TxtCredit.Name = "TxtCredit";
            this.TxtCredit.Size = new System.Drawing.Size(100, 20);
            this.TxtCredit.TabIndex = 5;
            this.TxtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblTypeEcriture
            // 
            this.LblTypeEcriture.AutoSize = true;
            this.LblTypeEcriture.Location = new System.Drawing.Point(8, 120);
            this.LblTypeEcriture.Name = "LblTypeEcriture";
            this.LblTypeEcriture.TabIndex = 0;
            this.LblTypeEcriture.Text = "Type d\'écriture :";
            // 
            // CbTypeEcriture
            // 
            this.CbTypeEcriture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeEcriture.FormattingEnabled = true;
            this.CbTypeEcriture.Location = new System.Drawing.Point(130, 117);
            this.CbTypeEcriture.Name = "CbTypeEcriture";
            this.CbTypeEcriture.Size = new System.Drawing.Size(250, 21);
            this.CbTypeEcriture.TabIndex = 6;
            // 
            // LblTypeOperation
            // 
            this.LblTypeOperation.AutoSize = true;
            this.LblTypeOperation.Location = new System.Drawing.Point(8, 146);
            this.LblTypeOperation.Name = "LblTypeOperation";
            this.LblTypeOperation.TabIndex = 0;
            this.LblTypeOperation.Text = "Type d\'opération :";
            // 
            // CbTypeOperation
            // 
            this.CbTypeOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeOperation.FormattingEnabled = true;
            this.CbTypeOperation.Location = new System.Drawing.Point(130, 143);
            this.CbTypeOperation.Name = "CbTypeOperation";
            this.CbTypeOperation.Size = new System.Drawing.Size(250, 21);
            this.CbTypeOperation.TabIndex = 7;
            // 
            // LblModeReglement
            // 
            this.LblModeReglement.AutoSize = true;
            this.LblModeReglement.Location = new System.Drawing.Point(8, 172);
            this.LblModeReglement.Name = "LblModeReglement";
            this.LblModeReglement.TabIndex = 0;
            this.LblModeReglement.Text = "Mode de règlement :";
            // 
            // CbModeReglement
            // 
            this.CbModeReglement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbModeReglement.FormattingEnabled = true;
            this.CbModeReglement.Location = new System.Drawing.Point(130, 169);
            this.CbModeReglement.Name = "CbModeReglement";
            this.CbModeReglement.Size = new System.Drawing.Size(250, 21);
            this.CbModeReglement.TabIndex = 8;
            // 
            // LblTypeAnalytique
            // 
            this.LblTypeAnalytique.AutoSize = true;
            this.LblTypeAnalytique.Location = new System.Drawing.Point(8, 198);
            this.LblTypeAnalytique.Name = "LblTypeAnalytique";
            this.LblTypeAnalytique.TabIndex = 0;
            this.LblTypeAnalytique.Text = "Type analytique :";
            // 
            // CbTypeAnalytique
            // 
            this.CbTypeAnalytique.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeAnalytique.FormattingEnabled = true;
            this.CbTypeAnalytique.Location = new System.Drawing.Point(130, 195);
            this.CbTypeAnalytique.Name = "CbTypeAnalytique";
            this.CbTypeAnalytique.Size = new System.Drawing.Size(250, 21);
            this.CbTypeAnalytique.TabIndex = 9;
            // 
            // LblTxtNote
            // 
            this.LblTxtNote.AutoSize = true;
            this.LblTxtNote.Location = new System.Drawing.Point(8, 224);
            this.LblTxtNote.Name = "LblTxtNote";
            this.LblTxtNote.TabIndex = 0;
            this.LblTxtNote.Text = "Commentaire :";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(130, 221);
            this.TxtNote.MaxLength = 1000;
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(430, 74);
            this.TxtNote.TabIndex = 10;
            // 
            // FrmEcriture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 342);
            this.Controls.Add(this.GrpBEcriture);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEcriture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie d\'une écriture";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBEcriture.ResumeLayout(false);
            this.GrpBEcriture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBEcriture;
        private System.Windows.Forms.Label LblDateOp;
        private System.Windows.Forms.DateTimePicker DtPkDateOp;
        private System.Windows.Forms.Label LblDateEch;
        private System.Windows.Forms.DateTimePicker DtPkDateEch;
        private System.Windows.Forms.Label LblNumPiece;
        private System.Windows.Forms.TextBox TxtNumPiece;
        private System.Windows.Forms.Label LblLibelle;
        private System.Windows.Forms.TextBox TxtLibelle;
        private System.Windows.Forms.Label LblDebit;
        private System.Windows.Forms.TextBox TxtDebit;
        private System.Windows.Forms.Label LblCredit;
        private System.Windows.Forms.TextBox TxtCredit;
        private System.Windows.Forms.Label LblTypeEcriture;
        private System.Windows.Forms.ComboBox CbTypeEcriture;
        private System.Windows.Forms.Label LblTypeOperation;
        private System.Windows.Forms.ComboBox CbTypeOperation;
        private System.Windows.Forms.Label LblModeReglement;
        private System.Windows.Forms.ComboBox CbModeReglement;
        private System.Windows.Forms.Label LblTypeAnalytique;
        private System.Windows.Forms.ComboBox CbTypeAnalytique;
        private System.Windows.Forms.Label LblTxtNote;
        private System.Windows.Forms.TextBox TxtNote;
    }
}
