/*
 * Loads the given row into the controls when built, reformats the amount whenever its box loses
 * focus, and on Valider checks the entry with VerifSaisie before MajMAJ writes it back and the
 * form closes with OK. Annuler closes with Cancel and leaves the row as it was. Every exception is
 * passed to Program.Err.SendErreur, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    /// <summary>
    /// Saisie d'une mise à jour programmée : cotisation PSP (ligne MAJCotisationPSP) ou montant de la
    /// retraite FCR (ligne MAJMontantRetraite). La ligne passée n'est modifiée qu'à la validation.
    /// </summary>
    public partial class FrmMAJCotisationPSP : Form
    {
        /// <summary>
        /// The caller's row, edited in place. Only MajMAJ writes to it.
        /// </summary>
        private DataRow DrMAJ;
        /// <summary>
        /// The constructor's instance only serves StringFormat in AffMAJ; each Leave of the amount
        /// box replaces it.
        /// </summary>
        private ClExtraitNumeric oExtNum;

        public FrmMAJCotisationPSP(DataRow _DrMAJ)
        {
            InitializeComponent();
            this.DrMAJ = _DrMAJ;
            this.oExtNum = new ClExtraitNumeric("", -1);
            // Any other table name keeps the designer title.
            if (DrMAJ.Table.TableName == "MAJMontantRetraite") this.Text = "Mise à jour du montant de la retraite FCR";
            this.AffMAJ();
        }

        #region PROPRIETE

        decimal Montant
        {
            get
            {
                // Empty text gives 0, which VerifSaisie rejects. Non-numeric text makes
                // Convert.ToDecimal throw, so validation ends in SendErreur instead of a message
                // box.
                if (TxtMontant.Text.Length > 0) return Convert.ToDecimal(TxtMontant.Text);
                else return 0;
            }
        }

        #endregion

        #region METHODES

        private void AffMAJ()
        {
            try
            {
                // The stored amount is shown with 2 decimals, the same precision TxtMnt_Leave
                // applies.
                if (DrMAJ["Montant"] != DBNull.Value) TxtMontant.Text = oExtNum.StringFormat(DrMAJ["Montant"].ToString(), 2);
                if (DrMAJ["DateEffet"] != DBNull.Value) DtPkDateEffet.Value = Convert.ToDateTime(DrMAJ["DateEffet"]);
                // Sans date de fin, la mise à jour reste en vigueur : la case du contrôle est décochée.
                DtPkDateFin.Checked = DrMAJ["DateFin"] != DBNull.Value;
                if (DrMAJ["DateFin"] != DBNull.Value) DtPkDateFin.Value = Convert.ToDateTime(DrMAJ["DateFin"]);
                // Shown read-only; MajMAJ never writes DateApplication.
                if (DrMAJ["DateApplication"] != DBNull.Value) TxtDateApplication.Text = Convert.ToDateTime(DrMAJ["DateApplication"]).ToString("dd/MM/yyyy");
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
            if (Montant <= 0) return "Vous devez saisir le montant";
            // With DateEffet 10/03 and a checked DateFin 01/03, this returns the error. The same
            // day passes because the test is strict. An unchecked DateFin skips the test.
            if (DtPkDateFin.Checked && DtPkDateFin.Value.Date < DtPkDateEffet.Value.Date)
                return "La date de fin doit être postérieure à la date d'effet";
            return "";
        }

        private void MajMAJ()
        {
            DrMAJ["Montant"] = Montant;
            // .Date drops the time of day the picker carries.
            DrMAJ["DateEffet"] = DtPkDateEffet.Value.Date;
            if (DtPkDateFin.Checked) DrMAJ["DateFin"] = DtPkDateFin.Value.Date; else DrMAJ["DateFin"] = DBNull.Value;
        }

        #endregion

        #region EVENEMENTS

        private void TxtMnt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The box text is replaced by the parsed value's TextRetraite, which is what
                // Montant then converts.
                oExtNum = new ClExtraitNumeric(((TextBox)sender).Text, 2);
                ((TextBox)sender).Text = oExtNum.TextRetraite;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                string Err = VerifSaisie();
                if (Err.Length > 0)
                {
                    MessageBox.Show(Err, "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Runs only once VerifSaisie has returned "", so the row is never written with an
                // invalid entry.
                MajMAJ();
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
