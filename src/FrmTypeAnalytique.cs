/*
 * Edit form for one analytic-type record. A positive id loads an existing row into the text boxes;
 * otherwise the form starts blank and a new detached row is created when first needed. Loading and
 * saving both go through the single DataRow returned by DrTypeAnalytique, which lives in a local
 * dataset created on first use. Saving checks that the label is filled in and not already reported
 * by Verif, copies the fields into the row, attaches the row if it is new, pushes the table update
 * and closes with OK. Annuler closes with Cancel, and exceptions go to Program.Err.SendErreur
 * instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiGestionErreur;
using EasiTraitementChaine;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de saisie d'un type analytique
    /// </summary>
    public partial class FrmTypeAnalytique : Form
    {
        private PrevSPDS _DsLocal;/*DS local*/
        private DataRow _DrTypeAnalytique;

        /// <summary>
        /// An id of 0 or below leaves the fields empty, so the form acts as a creation form.
        /// </summary>
        public FrmTypeAnalytique(int _IdTypeAnalytique = 0)
        {
            InitializeComponent();

            if (_IdTypeAnalytique > 0)
                AffTypeAnalytique(_IdTypeAnalytique);
        }


        #region DsLocal
        /// <summary>
        /// Created on first access so that every member shares one dataset instance.
        /// </summary>
        private PrevSPDS DsLocal
        {
            get 
            {
                if (_DsLocal == null)
                {
                    _DsLocal = new PrevSPDS();
                }
                return _DsLocal; 
            }
        }

        public DataRow DrTypeAnalytique
        {
            get
            {
                // When the table holds exactly one row (after Fill, or after a new row is added on
                // save), that row is used. Otherwise one detached NewRow is cached, so repeated
                // reads edit the same row.
                if (DsLocal.TypeAnalytique.Rows.Count == 1)
                {
                    _DrTypeAnalytique = DsLocal.TypeAnalytique.Rows[0];
                }
                else
                {
                    if (_DrTypeAnalytique == null) _DrTypeAnalytique = DsLocal.TypeAnalytique.NewRow();
                }

                return _DrTypeAnalytique;
            }
        }

        public int IdTypeAnalytique
        {
            get
            {
                // A new row has no id until the database assigns one, so 0 means the record is not
                // saved yet; this value is passed to Verif when saving.
                if (DrTypeAnalytique["IdTypeAnalytique"] == DBNull.Value)
                    return 0;
                else
                    return Convert.ToInt32(DrTypeAnalytique["IdTypeAnalytique"]);
            }
        }

        #endregion

        #region Chargement
        /// <summary>
        /// Charge la fiche type analytique coté affichage
        /// </summary>
        /// <param name="_IdTypeAnalytique">Valeur à rechercher</param>
        private void AffTypeAnalytique(int _IdTypeAnalytique)
        {
            try
            {
                // Fields are copied only when Fill returns true. NumCompte and Commentaire may be
                // DBNull, in which case their boxes stay empty.
                if (Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, _IdTypeAnalytique, true))
                {
                    TxtLibelle.Text = DrTypeAnalytique["Libelle"].ToString();
                    if (DrTypeAnalytique["NumCompte"] != DBNull.Value) TxtNumCpt.Text = DrTypeAnalytique["NumCompte"].ToString();
                    if (DrTypeAnalytique["Commentaire"] != DBNull.Value) TxtNote.Text = DrTypeAnalytique["Commentaire"].ToString();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion

        #region Event Boutons ToolStrips
        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // Vérifications des champs obligatoires
                if (TxtLibelle.Text.Length == 0)
                {
                    MessageBox.Show("Vous devez saisir le libellé"
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                int cpt;

                // Vérification existence du nom du type analytique
                if (Program.AccesDB.TypeAnalytique.Verif(TxtLibelle.Text,IdTypeAnalytique , out cpt))
                {
                    MessageBox.Show("Ce type analytique existe déjà dans la base de données."
                        , "Information manquante"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    return;
                }

                // Attribution des valeurs au dataRow
                DrTypeAnalytique["Libelle"] = TxtLibelle.Text;
                // Empty text is stored as DBNull rather than an empty string, which matches the
                // DBNull checks used when loading.
                if (TxtNumCpt.Text.Length > 0) DrTypeAnalytique["NumCompte"] = TxtNumCpt.Text; else DrTypeAnalytique["NumCompte"] = DBNull.Value;
                if (TxtNote.Text.Length > 0) DrTypeAnalytique["Commentaire"] = TxtNote.Text; else DrTypeAnalytique["Commentaire"] = DBNull.Value;

                // A row from NewRow stays Detached until it is added, and adding it lets Update
                // insert it. A row loaded by Fill is already attached.
                if (DrTypeAnalytique.RowState == DataRowState.Detached)
                {
                    DsLocal.TypeAnalytique.Rows.Add(DrTypeAnalytique);
                }

                // Mise à jour de la base de données
                if (Program.AccesDB.TypeAnalytique.Update(DsLocal.TypeAnalytique) == false)
                {
                    // Si erreur sur la mise à jour -> sortie
                    return;
                }

                // Reached only after Update succeeds. On failure the form stays open and the edits
                // are kept.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }


        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel tells the caller that nothing was saved.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #endregion
    }
}
