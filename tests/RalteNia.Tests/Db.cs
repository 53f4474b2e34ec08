using System;
using System.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalteNia.Tests
{
    /// <summary>
    /// Connects the program's ClAccesDB to the test database that tests/run.sh creates, and logs in as the
    /// README's administrator, as the program's start does.
    /// </summary>
    public static class Db
    {
        private static bool Connected;

        public static void Connect()
        {
            if (Connected) return;
            Assert.True(Program.AccesDB.ConnectDB(Environment.GetEnvironmentVariable("RALTE_TEST_DB") ?? "ralte_test", "localhost"));
            Assert.True(Program.AccesDB.Utilisateur.VerifPwd("admin", "admin"));
            Connected = true;
        }

        /// <summary>
        /// The program's company, loaded into DsSystem as FrmInitData loads it at start; created first, as at the
        /// first start, when the database has none.
        /// </summary>
        public static DataRow Societe()
        {
            Connect();
            DataTable Soc = Program.DsSystem.Tables["Societe"];
            if (Soc.Rows.Count == 0) Assert.True(Program.AccesDB.Societe.Fill(Soc, true));
            if (Soc.Rows.Count == 0)
            {
                PrevSPDS Ds = new PrevSPDS();
                DataRow Personne = Ds.Personne.NewRow();
                Personne["Nom"] = "Caisse de prévoyance";
                Personne["IdTitre"] = 4;
                Ds.Personne.Rows.Add(Personne);
                Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
                DataRow Nouvelle = Ds.Societe.NewRow();
                Nouvelle["IdPersonne"] = Personne["IdPersonne"];
                Nouvelle["SrvSMTP"] = "smtp.test";
                Nouvelle["CptAdherent"] = Nouvelle["CptPret"] = Nouvelle["CptNumRembAv"] = false;
                Ds.Societe.Rows.Add(Nouvelle);
                Assert.True(Program.AccesDB.Societe.Update(Ds.Societe));
                Assert.True(Program.AccesDB.Societe.Fill(Soc, true));
            }
            return Program.SocieteEnCours.Dr;
        }
    }
}
