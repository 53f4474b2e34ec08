/*
 * Asks for a one-line label and returns it trimmed through Libelle. The caller reads it after the
 * dialog closes with OK, which is possible only while the trimmed text is not empty.
 */
using System;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un libellé
    /// </summary>
    public partial class FrmLibelle : Form
    {
        public FrmLibelle(string _Libelle = "")
        {
            InitializeComponent();

            TxtLibelle.Text = _Libelle;
            // This applies the TextChanged rule at startup, so a blank or whitespace-only initial
            // value starts with validation disabled.
            TsBtnValid.Enabled = Libelle.Length > 0;
        }

        public string Libelle
        {
            // The text is trimmed on every read, so "  Loyer  " is returned as "Loyer" and spaces
            // alone count as empty.
            get { return TxtLibelle.Text.Trim(); }
        }

        // An empty label cannot be validated.
        private void TxtLibelle_TextChanged(object sender, EventArgs e)
        {
            TsBtnValid.Enabled = Libelle.Length > 0;
        }

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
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
