/*
 * Edits a detached copy of an operation row, for a bank entry or a member entry, and leaves the
 * row it was given untouched. The constructor copies the row, loads the lookup lists into a local
 * dataset, binds the combo boxes and then shows the row's values. On validation, Verif checks the
 * label and the amount, then every field is written back into the copy and the dialog ends with
 * OK. Only the bank origin loads, shows and writes the analytic type. Exceptions are passed to
 * Program.Err.SendErreur.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiTraitementChaine;

namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'une écriture, de banque (OperationBanque) ou d'adhérent (Operation) : les valeurs saisies
    ///  vont dans DrOperation, copie de la ligne reçue, que l'appelant recopie dans sa ligne après OK
    /// </summary>
    public partial class FrmEcriture : Form
    {
        /// <summary>
        /// Banque enables the analytic type list; Adherent hides it and limits the comment to 300
        /// characters.
        /// </summary>
        public enum OrigineEcriture { Banque, Adherent }

        private PrevSPDS DsLocal;
        private OrigineEcriture Origine;

        public DataRow DrOperation { get; private set; }

        public FrmEcriture(DataRow _Dr, OrigineEcriture _Origine)
        {
            InitializeComponent();

            Origine = _Origine;
            // NewRow takes the table's schema without adding the row, and ItemArray copies every
            // column value, so edits here never reach _Dr.
            DrOperation = _Dr.Table.NewRow();
            DrOperation.ItemArray = _Dr.ItemArray;
            DsLocal = new PrevSPDS();
            // InitData must run before AffEcriture: AffCombo selects by SelectedValue, which needs
            // the DataSource and ValueMember already bound.
            InitData();
            AffEcriture();
        }

        #region Chargement
        /// <summary>
        /// Charge les listes ; le type analytique ne concerne que les écritures de banque
        /// </summary>
        private void InitData()
        {
            try
            {
                Program.AccesDB.Operation.TypeEcriture.Fill(DsLocal.TypeEcriture, true);
                Program.AccesDB.Operation.TypeOperation.Fill(DsLocal.TypeOperation, true);
                Program.AccesDB.Operation.ModeReglement.Fill(DsLocal.ModeReglement, 0, true);

                CbTypeEcriture.DataSource = DsLocal.TypeEcriture;
                CbTypeEcriture.DisplayMember = "Libelle";
                CbTypeEcriture.ValueMember = "IdTypeEcriture";

                CbTypeOperation.DataSource = DsLocal.TypeOperation;
                CbTypeOperation.DisplayMember = "Libelle";
                CbTypeOperation.ValueMember = "IdTypeOperation";

                CbModeReglement.DataSource = DsLocal.ModeReglement;
                CbModeReglement.DisplayMember = "Libelle";
                CbModeReglement.ValueMember = "IdModeReglement";

                if (Origine == OrigineEcriture.Banque)
                {
                    // Only bank entries fill this list, so IdTypeAnalytique is neither read nor
                    // written for member entries.
                    Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, 0, true);
                    CbTypeAnalytique.DataSource = DsLocal.TypeAnalytique;
                    CbTypeAnalytique.DisplayMember = "Libelle";
                    CbTypeAnalytique.ValueMember = "IdTypeAnalytique";
                }
                else
                {
                    LblTypeAnalytique.Visible = false;
                    CbTypeAnalytique.Visible = false;
                    // Commentaire d'une écriture adhérent : 300 caractères (ClOperation)
                    TxtNote.MaxLength = 300;
                }
            }
            catch (Exception ex)
            {
                // The error is reported and the form still opens, possibly with unbound combo
                // boxes.
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Charge l'écriture coté affichage ; une nouvelle écriture prend la date du jour
        /// </summary>
        private void AffEcriture()
        {
            try
            {
                DtPkDateOp.Value = DrOperation["DateOp"] != DBNull.Value ? Convert.ToDateTime(DrOperation["DateOp"]) : DateTime.Today;
                // The picker's checkbox reflects whether DateEch is null, and its date is only
                // loaded when one exists.
                DtPkDateEch.Checked = DrOperation["DateEch"] != DBNull.Value;
                if (DtPkDateEch.Checked) DtPkDateEch.Value = Convert.ToDateTime(DrOperation["DateEch"]);
                TxtNumPiece.Text = DrOperation["NumPiece"].ToString();
                TxtLibelle.Text = DrOperation["Libelle"].ToString();
                // A null or zero amount leaves the box empty, so only the filled side shows. For
                // example, Debit 12.5 shows "12.50" and Credit 0 shows nothing.
                if (DrOperation["Debit"] != DBNull.Value && Convert.ToDecimal(DrOperation["Debit"]) != 0) TxtDebit.Text = Convert.ToDecimal(DrOperation["Debit"]).ToString("F2");
                if (DrOperation["Credit"] != DBNull.Value && Convert.ToDecimal(DrOperation["Credit"]) != 0) TxtCredit.Text = Convert.ToDecimal(DrOperation["Credit"]).ToString("F2");
                AffCombo(CbTypeEcriture, DrOperation["IdTypeEcriture"]);
                AffCombo(CbTypeOperation, DrOperation["IdTypeOperation"]);
                AffCombo(CbModeReglement, DrOperation["IdModeReglement"]);
                if (Origine == OrigineEcriture.Banque) AffCombo(CbTypeAnalytique, DrOperation["IdTypeAnalytique"]);
                TxtNote.Text = DrOperation["Commentaire"].ToString();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private static void AffCombo(ComboBox _Cb, object _Valeur)
        {
            // A null id clears the selection (index -1); otherwise the item whose ValueMember
            // equals the id is selected.
            if (_Valeur == DBNull.Value)
                _Cb.SelectedIndex = -1;
            else
                _Cb.SelectedValue = _Valeur;
        }
        #endregion

        #region Vérification
        /// <summary>
        /// Montant saisi, avec ',' ou '.' pour les décimales ; 0 quand la zone est vide
        /// </summary>
        private static decimal Montant(TextBox _Txt)
        {
            decimal Mnt;
            // The text goes through ClExtraitNumeric with argument 2, and its TextRetraite is what
            // gets parsed.
            ClExtraitNumeric ExtNumeric = new ClExtraitNumeric(_Txt.Text, 2);
            // Text that fails to parse counts as zero, so an unreadable amount is treated like an
            // empty one.
            if (!decimal.TryParse(ExtNumeric.TextRetraite, out Mnt)) Mnt = decimal.Zero;
            ExtNumeric.Dispose();
            return Mnt;
        }

        /// <summary>
        /// Vérifications des champs obligatoires : renvoie le message à afficher, vide si tout est saisi
        /// </summary>
        private string Verif()
        {
            // The label is checked first, so only one message appears at a time.
            if (TxtLibelle.Text.Length == 0)
                return "Vous devez saisir le libellé.";
            // Only the case where both amounts are zero is refused; a debit and a credit filled
            // together are accepted.
            if (Montant(TxtDebit) == 0 && Montant(TxtCredit) == 0)
                return "Vous devez saisir un montant au débit ou au crédit.";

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
                DrOperation["DateOp"] = DtPkDateOp.Value.Date;
                if (DtPkDateEch.Checked) DrOperation["DateEch"] = DtPkDateEch.Value.Date; else DrOperation["DateEch"] = DBNull.Value;
                // An empty text is stored as DBNull rather than as an empty string.
                if (TxtNumPiece.Text.Length > 0) DrOperation["NumPiece"] = TxtNumPiece.Text; else DrOperation["NumPiece"] = DBNull.Value;
                DrOperation["Libelle"] = TxtLibelle.Text;
                // A blank box is stored as 0, not DBNull; AffEcriture shows such a 0 as an empty
                // box again.
                DrOperation["Debit"] = Montant(TxtDebit);
                DrOperation["Credit"] = Montant(TxtCredit);
                // SelectedValue is null when nothing is selected, so the id becomes DBNull.
                DrOperation["IdTypeEcriture"] = CbTypeEcriture.SelectedValue ?? DBNull.Value;
                DrOperation["IdTypeOperation"] = CbTypeOperation.SelectedValue ?? DBNull.Value;
                DrOperation["IdModeReglement"] = CbModeReglement.SelectedValue ?? DBNull.Value;
                if (Origine == OrigineEcriture.Banque) DrOperation["IdTypeAnalytique"] = CbTypeAnalytique.SelectedValue ?? DBNull.Value;
                if (TxtNote.Text.Length > 0) DrOperation["Commentaire"] = TxtNote.Text; else DrOperation["Commentaire"] = DBNull.Value;

                // The OK result tells the caller that DrOperation holds the validated values; on
                // Cancel the copy may still hold the original values.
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
