/*
 * Saves a person edited in this form, together with the record for its role (member, company,
 * user, contact and so on) and the child tables held in DsLocal. The form's change handlers set
 * the shared ModifChp flag. BtnValid_Click only saves when that flag is set: it validates with
 * VerifValiditePersonne, checks for duplicates through Program.AccesDB, then calls MajPersonne and
 * MajEnregistrement to copy the controls into DrPersonne and DrEnregistrement. It then writes the
 * tables in a fixed order, parents before children, and copies freshly known ids into dependent
 * rows between writes. The address buttons edit DsLocal.Adresse in memory, and those rows are
 * written at the next validation.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        #region Fonctions Privée
        /// <summary>
        /// Copies the person row and the role-specific controls into DrEnregistrement, in memory
        /// only; BtnValid_Click does the database writes afterwards. Returns true when there is
        /// nothing to copy, that is when ModifChp is false or DrEnregistrement is null, and returns
        /// false only after an exception has been reported.
        /// </summary>
        private bool MajEnregistrement()
        {
            try
            {
                // Without a change flag the record keeps its loaded values untouched.
                if (ModifChp)
                {
                    if (DrEnregistrement != null)
                    {
                        // Update des determinants
                        foreach (DataColumn oChp in DrPersonne.Table.Columns)
                        {
                            // Only columns whose names exist in both tables are copied, so the
                            // record table needs no column for every person field. The Contains
                            // test keeps the string indexer from throwing on a person column the
                            // record table lacks.
                            if (DrEnregistrement.Table.Columns.Contains(oChp.ColumnName)) DrEnregistrement[oChp.ColumnName] = DrPersonne[oChp.ColumnName];
                        }

                        // Every role stores the person row's "Personne" value under its own column
                        // name; the plain Personne type has no case and gets only the shared
                        // columns copied above.
                        switch (TypePersonne)
                        {
                            case TypePers.Contact:
                                DrEnregistrement["Contact"] = DrPersonne["Personne"];
                                break;
                            case TypePers.Beneficiaire:
                                DrEnregistrement["Beneficiaire"] = DrPersonne["Personne"];
                                break;
                            case TypePers.CotisantSup:
                                DrEnregistrement["Cotisant"] = DrPersonne["Personne"];
                                break;
                            // A user account is always saved as active, with login and password
                            // taken exactly as typed; VerifValiditePersonne has already required
                            // both to be non-empty and the password to equal its confirmation.
                            case TypePers.Utilisateur:
                                DrEnregistrement["Utilisateur"] = DrPersonne["Personne"];
                                DrEnregistrement["Actif"] = 1;
                                DrEnregistrement["Login"] = TxtLogin.Text;
                                DrEnregistrement["Pwd"] = TxtPwd.Text;
                                DrEnregistrement["IdTypeUtil"] = CbTypeUtilisateur.SelectedValue;
                                break;
                            // Optional member fields follow one pattern: an empty text box stores
                            // DBNull rather than an empty string, so the column reads as null.
                            // When a column has a non-string type, ADO.NET converts the text on
                            // assignment, and text it cannot convert throws, which the catch turns
                            // into a false result.
                            case TypePers.Adherent:
                                DrEnregistrement["Actif"] = CkBtnActif.Checked;
                                DrEnregistrement["Adherent"] = DrPersonne["Personne"];
                                if (TxtCode.Text.Length > 0) DrEnregistrement["Code"] = TxtCode.Text; else DrEnregistrement["Code"] = DBNull.Value;
                                if (TxtAffect.Text.Length > 0) DrEnregistrement["Affectation"] = TxtAffect.Text; else DrEnregistrement["Affectation"] = DBNull.Value;
                                if (TxtLogin.Text.Length > 0) DrEnregistrement["LoginWeb"] = TxtLogin.Text; else DrEnregistrement["LoginWeb"] = DBNull.Value;
                                if (TxtPwd.Text.Length > 0) DrEnregistrement["PwdWeb"] = TxtPwd.Text; else DrEnregistrement["PwdWeb"] = DBNull.Value;
                                DrEnregistrement["IdStatutAdh"] = CbStatut.SelectedValue;
                                // Stores whether the "Oui" radio button is checked; any other
                                // state of the group gives false.
                                DrEnregistrement["AdhRetraiteFCR"] = RBtnFCROui.Checked;
                                // A DateTimePicker always holds a DateTime, so the membership date
                                // is never stored as null here.
                                DrEnregistrement["DateAdhesion"] = DtPkAdhesion.Value;
                                if (TxtContribution.Text.Length > 0) DrEnregistrement["Contribution"] = TxtContribution.Text; else DrEnregistrement["Contribution"] = DBNull.Value;
                                if (Txt1ErMise.Text.Length > 0) DrEnregistrement["PremiereMise"] = Txt1ErMise.Text; else DrEnregistrement["PremiereMise"] = DBNull.Value;
                                if (TxtFonctionnement.Text.Length > 0) DrEnregistrement["Fonctionnement"] = TxtFonctionnement.Text; else DrEnregistrement["Fonctionnement"] = DBNull.Value;
                                if (TxtCotisationMen.Text.Length > 0) DrEnregistrement["CotisationMensuelle"] = TxtCotisationMen.Text; else DrEnregistrement["CotisationMensuelle"] = DBNull.Value;
                                break;
                            // Company settings: SMTP settings, three numbering counters and the
                            // rate and fee constants, with each empty text box stored as DBNull.
                            case TypePers.Societe:

                                if (TxtLoginSMTP.Text.Length > 0) DrEnregistrement["LoginSMTP"] = TxtLoginSMTP.Text; else DrEnregistrement["LoginSMTP"] = DBNull.Value;
                                if (TxtPwdSMTP.Text.Length > 0) DrEnregistrement["PwdSMTP"] = TxtPwdSMTP.Text; else DrEnregistrement["PwdSMTP"] = DBNull.Value;
                                if (TxtSrvSMTP.Text.Length > 0) DrEnregistrement["SrvSMTP"] = TxtSrvSMTP.Text; else DrEnregistrement["SrvSMTP"] = DBNull.Value;
                                if (TxtPortSMTP.Text.Length > 0) DrEnregistrement["PortSMTP"] = TxtPortSMTP.Text; else DrEnregistrement["PortSMTP"] = DBNull.Value;
                                // Each of the three counters (loans, members, refunds) is stored
                                // as a checkbox flag followed by its prefix and its next number.
                                DrEnregistrement["CptPret"] = CkBtnNumPret.Checked;
                                if (TxtPrefixNumPret.Text.Length > 0) DrEnregistrement["PrefixNumPret"] = TxtPrefixNumPret.Text; else DrEnregistrement["PrefixNumPret"] = DBNull.Value;
                                if (TxtNextNumPret.Text.Length > 0) DrEnregistrement["NumPret"] = TxtNextNumPret.Text; else DrEnregistrement["NumPret"] = DBNull.Value;
                                DrEnregistrement["CptAdherent"] = CkBtnNumAdh.Checked;
                                if (TxtPrefixNumAdh.Text.Length > 0) DrEnregistrement["PrefixNumAdherent"] = TxtPrefixNumAdh.Text; else DrEnregistrement["PrefixNumAdherent"] = DBNull.Value;
                                if (TxtNextNumAdh.Text.Length > 0) DrEnregistrement["NumAdherent"] = TxtNextNumAdh.Text; else DrEnregistrement["NumAdherent"] = DBNull.Value;
                                DrEnregistrement["CptNumRembAv"] = CkBtnNumRembAv.Checked;
                                if (TxtPrefixNumRembAv.Text.Length > 0) DrEnregistrement["PrefixNumRembAv"] = TxtPrefixNumRembAv.Text; else DrEnregistrement["PrefixNumRembAv"] = DBNull.Value;
                                if (TxtNextNumRembAv.Text.Length > 0) DrEnregistrement["NumRembAv"] = TxtNextNumRembAv.Text; else DrEnregistrement["NumRembAv"] = DBNull.Value;                                
                                if (TxtCstContPSP.Text.Length > 0) DrEnregistrement["PSPMntContribution"] = TxtCstContPSP.Text; else DrEnregistrement["PSPMntContribution"] = DBNull.Value;
                                if (TxtCst1erMise.Text.Length > 0) DrEnregistrement["PSP1ErMise"] = TxtCst1erMise.Text; else DrEnregistrement["PSP1ErMise"] = DBNull.Value;
                                if (TxtCstPSPTauxInteret.Text.Length > 0) DrEnregistrement["PSPTauxInteret"] = TxtCstPSPTauxInteret.Text; else DrEnregistrement["PSPTauxInteret"] = DBNull.Value;
                                if (TxtCstPSPTauxInteret.Text.Length > 0) DrEnregistrement["PSPTauxInteret"] = TxtCstPSPTauxInteret.Text; else DrEnregistrement["PSPTauxInteret"] = DBNull.Value;
                                if (TxtCstFraisFctPSP.Text.Length > 0) DrEnregistrement["PSPFraisFct"] = TxtCstFraisFctPSP.Text; else DrEnregistrement["PSPFraisFct"] = DBNull.Value;
                                if (TxtCstMinCotPSP.Text.Length > 0) DrEnregistrement["PSPCotisMin"] = TxtCstMinCotPSP.Text; else DrEnregistrement["PSPCotisMin"] = DBNull.Value;
                                if (TxtCstMaxCotPSP.Text.Length > 0) DrEnregistrement["PSPCotisMax"] = TxtCstMaxCotPSP.Text; else DrEnregistrement["PSPCotisMax"] = DBNull.Value;
                                if (TxtCstTxIntNorm.Text.Length > 0) DrEnregistrement["PretTxIntNormal"] = TxtCstTxIntNorm.Text; else DrEnregistrement["PretTxIntNormal"] = DBNull.Value;
                                if (TxtCstTxIntSupp.Text.Length > 0) DrEnregistrement["PretTxIntSupp"] = TxtCstTxIntSupp.Text; else DrEnregistrement["PretTxIntSupp"] = DBNull.Value;
                                if (TxtTaxeAss.Text.Length > 0) DrEnregistrement["PretTaxeAss"] = TxtTaxeAss.Text; else DrEnregistrement["PretTaxeAss"] = DBNull.Value;
                                if (TxtCstFraisFctPret.Text.Length > 0) DrEnregistrement["PretFraisFct"] = TxtCstFraisFctPret.Text; else DrEnregistrement["PretFraisFct"] = DBNull.Value;
                                if (TxtCstFraisRembPretAvoir.Text.Length > 0) DrEnregistrement["FraisRembPretAvoir"] = TxtCstFraisRembPretAvoir.Text; else DrEnregistrement["FraisRembPretAvoir"] = DBNull.Value;
                                if (TxtCstFraisRembMutation.Text.Length > 0) DrEnregistrement["FraisRembMutation"] = TxtCstFraisRembMutation.Text; else DrEnregistrement["FraisRembMutation"] = DBNull.Value;
                                if (TxtCstFraisRembDemExclu.Text.Length > 0) DrEnregistrement["FraisRembDemExc"] = TxtCstFraisRembDemExclu.Text; else DrEnregistrement["FraisRembDemExc"] = DBNull.Value;
                                if (TxtCstFraisRembPartielPSP1.Text.Length > 0) DrEnregistrement["FraisRembPartielPSP1"] = TxtCstFraisRembPartielPSP1.Text; else DrEnregistrement["FraisRembPartielPSP1"] = DBNull.Value;
                                if (TxtCstFraisRembPartielPSP2.Text.Length > 0) DrEnregistrement["FraisRembPartielPSP2"] = TxtCstFraisRembPartielPSP2.Text; else DrEnregistrement["FraisRembPartielPSP2"] = DBNull.Value;
                                if (TxtCstFraisFct.Text.Length > 0) DrEnregistrement["FraisFct"] = TxtCstFraisFct.Text; else DrEnregistrement["FraisFct"] = DBNull.Value;
                                
                                // A combo box with no selected value stores DBNull, so an
                                // unselected bank clears the link instead of writing a null
                                // object.
                                if (CbBQRetenue.SelectedValue == null) DrEnregistrement["IdCBRetenue"] = DBNull.Value; else DrEnregistrement["IdCBRetenue"] = CbBQRetenue.SelectedValue;
                                if (CbBQPret.SelectedValue == null) DrEnregistrement["IdCBCHQPret"] = DBNull.Value; else DrEnregistrement["IdCBCHQPret"] = CbBQPret.SelectedValue;
                                break;
                        }
                        // Ends the edit so the values are committed when BtnValid_Click adds the
                        // row to DsToMAJ or passes it to an Update call.
                        DrEnregistrement.EndEdit();
                    }
                }

                // Reaching this point counts as success even when nothing was copied.
                return true;
            }
            catch (Exception e)
            {
                // Errors are reported, not rethrown; the false result makes BtnValid_Click return
                // before writing the role record or its dependants.
                Program.Err.SendErreur(e);
                return false;
            }
        }

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first one missing, showing a
        /// warning and returning false. The name is always required, the first name only when
        /// Physique is true, and for a user also the password, the login and a matching
        /// confirmation. Any other type passes with a name alone.
        /// </summary>
        private bool VerifValiditePersonne()
        {
            if (TxtNom.Text.Length == 0)
            {
                MessageBox.Show("Vous devez saisir le nom.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else
            {
                // Only when Physique is true is a first name demanded; otherwise a name alone is
                // enough.
                if (Physique)
                {
                    if (TxtPrenom.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir le prénom.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }

                switch (TypePersonne)
                {
                    case TypePers.Utilisateur:
                        if (TxtPwd.Text.Length == 0)
                        {
                            MessageBox.Show("Vous devez saisir un mot de passe.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        if (TxtLogin.Text.Length == 0)
                        {
                            MessageBox.Show("Vous devez saisir un nom d'utilisateur.", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        // The != comparison is ordinal and case-sensitive, so "Abc" and "abc"
                        // count as different and are rejected.
                        if (TxtPwd.Text != TxtCPwd.Text)
                        {
                            MessageBox.Show("Le mot de passe et sa confirmation ne sont pas identique.", "Information non valide", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        break;

                }

                return true;
            }
        }
        #endregion

        #region Action Sur des Controles
        /// <summary>
        /// Saves everything when ModifChp is set, then closes with DialogResult.OK. Any failed step
        /// returns early and leaves the form open, but tables written before that step stay
        /// written. If nothing changed, the form closes with OK and nothing is written.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // True when the form's own person row is saved. It is set false when, for a new
                // item, the user chooses to reuse an existing person, which is then loaded
                // instead.
                bool AjouNew=true;
                // Set when an edited person is merged into a duplicate. NumPersonneConserv then
                // holds the edited person's id, and the row with that id is deleted at the end.
                bool ExitPersonne=false;
                // Filled by the duplicate checks below; after Personne.Verif it is the id of the
                // existing person that gets loaded.
                int NumPersonneASuppr=0;
                int NumPersonneConserv=0;
                if (ModifChp)
                {
                    // A failed validation has already shown its message and leaves the form open
                    // for correction.
                    if (!VerifValiditePersonne()) return;
                    switch (TypePersonne)
                    {
                        case TypePers.Adherent:
                            // For members, a true result from VerifUnique stops the save. The
                            // warning appears only when the out value is zero or more, so a
                            // negative value returns silently. Personne.Verif below overwrites
                            // that out value.
                            if (Program.AccesDB.Adherent.VerifUnique(IdAdherent, TxtNom.Text, TxtPrenom.Text, out NumPersonneASuppr))
                            {
                                if (NumPersonneASuppr >= 0)
                                {
                                    MessageBox.Show("Cet adhérent existe déjà dans la base de données.", "Adhérent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                return;
                            }
                            break;
                    }
                    // A true result means a matching person exists, and the out value is used
                    // below as the id to load. A new item may reuse that person, and an edited one
                    // may be merged into it. Answering No keeps the form open with nothing
                    // written.
                    if (Program.AccesDB.Personne.Verif(IdPersonne, TxtNom.Text, TxtPrenom.Text, Physique, out NumPersonneASuppr))
                    {
                        if (NewItem)
                        {
                            if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous utiliser les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                AjouNew = false;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Cette personne existe déjà dans la base de données.\nVoulez-vous fusionner les informations existantes ?", "Vérification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                ExitPersonne = true;
                                NumPersonneConserv = IdPersonne;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (NumPersonneConserv < 0) return;
                    }
                    // Mise à jour de la personne
                    if (!MajPersonne()) { return; }
                    // Mise à jour de l'enregistrement
                    if (TypePersonne != TypePers.Personne)
                    {
                        // The role record is filled only for typed persons; a plain Personne has
                        // no DrEnregistrement to update.
                        if (!MajEnregistrement()) { return; }
                    }
                    // Mise a jour dans la base de données
                    if (AjouNew)
                    {
                        // Modif DrPersonne a l'etat detache
                        if (DrPersonne.RowState == DataRowState.Detached)
                        {
                            // A newly created row is still detached; attaching it to DsLocal's
                            // Personne table is what lets the adapter update insert it.
                            DsLocal.Tables["Personne"].Rows.Add(DrPersonne);
                        }
                        if (ExitPersonne)
                        {
                            // On a merge, the duplicate person is loaded by NumPersonneASuppr, and
                            // the first row of the table after Fill becomes DrPersonne. The child
                            // rows below are then attached to that person, and the edited person's
                            // row is not written by this branch.
                            if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, NumPersonneASuppr, true)) { }
                            else if (DsLocal.Tables["Personne"].Rows.Count > 0) DrPersonne = DsLocal.Tables["Personne"].Rows[0];
                        }
                        else
                        {
                            // A failed person write stops before any child table is touched.
                            if (!Program.AccesDB.Personne.Update(DsLocal.Personne)) { return; }
                        }
                        // Pour les adresses
                        if (NewItem || ExitPersonne)
                        {
                            // For a new or merged person, each live address takes DrPersonne's
                            // IdPersonne as it stands after the write above. Deleted rows are
                            // skipped because reading or writing their columns throws
                            // DeletedRowInaccessibleException.
                            foreach (DataRow oValue in DsLocal.Adresse.Rows)
                            {
                                if (oValue.RowState != DataRowState.Deleted)
                                {
                                    oValue["IdPersonne"] = DrPersonne["IdPersonne"];
                                    oValue.EndEdit();
                                }
                            }
                        }
                        // Addresses are written in every case, so additions, edits and deletions
                        // made through the address buttons on an existing person are saved too.
                        if (!Program.AccesDB.Adresse.Update(DsLocal.Adresse)) { return; }



                        // Pour les telephones
                        if (NewItem || ExitPersonne)
                        {
                            // Phone numbers are relinked and written the same way as the addresses
                            // above.
                            foreach (DataRow oValue in DsLocal.Telephone.Rows)
                            {
                                if (oValue.RowState != DataRowState.Deleted)
                                {
                                    oValue["IdPersonne"] = DrPersonne["IdPersonne"];
                                    oValue.EndEdit();
                                }
                            }
                        }
                        if (!Program.AccesDB.Telephone.Update(DsLocal.Telephone)) { return; }

                        // Pour les emails
                        if (NewItem || ExitPersonne)
                        {
                            // Emails use the same relinking pattern, reached by table name in
                            // DsLocal.
                            foreach (DataRow oValue in DsLocal.Tables["Email"].Rows)
                            {
                                if (oValue.RowState != DataRowState.Deleted)
                                {
                                    oValue["IdPersonne"] = DrPersonne["IdPersonne"];
                                    oValue.EndEdit();
                                }
                            }
                        }
                        if (!Program.AccesDB.Email.Update(DsLocal.Tables["Email"])) { return; }

                    }
                    else
                    {
                        // Reuse path: the existing person is loaded and shown with AffPersonne,
                        // and the method returns without closing so the user sees that data. If
                        // Fill fails or yields no row, execution falls through to the role record
                        // below.
                        if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, NumPersonneASuppr, true)) { }
                        else if (DsLocal.Tables["Personne"].Rows.Count > 0)
                        {
                            DrPersonne = DsLocal.Tables["Personne"].Rows[0];
                            AffPersonne();
                            return;
                        }
                    }
                    // From here on only the role record and its dependent tables are handled.
                    if (TypePersonne != TypePers.Personne)
                    {
                        if (NewItem || ExitPersonne)
                        {
                            if (DrEnregistrement != null)
                            {
                                // The record links to DrPersonne's id, or, when AjouNew is false,
                                // to the existing person's id. That second branch is reached only
                                // when the reload above produced no row.
                                if (AjouNew) DrEnregistrement["IdPersonne"] = DrPersonne["IdPersonne"];
                                else DrEnregistrement["IdPersonne"] = NumPersonneASuppr;
                                DrEnregistrement.EndEdit();
                            }
                        }
                        switch (TypePersonne)
                        {
                            case TypePers.Adherent:
                                // A detached member record is added to DsToMAJ's Adherent table so
                                // the update inserts it rather than ignoring it.
                                if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Adherent"].Rows.Add(DrEnregistrement);
                                if (!Program.AccesDB.Adherent.Update(DsToMAJ.Tables["Adherent"])) { return; }
                                // For a new member the company's member counter is advanced, only
                                // after the member row itself is saved.
                                if (NewItem) Program.AccesDB.Societe.UpdatNumAdherent();
                                // Pour les docs
                                if (NewItem)
                                {
                                    // Documents, bank accounts and beneficiaries are relinked
                                    // through IdPersonne. Contributor, PSP, loan, pension and
                                    // operation rows are relinked through IdAdherent. All of this
                                    // relinking happens only for NewItem, not for a merge.
                                    foreach (DataRow oValue in DsLocal.Document.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdPersonne"] = IdPersonne;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Document.Update(DsLocal.Document)) { return; }

                                // Pour les comptes bancaires
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.CompteBancaire.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdPersonne"] = IdPersonne;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.CompteBancaire.Update(DsLocal.CompteBancaire)) { return; }
                                // Pour les cotisant supp
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.CotisantSup.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.CotisantSup.Update(DsLocal.CotisantSup)) { return; }

                                //         '' Pour les MAJCotisationPSP
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Tables["MAJCotisationPSP"].Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Adherent.MAJCotisationPSP.Update(DsLocal.Tables["MAJCotisationPSP"])) { return; }

                                //          '' Pour les ModifTempModeReglementPSP
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Tables["ModifTempModeReglementPSP"].Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Adherent.ModifTempModeReglementPSP.Update(DsLocal.Tables["ModifTempModeReglementPSP"])) { return; }

                                // Pour les Pret
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Pret.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                // Operations are written before the id remapping below, which
                                // reads each operation's IdOperation.
                                if (!Program.AccesDB.Operation.Update(DsLocal.Operation)) { return; }
                                // '' Remettre des id pour les operations pour les echeances et remboursement d'avoir nouvellement insérés
                                foreach (DataRow oOperation in DsLocal.Operation.Rows)
                                {
                                    if (oOperation.RowState != DataRowState.Deleted)
                                    {
                                        // Each operation row with an IdOp repoints dependent rows
                                        // to its IdOperation. For example, an operation with IdOp
                                        // 7 and IdOperation 152 turns an instalment whose
                                        // IdOperation is 7 into one pointing at 152.
                                        if (oOperation["IdOp"] != DBNull.Value)
                                        {
                                            // The filter text is built from IdOp's ToString, so
                                            // the value 7 gives "IdOperation = 7"; this matching
                                            // relies on IdOp holding a plain numeric value.
                                            foreach (DataRow oRowEch in DsLocal.Echeance.Select("IdOperation = " + oOperation["IdOp"].ToString()))
                                            {
                                                if (oRowEch.RowState != DataRowState.Deleted)
                                                {
                                                    oRowEch["IdOperation"] = oOperation["IdOperation"];
                                                    oRowEch.EndEdit();
                                                }
                                            }

                                            foreach (DataRow oRowRemb in DsLocal.RemboursementAvoir.Select("IdOperation = " + oOperation["IdOp"].ToString()))
                                            {
                                                if (oRowRemb.RowState != DataRowState.Deleted)
                                                {
                                                    oRowRemb["IdOperation"] = oOperation["IdOperation"];
                                                    oRowRemb.EndEdit();
                                                }
                                            }
                                            // The same IdOp is also matched against the refund's
                                            // IdFrais column, which is remapped separately from
                                            // IdOperation.
                                            foreach (DataRow oRowRemb in DsLocal.RemboursementAvoir.Select("IdFrais = " + oOperation["IdOp"].ToString()))
                                            {
                                                if (oRowRemb.RowState != DataRowState.Deleted)
                                                {
                                                    oRowRemb["IdFrais"] = oOperation["IdOperation"];
                                                    oRowRemb.EndEdit();
                                                }
                                            }

                                        }
                                    }
                                }
                                // Bank operations are written first, so the loop below copies
                                // their IdOpBQ into the refund rows.
                                if (!Program.AccesDB.OperationBanque.Update(DsLocal.OperationBanque)) { return; };

                                foreach (DataRow oOperation in DsLocal.OperationBanque.Rows)
                                {
                                    if (oOperation.RowState != DataRowState.Deleted)
                                    {
                                        if (oOperation["IdOpBQ"] != DBNull.Value)
                                        {
                                            // The refund rows are reached through the DataSet
                                            // relation named "OpBQ_RembAv". DsLocal must hold a
                                            // relation of that name, otherwise GetChildRows throws
                                            // and the catch reports it.
                                            foreach (DataRow oRowRemb in oOperation.GetChildRows("OpBQ_RembAv"))
                                            {
                                                if (oRowRemb.RowState != DataRowState.Deleted)
                                                {
                                                    oRowRemb["IdOpBQ"] = oOperation["IdOpBQ"];
                                                    oRowRemb.EndEdit();
                                                }
                                            }
                                        }
                                    }
                                }

                                // Loans and then instalments are written only after the operation
                                // ids were copied into the instalment rows.
                                if (!Program.AccesDB.Pret.Update(DsLocal.Pret)) { return; }

                                // Update des echances
                                if (!Program.AccesDB.Echeance.Update(DsLocal.Tables["Echeance"])) { return; }
                                // Remettre des id pour les remboursement d'avoir 
                                if (DsLocal.RemboursementAvoir.Rows.Count > 0)
                                {
                                    foreach (DataRow oRowEch in DsLocal.Echeance.Rows)
                                    {
                                        if (oRowEch.RowState != DataRowState.Deleted)
                                        {
                                            foreach (DataRow oRowRemb in DsLocal.RemboursementAvoir.Rows)
                                            {
                                                // The DBNull test keeps instalments without an
                                                // operation from matching refunds that also have
                                                // none. Equals on boxed values is false when the two
                                                // columns hold different numeric types, such as
                                                // Int32 and Int64.
                                                if (oRowRemb.RowState != DataRowState.Deleted && oRowEch["IdOperation"] != DBNull.Value && oRowEch["IdOperation"].Equals(oRowRemb["IdOperation"]))
                                                {
                                                    oRowRemb["IdEcheance"] = oRowEch["IdEcheance"];
                                                    oRowRemb.EndEdit();
                                                }
                                            }
                                        }
                                    }
                                }
                                // Refunds are written last among these tables because they depend
                                // on the IdOperation, IdFrais, IdOpBQ and IdEcheance values copied
                                // above.
                                if (!Program.AccesDB.RembAvoir.Update(DsLocal.RemboursementAvoir)) return;

                                // Pour les Retraites
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Tables["RetraiteFCR"].Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.RetraiteFCR.Update(DsLocal.Tables["RetraiteFCR"])) { return; }

                                // Pour les Beneficiaires
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Beneficiaire.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdPersonne"] = IdPersonne;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Beneficiaire.Update(DsLocal.Beneficiaire)) { return; }
                                // For a new member, operations receive IdAdherent and are written
                                // a second time, after beneficiaries.
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.Operation.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Operation.Update(DsLocal.Operation)) { return; }

                                // pour les MAJMontantRetraite
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.MAJMontantRetraite.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Update(DsLocal.MAJMontantRetraite)) { return; }
                                // '' Pour les ModifTempModeReglementRetraite
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.ModifTempModeReglementRetraite.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Update(DsLocal.ModifTempModeReglementRetraite)) { return; }

                                //'' Pour les ModifTempModeReglementPret
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.ModifTempModeReglementPret.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdAdherent"] = IdAdherent;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.Pret.ModifTempModeReglementPret.Update(DsLocal.ModifTempModeReglementPret)) { return; }

                                // Called with no arguments once the member's tables are saved; a
                                // false result keeps the form open.
                                if (!Program.AccesDB.ModificationAuto.Update()) { return; }
                                Program.AccesDB.ModificationAuto.Update();
                                break;
                            case TypePers.Societe:
                                // Company: the record is attached if it is detached, then written,
                                // then its bank accounts are relinked through IdPersonne and
                                // written.
                                if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Societe"].Rows.Add(DrEnregistrement);
                                if (!Program.AccesDB.Societe.Update(DsToMAJ.Tables["Societe"])) { return; }
                                // Pour les comptes bancaires
                                if (NewItem)
                                {
                                    foreach (DataRow oValue in DsLocal.CompteBancaire.Rows)
                                    {
                                        if (oValue.RowState != DataRowState.Deleted)
                                        {
                                            oValue["IdPersonne"] = IdPersonne;
                                            oValue.EndEdit();
                                        }
                                    }
                                }
                                if (!Program.AccesDB.CompteBancaire.Update(DsLocal.CompteBancaire)) { return; }
                                break;
                            case TypePers.Utilisateur:
                                // A user has no dependent tables, so only the record is attached
                                // if needed and written.
                                if (DrEnregistrement.RowState == DataRowState.Detached) DsToMAJ.Tables["Utilisateur"].Rows.Add(DrEnregistrement);
                                if (!Program.AccesDB.Utilisateur.Update(DsToMAJ.Tables["Utilisateur"])) { return; }
                                break;
                        }
                        // A merge ends by loading the person with NumPersonneConserv into a new
                        // table, marking it Deleted and writing it. After that, only the duplicate
                        // found by Personne.Verif remains. The result of that final update is
                        // ignored.
                        if (ExitPersonne)
                        {
                            // Supprimer la personne existante
                            DataTable DtPersonneSuppr = new DataTable();
                            if (!Program.AccesDB.Personne.Fill(DtPersonneSuppr, NumPersonneConserv, true)) { return; }
                            if (DtPersonneSuppr.Rows.Count > 0)
                            {
                                DtPersonneSuppr.Rows[0].Delete();
                                if (!Program.AccesDB.Personne.Update(DtPersonneSuppr)) { }
                            }

                        }
                    }
                }
                // Reached after a full save or when nothing changed; the OK result tells the
                // caller the form was validated. Disposal follows the close.
                DialogResult = DialogResult.OK;
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                // Any exception is reported and the form stays open, without the OK result being
                // set.
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Shared text handler: any edit marks the form as modified, which enables saving in
        /// BtnValid_Click.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            ModifChp = true;
        }

        /// <summary>
        /// Amount boxes: the typed text is passed through ClExtraitNumeric with 2 as its second
        /// argument, and the box shows TextRetraite. Assigning Text re-enters this handler when the
        /// new value differs from the old one.
        /// </summary>
        private void TxtMnt_TextChanged(object sender, EventArgs e)
        {
            ModifChp = true;
            oExtNum = new ClExtraitNumeric(((TextBox)sender).Text, 2);
            ((TextBox)sender).Text = oExtNum.TextRetraite;
        }

        /// <summary>
        /// The focus test ignores value changes made from code, for example while the form is
        /// filled, so only user edits mark the form as modified.
        /// </summary>
        private void DtPk_ValueChanged(object sender, EventArgs e)
        {
            if (((DateTimePicker)sender).Focused)
            {
                ModifChp = true;
            }
        }

        /// <summary>
        /// Same focus rule as the date pickers. A change in the combo box named "CbTitre" also
        /// calls InitPhysique, matched by the control's Name string.
        /// </summary>
        private void Cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Focused)
            {
                ModifChp = true;
                if (((ComboBox)sender).Name == "CbTitre") InitPhysique();
            }
        }

        /// <summary>
        /// Builds a new address row from DsLocal.Adresse's schema and adds it only when FrmAdresse
        /// returns OK; on cancel the row is never attached and is discarded. An existing person
        /// gets the link right away, and a new person's rows are linked in BtnValid_Click once the
        /// person has an id.
        /// </summary>
        private void BtnAddAdFac_Click(object sender, EventArgs e)
        {
            try
            {
                // Creation d'une nouvelle ligne
                DataRow MaLigne = DsLocal.Adresse.NewRow();
                FrmAdresse fAdresse = new FrmAdresse(MaLigne);

                if (fAdresse.ShowDialog() == DialogResult.OK)
                {
                    if (!NewItem)
                    {
                        MaLigne["IdPersonne"] = DrPersonne["IdPersonne"];
                    }
                    DsLocal.Adresse.Rows.Add(MaLigne);
                    ModifChp = true;
                }

                fAdresse.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Edits the address bound to the grid's current row and acts only when the address table
        /// has rows. Only ModifChp changes here: reassigning MaLigne alters the local variable, not
        /// the table.
        /// </summary>
        private void BtnAltAdFac_Click(object sender, EventArgs e)
        {
            try
            {
                if (DsLocal.Adresse.Rows.Count > 0)
                {
                    DataRow MaLigne = ((DataRowView)(DtGrVAd.CurrentRow.DataBoundItem)).Row;
                    FrmAdresse fAdresse = new FrmAdresse(MaLigne);

                    if (fAdresse.ShowDialog() == DialogResult.OK)
                    {
                        MaLigne = fAdresse.DrAdresse;
                        ModifChp = true;
                    }

                    fAdresse.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        /// <summary>
        /// DataRowView.Delete marks an existing row Deleted, or removes a row still in the Added
        /// state. The deletion reaches the database at the next address update in BtnValid_Click.
        /// </summary>
        private void BtnDelAdFac_Click(object sender, EventArgs e)
        {
            try
            {
                if (DsLocal.Adresse.Rows.Count > 0)
                {
                    ((DataRowView)(DtGrVAd.CurrentRow.DataBoundItem)).Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        /// <summary>
        /// Closes with Cancel and writes nothing; the caller sees DialogResult.Cancel.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
            Dispose();
        }

        /// <summary>
        /// The active checkbox marks the form as modified whether or not it has focus, unlike the
        /// date pickers and combo boxes.
        /// </summary>
        private void CkBtnActif_CheckedChanged(object sender, EventArgs e)
        {
            ModifChp = true;
        }
        #endregion
    }
}
