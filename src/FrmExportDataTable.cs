/*
 * Writes a DataTable to a CSV file chosen by the user, with ';' between fields. The constructor
 * keeps the table and suggests its name plus ".csv" in the save dialog. The file button copies the
 * chosen path into the text box. The validate button exports to that path and then closes with OK.
 * Each handler sends its errors to Program.Err.SendErreur and leaves the form open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre d'export d'une table dans un fichier CSV (séparateur ';', UTF-8)
    /// </summary>
    public partial class FrmExportDataTable : Form
    {
        private DataTable DtExport;

        public FrmExportDataTable(DataTable _Dt)
        {
            InitializeComponent();

            DtExport = _Dt;
            // Only a suggestion; nothing is written until the validate button is pressed with a
            // path in the text box.
            SvFDlgExport.FileName = _Dt.TableName + ".csv";
        }

        /// <summary>
        /// A line of column names, then one line per row.
        /// </summary>
        private void Export(string _Fichier)
        {
            StringBuilder Sb = new StringBuilder();
            Sb.AppendLine(string.Join(";", DtExport.Columns.Cast<DataColumn>().Select(c => Champ(c.ColumnName))));
            foreach (DataRow Dr in DtExport.Rows)
            {
                // Reading ItemArray of a deleted row throws, so rows marked Deleted but not yet
                // accepted are left out of the file.
                if (Dr.RowState == DataRowState.Deleted) continue;
                // Convert.ToString turns DBNull into an empty string, so a null cell gives an
                // empty field; other values are formatted with the current culture.
                Sb.AppendLine(string.Join(";", Dr.ItemArray.Select(v => Champ(Convert.ToString(v)))));
            }
            // Encoding.UTF8 writes a byte-order mark first; an existing file at that path is
            // overwritten.
            File.WriteAllText(_Fichier, Sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// A value holding ';', a quote or a line break goes between quotes, its quotes doubled.
        /// </summary>
        private static string Champ(string _Valeur)
        {
            // Example: a;b becomes "a;b" and a"b becomes "a""b"; a value without any of these four
            // characters comes back unchanged.
            if (_Valeur.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) < 0) return _Valeur;
            return "\"" + _Valeur.Replace("\"", "\"\"") + "\"";
        }

        private void BtnFichier_Click(object sender, EventArgs e)
        {
            try
            {
                if (SvFDlgExport.ShowDialog() == DialogResult.OK) TxtFichier.Text = SvFDlgExport.FileName;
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
                // An empty path stops here with a warning and the form stays open.
                if (TxtFichier.Text.Length == 0)
                {
                    MessageBox.Show("Vous devez choisir le fichier"
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                Export(TxtFichier.Text);

                // Set only after Export returns, so a failed write is reported and the form stays
                // open without OK.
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
