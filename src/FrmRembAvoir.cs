/*
 * Records a refund taken from a member's PSP balance. The member is picked from a list, and the
 * chosen date, type, payment mode, bank account and amount drive a live preview of fees and the
 * balance left. The read-only properties recompute every figure on demand from DsLocal, the
 * current company's row and the controls; SoldePSP queries the database at each read.
 * CalculMontant refreshes the preview when the amount changes, or when the user changes the type
 * or date. BtnValid_Click checks the balance, builds the member, fee and bank rows, saves them in
 * one transaction, links their ids into the refund row, calls Societe.UpdateNumRembAv and opens
 * the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;
using EasiTraitementChaine;
using EasiGestionErreur;

namespace RalteNia
{
    /// <summary>
    /// Cette classe permet de saisir des remboursements d'avoir.
    /// </summary>
    public partial class FrmRembAvoir : Form
    {
        #region Variables globales
        /// <summary>
        /// Holds this form's own tables: the selected member (Adherent), the company's bank
        /// accounts, and the Operation, OperationBanque and RemboursementAvoir rows built by
        /// BtnValid_Click before they are saved.
        /// </summary>
        PrevSPDS DsLocal;
        /// <summary>
        /// View over the shared TypeRemboursement table, filtered in InitDataGrid so the type list
        /// does not offer IdTypeRemb 4.
        /// </summary>
        DataView DtVTypeRemb;
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public FrmRembAvoir()
        {
            // Lists are bound after their tables are filled (under Mono a combo bound to an empty list selects
            // nothing once it is filled). The selected values are set after that so that matching items exist.
            InitializeComponent();
            DsLocal = new PrevSPDS();
            InitData();
            InitDataGrid();
            // No member is loaded yet, so IdAdherent is 0 and SoldePSP returns 0. Only the Avoir
            // PSP box is filled here; the fee and balance boxes stay empty until a member and an
            // amount exist.
            CalculMontant();
            CbMdR.SelectedValue = 2;
            DtPkRemb.Value = DateTime.Now;
            CbCompteBanque.SelectedValue = 201;
            // The number is copied only when the company has one; otherwise the box stays empty
            // and the user can type it.
            if (Program.AccesDB.Societe.NumRembAv != null) TxtNumRembAv.Text = Program.AccesDB.Societe.NumRembAv;
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Renvoi l'Id de l'adhérent sélectionné. Renvoi 0 s'il n'y a pas d'adhérent
        /// </summary>
        private int IdAdherent
        {
            get
            {
                // Only the first row of the Adherent table is read, and AffAdherent fills that
                // table. An empty table means no member is chosen, and every dependent figure then
                // falls back to 0.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0) return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le libellé de l'adhérent sélectionné. Renvoi une chaine vide s'il n'y a pas d'adhérent sélectionné
        /// </summary>
        private string Adherent
        {
            get
            {
                // Used for the name box and in the bank entry's label.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0) return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();
                else return "";
            }
        }
        /// <summary>
        /// Renvoi le matricule de l'adhérent sélectionné. Renvoi une chaine vide s'il n'y a pas d'adhérent sélectionné
        /// </summary>
        private string Matricule
        {
            get
            {
                // The matricule comes from the row's Code column.
                if (DsLocal.Tables["Adherent"].Rows.Count > 0) return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();
                else return "";
            }
        }
        /// <summary>
        /// Renvoi le montant des frais du remboursement partiel
        /// </summary>
        private decimal FraisRembPartielPSP1
        {
            get
            {
                // Fee amounts are read from the current company's row; a DBNull column counts as
                // 0, so a company without configured fees refunds with no deduction.
                if (Program.SocieteEnCours.Dr["FraisRembPartielPSP1"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPartielPSP1"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant des frais du remboursement partiel
        /// </summary>
        private decimal FraisRembPartielPSP2
        {
            get
            {
                // Added to FraisRembPartielPSP1 only for type 1, where both fees apply.
                if (Program.SocieteEnCours.Dr["FraisRembPartielPSP2"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPartielPSP2"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant des frais du remboursement mutation
        /// </summary>
        private decimal FraisRembMutation
        {
            get
            {
                if (Program.SocieteEnCours.Dr["FraisRembMutation"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembMutation"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant des frais du remboursement demission exclusion
        /// </summary>
        private decimal FraisRembDemExc
        {
            get
            {
                if (Program.SocieteEnCours.Dr["FraisRembDemExc"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembDemExc"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant des frais du remboursement pret sur avoir
        /// </summary>
        private decimal FraisRembPretAvoir
        {
            get
            {
                if (Program.SocieteEnCours.Dr["FraisRembPretAvoir"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant de la premier mise
        /// </summary>
        private decimal PSP1ErMise
        {
            get
            {
                // The first-deposit threshold compared with NewAvoir: below it the preview turns
                // red and BtnValid_Click asks for confirmation or refuses.
                if (Program.SocieteEnCours.Dr["PSP1ErMise"] != DBNull.Value) return Convert.ToDecimal(Program.SocieteEnCours.Dr["PSP1ErMise"]);
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi le montant des frais selon le type de remboursement
        /// </summary>
        private decimal MntRetenue
        {
            get
            {
                // SelectedValue is an object, so each constant case matches only a boxed int of
                // that value. A null selection or any other value falls to default and gives 0.
                // Example for type 1 with fees 200 and 100: 300.
                switch (CbTypeRemb.SelectedValue)
                {
                    case 1: return FraisRembPartielPSP1 + FraisRembPartielPSP2;
                    case 2: return FraisRembMutation;
                    case 3: return FraisRembDemExc;
                    case 4: return FraisRembPretAvoir;
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// Renvoi le montant de l'avoir saisi
        /// </summary>
        private decimal Montant
        {
            get
            {
                decimal MntTemp;
                // Parsed with the current culture; an empty or non-numeric text gives 0, so the
                // preview and the final check treat it as no amount.
                if (decimal.TryParse(TxtMnt.Text, out MntTemp))
                {
                    return MntTemp;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Renvoi le solde PSP de l'adhérent sélectionné
        /// </summary>
        private decimal SoldePSP
        {
            get
            {
                if (IdAdherent > 0)
                {
                    decimal Solde = 0;
                    // Asks the data layer for the balance up to the day after the chosen date,
                    // with 1 as the second argument. A failed call yields 0, just like having no
                    // member. Each read of this property, and of NewAvoir, issues a new query.
                    if (Program.AccesDB.Adherent.Solde(IdAdherent, 1, DtPkRemb.Value.Date.AddDays(1), out Solde)) return Solde;
                    else return 0;
                }
                else return 0;
            }
        }
        /// <summary>
        /// Renvoi l'ancien avoir déduit du nouveau
        /// </summary>
        private decimal NewAvoir
        {
            get
            {
                // Example: balance 10000, type 1 fees 200 + 100, amount 3000, giving 10000 - (300
                // + 3000) = 6700.
                return SoldePSP - (MntRetenue + Montant);
            }
        }
        #endregion

        /// <summary>
        /// Permet d'initialiser les listes de choix
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                // The filter applies to this view only; the shared table keeps all its rows for
                // other users.
                DtVTypeRemb = new DataView(Program.AccesDB.DsGlobal.TypeRemboursement);
                DtVTypeRemb.RowFilter = "IdTypeRemb <> 4";
                CbTypeRemb.DataSource = DtVTypeRemb;
                CbTypeRemb.DisplayMember = "Libelle";
                CbTypeRemb.ValueMember = "IdTypeRemb";
                // Payment modes come from the shared DsGlobal, while bank accounts come from
                // DsLocal, which InitData fills for the current company.
                CbMdR.DataSource = Program.DsGlobal.ModeReglement;
                CbMdR.DisplayMember = "Libelle";
                CbMdR.ValueMember = "IdModeReglement";
                CbCompteBanque.DataSource = DsLocal.CompteBancaire;
                CbCompteBanque.DisplayMember = "Banque";
                CbCompteBanque.ValueMember = "IdCompteBancaire";
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
        /// <summary>
        /// Permet de remplir le type de remboursement, le mode de règlement et les comptes bancaires de la société active dans les DataTable
        /// </summary>
        private void InitData()
        {
            // The shared tables are loaded only when empty, so a form opened later reuses rows
            // already fetched. Any failed fill returns at once, and the fills after it are
            // skipped.
            if (Program.DsGlobal.TypeRemboursement.Rows.Count == 0)
            {
                if (!Program.AccesDB.TypeRemboursement.Fill(true)) return;
            }
            if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
            {
                if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true)) return;
            }
            // Bank accounts are always reloaded into this form's DsLocal, filtered on the current
            // company's IdPersonne.
            if (!Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, 0, Program.SocieteEnCours.IdPersonne, true)) return;
        }
        /// <summary>
        /// Calcul le montant de l'avoir PSP, des frais et du nouvel avoir
        /// </summary>
        private void CalculMontant()
        {
            try
            {
                // Filled whatever the other fields hold, so the balance shows as soon as a member
                // is loaded, even before an amount is typed.
                TxtAvoirPSP.Text = SoldePSP.ToString("C0");
                // The fees, deduction and new balance are shown only once a member and some amount
                // text exist. "C0" formats as currency with no decimals; the underlying decimals
                // are kept for the checks.
                if (IdAdherent > 0 && TxtMnt.Text.Length > 0)
                {
                    // This switch has no default. For a value none of the cases match, the two fee
                    // boxes keep their previous text, while the total below still comes from
                    // MntRetenue.
                    switch (CbTypeRemb.SelectedValue)
                    {
                        case 1:
                            TxtFrais1.Text = FraisRembPartielPSP1.ToString("C0");
                            TxtFrais2.Text = FraisRembPartielPSP2.ToString("C0");
                            break;
                        case 2:
                            TxtFrais1.Text = FraisRembMutation.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                        case 3:
                            TxtFrais1.Text = FraisRembDemExc.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                        case 4:
                            TxtFrais1.Text = FraisRembPretAvoir.ToString("C0");
                            TxtFrais2.Text = "0";
                            break;
                        case 5:
                            TxtFrais1.Text = "0";
                            TxtFrais2.Text = "0";
                            break;
                        case 6:
                            TxtFrais1.Text = "0";
                            TxtFrais2.Text = "0";
                            break;
                        case 7:
                            TxtFrais1.Text = "0";
                            TxtFrais2.Text = "0";
                            break;
                    }
                    TxtRetenus.Text = MntRetenue.ToString("C0");
                    TxtADeduire.Text = (MntRetenue + Montant).ToString("C0");
                    TxtNewAvoir.Text = NewAvoir.ToString("C0");
                    // Red warns that the new balance would drop below the first deposit. With the
                    // example figures, 6700 against a first deposit of 5000 shows green.
                    if (NewAvoir < PSP1ErMise) TxtNewAvoir.BackColor = Color.Red;
                    else TxtNewAvoir.BackColor = Color.GreenYellow;
                }
            }
            catch (Exception err) { Program.Err.SendErreur(err); }
        }
        private void FrmRembAvoir_Load(object sender, EventArgs e)
        {
        }

        #region Méthodes
        /// <summary>
        /// Permet d'afficher un adhérent et de recalculer les montants
        /// </summary>
        /// <param name="_IdAdherent">Identifiant de l'adhérent</param>
        private void AffAdherent(int _IdAdherent)
        {
            try
            {
                // If the fill fails, the member boxes and preview keep showing the previous
                // member.
                if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, _IdAdherent, true))
                {
                    return;
                }
                TxtAdherent.Text = Adherent;
                TxtMatricule.Text = Matricule;
                // Recomputed now because the balance depends on the newly loaded member.
                CalculMontant();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
        #endregion

        private void BtnSelClient_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the member list as a dialog; only an OK result loads the chosen row's
                // IdAdherent.
                FrmLst Frm = new FrmLst(FrmLst.TypeEnr.Adherent, true, false, false);
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    AffAdherent(Convert.ToInt32(Frm.DrEnr["IdAdherent"]));
                }
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        private void TxtMnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is cleaned only while the user is typing. Assigning Text below raises
                // TextChanged again with the box still focused, so the handler runs once more on
                // the cleaned text. The caret is moved to the end so typing continues after the
                // last character.
                if (((TextBox)sender).Focused)
                {
                    ClExtraitNumeric ExtNumeric = new ClExtraitNumeric(((TextBox)sender).Text, -1);
                    if (ExtNumeric.Retraitement)
                    {
                        ((TextBox)sender).Text = ExtNumeric.TextRetraite;
                        ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                    }
                    ExtNumeric.Dispose();
                }
                // Runs on every change, focused or not, so the preview always follows the amount.
                CalculMontant();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // For types 1, 4, 5, 6 and 7, a new balance of 0 or less is refused, and a balance
                // above 0 but below the first deposit needs confirmation. For types 2 and 3, a
                // balance below 0 is refused and any balance left above 0 needs confirmation.
                if (((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"] != DBNull.Value)
                {
                    // The balance checks use the same NewAvoir as the preview, queried again here.
                    // With the example figures, 6700 is not below a first deposit of 5000, so type
                    // 1 goes through without a prompt.
                    switch (Convert.ToInt32(((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"]))
                    {
                        case 1:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            if (NewAvoir < PSP1ErMise)
                            {
                                if (NewAvoir <= 0)
                                {
                                    MessageBox.Show("Le solde PSP disponible est insuffisant pour l'avoir demandé", "Solde PSP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else
                                {
                                    if (MessageBox.Show("Après ce remboursement d'avoir le solde de l'adhérent sera inférieur au montant de la première mise.\nConfirmez-vous cette opération ?", "Solde PSP", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                                }
                            }
                            break;
                        case 2:
                        case 3:
                            if (NewAvoir < 0)
                            {
                                MessageBox.Show("Le solde PSP disponible est insuffisant pour l'avoir demandé", "Solde PSP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            if (NewAvoir > 0)
                            {
                                if (MessageBox.Show("Le solde PSP est toujours suppérieur à 0.\nVoulez-vous continuer ?", "Solde PSP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                            }
                            break;
                    }
                }
                // The amount is checked after the balance prompts, so a zero or unparsable amount
                // is refused even after the user has confirmed.
                if (Montant <= 0)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir un remboursement sans valeur");
                    return;
                }
                DataRow NewOperation;
                DataRow NewOperationBanque = null;
                DataRow NewOperationFrais = null;

                // Created now but added to its table only after the other saves, because it must
                // carry the ids those saves produce.
                DataRow NewRemboursement = DsLocal.RemboursementAvoir.NewRow();
                NewRemboursement["IdAdherent"] = IdAdherent;
                NewRemboursement["IdTypeRemb"] = ((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"];
                NewRemboursement["DateRemb"] = DtPkRemb.Value;
                NewRemboursement["AvoirAdherent"] = SoldePSP;
                NewRemboursement["NumRembAv"] = TxtNumRembAv.Text;

                // The member-side entry debits the refunded amount and uses the refund number as
                // its piece number.
                NewOperation = DsLocal.Operation.NewRow();
                NewOperation["DateEch"] = NewOperation["DateOp"] = DtPkRemb.Value;
                NewOperation["IdAdherent"] = IdAdherent;
                NewOperation["NumPiece"] = TxtNumRembAv.Text;
                NewOperation["DateEch"] = NewOperation["DateOp"] = DtPkRemb.Value;
                NewOperation["IdTypeEcriture"] = 9;
                NewOperation["IdModeReglement"] = CbMdR.SelectedValue;
                NewOperation["IdTypeOperation"] = 1;
                NewOperation["Libelle"] = "Remboursement d'avoir N°" + TxtNumRembAv.Text;
                NewOperation["Credit"] = 0;
                NewOperation["Debit"] = Montant;
                if (!string.IsNullOrWhiteSpace(TxtNote.Text)) NewOperation["Commentaire"] = TxtNote.Text;
                DsLocal.Operation.Rows.Add(NewOperation);
                // The fee entry exists only when the selected type has fees above 0; otherwise
                // NewOperationFrais stays null and IdFrais is left unset.
                if (MntRetenue > 0)
                {
                    NewOperationFrais = DsLocal.Operation.NewRow();
                    NewOperationFrais["DateEch"] = NewOperationFrais["DateOp"] = DtPkRemb.Value;
                    NewOperationFrais["IdAdherent"] = IdAdherent;
                    NewOperationFrais["NumPiece"] = TxtNumRembAv.Text;
                    NewOperationFrais["DateEch"] = NewOperation["DateOp"] = DtPkRemb.Value;
                    NewOperationFrais["IdTypeEcriture"] = 5;
                    NewOperationFrais["IdModeReglement"] = CbMdR.SelectedValue;
                    NewOperationFrais["IdTypeOperation"] = 1;
                    NewOperationFrais["Libelle"] = "Frais sur remb. d'avoir N°" + TxtNumRembAv.Text;
                    NewOperationFrais["Credit"] = 0;
                    NewOperationFrais["Debit"] = MntRetenue;
                    if (!string.IsNullOrWhiteSpace(TxtNote.Text)) NewOperationFrais["Commentaire"] = TxtNote.Text;
                    DsLocal.Operation.Rows.Add(NewOperationFrais);
                }
                // Types 1 to 5 credit the bank with the amount, and type 7 debits it with a
                // different entry type and label. Type 6 gets no bank entry, so NewOperationBanque
                // stays null and IdOpBQ is left unset.
                switch (Convert.ToInt32(((DataRowView)CbTypeRemb.SelectedItem).Row["IdTypeRemb"]))
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        NewOperationBanque = DsLocal.OperationBanque.NewRow();
                        NewOperationBanque["IdCompteBancaire"] = CbCompteBanque.SelectedValue;
                        NewOperationBanque["DateOp"] = NewOperationBanque["DateEch"] = DtPkRemb.Value;
                        // The bank piece number comes from the cheque box, while the member
                        // entries use the refund number.
                        NewOperationBanque["NumPiece"] = TxtNumPiece.Text;
                        NewOperationBanque["IdTypeEcriture"] = 9;
                        NewOperationBanque["IdModeReglement"] = CbMdR.SelectedValue;
                        NewOperationBanque["IdTypeOperation"] = 1;
                        NewOperationBanque["IdTypeAnalytique"] = 17;
                        NewOperationBanque["Libelle"] = "Remb. d'avoir N°" + TxtNumRembAv.Text + " - " + Adherent;
                        NewOperationBanque["Credit"] = Montant;
                        NewOperationBanque["Debit"] = 0;
                        if (!string.IsNullOrWhiteSpace(TxtNote.Text)) NewOperationBanque["Commentaire"] = TxtNote.Text;
                        DsLocal.OperationBanque.Rows.Add(NewOperationBanque);
                        break;
                    case 7:
                        NewOperationBanque = DsLocal.OperationBanque.NewRow();
                        NewOperationBanque["IdCompteBancaire"] = CbCompteBanque.SelectedValue;
                        NewOperationBanque["DateOp"] = NewOperationBanque["DateEch"] = DtPkRemb.Value;
                        NewOperationBanque["NumPiece"] = TxtNumPiece.Text;
                        NewOperationBanque["IdTypeEcriture"] = 10;
                        NewOperationBanque["IdModeReglement"] = CbMdR.SelectedValue;
                        NewOperationBanque["IdTypeOperation"] = 1;
                        NewOperationBanque["IdTypeAnalytique"] = 17;
                        NewOperationBanque["Libelle"] = "Régulation N°" + TxtNumRembAv.Text + " - " + Adherent;
                        NewOperationBanque["Credit"] = 0;
                        NewOperationBanque["Debit"] = Montant;
                        if (!string.IsNullOrWhiteSpace(TxtNote.Text)) NewOperationBanque["Commentaire"] = TxtNote.Text;
                        DsLocal.OperationBanque.Rows.Add(NewOperationBanque);
                        break;
                }
                // The member and fee entries are saved first, then the bank entry, so their
                // generated ids can be linked into the refund row. Each failed save returns at
                // once: the later steps do not run, the saves before it are undone and this
                // attempt's rows are dropped, so that a new try writes them once.
                using (TransactionScope Scope = new TransactionScope())
                {
                    if (!Program.AccesDB.Operation.Update(DsLocal.Operation)) { DsLocal.RejectChanges(); return; }
                    if (!Program.AccesDB.OperationBanque.Update(DsLocal.OperationBanque)) { DsLocal.RejectChanges(); return; }

                    // The ids are read from the rows after the saves; each is copied only when the
                    // save filled it, so a DBNull leaves the refund column unset.
                    if (NewOperation["IdOperation"] != DBNull.Value) NewRemboursement["IdOperation"] = NewOperation["IdOperation"];
                    if (NewOperationFrais != null) if (NewOperationFrais["IdOperation"] != DBNull.Value) NewRemboursement["IdFrais"] = NewOperationFrais["IdOperation"];
                    if (NewOperationBanque != null) if (NewOperationBanque["IdOpBQ"] != DBNull.Value) NewRemboursement["IdOpBQ"] = NewOperationBanque["IdOpBQ"];
                    DsLocal.RemboursementAvoir.Rows.Add(NewRemboursement);
                    if (!Program.AccesDB.RembAvoir.Update(DsLocal.RemboursementAvoir)) { DsLocal.RejectChanges(); return; }
                    // Without Complete, disposing the scope rolls back every save made inside it.
                    Scope.Complete();
                }

                // Runs only after the commit, so a failed or abandoned save does not reach this
                // call.
                Program.AccesDB.Societe.UpdateNumRembAv();
                // The company is reloaded so its NumRembAv is current for the next form. If the
                // reload fails, the method returns: the entries are saved but no report is shown
                // and the form stays open.
                if (!Program.AccesDB.Societe.Fill()) return;

                // The report is keyed on the IdRembAvoir read back from the saved refund row.
                FrmRapport FrmImp = new FrmRapport(FrmRapport.TypeRpt.RembAvoir, Convert.ToInt32(NewRemboursement["IdRembAvoir"]));
                FrmImp.ShowDialog();
                // Setting OK lets the caller know a refund was recorded before the form closes.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }

        }

        private void CbTypeRemb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a change made by the user recomputes; selection changes raised while the
                // list is being bound in the constructor are ignored.
                if (((ComboBox)sender).Focused) CalculMontant();
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }

        private void DtPkRemb_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The constructor's assignment of today's date happens without focus and does not
                // trigger a recompute. A user change does, because the balance depends on the
                // date.
                if (DtPkRemb.Focused)
                {
                    CalculMontant();
                }
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
            }
        }
    }
}
