/*
 * Shows a searchable grid of Adherent, Utilisateur, TypeEcriture or TypeAnalytique records, chosen
 * by the TypeEnr given to the constructor. It either edits them through add, modify and delete
 * dialogs or, in selection mode, hands the chosen row back in DrEnr. The constructor fetches the
 * records into the form's own PrevSPDS dataset. On Load, InitData binds a DataView to the grid and
 * decides which columns and search fields apply, InitAffichage shows or hides toolbar items from
 * the flags, and MajAffichage rebuilds the view's RowFilter from the status combo and up to three
 * search boxes.
 */
using System;
using System.Data;
using System.Text;

using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmLst : Form
    {
        /// <summary>
        /// Chooses the table the form lists and, in every switch below, the columns, search fields,
        /// dialogs and id column (IdAdherent, IdUtilisateur, IdTypeAnalytique) used; TypeEcriture
        /// rows are edited through their Libelle instead of an id.
        /// </summary>
        public enum TypeEnr
        {
            Adherent = 0,
            Utilisateur = 1,
            TypeEcriture = 2,
            TypeAnalytique = 3
        }

        /// <summary>
        /// View over the DsLocal table picked in InitData; it stays null until Load runs InitData,
        /// so InitAffichage, MajAffichage and the button handlers all depend on that order. The
        /// grid and the record count reflect its RowFilter.
        /// </summary>
        private DataView DtVEnr;
        /// <summary>
        /// Visibility of the add, modify and delete buttons; InitAffichage copies them onto the
        /// toolbar, and Load clears bAffDel for users whose IdTypeUtil is above 1.
        /// </summary>
        private bool bAffAdd;
        private bool bAffAlt;
        private bool bAffDel;
        /// <summary>
        /// bAffAff offers the Actif/Inactif/Tous combo, only where the table has an Actif column;
        /// bAffRech shows the first search box. InitData overrides both for Adherent, TypeEcriture
        /// and TypeAnalytique, so the constructor's _AffRech only takes effect for Utilisateur.
        /// </summary>
        private bool bAffAff;
        private bool bAffRech;
        /// <summary>
        /// True in selection mode: shows Sélection and Annuler, hides add/modify/delete, and makes
        /// a double-click select instead of modify.
        /// </summary>
        private bool bSel;
        private bool bAffPhoto;
        /// <summary>
        /// Set by BtnSel_Click only, just before DialogResult becomes OK, so callers should read it
        /// only after that result.
        /// </summary>
        public DataRow DrEnr;

        /// <summary>
        /// Column names put into the RowFilter text by MajAffichage without escaping; an empty
        /// sColRech3 also hides the third box.
        /// </summary>
        private string sColRech;
        private string sColRech2;
        private string sColRech3;
        /// <summary>
        /// Label texts shown beside each search box; for Adherent, sColRech3 "Code" is labelled
        /// "Matricule".
        /// </summary>
        private string sColRechAff;
        private string sColRech2Aff;
        private string sColRech3Aff;

        /// <summary>
        /// Set once in the constructor; every switch in the class branches on it.
        /// </summary>
        private TypeEnr TypeEnrEnCours;

        /// <summary>
        /// Each instance of the form holds its own dataset; the Fill calls load its tables and the
        /// Update calls are handed those same tables.
        /// </summary>
        private PrevSPDS DsLocal = new PrevSPDS();

        /// <summary>
        /// Stores the mode flags and fetches the records for _TypeEnr right away, before the form
        /// loads; the grid isn't bound until Load calls InitData. With _Sel true, add, modify and
        /// delete start hidden.
        /// </summary>
        public FrmLst(TypeEnr _TypeEnr, bool _Sel = false, bool _AffPhoto = false, bool _AffRech = false)
        {
            InitializeComponent();

            bAffDel = bAffAlt = bAffAdd = !_Sel;
            // Empty strings rather than null, because InitAffichage tests their Length.
            sColRech = sColRech2 = sColRech3 = "";
            sColRechAff = sColRech2Aff = sColRech3Aff = "";
            bAffAff = false;
            bAffRech = _AffRech;
            bAffPhoto = _AffPhoto;
            bSel = _Sel;

            TypeEnrEnCours = _TypeEnr;

            // For Adherent this also puts the full table size in the count label, which
            // MajAffichage later replaces with the filtered count.
            AffEnregistrement();
        }

        public TypeEnr TypeEnregistrement { get { return TypeEnrEnCours; } }

        #region Propriétés

        /// <summary>
        /// Text set before the form is shown is applied by the MajAffichage call in FrmLst_Load;
        /// set later, it needs an explicit MajAffichage call, since TsTxt_TextChanged ignores
        /// changes made while the box isn't focused.
        /// </summary>
        public string ChRech { get => TsTxtRech.Text; set => TsTxtRech.Text = value; }

        public string ChRech2 { get => TsTxtRech2.Text; set => TsTxtRech2.Text = value; }

        public string ChRech3 { get => TsTxtRech3.Text; set => TsTxtRech3.Text = value; }
        #endregion

        /// <summary>
        /// Binds the grid to a new DataView over the chosen table, then sets the title, search
        /// columns and flags, and which columns show and in what order. The binding must come first
        /// because the grid's columns exist only once DataSource is set; an unknown name makes
        /// Columns[...] return null, and the resulting exception goes to Program.Err.
        /// </summary>
        private void InitData()
        {
            try
            {
                int iCpt = 0;
                DataGridViewColumn Col;
                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:
                        Text = "Liste des Adhérents";

                        DtVEnr = new DataView(DsLocal.Adherent);

                        bAffAff = true;

                        bAffRech = true;
                        sColRechAff = sColRech = "Nom";
                        sColRech2 = "Prenom";
                        sColRech2Aff = "Prénom";
                        sColRech3 = "Code";
                        sColRech3Aff = "Matricule";

                        // iCpt numbers display positions in the order columns are set up: Code 0,
                        // Nom 1, Prenom 2, DateNaissance 3, AdhRetraiteFCR 4.
                        iCpt = 0;
                        DtGrVEnr.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(DtGrVEnr);

                        Col = DtGrVEnr.Columns["Code"];
                        Col.Visible = true;
                        Col.HeaderText = "Matricule";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        Col = DtGrVEnr.Columns["Nom"];
                        Col.Visible = true;
                        Col.HeaderText = "Nom";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        Col = DtGrVEnr.Columns["Prenom"];
                        Col.Visible = true;
                        Col.HeaderText = "Prénom";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        Col = DtGrVEnr.Columns["DateNaissance"];
                        Col.Visible = true;
                        Col.HeaderText = "Date Naiss.";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.CellTemplate.Style.Format = "dd/MM/yyyy HH:mm";
                        Col.MinimumWidth = 50;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        Col = DtGrVEnr.Columns["AdhRetraiteFCR"];
                        Col.Visible = true;
                        Col.HeaderText = "Retraite FCR";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        // Set after binding, so the columns generated by the DataSource assignment
                        // above stay in place.
                        DtGrVEnr.AutoGenerateColumns = false;

                        LblNbEnr.Text = "Nombre d'adhérent : ";

                        break;
                    case TypeEnr.TypeAnalytique:
                        Text = "Liste des type Analytique";

                        DtVEnr = new DataView(DsLocal.TypeAnalytique);

                        bAffAff = false;
                        bAffRech = false;
                        sColRechAff = sColRech = "Libelle";

                        iCpt = 0;
                        DtGrVEnr.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(DtGrVEnr);
                        Col = DtGrVEnr.Columns["Libelle"];
                        Col.Visible = true;
                        Col.HeaderText = "Libelle";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        DtGrVEnr.AutoGenerateColumns = false;

                        // Refills the table the constructor's AffEnregistrement already filled; a
                        // failed Fill just ends InitData with the grid bound to whatever was
                        // loaded.
                        if (!Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique)) return;

                        break;
                    case TypeEnr.TypeEcriture:
                        Text = "Liste des type d'écriture";

                        DtVEnr = new DataView(DsLocal.TypeEcriture);

                        bAffAff = false;
                        bAffRech = false;
                        sColRechAff = sColRech = "Libelle";

                        iCpt = 0;
                        DtGrVEnr.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(DtGrVEnr);
                        Col = DtGrVEnr.Columns["Libelle"];
                        Col.Visible = true;
                        Col.HeaderText = "Libelle";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        DtGrVEnr.AutoGenerateColumns = false;

                        if (!Program.AccesDB.Operation.TypeEcriture.Fill(DsLocal.TypeEcriture)) return;

                        break;
                    case TypeEnr.Utilisateur:
                        Text = "Liste des Utilisateurs";

                        DtVEnr = new DataView(DsLocal.Utilisateur);

                        sColRechAff = sColRech = "Nom";
                        sColRech2 = "Prenom";
                        sColRech2Aff = "Prénom";

                        iCpt = 0;
                        DtGrVEnr.DataSource = DtVEnr;
                        Program.HideDataGridViewColumns(DtGrVEnr);
                        Col = DtGrVEnr.Columns["Nom"];
                        Col.Visible = true;
                        Col.HeaderText = "Nom";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        Col = DtGrVEnr.Columns["Prenom"];
                        Col.Visible = true;
                        Col.HeaderText = "Prénom";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.MinimumWidth = 150;
                        Program.UpdateDisplayIndex(Col, iCpt++);

                        // Actif is shown but given no display index here, so this code leaves its
                        // position as it was after binding.
                        Col = DtGrVEnr.Columns["Actif"];
                        Col.Visible = true;
                        Col.HeaderText = "Actif";
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Col.MinimumWidth = 50;

                        DtGrVEnr.AutoGenerateColumns = false;

                        if (!Program.AccesDB.Utilisateur.Fill(DsLocal.Utilisateur, _Actif: 1)) return;

                        break;
                }
            }
            catch (Exception exp)
            {
                // Errors, including a null column lookup above, go to Program.Err, and the form
                // keeps whatever setup was done up to that point.
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Reloads the current type's table from the database into DsLocal; the bound DataView and
        /// its RowFilter follow the table, so the grid updates without rebinding. Called from the
        /// constructor and after an add or modify dialog returns OK. A false Fill result returns
        /// early.
        /// </summary>
        private void AffEnregistrement()
        {
            try
            {
                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent)) return;

                        // Shows the unfiltered table size; only this case sets the label here,
                        // while MajAffichage shows the filtered count.
                        TsLblNbEnr.Text = DsLocal.Adherent.Rows.Count.ToString();

                        break;
                    case TypeEnr.TypeAnalytique:
                        if (!Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique)) return;
                        break;
                    case TypeEnr.TypeEcriture:
                        if (!Program.AccesDB.Operation.TypeEcriture.Fill(DsLocal.TypeEcriture)) return;
                        break;
                    case TypeEnr.Utilisateur:
                        if (!Program.AccesDB.Utilisateur.Fill(DsLocal.Utilisateur, _Actif:1)) return;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Applies the flags and search settings to the toolbar once, after InitData and after
        /// Load's rights check. The status combo is offered only when the table has an Actif
        /// column; otherwise it is hidden whatever bAffAff says.
        /// </summary>
        private void InitAffichage()
        {
            try
            {
                BtnAdd.Visible = bAffAdd;
                BtnAlt.Visible = bAffAlt;
                BtnDel.Visible = bAffDel;

                BtnSel.Visible = bSel;
                BtnCancel.Visible = bSel;
                TsSepSel.Visible = bSel;

                if (DtVEnr.Table.Columns.Contains("Actif"))
                {
                    TsSepAff.Visible = bAffAff;
                    LblAffichage.Visible = bAffAff;
                    CbAffichage.Visible = bAffAff;
                    if (bAffAff)
                    {
                        // Setting the index raises SelectedIndexChanged, but CbAffichage_Click
                        // ignores it because the combo isn't focused, so the filter is set
                        // directly on the next line; Load's MajAffichage then rebuilds it from
                        // index 0.
                        CbAffichage.ComboBox.SelectedIndex = 0;

                        DtVEnr.RowFilter = "Actif = 1";
                    }
                }
                else
                {
                    TsSepAff.Visible = false;
                    LblAffichage.Visible = false;
                    CbAffichage.Visible = false;
                }

                LblRecherche.Visible = bAffRech;
                TsSepRech.Visible = bAffRech;
                TsLblRech.Visible = bAffRech;
                TsTxtRech.Visible = bAffRech;
                // Each InitData case gives sColRechAff the same text as sColRech.
                TsLblRech.Text = sColRechAff;

                // The second box also shows when a column is configured for it, even with bAffRech
                // false. The third box shows only when a column is configured for it.
                TsSepRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsLblRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsTxtRech2.Visible = bAffRech || sColRech2.Length > 0;
                TsLblRech2.Text = sColRech2Aff;

                TsSepRech3.Visible = sColRech3.Length > 0;
                TsLblRech3.Visible = sColRech3.Length > 0;
                TsTxtRech3.Visible = sColRech3.Length > 0;
                TsLblRech3.Text = sColRech3Aff;
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Opens the creation dialog for the current type. For Adherent, Utilisateur and
        /// TypeAnalytique, an OK result triggers a refetch through AffEnregistrement; for
        /// TypeEcriture, the handler builds the row itself and passes the table to Update. Each
        /// dialog is disposed once it closes.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                switch (TypeEnrEnCours)
                {
                    case TypeEnr.Adherent:
                        {
                            Form Frm = new FrmPersonne(FrmPersonne.TypePers.Adherent);

                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                AffEnregistrement();
                            }
                            Frm.Dispose();
                        }
                        break;
                    case TypeEnr.Utilisateur:
                        {
                            Form Frm = new FrmPersonne(FrmPersonne.TypePers.Utilisateur);
                            
                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                AffEnregistrement();
                            }
                            Frm.Dispose();
                        }
                        break;
                    case TypeEnr.TypeEcriture:
                        {
                            Form Frm = new FrmLibelle();

                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                // The new row is added to the local table, which is then handed to
                                // Update; nothing is refetched, so the grid shows the row as built
                                // here.
                                DataRow Row = DsLocal.TypeEcriture.NewRow();
                                Row["Libelle"] = ((FrmLibelle)Frm).Libelle;
                                DsLocal.TypeEcriture.Rows.Add(Row);
                                if (Program.AccesDB.Operation.TypeEcriture.Update(DsLocal.TypeEcriture))
                                {

                                }
                            }
                            Frm.Dispose();
                        }
                        break;
                    case TypeEnr.TypeAnalytique:
                        {
                            // 0 is passed where the modify case passes the row's IdTypeAnalytique.
                            Form Frm = new FrmTypeAnalytique(0);

                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                                AffEnregistrement();
                            }
                            Frm.Dispose();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Opens the edit dialog for the grid's current row. The DtVEnr.Count test keeps CurrentRow
        /// from being read when the filter leaves no rows. The Adherent, Utilisateur and
        /// TypeAnalytique dialogs receive the row's id, and the table is refetched on OK.
        /// </summary>
        private void BtnModif_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtVEnr.Count > 0)
                {
                    switch (TypeEnrEnCours)
                    {
                        case TypeEnr.Adherent:
                            {
                                Form Frm = new FrmPersonne(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]), FrmPersonne.TypePers.Adherent);

                                if (Frm.ShowDialog() == DialogResult.OK)
                                {
                                    AffEnregistrement();
                                }
                            }
                            break;
                        case TypeEnr.Utilisateur:
                            {
                                Form Frm = new FrmPersonne(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdUtilisateur"]), FrmPersonne.TypePers.Utilisateur);

                                if (Frm.ShowDialog() == DialogResult.OK)
                                {
                                    AffEnregistrement();
                                }
                            }
                            break;
                        case TypeEnr.TypeEcriture:
                            {
                                Form Frm = new FrmLibelle(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Libelle"].ToString());

                                if (Frm.ShowDialog() == DialogResult.OK)
                                {
                                    // TypeEcriture is edited in place: the new Libelle is written
                                    // into the bound row, the table goes to Update, and the
                                    // refetch then shows the stored values.
                                    DataRow Row = ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row;
                                    Row["Libelle"] = ((FrmLibelle)Frm).Libelle;
                                    Program.AccesDB.Operation.TypeEcriture.Update(DsLocal.TypeEcriture);
                                    AffEnregistrement();
                                }
                                Frm.Dispose();
                            }
                            break;
                        case TypeEnr.TypeAnalytique:
                            {
                                Form Frm = new FrmTypeAnalytique(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdTypeAnalytique"]));

                                if (Frm.ShowDialog() == DialogResult.OK)
                                {
                                    AffEnregistrement();
                                }
                                Frm.Dispose();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, then asks VerifSupp whether the
        /// current row may go. VerifSupp returning true with ResError other than "Error" marks the
        /// row deleted and passes the table to Update; true with "Error" does nothing; false shows
        /// ResError to the user.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtVEnr.Count > 0)
                {
                    if (MessageBox.Show("Êtes vous sure de vouloir supprimer cet enregistrement ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        switch (TypeEnrEnCours)
                        {
                            case TypeEnr.Adherent:
                                if (Program.AccesDB.Adherent.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdAdherent"]), out string ResError))
                                {
                                    if (ResError != "Error")
                                    {
                                        ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row.Delete();
                                        if (!Program.AccesDB.Adherent.Update(DsLocal.Adherent))
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Suppression impossible\n" + ResError, "Suppression d'un adhérent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                break;
                            case TypeEnr.TypeAnalytique:
                                if (Program.AccesDB.TypeAnalytique.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdTypeAnalytique"]), out ResError))
                                {
                                    if (ResError != "Error")
                                    {
                                        ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row.Delete();
                                        if (!Program.AccesDB.TypeAnalytique.Update(DsLocal.TypeAnalytique))
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Suppression impossible\n" + ResError, "Suppression", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                break;
                            case TypeEnr.Utilisateur:
                                if (Program.AccesDB.Utilisateur.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["IdUtilisateur"]), out ResError))
                                {
                                    if (ResError != "Error")
                                    {
                                        ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row.Delete();
                                        if (!Program.AccesDB.Utilisateur.Update(DsLocal.Utilisateur))
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // A Utilisateur that can't be deleted but is still Actif is
                                    // offered deactivation instead: Actif becomes 0 and the table
                                    // goes to Update. One already inactive only gets a message.
                                    if (Convert.ToBoolean(((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Actif"]))
                                    {
                                        if (MessageBox.Show(ResError + "\nVoulez vous le désactiver ?", "Suppression d'un utilisateur", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row["Actif"] = 0;
                                            if (!Program.AccesDB.Utilisateur.Update(DsLocal.Utilisateur))
                                            {
                                                return;
                                            }
                                        }
                                    }
                                    else
                                        MessageBox.Show("Cet utilisateur ne peut pas être supprimer car il possède des écritures.");
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Escapes typed text for use inside a quoted LIKE pattern in a RowFilter. A single quote
        /// is doubled so it can't end the string literal, and each *, %, [ and ] is wrapped in
        /// brackets so it matches itself instead of acting as a wildcard. For example, O'Neil 50%
        /// becomes O''Neil 50[%], and a] becomes a[]]. Column names do not pass through here.
        /// </summary>
        private static string EchapperFiltre(string sValeur)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sValeur)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds the RowFilter from scratch each time: an Actif condition from the combo when
        /// the table has that column, then a prefix match for each non-empty search box, all joined
        /// with And. For example, combo index 0 with "Du" in the Nom box gives "Actif = 1 And Nom
        /// Like 'Du%'". The count label then shows how many rows pass. It is public so callers can
        /// refilter after setting ChRech.
        /// </summary>
        public void MajAffichage()
        {
            try
            {
                string sFilter = "";
                if (DtVEnr.Table.Columns.Contains("Actif"))
                {
                    // Index 2 (Tous) and -1 both leave the Actif condition out. -1 is the
                    // Utilisateur case, where the combo stays hidden and is never given an index,
                    // so all rows show.
                    switch (CbAffichage.ComboBox.SelectedIndex)
                    {
                        case 0: sFilter = "Actif = 1"; break;
                        case 1: sFilter = "Actif = 0"; break;
                        default: sFilter = ""; break;
                    }
                }
                // Only a trailing % is added, so each box matches values that start with the typed
                // text; escaping keeps a typed * or % from widening the match.
                if (TsTxtRech.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech + " Like '" + EchapperFiltre(TsTxtRech.Text) + "%'";
                    else
                        sFilter = sColRech + " Like '" + EchapperFiltre(TsTxtRech.Text) + "%'";
                }
                if (TsTxtRech2.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech2 + " Like '" + EchapperFiltre(TsTxtRech2.Text) + "%'";
                    else
                        sFilter = sColRech2 + " Like '" + EchapperFiltre(TsTxtRech2.Text) + "%'";
                }
                if (TsTxtRech3.Text.Length > 0)
                {
                    if (sFilter.Length > 0)
                        sFilter += " And " + sColRech3 + " Like '" + EchapperFiltre(TsTxtRech3.Text) + "%'";
                    else
                        sFilter = sColRech3 + " Like '" + EchapperFiltre(TsTxtRech3.Text) + "%'";
                }
                // An expression the view can't parse or evaluate, such as one naming a column
                // missing from the table, throws here and is reported through Program.Err.
                DtVEnr.RowFilter = sFilter;
                TsLblNbEnr.Text = DtVEnr.Count.ToString();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void CbRechPlus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripComboBox)sender).Focused)
                    MajAffichage();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Shared by all three search boxes; it refilters on each keystroke, but only while the box
        /// has focus, so text set through ChRech does not refilter.
        /// </summary>
        private void TsTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripTextBox)sender).Focused)
                    MajAffichage();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// A double-click does what the toolbar would: select and close in selection mode,
        /// otherwise open the modify dialog. The Focused and Count tests stop it from acting when
        /// the grid isn't focused or has no rows.
        /// </summary>
        private void DtGrVEnr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (DtGrVEnr.Focused)
                    if (DtVEnr.Count > 0)
                        if (bSel)
                            BtnSel.PerformClick();
                        else
                            BtnAlt.PerformClick();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged despite its name; the Focused test lets user choices
        /// refilter, while the index set in InitAffichage does not.
        /// </summary>
        private void CbAffichage_Click(object sender, EventArgs e)
        {
            if (((ToolStripComboBox)sender).Focused)
                MajAffichage();
        }

        /// <summary>
        /// Order matters: InitData creates DtVEnr and the search settings that InitAffichage and
        /// MajAffichage read, and the rights check must change bAffDel before InitAffichage copies
        /// it onto BtnDel.
        /// </summary>
        private void FrmLst_Load(object sender, EventArgs e)
        {
            try
            {
                InitData();

                // Users with IdTypeUtil above 1 lose only the delete button; add and modify stay
                // as they were.
                if (Program.UtilisateurEnCours.IdTypeUtil > 1)
                {
                    bAffDel = false;
                }

                InitAffichage();
                MajAffichage();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void TsMItModifCol_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the grid instance itself to the column settings form.
                FrmParamDataGrid Frm = new FrmParamDataGrid(DtGrVEnr);
                
                Frm.ShowDialog();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void TsMItExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the whole underlying table, not DtVEnr, so the grid's RowFilter is not
                // handed to the export form.
                FrmExportDataTable Frm = new FrmExportDataTable(DtVEnr.Table);

                Frm.ShowDialog();
            }
            catch (Exception exp)
            {
                Program.Err.SendErreur(exp);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; DrEnr is left as it was.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Does nothing when the filter leaves no rows; otherwise stores the current row's DataRow,
        /// which belongs to this form's own DsLocal table, and closes with OK.
        /// </summary>
        private void BtnSel_Click(object sender, EventArgs e)
        {
            if (DtVEnr.Count > 0)
            {
                DrEnr = ((DataRowView)DtGrVEnr.CurrentRow.DataBoundItem).Row;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
