namespace RalteNia
{
    partial class FrmSoldePret
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSoldePret));
            this.GrpBInfoPret = new System.Windows.Forms.GroupBox();
            this.TxtNbMensualite = new System.Windows.Forms.TextBox();
            this.TxtDateDemande = new System.Windows.Forms.TextBox();
            this.TxtEtatPret = new System.Windows.Forms.TextBox();
            this.GrpBEcheance = new System.Windows.Forms.GroupBox();
            this.TxtDateDebEch = new System.Windows.Forms.TextBox();
            this.TxtDateFinEch = new System.Windows.Forms.TextBox();
            this.DtGrVEch = new System.Windows.Forms.DataGridView();
            this.LblDateFin = new System.Windows.Forms.Label();
            this.LblDateDebEch = new System.Windows.Forms.Label();
            this.LblNbMensualite = new System.Windows.Forms.Label();
            this.TxtMntEch = new System.Windows.Forms.TextBox();
            this.LblMntEch = new System.Windows.Forms.Label();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.LblDateDemande = new System.Windows.Forms.Label();
            this.LblMnt = new System.Windows.Forms.Label();
            this.LblEtatPret = new System.Windows.Forms.Label();
            this.TxtNumero = new System.Windows.Forms.TextBox();
            this.LblNumPret = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBSolde = new System.Windows.Forms.GroupBox();
            this.TxtSoldePSP = new System.Windows.Forms.TextBox();
            this.LblSoldePSP = new System.Windows.Forms.Label();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.LblNote = new System.Windows.Forms.Label();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.CbTypeSolde = new System.Windows.Forms.ComboBox();
            this.TxtResteDu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblTypeSolde = new System.Windows.Forms.Label();
            this.LblResteDu = new System.Windows.Forms.Label();
            this.LblDateSolde = new System.Windows.Forms.Label();
            this.DtPkSolde = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBInfoPret.SuspendLayout();
            this.GrpBEcheance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).BeginInit();
            this.GrpBSolde.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBInfoPret
            // 
            this.GrpBInfoPret.Controls.Add(this.TxtNbMensualite);
            this.GrpBInfoPret.Controls.Add(this.TxtDateDemande);
            this.GrpBInfoPret.Controls.Add(this.TxtEtatPret);
            this.GrpBInfoPret.Controls.Add(this.GrpBEcheance);
            this.GrpBInfoPret.Controls.Add(this.LblNbMensualite);
            this.GrpBInfoPret.Controls.Add(this.TxtMntEch);
            this.GrpBInfoPret.Controls.Add(this.LblMntEch);
            this.GrpBInfoPret.Controls.Add(this.TxtMontant);
            this.GrpBInfoPret.Controls.Add(this.LblDateDemande);
            this.GrpBInfoPret.Controls.Add(this.LblMnt);
            this.GrpBInfoPret.Controls.Add(this.LblEtatPret);
            this.GrpBInfoPret.Controls.Add(this.TxtNumero);
            this.GrpBInfoPret.Controls.Add(this.LblNumPret);
            this.GrpBInfoPret.Location = new System.Drawing.Point(5, 31);
            this.GrpBInfoPret.Name = "GrpBInfoPret";
            this.GrpBInfoPret.Size = new System.Drawing.Size(421, 307);
            this.GrpBInfoPret.TabIndex = 1;
            this.GrpBInfoPret.TabStop = false;
            this.GrpBInfoPret.Text = "Information sur le prêt";
            // 
            // TxtNbMensualite
            // 
            this.TxtNbMensualite.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNbMensualite.Location = new System.Drawing.Point(304, 68);
            this.TxtNbMensualite.Name = "TxtNbMensualite";
            this.TxtNbMensualite.ReadOnly = true;
            this.TxtNbMensualite.Size = new System.Drawing.Size(111, 20);
            this.TxtNbMensualite.TabIndex = 13;
            // 
            // TxtDateDemande
            // 
            this.TxtDateDemande.BackColor = System.Drawing.SystemColors.Info;
            this.TxtDateDemande.Location = new System.Drawing.Point(304, 42);
            this.TxtDateDemande.Name = "TxtDateDemande";
            this.TxtDateDemande.ReadOnly = true;
            this.TxtDateDemande.Size = new System.Drawing.Size(111, 20);
            this.TxtDateDemande.TabIndex = 13;
            // 
            // TxtEtatPret
            // 
            this.TxtEtatPret.BackColor = System.Drawing.SystemColors.Info;
            this.TxtEtatPret.Location = new System.Drawing.Point(304, 16);
            this.TxtEtatPret.Name = "TxtEtatPret";
            this.TxtEtatPret.ReadOnly = true;
            this.TxtEtatPret.Size = new System.Drawing.Size(111, 20);
            this.TxtEtatPret.TabIndex = 13;
            // 
            // GrpBEcheance
            // 
            this.GrpBEcheance.Controls.Add(this.TxtDateDebEch);
            this.GrpBEcheance.Controls.Add(this.TxtDateFinEch);
            this.GrpBEcheance.Controls.Add(this.DtGrVEch);
            this.GrpBEcheance.Controls.Add(this.LblDateFin);
            this.GrpBEcheance.Controls.Add(this.LblDateDebEch);
            this.GrpBEcheance.Location = new System.Drawing.Point(6, 94);
            this.GrpBEcheance.Name = "GrpBEcheance";
            this.GrpBEcheance.Size = new System.Drawing.Size(408, 207);
            this.GrpBEcheance.TabIndex = 10;
            this.GrpBEcheance.TabStop = false;
            this.GrpBEcheance.Text = "Tableau d'amortissement";
            // 
            // TxtDateDebEch
            // 
            this.TxtDateDebEch.BackColor = System.Drawing.SystemColors.Info;
            this.TxtDateDebEch.Location = new System.Drawing.Point(90, 17);
            this.TxtDateDebEch.Name = "TxtDateDebEch";
            this.TxtDateDebEch.ReadOnly = true;
            this.TxtDateDebEch.Size = new System.Drawing.Size(110, 20);
            this.TxtDateDebEch.TabIndex = 9;
            this.TxtDateDebEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtDateFinEch
            // 
            this.TxtDateFinEch.BackColor = System.Drawing.SystemColors.Info;
            this.TxtDateFinEch.Location = new System.Drawing.Point(295, 17);
            this.TxtDateFinEch.Name = "TxtDateFinEch";
            this.TxtDateFinEch.ReadOnly = true;
            this.TxtDateFinEch.Size = new System.Drawing.Size(110, 20);
            this.TxtDateFinEch.TabIndex = 9;
            this.TxtDateFinEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DtGrVEch
            // 
            this.DtGrVEch.AllowUserToAddRows = false;
            this.DtGrVEch.AllowUserToDeleteRows = false;
            this.DtGrVEch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEch.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEch.Location = new System.Drawing.Point(6, 44);
            this.DtGrVEch.Name = "DtGrVEch";
            this.DtGrVEch.RowHeadersWidth = 11;
            this.DtGrVEch.Size = new System.Drawing.Size(396, 157);
            this.DtGrVEch.TabIndex = 1;
            // 
            // LblDateFin
            // 
            this.LblDateFin.AutoSize = true;
            this.LblDateFin.Location = new System.Drawing.Point(204, 20);
            this.LblDateFin.Name = "LblDateFin";
            this.LblDateFin.Size = new System.Drawing.Size(65, 13);
            this.LblDateFin.TabIndex = 0;
            this.LblDateFin.Text = "Date de fin :";
            // 
            // LblDateDebEch
            // 
            this.LblDateDebEch.AutoSize = true;
            this.LblDateDebEch.Location = new System.Drawing.Point(3, 20);
            this.LblDateDebEch.Name = "LblDateDebEch";
            this.LblDateDebEch.Size = new System.Drawing.Size(81, 13);
            this.LblDateDebEch.TabIndex = 0;
            this.LblDateDebEch.Text = "Date de début :";
            // 
            // LblNbMensualite
            // 
            this.LblNbMensualite.AutoSize = true;
            this.LblNbMensualite.Location = new System.Drawing.Point(213, 71);
            this.LblNbMensualite.Name = "LblNbMensualite";
            this.LblNbMensualite.Size = new System.Drawing.Size(83, 13);
            this.LblNbMensualite.TabIndex = 0;
            this.LblNbMensualite.Text = "Nb. mensualité :";
            // 
            // TxtMntEch
            // 
            this.TxtMntEch.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMntEch.Location = new System.Drawing.Point(97, 68);
            this.TxtMntEch.Name = "TxtMntEch";
            this.TxtMntEch.ReadOnly = true;
            this.TxtMntEch.Size = new System.Drawing.Size(110, 20);
            this.TxtMntEch.TabIndex = 8;
            this.TxtMntEch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntEch
            // 
            this.LblMntEch.AutoSize = true;
            this.LblMntEch.Location = new System.Drawing.Point(6, 71);
            this.LblMntEch.Name = "LblMntEch";
            this.LblMntEch.Size = new System.Drawing.Size(85, 13);
            this.LblMntEch.TabIndex = 0;
            this.LblMntEch.Text = "Mnt. échéance :";
            // 
            // TxtMontant
            // 
            this.TxtMontant.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMontant.Location = new System.Drawing.Point(97, 42);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.ReadOnly = true;
            this.TxtMontant.Size = new System.Drawing.Size(110, 20);
            this.TxtMontant.TabIndex = 2;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblDateDemande
            // 
            this.LblDateDemande.AutoSize = true;
            this.LblDateDemande.Location = new System.Drawing.Point(213, 45);
            this.LblDateDemande.Name = "LblDateDemande";
            this.LblDateDemande.Size = new System.Drawing.Size(85, 13);
            this.LblDateDemande.TabIndex = 0;
            this.LblDateDemande.Text = "Date Demande :";
            // 
            // LblMnt
            // 
            this.LblMnt.AutoSize = true;
            this.LblMnt.Location = new System.Drawing.Point(6, 45);
            this.LblMnt.Name = "LblMnt";
            this.LblMnt.Size = new System.Drawing.Size(52, 13);
            this.LblMnt.TabIndex = 0;
            this.LblMnt.Text = "Montant :";
            // 
            // LblEtatPret
            // 
            this.LblEtatPret.AutoSize = true;
            this.LblEtatPret.Location = new System.Drawing.Point(213, 19);
            this.LblEtatPret.Name = "LblEtatPret";
            this.LblEtatPret.Size = new System.Drawing.Size(68, 13);
            this.LblEtatPret.TabIndex = 0;
            this.LblEtatPret.Text = "Etat du prêt :";
            // 
            // TxtNumero
            // 
            this.TxtNumero.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNumero.Location = new System.Drawing.Point(97, 16);
            this.TxtNumero.Name = "TxtNumero";
            this.TxtNumero.ReadOnly = true;
            this.TxtNumero.Size = new System.Drawing.Size(110, 20);
            this.TxtNumero.TabIndex = 0;
            // 
            // LblNumPret
            // 
            this.LblNumPret.AutoSize = true;
            this.LblNumPret.Location = new System.Drawing.Point(6, 19);
            this.LblNumPret.Name = "LblNumPret";
            this.LblNumPret.Size = new System.Drawing.Size(50, 13);
            this.LblNumPret.TabIndex = 0;
            this.LblNumPret.Text = "Numéro :";
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(14, "filtre.bmp");
            this.ImLst.Images.SetKeyName(15, "TIROIR3-.BMP");
            this.ImLst.Images.SetKeyName(16, "Organizer.bmp");
            this.ImLst.Images.SetKeyName(17, "Options.bmp");
            this.ImLst.Images.SetKeyName(18, "8081.ico");
            this.ImLst.Images.SetKeyName(19, "userAccounts.bmp");
            this.ImLst.Images.SetKeyName(20, "camera.bmp");
            this.ImLst.Images.SetKeyName(21, "argent1-.bmp");
            // 
            // GrpBSolde
            // 
            this.GrpBSolde.Controls.Add(this.TxtSoldePSP);
            this.GrpBSolde.Controls.Add(this.LblSoldePSP);
            this.GrpBSolde.Controls.Add(this.TxtNote);
            this.GrpBSolde.Controls.Add(this.LblNote);
            this.GrpBSolde.Controls.Add(this.CbMdR);
            this.GrpBSolde.Controls.Add(this.CbTypeSolde);
            this.GrpBSolde.Controls.Add(this.TxtResteDu);
            this.GrpBSolde.Controls.Add(this.label1);
            this.GrpBSolde.Controls.Add(this.LblTypeSolde);
            this.GrpBSolde.Controls.Add(this.LblResteDu);
            this.GrpBSolde.Controls.Add(this.LblDateSolde);
            this.GrpBSolde.Controls.Add(this.DtPkSolde);
            this.GrpBSolde.Location = new System.Drawing.Point(5, 344);
            this.GrpBSolde.Name = "GrpBSolde";
            this.GrpBSolde.Size = new System.Drawing.Size(421, 184);
            this.GrpBSolde.TabIndex = 5;
            this.GrpBSolde.TabStop = false;
            this.GrpBSolde.Text = "Solde su prêt";
            // 
            // TxtSoldePSP
            // 
            this.TxtSoldePSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtSoldePSP.Location = new System.Drawing.Point(301, 19);
            this.TxtSoldePSP.Name = "TxtSoldePSP";
            this.TxtSoldePSP.ReadOnly = true;
            this.TxtSoldePSP.Size = new System.Drawing.Size(113, 20);
            this.TxtSoldePSP.TabIndex = 30;
            this.TxtSoldePSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblSoldePSP
            // 
            this.LblSoldePSP.AutoSize = true;
            this.LblSoldePSP.Location = new System.Drawing.Point(231, 22);
            this.LblSoldePSP.Name = "LblSoldePSP";
            this.LblSoldePSP.Size = new System.Drawing.Size(64, 13);
            this.LblSoldePSP.TabIndex = 29;
            this.LblSoldePSP.Text = "Solde PSP :";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(116, 125);
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(299, 53);
            this.TxtNote.TabIndex = 28;
            // 
            // LblNote
            // 
            this.LblNote.AutoSize = true;
            this.LblNote.Location = new System.Drawing.Point(6, 128);
            this.LblNote.Name = "LblNote";
            this.LblNote.Size = new System.Drawing.Size(68, 13);
            this.LblNote.TabIndex = 27;
            this.LblNote.Text = "Commentaire";
            // 
            // CbMdR
            // 
            this.CbMdR.Enabled = false;
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Items.AddRange(new object[] {
            "Solder le crédit sur la prochaine échéance",
            "Solder avec un remboursement d'avoir",
            "Voulez-vous solder avec un autre moyen de paiement"});
            this.CbMdR.Location = new System.Drawing.Point(116, 98);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(298, 21);
            this.CbMdR.TabIndex = 26;
            // 
            // CbTypeSolde
            // 
            this.CbTypeSolde.FormattingEnabled = true;
            this.CbTypeSolde.Items.AddRange(new object[] {
            "Solder le crédit sur la prochaine échéance",
            "Solder avec un remboursement d'avoir",
            "Voulez-vous solder avec un autre moyen de paiement"});
            this.CbTypeSolde.Location = new System.Drawing.Point(116, 71);
            this.CbTypeSolde.Name = "CbTypeSolde";
            this.CbTypeSolde.Size = new System.Drawing.Size(298, 21);
            this.CbTypeSolde.TabIndex = 26;
            this.CbTypeSolde.SelectedIndexChanged += new System.EventHandler(this.CbTypeSolde_SelectedIndexChanged);
            // 
            // TxtResteDu
            // 
            this.TxtResteDu.BackColor = System.Drawing.SystemColors.Info;
            this.TxtResteDu.Location = new System.Drawing.Point(116, 19);
            this.TxtResteDu.Name = "TxtResteDu";
            this.TxtResteDu.ReadOnly = true;
            this.TxtResteDu.Size = new System.Drawing.Size(96, 20);
            this.TxtResteDu.TabIndex = 25;
            this.TxtResteDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Mode de règlement :";
            // 
            // LblTypeSolde
            // 
            this.LblTypeSolde.AutoSize = true;
            this.LblTypeSolde.Location = new System.Drawing.Point(6, 70);
            this.LblTypeSolde.Name = "LblTypeSolde";
            this.LblTypeSolde.Size = new System.Drawing.Size(80, 13);
            this.LblTypeSolde.TabIndex = 24;
            this.LblTypeSolde.Text = "Type de solde :";
            // 
            // LblResteDu
            // 
            this.LblResteDu.AutoSize = true;
            this.LblResteDu.Location = new System.Drawing.Point(6, 22);
            this.LblResteDu.Name = "LblResteDu";
            this.LblResteDu.Size = new System.Drawing.Size(56, 13);
            this.LblResteDu.TabIndex = 24;
            this.LblResteDu.Text = "Reste dû :";
            // 
            // LblDateSolde
            // 
            this.LblDateSolde.AutoSize = true;
            this.LblDateSolde.Location = new System.Drawing.Point(6, 51);
            this.LblDateSolde.Name = "LblDateSolde";
            this.LblDateSolde.Size = new System.Drawing.Size(36, 13);
            this.LblDateSolde.TabIndex = 23;
            this.LblDateSolde.Text = "Date :";
            // 
            // DtPkSolde
            // 
            this.DtPkSolde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkSolde.Location = new System.Drawing.Point(116, 45);
            this.DtPkSolde.Name = "DtPkSolde";
            this.DtPkSolde.Size = new System.Drawing.Size(96, 20);
            this.DtPkSolde.TabIndex = 22;
            this.DtPkSolde.ValueChanged += new System.EventHandler(this.DtPkSolde_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(440, 25);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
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
            // FrmSoldePret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 540);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBSolde);
            this.Controls.Add(this.GrpBInfoPret);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSoldePret";
            this.Text = "Solde d'un prêt";
            this.GrpBInfoPret.ResumeLayout(false);
            this.GrpBInfoPret.PerformLayout();
            this.GrpBEcheance.ResumeLayout(false);
            this.GrpBEcheance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).EndInit();
            this.GrpBSolde.ResumeLayout(false);
            this.GrpBSolde.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBInfoPret;
        private System.Windows.Forms.TextBox TxtNbMensualite;
        private System.Windows.Forms.TextBox TxtDateDemande;
        private System.Windows.Forms.TextBox TxtEtatPret;
        private System.Windows.Forms.GroupBox GrpBEcheance;
        private System.Windows.Forms.TextBox TxtDateDebEch;
        private System.Windows.Forms.TextBox TxtDateFinEch;
        private System.Windows.Forms.DataGridView DtGrVEch;
        private System.Windows.Forms.Label LblDateFin;
        private System.Windows.Forms.Label LblDateDebEch;
        private System.Windows.Forms.Label LblNbMensualite;
        private System.Windows.Forms.TextBox TxtMntEch;
        private System.Windows.Forms.Label LblMntEch;
        private System.Windows.Forms.TextBox TxtMontant;
        private System.Windows.Forms.Label LblDateDemande;
        private System.Windows.Forms.Label LblMnt;
        private System.Windows.Forms.Label LblEtatPret;
        private System.Windows.Forms.TextBox TxtNumero;
        private System.Windows.Forms.Label LblNumPret;
        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBSolde;
        private System.Windows.Forms.Label LblDateSolde;
        private System.Windows.Forms.DateTimePicker DtPkSolde;
        private System.Windows.Forms.TextBox TxtResteDu;
        private System.Windows.Forms.Label LblResteDu;
        private System.Windows.Forms.ComboBox CbTypeSolde;
        private System.Windows.Forms.Label LblTypeSolde;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblNote;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtSoldePSP;
        private System.Windows.Forms.Label LblSoldePSP;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
    }
}
