/*
 * Opens the member file's savings plan, contribution change, payment mode change, loan, loan
 * validation and FCR dialogs without showing them (except one grid check), setting their private
 * controls by reflection and invoking their private handlers. Every test starts with Societe(),
 * which connects and logs in through Db.Societe and rewrites the company settings the dialogs
 * compute with, in the row the program shares as its current company. DsAdherent gives each test a
 * dataset with the temporary keys and relations the loan dialogs rely on. PretEnCours and
 * PretEnBase build a running loan with its schedule, in memory or also saved. Controles calls
 * VerifSaisie directly to read each check's message in order.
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
    /// The savings plan, loan and FCR dialogs that the member file opens, each opened with the rows its caller
    /// passes and driven through its own handlers; the checks (VerifSaisie) are called directly, since the
    /// Valider button shows their message in a MessageBox.
    /// </summary>
    public class DialoguesPretPSPTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name fails the test with a
        /// NullReferenceException.
        /// </summary>
        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method with the given arguments and returns its boxed result;
        /// with no arguments the params array is empty, which suits a parameterless method.
        /// </summary>
        static object Call(object o, string Name, params object[] Args)
        {
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        /// <summary>
        /// Passes a null sender and EventArgs.Empty, the two arguments of an event handler.
        /// </summary>
        static void Click(object o, string Handler) { Call(o, Handler, null, EventArgs.Empty); }
        /// <summary>
        /// Cast to Control, so it works for any control whose Text the dialog parses.
        /// </summary>
        static void Set(object o, string Name, string Text) { ((Control)Field(o, Name)).Text = Text; }
        static void Select(object o, string Name, object Value) { ((ComboBox)Field(o, Name)).SelectedValue = Value; }
        static DateTimePicker Dtp(object o, string Name) { return (DateTimePicker)Field(o, Name); }
        /// <summary>
        /// VerifSaisie returns the message of the first failing check.
        /// </summary>
        static string Verif(object o) { return (string)Call(o, "VerifSaisie"); }

        /// <summary>
        /// The company FrmInitData loads at start, with the PSP and loan settings these tests compute with.
        /// </summary>
        static DataRow Societe()
        {
            // Db.Societe returns Program.SocieteEnCours.Dr, so these writes change what every
            // dialog reads for the company; rewriting them on each call also undoes any setting a
            // previous test changed.
            DataRow s = Db.Societe();
            s["PSP1ErMise"] = 5000m; s["PSPMntContribution"] = 1000m; s["PSPFraisFct"] = 500m;
            s["PSPCotisMin"] = 1000m; s["PSPCotisMax"] = 10000m;
            // These rates and fees give the loan figures checked in
            // Pret_CalculeLEcheancierDUnNouveauPret: 5 % of 100 000 is 5 000, 1 % is 1 000, 0.5 %
            // is 500, plus the fixed 1 500.
            s["PretTxIntNormal"] = 5m; s["PretTxIntSupp"] = 1m; s["PretTaxeAss"] = 0.5m; s["PretFraisFct"] = 1500m;
            // Account 3 is the one the validation test expects as IdCompteBancaire of the loan
            // cheque.
            s["CptPret"] = false; s["IdCBCHQPret"] = 3;
            return s;
        }

        /// <summary>The member file's dataset, prepared as FrmPersonne prepares it for a member.</summary>
        static PrevSPDS DsAdherent()
        {
            PrevSPDS Ds = new PrevSPDS();
            // IdOp is added to Operation, which does not have it by default.
            Ds.Operation.Columns.Add("IdOp", typeof(int));
            Ds.Pret.Columns["IdPret"].AllowDBNull = false;
            Ds.Pret.Columns["IdPret"].AutoIncrement = true;
            Ds.Pret.Columns["IdPret"].AutoIncrementStep = -1;
            // New loans get temporary keys -20, -21, … that cannot meet the positive keys the
            // database hands out, which PretEnBase checks after saving.
            Ds.Pret.Columns["IdPret"].AutoIncrementSeed = -20;
            // With the relation's default cascading constraint, schedule rows follow their loan
            // when it gets its database key, and a schedule row cannot be added before its loan is
            // in the table.
            Ds.Relations.Add("Pret_Ech", Ds.Pret.Columns["IdPret"], Ds.Tables["Echeance"].Columns["IdPret"]);
            Ds.OperationBanque.Columns["IdOpBQ"].AllowDBNull = false;
            Ds.OperationBanque.Columns["IdOpBQ"].AutoIncrement = true;
            Ds.OperationBanque.Columns["IdOpBQ"].AutoIncrementStep = -1;
            Ds.OperationBanque.Columns["IdOpBQ"].AutoIncrementSeed = -20;
            // Links each loan to the bank operation that pays it, so the cheque row's new IdOpBQ
            // can be carried onto the loan.
            Ds.Relations.Add("OpBQ_Pret", Ds.OperationBanque.Columns["IdOpBQ"], Ds.Pret.Columns["IdOpBQ"]);
            return Ds;
        }

        /// <summary>A running loan of 4 000 in 4 instalments of 1 000, the first one paid.</summary>
        static DataRow PretEnCours(PrevSPDS Ds)
        {
            DataRow p = Ds.Pret.NewRow();
            // A random suffix keeps saved loans from repeating a number across runs, since the
            // database keeps them.
            p["Numero"] = "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            p["IdEtatPret"] = 2; p["EtatPret"] = "En cours"; p["IdModeReglement"] = 6;
            // 4 000 in 4 × 1 000 with the first paid leaves 3 000 due.
            p["Montant"] = 4000m; p["NbMensualite"] = 4; p["MntEcheance"] = 1000m; p["MntResteNet"] = 3000m;
            p["DateDemande"] = p["DateDebEch"] = new DateTime(2024, 1, 25); p["DateDernEch"] = new DateTime(2024, 4, 25);
            // The loan is added before its instalments, as the Pret_Ech constraint needs.
            Ds.Pret.Rows.Add(p);
            for (int i = 1; i <= 4; i++)
            {
                DataRow e = Ds.Echeance.NewRow();
                // SoldeRestantDu falls by 1 000 per instalment: 3 000 after the first, 0 after the
                // fourth.
                e["IdPret"] = p["IdPret"]; e["Numero"] = i; e["Montant"] = 1000m; e["SoldeRestantDu"] = 1000m * (4 - i);
                // Only the first is paid; due dates are the 25th of January to April.
                e["Solde"] = i == 1; e["DateEcheance"] = new DateTime(2024, i, 25);
                Ds.Echeance.Rows.Add(e);
            }
            return p;
        }

        /// <summary>The same loan saved as FrmPersonne saves it (loan, then schedule) and read back.</summary>
        static DataRow PretEnBase(PrevSPDS Ds)
        {
            DataRow p = PretEnCours(Ds);
            // The loan is saved first so that its new key cascades into the schedule rows before
            // they are saved.
            Assert.True(Program.AccesDB.Pret.Update(Ds.Pret));
            Assert.True(Program.AccesDB.Echeance.Update(Ds.Tables["Echeance"]));
            Assert.True(Convert.ToInt32(p["IdPret"]) > 0);
            return p;
        }

        [Fact]
        public void SaisiePSP_ProposeLesMontantsDeLaSocieteEtValideLaCotisation()
        {
            Societe();
            using (FrmSaisiePSP f = new FrmSaisiePSP())
            {
                // The three amounts come from the company settings written by Societe().
                Assert.Equal(5000m, f.PremierMise);
                Assert.Equal(1000m, f.Contribution);
                Assert.Equal(500m, f.Fonctionnement);
                // 2 500 lies between the company's minimum of 1 000 and maximum of 10 000.
                Set(f, "TxtCotisationMen", "2500");
                Click(f, "BtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(2500m, f.CotisationMenuel);
            }
        }

        [Fact]
        public void SoldePret_AfficheLePretSonResteDuEtSesEcheances()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            DataRow p = PretEnBase(Ds);
            // This second loan adds 4 instalments under another key, so a view count of 4 shows
            // the schedule is filtered to the loan passed in.
            PretEnCours(Ds);    // another loan of the member, whose instalments are not shown
            using (FrmSoldePret f = new FrmSoldePret(p, Ds))
            {
                // 3 000 matches both the loan's MntResteNet and the sum of its three unpaid
                // instalments.
                Assert.Equal(3000m, (decimal)f.GetType().GetProperty("SoldeRestantDu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                Assert.Equal(p["Numero"].ToString(), ((TextBox)Field(f, "TxtNumero")).Text);
                Assert.Equal(4, ((DataView)Field(f, "DtVEchance")).Count);
                // The payment mode combo opens on the loan's own IdModeReglement.
                Assert.Equal(6, ((ComboBox)Field(f, "CbMdR")).SelectedValue);
                // Shown, the schedule keeps its columns: those five visible, the others hidden.
                f.Show();
                DataGridView Ech = (DataGridView)Field(f, "DtGrVEch");
                Assert.Equal(new[] { "DateEcheance", "Montant", "Numero", "Solde", "SoldeRestantDu" },
                    Ech.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.DataPropertyName).OrderBy(n => n));
                // The grid shows the same 4 instalments as the filtered view.
                Assert.Equal(4, Ech.Rows.Count);
            }
        }

        [Fact]
        public void MAJCotisationPSP_EnregistreMontantEtDatesDansLaLigne()
        {
            Societe();
            // A detached row of the dataset's MAJCotisationPSP table, which the dialog fills in
            // place.
            DataRow dr = DsAdherent().Tables["MAJCotisationPSP"].NewRow();
            using (FrmMAJCotisationPSP f = new FrmMAJCotisationPSP(dr))
            {
                Set(f, "TxtMontant", "1500");
                Dtp(f, "DtPkDateEffet").Value = new DateTime(2025, 2, 1);
                // Unchecked, the end date is stored as DBNull.
                Dtp(f, "DtPkDateFin").Checked = false;
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(1500m, dr["Montant"]);
            Assert.Equal(new DateTime(2025, 2, 1), dr["DateEffet"]);
            Assert.Equal(DBNull.Value, dr["DateFin"]);
        }

        [Fact]
        public void ModifTempModeRglt_ModifieModeEtDatesDUneLigneExistante()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            DataRow dr = Ds.ModifTempModeReglementPret.NewRow();
            dr["IdModeReglement"] = 4; dr["ModeReglement"] = "Virement";
            dr["DateDebut"] = new DateTime(2025, 1, 1); dr["DateFin"] = new DateTime(2025, 3, 31);
            Ds.ModifTempModeReglementPret.Rows.Add(dr);
            // AcceptChanges makes the row an existing, unchanged one, as it is when read from the
            // database.
            Ds.AcceptChanges();
            using (FrmModifTempModeRgltPSP f = new FrmModifTempModeRgltPSP(dr))
            {
                Assert.Equal(4, ((ComboBox)Field(f, "CbMdR")).SelectedValue);
                Assert.Equal(new DateTime(2025, 3, 31), Dtp(f, "DtPkDateFin").Value.Date);
                Select(f, "CbMdR", 2);
                Dtp(f, "DtPkDateFin").Value = new DateTime(2025, 6, 30);
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(2, dr["IdModeReglement"]);
            // The dialog also rewrites the mode's name from the combo, not only its id; DateDebut,
            // untouched, keeps its value.
            Assert.Equal("Chèque", dr["ModeReglement"]);
            Assert.Equal(new DateTime(2025, 1, 1), dr["DateDebut"]);
            Assert.Equal(new DateTime(2025, 6, 30), dr["DateFin"]);
        }

        [Fact]
        public void Pret_CalculeLEcheancierDUnNouveauPret()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            DataRow p = Ds.Pret.NewRow();
            // No bought-back loan and no caller dataset: the schedule goes to the dialog's own
            // DsLocal.
            using (FrmPret f = new FrmPret(p, null, null))
            {
                Set(f, "TxtMontant", "100000");
                Set(f, "TxtNbMensualite", "7");
                Select(f, "CbMdR", 6);
                Dtp(f, "DtPkDemande").Value = new DateTime(2025, 3, 10);
                Dtp(f, "DtPkDebEch").Value = new DateTime(2025, 4, 25);
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);

                // 100 000 + 5 % interest (5 000) + 1 % extra (1 000) + 0.5 % insurance (500) + 1 500 fees
                // = 108 000 over 7 months: 6 x 15 428.57, the last 108 000 - 92 571.42 = 15 428.58.
                Assert.Equal(1, p["IdEtatPret"]);
                Assert.Equal(5000m, p["MntInteret"]);
                Assert.Equal(1000m, p["MntInteretSup"]);
                Assert.Equal(500m, p["MntAssurance"]);
                Assert.Equal(1500m, p["Fonctionnement"]);
                // 108 000 / 7 = 15 428.5714…, stored as 15 428.57.
                Assert.Equal(15428.57m, p["MntEcheance"]);
                Assert.Equal(108000m, p["MntResteNet"]);
                // Seven monthly instalments from 25 April end on 25 October.
                Assert.Equal(new DateTime(2025, 10, 25), p["DateDernEch"]);
                DataRowCollection Ech = f.DsLocal.Tables["Echeance"].Rows;
                Assert.Equal(7, Ech.Count);
                Assert.Equal(15428.57m, Ech[0]["Montant"]);
                // 108 000 - 15 428.57 = 92 571.43.
                Assert.Equal(92571.43m, Ech[0]["SoldeRestantDu"]);
                Assert.Equal(new DateTime(2025, 4, 25), Ech[0]["DateEcheance"]);
                Assert.Equal(15428.58m, Ech[6]["Montant"]);
                Assert.Equal(0m, Ech[6]["SoldeRestantDu"]);
                Assert.Equal(new DateTime(2025, 10, 25), Ech[6]["DateEcheance"]);
                // The schedule carries the key NewRow gave the loan from the auto-increment
                // column.
                Assert.Equal(p["IdPret"], Ech[6]["IdPret"]);
                Assert.Equal(false, Ech[6]["Solde"]);
            }
        }

        [Fact]
        public void Pret_RachatEditionEtPretValideFige()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            // Buying back a running loan takes its remaining due from the database.
            DataRow Ancien = PretEnBase(Ds);
            DataRow p = Ds.Pret.NewRow();
            // The second argument is the loan bought back; no caller dataset is passed yet.
            using (FrmPret f = new FrmPret(p, Ancien, null))
            {
                Set(f, "TxtMontant", "10000");
                Set(f, "TxtNbMensualite", "10");
                Select(f, "CbMdR", 6);
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(3000m, p["MntRachat"]);
            // The new loan records which loan it buys back.
            Assert.Equal(Ancien["IdPret"], p["IdAncienPret"]);

            // Editing a pending loan redoes its schedule in the caller's dataset.
            Ds.Pret.Rows.Add(p);
            for (int i = 1; i <= 3; i++) Ds.Echeance.Rows.Add(p["IdPret"], null, i, 1m, 0m, false, DateTime.Today);
            // Accepting makes the three placeholder instalments existing rows, so removing them
            // marks them Deleted instead of dropping them, which the count of deleted rows relies
            // on.
            Ds.AcceptChanges();
            using (FrmPret f = new FrmPret(p, null, Ds))
            {
                Set(f, "TxtNbMensualite", "2");
                Click(f, "TsBtnValid_Click");
            }
            // Only current rows are kept, so the three deleted instalments are left out.
            DataRow[] Ech = Ds.Echeance.Select("IdPret = " + p["IdPret"], "Numero", DataViewRowState.CurrentRows);
            Assert.Equal(2, Ech.Length);
            Assert.Equal(DataRowState.Added, Ech[0].RowState);
            Assert.Equal(3, Ds.Echeance.Select("", "", DataViewRowState.Deleted).Length);

            // A running loan keeps its amounts and schedule; only its number and payment mode change.
            using (FrmPret f = new FrmPret(Ancien, null, Ds))
            {
                // The loan, saved as running, opens with its amount fields disabled.
                Assert.False(((GroupBox)Field(f, "GrpBMontant")).Enabled);
                Select(f, "CbMdR", 2);
                Click(f, "TsBtnValid_Click");
            }
            Assert.Equal(2, Ancien["IdModeReglement"]);
            Assert.Equal(4000m, Ancien["Montant"]);
            // Its four instalments are left as they were.
            Assert.Equal(4, Ds.Echeance.Select("IdPret = " + Ancien["IdPret"]).Length);
        }

        [Fact]
        public void PretValidation_PasseLeChequeNetEtSoldeLePretRachete()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            DataRow Adh = Ds.Adherent.NewRow();
            Adh["IdAdherent"] = 7; Adh["Adherent"] = "DUPONT Jean";
            Ds.Adherent.Rows.Add(Adh);
            // The bought-back loan exists only in memory here: the validation works on the dataset
            // alone.
            DataRow Ancien = PretEnCours(Ds);
            DataRow p = Ds.Pret.NewRow();
            // A pending loan of 10 000 buying back 3 000.
            p["Numero"] = "P-6"; p["IdEtatPret"] = 1; p["Montant"] = 10000m; p["MntRachat"] = 3000m;
            p["IdAncienPret"] = Ancien["IdPret"]; p["DateDemande"] = new DateTime(2025, 5, 2);
            Ds.Pret.Rows.Add(p);
            using (FrmPretValidation f = new FrmPretValidation(Ds, p, Adh))
            {
                Dtp(f, "DtPkValidation").Value = new DateTime(2025, 5, 20);
                Set(f, "TxtNumPiece", "0012345");
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(2, p["IdEtatPret"]);
            Assert.Equal(new DateTime(2025, 5, 20), p["DateValidation"]);
            DataRow Bq = Ds.OperationBanque.Rows[0];
            Assert.Equal(p["IdOpBQ"], Bq["IdOpBQ"]);
            Assert.Equal(3, Bq["IdCompteBancaire"]);
            // The cheque pays the loan net of the buy-back: 10 000 - 3 000 = 7 000.
            Assert.Equal(7000m, Bq["Debit"]);
            Assert.Equal("0012345", Bq["NumPiece"]);
            // The label joins the loan number and the member name.
            Assert.Equal("Prêt P-6 DUPONT Jean", Bq["Libelle"]);
            // The bought-back loan is paid off: one instalment takes the remaining due, the others go.
            Assert.Equal(3, Ancien["IdEtatPret"]);
            Assert.Equal(0m, Ancien["MntResteNet"]);
            // The member's operation credits the 3 000 remaining due of the loan bought back.
            Assert.Equal(3000m, Ds.Operation.Rows[0]["Credit"]);
            Assert.Equal(7, Ds.Operation.Rows[0]["IdAdherent"]);
            DataRow[] Ech = Ds.Echeance.Select("IdPret = " + Ancien["IdPret"], "Numero");
            // Of the four instalments, the first, already paid, stays; the second takes all 3 000
            // and is marked paid; the third and fourth are removed.
            Assert.Equal(2, Ech.Length);
            Assert.Equal(3000m, Ech[1]["Montant"]);
            Assert.Equal(true, Ech[1]["Solde"]);
        }

        [Fact]
        public void RetraiteFCR_EnregistreLeContratEtSesLibelles()
        {
            Societe();
            PrevSPDS Ds = DsAdherent();
            // Gives the contributor combo an entry with value 41, whose name the dialog copies
            // into Cotisant.
            Ds.CotisantSup.Rows.Add(7, 41, null, "MARTIN Anne");
            DataRow dr = Ds.Tables["RetraiteFCR"].NewRow();
            dr["IdAdherent"] = 7;
            using (FrmRetraiteFCR f = new FrmRetraiteFCR(dr, null))
            {
                Set(f, "TxtNumContrat", "FCR-001");
                Set(f, "TxtMntCotisation", "3000");
                Select(f, "CbTypeRetraiteFCR", 2);
                Select(f, "CbCotisant", 41);
                Select(f, "CbMdR", 5);
                Dtp(f, "DtPkSouscription").Value = new DateTime(2025, 1, 15);
                Dtp(f, "DtPkApplication").Value = new DateTime(2025, 2, 1);
                Click(f, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("FCR-001", dr["NumContrat"]);
            Assert.Equal(3000m, dr["MntCotisation"]);
            Assert.Equal(2, dr["IdTypeRetraiteFCR"]);
            // The type's name is copied from the combo with its id.
            Assert.Equal("FCR externe", dr["TypeRetraiteFCR"]);
            // The state is set by the dialog, not entered.
            Assert.Equal(1, dr["IdEtatRetraiteFCR"]);
            Assert.Equal(41, dr["IdCotisant"]);
            Assert.Equal("MARTIN Anne", dr["Cotisant"]);
            Assert.Equal(5, dr["IdModeReglement"]);
            Assert.Equal(new DateTime(2025, 2, 1), dr["DateApplication"]);
        }

        [Fact]
        public void Controles_MontantVideEtDatesInversees()
        {
            DataRow s = Societe();
            PrevSPDS Ds = DsAdherent();

            // The same dialog also opens on a row of MAJMontantRetraite.
            using (FrmMAJCotisationPSP f = new FrmMAJCotisationPSP(Ds.MAJMontantRetraite.NewRow()))
            {
                Assert.Equal("Vous devez saisir le montant", Verif(f));
                Set(f, "TxtMontant", "10");
                Dtp(f, "DtPkDateEffet").Value = new DateTime(2025, 5, 1);
                // The end date only counts when checked, so it is checked to reach the date check.
                Dtp(f, "DtPkDateFin").Checked = true;
                Dtp(f, "DtPkDateFin").Value = new DateTime(2025, 4, 30);
                Assert.Equal("La date de fin doit être postérieure à la date d'effet", Verif(f));
            }

            using (FrmModifTempModeRgltPSP f = new FrmModifTempModeRgltPSP(Ds.ModifTempModeReglementPSP.NewRow()))
            {
                Assert.Equal("Vous devez choisir un mode de règlement", Verif(f));
                Select(f, "CbMdR", 2);
                Dtp(f, "DtPkDateDebut").Value = new DateTime(2025, 5, 1);
                Dtp(f, "DtPkDateFin").Value = new DateTime(2025, 4, 30);
                Assert.Equal("La date de fin doit être postérieure à la date de début", Verif(f));
            }

            DataRow Rachat = Ds.Pret.NewRow();
            Rachat["MntRachat"] = 5000m;
            // A row with a buy-back of 5 000 and nothing else.
            using (FrmPret f = new FrmPret(Rachat, null, null))
            {
                // The mode is chosen first so that the messages read concern the amounts and
                // dates.
                Select(f, "CbMdR", 6);
                Assert.Equal("Vous devez saisir le montant du prêt", Verif(f));
                Set(f, "TxtMontant", "1000");
                Assert.Equal("Vous devez saisir le nombre de mensualités", Verif(f));
                Set(f, "TxtNbMensualite", "10");
                Dtp(f, "DtPkDemande").Value = new DateTime(2025, 5, 1);
                Dtp(f, "DtPkDebEch").Value = new DateTime(2025, 4, 25);
                Assert.Equal("La date de la première échéance doit être postérieure à la date de demande", Verif(f));
                Dtp(f, "DtPkDebEch").Value = new DateTime(2025, 5, 25);
                // With valid dates, 1 000 does not cover the 5 000 bought back.
                Assert.Equal("Le montant du prêt doit couvrir le rachat de l'ancien prêt", Verif(f));
            }

            using (FrmRetraiteFCR f = new FrmRetraiteFCR(Ds.RetraiteFCR.NewRow(), null))
            {
                Assert.Equal("Vous devez saisir le montant de la cotisation", Verif(f));
                Set(f, "TxtMntCotisation", "100");
                Dtp(f, "DtPkSouscription").Value = new DateTime(2025, 5, 1);
                Dtp(f, "DtPkApplication").Value = new DateTime(2025, 4, 1);
                Assert.Equal("La date d'application doit être postérieure à la date de souscription", Verif(f));
            }

            DataRow p = Ds.Pret.NewRow();
            p["DateDemande"] = new DateTime(2025, 5, 2);
            using (FrmPretValidation f = new FrmPretValidation(Ds, p, Ds.Adherent.NewRow()))
            {
                Dtp(f, "DtPkValidation").Value = new DateTime(2025, 5, 1);
                Assert.Equal("La date de validation doit être postérieure à la date de demande", Verif(f));
                // The validation date is still before the request date, yet the missing company
                // bank is reported: that check comes first.
                s["IdCBCHQPret"] = DBNull.Value;
                Assert.Equal("Vous devez saisir la banque des chèques de prêt dans les paramètres de la société", Verif(f));
                // Restored for the end of this test; the next test's Societe() rewrites it anyway.
                s["IdCBCHQPret"] = 3;
            }
        }
    }
}
