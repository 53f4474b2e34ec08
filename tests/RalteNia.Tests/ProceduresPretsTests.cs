/*
 * Drives the loan, retirement-contract, scheduled-change and monthly-deduction data classes
 * against the database that Db.Connect opens. Each test instance takes a random name, Nom, which
 * it puts into every person, member code, loan number and contract number it saves, so expected
 * labels and numbers can be built from it. Builders save a member paying 5000 a month in mode 6,
 * loans with a schedule of 100 instalments, and contracts of 700 a month in mode 2, each through
 * Update so that the generated keys come back on the rows. The tests read these rows back through
 * Fill, the pending lists and the deduction readers, and compare the figures with the saved
 * amounts. They also delete parent rows and check that the dependent rows are gone too.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The functions of db/ behind the loan, retirement, scheduled-change and deduction data classes, through those
    /// classes: rows saved with Update(DataTable) and read back with Fill, the readers and the pending lists answering
    /// about rows the test saved, and the monthly deductions computed from the member's contracts and schedule.
    /// </summary>
    public class ProceduresPretsTests
    {
        /// <summary>
        /// Eight hex characters of a new Guid, different for every test, since xUnit creates one
        /// instance per test.
        /// </summary>
        private readonly string Nom = "Pret" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ProceduresPretsTests()
        {
            Db.Connect();
        }

        // ClAccesDB does not expose ClRetenue: it is built on its connection, as its caller would.
        private static ClRetenue Retenue
        {
            get
            {
                // Reads ClAccesDB's non-public Connect field by reflection. Every get builds a new
                // ClRetenue on that one connection, so the batch test keeps one instance in Ret
                // while the monthly test makes several.
                DbConnection Connexion = (DbConnection)typeof(ClAccesDB).GetField("Connect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program.AccesDB);
                return (ClRetenue)Activator.CreateInstance(typeof(ClRetenue), Connexion);
            }
        }

        /// <summary>
        /// Saves a person with title 1, the test's Nom and the given first name, and returns the
        /// key that Update filled in. Labels such as Cotisant then read back as the first name
        /// followed by Nom.
        /// </summary>
        private int AddPersonne(PrevSPDS Ds, string Prenom)
        {
            DataRow Personne = Ds.Personne.NewRow();
            Personne["IdTitre"] = 1;
            Personne["Nom"] = Nom;
            Personne["Prenom"] = Prenom;
            Ds.Personne.Rows.Add(Personne);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            return (int)Personne["IdPersonne"];
        }

        // An active member paying 5000 a month for the PSP by automatic deduction (mode 6).
        private int AddAdherent(PrevSPDS Ds)
        {
            // The person is saved first because the member row needs its key.
            DataRow Adherent = Ds.Adherent.NewRow();
            Adherent["IdPersonne"] = AddPersonne(Ds, "Jean");
            Adherent["Code"] = Nom;
            Adherent["DateAdhesion"] = new DateTime(2020, 1, 1);
            Adherent["CotisationMensuelle"] = 5000m;
            Adherent["IdModeReglementPSP"] = 6;
            Ds.Adherent.Rows.Add(Adherent);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adherent["IdAdherent"];
        }

        // A loan in mode 6 with a monthly schedule of NbEch instalments of 100 from DateDeb, the first NbPayees paid.
        private DataRow AddPret(PrevSPDS Ds, int IdAdherent, int IdEtatPret, DateTime DateDeb, int NbEch, int NbPayees)
        {
            DataRow Pret = Ds.Pret.NewRow();
            Pret["IdAdherent"] = IdAdherent;
            Pret["IdEtatPret"] = IdEtatPret;
            Pret["IdModeReglement"] = 6;
            // The loan number is Nom followed by the state, so the pending test can tell its two
            // loans apart by state.
            Pret["Numero"] = Nom + "/" + IdEtatPret;
            Pret["NbMensualite"] = NbEch;
            Pret["MntEcheance"] = 100m;
            Pret["Montant"] = 100m * NbEch;
            Pret["DateDebEch"] = DateDeb;
            // With NbEch = 4 from 25/01/2030 the last instalment is on 25/04/2030. With NbEch = 0,
            // as in the pending test, the date falls a month before the start and no schedule row
            // is made.
            Pret["DateDernEch"] = DateDeb.AddMonths(NbEch - 1);
            Ds.Pret.Rows.Add(Pret);
            // The loan is saved before its instalments, because they need IdPret.
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));
            for (int i = 1; i <= NbEch; i++)
            {
                DataRow Ech = Ds.Echeance.NewRow();
                Ech["IdPret"] = Pret["IdPret"];
                Ech["Numero"] = i;
                Ech["Montant"] = 100m;
                // The balance left after each instalment: for 4 instalments it runs 300, 200, 100,
                // 0.
                Ech["SoldeRestantDu"] = 100m * (NbEch - i);
                Ech["Solde"] = i <= NbPayees;
                Ech["DateEcheance"] = DateDeb.AddMonths(i - 1);
                Ds.Echeance.Rows.Add(Ech);
            }
            Assert.True(Program.AccesDB.Echeance.Update(Ds.Echeance));
            return Pret;
        }

        private DataRow AddRetraite(PrevSPDS Ds, int IdAdherent, int IdEtat, int IdType, DateTime DateApplication, object IdCotisant)
        {
            DataRow Retraite = Ds.RetraiteFCR.NewRow();
            Retraite["IdAdherent"] = IdAdherent;
            // A contract may have no separate contributor, in which case the caller passes
            // DBNull.Value.
            Retraite["IdCotisant"] = IdCotisant;
            Retraite["IdTypeRetraiteFCR"] = IdType;
            Retraite["IdEtatRetraiteFCR"] = IdEtat;
            // Mode 2 and 700 a month are the figures the deduction tests expect under the CHQ
            // columns.
            Retraite["IdModeReglement"] = 2;
            Retraite["DateApplication"] = DateApplication;
            // The number combines state and year, so the three contracts of the pending test get
            // distinct numbers.
            Retraite["NumContrat"] = Nom + "/" + IdEtat + "/" + DateApplication.Year;
            Retraite["MntCotisation"] = 700m;
            Ds.RetraiteFCR.Rows.Add(Retraite);
            Assert.True(Program.AccesDB.RetraiteFCR.Update(Ds.RetraiteFCR));
            return Retraite;
        }

        [Fact]
        public void LoanWithItsScheduleIsSavedReadBackAndDeletedWithIt()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = AddAdherent(Ds);
            // State 2, read back as "En cours", with 4 instalments from 2030 and the first one
            // paid.
            DataRow Pret = AddPret(Ds, IdAdherent, 2, new DateTime(2030, 1, 25), 4, 1);
            int IdPret = (int)Pret["IdPret"];

            DataRow[] Ech = Ds.Echeance.Select("IdPret = " + IdPret, "Numero");
            // Marking the second instalment paid and raising it to 150 leaves instalments 3 and 4
            // unpaid, which is why NbEchRestante reads 2.
            Ech[1]["Solde"] = true;
            Ech[1]["Montant"] = 150m;
            Assert.True(Program.AccesDB.Echeance.Update(Ds.Echeance));
            Pret["MntResteNet"] = 250m;
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));

            DataTable LuPret = new DataTable();
            Assert.True(Program.AccesDB.Pret.Fill(LuPret, IdPret));
            DataRow Relu = LuPret.Rows[0];
            Assert.Equal(IdAdherent, Relu["IdAdherent"]);
            Assert.Equal("En cours", Relu["EtatPret"]);
            Assert.Equal(250m, Relu["MntResteNet"]);
            Assert.Equal(4, Relu["NbEcheance"]);
            Assert.Equal(2, Relu["NbEchRestante"]);

            DataTable LuEch = new DataTable();
            // Read by member, through the last argument, in instalment order.
            Assert.True(Program.AccesDB.Echeance.Fill(LuEch, 0, 0, IdAdherent));
            Assert.Equal(new object[] { 1, 2, 3, 4 }, LuEch.Rows.Cast<DataRow>().Select(r => r["Numero"]).ToArray());
            Assert.Equal(150m, LuEch.Rows[1]["Montant"]);
            Assert.Equal(true, LuEch.Rows[1]["Solde"]);

            // What is still due: the unpaid instalments the test saved.
            DataRow[] Dues = Ds.Echeance.Select("IdPret = " + IdPret + " And Solde = false");
            // The unpaid instalments 3 and 4 give 100 + 100 = 200, and a count of 2.
            Assert.True(Program.AccesDB.Pret.GetSoldeRestantDu(IdPret, out decimal Solde, out int NbEch));
            Assert.Equal(Dues.Sum(r => (decimal)r["Montant"]), Solde);
            Assert.Equal(Dues.Length, NbEch);

            // Deleting the loan row and saving removes the loan, and the schedule read by IdPret
            // comes back empty as well.
            Pret.Delete();
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));
            Assert.True(Program.AccesDB.Pret.Fill(LuPret, IdPret));
            Assert.Equal(0, LuPret.Rows.Count);
            Assert.True(Program.AccesDB.Echeance.Fill(LuEch, 0, IdPret));
            Assert.Equal(0, LuEch.Rows.Count);
        }

        [Fact]
        public void ContractAndItsScheduledChangesAreReadBackWithTheirLabelsAndDeletedWithIt()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = AddAdherent(Ds);
            int IdCotisant = AddPersonne(Ds, "Anne");
            // State 2 and type 2. After Update the row carries labels filled by the save: "FCR
            // externe" and the contributor's first name followed by Nom.
            DataRow Retraite = AddRetraite(Ds, IdAdherent, 2, 2, new DateTime(2020, 1, 1), IdCotisant);
            int IdRetraiteFCR = (int)Retraite["IdRetraiteFCR"];
            Assert.Equal("FCR externe", Retraite["TypeRetraiteFCR"]);
            Assert.Equal("Anne " + Nom, Retraite["Cotisant"]);

            Retraite["MntCotisation"] = 800m;
            Assert.True(Program.AccesDB.RetraiteFCR.Update(Ds.RetraiteFCR));
            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.RetraiteFCR.Fill(Lu, IdAdherent));
            Assert.Equal(800m, Lu.Rows[0]["MntCotisation"]);
            Assert.Equal("En cours", Lu.Rows[0]["EtatRetraiteFCR"]);

            // Both scheduled changes are dated 2070, so nothing during the test applies them.
            DataRow Modif = Ds.ModifTempModeReglementRetraite.NewRow();
            Modif["IdRetraiteFCR"] = IdRetraiteFCR;
            Modif["IdModeReglement"] = 4;
            Modif["DateDebut"] = new DateTime(2070, 1, 1);
            Ds.ModifTempModeReglementRetraite.Rows.Add(Modif);
            Assert.True(Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Update(Ds.ModifTempModeReglementRetraite));
            DataRow Maj = Ds.MAJMontantRetraite.NewRow();
            Maj["IdRetraiteFCR"] = IdRetraiteFCR;
            Maj["Montant"] = 900m;
            Maj["DateEffet"] = new DateTime(2070, 1, 1);
            Ds.MAJMontantRetraite.Rows.Add(Maj);
            Assert.True(Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Update(Ds.MAJMontantRetraite));

            // Mode 4 is read back as "Virement".
            Assert.True(Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Fill(Lu, IdAdherent));
            Assert.Equal("Virement", Lu.Rows[0]["ModeReglement"]);
            Assert.True(Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Fill(Lu, 0, 0, IdAdherent));
            Assert.Equal(900m, Lu.Rows[0]["Montant"]);
            Assert.Equal(IdRetraiteFCR, Lu.Rows[0]["IdRetraiteFCR"]);

            // Deleting the contract also removes its amount change and its mode change.
            Retraite.Delete();
            Assert.True(Program.AccesDB.RetraiteFCR.Update(Ds.RetraiteFCR));
            Assert.True(Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Fill(Lu, 0, IdRetraiteFCR));
            Assert.Equal(0, Lu.Rows.Count);
            Assert.True(Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Fill(Lu, IdAdherent));
            Assert.Equal(0, Lu.Rows.Count);
        }

        [Fact]
        public void PendingListsHoldOnlyWhatIsNotAppliedYet()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = AddAdherent(Ds);
            // Two loans with no schedule, in states 1 and 2: the pending list holds only the
            // state-1 loan, and the in-progress list only the state-2 one.
            AddPret(Ds, IdAdherent, 1, new DateTime(2030, 1, 25), 0, 0);
            AddPret(Ds, IdAdherent, 2, new DateTime(2030, 1, 25), 0, 0);
            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.Pret.FillEnAttente(Lu, IdAdherent));
            Assert.Equal(new object[] { Nom + "/1" }, Lu.Rows.Cast<DataRow>().Select(r => r["Numero"]).ToArray());
            Assert.True(Program.AccesDB.Pret.FillEnCours(Lu, IdAdherent));
            Assert.Equal(new object[] { Nom + "/2" }, Lu.Rows.Cast<DataRow>().Select(r => r["Numero"]).ToArray());

            // Awaiting, running since 2020, running from 2070: the first and the last are not applied yet.
            int Attente = (int)AddRetraite(Ds, IdAdherent, 1, 1, new DateTime(2020, 1, 1), DBNull.Value)["IdRetraiteFCR"];
            AddRetraite(Ds, IdAdherent, 2, 1, new DateTime(2020, 1, 1), DBNull.Value);
            int Future = (int)AddRetraite(Ds, IdAdherent, 2, 1, new DateTime(2070, 1, 1), DBNull.Value)["IdRetraiteFCR"];
            Assert.True(Program.AccesDB.RetraiteFCR.FillEnAttente(Lu, IdAdherent));
            // The keys are sorted because the test does not depend on the order FillEnAttente
            // returns.
            Assert.Equal(new object[] { Attente, Future }, Lu.Rows.Cast<DataRow>().Select(r => r["IdRetraiteFCR"]).OrderBy(i => i).ToArray());

            // A contribution change due since 2020 is applied by the scheduled-change run; one due in 2070 is not.
            foreach (int Annee in new[] { 2020, 2070 })
            {
                DataRow Maj = Ds.MAJCotisationPSP.NewRow();
                Maj["IdAdherent"] = IdAdherent;
                // Each amount equals its year, so the row left afterwards shows which change is
                // still pending.
                Maj["Montant"] = (decimal)Annee;
                Maj["DateEffet"] = new DateTime(Annee, 1, 1);
                Ds.MAJCotisationPSP.Rows.Add(Maj);
            }
            Assert.True(Program.AccesDB.Adherent.MAJCotisationPSP.Update(Ds.MAJCotisationPSP));
            // Update takes no member. Afterwards only the 2070 change is still pending for this
            // member.
            Assert.True(Program.AccesDB.ModificationAuto.Update());
            Assert.True(Program.AccesDB.Adherent.MAJCotisationPSP.FillEnAttente(Lu, IdAdherent));
            Assert.Equal(new object[] { 2070m }, Lu.Rows.Cast<DataRow>().Select(r => r["Montant"]).ToArray());

            // A change of mode of payment saved as activated is not pending; one without DateActivation is.
            foreach (object Activation in new object[] { new DateTime(2024, 1, 1), DBNull.Value })
            {
                DataRow Modif = Ds.ModifTempModeReglementPSP.NewRow();
                Modif["IdAdherent"] = IdAdherent;
                // The pending change uses mode 2, so its single row reads back as "Chèque".
                Modif["IdModeReglement"] = Activation == DBNull.Value ? 2 : 4;
                Modif["DateDebut"] = new DateTime(2070, 1, 1);
                Modif["DateActivation"] = Activation;
                Ds.ModifTempModeReglementPSP.Rows.Add(Modif);
            }
            Assert.True(Program.AccesDB.Adherent.ModifTempModeReglementPSP.Update(Ds.ModifTempModeReglementPSP));
            Assert.True(Program.AccesDB.Adherent.ModifTempModeReglementPSP.FillEnAttente(Lu, IdAdherent));
            Assert.Equal(new object[] { "Chèque" }, Lu.Rows.Cast<DataRow>().Select(r => r["ModeReglement"]).ToArray());
        }

        [Fact]
        public void MonthlyDeductionsComeFromTheContributionContractsAndUnpaidInstalmentsOfTheMonth()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = AddAdherent(Ds);
            // An external contract (type 2) in mode 2 pays 700 by cheque. The loan has 3
            // instalments from 25/01/2060, and the first is paid.
            AddRetraite(Ds, IdAdherent, 2, 2, new DateTime(2020, 1, 1), DBNull.Value);
            DataRow Pret = AddPret(Ds, IdAdherent, 2, new DateTime(2060, 1, 25), 3, 1);
            DataRow Due = Ds.Echeance.Select("IdPret = " + Pret["IdPret"] + " And Numero = 2")[0];
            // February 2060, the month when instalment 2 falls due unpaid.
            DateTime Mois = new DateTime(2060, 2, 15);

            // PSP and loan in mode 6 are deducted from the pay (Inf), the external FCR contract in mode 2 is not (CHQ).
            DataTable Lignes = new DataTable();
            Assert.True(Retenue.RetenueMensuel.Fill(Lignes, Mois, IdAdherent));
            // The lines come ordered PSP, FCR, loan (types 1, 2, 3), and the loan line carries the
            // key of the instalment due.
            Assert.Equal(new object[] { 1, 2, 3 }, Lignes.Rows.Cast<DataRow>().Select(r => r["IdTypeOperation"]).ToArray());
            Assert.Equal(Due["IdEcheance"], Lignes.Rows[2]["IdEcheance"]);
            // MntInf sums to 5000 + 100 = 5100. The contract adds nothing there, since it is paid
            // in mode 2.
            Assert.Equal(5000m + (decimal)Due["Montant"], Lignes.Rows.Cast<DataRow>().Sum(r => (decimal)r["MntInf"]));
            // In January 2060 the only instalment due is already paid, so the loan line drops out
            // and two lines remain.
            Assert.True(Retenue.RetenueMensuel.Fill(Lignes, new DateTime(2060, 1, 15), IdAdherent));
            Assert.Equal(2, Lignes.Rows.Count);

            DataTable Resume = new DataTable();
            Assert.True(Retenue.RetenueMensuelResume.Fill(Resume, Mois, IdAdherent));
            DataRow R = Resume.Rows[0];
            // Totals are 5100 by deduction and 700 by cheque, split by kind. MntFCRCHQ is 0
            // because the only contract is external.
            Assert.Equal(5100m, R["MntTTInf"]);
            Assert.Equal(700m, R["MntTTCHQ"]);
            Assert.Equal(5000m, R["MntPSPInf"]);
            Assert.Equal(700m, R["MntFCRExtCHQ"]);
            Assert.Equal(0m, R["MntFCRCHQ"]);
            Assert.Equal(100m, R["MntPretInf"]);
            Assert.Equal(Pret["Numero"], R["NumPret"]);
            Assert.Equal(Pret["DateDernEch"], R["DateFinPret"]);
            // The TT reader gives the same totals.
            Assert.True(Retenue.RetenueMensuelResumeTT.Fill(Resume, Mois, IdAdherent));
            Assert.Equal(5100m, Resume.Rows[0]["MntTTInf"]);
            Assert.Equal(700m, Resume.Rows[0]["MntFCRExtCHQ"]);

            // The quarterly FCR processing: the contract's three months of the current quarter.
            Assert.True(Program.AccesDB.RetraiteFCR.TraitementFCR.Fill(Resume, IdAdherent));
            // Three months at 700 each: 3 × 700 = 2100.
            Assert.Equal(2100m, Resume.Rows[0]["MntRetenue"]);
            Assert.Equal(2100m, Resume.Rows[0]["MntFCRExtCHQ"]);
            Assert.Equal("Jean " + Nom, Resume.Rows[0]["Adherent"]);
        }

        [Fact]
        public void DeductionBatchIsSavedSummedUpByMemberAndDeletedWithItsLines()
        {
            PrevSPDS Ds = new PrevSPDS();
            int IdAdherent = AddAdherent(Ds);
            AddRetraite(Ds, IdAdherent, 2, 2, new DateTime(2020, 1, 1), DBNull.Value);
            // Kept in one variable, so the batch, MaxDate and the detail lines all go through one
            // instance.
            ClRetenue Ret = Retenue;
            DataRow Lot = Ds.Retenue.NewRow();
            Lot["DateRetenue"] = DateTime.Today;
            Lot["MoisRetenue"] = new DateTime(2075, 6, 1);
            Ds.Retenue.Rows.Add(Lot);
            Assert.True(Ret.Update(Ds.Retenue));
            int IdRetenue = (int)Lot["IdRetenue"];
            Assert.True(Ret.MaxDate(out DateTime Dernier));
            // MaxDate returns the batch month just saved, 01/06/2075.
            Assert.Equal(new DateTime(2075, 6, 1), Dernier);

            // The deductions to process next are those of the month after the last batch.
            DataTable Lu = new DataTable();
            // One month after 06/2075 gives 01/07/2075. The two lines are the PSP and the
            // contract, as this member has no loan.
            Assert.True(Ret.RetenueMensuelMAJ.Fill(Lu, IdAdherent));
            Assert.Equal(2, Lu.Rows.Count);
            Assert.Equal(new DateTime(2075, 7, 1), Lu.Rows[0]["DateOp"]);

            foreach (DataRow Ligne in Lu.Rows)
            {
                DataRow Detail = Ds.RetenueDetail.NewRow();
                Detail["IdRetenue"] = IdRetenue;
                // Copies the member, type, mode and both amounts from each line, with the line's
                // DateOp as the movement date.
                foreach (string Col in new[] { "IdAdherent", "IdTypeOperation", "IdModeReglement", "MntInf", "MntCHQ" }) Detail[Col] = Ligne[Col];
                Detail["DateMVT"] = Ligne["DateOp"];
                Ds.RetenueDetail.Rows.Add(Detail);
            }
            Assert.True(Ret.RetenueDetail.Update(Ds.RetenueDetail));
            // FillResume sums the batch by member: 5000 PSP by deduction and 700 external FCR by
            // cheque, under the member's code Nom.
            Assert.True(Ret.RetenueDetail.FillResume(Lu, IdRetenue));
            Assert.Equal(5000m, Lu.Rows[0]["MntPSPInf"]);
            Assert.Equal(700m, Lu.Rows[0]["MntFCRExtCHQ"]);
            Assert.Equal(Nom, Lu.Rows[0]["Code"]);

            // Deleting the batch and saving also removes its detail lines, so the read by
            // IdRetenue comes back empty.
            Lot.Delete();
            Assert.True(Ret.Update(Ds.Retenue));
            Assert.True(Ret.RetenueDetail.Fill(Lu, IdRetenue));
            Assert.Equal(0, Lu.Rows.Count);
        }
    }
}
