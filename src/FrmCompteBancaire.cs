/*
 * Edits one bank-account DataRow in place. The constructor keeps the row and copies its fourteen
 * columns into the text boxes. Valider runs Verif, then writes every box back into that same row
 * and closes with DialogResult.OK. Annuler closes with DialogResult.Cancel without touching the
 * row. The caller therefore reads the edited values from the row it passed, according to the
 * dialog result. Exceptions in either button go to Program.Err.SendErreur instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un compte bancaire : modifie sur place la ligne CompteBancaire reçue
    /// </summary>
    public partial class FrmCompteBancaire : Form
    {
        /// <summary>
        /// Holds a reference to the caller's row, not a copy, so values written on validation land
        /// directly in the caller's table.
        /// </summary>
        private DataRow DrCompteBancaire;

        public FrmCompteBancaire(DataRow _Dr)
        {
            InitializeComponent();

            DrCompteBancaire = _Dr;
            // Must run after InitializeComponent so the text boxes exist before they are filled.
            AffCompteBancaire();
        }

        #region Chargement
        /// <summary>
        /// Charge le compte bancaire coté affichage
        /// </summary>
        private void AffCompteBancaire()
        {
            // ToString turns a DBNull column into an empty string, so a null value shows as a
            // blank box.
            TxtBanque.Text = DrCompteBancaire["Banque"].ToString();
            TxtLibelle.Text = DrCompteBancaire["Libelle"].ToString();
            TxtCodeBanque.Text = DrCompteBancaire["CodeBanque"].ToString();
            TxtCodeAgence.Text = DrCompteBancaire["CodeAgence"].ToString();
            TxtNumCompte.Text = DrCompteBancaire["NumCompte"].ToString();
            TxtCleRIB.Text = DrCompteBancaire["CleRIB"].ToString();
            TxtIBAN01.Text = DrCompteBancaire["IBAN01"].ToString();
            TxtIBAN02.Text = DrCompteBancaire["IBAN02"].ToString();
            TxtIBAN03.Text = DrCompteBancaire["IBAN03"].ToString();
            TxtIBAN04.Text = DrCompteBancaire["IBAN04"].ToString();
            TxtIBAN05.Text = DrCompteBancaire["IBAN05"].ToString();
            TxtIBAN06.Text = DrCompteBancaire["IBAN06"].ToString();
            TxtIBAN07.Text = DrCompteBancaire["IBAN07"].ToString();
            TxtBIC.Text = DrCompteBancaire["BIC"].ToString();
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            // Only the bank name is mandatory; whitespace-only text passes because just the length
            // is checked.
            if (TxtBanque.Text.Length == 0)
                return "Vous devez saisir la banque.";

            return "";
        }
        #endregion

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = Verif();
                // On a non-empty message the form stays open and the row is left unchanged,
                // because every write below comes after this return.
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                // Attribution des valeurs au dataRow
                DrCompteBancaire["Banque"] = TxtBanque.Text;
                // An empty box stores DBNull rather than an empty string, mirroring the load side
                // where DBNull shows as blank. Banque needs no such branch because Verif
                // guarantees it is non-empty.
                if (TxtLibelle.Text.Length > 0) DrCompteBancaire["Libelle"] = TxtLibelle.Text; else DrCompteBancaire["Libelle"] = DBNull.Value;
                if (TxtCodeBanque.Text.Length > 0) DrCompteBancaire["CodeBanque"] = TxtCodeBanque.Text; else DrCompteBancaire["CodeBanque"] = DBNull.Value;
                if (TxtCodeAgence.Text.Length > 0) DrCompteBancaire["CodeAgence"] = TxtCodeAgence.Text; else DrCompteBancaire["CodeAgence"] = DBNull.Value;
                if (TxtNumCompte.Text.Length > 0) DrCompteBancaire["NumCompte"] = TxtNumCompte.Text; else DrCompteBancaire["NumCompte"] = DBNull.Value;
                if (TxtCleRIB.Text.Length > 0) DrCompteBancaire["CleRIB"] = TxtCleRIB.Text; else DrCompteBancaire["CleRIB"] = DBNull.Value;
                if (TxtIBAN01.Text.Length > 0) DrCompteBancaire["IBAN01"] = TxtIBAN01.Text; else DrCompteBancaire["IBAN01"] = DBNull.Value;
                if (TxtIBAN02.Text.Length > 0) DrCompteBancaire["IBAN02"] = TxtIBAN02.Text; else DrCompteBancaire["IBAN02"] = DBNull.Value;
                if (TxtIBAN03.Text.Length > 0) DrCompteBancaire["IBAN03"] = TxtIBAN03.Text; else DrCompteBancaire["IBAN03"] = DBNull.Value;
                if (TxtIBAN04.Text.Length > 0) DrCompteBancaire["IBAN04"] = TxtIBAN04.Text; else DrCompteBancaire["IBAN04"] = DBNull.Value;
                if (TxtIBAN05.Text.Length > 0) DrCompteBancaire["IBAN05"] = TxtIBAN05.Text; else DrCompteBancaire["IBAN05"] = DBNull.Value;
                if (TxtIBAN06.Text.Length > 0) DrCompteBancaire["IBAN06"] = TxtIBAN06.Text; else DrCompteBancaire["IBAN06"] = DBNull.Value;
                if (TxtIBAN07.Text.Length > 0) DrCompteBancaire["IBAN07"] = TxtIBAN07.Text; else DrCompteBancaire["IBAN07"] = DBNull.Value;
                if (TxtBIC.Text.Length > 0) DrCompteBancaire["BIC"] = TxtBIC.Text; else DrCompteBancaire["BIC"] = DBNull.Value;

                // The caller uses this result to know that the row now holds the edited values.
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
                // Cancelling leaves the row exactly as it was loaded, since no column has been
                // written.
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
