namespace RalteNia
{
    partial class FrmPret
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
            this.LblMdR = new System.Windows.Forms.Label();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.GrpBMontant = new System.Windows.Forms.GroupBox();
            this.LblDateDemande = new System.Windows.Forms.Label();
            this.DtPkDemande = new System.Windows.Forms.DateTimePicker();
            this.LblMontant = new System.Windows.Forms.Label();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.LblNbMensualite = new System.Windows.Forms.Label();
            this.TxtNbMensualite = new System.Windows.Forms.TextBox();
            this.LblNbMoisReport = new System.Windows.Forms.Label();
            this.TxtNbMoisReport = new System.Windows.Forms.TextBox();
            this.LblDateDebEch = new System.Windows.Forms.Label();
            this.DtPkDebEch = new System.Windows.Forms.DateTimePicker();
            this.GrpBFrais = new System.Windows.Forms.GroupBox();
            this.LblTauxInteret = new System.Windows.Forms.Label();
            this.TxtTauxInteret = new System.Windows.Forms.TextBox();
            this.LblMntInteret = new System.Windows.Forms.Label();
            this.TxtMntInteret = new System.Windows.Forms.TextBox();
            this.LblTauxInteretSup = new System.Windows.Forms.Label();
            this.TxtTauxInteretSup = new System.Windows.Forms.TextBox();
            this.LblMntInteretSup = new System.Windows.Forms.Label();
            this.TxtMntInteretSup = new System.Windows.Forms.TextBox();
            this.LblFraisAssurance = new System.Windows.Forms.Label();
            this.TxtFraisAssurance = new System.Windows.Forms.TextBox();
            this.LblMntAssurance = new System.Windows.Forms.Label();
            this.TxtMntAssurance = new System.Windows.Forms.TextBox();
            this.LblFonctionnement = new System.Windows.Forms.Label();
            this.TxtFonctionnement = new System.Windows.Forms.TextBox();
            this.GrpBRachat = new System.Windows.Forms.GroupBox();
            this.LblNumAncienPret = new System.Windows.Forms.Label();
            this.TxtNumAncienPret = new System.Windows.Forms.TextBox();
            this.LblMntRachat = new System.Windows.Forms.Label();
            this.TxtMntRachat = new System.Windows.Forms.TextBox();
            this.GrpBEcheance = new System.Windows.Forms.GroupBox();
            this.LblMntTotal = new System.Windows.Forms.Label();
            this.TxtMntTotal = new System.Windows.Forms.TextBox();
            this.LblMntEcheance = new System.Windows.Forms.Label();
            this.TxtMntEcheance = new System.Windows.Forms.TextBox();
            this.LblDateDernEch = new System.Windows.Forms.Label();
            this.TxtDateDernEch = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBPret.SuspendLayout();
            this.GrpBMontant.SuspendLayout();
            this.GrpBFrais.SuspendLayout();
            this.GrpBRachat.SuspendLayout();
            this.GrpBEcheance.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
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
            this.GrpBPret.Controls.Add(this.CbMdR);
            this.GrpBPret.Controls.Add(this.LblMdR);
            this.GrpBPret.Controls.Add(this.TxtNumero);
            this.GrpBPret.Controls.Add(this.LblNumero);
            this.GrpBPret.Location = new System.Drawing.Point(4, 28);
            this.GrpBPret.Name = "GrpBPret";
            this.GrpBPret.Size = new System.Drawing.Size(552, 48);
            this.GrpBPret.TabIndex = 0;
            this.GrpBPret.TabStop = false;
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
            this.TxtNumero.MaxLength = 50;
            this.TxtNumero.Size = new System.Drawing.Size(150, 20);
            this.TxtNumero.TabIndex = 0;
            // 
            // LblMdR
            // 
            this.LblMdR.AutoSize = true;
            this.LblMdR.Location = new System.Drawing.Point(290, 20);
            this.LblMdR.Name = "LblMdR";
            this.LblMdR.Size = new System.Drawing.Size(114, 13);
            this.LblMdR.TabIndex = 0;
            this.LblMdR.Text = "Mode de règlement :";
            // 
            // CbMdR
            // 
            this.CbMdR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Location = new System.Drawing.Point(400, 17);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(144, 21);
            this.CbMdR.TabIndex = 1;
            // 
            // GrpBMontant
            // 
            this.GrpBMontant.Controls.Add(this.DtPkDebEch);
            this.GrpBMontant.Controls.Add(this.LblDateDebEch);
            this.GrpBMontant.Controls.Add(this.TxtNbMoisReport);
            this.GrpBMontant.Controls.Add(this.LblNbMoisReport);
            this.GrpBMontant.Controls.Add(this.TxtNbMensualite);
            this.GrpBMontant.Controls.Add(this.LblNbMensualite);
            this.GrpBMontant.Controls.Add(this.TxtMontant);
            this.GrpBMontant.Controls.Add(this.LblMontant);
            this.GrpBMontant.Controls.Add(this.DtPkDemande);
            this.GrpBMontant.Controls.Add(this.LblDateDemande);
            this.GrpBMontant.Location = new System.Drawing.Point(4, 78);
            this.GrpBMontant.Name = "GrpBMontant";
            this.GrpBMontant.Size = new System.Drawing.Size(552, 100);
            this.GrpBMontant.TabIndex = 1;
            this.GrpBMontant.TabStop = false;
            this.GrpBMontant.Text = "Demande";
            // 
            // LblDateDemande
            // 
            this.LblDateDemande.AutoSize = true;
            this.LblDateDemande.Location = new System.Drawing.Point(8, 20);
            this.LblDateDemande.Name = "LblDateDemande";
            this.LblDateDemande.Size = new System.Drawing.Size(102, 13);
            this.LblDateDemande.TabIndex = 0;
            this.LblDateDemande.Text = "Date de demande :";
            // 
            // DtPkDemande
            // 
            this.DtPkDemande.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDemande.Location = new System.Drawing.Point(130, 17);
            this.DtPkDemande.Name = "DtPkDemande";
            this.DtPkDemande.Size = new System.Drawing.Size(110, 20);
            this.DtPkDemande.TabIndex = 0;
            // 
            // LblMontant
            // 
            this.LblMontant.AutoSize = true;
            this.LblMontant.Location = new System.Drawing.Point(290, 20);
            this.LblMontant.Name = "LblMontant";
            this.LblMontant.Size = new System.Drawing.Size(54, 13);
            this.LblMontant.TabIndex = 0;
            this.LblMontant.Text = "Montant :";
            // 
            // TxtMontant
            // 
            this.TxtMontant.Location = new System.Drawing.Point(400, 17);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.Size = new System.Drawing.Size(110, 20);
            this.TxtMontant.TabIndex = 1;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMontant.Leave += new System.EventHandler(this.TxtMnt_Leave);
            // 
            // LblNbMensualite
            // 
            this.LblNbMensualite.AutoSize = true;
            this.LblNbMensualite.Location = new System.Drawing.Point(8, 46);
            this.LblNbMensualite.Name = "LblNbMensualite";
            this.LblNbMensualite.Size = new System.Drawing.Size(114, 13);
            this.LblNbMensualite.TabIndex = 0;
            this.LblNbMensualite.Text = "Nb de mensualités :";
            // 
            // TxtNbMensualite
            // 
            this.TxtNbMensualite.Location = new System.Drawing.Point(130, 43);
            this.TxtNbMensualite.Name = "TxtNbMensualite";
            this.TxtNbMensualite.Size = new System.Drawing.Size(60, 20);
            this.TxtNbMensualite.TabIndex = 2;
            this.TxtNbMensualite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtNbMensualite.Leave += new System.EventHandler(this.TxtNb_Leave);
            // 
            // LblNbMoisReport
            // 
            this.LblNbMoisReport.AutoSize = true;
            this.LblNbMoisReport.Location = new System.Drawing.Point(290, 46);
            this.LblNbMoisReport.Name = "LblNbMoisReport";
            this.LblNbMoisReport.Size = new System.Drawing.Size(132, 13);
            this.LblNbMoisReport.TabIndex = 0;
            this.LblNbMoisReport.Text = "Nb de mois de report :";
            // 
            // TxtNbMoisReport
            // 
            this.TxtNbMoisReport.Location = new System.Drawing.Point(400, 43);
            this.TxtNbMoisReport.Name = "TxtNbMoisReport";
            this.TxtNbMoisReport.Size = new System.Drawing.Size(60, 20);
            this.TxtNbMoisReport.TabIndex = 3;
            this.TxtNbMoisReport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtNbMoisReport.Leave += new System.EventHandler(this.TxtNb_Leave);
            // 
            // LblDateDebEch
            // 
            this.LblDateDebEch.AutoSize = true;
            this.LblDateDebEch.Location = new System.Drawing.Point(8, 72);
            this.LblDateDebEch.Name = "LblDateDebEch";
            this.LblDateDebEch.Size = new System.Drawing.Size(120, 13);
            this.LblDateDebEch.TabIndex = 0;
            this.LblDateDebEch.Text = "Date 1ère échéance :";
            // 
            // DtPkDebEch
            // 
            this.DtPkDebEch.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDebEch.Location = new System.Drawing.Point(130, 69);
            this.DtPkDebEch.Name = "DtPkDebEch";
            this.DtPkDebEch.Size = new System.Drawing.Size(110, 20);
            this.DtPkDebEch.TabIndex = 4;
            this.DtPkDebEch.ValueChanged += new System.EventHandler(this.DtPkDebEch_ValueChanged);
            // 
            // GrpBFrais
            // 
            this.GrpBFrais.Controls.Add(this.TxtFonctionnement);
            this.GrpBFrais.Controls.Add(this.LblFonctionnement);
            this.GrpBFrais.Controls.Add(this.TxtMntAssurance);
            this.GrpBFrais.Controls.Add(this.LblMntAssurance);
            this.GrpBFrais.Controls.Add(this.TxtFraisAssurance);
            this.GrpBFrais.Controls.Add(this.LblFraisAssurance);
            this.GrpBFrais.Controls.Add(this.TxtMntInteretSup);
            this.GrpBFrais.Controls.Add(this.LblMntInteretSup);
            this.GrpBFrais.Controls.Add(this.TxtTauxInteretSup);
            this.GrpBFrais.Controls.Add(this.LblTauxInteretSup);
            this.GrpBFrais.Controls.Add(this.TxtMntInteret);
            this.GrpBFrais.Controls.Add(this.LblMntInteret);
            this.GrpBFrais.Controls.Add(this.TxtTauxInteret);
            this.GrpBFrais.Controls.Add(this.LblTauxInteret);
            this.GrpBFrais.Location = new System.Drawing.Point(4, 180);
            this.GrpBFrais.Name = "GrpBFrais";
            this.GrpBFrais.Size = new System.Drawing.Size(552, 126);
            this.GrpBFrais.TabIndex = 2;
            this.GrpBFrais.TabStop = false;
            this.GrpBFrais.Text = "Taux et frais de la société";
            // 
            // LblTauxInteret
            // 
            this.LblTauxInteret.AutoSize = true;
            this.LblTauxInteret.Location = new System.Drawing.Point(8, 20);
            this.LblTauxInteret.Name = "LblTauxInteret";
            this.LblTauxInteret.Size = new System.Drawing.Size(120, 13);
            this.LblTauxInteret.TabIndex = 0;
            this.LblTauxInteret.Text = "Taux d\'intérêt (%) :";
            // 
            // TxtTauxInteret
            // 
            this.TxtTauxInteret.Location = new System.Drawing.Point(130, 17);
            this.TxtTauxInteret.Name = "TxtTauxInteret";
            this.TxtTauxInteret.ReadOnly = true;
            this.TxtTauxInteret.TabStop = false;
            this.TxtTauxInteret.Size = new System.Drawing.Size(60, 20);
            this.TxtTauxInteret.TabIndex = 0;
            this.TxtTauxInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntInteret
            // 
            this.LblMntInteret.AutoSize = true;
            this.LblMntInteret.Location = new System.Drawing.Point(290, 20);
            this.LblMntInteret.Name = "LblMntInteret";
            this.LblMntInteret.Size = new System.Drawing.Size(60, 13);
            this.LblMntInteret.TabIndex = 0;
            this.LblMntInteret.Text = "Intérêts :";
            // 
            // TxtMntInteret
            // 
            this.TxtMntInteret.Location = new System.Drawing.Point(400, 17);
            this.TxtMntInteret.Name = "TxtMntInteret";
            this.TxtMntInteret.ReadOnly = true;
            this.TxtMntInteret.TabStop = false;
            this.TxtMntInteret.Size = new System.Drawing.Size(110, 20);
            this.TxtMntInteret.TabIndex = 1;
            this.TxtMntInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblTauxInteretSup
            // 
            this.LblTauxInteretSup.AutoSize = true;
            this.LblTauxInteretSup.Location = new System.Drawing.Point(8, 46);
            this.LblTauxInteretSup.Name = "LblTauxInteretSup";
            this.LblTauxInteretSup.Size = new System.Drawing.Size(90, 13);
            this.LblTauxInteretSup.TabIndex = 0;
            this.LblTauxInteretSup.Text = "Taux sup. (%) :";
            // 
            // TxtTauxInteretSup
            // 
            this.TxtTauxInteretSup.Location = new System.Drawing.Point(130, 43);
            this.TxtTauxInteretSup.Name = "TxtTauxInteretSup";
            this.TxtTauxInteretSup.ReadOnly = true;
            this.TxtTauxInteretSup.TabStop = false;
            this.TxtTauxInteretSup.Size = new System.Drawing.Size(60, 20);
            this.TxtTauxInteretSup.TabIndex = 2;
            this.TxtTauxInteretSup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntInteretSup
            // 
            this.LblMntInteretSup.AutoSize = true;
            this.LblMntInteretSup.Location = new System.Drawing.Point(290, 46);
            this.LblMntInteretSup.Name = "LblMntInteretSup";
            this.LblMntInteretSup.Size = new System.Drawing.Size(90, 13);
            this.LblMntInteretSup.TabIndex = 0;
            this.LblMntInteretSup.Text = "Intérêts sup. :";
            // 
            // TxtMntInteretSup
            // 
            this.TxtMntInteretSup.Location = new System.Drawing.Point(400, 43);
            this.TxtMntInteretSup.Name = "TxtMntInteretSup";
            this.TxtMntInteretSup.ReadOnly = true;
            this.TxtMntInteretSup.TabStop = false;
            this.TxtMntInteretSup.Size = new System.Drawing.Size(110, 20);
            this.TxtMntInteretSup.TabIndex = 3;
            this.TxtMntInteretSup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblFraisAssurance
            // 
            this.LblFraisAssurance.AutoSize = true;
            this.LblFraisAssurance.Location = new System.Drawing.Point(8, 72);
            this.LblFraisAssurance.Name = "LblFraisAssurance";
            this.LblFraisAssurance.Size = new System.Drawing.Size(90, 13);
            this.LblFraisAssurance.TabIndex = 0;
            this.LblFraisAssurance.Text = "Assurance (%) :";
            // 
            // TxtFraisAssurance
            // 
            this.TxtFraisAssurance.Location = new System.Drawing.Point(130, 69);
            this.TxtFraisAssurance.Name = "TxtFraisAssurance";
            this.TxtFraisAssurance.ReadOnly = true;
            this.TxtFraisAssurance.TabStop = false;
            this.TxtFraisAssurance.Size = new System.Drawing.Size(60, 20);
            this.TxtFraisAssurance.TabIndex = 4;
            this.TxtFraisAssurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntAssurance
            // 
            this.LblMntAssurance.AutoSize = true;
            this.LblMntAssurance.Location = new System.Drawing.Point(290, 72);
            this.LblMntAssurance.Name = "LblMntAssurance";
            this.LblMntAssurance.Size = new System.Drawing.Size(66, 13);
            this.LblMntAssurance.TabIndex = 0;
            this.LblMntAssurance.Text = "Assurance :";
            // 
            // TxtMntAssurance
            // 
            this.TxtMntAssurance.Location = new System.Drawing.Point(400, 69);
            this.TxtMntAssurance.Name = "TxtMntAssurance";
            this.TxtMntAssurance.ReadOnly = true;
            this.TxtMntAssurance.TabStop = false;
            this.TxtMntAssurance.Size = new System.Drawing.Size(110, 20);
            this.TxtMntAssurance.TabIndex = 5;
            this.TxtMntAssurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblFonctionnement
            // 
            this.LblFonctionnement.AutoSize = true;
            this.LblFonctionnement.Location = new System.Drawing.Point(290, 98);
            this.LblFonctionnement.Name = "LblFonctionnement";
            this.LblFonctionnement.Size = new System.Drawing.Size(96, 13);
            this.LblFonctionnement.TabIndex = 0;
            this.LblFonctionnement.Text = "Fonctionnement :";
            // 
            // TxtFonctionnement
            // 
            this.TxtFonctionnement.Location = new System.Drawing.Point(400, 95);
            this.TxtFonctionnement.Name = "TxtFonctionnement";
            this.TxtFonctionnement.ReadOnly = true;
            this.TxtFonctionnement.TabStop = false;
            this.TxtFonctionnement.Size = new System.Drawing.Size(110, 20);
            this.TxtFonctionnement.TabIndex = 6;
            this.TxtFonctionnement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GrpBRachat
            // 
            this.GrpBRachat.Controls.Add(this.TxtMntRachat);
            this.GrpBRachat.Controls.Add(this.LblMntRachat);
            this.GrpBRachat.Controls.Add(this.TxtNumAncienPret);
            this.GrpBRachat.Controls.Add(this.LblNumAncienPret);
            this.GrpBRachat.Location = new System.Drawing.Point(4, 308);
            this.GrpBRachat.Name = "GrpBRachat";
            this.GrpBRachat.Size = new System.Drawing.Size(552, 48);
            this.GrpBRachat.TabIndex = 3;
            this.GrpBRachat.TabStop = false;
            this.GrpBRachat.Text = "Rachat";
            // 
            // LblNumAncienPret
            // 
            this.LblNumAncienPret.AutoSize = true;
            this.LblNumAncienPret.Location = new System.Drawing.Point(8, 20);
            this.LblNumAncienPret.Name = "LblNumAncienPret";
            this.LblNumAncienPret.Size = new System.Drawing.Size(84, 13);
            this.LblNumAncienPret.TabIndex = 0;
            this.LblNumAncienPret.Text = "Prêt racheté :";
            // 
            // TxtNumAncienPret
            // 
            this.TxtNumAncienPret.Location = new System.Drawing.Point(130, 17);
            this.TxtNumAncienPret.Name = "TxtNumAncienPret";
            this.TxtNumAncienPret.ReadOnly = true;
            this.TxtNumAncienPret.TabStop = false;
            this.TxtNumAncienPret.Size = new System.Drawing.Size(150, 20);
            this.TxtNumAncienPret.TabIndex = 0;
            // 
            // LblMntRachat
            // 
            this.LblMntRachat.AutoSize = true;
            this.LblMntRachat.Location = new System.Drawing.Point(290, 20);
            this.LblMntRachat.Name = "LblMntRachat";
            this.LblMntRachat.Size = new System.Drawing.Size(114, 13);
            this.LblMntRachat.TabIndex = 0;
            this.LblMntRachat.Text = "Montant du rachat :";
            // 
            // TxtMntRachat
            // 
            this.TxtMntRachat.Location = new System.Drawing.Point(400, 17);
            this.TxtMntRachat.Name = "TxtMntRachat";
            this.TxtMntRachat.ReadOnly = true;
            this.TxtMntRachat.TabStop = false;
            this.TxtMntRachat.Size = new System.Drawing.Size(110, 20);
            this.TxtMntRachat.TabIndex = 1;
            this.TxtMntRachat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GrpBEcheance
            // 
            this.GrpBEcheance.Controls.Add(this.TxtDateDernEch);
            this.GrpBEcheance.Controls.Add(this.LblDateDernEch);
            this.GrpBEcheance.Controls.Add(this.TxtMntEcheance);
            this.GrpBEcheance.Controls.Add(this.LblMntEcheance);
            this.GrpBEcheance.Controls.Add(this.TxtMntTotal);
            this.GrpBEcheance.Controls.Add(this.LblMntTotal);
            this.GrpBEcheance.Location = new System.Drawing.Point(4, 358);
            this.GrpBEcheance.Name = "GrpBEcheance";
            this.GrpBEcheance.Size = new System.Drawing.Size(552, 74);
            this.GrpBEcheance.TabIndex = 4;
            this.GrpBEcheance.TabStop = false;
            this.GrpBEcheance.Text = "Echéancier";
            // 
            // LblMntTotal
            // 
            this.LblMntTotal.AutoSize = true;
            this.LblMntTotal.Location = new System.Drawing.Point(8, 20);
            this.LblMntTotal.Name = "LblMntTotal";
            this.LblMntTotal.Size = new System.Drawing.Size(120, 13);
            this.LblMntTotal.TabIndex = 0;
            this.LblMntTotal.Text = "Total à rembourser :";
            // 
            // TxtMntTotal
            // 
            this.TxtMntTotal.Location = new System.Drawing.Point(130, 17);
            this.TxtMntTotal.Name = "TxtMntTotal";
            this.TxtMntTotal.ReadOnly = true;
            this.TxtMntTotal.TabStop = false;
            this.TxtMntTotal.Size = new System.Drawing.Size(110, 20);
            this.TxtMntTotal.TabIndex = 0;
            this.TxtMntTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblMntEcheance
            // 
            this.LblMntEcheance.AutoSize = true;
            this.LblMntEcheance.Location = new System.Drawing.Point(290, 20);
            this.LblMntEcheance.Name = "LblMntEcheance";
            this.LblMntEcheance.Size = new System.Drawing.Size(72, 13);
            this.LblMntEcheance.TabIndex = 0;
            this.LblMntEcheance.Text = "Mensualité :";
            // 
            // TxtMntEcheance
            // 
            this.TxtMntEcheance.Location = new System.Drawing.Point(400, 17);
            this.TxtMntEcheance.Name = "TxtMntEcheance";
            this.TxtMntEcheance.ReadOnly = true;
            this.TxtMntEcheance.TabStop = false;
            this.TxtMntEcheance.Size = new System.Drawing.Size(110, 20);
            this.TxtMntEcheance.TabIndex = 1;
            this.TxtMntEcheance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblDateDernEch
            // 
            this.LblDateDernEch.AutoSize = true;
            this.LblDateDernEch.Location = new System.Drawing.Point(8, 46);
            this.LblDateDernEch.Name = "LblDateDernEch";
            this.LblDateDernEch.Size = new System.Drawing.Size(114, 13);
            this.LblDateDernEch.TabIndex = 0;
            this.LblDateDernEch.Text = "Dernière échéance :";
            // 
            // TxtDateDernEch
            // 
            this.TxtDateDernEch.Location = new System.Drawing.Point(130, 43);
            this.TxtDateDernEch.Name = "TxtDateDernEch";
            this.TxtDateDernEch.ReadOnly = true;
            this.TxtDateDernEch.TabStop = false;
            this.TxtDateDernEch.Size = new System.Drawing.Size(110, 20);
            this.TxtDateDernEch.TabIndex = 2;
            // 
            // FrmPret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 438);
            this.Controls.Add(this.GrpBEcheance);
            this.Controls.Add(this.GrpBRachat);
            this.Controls.Add(this.GrpBFrais);
            this.Controls.Add(this.GrpBMontant);
            this.Controls.Add(this.GrpBPret);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(576, 477);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(576, 477);
            this.Name = "FrmPret";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prêt";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBPret.ResumeLayout(false);
            this.GrpBPret.PerformLayout();
            this.GrpBMontant.ResumeLayout(false);
            this.GrpBMontant.PerformLayout();
            this.GrpBFrais.ResumeLayout(false);
            this.GrpBFrais.PerformLayout();
            this.GrpBRachat.ResumeLayout(false);
            this.GrpBRachat.PerformLayout();
            this.GrpBEcheance.ResumeLayout(false);
            this.GrpBEcheance.PerformLayout();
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
        private System.Windows.Forms.Label LblMdR;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.GroupBox GrpBMontant;
        private System.Windows.Forms.Label LblDateDemande;
        private System.Windows.Forms.DateTimePicker DtPkDemande;
        private System.Windows.Forms.Label LblMontant;
        private System.Windows.Forms.TextBox TxtMontant;
        private System.Windows.Forms.Label LblNbMensualite;
        private System.Windows.Forms.TextBox TxtNbMensualite;
        private System.Windows.Forms.Label LblNbMoisReport;
        private System.Windows.Forms.TextBox TxtNbMoisReport;
        private System.Windows.Forms.Label LblDateDebEch;
        private System.Windows.Forms.DateTimePicker DtPkDebEch;
        private System.Windows.Forms.GroupBox GrpBFrais;
        private System.Windows.Forms.Label LblTauxInteret;
        private System.Windows.Forms.TextBox TxtTauxInteret;
        private System.Windows.Forms.Label LblMntInteret;
        private System.Windows.Forms.TextBox TxtMntInteret;
        private System.Windows.Forms.Label LblTauxInteretSup;
        private System.Windows.Forms.TextBox TxtTauxInteretSup;
        private System.Windows.Forms.Label LblMntInteretSup;
        private System.Windows.Forms.TextBox TxtMntInteretSup;
        private System.Windows.Forms.Label LblFraisAssurance;
        private System.Windows.Forms.TextBox TxtFraisAssurance;
        private System.Windows.Forms.Label LblMntAssurance;
        private System.Windows.Forms.TextBox TxtMntAssurance;
        private System.Windows.Forms.Label LblFonctionnement;
        private System.Windows.Forms.TextBox TxtFonctionnement;
        private System.Windows.Forms.GroupBox GrpBRachat;
        private System.Windows.Forms.Label LblNumAncienPret;
        private System.Windows.Forms.TextBox TxtNumAncienPret;
        private System.Windows.Forms.Label LblMntRachat;
        private System.Windows.Forms.TextBox TxtMntRachat;
        private System.Windows.Forms.GroupBox GrpBEcheance;
        private System.Windows.Forms.Label LblMntTotal;
        private System.Windows.Forms.TextBox TxtMntTotal;
        private System.Windows.Forms.Label LblMntEcheance;
        private System.Windows.Forms.TextBox TxtMntEcheance;
        private System.Windows.Forms.Label LblDateDernEch;
        private System.Windows.Forms.TextBox TxtDateDernEch;
    }
}
