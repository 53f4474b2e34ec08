/*
 * Shows the lines of an old-software bank book as pending operations of one bank account and saves
 * them on confirmation. The grid is bound to the OperationBanque table of a private PrevSPDS
 * dataset. BtnFichier_Click fills that table through LireFichier, which enables the import button
 * only when rows exist. TsBtnValid_Click passes the whole table to the database layer and closes
 * with OK only when that update succeeds.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Importation des écritures d'un compte bancaire depuis le cahier de banque de l'ancien logiciel
    /// </summary>
    public partial class FrmImportBQOld : Form
    {
        private PrevSPDS DsImport = new PrevSPDS();
        private int IdCompteBancaire;

        public FrmImportBQOld(string _Banque, int _IdCompteBancaire)
        {
            InitializeComponent();

            IdCompteBancaire = _IdCompteBancaire;
            Text = "Importation de l'ancien logiciel - " + _Banque;
            // The grid does not generate its own columns; each column's DataPropertyName matches a
            // column name of this table.
            DtGrVOp.DataSource = DsImport.OperationBanque;
        }

        /// <summary>
        /// Lit le cahier de banque (fichier de l'ancien logiciel, colonnes date, libelle, debit, credit, piece ;
        /// date jj/mm/aaaa, montants avec une virgule ou un point) en écritures du compte
        /// </summary>
        private void LireFichier(string sFichier)
        {
            try
            {
                // Clearing first makes a newly chosen file replace the previous preview instead of
                // adding to it.
                DsImport.OperationBanque.Clear();
                foreach (DataRow Dr in ClAncienFichier.Lire(sFichier).Rows)
                {
                    DataRow DrOp = DsImport.OperationBanque.NewRow();
                    DrOp["IdCompteBancaire"] = IdCompteBancaire;
                    DrOp["IdTypeOperation"] = 4;
                    // The trimmed text must match dd/MM/yyyy exactly, so a one-digit day throws
                    // and stops the whole read. DateEch receives the same value as DateOp.
                    DrOp["DateOp"] = DrOp["DateEch"] = DateTime.ParseExact(Dr["date"].ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    DrOp["NumPiece"] = Dr["piece"].ToString().Trim();
                    DrOp["Libelle"] = Dr["libelle"].ToString().Trim();
                    DrOp["Debit"] = Montant(Dr["debit"].ToString());
                    DrOp["Credit"] = Montant(Dr["credit"].ToString());
                    DrOp["Commentaire"] = "Importation ancien logiciel";
                    DsImport.OperationBanque.Rows.Add(DrOp);
                }
            }
            catch (Exception ex)
            {
                // Any bad row also discards the rows already added, so a file is imported entirely
                // or not at all.
                DsImport.OperationBanque.Clear();
                Program.Err.SendErreur(ex);
            }
            // This also runs after a failure; the table is then empty, so the import button stays
            // disabled.
            TsBtnValid.Enabled = DsImport.OperationBanque.Rows.Count > 0;
        }

        /// <summary>
        /// Blank text gives 0. Otherwise the comma becomes a dot before invariant parsing, so "
        /// 1234,50 " gives 1234.50, while "1.234,50" becomes "1.234.50" and throws.
        /// </summary>
        private static decimal Montant(string sMontant)
        {
            if (sMontant.Trim().Length == 0) return 0;
            return decimal.Parse(sMontant.Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        private void BtnFichier_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog oFd = new OpenFileDialog();
                oFd.Filter = "Fichiers de l'ancien logiciel (*.DAT)|*.DAT|Tous les fichiers (*.*)|*.*";
                if (oFd.ShowDialog() == DialogResult.OK)
                {
                    TxtFichier.Text = oFd.FileName;
                    LireFichier(oFd.FileName);
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // When Update returns false, the form stays open with its rows so the user can
                // retry or cancel.
                if (Program.AccesDB.OperationBanque.Update(DsImport.OperationBanque))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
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
