/*
 * Shows monthly deduction figures per member in a grid, writes them to an Excel simulation
 * workbook, and checks them against an Excel listing by colouring the cells that differ. On load
 * the grid is bound to TraitementFCR and its MntRetenue total is shown. The processing button runs
 * AffRetenue, which fills four tables of DsLocal for the chosen date and rebinds the grid to
 * RetenueMensuelResume. It then runs VerifSumul, which reads a workbook and hands one sheet to
 * VerifListing; that method fills DtListing and compares it with the grid rows. The export, the
 * detail view and the double-click only have data once AffRetenue has filled RetenueMensuelResume.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ExcelDataReader;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;

namespace RalteNia
{
    public partial class FrmTraitementFCR : Form
    {
        /// <summary>
        /// Typed data set shared by every handler: the grid, the export, the detail form and the
        /// listing check all read its tables, and AffRetenue refills them for each processing date.
        /// </summary>
        PrevSPDS DsLocal;
        DataTable DtOpSDIS;
        DataTable DtListing;
        DataTable DtDateTrait;
        DataView DtVRetenue;
        /// <summary>
        /// View over RetenueMensuel, rebuilt by each AffRetenue call; DtGrVEnr_CurrentCellChanged
        /// filters it down to the selected member.
        /// </summary>
        DataView DtVDetail;
        DataView DtVAdhInc;
        DataTable DtOp;
        /// <summary>
        /// First row of RetenueResumeTotal, read by AffRetenue to show the grand total; when the
        /// table is empty it is given a single row with 0 in every column first.
        /// </summary>
        DataRow DrTotal
        {
            get
            {
                // Before the constructor has created the data set there is no table to read, so
                // the caller gets null.
                if (DsLocal == null) return null;
                // An empty totals table, e.g. when the Fill found no deductions for the date,
                // still yields a row, so the total shown becomes 0 + 0 = 0.
                if (DsLocal.RetenueResumeTotal.Count == 0)
                {
                    DataRow Dr = DsLocal.RetenueResumeTotal.NewRow();
                    foreach (DataColumn Col in DsLocal.RetenueResumeTotal.Columns)
                    {
                        // Columns are set by name, so every column of the totals table starts at
                        // 0, including any that are not amounts.
                        Dr[Col.ColumnName] = 0;
                    }
                    DsLocal.RetenueResumeTotal.Rows.Add(Dr);
                }
                return DsLocal.RetenueResumeTotal.Rows[0];
            }
        }

        public FrmTraitementFCR()
        {
            // Controls must exist before any field or handler touches them, so this runs first.
            InitializeComponent();
            DsLocal = new PrevSPDS();
            // The rows of the imported listing, in the columns VerifSumul writes and compares.
            DtListing = new DataTable();
            // Columns added by name alone are typed string, so every value stored here, dates
            // included, is kept as text and converted back with Convert.ToDecimal when compared.
            foreach (string sCol in new string[] { "IdAdherent", "Adherent", "Nom", "Prenom", "Code", "DateMVT", "MntTTInf", "MntTTCHQ", "MntPSPInf", "MntPSPCHQ",
                                                    "MntFCRInf", "MntFCRCHQ", "MntPretInf", "MntPretCHQ", "NumPret", "DateDebPret", "DateFinPret", "MntFCRExtInf", "MntFCRExtCHQ" })
                DtListing.Columns.Add(sCol);
        }

        /// <summary>
        /// Runs once when the form loads: binds and shapes the grid, hides the progress bar and
        /// status text until a long task needs them, then fills and totals the data.
        /// </summary>
        private void FrmIntRetenueAuto_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is bound and its columns set before InitData fills the table, so the
                // loaded rows appear in the columns chosen here.
                InitDataGrid();
                TsPgBRetenue.Visible = false;
                TsLblStatut.Visible = false;
                // A failed step is caught below, so the form still opens, possibly with an empty
                // grid.
                InitData();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Moves a grid column to _NewDisplayIndex one position at a time, letting the grid shift
        /// the other columns at each step; the index never goes below 0 or above the last column.
        /// </summary>
        private void UpdateDisplayIndex(DataGridViewColumn _Col, int _NewDisplayIndex)
        {
            try
            {
                // Example: a column at 3 moved to 1 runs the first loop for i = 2 and 3, two
                // decrements, landing on 1; a column at 2 moved to 4 runs the second loop for i =
                // 2 and 3, two increments, landing on 4.
                int iOldDisplayIndex = _Col.DisplayIndex;
                if (iOldDisplayIndex != _NewDisplayIndex)
                {
                    if (_NewDisplayIndex < iOldDisplayIndex)
                    {
                        // The bound check stops at 0, so a target below 0 leaves the column first.
                        for (int i = _NewDisplayIndex + 1; i <= iOldDisplayIndex; i++)
                        {
                            if (_Col.DisplayIndex > 0) _Col.DisplayIndex--;
                        }
                    }
                    else
                    {
                        // The bound check stops at the last index, so a target past the end leaves
                        // the column last.
                        for (int i = iOldDisplayIndex; i < _NewDisplayIndex; i++)
                        {
                            if (_Col.DisplayIndex < _Col.DataGridView.Columns.Count - 1) _Col.DisplayIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Hides every column so that only those re-shown afterwards by InitDataGrid appear.
        /// </summary>
        private void HideDataGridViewColumns(DataGridView _DtGrv)
        {
            try
            {
                foreach (DataGridViewColumn col in _DtGrv.Columns)
                {
                    col.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Shows only two columns of TraitementFCR: Adherent filling the free width, then
        /// MntRetenue right-aligned as a whole number.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                int iIndex = 0;
                // Binding generates one column per column of TraitementFCR, which is why the named
                // columns below can be found.
                DtGrVEnr.DataSource = DsLocal.TraitementFCR;
                // Every generated column is hidden first; the two lines blocks below turn back on
                // just the ones to show.
                this.HideDataGridViewColumns(this.DtGrVEnr);

                DataGridViewColumn Col = DtGrVEnr.Columns["Adherent"];
                Col.Visible = true;
                Col.HeaderText = "Adherent";
                // Fill gives this column the width left over by the others, never less than 50
                // pixels.
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Col.MinimumWidth = 50;
                UpdateDisplayIndex(Col, iIndex++);
                
                Col = DtGrVEnr.Columns["MntRetenue"];
                Col.Visible = true;
                Col.HeaderText = "Mnt Retenue";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                // Alignment and format are set on the cell template, so they apply to cells
                // created from it; N0 prints no decimals and groups thousands with the current
                // culture's separator, e.g. 1234567.8 shows as 1,234,568 in an English culture.
                Col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                UpdateDisplayIndex(Col, iIndex++);

                // Turned off once the columns are shaped so that later rebinding does not add
                // columns on its own; AffRetenue switches it on just around its own rebinding.
                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Fills TraitementFCR and shows the sum of its MntRetenue in TxtTotal; if the Fill reports
        /// failure the total is left unchanged.
        /// </summary>
        private void InitData()
        {
            try
            {
                // A false result from the data access call ends the method before any total is
                // computed.
                if (!Program.AccesDB.RetraiteFCR.TraitementFCR.Fill(DsLocal.TraitementFCR, 0, true)) return;

                decimal MntTotal = 0;
                // Rows with no MntRetenue are skipped, so rows of 1500, empty and 2500 give a
                // total of 4000, shown as 4,000 by N0.
                foreach (DataRow dr in DsLocal.TraitementFCR.Rows)
                {
                    if (dr["MntRetenue"] != DBNull.Value) MntTotal += Convert.ToDecimal(dr["MntRetenue"]);
                }
                TxtTotal.Text = MntTotal.ToString("N0");
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Opens the member form for the selected grid row; it works with either binding, since
        /// both TraitementFCR and RetenueMensuelResume rows carry IdAdherent.
        /// </summary>
        private void TsBtnAffAdh_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVEnr.CurrentRow == null) return;
                // A row with no IdAdherent opens nothing, as there is no member to show.
                if (((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"] != DBNull.Value)
                {
                    FrmPersonne Frm = new FrmPersonne(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]), FrmPersonne.TypePers.Adherent);
                    // The grid still holds the figures loaded before the edit, so an OK result
                    // only warns that the processing must be run again to see the change.
                    if (Frm.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("La modification que vous avez effectué sur la fiche adhérent ne peut pas être prise en compte." +
                                        "\nVeuillez relancer le traitement.", "Mise à jour fiche client", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Keeps DtVDetail filtered to the member of the current grid row.
        /// </summary>
        private void DtGrVEnr_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Current-cell changes raised while the grid has no focus, such as those caused by
                // rebinding from a toolbar button, are ignored.
                if (!((DataGridView)sender).Focused) return;
                // Until AffRetenue has filled RetenueMensuelResume there are no deduction lines to
                // filter.
                if (DsLocal.Tables["RetenueMensuelResume"].Rows.Count <= 0) return;
                if (DtGrVEnr.CurrentRow == null) return;
                // The filter is built from the row's id, e.g. IdAdherent 42 gives the expression
                // IdAdherent = 42.
                DtVDetail.RowFilter = "IdAdherent = " + ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"].ToString();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Writes a text cell; ExportSimul uses it for names, codes, dates already turned into
        /// text, and the empty placeholders of missing values.
        /// </summary>
        private void CreateCell(IRow _CurrentRow, int _CellIndex, string _Value, XSSFCellStyle _Style)
        {
            ICell Cell = _CurrentRow.CreateCell(_CellIndex);
            Cell.SetCellValue(_Value);
            Cell.CellStyle = _Style;
        }

        /// <summary>
        /// Writes a cell typed Boolean with the given style.
        /// </summary>
        private void CreateCell(IRow _CurrentRow, int _CellIndex, bool _Value, XSSFCellStyle _Style)
        {
            ICell Cell = _CurrentRow.CreateCell(_CellIndex, CellType.Boolean);
            Cell.SetCellValue(_Value);
            Cell.CellStyle = _Style;
        }

        /// <summary>
        /// Writes a numeric cell, the form ExportSimul gives the amounts so that the SUM formulas
        /// of the total row can add them.
        /// </summary>
        private void CreateCell(IRow _CurrentRow, int _CellIndex, double _Value, XSSFCellStyle _Style)
        {
            ICell Cell = _CurrentRow.CreateCell(_CellIndex, CellType.Numeric);
            Cell.SetCellValue(_Value);
            Cell.CellStyle = _Style;
        }

        /// <summary>
        /// Writes a date cell and sets a dd/MM/yyyy display format on the style it was given.
        /// </summary>
        private void CreateCell(IRow _CurrentRow, int _CellIndex, DateTime _Value, XSSFCellStyle _Style)
        {
            ICell Cell = _CurrentRow.CreateCell(_CellIndex);
            Cell.SetCellValue(_Value);
            Cell.CellStyle = _Style;
            // The format is set on the style object passed in, so every cell sharing that style
            // shows the same format, not only this one.
            IDataFormat DFormat = _CurrentRow.Sheet.Workbook.CreateDataFormat();
            Cell.CellStyle.DataFormat = DFormat.GetFormat("dd/MM/yyyy");
        }

        /// <summary>
        /// Writes a formula cell; the text is given without a leading equals sign, e.g. SUM(F2:F4).
        /// </summary>
        private void CreateCellFormula(IRow _CurrentRow, int _CellIndex, string _Value, XSSFCellStyle _Style)
        {
            ICell Cell = _CurrentRow.CreateCell(_CellIndex, CellType.Formula);
            Cell.SetCellFormula(_Value);
            Cell.CellStyle = _Style;
        }

        /// <summary>
        /// Asks for the .xlsx file to create, then writes the simulation with ExportSimul while the
        /// progress bar advances one step per summary row.
        /// </summary>
        private void BtnSimul_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog SF = new SaveFileDialog();
                SF.Title = "Sélectionner le fichier de simulation";
                SF.OverwritePrompt = true;
                SF.Filter = "Fichier Excel|*.xlsx";
                SF.AddExtension = true;

                if (SF.ShowDialog() == DialogResult.OK)
                {
                    TsPgBRetenue.Visible = true;
                    TsPgBRetenue.Value = 0;
                    TsPgBRetenue.Step = 1;
                    // ExportSimul calls PerformStep once per row of RetenueMensuelResume, so this
                    // count makes the bar full at the last row.
                    TsPgBRetenue.Maximum = this.DsLocal.RetenueMensuelResume.Rows.Count;
                    string sPath = SF.FileName;
                    // Only the path is needed from here on, so the dialog is released before the
                    // export starts.
                    SF.Dispose();

                    ExportSimul(sPath);
                    // The workbook built by ExportSimul is only local to it, so a collection is
                    // forced once it has returned.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    TsPgBRetenue.Visible = false;
                    MessageBox.Show("Génération terminé avec succès");
                }
            }
            catch (Exception ex)
            {
                // On failure the same clean-up runs and the progress bar is hidden, but no success
                // message is shown.
                Program.Err.SendErreur(ex);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                TsPgBRetenue.Visible = false;
            }
        }

        /// <summary>
        /// The rest of BtnSimul_Click, once the file is chosen: writes RetenueMensuelResume to the .xlsx sPath.
        /// </summary>
        private void ExportSimul(string sPath)
        {
                    // Every style below shares this 11 point Tahoma font.
                    XSSFWorkbook xssfWorkbook = new XSSFWorkbook();
                    XSSFFont XssFont = (XSSFFont)xssfWorkbook.CreateFont();
                    XssFont.FontHeightInPoints = 11;
                    XssFont.FontName = "Tahoma";
                    
                    // The header, data and total rows use styles that differ only in which edges
                    // get a medium or a thin border.
                    XSSFCellStyle XssCSHeadDt = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSHeadDt.SetFont(XssFont);
                    XssCSHeadDt.BorderLeft = BorderStyle.Medium;
                    XssCSHeadDt.BorderTop = BorderStyle.Medium;
                    XssCSHeadDt.BorderRight = BorderStyle.Thin;
                    XssCSHeadDt.BorderBottom = BorderStyle.Medium;
                    XssCSHeadDt.VerticalAlignment = VerticalAlignment.Center;
                    
                    XSSFCellStyle XssCSHead = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSHead.SetFont(XssFont);
                    XssCSHead.BorderLeft = BorderStyle.Thin;
                    XssCSHead.BorderTop = BorderStyle.Medium;
                    XssCSHead.BorderRight = BorderStyle.Medium;
                    XssCSHead.BorderBottom = BorderStyle.Medium;
                    XssCSHead.VerticalAlignment = VerticalAlignment.Center;

                    XSSFCellStyle XssCSHeadC = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSHeadC.SetFont(XssFont);
                    XssCSHeadC.BorderLeft = BorderStyle.Thin;
                    XssCSHeadC.BorderTop = BorderStyle.Medium;
                    XssCSHeadC.BorderRight = BorderStyle.Thin;
                    XssCSHeadC.BorderBottom = BorderStyle.Medium;
                    XssCSHeadC.VerticalAlignment = VerticalAlignment.Center;

                    // Three data styles: XssCSDat with a medium left edge for the first column,
                    // XssCSData with a medium right edge for the middle columns, XssCSDatC thin on
                    // all sides for the last column.
                    XSSFCellStyle XssCSDat = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSDat.SetFont(XssFont);
                    XssCSDat.BorderLeft = BorderStyle.Medium;
                    XssCSDat.BorderTop = BorderStyle.Thin;
                    XssCSDat.BorderRight = BorderStyle.Thin;
                    XssCSDat.BorderBottom = BorderStyle.Thin;
                    XssCSDat.VerticalAlignment = VerticalAlignment.Center;

                    XSSFCellStyle XssCSData = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSData.SetFont(XssFont);
                    XssCSData.BorderLeft = BorderStyle.Thin;
                    XssCSData.BorderTop = BorderStyle.Thin;
                    XssCSData.BorderRight = BorderStyle.Medium;
                    XssCSData.BorderBottom = BorderStyle.Thin;
                    XssCSData.VerticalAlignment = VerticalAlignment.Center;
                    
                    XSSFCellStyle XssCSDatC = (XSSFCellStyle)xssfWorkbook.CreateCellStyle();
                    XssCSDatC.SetFont(XssFont);
                    XssCSDatC.BorderLeft = BorderStyle.Thin;
                    XssCSDatC.BorderTop = BorderStyle.Thin;
                    XssCSDatC.BorderRight = BorderStyle.Thin;
                    XssCSDatC.BorderBottom = BorderStyle.Thin;
                    XssCSDatC.VerticalAlignment = VerticalAlignment.Center;
                    
                    // All rows go on a single sheet; row and column indexes below start at 0,
                    // whereas the formulas use Excel's 1-based row numbers.
                    ISheet sheet1 = xssfWorkbook.CreateSheet("Traitement mensuel");

                    int RIndex = 0;
                    int CIndex = 0;

                    // Header row, Excel row 1, with 18 columns A to R: A to E identify the member
                    // and movement, F to M are the TT, PSP, FCR and loan amounts, N to P the loan
                    // number and dates, Q and R the external FCR amounts.
                    IRow rw = sheet1.CreateRow(RIndex++);
                    CreateCell(rw, CIndex++, "Date de naissance", XssCSHeadDt);
                    CreateCell(rw, CIndex++, "Matricule", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Nom", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Prenom", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Date MVT", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Mnt TT Inf", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Mnt TT CHQ", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT PSP INF", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT PSP CHQ", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT FCR INF", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT FCR CHQ", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Remb. Prêt INF", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Remb. Prêt CHQ", XssCSHeadC);
                    CreateCell(rw, CIndex++, "N° Prêt", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Date Déb. Prêt", XssCSHeadC);
                    CreateCell(rw, CIndex++, "Date Fin Prêt", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT FCR Ext. INF", XssCSHeadC);
                    CreateCell(rw, CIndex++, "MNT FCR Ext. CHQ", XssCSHead);

                    // One sheet row per RetenueMensuelResume row, in table order, starting at
                    // Excel row 2.
                    foreach (DataRow dr in this.DsLocal.RetenueMensuelResume.Rows)
                    {
                        CIndex = 0;
                        IRow rwDat = sheet1.CreateRow(RIndex++);
                        // Every column gets a cell, an empty string when the value is missing, so
                        // borders stay continuous and columns never shift.
                        if (dr["DateNaissance"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDateTime(dr["DateNaissance"]).ToShortDateString(), XssCSDat); else CreateCell(rwDat, CIndex++, "", XssCSDat);
                        if (dr["Code"] != DBNull.Value) CreateCell(rwDat, CIndex++, dr["Code"].ToString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["Nom"] != DBNull.Value) CreateCell(rwDat, CIndex++, dr["Nom"].ToString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["Prenom"] != DBNull.Value) CreateCell(rwDat, CIndex++, dr["Prenom"].ToString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["DateMVT"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDateTime(dr["DateMVT"]).ToShortDateString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        // Amounts are written as numbers; a missing amount becomes an empty text
                        // cell, which SUM ignores.
                        if (dr["MntTTInf"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntTTInf"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntTTCHQ"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntTTCHQ"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntPSPInf"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntPSPInf"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntPSPCHQ"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntPSPCHQ"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntFCRInf"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntFCRInf"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntFCRCHQ"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntFCRCHQ"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntPretInf"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntPretInf"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntPretCHQ"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntPretCHQ"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["NumPret"] != DBNull.Value) CreateCell(rwDat, CIndex++, dr["NumPret"].ToString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["DateDebPret"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDateTime(dr["DateDebPret"]).ToShortDateString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["DateFinPret"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDateTime(dr["DateFinPret"]).ToShortDateString(), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntFCRExtInf"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntFCRExtInf"]), XssCSData); else CreateCell(rwDat, CIndex++, "", XssCSData);
                        if (dr["MntFCRExtCHQ"] != DBNull.Value) CreateCell(rwDat, CIndex++, Convert.ToDouble(dr["MntFCRExtCHQ"]), XssCSDatC); else CreateCell(rwDat, CIndex++, "", XssCSDatC);

                        // The export runs on the UI thread, so the form is repainted after each
                        // row to show the progress bar moving.
                        TsPgBRetenue.PerformStep();
                        this.Refresh();
                    }
                    
                    // After the loop RIndex equals the number of data rows plus one, which is the
                    // 0-based index of this total row; once incremented, RIndex - 1 is the last
                    // data row in Excel numbering.
                    IRow rwTot = sheet1.CreateRow(RIndex++);
                    CIndex = 0;
                    CreateCell(rwTot, CIndex++, "", XssCSHeadDt);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    // Example with 3 data rows: they sit on Excel rows 2 to 4, the total row is
                    // created at index 4, RIndex becomes 5 and the formula reads SUM(F2:F4).
                    CreateCellFormula(rwTot, CIndex++, "SUM(F2:F" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(G2:G" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(H2:H" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(I2:I" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(J2:J" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(K2:K" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(L2:L" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(M2:M" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    // Columns N to P, the loan number and its two dates, have nothing to add, so
                    // their total cells stay empty.
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    CreateCell(rwTot, CIndex++, "", XssCSHeadC);
                    // Q and R, the external FCR amounts, get totals like F to M.
                    CreateCellFormula(rwTot, CIndex++, "SUM(Q2:Q" + (RIndex - 1).ToString() + ")", XssCSHeadC);
                    CreateCellFormula(rwTot, CIndex++, "SUM(R2:R" + (RIndex - 1).ToString() + ")", XssCSHead);

                    // FileMode.Create replaces any existing file, which the dialog's overwrite
                    // prompt has already let the user confirm.
                    using (FileStream fs = new FileStream(sPath, FileMode.Create, FileAccess.Write))
                    {
                        xssfWorkbook.Write(fs, false);
                    }
                }

        /// <summary>
        /// Once the processing has run, shows the deduction lines of the current row's member.
        /// </summary>
        private void DtGrVEnr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing is opened before the processing has loaded the summary rows.
                if (DsLocal.RetenueMensuelResume.Rows.Count <= 0) return;
                if (DtGrVEnr.CurrentRow == null) return;
                // The form gets the whole RetenueMensuel table and the id of the current row's
                // member.
                FrmDetailRetenue Frm = new FrmDetailRetenue(DsLocal.RetenueMensuel, Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]));
                Frm.ShowDialog();
                // The form was shown modally and is done with, so it is released at once.
                Frm.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
        }
        }

        /// <summary>
        /// Computes the deductions of the month of the processing date, then checks them against a listing.
        /// </summary>
        private void TsBtnTraitement_Click(object sender, EventArgs e)
        {
            try
            {
                // VerifSumul compares the listing with the grid rows that AffRetenue binds, so it
                // only runs once all of AffRetenue's Fills have succeeded; exceptions from either,
                // AffRetenue having no handler of its own, end here.
                if (AffRetenue()) VerifSumul();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            } 
        }

        /// <summary>
        /// Loads the deductions of the month of DtPkEcr: their lines (RetenueMensuel, the detail view and the
        /// export), their sum by member shown in the grid (RetenueMensuelResume) with its total (RetenueResumeTotal),
        /// and the members a listing is matched against (Adherent). Returns false when a Fill fails.
        /// </summary>
        private bool AffRetenue()
        {
            // The time part of the picker is dropped, so every Fill receives the date at midnight.
            DateTime DtTraitement = DtPkEcr.Value.Date;
            // The Fills run in order and the first failure stops the rest, leaving the grid on its
            // earlier binding.
            if (!Program.AccesDB.Retenue.RetenueMensuel.Fill(DsLocal.RetenueMensuel, DtTraitement)) return false;
            if (!Program.AccesDB.Retenue.RetenueMensuelResume.Fill(DsLocal.RetenueMensuelResume, DtTraitement)) return false;
            if (!Program.AccesDB.Retenue.RetenueMensuelResumeTT.Fill(DsLocal.RetenueResumeTotal, DtTraitement)) return false;
            // Every member is loaded so that VerifListing can find listing rows by Code or by Nom
            // and Prenom.
            if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, 0, true)) return false;
            // A new view follows each refill, so DtGrVEnr_CurrentCellChanged never filters a view
            // over data of an earlier date.
            DtVDetail = new DataView(DsLocal.RetenueMensuel);

            // Turned on just for this binding so the grid builds its columns from
            // RetenueMensuelResume, whose column names VerifListing uses to reach cells.
            DtGrVEnr.AutoGenerateColumns = true;
            DtGrVEnr.DataSource = DsLocal.RetenueMensuelResume;
            DtGrVEnr.AutoGenerateColumns = false;
            // The grid column is named as the database spells it (Mono looks grid column names up case-sensitively).
            DtGrVEnr.Columns[DsLocal.RetenueMensuelResume.Columns["IdAdherent"].ColumnName].Visible = false;
            // The grand total is the totals row's MntTTInf plus MntTTCHQ, e.g. 120000 + 30000
            // shows as 150,000.
            TxtTotal.Text = (Convert.ToDecimal(DrTotal["MntTTInf"]) + Convert.ToDecimal(DrTotal["MntTTCHQ"])).ToString("N0");
            return true;
        }

        /// <summary>
        /// Lets the user pick the listing workbook, reads every sheet with ExcelDataReader, and
        /// hands the single or the chosen sheet to VerifListing.
        /// </summary>
        private void VerifSumul()
        {
            try
            {
                DataSet dsXLS = null;
                DataTable dtXLS;
                string sPath = "";

                // The progress bar and status text stay shown for the whole import and are hidden
                // again after VerifListing returns.
                TsPgBRetenue.Visible = TsLblStatut.Visible = true;
                TsLblStatut.Text = "(Verification des données de retenue)";

                OpenFileDialog OF = new OpenFileDialog();
                OF.Title = "Sélectionner le fichier Listing PSP";
                // ExcelDataReader reads both the .xls and the .xlsx formats, so both are offered.
                OF.Filter = "Fichier Excel|*.xls;*.xlsx";
                OF.FilterIndex = 0;
                OF.AddExtension = true;

                if (OF.ShowDialog() == DialogResult.OK)
                {
                    sPath = OF.FileName;
                    OF.Dispose();
                    // Rows of any earlier listing are removed so that only this file is compared.
                    DtListing.Clear();
                    using (var stream = File.Open(sPath, FileMode.Open, FileAccess.Read))
                    {
                        using (var reader = ExcelReaderFactory.CreateReader(stream))
                        {
                            // AsDataSet returns one DataTable per sheet, with no header row taken
                            // out, so VerifListing reaches cells by position and skips the header
                            // lines itself.
                            dsXLS = reader.AsDataSet();
                        }
                        stream.Dispose();
                    }
                    if (dsXLS != null)
                    {
                        // A workbook with several sheets asks the user which one holds the
                        // listing; cancelling ends the check without comparing anything.
                        if (dsXLS.Tables.Count > 1)
                        {
                            FrmSelFeuille Frm = new FrmSelFeuille(dsXLS);
                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                // The selection form's Feuille value is what indexes the sheet in
                                // dsXLS.Tables.
                                dtXLS = dsXLS.Tables[Frm.Feuille];
                            }
                            else
                            {
                                return;
                            }
                            Frm.Dispose();
                        }
                        else
                        {
                            // A single-sheet workbook is used as is.
                            dtXLS = dsXLS.Tables[0];
                        }

                        // Any exception from the import or the comparison, such as a sheet with
                        // too few columns, is caught below and the success message is not shown.
                        VerifListing(dtXLS);
                    }
                    // The status strip is repainted before the bar is reset and hidden.
                    StBRetenue.Refresh();
                    TsPgBRetenue.Value = 0;
                    TsPgBRetenue.Visible = TsLblStatut.Visible = false;
                    MessageBox.Show("Lecture du fichier terminé avec succès", "Imporation des retenues");
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// The rest of VerifSumul, once the listing's sheet is chosen: imports the sheet into DtListing and
        /// then colours the grid cells where the listing's amounts differ from the computed ones.
        /// </summary>
        private void VerifListing(DataTable dtXLS)
        {
                        // iPos counts the sheet rows read, so the header lines can be skipped;
                        // iNbEnrg sets the progress bar's maximum.
                        int iPos = 0;
                        int iNbEnrg = dtXLS.Rows.Count;
                        TsPgBRetenue.Value = 1;
                        TsPgBRetenue.Step = 1;
                        TsPgBRetenue.Maximum = iNbEnrg;
                        TsLblStatut.Text = "(Nombre d'enregistrement : " + iNbEnrg.ToString() + ")";

                        foreach (DataRow DrXLS in dtXLS.Rows)
                        {
                            // The first 7 rows, iPos 0 to 6, are skipped; data is read from the
                            // eighth sheet row on.
                            if (iPos++ < 7) continue;
                            if ((DrXLS[4] == null || DrXLS[5] == null) && (DrXLS[5] == null || DrXLS[7] == null || DrXLS[9] == null)) continue;
                            // Only rows whose column 9, which is also read as MntTTInf below,
                            // parses as an integer go on: a numeric cell holding 1500 gives the
                            // text 1500 and is kept, while text such as 1500.5 or an empty cell
                            // skips the row.
                            if (!int.TryParse(DrXLS[9].ToString(), out int iTmp)) continue;
                            DataRow Dr = null;
                            // Listing layout by position: matricule in column 4, last name in 5,
                            // first name in 7, movement date in 8, then columns 9 to 21 for the
                            // amounts, loan number and loan dates; a sheet narrower than 22
                            // columns throws when they are read.
                            string
                                sNom = DrXLS[5] != null ? DrXLS[5].ToString() : "",
                                sPrenom = DrXLS[7] != null ? DrXLS[7].ToString() : "",
                                sMatricule = DrXLS[4] != null ? DrXLS[4].ToString() : "";
                            int iTmp1;
                            // A numeric matricule is searched in Adherent.Code after going through
                            // int, so leading zeros are lost: 00123 is searched as 123.
                            if (int.TryParse(sMatricule, out iTmp1))
                            {
                                // When several members share the code, the first one returned is
                                // used.
                                DataRow[] DrAdh = DsLocal.Adherent.Select("Code = '" + iTmp1.ToString().Trim() + "'");
                                if (DrAdh.Length > 0)
                                {
                                    Dr = DtListing.NewRow();
                                    Dr["IdAdherent"] = DrAdh[0]["IdAdherent"];
                                    Dr["Adherent"] = DrAdh[0]["Adherent"];
                                    Dr["Nom"] = DrAdh[0]["Nom"];
                                    Dr["Prenom"] = DrAdh[0]["Prenom"];
                                    Dr["Code"] = DrAdh[0]["Code"];
                                }
                            }
                            if (Dr == null)
                            {
                                // Without a code match the member is sought by exact Nom and
                                // Prenom, with single quotes doubled so a name such as O'Neil
                                // stays a valid filter.
                                DataRow[] DrAdh = DsLocal.Adherent.Select("Nom = '" + sNom.Replace("'", "''") + "' and Prenom = '" + sPrenom.Replace("'", "''") + "'");
                                if (DrAdh.Length == 1)
                                {
                                    Dr = DtListing.NewRow();
                                    Dr["IdAdherent"] = DrAdh[0]["IdAdherent"];
                                    Dr["Adherent"] = DrAdh[0]["Adherent"];
                                    Dr["Nom"] = DrAdh[0]["Nom"];
                                    Dr["Prenom"] = DrAdh[0]["Prenom"];
                                    Dr["Code"] = DrAdh[0]["Code"];
                                    // With exactly one name match, that member's Code in the
                                    // in-memory Adherent table is overwritten with the listing's
                                    // matricule after its old code has been copied into the
                                    // listing row above.
                                    DrAdh[0]["Code"] = sMatricule;
                                    DrAdh[0].EndEdit();
                                }
                                else
                                {
                                    // With no match or with several, the row is kept with only the
                                    // listing's own names and matricule and no IdAdherent, so it
                                    // can still match a grid row by Code.
                                    Dr = DtListing.NewRow();
                                    Dr["Adherent"] = sPrenom + " " + sNom;
                                    Dr["Code"] = sMatricule;
                                    Dr["Nom"] = sNom;
                                    Dr["Prenom"] = sPrenom;
                                }
                            }
                            if (Dr == null) continue;
                            // Columns from 8 on are read in a fixed order, iPos1 moving one column
                            // per field.
                            int iPos1 = 8;
                            DateTime dTmp;
                            // A movement date is only taken from a cell whose text parses as a
                            // number, read as an OLE Automation date, a count of days, by
                            // FromOADate.
                            if (DrXLS[iPos1] != null)
                            {
                                if (double.TryParse(DrXLS[iPos1].ToString(), out double dOADate))
                                    if (DateTime.TryParse(DateTime.FromOADate(dOADate).ToString(), out dTmp)) Dr["DateMVT"] = dTmp;
                            }
                            iPos1++;
                            // The cell text is stored as is; it is only turned into a decimal when
                            // compared with the grid below.
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntTTInf"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntTTCHQ"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntPSPInf"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntPSPCHQ"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntFCRInf"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntFCRCHQ"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntPretInf"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntPretCHQ"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            // The loan number is kept as text; the loan dates that follow are kept
                            // only when their text parses as a date.
                            if (DrXLS[iPos1] != DBNull.Value) Dr["NumPret"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            // Unlike the movement date, these two are parsed from the cell's text
                            // as a date, not from a day count.
                            if (DrXLS[iPos1] != DBNull.Value)
                                if (DateTime.TryParse(DrXLS[iPos1].ToString(), out dTmp)) Dr["DateDebPret"] = dTmp;

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value)
                                if (DateTime.TryParse(DrXLS[iPos1].ToString(), out dTmp)) Dr["DateFinPret"] = dTmp;

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntFCRExtInf"] = DrXLS[iPos1].ToString();

                            iPos1++;
                            if (DrXLS[iPos1] != DBNull.Value) Dr["MntFCRExtCHQ"] = DrXLS[iPos1].ToString();
                            // Each kept sheet row adds exactly one listing row, matched to a
                            // member or not.
                            DtListing.Rows.Add(Dr);
                        }
                        // This runs once, after the loop, moving the bar one step and showing its
                        // value over the number of sheet rows.
                        TsPgBRetenue.PerformStep();
                        TsLblStatut.Text = "(Traitement de l'enregistrement N° " + TsPgBRetenue.Value.ToString() + "/" + iNbEnrg.ToString() + ")";
                        StBRetenue.Refresh();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    TsLblStatut.Text = "(Analyse des données importées)";

                    // Each grid row wraps a RetenueMensuelResume row, compared field by field with
                    // the listing row bearing the same Code.
                    foreach (DataGridViewRow dgvr in DtGrVEnr.Rows)
                    {
                        DataRowView DrV = (DataRowView)dgvr.DataBoundItem;

                        // When several listing rows share the code, the first one returned is the
                        // one compared.
                        DataRow[] DrMatch = DtListing.Select("Code = '" + DrV["Code"].ToString().Replace("'", "''") + "'");
                        if (DrMatch.Length > 0)
                        {
                            // A pair is compared only when both sides have a value; a computed
                            // 1500 against a listing 1500 stays plain, against 1450 the cell turns
                            // red, and the listing text is read as a decimal in the current
                            // culture.
                            if (DrV["MntTTInf"] != DBNull.Value && DrMatch[0]["MntTTInf"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntTTInf"]) != Convert.ToDecimal(DrMatch[0]["MntTTInf"]))
                                    dgvr.Cells["MntTTInf"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntTTCHQ"] != DBNull.Value && DrMatch[0]["MntTTCHQ"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntTTCHQ"]) != Convert.ToDecimal(DrMatch[0]["MntTTCHQ"]))
                                    dgvr.Cells["MntTTCHQ"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntPSPInf"] != DBNull.Value && DrMatch[0]["MntPSPInf"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntPSPInf"]) != Convert.ToDecimal(DrMatch[0]["MntPSPInf"]))
                                    dgvr.Cells["MntPSPInf"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntPSPCHQ"] != DBNull.Value && DrMatch[0]["MntPSPCHQ"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntPSPCHQ"]) != Convert.ToDecimal(DrMatch[0]["MntPSPCHQ"]))
                                    dgvr.Cells["MntPSPCHQ"].Style.BackColor = Color.Red;
                            }

                            if (DrV["MntFCRInf"] != DBNull.Value && DrMatch[0]["MntFCRInf"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntFCRInf"]) != Convert.ToDecimal(DrMatch[0]["MntFCRInf"]))
                                    dgvr.Cells["MntFCRInf"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntFCRCHQ"] != DBNull.Value && DrMatch[0]["MntFCRCHQ"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntFCRCHQ"]) != Convert.ToDecimal(DrMatch[0]["MntFCRCHQ"]))
                                    dgvr.Cells["MntFCRCHQ"].Style.BackColor = Color.Red;
                            }

                            if (DrV["MntPretInf"] != DBNull.Value && DrMatch[0]["MntPretInf"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntPretInf"]) != Convert.ToDecimal(DrMatch[0]["MntPretInf"]))
                                    dgvr.Cells["MntPretInf"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntPretCHQ"] != DBNull.Value && DrMatch[0]["MntPretCHQ"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntPretCHQ"]) != Convert.ToDecimal(DrMatch[0]["MntPretCHQ"]))
                                    dgvr.Cells["MntPretCHQ"].Style.BackColor = Color.Red;
                            }

                            if (DrV["MntFCRExtInf"] != DBNull.Value && DrMatch[0]["MntFCRExtInf"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntFCRExtInf"]) != Convert.ToDecimal(DrMatch[0]["MntFCRExtInf"]))
                                    dgvr.Cells["MntFCRExtInf"].Style.BackColor = Color.Red;
                            }
                            if (DrV["MntFCRExtCHQ"] != DBNull.Value && DrMatch[0]["MntFCRExtCHQ"] != DBNull.Value)
                            {
                                if (Convert.ToDecimal(DrV["MntFCRExtCHQ"]) != Convert.ToDecimal(DrMatch[0]["MntFCRExtCHQ"]))
                                    dgvr.Cells["MntFCRExtCHQ"].Style.BackColor = Color.Red;
                            }
                        }
                        else
                        {
                            // A grid row whose code is missing from the listing has every cell
                            // greyed.
                            foreach (DataGridViewCell dgvc in dgvr.Cells)
                            {
                                dgvc.Style.BackColor = Color.LightGray;
                            }
                        }
                    }
        }

        /// <summary>
        /// Lets the user change the columns of the results grid through FrmParamDataGrid.
        /// </summary>
        private void TsMItModifCol_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid itself is passed, so the form works on the live columns.
                FrmParamDataGrid Frm = new FrmParamDataGrid(DtGrVEnr);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Exports the deduction lines of RetenueMensuel, not the per-member summary the grid
        /// shows.
        /// </summary>
        private void TsMItExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Until AffRetenue has run the table is empty, so there is nothing to export.
                FrmExportDataTable Frm = new FrmExportDataTable(DsLocal.RetenueMensuel);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
    }
}
