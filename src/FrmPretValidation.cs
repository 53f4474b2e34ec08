/*
 * Validates a pending loan entirely inside the dataset it is given, without writing to the
 * database. The constructor stores the dataset, the loan row and the member row, then fills the
 * read-only fields. On the validate button, VerifSaisie checks the company's loan-cheque account
 * and the date. ValidPret then adds a bank operation for the net cheque, links it to the loan, and
 * settles the bought-back loan through SoldeAncienPret. Last, it moves the loan to state 2.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Validation d'un prêt en attente (état 1) : le chèque du prêt, net du rachat, est passé sur le
    /// compte des chèques de prêt de la société, le prêt racheté est soldé et le prêt passe en cours.
    /// Tout se fait dans le dataset de l'appelant, qui enregistre.
    /// </summary>
    public partial class FrmPretValidation : Form
    {
        /// <summary>
        /// Every row created here is added to this shared dataset, and nothing in this form saves
        /// it.
        /// </summary>
        private PrevSPDS DsLocal;
        private DataRow DrPret;
        private DataRow DrAdherent;

        public FrmPretValidation(PrevSPDS _Ds, DataRow _DrPret, DataRow _DrAdherent)
        {
            InitializeComponent();
            this.DsLocal = _Ds;
            this.DrPret = _DrPret;
            this.DrAdherent = _DrAdherent;
            this.AffPret();
        }

        #region PROPRIETE

        /// <summary>
        /// A null amount reads as 0, and MntRachat below does the same, so a missing value never
        /// throws.
        /// </summary>
        decimal Montant
        {
            get
            {
                if (DrPret["Montant"] == DBNull.Value) return 0;
                return Convert.ToDecimal(DrPret["Montant"]);
            }
        }

        decimal MntRachat
        {
            get
            {
                if (DrPret["MntRachat"] == DBNull.Value) return 0;
                return Convert.ToDecimal(DrPret["MntRachat"]);
            }
        }

        #endregion

        #region METHODES

        private void AffPret()
        {
            try
            {
                TxtNumero.Text = DrPret["Numero"].ToString();
                TxtAdherent.Text = DrAdherent["Adherent"].ToString();
                TxtMontant.Text = Montant.ToString("N2");
                TxtMntRachat.Text = MntRachat.ToString("N2");
                // This is the same difference that ValidPret debits: an amount of 5 000,00 with a
                // buy-back of 1 200,00 shows and posts 3 800,00.
                TxtMntNet.Text = (Montant - MntRachat).ToString("N2");
                // Only the bank name is shown; the account actually posted to is IdCBCHQPret.
                TxtBanque.Text = Program.SocieteEnCours.BanqueCHQPret;
            }
            catch (Exception ex)
            {
                // A display error is reported and the form still opens.
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Renvoie le message d'erreur de la saisie, ou "" si elle est complète.
        /// </summary>
        private string VerifSaisie()
        {
            // An id of 0 means no loan-cheque account is set, and this is checked first so no bank
            // row is built for account 0.
            if (Program.SocieteEnCours.IdCBCHQPret == 0)
                return "Vous devez saisir la banque des chèques de prêt dans les paramètres de la société";
            // Only the date parts are compared, so validating on the request day passes; with no
            // request date the check is skipped.
            if (DrPret["DateDemande"] != DBNull.Value && DtPkValidation.Value.Date < Convert.ToDateTime(DrPret["DateDemande"]).Date)
                return "La date de validation doit être postérieure à la date de demande";
            return "";
        }

        private void ValidPret()
        {
            // Taking the date alone keeps the picker's time of day out of DateOp, DateEch and
            // DateValidation.
            DateTime DateValid = DtPkValidation.Value.Date;

            // Chèque du prêt, net du reste dû du prêt racheté
            DataRow drOpBq = DsLocal.OperationBanque.NewRow();
            drOpBq["IdCompteBancaire"] = Program.SocieteEnCours.IdCBCHQPret;
            drOpBq["DateOp"] = drOpBq["DateEch"] = DateValid;
            drOpBq["NumPiece"] = TxtNumPiece.Text;
            drOpBq["IdTypeEcriture"] = 3;   // Règlement
            drOpBq["IdModeReglement"] = (int)EnumModeReglement.Cheque;
            drOpBq["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
            drOpBq["Libelle"] = "Prêt " + DrPret["Numero"].ToString() + " " + DrAdherent["Adherent"].ToString();
            // The debit is the net cheque, for example 5000 - 1200 = 3800, and the credit is set
            // to 0 rather than left null.
            drOpBq["Debit"] = Montant - MntRachat;
            drOpBq["Credit"] = 0;
            DsLocal.OperationBanque.Rows.Add(drOpBq);
            // The id is read after Rows.Add, so the loan points to the key the OperationBanque
            // table holds for the new row.
            DrPret["IdOpBQ"] = drOpBq["IdOpBQ"];

            // Every loan row whose id matches IdAncienPret is settled with the validation date.
            if (DrPret["IdAncienPret"] != DBNull.Value)
                foreach (DataRow drAncien in DsLocal.Pret.Select("IdPret = " + DrPret["IdAncienPret"].ToString()))
                    SoldeAncienPret(drAncien, DateValid);

            // The label column is written next to the state id, since nothing here looks the label
            // up.
            DrPret["DateValidation"] = DateValid;
            DrPret["IdEtatPret"] = 2;
            DrPret["EtatPret"] = "En cours";
        }

        /// <summary>
        /// Solde le prêt racheté comme FrmSoldePret solde un prêt, sans écriture de banque : son
        /// reste dû est crédité sur le compte prêt de l'adhérent, sa première échéance non soldée le
        /// prend en entier et les suivantes sont supprimées.
        /// </summary>
        private void SoldeAncienPret(DataRow _DrAncien, DateTime _Date)
        {
            bool bOk = true;
            // This entry goes to the member's loan account; IdAdherent stays null when the member
            // row has none.
            DataRow drEcr = DsLocal.Operation.NewRow();
            if (DrAdherent["IdAdherent"] != DBNull.Value) drEcr["IdAdherent"] = DrAdherent["IdAdherent"];
            drEcr["DateEch"] = drEcr["DateOp"] = _Date;
            drEcr["IdTypeEcriture"] = 6; //Solde pret
            drEcr["IdTypeOperation"] = 3;
            drEcr["Libelle"] = "Solde prêt par rachat - prêt " + DrPret["Numero"].ToString();
            // The credit is the new loan's MntRachat, not a remaining balance read from the old
            // loan.
            drEcr["Credit"] = MntRachat;
            drEcr["Debit"] = 0;
            DsLocal.Operation.Rows.Add(drEcr);
            // IdOp copies the key only after Add, as IdOpBQ does above.
            drEcr["IdOp"] = drEcr["IdOperation"];
            drEcr.EndEdit();

            // These are the old loan's unsettled instalments in the order Select returns them, and
            // bOk marks the first one. With three 400 instalments and a buy-back of 1200, the
            // first becomes a settled 1200 and the other two are deleted.
            foreach (DataRow drEc in DsLocal.Echeance.Select("IdPret = " + _DrAncien["IdPret"].ToString() + " And Solde = 0"))
            {
                if (bOk)
                {
                    drEc["Montant"] = MntRachat;
                    drEc["IdOperation"] = drEcr["IdOperation"];
                    drEc["Solde"] = 1;
                    drEc["SoldeRestantDu"] = 0;
                    drEc["DateEcheance"] = _Date;
                    drEc.EndEdit();
                    bOk = false;
                }
                else
                    drEc.Delete();
            }

            // The old loan ends with a net remainder of 0 in state 3.
            _DrAncien["MntResteNet"] = 0;
            _DrAncien["IdEtatPret"] = 3;
            _DrAncien["EtatPret"] = "Terminé";
            _DrAncien.EndEdit();
        }

        #endregion

        #region EVENEMENTS

        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // The check runs before any row is touched, and on error the form stays open.
                string Err = VerifSaisie();
                if (Err.Length > 0)
                {
                    MessageBox.Show(Err, "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // DialogResult becomes OK only if ValidPret returns; an exception is reported and
                // the form stays open.
                ValidPret();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel closes without touching the dataset.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #endregion
    }
}
