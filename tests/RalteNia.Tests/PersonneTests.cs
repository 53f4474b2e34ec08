/*
 * Drives the person form FrmPersonne through its member, company, user and nested-person modes
 * against the database, after Db.Societe has provided a company. Each test builds the form with
 * the constructor its caller uses and fills controls and rows of its PrevSPDS dataset by
 * reflection. It saves with the form's BtnValid_Click and then builds a new form from the saved id
 * to check what came back from the database. Rows that dialogs would return are added straight
 * into the form's dataset, so a single save writes the person and its linked tables together.
 * Loans go through several rounds of saving and reopening, since each step reads keys written by
 * the step before.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The person file FrmPersonne, opened as its callers open it. Where a button opens a dialog, the test does to
    /// the row what the dialog does and then what the handler does after it; the save is the form's own
    /// BtnValid_Click, and each job is checked on the form opened again from the database.
    /// </summary>
    public class PersonneTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Db.Societe runs before each one.
        /// </summary>
        public PersonneTests()
        {
            // The company FrmInitData loads at start; the program works with the first one.
            Db.Societe();
        }

        static object Field(object o, string Name)
        {
            // Public fields are searched as well as private ones, so the same helper reads a
            // member however it is declared.
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static object Call(object o, string Name, params object[] Args)
        {
            // Only non-public methods are found, and exceptions thrown inside them surface as
            // TargetInvocationException.
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        static TextBox Txt(FrmPersonne f, string Name) { return (TextBox)Field(f, Name); }
        static ComboBox Cb(FrmPersonne f, string Name) { return (ComboBox)Field(f, Name); }
        /// <summary>
        /// DsLocal is the form's working dataset, and the rows added to it are what BtnValid_Click
        /// saves.
        /// </summary>
        static PrevSPDS Ds(FrmPersonne f) { return (PrevSPDS)Field(f, "DsLocal"); }

        static string Unique(string Prefix) { return Prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static void Save(FrmPersonne f)
        {
            // Checking DialogResult makes a save the form refuses fail here, rather than at a
            // later lookup.
            Call(f, "BtnValid_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        /// <summary>A new member as FrmLst opens it, with what the identity tab needs.</summary>
        static FrmPersonne NewMember(string Nom)
        {
            FrmPersonne f = new FrmPersonne(FrmPersonne.TypePers.Adherent);
            // The combos are set by the ids of their lists. Nothing is written until Save.
            Cb(f, "CbTitre").SelectedValue = 2;
            Cb(f, "CbSitFam").SelectedValue = 2;
            Cb(f, "CbStatut").SelectedValue = 1;
            Txt(f, "TxtNom").Text = Nom;
            Txt(f, "TxtPrenom").Text = "Jean";
            return f;
        }

        static int SavedMember(string Nom)
        {
            FrmPersonne f = NewMember(Nom);
            Save(f);
            // After the save, the form's record carries the key the database gave the new member.
            return Convert.ToInt32(f.DrEnregistrement["IdAdherent"]);
        }

        /// <summary>The company as FrmInitData creates it on first start, with its settings and one bank account.</summary>
        static FrmPersonne NewCompany(string Nom)
        {
            // The last argument is the dataset to share; it is null here, unlike in Nested.
            FrmPersonne f = new FrmPersonne(FrmPersonne.TypePers.Societe, null, null);
            Cb(f, "CbTitre").SelectedValue = 4;
            Txt(f, "TxtNom").Text = Nom;
            // The Siret goes into the box labelled "Siret :", as the user sees it.
            FieldInfo Siret = typeof(FrmPersonne).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(F => F.FieldType == typeof(Label) && ((Label)F.GetValue(f)).Text == "Siret :");
            Txt(f, "Txt" + Siret.Name.Substring(3)).Text = "12345678900011";
            Txt(f, "TxtSrvSMTP").Text = "smtp.test";
            Txt(f, "TxtPortSMTP").Text = "25";
            ((CheckBox)Field(f, "CkBtnNumAdh")).Checked = true;
            Txt(f, "TxtPrefixNumAdh").Text = "ADH";
            Txt(f, "TxtNextNumAdh").Text = "100";
            Txt(f, "TxtCstContPSP").Text = "5";
            Txt(f, "TxtCst1erMise").Text = "100";
            // The value in TxtCstTxIntNorm is later read back as PretTxIntNormal 3.
            Txt(f, "TxtCstTxIntNorm").Text = "3";
            // The bank account is added to the company's dataset before the first save, and read
            // back afterwards by the company's IdPersonne.
            DataRow Dr = Ds(f).CompteBancaire.NewRow();
            Dr["Banque"] = "Banque " + Nom;
            Dr["IBAN01"] = "FR76";
            Ds(f).CompteBancaire.Rows.Add(Dr);
            return f;
        }

        /// <summary>A beneficiary or an extra contributor, created in its nested form on the member's dataset.</summary>
        static FrmPersonne Nested(FrmPersonne f, FrmPersonne.TypePers Type, string Nom)
        {
            // Passing the member's dataset makes the nested form work on the same PrevSPDS.
            // IdPersonne and DrPersonne are read from the nested form after its save.
            FrmPersonne n = new FrmPersonne(Type, null, Ds(f));
            Cb(n, "CbTitre").SelectedValue = 2;
            Cb(n, "CbSitFam").SelectedValue = 1;
            Txt(n, "TxtNom").Text = Nom;
            Txt(n, "TxtPrenom").Text = "Marie";
            Save(n);
            return n;
        }

        [Fact]
        public void MemberIsCreatedWithItsContactsAndEdited()
        {
            string Nom = Unique("Adh");
            FrmPersonne f = NewMember(Nom);
            // A new member's form offers GetNextNum as the code, and the reopened member keeps
            // that same code.
            string Offert = Program.AccesDB.Adherent.GetNextNum().ToString();
            Assert.Equal(Offert, Txt(f, "TxtCode").Text);
            Txt(f, "TxtNomJeuneFille").Text = "Durand";
            Txt(f, "TxtNumSS").Text = "1800175000000";
            ((DateTimePicker)Field(f, "DtPkNaissance")).Value = new DateTime(1980, 5, 17);
            Txt(f, "TxtLieuNaiss").Text = "Papeete";
            Txt(f, "TxtAffect").Text = "Caserne nord";
            Txt(f, "TxtLogin").Text = Nom.ToLower();
            // The password and its confirmation are both filled, and the reopened form shows the
            // password in TxtCPwd.
            Txt(f, "TxtPwd").Text = Txt(f, "TxtCPwd").Text = "secret";
            PrevSPDS Ds = PersonneTests.Ds(f);

            // What FrmAdresse, FrmTelephone, FrmEmail, FrmCompteBancaire and FrmDocument give back, added as the
            // handlers add them to a new member.
            DataRow Dr = Ds.Adresse.NewRow();
            Dr["AdLg1"] = "12 rue des Lilas";
            Dr["Actif"] = true;
            Ds.Adresse.Rows.Add(Dr);
            Dr = Ds.Telephone.NewRow();
            Dr["IdTypeTel"] = 3;
            Dr["Numero"] = "87 12 34 56";
            Dr["Actif"] = true;
            Ds.Telephone.Rows.Add(Dr);
            Dr = Ds.Email.NewRow();
            Dr["Email"] = "jean@test.pf";
            Dr["Actif"] = true;
            Ds.Email.Rows.Add(Dr);
            Dr = Ds.CompteBancaire.NewRow();
            Dr["Banque"] = "Banque de test";
            Dr["IBAN01"] = "FR76";
            Ds.CompteBancaire.Rows.Add(Dr);
            Dr = Ds.Document.NewRow();
            Dr["IdTypeDocument"] = 2;
            Dr["Chemin"] = "/tmp/cni.pdf";
            Dr["DateDelivrance"] = new DateTime(2020, 1, 2);
            Ds.Document.Rows.Add(Dr);

            // BtnAddBenef_Click and BtnAddContact_Click after their nested FrmPersonne.
            FrmPersonne n = Nested(f, FrmPersonne.TypePers.Beneficiaire, Nom + "B");
            // The beneficiary row takes the nested person's id and full name. Once reopened, that
            // name reads as first name then name, for example "Marie " + Nom + "B".
            Dr = Ds.Beneficiaire.NewRow();
            Dr["IdBeneficiaire"] = n.IdPersonne;
            Dr["Beneficiaire"] = n.DrPersonne["Personne"];
            Ds.Beneficiaire.Rows.Add(Dr);
            n = Nested(f, FrmPersonne.TypePers.CotisantSup, Nom + "C");
            Dr = Ds.CotisantSup.NewRow();
            Dr["IdCotisant"] = n.IdPersonne;
            Dr["Cotisant"] = n.DrPersonne["Personne"];
            Ds.CotisantSup.Rows.Add(Dr);
            // One save writes the member together with its contacts, document, beneficiary and
            // extra contributor.
            Save(f);

            int IdAdherent = Convert.ToInt32(f.DrEnregistrement["IdAdherent"]);
            // The constructor taking an id loads the member from the database, so every value
            // checked below has made the round trip.
            FrmPersonne g = new FrmPersonne(IdAdherent, FrmPersonne.TypePers.Adherent);
            Assert.Equal(Nom, Txt(g, "TxtNom").Text);
            Assert.Equal("Durand", Txt(g, "TxtNomJeuneFille").Text);
            // Only the date part is compared, since the picker may also hold a time.
            Assert.Equal(new DateTime(1980, 5, 17), ((DateTimePicker)Field(g, "DtPkNaissance")).Value.Date);
            Assert.Equal(2, Convert.ToInt32(Cb(g, "CbSitFam").SelectedValue));
            Assert.Equal(Offert, Txt(g, "TxtCode").Text);
            Assert.Equal(1, Convert.ToInt32(Cb(g, "CbStatut").SelectedValue));
            Assert.Equal(Nom.ToLower(), Txt(g, "TxtLogin").Text);
            Assert.Equal("secret", Txt(g, "TxtCPwd").Text);
            Ds = PersonneTests.Ds(g);
            Assert.Equal("12 rue des Lilas", Ds.Adresse.Rows[0]["AdLg1"]);
            Assert.Equal("87 12 34 56", Ds.Telephone.Rows[0]["Numero"]);
            Assert.Equal("jean@test.pf", Ds.Email.Rows[0]["Email"]);
            Assert.Equal("FR76", Ds.CompteBancaire.Rows[0]["IBAN01"]);
            Assert.Equal("/tmp/cni.pdf", Ds.Document.Rows[0]["Chemin"]);
            Assert.Equal("Marie " + Nom + "B", Ds.Beneficiaire.Rows[0]["Beneficiaire"]);
            Assert.Equal("Marie " + Nom + "C", Ds.CotisantSup.Rows[0]["Cotisant"]);

            // One control and one row of the loaded dataset are changed, and both changes must
            // survive a second save.
            Txt(g, "TxtAffect").Text = "Caserne sud";
            Ds.Telephone.Rows[0]["Numero"] = "87 65 43 21";
            Save(g);
            g = new FrmPersonne(IdAdherent, FrmPersonne.TypePers.Adherent);
            Assert.Equal("Caserne sud", Txt(g, "TxtAffect").Text);
            Assert.Equal("87 65 43 21", PersonneTests.Ds(g).Telephone.Rows[0]["Numero"]);
        }

        [Fact]
        public void MemberSavingsPlanIsSetUpWithItsChanges()
        {
            FrmPersonne f = NewMember(Unique("Psp"));
            PrevSPDS Ds = PersonneTests.Ds(f);
            // Plus2 dates the planned changes two months after today.
            DateTime Plus2 = DateTime.Today.AddMonths(2);
            // BtnInitPSP_Click after FrmSaisiePSP on the new member: the amounts, the payment mode and the first
            // stake, which gets the member's id when the member is saved.
            ((DateTimePicker)Field(f, "DtPkAdhesion")).Value = new DateTime(2024, 1, 15);
            Txt(f, "TxtContribution").Text = "5";
            Txt(f, "Txt1ErMise").Text = "100";
            Txt(f, "TxtFonctionnement").Text = "10";
            Txt(f, "TxtCotisationMen").Text = "30";
            // The payment mode is put on the record itself rather than through a control.
            f.DrEnregistrement["IdModeReglementPSP"] = 2;
            DataRow Dr = Ds.Operation.NewRow();
            Dr["IdTypeEcriture"] = 4;
            Dr["IdTypeOperation"] = 1;
            Dr["Libelle"] = "Premier mise PSP";
            Dr["Debit"] = 0;
            // The credit of 100 matches the first stake typed in Txt1ErMise, and it is what
            // TxtAvTTPSP shows after reload.
            Dr["Credit"] = 100;
            Dr["DateOp"] = Dr["DateEch"] = new DateTime(2024, 1, 15);
            Ds.Operation.Rows.Add(Dr);
            // BtnAddMAJCotPSP_Click after FrmMAJCotisationPSP, BtnAddModifMRPSP_Click after FrmModifTempModeRgltPSP.
            Dr = Ds.MAJCotisationPSP.NewRow();
            Dr["Montant"] = 40;
            Dr["DateEffet"] = Dr["DateApplication"] = Plus2;
            Ds.MAJCotisationPSP.Rows.Add(Dr);
            Dr = Ds.ModifTempModeReglementPSP.NewRow();
            Dr["IdModeReglement"] = 4;
            Dr["DateDebut"] = Plus2;
            Dr["DateFin"] = Plus2.AddMonths(1);
            Ds.ModifTempModeReglementPSP.Rows.Add(Dr);
            Save(f);

            // f.IdAdherent holds the new member's key after the save.
            FrmPersonne g = new FrmPersonne(f.IdAdherent, FrmPersonne.TypePers.Adherent);
            Assert.Equal(new DateTime(2024, 1, 15), ((DateTimePicker)Field(g, "DtPkAdhesion")).Value.Date);
            Assert.Equal(30m, Convert.ToDecimal(Txt(g, "TxtCotisationMen").Text));
            Assert.Equal(2, g.DrEnregistrement["IdModeReglementPSP"]);
            // The stake credited on the account shows as the plan's total, formatted as currency
            // in the current culture, so the expected text uses the same "C" format.
            Assert.Equal(100m.ToString("C"), Txt(g, "TxtAvTTPSP").Text);
            Ds = PersonneTests.Ds(g);
            Assert.Equal(40m, Ds.MAJCotisationPSP.Rows[0]["Montant"]);
            Assert.Equal(4, Ds.ModifTempModeReglementPSP.Rows[0]["IdModeReglement"]);
        }

        /// <summary>What FrmPret gives back and BtnAddPret_Click adds: the loan and its schedule.</summary>
        static DataRow AddLoan(FrmPersonne f, decimal Montant, DataRow Rachete)
        {
            PrevSPDS Ds = PersonneTests.Ds(f);
            DataRow Pret = Ds.Pret.NewRow();
            Pret["IdAdherent"] = f.IdAdherent;
            Pret["IdEtatPret"] = 1;
            Pret["Numero"] = Unique("P");
            Pret["DateDemande"] = DateTime.Today;
            // The amount still owed starts equal to the loan amount.
            Pret["Montant"] = Pret["MntResteNet"] = Montant;
            Pret["NbMensualite"] = 2;
            // A loan that buys back another keeps the old loan's id in IdAncienPret.
            if (Rachete != null) Pret["IdAncienPret"] = Rachete["IdPret"];
            Ds.Pret.Rows.Add(Pret);
            // The loan is split into two monthly instalments of half the amount each.
            // SoldeRestantDu is what remains after instalment i: for 1000 that is 1000 - 1*1000/2
            // = 500, then 1000 - 2*1000/2 = 0.
            for (int i = 1; i <= 2; i++)
            {
                DataRow Ech = Ds.Echeance.NewRow();
                // The loan's key is read after the loan row is in its table, so each instalment
                // points at the key that row holds.
                Ech["IdPret"] = Pret["IdPret"];
                Ech["Numero"] = i;
                Ech["Montant"] = Montant / 2;
                Ech["SoldeRestantDu"] = Montant - i * Montant / 2;
                Ech["Solde"] = false;
                Ech["DateEcheance"] = DateTime.Today.AddMonths(i);
                Ds.Echeance.Rows.Add(Ech);
            }
            return Pret;
        }

        static DataRow Loan(FrmPersonne f, string Numero)
        {
            // Numbers from Unique hold only letters and hex digits, so quoting them in the filter
            // is enough. [0] throws when the loan is absent.
            return Ds(f).Pret.Select("Numero = '" + Numero + "'")[0];
        }

        [Fact]
        public void MemberLoanIsAddedBoughtBackValidatedPaidOffAndPrinted()
        {
            // The member is saved first so its loans get a real IdAdherent.
            int Id = SavedMember(Unique("Pret"));
            FrmPersonne f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            string Num1 = AddLoan(f, 1000, null)["Numero"].ToString();
            Save(f);
            // TsBtnValidPret_Click: FrmPretValidation books the cheque and puts the loan in progress.
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            DataRow Pret = Loan(f, Num1);
            Assert.Equal(2, Ds(f).Echeance.Select("IdPret = " + Pret["IdPret"]).Length);
            // ValidPret is called directly on a validation dialog built on the member form's
            // dataset, loan row and member record, so it edits those rows in place.
            Call(new FrmPretValidation(Ds(f), Pret, f.DrEnregistrement), "ValidPret");
            // EndEdit commits any pending edit on the loan row before the form saves it.
            Pret.EndEdit();
            Save(f);

            // A second loan buys the first back; its validation pays the first off.
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            // Validation has moved the loan from state 1 to 2 and linked it to a bank operation
            // through IdOpBQ.
            Assert.Equal(2, Loan(f, Num1)["IdEtatPret"]);
            Assert.NotEqual(DBNull.Value, Loan(f, Num1)["IdOpBQ"]);
            // The 1500 loan names the first loan as the one it buys back, and MntRachat records
            // the 1000 it takes over.
            Pret = AddLoan(f, 1500, Loan(f, Num1));
            Pret["MntRachat"] = 1000;
            string Num2 = Pret["Numero"].ToString();
            Save(f);
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            Pret = Loan(f, Num2);
            // The buy-back link survives the save.
            Assert.Equal(Loan(f, Num1)["IdPret"], Pret["IdAncienPret"]);
            Call(new FrmPretValidation(Ds(f), Pret, f.DrEnregistrement), "ValidPret");
            Pret.EndEdit();
            Save(f);

            // BtnSoldePret_Click after FrmSoldePret paid by another means: one entry settles what is left.
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            // Validating the second loan moved the first one to state 3, while the second is at 2.
            Assert.Equal(3, Loan(f, Num1)["IdEtatPret"]);
            Pret = Loan(f, Num2);
            Assert.Equal(2, Pret["IdEtatPret"]);
            DataRow Op = Ds(f).Operation.NewRow();
            Op["IdAdherent"] = Id;
            Op["IdTypeEcriture"] = 6;
            Op["IdTypeOperation"] = 3;
            Op["Libelle"] = "Solde prêt";
            Op["Credit"] = 1500;
            Op["Debit"] = 0;
            Op["DateOp"] = Op["DateEch"] = DateTime.Today;
            Ds(f).Operation.Rows.Add(Op);
            // IdOp is given the operation's own key once the row is in its table.
            Op["IdOp"] = Op["IdOperation"];
            // The first unpaid instalment takes the whole 1500, is tied to the entry and marked
            // paid. The other unpaid instalment is deleted, and nothing remains owed.
            DataRow[] Ech = Ds(f).Echeance.Select("IdPret = " + Pret["IdPret"] + " And Solde = 0");
            Ech[0]["Montant"] = 1500;
            Ech[0]["IdOperation"] = Op["IdOperation"];
            Ech[0]["Solde"] = true;
            Ech[1].Delete();
            Pret["MntResteNet"] = 0;
            Pret["IdEtatPret"] = 3;
            Save(f);

            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            Pret = Loan(f, Num2);
            Assert.Equal(3, Pret["IdEtatPret"]);
            // Only the paid instalment is left, and it is linked to its entry.
            Ech = Ds(f).Echeance.Select("IdPret = " + Pret["IdPret"]);
            Assert.Single(Ech);
            Assert.NotEqual(DBNull.Value, Ech[0]["IdOperation"]);
            // TsBtnPrintPret_Click: the loan request report loads the loan.
            FrmRapport r = new FrmRapport(FrmRapport.TypeRpt.DemandePret, Convert.ToInt32(Pret["IdPret"]));
            Assert.Equal(Num2, ((PrevSPDS)Field(r, "DsLocal")).Pret.Rows[0]["Numero"]);
        }

        [Fact]
        public void MemberRetirementContractIsAddedWithItsChanges()
        {
            int Id = SavedMember(Unique("Fcr"));
            FrmPersonne f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            // The retirement table is reached by its name in the dataset.
            DataTable Retraite = PersonneTests.Ds(f).Tables["RetraiteFCR"];
            // BtnAddRetraite_Click with what FrmRetraiteFCR fills in.
            DataRow Dr = Retraite.NewRow();
            Dr["IdAdherent"] = f.IdAdherent;
            Dr["NumContrat"] = "FCR-1";
            Dr["MntCotisation"] = 50;
            Dr["DateSouscription"] = Dr["DateApplication"] = new DateTime(2024, 3, 1);
            Dr["IdTypeRetraiteFCR"] = 1;
            Dr["IdEtatRetraiteFCR"] = 2;
            Dr["IdModeReglement"] = 2;
            Retraite.Rows.Add(Dr);
            Save(f);

            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            PrevSPDS Ds = PersonneTests.Ds(f);
            // The member was created in this test with no contract, so row 0 is the contract just
            // saved.
            Dr = Ds.Tables["RetraiteFCR"].Rows[0];
            Assert.Equal("FCR-1", Dr["NumContrat"]);
            DateTime Plus2 = DateTime.Today.AddMonths(2);
            // BtnAddMAJMntRet_Click and BtnAddModMRRet_Click on the selected contract.
            DataRow Maj = Ds.MAJMontantRetraite.NewRow();
            Maj["IdRetraiteFCR"] = Dr["IdRetraiteFCR"];
            Maj["IdAdherent"] = f.IdAdherent;
            Maj["Montant"] = 60;
            Maj["DateEffet"] = Maj["DateApplication"] = Plus2;
            Ds.MAJMontantRetraite.Rows.Add(Maj);
            DataRow Mr = Ds.ModifTempModeReglementRetraite.NewRow();
            Mr["IdRetraiteFCR"] = Dr["IdRetraiteFCR"];
            Mr["IdAdherent"] = f.IdAdherent;
            Mr["IdModeReglement"] = 4;
            Mr["DateDebut"] = Plus2;
            Mr["DateFin"] = Plus2.AddMonths(1);
            Ds.ModifTempModeReglementRetraite.Rows.Add(Mr);
            Save(f);

            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            Ds = PersonneTests.Ds(f);
            Assert.Equal(60m, Ds.MAJMontantRetraite.Rows[0]["Montant"]);
            // After reload the payment-mode change is still tied to the contract.
            Assert.Equal(Dr["IdRetraiteFCR"], Ds.ModifTempModeReglementRetraite.Rows[0]["IdRetraiteFCR"]);
            Assert.Equal(4, Ds.ModifTempModeReglementRetraite.Rows[0]["IdModeReglement"]);
        }

        [Fact]
        public void CompanyIsCreatedOnFirstStartAndItsSettingsEdited()
        {
            string Nom = Unique("Soc");
            FrmPersonne f = NewCompany(Nom);
            Save(f);
            DataTable Lu = new DataTable();
            // The companies are read back through the adapter, and the new one is picked by the
            // IdSociete the save put in the form's record.
            Assert.True(Program.AccesDB.Societe.Fill(Lu, true));
            DataRow Soc = Lu.Select("IdSociete = " + f.DrEnregistrement["IdSociete"])[0];
            Assert.Equal(Nom, Soc["Nom"]);
            Assert.Equal("smtp.test", Soc["SrvSMTP"]);
            // The next member number typed as "100" is stored as NumAdherent.
            Assert.Equal(100, Soc["NumAdherent"]);
            Assert.Equal(3m, Convert.ToDecimal(Soc["PretTxIntNormal"]));
            // The Siret is kept on the company's person row, which is read by the form's
            // IdPersonne.
            Assert.True(Program.AccesDB.Personne.Fill(Lu, f.IdPersonne, true));
            Assert.Equal("12345678900011", Lu.Rows[0]["Siret"]);
            // The company's bank accounts are read by its person.
            Assert.True(Program.AccesDB.CompteBancaire.Fill(Lu, -1, f.IdPersonne, true));
            Assert.Equal("Banque " + Nom, Lu.Rows[0]["Banque"]);

            // The settings as FrmDebut opens them: the program's company.
            f = new FrmPersonne(Program.SocieteEnCours.IdSociete, FrmPersonne.TypePers.Societe);
            DataRow Compte = Ds(f).CompteBancaire.NewRow();
            Compte["Banque"] = Unique("BQ");
            // This account is given the company's IdPersonne here, while the account in NewCompany
            // was left without one.
            Compte["IdPersonne"] = f.IdPersonne;
            Ds(f).CompteBancaire.Rows.Add(Compte);
            Txt(f, "TxtLoginSMTP").Text = "compta";
            Txt(f, "TxtPwdSMTP").Text = "mdp";
            Txt(f, "TxtCstMaxCotPSP").Text = "250";
            Save(f);
            f = new FrmPersonne(Program.SocieteEnCours.IdSociete, FrmPersonne.TypePers.Societe);
            Assert.Equal("compta", Txt(f, "TxtLoginSMTP").Text);
            Assert.Equal("mdp", Txt(f, "TxtPwdSMTP").Text);
            Assert.Equal(250m, Convert.ToDecimal(Txt(f, "TxtCstMaxCotPSP").Text));
            // Exactly one account carries the unique bank name after the save, so the account was
            // written once.
            Assert.Single(Ds(f).CompteBancaire.Select("Banque = '" + Compte["Banque"] + "'"));

            // The two accounts of the company, chosen among its own.
            Cb(f, "CbBQRetenue").SelectedValue = Cb(f, "CbBQPret").SelectedValue = Ds(f).CompteBancaire.Select("Banque = '" + Compte["Banque"] + "'")[0]["IdCompteBancaire"];
            int IdCB = Convert.ToInt32(Cb(f, "CbBQPret").SelectedValue);
            Save(f);
            f = new FrmPersonne(Program.SocieteEnCours.IdSociete, FrmPersonne.TypePers.Societe);
            // The chosen account is stored on the company record as IdCBRetenue and reloaded into
            // CbBQPret.
            Assert.Equal(IdCB, f.DrEnregistrement["IdCBRetenue"]);
            Assert.Equal(IdCB, Cb(f, "CbBQPret").SelectedValue);
        }

        [Fact]
        public void UserIsCreatedAndEdited()
        {
            string Nom = Unique("Util");
            // The constructor without an id opens an empty user.
            FrmPersonne f = new FrmPersonne(FrmPersonne.TypePers.Utilisateur);
            Cb(f, "CbTitre").SelectedValue = 1;
            Txt(f, "TxtNom").Text = Nom;
            Txt(f, "TxtPrenom").Text = "Paul";
            Txt(f, "TxtLogin").Text = Nom.ToLower();
            Txt(f, "TxtPwd").Text = Txt(f, "TxtCPwd").Text = "pw1";
            Cb(f, "CbTypeUtilisateur").SelectedValue = 2;
            Save(f);
            // IdUtilisateur holds the new user's key after the save.
            int Id = f.IdUtilisateur;

            // As FrmLst opens a user of the list.
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Utilisateur);
            Assert.Equal(Nom, Txt(f, "TxtNom").Text);
            Assert.Equal("Paul", Txt(f, "TxtPrenom").Text);
            Assert.Equal(Nom.ToLower(), Txt(f, "TxtLogin").Text);
            Assert.Equal(2, Convert.ToInt32(Cb(f, "CbTypeUtilisateur").SelectedValue));
            // The password and type are changed on the reopened user. Both must read back after
            // the next save, and the user must stay active.
            Txt(f, "TxtPwd").Text = Txt(f, "TxtCPwd").Text = "pw2";
            Cb(f, "CbTypeUtilisateur").SelectedValue = 1;
            Save(f);
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Utilisateur);
            Assert.Equal("pw2", Txt(f, "TxtPwd").Text);
            Assert.Equal(1, Convert.ToInt32(Cb(f, "CbTypeUtilisateur").SelectedValue));
            Assert.Equal(true, f.DrEnregistrement["Actif"]);
        }

        [Fact]
        public void FormChecksBeforeSaving()
        {
            // A member already saved under that name is refused for a new member, not for itself.
            string Nom = Unique("Dbl");
            int Id = SavedMember(Nom);
            int Trouve;
            FrmPersonne f = NewMember(Nom);
            // VerifUnique looks for another member with the same name and first name. The unsaved
            // new member is refused, and Trouve gives the existing id, while the saved member
            // checked against its own id is not refused.
            Assert.True(Program.AccesDB.Adherent.VerifUnique(f.IdAdherent, Txt(f, "TxtNom").Text, Txt(f, "TxtPrenom").Text, out Trouve));
            Assert.Equal(Id, Trouve);
            f = new FrmPersonne(Id, FrmPersonne.TypePers.Adherent);
            Assert.False(Program.AccesDB.Adherent.VerifUnique(f.IdAdherent, Txt(f, "TxtNom").Text, Txt(f, "TxtPrenom").Text, out Trouve));

            // A user with a name, a login and a password confirmed passes.
            f = new FrmPersonne(FrmPersonne.TypePers.Utilisateur);
            Cb(f, "CbTitre").SelectedValue = 1;
            Txt(f, "TxtNom").Text = Unique("Util");
            Txt(f, "TxtPrenom").Text = "Paul";
            Txt(f, "TxtLogin").Text = Unique("l");
            Txt(f, "TxtPwd").Text = Txt(f, "TxtCPwd").Text = "pw";
            // VerifValiditePersonne returns true for a user with CbTitre set, both names, a login
            // and a confirmed password.
            Assert.True((bool)Call(f, "VerifValiditePersonne"));
        }
    }
}
