/*
 * Tests the bank book against the live database: each test writes its own account and entries
 * through Program.AccesDB, opens the forms, sets their private controls and runs their handlers by
 * reflection. Field, Call, Click and Ctl reach non-public members by name, so renaming a control,
 * field or handler in the forms breaks these tests only when they run. Every test makes fresh
 * accounts, so the counts and balances it checks come from its own entries alone. After a save the
 * book is opened again through Open, so what is checked is what the database returned.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The bank book FrmCahierBanque on one of the company's bank accounts, and its entry dialog FrmEcriture. Where a
    /// handler opens a dialog, the test drives the dialog through its own handlers and then does what the handler
    /// does after it; each job is checked on the form opened again from the database.
    /// </summary>
    public class BanqueTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this keeps the thread's
        /// culture from before fr-FR is set, for Dispose to put back.
        /// </summary>
        private readonly CultureInfo Culture = Thread.CurrentThread.CurrentCulture;

        public BanqueTests()
        {
            // The bank book's date filter writes its dates dd/MM/yyyy: the program runs under a French culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Db.Connect();
            Db.Societe();
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = Culture;
        }

        static object Field(object o, string Name)
        {
            // Only fields declared on the object's own runtime type are found; an unknown name
            // gives null from GetField and so a NullReferenceException.
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(object o, string Name, params object[] Args)
        {
            // Exceptions thrown inside the method come back wrapped in a
            // TargetInvocationException.
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        /// <summary>
        /// Runs an event handler as if its control had raised it, with a null sender.
        /// </summary>
        static void Click(object o, string Name) { Call(o, Name, null, EventArgs.Empty); }
        static T Ctl<T>(object o, string Name) { return (T)Field(o, Name); }
        static DataTable Ops(FrmCahierBanque f) { return ((PrevSPDS)Field(f, "DsLocal")).Tables["OperationBanque"]; }
        static DataView DtVOp(FrmCahierBanque f) { return (DataView)Field(f, "DtVOp"); }

        /// <summary>A new bank account of the company, as the company's file adds it.</summary>
        static int NewAccount()
        {
            DataTable Dt = new PrevSPDS().CompteBancaire;
            DataRow Dr = Dt.NewRow();
            Dr["IdPersonne"] = Program.SocieteEnCours.IdPersonne;
            // Eight hex characters of a new Guid keep each account's name apart from those of
            // other runs.
            Dr["Banque"] = "BQ" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Dt.Rows.Add(Dr);
            Assert.True(Program.AccesDB.CompteBancaire.Update(Dt));
            // Read after Update, so it relies on Update having put the database's generated key
            // into the row.
            return (int)Dr["IdCompteBancaire"];
        }

        static int Entry(int IdCB, string Libelle, decimal Debit, decimal Credit)
        {
            DataTable Dt = new PrevSPDS().OperationBanque;
            DataRow Dr = Dt.NewRow();
            Dr["IdCompteBancaire"] = IdCB;
            Dr["DateOp"] = DateTime.Today;
            Dr["Libelle"] = Libelle;
            Dr["Debit"] = Debit;
            Dr["Credit"] = Credit;
            Dr["IdTypeOperation"] = 4;
            Dt.Rows.Add(Dr);
            Assert.True(Program.AccesDB.OperationBanque.Update(Dt));
            return (int)Dr["IdOpBQ"];
        }

        /// <summary>
        /// The bank book after its Load (or the one given), with the account chosen in CbBanque and the reload
        /// CbBanque_SelectedIndexChanged does for the user's choice.
        /// </summary>
        static FrmCahierBanque Open(int IdCB, FrmCahierBanque f = null)
        {
            // Passing an already shown form skips a second Load; only the account choice and the
            // reload are redone.
            if (f == null)
            {
                f = new FrmCahierBanque();
                Click(f, "FrmReleveCpt_Load");
            }
            Ctl<ComboBox>(f, "CbBanque").SelectedValue = IdCB;
            // Called directly so the reload happens whether or not setting SelectedValue raised
            // the change event.
            Call(f, "AffOperation");
            return f;
        }

        /// <summary>FrmEcriture filled and validated through its own handler.</summary>
        static FrmEcriture Ecriture(DataRow Dr, string Libelle, string Debit, string Credit)
        {
            FrmEcriture e = new FrmEcriture(Dr, FrmEcriture.OrigineEcriture.Banque);
            Ctl<TextBox>(e, "TxtLibelle").Text = Libelle;
            Ctl<TextBox>(e, "TxtDebit").Text = Debit;
            Ctl<TextBox>(e, "TxtCredit").Text = Credit;
            Ctl<ComboBox>(e, "CbTypeAnalytique").SelectedValue = 17;
            Ctl<ComboBox>(e, "CbModeReglement").SelectedValue = 4;
            Click(e, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, e.DialogResult);
            return e;
        }

        [Fact]
        public void AccountIsChosenAndItsEntriesShowWithTheRunningBalance()
        {
            int IdCB = NewAccount(), Autre = NewAccount();
            Entry(IdCB, "Dépôt", 100m, 0m);
            Entry(IdCB, "Frais", 0m, 30m);
            Entry(Autre, "Autre compte", 5m, 0m);

            // Opened as the main window opens it: Show runs Load.
            FrmCahierBanque f = new FrmCahierBanque();
            f.Show();
            // On opening, the first account is chosen and only its entries are loaded.
            ComboBox Cb = Ctl<ComboBox>(f, "CbBanque");
            Assert.Equal(0, Cb.SelectedIndex);
            // Select returns the rows of other accounts, so an empty result means only the chosen
            // account's entries were loaded.
            Assert.Empty(Ops(f).Select("IdCompteBancaire <> " + Cb.SelectedValue));

            Open(IdCB, f);
            DataView Comptes = (DataView)Field(f, "DtVBanque");
            Assert.Single(Comptes.Table.Select("IdCompteBancaire = " + Autre));
            Assert.Empty(Comptes.Table.Select("IdPersonne <> " + Program.SocieteEnCours.IdPersonne));
            Assert.Equal(2, DtVOp(f).Count);
            // Debit adds and Credit subtracts in the running balance: 100 after the deposit, then
            // 100 − 30 = 70.
            Assert.Equal(100m, DtVOp(f)[0]["Solde"]);
            Assert.Equal(70m, DtVOp(f)[1]["Solde"]);
            Assert.Equal(70m, decimal.Parse(Ctl<TextBox>(f, "TxtSolde").Text));
            // On screen: the grid keeps its columns once its handle exists.
            DataGridView Grille = Ctl<DataGridView>(f, "DtGrVOp");
            Assert.Equal(2, Grille.Rows.Count);
            Assert.True(Grille.Columns["Solde"].Visible);
            Assert.Equal(70m, Grille.Rows[1].Cells["Solde"].Value);
            f.Close();
        }

        [Fact]
        public void EntryIsAddedEditedAndDeleted()
        {
            int IdCB = NewAccount();
            FrmCahierBanque f = Open(IdCB);

            // Add: BtnAddEcr_Click after FrmEcriture's OK.
            DataRow DrOp = Ops(f).NewRow();
            FrmEcriture e = Ecriture(DrOp, "Virement reçu", "150", "");
            // Unlike the edit copy below, this does not check Contains, so every OperationBanque
            // column must exist in the dialog's row.
            foreach (DataColumn Dc in Ops(f).Columns)
                DrOp[Dc.ColumnName] = e.DrOperation[Dc.ColumnName];
            // Set after the copy so that the dialog's values cannot overwrite the account and the
            // operation type.
            DrOp["IdCompteBancaire"] = IdCB;
            DrOp["IdTypeOperation"] = 4;
            DrOp.EndEdit();
            Ops(f).Rows.Add(DrOp);
            Assert.True(Program.AccesDB.OperationBanque.Update(Ops(f)));
            Call(f, "AffOperation");

            // Opened again so the checks below read what the database stored, not the rows still
            // held in memory.
            f = Open(IdCB);
            DataRowView Lu = DtVOp(f)[0];
            Assert.Equal(1, DtVOp(f).Count);
            Assert.Equal("Virement reçu", Lu["Libelle"]);
            Assert.Equal(150m, Lu["Debit"]);
            Assert.Equal(17, Lu["IdTypeAnalytique"]);
            Assert.Equal(4, Lu["IdModeReglement"]);
            Assert.Equal(DateTime.Today, Lu["DateOp"]);

            // Edit: BtnAltEcr_Click, whose check now asks about the bank entry.
            string Msg;
            Assert.True(Program.AccesDB.OperationBanque.VerifModif((int)Lu["IdOpBQ"], out Msg));
            // Marks every loaded row Unchanged, so the Update below sends only the row the dialog
            // changes.
            Ops(f).AcceptChanges();
            DrOp = Lu.Row;
            // The empty debit is stored as 0, and the balance becomes 0 − 40 = −40.
            e = Ecriture(DrOp, "Virement corrigé", "", "40");
            foreach (DataColumn Dc in Ops(f).Columns)
                if (e.DrOperation.Table.Columns.Contains(Dc.ColumnName))
                    DrOp[Dc.ColumnName] = e.DrOperation[Dc.ColumnName];
            DrOp.EndEdit();
            Assert.True(Program.AccesDB.OperationBanque.Update(Ops(f)));

            f = Open(IdCB);
            Lu = DtVOp(f)[0];
            Assert.Equal("Virement corrigé", Lu["Libelle"]);
            Assert.Equal(0m, Lu["Debit"]);
            Assert.Equal(40m, Lu["Credit"]);
            Assert.Equal(-40m, Lu["Solde"]);

            // Delete: BtnDelEcr_Click once Ps_VerifSuppOperationBanque allows it and the user confirms.
            Assert.True(Program.AccesDB.OperationBanque.VerifSupp((int)Lu["IdOpBQ"], out Msg));
            // Marks the row Deleted; the following Update sends the delete to the database.
            Lu.Delete();
            Assert.True(Program.AccesDB.OperationBanque.Update(Ops(f)));
            Assert.Empty(Ops(Open(IdCB)).Rows);
        }

        [Fact]
        public void EntriesAreExportedAndGridColumnsSet()
        {
            int IdCB = NewAccount();
            Entry(IdCB, "Export", 12m, 0m);
            FrmCahierBanque f = Open(IdCB);

            // A unique name in the temp folder keeps runs from sharing the file.
            string Fichier = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            FrmExportDataTable x = new FrmExportDataTable(DtVOp(f).Table);
            Ctl<TextBox>(x, "TxtFichier").Text = Fichier;
            Click(x, "TsBtnValid_Click");
            string[] Lignes = File.ReadAllLines(Fichier);
            // Deleted before the asserts, so a failing assert does not leave the file behind.
            File.Delete(Fichier);
            // One line before the entry and one for the single entry, so the entry's text is on
            // the second.
            Assert.Equal(2, Lignes.Length);
            Assert.Contains("Export", Lignes[1]);

            DataGridView Grille = Ctl<DataGridView>(f, "DtGrVOp");
            FrmParamDataGrid p = new FrmParamDataGrid(Grille);
            DataGridView Param = Ctl<DataGridView>(p, "DtGrVCol");
            foreach (DataGridViewRow R in Param.Rows)
                if (R.Tag == Grille.Columns["Commentaire"]) R.Cells[0].Value = false;
            Click(p, "TsBtnValid_Click");
            Assert.False(Grille.Columns["Commentaire"].Visible);
            Assert.True(Grille.Columns["Libelle"].Visible);
        }

        [Fact]
        public void OldEntriesAreImportedIntoTheAccount()
        {
            int IdCB = NewAccount();
            FrmCahierBanque f = Open(IdCB);

            // BtnImport_Click: the import gets the chosen account's name and id, and the book reloads on its OK.
            string Fichier = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".DAT");
            // Tab-separated with a header line; the date is written dd/MM/yyyy and the amount with
            // a decimal comma, matching the fr-FR culture the constructor sets.
            File.WriteAllLines(Fichier, new[] { "date\tlibelle\tdebit\tcredit\tpiece",
                DateTime.Today.ToString("dd/MM/yyyy") + "\tAncien dépôt\t250,00\t\tP1" });
            // IdBanqueRech is a non-public property, not a field, so it is read with GetProperty.
            int IdBanqueRech = (int)typeof(FrmCahierBanque).GetProperty("IdBanqueRech", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            FrmImportBQOld i = new FrmImportBQOld(Ctl<ComboBox>(f, "CbBanque").Text, IdBanqueRech);
            // The file is deleted right after, so LireFichier must have read all of it within this
            // call.
            Call(i, "LireFichier", Fichier);
            File.Delete(Fichier);
            Click(i, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, i.DialogResult);
            Call(f, "AffOperation");

            Assert.Equal(IdCB, IdBanqueRech);
            Assert.Equal(1, DtVOp(f).Count);
            Assert.Equal("Ancien dépôt", DtVOp(f)[0]["Libelle"]);
            // The imported 250,00 sits in the debit column, so the single entry's balance is 250.
            Assert.Equal(250m, DtVOp(f)[0]["Solde"]);
        }

        [Fact]
        public void EntryWithoutAmountIsRefusedAndARefundsEntryCanBeNeitherChangedNorDeleted()
        {
            FrmEcriture e = new FrmEcriture(new PrevSPDS().OperationBanque.NewRow(), FrmEcriture.OrigineEcriture.Banque);
            // Verif returns a message string; the label is checked before the amounts.
            Assert.Equal("Vous devez saisir le libellé.", Call(e, "Verif"));
            Ctl<TextBox>(e, "TxtLibelle").Text = "Sans montant";
            Assert.Equal("Vous devez saisir un montant au débit ou au crédit.", Call(e, "Verif"));
            // A zero amount counts as no amount, so the same message comes back.
            Ctl<TextBox>(e, "TxtCredit").Text = "0,00";
            Assert.Equal("Vous devez saisir un montant au débit ou au crédit.", Call(e, "Verif"));

            // The bank entry of a credit refund: FrmCahierBanque's edit and delete checks refuse it.
            int IdOpBQ = Entry(NewAccount(), "Remboursement", 0m, 80m);
            DataTable Remb = new PrevSPDS().RemboursementAvoir;
            DataRow Dr = Remb.NewRow();
            Dr["IdTypeRemb"] = 1;
            Dr["DateRemb"] = DateTime.Today;
            Dr["IdOpBQ"] = IdOpBQ;
            Remb.Rows.Add(Dr);
            Assert.True(Program.AccesDB.RembAvoir.Update(Remb));
            string Msg;
            Assert.False(Program.AccesDB.OperationBanque.VerifModif(IdOpBQ, out Msg));
            Assert.StartsWith("Cette écriture fait partie du remboursement d'avoir", Msg);
            Assert.False(Program.AccesDB.OperationBanque.VerifSupp(IdOpBQ, out Msg));
            Assert.StartsWith("Cette écriture fait partie du remboursement d'avoir", Msg);
        }
    }
}
