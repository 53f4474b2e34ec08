using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Saisie d'une modification temporaire du mode de règlement (ligne ModifTempModeReglementPSP,
    /// ModifTempModeReglementPret ou ModifTempModeReglementRetraite). La ligne passée n'est modifiée
    /// qu'à la validation.
    /// </summary>
    public partial class FrmModifTempModeRgltPSP : Form
    {
        private DataRow DrModif;

        public FrmModifTempModeRgltPSP(DataRow _DrModif)
        {
            InitializeComponent();
            this.DrModif = _DrModif;
            // Les tables de référence sont chargées avant d'être liées aux listes, qui se placent
            // ainsi sur leur première ligne.
            this.InitData();
            this.InitCombo();
            this.AffModif();
        }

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

        /// <summary>
        /// Les modes de règlement ne sont chargés que si la table globale est vide.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (Program.DsGlobal.ModeReglement.Rows.Count == 0)
                    Program.AccesDB.Operation.ModeReglement.Fill(0, true);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void AffModif()
        {
            try
            {
                if (DrModif["IdModeReglement"] != DBNull.Value) CbMdR.SelectedValue = DrModif["IdModeReglement"];
                else CbMdR.SelectedIndex = -1;
                if (DrModif["DateDebut"] != DBNull.Value) DtPkDateDebut.Value = Convert.ToDateTime(DrModif["DateDebut"]);
                if (DrModif["DateFin"] != DBNull.Value) DtPkDateFin.Value = Convert.ToDateTime(DrModif["DateFin"]);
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
            if (CbMdR.SelectedValue == null) return "Vous devez choisir un mode de règlement";
            if (DtPkDateFin.Value.Date < DtPkDateDebut.Value.Date)
                return "La date de fin doit être postérieure à la date de début";
            return "";
        }

        private void MajModif()
        {
            DrModif["IdModeReglement"] = CbMdR.SelectedValue;
            // Libellé affiché par la grille de l'appelant avant l'enregistrement.
            DrModif["ModeReglement"] = CbMdR.Text;
            DrModif["DateDebut"] = DtPkDateDebut.Value.Date;
            DrModif["DateFin"] = DtPkDateFin.Value.Date;
        }

        #endregion

        #region EVENEMENTS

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
                MajModif();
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
