/*
 * Drives the FCR processing form through reflection on its private handlers and fields, against
 * rows this test instance adds to the database. xUnit builds a new instance for each Fact, so each
 * test gets its own two members: both share a random surname, they have consecutive random codes,
 * and only the first has an FCR contract. Traitement loads the form and runs the processing for
 * the fixed month. Feuille and Lire build a listing workbook and read it back into a DataSet, one
 * table per sheet. The tests then check grid amounts, cell colours after a listing check, the
 * sheet chooser's answers and the exported workbook.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelDataReader;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The FCR processing screen, opened as the main window opens it and driven through its own handlers and
    /// methods: the quarter's FCR list, the month's deductions by member with a member's detail, the check of an
    /// Excel listing (made here with NPOI) and the .xlsx export. The file, sheet and save dialogs are not opened:
    /// the tests call the code that runs after them.
    /// </summary>
    public class TraitementFCRTests
    {
        /// <summary>
        /// The fixed month put into the date picker before every processing.
        /// </summary>
        private static readonly DateTime Mois = new DateTime(2062, 5, 10);
        /// <summary>
        /// The random suffix is eight hex characters. It is used as both members' surname and as
        /// the contract number, which tells this instance's rows apart from earlier runs.
        /// </summary>
        private readonly string Nom = "Fcr" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly PrevSPDS Ds = new PrevSPDS();
        private readonly int IdA, IdB;
        private readonly string CodeA;

        /// <summary>
        /// Member A: PSP 5000 deducted from the pay and an FCR contract of 700 deducted from the pay. Member B: PSP
        /// 3000 paid by cheque, no contract.
        /// </summary>
        public TraitementFCRTests()
        {
            Db.Connect();
            // Random.Next excludes its upper bound, so CodeA lies between 100000000 and 999999998.
            // B's code, CodeA + 1, is then at most 999999999 and still parses as an int.
            CodeA = new Random().Next(100000000, 999999999).ToString();
            IdA = AddAdherent("Anne", CodeA, 5000m, 6);
            IdB = AddAdherent("Bruno", (int.Parse(CodeA) + 1).ToString(), 3000m, 2);
            // The contract is tied to member A and uses the same payment mode, 6, as A's PSP.
            DataRow Retraite = Ds.RetraiteFCR.NewRow();
            Retraite["IdAdherent"] = IdA;
            Retraite["IdTypeRetraiteFCR"] = 1;
            Retraite["IdEtatRetraiteFCR"] = 2;
            Retraite["IdModeReglement"] = 6;
            Retraite["DateApplication"] = new DateTime(2020, 1, 1);
            Retraite["NumContrat"] = Nom;
            Retraite["MntCotisation"] = 700m;
            Ds.RetraiteFCR.Rows.Add(Retraite);
            Assert.True(Program.AccesDB.RetraiteFCR.Update(Ds.RetraiteFCR));
        }

        /// <summary>
        /// Saves a person, then a member pointing at it, and returns the member's id.
        /// </summary>
        private int AddAdherent(string Prenom, string Code, decimal Cotisation, int IdModeReglement)
        {
            DataRow Personne = Ds.Personne.NewRow();
            Personne["IdTitre"] = 1;
            Personne["Nom"] = Nom;
            Personne["Prenom"] = Prenom;
            Ds.Personne.Rows.Add(Personne);
            // The person is saved first so that the IdPersonne read on the next lines holds the
            // key Update wrote back.
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            DataRow Adherent = Ds.Adherent.NewRow();
            Adherent["IdPersonne"] = Personne["IdPersonne"];
            Adherent["Code"] = Code;
            Adherent["DateAdhesion"] = new DateTime(2020, 1, 1);
            Adherent["CotisationMensuelle"] = Cotisation;
            Adherent["IdModeReglementPSP"] = IdModeReglement;
            Ds.Adherent.Rows.Add(Adherent);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adherent["IdAdherent"];
        }

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name makes GetField return null and
        /// the call throw.
        /// </summary>
        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance method by name with the given arguments and returns its
        /// result.
        /// </summary>
        static object Call(object o, string Name, params object[] Args)
        {
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        /// <summary>The screen as the main window opens it, loaded, then processed for Mois.</summary>
        static FrmTraitementFCR Traitement()
        {
            FrmTraitementFCR Frm = new FrmTraitementFCR();
            // The load handler is called directly because the form is never shown.
            Call(Frm, "FrmIntRetenueAuto_Load", Frm, EventArgs.Empty);
            ((DateTimePicker)Field(Frm, "DtPkEcr")).Value = Mois;
            Assert.True((bool)Call(Frm, "AffRetenue"));
            return Frm;
        }

        /// <summary>
        /// Single throws if the member has no row in the grid or has several rows.
        /// </summary>
        static DataGridViewRow Ligne(FrmTraitementFCR Frm, int IdAdherent)
        {
            return ((DataGridView)Field(Frm, "DtGrVEnr")).Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["IdAdherent"]) == IdAdherent);
        }

        /// <summary>A listing sheet: seven heading rows, then one row per member (matricule, name, PSP and FCR amounts).</summary>
        static void Feuille(XSSFWorkbook Wb, string Titre, params object[][] Membres)
        {
            // Rows 0 to 6 are headings, and members start at row 7.
            ISheet Sh = Wb.CreateSheet(Titre);
            for (int i = 0; i < 7; i++) Sh.CreateRow(i).CreateCell(0).SetCellValue("Listing PSP");
            int r = 7;
            foreach (object[] m in Membres)
            {
                IRow Row = Sh.CreateRow(r++);
                // Column layout: matricule in column 4, name in column 5, first name in column 7,
                // a fixed 45000 in column 8, PSP + FCR in column 9, PSP in column 11 and FCR in
                // column 13. For 4000 and 700, column 9 holds 4700.
                object[] v = { null, null, null, null, m[0], m[1], null, m[2], 45000.0, (double)m[3] + (double)m[4], 0.0,
                               (double)m[3], 0.0, (double)m[4], 0.0, 0.0, 0.0, null, null, null, 0.0, 0.0 };
                for (int c = 0; c < v.Length; c++)
                {
                    // Doubles become numeric cells and strings become text cells. A null leaves
                    // the cell absent.
                    if (v[c] is double) Row.CreateCell(c).SetCellValue((double)v[c]);
                    else if (v[c] != null) Row.CreateCell(c).SetCellValue((string)v[c]);
                }
            }
        }

        /// <summary>Writes the workbook and reads it back as VerifSumul reads the chosen file.</summary>
        static DataSet Lire(XSSFWorkbook Wb)
        {
            // The workbook goes through a temporary file, because ExcelDataReader reads from a
            // stream opened on the saved .xlsx.
            string sPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream fs = new FileStream(sPath, FileMode.Create, FileAccess.Write)) Wb.Write(fs, false);
            DataSet dsXLS;
            using (var stream = File.Open(sPath, FileMode.Open, FileAccess.Read))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
                dsXLS = reader.AsDataSet();
            // The file is deleted once AsDataSet has loaded every sheet.
            File.Delete(sPath);
            return dsXLS;
        }

        [Fact]
        public void OpeningShowsTheQuarterFCRDeductionsWithTheirTotal()
        {
            // Only the load runs, with no processing, so the grid holds the quarter's FCR list.
            FrmTraitementFCR Frm = new FrmTraitementFCR();
            Call(Frm, "FrmIntRetenueAuto_Load", Frm, EventArgs.Empty);

            DataGridView Grid = (DataGridView)Field(Frm, "DtGrVEnr");
            DataRowView A = Grid.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).Single(r => (int)r["IdAdherent"] == IdA);
            // 2100 is three months of A's 700 contract.
            Assert.Equal(2100m, A["MntRetenue"]);
            Assert.Equal("Anne " + Nom, A["Adherent"]);
            // B has no contract, so B is not in the quarter's list.
            Assert.DoesNotContain(Grid.Rows.Cast<DataGridViewRow>(), r => (int)((DataRowView)r.DataBoundItem)["IdAdherent"] == IdB);
            decimal Total = Grid.Rows.Cast<DataGridViewRow>().Sum(r => (decimal)((DataRowView)r.DataBoundItem)["MntRetenue"]);
            // The total is compared in N0 format under the current culture, as the text box shows
            // it.
            Assert.Equal(Total.ToString("N0"), ((TextBox)Field(Frm, "TxtTotal")).Text);
        }

        [Fact]
        public void ProcessingShowsTheMonthDeductionsByMemberAndEachMemberDetail()
        {
            FrmTraitementFCR Frm = Traitement();

            DataRowView A = (DataRowView)Ligne(Frm, IdA).DataBoundItem, B = (DataRowView)Ligne(Frm, IdB).DataBoundItem;
            // A's 5000 PSP and 700 FCR are both deducted from pay, giving 5700 on pay and nothing
            // by cheque.
            Assert.Equal(new object[] { 5700m, 0m, 5000m, 700m }, new[] { A["MntTTInf"], A["MntTTCHQ"], A["MntPSPInf"], A["MntFCRInf"] });
            Assert.Equal(new object[] { 0m, 3000m, 3000m }, new[] { B["MntTTInf"], B["MntTTCHQ"], B["MntPSPCHQ"] });
            DataTable Resume = ((PrevSPDS)Field(Frm, "DsLocal")).RetenueMensuelResume;
            // The sum runs over every summary row, since other members in the database may also
            // appear in the month.
            decimal Total = Resume.Rows.Cast<DataRow>().Sum(r => (decimal)r["MntTTInf"] + (decimal)r["MntTTCHQ"]);
            Assert.Equal(Total.ToString("N0"), ((TextBox)Field(Frm, "TxtTotal")).Text);

            // The double-click opens the member's lines, from the table the processing loaded.
            FrmDetailRetenue Detail = new FrmDetailRetenue(((PrevSPDS)Field(Frm, "DsLocal")).RetenueMensuel, IdA);
            DataGridView Lignes = (DataGridView)Field(Detail, "DtGrVOp");
            // A's lines are expected in order: the PSP line, then the FCR line.
            Assert.Equal(new object[] { 5000m, 700m }, Lignes.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Credit"]).ToArray());
            Assert.Equal("Cotisation PSP", Lignes.Rows[0].Cells["ChLibelle"].Value);
        }

        [Fact]
        public void ListingIsCheckedAgainstTheProcessingAndItsDifferencesAreColoured()
        {
            FrmTraitementFCR Frm = Traitement();
            XSSFWorkbook Wb = new XSSFWorkbook();
            // A's matricule with leading zeros, a PSP amount of 4000 instead of 5000; B is not in the listing.
            Feuille(Wb, "Listing", new object[] { "00" + CodeA, Nom, "Anne", 4000.0, 700.0 });

            Call(Frm, "VerifListing", Lire(Wb).Tables[0]);

            DataGridViewRow A = Ligne(Frm, IdA);
            // PSP is 4000 listed against 5000 processed, so red. FCR is 700 on both sides, so not
            // red. The totals, 4700 against 5700, are red.
            Assert.Equal(Color.Red, A.Cells["MntPSPInf"].Style.BackColor);
            Assert.NotEqual(Color.Red, A.Cells["MntFCRInf"].Style.BackColor);
            Assert.Equal(Color.Red, A.Cells["MntTTInf"].Style.BackColor);
            // B, missing from the listing, is greyed on every cell.
            Assert.All(Ligne(Frm, IdB).Cells.Cast<DataGridViewCell>(), c => Assert.Equal(Color.LightGray, c.Style.BackColor));
            DataTable Listing = (DataTable)Field(Frm, "DtListing");
            // DtListing stores the matched id as a string.
            Assert.Equal(IdA.ToString(), Listing.Rows.Cast<DataRow>().Single()["IdAdherent"]);
        }

        [Fact]
        public void WorkbookOfSeveralSheetsIsCheckedOnTheChosenSheetOrNotAtAll()
        {
            FrmTraitementFCR Frm = Traitement();
            XSSFWorkbook Wb = new XSSFWorkbook();
            // The first sheet holds only headings, so index 0 would be the wrong sheet.
            Feuille(Wb, "Notes");
            Feuille(Wb, "Listing", new object[] { CodeA, Nom, "Anne", 5000.0, 700.0 });
            DataSet dsXLS = Lire(Wb);

            FrmSelFeuille Sel = new FrmSelFeuille(dsXLS);
            ((ComboBox)Field(Sel, "CbExcel")).SelectedIndex = 1;
            // Validating should answer OK and record the chosen sheet in Feuille.
            Call(Sel, "BtnValid_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, Sel.DialogResult);
            Call(Frm, "VerifListing", dsXLS.Tables[Sel.Feuille]);
            // A's listed amounts equal the processing, so no cell of A gets a colour.
            Assert.All(Ligne(Frm, IdA).Cells.Cast<DataGridViewCell>(), c => Assert.Equal(Color.Empty, c.Style.BackColor));
            Assert.All(Ligne(Frm, IdB).Cells.Cast<DataGridViewCell>(), c => Assert.Equal(Color.LightGray, c.Style.BackColor));

            // Cancelling the choice answers Cancel, on which VerifSumul stops before importing.
            Sel = new FrmSelFeuille(dsXLS);
            Call(Sel, "TsBtnCancel_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.Cancel, Sel.DialogResult);
        }

        [Fact]
        public void ListingOfNoKnownMemberGreysEveryMemberOfTheProcessing()
        {
            FrmTraitementFCR Frm = Traitement();
            XSSFWorkbook Wb = new XSSFWorkbook();
            // The matricule matches no member, so nothing in the processing can be matched.
            Feuille(Wb, "Listing", new object[] { "X" + Nom, "Inconnu" + Nom, "Paul", 5000.0, 0.0 });

            Call(Frm, "VerifListing", Lire(Wb).Tables[0]);

            Assert.All(new[] { IdA, IdB }, Id => Assert.All(Ligne(Frm, Id).Cells.Cast<DataGridViewCell>(), c => Assert.Equal(Color.LightGray, c.Style.BackColor)));
            DataRow Seul = ((DataTable)Field(Frm, "DtListing")).Rows.Cast<DataRow>().Single();
            // The unmatched listing row keeps a null id, and its name is the first name followed
            // by the surname.
            Assert.Equal(DBNull.Value, Seul["IdAdherent"]);
            Assert.Equal("Paul Inconnu" + Nom, Seul["Adherent"]);
        }

        [Fact]
        public void ProcessingIsExportedToAnXlsxWithItsTotalsRow()
        {
            FrmTraitementFCR Frm = Traitement();
            string sPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

            // Called with a path, which skips the save dialog.
            Call(Frm, "ExportSimul", sPath);

            XSSFWorkbook Wb;
            using (FileStream fs = File.OpenRead(sPath)) Wb = new XSSFWorkbook(fs);
            File.Delete(sPath);
            ISheet Sh = Wb.GetSheet("Traitement mensuel");
            Assert.Equal("Matricule", Sh.GetRow(0).GetCell(1).StringCellValue);
            // Row 0 holds the headings and the last row holds the totals, so data rows run from 1
            // to LastRowNum - 1.
            IRow A = Enumerable.Range(1, Sh.LastRowNum - 1).Select(i => Sh.GetRow(i)).Single(r => r.GetCell(1).StringCellValue == CodeA);
            // Columns F, H and J hold A's total, PSP and FCR amounts.
            Assert.Equal(new[] { 5700.0, 5000.0, 700.0 }, new[] { A.GetCell(5).NumericCellValue, A.GetCell(7).NumericCellValue, A.GetCell(9).NumericCellValue });
            // The totals row sits at zero-based LastRowNum, so the formula ends at one-based row
            // LastRowNum, the last data row. With data in rows 1 to 3 and totals in row 4, the
            // formula is SUM(F2:F4).
            Assert.Equal("SUM(F2:F" + Sh.LastRowNum + ")", Sh.GetRow(Sh.LastRowNum).GetCell(5).CellFormula);
        }
    }
}
