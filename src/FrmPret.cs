/*
 * Edits a loan row in a modal form and rebuilds its repayment schedule. The constructor loads the
 * payment modes, binds the combo, copies the row and the company defaults into the controls and
 * fields, then computes the amounts. The leave handlers clean up what was typed and recompute. On
 * validation, VerifSaisie checks the input, then MajPret writes the row and replaces the loan's
 * rows in DsLocal.Echeance. The rate fields, MntRachat and NumPretOffert are set once in AffPret
 * and read later by CalculMontants, VerifSaisie and MajPret.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    /// <summary>
    /// Saisie d'un prêt et calcul de son échéancier. Les taux et les frais viennent des paramètres de
    /// la société. Le montant dû (montant, intérêts, intérêts supplémentaires, assurance et frais de
    /// fonctionnement) est remboursé en mensualités égales, la dernière prenant l'arrondi.
    /// </summary>
    public partial class FrmPret : Form
    {
        /// <summary>
        /// The caller's loan row, written in place by MajPret only when the form is validated.
        /// </summary>
        private DataRow DrPret;
        /// <summary>
        /// The loan being bought back, or null when there is none.
        /// </summary>
        private DataRow DrPretRachete;
        private ClExtraitNumeric oExtNum;
        /// <summary>
        /// Interest, extra-interest and insurance rates are percentages of the amount, while
        /// Fonctionnement is added as a flat amount.
        /// </summary>
        private decimal TauxInteret;
        private decimal TauxInteretSup;
        private decimal FraisAssurance;
        private decimal Fonctionnement;
        /// <summary>
        /// Stays 0 when there is no bought-back loan and the row holds no MntRachat.
        /// </summary>
        private decimal MntRachat;

        /// <summary>
        /// Reçoit l'échéancier : le dataset de l'appelant s'il en passe un, sinon celui du formulaire,
        /// que l'appelant recopie.
        /// </summary>
        public PrevSPDS DsLocal { get; private set; }

        /// <param name="_DrPretRachete">Prêt en cours racheté par celui-ci, ou null.</param>
        /// <param name="_Ds">Dataset qui contient déjà les échéances du prêt, ou null pour un nouveau prêt.</param>
        public FrmPret(DataRow _DrPret, DataRow _DrPretRachete, PrevSPDS _Ds)
        {
            InitializeComponent();
            this.DrPret = _DrPret;
            this.DrPretRachete = _DrPretRachete;
            this.DsLocal = _Ds ?? new PrevSPDS();
            this.oExtNum = new ClExtraitNumeric("", -1);
            // Les tables de référence sont chargées avant d'être liées aux listes, qui se placent
            // ainsi sur leur première ligne.
            this.InitData();
            this.InitCombo();
            // AffPret needs the combo already bound before it can set SelectedValue. It also fills
            // the rate fields that Calcul reads.
            this.AffPret();
            this.Calcul();
        }

        #region PROPRIETE

        decimal Montant
        {
            get
            {
                // An empty box counts as 0. Text that Convert.ToDecimal cannot parse throws, and
                // the callers' catch reports it.
                if (TxtMontant.Text.Length > 0) return Convert.ToDecimal(TxtMontant.Text);
                else return 0;
            }
        }

        int NbMensualite
        {
            get
            {
                if (TxtNbMensualite.Text.Length > 0) return Convert.ToInt32(TxtNbMensualite.Text);
                else return 0;
            }
        }

        int NbMoisReport
        {
            get
            {
                if (TxtNbMoisReport.Text.Length > 0) return Convert.ToInt32(TxtNbMoisReport.Text);
                else return 0;
            }
        }

        /// <summary>
        /// Seuls un nouveau prêt et un prêt en attente de validation (état 1) peuvent changer de
        /// montant et d'échéancier.
        /// </summary>
        bool Modifiable
        {
            get
            {
                return DrPret["IdEtatPret"] == DBNull.Value || Convert.ToInt32(DrPret["IdEtatPret"]) == 1;
            }
        }

        #endregion

        #region METHODES

        private void InitCombo()
        {
            try
            {
                CbMdR.DataSource = Program.DsGlobal.ModeReglement;
                CbMdR.ValueMember = "IdModeReglement";
                CbMdR.DisplayMember = "Libelle";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void InitData()
        {
            try
            {
                // The shared table is filled only while it is empty, so it is not reloaded each
                // time the form opens.
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                    Program.AccesDB.Operation.ModeReglement.Fill(0, true);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// La valeur de la ligne du prêt si elle est renseignée, sinon celle des paramètres de la
        /// société, sinon 0.
        /// </summary>
        private decimal ValeurPret(string _ColPret, string _ColSociete)
        {
            // Only DBNull falls through to the company value. A loan stored with a rate of 0 keeps
            // 0.
            if (DrPret[_ColPret] != DBNull.Value) return Convert.ToDecimal(DrPret[_ColPret]);
            if (Program.SocieteEnCours.Dr != null && Program.SocieteEnCours.Dr[_ColSociete] != DBNull.Value)
                return Convert.ToDecimal(Program.SocieteEnCours.Dr[_ColSociete]);
            return 0;
        }

        /// <summary>
        /// Null unless AffPret obtained a number. MajPret compares it with the final text.
        /// </summary>
        private string NumPretOffert;

        private void AffPret()
        {
            try
            {
                TxtNumero.Text = DrPret["Numero"].ToString();
                // Numérotation automatique des prêts demandée dans les paramètres de la société.
                if (TxtNumero.Text.Length == 0 && Program.SocieteEnCours.Dr != null
                    && Program.SocieteEnCours.Dr["CptPret"] != DBNull.Value && Convert.ToBoolean(Program.SocieteEnCours.Dr["CptPret"]))
                {
                    string NumPret;
                    // If GetNumPret fails, the number box stays empty.
                    if (Program.AccesDB.Pret.GetNumPret(out NumPret)) TxtNumero.Text = NumPretOffert = NumPret;
                }
                if (DrPret["IdModeReglement"] != DBNull.Value) CbMdR.SelectedValue = DrPret["IdModeReglement"];
                else CbMdR.SelectedIndex = -1;

                if (DrPret["DateDemande"] != DBNull.Value) DtPkDemande.Value = Convert.ToDateTime(DrPret["DateDemande"]);
                if (DrPret["Montant"] != DBNull.Value) TxtMontant.Text = oExtNum.StringFormat(DrPret["Montant"].ToString(), 2);
                // A DBNull column gives "", which the count properties read as 0.
                TxtNbMensualite.Text = DrPret["NbMensualite"].ToString();
                TxtNbMoisReport.Text = DrPret["NbMoisReport"].ToString();
                // NbMoisReport reads the box filled just above. For example, a request on 15
                // January with a 2-month deferral gives a first instalment on 15 April.
                if (DrPret["DateDebEch"] != DBNull.Value) DtPkDebEch.Value = Convert.ToDateTime(DrPret["DateDebEch"]);
                else DtPkDebEch.Value = DtPkDemande.Value.AddMonths(1 + NbMoisReport);

                TauxInteret = ValeurPret("TauxInteret", "PretTxIntNormal");
                TauxInteretSup = ValeurPret("TauxInteretSup", "PretTxIntSupp");
                FraisAssurance = ValeurPret("FraisAssurance", "PretTaxeAss");
                Fonctionnement = ValeurPret("Fonctionnement", "PretFraisFct");
                TxtTauxInteret.Text = TauxInteret.ToString("N2");
                TxtTauxInteretSup.Text = TauxInteretSup.ToString("N2");
                TxtFraisAssurance.Text = FraisAssurance.ToString("N2");
                TxtFonctionnement.Text = Fonctionnement.ToString("N2");

                // Le rachat vaut le reste dû du prêt racheté.
                if (DrPretRachete != null)
                {
                    decimal SoldeRestantDu;
                    int Numero;
                    // If the balance cannot be read, MntRachat keeps its previous value (0 on a
                    // new form).
                    if (Program.AccesDB.Pret.GetSoldeRestantDu(Convert.ToInt32(DrPretRachete["IdPret"]), out SoldeRestantDu, out Numero))
                        MntRachat = SoldeRestantDu;
                    TxtNumAncienPret.Text = DrPretRachete["Numero"].ToString();
                }
                else if (DrPret["MntRachat"] != DBNull.Value)
                    MntRachat = Convert.ToDecimal(DrPret["MntRachat"]);
                TxtMntRachat.Text = MntRachat.ToString("N2");

                // A loan past state 1 keeps its amounts and schedule read-only.
                GrpBMontant.Enabled = Modifiable;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Intérêts, intérêts supplémentaires et assurance : leur taux (en %) appliqué au montant.
        /// </summary>
        private void CalculMontants(out decimal _MntInteret, out decimal _MntInteretSup, out decimal _MntAssurance, out decimal _MntTotal, out decimal _MntEcheance)
        {
            // Math.Round on decimal rounds halves to even. Example: amount 1000 at 5 % gives
            // 50.00, at 1 % gives 10.00, and 0.5 % insurance gives 5.00. Adding Fonctionnement 20
            // gives a total of 1085, and 12 instalments give 1085 / 12 = 90.4166…, rounded to
            // 90.42. MntRachat is not part of the total.
            _MntInteret = Math.Round(Montant * TauxInteret / 100, 2);
            _MntInteretSup = Math.Round(Montant * TauxInteretSup / 100, 2);
            _MntAssurance = Math.Round(Montant * FraisAssurance / 100, 2);
            _MntTotal = Montant + _MntInteret + _MntInteretSup + _MntAssurance + Fonctionnement;
            if (NbMensualite > 0) _MntEcheance = Math.Round(_MntTotal / NbMensualite, 2);
            else _MntEcheance = 0;
        }

        /// <summary>
        /// Affiche les montants calculés d'après la saisie.
        /// </summary>
        private void Calcul()
        {
            try
            {
                decimal MntInteret, MntInteretSup, MntAssurance, MntTotal, MntEcheance;
                CalculMontants(out MntInteret, out MntInteretSup, out MntAssurance, out MntTotal, out MntEcheance);
                TxtMntInteret.Text = MntInteret.ToString("N2");
                TxtMntInteretSup.Text = MntInteretSup.ToString("N2");
                TxtMntAssurance.Text = MntAssurance.ToString("N2");
                TxtMntTotal.Text = MntTotal.ToString("N2");
                TxtMntEcheance.Text = MntEcheance.ToString("N2");
                // The last instalment falls NbMensualite − 1 months after the first, so a 15 April
                // start with 12 instalments ends on 15 March of the next year.
                if (NbMensualite > 0) TxtDateDernEch.Text = DtPkDebEch.Value.AddMonths(NbMensualite - 1).ToString("dd/MM/yyyy");
                else TxtDateDernEch.Text = "";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Renvoie le message d'erreur de la saisie, ou "" si elle est complète.
        /// </summary>
        private string VerifSaisie()
        {
            // The payment mode is checked even for a loan that can no longer be modified. The
            // checks after the early return apply only to modifiable loans.
            if (CbMdR.SelectedValue == null) return "Vous devez choisir un mode de règlement";
            if (!Modifiable) return "";
            if (Montant <= 0) return "Vous devez saisir le montant du prêt";
            if (NbMensualite <= 0) return "Vous devez saisir le nombre de mensualités";
            // Only the days are compared, so a first instalment on the request date itself is
            // accepted.
            if (DtPkDebEch.Value.Date < DtPkDemande.Value.Date)
                return "La date de la première échéance doit être postérieure à la date de demande";
            // A buy-back equal to the amount is accepted.
            if (MntRachat > Montant) return "Le montant du prêt doit couvrir le rachat de l'ancien prêt";
            return "";
        }

        private void MajPret()
        {
            if (TxtNumero.Text.Length > 0) DrPret["Numero"] = TxtNumero.Text; else DrPret["Numero"] = DBNull.Value;
            // Le numéro proposé est attribué : le compteur de la société avance.
            if (NumPretOffert != null && TxtNumero.Text == NumPretOffert) Program.AccesDB.Societe.UpdateNumPret();
            DrPret["IdModeReglement"] = CbMdR.SelectedValue;
            // Past this point only modifiable loans are touched. Others keep their amounts and
            // schedule.
            if (!Modifiable) return;

            decimal MntInteret, MntInteretSup, MntAssurance, MntTotal, MntEcheance;
            // The amounts are recomputed from the current text so that the stored values match
            // those shown by Calcul.
            CalculMontants(out MntInteret, out MntInteretSup, out MntAssurance, out MntTotal, out MntEcheance);
            DateTime DateDebEch = DtPkDebEch.Value.Date;

            // A new loan enters state 1, which keeps it Modifiable the next time it is opened.
            if (DrPret["IdEtatPret"] == DBNull.Value)
            {
                DrPret["IdEtatPret"] = 1;
                DrPret["EtatPret"] = "En attente";
            }
            if (DrPretRachete != null) DrPret["IdAncienPret"] = DrPretRachete["IdPret"];
            DrPret["DateDemande"] = DtPkDemande.Value.Date;
            DrPret["Montant"] = Montant;
            DrPret["MntRachat"] = MntRachat;
            DrPret["NbMensualite"] = NbMensualite;
            DrPret["NbMoisReport"] = NbMoisReport;
            DrPret["DateDebEch"] = DateDebEch;
            DrPret["DateDernEch"] = DateDebEch.AddMonths(NbMensualite - 1);
            DrPret["TauxInteret"] = TauxInteret;
            DrPret["MntInteret"] = MntInteret;
            DrPret["TauxInteretSup"] = TauxInteretSup;
            DrPret["MntInteretSup"] = MntInteretSup;
            DrPret["FraisAssurance"] = FraisAssurance;
            DrPret["MntAssurance"] = MntAssurance;
            DrPret["Fonctionnement"] = Fonctionnement;
            DrPret["MntEcheance"] = MntEcheance;
            DrPret["MntResteNet"] = MntTotal;

            // L'échéancier est refait en entier : les échéances précédentes du prêt sont supprimées.
            if (DrPret["IdPret"] != DBNull.Value)
                foreach (DataRow drEch in DsLocal.Echeance.Select("IdPret = " + DrPret["IdPret"].ToString()))
                    drEch.Delete();

            // Trace with a total of 1085 over 12 instalments: eleven rows of 90.42 sum to 994.62,
            // so the last row is 90.38 and the balance ends at 0.
            decimal SoldeRestantDu = MntTotal;
            for (int i = 1; i <= NbMensualite; i++)
            {
                DataRow drEch = DsLocal.Echeance.NewRow();
                drEch["IdPret"] = DrPret["IdPret"];
                drEch["IdAdherent"] = DrPret["IdAdherent"];
                drEch["Numero"] = i;
                // La dernière échéance solde le reste, arrondi compris.
                if (i < NbMensualite) drEch["Montant"] = MntEcheance;
                else drEch["Montant"] = SoldeRestantDu;
                SoldeRestantDu -= Convert.ToDecimal(drEch["Montant"]);
                drEch["SoldeRestantDu"] = SoldeRestantDu;
                drEch["Solde"] = false;
                // AddMonths clamps to the end of the month, so a start on 31 January puts the
                // second instalment on the last day of February.
                drEch["DateEcheance"] = DateDebEch.AddMonths(i - 1);
                DsLocal.Echeance.Rows.Add(drEch);
            }
        }

        #endregion

        #region EVENEMENTS

        private void TxtMnt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The box text is replaced by the text processed for 2 decimals before
                // recomputing.
                oExtNum = new ClExtraitNumeric(((TextBox)sender).Text, 2);
                ((TextBox)sender).Text = oExtNum.TextRetraite;
                Calcul();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TxtNb_Leave(object sender, EventArgs e)
        {
            try
            {
                // The same handler serves both count boxes, with 0 decimals. The sender test tells
                // the deferral box apart.
                oExtNum = new ClExtraitNumeric(((TextBox)sender).Text, 0);
                ((TextBox)sender).Text = oExtNum.TextRetraite;
                // Le report décale la première échéance d'autant de mois après le mois de la demande.
                if (sender == TxtNbMoisReport) DtPkDebEch.Value = DtPkDemande.Value.AddMonths(1 + NbMoisReport);
                Calcul();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void DtPkDebEch_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the displayed last-instalment date in step with the first.
            Calcul();
        }

        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                string Err = VerifSaisie();
                if (Err.Length > 0)
                {
                    // The dialog stays open so the input can be corrected.
                    MessageBox.Show(Err, "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MajPret();
                // OK tells the caller that DrPret and DsLocal now hold the changes. If MajPret
                // throws, Close is skipped and the dialog stays open.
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
                // Cancel skips MajPret, so this form writes nothing to the row or the dataset.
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
