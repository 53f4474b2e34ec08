using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un email : modifie sur place la ligne Email reçue
    /// </summary>
    public partial class FrmEmail : Form
    {
        private DataRow _DrEmail;

        public FrmEmail(DataRow _Dr)
        {
            InitializeComponent();

            _DrEmail = _Dr;
            AffEmail();
        }

        public DataRow DrEmail
        {
            get { return _DrEmail; }
        }

        #region Chargement
        /// <summary>
        /// Charge l'email coté affichage (une nouvelle ligne est active par défaut)
        /// </summary>
        private void AffEmail()
        {
            TxtEmail.Text = DrEmail["Email"].ToString();
            CkBActif.Checked = DrEmail["Actif"] == DBNull.Value || Convert.ToBoolean(DrEmail["Actif"]);
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            if (TxtEmail.Text.Length == 0)
                return "Vous devez saisir l'email.";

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
                DrEmail["Email"] = TxtEmail.Text;
                DrEmail["Actif"] = CkBActif.Checked;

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
