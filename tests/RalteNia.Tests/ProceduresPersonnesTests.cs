/*
 * Integration tests that save persons, members, addresses, phones, e-mails, beneficiaries and
 * contacts through the program's data classes, then check what Fill and the Verif checks return,
 * after Db.Connect has run. Each test builds a fresh PrevSPDS typed dataset and adds rows with
 * AddPersonne and AddAdherent, which save through Update and hand back the generated keys for
 * later rows. Rows that no data class writes are inserted by Sql on the connection the data
 * classes use, which is read from Program.AccesDB by reflection. Family names, member codes and
 * most place names carry the per-instance suffix in Nom, so the checks meet only rows the current
 * test saved.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The functions of db/ behind the person, member and place data classes, through those classes: rows saved with
    /// Update(DataTable) and read back with Fill, the checks (Verif*) answering about rows the test saved, and the
    /// refusal to delete a member who has entries.
    /// </summary>
    public class ProceduresPersonnesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own value: the "N"
        /// format gives 32 hex digits without hyphens, and the first 8 are kept, for example
        /// "Nom3f2a9c1b".
        /// </summary>
        private readonly string Nom = "Nom" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ProceduresPersonnesTests()
        {
            // Runs before the body of each test, because the constructor runs once per test
            // instance.
            Db.Connect();
        }

        // The classes ClAccesDB does not expose (ClPays, ClVille, ClCodePostal, ClContact, ClExtranet) are built on
        // its connection, as their callers would. (Its SqlConnection type is the program's stand-in, which the test
        // assembly cannot name beside System.Data's.)
        private static DbConnection Connexion
        {
            // Reads the private instance field named Connect from Program.AccesDB. If no such
            // field exists, GetField returns null and the call throws; if the field's value is not
            // a DbConnection, the cast throws.
            get { return (DbConnection)typeof(ClAccesDB).GetField("Connect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program.AccesDB); }
        }

        /// <summary>
        /// Builds a data class by calling its constructor with the shared connection as the only
        /// argument. A class without such a public constructor makes Activator throw
        /// MissingMethodException.
        /// </summary>
        private static T Nouveau<T>()
        {
            return (T)Activator.CreateInstance(typeof(T), Connexion);
        }

        // Set-up rows no data class writes (a postal code, a ledger entry), and the imports' failing save; the
        // parameter goes as text.
        internal static object Sql(string Texte, object Valeur)
        {
            DbCommand Cmd = Connexion.CreateCommand();
            Cmd.CommandText = Texte;
            DbParameter Param = Cmd.CreateParameter();
            Param.ParameterName = "@Valeur";
            Param.Value = Valeur;
            Cmd.Parameters.Add(Param);
            // Closing first lets Open succeed whatever state the data classes left the connection
            // in, since Close on an already closed connection does not throw.
            Cmd.Connection.Close();
            Cmd.Connection.Open();
            // ExecuteScalar returns the first column of the first row. An INSERT with RETURNING
            // yields the new key; a plain INSERT yields null.
            object Rpse = Cmd.ExecuteScalar();
            Cmd.Connection.Close();
            return Rpse;
        }

        private int AddPersonne(PrevSPDS Ds, string Prenom, int IdTitre)
        {
            // Every person gets the test's Nom as its family name, so two persons in one test
            // differ only by first name and title.
            DataRow Personne = Ds.Personne.NewRow();
            Personne["IdTitre"] = IdTitre;
            Personne["Nom"] = Nom;
            Personne["Prenom"] = Prenom;
            Personne["Photo"] = new byte[] { 1, 2, 3 };
            Ds.Personne.Rows.Add(Personne);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            // The key is read from the row after Update, so Update must have written the
            // database-generated IdPersonne back into it.
            return (int)Personne["IdPersonne"];
        }

        private int AddAdherent(PrevSPDS Ds, int IdPersonne)
        {
            DataRow Adherent = Ds.Adherent.NewRow();
            Adherent["IdPersonne"] = IdPersonne;
            // Using Nom as the member code is what lets VerifMatricule find this member by its
            // code alone.
            Adherent["Code"] = Nom;
            // OldCode is given a value so the first test can confirm that the extranet update
            // leaves it unchanged.
            Adherent["OldCode"] = "A1";
            Adherent["CotisationMensuelle"] = 25m;
            Adherent["IdModeReglementPSP"] = 2;
            Ds.Adherent.Rows.Add(Adherent);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adherent["IdAdherent"];
        }

        [Fact]
        public void MemberSavedWithUpdateIsReadBackWithItsPersonAndKeptByTheExtranetUpdate()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdPersonne = AddPersonne(Ds, "Jean", 1);
            int IdAdherent = AddAdherent(Ds, IdPersonne);

            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.Adherent.Fill(Lu, IdAdherent, true));
            DataRow Relu = Lu.Rows[0];
            // The member's display column joins first name and family name with one space, for
            // example "Jean" and "Nom3f2a9c1b" give "Jean Nom3f2a9c1b".
            Assert.Equal("Jean " + Nom, Relu["Adherent"]);
            Assert.Equal(Nom, Relu["Code"]);
            Assert.Equal("Chèque", Relu["ModeReglementPSP"]);
            Assert.Equal(25m, Relu["CotisationMensuelle"]);
            // Actif was never set on the saved row, yet it reads back true.
            Assert.Equal(true, Relu["Actif"]);

            // ClAdherentExt sends neither Actif nor OldCode: they stay.
            Relu["LoginWeb"] = "web";
            Assert.True(Program.AccesDB.Adherent.Extranet.Update(Lu));
            Assert.True(Program.AccesDB.Adherent.Fill(Lu, IdAdherent, true));
            Assert.Equal("web", Lu.Rows[0]["LoginWeb"]);
            Assert.Equal(true, Lu.Rows[0]["Actif"]);
            Assert.Equal("A1", Lu.Rows[0]["OldCode"]);

            Assert.True(Program.AccesDB.Personne.Fill(Lu, IdPersonne, true));
            Assert.Equal(new byte[] { 1, 2, 3 }, Lu.Rows[0]["Photo"]);
            Assert.Equal(true, Lu.Rows[0]["Physique"]);
        }

        [Fact]
        public void PersonDetailsSavedWithUpdateAreReadBackWithTheirJoinedNames()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdPersonne = AddPersonne(Ds, "Paul", 1);
            // This second person, saved with title 2, is the relative used for the beneficiary and
            // the first contact.
            int IdProche = AddPersonne(Ds, "Marie", 2);

            // Rows.Add with bare values fills the typed table's columns in order, so each value's
            // position follows that table's column order.
            Ds.Ville.Rows.Add("Ville " + Nom);
            Assert.True(Nouveau<ClVille>().Update(Ds.Ville));
            // The parameter travels as text, so it is cast to integer before it is stored as the
            // foreign key; RETURNING makes ExecuteScalar give back the new postal-code key.
            int IdCodePostal = (int)Sql("INSERT INTO CodePostal (CodePostal, IdVille) VALUES ('97100', CAST(@Valeur AS integer)) "
                + "RETURNING IdCodePostal", Ds.Ville.Rows[0]["IdVille"]);

            Ds.Adresse.Rows.Add(IdPersonne, IdCodePostal, "1 rue Haute");
            Assert.True(Program.AccesDB.Adresse.Update(Ds.Adresse));
            Ds.Telephone.Rows.Add(IdPersonne, 3, "0690");
            Assert.True(Program.AccesDB.Telephone.Update(Ds.Telephone));
            Ds.Email.Rows.Add(IdPersonne, "paul@test");
            Assert.True(Program.AccesDB.Email.Update(Ds.Email));
            Ds.Beneficiaire.Rows.Add(IdPersonne, IdProche, "fille");
            Assert.True(Program.AccesDB.Beneficiaire.Update(Ds.Beneficiaire));
            ClContact Contact = Nouveau<ClContact>();
            Ds.Contact.Rows.Add(IdPersonne, IdProche, null, true);
            Ds.Contact.Rows.Add(IdPersonne, 1, null, false);
            Assert.True(Contact.Update(Ds.Contact));

            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.Adresse.Fill(Lu, 0, IdPersonne, true));
            Assert.Equal(new object[] { "1 rue Haute", true, "97100", "Ville " + Nom },
                new[] { Lu.Rows[0]["AdLg1"], Lu.Rows[0]["Actif"], Lu.Rows[0]["CodePostal"], Lu.Rows[0]["NomVille"] });
            Assert.True(Program.AccesDB.Telephone.Fill(Lu, IdPersonne, 0, true));
            Assert.Equal("GSM", Lu.Rows[0]["TypeTel"]);
            Assert.True(Program.AccesDB.Beneficiaire.Fill(Lu, IdPersonne, 0, true));
            Assert.Equal("Marie " + Nom, Lu.Rows[0]["Beneficiaire"]);
            // Two contacts were saved, but only the one marked true comes back, a single row
            // holding the relative's key.
            Assert.True(Contact.Fill(Lu, IdPersonne, 0, 1));
            Assert.Equal(IdProche, Lu.Rows[0]["IdContact"]);
            Assert.Equal(1, Lu.Rows.Count);

            // Delete only marks the row; the following Update is what sends the deletion, after
            // which Fill finds no e-mail.
            Ds.Email.Rows[0].Delete();
            Assert.True(Program.AccesDB.Email.Update(Ds.Email));
            Assert.True(Program.AccesDB.Email.Fill(Lu, IdPersonne, 0, true));
            Assert.Equal(0, Lu.Rows.Count);
        }

        [Fact]
        public void ChecksAnswerAboutTheRowsTheTestSaved()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdPersonne = AddPersonne(Ds, "Luc", 1);
            int IdAdherent = AddAdherent(Ds, IdPersonne);
            int IdTrouve;

            // The first argument 0 excludes no record, and the match ignores case: an upper-case
            // family name and a lower-case first name still find this member.
            Assert.True(Program.AccesDB.Adherent.VerifUnique(0, Nom.ToUpper(), "luc", out IdTrouve));
            Assert.Equal(IdAdherent, IdTrouve);
            // Passing the member's own key excludes it from the search, so the check reports no
            // duplicate and sets the found key to 0.
            Assert.False(Program.AccesDB.Adherent.VerifUnique(IdAdherent, Nom, "Luc", out IdTrouve));
            Assert.Equal(0, IdTrouve);
            Assert.True(Program.AccesDB.Adherent.VerifMatricule(Nom, out IdTrouve));
            Assert.Equal(IdAdherent, IdTrouve);
            Assert.True(Program.AccesDB.Personne.Verif(0, Nom, "Luc", true, out IdTrouve));
            Assert.Equal(IdPersonne, IdTrouve);
            // The person saved with title 1 is found only when the fourth argument is true.
            Assert.False(Program.AccesDB.Personne.Verif(0, Nom, "Luc", false, out IdTrouve));

            ClPays Pays = Nouveau<ClPays>();
            Ds.Pays.Rows.Add(Nom);
            Assert.True(Pays.Update(Ds.Pays));
            // Country and city checks follow the same rule: a match ignoring case is found with 0,
            // and passing the row's own key excludes it.
            Assert.True(Pays.Verif(0, Nom.ToLower()));
            Assert.False(Pays.Verif((int)Ds.Pays.Rows[0]["IdPays"], Nom));
            ClVille Ville = Nouveau<ClVille>();
            Ds.Ville.Rows.Add(Nom);
            Assert.True(Ville.Update(Ds.Ville));
            Assert.True(Ville.Verif(0, 0, Nom.ToUpper()));
            Assert.False(Ville.Verif((int)Ds.Ville.Rows[0]["IdVille"], 0, Nom));
            // A postal code with no city is enough for VerifCodePostal, which matches the exact
            // code and rejects the same code with an extra character.
            Sql("INSERT INTO CodePostal (CodePostal) VALUES (@Valeur)", Nom);
            Assert.True(Nouveau<ClCodePostal>().VerifCodePostal(0, 0, Nom));
            Assert.False(Nouveau<ClCodePostal>().VerifCodePostal(0, 0, Nom + "x"));

            Assert.True(Program.AccesDB.Personne.Titre.Fill(Ds.Titre, true));
            Assert.Equal(false, Ds.Titre.Select("IdTitre = 4")[0]["Physique"]);
            Assert.True(Program.AccesDB.Telephone.TypeTelephone.Fill(Ds.TypeTelephone, true));
            Assert.Equal(3, Ds.TypeTelephone.Count);

            ClExtranet Extranet = Nouveau<ClExtranet>();
            // The extranet run is opened and then closed, in that order.
            Assert.True(Extranet.StartMAJExtranet());
            Assert.True(Extranet.FinMAJExtranet());
        }

        [Fact]
        public void VerifSuppRefusesAMemberWithEntriesAndDeleteRemovesAnother()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAvecEcriture = AddAdherent(Ds, AddPersonne(Ds, "Eve", 2));
            // The entry is a 10 credit on the member; the text parameter is cast to integer to
            // become IdAdherent.
            Sql("INSERT INTO Operation (IdAdherent, Credit) VALUES (CAST(@Valeur AS integer), 10)", IdAvecEcriture);
            string Rpse;
            Assert.False(Program.AccesDB.Adherent.VerifSupp(IdAvecEcriture, out Rpse));
            // One entry gives a count of 1 in the refusal message.
            Assert.Equal("Cet adhérent a 1 écriture(s).", Rpse);

            // A new dataset leaves only the second member in the Adherent table, so Rows[0] is
            // that member when it is deleted.
            Ds = new PrevSPDS();
            int IdSansEcriture = AddAdherent(Ds, AddPersonne(Ds, "Ana", 2));
            Assert.True(Program.AccesDB.Adherent.VerifSupp(IdSansEcriture, out Rpse));
            Assert.Equal("", Rpse);
            Ds.Adherent.Rows[0].Delete();
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            Assert.True(Program.AccesDB.Adherent.Fill(Ds.Adherent, IdSansEcriture, true));
            Assert.Equal(0, Ds.Adherent.Count);
        }
    }
}
