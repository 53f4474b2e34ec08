/*
 * Drives the person file's address, telephone, email, bank account and document dialogs without
 * showing them. Each test builds a detached row from a fresh PrevSPDS table and hands it to a
 * dialog, fills the dialog's private controls by reflection, invokes its private accept handler
 * and reads the row back. The constructor's Db.Connect gives every test the logged-in program
 * connection, while AddCodePostal writes straight to the same test database over its own
 * connection. Verif calls each dialog's check on an untouched dialog to read the message it
 * refuses with.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The contact dialogs of FrmPersonne: each edits in place the row it is given, as the caller passes it, through
    /// its own Valider handler; and each refuses an empty required field.
    /// </summary>
    public class ContactsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; Db.Connect
        /// returns at once after its first successful call.
        /// </summary>
        public ContactsTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Reads a private instance field, here a designer control, by name; a wrong name makes
        /// GetField return null and the test fail with a NullReferenceException, a wrong T with an
        /// InvalidCastException.
        /// </summary>
        private static T Ctl<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Valider(Form f)
        {
            // Invokes the private accept handler as a click would, with a null sender; the
            // assertion makes every caller of Valider also a test that the input was accepted.
            f.GetType().GetMethod("TsBtnValid_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        private static string Verif(Form f)
        {
            // Invokes the parameterless private Verif and returns its message, without going
            // through the accept handler.
            return (string)f.GetType().GetMethod("Verif", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        }

        /// <summary>A town and its postal code (the database has no postal codes of its own).</summary>
        private static int AddCodePostal(string code, string ville)
        {
            // Points at the same database Db.Connect uses (RALTE_TEST_DB, else ralte_test, on
            // localhost), with the user and password read from PGUSER and PGPASSWORD.
            NpgsqlConnectionStringBuilder Cs = new NpgsqlConnectionStringBuilder
            {
                Host = "localhost",
                Database = Environment.GetEnvironmentVariable("RALTE_TEST_DB") ?? "ralte_test",
                Username = Environment.GetEnvironmentVariable("PGUSER"),
                Password = Environment.GetEnvironmentVariable("PGPASSWORD")
            };
            using (NpgsqlConnection Cn = new NpgsqlConnection(Cs.ConnectionString))
            using (NpgsqlCommand Cmd = new NpgsqlCommand("WITH V AS (INSERT INTO Ville (NomVille) VALUES (@Ville) RETURNING IdVille) "
                + "INSERT INTO CodePostal (CodePostal, IdVille) SELECT @Code, IdVille FROM V RETURNING IdCodePostal", Cn))
            {
                // The statement inserts the town, then a postal code pointing to the town's new
                // IdVille, and returns the postal code's id; it looks nothing up, so each call
                // adds a new town even for a name already present.
                Cmd.Parameters.AddWithValue("Code", code);
                Cmd.Parameters.AddWithValue("Ville", ville);
                Cn.Open();
                // ExecuteScalar gives the first column of the single returned row, the new
                // IdCodePostal; the using blocks close the command and connection.
                return (int)Cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void AdresseTakesLinesAndTheTownChosenForThePostalCode()
        {
            // Its id is what the dialog must end with in the row's IdCodePostal.
            int IdCodePostal = AddCodePostal("97999", "Ville test");
            // NewRow gives a row with the Adresse table's columns that is never added to the
            // table, so the dialog is its only editor.
            DataRow Dr = new PrevSPDS().Adresse.NewRow();
            FrmAdresse F = new FrmAdresse(Dr);
            Ctl<TextBox>(F, "TxtAdLg1").Text = "1 rue des Tests";
            // The postal code is typed before the town is chosen, the order in which a user fills
            // the dialog.
            Ctl<TextBox>(F, "TxtCP").Text = "97999";
            Ctl<ComboBox>(F, "CbVille").SelectedValue = IdCodePostal;
            Valider(F);

            // The dialog exposes the very row it was given, not a copy.
            Assert.Same(Dr, F.DrAdresse);
            Assert.Equal("1 rue des Tests", Dr["AdLg1"]);
            // An untouched second line is stored as DBNull, not as an empty string.
            Assert.Equal(DBNull.Value, Dr["AdLg2"]);
            Assert.Equal(IdCodePostal, Dr["IdCodePostal"]);
            Assert.Equal("97999", Dr["CodePostal"]);
            // NomVille was never typed: the row takes it from the chosen entry, along with the id
            // and the code.
            Assert.Equal("Ville test", Dr["NomVille"]);
            // Actif was not set by the test, yet the row ends active.
            Assert.Equal(true, Dr["Actif"]);

            // Opened again on that row (the caller's edit), the town is shown chosen.
            Assert.Equal(IdCodePostal, Ctl<ComboBox>(new FrmAdresse(Dr), "CbVille").SelectedValue);
        }

        [Fact]
        public void TelephoneTakesTypeNumberAndActif()
        {
            DataRow Dr = new PrevSPDS().Telephone.NewRow();
            FrmTelephone F = new FrmTelephone(Dr);
            Ctl<ComboBox>(F, "CbTypeTel").SelectedValue = 3;
            Ctl<TextBox>(F, "TxtNumero").Text = "0601020304";
            // Unchecking shows Actif is read from the check box, whereas the address and email
            // rows end active without one being touched.
            Ctl<CheckBox>(F, "CkBActif").Checked = false;
            Valider(F);

            Assert.Same(Dr, F.DrTelephone);
            Assert.Equal(3, Dr["IdTypeTel"]);
            Assert.Equal("0601020304", Dr["Numero"]);
            Assert.Equal(false, Dr["Actif"]);
        }

        [Fact]
        public void EmailTakesTheAddress()
        {
            DataRow Dr = new PrevSPDS().Email.NewRow();
            FrmEmail F = new FrmEmail(Dr);
            Ctl<TextBox>(F, "TxtEmail").Text = "test@exemple.fr";
            Valider(F);

            Assert.Same(Dr, F.DrEmail);
            Assert.Equal("test@exemple.fr", Dr["Email"]);
            Assert.Equal(true, Dr["Actif"]);
        }

        [Fact]
        public void CompteBancaireTakesBankRibIbanAndBic()
        {
            DataRow Dr = new PrevSPDS().CompteBancaire.NewRow();
            FrmCompteBancaire F = new FrmCompteBancaire(Dr);
            // Only two IBAN parts are filled; each lands in its own column, and Libelle, never
            // filled, stays DBNull.
            Ctl<TextBox>(F, "TxtBanque").Text = "Banque test";
            Ctl<TextBox>(F, "TxtCodeBanque").Text = "30002";
            Ctl<TextBox>(F, "TxtCleRIB").Text = "12";
            Ctl<TextBox>(F, "TxtIBAN01").Text = "FR76";
            Ctl<TextBox>(F, "TxtIBAN07").Text = "123";
            Ctl<TextBox>(F, "TxtBIC").Text = "CRLYFRPP";
            Valider(F);

            Assert.Equal("Banque test", Dr["Banque"]);
            Assert.Equal("30002", Dr["CodeBanque"]);
            Assert.Equal("12", Dr["CleRIB"]);
            Assert.Equal("FR76", Dr["IBAN01"]);
            Assert.Equal("123", Dr["IBAN07"]);
            Assert.Equal("CRLYFRPP", Dr["BIC"]);
            Assert.Equal(DBNull.Value, Dr["Libelle"]);
        }

        [Fact]
        public void DocumentKeepsThePresetTypeAndTakesPathDatesAndComment()
        {
            DataRow Dr = new PrevSPDS().Document.NewRow();
            // The type is set in the row before the dialog is built, and the combo must show it on
            // opening.
            Dr["IdTypeDocument"] = 2;
            FrmDocument F = new FrmDocument(Dr);
            Assert.Equal(2, Ctl<ComboBox>(F, "CbTypeDocument").SelectedValue);
            Ctl<TextBox>(F, "TxtChemin").Text = "/tmp/piece.pdf";
            DateTimePicker Delivrance = Ctl<DateTimePicker>(F, "DtPkDelivrance");
            Delivrance.Value = new DateTime(2020, 5, 4);
            // Checking the picker makes its date count; the end-of-validity picker, left
            // untouched, leaves DateFinValid as DBNull.
            Delivrance.Checked = true;
            Ctl<TextBox>(F, "TxtCommentaire").Text = "Carte d'identité";
            Valider(F);

            Assert.Equal(2, Dr["IdTypeDocument"]);
            Assert.Equal("/tmp/piece.pdf", Dr["Chemin"]);
            Assert.Equal(new DateTime(2020, 5, 4), Dr["DateDelivrance"]);
            Assert.Equal(DBNull.Value, Dr["DateFinValid"]);
            Assert.Equal("Carte d'identité", Dr["Commentaire"]);
        }

        [Fact]
        public void EachDialogRefusesItsEmptyRequiredField()
        {
            // One dataset supplies the rows for all five dialogs; each Verif runs on a dialog
            // whose fields are still empty, so the message names its required field.
            PrevSPDS Ds = new PrevSPDS();
            Assert.Equal("Vous devez saisir l'adresse.", Verif(new FrmAdresse(Ds.Adresse.NewRow())));
            Assert.Equal("Vous devez saisir le numéro.", Verif(new FrmTelephone(Ds.Telephone.NewRow())));
            Assert.Equal("Vous devez saisir l'email.", Verif(new FrmEmail(Ds.Email.NewRow())));
            Assert.Equal("Vous devez saisir la banque.", Verif(new FrmCompteBancaire(Ds.CompteBancaire.NewRow())));
            DataRow Doc = Ds.Document.NewRow();
            // The type is preset as in the document test, so the check reaches the missing file.
            Doc["IdTypeDocument"] = 2;
            Assert.Equal("Vous devez choisir le fichier.", Verif(new FrmDocument(Doc)));
        }
    }
}
