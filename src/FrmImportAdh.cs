/*
 * Lets the user pick a folder, loads an imported operations base from it through ImportOldFile,
 * and pairs its operations with those already in DsLocal by writing each partner's IdOperation
 * into IdOp_Find on both rows. Pairing runs in two passes, an exact one and then a looser one.
 * MAJTotal then sums credit and debit per operation type for both sets, colours unequal totals and
 * colours each grid row by whether it is linked, and OngNew_Paint reapplies the row colours on the
 * new grid. BtnInt_Click stores the import rows marked Sel = 1 through Program.AccesDB, deletes
 * the marked local rows, saves that too and closes the form with OK. The IdOp_Find links and the
 * Sel marks on the two Operation tables are the state these methods share.
 */
using EasiGestionErreur;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmImportAdh : Form
    { 

        /// <summary>
        /// Import de l'ancienne base de données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                String sDirectory = "";
                // The previous imported data set is dropped here, before the folder dialog opens,
                // so it is discarded even when the user cancels.
                DsAncienFic = new DataSet();

                // The key is opened writable because the chosen folder is written back to it
                // below; a null result means the key does not exist yet.
                RegistryKey Reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP", true);

                if (Reg == null)
                {
                    // The key returned by CreateSubKey is not kept; the key is reopened writable
                    // and its value seeded with an empty string, so the dialog opens at its
                    // default folder the first time.
                    Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP");
                    Reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP", true);
                    if (Reg != null) Reg.SetValue("LastDirectoryImportXP", "");

                }
                else
                {
                    // A missing value leaves sDirectory empty.
                    if ((Reg.GetValue("LastDirectoryImportXP") != null))
                    {
                        sDirectory = Reg.GetValue("LastDirectoryImportXP").ToString();
                    }

                }
                FolderBrowserDialog oFdDossier = new FolderBrowserDialog();
                // Preselects the folder remembered from the last import.
                oFdDossier.SelectedPath = sDirectory;

                // Displays the dialog
                if (oFdDossier.ShowDialog() == DialogResult.OK)
                {
                    // Remembers the chosen folder for the next import; skipped when the key could
                    // not be opened.
                    if (Reg != null) Reg.SetValue("LastDirectoryImportXP", oFdDossier.SelectedPath);
                    // Chained assignment puts the path both into the text box and into sDirectory,
                    // and Refresh repaints the box before the long await below.
                    sDirectory = TxtChDAT.Text = oFdDossier.SelectedPath;
                    TxtChDAT.Refresh();
                }
                else
                    return;


                // A five-character matricule gets one leading zero, e.g. 12345 becomes 012345; any
                // other length is kept as typed. sMatricule is a field and is set before
                // ImportOldFile is awaited.
                if (TxtMatricule.Text.Length == 5)
                    sMatricule = "0" + TxtMatricule.Text;
                else
                    sMatricule = TxtMatricule.Text;

                // Matching only runs when the import succeeds, but the totals and colours below
                // are refreshed in both cases; success is reported only for an import.
                bool bImport = await ImportOldFile(sDirectory);
                if (bImport)
                {
                    LblFicEnCours.Text = "Comparaison des deux bases - 1/2";

                    TsPbBarFic.Value = 0;
                    TsPbBarFic.Minimum = 0;

                    TsPbBarFic.Maximum = DsLocal.Operation.Rows.Count;

                    // Exact pass: each dated local row looks for an unlinked import row with the
                    // same label, day, debit and credit; undated local rows are skipped but still
                    // advance the progress bar.
                    foreach (PrevSPDS.OperationRow _Dr in DsLocal.Operation.Rows)
                    {
                        if (_Dr["DateOp"] != DBNull.Value)
                        {
                            // The filter text is built by hand: single quotes in the label are
                            // doubled, e.g. L'avance becomes L''avance, and a comma decimal
                            // separator becomes a dot, e.g. 12,50 becomes 12.50, because numeric
                            // literals in a DataTable expression use a dot. The date is written as
                            // day/month/year.
                            DataRow[] TB = DsImport.Operation.Select("IdOp_Find Is Null And Libelle = '" + _Dr["Libelle"].ToString().Replace("'", "''") + "'" +
                                " And DateOp = '" + ((DateTime)_Dr["DateOp"]).ToString("dd/MM/yyyy") + "'" +
                                " And Debit = " + _Dr["Debit"].ToString().Replace(",", ".") +
                                " And Credit = " + _Dr["Credit"].ToString().Replace(",", "."));
                            if (TB.Length > 0)
                            {
                                // Only the first candidate is taken and both rows are linked at
                                // once; the IdOp_Find Is Null filter then hides this import row,
                                // so two identical local rows pair with two distinct import rows,
                                // and a third finds none if the import holds only two.
                                _Dr["IdOp_Find"] = TB[0]["IdOperation"];
                                TB[0]["IdOp_Find"] = _Dr["IdOperation"];
                                // EndEdit commits the edits on both rows.
                                TB[0].EndEdit();
                                _Dr.EndEdit();
                            }
                        }
                        TsPbBarFic.PerformStep();
                    }

                    LblFicEnCours.Text = "Comparaison des deux bases - 2/2";
                    TsPbBarFic.Value = 0;
                    TsPbBarFic.Minimum = 0;

                    // The second pass only looks at import rows that the exact pass left unlinked.
                    DataRow[] TBOpOld = DsImport.Operation.Select("IdOp_Find Is Null");

                    TsPbBarFic.Maximum = TBOpOld.Length;
                    foreach (DataRow _Dr in TBOpOld)
                    {
                        // The loose match needs the same type, debit and credit and only dated current
                        // rows not yet linked. The date test below then only asks for the same year and
                        // month, so an operation whose label or day changed between the two bases
                        // can still be paired.
                        DataRow[] TB = DsLocal.Operation.Select("IdTypeOperation = " + _Dr["IdTypeOperation"] + " And IdOp_Find Is Null And DateOp Is Not Null" +
                            " And Debit = " + _Dr["Debit"].ToString().Replace(",", ".") +
                            " And Credit = " + _Dr["Credit"].ToString().Replace(",", "."));
                        // Candidates are tried in the order Select returns them; the first in the
                        // same year and month wins and break ends the search, so each import row
                        // takes at most one local row, which then drops out of later searches.
                        // Example: with the same type and amounts, an import row of the 3rd and a
                        // local row of the 28th of the same month are paired, while the same days
                        // in consecutive months are not.
                        foreach (PrevSPDS.OperationRow _Dr2 in TB)
                        {
                            if (((DateTime)_Dr["DateOp"]).Year == ((DateTime)_Dr2["DateOp"]).Year && ((DateTime)_Dr["DateOp"]).Month == ((DateTime)_Dr2["DateOp"]).Month)
                            {
                                _Dr["IdOp_Find"] = _Dr2["IdOperation"];
                                _Dr2["IdOp_Find"] = _Dr["IdOperation"];
                                _Dr2.EndEdit();
                                _Dr.EndEdit();
                                break;
                            }
                        }
                        TsPbBarFic.PerformStep();
                    }

                }
                MAJTotal();

                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;

                if (bImport) MessageBox.Show("Opération terminé avec succès");

            }
            catch (Exception Ex)
            {
                // Any failure is reported through Program.Err and the status label and progress
                // bar are reset; links already written by the passes stay in the rows.
                Program.Err.SendErreur(Ex);
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;

            }
        }
        /// <summary>
        /// MAJ des champs de totaux
        /// </summary>
        private void MAJTotal()
        {
            try
            {
                LblFicEnCours.Text = "MAJ des totaux nouvelle base";

                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;

                // The progress bar is reset to zero before its bounds change, and each row of any
                // type advances it once through PerformStep.
                TsPbBarFic.Maximum = DsLocal.Operation.Rows.Count;

                decimal dCrPSPNew = 0
                    , dDbPSPNew = 0;
                decimal dCrRetNew = 0
                    , dDbRetNew = 0;
                decimal dCrPretNew = 0
                    , dDbPretNew = 0;

                // Sums per IdTypeOperation: types 1, 2 and 3 feed the PSP, Ret and Pret totals,
                // any other type feeds none, and a null Credit or Debit adds nothing. The cast to
                // int needs IdTypeOperation to be non-null.
                foreach (PrevSPDS.OperationRow _Dr in DsLocal.Operation.Rows)
                {
                    switch ((int)_Dr["IdTypeOperation"])
                    {
                        case 1:
                            if (_Dr["Credit"] != DBNull.Value) dCrPSPNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbPSPNew += (decimal)_Dr["Debit"];
                            break;
                        case 2:
                            if (_Dr["Credit"] != DBNull.Value) dCrRetNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbRetNew += (decimal)_Dr["Debit"];
                            break;
                        case 3:
                            if (_Dr["Credit"] != DBNull.Value) dCrPretNew += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbPretNew += (decimal)_Dr["Debit"];
                            break;
                    }
                    TsPbBarFic.PerformStep();
                }
                TxtCreditPSPNew.Text = dCrPSPNew.ToString("C");
                TxtDebitPSPNew.Text = dDbPSPNew.ToString("C");
                // The balance is credit minus debit, e.g. credit 100 and debit 40 give 60, shown
                // in the current culture's currency format.
                TxtSoldePSPNew.Text = (dCrPSPNew - dDbPSPNew).ToString("C");

                TxtCreditRetNew.Text = dCrRetNew.ToString("C");
                TxtDebitRetNew.Text = dDbRetNew.ToString("C");
                TxtSoldeRetNew.Text = (dCrRetNew - dDbRetNew).ToString("C");

                TxtCreditPretNew.Text = dCrPretNew.ToString("C");
                TxtDebitPretNew.Text = dDbPretNew.ToString("C");
                TxtSoldePretNew.Text = (dCrPretNew - dDbPretNew).ToString("C");

                LblFicEnCours.Text = "MAJ des totaux ancienne base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                TsPbBarFic.Maximum = DsImport.Operation.Rows.Count;

                decimal dCrPSPOld = 0
                    , dDbPSPOld = 0;
                decimal dCrRetOld = 0
                    , dDbRetOld = 0;
                decimal dCrPretOld = 0
                    , dDbPretOld = 0;

                // Same sums over DsImport.Operation, so each old total sits beside its new
                // counterpart.
                foreach (DataRow _Dr in DsImport.Operation.Rows)
                {
                    switch ((int)_Dr["IdTypeOperation"])
                    {
                        case 1:
                            if (_Dr["Credit"] != DBNull.Value) dCrPSPOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbPSPOld += (decimal)_Dr["Debit"];
                            break;
                        case 2:
                            if (_Dr["Credit"] != DBNull.Value) dCrRetOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbRetOld += (decimal)_Dr["Debit"];
                            break;
                        case 3:
                            if (_Dr["Credit"] != DBNull.Value) dCrPretOld += (decimal)_Dr["Credit"];
                            if (_Dr["Debit"] != DBNull.Value) dDbPretOld += (decimal)_Dr["Debit"];
                            break;
                    }
                    TsPbBarFic.PerformStep();
                }
                TxtCreditPSPOld.Text = dCrPSPOld.ToString("C");
                TxtDebitPSPOld.Text = dDbPSPOld.ToString("C");
                TxtSoldePSPOld.Text = (dCrPSPOld - dDbPSPOld).ToString("C");

                TxtCreditRetOld.Text = dCrRetOld.ToString("C");
                TxtDebitRetOld.Text = dDbRetOld.ToString("C");
                TxtSoldeRetOld.Text = (dCrRetOld - dDbRetOld).ToString("C");

                TxtCreditPretOld.Text = dCrPretOld.ToString("C");
                TxtDebitPretOld.Text = dDbPretOld.ToString("C");
                TxtSoldePretOld.Text = (dCrPretOld - dDbPretOld).ToString("C");

                // Credits and debits are compared as decimals: equal totals turn both boxes white,
                // unequal ones turn both LightCoral.
                if (dCrPSPOld == dCrPSPNew)
                {
                    TxtCreditPSPNew.BackColor = Color.White;
                    TxtCreditPSPOld.BackColor = Color.White;
                }
                else
                {
                    TxtCreditPSPOld.BackColor = Color.LightCoral;
                    TxtCreditPSPNew.BackColor = Color.LightCoral;
                }

                if (dDbPSPOld == dDbPSPNew)
                {
                    TxtDebitPSPNew.BackColor = Color.White;
                    TxtDebitPSPOld.BackColor = Color.White;
                }
                else
                {
                    TxtDebitPSPOld.BackColor = Color.LightCoral;
                    TxtDebitPSPNew.BackColor = Color.LightCoral;
                }

                // Balances are compared by their formatted text, so two balances that give the
                // same currency string count as equal, e.g. 60.001 and 60.004 both show as 60.00
                // under a two-decimal currency format.
                if (TxtSoldePSPNew.Text == TxtSoldePSPOld.Text)
                {
                    TxtSoldePSPNew.BackColor = Color.White;
                    TxtSoldePSPOld.BackColor = Color.White;
                }
                else
                {
                    TxtSoldePSPOld.BackColor = Color.LightCoral;
                    TxtSoldePSPNew.BackColor = Color.LightCoral;
                }

                if (dCrRetOld == dCrRetNew)
                {
                    TxtCreditRetNew.BackColor = Color.White;
                    TxtCreditRetOld.BackColor = Color.White;
                }
                else
                {
                    TxtCreditRetOld.BackColor = Color.LightCoral;
                    TxtCreditRetNew.BackColor = Color.LightCoral;
                }

                if (dDbRetOld == dDbRetNew)
                {
                    TxtDebitRetNew.BackColor = Color.White;
                    TxtDebitRetOld.BackColor = Color.White;
                }
                else
                {
                    TxtDebitRetOld.BackColor = Color.LightCoral;
                    TxtDebitRetNew.BackColor = Color.LightCoral;
                }

                if (TxtSoldeRetNew.Text == TxtSoldeRetOld.Text)
                {
                    TxtSoldeRetNew.BackColor = Color.White;
                    TxtSoldeRetOld.BackColor = Color.White;
                }
                else
                {
                    TxtSoldeRetOld.BackColor = Color.LightCoral;
                    TxtSoldeRetNew.BackColor = Color.LightCoral;
                }

                if (dCrPretOld == dCrPretNew)
                {
                    TxtCreditPretNew.BackColor = Color.White;
                    TxtCreditPretOld.BackColor = Color.White;
                }
                else
                {
                    TxtCreditPretOld.BackColor = Color.LightCoral;
                    TxtCreditPretNew.BackColor = Color.LightCoral;
                }

                if (dDbPretOld == dDbPretNew)
                {
                    TxtDebitPretNew.BackColor = Color.White;
                    TxtDebitPretOld.BackColor = Color.White;
                }
                else
                {
                    TxtDebitPretOld.BackColor = Color.LightCoral;
                    TxtDebitPretNew.BackColor = Color.LightCoral;
                }

                if (TxtSoldePretNew.Text == TxtSoldePretOld.Text)
                {
                    TxtSoldePretNew.BackColor = Color.White;
                    TxtSoldePretOld.BackColor = Color.White;
                }
                else
                {
                    TxtSoldePretOld.BackColor = Color.LightCoral;
                    TxtSoldePretNew.BackColor = Color.LightCoral;
                }

                LblFicEnCours.Text = "MAJ des couleurs ancienne base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                TsPbBarFic.Maximum = DtGrVDAT.Rows.Count;

                // Each grid row must be bound to a DataRowView that has an IdOp_Find column;
                // linked rows are painted Green and unlinked ones LightSalmon, cell by cell. The
                // step is taken before the row is coloured.
                foreach (DataGridViewRow _Dr in DtGrVDAT.Rows)
                {
                    TsPbBarFic.PerformStep();
                    DataRowView DrV = (DataRowView)_Dr.DataBoundItem;
                    if (DrV["IdOp_Find"] != DBNull.Value)
                    {
                        foreach (DataGridViewCell _Dc in _Dr.Cells)
                        {
                            _Dc.Style.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell _Dc in _Dr.Cells)
                        {
                            _Dc.Style.BackColor = Color.LightSalmon;
                        }
                    }
                }

                LblFicEnCours.Text = "MAJ des couleurs nouvelle base";
                TsPbBarFic.Value = 0;
                TsPbBarFic.Minimum = 0;
                TsPbBarFic.Maximum = DtGrVDATNew.Rows.Count;


                // Same colouring for DtGrVDATNew; OngNew_Paint repeats it on each paint.
                foreach (DataGridViewRow _Dr in DtGrVDATNew.Rows)
                {
                    TsPbBarFic.PerformStep();
                    DataRowView DrV = (DataRowView)_Dr.DataBoundItem;
                    if (DrV["IdOp_Find"] != DBNull.Value)
                    {
                        foreach (DataGridViewCell _Dc in _Dr.Cells)
                        {
                            _Dc.Style.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell _Dc in _Dr.Cells)
                        {
                            _Dc.Style.BackColor = Color.LightSalmon;
                        }
                    }
                }

                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;


            }
            catch (Exception Ex)
            {
                // Errors are reported through Program.Err; totals already written to the boxes
                // stay shown.
                Program.Err.SendErreur(Ex);
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;

            }
        }

        /// <summary>
        /// Coloriage des lignes de la grille nouvelle base
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OngNew_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every paint of OngNew and recolours all rows of DtGrVDATNew from their
            // current IdOp_Find, without progress updates; there is no try block here, so an
            // exception leaves the handler.
            foreach (DataGridViewRow _Dr in DtGrVDATNew.Rows)
            {
                DataRowView DrV = (DataRowView)_Dr.DataBoundItem;
                if (DrV["IdOp_Find"] != DBNull.Value)
                {
                    foreach (DataGridViewCell _Dc in _Dr.Cells)
                    {
                        _Dc.Style.BackColor = Color.Green;
                    }
                }
                else
                {
                    foreach (DataGridViewCell _Dc in _Dr.Cells)
                    {
                        _Dc.Style.BackColor = Color.LightSalmon;
                    }
                }
            }
        }


        private void BtnInt_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows with Sel = 1 are the ones acted on: marked import rows are added and marked
                // local rows removed, and both counts go into the confirmation text.
                int iCountAdd = DsImport.Operation.Select("Sel = 1").Length;
                int iCountRemove = DsLocal.Operation.Select("Sel = 1").Length;

                if (MessageBox.Show("Confirmez-vous l'ajout de " + iCountAdd.ToString() + " écriture(s)" +
                    " et la suppression de " + iCountRemove.ToString() + " écriture(s)"
                    , "Application des corrections", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clone copies only the schema; each marked row is copied field by field into
                    // a new row, so every row of DT is in the Added state and the Update below
                    // inserts it.
                    DataTable DT = DsImport.Operation.Clone();
                    foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
                    {
                        DataRow DRNew = DT.NewRow();
                        foreach (DataColumn _Dc in DT.Columns)
                        {
                            DRNew[_Dc.ColumnName] = _Dr[_Dc.ColumnName];
                        }
                        DT.Rows.Add(DRNew);
                    }
                    // When Update returns false the method stops before clearing marks or deleting
                    // anything.
                    if (!Program.AccesDB.Operation.Update(DT))
                        return;
                    // The marks are cleared on the import rows once those rows are stored.
                    foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
                        _Dr["Sel"] = 0;

                    // Marked local rows are only flagged as deleted in the table, and the next
                    // Update writes those deletions. The inserts above are already stored at this
                    // point, so if this Update returns false the method returns with them kept and
                    // the form left open.
                    foreach (DataRow _Dr in DsLocal.Operation.Select("Sel = 1"))
                    {
                        _Dr.Delete();
                    }
                    if (!Program.AccesDB.Operation.Update(DsLocal.Operation))
                        return;

                    // DialogResult OK tells the caller that the corrections were applied.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception Ex)
            {
                // Any exception is only reported; the form stays open.
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
