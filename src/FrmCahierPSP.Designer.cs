using System;

namespace RalteNia
{
    public partial class FrmCahierPSP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataTable _DtAnnee;
        private System.Data.DataTable _DtMois;
        private System.Data.DataTable DtAnnee
        {
            get
            {
                if (_DtAnnee == null)
                {
                    _DtAnnee = new System.Data.DataTable();
                    _DtAnnee.Columns.Add("Annee", typeof(int));
                    _DtAnnee.Columns.Add("DateDeb", typeof(DateTime));
                    _DtAnnee.Columns.Add("DateFin", typeof(DateTime));
                    for (int i = 2020; i <= DateTime.Now.Year; i++)
                    {
                        var newRow = _DtAnnee.NewRow();
                        newRow["Annee"] = i;
                        newRow["DateDeb"] = new DateTime(i, 1, 1);
                        newRow["DateFin"] = new DateTime(i, 12, 31, 23, 59, 59);
                        _DtAnnee.Rows.Add(newRow);
                    }
                    return _DtAnnee;
                }
                else
                    return _DtAnnee;
            }
        }

        private System.Data.DataTable DtMois
        {
            get
            {
                if (_DtMois == null)
                {
                    _DtMois = new System.Data.DataTable();
                    _DtMois.Columns.Add("Id", typeof(int));
                    _DtMois.Columns.Add("Mois");
                    System.Data.DataRow SrcsRow;
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 1;
                    SrcsRow["Mois"] = "Janvier";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 2;
                    SrcsRow["Mois"] = "Février";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 3;
                    SrcsRow["Mois"] = "Mars";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 4;
                    SrcsRow["Mois"] = "Avril";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 5;
                    SrcsRow["Mois"] = "Mai";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 6;
                    SrcsRow["Mois"] = "Juin";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 7;
                    SrcsRow["Mois"] = "Juillet";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 8;
                    SrcsRow["Mois"] = "Août";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 9;
                    SrcsRow["Mois"] = "Septembre";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 10;
                    SrcsRow["Mois"] = "Octobre";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 11;
                    SrcsRow["Mois"] = "Novembre";
                    _DtMois.Rows.Add(SrcsRow);
                    SrcsRow = _DtMois.NewRow();
                    SrcsRow["Id"] = 12;
                    SrcsRow["Mois"] = "Décembre";
                    _DtMois.Rows.Add(SrcsRow);
                    return _DtMois;
                }
                else
                    return _DtMois;
            }
        }

        private PrevSPDS DsLocal;

        private System.Data.DataTable DtSoldePrec;
        private System.Data.DataTable DtSolde;
        private System.Data.DataTable DtSoldeTotal;
        private System.Windows.Forms.ImageList ImLst;

        public FrmCahierPSP()
        {
            this.InitializeComponent();

            //Chargement du dataset
            DsLocal = new PrevSPDS();
            DtSolde = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldePrec = DsLocal.SoldeAdherentDetail.Clone();
            DtSoldeTotal = DsLocal.SoldeAdherentDetail.Clone();
        }

