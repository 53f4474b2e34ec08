/*
 * Main window whose menu items open the program's screens, with a status bar showing the current
 * user and company from `Program.UtilisateurEnCours` and `Program.SocieteEnCours`. Most items open
 * a modeless screen through `AffEcran` or a list through `AffListe`, and both pass any exception
 * to `Program.Err.SendErreur` instead of letting it escape the click handler. The company item
 * opens a modal dialog instead. When that dialog returns OK, the handler reloads the company data
 * into the shared `DsSystem` table and refreshes the status bar.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre principale : le menu ouvre les écrans, la barre d'état montre l'utilisateur et la société
    /// </summary>
    public partial class FrmDebut : Form
    {
        public FrmDebut()
        {
            InitializeComponent();

            // Both globals must already be set when the window is built, since `AffStatut` reads
            // their members directly.
            AffStatut();
        }

        private void AffStatut()
        {
            // Produces text such as "Utilisateur : first last (type)", built from the three user
            // fields.
            TsLblUtilisateur.Text = "Utilisateur : " + Program.UtilisateurEnCours.Prenom + " " + Program.UtilisateurEnCours.Nom + " (" + Program.UtilisateurEnCours.TypeUtil + ")";
            TsLblSociete.Text = "Société : " + Program.SocieteEnCours.Nom;
        }

        private void AffListe(FrmLst.TypeEnr _TypeEnr)
        {
            try
            {
                // Each click creates a new list window, so the same list can be open several
                // times.
                FrmLst Frm = new FrmLst(_TypeEnr);
                Frm.Show();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Takes a factory instead of a built form so the form's constructor also runs inside the
        /// try and its errors are reported.
        /// </summary>
        private void AffEcran(Func<Form> _Creer)
        {
            try
            {
                _Creer().Show();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Event Menu
        private void TsMItRelCptAdherent_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmRelCptAdherent());
        }

        private void TsMItSituationAdherent_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmSituationAdherent());
        }

        private void TsMItRembAvoir_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmRembAvoir());
        }

        private void TsMItImportAdhAll_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmImportAdhAll());
        }

        private void TsMItCahierBanque_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmCahierBanque());
        }

        private void TsMItCahierPSP_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmCahierPSP());
        }

        private void TsMItTraitementFCR_Click(object sender, EventArgs e)
        {
            AffEcran(() => new FrmTraitementFCR());
        }

        private void TsMItLstAdherent_Click(object sender, EventArgs e)
        {
            AffListe(FrmLst.TypeEnr.Adherent);
        }

        private void TsMItTypeEcriture_Click(object sender, EventArgs e)
        {
            AffListe(FrmLst.TypeEnr.TypeEcriture);
        }

        private void TsMItTypeAnalytique_Click(object sender, EventArgs e)
        {
            AffListe(FrmLst.TypeEnr.TypeAnalytique);
        }

        private void TsMItUtilisateur_Click(object sender, EventArgs e)
        {
            AffListe(FrmLst.TypeEnr.Utilisateur);
        }

        private void TsMItSociete_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally on the current company's id, so the code below runs only after
                // the dialog closes.
                Form Frm = new FrmPersonne(Program.SocieteEnCours.IdSociete, FrmPersonne.TypePers.Societe);

                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    // Program.SocieteEnCours keeps the row it first read, so the new values are copied into that row.
                    DataTable Dt = Program.DsSystem.Tables["Societe"].Clone();
                    // Fills a clone first so the shared table changes only when the fill succeeds
                    // with at least one row; assigning `ItemArray` overwrites the values of the
                    // existing row 0 without replacing the row.
                    if (Program.AccesDB.Societe.Fill(Dt, true) && Dt.Rows.Count > 0)
                        Program.DsSystem.Tables["Societe"].Rows[0].ItemArray = Dt.Rows[0].ItemArray;
                    // Runs even when the reload fails, in which case the bar shows the values
                    // already in the table.
                    AffStatut();
                }
                // A form shown with `ShowDialog` is not disposed on close, so it is released here.
                Frm.Dispose();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsMItQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
