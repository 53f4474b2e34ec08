/*
 * Exercises the lists FrmLst builds for members, users, entry types and analytic types against the
 * database Db.Connect opens, without ever showing a form. Each list is built by its constructor
 * and then its Load handler, which is invoked by reflection, and tests read the list's filtered
 * DataView and its underlying table through private fields. Test records are inserted through the
 * typed PrevSPDS dataset and the Program.AccesDB adapters. Their names are made unique with a GUID
 * so a test's rows can be told apart from rows left by earlier runs. Changes a list handler would
 * save are made on the list's own table, written back with the same adapter, and then checked on a
 * freshly loaded list.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The lists FrmLst shows for each TypeEnr, opened as FrmDebut opens them, and the dialogs they open. Where a
    /// button opens a dialog, the test drives the dialog through its own handlers, then does what the list's handler
    /// does after it.
    /// </summary>
    public class ListesTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the connection is opened
        /// before every test.
        /// </summary>
        public ListesTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelt or renamed field makes GetField
        /// return null, and the call then fails with a NullReferenceException.
        /// </summary>
        static object Field(object o, string Name)
        {
            return o.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method; an exception thrown inside it reaches the test
        /// wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string Name, params object[] Args)
        {
            return o.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, Args);
        }

        static void Click(object o, string Name)
        {
            // Event handlers are run with a null sender and EventArgs.Empty, since no real click
            // takes place.
            Call(o, Name, null, EventArgs.Empty);
        }

        static string Unique(string Prefix)
        {
            // Appends the first 8 of the 32 hex digits of a new GUID, so "Nom" becomes something
            // like "Nom3f2a9c1b" and differs from run to run.
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static FrmLst Liste(FrmLst.TypeEnr Type)
        {
            FrmLst f = new FrmLst(Type);
            // The form is never shown, so its Load event never fires on its own; calling
            // FrmLst_Load fills the list before the test reads it.
            Call(f, "FrmLst_Load", f, EventArgs.Empty);
            return f;
        }

        static DataView Vue(FrmLst f)
        {
            return (DataView)Field(f, "DtVEnr");
        }

        static DataRow Ligne(FrmLst f, string Col, object Valeur)
        {
            // Searches the view's whole table, not only the rows the current filter shows, so a
            // row hidden by the status filter is still found. Returns null when no row matches and
            // throws when several do. Valeur must be boxed with the column's own type, because
            // Equals on boxed values also compares their types.
            return Vue(f).Table.Rows.Cast<DataRow>().SingleOrDefault(r => Valeur.Equals(r[Col]));
        }

        static int Personne(PrevSPDS Ds, string Nom, string Prenom)
        {
            DataRow P = Ds.Personne.NewRow();
            P["Nom"] = Nom;
            P["Prenom"] = Prenom;
            Ds.Personne.Rows.Add(P);
            // Update must write the generated key back into the row, because IdPersonne is read
            // from that row just after.
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            return (int)P["IdPersonne"];
        }

        static int Adherent(string Nom, string Prenom, string Code, bool Actif)
        {
            PrevSPDS Ds = new PrevSPDS();
            DataRow A = Ds.Adherent.NewRow();
            // The person row goes into the same dataset, and its new key becomes the member's
            // IdPersonne.
            A["IdPersonne"] = Personne(Ds, Nom, Prenom);
            A["Code"] = Code;
            A["AdhRetraiteFCR"] = false;
            // Actif decides whether the member appears under the default display or under the
            // second choice of CbAffichage.
            A["Actif"] = Actif;
            Ds.Adherent.Rows.Add(A);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return (int)A["IdAdherent"];
        }

        /// <summary>An entry written on the member's account by the logged-in user.</summary>
        static void Ecriture(int IdAdherent)
        {
            PrevSPDS Ds = new PrevSPDS();
            DataRow Op = Ds.Operation.NewRow();
            Op["IdAdherent"] = IdAdherent;
            Op["Libelle"] = "Cotisation";
            Op["Credit"] = 10m;
            Op["DateOp"] = DateTime.Today;
            Op["IdTypeOperation"] = 1;
            Ds.Operation.Rows.Add(Op);
            Assert.True(Program.AccesDB.Operation.Update(Ds.Operation));
        }

        [Fact]
        public void MembersListSearchesByNameFirstNameAndNumberAndFiltersByStatus()
        {
            // Three members share one unique name, two active and one not. The default display
            // lists only the two active ones.
            string Nom = Unique("Nom");
            Adherent(Nom, "Jean", Nom + "A", true);
            Adherent(Nom, "Julie", Nom + "B", true);
            Adherent(Nom, "Paul", Nom + "C", false);

            FrmLst f = Liste(FrmLst.TypeEnr.Adherent);
            f.ChRech = Nom;
            f.MajAffichage();
            Assert.Equal(2, Vue(f).Count);

            // ChRech2 filters on first name, so "Ju" keeps Julie and drops Jean. The name in
            // ChRech still applies, because the search boxes combine.
            f.ChRech2 = "Ju";
            f.MajAffichage();
            Assert.Equal("Julie", Assert.Single(Vue(f).Cast<DataRowView>())["Prenom"]);

            // ChRech2 must be cleared before searching by code, or Julie's filter would still
            // apply and Jean's code would match nothing.
            f.ChRech2 = "";
            f.ChRech3 = Nom + "A";
            f.MajAffichage();
            Assert.Equal("Jean", Assert.Single(Vue(f).Cast<DataRowView>())["Prenom"]);

            // With only the name left as a search, index 1 of CbAffichage lists the inactive
            // member alone.
            f.ChRech3 = "";
            ((ToolStripComboBox)Field(f, "CbAffichage")).SelectedIndex = 1;
            f.MajAffichage();
            Assert.Equal("Paul", Assert.Single(Vue(f).Cast<DataRowView>())["Prenom"]);
        }

        [Fact]
        public void MemberDeleteIsRefusedWhenTheMemberHasEntries()
        {
            int Libre = Adherent(Unique("Nom"), "Libre", Unique("M"), true);
            int Lie = Adherent(Unique("Nom"), "Lié", Unique("M"), true);
            // Lie gets an entry on its account and Libre gets none, so only Lie is refused.
            Ecriture(Lie);

            string Raison;
            // VerifSupp puts the reason for a refusal in Raison, and that message names the
            // entries.
            Assert.False(Program.AccesDB.Adherent.VerifSupp(Lie, out Raison));
            Assert.Contains("écriture", Raison);
            Assert.True(Program.AccesDB.Adherent.VerifSupp(Libre, out Raison));

            // What BtnDel_Click does once deleting is allowed.
            FrmLst f = Liste(FrmLst.TypeEnr.Adherent);
            // Delete only marks the row. Update sends the deletion, and a newly loaded list must
            // no longer hold the id.
            Ligne(f, "IdAdherent", Libre).Delete();
            Assert.True(Program.AccesDB.Adherent.Update(Vue(f).Table));
            Assert.Null(Ligne(Liste(FrmLst.TypeEnr.Adherent), "IdAdherent", Libre));
        }

        [Fact]
        public void ExportWritesTheListAsCsv()
        {
            string Nom = Unique("Nom");
            // The first name carries the separator and quotes so the CSV quoting rule is
            // exercised.
            Adherent(Nom, "Anne; \"Nanou\"", Nom, true);
            FrmLst f = Liste(FrmLst.TypeEnr.Adherent);
            string Fichier = Path.GetTempFileName();
            try
            {
                // Export is the dialog's private writer, given the file path directly rather than
                // through a save dialog.
                Call(new FrmExportDataTable(Vue(f).Table), "Export", Fichier);
                string[] Lignes = File.ReadAllLines(Fichier, Encoding.UTF8);
                // The header line is the column names joined by semicolons, in table order.
                Assert.Equal(string.Join(";", Vue(f).Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), Lignes[0]);
                // The file has one line per row plus the header, so no field may spill over onto a
                // second line.
                Assert.Equal(Vue(f).Table.Rows.Count + 1, Lignes.Length);
                // A field holding the separator or quotes is wrapped in quotes with its inner
                // quotes doubled, so Anne; "Nanou" becomes "Anne; ""Nanou""". The name, which is
                // also the code, stays unquoted between two separators.
                Assert.Contains(Lignes, l => l.Contains("\"Anne; \"\"Nanou\"\"\"") && l.Contains(";" + Nom + ";"));
            }
            finally
            {
                // This runs even when an assertion fails, so the temporary file is removed either
                // way.
                File.Delete(Fichier);
            }
        }

        [Fact]
        public void ColumnSettingsShowHideOrderAndSizeTheListColumns()
        {
            FrmLst f = Liste(FrmLst.TypeEnr.Adherent);
            DataGridView Grille = (DataGridView)Field(f, "DtGrVEnr");
            FrmParamDataGrid p = new FrmParamDataGrid(Grille);
            DataGridView Colonnes = (DataGridView)Field(p, "DtGrVCol");
            // Each row of the settings grid is tagged with the list column it controls, which is
            // how the rows for Nom and IdAdherent are found.
            DataGridViewRow Nom = Colonnes.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == Grille.Columns["Nom"]);
            DataGridViewRow Id = Colonnes.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == Grille.Columns["IdAdherent"]);

            Nom.Cells["ChAff"].Value = false;
            Id.Cells["ChAff"].Value = true;
            Id.Cells["ChLargeur"].Value = 77;
            // The move button acts on the row of the current cell, so the current cell must be on
            // IdAdherent's row. The loop stops only once that row reaches index 0.
            Colonnes.CurrentCell = Id.Cells["ChCol"];
            while (Id.Index > 0) Click(p, "TsBtnMonter_Click");
            // Validating applies visibility, width and order to the list's grid and closes the
            // dialog with OK.
            Click(p, "TsBtnValid_Click");

            Assert.Equal(DialogResult.OK, p.DialogResult);
            Assert.False(Grille.Columns["Nom"].Visible);
            Assert.True(Grille.Columns["IdAdherent"].Visible);
            Assert.Equal(77, Grille.Columns["IdAdherent"].Width);
            // Being first in the settings grid gives the column DisplayIndex 0.
            Assert.Equal(0, Grille.Columns["IdAdherent"].DisplayIndex);
        }

        static int Utilisateur(string Prenom)
        {
            PrevSPDS Ds = new PrevSPDS();
            DataRow U = Ds.Utilisateur.NewRow();
            U["IdPersonne"] = Personne(Ds, Unique("Nom"), Prenom);
            U["IdTypeUtil"] = 2;
            // The login is made unique as well as the name, and the password is fixed.
            U["Login"] = Unique("u");
            U["Pwd"] = "x";
            U["Actif"] = true;
            Ds.Utilisateur.Rows.Add(U);
            Assert.True(Program.AccesDB.Utilisateur.Update(Ds.Utilisateur));
            return (int)U["IdUtilisateur"];
        }

        [Fact]
        public void UsersListDeletesAUserOrDeactivatesOneWhenDeletingIsRefused()
        {
            int Supprime = Utilisateur("Ursule");
            int Desactive = Utilisateur("Denis");

            // What BtnDel_Click does when deleting is allowed, and when it is refused and the user accepts to
            // deactivate.
            FrmLst f = Liste(FrmLst.TypeEnr.Utilisateur);
            string Raison;
            // Only the user to be deleted is checked with VerifSupp. The other user is deactivated
            // by clearing Actif in the same table.
            Assert.True(Program.AccesDB.Utilisateur.VerifSupp(Supprime, out Raison));
            Ligne(f, "IdUtilisateur", Desactive)["Actif"] = 0;
            Ligne(f, "IdUtilisateur", Supprime).Delete();
            // One Update sends both the deletion and the change of Actif.
            Assert.True(Program.AccesDB.Utilisateur.Update(Vue(f).Table));

            f = Liste(FrmLst.TypeEnr.Utilisateur);
            // The reloaded list holds neither user: the deleted one is gone, and the deactivated
            // one is left out.
            Assert.Null(Ligne(f, "IdUtilisateur", Supprime));
            Assert.Null(Ligne(f, "IdUtilisateur", Desactive));
            DataTable Tous = new DataTable();
            // Filling by id reads the deactivated user whatever its status, so its saved Actif can
            // be checked.
            Assert.True(Program.AccesDB.Utilisateur.Fill(Tous, Desactive));
            Assert.False((bool)Tous.Rows[0]["Actif"]);
        }

        [Fact]
        public void UserDeleteIsRefusedWhenTheUserHasWrittenEntries()
        {
            // Ecriture writes the entry as the logged-in user, who then cannot be deleted.
            Ecriture(Adherent(Unique("Nom"), "Op", Unique("M"), true));
            string Raison;
            Assert.False(Program.AccesDB.Utilisateur.VerifSupp(Program.UtilisateurEnCours.IdUtilisateur, out Raison));
            Assert.Contains("écriture", Raison);
        }

        [Fact]
        public void EntryTypesAreAddedAndRenamedThroughTheLabelDialog()
        {
            FrmLst f = Liste(FrmLst.TypeEnr.TypeEcriture);
            // The list's own dataset is used so the added row belongs to the table the list shows.
            PrevSPDS Ds = (PrevSPDS)Field(f, "DsLocal");

            FrmLibelle Ajout = new FrmLibelle();
            ((TextBox)Field(Ajout, "TxtLibelle")).Text = Unique("Type") + " ";
            // Validating sets the DialogResult. The test then adds and saves the row itself, as
            // the list's handler does after the dialog.
            Click(Ajout, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, Ajout.DialogResult);
            // What BtnAdd_Click does after the dialog.
            DataRow Row = Ds.TypeEcriture.NewRow();
            Row["Libelle"] = Ajout.Libelle;
            Ds.TypeEcriture.Rows.Add(Row);
            Assert.True(Program.AccesDB.Operation.TypeEcriture.Update(Ds.TypeEcriture));
            // The key is read from the row after Update has filled it in.
            int Id = (int)Row["IdTypeEcriture"];

            FrmLibelle Renomme = new FrmLibelle(Row["Libelle"].ToString());
            // Opening the dialog with the current label gives that label back unchanged through
            // Libelle.
            Assert.Equal(Ajout.Libelle, Renomme.Libelle);
            string Nouveau = Unique("Renomme");
            ((TextBox)Field(Renomme, "TxtLibelle")).Text = Nouveau;
            Click(Renomme, "TsBtnValid_Click");
            // What BtnModif_Click does after the dialog.
            Row["Libelle"] = Renomme.Libelle;
            Assert.True(Program.AccesDB.Operation.TypeEcriture.Update(Ds.TypeEcriture));
            // A freshly loaded list carries the new label under the same id.
            Assert.Equal(Nouveau, Ligne(Liste(FrmLst.TypeEnr.TypeEcriture), "IdTypeEcriture", Id)["Libelle"]);
        }

        [Fact]
        public void LabelDialogCannotBeValidatedEmpty()
        {
            FrmLibelle f = new FrmLibelle();
            ToolStripButton Valider = (ToolStripButton)Field(f, "TsBtnValid");
            // The button starts disabled and stays disabled for a label of spaces only. It becomes
            // enabled once real text is typed, so it follows every change of the text.
            Assert.False(Valider.Enabled);
            ((TextBox)Field(f, "TxtLibelle")).Text = "   ";
            Assert.False(Valider.Enabled);
            ((TextBox)Field(f, "TxtLibelle")).Text = "Virement";
            Assert.True(Valider.Enabled);
        }

        [Fact]
        public void AnalyticTypesAreAddedEditedRefusedAsDuplicatesAndDeleted()
        {
            string Libelle = Unique("Analytique");
            // Id 0 opens the dialog for a new type. Here validating saves the record itself, so
            // the new id is looked up by its unique label in a reloaded list.
            FrmTypeAnalytique Ajout = new FrmTypeAnalytique(0);
            ((TextBox)Field(Ajout, "TxtLibelle")).Text = Libelle;
            Click(Ajout, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, Ajout.DialogResult);
            int Id = Convert.ToInt32(Ligne(Liste(FrmLst.TypeEnr.TypeAnalytique), "Libelle", Libelle)["IdTypeAnalytique"]);

            // A non-zero id loads the existing type into the dialog.
            FrmTypeAnalytique Modif = new FrmTypeAnalytique(Id);
            Assert.Equal(Libelle, ((TextBox)Field(Modif, "TxtLibelle")).Text);
            ((TextBox)Field(Modif, "TxtNumCpt")).Text = "471";
            Click(Modif, "TsBtnValid_Click");
            Assert.Equal(DialogResult.OK, Modif.DialogResult);

            // The check TsBtnValid_Click makes before saving: the same label elsewhere is a duplicate.
            int IdDoublon;
            // Verif returns true, with that record's id, when the label belongs to a record other
            // than the one given. Passing the type's own id makes the same label acceptable.
            Assert.True(Program.AccesDB.TypeAnalytique.Verif(Libelle, 0, out IdDoublon));
            Assert.Equal(Id, IdDoublon);
            Assert.False(Program.AccesDB.TypeAnalytique.Verif(Libelle, Id, out IdDoublon));

            FrmLst f = Liste(FrmLst.TypeEnr.TypeAnalytique);
            // The account number typed in the edit dialog reaches the list's NumCompte column.
            Assert.Equal("471", Ligne(f, "IdTypeAnalytique", Id)["NumCompte"]);
            string Raison;
            // A type just created passes VerifSupp and is removed the same way as rows of the
            // other lists.
            Assert.True(Program.AccesDB.TypeAnalytique.VerifSupp(Id, out Raison));
            Ligne(f, "IdTypeAnalytique", Id).Delete();
            Assert.True(Program.AccesDB.TypeAnalytique.Update(Vue(f).Table));
            Assert.Null(Ligne(Liste(FrmLst.TypeEnr.TypeAnalytique), "IdTypeAnalytique", Id));
        }
    }
}