        private DateTime DateDeb
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return DateTime.MinValue;
                return Convert.ToDateTime(((System.Data.DataRowView)CbInfAnnee.SelectedItem).Row["DateDeb"]);
            }
        }
        private DateTime DateFin
        {
            get
            {
                if (CbInfAnnee.SelectedItem == null)
                    return DateTime.MinValue;
                if (CbInfAnnee.SelectedValue == DBNull.Value)
                    return DateTime.MinValue;
                return Convert.ToDateTime(((System.Data.DataRowView)CbInfAnnee.SelectedItem).Row["DateFin"]);
            }
        }

        private decimal MntAvoirBrutPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return 0M;
                if (DtSoldePrec.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSoldePrec.Select("IdTypeEcriture <> 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntAvoirBrut
        {
            get
            {
                if (DtSolde == null)
                    return 0M;
                if (DtSolde.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSolde.Select("IdTypeEcriture <> 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntAvoirBrutTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return 0M;
                if (DtSoldeTotal.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSoldeTotal.Select("IdTypeEcriture <> 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }

        private decimal MntInteretPrec
        {
            get
            {
                if (DtSoldePrec == null)
                    return 0M;
                if (DtSoldePrec.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSoldePrec.Select("IdTypeEcriture = 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntInteret
        {
            get
            {
                if (DtSolde == null)
                    return 0M;
                if (DtSolde.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSolde.Select("IdTypeEcriture = 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }
        private decimal MntInteretTotal
        {
            get
            {
                if (DtSoldeTotal == null)
                    return 0M;
                if (DtSoldeTotal.Rows.Count == 0)
                    return 0M;
                decimal Mnt = 0;
                System.Data.DataRow[] drs = DtSoldeTotal.Select("IdTypeEcriture = 7");
                foreach (System.Data.DataRow dr in drs)
                {
                    Mnt += Convert.ToDecimal(dr["Credit"]) - Convert.ToDecimal(dr["Debit"]);
                }
                return Mnt;
            }
        }


        #region Form - Personnalisation forme
        private void InitDataGrid()
        {
            try
            {
                this.CbInfAnnee.DataSource = this.DtAnnee;
                this.CbInfAnnee.DisplayMember = "Annee";
                this.CbInfAnnee.ValueMember = "Annee";

                System.Windows.Forms.DataGridViewColumn Col;
                int Ind = 0;
                //Set property
                this.DtGrVEnr.DataSource = DsLocal.CahierAdherent;
                RalteNia.Program.HideDataGridViewColumns(this.DtGrVEnr);

                Col = this.DtGrVEnr.Columns["TxtMois"];
                Col.Visible = true;
                Col.HeaderText = "Mois";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["CotInf"];
                Col.Visible = true;
                Col.HeaderText = "Vers. Inf.";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["VersCHQ"];
                Col.Visible = true;
                Col.HeaderText = "Vers.Chq/Esp";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["VersRegul"];
                Col.Visible = true;
                Col.HeaderText = "Vers. Regul";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["RetRembAv"];
                Col.Visible = true;
                Col.HeaderText = "Ret. Rmb/AV";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["RetTP"];
                Col.Visible = true;
                Col.HeaderText = "Ret. TP";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                Col = this.DtGrVEnr.Columns["RetRegul"];
                Col.Visible = true;
                Col.HeaderText = "Ret Régul.";
                Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Col.CellTemplate.Style.Format = "N0";
                Col.MinimumWidth = 50;
                RalteNia.Program.UpdateDisplayIndex(Col, Ind++);

                DtGrVEnr.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }
        private void CbInfAnnee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((System.Windows.Forms.ComboBox)sender).Focused)
                {
                    this.GrpBN.Text = "Année : " + this.CbInfAnnee.SelectedValue.ToString();
                    //Affichage des totaux
                    this.AffOperation();

                    AffMois();
                }
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }
        private void FrmCahierAdherent_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitDataGrid();

                this.InitData();

                CbInfAnnee.SelectedValue = DateTime.Now.Year;
                this.GrpBN.Text = "Année : " + this.CbInfAnnee.SelectedValue.ToString();
                //Affichage des totaux
                this.AffOperation();

                AffMois();
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }

        private void CbInfMois_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((System.Windows.Forms.ComboBox)sender).Focused)
                {
                    AffMois();
                }
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }

        }

        private void TsBtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRow Drw;
                if (DsLocal.InfoEtat.Rows.Count == 0) Drw = DsLocal.InfoEtat.NewRow();
                else Drw = DsLocal.InfoEtat.Rows[0];

                Drw["Txt1"] = "31/12/" + CbInfAnnee.SelectedValue.ToString();
                Drw["Mnt1"] = MntInteretTotal;

                if (Drw.RowState == System.Data.DataRowState.Detached) DsLocal.InfoEtat.Rows.Add(Drw);
                else Drw.EndEdit();

                RalteNia.FrmRapport Frapp = new RalteNia.FrmRapport(RalteNia.FrmRapport.TypeRpt.CahierPSP, DsLocal);
                Frapp.ShowDialog();

            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }
        #endregion


        private void InitData()
        {

        }

        private void AffOperation()
        {
            try
            {
                if (!RalteNia.Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSolde, 0, 1, 0, DateDeb, DateFin, true))
                {
                }
                if (!RalteNia.Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldePrec, 0, 1, 0, DateDeb.AddYears(-1), DateFin.AddYears(-1), true))
                {
                }
                if (!RalteNia.Program.AccesDB.Adherent.SoldeAdherent.FillDetail(DtSoldeTotal, 0, 1, 0, true))
                {
                }

                this.TxtAvoirBrut.Text = MntAvoirBrut.ToString("N2");
                this.TxtInt.Text = MntInteret.ToString("N2");
                this.TxtAvoirNet.Text = (MntAvoirBrut + MntInteret).ToString("N2");

                this.TxtAvoirTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N2");

                this.TxtTotal.Text = (MntAvoirBrutTotal + MntInteretTotal).ToString("N2");
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }

        private void AffMois()
        {
            try
            {
                DateTime DtDeb = new DateTime((int)CbInfAnnee.SelectedValue, 1, 1);
                DateTime DtFin = new DateTime((int)CbInfAnnee.SelectedValue, 12, 31);
                if (!RalteNia.Program.AccesDB.CahierAdherent.Fill(DsLocal.CahierAdherent, DateDeb.Year, 0, true))
                {
                }

                decimal VerInf = 0, VersRegul = 0, Vers = 0, RetRmbAV = 0, RetReg = 0, RetTP = 0;

                foreach (System.Data.DataRow Drw in DsLocal.CahierAdherent.Rows)
                {
                    if (Drw["CotInf"] != System.DBNull.Value)
                        VerInf += Convert.ToDecimal(Drw["CotInf"]);

                    if (Drw["VersRegul"] != System.DBNull.Value)
                        VersRegul += Convert.ToDecimal(Drw["VersRegul"]);

                    if (Drw["VersCHQ"] != System.DBNull.Value)
                        Vers += Convert.ToDecimal(Drw["VersCHQ"]);

                    if (Drw["RetRegul"] != System.DBNull.Value)
                        RetReg += Convert.ToDecimal(Drw["RetRegul"]);

                    if (Drw["RetTP"] != System.DBNull.Value)
                        RetTP += Convert.ToDecimal(Drw["RetTP"]);

                    if (Drw["RetRembAv"] != System.DBNull.Value)
                        RetRmbAV += Convert.ToDecimal(Drw["RetRembAv"]);
                }
                System.Data.DataRow Drw2 = DsLocal.CahierAdherent.NewRow();
                Drw2["TxtMois"] = "Total";
                Drw2["CotInf"] = VerInf;
                Drw2["VersRegul"] = VersRegul;
                Drw2["VersCHQ"] = Vers;
                Drw2["RetRegul"] = RetReg;
                Drw2["RetTP"] = RetTP;
                Drw2["RetRembAv"] = RetRmbAV;
                DsLocal.CahierAdherent.Rows.Add(Drw2);
            }
            catch (Exception ex)
            {
                RalteNia.Program.Err.SendErreur(ex);
            }
        }
    }
}
