/*
 * Exercises the account-entry data classes of Program.AccesDB against the database that Db.Connect
 * opens, with a fresh PrevSPDS in each test. Helpers add rows to the dataset's tables and save
 * them with each class's Update. Each Update fills the generated keys back into the rows, so later
 * rows can point at them: a person is saved before its member, and entries and bank entries before
 * the refund that links them. AnneeEcritures builds one member's year of entries, which two tests
 * read back in different shapes. Somme recomputes the expected figures from the same in-memory
 * rows. Classe reaches data classes that ClAccesDB does not expose by reusing its non-public
 * connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The ledger procedures through the data classes: entries, bank entries, refunds and types saved
    /// and read back, the balances and ledgers computed from entries saved here, and the checks that
    /// refuse a deletion or a change.
    /// </summary>
    public class ProceduresComptesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.Connect runs before each one, and
        /// every helper below relies on Program.AccesDB being connected.
        /// </summary>
        public ProceduresComptesTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Saves a person, then a member pointing at it, and returns the member's key. The person
        /// must be saved first: its IdPersonne is filled only by the Update, and both the member's
        /// link and its code ("T" followed by that key) come from it.
        /// </summary>
        private static int NouvelAdherent(PrevSPDS Ds)
        {
            DataRow Personne = Ds.Personne.NewRow();
            Personne["Nom"] = "COMPTE";
            Personne["Prenom"] = "Test";
            Ds.Personne.Rows.Add(Personne);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            DataRow Adherent = Ds.Adherent.NewRow();
            Adherent["IdPersonne"] = Personne["IdPersonne"];
            Adherent["Code"] = "T" + Personne["IdPersonne"];
            Adherent["AdhRetraiteFCR"] = false;
            Adherent["Actif"] = true;
            Ds.Adherent.Rows.Add(Adherent);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adherent["IdAdherent"];
        }

        /// <summary>
        /// Saves a bank account with only its bank name set and returns the key that the Update
        /// filled in.
        /// </summary>
        private static int NouveauCompte(PrevSPDS Ds)
        {
            DataRow Compte = Ds.CompteBancaire.NewRow();
            Compte["Banque"] = "Banque test";
            Ds.CompteBancaire.Rows.Add(Compte);
            Assert.True(Program.AccesDB.CompteBancaire.Update(Ds.CompteBancaire));
            return (int)Compte["IdCompteBancaire"];
        }

        /// <summary>
        /// Adds an unsaved member entry to Ds.Operation, and the caller saves it later with
        /// Operation.Update, often along with other pending rows. A mode of 0 or less leaves
        /// IdModeReglement null, as the year-end interest entry in AnneeEcritures does. The due
        /// date is always the entry date.
        /// </summary>
        private static DataRow Ecriture(PrevSPDS Ds, int IdAdherent, int IdTypeOperation, int IdTypeEcriture, int IdModeReglement,
            decimal Debit, decimal Credit, DateTime DateOp)
        {
            DataRow Dr = Ds.Operation.NewRow();
            Dr["IdAdherent"] = IdAdherent;
            Dr["IdTypeOperation"] = IdTypeOperation;
            Dr["IdTypeEcriture"] = IdTypeEcriture;
            if (IdModeReglement > 0) Dr["IdModeReglement"] = IdModeReglement;
            Dr["Libelle"] = "Écriture " + IdTypeEcriture;
            Dr["Debit"] = Debit;
            Dr["Credit"] = Credit;
            Dr["DateOp"] = Dr["DateEch"] = DateOp;
            Ds.Operation.Rows.Add(Dr);
            return Dr;
        }

        /// <summary>
        /// Adds an unsaved bank entry with operation type 1 and entry type 9, the pair the refund
        /// test reads back as "PSP" and "Remboursement d'avoir". Debit and Credit are stored as
        /// given.
        /// </summary>
        private static DataRow EcritureBanque(PrevSPDS Ds, int IdCompte, int IdTypeAnalytique, decimal Debit, decimal Credit, DateTime DateOp)
        {
            DataRow Dr = Ds.OperationBanque.NewRow();
            Dr["IdCompteBancaire"] = IdCompte;
            Dr["IdTypeOperation"] = 1;
            Dr["IdTypeEcriture"] = 9;
            Dr["IdTypeAnalytique"] = IdTypeAnalytique;
            Dr["Libelle"] = "Banque";
            Dr["Debit"] = Debit;
            Dr["Credit"] = Credit;
            Dr["DateOp"] = Dr["DateEch"] = DateOp;
            Ds.OperationBanque.Rows.Add(Dr);
            return Dr;
        }

        /// <summary>A refund saved as FrmRembAvoir saves it: entry, fee entry, bank entry, then the refund.</summary>
        private static DataRow Remboursement(PrevSPDS Ds, int IdAdherent, int IdCompte, out DataRow Op, out DataRow Frais, out DataRow OpBQ)
        {
            // All four rows share this date and time. Because of the 14:30 time they fall after
            // midnight of 20/02, so a balance taken up to 20/02 leaves them out.
            DateTime Jour = new DateTime(2023, 2, 20, 14, 30, 0);
            // The refund of 30 and its fee of 4 are both debits on the member in mode 2, while the
            // bank entry credits 30 to the account under analytic type 17.
            Op = Ecriture(Ds, IdAdherent, 1, 9, 2, 30m, 0m, Jour);
            Frais = Ecriture(Ds, IdAdherent, 1, 5, 2, 4m, 0m, Jour);
            OpBQ = EcritureBanque(Ds, IdCompte, 17, 0m, 30m, Jour);
            // Both updates come before the refund row, because the refund stores IdOperation,
            // IdFrais and IdOpBQ, which exist only once these rows are saved. Operation.Update
            // also saves every entry still pending in Ds, and that is how the entries added by
            // AnneeEcritures reach the database.
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));
            Assert.True(Program.AccesDB.OperationBanque.Update(Ds.OperationBanque));
            DataRow Remb = Ds.RemboursementAvoir.NewRow();
            Remb["IdAdherent"] = IdAdherent;
            Remb["IdTypeRemb"] = 1;
            Remb["DateRemb"] = Jour;
            Remb["AvoirAdherent"] = 150m;
            // The refund number is built from the member key, so the deletion test can rebuild the
            // expected message from IdAdherent.
            Remb["NumRembAv"] = "AV/" + IdAdherent;
            Remb["IdOperation"] = Op["IdOperation"];
            Remb["IdFrais"] = Frais["IdOperation"];
            Remb["IdOpBQ"] = OpBQ["IdOpBQ"];
            Ds.RemboursementAvoir.Rows.Add(Remb);
            Assert.True(Program.AccesDB.RembAvoir.Update(Ds.RemboursementAvoir));
            return Remb;
        }

        /// <summary>The entries of one member in 2023 that the balance and ledger tests add up.</summary>
        private static int AnneeEcritures(PrevSPDS Ds, out int IdCompte)
        {
            int IdAdherent = NouvelAdherent(Ds);
            IdCompte = NouveauCompte(Ds);
            // Operation-type-1 entries in 2023: 100 in January and 50 in February (entry type 4),
            // a debit of 10 in May (11), a credit of 15 and a debit of 7 (10), and interest of 5
            // at year end (7). With the refund's 30 and 4 these give 100+50-10+15-7+5-30-4 = 119
            // for 2023.
            Ecriture(Ds, IdAdherent, 1, 4, 6, 0m, 100m, new DateTime(2023, 1, 15));
            Ecriture(Ds, IdAdherent, 1, 4, 2, 0m, 50m, new DateTime(2023, 2, 10));
            Ecriture(Ds, IdAdherent, 1, 11, 4, 10m, 0m, new DateTime(2023, 5, 3));
            Ecriture(Ds, IdAdherent, 1, 10, 2, 0m, 15m, new DateTime(2023, 5, 4));
            Ecriture(Ds, IdAdherent, 1, 10, 4, 7m, 0m, new DateTime(2023, 6, 1));
            Ecriture(Ds, IdAdherent, 1, 7, 0, 0m, 5m, new DateTime(2023, 12, 31));
            // This January 2024 entry stays out of every 2023 figure but counts in the undated
            // balance, raising it to 119 + 100 = 219.
            Ecriture(Ds, IdAdherent, 1, 4, 6, 0m, 100m, new DateTime(2024, 1, 15));
            // One entry each under operation types 2 and 3: the 40 that the retirement figures
            // show in March, and the 60 in mode 7 that the loan ledger shows in April.
            Ecriture(Ds, IdAdherent, 2, 8, 6, 0m, 40m, new DateTime(2023, 3, 1));
            Ecriture(Ds, IdAdherent, 3, 6, 7, 0m, 60m, new DateTime(2023, 4, 2));
            DataRow Op, Frais, OpBQ;
            // Remboursement calls Operation.Update on the whole table, so it also saves all the
            // entries added above.
            Remboursement(Ds, IdAdherent, IdCompte, out Op, out Frais, out OpBQ);
            // A 500 bank debit in December 2022 gives the account its opening balance for 2023. It
            // needs its own update, because the refund has already saved the bank table.
            EcritureBanque(Ds, IdCompte, 17, 500m, 0m, new DateTime(2022, 12, 1));
            Assert.True(Program.AccesDB.OperationBanque.Update(Ds.OperationBanque));
            return IdAdherent;
        }

        /// <summary>
        /// Sums Credit minus Debit over the rows of Ds.Operation that the filter keeps. These are
        /// only the rows this test added, so the result is the expected figure without a query. A
        /// null amount would make the cast throw.
        /// </summary>
        private static decimal Somme(PrevSPDS Ds, Func<DataRow, bool> Filtre)
        {
            return Ds.Operation.Rows.Cast<DataRow>().Where(Filtre).Sum(r => (decimal)r["Credit"] - (decimal)r["Debit"]);
        }

        /// <summary>A data class that ClAccesDB does not offer, built on ClAccesDB's connection.</summary>
        private static T Classe<T>()
        {
            // Reads ClAccesDB's non-public instance field Connect by reflection and passes it to
            // T's one-argument constructor. If the field is missing, GetField returns null and the
            // test fails with a NullReferenceException.
            object Connect = typeof(ClAccesDB).GetField("Connect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program.AccesDB);
            return (T)Activator.CreateInstance(typeof(T), Connect);
        }

        [Fact]
        public void RefundEntriesSavedAsTheRefundFormDoesAreReadBackLinked()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = NouvelAdherent(Ds);
            int IdCompte = NouveauCompte(Ds);
            DataRow Op, Frais, OpBQ;
            DataRow Remb = Remboursement(Ds, IdAdherent, IdCompte, out Op, out Frais, out OpBQ);

            DataTable Lu = new DataTable();
            // Montant and Frais were never set on the refund row, so the 30 and 4 read back here
            // come from the linked entry and fee entry.
            Assert.True(Program.AccesDB.RembAvoir.Fill(Lu, (int)Remb["IdRembAvoir"], 0, true));
            Assert.Equal(30m, (decimal)Lu.Rows[0]["Montant"]);
            Assert.Equal(4m, (decimal)Lu.Rows[0]["Frais"]);
            // IdTypeRemb 1 is read back under this label.
            Assert.Equal("Remboursement partiel", Lu.Rows[0]["TypeRemb"]);
            Assert.Equal(OpBQ["IdOpBQ"], Lu.Rows[0]["IdOpBQ"]);

            PrevSPDS DsLu = new PrevSPDS();
            Assert.True(Program.AccesDB.Operation.Fill(DsLu.Operation, IdAdherent, 0, 0, true));
            DataRow Relu = DsLu.Operation.Select("IdOperation = " + Op["IdOperation"])[0];
            Assert.Equal(Remb["IdRembAvoir"], Relu["IdRembAvoir"]);
            Assert.Equal(IdCompte, Relu["IdCompteBanque"]);
            Assert.Equal("PSP", Relu["TypeOperation"]);
            Assert.Equal("Remboursement d'avoir", Relu["TypeEcriture"]);
            // Solde is a running balance over the member's entries. This member has no other
            // entries, so the refund entry brings it to -30 and the fee after it to -34.
            Assert.Equal(-30m, Relu["Solde"]);
            Assert.Equal(-34m, DsLu.Operation.Select("IdOperation = " + Frais["IdOperation"])[0]["Solde"]);

            // Bank entries carry an account, not a member, so this single row is found through the
            // refund that links it to the member.
            Assert.True(Program.AccesDB.OperationBanque.FillAdherent(DsLu.OperationBanque, IdAdherent, true));
            Assert.Single(DsLu.OperationBanque.Rows);
            Assert.Equal("Remboursement d'avoir", DsLu.OperationBanque.Rows[0]["TypeAnalytique"]);

            // Both callers of Ps_UpdOperation: ClOperation (with the user) and ClOperationExt (without).
            Op["Libelle"] = "Changé";
            // This save goes through ClOperation; the Extranet class then reads the same entry by
            // key and must see the new label.
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));
            DataTable Ext = new DataTable();
            Assert.True(Program.AccesDB.Operation.Extranet.Fill((int)Op["IdOperation"], Ext, true));
            Assert.Equal("Changé", Ext.Rows[0]["Libelle"]);
            Ext.Rows[0]["Commentaire"] = "Extranet";
            Assert.True(Program.AccesDB.Operation.Extranet.Update(Ext));
            // Reading back through ClOperation confirms that the Extranet update wrote the
            // comment.
            Assert.True(Program.AccesDB.Operation.Fill((int)Op["IdOperation"], Lu, true));
            Assert.Equal("Extranet", Lu.Rows[0]["Commentaire"]);
        }

        [Fact]
        public void ReferenceTypesAreSavedAndReadBack()
        {
            PrevSPDS Ds = new PrevSPDS();
            // A unique label, so Verif below can only match this row, whatever other types the
            // database holds.
            string Libelle = "Analytique " + Guid.NewGuid().ToString("N");
            DataRow Type = Ds.TypeAnalytique.NewRow();
            Type["Libelle"] = Libelle;
            Type["NumCompte"] = "512";
            Ds.TypeAnalytique.Rows.Add(Type);
            Assert.True(Program.AccesDB.TypeAnalytique.Update(Ds.TypeAnalytique));
            int Id = (int)Type["IdTypeAnalytique"];
            Type["Commentaire"] = "Frais";
            // The same Update inserts a new row and, once the row is saved and then changed,
            // updates it.
            Assert.True(Program.AccesDB.TypeAnalytique.Update(Ds.TypeAnalytique));
            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.TypeAnalytique.Fill(Lu, Id, true));
            Assert.Equal("Frais", Lu.Rows[0]["Commentaire"]);

            int IdTrouve;
            // A leading space and upper case still match the saved label: Verif returns true and
            // the key it found. Passing that key as the row to exclude makes the same check find
            // nothing and return 0.
            Assert.True(Program.AccesDB.TypeAnalytique.Verif(" " + Libelle.ToUpper(), 0, out IdTrouve));
            Assert.Equal(Id, IdTrouve);
            Assert.False(Program.AccesDB.TypeAnalytique.Verif(Libelle, Id, out IdTrouve));
            Assert.Equal(0, IdTrouve);

            DataRow Ecr = Ds.TypeEcriture.NewRow();
            Ecr["Libelle"] = "Écriture test";
            Ds.TypeEcriture.Rows.Add(Ecr);
            Assert.True(Program.AccesDB.Operation.TypeEcriture.Update(Ds.TypeEcriture));
            // Lu is reused for each read, and the Single call and the row counts below rely on
            // each Fill leaving only its own rows in the table.
            Assert.True(Program.AccesDB.Operation.TypeEcriture.Fill(Lu, true));
            Assert.Equal("Écriture test", Lu.Select("IdTypeEcriture = " + Ecr["IdTypeEcriture"])[0]["Libelle"]);

            // Mode of payment 7 is read back as "Avoir".
            Assert.True(Program.AccesDB.Operation.ModeReglement.Fill(Lu, 7, true));
            Assert.Equal("Avoir", Lu.Rows.Cast<DataRow>().Single()["Libelle"]);
            Assert.True(Program.AccesDB.Operation.TypeOperation.Fill(Lu, true));
            Assert.Equal(4, Lu.Rows.Count);
            Assert.True(Program.AccesDB.TypeRemboursement.Fill(Lu, true));
            Assert.Equal("Solde prêt sur avoir", Lu.Select("IdTypeRemb = 4")[0]["Libelle"]);
        }

        [Fact]
        public void BalancesAddUpTheSavedEntries()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdCompte;
            int IdAdherent = AnneeEcritures(Ds, out IdCompte);

            decimal Solde;
            // With no end date the balance covers every type-1 entry, 219 including the 2024 one.
            Assert.True(Program.AccesDB.Adherent.Solde(IdAdherent, 1, out Solde));
            Assert.Equal(Somme(Ds, r => (int)r["IdTypeOperation"] == 1), Solde);
            // Dates bound DateOp, both ends included: the refund at 14:30 on 20/02 is after 20/02 00:00.
            DateTime Fin = new DateTime(2023, 2, 20);
            Assert.True(Program.AccesDB.Adherent.Solde(IdAdherent, 1, Fin, out Solde));
            Assert.Equal(Somme(Ds, r => (int)r["IdTypeOperation"] == 1 && (DateTime)r["DateOp"] <= Fin), Solde);
            // Up to 20/02 only January's 100 and February's 50 count: 150.
            Assert.Equal(150m, Solde);
            Assert.True(Program.AccesDB.Adherent.Solde(IdAdherent, 1, Fin.AddDays(1), out Solde));
            // One day later the refund's entries at 14:30 are included: 150 - 30 - 4 = 116.
            Assert.Equal(116m, Solde);

            DataTable Detail = Ds.SoldeAdherentDetail.Clone();
            // FillDetail lists the 2023 type-1 entries. Splitting them on entry type 7 separates
            // the interest of 5 from the rest: 100+50-10+15-7-30-4 = 114.
            Assert.True(Program.AccesDB.Adherent.SoldeAdherent.FillDetail(Detail, IdAdherent, 1, 0, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31), true));
            decimal Interet = Detail.Select("IdTypeEcriture = 7").Sum(r => (decimal)r["Credit"] - (decimal)r["Debit"]);
            decimal Brut = Detail.Select("IdTypeEcriture <> 7").Sum(r => (decimal)r["Credit"] - (decimal)r["Debit"]);
            Assert.Equal(5m, Interet);
            Assert.Equal(Somme(Ds, r => (int)r["IdTypeOperation"] == 1 && (int)r["IdTypeEcriture"] != 7 && ((DateTime)r["DateOp"]).Year == 2023), Brut);

            DataTable Lu = new DataTable();
            // The type-2 balance holds only the 40 entry of March.
            Assert.True(Program.AccesDB.Adherent.SoldeAdherent.Fill(Lu, IdAdherent, 2, true));
            Assert.Equal(40m, (decimal)Lu.Rows[0]["Solde"]);

            // For 2023 the account opens at 500, from the 2022 debit, and the refund's credit of
            // 30 brings it to 470, so debits raise a bank balance.
            Assert.True(Program.AccesDB.OperationBanque.SoldeBanque.Fill(Lu, IdCompte, 2023, true));
            Assert.Equal(500m, (decimal)Lu.Rows[0]["SoldeDebut"]);
            Assert.Equal(470m, (decimal)Lu.Rows[0]["Solde"]);

            // This class lists every member for the year. This member's row holds the 2023 total
            // of 119 and, separately, the interest of 5.
            Assert.True(Classe<ClSoldePreTraitementAnnuel>().Fill(Lu, 2023, true));
            DataRow Pre = Lu.Select("IdAdherent = " + IdAdherent)[0];
            Assert.Equal(Somme(Ds, r => (int)r["IdTypeOperation"] == 1 && ((DateTime)r["DateOp"]).Year == 2023), (decimal)Pre["Solde"]);
            Assert.Equal(5m, (decimal)Pre["Interet"]);
        }

        [Fact]
        public void LedgersAddUpTheMonthsOfTheYear()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdCompte;
            int IdAdherent = AnneeEcritures(Ds, out IdCompte);

            // One row per month, with index equal to the month minus 1.
            Assert.True(Program.AccesDB.CahierAdherent.Fill(Ds.CahierAdherent, 2023, IdAdherent, true));
            Assert.Equal(12, Ds.CahierAdherent.Rows.Count);
            // February holds the cheque payment of 50 (mode 2) and the refund of 30.
            DataRow Fev = Ds.CahierAdherent.Rows[1];
            Assert.Equal("Février", Fev["TxtMois"]);
            Assert.Equal(50m, Fev["VersCHQ"]);
            Assert.Equal(30m, Fev["RetRembAv"]);
            // January's 100 in mode 6 goes to CotInf.
            Assert.Equal(100m, Ds.CahierAdherent.Rows[0]["CotInf"]);
            // May's debit of 10 (entry type 11, mode 4) is RetTP and its credit of 15 (type 10) is
            // VersRegul. June's debit of 7 (type 10) is RetRegul.
            Assert.Equal(new object[] { 10m, 15m, 7m },
                new[] { Ds.CahierAdherent.Rows[4]["RetTP"], Ds.CahierAdherent.Rows[4]["VersRegul"], Ds.CahierAdherent.Rows[5]["RetRegul"] });

            Assert.True(Program.AccesDB.Adherent.SituationAdherent.Fill(Ds.SituationAdherent, IdAdherent, 2023, true));
            // Twelve months plus a thirteenth row, numbered 13, for the whole year.
            Assert.Equal(13, Ds.SituationAdherent.Rows.Count);
            DataRow Annee = Ds.SituationAdherent.Rows[12];
            Assert.Equal(13, Annee["Mois"]);
            // The year's type-1 credits other than interest are 100+50+15 = 165, and its debits
            // are 10+7+30+4 = 51.
            Assert.Equal(165m, Annee["PSPCotis"]);
            Assert.Equal(51m, Annee["PSPRet"]);
            // March (index 2) holds the retirement contribution of 40, and April (index 3) the
            // loan repayment of 60.
            Assert.Equal(40m, Ds.SituationAdherent.Rows[2]["RETCotis"]);
            Assert.Equal(60m, Ds.SituationAdherent.Rows[3]["PRETRemb"]);

            DataTable Lu = new DataTable();
            // The retirement ledger has March's 40 in mode 6 under CotInf, and the loan ledger has
            // April's 60 in mode 7 under RembAvoir.
            Assert.True(Classe<ClCahierRetraite>().Fill(Lu, 2023, IdAdherent, true));
            Assert.Equal(40m, Lu.Rows[2]["CotInf"]);
            Assert.True(Classe<ClCahierPret>().Fill(Lu, 2023, IdAdherent, true));
            Assert.Equal(60m, Lu.Rows[3]["RembAvoir"]);
        }

        [Fact]
        public void ChecksRefuseEntriesThatOtherRecordsHoldOn()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = NouvelAdherent(Ds);
            int IdCompte = NouveauCompte(Ds);
            DataRow Op, Frais, OpBQ;
            Remboursement(Ds, IdAdherent, IdCompte, out Op, out Frais, out OpBQ);
            // Four entries, each held in a different way: a lettering code, a deduction-detail
            // key, a loan instalment, and nothing at all.
            DataRow Lettree = Ecriture(Ds, IdAdherent, 1, 4, 2, 0m, 10m, new DateTime(2023, 3, 1));
            Lettree["CLettrage"] = "L1";
            DataRow Retenue = Ecriture(Ds, IdAdherent, 1, 4, 6, 0m, 10m, new DateTime(2023, 3, 1));
            // With IdRetDetail set, the entry comes from a monthly deduction: VerifSupp refuses to
            // delete it, yet VerifModif still allows a change.
            Retenue["IdRetDetail"] = 999999;
            DataRow Echeance = Ecriture(Ds, IdAdherent, 3, 6, 6, 0m, 25m, new DateTime(2023, 3, 1));
            DataRow Libre = Ecriture(Ds, IdAdherent, 1, 4, 2, 0m, 10m, new DateTime(2023, 3, 1));
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));
            // This bank credit of 1000 becomes the loan's cheque through the loan's IdOpBQ.
            DataRow Cheque = EcritureBanque(Ds, IdCompte, 17, 0m, 1000m, new DateTime(2023, 3, 1));
            Assert.True(Program.AccesDB.OperationBanque.Update(Ds.OperationBanque));

            DataRow Pret = Ds.Pret.NewRow();
            Pret["IdAdherent"] = IdAdherent;
            Pret["Numero"] = "P/" + IdAdherent;
            Pret["IdOpBQ"] = Cheque["IdOpBQ"];
            Ds.Pret.Rows.Add(Pret);
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));
            // The instalment, number 3 and marked paid, points at the Echeance entry and so holds
            // it.
            DataRow Ech = Ds.Echeance.NewRow();
            Ech["IdPret"] = Pret["IdPret"];
            Ech["IdOperation"] = Echeance["IdOperation"];
            Ech["Numero"] = 3;
            Ech["Solde"] = true;
            Ds.Echeance.Rows.Add(Ech);
            Assert.True(Program.AccesDB.Echeance.Update(Ds.Echeance));

            string Msg;
            // Each check returns false with a message naming what holds the entry. The refund's
            // message gives its number and its date as dd/MM/yyyy.
            Assert.False(Program.AccesDB.Operation.VerifSupp((int)Op["IdOperation"], out Msg));
            Assert.Equal("Cette écriture fait partie du remboursement d'avoir N° AV/" + IdAdherent + " du 20/02/2023.", Msg);
            // The fee entry belongs to the refund too, so a change to it is refused as well.
            Assert.False(Program.AccesDB.Operation.VerifModif((int)Frais["IdOperation"], out Msg));
            Assert.False(Program.AccesDB.Operation.VerifModif((int)Lettree["IdOperation"], out Msg));
            Assert.Equal("Cette écriture est lettrée (L1).", Msg);
            Assert.False(Program.AccesDB.Operation.VerifSupp((int)Echeance["IdOperation"], out Msg));
            Assert.Equal("Cette écriture règle l'échéance n° 3 du prêt P/" + IdAdherent + ".", Msg);
            Assert.False(Program.AccesDB.Operation.VerifSupp((int)Retenue["IdOperation"], out Msg));
            Assert.Equal("Cette écriture provient d'une retenue mensuelle.", Msg);
            Assert.True(Program.AccesDB.Operation.VerifModif((int)Retenue["IdOperation"], out Msg));
            // An entry held by nothing passes, and Msg is set to an empty string rather than left
            // null.
            Assert.True(Program.AccesDB.Operation.VerifSupp((int)Libre["IdOperation"], out Msg));
            Assert.Equal("", Msg);

            // The refund also holds its bank entry.
            Assert.False(Program.AccesDB.OperationBanque.VerifSupp((int)OpBQ["IdOpBQ"], out Msg));
            Assert.StartsWith("Cette écriture fait partie du remboursement d'avoir", Msg);
            Assert.False(Program.AccesDB.OperationBanque.VerifModif((int)Cheque["IdOpBQ"], out Msg));
            Assert.Equal("Cette écriture est le chèque du prêt P/" + IdAdherent + ".", Msg);

            DataRow Type = Ds.TypeAnalytique.NewRow();
            Type["Libelle"] = "Analytique " + Guid.NewGuid().ToString("N");
            Ds.TypeAnalytique.Rows.Add(Type);
            Assert.True(Program.AccesDB.TypeAnalytique.Update(Ds.TypeAnalytique));
            int IdType = (int)Type["IdTypeAnalytique"];
            // A new analytic type that no entry uses can be deleted.
            Assert.True(Program.AccesDB.TypeAnalytique.VerifSupp(IdType, out Msg));
            // Moving the cheque onto the new type gives that type exactly one bank entry, the
            // count the message reports.
            Cheque["IdTypeAnalytique"] = IdType;
            Assert.True(Program.AccesDB.OperationBanque.Update(Ds.OperationBanque));
            Assert.False(Program.AccesDB.TypeAnalytique.VerifSupp(IdType, out Msg));
            Assert.Equal("Ce type analytique est utilisé par 1 écriture(s) bancaire(s).", Msg);
            // Type 17 is refused because it is the refund type, whatever its count.
            Assert.False(Program.AccesDB.TypeAnalytique.VerifSupp(17, out Msg));
            Assert.Equal("Ce type analytique est celui des remboursements d'avoir.", Msg);
        }
    }
}
