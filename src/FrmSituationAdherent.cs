/*
 * Lets the user pick a member from a grid filtered by name and first name, pick a year, and see
 * that member's balances and monthly situation for the year. On load, InitDataGrid binds the year
 * combo and both grids, InitData fills the member table, and the current year is selected before
 * AffOperation and AffMois run. AffOperation fills three detail tables (selected year, year
 * before, all periods), and the Mnt properties sum them into the read-only totals. AffMois refills
 * the monthly table that DtGrVEnr shows. The combo, text box and grid handlers act only while
 * their control or a related one has focus, so changes made by data binding do not reload
 * anything.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmSituationAdherent : Form
    {
        /// <summary>
        /// Single dataset shared by both grids, the member filter view and the report;
        /// TsBtnPrint_Click hands the whole of it to FrmRapport.
        /// </summary>
        private PrevSPDS DsLocal;

        private DataTable _DtAnnee;
        /// <summary>
        /// Built on first read and then cached: one row per year from 2021 through the current
        /// year, so in 2024 it holds 2021, 2022, 2023 and 2024. DateFin is 31 December at 23:59:59,
        /// so a date range built from it covers the whole last day of the year.
        /// </summary>
        private DataTable DtAnnee
        {
            get
            {
                if (_DtAnnee == null)
                {
                    _DtAnnee = new DataTable();
                    _DtAnnee.Columns.Add("Annee", typeof(int));
                    _DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    _DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    for (int i = 2021; i <= DateTime.Now.Year; i++)
                    {
                        DataRow Dr = _DtAnnee.NewRow();
                        Dr["Annee"] = i;
                        Dr["DateDeb"] = new DateTime(i, 1, 1);
                        Dr["DateFin"] = new DateTime(i, 12, 31, 23, 59, 59);
                        _DtAnnee.Rows.Add(Dr);
                    }
                    return (_DtAnnee);
                }
                else
                    return (_DtAnnee);
            }
        }

        private DataTable _DtMois;
        /// <summary>
        /// Built on first read and then cached: twelve rows with Id 1 to 12 and the French month
        /// name.
        /// </summary>
        private DataTable DtMois
        {
            get
            {
                if (_DtMois == null)
                {
                    _DtMois = new DataTable();
                    _DtMois.Columns.Add("Id", typeof(int));
                    _DtMois.Columns.Add("Mois");
                    DataRow Dr;
                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 1; Dr["Mois"] = "Janvier";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 2; Dr["Mois"] = "Février";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 3; Dr["Mois"] = "Mars";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 4; Dr["Mois"] = "Avril";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 5; Dr["Mois"] = "Mai";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 6; Dr["Mois"] = "Juin";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 7; Dr["Mois"] = "Juillet";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 8; Dr["Mois"] = "Août";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 9; Dr["Mois"] = "Septembre";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 10; Dr["Mois"] = "Octobre";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 11; Dr["Mois"] = "Novembre";
                    _DtMois.Rows.Add(Dr);

                    Dr = _DtMois.NewRow();
                    Dr["Id"] = 12; Dr["Mois"] = "Décembre";
                    _DtMois.Rows.Add(Dr);
                    return (_DtMois);
                }
                else
                    return (_DtMois);
            }
        }

        /// <summary>
        /// Detail rows for the year before the selected one; filled by AffOperation and summed by
        /// MntAvoirBrutPrec and MntInteretPrec.
        /// </summary>
        private DataTable DtSoldePrec;
        /// <summary>
        /// Detail rows for the selected year; TxtAvoirBrut, TxtInt, TxtAvoirNet and the printed
        /// amounts are summed from these.
        /// </summary>
        private DataTable DtSolde;
        /// <summary>
        /// Detail rows for the member over all periods; TxtAvoirTotal, TxtTotal and the printed
        /// Mnt4 are summed from these.
        /// </summary>
        private DataTable DtSoldeTotal;
        /// <summary>
        /// View over DsLocal.Adherent that MajAffichage filters, so the search never removes rows
        /// from the underlying table.
        /// </summary>
        private DataView DtVAdh;
        /// <summary>
        /// Clone copies only the schema of SoldeAdherentDetail, so the three tables start empty and
        /// every Mnt property returns 0 until AffOperation fills them.
        /// </summary>
        public FrmSituationAdherent()
        {
            InitializeComponent();
            DsLocal = new PrevSPDS();
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }
        /// <summary>
        /// Id of the member under the grid's current row, or 0 when there is no current row or the
        /// value is DBNull. AffOperation treats 0 as meaning that no member is selected.
        /// </summary>
        private int IdAdherent
        {
            get
            {
                if (DtGrVAdh.CurrentRow != null)
                    if (((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["IdAdherent"] != DBNull.Value)
                        return (Convert.ToInt32(((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["IdAdherent"]));
                return (0);
            }
        }
        /// <summary>
        /// Same pattern as IdAdherent: the Adherent column of the current row, or an empty string
        /// when no row is current or the value is DBNull.
        /// </summary>
        private string Adherent
        {
            get
            {
                if (DtGrVAdh.CurrentRow != null)
                    if (((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["Adherent"] != DBNull.Value)
                        return (((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["Adherent"].ToString());
                return ("");
            }
        }

        /// <summary>
        /// The Code column of the current row (shown in the grid as Matricule), or an empty string
        /// when no row is current or the value is DBNull.
        /// </summary>
        private string Matricule
        {
            get
            {
                if (DtGrVAdh.CurrentRow != null)
                    if (((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["Code"] != DBNull.Value)
                        return (((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem)["Code"].ToString());
                return ("");
            }
        }

        /// <summary>
        /// Start of the selected year, taken from the DtAnnee row behind the combo. Returns
        /// DateTime.MinValue when nothing is selected; AffOperation then calls AddYears(-1) on that
        /// value, which throws, and the catch there sends the error to Program.Err.
        /// </summary>
        private DateTime DateDeb
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return (DateTime.MinValue);
                else if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return (DateTime.MinValue);
                else
                    return (Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]));
            }
        }
        /// <summary>
        /// End of the selected year (31 December, 23:59:59), with the same MinValue fallback as
        /// DateDeb.
        /// </summary>
        private DateTime DateFin
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return (DateTime.MinValue);
                else if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return (DateTime.MinValue);
                else
                    return (Convert.ToDateTime(((DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]));
            }
        }
        /// <summary>
        /// Sums Credit minus Debit over the previous year's rows whose IdTypeEcriture is not 7; the
        /// type 7 rows are summed by MntInteretPrec. For example, rows (type 1, credit 1000), (type
        /// 2, debit 200) and (type 7, credit 50) give 800 here and 50 in MntInteretPrec.
        /// </summary>
        private decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return (0);
                else if (DtSoldePrec.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSoldePrec.Select("IdTypeEcriture <> 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }

        /// <summary>
        /// Same sum over the selected year's rows, leaving out type 7. Added to MntInteret, it
        /// gives the net shown in TxtAvoirNet and printed as Mnt2.
        /// </summary>
        private decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null)
                    return (0);
                else if (DtSolde.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSolde.Select("IdTypeEcriture <> 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }

        /// <summary>
        /// Same sum over all periods, leaving out type 7. Added to MntInteretTotal, it gives
        /// TxtAvoirTotal, TxtTotal and the printed Mnt4.
        /// </summary>
        private decimal MntAvoirBrutTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return (0);
                else if (DtSoldeTotal.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSoldeTotal.Select("IdTypeEcriture <> 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }
        /// <summary>
        /// Credit minus Debit over only the previous year's rows of type 7, the counterpart of
        /// MntAvoirBrutPrec.
        /// </summary>
        private decimal MntInteretPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return (0);
                else if (DtSoldePrec.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSoldePrec.Select("IdTypeEcriture = 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }

        /// <summary>
        /// Credit minus Debit over only the selected year's type 7 rows. This is the value written
        /// to TxtInt and printed as Mnt3.
        /// </summary>
        private decimal MntInteret
        {
            get
            {
                if (DtSolde == null)
                    return (0);
                else if (DtSolde.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSolde.Select("IdTypeEcriture = 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }

        /// <summary>
        /// Credit minus Debit over the type 7 rows of all periods.
        /// </summary>
        private decimal MntInteretTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return (0);
                else if (DtSoldeTotal.Rows.Count == 0)
                    return (0);
                else
                {
                    decimal retVal = 0;
                    foreach (DataRow Dr in DtSoldeTotal.Select("IdTypeEcriture = 7"))
                    {
                        retVal += Convert.ToDecimal(Dr["Credit"]) - Convert.ToDecimal(Dr["Debit"]);
                    }
                    return (retVal);
                }
            }
        }

        /// <summary>
        /// Binds the year combo with Annee as both display and value member, so SelectedValue is
        /// the int year that Load, the combo handler, AffMois and printing all read. For each grid,
        /// all columns are hidden first. Named columns are then shown and placed in order through
        /// IdxCol. If a named column is missing, Dc is null and the exception skips the remaining
        /// setup.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                CbInfAnnee.DataSource = DtAnnee;
                CbInfAnnee.DisplayMember = "Annee";
                CbInfAnnee.ValueMember = "Annee";
                DataGridViewColumn Dc;
                int IdxCol = 0;
                DtVAdh = new DataView(DsLocal.Adherent);

                IdxCol = 0;
                DataGridView Dgv = DtGrVAdh;
                Dgv.DataSource = DtVAdh;
                // Hiding everything first means a column added to the schema stays invisible until
                // it is listed below.
                Program.HideDataGridViewColumns(Dgv);
                Dc = Dgv.Columns["Code"];
                Dc.Visible = true;
                Dc.HeaderText = "Matricule";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["Nom"];
                Dc.Visible = true;
                Dc.HeaderText = "Nom";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Dc.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["Prenom"];
                Dc.Visible = true;
                Dc.HeaderText = "Prénom";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["DateNaissance"];
                Dc.Visible = true;
                Dc.HeaderText = "Date Naiss.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Format = "dd/MM/yyyy HH:mm";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["AdhRetraiteFCR"];
                Dc.Visible = true;
                Dc.HeaderText = "Retraite FCR";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Dc, IdxCol++);
                // Set after binding, so the columns already generated are kept and a rebind adds
                // no new ones.
                Dgv.AutoGenerateColumns = false;


                IdxCol = 0;
                Dgv = DtGrVEnr;
                // Bound straight to the table that AffMois refills, so the grid follows each fill
                // without being rebound.
                Dgv.DataSource = DsLocal.SituationAdherent;
                Program.HideDataGridViewColumns(Dgv);
                Dc = Dgv.Columns["TxtMois"];
                Dc.Visible = true;
                Dc.HeaderText = "Mois";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["PSPCotis"];
                Dc.Visible = true;
                Dc.HeaderText = "PSP Cotis.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dc.CellTemplate.Style.Format = "N0";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["PSPRet"];
                Dc.Visible = true;
                Dc.HeaderText = "PSP Reten.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dc.CellTemplate.Style.Format = "N0";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = DtGrVEnr.Columns["RETCotis"];
                Dc.Visible = true;
                Dc.HeaderText = "RET Cotis.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dc.CellTemplate.Style.Format = "N0";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["RETRet"];
                Dc.Visible = true;
                Dc.HeaderText = "RET Reten.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dc.CellTemplate.Style.Format = "N0";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = DtGrVEnr.Columns["PRETRemb"];
                Dc.Visible = true;
                Dc.HeaderText = "PRET Remb.";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dc.CellTemplate.Style.Format = "N0";
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);

                Dc = Dgv.Columns["PRETNum"];
                Dc.Visible = true;
                Dc.HeaderText = "N° PRET";
                Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Dc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Dc.MinimumWidth = 50;
                Program.UpdateDisplayIndex(Dc, IdxCol++);
                Dgv.AutoGenerateColumns = false;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// The Focused test ignores the SelectedIndexChanged events raised while the combo is bound
        /// and when Load sets SelectedValue; Load runs the refresh itself after that.
        /// </summary>
        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Focused)
                {
                    GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Order matters: the combo must be bound before SelectedValue is set. Setting it to the
        /// current year works because DtAnnee always ends at the current year. Members are loaded
        /// before AffOperation reads IdAdherent from whatever row is current after the fill.
        /// </summary>
        private void FrmSituationAdherent_Load(object sender, EventArgs e)
        {
            try
            {
                InitDataGrid();
                InitData();
                CbInfAnnee.SelectedValue = DateTime.Now.Year;
                GrpBN.Text = "Année : " + CbInfAnnee.SelectedValue.ToString();
                AffOperation();
                AffMois();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Reuses a single InfoEtat row, creating it on the first print. For year 2023, Txt1
        /// becomes "31/12/2023". The amounts come from the tables as AffOperation last filled them
        /// and are not reloaded here. A new row is added while Detached; an existing row is closed
        /// with EndEdit.
        /// </summary>
        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow Dr;
                if (DsLocal.InfoEtat.Rows.Count == 0)
                    Dr = DsLocal.InfoEtat.NewRow();
                else
                    Dr = DsLocal.InfoEtat.Rows[0];
                Dr["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                Dr["Mnt1"] = MntAvoirBrut;
                Dr["Mnt2"] = MntAvoirBrut + MntInteret;
                Dr["Mnt3"] = MntInteret;
                Dr["Mnt4"] = MntAvoirBrutTotal + MntInteretTotal;
                if (Dr.RowState == DataRowState.Detached)
                    DsLocal.InfoEtat.Rows.Add(Dr);
                else
                    Dr.EndEdit();
                RalteNia.FrmRapport Frm = new RalteNia.FrmRapport(FrmRapport.TypeRpt.SituationAdherent
                                                                                        , DsLocal);
                Frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        /// <summary>
        /// Loads the member list into DsLocal.Adherent, which DtVAdh and DtGrVAdh display; the 0
        /// and true arguments are passed as they stand.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, 0, true)) return;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Runs three fills in order. If any fill returns false, the rest and the text box updates
        /// are skipped, so the boxes keep their earlier values. The previous-year window is shifted
        /// by AddYears(-1): for 2023 it is 1 January 2022 to 31 December 2022 at 23:59:59. The
        /// third call has no dates and loads all periods.
        /// </summary>
        private void AffOperation()
        {
            try
            {
                if (IdAdherent > 0)
                {
                    if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSolde, IdAdherent, 1, 0
                                                                        , DateDeb, DateFin, true)) return;

                    if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldePrec, IdAdherent, 1, 0
                                                                        , DateDeb.AddYears(-1), DateFin.AddYears(-1), true)) return;

                    if (!Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldeTotal, IdAdherent, 1, 0, true)) return;
                    TxtAvoirBrut.Text = MntAvoirBrut.ToString("N0");
                    TxtInt.Text = MntInteret.ToString("N0");
                    TxtAvoirNet.Text = (MntAvoirBrut + MntInteret).ToString("N0");
                    // TxtAvoirTotal and TxtTotal get the same all-period sum.
                    TxtAvoirTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
                    TxtTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N0");
                }
                else
                {
                    // With no member selected, the boxes get the fixed text "0,00" rather than a
                    // value formatted with N0.
                    TxtAvoirBrut.Text = "0,00";
                    TxtInt.Text = "0,00";
                    TxtAvoirNet.Text = "0,00";
                    TxtAvoirTotal.Text = "0,00";
                    TxtTotal.Text = "0,00";
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Filtering while the user types can move the current row, so a name box having focus also
        /// counts. The display then follows the new current row, while the changes made by binding
        /// during load are ignored.
        /// </summary>
        private void DtGrVAdh_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (!DtGrVAdh.Focused && !TxtNom.Focused && !TxtPrenom.Focused) return;
                if (DtGrVAdh.CurrentRow != null)
                {
                    AffOperation();
                    AffMois();
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// The local DateDeb and DateFin hide the properties of the same name, and only the year of
        /// DateDeb reaches Fill. The cast to int needs a selected year; without one it throws, and
        /// the catch sends the error to Program.Err. A member id of 0 is passed as is.
        /// </summary>
        private void AffMois()
        {
            try
            {
                DateTime DateDeb = new DateTime((int)CbInfAnnee.SelectedValue, 1, 1);
                DateTime DateFin = new DateTime((int)CbInfAnnee.SelectedValue, 12, 31);
                if (!Program.AccesDB.Adherent.SituationAdherent.Fill(DsLocal.SituationAdherent, IdAdherent, DateDeb.Year, true)) return;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Escapes a value for a DataView LIKE filter: a single quote is doubled, and [, ], * and %
        /// are wrapped in brackets so they match literally. For example, "O'Br*" becomes
        /// "O''Br[*]".
        /// </summary>
        private static string EchapperFiltre(string Valeur)
        {
            StringBuilder Sb = new StringBuilder();
            foreach (char C in Valeur)
            {
                if (C == '\'')
                    Sb.Append("''");
                else if (C == '[' || C == ']' || C == '*' || C == '%')
                    Sb.Append('[').Append(C).Append(']');
                else
                    Sb.Append(C);
            }
            return (Sb.ToString());
        }

        /// <summary>
        /// Builds a prefix match from the non-empty boxes, joined with And. Nom "Du" and Prenom
        /// "Jean" give "Nom Like 'Du%' And Prenom Like 'Jean%'". When both boxes are empty the
        /// filter is an empty string, which shows every member again.
        /// </summary>
        public void MajAffichage()
        {
            try
            {
                string Filtre = "";
                if (TxtNom.Text.Length > 0)
                {
                    if (Filtre.Length > 0)
                        Filtre += " And Nom Like '" + EchapperFiltre(TxtNom.Text) + "%'";
                    else
                        Filtre = "Nom Like '" + EchapperFiltre(TxtNom.Text) + "%'";
                }

                if (TxtPrenom.Text.Length > 0)
                {
                    if (Filtre.Length > 0)
                        Filtre += " And Prenom Like '" + EchapperFiltre(TxtPrenom.Text) + "%'";
                    else
                        Filtre = "Prenom Like '" + EchapperFiltre(TxtPrenom.Text) + "%'";
                }
                DtVAdh.RowFilter = Filtre;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Shared by TxtNom and TxtPrenom; it filters only while the box that changed has focus.
        /// </summary>
        private void TsTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!((TextBox)sender).Focused) return;
                MajAffichage();
                return;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
    }
}
