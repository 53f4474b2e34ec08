using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'une adresse : modifie sur place la ligne Adresse reçue
    /// </summary>
    public partial class FrmAdresse : Form
    {
        private PrevSPDS _DsLocal;/*DS local*/
        private DataRow _DrAdresse;

        public FrmAdresse(DataRow _Dr)
        {
            InitializeComponent();

            _DrAdresse = _Dr;
            AffAdresse();
        }

        #region DsLocal
        /// <summary>
        /// The dataset is created on first access; it holds the postal codes found for the code typed.
        /// </summary>
        private PrevSPDS DsLocal
        {
            get
            {
                if (_DsLocal == null)
                {
                    _DsLocal = new PrevSPDS();
                }
                return _DsLocal;
            }
        }

        public DataRow DrAdresse
        {
            get { return _DrAdresse; }
        }
        #endregion

        #region Chargement
        /// <summary>
        /// Charge l'adresse coté affichage (une nouvelle ligne est active par défaut)
        /// </summary>
        private void AffAdresse()
        {
            TxtAdLg1.Text = DrAdresse["AdLg1"].ToString();
            TxtAdLg2.Text = DrAdresse["AdLg2"].ToString();
            // The code fills the list of towns (TxtCP_TextChanged); the address's own town is then selected.
            TxtCP.Text = DrAdresse["CodePostal"].ToString();
            if (DrAdresse["IdCodePostal"] != DBNull.Value) CbVille.SelectedValue = DrAdresse["IdCodePostal"];
            CkBActif.Checked = DrAdresse["Actif"] == DBNull.Value || Convert.ToBoolean(DrAdresse["Actif"]);
        }

        /// <summary>
        /// Recherche des villes du code postal saisi
        /// </summary>
        private void TxtCP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (TxtCP.Text.Length > 0)
                {
                    Program.AccesDB.CodePostal.Fill(DsLocal.CodePostal, TxtCP.Text);

                    // The CodePostal table has its columns only after the first fill.
                    if (CbVille.DataSource == null)
                    {
                        CbVille.DataSource = DsLocal.CodePostal;
                        CbVille.ValueMember = "IdCodePostal";
                        CbVille.DisplayMember = "NomVille";
                    }
                }
                else
                {
                    DsLocal.CodePostal.Clear();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            if (TxtAdLg1.Text.Length == 0)
                return "Vous devez saisir l'adresse.";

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
                DrAdresse["AdLg1"] = TxtAdLg1.Text;
                if (TxtAdLg2.Text.Length > 0) DrAdresse["AdLg2"] = TxtAdLg2.Text; else DrAdresse["AdLg2"] = DBNull.Value;

                // The code and town are copied too, for the grid of the calling form.
                if (CbVille.SelectedItem != null)
                {
                    DataRow DrCodePostal = ((DataRowView)CbVille.SelectedItem).Row;
                    DrAdresse["IdCodePostal"] = DrCodePostal["IdCodePostal"];
                    DrAdresse["CodePostal"] = DrCodePostal["CodePostal"];
                    DrAdresse["NomVille"] = DrCodePostal["NomVille"];
                }
                else
                {
                    DrAdresse["IdCodePostal"] = DBNull.Value;
                    DrAdresse["CodePostal"] = DBNull.Value;
                    DrAdresse["NomVille"] = DBNull.Value;
                }
                DrAdresse["Actif"] = CkBActif.Checked;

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
