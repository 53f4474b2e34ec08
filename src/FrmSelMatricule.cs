using System;
using System.Data;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Choix de l'ancien matricule d'un adhérent parmi ceux des fichiers de l'ancien logiciel
    /// </summary>
    public partial class FrmSelMatricule : Form
    {
        private DataView DtVMatricule;
        private DataRow _DrMatricule;

        /// <summary>
        /// La liste (colonnes Code, Nom, Prenom, IdAdherent) est triée sur le nom et filtrée sur les noms qui
        /// commencent par celui de l'adhérent ; le filtre se modifie.
        /// </summary>
        public FrmSelMatricule(DataTable _DtMatricule, string _Nom)
        {
            InitializeComponent();

            DtVMatricule = new DataView(_DtMatricule);
            DtVMatricule.Sort = "Nom, Prenom";
            DtGrVMatricule.DataSource = DtVMatricule;
            TxtNom.Text = _Nom.Trim();
        }

        /// <summary>
        /// Ligne choisie de la liste
        /// </summary>
        public DataRow DrMatricule
        {
            get { return _DrMatricule; }
        }

        private void TxtNom_TextChanged(object sender, EventArgs e)
        {
            DtVMatricule.RowFilter = "Nom LIKE '" + TxtNom.Text.Trim().Replace("'", "''") + "*'";
        }

        private void DtGrVMatricule_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) TsBtnValid.PerformClick();
        }

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVMatricule.CurrentRow == null) return;
                _DrMatricule = ((DataRowView)DtGrVMatricule.CurrentRow.DataBoundItem).Row;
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
