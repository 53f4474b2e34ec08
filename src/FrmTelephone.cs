/*
 * Edits one telephone row handed in by the caller. The constructor binds the type combo to the
 * shared TypeTelephone table, loading that table once if it is empty, and then copies the row's
 * values into the controls. Valider checks that a type and a number are present, writes them and
 * the Actif flag back into that same row, and closes with OK. Annuler closes with Cancel and
 * leaves the row as it was. Errors in either button go to Program.Err.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un téléphone : modifie sur place la ligne Telephone reçue
    /// </summary>
    public partial class FrmTelephone : Form
    {
        private DataRow _DrTelephone;

        public FrmTelephone(DataRow _Dr)
        {
            InitializeComponent();

            // The row must be stored before InitData and AffTelephone run. InitData must also come
            // first, so that SelectedValue has a bound list to match against.
            _DrTelephone = _Dr;
            InitData();
            AffTelephone();
        }

        public DataRow DrTelephone
        {
            get { return _DrTelephone; }
        }

        #region Chargement
        /// <summary>
        /// Chargement de la liste des types de téléphone
        /// </summary>
        private void InitData()
        {
            // The type list lives in the shared Program.DsGlobal, so only the first form opened on
            // an empty table triggers the Fill.
            if (Program.DsGlobal.TypeTelephone.Rows.Count == 0)
                Program.AccesDB.Telephone.TypeTelephone.Fill(true);

            CbTypeTel.DataSource = Program.DsGlobal.TypeTelephone;
            CbTypeTel.ValueMember = "IdTypeTel";
            CbTypeTel.DisplayMember = "Libelle";
        }

        /// <summary>
        /// Charge le téléphone coté affichage (une nouvelle ligne est active par défaut)
        /// </summary>
        private void AffTelephone()
        {
            if (DrTelephone["IdTypeTel"] != DBNull.Value) CbTypeTel.SelectedValue = DrTelephone["IdTypeTel"];
            TxtNumero.Text = DrTelephone["Numero"].ToString();
            // A DBNull Actif, as on a freshly created row, shows as checked; a stored value goes
            // through Convert.ToBoolean.
            CkBActif.Checked = DrTelephone["Actif"] == DBNull.Value || Convert.ToBoolean(DrTelephone["Actif"]);
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            if (CbTypeTel.SelectedValue == null)
                return "Vous devez choisir le type de téléphone.";

            // The length is taken without trimming, so a number made only of spaces passes this
            // check.
            if (TxtNumero.Text.Length == 0)
                return "Vous devez saisir le numéro.";

            return "";
        }
        #endregion

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = Verif();
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                // Attribution des valeurs au dataRow
                DrTelephone["IdTypeTel"] = CbTypeTel.SelectedValue;
                DrTelephone["Numero"] = TxtNumero.Text;
                DrTelephone["Actif"] = CkBActif.Checked;

                // The row has already been changed in place at this point. The Cancel path never
                // writes to it, so after Annuler the caller's row keeps its earlier values.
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
