using EasiGestionErreur;

using System;
using System.Data;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmImportAdhAll : Form
    {
        private bool ImportOldFile()
        {
            try
            {
                Int32 iVal = 0;
                Int32 iIdAdherent = 0;
                Decimal decVal;
                decVal = 0;
                String txt = "";
                Int32 i = 0;
                DataRow[] dr1;
                foreach (DataRow dr in DtFichier.Rows)
                {
                    switch (dr["Filename"].ToString())
                    {
                        case "FADH.DAT":
                            #region FADH
                            if (!DsAncienFic.Tables.Contains("FADH"))
                                break;
                            LblFicEnCours.Text = "Adhérents (FADH.DAT)";
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            TsPbBarFic.Maximum = DsAncienFic.Tables["FADH"].Rows.Count;

                            foreach (DataRow dr1d in DsAncienFic.Tables["FADH"].Rows)
                            {
                                TsPbBarFic.PerformStep();
                                Refresh();
                                if (Int32.TryParse(dr1d["fmat"].ToString().Trim(), out iVal))
                                {
                                    iIdAdherent = GetAdherent(dr1d["fmat"].ToString().Trim());
                                    if (iIdAdherent > 0)
                                    {
                                        DataRow drP = DsLocal.Pret.NewRow();

                                        txt = "";
                                        i = 0;
                                        foreach (Char c in dr1d["ffpret_adh"].ToString())
                                        {
                                            if (Convert.ToInt16(c) < 32)
                                            {
                                                if (txt.Trim().Length > 0)
                                                    switch (i)
                                                    {
                                                        case 1:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                drP["NumAncienPret"] = txt;
                                                            break;

                                                        case 2:
                                                            drP["Numero"] = txt.Trim();
                                                            break;

                                                        case 3:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                drP["NbMensualite"] = iVal;
                                                            break;

                                                        case 4:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                drP["MntEcheance"] = iVal;
                                                            break;

                                                        case 5:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                if (txt.Trim().Length >= 3)
                                                                    drP["DateValidation"] = drP["DateDebEch"] = drP["DateDemande"] = new DateTime(GetYearByTxt(txt), GetMonthByTxt(txt), 25);
                                                            break;

                                                        case 6:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                if (txt.Trim().Length >= 3)
                                                                    drP["DateDernEch"] = new DateTime(GetYearByTxt(txt), GetMonthByTxt(txt), 25);
                                                            break;

                                                        case 7:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                drP["NbEchRestante"] = iVal;
                                                            break;

                                                        case 8:
                                                            if (Int32.TryParse(txt, out iVal))
                                                                drP["MntResteNet"] = iVal;
                                                            break;

                                                        case 9:
                                                            if (txt.Trim().Length >= 3)
                                                            {
                                                                if (Int32.TryParse(txt, out iVal))
                                                                    drP["IdModeReglement"] = (int)EnumModeReglement.Cheque;         //Chèque
                                                                else
                                                                    drP["IdModeReglement"] = (int)EnumModeReglement.Echeance;         //Auto
                                                            }
                                                            else
                                                                drP["IdModeReglement"] = (int)EnumModeReglement.Echeance;         //Auto
                                                            break;

                                                        case 10:
                                                            if (txt.Trim().Length >= 3)
                                                                if (Int32.TryParse(txt, out iVal))
                                                                    drP["IdModeReglement"] = (int)EnumModeReglement.Cheque;     //Chèque
                                                            break;

                                                        case 11:
                                                            break;

                                                        case 12:
                                                            break;

                                                        case 13:
                                                            break;
                                                    }
                                                txt = "";
                                                i++;
                                            }
                                            else
                                            {
                                                txt += c;
                                            }
                                        }
                                        if (drP["Numero"] != DBNull.Value)
                                        {
                                            dr1 = DsLocal.Pret.Select("Numero = '" + drP["Numero"].ToString().Trim().Replace("'", "''") + "'");
                                            if (dr1.Length == 0)
                                            {
                                                if (drP["DateDemande"] != DBNull.Value)
                                                {
                                                    iNbNewPret++;
                                                    drP["New"] = true;
                                                    drP["IdAdherent"] = iIdAdherent;
                                                    if (drP["NbEchRestante"] != DBNull.Value)
                                                        drP["IdEtatPret"] = 2;
                                                    else
                                                        drP["IdEtatPret"] = 3;
                                                    if (drP["DateDernEch"] != DBNull.Value)
                                                    {
                                                        if (Convert.ToDateTime(drP["DateDernEch"]) < DateTime.Now.Date)
                                                        {
                                                            drP["IdEtatPret"] = 3;      //Soldé
                                                        }
                                                    }
                                                    drP["Montant"] = Convert.ToDecimal(drP["MntEcheance"]) * Convert.ToDecimal(drP["NbMensualite"]);
                                                    if (drP["IdModeReglement"] == DBNull.Value)
                                                        drP["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                    drP["Fonctionnement"] = Program.SocieteEnCours.Dr["PretFraisFct"];
                                                    drP["FraisAssurance"] = Program.SocieteEnCours.Dr["PretTaxeAss"];
                                                    drP["TauxInteret"] = Program.SocieteEnCours.Dr["PretTxIntNormal"];
                                                    drP["TauxInteretSup"] = Program.SocieteEnCours.Dr["PretTxIntSupp"];
                                                    DsLocal.Pret.Rows.Add(drP);
                                                    for (Int32 iCptEch = 1; iCptEch <= Convert.ToInt32(drP["NbMensualite"]); iCptEch++)
                                                    {
                                                        DataRow drEch = DsLocal.Tables["Echeance"].NewRow();
                                                        drEch["IdPret"] = drP["IdPret"];
                                                        drEch["Numero"] = iCptEch;
                                                        drEch["Montant"] = drP["MntEcheance"];
                                                        drEch["SoldeRestantDu"] = Convert.ToDecimal(drP["MntEcheance"]) * (Convert.ToDecimal(drP["NbMensualite"]) - iCptEch);
                                                        if (drP["NbEchRestante"] != DBNull.Value)
                                                        {
                                                            if (Convert.ToInt32(drP["NbMensualite"]) - iCptEch >= Convert.ToInt32(drP["NbEchRestante"]))
                                                                drEch["Solde"] = 1;
                                                            else
                                                                drEch["Solde"] = 0;
                                                        }
                                                        else
                                                        {   //Prêt Soldé
                                                            drEch["Solde"] = 1;
                                                        }
                                                        drEch["DateEcheance"] = ((DateTime)drP["DateDebEch"]).AddMonths(iCptEch - 1);
                                                        DsLocal.Echeance.Rows.Add(drEch);
                                                    }

                                                }
                                            }
                                            else
                                            {   //MAJ Prêt
                                                dr1[0]["New"] = false;
                                                dr1[0]["Montant"] = Convert.ToDecimal(drP["MntEcheance"]) * Convert.ToDecimal(drP["NbMensualite"]);
                                                dr1[0]["DateDemande"] = drP["DateDemande"];
                                                dr1[0]["DateDernEch"] = drP["DateDernEch"];
                                                dr1[0]["NbMensualite"] = drP["NbMensualite"];
                                                dr1[0]["MntEcheance"] = drP["MntEcheance"];
                                                dr1[0]["MntResteNet"] = drP["MntResteNet"];
                                                dr1[0]["NbEchRestante"] = drP["NbEchRestante"];
                                                dr1[0].EndEdit();
                                                if (!(Program.AccesDB.Echeance.Fill(DsLocal.Echeance, 0, Convert.ToInt32(dr1[0]["IdPret"]), 0, false)))
                                                    return false;
                                                for (Int32 iCptEch = 1; iCptEch <= Convert.ToInt32(dr1[0]["NbMensualite"]); iCptEch++)
                                                {
                                                    DataRow[] drEch = DsLocal.Echeance.Select("IdPret = " + dr1[0]["IdPret"].ToString() + " And Numero = " + iCptEch.ToString());
                                                    if (drEch.Length > 0)
                                                    {
                                                        DataRow drE = drEch[0];
                                                        drE["Montant"] = dr1[0]["MntEcheance"];
                                                        drE["SoldeRestantDu"] = Convert.ToDecimal(dr1[0]["MntEcheance"]) * (Convert.ToDecimal(dr1[0]["NbMensualite"]) - iCptEch);
                                                        if (drP["NbEchRestante"] != DBNull.Value)
                                                        {
                                                            if (Convert.ToInt32(dr1[0]["NbMensualite"]) - iCptEch >= Convert.ToInt32(drP["NbEchRestante"]))
                                                                drE["Solde"] = 1;
                                                            else
                                                                drE["Solde"] = 0;
                                                        }
                                                        else
                                                        {   //Prêt Soldé
                                                            drE["Solde"] = 1;
                                                        }
                                                        drE["DateEcheance"] = ((DateTime)dr1[0]["DateDebEch"]).AddMonths(iCptEch - 1);
                                                        drE.EndEdit();
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            break;

                        #endregion FADH

                        case "FCAHPR.DAT":
                            #region FCAHPR
                            if (!DsAncienFic.Tables.Contains("FCAHPR"))
                                break;
                            LblFicEnCours.Visible = true;
                            TsPbBarFic.Visible = true;
                            LblFicEnCours.Text = "Cahier Cotisation Prevoyance (FCAHPR.DAT)";
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHPR"].Rows.Count;

                            foreach (DataRow dr1d in DsAncienFic.Tables["FCAHPR"].Rows)
                            {
                                TsPbBarFic.PerformStep();
                                Refresh();
                                if (dr1d["fcpmat"].ToString().Trim().Length > 0)
                                {
                                    iIdAdherent = GetAdherent(dr1d["fcpmat"].ToString().Trim());
                                    if (iIdAdherent > 0)
                                    {
                                        i = 0; txt = "";
                                        if (dr1d["fcpav31"].ToString().Trim().Length > 0)
                                        {
                                            txt = dr1d["fcpav31"].ToString().Trim();
                                            if (Decimal.TryParse(txt, out decVal))
                                            {
                                                if (decVal > 0)
                                                {
                                                    DataRow drOpAv = DsImport.Operation.NewRow();
                                                    drOpAv["IdAdherent"] = iIdAdherent;
                                                    drOpAv["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                    drOpAv["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                    drOpAv["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                    drOpAv["DateOp"] = drOpAv["DateEch"] = new DateTime(iAnnee - 1, 12, 31);
                                                    drOpAv["Libelle"] = "Avoir initial PSP " + iAnnee.ToString();
                                                    drOpAv["Credit"] = decVal;
                                                    drOpAv["Debit"] = 0;
                                                    drOpAv["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOpAv["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOpAv);
                                                }
                                            }
                                        }
                                        if (dr1d["fcpint31"].ToString().Trim().Length > 0)
                                        {
                                            txt = dr1d["fcpint31"].ToString().Trim();
                                            if (Decimal.TryParse(txt, out decVal))
                                            {
                                                if (decVal > 0)
                                                {
                                                    DataRow drOpInt = DsImport.Operation.NewRow();
                                                    drOpInt["IdAdherent"] = iIdAdherent;
                                                    drOpInt["IdTypeEcriture"] = (int)EnumAncienneOp.CrediteurInteretPrevoyance;
                                                    drOpInt["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                    drOpInt["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                    drOpInt["DateOp"] = drOpInt["DateEch"] = new DateTime(iAnnee - 1, 12, 31);
                                                    drOpInt["Libelle"] = "Intérêt initial PSP " + iAnnee.ToString();
                                                    drOpInt["Credit"] = decVal;
                                                    drOpInt["Debit"] = 0;
                                                    drOpInt["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOpInt["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOpInt);
                                                }
                                            }
                                        }
                                        i = 0; txt = "";
                                        foreach (Char c in dr1d["ffcpm162"].ToString())
                                        {
                                            if (Convert.ToInt16(c) < 32)
                                            {
                                                if (txt.Trim().Length > 0)
                                                {
                                                    switch (i)
                                                    {
                                                        case 1:     //Janvier
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier
                                                                }
                                                            }
                                                            break;

                                                        case 2:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Régul
                                                                }
                                                            }
                                                            break;

                                                        case 3:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 4:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Remb
                                                                }
                                                            }
                                                            break;

                                                        case 5:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier TP
                                                                }
                                                            }
                                                            break;

                                                        case 6:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 7:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                }
                                                                #endregion Février

                                                            }
                                                            break;

                                                        case 8:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Régul
                                                                }
                                                            }
                                                            break;

                                                        case 9:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 10:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Remb
                                                                }
                                                            }
                                                            break;

                                                        case 11:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février TP
                                                                }
                                                            }
                                                            break;

                                                        case 12:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Avoir
                                                                }
                                                            }
                                                            break;
                                                        case 13:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars
                                                                }
                                                            }
                                                            break;

                                                        case 14:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Régul
                                                                }
                                                            }
                                                            break;

                                                        case 15:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 16:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Remb
                                                                }
                                                            }
                                                            break;

                                                        case 17:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars TP
                                                                }
                                                            }
                                                            break;

                                                        case 18:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 19:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril
                                                                }
                                                            }
                                                            break;

                                                        case 20:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Régul
                                                                }
                                                            }
                                                            break;

                                                        case 21:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 22:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Remb
                                                                }
                                                            }
                                                            break;

                                                        case 23:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril TP
                                                                }
                                                            }
                                                            break;

                                                        case 24:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 25:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai
                                                                }
                                                            }
                                                            break;

                                                        case 26:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai régul
                                                                }
                                                            }
                                                            break;

                                                        case 27:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai
                                                                }
                                                            }
                                                            break;

                                                        case 28:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Remb
                                                                }
                                                            }
                                                            break;

                                                        case 29:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai TP
                                                                }
                                                            }
                                                            break;

                                                        case 30:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 31:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin
                                                                }
                                                            }
                                                            break;

                                                        case 32:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Régul
                                                                }
                                                            }
                                                            break;

                                                        case 33:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 34:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Remb
                                                                }
                                                            }
                                                            break;

                                                        case 35:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin TP
                                                                }
                                                            }
                                                            break;

                                                        case 36:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Avoir
                                                                }
                                                            }
                                                            break;

                                                    }
                                                }
                                                txt = "";
                                                i++;
                                            }
                                            else
                                            {
                                                txt += c;
                                            }
                                        }
                                        if (txt.Trim().Length > 0)
                                        {
                                            if (Int32.TryParse(txt, out iVal))
                                            {
                                                if (iVal > 0)
                                                {
                                                    #region Juin Avoir
                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                    drOp["IdAdherent"] = iIdAdherent;
                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                    drOp["Credit"] = 0;
                                                    drOp["Debit"] = iVal;
                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOp);
                                                    #endregion Juin Avoir
                                                }
                                            }
                                        }
                                        i = 0; txt = "";
                                        foreach (Char c in dr1d["ffcpm7122"].ToString())
                                        {
                                            if (Convert.ToInt16(c) < 32)
                                            {
                                                if (txt.Trim().Length > 0)
                                                {
                                                    switch (i)
                                                    {
                                                        case 1:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet
                                                                }
                                                            }
                                                            break;

                                                        case 2:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 3:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet CHQ
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet CHQ
                                                                }
                                                            }
                                                            break;

                                                        case 4:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Remb
                                                                }
                                                            }
                                                            break;

                                                        case 5:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet TP
                                                                }
                                                            }
                                                            break;

                                                        case 6:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 7:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août
                                                                }
                                                            }
                                                            break;

                                                        case 8:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Régul
                                                                }
                                                            }
                                                            break;

                                                        case 9:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 10:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Remb
                                                                }
                                                            }
                                                            break;

                                                        case 11:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août TP
                                                                }
                                                            }
                                                            break;

                                                        case 12:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Avoir
                                                                }
                                                            }
                                                            break;
                                                        case 13:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre
                                                                }
                                                            }
                                                            break;

                                                        case 14:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Régul
                                                                }
                                                            }
                                                            break;

                                                        case 15:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre CHQ
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre CHQ
                                                                }
                                                            }
                                                            break;

                                                        case 16:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 17:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre TP
                                                                }
                                                            }
                                                            break;

                                                        case 18:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 19:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre
                                                                }
                                                            }
                                                            break;

                                                        case 20:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Régul
                                                                }
                                                            }
                                                            break;

                                                        case 21:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre CHQ
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre CHQ
                                                                }
                                                            }
                                                            break;

                                                        case 22:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 23:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre TP
                                                                }
                                                            }
                                                            break;

                                                        case 24:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 25:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre
                                                                }
                                                            }
                                                            break;

                                                        case 26:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Régul
                                                                }
                                                            }
                                                            break;

                                                        case 27:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre CHQ
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre
                                                                }
                                                            }
                                                            break;

                                                        case 28:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 29:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre TP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre TP
                                                                }
                                                            }
                                                            break;

                                                        case 30:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Avoir
                                                                }
                                                            }
                                                            break;

                                                        case 31:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre
                                                                }
                                                            }
                                                            break;

                                                        case 32:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Régul
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Régul
                                                                }
                                                            }
                                                            break;

                                                        case 33:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre CHQ
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre CHQ
                                                                }
                                                            }
                                                            break;

                                                        case 34:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Retenue - Regul";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 35:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region DécembreTP
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Retenue - T.P";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre TP
                                                                }
                                                            }
                                                            break;

                                                        case 36:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Avoir
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Avoir
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                txt = "";
                                                i++;
                                            }
                                            else
                                            {
                                                txt += c;
                                            }
                                        }
                                        if (txt.Trim().Length > 0)
                                        {
                                            if (Int32.TryParse(txt, out iVal))
                                            {
                                                if (iVal > 0)
                                                {
                                                    #region Décembre Avoir
                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                    drOp["IdAdherent"] = iIdAdherent;
                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                    drOp["Libelle"] = "Remboursement - Avoir";
                                                    drOp["Credit"] = 0;
                                                    drOp["Debit"] = iVal;
                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOp);
                                                    #endregion Décembre Avoir
                                                }
                                            }
                                        }


                                    }
                                }
                            }
                            break;
                        #endregion FCAHPR

                        case "FCAHRE.DAT":
                            #region FCAHRE
                            if (!DsAncienFic.Tables.Contains("FCAHRE"))
                                break;
                            LblFicEnCours.Text = "Cahier Cotisation Retraite (FCAHRE.DAT)";
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHRE"].Rows.Count;

                            foreach (DataRow dr1d in DsAncienFic.Tables["FCAHRE"].Rows)
                            {
                                TsPbBarFic.PerformStep();
                                Refresh();
                                if (dr1d["fcrmat"].ToString().Trim().Length > 0)
                                {
                                    iIdAdherent = GetAdherent(dr1d["fcrmat"].ToString().Trim());
                                    if (iIdAdherent > 0)
                                    {
                                        i = 0; txt = "";
                                        if (dr1d["fcrav31"].ToString().Trim().Length > 0)
                                        {
                                            txt = dr1d["fcrav31"].ToString().Trim();
                                            if (Decimal.TryParse(txt, out decVal))
                                            {
                                                if (decVal > 0)
                                                {
                                                    DataRow drOpAv = DsImport.Operation.NewRow();
                                                    drOpAv["IdAdherent"] = iIdAdherent;
                                                    drOpAv["IdTypeEcriture"] = 4;
                                                    drOpAv["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                    drOpAv["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                    drOpAv["DateOp"] = drOpAv["DateEch"] = new DateTime(iAnnee - 1, 12, 31);
                                                    drOpAv["Libelle"] = "Avoir initial Retraite " + iAnnee.ToString();
                                                    drOpAv["Credit"] = decVal;
                                                    drOpAv["Debit"] = 0;
                                                    drOpAv["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOpAv["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOpAv);
                                                }
                                            }
                                        }
                                        if (dr1d["fcrint31"].ToString().Trim().Length > 0)
                                        {
                                            txt = dr1d["fcrint31"].ToString().Trim();
                                            if (Decimal.TryParse(txt, out decVal))
                                            {
                                                if (decVal > 0)
                                                {
                                                    DataRow drOpInt = DsImport.Operation.NewRow();
                                                    drOpInt["IdAdherent"] = iIdAdherent;
                                                    drOpInt["IdTypeEcriture"] = 7;
                                                    drOpInt["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                    drOpInt["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                    drOpInt["DateOp"] = drOpInt["DateEch"] = new DateTime(iAnnee - 1, 12, 31);
                                                    drOpInt["Libelle"] = "Intérêt initial Retraite " + iAnnee.ToString();
                                                    drOpInt["Credit"] = decVal;
                                                    drOpInt["Debit"] = 0;
                                                    drOpInt["Commentaire"] = "Importation ancien logiciel";
                                                    if (((DateTime)drOpInt["DateOp"]) <= DateTime.Now)
                                                        DsImport.Operation.Rows.Add(drOpInt);
                                                }
                                            }
                                        }

                                        txt = ""; i = 0;
                                        foreach (Char c in dr1d["ffcrm112"].ToString())
                                        {
                                            if (Convert.ToInt16(c) < 32)
                                            {
                                                if (txt.Trim().Length > 0)
                                                {
                                                    switch (i)
                                                    {
                                                        case 1:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier
                                                                }
                                                            }
                                                            break;

                                                        case 2:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 3:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Remb
                                                                }
                                                            }
                                                            break;

                                                        case 4:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février
                                                                }
                                                            }
                                                            break;

                                                        case 5:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 6:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Remb
                                                                }
                                                            }
                                                            break;

                                                        case 7:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars
                                                                }
                                                            }
                                                            break;

                                                        case 8:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 9:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Remb
                                                                }
                                                            }
                                                            break;

                                                        case 10:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril
                                                                }
                                                            }
                                                            break;

                                                        case 11:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 12:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Remb
                                                                }
                                                            }
                                                            break;

                                                        case 13:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai
                                                                }
                                                            }
                                                            break;

                                                        case 14:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 15:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Remb
                                                                }
                                                            }
                                                            break;

                                                        case 16:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin
                                                                }
                                                            }
                                                            break;

                                                        case 17:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 18:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Remb
                                                                }
                                                            }
                                                            break;

                                                        case 19:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet
                                                                }
                                                            }
                                                            break;

                                                        case 20:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 21:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Remb
                                                                }
                                                            }
                                                            break;

                                                        case 22:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août
                                                                }
                                                            }
                                                            break;

                                                        case 23:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 24:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Remb
                                                                }
                                                            }
                                                            break;

                                                        case 25:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre
                                                                }
                                                            }

                                                            break;

                                                        case 26:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 27:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 28:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre
                                                                }
                                                            }
                                                            break;

                                                        case 29:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 30:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 31:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre
                                                                }
                                                            }
                                                            break;

                                                        case 32:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 33:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 34:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre
                                                                }
                                                            }
                                                            break;

                                                        case 35:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 36:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Retenue";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Remb
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                txt = "";
                                                i++;
                                            }
                                            else
                                            {
                                                txt += c;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion FCAHRE

                        case "FAMOPRT.DAT":
                            #region FAMOPRT
                            if (!DsAncienFic.Tables.Contains("FAMOPRT"))
                                break;
                            LblFicEnCours.Text = "Liste des prets (FAMOPRT.DAT)";
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            TsPbBarFic.Maximum = DsAncienFic.Tables["FAMOPRT"].Rows.Count;

                            foreach (DataRow dr1d in DsAncienFic.Tables["FAMOPRT"].Rows)
                            {
                                TsPbBarFic.PerformStep();
                                Refresh();
                                txt = "";
                                if (dr1d["famomat"].ToString().Trim().Length > 0)
                                {
                                    if (Int32.TryParse(dr1d["famomat"].ToString().Trim(), out iVal))
                                    {
                                        if (iVal > 0)
                                            dr1 = DsLocal.Adherent.Select("Code = '" + iVal.ToString() + "'");
                                        else
                                        {
                                            MessageBox.Show("Adherent inconnu : " + iVal.ToString(), "Liste des prêt");
                                            return false;
                                        }
                                        if (dr1.Length > 0)
                                        {
                                            iIdAdherent = Convert.ToInt32(dr1[0]["IdAdherent"]);
                                            dr1 = DsLocal.Pret.Select("Numero = '" + dr1d["famonumprt"].ToString().Trim().Replace("'", "''") + "'");
                                            DataRow drP;
                                            if (dr1.Length == 0)
                                            {
                                                drP = DsLocal.Pret.NewRow();
                                                drP["IdAdherent"] = iIdAdherent;
                                                drP["Numero"] = dr1d["famonumprt"].ToString().Trim();
                                                drP["Montant"] = dr1d["famomonprt"].ToString().Trim();
                                                if (dr1d["famodatec1"].ToString().Trim().Length > 0)
                                                    drP["DateValidation"] = drP["DateDebEch"] = drP["DateDemande"] = new DateTime(GetYearByTxt(dr1d["famodatec1"].ToString().Trim()), GetMonthByTxt(dr1d["famodatec1"].ToString().Trim()), 25);
                                                if (dr1d["famodatec2"].ToString().Trim().Length > 0)
                                                    drP["DateDernEch"] = new DateTime(GetYearByTxt(dr1d["famodatec2"].ToString().Trim()), GetMonthByTxt(dr1d["famodatec2"].ToString().Trim()), 25);
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["NbMensualite"] = iVal;
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["MntEcheance"] = iVal;
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["MntResteNet"] = iVal;
                                                DsLocal.Pret.Rows.Add(drP);
                                                for (Int32 iCptEch = 1; iCptEch <= Convert.ToInt32(drP["NbMensualite"]); iCptEch++)
                                                {
                                                    DataRow drEch = DsLocal.Echeance.NewRow();
                                                    drEch["IdPret"] = drP["IdPret"];
                                                    drEch["Numero"] = iCptEch;
                                                    drEch["Montant"] = drP["MntEcheance"];
                                                    drEch["SoldeRestantDu"] = Convert.ToDecimal(drP["MntEcheance"]) * (Convert.ToDecimal(drP["NbMensualite"]) - iCptEch);
                                                    if (drP["NbEchRestante"] != DBNull.Value)
                                                    {
                                                        if (Convert.ToInt32(drP["NbMensualite"]) - iCptEch >= Convert.ToInt32(drP["NbEchRestante"]))
                                                            drEch["Solde"] = 1;
                                                        else
                                                            drEch["Solde"] = 0;
                                                    }
                                                    else
                                                    {   //Prêt Soldé
                                                        drEch["Solde"] = 1;
                                                    }
                                                    drEch["DateEcheance"] = ((DateTime)drP["DateDebEch"]).AddMonths(iCptEch - 1);
                                                    DsLocal.Tables["Echeance"].Rows.Add(drEch);
                                                }
                                            }
                                            else
                                            {   //MAJ Prêt
                                                drP = dr1[0];
                                                drP["Montant"] = dr1d["famomonprt"].ToString().Trim();
                                                if (dr1d["famodatec1"].ToString().Trim().Length > 0)
                                                    drP["DateValidation"] = drP["DateDebEch"] = drP["DateDemande"] = new DateTime(GetYearByTxt(dr1d["famodatec1"].ToString().Trim()), GetMonthByTxt(dr1d["famodatec1"].ToString().Trim()), 25);
                                                if (dr1d["famodatec2"].ToString().Trim().Length > 0)
                                                    drP["DateDernEch"] = new DateTime(GetYearByTxt(dr1d["famodatec2"].ToString().Trim()), GetMonthByTxt(dr1d["famodatec2"].ToString().Trim()), 25);
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["NbMensualite"] = iVal;
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["MntEcheance"] = iVal;
                                                if (Int32.TryParse(txt, out iVal))
                                                    drP["MntResteNet"] = iVal;
                                                drP.EndEdit();
                                                if (!(Program.AccesDB.Echeance.Fill(DsLocal.Echeance, 0, Convert.ToInt32(drP["IdPret"]), 0, false)))
                                                    return false;
                                                for (Int32 iCptEch = 1; iCptEch <= Convert.ToInt32(drP["NbMensualite"]); iCptEch++)
                                                {
                                                    DataRow[] drEch = DsLocal.Echeance.Select("IdPret = " + drP["IdPret"].ToString() + " And Numero = " + iCptEch.ToString());
                                                    if (drEch.Length > 0)
                                                    {
                                                        DataRow drE = drEch[0];
                                                        drE["Montant"] = drP["MntEcheance"];
                                                        drE["SoldeRestantDu"] = Convert.ToDecimal(drP["MntEcheance"]) * (Convert.ToDecimal(drP["NbMensualite"]) - iCptEch);
                                                        if (drP["NbEchRestante"] != DBNull.Value)
                                                        {
                                                            if (Convert.ToInt32(drP["NbMensualite"]) - iCptEch >= Convert.ToInt32(drP["NbEchRestante"]))
                                                                drE["Solde"] = 1;
                                                            else
                                                                drE["Solde"] = 0;
                                                        }
                                                        else
                                                        {   //Prêt Soldé
                                                            drE["Solde"] = 1;
                                                        }
                                                        drE["DateEcheance"] = ((DateTime)drP["DateDebEch"]).AddMonths(iCptEch - 1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion FAMOPRT

                        case "FCAHPRET.DAT":
                            #region FCAHPRET
                            if (!DsAncienFic.Tables.Contains("FCAHPRET"))
                                break;
                            LblFicEnCours.Text = "Cahier Prêt Remboursement (FCAHPRET.DAT)";
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            TsPbBarFic.Maximum = DsAncienFic.Tables["FCAHPRET"].Rows.Count;

                            foreach (DataRow dr1d in DsAncienFic.Tables["FCAHPRET"].Rows)
                            {
                                TsPbBarFic.PerformStep();
                                Refresh();
                                if (!string.IsNullOrWhiteSpace(dr1d["fccnum"].ToString()))
                                {
                                    dr1 = DsLocal.Pret.Select("Numero = '" + dr1d["fccnum"].ToString().Trim().Replace("'", "''") + "'");
                                    if (dr1.Length > 0)
                                    {
                                        i = 0; txt = "";
                                        iIdAdherent = Convert.ToInt32(dr1[0]["IdAdherent"]);
                                        foreach (Char c in dr1d["ffcmois"].ToString())
                                        {
                                            if (Convert.ToInt16(c) < 32)
                                            {
                                                if (txt.Trim().Length > 0)
                                                {
                                                    switch (i)
                                                    {
                                                        case 1:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier
                                                                }
                                                            }
                                                            break;

                                                        case 2:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 3:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Janvier Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 1, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Janvier Remb
                                                                }
                                                            }
                                                            break;

                                                        case 4:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Retenue Pret  - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février
                                                                }
                                                            }
                                                            break;

                                                        case 5:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 6:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Février Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 2, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Février Remb
                                                                }
                                                            }
                                                            break;

                                                        case 7:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars
                                                                }
                                                            }
                                                            break;

                                                        case 8:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 9:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mars Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 3, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mars Remb
                                                                }
                                                            }
                                                            break;

                                                        case 10:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril
                                                                }
                                                            }
                                                            break;

                                                        case 11:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 12:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Avril Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 4, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Avril Remb
                                                                }
                                                            }
                                                            break;

                                                        case 13:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai
                                                                }
                                                            }
                                                            break;

                                                        case 14:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 15:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Mai Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 5, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Mai Remb
                                                                }
                                                            }
                                                            break;

                                                        case 16:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin
                                                                }
                                                            }
                                                            break;

                                                        case 17:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 18:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juin Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 6, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juin Remb
                                                                }
                                                            }
                                                            break;

                                                        case 19:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet
                                                                }
                                                            }
                                                            break;

                                                        case 20:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 21:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Juillet Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 7, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Juillet Remb
                                                                }
                                                            }
                                                            break;

                                                        case 22:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août
                                                                }
                                                            }
                                                            break;

                                                        case 23:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 24:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Août Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 8, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Août Remb
                                                                }
                                                            }
                                                            break;

                                                        case 25:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre
                                                                }
                                                            }
                                                            break;

                                                        case 26:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 27:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Septembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 9, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Septembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 28:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre
                                                                }
                                                            }
                                                            break;

                                                        case 29:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 30:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Octobre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 10, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Octobre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 31:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre
                                                                }
                                                            }
                                                            break;

                                                        case 32:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 33:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Novembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 11, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Novembre Remb
                                                                }
                                                            }
                                                            break;

                                                        case 34:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - Auto";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre
                                                                }
                                                            }
                                                            break;

                                                        case 35:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Chèque
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Retenue Pret - CHQ";
                                                                    drOp["Credit"] = iVal;
                                                                    drOp["Debit"] = 0;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Chèque
                                                                }
                                                            }
                                                            break;

                                                        case 36:
                                                            if (Int32.TryParse(txt, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    #region Décembre Remb
                                                                    DataRow drOp = DsImport.Operation.NewRow();
                                                                    drOp["IdAdherent"] = iIdAdherent;
                                                                    drOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    drOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                    drOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    drOp["DateOp"] = drOp["DateEch"] = new DateTime(iAnnee, 12, 1);
                                                                    drOp["Libelle"] = "Rembourssement - Avoir";
                                                                    drOp["Credit"] = 0;
                                                                    drOp["Debit"] = iVal;
                                                                    drOp["Commentaire"] = "Importation ancien logiciel";
                                                                    if (((DateTime)drOp["DateOp"]) <= DateTime.Now)
                                                                        DsImport.Operation.Rows.Add(drOp);
                                                                    #endregion Décembre Remb
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                txt = "";
                                                i++;
                                            }
                                            else
                                            {
                                                txt += c;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                            #endregion FCAHPRET
                    }
                }
                DtGrVDAT.Refresh();
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
            finally
            {
                LblFicEnCours.Text = "";
                TsPbBarFic.Value = 0;
                LblFicEnCours.Visible = false;
                TsPbBarFic.Visible = false;
            }
        }
    }
}
