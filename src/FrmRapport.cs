/*
 * Builds one of several RDLC reports and shows it in the ReportViewer that fills the form. Both
 * constructors record the report kind and set the caption for the kinds they handle, then call
 * GenReport. GenReport first builds a one-row InfoSociete letterhead if that table is empty, then
 * binds the tables for the chosen kind and refreshes the viewer. The SubreportProcessing handler
 * hands that same InfoSociete table to every subreport, so it depends on GenReport having filled
 * it first. Exceptions in GenReport and in the helpers are passed to Program.Err.SendErreur and
 * not rethrown.
 */
using ImageProcessor;
using ImageProcessor.Imaging;
using ImageProcessor.Imaging.Formats;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmRapport : Form
    {
        /// <summary>
        /// Report kinds. DemandePret and RembAvoir are loaded from the database by id in the first
        /// constructor; the others expect a dataset already filled by the caller and go through the
        /// second constructor.
        /// </summary>
        public enum TypeRpt
        {
            SituationAdherent,
            DemandePret,
            CahierPret,
            CahierPSP,
            CahierRetraite,
            ReleveCompte,
            RembAvoir
        }

        /// <summary>
        /// Selects the branch GenReport takes to bind data sources and pick the embedded .rdlc.
        /// </summary>
        private TypeRpt TypeEtat;
        /// <summary>
        /// Holds every table bound to the report. It is a new empty dataset in the id constructor
        /// and the caller's own instance in the dataset constructor, so letterhead rows GenReport
        /// adds also appear in the caller's dataset.
        /// </summary>
        private PrevSPDS DsLocal;
        /// <summary>
        /// Record id of the loan (DemandePret) or the refund (RembAvoir) that GenReport loads.
        /// </summary>
        private int IdEnr = 0;
        /// <summary>
        /// Adherent id read from the loaded loan row, used to load that adherent for the loan
        /// request.
        /// </summary>
        private int IdEnr2 = 0;
        private DateTime DateEnr = DateTime.Now;

        /// <summary>
        /// Only DemandePret and RembAvoir set IdEnr and a caption here. Any other kind keeps IdEnr
        /// 0, the designer caption and an empty dataset, so its report is bound to empty tables.
        /// </summary>
        public FrmRapport(TypeRpt _IdTypeRpt, int _Id)
        {
            InitializeComponent();
            TypeEtat = _IdTypeRpt;
            DsLocal = new PrevSPDS();
            switch (_IdTypeRpt)
            {
                case TypeRpt.DemandePret:
                    IdEnr = _Id;
                    Text = "Impression d'une demande de prêt";
                    break;
                case TypeRpt.RembAvoir:
                    IdEnr = _Id;
                    Text = "Impression d'un remboursement d'avoir";
                    break;
            }
            // Runs in the constructor, before the form is shown; the Load handler does nothing, so
            // all report work happens here.
            GenReport();
        }
        /// <summary>
        /// Assigns DsLocal only for the five caller-filled kinds. For DemandePret or RembAvoir it
        /// stays null, so the first DsLocal access in GenReport throws and the exception goes to
        /// SendErreur.
        /// </summary>
        public FrmRapport(TypeRpt _IdTypeRpt, PrevSPDS _Ds)
        {
            InitializeComponent();
            TypeEtat = _IdTypeRpt;

            switch (_IdTypeRpt)
            {
                case TypeRpt.SituationAdherent:
                    DsLocal = _Ds;
                    Text = "Impression d'une situation adhérent";
                    break;
                case TypeRpt.CahierRetraite:
                    DsLocal = _Ds;
                    Text = "Impression d'un cahier de retraite";
                    break;
                case TypeRpt.CahierPSP:
                    DsLocal = _Ds;
                    Text = "Impression d'un cahier adhérent";
                    break;
                case TypeRpt.CahierPret:
                    DsLocal = _Ds;
                    Text = "Impression d'un cahier Prêt";
                    break;
                case TypeRpt.ReleveCompte:
                    DsLocal = _Ds;
                    Text = "Impression d'un relevé de compte";
                    break;
            }
            GenReport();
        }

        private void FrmRapport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Two phases: an optional letterhead build, then a per-kind binding. Any early return
        /// leaves the viewer without a bound report.
        /// </summary>
        private void GenReport()
        {
            try
            {
                // The letterhead is built only when InfoSociete has no row, so a caller's dataset
                // that already carries one is reused as is.
                if (DsLocal.InfoSociete.Rows.Count == 0)
                {
                    Program.AccesDB.Societe.Fill(DsLocal.Societe, true);

                    // dtPers is a scratch table for the person, address, phone and e-mail lookups.
                    // dr is filled step by step and only added to InfoSociete at the end.
                    DataTable dtPers = new DataTable();
                    DataRow dr = DsLocal.InfoSociete.NewRow();
                   
                    // A failed lookup returns before the row is added, so InfoSociete stays empty
                    // and the next GenReport call tries again.
                    if (!Program.AccesDB.Personne.Fill(dtPers, Program.SocieteEnCours.IdPersonne, true))
                    {
                        return;
                    }

                    // Copies only the columns whose names exist in both tables, from the first
                    // person row. If Fill succeeds but returns no rows, Rows[0] throws and the
                    // error is reported.
                    foreach (DataColumn dc in DsLocal.InfoSociete.Columns)
                    {
                        if (dtPers.Columns.Contains(dc.ColumnName)) dr[dc.ColumnName] = dtPers.Rows[0][dc.ColumnName];
                    }

                    // Runs after the person copy, so for any column name found in both sources the
                    // current company row's value wins.
                    foreach (DataColumn dc in DsLocal.InfoSociete.Columns)
                    {
                        if (Program.SocieteEnCours.Dr.Table.Columns.Contains(dc.ColumnName)) dr[dc.ColumnName] = Program.SocieteEnCours.Dr[dc.ColumnName];
                    }

                    if (!Program.AccesDB.Adresse.Fill(dtPers,0, Program.SocieteEnCours.IdPersonne, true))
                    {
                        
                        return;
                    }
                    // Each address row overwrites the fields it has, so the last row wins. Adresse
                    // is rebuilt per row from the non-null parts joined by spaces: AdLg1 "A",
                    // AdLg2 null, CodePostal "C", NomVille "V" gives "A C V". A null AdLg1 leaves
                    // a leading space.
                    foreach (DataRow draTrv in dtPers.Rows)
                    {
                        string Resu = "";
                        if (draTrv["AdLg1"] != DBNull.Value)
                        {
                            Resu = draTrv["AdLg1"].ToString();
                            dr["AdLg1"] = draTrv["AdLg1"];
                        }
                        if (draTrv["AdLg2"] != DBNull.Value)
                        {
                            Resu += " " + draTrv["AdLg2"].ToString();
                            dr["AdLg2"] = draTrv["AdLg2"];
                        }

                        if (draTrv["CodePostal"] != DBNull.Value)
                        {
                            Resu += " " + draTrv["CodePostal"].ToString();
                            dr["CodePostal"] = draTrv["CodePostal"];
                        }

                        if (draTrv["NomVille"] != DBNull.Value)
                        {
                            Resu += " " + draTrv["NomVille"].ToString();
                            // The source column NomVille is stored under the letterhead column
                            // Ville.
                            dr["Ville"] = draTrv["NomVille"];
                        }
                        dr["Adresse"] = Resu;
                    }


                    dtPers = new DataTable();
                    if (!Program.AccesDB.Telephone.Fill(dtPers, Program.SocieteEnCours.IdPersonne, 0, true))
                    {

                        return;
                    }
                    foreach (DataRow draTrv in dtPers.Rows)
                    {
                        // Type 1 fills Tel, 2 fills Fax and 3 fills GSM. The DBNull checks keep
                        // the first number of each type, and other type codes are ignored.
                        switch (Convert.ToInt32(draTrv["IdTypeTel"]))
                        {
                            case 1:
                                if (dr["Tel"] == DBNull.Value) dr["Tel"] = draTrv["Numero"];
                                break;
                            case 2:
                                if (dr["Fax"] == DBNull.Value) dr["Fax"] = draTrv["Numero"];
                                break;
                            case 3:
                                if (dr["GSM"] == DBNull.Value) dr["GSM"] = draTrv["Numero"];
                                break;
                        }
                    }

                    dtPers = new DataTable();
                    if (!Program.AccesDB.Email.Fill(dtPers,Program.SocieteEnCours.IdPersonne, 0, true))
                    {

                        return;
                    }
                    foreach (DataRow draTrv in dtPers.Rows)
                    {
                        
                            // The break sits inside the test, which is true on the first row, so
                            // only the first e-mail row's value is used, even when it is null.
                            if (dr["Email"] == DBNull.Value)
                            {
                                dr["Email"] = draTrv["Email"];
                                break;
                            }
                    }

                    // Added only after every lookup succeeded. This single row is what the
                    // subreport footer reads.
                    DsLocal.InfoSociete.Rows.Add(dr);
                }

                switch (TypeEtat)
                {
                    case TypeRpt.DemandePret:

                        // Loads the loan by IdEnr, then takes the adherent id from its first row.
                        // An empty result makes Rows[0] throw, and the error is reported.
                        if (!Program.AccesDB.Pret.Fill(DsLocal.Pret, IdEnr, 0, true))
                        {
                            return;
                        }
                        IdEnr2 = Convert.ToInt32(DsLocal.Pret.Rows[0]["IdAdherent"]);
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, IdEnr2, true))
                        {
                            return;
                        }
                        // Clears sources from any earlier binding. Each ReportDataSource name must
                        // match a dataset name declared in the .rdlc, or rendering fails.
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Pret", DsLocal.Tables["Pret"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Adherent", DsLocal.Tables["Adherent"]));
                        // The report definition is read from the assembly's embedded resources by
                        // this exact namespace-qualified name.
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptDemandePret.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        // The designer creates RpV but does not add it to the form's controls, so
                        // this line is what makes the viewer visible.
                        Controls.Add(RpV);
                        // Starts processing and rendering with the sources and definition set
                        // above.
                        RpV.RefreshReport();
                        break;
                    // Binds caller-filled tables only; nothing is loaded from the database for
                    // this kind or the next three.
                    case TypeRpt.CahierPSP:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CahierAdherent", DsLocal.Tables["CahierAdherent"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierPSP.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                    case TypeRpt.CahierPret:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CahierPret", DsLocal.Tables["CahierPret"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Pret", DsLocal.Tables["Pret"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierPret.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                    case TypeRpt.CahierRetraite:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CahierRetraite", DsLocal.Tables["CahierRetraite"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptCahierRetraite.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                    case TypeRpt.ReleveCompte:
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Operation", DsLocal.Tables["Operation"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptReleveCompte.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;

                    case TypeRpt.RembAvoir:

                        // Same pattern as the loan request: load the refund by id, then the
                        // adherent named in its first row.
                        if (!Program.AccesDB.RembAvoir.Fill(DsLocal.RemboursementAvoir, IdEnr, 0, true))
                        {
                            return;
                        }
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(DsLocal.RemboursementAvoir.Rows[0]["IdAdherent"]), true))
                        {
                            return;
                        }
                        RpV.LocalReport.DataSources.Clear();
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("RemboursementAvoir", DsLocal.Tables["RemboursementAvoir"]));
                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Adherent", DsLocal.Tables["Adherent"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptRembAvoir.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;

                    case TypeRpt.SituationAdherent:
                        RpV.LocalReport.DataSources.Clear();

                       // Works on a copy so removing rows does not alter the caller's
                       // SituationAdherent table.
                       DataTable DtSituation = DsLocal.Tables["SituationAdherent"].Copy();


                        foreach (DataRow dr in DtSituation.Rows)
                        {
                            // Month 13 rows are marked for deletion, so the report only shows the
                            // monthly rows.
                            if (dr["Mois"].ToString() == "13") /*Mois 13={"Situation en fin d'année"}*/  dr.Delete();
                        }
                       
                        // Commits the deletions, which removes the marked rows before the table is
                        // bound.
                        DtSituation.AcceptChanges();

                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("SituationAdherent", DtSituation));

                        RpV.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("InfoEtat", DsLocal.Tables["InfoEtat"]));
                        RpV.LocalReport.ReportEmbeddedResource = "RalteNia.Rapport.RptSituationAdherent.rdlc";
                        RpV.Dock = DockStyle.Fill;
                        RpV.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        Controls.Add(RpV);
                        RpV.RefreshReport();
                        break;
                }
                
            }
            catch (Exception ex)
            {
                // Reported, not rethrown: the form still opens, showing whatever was bound before
                // the failure.
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Supplies the letterhead built by GenReport (InfoSociete) as the PiedDePage source of each subreport
        /// the viewer processes.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // If GenReport returned before adding the letterhead row, this table is empty and
            // subreports get no footer data.
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("PiedDePage", DsLocal.Tables["InfoSociete"]));
        }

        /// <summary>
        /// Fits the image inside a 360 by 360 square, keeping its proportions and padding the rest
        /// in white. It then re-encodes it as JPEG at quality 100, keeping EXIF data. Returns null
        /// if decoding or encoding fails.
        /// </summary>
        private byte[] RedimentionPhoto(byte[] _Photo)
        {
            try
            {
                using (var inStream = new MemoryStream(_Photo))
                {
                    // Initialize the output stream.
                    using (MemoryStream outStream = new MemoryStream())
                    {
                        // Initialize the ImageFactory using the overload to preserve EXIF metadata.
                        using (ImageFactory imageFactory = new ImageFactory(preserveExifData: true))
                        {
                            // Load, resize, set the format and quality and save an image.
                            imageFactory.Load(inStream)
                                        .Resize(new ResizeLayer(new Size(360, 360), ResizeMode.Pad))
                                        .Format(new JpegFormat { Quality = 100 })
                                        .BackgroundColor(Color.White)
                                        .Save(outStream);
                        }

                        // GetBuffer returns the stream's underlying array, which can be longer
                        // than the bytes written.
                        return outStream.GetBuffer();
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return null;
            }
        }

        /// <summary>
        /// Collects the text found between pairs of '¤' markers and returns the pieces as an array.
        /// For "a¤X¤b¤Y¤" the first marker opens X, the second closes it, "b" lies outside any
        /// pair, and "¤Y¤" gives Y, so the result is {"X","Y"}.
        /// </summary>
        private string[] RecupVariable(string Chaine)
        {
            bool MarqueEtoile = false;
            int Parcour = 0;
            int ParcourTexte = 0;
            int i = 0;
            int ParcourVariable = 0;
            string ChaineRetour = "";
            string ChaineVariable = "";
            char lettre;

            for (i = 0; i < Chaine.Length; i++)
            {
                lettre = Chaine[i];
                switch (lettre)
                {
                    // Markers alternate between opening and closing a variable. An opening marker
                    // with no closing one drops the text after it.
                    case '¤': //Si croix trouvé
                        Parcour += 1;
                        if (MarqueEtoile == true)
                        {
                            if (ParcourVariable == 0)
                            {
                                // The first variable starts the result without a separator; later
                                // ones are appended after ';'.
                                ChaineRetour = ChaineVariable;
                            }
                            else
                            {
                                ChaineRetour = ChaineRetour + ";" + ChaineVariable;
                            }

                            ParcourVariable += 1;
                            MarqueEtoile = false;
                            ChaineVariable = "";
                        }
                        else
                        {
                            MarqueEtoile = true;
                        }
                        break;
                    default:

                        if (MarqueEtoile)
                        {
                            ChaineVariable += lettre.ToString();
                        }
                        else
                        {
                            ParcourTexte++;
                        }
                        break;
                }
            }

            // With no marked variable the result is one empty string. A variable that itself
            // contains ';' is split into several elements here.
            return ChaineRetour.Split(';');
        }
       
        /// <summary>
        /// Appends a copy of each source row to the destination, matching columns by destination
        /// column name.
        /// </summary>
        private void CopyDataBase(DataTable DtSrc, DataTable DtDest)
        {

            try
            {
                //Parcour les lignes de la dt source
                foreach (DataRow dr in DtSrc.Rows)
                {
                    DataRow draNewLigne = DtDest.NewRow(); //Ajoute une ligne dans la dt de destination

                    foreach (DataColumn dc in DtDest.Columns) //Parcour les colonnes de la dt de destination
                    {
                        // Every destination column must also exist in the source. Otherwise the
                        // indexer throws, and the rows already added stay in DtDest.
                        draNewLigne[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    DtDest.Rows.Add(draNewLigne);
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
    }
}
