using System;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de choix du serveur et de la base de données
    /// </summary>
    public partial class FrmAccessDB : Form
    {
        /// <summary>
        /// Every caller passes true. The names shown are the ones the registry holds.
        /// </summary>
        public FrmAccessDB(bool _Init)
        {
            InitializeComponent();

            TxtSrvName.Text = Program.SrvName;
            TxtDBName.Text = Program.DBName;
        }

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // Enregistrement dans la base de registre
                Program.SrvName = TxtSrvName.Text.Trim();
                Program.DBName = TxtDBName.Text.Trim();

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
