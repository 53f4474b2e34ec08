using System.Windows.Forms;

namespace RalteNia
{
    partial class FrmPersonne
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnSelectVille = new System.Windows.Forms.Button();
            this.LblVille = new System.Windows.Forms.Label();
            this.LblPays = new System.Windows.Forms.Label();
            this.LblDeb = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblAdLg2 = new System.Windows.Forms.Label();
            this.LblAdLg1 = new System.Windows.Forms.Label();
            this.LblRue = new System.Windows.Forms.Label();
            this.LblNumRue = new System.Windows.Forms.Label();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBLgProd = new System.Windows.Forms.GroupBox();
            this.BtnDelChProd = new System.Windows.Forms.Button();
            this.BtnAddChProd = new System.Windows.Forms.Button();
            this.GrpBProd = new System.Windows.Forms.GroupBox();
            this.GrpBFct = new System.Windows.Forms.GroupBox();
            this.BtnDelFct = new System.Windows.Forms.Button();
            this.BtnAddFct = new System.Windows.Forms.Button();
            this.GrpBFonction = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.OngSociete = new System.Windows.Forms.TabPage();
            this.GrpBParamEmail = new System.Windows.Forms.GroupBox();
            this.TxtPwdSMTP = new System.Windows.Forms.TextBox();
            this.LblPwdSMTP = new System.Windows.Forms.Label();
            this.TxtLoginSMTP = new System.Windows.Forms.TextBox();
            this.LblLoginSMTP = new System.Windows.Forms.Label();
            this.TxtPortSMTP = new System.Windows.Forms.TextBox();
            this.LblPortSMTP = new System.Windows.Forms.Label();
            this.TxtSrvSMTP = new System.Windows.Forms.TextBox();
            this.LblSrvSMTP = new System.Windows.Forms.Label();
            this.OngContact = new System.Windows.Forms.TabPage();
            this.GrpBDocument = new System.Windows.Forms.GroupBox();
            this.DtGrVBeneficiaire = new System.Windows.Forms.DataGridView();
            this.GrpBContact = new System.Windows.Forms.GroupBox();
            this.DtGrVCotisantSup = new System.Windows.Forms.DataGridView();
            this.OngAdresse = new System.Windows.Forms.TabPage();
            this.GrpBEmail = new System.Windows.Forms.GroupBox();
            this.DtGrVEmail = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrpBTel = new System.Windows.Forms.GroupBox();
            this.DtGrVTel = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrpBAd = new System.Windows.Forms.GroupBox();
            this.DtGrVAd = new System.Windows.Forms.DataGridView();
            this.AdLg1Fac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdLg2Fac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPFac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomVille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtatAdFac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OngClient = new System.Windows.Forms.TabPage();
            this.GrpBInfoClient = new System.Windows.Forms.GroupBox();
            this.TxtNumSS = new System.Windows.Forms.TextBox();
            this.TxtCode = new System.Windows.Forms.TextBox();
            this.DtPkNaissance = new System.Windows.Forms.DateTimePicker();
            this.LblDateN = new System.Windows.Forms.Label();
            this.LblNumSS = new System.Windows.Forms.Label();
            this.TxtNom = new System.Windows.Forms.TextBox();
            this.LblMatricule = new System.Windows.Forms.Label();
            this.LblSitFam = new System.Windows.Forms.Label();
            this.LblStatut = new System.Windows.Forms.Label();
            this.LblTitre = new System.Windows.Forms.Label();
            this.LblNom = new System.Windows.Forms.Label();
            this.CbSitFam = new System.Windows.Forms.ComboBox();
            this.CbStatut = new System.Windows.Forms.ComboBox();
            this.CbTitre = new System.Windows.Forms.ComboBox();
            this.TxtPrenom2 = new System.Windows.Forms.TextBox();
            this.LblPrenom2 = new System.Windows.Forms.Label();
            this.TxtAffect = new System.Windows.Forms.TextBox();
            this.LblAffect = new System.Windows.Forms.Label();
            this.TxtPrenom = new System.Windows.Forms.TextBox();
            this.LblPrenom = new System.Windows.Forms.Label();
            this.TCtrClient = new System.Windows.Forms.TabControl();
            this.GrpBSecu = new System.Windows.Forms.GroupBox();
            this.TxtCPwd = new System.Windows.Forms.TextBox();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.TxtLogin = new System.Windows.Forms.TextBox();
            this.LblCPwd = new System.Windows.Forms.Label();
            this.LblPwd = new System.Windows.Forms.Label();
            this.LblLogin = new System.Windows.Forms.Label();
            this.TxtNomJeuneFille = new System.Windows.Forms.TextBox();
            this.LblNomJeuneFille = new System.Windows.Forms.Label();
            this.OngBanque = new System.Windows.Forms.TabPage();
            this.GrpBBanque = new System.Windows.Forms.GroupBox();
            this.DtGrVCompteBancaire = new System.Windows.Forms.DataGridView();
            this.OngPrev = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.TxtAv3212 = new System.Windows.Forms.TextBox();
            this.LblAv3212 = new System.Windows.Forms.Label();
            this.GrpBModifTempMRPSP = new System.Windows.Forms.GroupBox();
            this.GrpBMAJCotPSP = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LblDateAdhesion = new System.Windows.Forms.Label();
            this.TxtFonctionnement = new System.Windows.Forms.TextBox();
            this.DtPkAdhesion = new System.Windows.Forms.DateTimePicker();
            this.TxtCotisationMen = new System.Windows.Forms.TextBox();
            this.LblContribution = new System.Windows.Forms.Label();
            this.Txt1ErMise = new System.Windows.Forms.TextBox();
            this.Lbl1ErMise = new System.Windows.Forms.Label();
            this.LblFontionnement = new System.Windows.Forms.Label();
            this.TxtContribution = new System.Windows.Forms.TextBox();
            this.LblCotMen = new System.Windows.Forms.Label();
            this.TxtIntPSP = new System.Windows.Forms.TextBox();
            this.LblIntPSP = new System.Windows.Forms.Label();
            this.OngPret = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.DtGrVPret = new System.Windows.Forms.DataGridView();
            this.GrpBAdhRetFCR = new System.Windows.Forms.GroupBox();
            this.RBtnFCRNon = new System.Windows.Forms.RadioButton();
            this.RBtnFCROui = new System.Windows.Forms.RadioButton();
            this.GrpBInfoAdh = new System.Windows.Forms.GroupBox();
            this.GrpBEtatCivil = new System.Windows.Forms.GroupBox();
            this.TxtLieuNaiss = new System.Windows.Forms.TextBox();
            this.LblLieuNaiss = new System.Windows.Forms.Label();
            this.DtGrVMAJCotPSP = new System.Windows.Forms.DataGridView();
            this.TxtAvTTPSP = new System.Windows.Forms.TextBox();
            this.LblAvTTPSP = new System.Windows.Forms.Label();
            this.DtGrVModifTempMRPSP = new System.Windows.Forms.DataGridView();
            this.GrpBEcheance = new System.Windows.Forms.GroupBox();
            this.DtGrVEch = new System.Windows.Forms.DataGridView();
            this.OngRetraite = new System.Windows.Forms.TabPage();
            this.GrpBNum = new System.Windows.Forms.GroupBox();
            this.TxtNextNumPret = new System.Windows.Forms.TextBox();
            this.LblNumPret = new System.Windows.Forms.Label();
            this.OngConstante = new System.Windows.Forms.TabPage();
            this.GrpBConstante = new System.Windows.Forms.GroupBox();
            this.GrpBCstPret = new System.Windows.Forms.GroupBox();
            this.TxtTaxeAss = new System.Windows.Forms.TextBox();
            this.LblCstTaxeAss = new System.Windows.Forms.Label();
            this.TxtCstFraisFctPret = new System.Windows.Forms.TextBox();
            this.LblCstFraisFonctPret = new System.Windows.Forms.Label();
            this.TxtCstTxIntSupp = new System.Windows.Forms.TextBox();
            this.LblTauxIntSupPret = new System.Windows.Forms.Label();
            this.TxtCstTxIntNorm = new System.Windows.Forms.TextBox();
            this.LblTauxIntNormPret = new System.Windows.Forms.Label();
            this.GrpBFraisDivers = new System.Windows.Forms.GroupBox();
            this.TxtCstFraisRembMutation = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembMutation = new System.Windows.Forms.Label();
            this.TxtCstFraisFct = new System.Windows.Forms.TextBox();
            this.LblCstFraisFct = new System.Windows.Forms.Label();
            this.TxtCstFraisRembDemExclu = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembDemExclu = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPartielPSP2 = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembPartielPSP2 = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPartielPSP1 = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembPartielPSP1 = new System.Windows.Forms.Label();
            this.TxtCstFraisRembPretAvoir = new System.Windows.Forms.TextBox();
            this.LblCstFraisRembPretAvoir = new System.Windows.Forms.Label();
            this.GrpBPSP = new System.Windows.Forms.GroupBox();
            this.TxtCst1erMise = new System.Windows.Forms.TextBox();
            this.LblCst1erMise = new System.Windows.Forms.Label();
            this.TxtCstFraisFctPSP = new System.Windows.Forms.TextBox();
            this.LblCstFraisFctPSP = new System.Windows.Forms.Label();
            this.TxtCstMaxCotPSP = new System.Windows.Forms.TextBox();
            this.LblCstMaxCotPSP = new System.Windows.Forms.Label();
            this.TxtCstMinCotPSP = new System.Windows.Forms.TextBox();
            this.LblCstMinCotPSP = new System.Windows.Forms.Label();
            this.TxtCstPSPTauxInteret = new System.Windows.Forms.TextBox();
            this.LblCstFraisPSP = new System.Windows.Forms.Label();
            this.TxtCstContPSP = new System.Windows.Forms.TextBox();
            this.LblCstContPSP = new System.Windows.Forms.Label();
            this.GrpBNumPret = new System.Windows.Forms.GroupBox();
            this.LblPrefixPret = new System.Windows.Forms.Label();
            this.TxtPrefixNumPret = new System.Windows.Forms.TextBox();
            this.CkBtnNumPret = new System.Windows.Forms.CheckBox();
            this.BtnInitPSP = new System.Windows.Forms.Button();
            this.GrpBRetraiteFCR = new System.Windows.Forms.GroupBox();
            this.DtGrVRetraite = new System.Windows.Forms.DataGridView();
            this.CbTypeUtilisateur = new System.Windows.Forms.ComboBox();
            this.LblTypeUtilisateur = new System.Windows.Forms.Label();
            this.TxtMRgltPSP = new System.Windows.Forms.TextBox();
            this.LblMRgltPSP = new System.Windows.Forms.Label();
            this.GrpBModMRPret = new System.Windows.Forms.GroupBox();
            this.DtGrVModMRPret = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DtGrVModifMRRet = new System.Windows.Forms.DataGridView();
            this.GrpBMAJMntRet = new System.Windows.Forms.GroupBox();
            this.DtGrVMAJMntRet = new System.Windows.Forms.DataGridView();
            this.GrpBBQ = new System.Windows.Forms.GroupBox();
            this.CbBQRetenue = new System.Windows.Forms.ComboBox();
            this.LblBQRetenue = new System.Windows.Forms.Label();
            this.OngCompta = new System.Windows.Forms.TabPage();
            this.GrpBComptaSoc = new System.Windows.Forms.GroupBox();
            this.DtGrVCodJour = new System.Windows.Forms.DataGridView();
            this.OngDocument = new System.Windows.Forms.TabPage();
            this.GrpBFicheMedical = new System.Windows.Forms.GroupBox();
            this.DtGrVFicheMed = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DtGrVFiche = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnSoldePret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnPrintPret = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.CkBtnActif = new System.Windows.Forms.CheckBox();
            this.CbBQPret = new System.Windows.Forms.ComboBox();
            this.LblBQPret = new System.Windows.Forms.Label();
            this.TsBtnValidPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBNumRembAv = new System.Windows.Forms.GroupBox();
            this.CkBtnNumRembAv = new System.Windows.Forms.CheckBox();
            this.LblPrefixRemAv = new System.Windows.Forms.Label();
            this.TxtNextNumRembAv = new System.Windows.Forms.TextBox();
            this.TxtPrefixNumRembAv = new System.Windows.Forms.TextBox();
            this.LblNumRembAv = new System.Windows.Forms.Label();
            this.GrpBNumAdh = new System.Windows.Forms.GroupBox();
            this.CkBtnNumAdh = new System.Windows.Forms.CheckBox();
            this.LblPrefixAdh = new System.Windows.Forms.Label();
            this.TxtNextNumAdh = new System.Windows.Forms.TextBox();
            this.TxtPrefixNumAdh = new System.Windows.Forms.TextBox();
            this.LblNumAdh = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddContact = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltContact = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelContact = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddBenef = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltBenef = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelBenef = new System.Windows.Forms.ToolStripButton();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddModifMRPSP = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltModifMRPSP = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelModifMRPSP = new System.Windows.Forms.ToolStripButton();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddMAJCotPSP = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltMAJCotPSP = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelMAJCotPSP = new System.Windows.Forms.ToolStripButton();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddRetraite = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltRetraite = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelRetraite = new System.Windows.Forms.ToolStripButton();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddModMRRet = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltModMRRet = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelModMRRet = new System.Windows.Forms.ToolStripButton();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddMAJMntRet = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltMAJMntRet = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelMAJMntRet = new System.Windows.Forms.ToolStripButton();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddModMRPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltModMRPret = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelModMRPret = new System.Windows.Forms.ToolStripButton();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddCodJour = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltCodJour = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelCodJour = new System.Windows.Forms.ToolStripButton();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddBQ = new System.Windows.Forms.ToolStripButton();
            this.TsBtnUpdBQ = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelBQ = new System.Windows.Forms.ToolStripButton();
            this.toolStrip16 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddEmail = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltEmail = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStrip15 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddTel = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltTel = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelTel = new System.Windows.Forms.ToolStripButton();
            this.toolStrip14 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddAdFac = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAltAdFac = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelAdFac = new System.Windows.Forms.ToolStripButton();
            this.toolStrip17 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddFichMed = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelFichMed = new System.Windows.Forms.ToolStripButton();
            this.TsBtnOpenFichMed = new System.Windows.Forms.ToolStripButton();
            this.toolStrip13 = new System.Windows.Forms.ToolStrip();
            this.TsBtnAddFiche = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDelFiche = new System.Windows.Forms.ToolStripButton();
            this.TsBtnOpenFiche = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.TCtrClient.SuspendLayout();
            this.OngClient.SuspendLayout();
            this.GrpBInfoClient.SuspendLayout();
            this.GrpBEtatCivil.SuspendLayout();
            this.GrpBInfoAdh.SuspendLayout();
            this.GrpBAdhRetFCR.SuspendLayout();
            this.GrpBSecu.SuspendLayout();
            this.OngAdresse.SuspendLayout();
            this.GrpBAd.SuspendLayout();
            this.toolStrip14.SuspendLayout();
            this.GrpBTel.SuspendLayout();
            this.toolStrip15.SuspendLayout();
            this.GrpBEmail.SuspendLayout();
            this.toolStrip16.SuspendLayout();
            this.OngContact.SuspendLayout();
            this.GrpBDocument.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.GrpBContact.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.OngBanque.SuspendLayout();
            this.GrpBBanque.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            this.OngDocument.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip13.SuspendLayout();
            this.GrpBFicheMedical.SuspendLayout();
            this.toolStrip17.SuspendLayout();
            this.OngPrev.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.GrpBMAJCotPSP.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.GrpBModifTempMRPSP.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.OngPret.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.GrpBEcheance.SuspendLayout();
            this.GrpBModMRPret.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            this.OngRetraite.SuspendLayout();
            this.GrpBRetraiteFCR.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.GrpBMAJMntRet.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.OngSociete.SuspendLayout();
            this.GrpBParamEmail.SuspendLayout();
            this.GrpBBQ.SuspendLayout();
            this.GrpBNum.SuspendLayout();
            this.GrpBNumAdh.SuspendLayout();
            this.GrpBNumPret.SuspendLayout();
            this.GrpBNumRembAv.SuspendLayout();
            this.OngConstante.SuspendLayout();
            this.GrpBConstante.SuspendLayout();
            this.GrpBPSP.SuspendLayout();
            this.GrpBCstPret.SuspendLayout();
            this.GrpBFraisDivers.SuspendLayout();
            this.OngCompta.SuspendLayout();
            this.GrpBComptaSoc.SuspendLayout();
            this.toolStrip11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVBeneficiaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCotisantSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCompteBancaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFicheMed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJCotPSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifTempMRPSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModMRPret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetraite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJMntRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifMRRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCodJour)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // TCtrClient
            // 
            this.TCtrClient.Controls.Add(this.OngClient);
            this.TCtrClient.Controls.Add(this.OngAdresse);
            this.TCtrClient.Controls.Add(this.OngContact);
            this.TCtrClient.Controls.Add(this.OngBanque);
            this.TCtrClient.Controls.Add(this.OngDocument);
            this.TCtrClient.Controls.Add(this.OngPrev);
            this.TCtrClient.Controls.Add(this.OngPret);
            this.TCtrClient.Controls.Add(this.OngRetraite);
            this.TCtrClient.Controls.Add(this.OngSociete);
            this.TCtrClient.Controls.Add(this.OngConstante);
            this.TCtrClient.Controls.Add(this.OngCompta);
            this.TCtrClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCtrClient.Name = "TCtrClient";
            // 
            // OngClient
            // 
            this.OngClient.Controls.Add(this.GrpBInfoClient);
            this.OngClient.Controls.Add(this.GrpBEtatCivil);
            this.OngClient.Controls.Add(this.GrpBInfoAdh);
            this.OngClient.Controls.Add(this.GrpBSecu);
            this.OngClient.Name = "OngClient";
            this.OngClient.Text = "Identité";
            // 
            // GrpBInfoClient
            // 
            this.GrpBInfoClient.Controls.Add(this.LblTitre);
            this.GrpBInfoClient.Controls.Add(this.CbTitre);
            this.GrpBInfoClient.Controls.Add(this.LblNom);
            this.GrpBInfoClient.Controls.Add(this.TxtNom);
            this.GrpBInfoClient.Controls.Add(this.LblPrenom);
            this.GrpBInfoClient.Controls.Add(this.TxtPrenom);
            this.GrpBInfoClient.Controls.Add(this.LblPrenom2);
            this.GrpBInfoClient.Controls.Add(this.TxtPrenom2);
            this.GrpBInfoClient.Controls.Add(this.LblNomJeuneFille);
            this.GrpBInfoClient.Controls.Add(this.TxtNomJeuneFille);
            this.GrpBInfoClient.Controls.Add(this.LblNumSS);
            this.GrpBInfoClient.Controls.Add(this.TxtNumSS);
            this.GrpBInfoClient.Controls.Add(this.LblDateN);
            this.GrpBInfoClient.Controls.Add(this.DtPkNaissance);
            this.GrpBInfoClient.Controls.Add(this.LblMatricule);
            this.GrpBInfoClient.Controls.Add(this.TxtCode);
            this.GrpBInfoClient.Controls.Add(this.CkBtnActif);
            this.GrpBInfoClient.Location = new System.Drawing.Point(6, 6);
            this.GrpBInfoClient.Name = "GrpBInfoClient";
            this.GrpBInfoClient.Size = new System.Drawing.Size(380, 270);
            this.GrpBInfoClient.Text = "Identité";
            // 
            // LblTitre
            // 
            this.LblTitre.AutoSize = true;
            this.LblTitre.Location = new System.Drawing.Point(6, 25);
            this.LblTitre.Name = "LblTitre";
            this.LblTitre.Text = "Titre :";
            // 
            // CbTitre
            // 
            this.CbTitre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTitre.Location = new System.Drawing.Point(126, 22);
            this.CbTitre.Name = "CbTitre";
            this.CbTitre.Size = new System.Drawing.Size(245, 21);
            this.CbTitre.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblNom
            // 
            this.LblNom.AutoSize = true;
            this.LblNom.Location = new System.Drawing.Point(6, 52);
            this.LblNom.Name = "LblNom";
            this.LblNom.Text = "Nom :";
            // 
            // TxtNom
            // 
            this.TxtNom.Location = new System.Drawing.Point(126, 49);
            this.TxtNom.Name = "TxtNom";
            this.TxtNom.Size = new System.Drawing.Size(245, 20);
            this.TxtNom.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPrenom
            // 
            this.LblPrenom.AutoSize = true;
            this.LblPrenom.Location = new System.Drawing.Point(6, 79);
            this.LblPrenom.Name = "LblPrenom";
            this.LblPrenom.Text = "Prénom :";
            // 
            // TxtPrenom
            // 
            this.TxtPrenom.Location = new System.Drawing.Point(126, 76);
            this.TxtPrenom.Name = "TxtPrenom";
            this.TxtPrenom.Size = new System.Drawing.Size(245, 20);
            this.TxtPrenom.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPrenom2
            // 
            this.LblPrenom2.AutoSize = true;
            this.LblPrenom2.Location = new System.Drawing.Point(6, 106);
            this.LblPrenom2.Name = "LblPrenom2";
            this.LblPrenom2.Text = "2ème prénom :";
            // 
            // TxtPrenom2
            // 
            this.TxtPrenom2.Location = new System.Drawing.Point(126, 103);
            this.TxtPrenom2.Name = "TxtPrenom2";
            this.TxtPrenom2.Size = new System.Drawing.Size(245, 20);
            this.TxtPrenom2.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNomJeuneFille
            // 
            this.LblNomJeuneFille.AutoSize = true;
            this.LblNomJeuneFille.Location = new System.Drawing.Point(6, 133);
            this.LblNomJeuneFille.Name = "LblNomJeuneFille";
            this.LblNomJeuneFille.Text = "Nom de jeune fille :";
            // 
            // TxtNomJeuneFille
            // 
            this.TxtNomJeuneFille.Location = new System.Drawing.Point(126, 130);
            this.TxtNomJeuneFille.Name = "TxtNomJeuneFille";
            this.TxtNomJeuneFille.Size = new System.Drawing.Size(245, 20);
            this.TxtNomJeuneFille.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNumSS
            // 
            this.LblNumSS.AutoSize = true;
            this.LblNumSS.Location = new System.Drawing.Point(6, 160);
            this.LblNumSS.Name = "LblNumSS";
            this.LblNumSS.Text = "N° Sécurité Social :";
            // 
            // TxtNumSS
            // 
            this.TxtNumSS.Location = new System.Drawing.Point(126, 157);
            this.TxtNumSS.Name = "TxtNumSS";
            this.TxtNumSS.Size = new System.Drawing.Size(245, 20);
            this.TxtNumSS.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblDateN
            // 
            this.LblDateN.AutoSize = true;
            this.LblDateN.Location = new System.Drawing.Point(6, 187);
            this.LblDateN.Name = "LblDateN";
            this.LblDateN.Text = "Date de naissance :";
            // 
            // DtPkNaissance
            // 
            this.DtPkNaissance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkNaissance.Location = new System.Drawing.Point(126, 184);
            this.DtPkNaissance.Name = "DtPkNaissance";
            this.DtPkNaissance.Size = new System.Drawing.Size(245, 20);
            this.DtPkNaissance.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // LblMatricule
            // 
            this.LblMatricule.AutoSize = true;
            this.LblMatricule.Location = new System.Drawing.Point(6, 214);
            this.LblMatricule.Name = "LblMatricule";
            this.LblMatricule.Text = "Matricule :";
            // 
            // TxtCode
            // 
            this.TxtCode.Location = new System.Drawing.Point(126, 211);
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.Size = new System.Drawing.Size(245, 20);
            this.TxtCode.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CkBtnActif
            // 
            this.CkBtnActif.AutoSize = true;
            this.CkBtnActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnActif.Checked = true;
            this.CkBtnActif.Location = new System.Drawing.Point(126, 238);
            this.CkBtnActif.Name = "CkBtnActif";
            this.CkBtnActif.Text = "Actif";
            this.CkBtnActif.CheckedChanged += new System.EventHandler(this.CkBtnActif_CheckedChanged);
            // 
            // GrpBEtatCivil
            // 
            this.GrpBEtatCivil.Controls.Add(this.LblLieuNaiss);
            this.GrpBEtatCivil.Controls.Add(this.TxtLieuNaiss);
            this.GrpBEtatCivil.Controls.Add(this.LblSitFam);
            this.GrpBEtatCivil.Controls.Add(this.CbSitFam);
            this.GrpBEtatCivil.Location = new System.Drawing.Point(392, 6);
            this.GrpBEtatCivil.Name = "GrpBEtatCivil";
            this.GrpBEtatCivil.Size = new System.Drawing.Size(390, 80);
            this.GrpBEtatCivil.Text = "État civil";
            // 
            // LblLieuNaiss
            // 
            this.LblLieuNaiss.AutoSize = true;
            this.LblLieuNaiss.Location = new System.Drawing.Point(6, 25);
            this.LblLieuNaiss.Name = "LblLieuNaiss";
            this.LblLieuNaiss.Text = "Lieu de naissance :";
            // 
            // TxtLieuNaiss
            // 
            this.TxtLieuNaiss.Location = new System.Drawing.Point(126, 22);
            this.TxtLieuNaiss.Name = "TxtLieuNaiss";
            this.TxtLieuNaiss.Size = new System.Drawing.Size(255, 20);
            this.TxtLieuNaiss.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblSitFam
            // 
            this.LblSitFam.AutoSize = true;
            this.LblSitFam.Location = new System.Drawing.Point(6, 52);
            this.LblSitFam.Name = "LblSitFam";
            this.LblSitFam.Text = "Situation familiale :";
            // 
            // CbSitFam
            // 
            this.CbSitFam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSitFam.Location = new System.Drawing.Point(126, 49);
            this.CbSitFam.Name = "CbSitFam";
            this.CbSitFam.Size = new System.Drawing.Size(255, 21);
            this.CbSitFam.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // GrpBInfoAdh
            // 
            this.GrpBInfoAdh.Controls.Add(this.LblStatut);
            this.GrpBInfoAdh.Controls.Add(this.CbStatut);
            this.GrpBInfoAdh.Controls.Add(this.LblAffect);
            this.GrpBInfoAdh.Controls.Add(this.TxtAffect);
            this.GrpBInfoAdh.Controls.Add(this.GrpBAdhRetFCR);
            this.GrpBInfoAdh.Location = new System.Drawing.Point(392, 92);
            this.GrpBInfoAdh.Name = "GrpBInfoAdh";
            this.GrpBInfoAdh.Size = new System.Drawing.Size(390, 184);
            this.GrpBInfoAdh.Text = "Adhérent";
            // 
            // LblStatut
            // 
            this.LblStatut.AutoSize = true;
            this.LblStatut.Location = new System.Drawing.Point(6, 25);
            this.LblStatut.Name = "LblStatut";
            this.LblStatut.Text = "Statut :";
            // 
            // CbStatut
            // 
            this.CbStatut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStatut.Location = new System.Drawing.Point(126, 22);
            this.CbStatut.Name = "CbStatut";
            this.CbStatut.Size = new System.Drawing.Size(255, 21);
            this.CbStatut.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblAffect
            // 
            this.LblAffect.AutoSize = true;
            this.LblAffect.Location = new System.Drawing.Point(6, 52);
            this.LblAffect.Name = "LblAffect";
            this.LblAffect.Text = "Affectation :";
            // 
            // TxtAffect
            // 
            this.TxtAffect.Location = new System.Drawing.Point(126, 49);
            this.TxtAffect.Name = "TxtAffect";
            this.TxtAffect.Size = new System.Drawing.Size(255, 20);
            this.TxtAffect.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBAdhRetFCR
            // 
            this.GrpBAdhRetFCR.Controls.Add(this.RBtnFCROui);
            this.GrpBAdhRetFCR.Controls.Add(this.RBtnFCRNon);
            this.GrpBAdhRetFCR.Location = new System.Drawing.Point(126, 76);
            this.GrpBAdhRetFCR.Name = "GrpBAdhRetFCR";
            this.GrpBAdhRetFCR.Size = new System.Drawing.Size(255, 50);
            this.GrpBAdhRetFCR.Text = "Adhérent à la retraite FCR";
            // 
            // RBtnFCROui
            // 
            this.RBtnFCROui.Location = new System.Drawing.Point(10, 20);
            this.RBtnFCROui.Name = "RBtnFCROui";
            this.RBtnFCROui.Size = new System.Drawing.Size(60, 20);
            this.RBtnFCROui.Text = "Oui";
            // 
            // RBtnFCRNon
            // 
            this.RBtnFCRNon.Checked = true;
            this.RBtnFCRNon.Location = new System.Drawing.Point(80, 20);
            this.RBtnFCRNon.Name = "RBtnFCRNon";
            this.RBtnFCRNon.Size = new System.Drawing.Size(60, 20);
            this.RBtnFCRNon.TabStop = true;
            this.RBtnFCRNon.Text = "Non";
            // 
            // GrpBSecu
            // 
            this.GrpBSecu.Controls.Add(this.LblLogin);
            this.GrpBSecu.Controls.Add(this.TxtLogin);
            this.GrpBSecu.Controls.Add(this.LblPwd);
            this.GrpBSecu.Controls.Add(this.TxtPwd);
            this.GrpBSecu.Controls.Add(this.LblCPwd);
            this.GrpBSecu.Controls.Add(this.TxtCPwd);
            this.GrpBSecu.Controls.Add(this.LblTypeUtilisateur);
            this.GrpBSecu.Controls.Add(this.CbTypeUtilisateur);
            this.GrpBSecu.Location = new System.Drawing.Point(6, 282);
            this.GrpBSecu.Name = "GrpBSecu";
            this.GrpBSecu.Size = new System.Drawing.Size(380, 140);
            this.GrpBSecu.Text = "Sécurité";
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new System.Drawing.Point(6, 25);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Text = "Identifiant :";
            // 
            // TxtLogin
            // 
            this.TxtLogin.Location = new System.Drawing.Point(126, 22);
            this.TxtLogin.Name = "TxtLogin";
            this.TxtLogin.Size = new System.Drawing.Size(245, 20);
            this.TxtLogin.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPwd
            // 
            this.LblPwd.AutoSize = true;
            this.LblPwd.Location = new System.Drawing.Point(6, 52);
            this.LblPwd.Name = "LblPwd";
            this.LblPwd.Text = "Mot de passe :";
            // 
            // TxtPwd
            // 
            this.TxtPwd.Location = new System.Drawing.Point(126, 49);
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.Size = new System.Drawing.Size(245, 20);
            this.TxtPwd.UseSystemPasswordChar = true;
            this.TxtPwd.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblCPwd
            // 
            this.LblCPwd.AutoSize = true;
            this.LblCPwd.Location = new System.Drawing.Point(6, 79);
            this.LblCPwd.Name = "LblCPwd";
            this.LblCPwd.Text = "Confirmation :";
            // 
            // TxtCPwd
            // 
            this.TxtCPwd.Location = new System.Drawing.Point(126, 76);
            this.TxtCPwd.Name = "TxtCPwd";
            this.TxtCPwd.Size = new System.Drawing.Size(245, 20);
            this.TxtCPwd.UseSystemPasswordChar = true;
            this.TxtCPwd.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblTypeUtilisateur
            // 
            this.LblTypeUtilisateur.AutoSize = true;
            this.LblTypeUtilisateur.Location = new System.Drawing.Point(6, 106);
            this.LblTypeUtilisateur.Name = "LblTypeUtilisateur";
            this.LblTypeUtilisateur.Text = "Type d'utilisateur :";
            // 
            // CbTypeUtilisateur
            // 
            this.CbTypeUtilisateur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeUtilisateur.Location = new System.Drawing.Point(126, 103);
            this.CbTypeUtilisateur.Name = "CbTypeUtilisateur";
            this.CbTypeUtilisateur.Size = new System.Drawing.Size(245, 21);
            this.CbTypeUtilisateur.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // OngAdresse
            // 
            this.OngAdresse.Controls.Add(this.GrpBAd);
            this.OngAdresse.Controls.Add(this.GrpBTel);
            this.OngAdresse.Controls.Add(this.GrpBEmail);
            this.OngAdresse.Name = "OngAdresse";
            this.OngAdresse.Text = "Coordonnées";
            // 
            // GrpBAd
            // 
            this.GrpBAd.Controls.Add(this.DtGrVAd);
            this.GrpBAd.Controls.Add(this.toolStrip14);
            this.GrpBAd.Location = new System.Drawing.Point(6, 6);
            this.GrpBAd.Name = "GrpBAd";
            this.GrpBAd.Size = new System.Drawing.Size(776, 190);
            this.GrpBAd.Text = "Adresses";
            // 
            // DtGrVAd
            // 
            this.DtGrVAd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdLg1Fac,
            this.AdLg2Fac,
            this.CPFac,
            this.NomVille,
            this.EtatAdFac});
            this.DtGrVAd.AllowUserToAddRows = false;
            this.DtGrVAd.AllowUserToDeleteRows = false;
            this.DtGrVAd.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVAd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVAd.Name = "DtGrVAd";
            this.DtGrVAd.ReadOnly = true;
            this.DtGrVAd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // AdLg1Fac
            // 
            this.AdLg1Fac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AdLg1Fac.DataPropertyName = "AdLg1";
            this.AdLg1Fac.HeaderText = "Adresse";
            this.AdLg1Fac.Name = "AdLg1Fac";
            this.AdLg1Fac.ReadOnly = true;
            // 
            // AdLg2Fac
            // 
            this.AdLg2Fac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AdLg2Fac.DataPropertyName = "AdLg2";
            this.AdLg2Fac.HeaderText = "Complément";
            this.AdLg2Fac.Name = "AdLg2Fac";
            this.AdLg2Fac.ReadOnly = true;
            // 
            // CPFac
            // 
            this.CPFac.DataPropertyName = "CodePostal";
            this.CPFac.HeaderText = "Code postal";
            this.CPFac.Name = "CPFac";
            this.CPFac.ReadOnly = true;
            // 
            // NomVille
            // 
            this.NomVille.DataPropertyName = "NomVille";
            this.NomVille.HeaderText = "Ville";
            this.NomVille.Name = "NomVille";
            this.NomVille.ReadOnly = true;
            // 
            // EtatAdFac
            // 
            this.EtatAdFac.DataPropertyName = "Actif";
            this.EtatAdFac.HeaderText = "Actif";
            this.EtatAdFac.Name = "EtatAdFac";
            this.EtatAdFac.ReadOnly = true;
            // 
            // toolStrip14
            // 
            this.toolStrip14.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddAdFac,
            this.TsBtnAltAdFac,
            this.TsBtnDelAdFac});
            this.toolStrip14.Name = "toolStrip14";
            // 
            // TsBtnAddAdFac
            // 
            this.TsBtnAddAdFac.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddAdFac.Name = "TsBtnAddAdFac";
            this.TsBtnAddAdFac.Text = "Ajouter";
            this.TsBtnAddAdFac.Click += new System.EventHandler(this.BtnAddAdFac_Click);
            // 
            // TsBtnAltAdFac
            // 
            this.TsBtnAltAdFac.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltAdFac.Name = "TsBtnAltAdFac";
            this.TsBtnAltAdFac.Text = "Modifier";
            this.TsBtnAltAdFac.Click += new System.EventHandler(this.BtnAltAdFac_Click);
            // 
            // TsBtnDelAdFac
            // 
            this.TsBtnDelAdFac.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelAdFac.Name = "TsBtnDelAdFac";
            this.TsBtnDelAdFac.Text = "Supprimer";
            this.TsBtnDelAdFac.Click += new System.EventHandler(this.BtnDelAdFac_Click);
            // 
            // GrpBTel
            // 
            this.GrpBTel.Controls.Add(this.DtGrVTel);
            this.GrpBTel.Controls.Add(this.toolStrip15);
            this.GrpBTel.Location = new System.Drawing.Point(6, 202);
            this.GrpBTel.Name = "GrpBTel";
            this.GrpBTel.Size = new System.Drawing.Size(383, 300);
            this.GrpBTel.Text = "Téléphones";
            // 
            // DtGrVTel
            // 
            this.DtGrVTel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCheckBoxColumn1});
            this.DtGrVTel.AllowUserToAddRows = false;
            this.DtGrVTel.AllowUserToDeleteRows = false;
            this.DtGrVTel.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVTel.Name = "DtGrVTel";
            this.DtGrVTel.ReadOnly = true;
            this.DtGrVTel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TypeTel";
            this.dataGridViewTextBoxColumn1.HeaderText = "Type";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Numero";
            this.dataGridViewTextBoxColumn2.HeaderText = "Numéro";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Actif";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // toolStrip15
            // 
            this.toolStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddTel,
            this.TsBtnAltTel,
            this.TsBtnDelTel});
            this.toolStrip15.Name = "toolStrip15";
            // 
            // TsBtnAddTel
            // 
            this.TsBtnAddTel.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddTel.Name = "TsBtnAddTel";
            this.TsBtnAddTel.Text = "Ajouter";
            this.TsBtnAddTel.Click += new System.EventHandler(this.BtnAddTel_Click);
            // 
            // TsBtnAltTel
            // 
            this.TsBtnAltTel.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltTel.Name = "TsBtnAltTel";
            this.TsBtnAltTel.Text = "Modifier";
            this.TsBtnAltTel.Click += new System.EventHandler(this.BtnAltTel_Click);
            // 
            // TsBtnDelTel
            // 
            this.TsBtnDelTel.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelTel.Name = "TsBtnDelTel";
            this.TsBtnDelTel.Text = "Supprimer";
            this.TsBtnDelTel.Click += new System.EventHandler(this.BtnDelTel_Click);
            // 
            // GrpBEmail
            // 
            this.GrpBEmail.Controls.Add(this.DtGrVEmail);
            this.GrpBEmail.Controls.Add(this.toolStrip16);
            this.GrpBEmail.Location = new System.Drawing.Point(395, 202);
            this.GrpBEmail.Name = "GrpBEmail";
            this.GrpBEmail.Size = new System.Drawing.Size(387, 300);
            this.GrpBEmail.Text = "E-mails";
            // 
            // DtGrVEmail
            // 
            this.DtGrVEmail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn2});
            this.DtGrVEmail.AllowUserToAddRows = false;
            this.DtGrVEmail.AllowUserToDeleteRows = false;
            this.DtGrVEmail.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVEmail.Name = "DtGrVEmail";
            this.DtGrVEmail.ReadOnly = true;
            this.DtGrVEmail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Email";
            this.dataGridViewTextBoxColumn5.HeaderText = "E-mail";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Actif";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Actif";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            // 
            // toolStrip16
            // 
            this.toolStrip16.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddEmail,
            this.TsBtnAltEmail,
            this.TsBtnDelEmail});
            this.toolStrip16.Name = "toolStrip16";
            // 
            // TsBtnAddEmail
            // 
            this.TsBtnAddEmail.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddEmail.Name = "TsBtnAddEmail";
            this.TsBtnAddEmail.Text = "Ajouter";
            this.TsBtnAddEmail.Click += new System.EventHandler(this.BtnAddEmail_Click);
            // 
            // TsBtnAltEmail
            // 
            this.TsBtnAltEmail.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltEmail.Name = "TsBtnAltEmail";
            this.TsBtnAltEmail.Text = "Modifier";
            this.TsBtnAltEmail.Click += new System.EventHandler(this.BtnAltEmail_Click);
            // 
            // TsBtnDelEmail
            // 
            this.TsBtnDelEmail.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelEmail.Name = "TsBtnDelEmail";
            this.TsBtnDelEmail.Text = "Supprimer";
            this.TsBtnDelEmail.Click += new System.EventHandler(this.BtnDelEmail_Click);
            // 
            // OngContact
            // 
            this.OngContact.Controls.Add(this.GrpBDocument);
            this.OngContact.Controls.Add(this.GrpBContact);
            this.OngContact.Name = "OngContact";
            this.OngContact.Text = "Bénéficiaires";
            // 
            // GrpBDocument
            // 
            this.GrpBDocument.Controls.Add(this.DtGrVBeneficiaire);
            this.GrpBDocument.Controls.Add(this.toolStrip4);
            this.GrpBDocument.Location = new System.Drawing.Point(6, 6);
            this.GrpBDocument.Name = "GrpBDocument";
            this.GrpBDocument.Size = new System.Drawing.Size(776, 245);
            this.GrpBDocument.Text = "Bénéficiaires";
            // 
            // DtGrVBeneficiaire
            // 
            this.DtGrVBeneficiaire.AllowUserToAddRows = false;
            this.DtGrVBeneficiaire.AllowUserToDeleteRows = false;
            this.DtGrVBeneficiaire.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVBeneficiaire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVBeneficiaire.Name = "DtGrVBeneficiaire";
            this.DtGrVBeneficiaire.ReadOnly = true;
            this.DtGrVBeneficiaire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddBenef,
            this.TsBtnAltBenef,
            this.TsBtnDelBenef});
            this.toolStrip4.Name = "toolStrip4";
            // 
            // TsBtnAddBenef
            // 
            this.TsBtnAddBenef.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddBenef.Name = "TsBtnAddBenef";
            this.TsBtnAddBenef.Text = "Ajouter";
            this.TsBtnAddBenef.Click += new System.EventHandler(this.BtnAddBenef_Click);
            // 
            // TsBtnAltBenef
            // 
            this.TsBtnAltBenef.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltBenef.Name = "TsBtnAltBenef";
            this.TsBtnAltBenef.Text = "Modifier";
            this.TsBtnAltBenef.Click += new System.EventHandler(this.BtnAltBenef_Click);
            // 
            // TsBtnDelBenef
            // 
            this.TsBtnDelBenef.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelBenef.Name = "TsBtnDelBenef";
            this.TsBtnDelBenef.Text = "Supprimer";
            this.TsBtnDelBenef.Click += new System.EventHandler(this.BtnDelBenef_Click);
            // 
            // GrpBContact
            // 
            this.GrpBContact.Controls.Add(this.DtGrVCotisantSup);
            this.GrpBContact.Controls.Add(this.toolStrip3);
            this.GrpBContact.Location = new System.Drawing.Point(6, 257);
            this.GrpBContact.Name = "GrpBContact";
            this.GrpBContact.Size = new System.Drawing.Size(776, 245);
            this.GrpBContact.Text = "Cotisants supplémentaires";
            // 
            // DtGrVCotisantSup
            // 
            this.DtGrVCotisantSup.AllowUserToAddRows = false;
            this.DtGrVCotisantSup.AllowUserToDeleteRows = false;
            this.DtGrVCotisantSup.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCotisantSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVCotisantSup.Name = "DtGrVCotisantSup";
            this.DtGrVCotisantSup.ReadOnly = true;
            this.DtGrVCotisantSup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddContact,
            this.TsBtnAltContact,
            this.TsBtnDelContact});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // TsBtnAddContact
            // 
            this.TsBtnAddContact.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddContact.Name = "TsBtnAddContact";
            this.TsBtnAddContact.Text = "Ajouter";
            this.TsBtnAddContact.Click += new System.EventHandler(this.BtnAddContact_Click);
            // 
            // TsBtnAltContact
            // 
            this.TsBtnAltContact.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltContact.Name = "TsBtnAltContact";
            this.TsBtnAltContact.Text = "Modifier";
            this.TsBtnAltContact.Click += new System.EventHandler(this.BtnAltContact_Click);
            // 
            // TsBtnDelContact
            // 
            this.TsBtnDelContact.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelContact.Name = "TsBtnDelContact";
            this.TsBtnDelContact.Text = "Supprimer";
            this.TsBtnDelContact.Click += new System.EventHandler(this.BtnDelContact_Click);
            // 
            // OngBanque
            // 
            this.OngBanque.Controls.Add(this.GrpBBanque);
            this.OngBanque.Name = "OngBanque";
            this.OngBanque.Text = "Comptes bancaires";
            // 
            // GrpBBanque
            // 
            this.GrpBBanque.Controls.Add(this.DtGrVCompteBancaire);
            this.GrpBBanque.Controls.Add(this.toolStrip12);
            this.GrpBBanque.Location = new System.Drawing.Point(6, 6);
            this.GrpBBanque.Name = "GrpBBanque";
            this.GrpBBanque.Size = new System.Drawing.Size(776, 496);
            this.GrpBBanque.Text = "Comptes bancaires";
            // 
            // DtGrVCompteBancaire
            // 
            this.DtGrVCompteBancaire.AllowUserToAddRows = false;
            this.DtGrVCompteBancaire.AllowUserToDeleteRows = false;
            this.DtGrVCompteBancaire.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCompteBancaire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVCompteBancaire.Name = "DtGrVCompteBancaire";
            this.DtGrVCompteBancaire.ReadOnly = true;
            this.DtGrVCompteBancaire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip12
            // 
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddBQ,
            this.TsBtnUpdBQ,
            this.TsBtnDelBQ});
            this.toolStrip12.Name = "toolStrip12";
            // 
            // TsBtnAddBQ
            // 
            this.TsBtnAddBQ.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddBQ.Name = "TsBtnAddBQ";
            this.TsBtnAddBQ.Text = "Ajouter";
            this.TsBtnAddBQ.Click += new System.EventHandler(this.BtnAddBQ_Click);
            // 
            // TsBtnUpdBQ
            // 
            this.TsBtnUpdBQ.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnUpdBQ.Name = "TsBtnUpdBQ";
            this.TsBtnUpdBQ.Text = "Modifier";
            this.TsBtnUpdBQ.Click += new System.EventHandler(this.BtnUpdBQ_Click);
            // 
            // TsBtnDelBQ
            // 
            this.TsBtnDelBQ.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelBQ.Name = "TsBtnDelBQ";
            this.TsBtnDelBQ.Text = "Supprimer";
            this.TsBtnDelBQ.Click += new System.EventHandler(this.BtnDelBQ_Click);
            // 
            // OngDocument
            // 
            this.OngDocument.Controls.Add(this.groupBox2);
            this.OngDocument.Controls.Add(this.GrpBFicheMedical);
            this.OngDocument.Name = "OngDocument";
            this.OngDocument.Text = "Documents";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DtGrVFiche);
            this.groupBox2.Controls.Add(this.toolStrip13);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(776, 245);
            this.groupBox2.Text = "Pièces d'état civil";
            // 
            // DtGrVFiche
            // 
            this.DtGrVFiche.AllowUserToAddRows = false;
            this.DtGrVFiche.AllowUserToDeleteRows = false;
            this.DtGrVFiche.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVFiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVFiche.Name = "DtGrVFiche";
            this.DtGrVFiche.ReadOnly = true;
            this.DtGrVFiche.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip13
            // 
            this.toolStrip13.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddFiche,
            this.TsBtnDelFiche,
            this.TsBtnOpenFiche});
            this.toolStrip13.Name = "toolStrip13";
            // 
            // TsBtnAddFiche
            // 
            this.TsBtnAddFiche.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddFiche.Name = "TsBtnAddFiche";
            this.TsBtnAddFiche.Text = "Ajouter";
            this.TsBtnAddFiche.Click += new System.EventHandler(this.BtnAddPieceCiv_Click);
            // 
            // TsBtnDelFiche
            // 
            this.TsBtnDelFiche.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelFiche.Name = "TsBtnDelFiche";
            this.TsBtnDelFiche.Text = "Supprimer";
            this.TsBtnDelFiche.Click += new System.EventHandler(this.BtnDelPieceCiv_Click);
            // 
            // TsBtnOpenFiche
            // 
            this.TsBtnOpenFiche.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnOpenFiche.Name = "TsBtnOpenFiche";
            this.TsBtnOpenFiche.Text = "Ouvrir";
            this.TsBtnOpenFiche.Click += new System.EventHandler(this.BtnAltPieceCiv_Click);
            // 
            // GrpBFicheMedical
            // 
            this.GrpBFicheMedical.Controls.Add(this.DtGrVFicheMed);
            this.GrpBFicheMedical.Controls.Add(this.toolStrip17);
            this.GrpBFicheMedical.Location = new System.Drawing.Point(6, 257);
            this.GrpBFicheMedical.Name = "GrpBFicheMedical";
            this.GrpBFicheMedical.Size = new System.Drawing.Size(776, 245);
            this.GrpBFicheMedical.Text = "Fiches médicales";
            // 
            // DtGrVFicheMed
            // 
            this.DtGrVFicheMed.AllowUserToAddRows = false;
            this.DtGrVFicheMed.AllowUserToDeleteRows = false;
            this.DtGrVFicheMed.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVFicheMed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVFicheMed.Name = "DtGrVFicheMed";
            this.DtGrVFicheMed.ReadOnly = true;
            this.DtGrVFicheMed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip17
            // 
            this.toolStrip17.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddFichMed,
            this.TsBtnDelFichMed,
            this.TsBtnOpenFichMed});
            this.toolStrip17.Name = "toolStrip17";
            // 
            // TsBtnAddFichMed
            // 
            this.TsBtnAddFichMed.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddFichMed.Name = "TsBtnAddFichMed";
            this.TsBtnAddFichMed.Text = "Ajouter";
            // 
            // TsBtnDelFichMed
            // 
            this.TsBtnDelFichMed.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelFichMed.Name = "TsBtnDelFichMed";
            this.TsBtnDelFichMed.Text = "Supprimer";
            // 
            // TsBtnOpenFichMed
            // 
            this.TsBtnOpenFichMed.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnOpenFichMed.Name = "TsBtnOpenFichMed";
            this.TsBtnOpenFichMed.Text = "Ouvrir";
            // 
            // OngPrev
            // 
            this.OngPrev.Controls.Add(this.groupBox3);
            this.OngPrev.Controls.Add(this.groupBox6);
            this.OngPrev.Controls.Add(this.GrpBMAJCotPSP);
            this.OngPrev.Controls.Add(this.GrpBModifTempMRPSP);
            this.OngPrev.Name = "OngPrev";
            this.OngPrev.Text = "Prévoyance";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LblDateAdhesion);
            this.groupBox3.Controls.Add(this.DtPkAdhesion);
            this.groupBox3.Controls.Add(this.LblContribution);
            this.groupBox3.Controls.Add(this.TxtContribution);
            this.groupBox3.Controls.Add(this.Lbl1ErMise);
            this.groupBox3.Controls.Add(this.Txt1ErMise);
            this.groupBox3.Controls.Add(this.LblFontionnement);
            this.groupBox3.Controls.Add(this.TxtFonctionnement);
            this.groupBox3.Controls.Add(this.LblCotMen);
            this.groupBox3.Controls.Add(this.TxtCotisationMen);
            this.groupBox3.Controls.Add(this.LblMRgltPSP);
            this.groupBox3.Controls.Add(this.TxtMRgltPSP);
            this.groupBox3.Controls.Add(this.BtnInitPSP);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(383, 215);
            this.groupBox3.Text = "Plan d'épargne (PSP)";
            // 
            // LblDateAdhesion
            // 
            this.LblDateAdhesion.AutoSize = true;
            this.LblDateAdhesion.Location = new System.Drawing.Point(6, 25);
            this.LblDateAdhesion.Name = "LblDateAdhesion";
            this.LblDateAdhesion.Text = "Date d'adhésion :";
            // 
            // DtPkAdhesion
            // 
            this.DtPkAdhesion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkAdhesion.Location = new System.Drawing.Point(136, 22);
            this.DtPkAdhesion.Name = "DtPkAdhesion";
            this.DtPkAdhesion.Size = new System.Drawing.Size(150, 20);
            this.DtPkAdhesion.ValueChanged += new System.EventHandler(this.DtPk_ValueChanged);
            // 
            // LblContribution
            // 
            this.LblContribution.AutoSize = true;
            this.LblContribution.Location = new System.Drawing.Point(6, 52);
            this.LblContribution.Name = "LblContribution";
            this.LblContribution.Text = "Contribution :";
            // 
            // TxtContribution
            // 
            this.TxtContribution.Location = new System.Drawing.Point(136, 49);
            this.TxtContribution.Name = "TxtContribution";
            this.TxtContribution.Size = new System.Drawing.Size(150, 20);
            this.TxtContribution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtContribution.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // Lbl1ErMise
            // 
            this.Lbl1ErMise.AutoSize = true;
            this.Lbl1ErMise.Location = new System.Drawing.Point(6, 79);
            this.Lbl1ErMise.Name = "Lbl1ErMise";
            this.Lbl1ErMise.Text = "1ère mise :";
            // 
            // Txt1ErMise
            // 
            this.Txt1ErMise.Location = new System.Drawing.Point(136, 76);
            this.Txt1ErMise.Name = "Txt1ErMise";
            this.Txt1ErMise.Size = new System.Drawing.Size(150, 20);
            this.Txt1ErMise.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt1ErMise.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblFontionnement
            // 
            this.LblFontionnement.AutoSize = true;
            this.LblFontionnement.Location = new System.Drawing.Point(6, 106);
            this.LblFontionnement.Name = "LblFontionnement";
            this.LblFontionnement.Text = "Fonctionnement :";
            // 
            // TxtFonctionnement
            // 
            this.TxtFonctionnement.Location = new System.Drawing.Point(136, 103);
            this.TxtFonctionnement.Name = "TxtFonctionnement";
            this.TxtFonctionnement.Size = new System.Drawing.Size(150, 20);
            this.TxtFonctionnement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtFonctionnement.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCotMen
            // 
            this.LblCotMen.AutoSize = true;
            this.LblCotMen.Location = new System.Drawing.Point(6, 133);
            this.LblCotMen.Name = "LblCotMen";
            this.LblCotMen.Text = "Cotisation mensuelle :";
            // 
            // TxtCotisationMen
            // 
            this.TxtCotisationMen.Location = new System.Drawing.Point(136, 130);
            this.TxtCotisationMen.Name = "TxtCotisationMen";
            this.TxtCotisationMen.Size = new System.Drawing.Size(150, 20);
            this.TxtCotisationMen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCotisationMen.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblMRgltPSP
            // 
            this.LblMRgltPSP.AutoSize = true;
            this.LblMRgltPSP.Location = new System.Drawing.Point(6, 160);
            this.LblMRgltPSP.Name = "LblMRgltPSP";
            this.LblMRgltPSP.Text = "Mode de règlement :";
            // 
            // TxtMRgltPSP
            // 
            this.TxtMRgltPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMRgltPSP.Location = new System.Drawing.Point(136, 157);
            this.TxtMRgltPSP.Name = "TxtMRgltPSP";
            this.TxtMRgltPSP.ReadOnly = true;
            this.TxtMRgltPSP.Size = new System.Drawing.Size(150, 20);
            // 
            // BtnInitPSP
            // 
            this.BtnInitPSP.Location = new System.Drawing.Point(136, 184);
            this.BtnInitPSP.Name = "BtnInitPSP";
            this.BtnInitPSP.Size = new System.Drawing.Size(150, 23);
            this.BtnInitPSP.Text = "Initialiser la PSP";
            this.BtnInitPSP.Click += new System.EventHandler(this.BtnInitPSP_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.LblAv3212);
            this.groupBox6.Controls.Add(this.TxtAv3212);
            this.groupBox6.Controls.Add(this.LblAvTTPSP);
            this.groupBox6.Controls.Add(this.TxtAvTTPSP);
            this.groupBox6.Controls.Add(this.LblIntPSP);
            this.groupBox6.Controls.Add(this.TxtIntPSP);
            this.groupBox6.Location = new System.Drawing.Point(395, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(387, 215);
            this.groupBox6.Text = "Situation";
            // 
            // LblAv3212
            // 
            this.LblAv3212.AutoSize = true;
            this.LblAv3212.Location = new System.Drawing.Point(6, 25);
            this.LblAv3212.Name = "LblAv3212";
            this.LblAv3212.Text = "Avoir au 31/12 :";
            // 
            // TxtAv3212
            // 
            this.TxtAv3212.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAv3212.Location = new System.Drawing.Point(136, 22);
            this.TxtAv3212.Name = "TxtAv3212";
            this.TxtAv3212.ReadOnly = true;
            this.TxtAv3212.Size = new System.Drawing.Size(150, 20);
            this.TxtAv3212.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblAvTTPSP
            // 
            this.LblAvTTPSP.AutoSize = true;
            this.LblAvTTPSP.Location = new System.Drawing.Point(6, 52);
            this.LblAvTTPSP.Name = "LblAvTTPSP";
            this.LblAvTTPSP.Text = "Avoir total :";
            // 
            // TxtAvTTPSP
            // 
            this.TxtAvTTPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvTTPSP.Location = new System.Drawing.Point(136, 49);
            this.TxtAvTTPSP.Name = "TxtAvTTPSP";
            this.TxtAvTTPSP.ReadOnly = true;
            this.TxtAvTTPSP.Size = new System.Drawing.Size(150, 20);
            this.TxtAvTTPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblIntPSP
            // 
            this.LblIntPSP.AutoSize = true;
            this.LblIntPSP.Location = new System.Drawing.Point(6, 79);
            this.LblIntPSP.Name = "LblIntPSP";
            this.LblIntPSP.Text = "Intérêts :";
            // 
            // TxtIntPSP
            // 
            this.TxtIntPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtIntPSP.Location = new System.Drawing.Point(136, 76);
            this.TxtIntPSP.Name = "TxtIntPSP";
            this.TxtIntPSP.ReadOnly = true;
            this.TxtIntPSP.Size = new System.Drawing.Size(150, 20);
            this.TxtIntPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GrpBMAJCotPSP
            // 
            this.GrpBMAJCotPSP.Controls.Add(this.DtGrVMAJCotPSP);
            this.GrpBMAJCotPSP.Controls.Add(this.toolStrip5);
            this.GrpBMAJCotPSP.Location = new System.Drawing.Point(6, 227);
            this.GrpBMAJCotPSP.Name = "GrpBMAJCotPSP";
            this.GrpBMAJCotPSP.Size = new System.Drawing.Size(383, 275);
            this.GrpBMAJCotPSP.Text = "Mises à jour de la cotisation";
            // 
            // DtGrVMAJCotPSP
            // 
            this.DtGrVMAJCotPSP.AllowUserToAddRows = false;
            this.DtGrVMAJCotPSP.AllowUserToDeleteRows = false;
            this.DtGrVMAJCotPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMAJCotPSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVMAJCotPSP.Name = "DtGrVMAJCotPSP";
            this.DtGrVMAJCotPSP.ReadOnly = true;
            this.DtGrVMAJCotPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddMAJCotPSP,
            this.TsBtnAltMAJCotPSP,
            this.TsBtnDelMAJCotPSP});
            this.toolStrip5.Name = "toolStrip5";
            // 
            // TsBtnAddMAJCotPSP
            // 
            this.TsBtnAddMAJCotPSP.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddMAJCotPSP.Name = "TsBtnAddMAJCotPSP";
            this.TsBtnAddMAJCotPSP.Text = "Ajouter";
            this.TsBtnAddMAJCotPSP.Click += new System.EventHandler(this.BtnAddMAJCotPSP_Click);
            // 
            // TsBtnAltMAJCotPSP
            // 
            this.TsBtnAltMAJCotPSP.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltMAJCotPSP.Name = "TsBtnAltMAJCotPSP";
            this.TsBtnAltMAJCotPSP.Text = "Modifier";
            this.TsBtnAltMAJCotPSP.Click += new System.EventHandler(this.BtnAltMAJCotPSP_Click);
            // 
            // TsBtnDelMAJCotPSP
            // 
            this.TsBtnDelMAJCotPSP.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelMAJCotPSP.Name = "TsBtnDelMAJCotPSP";
            this.TsBtnDelMAJCotPSP.Text = "Supprimer";
            this.TsBtnDelMAJCotPSP.Click += new System.EventHandler(this.BtnDelMAJCotPSP_Click);
            // 
            // GrpBModifTempMRPSP
            // 
            this.GrpBModifTempMRPSP.Controls.Add(this.DtGrVModifTempMRPSP);
            this.GrpBModifTempMRPSP.Controls.Add(this.toolStrip6);
            this.GrpBModifTempMRPSP.Location = new System.Drawing.Point(395, 227);
            this.GrpBModifTempMRPSP.Name = "GrpBModifTempMRPSP";
            this.GrpBModifTempMRPSP.Size = new System.Drawing.Size(387, 275);
            this.GrpBModifTempMRPSP.Text = "Modifications temporaires du mode de règlement";
            // 
            // DtGrVModifTempMRPSP
            // 
            this.DtGrVModifTempMRPSP.AllowUserToAddRows = false;
            this.DtGrVModifTempMRPSP.AllowUserToDeleteRows = false;
            this.DtGrVModifTempMRPSP.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModifTempMRPSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVModifTempMRPSP.Name = "DtGrVModifTempMRPSP";
            this.DtGrVModifTempMRPSP.ReadOnly = true;
            this.DtGrVModifTempMRPSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip6
            // 
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddModifMRPSP,
            this.TsBtnAltModifMRPSP,
            this.TsBtnDelModifMRPSP});
            this.toolStrip6.Name = "toolStrip6";
            // 
            // TsBtnAddModifMRPSP
            // 
            this.TsBtnAddModifMRPSP.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddModifMRPSP.Name = "TsBtnAddModifMRPSP";
            this.TsBtnAddModifMRPSP.Text = "Ajouter";
            this.TsBtnAddModifMRPSP.Click += new System.EventHandler(this.BtnAddModifMRPSP_Click);
            // 
            // TsBtnAltModifMRPSP
            // 
            this.TsBtnAltModifMRPSP.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltModifMRPSP.Name = "TsBtnAltModifMRPSP";
            this.TsBtnAltModifMRPSP.Text = "Modifier";
            this.TsBtnAltModifMRPSP.Click += new System.EventHandler(this.BtnAltModifMRPSP_Click);
            // 
            // TsBtnDelModifMRPSP
            // 
            this.TsBtnDelModifMRPSP.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelModifMRPSP.Name = "TsBtnDelModifMRPSP";
            this.TsBtnDelModifMRPSP.Text = "Supprimer";
            this.TsBtnDelModifMRPSP.Click += new System.EventHandler(this.BtnDelModifMRPSP_Click);
            // 
            // OngPret
            // 
            this.OngPret.Controls.Add(this.groupBox8);
            this.OngPret.Controls.Add(this.GrpBEcheance);
            this.OngPret.Controls.Add(this.GrpBModMRPret);
            this.OngPret.Name = "OngPret";
            this.OngPret.Text = "Prêts";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.DtGrVPret);
            this.groupBox8.Controls.Add(this.toolStrip1);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(776, 220);
            this.groupBox8.Text = "Prêts";
            // 
            // DtGrVPret
            // 
            this.DtGrVPret.AllowUserToAddRows = false;
            this.DtGrVPret.AllowUserToDeleteRows = false;
            this.DtGrVPret.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVPret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVPret.Name = "DtGrVPret";
            this.DtGrVPret.ReadOnly = true;
            this.DtGrVPret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVPret.CurrentCellChanged += new System.EventHandler(this.DtGrVPret_CurrentCellChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddPret,
            this.TsBtnAltPret,
            this.TsBtnValidPret,
            this.TsBtnSoldePret,
            this.TsBtnPrintPret});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // TsBtnAddPret
            // 
            this.TsBtnAddPret.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddPret.Name = "TsBtnAddPret";
            this.TsBtnAddPret.Text = "Ajouter";
            this.TsBtnAddPret.Click += new System.EventHandler(this.BtnAddPret_Click);
            // 
            // TsBtnAltPret
            // 
            this.TsBtnAltPret.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltPret.Name = "TsBtnAltPret";
            this.TsBtnAltPret.Text = "Modifier";
            this.TsBtnAltPret.Click += new System.EventHandler(this.BtnAltPret_Click);
            // 
            // TsBtnValidPret
            // 
            this.TsBtnValidPret.Image = global::RalteNia.Properties.Resources.Valider_16px;
            this.TsBtnValidPret.Name = "TsBtnValidPret";
            this.TsBtnValidPret.Text = "Valider";
            this.TsBtnValidPret.Click += new System.EventHandler(this.TsBtnValidPret_Click);
            // 
            // TsBtnSoldePret
            // 
            this.TsBtnSoldePret.Image = global::RalteNia.Properties.Resources.Valider_16px;
            this.TsBtnSoldePret.Name = "TsBtnSoldePret";
            this.TsBtnSoldePret.Text = "Solder";
            this.TsBtnSoldePret.Click += new System.EventHandler(this.BtnSoldePret_Click);
            // 
            // TsBtnPrintPret
            // 
            this.TsBtnPrintPret.Image = global::RalteNia.Properties.Resources.Printer_16px;
            this.TsBtnPrintPret.Name = "TsBtnPrintPret";
            this.TsBtnPrintPret.Text = "Imprimer";
            this.TsBtnPrintPret.Click += new System.EventHandler(this.TsBtnPrintPret_Click);
            // 
            // GrpBEcheance
            // 
            this.GrpBEcheance.Controls.Add(this.DtGrVEch);
            this.GrpBEcheance.Location = new System.Drawing.Point(6, 232);
            this.GrpBEcheance.Name = "GrpBEcheance";
            this.GrpBEcheance.Size = new System.Drawing.Size(470, 270);
            this.GrpBEcheance.Text = "Échéances";
            // 
            // DtGrVEch
            // 
            this.DtGrVEch.AllowUserToAddRows = false;
            this.DtGrVEch.AllowUserToDeleteRows = false;
            this.DtGrVEch.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVEch.Name = "DtGrVEch";
            this.DtGrVEch.ReadOnly = true;
            this.DtGrVEch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // GrpBModMRPret
            // 
            this.GrpBModMRPret.Controls.Add(this.DtGrVModMRPret);
            this.GrpBModMRPret.Controls.Add(this.toolStrip10);
            this.GrpBModMRPret.Location = new System.Drawing.Point(482, 232);
            this.GrpBModMRPret.Name = "GrpBModMRPret";
            this.GrpBModMRPret.Size = new System.Drawing.Size(300, 270);
            this.GrpBModMRPret.Text = "Modifications temporaires du mode de règlement";
            // 
            // DtGrVModMRPret
            // 
            this.DtGrVModMRPret.AllowUserToAddRows = false;
            this.DtGrVModMRPret.AllowUserToDeleteRows = false;
            this.DtGrVModMRPret.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModMRPret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVModMRPret.Name = "DtGrVModMRPret";
            this.DtGrVModMRPret.ReadOnly = true;
            this.DtGrVModMRPret.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip10
            // 
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddModMRPret,
            this.TsBtnAltModMRPret,
            this.TsBtnDelModMRPret});
            this.toolStrip10.Name = "toolStrip10";
            // 
            // TsBtnAddModMRPret
            // 
            this.TsBtnAddModMRPret.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddModMRPret.Name = "TsBtnAddModMRPret";
            this.TsBtnAddModMRPret.Text = "Ajouter";
            this.TsBtnAddModMRPret.Click += new System.EventHandler(this.BtnAddModMRPret_Click);
            // 
            // TsBtnAltModMRPret
            // 
            this.TsBtnAltModMRPret.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltModMRPret.Name = "TsBtnAltModMRPret";
            this.TsBtnAltModMRPret.Text = "Modifier";
            this.TsBtnAltModMRPret.Click += new System.EventHandler(this.BtnAltModMRPret_Click);
            // 
            // TsBtnDelModMRPret
            // 
            this.TsBtnDelModMRPret.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelModMRPret.Name = "TsBtnDelModMRPret";
            this.TsBtnDelModMRPret.Text = "Supprimer";
            this.TsBtnDelModMRPret.Click += new System.EventHandler(this.BtnDelModMRPret_Click);
            // 
            // OngRetraite
            // 
            this.OngRetraite.Controls.Add(this.GrpBRetraiteFCR);
            this.OngRetraite.Controls.Add(this.GrpBMAJMntRet);
            this.OngRetraite.Controls.Add(this.groupBox1);
            this.OngRetraite.Name = "OngRetraite";
            this.OngRetraite.Text = "Retraite FCR";
            // 
            // GrpBRetraiteFCR
            // 
            this.GrpBRetraiteFCR.Controls.Add(this.DtGrVRetraite);
            this.GrpBRetraiteFCR.Controls.Add(this.toolStrip7);
            this.GrpBRetraiteFCR.Location = new System.Drawing.Point(6, 6);
            this.GrpBRetraiteFCR.Name = "GrpBRetraiteFCR";
            this.GrpBRetraiteFCR.Size = new System.Drawing.Size(776, 220);
            this.GrpBRetraiteFCR.Text = "Contrats de retraite FCR";
            // 
            // DtGrVRetraite
            // 
            this.DtGrVRetraite.AllowUserToAddRows = false;
            this.DtGrVRetraite.AllowUserToDeleteRows = false;
            this.DtGrVRetraite.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVRetraite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVRetraite.Name = "DtGrVRetraite";
            this.DtGrVRetraite.ReadOnly = true;
            this.DtGrVRetraite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddRetraite,
            this.TsBtnAltRetraite,
            this.TsBtnDelRetraite});
            this.toolStrip7.Name = "toolStrip7";
            // 
            // TsBtnAddRetraite
            // 
            this.TsBtnAddRetraite.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddRetraite.Name = "TsBtnAddRetraite";
            this.TsBtnAddRetraite.Text = "Ajouter";
            this.TsBtnAddRetraite.Click += new System.EventHandler(this.BtnAddRetraite_Click);
            // 
            // TsBtnAltRetraite
            // 
            this.TsBtnAltRetraite.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltRetraite.Name = "TsBtnAltRetraite";
            this.TsBtnAltRetraite.Text = "Modifier";
            this.TsBtnAltRetraite.Click += new System.EventHandler(this.BtnAltRetraite_Click);
            // 
            // TsBtnDelRetraite
            // 
            this.TsBtnDelRetraite.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelRetraite.Name = "TsBtnDelRetraite";
            this.TsBtnDelRetraite.Text = "Supprimer";
            // 
            // GrpBMAJMntRet
            // 
            this.GrpBMAJMntRet.Controls.Add(this.DtGrVMAJMntRet);
            this.GrpBMAJMntRet.Controls.Add(this.toolStrip8);
            this.GrpBMAJMntRet.Location = new System.Drawing.Point(6, 232);
            this.GrpBMAJMntRet.Name = "GrpBMAJMntRet";
            this.GrpBMAJMntRet.Size = new System.Drawing.Size(383, 270);
            this.GrpBMAJMntRet.Text = "Mises à jour du montant";
            // 
            // DtGrVMAJMntRet
            // 
            this.DtGrVMAJMntRet.AllowUserToAddRows = false;
            this.DtGrVMAJMntRet.AllowUserToDeleteRows = false;
            this.DtGrVMAJMntRet.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVMAJMntRet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVMAJMntRet.Name = "DtGrVMAJMntRet";
            this.DtGrVMAJMntRet.ReadOnly = true;
            this.DtGrVMAJMntRet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip8
            // 
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddMAJMntRet,
            this.TsBtnAltMAJMntRet,
            this.TsBtnDelMAJMntRet});
            this.toolStrip8.Name = "toolStrip8";
            // 
            // TsBtnAddMAJMntRet
            // 
            this.TsBtnAddMAJMntRet.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddMAJMntRet.Name = "TsBtnAddMAJMntRet";
            this.TsBtnAddMAJMntRet.Text = "Ajouter";
            this.TsBtnAddMAJMntRet.Click += new System.EventHandler(this.BtnAddMAJMntRet_Click);
            // 
            // TsBtnAltMAJMntRet
            // 
            this.TsBtnAltMAJMntRet.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltMAJMntRet.Name = "TsBtnAltMAJMntRet";
            this.TsBtnAltMAJMntRet.Text = "Modifier";
            this.TsBtnAltMAJMntRet.Click += new System.EventHandler(this.BtnAltMAJMntRet_Click);
            // 
            // TsBtnDelMAJMntRet
            // 
            this.TsBtnDelMAJMntRet.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelMAJMntRet.Name = "TsBtnDelMAJMntRet";
            this.TsBtnDelMAJMntRet.Text = "Supprimer";
            this.TsBtnDelMAJMntRet.Click += new System.EventHandler(this.BtnDelMAJMntRet_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DtGrVModifMRRet);
            this.groupBox1.Controls.Add(this.toolStrip9);
            this.groupBox1.Location = new System.Drawing.Point(395, 232);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 270);
            this.groupBox1.Text = "Modifications temporaires du mode de règlement";
            // 
            // DtGrVModifMRRet
            // 
            this.DtGrVModifMRRet.AllowUserToAddRows = false;
            this.DtGrVModifMRRet.AllowUserToDeleteRows = false;
            this.DtGrVModifMRRet.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVModifMRRet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVModifMRRet.Name = "DtGrVModifMRRet";
            this.DtGrVModifMRRet.ReadOnly = true;
            this.DtGrVModifMRRet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip9
            // 
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddModMRRet,
            this.TsBtnAltModMRRet,
            this.TsBtnDelModMRRet});
            this.toolStrip9.Name = "toolStrip9";
            // 
            // TsBtnAddModMRRet
            // 
            this.TsBtnAddModMRRet.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddModMRRet.Name = "TsBtnAddModMRRet";
            this.TsBtnAddModMRRet.Text = "Ajouter";
            this.TsBtnAddModMRRet.Click += new System.EventHandler(this.BtnAddModMRRet_Click);
            // 
            // TsBtnAltModMRRet
            // 
            this.TsBtnAltModMRRet.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltModMRRet.Name = "TsBtnAltModMRRet";
            this.TsBtnAltModMRRet.Text = "Modifier";
            this.TsBtnAltModMRRet.Click += new System.EventHandler(this.BtnAltModMRRet_Click);
            // 
            // TsBtnDelModMRRet
            // 
            this.TsBtnDelModMRRet.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelModMRRet.Name = "TsBtnDelModMRRet";
            this.TsBtnDelModMRRet.Text = "Supprimer";
            this.TsBtnDelModMRRet.Click += new System.EventHandler(this.BtnDelModMRRet_Click);
            // 
            // OngSociete
            // 
            this.OngSociete.Controls.Add(this.GrpBParamEmail);
            this.OngSociete.Controls.Add(this.GrpBBQ);
            this.OngSociete.Controls.Add(this.GrpBNum);
            this.OngSociete.Name = "OngSociete";
            this.OngSociete.Text = "Société";
            // 
            // GrpBParamEmail
            // 
            this.GrpBParamEmail.Controls.Add(this.LblSrvSMTP);
            this.GrpBParamEmail.Controls.Add(this.TxtSrvSMTP);
            this.GrpBParamEmail.Controls.Add(this.LblPortSMTP);
            this.GrpBParamEmail.Controls.Add(this.TxtPortSMTP);
            this.GrpBParamEmail.Controls.Add(this.LblLoginSMTP);
            this.GrpBParamEmail.Controls.Add(this.TxtLoginSMTP);
            this.GrpBParamEmail.Controls.Add(this.LblPwdSMTP);
            this.GrpBParamEmail.Controls.Add(this.TxtPwdSMTP);
            this.GrpBParamEmail.Location = new System.Drawing.Point(6, 6);
            this.GrpBParamEmail.Name = "GrpBParamEmail";
            this.GrpBParamEmail.Size = new System.Drawing.Size(383, 140);
            this.GrpBParamEmail.Text = "Messagerie (SMTP)";
            // 
            // LblSrvSMTP
            // 
            this.LblSrvSMTP.AutoSize = true;
            this.LblSrvSMTP.Location = new System.Drawing.Point(6, 25);
            this.LblSrvSMTP.Name = "LblSrvSMTP";
            this.LblSrvSMTP.Text = "Serveur :";
            // 
            // TxtSrvSMTP
            // 
            this.TxtSrvSMTP.Location = new System.Drawing.Point(126, 22);
            this.TxtSrvSMTP.Name = "TxtSrvSMTP";
            this.TxtSrvSMTP.Size = new System.Drawing.Size(250, 20);
            this.TxtSrvSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPortSMTP
            // 
            this.LblPortSMTP.AutoSize = true;
            this.LblPortSMTP.Location = new System.Drawing.Point(6, 52);
            this.LblPortSMTP.Name = "LblPortSMTP";
            this.LblPortSMTP.Text = "Port :";
            // 
            // TxtPortSMTP
            // 
            this.TxtPortSMTP.Location = new System.Drawing.Point(126, 49);
            this.TxtPortSMTP.Name = "TxtPortSMTP";
            this.TxtPortSMTP.Size = new System.Drawing.Size(250, 20);
            this.TxtPortSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblLoginSMTP
            // 
            this.LblLoginSMTP.AutoSize = true;
            this.LblLoginSMTP.Location = new System.Drawing.Point(6, 79);
            this.LblLoginSMTP.Name = "LblLoginSMTP";
            this.LblLoginSMTP.Text = "Identifiant :";
            // 
            // TxtLoginSMTP
            // 
            this.TxtLoginSMTP.Location = new System.Drawing.Point(126, 76);
            this.TxtLoginSMTP.Name = "TxtLoginSMTP";
            this.TxtLoginSMTP.Size = new System.Drawing.Size(250, 20);
            this.TxtLoginSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblPwdSMTP
            // 
            this.LblPwdSMTP.AutoSize = true;
            this.LblPwdSMTP.Location = new System.Drawing.Point(6, 106);
            this.LblPwdSMTP.Name = "LblPwdSMTP";
            this.LblPwdSMTP.Text = "Mot de passe :";
            // 
            // TxtPwdSMTP
            // 
            this.TxtPwdSMTP.Location = new System.Drawing.Point(126, 103);
            this.TxtPwdSMTP.Name = "TxtPwdSMTP";
            this.TxtPwdSMTP.Size = new System.Drawing.Size(250, 20);
            this.TxtPwdSMTP.UseSystemPasswordChar = true;
            this.TxtPwdSMTP.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBBQ
            // 
            this.GrpBBQ.Controls.Add(this.LblBQRetenue);
            this.GrpBBQ.Controls.Add(this.CbBQRetenue);
            this.GrpBBQ.Controls.Add(this.LblBQPret);
            this.GrpBBQ.Controls.Add(this.CbBQPret);
            this.GrpBBQ.Location = new System.Drawing.Point(395, 6);
            this.GrpBBQ.Name = "GrpBBQ";
            this.GrpBBQ.Size = new System.Drawing.Size(387, 85);
            this.GrpBBQ.Text = "Comptes bancaires de la société";
            // 
            // LblBQRetenue
            // 
            this.LblBQRetenue.AutoSize = true;
            this.LblBQRetenue.Location = new System.Drawing.Point(6, 25);
            this.LblBQRetenue.Name = "LblBQRetenue";
            this.LblBQRetenue.Text = "Banque des retenues :";
            // 
            // CbBQRetenue
            // 
            this.CbBQRetenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBQRetenue.Location = new System.Drawing.Point(166, 22);
            this.CbBQRetenue.Name = "CbBQRetenue";
            this.CbBQRetenue.Size = new System.Drawing.Size(210, 21);
            this.CbBQRetenue.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // LblBQPret
            // 
            this.LblBQPret.AutoSize = true;
            this.LblBQPret.Location = new System.Drawing.Point(6, 52);
            this.LblBQPret.Name = "LblBQPret";
            this.LblBQPret.Text = "Banque des chèques de prêt :";
            // 
            // CbBQPret
            // 
            this.CbBQPret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBQPret.Location = new System.Drawing.Point(166, 49);
            this.CbBQPret.Name = "CbBQPret";
            this.CbBQPret.Size = new System.Drawing.Size(210, 21);
            this.CbBQPret.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // GrpBNum
            // 
            this.GrpBNum.Controls.Add(this.GrpBNumAdh);
            this.GrpBNum.Controls.Add(this.GrpBNumPret);
            this.GrpBNum.Controls.Add(this.GrpBNumRembAv);
            this.GrpBNum.Location = new System.Drawing.Point(6, 152);
            this.GrpBNum.Name = "GrpBNum";
            this.GrpBNum.Size = new System.Drawing.Size(776, 130);
            this.GrpBNum.Text = "Numérotation";
            // 
            // GrpBNumAdh
            // 
            this.GrpBNumAdh.Controls.Add(this.CkBtnNumAdh);
            this.GrpBNumAdh.Controls.Add(this.LblPrefixAdh);
            this.GrpBNumAdh.Controls.Add(this.TxtPrefixNumAdh);
            this.GrpBNumAdh.Controls.Add(this.LblNumAdh);
            this.GrpBNumAdh.Controls.Add(this.TxtNextNumAdh);
            this.GrpBNumAdh.Location = new System.Drawing.Point(6, 19);
            this.GrpBNumAdh.Name = "GrpBNumAdh";
            this.GrpBNumAdh.Size = new System.Drawing.Size(250, 100);
            this.GrpBNumAdh.Text = "Adhérents";
            // 
            // CkBtnNumAdh
            // 
            this.CkBtnNumAdh.AutoSize = true;
            this.CkBtnNumAdh.Location = new System.Drawing.Point(9, 19);
            this.CkBtnNumAdh.Name = "CkBtnNumAdh";
            this.CkBtnNumAdh.Text = "Numérotation automatique";
            // 
            // LblPrefixAdh
            // 
            this.LblPrefixAdh.AutoSize = true;
            this.LblPrefixAdh.Location = new System.Drawing.Point(6, 46);
            this.LblPrefixAdh.Name = "LblPrefixAdh";
            this.LblPrefixAdh.Text = "Préfixe :";
            // 
            // TxtPrefixNumAdh
            // 
            this.TxtPrefixNumAdh.Location = new System.Drawing.Point(96, 43);
            this.TxtPrefixNumAdh.Name = "TxtPrefixNumAdh";
            this.TxtPrefixNumAdh.Size = new System.Drawing.Size(145, 20);
            this.TxtPrefixNumAdh.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNumAdh
            // 
            this.LblNumAdh.AutoSize = true;
            this.LblNumAdh.Location = new System.Drawing.Point(6, 73);
            this.LblNumAdh.Name = "LblNumAdh";
            this.LblNumAdh.Text = "Prochain n° :";
            // 
            // TxtNextNumAdh
            // 
            this.TxtNextNumAdh.Location = new System.Drawing.Point(96, 70);
            this.TxtNextNumAdh.Name = "TxtNextNumAdh";
            this.TxtNextNumAdh.Size = new System.Drawing.Size(145, 20);
            this.TxtNextNumAdh.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBNumPret
            // 
            this.GrpBNumPret.Controls.Add(this.CkBtnNumPret);
            this.GrpBNumPret.Controls.Add(this.LblPrefixPret);
            this.GrpBNumPret.Controls.Add(this.TxtPrefixNumPret);
            this.GrpBNumPret.Controls.Add(this.LblNumPret);
            this.GrpBNumPret.Controls.Add(this.TxtNextNumPret);
            this.GrpBNumPret.Location = new System.Drawing.Point(262, 19);
            this.GrpBNumPret.Name = "GrpBNumPret";
            this.GrpBNumPret.Size = new System.Drawing.Size(250, 100);
            this.GrpBNumPret.Text = "Prêts";
            // 
            // CkBtnNumPret
            // 
            this.CkBtnNumPret.AutoSize = true;
            this.CkBtnNumPret.Location = new System.Drawing.Point(9, 19);
            this.CkBtnNumPret.Name = "CkBtnNumPret";
            this.CkBtnNumPret.Text = "Numérotation automatique";
            this.CkBtnNumPret.CheckedChanged += new System.EventHandler(this.CkBtnNumPret_CheckedChanged);
            // 
            // LblPrefixPret
            // 
            this.LblPrefixPret.AutoSize = true;
            this.LblPrefixPret.Location = new System.Drawing.Point(6, 46);
            this.LblPrefixPret.Name = "LblPrefixPret";
            this.LblPrefixPret.Text = "Préfixe :";
            // 
            // TxtPrefixNumPret
            // 
            this.TxtPrefixNumPret.Location = new System.Drawing.Point(96, 43);
            this.TxtPrefixNumPret.Name = "TxtPrefixNumPret";
            this.TxtPrefixNumPret.Size = new System.Drawing.Size(145, 20);
            this.TxtPrefixNumPret.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNumPret
            // 
            this.LblNumPret.AutoSize = true;
            this.LblNumPret.Location = new System.Drawing.Point(6, 73);
            this.LblNumPret.Name = "LblNumPret";
            this.LblNumPret.Text = "Prochain n° :";
            // 
            // TxtNextNumPret
            // 
            this.TxtNextNumPret.Location = new System.Drawing.Point(96, 70);
            this.TxtNextNumPret.Name = "TxtNextNumPret";
            this.TxtNextNumPret.Size = new System.Drawing.Size(145, 20);
            this.TxtNextNumPret.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // GrpBNumRembAv
            // 
            this.GrpBNumRembAv.Controls.Add(this.CkBtnNumRembAv);
            this.GrpBNumRembAv.Controls.Add(this.LblPrefixRemAv);
            this.GrpBNumRembAv.Controls.Add(this.TxtPrefixNumRembAv);
            this.GrpBNumRembAv.Controls.Add(this.LblNumRembAv);
            this.GrpBNumRembAv.Controls.Add(this.TxtNextNumRembAv);
            this.GrpBNumRembAv.Location = new System.Drawing.Point(518, 19);
            this.GrpBNumRembAv.Name = "GrpBNumRembAv";
            this.GrpBNumRembAv.Size = new System.Drawing.Size(250, 100);
            this.GrpBNumRembAv.Text = "Remboursements d'avoir";
            // 
            // CkBtnNumRembAv
            // 
            this.CkBtnNumRembAv.AutoSize = true;
            this.CkBtnNumRembAv.Location = new System.Drawing.Point(9, 19);
            this.CkBtnNumRembAv.Name = "CkBtnNumRembAv";
            this.CkBtnNumRembAv.Text = "Numérotation automatique";
            // 
            // LblPrefixRemAv
            // 
            this.LblPrefixRemAv.AutoSize = true;
            this.LblPrefixRemAv.Location = new System.Drawing.Point(6, 46);
            this.LblPrefixRemAv.Name = "LblPrefixRemAv";
            this.LblPrefixRemAv.Text = "Préfixe :";
            // 
            // TxtPrefixNumRembAv
            // 
            this.TxtPrefixNumRembAv.Location = new System.Drawing.Point(96, 43);
            this.TxtPrefixNumRembAv.Name = "TxtPrefixNumRembAv";
            this.TxtPrefixNumRembAv.Size = new System.Drawing.Size(145, 20);
            this.TxtPrefixNumRembAv.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // LblNumRembAv
            // 
            this.LblNumRembAv.AutoSize = true;
            this.LblNumRembAv.Location = new System.Drawing.Point(6, 73);
            this.LblNumRembAv.Name = "LblNumRembAv";
            this.LblNumRembAv.Text = "Prochain n° :";
            // 
            // TxtNextNumRembAv
            // 
            this.TxtNextNumRembAv.Location = new System.Drawing.Point(96, 70);
            this.TxtNextNumRembAv.Name = "TxtNextNumRembAv";
            this.TxtNextNumRembAv.Size = new System.Drawing.Size(145, 20);
            this.TxtNextNumRembAv.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // OngConstante
            // 
            this.OngConstante.Controls.Add(this.GrpBConstante);
            this.OngConstante.Name = "OngConstante";
            this.OngConstante.Text = "Paramètres";
            // 
            // GrpBConstante
            // 
            this.GrpBConstante.Controls.Add(this.GrpBPSP);
            this.GrpBConstante.Controls.Add(this.GrpBCstPret);
            this.GrpBConstante.Controls.Add(this.GrpBFraisDivers);
            this.GrpBConstante.Location = new System.Drawing.Point(6, 6);
            this.GrpBConstante.Name = "GrpBConstante";
            this.GrpBConstante.Size = new System.Drawing.Size(776, 410);
            this.GrpBConstante.Text = "Constantes";
            // 
            // GrpBPSP
            // 
            this.GrpBPSP.Controls.Add(this.LblCstContPSP);
            this.GrpBPSP.Controls.Add(this.TxtCstContPSP);
            this.GrpBPSP.Controls.Add(this.LblCst1erMise);
            this.GrpBPSP.Controls.Add(this.TxtCst1erMise);
            this.GrpBPSP.Controls.Add(this.LblCstFraisPSP);
            this.GrpBPSP.Controls.Add(this.TxtCstPSPTauxInteret);
            this.GrpBPSP.Controls.Add(this.LblCstFraisFctPSP);
            this.GrpBPSP.Controls.Add(this.TxtCstFraisFctPSP);
            this.GrpBPSP.Controls.Add(this.LblCstMinCotPSP);
            this.GrpBPSP.Controls.Add(this.TxtCstMinCotPSP);
            this.GrpBPSP.Controls.Add(this.LblCstMaxCotPSP);
            this.GrpBPSP.Controls.Add(this.TxtCstMaxCotPSP);
            this.GrpBPSP.Location = new System.Drawing.Point(6, 19);
            this.GrpBPSP.Name = "GrpBPSP";
            this.GrpBPSP.Size = new System.Drawing.Size(380, 185);
            this.GrpBPSP.Text = "Plan d'épargne (PSP)";
            // 
            // LblCstContPSP
            // 
            this.LblCstContPSP.AutoSize = true;
            this.LblCstContPSP.Location = new System.Drawing.Point(6, 25);
            this.LblCstContPSP.Name = "LblCstContPSP";
            this.LblCstContPSP.Text = "Contribution :";
            // 
            // TxtCstContPSP
            // 
            this.TxtCstContPSP.Location = new System.Drawing.Point(176, 22);
            this.TxtCstContPSP.Name = "TxtCstContPSP";
            this.TxtCstContPSP.Size = new System.Drawing.Size(120, 20);
            this.TxtCstContPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstContPSP.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCst1erMise
            // 
            this.LblCst1erMise.AutoSize = true;
            this.LblCst1erMise.Location = new System.Drawing.Point(6, 52);
            this.LblCst1erMise.Name = "LblCst1erMise";
            this.LblCst1erMise.Text = "1ère mise :";
            // 
            // TxtCst1erMise
            // 
            this.TxtCst1erMise.Location = new System.Drawing.Point(176, 49);
            this.TxtCst1erMise.Name = "TxtCst1erMise";
            this.TxtCst1erMise.Size = new System.Drawing.Size(120, 20);
            this.TxtCst1erMise.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCst1erMise.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisPSP
            // 
            this.LblCstFraisPSP.AutoSize = true;
            this.LblCstFraisPSP.Location = new System.Drawing.Point(6, 79);
            this.LblCstFraisPSP.Name = "LblCstFraisPSP";
            this.LblCstFraisPSP.Text = "Taux d'intérêt :";
            // 
            // TxtCstPSPTauxInteret
            // 
            this.TxtCstPSPTauxInteret.Location = new System.Drawing.Point(176, 76);
            this.TxtCstPSPTauxInteret.Name = "TxtCstPSPTauxInteret";
            this.TxtCstPSPTauxInteret.Size = new System.Drawing.Size(120, 20);
            this.TxtCstPSPTauxInteret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstPSPTauxInteret.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFctPSP
            // 
            this.LblCstFraisFctPSP.AutoSize = true;
            this.LblCstFraisFctPSP.Location = new System.Drawing.Point(6, 106);
            this.LblCstFraisFctPSP.Name = "LblCstFraisFctPSP";
            this.LblCstFraisFctPSP.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFctPSP
            // 
            this.TxtCstFraisFctPSP.Location = new System.Drawing.Point(176, 103);
            this.TxtCstFraisFctPSP.Name = "TxtCstFraisFctPSP";
            this.TxtCstFraisFctPSP.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisFctPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFctPSP.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstMinCotPSP
            // 
            this.LblCstMinCotPSP.AutoSize = true;
            this.LblCstMinCotPSP.Location = new System.Drawing.Point(6, 133);
            this.LblCstMinCotPSP.Name = "LblCstMinCotPSP";
            this.LblCstMinCotPSP.Text = "Cotisation minimum :";
            // 
            // TxtCstMinCotPSP
            // 
            this.TxtCstMinCotPSP.Location = new System.Drawing.Point(176, 130);
            this.TxtCstMinCotPSP.Name = "TxtCstMinCotPSP";
            this.TxtCstMinCotPSP.Size = new System.Drawing.Size(120, 20);
            this.TxtCstMinCotPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstMinCotPSP.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstMaxCotPSP
            // 
            this.LblCstMaxCotPSP.AutoSize = true;
            this.LblCstMaxCotPSP.Location = new System.Drawing.Point(6, 160);
            this.LblCstMaxCotPSP.Name = "LblCstMaxCotPSP";
            this.LblCstMaxCotPSP.Text = "Cotisation maximum :";
            // 
            // TxtCstMaxCotPSP
            // 
            this.TxtCstMaxCotPSP.Location = new System.Drawing.Point(176, 157);
            this.TxtCstMaxCotPSP.Name = "TxtCstMaxCotPSP";
            this.TxtCstMaxCotPSP.Size = new System.Drawing.Size(120, 20);
            this.TxtCstMaxCotPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstMaxCotPSP.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // GrpBCstPret
            // 
            this.GrpBCstPret.Controls.Add(this.LblTauxIntNormPret);
            this.GrpBCstPret.Controls.Add(this.TxtCstTxIntNorm);
            this.GrpBCstPret.Controls.Add(this.LblTauxIntSupPret);
            this.GrpBCstPret.Controls.Add(this.TxtCstTxIntSupp);
            this.GrpBCstPret.Controls.Add(this.LblCstTaxeAss);
            this.GrpBCstPret.Controls.Add(this.TxtTaxeAss);
            this.GrpBCstPret.Controls.Add(this.LblCstFraisFonctPret);
            this.GrpBCstPret.Controls.Add(this.TxtCstFraisFctPret);
            this.GrpBCstPret.Location = new System.Drawing.Point(392, 19);
            this.GrpBCstPret.Name = "GrpBCstPret";
            this.GrpBCstPret.Size = new System.Drawing.Size(378, 185);
            this.GrpBCstPret.Text = "Prêts";
            // 
            // LblTauxIntNormPret
            // 
            this.LblTauxIntNormPret.AutoSize = true;
            this.LblTauxIntNormPret.Location = new System.Drawing.Point(6, 25);
            this.LblTauxIntNormPret.Name = "LblTauxIntNormPret";
            this.LblTauxIntNormPret.Text = "Taux d'intérêt normal :";
            // 
            // TxtCstTxIntNorm
            // 
            this.TxtCstTxIntNorm.Location = new System.Drawing.Point(176, 22);
            this.TxtCstTxIntNorm.Name = "TxtCstTxIntNorm";
            this.TxtCstTxIntNorm.Size = new System.Drawing.Size(120, 20);
            this.TxtCstTxIntNorm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstTxIntNorm.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblTauxIntSupPret
            // 
            this.LblTauxIntSupPret.AutoSize = true;
            this.LblTauxIntSupPret.Location = new System.Drawing.Point(6, 52);
            this.LblTauxIntSupPret.Name = "LblTauxIntSupPret";
            this.LblTauxIntSupPret.Text = "Taux d'intérêt supplémentaire :";
            // 
            // TxtCstTxIntSupp
            // 
            this.TxtCstTxIntSupp.Location = new System.Drawing.Point(176, 49);
            this.TxtCstTxIntSupp.Name = "TxtCstTxIntSupp";
            this.TxtCstTxIntSupp.Size = new System.Drawing.Size(120, 20);
            this.TxtCstTxIntSupp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstTxIntSupp.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstTaxeAss
            // 
            this.LblCstTaxeAss.AutoSize = true;
            this.LblCstTaxeAss.Location = new System.Drawing.Point(6, 79);
            this.LblCstTaxeAss.Name = "LblCstTaxeAss";
            this.LblCstTaxeAss.Text = "Taxe d'assurance :";
            // 
            // TxtTaxeAss
            // 
            this.TxtTaxeAss.Location = new System.Drawing.Point(176, 76);
            this.TxtTaxeAss.Name = "TxtTaxeAss";
            this.TxtTaxeAss.Size = new System.Drawing.Size(120, 20);
            this.TxtTaxeAss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTaxeAss.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFonctPret
            // 
            this.LblCstFraisFonctPret.AutoSize = true;
            this.LblCstFraisFonctPret.Location = new System.Drawing.Point(6, 106);
            this.LblCstFraisFonctPret.Name = "LblCstFraisFonctPret";
            this.LblCstFraisFonctPret.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFctPret
            // 
            this.TxtCstFraisFctPret.Location = new System.Drawing.Point(176, 103);
            this.TxtCstFraisFctPret.Name = "TxtCstFraisFctPret";
            this.TxtCstFraisFctPret.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisFctPret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFctPret.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // GrpBFraisDivers
            // 
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisRembPretAvoir);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisRembPretAvoir);
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisRembMutation);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisRembMutation);
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisRembDemExclu);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisRembDemExclu);
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisRembPartielPSP1);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisRembPartielPSP1);
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisRembPartielPSP2);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisRembPartielPSP2);
            this.GrpBFraisDivers.Controls.Add(this.LblCstFraisFct);
            this.GrpBFraisDivers.Controls.Add(this.TxtCstFraisFct);
            this.GrpBFraisDivers.Location = new System.Drawing.Point(6, 210);
            this.GrpBFraisDivers.Name = "GrpBFraisDivers";
            this.GrpBFraisDivers.Size = new System.Drawing.Size(380, 185);
            this.GrpBFraisDivers.Text = "Frais divers";
            // 
            // LblCstFraisRembPretAvoir
            // 
            this.LblCstFraisRembPretAvoir.AutoSize = true;
            this.LblCstFraisRembPretAvoir.Location = new System.Drawing.Point(6, 25);
            this.LblCstFraisRembPretAvoir.Name = "LblCstFraisRembPretAvoir";
            this.LblCstFraisRembPretAvoir.Text = "Remb. de prêt par avoir :";
            // 
            // TxtCstFraisRembPretAvoir
            // 
            this.TxtCstFraisRembPretAvoir.Location = new System.Drawing.Point(176, 22);
            this.TxtCstFraisRembPretAvoir.Name = "TxtCstFraisRembPretAvoir";
            this.TxtCstFraisRembPretAvoir.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisRembPretAvoir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPretAvoir.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembMutation
            // 
            this.LblCstFraisRembMutation.AutoSize = true;
            this.LblCstFraisRembMutation.Location = new System.Drawing.Point(6, 52);
            this.LblCstFraisRembMutation.Name = "LblCstFraisRembMutation";
            this.LblCstFraisRembMutation.Text = "Remb. pour mutation :";
            // 
            // TxtCstFraisRembMutation
            // 
            this.TxtCstFraisRembMutation.Location = new System.Drawing.Point(176, 49);
            this.TxtCstFraisRembMutation.Name = "TxtCstFraisRembMutation";
            this.TxtCstFraisRembMutation.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisRembMutation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembMutation.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembDemExclu
            // 
            this.LblCstFraisRembDemExclu.AutoSize = true;
            this.LblCstFraisRembDemExclu.Location = new System.Drawing.Point(6, 79);
            this.LblCstFraisRembDemExclu.Name = "LblCstFraisRembDemExclu";
            this.LblCstFraisRembDemExclu.Text = "Remb. démission / exclusion :";
            // 
            // TxtCstFraisRembDemExclu
            // 
            this.TxtCstFraisRembDemExclu.Location = new System.Drawing.Point(176, 76);
            this.TxtCstFraisRembDemExclu.Name = "TxtCstFraisRembDemExclu";
            this.TxtCstFraisRembDemExclu.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisRembDemExclu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembDemExclu.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembPartielPSP1
            // 
            this.LblCstFraisRembPartielPSP1.AutoSize = true;
            this.LblCstFraisRembPartielPSP1.Location = new System.Drawing.Point(6, 106);
            this.LblCstFraisRembPartielPSP1.Name = "LblCstFraisRembPartielPSP1";
            this.LblCstFraisRembPartielPSP1.Text = "Remb. partiel PSP 1 :";
            // 
            // TxtCstFraisRembPartielPSP1
            // 
            this.TxtCstFraisRembPartielPSP1.Location = new System.Drawing.Point(176, 103);
            this.TxtCstFraisRembPartielPSP1.Name = "TxtCstFraisRembPartielPSP1";
            this.TxtCstFraisRembPartielPSP1.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisRembPartielPSP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPartielPSP1.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisRembPartielPSP2
            // 
            this.LblCstFraisRembPartielPSP2.AutoSize = true;
            this.LblCstFraisRembPartielPSP2.Location = new System.Drawing.Point(6, 133);
            this.LblCstFraisRembPartielPSP2.Name = "LblCstFraisRembPartielPSP2";
            this.LblCstFraisRembPartielPSP2.Text = "Remb. partiel PSP 2 :";
            // 
            // TxtCstFraisRembPartielPSP2
            // 
            this.TxtCstFraisRembPartielPSP2.Location = new System.Drawing.Point(176, 130);
            this.TxtCstFraisRembPartielPSP2.Name = "TxtCstFraisRembPartielPSP2";
            this.TxtCstFraisRembPartielPSP2.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisRembPartielPSP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisRembPartielPSP2.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblCstFraisFct
            // 
            this.LblCstFraisFct.AutoSize = true;
            this.LblCstFraisFct.Location = new System.Drawing.Point(6, 160);
            this.LblCstFraisFct.Name = "LblCstFraisFct";
            this.LblCstFraisFct.Text = "Frais de fonctionnement :";
            // 
            // TxtCstFraisFct
            // 
            this.TxtCstFraisFct.Location = new System.Drawing.Point(176, 157);
            this.TxtCstFraisFct.Name = "TxtCstFraisFct";
            this.TxtCstFraisFct.Size = new System.Drawing.Size(120, 20);
            this.TxtCstFraisFct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCstFraisFct.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // OngCompta
            // 
            this.OngCompta.Controls.Add(this.GrpBComptaSoc);
            this.OngCompta.Name = "OngCompta";
            this.OngCompta.Text = "Comptabilité";
            // 
            // GrpBComptaSoc
            // 
            this.GrpBComptaSoc.Controls.Add(this.DtGrVCodJour);
            this.GrpBComptaSoc.Controls.Add(this.toolStrip11);
            this.GrpBComptaSoc.Location = new System.Drawing.Point(6, 6);
            this.GrpBComptaSoc.Name = "GrpBComptaSoc";
            this.GrpBComptaSoc.Size = new System.Drawing.Size(776, 496);
            this.GrpBComptaSoc.Text = "Codes journaux";
            // 
            // DtGrVCodJour
            // 
            this.DtGrVCodJour.AllowUserToAddRows = false;
            this.DtGrVCodJour.AllowUserToDeleteRows = false;
            this.DtGrVCodJour.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCodJour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtGrVCodJour.Name = "DtGrVCodJour";
            this.DtGrVCodJour.ReadOnly = true;
            this.DtGrVCodJour.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolStrip11
            // 
            this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnAddCodJour,
            this.TsBtnAltCodJour,
            this.TsBtnDelCodJour});
            this.toolStrip11.Name = "toolStrip11";
            // 
            // TsBtnAddCodJour
            // 
            this.TsBtnAddCodJour.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;
            this.TsBtnAddCodJour.Name = "TsBtnAddCodJour";
            this.TsBtnAddCodJour.Text = "Ajouter";
            // 
            // TsBtnAltCodJour
            // 
            this.TsBtnAltCodJour.Image = global::RalteNia.Properties.Resources.Update_16px;
            this.TsBtnAltCodJour.Name = "TsBtnAltCodJour";
            this.TsBtnAltCodJour.Text = "Modifier";
            // 
            // TsBtnDelCodJour
            // 
            this.TsBtnDelCodJour.Image = global::RalteNia.Properties.Resources.Delete_16px;
            this.TsBtnDelCodJour.Name = "TsBtnDelCodJour";
            this.TsBtnDelCodJour.Text = "Supprimer";
            // 
            // FrmPersonne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.TCtrClient);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPersonne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche";
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.TCtrClient.ResumeLayout(false);
            this.OngClient.ResumeLayout(false);
            this.GrpBInfoClient.ResumeLayout(false);
            this.GrpBInfoClient.PerformLayout();
            this.GrpBEtatCivil.ResumeLayout(false);
            this.GrpBEtatCivil.PerformLayout();
            this.GrpBInfoAdh.ResumeLayout(false);
            this.GrpBInfoAdh.PerformLayout();
            this.GrpBAdhRetFCR.ResumeLayout(false);
            this.GrpBAdhRetFCR.PerformLayout();
            this.GrpBSecu.ResumeLayout(false);
            this.GrpBSecu.PerformLayout();
            this.OngAdresse.ResumeLayout(false);
            this.GrpBAd.ResumeLayout(false);
            this.GrpBAd.PerformLayout();
            this.toolStrip14.ResumeLayout(false);
            this.toolStrip14.PerformLayout();
            this.GrpBTel.ResumeLayout(false);
            this.GrpBTel.PerformLayout();
            this.toolStrip15.ResumeLayout(false);
            this.toolStrip15.PerformLayout();
            this.GrpBEmail.ResumeLayout(false);
            this.GrpBEmail.PerformLayout();
            this.toolStrip16.ResumeLayout(false);
            this.toolStrip16.PerformLayout();
            this.OngContact.ResumeLayout(false);
            this.GrpBDocument.ResumeLayout(false);
            this.GrpBDocument.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.GrpBContact.ResumeLayout(false);
            this.GrpBContact.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.OngBanque.ResumeLayout(false);
            this.GrpBBanque.ResumeLayout(false);
            this.GrpBBanque.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            this.OngDocument.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip13.ResumeLayout(false);
            this.toolStrip13.PerformLayout();
            this.GrpBFicheMedical.ResumeLayout(false);
            this.GrpBFicheMedical.PerformLayout();
            this.toolStrip17.ResumeLayout(false);
            this.toolStrip17.PerformLayout();
            this.OngPrev.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.GrpBMAJCotPSP.ResumeLayout(false);
            this.GrpBMAJCotPSP.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.GrpBModifTempMRPSP.ResumeLayout(false);
            this.GrpBModifTempMRPSP.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.OngPret.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBEcheance.ResumeLayout(false);
            this.GrpBModMRPret.ResumeLayout(false);
            this.GrpBModMRPret.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.OngRetraite.ResumeLayout(false);
            this.GrpBRetraiteFCR.ResumeLayout(false);
            this.GrpBRetraiteFCR.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.GrpBMAJMntRet.ResumeLayout(false);
            this.GrpBMAJMntRet.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.OngSociete.ResumeLayout(false);
            this.GrpBParamEmail.ResumeLayout(false);
            this.GrpBParamEmail.PerformLayout();
            this.GrpBBQ.ResumeLayout(false);
            this.GrpBBQ.PerformLayout();
            this.GrpBNum.ResumeLayout(false);
            this.GrpBNumAdh.ResumeLayout(false);
            this.GrpBNumAdh.PerformLayout();
            this.GrpBNumPret.ResumeLayout(false);
            this.GrpBNumPret.PerformLayout();
            this.GrpBNumRembAv.ResumeLayout(false);
            this.GrpBNumRembAv.PerformLayout();
            this.OngConstante.ResumeLayout(false);
            this.GrpBConstante.ResumeLayout(false);
            this.GrpBPSP.ResumeLayout(false);
            this.GrpBPSP.PerformLayout();
            this.GrpBCstPret.ResumeLayout(false);
            this.GrpBCstPret.PerformLayout();
            this.GrpBFraisDivers.ResumeLayout(false);
            this.GrpBFraisDivers.PerformLayout();
            this.OngCompta.ResumeLayout(false);
            this.GrpBComptaSoc.ResumeLayout(false);
            this.GrpBComptaSoc.PerformLayout();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVBeneficiaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCotisantSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCompteBancaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVFicheMed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJCotPSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifTempMRPSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVPret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModMRPret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVRetraite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVMAJMntRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVModifMRRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCodJour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            // Mono's DataGridView drops its generated columns when its handle is created; the handles are
            // made here, before InitDataGrid binds the grids and sets their columns.
            foreach (System.Windows.Forms.DataGridView oGrid in new System.Windows.Forms.DataGridView[] {
            this.DtGrVBeneficiaire,
            this.DtGrVCotisantSup,
            this.DtGrVCompteBancaire,
            this.DtGrVFiche,
            this.DtGrVFicheMed,
            this.DtGrVMAJCotPSP,
            this.DtGrVModifTempMRPSP,
            this.DtGrVPret,
            this.DtGrVEch,
            this.DtGrVModMRPret,
            this.DtGrVRetraite,
            this.DtGrVMAJMntRet,
            this.DtGrVModifMRRet,
            this.DtGrVCodJour})
            {
                System.IntPtr oHandle = oGrid.Handle;
            }

        }

        #endregion

        #region Set Data and Data Grid view

        private void InitDataGrid()
        {
            DtVTitre = new System.Data.DataView(Program.DsGlobal.Titre);

            switch (TypePersonne)
            {
                case TypePers.Adherent:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Contact:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Utilisateur:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;
                case TypePers.Personne:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Societe:
                    //
                    // Filtre sur titre morale
                    //
                    DtVTitre.RowFilter = "Physique = 0";

                    //
                    // Banque pour retenue
                    //
                    CbBQRetenue.DataSource = DsLocal.CompteBancaire;
                    CbBQRetenue.ValueMember = "IdcompteBancaire";
                    CbBQRetenue.DisplayMember = "Banque";

                    //
                    // Banque pour prêt
                    //
                    DtBQ = DsLocal.CompteBancaire.Copy();
                    CbBQPret.DataSource = DtBQ;
                    CbBQPret.ValueMember = "IdcompteBancaire";
                    CbBQPret.DisplayMember = "Banque";
                    break;
            }
            //
            // Initilisation des combox
            //

            CbTitre.DataSource = DtVTitre;
            CbTitre.ValueMember = "IdTitre";
            CbTitre.DisplayMember = "Libelle";

            CbSitFam.DataSource = Program.DsGlobal.SituationFamiliale;
            CbSitFam.ValueMember = "IdSituationFam";
            CbSitFam.DisplayMember = "Libelle";

            //
            // Initialisation des grillas pour taille des colonnes en mode automatique
            //
            DtGrVAd.AutoGenerateColumns = false;
            DtGrVAd.DataSource = DsLocal.Adresse;

            DtGrVTel.AutoGenerateColumns = false;
            DtGrVTel.DataSource = DsLocal.Telephone;

            DtGrVEmail.AutoGenerateColumns = false;
            DtGrVEmail.DataSource = DsLocal.Email;

            if (TypePersonne != TypePers.Personne)
            {
                switch (TypePersonne)
                {
                    case TypePers.Utilisateur:
                        //
                        // Initilisation des combox
                        //
                        CbTypeUtilisateur.DataSource = Program.DsGlobal.TypeUtilisateur;
                        CbTypeUtilisateur.ValueMember = "IdTypeUtil";
                        CbTypeUtilisateur.DisplayMember = "Libelle";
                        break;

                    case TypePers.Adherent:
                        //
                        // Add filed IdOp In datatable operation. 
                        //
                        if (!DsLocal.Operation.Columns.Contains("IdOp"))
                        {
                            DsLocal.Operation.Columns.Add("IdOp", typeof(int));
                        }

                        //
                        // Initilisation des combox
                        //
                        CbStatut.DataSource = Program.DsGlobal.StatutAdherent;
                        CbStatut.ValueMember = "IdStatutAdh";
                        CbStatut.DisplayMember = "Libelle";

                        //
                        // Beneficiaire
                        //
                        DtGrVBeneficiaire.DataSource = DsLocal.Beneficiaire;

                        for (int i = 0; i < DtGrVBeneficiaire.ColumnCount; i++)
                        {
                            switch (DtGrVBeneficiaire.Columns[i].DataPropertyName)
                            {
                                case "Beneficiaire":
                                    DtGrVBeneficiaire.Columns[i].HeaderText = "Beneficiaire";
                                    DtGrVBeneficiaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVBeneficiaire.Columns[i].ReadOnly = true;
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    DtGrVBeneficiaire.Columns[i].Visible = false;
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = DtGrVBeneficiaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVBeneficiaire.AutoGenerateColumns = false;

                        //
                        // Cotisant supplementaire
                        // 
                        DtGrVCotisantSup.DataSource = DsLocal.Tables["CotisantSup"];

                        for (int i = 0; i < DtGrVCotisantSup.ColumnCount; i++)
                        {
                            switch (DtGrVCotisantSup.Columns[i].DataPropertyName)
                            {
                                case "Cotisant":
                                    DtGrVCotisantSup.Columns[i].HeaderText = "Cotisant";
                                    DtGrVCotisantSup.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCotisantSup.Columns[i].ReadOnly = true;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    DtGrVCotisantSup.Columns[i].Visible = false;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = DtGrVCotisantSup.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCotisantSup.AutoGenerateColumns = false;

                        DtGrVFiche.DataSource = DsLocal.Document;

                        //
                        // Compte bancaire
                        // 
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;

                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "IBAN01":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN02":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN03":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN04":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN05":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN06":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN07":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCompteBancaire.AutoGenerateColumns = false;

                        //
                        // MAj Cotisation PSP
                        //
                        DtGrVMAJCotPSP.DataSource = DsLocal.Tables["MAJCotisationPSP"];

                        for (int i = 0; i < DtGrVMAJCotPSP.ColumnCount; i++)
                        {
                            switch (DtGrVMAJCotPSP.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Application";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVMAJCotPSP.Columns[i].Visible = false;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = DtGrVMAJCotPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJCotPSP.AutoGenerateColumns = false;

                        //
                        // Modif temporaire MR PSP 
                        //
                        DtGrVModifTempMRPSP.DataSource = DsLocal.Tables["ModifTempModeReglementPSP"];

                        for (int i = 0; i < DtGrVModifTempMRPSP.ColumnCount; i++)
                        {
                            switch (DtGrVModifTempMRPSP.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Début";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Fin";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModifTempMRPSP.Columns[i].Visible = false;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = DtGrVModifTempMRPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModifTempMRPSP.AutoGenerateColumns = false;

                        //
                        // Pret 
                        // 
                        DtGrVPret.DataSource = DsLocal.Pret;

                        for (int i = 0; i < DtGrVPret.ColumnCount; i++)
                        {
                            switch (DtGrVPret.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVPret.Columns[i].HeaderText = "N°";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVPret.Columns[i].HeaderText = "Montant";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "NbEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "NB Echance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 2;
                                    break;
                                case "MntEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "Mnt Echéance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 3;
                                    break;
                                case "MntResteNet":
                                    DtGrVPret.Columns[i].HeaderText = "Reste Net";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateValidation":
                                    DtGrVPret.Columns[i].HeaderText = "Date validation";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 5;
                                    break;
                                case "EtatPret":
                                    DtGrVPret.Columns[i].HeaderText = "Etat";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 6;
                                    break;
                                default:
                                    DtGrVPret.Columns[i].Visible = false;
                                    DtGrVPret.Columns[i].DisplayIndex = DtGrVPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVPret.AutoGenerateColumns = false;

                        //
                        // Init Grille echéances
                        //
                        DtVEcheance = new System.Data.DataView(DsLocal.Tables["Echeance"]);
                        DtGrVEch.DataSource = DtVEcheance;

                        for (int i = 0; i < DtGrVEch.ColumnCount; i++)
                        {
                            switch (DtGrVEch.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVEch.Columns[i].HeaderText = "N°";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVEch.Columns[i].MinimumWidth = 30;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVEch.Columns[i].HeaderText = "MntEch";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateEcheance":
                                    DtGrVEch.Columns[i].HeaderText = "Date échéance";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                case "SoldeRestantDu":
                                    DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                case "Solde":
                                    DtGrVEch.Columns[i].HeaderText = "Soldé";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVEch.Columns[i].Visible = false;
                                    DtGrVEch.Columns[i].DisplayIndex = DtGrVEch.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVEch.AutoGenerateColumns = false;

                        //
                        // Modif temporaire MR PRet 
                        //
                        DtGrVModMRPret.DataSource = DsLocal.ModifTempModeReglementPret;

                        for (int i = 0; i < DtGrVModMRPret.ColumnCount; i++)
                        {
                            switch (DtGrVModMRPret.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Début";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Fin";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModMRPret.Columns[i].Visible = false;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = DtGrVModMRPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModMRPret.AutoGenerateColumns = false;

                        // 
                        // Retraite
                        //
                        DtGrVRetraite.DataSource = DsLocal.Tables["RetraiteFCR"];

                        for (int i = 0; i < DtGrVRetraite.ColumnCount; i++)
                        {
                            switch (DtGrVRetraite.Columns[i].DataPropertyName)
                            {
                                case "NumContrat":
                                    DtGrVRetraite.Columns[i].HeaderText = "N°";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 0;
                                    break;
                                case "MntCotisation":
                                    DtGrVRetraite.Columns[i].HeaderText = "Montant";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateSouscription":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date souscription";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 3;
                                    break;
                                case "Cotisant":
                                    DtGrVRetraite.Columns[i].HeaderText = "Cotisant externe";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateApplication":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date Application";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 5;
                                    break;
                                case "TypeRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Type";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 6;
                                    break;
                                case "EtatRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Etat";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 7;
                                    break;
                                default:
                                    DtGrVRetraite.Columns[i].Visible = false;
                                    DtGrVRetraite.Columns[i].DisplayIndex = DtGrVRetraite.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVRetraite.AutoGenerateColumns = false;

                        //
                        // MAj Montant 
                        //
                        DtGrVMAJMntRet.DataSource = DsLocal.MAJMontantRetraite;

                        for (int i = 0; i < DtGrVMAJMntRet.ColumnCount; i++)
                        {
                            switch (DtGrVMAJMntRet.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Application";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVMAJMntRet.Columns[i].Visible = false;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = DtGrVMAJMntRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJMntRet.AutoGenerateColumns = false;

                        //
                        // Modif temporaire modereglement 
                        //
                        DtGrVModifMRRet.DataSource = DsLocal.ModifTempModeReglementRetraite;

                        for (int i = 0; i < DtGrVModifMRRet.ColumnCount; i++)
                        {
                            switch (DtGrVModifMRRet.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Début";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Fin";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModifMRRet.Columns[i].Visible = false;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = DtGrVModifMRRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModMRPret.AutoGenerateColumns = false;

                        break;
                    case TypePers.Societe:
                        //
                        // Compte bancaire
                        // 
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;

                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "IBAN01":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN02":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN03":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN04":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN05":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN06":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN07":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCompteBancaire.AutoGenerateColumns = false;
                        break;
                }
            }
        }

        #endregion
    }
}
