namespace RalteNia
{
    partial class FrmDebut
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
            this.MnuDebut = new System.Windows.Forms.MenuStrip();
            this.TsMItFichier = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItQuitter = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItAdherent = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItLstAdherent = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItRelCptAdherent = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItSituationAdherent = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItRembAvoir = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItImportAdhAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItCahierBanque = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItCahierPSP = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItTraitementFCR = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItCompta = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItTypeEcriture = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItTypeAnalytique = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItParam = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItSociete = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItUtilisateur = new System.Windows.Forms.ToolStripMenuItem();
            this.StBDebut = new System.Windows.Forms.StatusStrip();
            this.TsLblUtilisateur = new System.Windows.Forms.ToolStripStatusLabel();
            this.TsLblSociete = new System.Windows.Forms.ToolStripStatusLabel();
            this.MnuDebut.SuspendLayout();
            this.StBDebut.SuspendLayout();
            this.SuspendLayout();
            // 
            // MnuDebut
            // 
            this.MnuDebut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItFichier,
            this.TsMItAdherent,
            this.TsMItCompta,
            this.TsMItParam});
            this.MnuDebut.Location = new System.Drawing.Point(0, 0);
            this.MnuDebut.Name = "MnuDebut";
            this.MnuDebut.Size = new System.Drawing.Size(984, 24);
            this.MnuDebut.TabIndex = 0;
            this.MnuDebut.Text = "menuStrip1";
            // 
            // TsMItFichier
            // 
            this.TsMItFichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItQuitter});
            this.TsMItFichier.Name = "TsMItFichier";
            this.TsMItFichier.Size = new System.Drawing.Size(54, 20);
            this.TsMItFichier.Text = "&Fichier";
            // 
            // TsMItQuitter
            // 
            this.TsMItQuitter.Name = "TsMItQuitter";
            this.TsMItQuitter.Size = new System.Drawing.Size(180, 22);
            this.TsMItQuitter.Text = "&Quitter";
            this.TsMItQuitter.Click += new System.EventHandler(this.TsMItQuitter_Click);
            // 
            // TsMItAdherent
            // 
            this.TsMItAdherent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItLstAdherent,
            this.TsMItRelCptAdherent,
            this.TsMItSituationAdherent,
            this.TsMItRembAvoir,
            this.TsMItImportAdhAll});
            this.TsMItAdherent.Name = "TsMItAdherent";
            this.TsMItAdherent.Size = new System.Drawing.Size(74, 20);
            this.TsMItAdherent.Text = "&Adhérents";
            // 
            // TsMItLstAdherent
            // 
            this.TsMItLstAdherent.Name = "TsMItLstAdherent";
            this.TsMItLstAdherent.Size = new System.Drawing.Size(180, 22);
            this.TsMItLstAdherent.Text = "Liste des adhérents";
            this.TsMItLstAdherent.Click += new System.EventHandler(this.TsMItLstAdherent_Click);
            // 
            // TsMItRelCptAdherent
            // 
            this.TsMItRelCptAdherent.Name = "TsMItRelCptAdherent";
            this.TsMItRelCptAdherent.Size = new System.Drawing.Size(180, 22);
            this.TsMItRelCptAdherent.Text = "Relevé de compte";
            this.TsMItRelCptAdherent.Click += new System.EventHandler(this.TsMItRelCptAdherent_Click);
            // 
            // TsMItSituationAdherent
            // 
            this.TsMItSituationAdherent.Name = "TsMItSituationAdherent";
            this.TsMItSituationAdherent.Size = new System.Drawing.Size(180, 22);
            this.TsMItSituationAdherent.Text = "Situation adhérent";
            this.TsMItSituationAdherent.Click += new System.EventHandler(this.TsMItSituationAdherent_Click);
            // 
            // TsMItRembAvoir
            // 
            this.TsMItRembAvoir.Name = "TsMItRembAvoir";
            this.TsMItRembAvoir.Size = new System.Drawing.Size(180, 22);
            this.TsMItRembAvoir.Text = "Remboursement d\'avoir";
            this.TsMItRembAvoir.Click += new System.EventHandler(this.TsMItRembAvoir_Click);
            // 
            // TsMItImportAdhAll
            // 
            this.TsMItImportAdhAll.Name = "TsMItImportAdhAll";
            this.TsMItImportAdhAll.Size = new System.Drawing.Size(180, 22);
            this.TsMItImportAdhAll.Text = "Importation de tous les adhérents";
            this.TsMItImportAdhAll.Click += new System.EventHandler(this.TsMItImportAdhAll_Click);
            // 
            // TsMItCahierBanque
            // 
            this.TsMItCahierBanque.Name = "TsMItCahierBanque";
            this.TsMItCahierBanque.Size = new System.Drawing.Size(180, 22);
            this.TsMItCahierBanque.Text = "Cahier de banque";
            this.TsMItCahierBanque.Click += new System.EventHandler(this.TsMItCahierBanque_Click);
            // 
            // TsMItCahierPSP
            // 
            this.TsMItCahierPSP.Name = "TsMItCahierPSP";
            this.TsMItCahierPSP.Size = new System.Drawing.Size(180, 22);
            this.TsMItCahierPSP.Text = "Cahier PSP";
            this.TsMItCahierPSP.Click += new System.EventHandler(this.TsMItCahierPSP_Click);
            // 
            // TsMItTraitementFCR
            // 
            this.TsMItTraitementFCR.Name = "TsMItTraitementFCR";
            this.TsMItTraitementFCR.Size = new System.Drawing.Size(180, 22);
            this.TsMItTraitementFCR.Text = "Traitement trimestriel FCR";
            this.TsMItTraitementFCR.Click += new System.EventHandler(this.TsMItTraitementFCR_Click);
            // 
            // TsMItCompta
            // 
            this.TsMItCompta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItCahierBanque,
            this.TsMItCahierPSP,
            this.TsMItTraitementFCR,
            this.TsMItTypeEcriture,
            this.TsMItTypeAnalytique});
            this.TsMItCompta.Name = "TsMItCompta";
            this.TsMItCompta.Size = new System.Drawing.Size(92, 20);
            this.TsMItCompta.Text = "&Comptabilité";
            // 
            // TsMItTypeEcriture
            // 
            this.TsMItTypeEcriture.Name = "TsMItTypeEcriture";
            this.TsMItTypeEcriture.Size = new System.Drawing.Size(180, 22);
            this.TsMItTypeEcriture.Text = "Types d\'écriture";
            this.TsMItTypeEcriture.Click += new System.EventHandler(this.TsMItTypeEcriture_Click);
            // 
            // TsMItTypeAnalytique
            // 
            this.TsMItTypeAnalytique.Name = "TsMItTypeAnalytique";
            this.TsMItTypeAnalytique.Size = new System.Drawing.Size(180, 22);
            this.TsMItTypeAnalytique.Text = "Types analytiques";
            this.TsMItTypeAnalytique.Click += new System.EventHandler(this.TsMItTypeAnalytique_Click);
            // 
            // TsMItParam
            // 
            this.TsMItParam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMItSociete,
            this.TsMItUtilisateur});
            this.TsMItParam.Name = "TsMItParam";
            this.TsMItParam.Size = new System.Drawing.Size(78, 20);
            this.TsMItParam.Text = "&Paramètres";
            // 
            // TsMItSociete
            // 
            this.TsMItSociete.Name = "TsMItSociete";
            this.TsMItSociete.Size = new System.Drawing.Size(180, 22);
            this.TsMItSociete.Text = "Société";
            this.TsMItSociete.Click += new System.EventHandler(this.TsMItSociete_Click);
            // 
            // TsMItUtilisateur
            // 
            this.TsMItUtilisateur.Name = "TsMItUtilisateur";
            this.TsMItUtilisateur.Size = new System.Drawing.Size(180, 22);
            this.TsMItUtilisateur.Text = "Utilisateurs";
            this.TsMItUtilisateur.Click += new System.EventHandler(this.TsMItUtilisateur_Click);
            // 
            // StBDebut
            // 
            this.StBDebut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsLblUtilisateur,
            this.TsLblSociete});
            this.StBDebut.Location = new System.Drawing.Point(0, 539);
            this.StBDebut.Name = "StBDebut";
            this.StBDebut.Size = new System.Drawing.Size(984, 22);
            this.StBDebut.TabIndex = 1;
            this.StBDebut.Text = "statusStrip1";
            // 
            // TsLblUtilisateur
            // 
            this.TsLblUtilisateur.Name = "TsLblUtilisateur";
            this.TsLblUtilisateur.Size = new System.Drawing.Size(71, 17);
            this.TsLblUtilisateur.Text = "Utilisateur :";
            // 
            // TsLblSociete
            // 
            this.TsLblSociete.Name = "TsLblSociete";
            this.TsLblSociete.Size = new System.Drawing.Size(53, 17);
            this.TsLblSociete.Text = "Société :";
            // 
            // FrmDebut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.StBDebut);
            this.Controls.Add(this.MnuDebut);
            this.MainMenuStrip = this.MnuDebut;
            this.Name = "FrmDebut";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prévoyance SP";
            this.MnuDebut.ResumeLayout(false);
            this.MnuDebut.PerformLayout();
            this.StBDebut.ResumeLayout(false);
            this.StBDebut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MnuDebut;
        private System.Windows.Forms.ToolStripMenuItem TsMItFichier;
        private System.Windows.Forms.ToolStripMenuItem TsMItQuitter;
        private System.Windows.Forms.ToolStripMenuItem TsMItAdherent;
        private System.Windows.Forms.ToolStripMenuItem TsMItLstAdherent;
        private System.Windows.Forms.ToolStripMenuItem TsMItRelCptAdherent;
        private System.Windows.Forms.ToolStripMenuItem TsMItSituationAdherent;
        private System.Windows.Forms.ToolStripMenuItem TsMItRembAvoir;
        private System.Windows.Forms.ToolStripMenuItem TsMItImportAdhAll;
        private System.Windows.Forms.ToolStripMenuItem TsMItCahierBanque;
        private System.Windows.Forms.ToolStripMenuItem TsMItCahierPSP;
        private System.Windows.Forms.ToolStripMenuItem TsMItTraitementFCR;
        private System.Windows.Forms.ToolStripMenuItem TsMItCompta;
        private System.Windows.Forms.ToolStripMenuItem TsMItTypeEcriture;
        private System.Windows.Forms.ToolStripMenuItem TsMItTypeAnalytique;
        private System.Windows.Forms.ToolStripMenuItem TsMItParam;
        private System.Windows.Forms.ToolStripMenuItem TsMItSociete;
        private System.Windows.Forms.ToolStripMenuItem TsMItUtilisateur;
        private System.Windows.Forms.StatusStrip StBDebut;
        private System.Windows.Forms.ToolStripStatusLabel TsLblUtilisateur;
        private System.Windows.Forms.ToolStripStatusLabel TsLblSociete;

    }
}
