namespace RalteNia
{
    partial class FrmPretValidation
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
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBPret = new System.Windows.Forms.GroupBox();
            this.LblNumero = new System.Windows.Forms.Label();
            this.TxtNumero = new System.Windows.Forms.TextBox();
            this.LblAdherent = new System.Windows.Forms.Label();
            this.TxtAdherent = new System.Windows.Forms.TextBox();
            this.LblMontant = new System.Windows.Forms.Label();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.LblMntRachat = new System.Windows.Forms.Label();
            this.TxtMntRachat = new System.Windows.Forms.TextBox();
            this.LblMntNet = new System.Windows.Forms.Label();
            this.TxtMntNet = new System.Windows.Forms.TextBox();
            this.GrpBValidation = new System.Windows.Forms.GroupBox();
            this.LblDateValidation = new System.Windows.Forms.Label();
            this.DtPkValidation = new System.Windows.Forms.DateTimePicker();
            this.LblBanque = new System.Windows.Forms.Label();
            this.TxtBanque = new System.Windows.Forms.TextBox();
            this.LblNumPiece = new System.Windows.Forms.Label();
            this.TxtNumPiece = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBPret.SuspendLayout();
            this.GrpBValidation.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(424, 25);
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
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // GrpBPret
            // 
            this.GrpBPret.Controls.Add(this.TxtMntNet);
            this.GrpBPret.Controls.Add(this.LblMntNet);
            this.GrpBPret.Controls.Add(this.TxtMntRachat);
            this.GrpBPret.Controls.Add(this.LblMntRachat);
            this.GrpBPret.Controls.Add(this.TxtMontant);
            this.GrpBPret.Controls.Add(this.LblMontant);
            this.GrpBPret.Controls.Add(this.TxtAdherent);
            this.GrpBPret.Controls.Add(this.LblAdherent);
            this.GrpBPret.Controls.Add(this.TxtNumero);
            this.GrpBPret.Controls.Add(this.LblNumero);
            this.GrpBPret.Location = new System.Drawing.Point(4, 28);
            this.GrpBPret.Name = "GrpBPret";
            this.GrpBPret.Size = new System.Drawing.Size(416, 150);
            this.GrpBPret.TabIndex = 0;
            this.GrpBPret.TabStop = false;
            this.GrpBPret.Text = "Prêt";
            // 
            // LblNumero
            // 
            this.LblNumero.AutoSize = true;
            this.LblNumero.Location = new System.Drawing.Point(8, 20);
            this.LblNumero.Name = "LblNumero";
            this.LblNumero.Size = new System.Drawing.Size(72, 13);
            this.LblNumero.TabIndex = 0;
            this.LblNumero.Text = "N° du prêt :";
            // 
            // TxtNumero
            // 
            this.TxtNumero.Location = new System.Drawing.Point(130, 17);
            this.TxtNumero.Name = "TxtNumero";
            this.TxtNumero.ReadOnly = true;
            this.TxtNumero.TabStop = false;
            this.TxtNumero.Size = new System.Drawing.Size(150, 20);
            this.TxtNumero.TabIndex = 0;
            // 
            // LblAdherent
            // 
            this.LblAdherent.AutoSize = true;
            this.LblAdherent.Location = new System.Drawing.Point(8, 46);
            this.LblAdherent.Name = "LblAdherent";
            this.LblAdherent.Size = new System.Drawing.Size(60, 13);
            this.LblAdherent.TabIndex = 0;
            this.LblAdherent.Text = "Adhérent :";
            // 
            // TxtAdherent
            // 
            this.TxtAdherent.Location = new System.Drawing.Point(130, 43);
            this.TxtAdherent.Name = "TxtAdherent";
            this.TxtAdherent.ReadOnly = true;
            this.TxtAdherent.TabStop = false;
            this.TxtAdherent.Size = new System.Drawing.Size(280, 20);
            this.TxtAdherent.TabIndex = 1;
            // 
            // LblMontant
            // 
            this.LblMontant.AutoSize = true;
            this.LblMontant.Location = new System.Drawing.Point(8, 72);
            this.LblMontant.Name = "LblMontant";
            this.LblMontant.Size = new System.Drawing.Size(54, 13);
            this.LblMontant.TabIndex = 0;
            this.LblMontant.Text = "Montant :";
            // 
            // TxtMontant
            // 
            this.TxtMontant.Location = new System.Drawing.Point(130, 69);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.ReadOnly = true;
            this.TxtMontant.TabStop = false;
            this.TxtMontant.Size = new System.Drawing.Size(110, 20);
            this.TxtMontant.TabIndex = 2;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntRachat
            // 
            this.LblMntRachat.AutoSize = true;
            this.LblMntRachat.Location = new System.Drawing.Point(8, 98);
            this.LblMntRachat.Name = "LblMntRachat";
            this.LblMntRachat.Size = new System.Drawing.Size(48, 13);
            this.LblMntRachat.TabIndex = 0;
            this.LblMntRachat.Text = "Rachat :";
            // 
            // TxtMntRachat
            // 
            this.TxtMntRachat.Location = new System.Drawing.Point(130, 95);
            this.TxtMntRachat.Name = "TxtMntRachat";
            this.TxtMntRachat.ReadOnly = true;
            this.TxtMntRachat.TabStop = false;
            this.TxtMntRachat.Size = new System.Drawing.Size(110, 20);
            this.TxtMntRachat.TabIndex = 3;
            this.TxtMntRachat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntNet
            // 
            this.LblMntNet.AutoSize = true;
            this.LblMntNet.Location = new System.Drawing.Point(8, 124);
            this.LblMntNet.Name = "LblMntNet";
            this.LblMntNet.Size = new System.Drawing.Size(84, 13);
            this.LblMntNet.TabIndex = 0;
            this.LblMntNet.Text = "Net à verser :";
            // 
            // TxtMntNet
            // 
            this.TxtMntNet.Location = new System.Drawing.Point(130, 121);
            this.TxtMntNet.Name = "TxtMntNet";
            this.TxtMntNet.ReadOnly = true;
            this.TxtMntNet.TabStop = false;
            this.TxtMntNet.Size = new System.Drawing.Size(110, 20);
            this.TxtMntNet.TabIndex = 4;
            this.TxtMntNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GrpBValidation
            // 
            this.GrpBValidation.Controls.Add(this.TxtNumPiece);
            this.GrpBValidation.Controls.Add(this.LblNumPiece);
            this.GrpBValidation.Controls.Add(this.TxtBanque);
            this.GrpBValidation.Controls.Add(this.LblBanque);
            this.GrpBValidation.Controls.Add(this.DtPkValidation);
            this.GrpBValidation.Controls.Add(this.LblDateValidation);
            this.GrpBValidation.Location = new System.Drawing.Point(4, 180);
            this.GrpBValidation.Name = "GrpBValidation";
            this.GrpBValidation.Size = new System.Drawing.Size(416, 100);
            this.GrpBValidation.TabIndex = 1;
            this.GrpBValidation.TabStop = false;
            this.GrpBValidation.Text = "Chèque du prêt";
            // 
            // LblDateValidation
            // 
            this.LblDateValidation.AutoSize = true;
            this.LblDateValidation.Location = new System.Drawing.Point(8, 20);
            this.LblDateValidation.Name = "LblDateValidation";
            this.LblDateValidation.Size = new System.Drawing.Size(120, 13);
            this.LblDateValidation.TabIndex = 0;
            this.LblDateValidation.Text = "Date de validation :";
            // 
            // DtPkValidation
            // 
            this.DtPkValidation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkValidation.Location = new System.Drawing.Point(130, 17);
            this.DtPkValidation.Name = "DtPkValidation";
            this.DtPkValidation.Size = new System.Drawing.Size(110, 20);
            this.DtPkValidation.TabIndex = 0;
            // 
            // LblBanque
            // 
            this.LblBanque.AutoSize = true;
            this.LblBanque.Location = new System.Drawing.Point(8, 46);
            this.LblBanque.Name = "LblBanque";
            this.LblBanque.Size = new System.Drawing.Size(48, 13);
            this.LblBanque.TabIndex = 0;
            this.LblBanque.Text = "Banque :";
            // 
            // TxtBanque
            // 
            this.TxtBanque.Location = new System.Drawing.Point(130, 43);
            this.TxtBanque.Name = "TxtBanque";
            this.TxtBanque.ReadOnly = true;
            this.TxtBanque.TabStop = false;
            this.TxtBanque.Size = new System.Drawing.Size(280, 20);
            this.TxtBanque.TabIndex = 1;
            // 
            // LblNumPiece
            // 
            this.LblNumPiece.AutoSize = true;
            this.LblNumPiece.Location = new System.Drawing.Point(8, 72);
            this.LblNumPiece.Name = "LblNumPiece";
            this.LblNumPiece.Size = new System.Drawing.Size(84, 13);
            this.LblNumPiece.TabIndex = 0;
            this.LblNumPiece.Text = "N° de chèque :";
            // 
            // TxtNumPiece
            // 
            this.TxtNumPiece.Location = new System.Drawing.Point(130, 69);
            this.TxtNumPiece.Name = "TxtNumPiece";
            this.TxtNumPiece.MaxLength = 50;
            this.TxtNumPiece.Size = new System.Drawing.Size(150, 20);
            this.TxtNumPiece.TabIndex = 2;
            // 
            // FrmPretValidation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 286);
            this.Controls.Add(this.GrpBValidation);
            this.Controls.Add(this.GrpBPret);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 325);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 325);
            this.Name = "FrmPretValidation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Validation du prêt";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBPret.ResumeLayout(false);
            this.GrpBPret.PerformLayout();
            this.GrpBValidation.ResumeLayout(false);
            this.GrpBValidation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBPret;
        private System.Windows.Forms.Label LblNumero;
        private System.Windows.Forms.TextBox TxtNumero;
        private System.Windows.Forms.Label LblAdherent;
        private System.Windows.Forms.TextBox TxtAdherent;
        private System.Windows.Forms.Label LblMontant;
        private System.Windows.Forms.TextBox TxtMontant;
        private System.Windows.Forms.Label LblMntRachat;
        private System.Windows.Forms.TextBox TxtMntRachat;
        private System.Windows.Forms.Label LblMntNet;
        private System.Windows.Forms.TextBox TxtMntNet;
        private System.Windows.Forms.GroupBox GrpBValidation;
        private System.Windows.Forms.Label LblDateValidation;
        private System.Windows.Forms.DateTimePicker DtPkValidation;
        private System.Windows.Forms.Label LblBanque;
        private System.Windows.Forms.TextBox TxtBanque;
        private System.Windows.Forms.Label LblNumPiece;
        private System.Windows.Forms.TextBox TxtNumPiece;
    }
}
