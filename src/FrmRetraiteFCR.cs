/*
 * Edits one RetraiteFCR row in a dialog. The constructor loads the reference tables if they are
 * empty and binds the four lists. It then copies the row's values into the controls. The
 * contribution box is reformatted on Leave through ClExtraitNumeric, and MntCotisation turns its
 * text back into a decimal. On validation, VerifSaisie checks the amount and the date order, then
 * MajRetraite writes every field back, label columns included.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    /// <summary>
    /// Saisie d'un contrat de retraite FCR (ligne RetraiteFCR). La ligne passée n'est modifiée qu'à la
    /// validation.
    /// </summary>
    public partial class FrmRetraiteFCR : Form
    {
        private DataRow DrRetraite;
        /// <summary>
        /// The view is not filtered here, so every row of CotisantSup is offered.
        /// </summary>
        private DataView DtVCotisant;
        /// <summary>
        /// This instance starts with empty text and serves StringFormat in AffRetraite; each Leave
        /// replaces it.
        /// </summary>
        private ClExtraitNumeric oExtNum;

        /// <summary>
        /// _Ds donne les cotisants supplémentaires de l'adhérent ; sans lui, ceux du dataset de la ligne.
        /// </summary>
        public FrmRetraiteFCR(DataRow _DrRetraite, PrevSPDS _Ds)
        {
            InitializeComponent();
            this.DrRetraite = _DrRetraite;
            this.oExtNum = new ClExtraitNumeric("", -1);
            // Either _Ds or the row's table must belong to a DataSet, or the next line fails.
            DataSet Ds = _Ds ?? DrRetraite.Table.DataSet;
            this.DtVCotisant = new DataView(Ds.Tables["CotisantSup"]);
            // Les tables de référence sont chargées avant d'être liées aux listes, qui se placent
            // ainsi sur leur première ligne.
            this.InitData();
            this.InitCombo();
            // AffRetraite runs last so that its SelectedValue assignments find bound items.
            this.AffRetraite();
        }

        #region PROPRIETE

        decimal MntCotisation
        {
            get
            {
                // The conversion follows the current culture, and text it cannot parse throws; in
                // VerifSaisie that exception reaches the validate handler, which reports it.
                if (TxtMntCotisation.Text.Length > 0) return Convert.ToDecimal(TxtMntCotisation.Text);
                else return 0;
            }
        }

        #endregion

        #region METHODES

        private void InitCombo()
        {
            try
            {
                // These lists bind the global dataset's tables, which other forms share.
                CbTypeRetraiteFCR.DataSource = Program.DsGlobal.TypeRetraiteFCR;
                CbTypeRetraiteFCR.ValueMember = "IdTypeRetraiteFCR";
                CbTypeRetraiteFCR.DisplayMember = "Libelle";

                CbEtatRetraiteFCR.DataSource = Program.DsGlobal.EtatRetraiteFCR;
                CbEtatRetraiteFCR.ValueMember = "IdEtatRetraiteFCR";
                CbEtatRetraiteFCR.DisplayMember = "Libelle";

                CbMdR.DataSource = Program.DsGlobal.ModeReglement;
                CbMdR.ValueMember = "IdModeReglement";
                CbMdR.DisplayMember = "Libelle";

                // The cotisant list is bound to the view rather than to the table.
                CbCotisant.DataSource = DtVCotisant;
                CbCotisant.ValueMember = "IdCotisant";
                CbCotisant.DisplayMember = "Cotisant";
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Les tables de référence ne sont chargées que si elles sont vides.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Each table is filled only while empty, so the database is read at most once per
                // run and per table for as long as the rows stay.
                if (Program.DsGlobal.TypeRetraiteFCR.Rows.Count == 0)
                    Program.AccesDB.RetraiteFCR.TypeRetraiteFCR.Fill(true);
                if (Program.DsGlobal.EtatRetraiteFCR.Rows.Count == 0)
                    Program.AccesDB.RetraiteFCR.EtatRetraiteFCR.Fill(true);
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                    Program.AccesDB.Operation.ModeReglement.Fill(0, true);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void AffRetraite()
        {
            try
            {
                TxtNumContrat.Text = DrRetraite["NumContrat"].ToString();
                // With a null amount the box stays empty, so MntCotisation reads 0 and VerifSaisie
                // rejects it.
                if (DrRetraite["MntCotisation"] != DBNull.Value) TxtMntCotisation.Text = oExtNum.StringFormat(DrRetraite["MntCotisation"].ToString(), 2);
                // A null date leaves the picker on its default value.
                if (DrRetraite["DateSouscription"] != DBNull.Value) DtPkSouscription.Value = Convert.ToDateTime(DrRetraite["DateSouscription"]);
                if (DrRetraite["DateApplication"] != DBNull.Value) DtPkApplication.Value = Convert.ToDateTime(DrRetraite["DateApplication"]);
                // Sans valeur dans la ligne, le type et l'état restent sur le premier libellé ; le mode
                // de règlement et le cotisant restent vides.
                if (DrRetraite["IdTypeRetraiteFCR"] != DBNull.Value) CbTypeRetraiteFCR.SelectedValue = DrRetraite["IdTypeRetraiteFCR"];
                if (DrRetraite["IdEtatRetraiteFCR"] != DBNull.Value) CbEtatRetraiteFCR.SelectedValue = DrRetraite["IdEtatRetraiteFCR"];
                if (DrRetraite["IdModeReglement"] != DBNull.Value) CbMdR.SelectedValue = DrRetraite["IdModeReglement"];
                else CbMdR.SelectedIndex = -1;
                if (DrRetraite["IdCotisant"] != DBNull.Value) CbCotisant.SelectedValue = DrRetraite["IdCotisant"];
                else CbCotisant.SelectedIndex = -1;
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
            // A blank box and a zero both fail here, since MntCotisation maps blank to 0.
            if (MntCotisation <= 0) return "Vous devez saisir le montant de la cotisation";
            // Both dates are compared without time, so the same day passes.
            if (DtPkApplication.Value.Date < DtPkSouscription.Value.Date)
                return "La date d'application doit être postérieure à la date de souscription";
            return "";
        }

        private void MajRetraite()
        {
            // An empty contract number is stored as null rather than as an empty string.
            if (TxtNumContrat.Text.Length > 0) DrRetraite["NumContrat"] = TxtNumContrat.Text; else DrRetraite["NumContrat"] = DBNull.Value;
            DrRetraite["MntCotisation"] = MntCotisation;
            DrRetraite["DateSouscription"] = DtPkSouscription.Value.Date;
            DrRetraite["DateApplication"] = DtPkApplication.Value.Date;
            // Les libellés sont ceux que la grille de l'appelant affiche avant l'enregistrement.
            DrRetraite["IdTypeRetraiteFCR"] = CbTypeRetraiteFCR.SelectedValue ?? DBNull.Value;
            DrRetraite["TypeRetraiteFCR"] = CbTypeRetraiteFCR.Text;
            DrRetraite["IdEtatRetraiteFCR"] = CbEtatRetraiteFCR.SelectedValue ?? DBNull.Value;
            DrRetraite["EtatRetraiteFCR"] = CbEtatRetraiteFCR.Text;
            DrRetraite["IdModeReglement"] = CbMdR.SelectedValue ?? DBNull.Value;
            DrRetraite["IdCotisant"] = CbCotisant.SelectedValue ?? DBNull.Value;
            // The cotisant label is stored only when one is selected, and null otherwise.
            if (CbCotisant.SelectedValue != null) DrRetraite["Cotisant"] = CbCotisant.Text; else DrRetraite["Cotisant"] = DBNull.Value;
        }

        #endregion

        #region EVENEMENTS

        /// <summary>
        /// The handler works on the sender, so any text box wired to it is reformatted the same
        /// way.
        /// </summary>
        private void TxtMnt_Leave(object sender, EventArgs e)
        {
            try
            {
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
                // The check runs before MajRetraite, so a rejected entry changes nothing in the
                // row.
                string Err = VerifSaisie();
                if (Err.Length > 0)
                {
                    MessageBox.Show(Err, "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // If MajRetraite throws, the error is reported and the dialog stays open with some
                // fields possibly already written.
                MajRetraite();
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
                // Cancel returns without writing to the row.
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
