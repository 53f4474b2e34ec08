using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The member account screens the main window opens: the statement FrmRelCptAdherent, the credit refund
    /// FrmRembAvoir, the PSP book FrmCahierPSP and the member situation FrmSituationAdherent, each built as the menu
    /// builds it and driven through its own handlers. Where a handler opens a dialog (the member list, the entry
    /// dialog), the test does what the handler does once the dialog answers OK; the entry dialog is driven through its
    /// own handler. The refund's save ends by opening its receipt, so the refund is followed up to its check.
    /// </summary>
    public class CompteAdherentTests : IDisposable
    {
        private readonly CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
        private readonly string Nom = "CPT" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public CompteAdherentTests()
        {
            // The statement's date filter writes its dates dd/MM/yyyy: the program runs under a French culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Db.Connect();
            // The company the program works with (the first one), with the refund numbering FrmRembAvoir reads and
            // the PSP settings the refund computes with.
            Db.Societe();
            DataTable Societes = new DataTable();
            Assert.True(Program.AccesDB.Societe.Fill(Societes, true));
            if (!true.Equals(Societes.Rows[0]["CptNumRembAv"]))
            {
                Societes.Rows[0]["CptNumRembAv"] = true;
                Societes.Rows[0]["PrefixNumRembAv"] = "AV";
                Societes.Rows[0]["NumRembAv"] = 12;
                Assert.True(Program.AccesDB.Societe.Update(Societes));
            }
            DataRow s = Program.SocieteEnCours.Dr;
            s["PSP1ErMise"] = 5000m; s["FraisRembPartielPSP1"] = 2500m; s["FraisRembPartielPSP2"] = 1500m;
            s["FraisRembMutation"] = 1000m;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = Culture;
        }

        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(object o, string Name, params object[] Args)
        {
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        static void Click(object o, string Name) { Call(o, Name, null, EventArgs.Empty); }
        static T Ctl<T>(object o, string Name) { return (T)Field(o, Name); }
        static PrevSPDS Ds(object o) { return (PrevSPDS)Field(o, "DsLocal"); }
        static DataView DtVOp(FrmRelCptAdherent f) { return (DataView)Field(f, "DtVOp"); }
        static decimal Mnt(object o, string Name) { return decimal.Parse(Ctl<TextBox>(o, Name).Text, NumberStyles.Currency); }

        /// <summary>A new member: the person, then the member, as the member file saves them.</summary>
        int Membre()
        {
            PrevSPDS Ds = new PrevSPDS();
            DataRow Personne = Ds.Personne.NewRow();
            Personne["Nom"] = Nom;
            Personne["Prenom"] = "Test";
            Ds.Personne.Rows.Add(Personne);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            DataRow Adherent = Ds.Adherent.NewRow();
            Adherent["IdPersonne"] = Personne["IdPersonne"];
            Adherent["Code"] = Nom;
            Ds.Adherent.Rows.Add(Adherent);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)Adherent["IdAdherent"];
        }

        static int Ecriture(int IdAdherent, int IdTypeOperation, int IdTypeEcriture, decimal Debit, decimal Credit, DateTime DateOp)
        {
            DataTable Dt = new PrevSPDS().Operation;
            DataRow Dr = Dt.NewRow();
            Dr["IdAdherent"] = IdAdherent;
            Dr["IdTypeOperation"] = IdTypeOperation;
            Dr["IdTypeEcriture"] = IdTypeEcriture;
            Dr["IdModeReglement"] = IdTypeEcriture == 4 ? 6 : 2;
            Dr["Libelle"] = "Écriture " + IdTypeEcriture;
            Dr["Debit"] = Debit;
            Dr["Credit"] = Credit;
            Dr["DateOp"] = DateOp;
            Dt.Rows.Add(Dr);
            Assert.True(Program.AccesDB.Operation.Update(Dt));
            return (int)Dr["IdOperation"];
        }

        /// <summary>The statement as the menu opens it, once the member list has answered OK with this member.</summary>
        static FrmRelCptAdherent Releve(int IdAdherent)
        {
            FrmRelCptAdherent f = new FrmRelCptAdherent();
            Assert.True(Program.AccesDB.Adherent.Fill(Ds(f).Adherent, IdAdherent, true));
            Call(f, "AffOperation");
            return f;
        }

        /// <summary>FrmEcriture on a member entry, filled and validated through its own handler.</summary>
        static FrmEcriture Saisie(DataRow Dr, string Libelle, string Credit)
        {
            FrmEcriture e = new FrmEcriture(Dr, FrmEcriture.OrigineEcriture.Adherent);
            Ctl<TextBox>(e, "TxtLibelle").Text = Libelle;
            Ctl<TextBox>(e, "TxtCredit").Text = Credit;
            Ctl<ComboBox>(e, "CbTypeEcriture").SelectedValue = 4;
            Ctl<ComboBox>(e, "CbModeReglement").SelectedValue = 2;
            Click(e, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, e.DialogResult);
            return e;
        }

        [Fact]
        public void StatementShowsTheMembersEntriesByTypeAndPeriodWithBalances()
        {
            int Id = Membre();
            Ecriture(Id, 1, 4, 0m, 1000m, new DateTime(2025, 1, 10));
            Ecriture(Id, 2, 8, 0m, 300m, new DateTime(2025, 2, 10));
            Ecriture(Id, 1, 5, 100m, 0m, new DateTime(2025, 3, 10, 16, 30, 0));
            Ecriture(Membre(), 1, 4, 0m, 50m, new DateTime(2025, 1, 10));

            FrmRelCptAdherent f = Releve(Id);
            Assert.Equal(3, DtVOp(f).Count);
            Assert.Equal(1300m, DtVOp(f)[1]["Solde"]);
            Assert.Equal(1200m, DtVOp(f)[2]["Solde"]);
            Assert.Equal(1200m, Mnt(f, "TxtSolde"));

            // PSP only, then from February to the 10th of March (the entry of that afternoon included).
            Ctl<ComboBox>(f, "CbTypeOperation").SelectedValue = 1;
            Call(f, "MAJRowFilter");
            Assert.Equal(2, DtVOp(f).Count);
            Assert.Equal(900m, Mnt(f, "TxtSolde"));
            Ctl<DateTimePicker>(f, "DtPkDateDeb").Value = new DateTime(2025, 2, 1);
            Ctl<DateTimePicker>(f, "DtPkDateFin").Value = new DateTime(2025, 3, 10);
            Assert.Single(DtVOp(f));
            Assert.Equal(100m, Mnt(f, "TxtTTDebit"));
            Assert.Equal(-100m, Mnt(f, "TxtSolde"));
        }

        [Fact]
        public void StatementEntryIsAddedEditedAndDeletedUnlessARefundHoldsIt()
        {
            int Id = Membre();
            FrmRelCptAdherent f = Releve(Id);

            // Add: BtnAddEcr_Click with the PSP type chosen, after FrmEcriture's OK.
            Ctl<ComboBox>(f, "CbTypeOperation").SelectedValue = 1;
            DataRow Dr = Ds(f).Operation.NewRow();
            FrmEcriture e = Saisie(Dr, "Versement", "250");
            foreach (DataColumn Dc in Ds(f).Operation.Columns)
                if (e.DrOperation.Table.Columns.Contains(Dc.ColumnName))
                    Dr[Dc.ColumnName] = e.DrOperation[Dc.ColumnName];
            Dr["IdAdherent"] = Id;
            Dr["IdTypeOperation"] = Ctl<ComboBox>(f, "CbTypeOperation").SelectedValue;
            Dr.EndEdit();
            Ds(f).Operation.Rows.Add(Dr);
            Assert.True(Program.AccesDB.Operation.Update(Ds(f).Operation));

            f = Releve(Id);
            DataRowView Lu = DtVOp(f)[0];
            Assert.Single(DtVOp(f));
            Assert.Equal("Versement", Lu["Libelle"]);
            Assert.Equal(250m, Lu["Credit"]);
            Assert.Equal(1, Lu["IdTypeOperation"]);

            // Edit: BtnAltEcr_Click once Ps_VerifModifOperation allows it.
            string Msg;
            Assert.True(Program.AccesDB.Operation.VerifModif((int)Lu["IdOperation"], out Msg));
            Ds(f).Operation.AcceptChanges();
            Dr = Lu.Row;
            e = Saisie(Dr, "Versement corrigé", "200");
            foreach (DataColumn Dc in Ds(f).Operation.Columns)
                if (e.DrOperation.Table.Columns.Contains(Dc.ColumnName))
                    Dr[Dc.ColumnName] = e.DrOperation[Dc.ColumnName];
            Dr.EndEdit();
            Assert.True(Program.AccesDB.Operation.Update(Ds(f).Operation));
            f = Releve(Id);
            Assert.Equal("Versement corrigé", DtVOp(f)[0]["Libelle"]);
            Assert.Equal(200m, Mnt(f, "TxtSolde"));

            // Delete: BtnDelEcr_Click once Ps_VerifSuppOperation allows it and the user confirms.
            Assert.True(Program.AccesDB.Operation.VerifSupp((int)DtVOp(f)[0]["IdOperation"], out Msg));
            DtVOp(f)[0].Delete();
            Assert.True(Program.AccesDB.Operation.Update(Ds(f).Operation));
            Assert.Empty(DtVOp(Releve(Id)));

            // A refund's entry: the statement offers its receipt, and the checks refuse to edit or delete it.
            int IdOp = Ecriture(Id, 1, 9, 80m, 0m, new DateTime(2025, 4, 1));
            DataTable Remb = new PrevSPDS().RemboursementAvoir;
            DataRow R = Remb.NewRow();
            R["IdAdherent"] = Id; R["IdTypeRemb"] = 1; R["DateRemb"] = new DateTime(2025, 4, 1); R["IdOperation"] = IdOp;
            Remb.Rows.Add(R);
            Assert.True(Program.AccesDB.RembAvoir.Update(Remb));
            f = Releve(Id);
            Assert.Equal(R["IdRembAvoir"], DtVOp(f)[0]["IdRembAvoir"]);
            Assert.False(Program.AccesDB.Operation.VerifModif(IdOp, out Msg));
            Assert.False(Program.AccesDB.Operation.VerifSupp(IdOp, out Msg));
        }

        [Fact]
        public void RefundShowsTheBalanceAtItsDateTheFeesAndTheNewBalance()
        {
            int Id = Membre();
            Ecriture(Id, 1, 4, 0m, 30000m, new DateTime(2025, 1, 10));
            Ecriture(Id, 1, 4, 0m, 1000m, new DateTime(2025, 6, 10, 9, 0, 0));
            Ecriture(Id, 2, 8, 0m, 700m, new DateTime(2025, 1, 10));

            // The first opening of a session, the refund types not yet loaded: the type shown is the one selected.
            Program.DsGlobal.TypeRemboursement.Clear();
            FrmRembAvoir f = new FrmRembAvoir();
            Assert.Equal(Program.AccesDB.Societe.NumRembAv, Ctl<TextBox>(f, "TxtNumRembAv").Text);
            Assert.Equal(1, ((DataRowView)Ctl<ComboBox>(f, "CbTypeRemb").SelectedItem)["IdTypeRemb"]);
            Ctl<DateTimePicker>(f, "DtPkRemb").Value = new DateTime(2025, 6, 10, 8, 0, 0);
            // BtnSelClient_Click once the member list has answered OK.
            Call(f, "AffAdherent", Id);
            Assert.Equal(Nom, Ctl<TextBox>(f, "TxtMatricule").Text);
            // The PSP balance of the refund's date, whatever its time: the entry of that morning counts.
            Assert.Equal(31000m, Mnt(f, "TxtAvoirPSP"));

            Ctl<TextBox>(f, "TxtMnt").Text = "20000";
            Assert.Equal(4000m, Mnt(f, "TxtRetenus"));
            Assert.Equal(24000m, Mnt(f, "TxtADeduire"));
            Assert.Equal(7000m, Mnt(f, "TxtNewAvoir"));
            Assert.Equal(Color.GreenYellow, Ctl<TextBox>(f, "TxtNewAvoir").BackColor);

            // Over the balance: what BtnValid_Click refuses shows in red.
            Ctl<TextBox>(f, "TxtMnt").Text = "30000";
            Assert.Equal(-3000m, Mnt(f, "TxtNewAvoir"));
            Assert.Equal(Color.Red, Ctl<TextBox>(f, "TxtNewAvoir").BackColor);

            // A refund by transfer: its fee.
            Ctl<ComboBox>(f, "CbTypeRemb").SelectedValue = 2;
            Call(f, "CalculMontant");
            Assert.Equal(1000m, Mnt(f, "TxtRetenus"));
            Assert.Equal(0m, Mnt(f, "TxtNewAvoir"));
        }

        [Fact]
        public void RefundWhoseLastSaveFailsLeavesNoEntry()
        {
            int Id = Membre();
            Ecriture(Id, 1, 4, 0m, 30000m, new DateTime(2025, 1, 10));
            DataTable Compte = new PrevSPDS().CompteBancaire;
            Compte.Rows.Add(Compte.NewRow());
            Compte.Rows[0]["IdPersonne"] = Program.SocieteEnCours.IdPersonne;
            Compte.Rows[0]["Banque"] = "Banque " + Nom;
            Assert.True(Program.AccesDB.CompteBancaire.Update(Compte));
            FrmRembAvoir f = new FrmRembAvoir();
            Ctl<DateTimePicker>(f, "DtPkRemb").Value = new DateTime(2025, 6, 10);
            Call(f, "AffAdherent", Id);
            Ctl<TextBox>(f, "TxtMnt").Text = "20000";
            Ctl<ComboBox>(f, "CbCompteBanque").SelectedIndex = 0;
            // The member is deleted elsewhere meanwhile: the entries save, the refund row that points to him does not.
            DataTable Adh = new PrevSPDS().Adherent;
            Assert.True(Program.AccesDB.Adherent.Fill(Adh, Id, true));
            Adh.Rows[0].Delete();
            Program.AccesDB.Adherent.Update(Adh);
            Click(f, "BtnValid_Click");

            DataTable Op = new PrevSPDS().Operation;
            Assert.True(Program.AccesDB.Operation.Fill(Op, Id, 0, 0, true));
            Assert.Single(Op.Rows);
            DataTable Bq = new PrevSPDS().OperationBanque;
            Assert.True(Program.AccesDB.OperationBanque.Fill(Bq, 0, 0, true));
            Assert.Empty(Bq.Select("Libelle Like '*" + Nom + "'"));
        }

        [Fact]
        public void PspBookShowsTheYearsTotalsAndItsMonths()
        {
            FrmCahierPSP f = new FrmCahierPSP();
            Click(f, "FrmCahierAdherent_Load");
            Ctl<ComboBox>(f, "CbInfAnnee").SelectedValue = 2021;
            Call(f, "AffOperation");
            Call(f, "AffMois");
            decimal Brut = Mnt(f, "TxtAvoirBrut"), Interet = Mnt(f, "TxtInt"), Total = Mnt(f, "TxtTotal");
            DataTable Mois = Ds(f).CahierAdherent;
            decimal CotInf = (decimal)Mois.Rows[12]["CotInf"], RetRembAv = (decimal)Mois.Rows[12]["RetRembAv"];

            int Id = Membre();
            Ecriture(Id, 1, 4, 0m, 1000m, new DateTime(2021, 3, 10));
            Ecriture(Id, 1, 9, 200m, 0m, new DateTime(2021, 6, 1));
            Ecriture(Id, 1, 7, 0m, 50m, new DateTime(2021, 12, 31, 18, 0, 0));
            Ecriture(Id, 2, 8, 0m, 400m, new DateTime(2021, 3, 10));

            Call(f, "AffOperation");
            Call(f, "AffMois");
            Assert.Equal(Brut + 800m, Mnt(f, "TxtAvoirBrut"));
            Assert.Equal(Interet + 50m, Mnt(f, "TxtInt"));
            Assert.Equal(Brut + Interet + 850m, Mnt(f, "TxtAvoirNet"));
            // The total over all dates counts the year's interest once.
            Assert.Equal(Total + 850m, Mnt(f, "TxtTotal"));
            Assert.Equal(13, Mois.Rows.Count);
            Assert.Equal("Total", Mois.Rows[12]["TxtMois"]);
            Assert.Equal(CotInf + 1000m, Mois.Rows[12]["CotInf"]);
            Assert.Equal(RetRembAv + 200m, Mois.Rows[12]["RetRembAv"]);
        }

        [Fact]
        public void MemberSituationShowsTheYearsBalancesAndMonths()
        {
            int Id = Membre();
            Ecriture(Id, 1, 4, 0m, 500m, new DateTime(2024, 5, 10));
            Ecriture(Id, 1, 4, 0m, 1000m, new DateTime(2025, 2, 10));
            Ecriture(Id, 1, 7, 0m, 50m, new DateTime(2025, 12, 31, 18, 0, 0));
            Ecriture(Id, 2, 8, 0m, 300m, new DateTime(2025, 2, 10));

            FrmSituationAdherent f = new FrmSituationAdherent();
            Click(f, "FrmSituationAdherent_Load");
            // The member found by name and chosen in the list, then the year.
            Ctl<TextBox>(f, "TxtNom").Text = Nom;
            f.MajAffichage();
            DataGridView Liste = Ctl<DataGridView>(f, "DtGrVAdh");
            Assert.Equal(1, Liste.Rows.Count);
            Liste.CurrentCell = Liste.Rows[0].Cells["Code"];
            Ctl<ComboBox>(f, "CbInfAnnee").SelectedValue = 2025;
            Call(f, "AffOperation");
            Call(f, "AffMois");

            Assert.Equal(1000m, Mnt(f, "TxtAvoirBrut"));
            Assert.Equal(50m, Mnt(f, "TxtInt"));
            Assert.Equal(1050m, Mnt(f, "TxtAvoirNet"));
            Assert.Equal(1550m, Mnt(f, "TxtAvoirTotal"));
            DataTable Mois = Ds(f).SituationAdherent;
            Assert.Equal(1000m, Mois.Rows[1]["PSPCotis"]);
            Assert.Equal(300m, Mois.Rows[1]["RETCotis"]);
            Assert.Equal(1000m, Mois.Rows[12]["PSPCotis"]);
        }

        [Fact]
        public void WithNoMemberChosenNothingIsWrittenAndNothingIsRefundable()
        {
            FrmRelCptAdherent f = new FrmRelCptAdherent();
            foreach (string Handler in new[] { "BtnAddEcr_Click", "BtnAltEcr_Click", "BtnDelEcr_Click", "BtnPrintFac_Click" })
                Click(f, Handler);
            Assert.Equal(0, Ds(f).Operation.Rows.Count);
            Assert.Equal(0m, Mnt(f, "TxtSolde"));

            FrmRembAvoir r = new FrmRembAvoir();
            Ctl<ComboBox>(r, "CbTypeRemb").SelectedValue = 5;
            Ctl<TextBox>(r, "TxtMnt").Text = "100";
            Assert.Equal(0m, Mnt(r, "TxtAvoirPSP"));
            Assert.Equal(-100m, (decimal)r.GetType().GetProperty("NewAvoir", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(r));
            Assert.Equal("", Ctl<TextBox>(r, "TxtNewAvoir").Text);
        }
    }
}
