/*
 * Lets the user settle a loan early. The form shows the loan row it is given, that loan's
 * installments and the member's PSP balance. On confirmation it rewrites the dataset so the loan
 * ends in one of the three ways listed in CbTypeSolde. The constructor binds the installment grid
 * and the payment-mode combo to DataViews, fills the display and selects the first settlement
 * type. The remaining balance, the PSP balance and the loan number are fetched lazily through
 * Program.AccesDB and cached in fields. BtnValid_Click writes operation, bank, refund and
 * installment rows only into the caller's DsLocal and closes with DialogResult.OK; this form saves
 * nothing to the database itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalteNia.Properties;

namespace RalteNia
{
    public partial class FrmSoldePret : Form
    {
        #region ATTRIBUTS
        
        /// <summary>
        /// Dataset shared with the caller. Every row this form adds, edits or deletes lives here.
        /// </summary>
        private PrevSPDS DsLocal;
        /// <summary>
        /// Loan row being settled. Its IdPret and IdAdherent drive every lookup, and its state
        /// columns are overwritten when a settlement closes the loan.
        /// </summary>
        private DataRow DrPret;
        /// <summary>
        /// Live view of DsLocal.Echeance limited to this loan and bound to the grid, so rows edited
        /// or deleted during settlement show at once.
        /// </summary>
        private DataView DtVEchance;
        /// <summary>
        /// View over the global payment-mode table that feeds CbMdR.
        /// CbTypeSolde_SelectedIndexChanged changes its filter.
        /// </summary>
        private DataView DtvMdR;

        #endregion

        #region CONSTRUCTEUR
        
        /// <summary>
        /// Order matters: both views must exist before InitDataGrid binds them, and AffPret needs
        /// CbMdR bound so that assigning SelectedValue can match a mode. Setting SelectedIndex to 0
        /// last raises SelectedIndexChanged, but the handler ignores it because the combo is not
        /// focused. CbMdR therefore keeps the loan's own mode, set by AffPret.
        /// </summary>
        public FrmSoldePret(DataRow _Dr, PrevSPDS _Ds)
        {
            InitializeComponent();
            this.DsLocal = _Ds;
            this.DrPret = _Dr;
            this.DtVEchance = new DataView(DsLocal.Echeance);
            // If DrPret is null or its IdPret is DBNull, the filter becomes IdPret = 0.
            this.DtVEchance.RowFilter = "IdPret = " + IdPret.ToString();
            this.DtvMdR = new DataView(Program.AccesDB.DsGlobal.ModeReglement);
            this.DtvMdR.RowFilter = "";
            this.InitDataGrid();
            this.InitData();
            this.AffPret();
            this.CbTypeSolde.SelectedIndex = 0;
            
        }

        #endregion

        #region PROPRIETE

        /// <summary>
        /// Returns 0 when there is no loan row or its IdAdherent is DBNull, so the balance lookups
        /// run with member 0 rather than failing on the conversion.
        /// </summary>
        int IdAdherent
        {
            get
            {
                if (DrPret == null) return 0;
                if (DrPret["IdAdherent"] == DBNull.Value) return 0;
                else
                    return Convert.ToInt32(DrPret["IdAdherent"]);
            }
        }

        int IdPret
        {
            get
            {
                if (DrPret == null) return 0;
                if (DrPret["IdPret"] == DBNull.Value) return 0;
                else
                    return Convert.ToInt32(DrPret["IdPret"]);
            }
        }

        decimal _SoldePSP = -1;
        /// <summary>
        /// Lazily loaded PSP balance of the member. A cached value of zero or below counts as not
        /// loaded, so a zero balance is queried again on every read. When Solde returns false,
        /// whatever it assigned to the out field is returned anyway.
        /// </summary>
        decimal SoldePSP
        {
            get
            {
                if (_SoldePSP <= 0)
                {

                    if (Program.AccesDB.Adherent.Solde(IdAdherent, 1, out _SoldePSP))
                    {
                        return _SoldePSP;
                    }
                }
                return _SoldePSP;
            }
        }

        decimal _SoldeRestantDu = -1;
        /// <summary>
        /// Remaining balance of the loan. It is fetched together with the loan number by one
        /// GetSoldeRestantDu call that fills both _SoldeRestantDu and _Numero, so reading either
        /// property primes the other. As with SoldePSP, a value of zero or below triggers another
        /// query.
        /// </summary>
        decimal SoldeRestantDu
        {
            get
            {
                if (_SoldeRestantDu <= 0)
                {

                    if (Program.AccesDB.Pret.GetSoldeRestantDu(IdPret, out _SoldeRestantDu, out this._Numero))
                    {
                        return _SoldeRestantDu;
                    }
                }
                return _SoldeRestantDu;
            }
        }
        int _Numero = -1;

        /// <summary>
        /// Typed decimal although backed by an int field. It shares the GetSoldeRestantDu call with
        /// SoldeRestantDu.
        /// </summary>
        decimal Numero
        {
            get
            {
                if (_Numero <= 0)
                {

                    if (Program.AccesDB.Pret.GetSoldeRestantDu(IdPret, out this._SoldeRestantDu, out this._Numero))
                    {
                        return _Numero;
                    }
                }
                return _Numero;
            }
        }

        #endregion

        #region EVENEMENTS

        /// <summary>
        /// Settles the loan according to CbTypeSolde after a Yes/No prompt that quotes the
        /// remaining balance in N0 format. Every branch collapses the unsettled installments into
        /// one row; the last two also write accounting entries and close the loan. An exception
        /// goes to Program.Err.SendErreur and leaves the form open. Rows already written to DsLocal
        /// before the failure stay there.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtParEch = this.DtPkSolde.Value;
                object oEcr = null;
                DataRow drRemb;
                DataRow drEcr = null;
                DataRow drFrais = null;
                // Stays true until the first unsettled installment is rewritten. Each loop below
                // uses it to keep that one row and delete the rest.
                bool bOk = true;
                if (MessageBox.Show("Voulez-vous solder le reste dû, d'une valeur de " + SoldeRestantDu.ToString("N0") + "?", "Solde d'un prêt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    switch (this.CbTypeSolde.SelectedIndex)
                    {
                        case 0: //A Créditer

                            // Example: with a balance of 1500 and three unsettled installments,
                            // the first row returned by Select gets Montant 1500 and
                            // SoldeRestantDu 0, and the other two are deleted. Solde stays 0 here,
                            // so that row remains an installment still to be paid, and the loan's
                            // state columns are not touched.
                            foreach (DataRow drEc in this.DsLocal.Echeance.Select("IdPret = " + DrPret["IdPret"].ToString() + " And Solde = 0"))
                            {
                                if (bOk)
                                {
                                    drEc["Montant"] = this.SoldeRestantDu;
                                    drEc["SoldeRestantDu"] = 0;
                                    drEc.EndEdit();
                                    bOk = false;
                                }
                                else
                                    drEc.Delete();
                            }
                            break;
                        case 1: //Avoir
                            // Strict comparison: the PSP balance must exceed the remaining
                            // balance. Equal amounts, for example 1000 against 1000, fall to the
                            // else branch, which shows the message and returns without writing
                            // anything or closing the form.
                            if (this.SoldeRestantDu < this.SoldePSP)
                            {
                                // First entry: a debit of the remaining balance on the member's
                                // account, operation type 1. drEcr is reused below for the credit
                                // entry, so every later link points to that credit, not to this
                                // debit.
                                drEcr = DsLocal.Operation.NewRow();

                                drEcr["IdAdherent"] = IdAdherent;
                                drEcr["DateEch"] = drEcr["DateOp"] = oEcr = dtParEch;

                                drEcr["IdTypeEcriture"] = 6;
                                drEcr["IdModeReglement"] = this.CbMdR.SelectedValue;
                                drEcr["IdTypeOperation"] = 1;
                                drEcr["Libelle"] = "Solde prêt avec remboursement d'avoir";
                                drEcr["Credit"] = 0;
                                drEcr["Debit"] = SoldeRestantDu;

                                DsLocal.Operation.Rows.Add(drEcr);
                                
                                // The fee entry is written only when the company row holds a fee
                                // above zero. Otherwise drFrais stays null and the refund row gets
                                // no IdFrais.
                                if (Program.SocieteEnCours.Dr["FraisRembPretAvoir"] != DBNull.Value)
                                {
                                    if (Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]) > 0)
                                    {
                                        drFrais = DsLocal.Operation.NewRow();

                                        drFrais["IdAdherent"] = IdAdherent;
                                        drFrais["DateEch"] = drFrais["DateOp"] = oEcr = dtParEch;

                                        drFrais["IdTypeEcriture"] = 5;
                                        drFrais["IdModeReglement"] = this.CbMdR.SelectedValue;
                                        drFrais["IdTypeOperation"] = 1;
                                        drFrais["Libelle"] = "Frais pour solde prêt avec remboursement d'avoir";
                                        drFrais["Credit"] = 0;
                                        drFrais["Debit"] = Convert.ToDecimal(Program.SocieteEnCours.Dr["FraisRembPretAvoir"]);

                                        DsLocal.Operation.Rows.Add(drFrais);
                                    }
                                }

                                //Ecriture Avoir
                                drEcr = DsLocal.Operation.NewRow();

                                drEcr["IdAdherent"] = IdAdherent;
                                drEcr["DateEch"] = drEcr["DateOp"] = oEcr = dtParEch;

                                drEcr["IdTypeEcriture"] = 6; //Solde pret
                                drEcr["IdModeReglement"] = this.CbMdR.SelectedValue;
                                drEcr["IdTypeOperation"] = 3;
                                drEcr["Libelle"] = "Solde prêt avec remboursement d'avoir - CHQ";
                                drEcr["Credit"] = SoldeRestantDu;
                                drEcr["Debit"] = 0;
                                

                                DsLocal.Operation.Rows.Add(drEcr);
                                // Copies the entry's own IdOperation into IdOp after the row is
                                // added to the table. The installment and refund rows below use
                                // that same IdOperation as their link.
                                drEcr["IdOp"] = drEcr["IdOperation"];
                                drEcr.EndEdit();


                                // Unlike case 0, the kept installment is marked settled (Solde 1),
                                // linked to the credit entry and dated with the current time
                                // rather than the picker value.
                                foreach (DataRow drEc in this.DsLocal.Echeance.Select("IdPret = " + DrPret["IdPret"].ToString() + " And Solde = 0"))
                                {
                                    if (bOk)
                                    {
                                        drEc["Montant"] = this.SoldeRestantDu;
                                        drEc["IdOperation"] = drEcr["IdOperation"];
                                        drEc["SoldeRestantDu"] = 0;
                                        drEc["Solde"] = 1;
                                        drEc["DateEcheance"] = DateTime.Now;
                                        drEc.EndEdit();
                                        bOk = false;
                                    }
                                    else
                                        drEc.Delete();
                                }

                                //remboursement avoir
                                drRemb = this.DsLocal.RemboursementAvoir.NewRow();
                                // Records a refund of type 4 dated with the picker value.
                                // AvoirAdherent receives the whole PSP balance, not just the part
                                // that covers the loan.
                                drRemb["IdAdherent"] = IdAdherent;
                                drRemb["IdTypeRemb"] = 4;
                                drRemb["DateRemb"] = dtParEch;
                                drRemb["AvoirAdherent"] = SoldePSP;//remboursement
                                if (drEcr["IdOperation"] != DBNull.Value) drRemb["IdOperation"] = drEcr["IdOperation"];
                                if(drFrais != null)
                                    if (drFrais["IdOperation"] != DBNull.Value) drRemb["IdFrais"] = drFrais["IdOperation"];

                                DsLocal.RemboursementAvoir.Rows.Add(drRemb);
                               
                                //soldage du pret
                                DrPret["MntResteNet"] = 0;
                                // Together with MntResteNet set to 0, this closes the loan as
                                // state 3, Terminé. EndEdit commits the edits on DrPret, which is
                                // the caller's row.
                                DrPret["IdEtatPret"] = 3;
                                DrPret["EtatPret"] = "Terminé";
                                DrPret.EndEdit();
                            }
                            else
                            {
                                MessageBox.Show("L'avoir PSP est insufisant pour solder ce prêt");
                                return;
                            }
                            break;
                        case 2: //Autre Règlement
                            //Ecriture principale
                            drEcr = DsLocal.Operation.NewRow();

                            // Other payment: a credit of the remaining balance in the mode
                            // selected in CbMdR, carrying the note typed in TxtNote.
                            drEcr["IdAdherent"] = IdAdherent;
                            drEcr["DateEch"] = drEcr["DateOp"] = oEcr = dtParEch;

                            drEcr["IdTypeEcriture"] = 6; //Solde pret
                            drEcr["IdModeReglement"] = this.CbMdR.SelectedValue;
                            drEcr["IdTypeOperation"] = 3;
                            drEcr["Libelle"] = "Solde prêt";
                            drEcr["Credit"] = SoldeRestantDu;
                            drEcr["Debit"] = 0;
                            drEcr["Commentaire"] = this.TxtNote.Text;

                            DsLocal.Operation.Rows.Add(drEcr);
                            drEcr["IdOp"] = drEcr["IdOperation"];
                            drEcr.EndEdit();

                            //Ecritures des échéances restantes
                            foreach (DataRow drEc in this.DsLocal.Echeance.Select("IdPret = " + DrPret["IdPret"].ToString() + " And Solde = 0"))
                            {
                                // Same collapse as in case 1: the first unsettled installment
                                // takes the whole balance, is marked settled, dated now and linked
                                // to the entry, and the others are deleted.
                                if (bOk)
                                {
                                    drEc["Montant"] = this.SoldeRestantDu;
                                    drEc["IdOperation"] = drEcr["IdOperation"];
                                    drEc["Solde"] = 1;
                                    drEc["SoldeRestantDu"] = 0;                                    
                                    drEc["DateEcheance"] = DateTime.Now;                                    
                                    drEc.EndEdit();
                                    bOk = false;
                                }
                                else
                                    drEc.Delete();
                            }

                            //Ecriture de banque
                            DataRow dr = this.DsLocal.OperationBanque.NewRow();
                            // Mirrors the credit on the bank account given by
                            // Program.SocieteEnCours.IdCBRetenue, with the same date, amount, mode
                            // and note as the member entry.
                            dr["IdCompteBancaire"] = Program.SocieteEnCours.IdCBRetenue;
                            dr["DateEch"] = dr["DateOp"] = oEcr = dtParEch;
                            dr["IdTypeEcriture"] = 6; //Solde pret
                            dr["IdModeReglement"] = this.CbMdR.SelectedValue;
                            dr["IdTypeOperation"] = 3;
                            dr["Libelle"] = "Solde prêt";
                            dr["Credit"] = SoldeRestantDu;
                            dr["Debit"] = 0;
                            dr["Commentaire"] = this.TxtNote.Text;

                            DsLocal.OperationBanque.Rows.Add(dr);

                            //soldage du prêt
                            DrPret["MntResteNet"] = 0;
                            DrPret["IdEtatPret"] = 3;
                            DrPret["EtatPret"] = "Terminé";
                            DrPret.EndEdit();

                            break;
                    }

                    // Reached by every branch that did not return. It tells the caller that
                    // DsLocal now holds the settlement.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        private void DtPkSolde_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written to DsLocal before validation, so cancelling leaves the
                // dataset as the caller passed it.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {

                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The switch runs only when the combo has focus, so selections made from code do not reset
        /// CbMdR. Case 0 restores the loan's own mode and case 1 forces mode 7, both with the combo
        /// locked. Case 2 limits the list to modes 2 and 4, preselects 2 and lets the user choose.
        /// </summary>
        private void CbTypeSolde_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Focused)
                {
                    switch(this.CbTypeSolde.SelectedIndex)
                    {
                        case 0: 

                            this.DtvMdR.RowFilter = "";
                            this.CbMdR.SelectedValue = DrPret["IdModeReglement"];
                            this.CbMdR.Enabled = false;
                            break;
                        case 1: 
                            this.DtvMdR.RowFilter = "";
                            this.CbMdR.SelectedValue = 7;
                            this.CbMdR.Enabled = false;
                            break;
                        case 2:
                            this.DtvMdR.RowFilter = "IdModeReglement In (2, 4)";
                            this.CbMdR.SelectedValue = 2;
                            this.CbMdR.Enabled = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region METHODES
        
        /// <summary>
        /// Fills the read-only fields from DrPret, with money shown as C0 (current-culture
        /// currency, no decimals) and dates as dd/MM/yyyy. A DBNull date or amount makes its
        /// Convert call throw. The error is reported, and the fields assigned after it stay empty.
        /// </summary>
        private void AffPret()
        {
            try
            {
                TxtNumero.Text = DrPret["Numero"].ToString();
                TxtEtatPret.Text = DrPret["EtatPret"].ToString();
                TxtNbMensualite.Text = DrPret["NbMensualite"].ToString();
                TxtDateDebEch.Text = Convert.ToDateTime(DrPret["DateDebEch"]).ToString("dd/MM/yyyy");
                TxtDateFinEch.Text = Convert.ToDateTime(DrPret["DateDernEch"]).ToString("dd/MM/yyyy");
                TxtMontant.Text = Convert.ToDecimal(DrPret["Montant"]).ToString("C0");
                TxtMntEch.Text = Convert.ToDecimal(DrPret["MntEcheance"]).ToString("C0");
                // First read of SoldeRestantDu, which also loads _Numero through the shared call.
                TxtResteDu.Text = this.SoldeRestantDu.ToString("C0");
                if (DrPret["IdModeReglement"] != DBNull.Value)
                {
                    CbMdR.SelectedValue = DrPret["IdModeReglement"];
                }
                this.TxtSoldePSP.Text = this.SoldePSP.ToString("C0");
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);

            }
        }

        /// <summary>
        /// Loads the payment modes only when Program.DsGlobal.ModeReglement is empty. A false
        /// result from Fill ends the method early.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                {
                    if (!Program.AccesDB.Operation.ModeReglement.Fill(0, true)) { return; }
                }

                
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }

        }

        private void InitDataGrid()
        {
            try
            {
                // CbMdR is bound to the view rather than the table, so later RowFilter changes
                // update its list.
                this.CbMdR.DataSource = this.DtvMdR;
                this.CbMdR.DisplayMember = "Libelle";
                this.CbMdR.ValueMember = "IdModeReglement";

                // Under Mono the grid drops the columns it generated if its handle is made only when the
                // form is shown: made now, before binding, it keeps them.
                IntPtr Handle = this.DtGrVEch.Handle;
                this.DtGrVEch.DataSource = this.DtVEchance;

                // Each column generated from the view is set up by its DataPropertyName: header,
                // sizing, format and position. Any column not named here is hidden.
                for (int i = 0; i < this.DtGrVEch.ColumnCount; i++)
                {
                    switch (this.DtGrVEch.Columns[i].DataPropertyName)
                    {
                        case "Numero":
                            this.DtGrVEch.Columns[i].HeaderText = "N°";
                            this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            this.DtGrVEch.Columns[i].ReadOnly = true;
                            this.DtGrVEch.Columns[i].DisplayIndex = 0;
                            break;
                        case "Montant":
                            this.DtGrVEch.Columns[i].HeaderText = "Montant";
                            this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                            this.DtGrVEch.Columns[i].ReadOnly = true;
                            this.DtGrVEch.Columns[i].DisplayIndex = 1;
                            break;
                        case "DateEcheance":
                            this.DtGrVEch.Columns[i].HeaderText = "Date";
                            this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                            this.DtGrVEch.Columns[i].ReadOnly = true;
                            this.DtGrVEch.Columns[i].DisplayIndex = 2;
                            break;
                        case "SoldeRestantDu":
                            this.DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                            this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            this.DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                            this.DtGrVEch.Columns[i].ReadOnly = true;
                            this.DtGrVEch.Columns[i].DisplayIndex = 3;
                            break;
                        case "Solde":
                            this.DtGrVEch.Columns[i].HeaderText = "Soldé";
                            this.DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            this.DtGrVEch.Columns[i].ReadOnly = true;
                            this.DtGrVEch.Columns[i].DisplayIndex = 3;
                            break;
                        default:
                            this.DtGrVEch.Columns[i].Visible = false;
                            break;
                            
                    }
                }

                // Turned off only after the columns exist and are configured, so that a later
                // rebinding does not regenerate them.
                this.DtGrVEch.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                
                Program.Err.SendErreur(ex);
            }
        }

        #endregion

        
    }
}
