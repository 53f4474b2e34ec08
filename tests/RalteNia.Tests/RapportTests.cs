/*
 * Checks that the report window builds its viewer with the expected tables, once from a dataset
 * the caller fills and once from rows inserted into the database and read back by id. Both tests
 * use Shown, which displays the form and reads its private viewer by reflection. The second test
 * also replaces the static company field on Program and puts the earlier value back in finally, so
 * later tests see the company they saw before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Npgsql;
using Xunit;

namespace RalteNia.Tests
{
    public class RapportTests
    {
        /// <summary>The viewer on the shown form: each table it shows, as "caption:rows".</summary>
        private static List<string> Shown(FrmRapport Frm)
        {
            // Show, then DoEvents, lets queued window messages run before the viewer's controls
            // are read.
            Frm.Show();
            Application.DoEvents();
            // The viewer is a private instance field. If it is renamed, GetField returns null and
            // the GetValue call throws.
            ReportViewer RpV = (ReportViewer)typeof(FrmRapport).GetField("RpV", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Frm);
            // The viewer must be placed on the form, not just created.
            Assert.Contains(RpV, Frm.Controls.Cast<Control>());
            List<string> Res = new List<string>();
            // The children are read as label, grid, label, grid. Each label starts an entry and
            // the grid after it appends its row count, so label "InfoEtat" followed by a 1-row
            // grid gives "InfoEtat:1". A grid before any label would index Res at -1 and throw.
            foreach (Control C in RpV.Controls[0].Controls)
            {
                if (C is Label) Res.Add(C.Text);
                else Res[Res.Count - 1] += ":" + ((DataGridView)C).Rows.Count;
            }
            return Res;
        }

        /// <summary>
        /// FrmSituationAdherent's print: the month lines without the year-end line (Mois 13), the caller's InfoEtat,
        /// and the letterhead as the footer; the caller's own table keeps its year-end line.
        /// </summary>
        [Fact]
        public void SituationAdherent_ShowsTheMonthsInfoEtatAndLetterhead()
        {
            PrevSPDS Ds = new PrevSPDS();
            // One blank company row is the source of the single PiedDePage row expected below.
            Ds.InfoSociete.Rows.Add(Ds.InfoSociete.NewRow());
            // Month 13 is the year-end line. With months 1, 13 and 2, the viewer should keep two
            // rows, with PSPCotis 10 and 20.
            foreach (int Mois in new[] { 1, 13, 2 })
            {
                DataRow Dr = Ds.SituationAdherent.NewRow();
                Dr["Mois"] = Mois;
                Dr["PSPCotis"] = 10m * Mois;
                Ds.SituationAdherent.Rows.Add(Dr);
            }
            // AcceptChanges marks the three rows Unchanged, so any deletion by the form would show
            // up in the final count.
            Ds.AcceptChanges();
            DataRow Etat = Ds.InfoEtat.NewRow();
            Etat["Txt1"] = "31/12/2023";
            Ds.InfoEtat.Rows.Add(Etat);

            using (FrmRapport Frm = new FrmRapport(FrmRapport.TypeRpt.SituationAdherent, Ds))
            {
                Assert.Equal(new[] { "SituationAdherent:2", "InfoEtat:1", "PiedDePage:1" }, Shown(Frm));
            }
            // After the form is disposed, the caller's table still holds all three rows, including
            // Mois 13.
            Assert.Equal(3, Ds.SituationAdherent.Rows.Count);
        }

        /// <summary>
        /// The refund receipt (FrmRembAvoir, FrmRelCptAdherent): the refund and its member read by id, and the
        /// letterhead built from the company's person, address, phones and e-mail; a refund not found leaves the
        /// window without a viewer.
        /// </summary>
        [Fact]
        public void RembAvoir_ShowsTheRefundItsMemberAndTheLetterhead()
        {
            Db.Connect();
            int IdSoc, IdRemb;
            // The seed rows are written over a separate connection, built from the environment,
            // with a default database name.
            NpgsqlConnectionStringBuilder Cs = new NpgsqlConnectionStringBuilder
            {
                Host = "localhost",
                Database = Environment.GetEnvironmentVariable("RALTE_TEST_DB") ?? "ralte_test",
                Username = Environment.GetEnvironmentVariable("PGUSER"),
                Password = Environment.GetEnvironmentVariable("PGPASSWORD")
            };
            // A single statement of data-modifying CTEs inserts the company person with an
            // address, two phones of types 1 and 2 and an e-mail, then a member and a refund of
            // 500 for that member. It returns the two ids.
            using (NpgsqlConnection Cn = new NpgsqlConnection(Cs.ConnectionString))
            using (NpgsqlCommand Cmd = new NpgsqlCommand(@"
                WITH p AS (INSERT INTO Personne (Nom) VALUES ('CAISSE TEST') RETURNING IdPersonne),
                v AS (INSERT INTO Ville (NomVille) VALUES ('Saint-Denis') RETURNING IdVille),
                cp AS (INSERT INTO CodePostal (CodePostal, IdVille) SELECT '97400', IdVille FROM v RETURNING IdCodePostal),
                a AS (INSERT INTO Adresse (IdPersonne, IdCodePostal, AdLg1) SELECT IdPersonne, IdCodePostal, '1 rue A' FROM p, cp),
                t AS (INSERT INTO Telephone (IdPersonne, IdTypeTel, Numero) SELECT IdPersonne, x.t, x.n FROM p, (VALUES (1, '0262 01'), (2, '0262 02')) x(t, n)),
                e AS (INSERT INTO Email (IdPersonne, Email) SELECT IdPersonne, 'caisse@example.org' FROM p),
                m AS (INSERT INTO Personne (Nom) VALUES ('MEMBRE TEST') RETURNING IdPersonne),
                adh AS (INSERT INTO Adherent (IdPersonne, Code) SELECT IdPersonne, 'T1' FROM m RETURNING IdAdherent),
                r AS (INSERT INTO RemboursementAvoir (IdAdherent, DateRemb, AvoirAdherent, NumRembAv) SELECT IdAdherent, now(), 500, 'RA-T1' FROM adh RETURNING IdRembAvoir)
                SELECT p.IdPersonne, r.IdRembAvoir FROM p, r", Cn))
            {
                Cn.Open();
                using (NpgsqlDataReader Rd = Cmd.ExecuteReader())
                {
                    // p and r each yield one row, so their cross join returns exactly one row to
                    // read.
                    Rd.Read();
                    IdSoc = Rd.GetInt32(0);
                    IdRemb = Rd.GetInt32(1);
                }
            }
            // The company FrmInitData would have loaded: this test's company person.
            FieldInfo Soc = typeof(Program).GetField("_Soc", BindingFlags.NonPublic | BindingFlags.Static);
            // Kept so the finally block can restore the company the rest of the program had.
            object Before = Soc.GetValue(null);
            DataTable DtSoc = new DataTable();
            DtSoc.Columns.Add("IdPersonne", typeof(int));
            // The company is rebuilt from a one-column table that carries only the seeded person's
            // id.
            Soc.SetValue(null, new Program.InfoSociete(DtSoc.Rows.Add(IdSoc)));
            try
            {
                using (FrmRapport Frm = new FrmRapport(FrmRapport.TypeRpt.RembAvoir, IdRemb))
                {
                    Assert.Equal(new[] { "RemboursementAvoir:1", "Adherent:1", "PiedDePage:1" }, Shown(Frm));
                    PrevSPDS Ds = (PrevSPDS)typeof(FrmRapport).GetField("DsLocal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Frm);
                    Assert.Equal("RA-T1", Ds.RemboursementAvoir.Rows[0]["NumRembAv"]);
                    Assert.Equal(Ds.RemboursementAvoir.Rows[0]["IdAdherent"], Ds.Adherent.Rows[0]["IdAdherent"]);
                    DataRow Tete = Ds.InfoSociete.Rows[0];
                    // The address joins AdLg1, postal code and town. Phone type 1 lands in Tel and
                    // type 2 in Fax. No third type was inserted, so GSM stays DBNull.
                    Assert.Equal(new object[] { "1 rue A 97400 Saint-Denis", "Saint-Denis", "0262 01", "0262 02", DBNull.Value, "caisse@example.org" },
                        new[] { Tete["Adresse"], Tete["Ville"], Tete["Tel"], Tete["Fax"], Tete["GSM"], Tete["Email"] });
                }
                // No refund has id int.MaxValue, so the form is expected to add no control at all.
                using (FrmRapport Frm = new FrmRapport(FrmRapport.TypeRpt.RembAvoir, int.MaxValue))
                {
                    Frm.Show();
                    Assert.Empty(Frm.Controls);
                }
            }
            finally
            {
                // Restoring in finally undoes the swap even when an assertion above fails.
                Soc.SetValue(null, Before);
            }
        }
    }
}
