using System;
using System.Data;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>The data layer through ClAccesDB's connection: the company settings and the login.</summary>
    public class SocieteUtilisateurTests
    {
        public SocieteUtilisateurTests()
        {
            Db.Connect();
        }

        [Fact]
        public void SocieteSavedWithUpdateIsReadBackWithFill()
        {
            // The program's company, saved with Update and read back with Fill.
            PrevSPDS Ds = new PrevSPDS();
            Db.Societe();
            Assert.True(Program.AccesDB.Societe.Fill(Ds.Societe, true));
            DataRow Societe = Ds.Societe.Rows[0];
            Societe["CptNumRembAv"] = true;
            Societe["PrefixNumRembAv"] = "AV";
            Societe["NumRembAv"] = 12;
            Societe["PSPTauxInteret"] = 2.5m;
            Assert.True(Program.AccesDB.Societe.Update(Ds.Societe));

            DataTable Lu = new DataTable();
            Assert.True(Program.AccesDB.Societe.Fill(Lu, true));
            DataRow Relu = Lu.Select("IdSociete = " + Societe["IdSociete"])[0];
            Assert.Equal(2.5m, Convert.ToDecimal(Relu["PSPTauxInteret"]));
            Assert.False(string.IsNullOrEmpty(Relu["Nom"].ToString()));
            Assert.Equal("AV/12", Program.AccesDB.Societe.NumRembAv);
        }

        [Fact]
        public void VerifPwdAcceptsTheAdministratorAndRefusesAWrongPassword()
        {
            // Db.Connect logged in with admin / admin through VerifPwd, which loaded the user's row.
            Assert.False(Program.AccesDB.Utilisateur.VerifPwd("admin", "faux"));
            DataRow Utilisateur = Program.DsSystem.Tables["Utilisateur"].Rows[0];
            Assert.Equal("admin", Utilisateur["Login"]);
            Assert.Equal(true, Utilisateur["AdminNORVAVAN"]);
            Assert.Equal("Administrateur", Program.UtilisateurEnCours.TypeUtil);
        }
    }
}
