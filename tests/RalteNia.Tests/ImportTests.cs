/*
 * Tests the three imports of old tab-separated files (one member, all members, a bank book) and
 * the old-number picker. Each test writes small files under its own temporary root, creates
 * members, entries, loans or a bank account in the database, then drives the import forms' private
 * methods and handlers by reflection and checks what they load, link and save. Asynchronous
 * methods are awaited by pumping the message loop. Dialogs are answered by a timer that clicks OK
 * or Yes on modal forms. The constructor connects and switches the thread to fr-FR; Dispose
 * restores the culture and deletes the root.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The imports from the old program, on small old files written here into a folder named after the year
    /// (README: tab-separated text, multi-value fields as items each ended by \x1F). The folder dialogs and the
    /// confirmations are passed by calling the code that follows them. The forms compare dates in
    /// 'dd/MM/yyyy' filters, as on the French machines they run on, so the tests run in fr-FR.
    /// </summary>
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put back the culture the constructor replaces; otherwise fr-FR
        /// would leak into other tests run on this thread.
        /// </summary>
        private readonly CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A fresh GUID per test instance, so year folders written by different tests or earlier
        /// runs never share files; Dispose removes it all.
        /// </summary>
        private readonly string Racine = Path.Combine(Path.GetTempPath(), "ralte-import-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static so every test draws from one sequence; Code() uses it for five-digit member and
        /// loan codes.
        /// </summary>
        private static readonly Random Rnd = new Random();

        public ImportTests()
        {
            // Must run before any Program.AccesDB call made by the helpers or the forms.
            Db.Connect();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = Culture;
            // Recursive delete removes every year folder and file that Dossier and Fichier wrote;
            // skipped when a test never created one.
            if (Directory.Exists(Racine)) Directory.Delete(Racine, true);
        }

        /// <summary>
        /// Only private instance fields are found; a wrong name makes GetField return null and the
        /// GetValue call throw.
        /// </summary>
        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(object o, string Name, params object[] Args)
        {
            // Handlers are called with (null, EventArgs.Empty); an exception inside the method
            // reaches the test wrapped in a TargetInvocationException.
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        /// <summary>Waits for a form's task, letting its awaits come back on the form's thread.</summary>
        static T Wait<T>(object Tache)
        {
            // The forms' async methods are returned as object, so the cast fixes the result type.
            // DoEvents runs the continuations queued on this thread's Windows Forms context;
            // blocking on Result straight away would leave them waiting forever.
            Task<T> t = (Task<T>)Tache;
            while (!t.IsCompleted) Application.DoEvents();
            // Reached only once the task has completed; a faulted task rethrows here as an
            // AggregateException.
            return t.Result;
        }

        /// <summary>
        /// The folder's name is the year the imports read, e.g. "2019"; Import_Controles uses
        /// "import" to get a folder that is not a year.
        /// </summary>
        string Dossier(string Annee)
        {
            string Dir = Path.Combine(Racine, Annee);
            Directory.CreateDirectory(Dir);
            return Dir;
        }

        static void Fichier(string Dir, string Nom, params string[] Lignes)
        {
            // Records are joined by \n and the last one is also ended, so every line, header
            // included, is newline-terminated.
            File.WriteAllText(Path.Combine(Dir, Nom), string.Join("\n", Lignes) + "\n");
        }

        /// <summary>
        /// One tab-separated record; the first record of each file is its header of old field
        /// names.
        /// </summary>
        static string L(params object[] Champs) { return string.Join("\t", Champs); }

        /// <summary>A multi-value field: items 1, 2 ... each ended by \x1F, after an empty item 0.</summary>
        static string Multi(params object[] Items) { return "\x1F" + string.Concat(Items.Select(i => i + "\x1F")); }

        /// <summary>
        /// Saves the person first: IdPersonne is only known once its row is saved, and the member
        /// row takes it. OldCode is set only when given, so job 1 members have none and job 2
        /// matches through it.
        /// </summary>
        static int Adherent(PrevSPDS Ds, string Code, string OldCode)
        {
            DataRow Personne = Ds.Personne.NewRow();
            Personne["Nom"] = "IMPORT";
            Personne["Prenom"] = Code;
            Ds.Personne.Rows.Add(Personne);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            DataRow Adh = Ds.Adherent.NewRow();
            Adh["IdPersonne"] = Personne["IdPersonne"];
            Adh["Code"] = Code;
            if (OldCode != null) Adh["OldCode"] = OldCode;
            Adh["AdhRetraiteFCR"] = false;
            Adh["Actif"] = true;
            Ds.Adherent.Rows.Add(Adh);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adh["IdAdherent"];
        }

        /// <summary>
        /// A PSP credit (operation 1, entry type 4, mode 6) with DateOp and DateEch equal. Rows
        /// stay in Ds.Operation, which lets a test edit one by index and save again, as the
        /// comparison test does with Rows[1].
        /// </summary>
        static void Ecriture(PrevSPDS Ds, int IdAdherent, string Libelle, decimal Credit, DateTime DateOp)
        {
            DataRow Dr = Ds.Operation.NewRow();
            Dr["IdAdherent"] = IdAdherent; Dr["IdTypeOperation"] = 1; Dr["IdTypeEcriture"] = 4; Dr["IdModeReglement"] = 6;
            Dr["Libelle"] = Libelle; Dr["Credit"] = Credit; Dr["Debit"] = 0m; Dr["DateOp"] = Dr["DateEch"] = DateOp;
            Ds.Operation.Rows.Add(Dr);
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));
        }

        /// <summary>
        /// A loan with Montant = Nb × MntEch, e.g. 10 × 80 = 800, state 2, asked and starting on
        /// 25/11/2018. The row is returned so its saved IdPret can be used for schedules.
        /// </summary>
        static DataRow Pret(PrevSPDS Ds, int IdAdherent, string Numero, int Nb, decimal MntEch)
        {
            DataRow p = Ds.Pret.NewRow();
            p["IdAdherent"] = IdAdherent; p["Numero"] = Numero; p["IdEtatPret"] = 2; p["IdModeReglement"] = 6;
            p["NbMensualite"] = Nb; p["MntEcheance"] = MntEch; p["Montant"] = Nb * MntEch;
            p["DateDemande"] = p["DateDebEch"] = new DateTime(2018, 11, 25);
            Ds.Pret.Rows.Add(p);
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));
            return p;
        }

        /// <summary>
        /// Next's upper bound is exclusive, so codes run from 10000 to 99998; prefixed with "0"
        /// they give the six-digit old number the files carry.
        /// </summary>
        static string Code() { return Rnd.Next(10000, 99999).ToString(); }

        /// <summary>
        /// Job 1: one member's PSP, retirement and loan ledgers of 2019, as FrmRelCptAdherent opens the import
        /// with the member's id and number (the old number is that number on 6 digits). Every loan of the member
        /// that runs gets its ledger, another member's rows are left.
        /// </summary>
        [Fact]
        public void ImportAdh_HistoriqueDUnAdherent()
        {
            PrevSPDS Ds = new PrevSPDS();
            string Mat = Code();
            int Id = Adherent(Ds, Mat, null);
            Ecriture(Ds, Id, "Cotisation PSP - Auto", 100m, new DateTime(2019, 1, 1));
            // Loan numbers carry the member's code so they are unique to this test; the "Z" ledger
            // in FCAHPRET matches no loan of the member.
            string P1 = "A" + Mat, P2 = "B" + Mat;
            Pret(Ds, Id, P1, 10, 80m);
            Pret(Ds, Id, P2, 10, 20m);

            string Dir = Dossier("2019");
            // The second record belongs to another old number and must not appear in the result.
            Fichier(Dir, "FCAHPR.DAT", L("fcpmat", "fcpnom", "fcppren1", "fcpav31", "fcpint31", "ffcpm162", "ffcpm7122"),
                L("0" + Mat, "IMPORT", Mat, "500", "", Multi(100, "", "", "", "", 30), Multi(100)),
                L("099999", "AUTRE", "X", "900", "", Multi(999), ""));
            Fichier(Dir, "FCAHRE.DAT", L("fcrmat", "fcrav31", "fcrint31", "ffcrm112"), L("0" + Mat, "", "", Multi(40)));
            Fichier(Dir, "FCAHPRET.DAT", L("fccnum", "ffcmois"), L(P1, Multi(80)), L(P2, Multi(20)), L("Z" + Mat, Multi(55)));

            FrmImportAdh Frm = new FrmImportAdh(Id, Mat);
            // The files hold the six-digit "0" + Mat while the form gets Mat, so the old number is
            // written straight into sMatricule before the import reads the rows.
            Frm.GetType().GetField("sMatricule", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Frm, "0" + Mat);
            Assert.True(Wait<bool>(Call(Frm, "ImportOldFile", Dir)));

            Assert.Equal("2019", ((TextBox)Field(Frm, "TxtAnnee")).Text);
            DataTable Old = ((PrevSPDS)Field(Frm, "DsImport")).Operation;
            string Vu = string.Join("|", Old.Rows.Cast<DataRow>().Select(r => string.Format("{0:dd/MM/yyyy} {1} {2}/{3}/{4} {5:0}/{6:0}",
                r["DateOp"], r["Libelle"], r["IdTypeEcriture"], r["IdTypeOperation"], r["IdModeReglement"], r["Credit"], r["Debit"])));
            // Traced: fcpav31 500 gives the initial credit of 31/12/2018; the first item of
            // ffcpm162 gives the January contribution and its sixth the 30 refund debit; the first
            // item of ffcpm7122 gives the July contribution; then the retirement 40 and the two
            // loan deductions 80 and 20.
            Assert.Equal("31/12/2018 Avoir initial 4/1/6 500/0|01/01/2019 Cotisation PSP - Auto 4/1/6 100/0"
                + "|01/01/2019 Remboursement - Avoir 9/1/2 0/30|01/07/2019 Cotisation PSP - Auto 4/1/6 100/0"
                + "|01/01/2019 Cotisation retraite - Auto 8/2/6 40/0|01/01/2019 Retenue Pret - Auto 6/3/6 80/0"
                + "|01/01/2019 Retenue Pret - Auto 6/3/6 20/0", Vu);
            Assert.All(Old.Rows.Cast<DataRow>(), r => Assert.Equal(Id, r["IdAdherent"]));
            // Every imported row has its own negative IdOperation, so none can clash with an id
            // from the database.
            Assert.Equal(Old.Rows.Count, Old.Rows.Cast<DataRow>().Select(r => (int)r["IdOperation"]).Where(i => i < 0).Distinct().Count());

            // Old PSP credits 500 + 100 + 100 = 700 (the 30 debit is not a credit); the base holds
            // only the 100 written above.
            Call(Frm, "MAJTotal");
            Assert.Equal(700m.ToString("C"), ((TextBox)Field(Frm, "TxtCreditPSPOld")).Text);
            Assert.Equal(100m.ToString("C"), ((TextBox)Field(Frm, "TxtCreditPSPNew")).Text);
        }

        /// <summary>Answers the dialogs the form opens next (folder, confirmations, messages) with OK or Yes.</summary>
        static System.Windows.Forms.Timer Repondre(System.Collections.Generic.List<string> Vus)
        {
            // Ticks run on the UI thread whenever messages are pumped, including inside a modal
            // dialog's own loop, so a dialog opened by a handler still gets answered.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // ToArray takes a snapshot because clicking closes forms and changes OpenForms
                // during the loop; Take(1) clicks one button per form per tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    foreach (Button b in Boutons(f).Where(b => b.Text == "OK" || b.Text == "Yes").Take(1))
                    {
                        Vus.Add(f.GetType().Name);
                        b.PerformClick();
                    }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Recurses through containers, since dialog buttons may sit in panels rather than directly
        /// on the form.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Button> Boutons(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => x is Button ? new[] { (Button)x } : Boutons(x));
        }

        static void Attendre(System.Collections.Generic.List<string> Vus, int Nb)
        {
            // Stops after Nb answered dialogs or 20 seconds; a timeout does not fail here, the
            // caller's count assertion does.
            for (DateTime Fin = DateTime.Now.AddSeconds(20); Vus.Count < Nb && DateTime.Now < Fin; ) Application.DoEvents();
        }

        /// <summary>
        /// Job 1 through its buttons: the old folder chosen, the comparison (an entry of the current base with no date
        /// is left unlinked), then the corrections: the chosen old entry added and the chosen current one deleted. When
        /// the deletion fails, the additions already saved are not made again by the next try.
        /// </summary>
        [Fact]
        public void ImportAdh_ComparaisonEtCorrections()
        {
            PrevSPDS Ds = new PrevSPDS();
            string Mat = Code();
            int Id = Adherent(Ds, Mat, null);
            Ecriture(Ds, Id, "Cotisation PSP - Auto", 100m, new DateTime(2019, 1, 1));
            Ecriture(Ds, Id, "Versement", 100m, new DateTime(2019, 1, 1));
            // Rows[1] is the "Versement"; clearing both dates and saving again gives the current
            // base an entry with no date.
            Ds.Operation.Rows[1]["DateOp"] = Ds.Operation.Rows[1]["DateEch"] = DBNull.Value;
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));

            string Dir = Dossier("2019");
            Fichier(Dir, "FCAHPR.DAT", L("fcpmat", "fcpnom", "fcppren1", "fcpav31", "fcpint31", "ffcpm162", "ffcpm7122"),
                L("0" + Mat, "IMPORT", Mat, "", "", Multi(100), Multi(100)));
            Fichier(Dir, "FCAHRE.DAT", L("fcrmat", "fcrav31", "fcrint31", "ffcrm112"));
            Fichier(Dir, "FCAHPRET.DAT", L("fccnum", "ffcmois"));
            // Dir is stored as the last import folder, so the folder dialog answered OK yields
            // this folder.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP").SetValue("LastDirectoryImportXP", Dir);

            FrmImportAdh Frm = new FrmImportAdh(Id, Mat);
            var Vus = new System.Collections.Generic.List<string>();
            DataTable Lu = new PrevSPDS().Operation;
            using (Repondre(Vus))
            {
                Call(Frm, "BtnImport_Click", null, EventArgs.Empty);
                // Two answered dialogs: the folder choice and the one that follows it.
                Attendre(Vus, 2);
                Assert.Equal(2, Vus.Count);
                DataTable Old = ((PrevSPDS)Field(Frm, "DsImport")).Operation, New = ((PrevSPDS)Field(Frm, "DsLocal")).Operation;
                // The January old entry links to the January contribution of the base; the July
                // one has no counterpart.
                Assert.Equal("01/01/2019 lié|01/07/2019 ", string.Join("|", Old.Rows.Cast<DataRow>().Select(r => string.Format("{0:dd/MM/yyyy} {1}", r["DateOp"], r["IdOp_Find"] == DBNull.Value ? "" : "lié"))));
                Assert.Single(New.Select("IdOp_Find Is Null And Libelle = 'Versement'"));

                // Sel marks the July old entry to add and the dateless "Versement" to delete.
                Old.Rows[1]["Sel"] = 1;
                New.Select("Libelle = 'Versement'")[0]["Sel"] = 1;
                // Renaming the function makes the deletion fail in the database; the finally
                // renames it back even if the handler throws, so later tests find it.
                ProceduresPersonnesTests.Sql("ALTER FUNCTION Ps_DelOperation(integer, integer) RENAME TO Ps_DelOperation_Hors", 0);
                try { Call(Frm, "BtnInt_Click", null, EventArgs.Empty); }
                finally { ProceduresPersonnesTests.Sql("ALTER FUNCTION Ps_DelOperation_Hors(integer, integer) RENAME TO Ps_DelOperation", 0); }
                Assert.True(Program.AccesDB.Operation.Fill(Lu, Id, 0, 0, true));
                // 100 + Versement + the July entry: the addition was saved though the deletion
                // failed.
                Assert.Equal(3, Lu.Rows.Count);

                // The retry deletes the Versement; the July entry must not be added a second time.
                Call(Frm, "BtnInt_Click", null, EventArgs.Empty);
            }
            Assert.Equal(DialogResult.OK, Frm.DialogResult);
            Assert.True(Program.AccesDB.Operation.Fill(Lu, Id, 0, 0, true));
            // Only January and July remain, each once.
            Assert.Equal("01/01/2019 100|01/07/2019 100", string.Join("|", Lu.Rows.Cast<DataRow>().Select(r => string.Format("{0:dd/MM/yyyy} {1:0}", r["DateOp"], r["Credit"]))));
        }

        /// <summary>
        /// Job 2: all members. Old codes go to members through Adherent.OldCode (an unlinked code is left), loans
        /// are created with their schedules or updated, the entries are compared member by member (same label in
        /// the month, then same amount in the month), and the loans and schedules are saved as BtnInt saves them.
        /// </summary>
        [Fact]
        public void ImportAdhAll_TousLesAdherents()
        {
            Db.Societe();

            PrevSPDS Ds = new PrevSPDS();
            // The member's code and its old number differ, so the files can reach the member only
            // through OldCode.
            string Old = "0" + Code();
            int Id = Adherent(Ds, Code(), Old);
            Ecriture(Ds, Id, "Cotisation PSP - Auto", 100m, new DateTime(2019, 1, 15));
            Ecriture(Ds, Id, "Cotisation mensuelle", 50m, new DateTime(2019, 2, 10));
            string NumNew = "N" + Old, NumMaj = "E" + Old;
            // An existing loan of 2 × 100 with schedules on 25/11/2018 and 25/12/2018 (month 10 +
            // i), none settled.
            DataRow Maj = Pret(Ds, Id, NumMaj, 2, 100m);
            for (int i = 1; i <= 2; i++)
            {
                DataRow e = Ds.Echeance.NewRow();
                e["IdPret"] = Maj["IdPret"]; e["Numero"] = i; e["Montant"] = 100m; e["Solde"] = false;
                e["DateEcheance"] = new DateTime(2018, 10 + i, 25);
                Ds.Echeance.Rows.Add(e);
            }
            Assert.True(Program.AccesDB.Echeance.Update(Ds.Echeance));

            string Dir = Dossier("2019");
            // First record: a new loan NumNew of 12 × 100; second: NumMaj, now at 150 per
            // schedule; third: an old number no member holds, whose loan must be skipped.
            Fichier(Dir, "FADH.DAT", L("fmat", "ffpret_adh"),
                L(Old, Multi(7, NumNew, 12, 100, "119", "1219", 6, 600, "")),
                L(Old, Multi("", NumMaj, 2, 150, "1118", "1218")),
                L("099999", Multi("", "U" + Old, 5, 10, "119", "519")));
            // The member's 100 should link to the same-labelled January entry, the 50 to
            // "Cotisation mensuelle" of 50 by amount, since labels differ.
            Fichier(Dir, "FCAHPR.DAT", L("fcpmat", "fcpnom", "fcppren1", "fcpav31", "fcpint31", "ffcpm162", "ffcpm7122"),
                L(Old, "IMPORT", "X", "", "", Multi(100, "", "", "", "", "", 50), ""), L("099999", "AUTRE", "Y", "", "", Multi(70), ""));
            Fichier(Dir, "FCAHRE.DAT", L("fcrmat", "fcrav31", "fcrint31", "ffcrm112"), L(Old, "", "", Multi(40)));
            // Header only: the file must exist and load, but brings no rows.
            Fichier(Dir, "FAMOPRT.DAT", L("famomat", "famonumprt", "famomonprt", "famodatec1", "famodatec2"));
            Fichier(Dir, "FCAHPRET.DAT", L("fccnum", "ffcmois"), L(NumNew, Multi(100)));

            FrmImportAdhAll Frm = new FrmImportAdhAll();
            // Every file listed in DtFichier must load before the import runs.
            foreach (DataRow f in ((DataTable)Field(Frm, "DtFichier")).Rows)
                Assert.True(Wait<bool>(Call(Frm, "RecupInfo", Dir + "\\" + f["Filename"])));
            // iAnnee is taken from the folder, as the form does once a folder is chosen.
            Frm.GetType().GetField("iAnnee", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Frm, Call(Frm, "RecupDate", Dir));
            Assert.True((bool)Call(Frm, "ImportOldFile"));
            Assert.True(Wait<bool>(Call(Frm, "SyncDB")));

            PrevSPDS DsLocal = (PrevSPDS)Field(Frm, "DsLocal");
            // Sorted on IdOperation descending, which gives the order the expected string lists.
            DataRow[] Imp = ((PrevSPDS)Field(Frm, "DsImport")).Operation.Select("", "IdOperation DESC");
            Assert.Equal("Cotisation PSP - Auto 100 lié|Cotisation PSP - Auto 50 lié|Cotisation retraite - Auto 40 |Retenue Pret - Auto 100 ",
                string.Join("|", Imp.Select(r => string.Format("{0} {1:0} {2}", r["Libelle"], r["Credit"], r["IdOp_Find"] == DBNull.Value ? "" : "lié"))));
            Assert.All(Imp, r => Assert.Equal(Id, r["IdAdherent"]));
            // Exactly two current entries of the member were matched.
            Assert.Equal(2, DsLocal.Operation.Select("IdAdherent = " + Id + " And IdOp_Find Is Not Null").Length);

            DataRow Nouveau = DsLocal.Pret.Select("Numero = '" + NumNew + "'").Single();
            Assert.True((bool)Nouveau["New"]);
            // 12 × 100 = 1200, starting 25/01/2019.
            Assert.Equal(1200m, Nouveau["Montant"]);
            Assert.Equal(new DateTime(2019, 1, 25), Nouveau["DateDebEch"]);
            Assert.Empty(DsLocal.Pret.Select("Numero = 'U" + Old + "'"));

            // Saved in the order BtnInt saves them: loans, then schedules.
            Assert.True(Program.AccesDB.Pret.Update(DsLocal.Pret));
            Assert.True(Program.AccesDB.Echeance.Update(DsLocal.Echeance));

            DataTable Prets = new PrevSPDS().Pret;
            Assert.True(Program.AccesDB.Pret.Fill(Prets, 0, Id, true));
            DataRow PNew = Prets.Select("Numero = '" + NumNew + "'").Single();
            // 2 × 150 = 300 after the update.
            Assert.Equal(300m, Prets.Select("Numero = '" + NumMaj + "'").Single()["Montant"]);
            DataTable Ech = new PrevSPDS().Echeance;
            Assert.True(Program.AccesDB.Echeance.Fill(Ech, 0, (int)PNew["IdPret"], 0, true));
            Assert.Equal(12, Ech.Rows.Count);
            // Six of the new loan's twelve schedules come out settled.
            Assert.Equal(6, Ech.Select("Solde = true").Length);
            Assert.Equal(new DateTime(2019, 12, 25), Ech.Select("Numero = 12")[0]["DateEcheance"]);
            Assert.True(Program.AccesDB.Echeance.Fill(Ech, 0, (int)Maj["IdPret"], 0, true));
            // Both existing schedules now carry the updated amount.
            Assert.All(Ech.Rows.Cast<DataRow>(), e => Assert.Equal(150m, e["Montant"]));
        }

        /// <summary>Job 3: a bank account's old entries, read from the old bank book and saved on that account.</summary>
        [Fact]
        public void ImportBQOld_EcrituresDuCompte()
        {
            PrevSPDS Ds = new PrevSPDS();
            DataRow Compte = Ds.CompteBancaire.NewRow();
            Compte["Banque"] = "Banque import";
            Ds.CompteBancaire.Rows.Add(Compte);
            Assert.True(Program.AccesDB.CompteBancaire.Update(Ds.CompteBancaire));
            int IdCompte = (int)Compte["IdCompteBancaire"];

            string Dir = Dossier("banque");
            // One credit with a decimal comma and one debit with a decimal point: both must be
            // read as the same amounts, 1250.50 and 12.30.
            Fichier(Dir, "FCAHBQ.DAT", L("date", "libelle", "debit", "credit", "piece"),
                L("05/01/2019", "Remise chèques", "", "1250,50", "R12"), L("28/02/2019", "Frais", "12.30", "", ""));

            FrmImportBQOld Frm = new FrmImportBQOld("Banque import", IdCompte);
            // Reading the file is what enables the validate button.
            Call(Frm, "LireFichier", Path.Combine(Dir, "FCAHBQ.DAT"));
            Assert.True(((ToolStripButton)Field(Frm, "TsBtnValid")).Enabled);
            Call(Frm, "TsBtnValid_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, Frm.DialogResult);

            DataTable Lu = new PrevSPDS().OperationBanque;
            Assert.True(Program.AccesDB.OperationBanque.Fill(Lu, 0, IdCompte, true));
            // In fr-FR, "0.##" drops trailing zeros and writes a comma; the empty piece leaves two
            // spaces.
            Assert.Equal("05/01/2019 R12 Remise chèques 0/1250,5|28/02/2019  Frais 12,3/0", string.Join("|", Lu.Rows.Cast<DataRow>()
                .Select(r => string.Format("{0:dd/MM/yyyy} {1} {2} {3:0.##}/{4:0.##}", r["DateOp"], r["NumPiece"], r["Libelle"], r["Debit"], r["Credit"]))));
        }

        /// <summary>
        /// The checks: a missing old file is not loaded (RecupInfo, below the form's message), a folder that is not
        /// a year stops the import before any file and the button reports no success, and the old-number picker
        /// starts on the member's name.
        /// </summary>
        [Fact]
        public void Import_Controles()
        {
            FrmImportAdh Frm = new FrmImportAdh(0, "");
            string Dir = Dossier("2019");
            // The year folder is empty, so the file is missing, nothing is loaded and no table is
            // added.
            Assert.False(Wait<bool>(Call(Frm, "RecupInfo", Dir + "\\FCAHPR.DAT")));
            Assert.Empty(((DataSet)Field(Frm, "DsAncienFic")).Tables);

            string Autre = Dossier("import");
            // A valid PSP file in a folder whose name is not a year.
            Fichier(Autre, "FCAHPR.DAT", L("fcpmat", "fcpnom", "fcppren1", "fcpav31", "fcpint31", "ffcpm162", "ffcpm7122"), L("012345", "A", "B", "5", "", "", ""));
            Assert.False(Wait<bool>(Call(Frm, "ImportOldFile", Autre)));
            Assert.Equal(0, ((PrevSPDS)Field(Frm, "DsImport")).Operation.Rows.Count);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EMS\PSP\LastDirectoryImportXP").SetValue("LastDirectoryImportXP", Autre);
            var Vus = new System.Collections.Generic.List<string>();
            // Only the folder dialog is answered: the import stops before any further dialog.
            using (Repondre(Vus)) Call(Frm, "BtnImport_Click", null, EventArgs.Empty);
            Assert.Single(Vus);

            DataTable Mat = new DataTable();
            Mat.Columns.Add("Code"); Mat.Columns.Add("Nom"); Mat.Columns.Add("Prenom"); Mat.Columns.Add("IdAdherent", typeof(int));
            // IdAdherent is left null; the picker only reads codes and names here.
            Mat.Rows.Add("011111", "MARTIN", "Paul"); Mat.Rows.Add("022222", "DUPONT", "Luc"); Mat.Rows.Add("033333", "DUPOND", "Ana");
            // "DUPON" keeps DUPONT and DUPOND, not MARTIN; the grid lists DUPOND's code first.
            FrmSelMatricule Sel = new FrmSelMatricule(Mat, "DUPON");
            DataGridView Grille = (DataGridView)Field(Sel, "DtGrVMatricule");
            Assert.Equal("033333 022222", string.Join(" ", Grille.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Code"])));
            // The second grid row is DUPONT, that is Mat.Rows[1].
            Grille.CurrentCell = Grille.Rows[1].Cells[0];
            Call(Sel, "TsBtnValid_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, Sel.DialogResult);
            // The picker returns the table's own row, not a copy.
            Assert.Same(Mat.Rows[1], Sel.DrMatricule);
        }
    }
}
