using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The start of the program as Program.Main joins its forms: the database dialog, the connection, the splash
    /// that loads the company, the login and the main window. Each form is driven through its own handlers; Main
    /// itself is not run (it shows them modally).
    /// </summary>
    public class DebutTests
    {
        public DebutTests()
        {
            Db.Connect();
        }

        static string Base { get { return Environment.GetEnvironmentVariable("RALTE_TEST_DB") ?? "ralte_test"; } }

        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string Name)
        {
            o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void SetProgram(string Name, object Value)
        {
            typeof(Program).GetField(Name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Value);
        }

        [Fact]
        public void FirstStartStoresTheDatabaseLoadsTheCompanyAndOpensTheMainWindow()
        {
            // The names go to the registry: the values it held before are put back.
            string SrvAvant = Program.SrvName, DBAvant = Program.DBName;
            try
            {
                FrmAccessDB Acces = new FrmAccessDB(true);
                ((TextBox)Field(Acces, "TxtSrvName")).Text = "localhost";
                ((TextBox)Field(Acces, "TxtDBName")).Text = Base;
                Call(Acces, "TsBtnValid_Click");
                Assert.Equal(DialogResult.OK, Acces.DialogResult);

                // Read back from the registry, as the next start reads them.
                SetProgram("_SrvName", null);
                SetProgram("_DBName", null);
                Assert.Equal("localhost", Program.SrvName);
                Assert.Equal(Base, Program.DBName);
                Assert.True(Program.AccesDB.ConnectDB(Program.DBName, Program.SrvName));
            }
            finally
            {
                Program.SrvName = SrvAvant;
                Program.DBName = DBAvant;
            }

            // The splash opens the company dialog when there is no company: one is saved first.
            Db.Societe();
            FrmInitData Init = new FrmInitData();
            Init.InitData();
            // Program keeps the first company row it reads: it reads the reloaded one, as after a start.
            SetProgram("_Soc", new Program.InfoSociete());
            Assert.True(Init.ProcessFinnish);
            Assert.True(Init.ProcessResult);
            Assert.True(Program.SocieteEnCours.IdSociete > 0);

            FrmDebut Debut = new FrmDebut();
            Assert.Contains(Program.UtilisateurEnCours.Nom, ((ToolStripStatusLabel)Field(Debut, "TsLblUtilisateur")).Text);
            Assert.Contains("Administrateur", ((ToolStripStatusLabel)Field(Debut, "TsLblUtilisateur")).Text);
            Assert.Equal("Société : " + Program.SocieteEnCours.Nom, ((ToolStripStatusLabel)Field(Debut, "TsLblSociete")).Text);
        }

        [Fact]
        public void AConnectionRefusedForAWrongDatabaseSucceedsOnceTheNameIsCorrected()
        {
            try
            {
                Assert.False(Program.AccesDB.ConnectDB("base_inconnue", "localhost"));
            }
            finally
            {
                Assert.True(Program.AccesDB.ConnectDB(Base, "localhost"));
            }
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndLetsTheAdministratorIn()
        {
            FrmLogin Login = new FrmLogin();
            ((TextBox)Field(Login, "TxtLogin")).Text = "admin";
            ((TextBox)Field(Login, "TxtPwd")).Text = "faux";
            Call(Login, "TsBtnValid_Click");
            Assert.Equal(DialogResult.None, Login.DialogResult);
            Assert.Equal("Identifiant ou mot de passe incorrect", ((Label)Field(Login, "LblErreur")).Text);

            ((TextBox)Field(Login, "TxtPwd")).Text = "admin";
            Call(Login, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, Login.DialogResult);
            // Program keeps the first user row it reads: it reads the new one, as after a start.
            SetProgram("_User", new Program.InfoUtilisateur());
            Assert.Equal("admin", Program.DsSystem.Tables["Utilisateur"].Rows[0]["Login"]);
            Assert.True(Program.UtilisateurEnCours.AdminEASI);
        }
    }
}
