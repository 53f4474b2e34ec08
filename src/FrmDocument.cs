/*
 * Edits in place a Document `DataRow` supplied by the caller. The constructor stores the row,
 * binds the type list, then copies the row's values into the controls. Valider checks the required
 * fields with `Verif`, writes the controls back into the row and closes with OK. Annuler closes
 * with Cancel and leaves the row as it was. Nothing here writes to the database, so the caller
 * decides from `DialogResult` what to do with the row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un document : modifie sur place la ligne Document reçue
    /// </summary>
    public partial class FrmDocument : Form
    {
        /// <summary>
        /// Shared with the caller, so changes made in `TsBtnValid_Click` are visible to the caller
        /// once the dialog closes.
        /// </summary>
        private DataRow DrDocument;

        public FrmDocument(DataRow _Dr)
        {
            InitializeComponent();

            DrDocument = _Dr;
            // Must run before `AffDocument` so that setting `SelectedValue` can match an item of
            // the bound list.
            InitData();
            AffDocument();
        }

        #region Chargement
        /// <summary>
        /// Chargement de la liste des types de document
        /// </summary>
        private void InitData()
        {
            // Loads the type table only while it is empty, so later openings reuse the rows
            // already in `Program.DsGlobal`.
            if (Program.DsGlobal.TypeDocument.Rows.Count == 0)
                Program.AccesDB.Document.TypeDocument.Fill(true);

            CbTypeDocument.DataSource = Program.DsGlobal.TypeDocument;
            CbTypeDocument.ValueMember = "IdTypeDocument";
            CbTypeDocument.DisplayMember = "Libelle";
        }

        /// <summary>
        /// Charge le document coté affichage (une date vide laisse sa case décochée)
        /// </summary>
        private void AffDocument()
        {
            // A null type leaves whatever item the binding selected.
            if (DrDocument["IdTypeDocument"] != DBNull.Value) CbTypeDocument.SelectedValue = DrDocument["IdTypeDocument"];
            // `DBNull` prints as an empty string, so a missing path shows a blank box.
            TxtChemin.Text = DrDocument["Chemin"].ToString();

            // The picker's check box stands for null: a missing date leaves it unchecked, and its
            // displayed value is then ignored on save.
            DtPkDelivrance.Checked = DrDocument["DateDelivrance"] != DBNull.Value;
            if (DtPkDelivrance.Checked) DtPkDelivrance.Value = Convert.ToDateTime(DrDocument["DateDelivrance"]);
            DtPkFinValid.Checked = DrDocument["DateFinValid"] != DBNull.Value;
            if (DtPkFinValid.Checked) DtPkFinValid.Value = Convert.ToDateTime(DrDocument["DateFinValid"]);

            TxtCommentaire.Text = DrDocument["Commentaire"].ToString();
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            // Null when nothing is selected, for example when the type table has no rows.
            if (CbTypeDocument.SelectedValue == null)
                return "Vous devez choisir le type de document.";

            // Only emptiness is tested; the path is not checked against the file system.
            if (TxtChemin.Text.Length == 0)
                return "Vous devez choisir le fichier.";

            // An empty string means valid; the caller tests its length.
            return "";
        }
        #endregion

        #region Event Boutons
        private void BtnChemin_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog opFichier = new OpenFileDialog();
                opFichier.Multiselect = false;
                opFichier.Filter = "Tous les fichiers|*.*";
                if (opFichier.ShowDialog() == DialogResult.OK)
                {
                    // Only the full path is kept; the file itself is not read.
                    TxtChemin.Text = opFichier.FileName;
                }
                opFichier.Dispose();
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
                string Msg = Verif();
                // Stops before any write, so the row stays unchanged when a field is missing.
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                // Attribution des valeurs au dataRow
                DrDocument["IdTypeDocument"] = CbTypeDocument.SelectedValue;
                DrDocument["Chemin"] = TxtChemin.Text;
                // `.Date` drops the time, so a picker set to 14:30 on a given day stores midnight
                // of that day.
                if (DtPkDelivrance.Checked) DrDocument["DateDelivrance"] = DtPkDelivrance.Value.Date; else DrDocument["DateDelivrance"] = DBNull.Value;
                if (DtPkFinValid.Checked) DrDocument["DateFinValid"] = DtPkFinValid.Value.Date; else DrDocument["DateFinValid"] = DBNull.Value;
                // An empty comment is stored as `DBNull` rather than "", which `AffDocument` shows
                // back as blank.
                if (TxtCommentaire.Text.Length > 0) DrDocument["Commentaire"] = TxtCommentaire.Text; else DrDocument["Commentaire"] = DBNull.Value;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written to the row, so the caller sees Cancel with the row untouched.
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
