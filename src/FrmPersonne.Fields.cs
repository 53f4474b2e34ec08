/*
 * Fills the person form from data rows and writes it back, for a natural person or a legal entity
 * and for an adherent, company, user or contact record. InitPhysique switches labels and
 * visibility between the two person kinds. InitData loads shared lookup tables and, for adherents,
 * sets temporary keys and relations on DsLocal. AffPersonne and AffEnregistrement copy DrPersonne
 * and DrEnregistrement into the controls and fill related tables keyed by IdPersonne or
 * IdAdherent. MajPersonne copies the controls back into DrPersonne. Exceptions in the display and
 * update methods go to Program.Err.SendErreur and are not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace RalteNia
{
    public partial class FrmPersonne : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the form up for a natural person when Physique is true and for a legal entity
        /// otherwise. It relabels the shared controls: LblTitre, LblNom and LblNumSS describe
        /// either person data or company data. The first-name, birth and maiden-name fields are
        /// shown or hidden to match.
        /// </summary>
        private void InitPhysique()
        {
            if (Physique == true)
            {
                // Only this branch sets ModifChp. MajPersonne writes the controls back into
                // DrPersonne only when ModifChp is true. The legal-entity branch leaves the flag
                // as it was.
                ModifChp = true;
                LblTitre.Text = "Titre :";
                LblNom.Text = "Nom :";

                LblPrenom.Visible = true;
                LblPrenom.Text = "Prénom :";
                // TxtNumSS is reused for both kinds. It holds the social security number here and
                // the Siret in legal-entity mode, and MajPersonne stores it in NumSS or Siret to
                // match.
                LblNumSS.Text = "N° Sécurité Social :";
                TxtPrenom.Visible = true;

                LblPrenom2.Visible = true;
                TxtPrenom2.Visible = true;

                LblDateN.Visible = true;
                DtPkNaissance.Visible = true;

                LblLieuNaiss.Visible = true;
                TxtLieuNaiss.Visible = true;

                // Only title value 2 makes the maiden-name box editable. Any other title shows the
                // box read-only, grey and empty. A null SelectedValue converts to 0, so it also
                // takes the else branch.
                if (Convert.ToInt16(CbTitre.SelectedValue) == 2)
                {
                    LblNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.ReadOnly = false;
                    TxtNomJeuneFille.BackColor = Color.White;
                }
                else
                {
                    LblNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.Visible = true;
                    TxtNomJeuneFille.ReadOnly = true;
                    TxtNomJeuneFille.BackColor = Color.LightGray;
                    // Clearing the text means MajPersonne stores DBNull in NomJeuneFille for every
                    // title other than 2, because an empty box is saved as DBNull.
                    TxtNomJeuneFille.Text = "";
                }
            }
            else
            {
                // Legal-entity mode: the title combo is labelled as the legal form and the name
                // box as the company name.
                LblTitre.Text = "Forme juridique :";
                LblNom.Text = "Raison sociale :";

                LblPrenom.Visible = false;
                TxtPrenom.Visible = false;
                // The hidden first-name and maiden-name boxes are emptied here. If the user
                // switches back to natural-person mode, they reappear blank.
                TxtPrenom.Text = "";
                LblNumSS.Text = "Siret :";

                LblPrenom2.Visible = false;
                TxtPrenom2.Visible = false;
                 TxtPrenom2.Text = "";

                LblNomJeuneFille.Visible = false;
                TxtNomJeuneFille.Visible = false;
                TxtNomJeuneFille.Text = "";

                LblDateN.Visible = false;
                DtPkNaissance.Visible = false;

                LblLieuNaiss.Visible = false;
                TxtLieuNaiss.Visible = false;
            }
        }

        /// <summary>
        /// Prepares the data sources before any record is shown. The lookup tables in the shared
        /// Program.DsGlobal are filled only while they are empty, so later openings of the form
        /// reuse rows that are already loaded.
        /// </summary>
        private void InitData()
        {
            if (Program.DsGlobal.Titre.Rows.Count == 0)
                Program.AccesDB.Personne.Titre.Fill(true);

            if (Program.DsGlobal.SituationFamiliale.Rows.Count == 0)
                Program.AccesDB.Personne.SituationFamiliale.Fill(true);

            // Extra setup depends on TypePersonne. Users need the user-type list, and adherents
            // need the adherent-status list plus key and relation setup on DsLocal. Societe and
            // Contact need nothing more here.
            switch (TypePersonne)
            {
                case FrmPersonne.TypePers.Utilisateur:
                    if (Program.DsGlobal.TypeUtilisateur.Rows.Count == 0)
                        Program.AccesDB.Utilisateur.TypeUtilisateur.Fill(true);
                    break;
                case FrmPersonne.TypePers.Adherent:
                    if (Program.DsGlobal.StatutAdherent.Rows.Count == 0)
                        Program.AccesDB.Adherent.StatutAdherent.Fill(true);

                    // New loan rows get keys generated in memory, starting at the seed and
                    // counting down by the step: -20, then -21, -22, and so on. Each new row's key
                    // is therefore distinct from the other new rows.
                    DsLocal.Pret.Columns["IdPret"].AllowDBNull = false;
                    DsLocal.Pret.Columns["IdPret"].AutoIncrement = true;
                    DsLocal.Pret.Columns["IdPret"].AutoIncrementStep = -1;
                    DsLocal.Pret.Columns["IdPret"].AutoIncrementSeed = -20;
                    // DataRelationCollection.Add with two columns also creates a foreign key
                    // constraint by default. Its Cascade update rule carries a changed IdPret into
                    // the Echeance rows. Adding a relation whose name already exists throws, so
                    // this setup can only run once per DsLocal.
                    DsLocal.Relations.Add("Pret_Ech", DsLocal.Pret.Columns["IdPret"], DsLocal.Tables["Echeance"].Columns["IdPret"]);
                    // Nested relations make DataSet XML output write the child rows inside their
                    // parent element.
                    DsLocal.Relations["Pret_Ech"].Nested = true;

                    // Bank operations use the same countdown scheme as loans: -20, -21, and so on.
                    DsLocal.OperationBanque.Columns["IdOpBQ"].AllowDBNull = false;
                    DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrement = true;
                    DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrementStep = -1;
                    DsLocal.OperationBanque.Columns["IdOpBQ"].AutoIncrementSeed = -20;

                    // A bank operation is the parent of loans and of asset repayments through
                    // IdOpBQ. AffEnregistrement fills OperationBanque before Pret, and Pret before
                    // Echeance, so parent rows are loaded before their child rows.
                    DsLocal.Relations.Add("OpBQ_Pret", DsLocal.OperationBanque.Columns["IdOpBQ"], DsLocal.Pret.Columns["IdOpBQ"]);
                    DsLocal.Relations["OpBQ_Pret"].Nested = true;

                    DsLocal.Relations.Add("OpBQ_RembAv", DsLocal.OperationBanque.Columns["IdOpBQ"], DsLocal.RemboursementAvoir.Columns["IdOpBQ"]);
                    DsLocal.Relations["OpBQ_RembAv"].Nested = true;
                    break;
                case FrmPersonne.TypePers.Societe:
                    break;
            }
        }

        /// <summary>
        /// Copies DrPersonne into the identity controls and then loads addresses, phone numbers and
        /// e-mails for IdPersonne into DsLocal. An exception at any step is reported, and the steps
        /// after it are skipped.
        /// </summary>
        private void AffPersonne()
        {
            try
            {
                TxtNom.Text = DrPersonne["Nom"].ToString();
                CbTitre.SelectedValue = DrPersonne["IdTitre"];

                // Convert.ToBoolean throws on DBNull. A missing Physique value therefore jumps to
                // the catch block, and the contact tables below are not filled.
                if (Convert.ToBoolean(DrPersonne["Physique"]) == true)
                {
                    TxtNomJeuneFille.Visible = true;
                    LblNomJeuneFille.Visible = true;

                    if (DrPersonne["NomJeuneFille"] != System.DBNull.Value)
                        TxtNomJeuneFille.Text = DrPersonne["NomJeuneFille"].ToString();
                    else
                        TxtNomJeuneFille.Text = "";

                    if (DrPersonne["Prenom"] != System.DBNull.Value)
                        TxtPrenom.Text = DrPersonne["Prenom"].ToString();
                    else
                        TxtPrenom.Text = "";

                    if (DrPersonne["Prenom2"] != System.DBNull.Value)
                        TxtPrenom2.Text = DrPersonne["Prenom2"].ToString();
                    else
                        TxtPrenom2.Text = "";

                    LblDateN.Visible = true;
                    DtPkNaissance.Visible = true;

                    // With no stored birth date, the picker keeps whatever value it already shows.
                    // MajPersonne later saves that shown value into DateNaissance.
                    if (DrPersonne["DateNaissance"] != System.DBNull.Value)
                        DtPkNaissance.Value = Convert.ToDateTime(DrPersonne["DateNaissance"]);

                    // LieuNaissance is only assigned when present. A DBNull leaves the box's
                    // previous text unchanged instead of clearing it.
                    if (DrPersonne["LieuNaissance"] != System.DBNull.Value)
                        TxtLieuNaiss.Text = DrPersonne["LieuNaissance"].ToString();

                    LblSitFam.Visible = true;
                    CbSitFam.Visible = true;
                    if (DrPersonne["IdSituationFam"] != System.DBNull.Value)
                        CbSitFam.SelectedValue = DrPersonne["IdSituationFam"];

                    LblNumSS.Visible = true;
                    LblNumSS.Text = "N° Sécurité Social :";
                    if (DrPersonne["NumSS"] != System.DBNull.Value)
                        TxtNumSS.Text = DrPersonne["NumSS"].ToString();
                    else
                        TxtNumSS.Text = "";
                }
                else
                {
                    // Legal-entity display: the maiden name is hidden and cleared, the first-name
                    // boxes are emptied, and the birth-date controls are hidden.
                    LblNomJeuneFille.Visible = false;
                    TxtNomJeuneFille.Visible = false;
                    TxtNomJeuneFille.Text = "";

                    LblPrenom.Visible = true;
                    TxtPrenom.Visible = true;
                    TxtPrenom.Text = "";

                    LblPrenom2.Visible = true;
                    TxtPrenom2.Visible = true;
                    TxtPrenom2.Text = "";

                    LblNumSS.Visible = true;
                    // For a company, TxtNumSS shows the Siret under a relabelled caption.
                    LblNumSS.Text = "Siret :";
                    if (DrPersonne["Siret"] != System.DBNull.Value)
                        TxtNumSS.Text = DrPersonne["Siret"].ToString();
                    else
                        TxtNumSS.Text = "";

                    LblDateN.Visible = false;
                    DtPkNaissance.Visible = false;

                }
                // The fill results are not acted on; the blocks are empty. A failed address fill
                // still lets the phone and e-mail fills run.
                if (Program.AccesDB.Adresse.Fill(DsLocal.Adresse, 0, IdPersonne, true) == false)
                { }
                if (Program.AccesDB.Telephone.Fill(DsLocal.Telephone, IdPersonne, 0, true) == false)
                { }
                if (Program.AccesDB.Email.Fill(DsLocal.Email, IdPersonne, 0, true) == false)
                { }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        // Initialisation des informations du contexte d'enregistrement
        private void AffEnregistrement()
        {
            // Shows the record-specific part of the form from DrEnregistrement according to
            // TypePersonne and loads that record's dependent tables. Exceptions are reported
            // through Program.Err rather than propagated.
            try
            {
                // Solde is an out target reused by both balance queries below. It starts at 0.
                decimal Solde;
                Solde = 0;

                // The active checkbox is shown only when the record's table has an Actif column.
                CkBtnActif.Visible = DrEnregistrement.Table.Columns.Contains("Actif");

                switch (TypePersonne)
                {
                    case FrmPersonne.TypePers.Adherent:

                        GrpBInfoAdh.Visible = true;

                        LblMatricule.Visible = true;
                        // A missing Actif value defaults to active.
                        if (DrEnregistrement["Actif"] != System.DBNull.Value)
                            CkBtnActif.Checked = Convert.ToBoolean(DrEnregistrement["Actif"]);
                        else
                            CkBtnActif.Checked = true;

                        TxtCode.Visible = true;
                        if (DrEnregistrement["Code"] != System.DBNull.Value)
                            TxtCode.Text = DrEnregistrement["Code"].ToString();
                        else
                            TxtCode.Text = "";

                        LblStatut.Visible = true;
                        CbStatut.Visible = true;
                        if (DrEnregistrement["IdStatutAdh"] != System.DBNull.Value)
                            CbStatut.SelectedValue = DrEnregistrement["IdStatutAdh"];

                        GrpBAdhRetFCR.Visible = true;
                        // Both radio buttons are set from the one stored flag, so exactly one is
                        // checked. With DBNull, neither is touched.
                        if (DrEnregistrement["AdhRetraiteFCR"] != System.DBNull.Value)
                        {
                            RBtnFCROui.Checked = Convert.ToBoolean(DrEnregistrement["AdhRetraiteFCR"]);
                            RBtnFCRNon.Checked = !(Convert.ToBoolean(DrEnregistrement["AdhRetraiteFCR"]));
                        }

                        LblAffect.Visible = true;
                        TxtAffect.Visible = true;
                        if (DrEnregistrement["Affectation"] != System.DBNull.Value)
                            TxtAffect.Text = DrEnregistrement["Affectation"].ToString();
                        else
                            TxtAffect.Text = "";

                        // Once a membership date exists, BtnInitPSP is hidden. Without a date, the
                        // button keeps its current visibility.
                        if (DrEnregistrement["DateAdhesion"] != System.DBNull.Value)
                        {
                            DtPkAdhesion.Value = Convert.ToDateTime(DrEnregistrement["DateAdhesion"]);

                            BtnInitPSP.Visible = false;
                        }
                        if (DrEnregistrement["Contribution"] != System.DBNull.Value)
                            TxtContribution.Text = DrEnregistrement["Contribution"].ToString();

                        if (DrEnregistrement["PremiereMise"] != System.DBNull.Value)
                            Txt1ErMise.Text = DrEnregistrement["PremiereMise"].ToString();

                        if (DrEnregistrement["Fonctionnement"] != System.DBNull.Value)
                            TxtFonctionnement.Text = DrEnregistrement["Fonctionnement"].ToString();

                        if (DrEnregistrement["CotisationMensuelle"] != System.DBNull.Value)
                            TxtCotisationMen.Text = DrEnregistrement["CotisationMensuelle"].ToString();

                        if (DrEnregistrement["ModeReglementPSP"] != System.DBNull.Value)
                            TxtMRgltPSP.Text = DrEnregistrement["ModeReglementPSP"].ToString();

                        // The cut-off is 31 December of the previous year at 23:59:59. For
                        // example, run in 2025, it becomes 2024-12-31 23:59:59. A successful
                        // result is formatted as currency for the current culture. On failure the
                        // box shows a plain "0".
                        if (Program.AccesDB.Adherent.Solde(IdAdherent,1, new DateTime(DateTime.Now.Year -1, 12,31, 23, 59, 59),out Solde) == true)
                            TxtAv3212.Text = Solde.ToString("C");
                        else
                            TxtAv3212.Text = "0";

                        if (DrEnregistrement["MntInteret"] != System.DBNull.Value)
                            TxtIntPSP.Text = Convert.ToDecimal(DrEnregistrement["MntInteret"]).ToString("C");

                        // This overload takes no date and gives the balance shown as the PSP
                        // total, formatted the same way.
                        if (Program.AccesDB.Adherent.Solde(IdAdherent,1, out Solde) == true)
                            TxtAvTTPSP.Text = Solde.ToString("C");
                        else
                            TxtAvTTPSP.Text = "0";

                        if (DrEnregistrement["LoginWeb"] != System.DBNull.Value)
                        {
                            TxtLogin.Text = DrEnregistrement["LoginWeb"].ToString();
                            if (DrEnregistrement["LoginWeb"] != System.DBNull.Value)
                            {
                                // The stored web password goes into both the password box and the
                                // confirmation box, so the two match until the user edits one of
                                // them.
                                TxtPwd.Text = DrEnregistrement["PwdWeb"].ToString();
                                TxtCPwd.Text = DrEnregistrement["PwdWeb"].ToString();
                            }
                        }


                        // The results of the beneficiary and extra-contributor fills are ignored.
                        // From the document fill on, any failed fill returns at once. The
                        // remaining tables stay unloaded, and nothing is reported from here.
                        if (Program.AccesDB.Beneficiaire.Fill(DsLocal.Beneficiaire, IdPersonne, -1, true) == false)
                        { }

                        if (Program.AccesDB.CotisantSup.Fill(DsLocal.CotisantSup, IdAdherent, 0, true) == false)
                        { }

                        if (Program.AccesDB.Document.Fill(DsLocal.Document, 0, IdPersonne, true) == false)
                            return;

                        if (Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, -1, IdPersonne, true) == false)
                            return;
                        if (Program.AccesDB.Adherent.MAJCotisationPSP.Fill(DsLocal.MAJCotisationPSP, IdAdherent, 0, true) == false)
                            return;
                        if (Program.AccesDB.Adherent.ModifTempModeReglementPSP.Fill(DsLocal.ModifTempModeReglementPSP, IdAdherent, 0, true) == false)
                            return;

                        if (Program.AccesDB.OperationBanque.FillAdherent(DsLocal.OperationBanque, IdAdherent, true) == false)
                            return;

                        if (Program.AccesDB.Pret.Fill(DsLocal.Pret, 0, IdAdherent, true) == false)
                            return;

                        // Instalments are loaded only when the adherent has at least one loan.
                        // They come after Pret so that their parent loan rows exist for the
                        // Pret_Ech relation.
                        if (DsLocal.Pret.Rows.Count > 0)
                        {
                            if (Program.AccesDB.Echeance.Fill(DsLocal.Echeance, 0, 0, IdAdherent, true) == false)
                                return;
                        }
                        if (Program.AccesDB.Pret.ModifTempModeReglementPret.Fill(DsLocal.ModifTempModeReglementPret, IdAdherent, 0, true) == false)
                            return;

                        // RetraiteFCR is reached by name through Tables, unlike the typed table
                        // properties used elsewhere.
                        if (Program.AccesDB.RetraiteFCR.Fill(DsLocal.Tables["RetraiteFCR"], IdAdherent, 0, true) == false)
                            return;

                        if (Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Fill(DsLocal.MAJMontantRetraite, 0, 0, IdAdherent, true) == false)
                            return;

                        if (Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Fill(DsLocal.ModifTempModeReglementRetraite, IdAdherent, 0, true) == false)
                            return;

                        break;

                    case FrmPersonne.TypePers.Contact:
                        break;

                    // Company record: SMTP settings, numbering counters, PSP and loan parameters,
                    // and the bank accounts used for deductions and loan cheques.
                    case FrmPersonne.TypePers.Societe:
                      
                        if (DrEnregistrement["LoginSMTP"] != System.DBNull.Value)
                            TxtLoginSMTP.Text = DrEnregistrement["LoginSMTP"].ToString();

                        if (DrEnregistrement["LoginSMTP"] != System.DBNull.Value)
                            TxtPwdSMTP.Text = DrEnregistrement["PwdSMTP"].ToString();

                        if (DrEnregistrement["SrvSMTP"] != System.DBNull.Value)
                            TxtSrvSMTP.Text = DrEnregistrement["SrvSMTP"].ToString();

                        if (DrEnregistrement["PortSMTP"] != System.DBNull.Value)
                            TxtPortSMTP.Text = DrEnregistrement["PortSMTP"].ToString();

                        // Each numbering counter follows the same rule: the stored flag checks its
                        // box and enables the prefix and next-number boxes. When the flag is
                        // DBNull, the counter shows as on, with both boxes enabled.
                        if (DrEnregistrement["CptPret"] != System.DBNull.Value)
                        {
                            CkBtnNumPret.Checked = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                            TxtPrefixNumPret.Enabled = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                            TxtNextNumPret.Enabled = Convert.ToBoolean(DrEnregistrement["CptPret"]);
                        }
                        else
                        {
                            CkBtnNumPret.Checked = true;
                            TxtPrefixNumPret.Enabled = true;
                            TxtNextNumPret.Enabled = true;
                        }

                        if (DrEnregistrement["PrefixNumPret"] != System.DBNull.Value)
                            TxtPrefixNumPret.Text = DrEnregistrement["PrefixNumPret"].ToString();

                        if (DrEnregistrement["NumPret"] != System.DBNull.Value)
                            TxtNextNumPret.Text = DrEnregistrement["NumPret"].ToString();

                        if (DrEnregistrement["CptAdherent"] != System.DBNull.Value)
                        {
                            CkBtnNumAdh.Checked = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                            TxtPrefixNumAdh.Enabled = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                            TxtNextNumAdh.Enabled = Convert.ToBoolean(DrEnregistrement["CptAdherent"]);
                        }
                        else
                        {
                            CkBtnNumAdh.Checked = true;
                            TxtPrefixNumAdh.Enabled = true;
                            TxtNextNumAdh.Enabled = true;
                        }

                        if (DrEnregistrement["PrefixNumAdherent"] != System.DBNull.Value)
                            TxtPrefixNumAdh.Text = DrEnregistrement["PrefixNumAdherent"].ToString();

                        if (DrEnregistrement["NumAdherent"] != System.DBNull.Value)
                            TxtNextNumAdh.Text = DrEnregistrement["NumAdherent"].ToString();



                        if (DrEnregistrement["CptNumRembAv"] != System.DBNull.Value)
                        {
                            CkBtnNumRembAv.Checked = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                            TxtPrefixNumRembAv.Enabled = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                            TxtNextNumRembAv.Enabled = Convert.ToBoolean(DrEnregistrement["CptNumRembAv"]);
                        }
                        else
                        {
                            CkBtnNumRembAv.Checked = true;
                            TxtPrefixNumRembAv.Enabled = true;
                            TxtNextNumRembAv.Enabled = true;
                        }

                        if (DrEnregistrement["PrefixNumRembAv"] != System.DBNull.Value)
                            TxtPrefixNumRembAv.Text = DrEnregistrement["PrefixNumRembAv"].ToString();

                        if (DrEnregistrement["NumRembAv"] != System.DBNull.Value)
                            TxtNextNumRembAv.Text = DrEnregistrement["NumRembAv"].ToString();


                        // Amounts and rates are shown with two decimals in the current culture.
                        // For example, 3.5 becomes "3.50" with a point separator, or "3,50" with a
                        // comma.
                        if (DrEnregistrement["PSPMntContribution"] != System.DBNull.Value)
                            TxtCstContPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPMntContribution"]).ToString("N2");

                        if (DrEnregistrement["PSP1ErMise"] != System.DBNull.Value)
                            TxtCst1erMise.Text = Convert.ToDecimal(DrEnregistrement["PSP1ErMise"]).ToString("N2");

                        if (DrEnregistrement["PSPTauxInteret"] != System.DBNull.Value)
                            TxtCstPSPTauxInteret.Text = Convert.ToDecimal(DrEnregistrement["PSPTauxInteret"]).ToString("N2");

                        if (DrEnregistrement["PSPTauxInteret"] != System.DBNull.Value)
                            TxtCstPSPTauxInteret.Text = Convert.ToDecimal(DrEnregistrement["PSPTauxInteret"]).ToString("N2");

                        if (DrEnregistrement["PSPFraisFct"] != System.DBNull.Value)
                            TxtCstFraisFctPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPFraisFct"]).ToString("N2");

                        if (DrEnregistrement["PSPCotisMin"] != System.DBNull.Value)
                            TxtCstMinCotPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPCotisMin"]).ToString("N2");

                        if (DrEnregistrement["PSPCotisMax"] != System.DBNull.Value)
                            TxtCstMaxCotPSP.Text = Convert.ToDecimal(DrEnregistrement["PSPCotisMax"]).ToString("N2");

                        if (DrEnregistrement["PretTxIntNormal"] != System.DBNull.Value)
                            TxtCstTxIntNorm.Text = Convert.ToDecimal(DrEnregistrement["PretTxIntNormal"]).ToString("N2");

                        if (DrEnregistrement["PretTxIntSupp"] != System.DBNull.Value)
                            TxtCstTxIntSupp.Text = Convert.ToDecimal(DrEnregistrement["PretTxIntSupp"]).ToString("N2");

                        if (DrEnregistrement["PretTaxeAss"] != System.DBNull.Value)
                            TxtTaxeAss.Text = Convert.ToDecimal(DrEnregistrement["PretTaxeAss"]).ToString("N2");

                        if (DrEnregistrement["PretFraisFct"] != System.DBNull.Value)
                            TxtCstFraisFctPret.Text = Convert.ToDecimal(DrEnregistrement["PretFraisFct"]).ToString("N2");

                        if (DrEnregistrement["FraisRembPretAvoir"] != System.DBNull.Value)
                            TxtCstFraisRembPretAvoir.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPretAvoir"]).ToString("N2");

                        if (DrEnregistrement["FraisRembMutation"] != System.DBNull.Value)
                            TxtCstFraisRembMutation.Text = Convert.ToDecimal(DrEnregistrement["FraisRembMutation"]).ToString("N2");

                        if (DrEnregistrement["FraisRembDemExc"] != System.DBNull.Value)
                            TxtCstFraisRembDemExclu.Text = Convert.ToDecimal(DrEnregistrement["FraisRembDemExc"]).ToString("N2");

                        if (DrEnregistrement["FraisRembPartielPSP1"] != System.DBNull.Value)
                            TxtCstFraisRembPartielPSP1.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPartielPSP1"]).ToString("N2");

                        if (DrEnregistrement["FraisRembPartielPSP2"] != System.DBNull.Value)
                            TxtCstFraisRembPartielPSP2.Text = Convert.ToDecimal(DrEnregistrement["FraisRembPartielPSP2"]).ToString("N2");

                        if (DrEnregistrement["FraisFct"] != System.DBNull.Value)
                            TxtCstFraisFct.Text = Convert.ToDecimal(DrEnregistrement["FraisFct"]).ToString("N2");

                        // Bank accounts are loaded twice, into DsLocal.CompteBancaire and into
                        // DtBQ. Both fills come before the combo selections below. If either
                        // fails, the method returns and those selections are not applied.
                        if (Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, -1, IdPersonne, true) == false) return;
                        if (Program.AccesDB.CompteBancaire.Fill(DtBQ, -1, IdPersonne, true) == false) return;

                        // Each selected account is applied only when an ID is stored. Otherwise
                        // the combo keeps its current selection.
                        if (DrEnregistrement["IdCBRetenue"] != System.DBNull.Value)
                            CbBQRetenue.SelectedValue = DrEnregistrement["IdCBRetenue"];

                        if (DrEnregistrement["IdCBCHQPret"] != System.DBNull.Value)
                            CbBQPret.SelectedValue = DrEnregistrement["IdCBCHQPret"];
                      break;
                    case FrmPersonne.TypePers.Utilisateur:
                      // No DBNull checks here. DBNull.ToString() returns an empty string, so
                      // missing login or password values show as empty boxes.
                      TxtLogin.Text = DrEnregistrement["Login"].ToString();
                      TxtCPwd.Text = DrEnregistrement["Pwd"].ToString();
                      TxtPwd.Text = DrEnregistrement["Pwd"].ToString();

                      CbTypeUtilisateur.SelectedValue = DrEnregistrement["IdTypeUtil"];
                      break;
                }
               }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Mise à jour de la Personne Physique ou Morale
        /// </summary>
        /// <returns>True ou False</returns>
        private bool MajPersonne()
        {
            // Returns true both after writing DrPersonne and when ModifChp is false and nothing is
            // written. It returns false only when an exception was reported.
            try
            {
                if (ModifChp == true)
                {
                    // Mise à jour de la personne physique
                    DrPersonne["Nom"] = TxtNom.Text;
                    // The name and title are written for both person kinds. Everything else
                    // depends on Physique.
                    DrPersonne["IdTitre"] = CbTitre.SelectedValue;

                    if (Physique == true)
                    {
                        // Physique is stored as 1 or 0. The company-only Siret and SiteWeb columns
                        // are cleared for a natural person.
                        DrPersonne["Physique"] = 1;
                        DrPersonne["Siret"] = System.DBNull.Value;
                        DrPersonne["SiteWeb"] = System.DBNull.Value;

                        if (TxtPrenom.Text.Length > 0)
                        {
                            DrPersonne["Prenom"] = TxtPrenom.Text;
                            // Personne holds the display name. A first name "P" and name "N" give
                            // "P N". An empty first name stores DBNull in Prenom, and Personne
                            // becomes just the name.
                            DrPersonne["Personne"] = TxtPrenom.Text + " " + TxtNom.Text;
                        }
                        else
                        {
                            DrPersonne["Prenom"] = System.DBNull.Value;
                            DrPersonne["Personne"] = TxtNom.Text;
                        }

                        if (TxtPrenom2.Text.Length > 0)
                        {
                            DrPersonne["Prenom2"] = TxtPrenom2.Text;
                        }
                        else
                        {
                            DrPersonne["Prenom2"] = System.DBNull.Value;
                        }

                        // Optional text fields follow the same rule throughout: empty text is
                        // saved as DBNull and any other text as typed.
                        if (TxtNomJeuneFille.Text.Length > 0)
                        {
                            DrPersonne["NomJeuneFille"] = TxtNomJeuneFille.Text;
                        }
                        else
                        {
                            DrPersonne["NomJeuneFille"] = System.DBNull.Value;
                        }

                        if (TxtNumSS.Text.Length > 0)
                        {
                            DrPersonne["NumSS"] = TxtNumSS.Text;
                        }
                        else
                        {
                            DrPersonne["NumSS"] = System.DBNull.Value;
                        }

                        DrPersonne["IdSituationFam"] = CbSitFam.SelectedValue;
                        // The birth date is always taken from the picker, even if the row had no
                        // date when it was displayed.
                        DrPersonne["DateNaissance"] = DtPkNaissance.Value;

                        if (TxtLieuNaiss.Text.Length > 0)
                        {
                            DrPersonne["LieuNaissance"] = TxtLieuNaiss.Text;
                        }
                        else
                        {
                            DrPersonne["LieuNaissance"] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // For a legal entity, every natural-person column is cleared. Personne
                        // becomes the company name alone, and TxtNumSS is saved as the Siret.
                        DrPersonne["Physique"] = 0;
                        DrPersonne["Prenom"] = System.DBNull.Value;
                        DrPersonne["Prenom2"] = System.DBNull.Value;
                        DrPersonne["NomJeuneFille"] = System.DBNull.Value;
                        DrPersonne["IdSituationFam"] = System.DBNull.Value;
                        DrPersonne["DateNaissance"] = System.DBNull.Value;
                        DrPersonne["IdTitre"] = CbTitre.SelectedValue;
                        if (TxtNumSS.Text.Length > 0)
                            DrPersonne["Siret"] = TxtNumSS.Text;
                        else
                            DrPersonne["Siret"] = System.DBNull.Value;
                        DrPersonne["Personne"] = TxtNom.Text;
                    }
                    // EndEdit ends any edit in progress on the row. It does not accept changes, so
                    // the row keeps its Added or Modified state for a later save.
                    DrPersonne.EndEdit();
               }
                return true;
            }
            catch (Exception Ex)
            {
                // The error is reported, and false tells the caller that the person row was not
                // fully updated.
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
    }
}
