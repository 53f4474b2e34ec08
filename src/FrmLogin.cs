using System;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de connexion d'un utilisateur
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // VerifPwd charge l'utilisateur dans Program.DsSystem quand le couple est bon
                if (Program.AccesDB.Utilisateur.VerifPwd(TxtLogin.Text, TxtPwd.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // The form stays open so the user can try again or cancel.
                    LblErreur.Text = "Identifiant ou mot de passe incorrect";
                    TxtPwd.Clear();
                    TxtPwd.Focus();
                }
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
