/*
 * Event handlers for a person form that keep the person's child records in the shared DataSet
 * DsLocal. These cover phones, emails, extra contributors, civil documents, bank accounts,
 * contribution and amount updates, temporary payment-mode changes, loans with their instalments,
 * retirement entries and beneficiaries. Adding creates a detached row, fills it through a modal
 * editor, and only on OK sets the parent key when one is known and adds the row to its table.
 * Editing reopens the grid's current row in the same editor and commits it with EndEdit, and
 * deleting marks the bound row deleted. Each change sets ModifChp, and every handler sends
 * exceptions to Program.Err.SendErreur instead of letting them escape.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Classe présenté les enregistrements de la table Adherent
    /// </summary>
    public partial class FrmPersonne : Form
    {
        #region Gestion des tels
        /// <summary>
        /// NewRow gives a row with the Telephone schema and defaults that is not yet in Rows.
        /// Cancelling the dialog therefore leaves the table untouched, and only an OK result calls
        /// Rows.Add.
        /// </summary>
        private void BtnAddTel_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drTel = DsLocal.Telephone.NewRow();
                FrmTelephone ofrmTel = new FrmTelephone(drTel);
                if (ofrmTel.ShowDialog() == DialogResult.OK)
                {
                    // IdPersonne is copied from DrPersonne only for an existing person (NewItem
                    // false). For a new person the column keeps its default, because DrPersonne
                    // has no stored id to link to yet.
                    if (!NewItem)
                    {
                        drTel["IdPersonne"] = DrPersonne["IdPersonne"];
                    }
                    DsLocal.Telephone.Rows.Add(drTel);
                    ModifChp = true;
                }
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
                // disposed here once its result has been used.
                ofrmTel.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The grid's current item is a DataRowView, and its underlying DataRow is what
        /// FrmTelephone receives. The guard counts rows in the Telephone table, not rows visible in
        /// the grid.
        /// </summary>
        private void BtnAltTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DsLocal.Telephone.Rows.Count > 0)
                {
                    DataRow drTel = ((DataRowView)DtGrVTel.CurrentRow.DataBoundItem).Row;
                    FrmTelephone ofrmTel = new FrmTelephone(drTel);
                    if (ofrmTel.ShowDialog() == DialogResult.OK)
                    {
                        // After OK the local variable is pointed at the editor's DrTelephone, and
                        // the form is flagged as modified.
                        drTel = ofrmTel.DrTelephone;
                        ModifChp = true;
                    }
                    ofrmTel.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Deleting through the DataRowView marks the row Deleted, so the grid stops showing it. A
        /// row that was only Added and never accepted is removed from the table outright.
        /// </summary>
        private void BtnDelTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DsLocal.Telephone.Rows.Count > 0)
                {
                    ((DataRowView)DtGrVTel.CurrentRow.DataBoundItem).Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion des Emails
        /// <summary>
        /// Follows the same add pattern as phones, but reaches the table through the string indexer
        /// Tables["Email"]. If no table has that name the indexer yields null, and the NewRow call
        /// fails into the catch block.
        /// </summary>
        private void BtnAddEmail_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dremail = DsLocal.Tables["Email"].NewRow();
                FrmEmail _ofrmEmail = new FrmEmail(dremail);
                if (_ofrmEmail.ShowDialog() == DialogResult.OK)
                {
                    // The person key is set only when editing an existing person, as in the phone
                    // handler.
                    if (!this.NewItem)
                    {
                        dremail["IdPersonne"] = DrPersonne["IdPersonne"];
                    }
                    DsLocal.Tables["Email"].Rows.Add(dremail);
                    ModifChp = true;
                }
                _ofrmEmail.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Opens the selected email row in FrmEmail. The guard checks that the Email table has rows
        /// before reading the grid's current row.
        /// </summary>
        private void BtnAltEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DsLocal.Tables["Email"].Rows.Count > 0)
                {
                    DataRow dremail = ((DataRowView)DtGrVEmail.CurrentRow.DataBoundItem).Row;
                    FrmEmail ofrmemail = new FrmEmail(dremail);
                    if (ofrmemail.ShowDialog() == DialogResult.OK)
                    {
                        dremail = ofrmemail.DrEmail;
                        ModifChp = true;
                    }
                    ofrmemail.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }

        }
        /// <summary>
        /// Marks the selected email row deleted through its DataRowView and flags the form as
        /// modified.
        /// </summary>
        private void BtnDelEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DsLocal.Tables["Email"].Rows.Count > 0)
                {
                    ((DataRowView)DtGrVEmail.CurrentRow.DataBoundItem).Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
        #region Gestion des cotisants supplémentaires
        /// <summary>
        /// Opens a nested FrmPersonne in CotisantSup mode that shares this DsLocal, so the other
        /// person is edited in the same DataSet. On OK a link row is built: IdCotisant comes from
        /// the child form's IdPersonne, Nom and Prenom are copied, and Cotisant takes the child's
        /// "Personne" column.
        /// </summary>
        private void BtnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPersonne ofrmPersonne = new FrmPersonne(TypePers.CotisantSup, null, DsLocal);
                if (ofrmPersonne.ShowDialog() == DialogResult.OK)
                {
                    DataRow drCotisant = DsLocal.Tables["CotisantSup"].NewRow();
                    // IdAdherent is written only when it is positive, meaning this member already
                    // has an id. Otherwise the column keeps its default.
                    if (this.IdAdherent > 0) drCotisant["IdAdherent"] = this.IdAdherent;
                    drCotisant["IdCotisant"] = ofrmPersonne.IdPersonne;
                    drCotisant["Nom"] = ofrmPersonne.DrPersonne["Nom"];
                    drCotisant["Prenom"] = ofrmPersonne.DrPersonne["Prenom"];
                    drCotisant["Cotisant"] = ofrmPersonne.DrPersonne["Personne"];
                    DsLocal.Tables["CotisantSup"].Rows.Add(drCotisant);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The existing CotisantSup link row itself is passed as the nested form's record. After OK
        /// its display columns are refreshed from the child's DrPersonne, and EndEdit commits the
        /// pending edit.
        /// </summary>
        private void BtnAltContact_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVCotisantSup.CurrentRow != null)
                {
                    DataRow drCotisant = ((DataRowView)DtGrVCotisantSup.CurrentRow.DataBoundItem).Row;
                    FrmPersonne ofrmPersonne = new FrmPersonne(TypePers.CotisantSup, drCotisant, DsLocal);
                    if (ofrmPersonne.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) drCotisant["IdAdherent"] = this.IdAdherent;
                        drCotisant["Nom"] = ofrmPersonne.DrPersonne["Nom"];
                        drCotisant["Prenom"] = ofrmPersonne.DrPersonne["Prenom"];
                        drCotisant["Cotisant"] = ofrmPersonne.DrPersonne["Personne"];
                        drCotisant.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The guard tests the grid's CurrentRow rather than the table count. The underlying row is
        /// then marked deleted.
        /// </summary>
        private void BtnDelContact_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVCotisantSup.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVCotisantSup.CurrentRow.DataBoundItem).Row;
                    dr.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion photo

        /// <summary>
        /// The file dialog allows a single selection and its filter shows only .jpg files. An OK
        /// result only sets ModifChp.
        /// </summary>
        private void BtnFindPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog opFichier = new OpenFileDialog();
                opFichier.Multiselect = false;
                opFichier.Filter = ("Images|*.jpg");
                if (opFichier.ShowDialog() == DialogResult.OK)
                {
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        /// <summary>
        /// Flags the form as modified without a confirmation prompt.
        /// </summary>
        private void BtnDelPhoto_Click(object sender, EventArgs e)
        {
            ModifChp = true;
        }
        #endregion
        #region Gestion des pièces civiles
        /// <summary>
        /// IdTypeDocument is preset to 2 before the editor opens, so FrmDocument receives the row
        /// with that type already set.
        /// </summary>
        private void BtnAddPieceCiv_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drDoc = DsLocal.Tables["Document"].NewRow();
                drDoc["IdTypeDocument"] = 2;
                FrmDocument ofrmDoc = new FrmDocument(drDoc);
                if (ofrmDoc.ShowDialog() == DialogResult.OK)
                {
                    // The person key is written only when IdPersonne is positive. The row is then
                    // added to Document.
                    if (this.IdPersonne > 0) drDoc["IdPersonne"] = this.IdPersonne;
                    DsLocal.Tables["Document"].Rows.Add(drDoc);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnAltPieceCiv_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region Gestion de compte bancaire
        /// <summary>
        /// A bank account is keyed by IdPersonne, not IdAdherent. The row joins CompteBancaire only
        /// on OK.
        /// </summary>
        private void BtnAddBQ_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drCB = DsLocal.CompteBancaire.NewRow();
                FrmCompteBancaire ofrmCB = new FrmCompteBancaire(drCB);
                if (ofrmCB.ShowDialog() == DialogResult.OK)
                {
                    if (this.IdPersonne > 0) drCB["IdPersonne"] = this.IdPersonne;
                    DsLocal.CompteBancaire.Rows.Add(drCB);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Reopens the selected account row in FrmCompteBancaire. On OK it restamps IdPersonne when
        /// positive, then EndEdit commits the edit.
        /// </summary>
        private void BtnUpdBQ_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVCompteBancaire.CurrentRow != null)
                {
                    DataRow drcompte = ((DataRowView)DtGrVCompteBancaire.CurrentRow.DataBoundItem).Row;
                    FrmCompteBancaire ofrmCB = new FrmCompteBancaire(drcompte);
                    if (ofrmCB.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdPersonne > 0) drcompte["IdPersonne"] = this.IdPersonne;
                        drcompte.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Delete is called on the underlying DataRow. For an Added row this removes it, and for
        /// other rows it marks the row Deleted.
        /// </summary>
        private void BtnDelBQ_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVCompteBancaire.CurrentRow != null)
                {
                    ((DataRowView)DtGrVCompteBancaire.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #endregion
        #region Mise à jour des cotisations
        /// <summary>
        /// Adds a MAJCotisationPSP row keyed by IdAdherent. The table is reached by name.
        /// </summary>
        private void BtnAddMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = DsLocal.Tables["MAJCotisationPSP"].NewRow();
                FrmMAJCotisationPSP ofrmMAJCot = new FrmMAJCotisationPSP(dr);
                if (ofrmMAJCot.ShowDialog() == DialogResult.OK)
                {
                    if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                    DsLocal.Tables["MAJCotisationPSP"].Rows.Add(dr);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// On OK the edited row has DateActivation and DateDesactivation reset to DBNull before
        /// EndEdit. Any edit therefore drops both dates, whatever they held before.
        /// </summary>
        private void BtnAltMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMAJCotPSP.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVMAJCotPSP.CurrentRow.DataBoundItem).Row;
                    FrmMAJCotisationPSP ofrmMAJCot = new FrmMAJCotisationPSP(dr);
                    if (ofrmMAJCot.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["DateActivation"] = DBNull.Value;
                        dr["DateDesactivation"] = DBNull.Value;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Marks the selected contribution-update row deleted.
        /// </summary>
        private void BtnDelMAJCotPSP_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMAJCotPSP.CurrentRow != null)
                {
                    ((DataRowView)DtGrVMAJCotPSP.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
        #region Gestion Temporaire des modes de reglement PSP
        /// <summary>
        /// A temporary PSP payment-mode change is created in FrmModifTempModeRgltPSP and added on
        /// OK with IdAdherent when positive.
        /// </summary>
        private void BtnAddModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = DsLocal.Tables["ModifTempModeReglementPSP"].NewRow();
                FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                if (ofrmModif.ShowDialog() == DialogResult.OK)
                {
                    if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                    DsLocal.Tables["ModifTempModeReglementPSP"].Rows.Add(dr);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Uses the same edit rule as contribution updates: both activation dates are cleared to
        /// DBNull before EndEdit.
        /// </summary>
        private void BtnAltModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModifTempMRPSP.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVModifTempMRPSP.CurrentRow.DataBoundItem).Row;
                    FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                    if (ofrmModif.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["DateActivation"] = DBNull.Value;
                        dr["DateDesactivation"] = DBNull.Value;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Marks the selected temporary payment-mode row deleted.
        /// </summary>
        private void BtnDelModifMRPSP_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModifTempMRPSP.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModifTempMRPSP.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
        #region Gestion des prêts
        /// <summary>
        /// Checks the member's loans by IdEtatPret before anything is created. Any row in state 1
        /// blocks the addition with the message about a loan awaiting validation. Otherwise, a row
        /// in state 2 makes the handler offer a buy-back: No returns at once, and Yes takes the
        /// first state-2 row as the loan to buy back.
        /// </summary>
        private void BtnAddPret_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drPretRachete = null;
                if (this.DsLocal.Pret.Select("IdEtatPret = 1").Length != 0)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir de prêt car il y a prêt en attente de validation", "Ajout d'un prêt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (this.DsLocal.Pret.Select("IdEtatPret = 2").Length != 0)
                    {
                        if (MessageBox.Show("Cet adhérent a un prêt en cours, voulez-vous effectuer un rachat de ce prêt ?", "Ajout d'un prêt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                        drPretRachete = this.DsLocal.Pret.Select("IdEtatPret = 2")[0];
                    }
                    // FrmPret receives the new row, the bought-back row (null when there is none)
                    // and null as its DataSet. It therefore works with its own DsLocal, whose
                    // Echeance rows are read below.
                    DataRow drNewPret = DsLocal.Pret.NewRow();
                    FrmPret ofrmPret = new FrmPret(drNewPret, drPretRachete, null);
                    if (ofrmPret.ShowDialog() == DialogResult.OK)
                    {
                        // EndEdit and Rows.Add come before the instalment copy, so the loan is
                        // already in Pret when its IdPret is read for each instalment.
                        if (this.IdAdherent > 0) drNewPret["IdAdherent"] = this.IdAdherent;
                        drNewPret.EndEdit();
                        DsLocal.Pret.Rows.Add(drNewPret);
                        // Copies each instalment from the loan form's DataSet into this form's
                        // Echeance table. For every column of the local table, the value is taken
                        // by name from the source row, except IdPret, which comes from drNewPret.
                        // For example, 12 source instalments give 12 new rows here, all carrying
                        // the new loan's IdPret. A local column missing from the source throws,
                        // and only the rows added before that point stay.
                        foreach (DataRow dr in ofrmPret.DsLocal.Tables["Echeance"].Rows)
                        {
                            DataRow drecheance = this.DsLocal.Tables["Echeance"].NewRow();
                            foreach (DataColumn dc in this.DsLocal.Tables["Echeance"].Columns)
                            {
                                if (dc.ColumnName == "IdPret")
                                    drecheance[dc.ColumnName] = drNewPret[dc.ColumnName];
                                else
                                    drecheance[dc.ColumnName] = dr[dc.ColumnName];
                            }
                            this.DsLocal.Tables["Echeance"].Rows.Add(drecheance);
                        }
                        // ModifChp is set only once the loan and all its instalments have been
                        // added.
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// For an existing loan, FrmPret receives this.DsLocal as its third argument instead of
        /// null, and no row to buy back. On OK, IdAdherent is restamped when positive and the row
        /// is committed.
        /// </summary>
        private void BtnAltPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;
                    FrmPret ofrmPret = new FrmPret(dr, null, this.DsLocal);
                    if (ofrmPret.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The handler acts only when the checkbox has focus. Changes to Checked made in code, with
        /// focus elsewhere, therefore neither flag the form nor toggle the fields.
        /// </summary>
        private void CkBtnNumPret_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CkBtnNumPret.Focused)
                {
                    ModifChp = true;
                    // The prefix and next-number boxes are enabled exactly when the checkbox is
                    // checked.
                    this.TxtPrefixNumPret.Enabled = this.CkBtnNumPret.Checked;
                    this.TxtNextNumPret.Enabled = this.CkBtnNumPret.Checked;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Gestion PSP
        /// <summary>
        /// Before the entry dialog opens, five PSP parameters of the current company are checked
        /// for DBNull. The handler stops at the first missing one, with a message naming the
        /// setting to fill in.
        /// </summary>
        private void BtnInitPSP_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.SocieteEnCours.Dr["PSP1ErMise"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant de la 1er mise dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPMntContribution"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant de la contribution dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPFraisFct"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant des frais de fonctionnement dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPCotisMin"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant minimum des cotisations dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Program.SocieteEnCours.Dr["PSPCotisMax"] == DBNull.Value)
                {
                    MessageBox.Show("Vous devez saisir le montant maximum des cotisations dans les paramètres de la prévoyance", "Information manquante", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // On OK each value from FrmSaisiePSP is written both to DrEnregistrement and to
                // its control. Amounts are shown through oExtNum.StringFormat with 2 as the second
                // argument. The payment-mode label goes only to the text box, while its id goes to
                // the record.
                FrmSaisiePSP ofrmSaisiePSP = new FrmSaisiePSP();
                if (ofrmSaisiePSP.ShowDialog() == DialogResult.OK)
                {
                    ModifChp = true;
                    DrEnregistrement["DateAdhesion"] = ofrmSaisiePSP.DateAdhesion;
                    this.DtPkAdhesion.Value = ofrmSaisiePSP.DateAdhesion;
                    DrEnregistrement["Contribution"] = ofrmSaisiePSP.Contribution;
                    this.TxtContribution.Text = oExtNum.StringFormat(ofrmSaisiePSP.Contribution.ToString(), 2);
                    DrEnregistrement["PremiereMise"] = ofrmSaisiePSP.PremierMise;
                    this.Txt1ErMise.Text = oExtNum.StringFormat(ofrmSaisiePSP.PremierMise.ToString(), 2);
                    DrEnregistrement["Fonctionnement"] = ofrmSaisiePSP.Fonctionnement;
                    this.TxtFonctionnement.Text = oExtNum.StringFormat(ofrmSaisiePSP.Fonctionnement.ToString(), 2);
                    DrEnregistrement["CotisationMensuelle"] = ofrmSaisiePSP.CotisationMenuel;
                    this.TxtCotisationMen.Text = oExtNum.StringFormat(ofrmSaisiePSP.CotisationMenuel.ToString(), 2);
                    this.TxtMRgltPSP.Text = ofrmSaisiePSP.ModeReglement;
                    DrEnregistrement["IdModeReglementPSP"] = ofrmSaisiePSP.IdModeReglement;

                    // The first-stake operation is a credit equal to PremierMise, with
                    // IdTypeEcriture 4 and IdTypeOperation 1. Its operation and due dates are the
                    // adhesion date, and its comment is the payment note.
                    DataRow dr = DsLocal.Operation.NewRow();
                    if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                    dr["IdTypeEcriture"] = 4;
                    dr["IdTypeOperation"] = 1;
                    dr["IdModeReglement"] = ofrmSaisiePSP.IdModeReglement;
                    dr["Commentaire"] = ofrmSaisiePSP.NoteReglement;
                    dr["Libelle"] = "Premier mise PSP";
                    dr["Debit"] = 0;
                    dr["Credit"] = ofrmSaisiePSP.PremierMise;
                    dr["DateOp"] = ofrmSaisiePSP.DateAdhesion;
                    dr["DateEch"] = ofrmSaisiePSP.DateAdhesion;
                    DsLocal.Operation.Rows.Add(dr);
                    // A contribution operation is added only when Contribution is positive, so a
                    // zero contribution writes no row. It is recorded as a debit with
                    // IdTypeEcriture 5.
                    if (ofrmSaisiePSP.Contribution > 0)
                    {
                        dr = DsLocal.Operation.NewRow();
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["IdTypeEcriture"] = 5;
                        dr["IdTypeOperation"] = 1;
                        dr["IdModeReglement"] = ofrmSaisiePSP.IdModeReglement;
                        dr["Commentaire"] = ofrmSaisiePSP.NoteReglement;
                        dr["Libelle"] = "Contribution";
                        dr["Debit"] = ofrmSaisiePSP.Contribution;
                        dr["Credit"] = 0;
                        dr["DateOp"] = ofrmSaisiePSP.DateAdhesion;
                        dr["DateEch"] = ofrmSaisiePSP.DateAdhesion;
                        DsLocal.Operation.Rows.Add(dr);
                    }

                    // A single bank operation on the company's IdCBCHQPret account credits the sum
                    // of first stake, running costs and contribution. For example, 100 + 10 + 5
                    // gives Credit 115, and with no contribution 100 + 10 gives 110.
                    DataRow drOpBq = DsLocal.OperationBanque.NewRow();
                    drOpBq["IdCompteBancaire"] = Program.SocieteEnCours.IdCBCHQPret;
                    // The chained assignment sets DateEch and DateOp to today's date at midnight,
                    // not to the adhesion date used above.
                    drOpBq["DateOp"] = drOpBq["DateEch"] = DateTime.Now.Date;
                    drOpBq["NumPiece"] = "";
                    drOpBq["IdTypeEcriture"] = 4;
                    drOpBq["IdModeReglement"] = ofrmSaisiePSP.IdModeReglement;
                    drOpBq["IdTypeOperation"] = 1;
                    // The label joins the fixed text with the first and last name currently typed
                    // in the form.
                    drOpBq["Libelle"] = "1ere Mise + Fonct" + TxtPrenom.Text + " " + TxtNom.Text;
                    drOpBq["Credit"] = ofrmSaisiePSP.PremierMise + ofrmSaisiePSP.Fonctionnement + ofrmSaisiePSP.Contribution;
                    drOpBq["Debit"] = 0;
                    DsLocal.OperationBanque.Rows.Add(drOpBq);
                    MessageBox.Show("Opération réalisé avec succès", "Initialisation de la PSP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Hiding the button after success prevents a second initialisation from this
                    // form instance, which would add the same operations again.
                    this.BtnInitPSP.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }

        }
        #endregion
        #region Gestion du FCR Retraite
        /// <summary>
        /// IdAdherent is set when positive before the editor opens, unlike the other add handlers,
        /// so FrmRetraiteFCR sees the member key. The row joins RetraiteFCR only on OK.
        /// </summary>
        private void BtnAddRetraite_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = DsLocal.Tables["RetraiteFCR"].NewRow();
                if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;

                FrmRetraiteFCR ofrmRetraite = new FrmRetraiteFCR(dr, null);
                if (ofrmRetraite.ShowDialog() == DialogResult.OK)
                {
                    DsLocal.Tables["RetraiteFCR"].Rows.Add(dr);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Reopens the selected retirement row with null as the second argument. On OK it restamps
        /// IdAdherent when positive and commits.
        /// </summary>
        private void BtnAltRetraite_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVRetraite.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row;
                    FrmRetraiteFCR ofrmRetraite = new FrmRetraiteFCR(dr, null);
                    if (ofrmRetraite.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
        #region Gestion des bénéficiaires
        /// <summary>
        /// Works like adding an extra contributor, but in Beneficiaire mode. The link row is keyed
        /// by this person's IdPersonne when positive, IdBeneficiaire holds the nested form's person
        /// id, and Beneficiaire copies the child's "Personne" column.
        /// </summary>
        private void BtnAddBenef_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPersonne ofrmPersonne = new FrmPersonne(TypePers.Beneficiaire, null, DsLocal);
                if (ofrmPersonne.ShowDialog() == DialogResult.OK)
                {
                    DataRow drBenef = DsLocal.Beneficiaire.NewRow();
                    if (this.IdPersonne > 0) drBenef["IdPersonne"] = this.IdPersonne;
                    drBenef["IdBeneficiaire"] = ofrmPersonne.IdPersonne;
                    drBenef["Nom"] = ofrmPersonne.DrPersonne["Nom"];
                    drBenef["Prenom"] = ofrmPersonne.DrPersonne["Prenom"];
                    drBenef["Beneficiaire"] = ofrmPersonne.DrPersonne["Personne"];
                    DsLocal.Beneficiaire.Rows.Add(drBenef);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Edits the selected beneficiary through a nested FrmPersonne that shares DsLocal.
        /// </summary>
        private void BtnAltBenef_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVBeneficiaire.CurrentRow != null)
                {
                    DataRow drBenef = ((DataRowView)DtGrVBeneficiaire.CurrentRow.DataBoundItem).Row;
                    FrmPersonne ofrmPersonne = new FrmPersonne(TypePers.Beneficiaire, drBenef, DsLocal);
                    if (ofrmPersonne.ShowDialog() == DialogResult.OK)
                    {
                        // Unlike the add handler, the edit writes IdPersonne without testing that
                        // it is positive.
                        drBenef["IdPersonne"] = this.IdPersonne;
                        drBenef["Nom"] = ofrmPersonne.DrPersonne["Nom"];
                        drBenef["Prenom"] = ofrmPersonne.DrPersonne["Prenom"];
                        drBenef["Beneficiaire"] = ofrmPersonne.DrPersonne["Personne"];
                        drBenef.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        /// <summary>
        /// Handles a temporary payment-mode change for a loan. It reuses the PSP mode editor on a
        /// ModifTempModeReglementPret row.
        /// </summary>
        private void BtnAddModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = DsLocal.ModifTempModeReglementPret.NewRow();
                FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                if (ofrmModif.ShowDialog() == DialogResult.OK)
                {
                    if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                    // IdPret is read from the loan grid's current row after the dialog closes,
                    // which ties the change to whichever loan is selected at that moment.
                    dr["IdPret"] = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row["IdPret"];
                    DsLocal.ModifTempModeReglementPret.Rows.Add(dr);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Like the other payment-mode edits, this clears both activation dates before EndEdit.
        /// </summary>
        private void BtnAltModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModMRPret.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVModMRPret.CurrentRow.DataBoundItem).Row;
                    FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                    if (ofrmModif.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["DateActivation"] = DBNull.Value;
                        dr["DateDesactivation"] = DBNull.Value;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Marks the selected loan payment-mode change deleted.
        /// </summary>
        private void BtnDelModMRPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModMRPret.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModMRPret.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Edits a retirement payment-mode change with the shared editor. IdAdherent is restamped
        /// when positive, and both activation dates are cleared before EndEdit.
        /// </summary>
        private void BtnAltModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModifMRRet.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVModifMRRet.CurrentRow.DataBoundItem).Row;
                    FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                    if (ofrmModif.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["DateActivation"] = DBNull.Value;
                        dr["DateDesactivation"] = DBNull.Value;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Records an amount update for the selected retirement entry by reusing
        /// FrmMAJCotisationPSP on a MAJMontantRetraite row. Nothing opens unless a retirement row
        /// is selected. On OK the new row takes that entry's IdRetraiteFCR.
        /// </summary>
        private void BtnAddMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVRetraite.CurrentRow != null)
                {
                    DataRow dr = DsLocal.MAJMontantRetraite.NewRow();
                    FrmMAJCotisationPSP ofrmMAJCot = new FrmMAJCotisationPSP(dr);
                    if (ofrmMAJCot.ShowDialog() == DialogResult.OK)
                    {
                        dr["IdRetraiteFCR"] = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row["IdRetraiteFCR"];
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        DsLocal.MAJMontantRetraite.Rows.Add(dr);
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Applies the same edit rule as the contribution updates: IdAdherent is restamped when
        /// positive, the two dates are cleared, then EndEdit.
        /// </summary>
        private void BtnAltMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMAJMntRet.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVMAJMntRet.CurrentRow.DataBoundItem).Row;
                    FrmMAJCotisationPSP ofrmMAJCot = new FrmMAJCotisationPSP(dr);
                    if (ofrmMAJCot.ShowDialog() == DialogResult.OK)
                    {
                        if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                        dr["DateActivation"] = DBNull.Value;
                        dr["DateDesactivation"] = DBNull.Value;
                        dr.EndEdit();
                        ModifChp = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Marks the selected retirement amount update deleted.
        /// </summary>
        private void BtnDelMAJMntRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMAJMntRet.CurrentRow != null)
                {
                    ((DataRowView)DtGrVMAJMntRet.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The early return makes sure a retirement entry is selected, since its IdRetraiteFCR is
        /// read after the dialog closes.
        /// </summary>
        private void BtnAddModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVRetraite.CurrentRow == null) return;
                DataRow dr = DsLocal.ModifTempModeReglementRetraite.NewRow();
                FrmModifTempModeRgltPSP ofrmModif = new FrmModifTempModeRgltPSP(dr);
                if (ofrmModif.ShowDialog() == DialogResult.OK)
                {
                    if (this.IdAdherent > 0) dr["IdAdherent"] = this.IdAdherent;
                    dr["IdRetraiteFCR"] = ((DataRowView)DtGrVRetraite.CurrentRow.DataBoundItem).Row["IdRetraiteFCR"];
                    DsLocal.ModifTempModeReglementRetraite.Rows.Add(dr);
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Marks the selected retirement payment-mode change deleted.
        /// </summary>
        private void BtnDelModMRRet_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVModifMRRet.CurrentRow != null)
                {
                    ((DataRowView)DtGrVModifMRRet.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Loan settlement is left entirely to FrmSoldePret, which receives the selected loan row
        /// and this DsLocal. This handler only shows a confirmation on OK and does not set
        /// ModifChp.
        /// </summary>
        private void BtnSoldePret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;
                    FrmSoldePret ofrmSoldePret = new FrmSoldePret(dr, this.DsLocal);
                    if (ofrmSoldePret.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("Opération terminé avec succès");
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

    }
}
