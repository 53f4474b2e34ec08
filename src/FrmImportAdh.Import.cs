using System;
using System.Data;
using EasiGestionErreur;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Data.SqlTypes;
using System.Threading.Tasks;

namespace RalteNia
{
	public partial class FrmImportAdh : Form
	{
        /// <summary>
        /// Imports the operations held in the old program's data files in sDirectory for the
        /// current member into DsImport.Operation. Source rows are found through sMatricule or a
        /// loan number and booked under iIdAdherent. Returns false as soon as the year cannot be
        /// read, a listed file is missing, RecupInfo fails, the loans cannot be loaded or an
        /// exception is raised. Returns true once every row of DtFichier has been handled. Rows
        /// already added to DsImport.Operation before a false return are not removed by this
        /// method.
        /// </summary>
        private async Task<bool> ImportOldFile(string sDirectory)
        {
            // Every exception raised below ends in the catch at the bottom, which reports it and
            // returns false. This includes DateTime rejecting an out-of-range year and
            // Convert.ToInt16 rejecting a wide character. An exception halfway through a file
            // leaves that file's earlier rows in DsImport.Operation.
            try
            {
                // iVal and dVal are shared out targets for every TryParse in the method. Each
                // parse overwrites them, so their value only means something right after a
                // successful parse.
                int iVal = 0;
                decimal dVal = 0;
                string sFile = "";
                // This first pass only builds the full path of every listed file. Existence is
                // checked later, file by file, so a missing file is only reported when its turn
                // comes, after the earlier files have already added their rows.
                foreach (DataRow _Dr in DtFichier.Rows)
                {
                    // The path is joined with a backslash. A trailing separator on sDirectory
                    // gives a doubled backslash, which Windows path handling accepts.
                    _Dr["ChFile"] = sDirectory + "\\" + _Dr["Filename"].ToString();
                }
                // The year comes from the directory, not from the files, and every operation date
                // below depends on it. Zero is the failure value and stops the import before any
                // file is read or any row is added.
                int iAnnee = RecupDate(sDirectory);
                if (iAnnee == 0) return false;
                // The year is shown before the files are read, so the text box keeps it even when
                // a later file makes the method return false.
                TxtAnnee.Text = iAnnee.ToString();
                // Files are handled in DtFichier row order. Each file runs its existence check,
                // RecupInfo and its own case before the next file is looked at.
                foreach (DataRow _DrFic in DtFichier.Rows)
                {
                    sFile = _DrFic["ChFile"].ToString();
                    // A missing file stops the whole import at once. Rows already added by earlier
                    // files stay in DsImport.Operation.
                    if (!System.IO.File.Exists(sFile))
                    {
                        MessageBox.Show("Le fichier de données " + _DrFic["Filename"].ToString() + " n'existe pas");
                        return false;
                    }
                    // RecupInfo runs for every listed file before the switch, including file names
                    // that no case handles. Its failure stops the whole import.
                    if (!await RecupInfo(sFile))
                    {
                        return false;
                    }
                    // Only these three file names produce operations. Any other name falls through
                    // the switch, and nothing is done for it after RecupInfo.
                    switch (_DrFic["Filename"].ToString())
                    {
                        // Provident contribution book. Each matching row first yields up to two
                        // opening balances dated 31 December of the previous year. It then yields
                        // monthly movements from two packed fields: ffcpm162 for January to June
                        // and ffcpm7122 for July to December.
                        case "FCAHPR.DAT":
                            // This continue applies to the enclosing foreach. A file whose table
                            // is absent is skipped without touching the label or the progress bar,
                            // and the next file is handled.
                            if (!DsAncienFic.Tables.Contains("FCAHPR"))
                            {
                                continue;
                            }
                            LblFicEnCours.Text = "Cahier Cotisation Prevoyance (FCAHPR.DAT)";
                            // The bar is reset per file, so each file runs it from empty to full.
                            // With no matching rows Maximum becomes 0 and the loop below adds
                            // nothing.
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            // Only rows whose fcpmat equals sMatricule as a string are read, yet
                            // every operation is booked under iIdAdherent. The two fields must
                            // therefore describe the same member before this method runs.
                            DataRow[] TBImport = DsAncienFic.Tables["FCAHPR"].Select("fcpmat = '" + sMatricule + "'");
                            TsPbBarFic.Maximum = TBImport.Length;
                            foreach (DataRow Dr in TBImport)
                            {
                                // The loop runs on the UI thread without yielding. Refresh forces
                                // the form to repaint each step at once; without it the bar would
                                // only redraw after the loop ends.
                                TsPbBarFic.PerformStep();
                                this.Refresh();
                                // Rows with a blank fcpmat are skipped. After the Select above
                                // this only matters when sMatricule itself is blank.
                                if (Dr["fcpmat"].ToString().Trim().Length > 0)
                                {
                                    int iCpt = 0;
                                    string sTmp = "";
                                    DataRow DrOp;
                                    // fcpav31 holds the opening credit. Unlike the monthly slots
                                    // it is parsed as decimal, so fractional amounts are kept.
                                    // Blank, unparsable, zero or negative values add no row.
                                    if (Dr["fcpav31"].ToString().Trim().Length > 0)
                                    {
                                        sTmp = Dr["fcpav31"].ToString().Trim();
                                        if (decimal.TryParse(sTmp, out dVal))
                                        {
                                            if (dVal > 0)
                                            {
                                                DrOp = DsImport.Operation.NewRow();
                                                DrOp["IdAdherent"] = iIdAdherent;
                                                // Enum members are stored as their integer codes.
                                                // Renumbering EnumAncienneOp, EnumTypeOperation or
                                                // EnumModeReglement would change the meaning of rows
                                                // written by this import.
                                                DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                // The chained assignment gives DateEch and DateOp
                                                // the same value. For year N the date is 31 December
                                                // of N - 1, so the opening balances come before
                                                // every monthly movement, all of which fall on or
                                                // after 1 January of N.
                                                DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                DrOp["Libelle"] = "Avoir initial";
                                                DrOp["Credit"] = dVal;
                                                DrOp["Debit"] = 0;
                                                DrOp["Commentaire"] = "Importation ancien logiciel";
                                                // Rows are appended without looking for an existing
                                                // identical row. Running the import twice for the
                                                // same member and directory adds every operation
                                                // twice.
                                                DsImport.Operation.Rows.Add(DrOp);
                                            }
                                        }
                                    }
                                    // fcpint31 is handled like fcpav31 but books the opening
                                    // interest under CrediteurInteretPrevoyance. A single source
                                    // row can add both an opening credit and an opening interest
                                    // row.
                                    if (Dr["fcpint31"].ToString().Trim().Length > 0)
                                    {
                                        sTmp = Dr["fcpint31"].ToString().Trim();
                                        if (decimal.TryParse(sTmp, out dVal))
                                        {
                                            if (dVal > 0)
                                            {
                                                DrOp = DsImport.Operation.NewRow();
                                                DrOp["IdAdherent"] = iIdAdherent;
                                                DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CrediteurInteretPrevoyance;
                                                DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee - 1, 12, 31);
                                                DrOp["Libelle"] = "Intérêt initial";
                                                DrOp["Credit"] = dVal;
                                                DrOp["Debit"] = 0;
                                                DrOp["Commentaire"] = "Importation ancien logiciel";
                                                DsImport.Operation.Rows.Add(DrOp);
                                            }
                                        }
                                    }
                                    // The counter and buffer must be cleared before the first
                                    // half-year field is scanned, because sTmp still holds the
                                    // fcpint31 text at this point.
                                    iCpt = 0;
                                    sTmp = "";
                                    // Packed field: values are separated by control characters,
                                    // meaning any code below 32. Each separator advances iCpt by
                                    // one whether or not text came before it, so a value's slot is
                                    // the number of separators seen before it. Example: "A", tab,
                                    // "120", tab, tab, "35", tab. Here "A" lands in slot 0 and is
                                    // ignored, 120 lands in slot 1, the empty field uses up slot
                                    // 2, and 35 lands in slot 3. A CR LF pair therefore counts as
                                    // two separators.
                                    foreach (char c in Dr["ffcpm162"].ToString())
                                    {
                                        // Convert.ToInt16 on a char throws OverflowException for a
                                        // code above 32767, which sends the whole import to the
                                        // catch. Spaces (code 32) are kept in sTmp; Trim ignores
                                        // them in the blank test and int.TryParse accepts them
                                        // around the digits.
                                        if (System.Convert.ToInt16(c) >= 32)
                                        {
                                            sTmp += c.ToString();
                                        }
                                        else
                                        {
                                            // Blank fields add no operation but still advance iCpt
                                            // below. Gaps in the source therefore keep later
                                            // values in their proper slots.
                                            if (sTmp.Trim().Length > 0)
                                            {
                                                // Slots 1 to 36 cover January to June, six per
                                                // month: month = (iCpt - 1) / 6 + 1 and position =
                                                // (iCpt - 1) % 6 + 1. Example: iCpt 14 gives month
                                                // 3, position 2. Positions 1, 2 and 3 are credits:
                                                // the automatic contribution, the contribution
                                                // regularisation and the cheque contribution.
                                                // Positions 4, 5 and 6 are debits: the
                                                // regularisation withholding, the T.P withholding
                                                // and the refund of credit. Slot 0 and any slot past
                                                // 36 match no case and are dropped. Monthly amounts
                                                // go through int.TryParse, so a value with decimals
                                                // or a currency sign is dropped, as are zero and
                                                // negative values.
                                                switch (iCpt)
                                                {
                                                    // Slot 1: month (1 - 1) / 6 + 1 = 1, so January,
                                                    // position 1. Automatic provident contribution,
                                                    // credited under CotisationPsp with the
                                                    // scheduled-payment mode on 1 January of iAnnee.
                                                    case 1:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 2: January, position 2. Contribution
                                                    // regularisation credit under RegulCotisationPsp.
                                                    // This position uses the cheque mode in January and
                                                    // February, the transfer mode in March, and the
                                                    // scheduled-payment mode from April to December.
                                                    // Merging these cases into a table must keep that
                                                    // per-month mode.
                                                    case 2:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 3: January, position 3. Contribution paid by
                                                    // cheque, credited under CotisationPsp. It shares
                                                    // its writing type with position 1 and differs only
                                                    // by mode and label.
                                                    case 3:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 4: January, position 4. Regularisation
                                                    // withholding, booked as a debit by transfer under
                                                    // RegulCotisationPsp. That is the same writing type
                                                    // as the position 2 credit, so the sign lives in the
                                                    // Credit and Debit columns, not in the type.
                                                    case 4:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 5: January, position 5. T.P withholding, a
                                                    // debit by transfer under Regulation_TP. It is the
                                                    // only position in these two fields that uses this
                                                    // writing type.
                                                    case 5:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 6: January, position 6. Refund of credit, a
                                                    // debit under Remboursement_Avoir. January is the
                                                    // only month where this position uses the cheque
                                                    // mode; every later month and the trailing-text rows
                                                    // use transfer.
                                                    case 6:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 7: (7 - 1) / 6 + 1 = 2, so February, position
                                                    // 1. Automatic contribution credit with the
                                                    // scheduled-payment mode, dated 1 February.
                                                    case 7:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 8: February, position 2. Regularisation
                                                    // credit, still with the cheque mode as in January.
                                                    case 8:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 9: February, position 3. Cheque contribution
                                                    // credit under CotisationPsp.
                                                    case 9:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 10: February, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 10:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 11: February, position 5. T.P withholding, a
                                                    // debit by transfer under Regulation_TP.
                                                    case 11:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 12: February, position 6. Refund of credit
                                                    // debit, here and in every later month by transfer.
                                                    case 12:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 13: (13 - 1) / 6 + 1 = 3, so March, position
                                                    // 1. Automatic contribution credit dated 1 March.
                                                    case 13:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 14: March, position 2. Regularisation credit
                                                    // with the transfer mode. March is the only month of
                                                    // either half-year that records this position by
                                                    // transfer.
                                                    case 14:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 15: March, position 3. Cheque contribution
                                                    // credit.
                                                    case 15:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 16: March, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 16:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 17: March, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 17:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 18: March, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 18:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 19: (19 - 1) / 6 + 1 = 4, so April, position
                                                    // 1. Automatic contribution credit dated 1 April.
                                                    case 19:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 20: April, position 2. Regularisation credit
                                                    // with the scheduled-payment mode, which this
                                                    // position keeps for the rest of the year.
                                                    case 20:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 21: April, position 3. Cheque contribution
                                                    // credit.
                                                    case 21:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 22: April, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 22:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 23: April, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 23:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 24: April, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 24:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 25: (25 - 1) / 6 + 1 = 5, so May, position 1.
                                                    // Automatic contribution credit dated 1 May.
                                                    case 25:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 26: May, position 2. Regularisation credit
                                                    // with the scheduled-payment mode.
                                                    case 26:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 27: May, position 3. Cheque contribution
                                                    // credit.
                                                    case 27:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 28: May, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 28:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 29: May, position 5. T.P withholding, a debit
                                                    // by transfer.
                                                    case 29:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 30: May, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 30:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 31: (31 - 1) / 6 + 1 = 6, so June, position
                                                    // 1. Automatic contribution credit dated 1 June.
                                                    case 31:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 32: June, position 2. Regularisation credit
                                                    // with the scheduled-payment mode.
                                                    case 32:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 33: June, position 3. Cheque contribution
                                                    // credit.
                                                    case 33:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 34: June, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 34:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 35: June, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 35:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 36: June, position 6, the last slot this
                                                    // switch handles. Refund of credit, a debit by
                                                    // transfer. A value at slot 37 or later matches no
                                                    // case and is dropped.
                                                    case 36:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            // This runs on every separator, not only after a
                                            // non-blank field. That is what keeps slot numbers
                                            // equal to the separator count.
                                            sTmp = "";
                                            iCpt += 1;
                                        }
                                    }
                                    // Text after the last separator never reaches the switch. It
                                    // is booked here as a June refund debit by transfer, whatever
                                    // slot it would have had. A field that ends with a separator
                                    // leaves sTmp empty, so nothing is added here.
                                    if (sTmp.Trim().Length > 0)
                                    {
                                        if (int.TryParse(sTmp, out iVal))
                                        {
                                            if (iVal > 0)
                                            {
                                                DrOp = DsImport.Operation.NewRow();
                                                DrOp["IdAdherent"] = iIdAdherent;
                                                DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                DrOp["Libelle"] = "Remboursement - Avoir";
                                                DrOp["Credit"] = 0;
                                                DrOp["Debit"] = iVal;
                                                DrOp["Commentaire"] = "Importation ancien logiciel";
                                                DsImport.Operation.Rows.Add(DrOp);
                                            }
                                        }
                                    }
                                    // The same reset is needed for the second half-year field.
                                    // Without it iCpt would carry on from the first field's count
                                    // and push the July values past slot 36, where they would be
                                    // dropped.
                                    iCpt = 0;
                                    sTmp = "";
                                    // Same packing and separator counting as ffcpm162, but slots 1
                                    // to 36 cover July to December: month = (iCpt - 1) / 6 + 7.
                                    // Example: iCpt 20 gives (19 / 6) + 7 = 10, so October,
                                    // position 2. Slot 0 and slots past 36 are dropped, and
                                    // amounts must parse as positive integers.
                                    foreach (char c in Dr["ffcpm7122"].ToString())
                                    {
                                        if (System.Convert.ToInt16(c) >= 32)
                                        {
                                            sTmp += c.ToString();
                                        }
                                        else
                                        {
                                            // As in the first half-year, a blank field adds
                                            // nothing but still advances iCpt below.
                                            if (sTmp.Trim().Length > 0)
                                            {
                                                switch (iCpt)
                                                {
                                                    // Slot 1: (1 - 1) / 6 + 7 = 7, so July, position 1.
                                                    // Automatic contribution credit with the
                                                    // scheduled-payment mode, dated 1 July.
                                                    case 1:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 2: July, position 2. Regularisation credit.
                                                    // In this half-year the position always uses the
                                                    // scheduled-payment mode.
                                                    case 2:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 3: July, position 3. Cheque contribution
                                                    // credit under CotisationPsp.
                                                    case 3:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 4: July, position 4. Regularisation
                                                    // withholding, a debit by transfer under
                                                    // RegulCotisationPsp.
                                                    case 4:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 5: July, position 5. T.P withholding, a debit
                                                    // by transfer under Regulation_TP.
                                                    case 5:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 6: July, position 6. Refund of credit, a
                                                    // debit by transfer under Remboursement_Avoir.
                                                    case 6:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 7: (7 - 1) / 6 + 7 = 8, so August, position
                                                    // 1. Automatic contribution credit dated 1 August.
                                                    case 7:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 8: August, position 2. Regularisation credit
                                                    // with the scheduled-payment mode.
                                                    case 8:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 9: August, position 3. Cheque contribution
                                                    // credit.
                                                    case 9:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 10: August, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 10:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 11: August, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 11:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 12: August, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 12:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 13: (13 - 1) / 6 + 7 = 9, so September,
                                                    // position 1. Automatic contribution credit dated 1
                                                    // September.
                                                    case 13:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 14: September, position 2. Regularisation
                                                    // credit with the scheduled-payment mode, unlike the
                                                    // March slot of the first half-year, which records
                                                    // transfer.
                                                    case 14:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 15: September, position 3. Cheque
                                                    // contribution credit.
                                                    case 15:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 16: September, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 16:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 17: September, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 17:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 18: September, position 6. Refund of credit,
                                                    // a debit by transfer.
                                                    case 18:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 19: (19 - 1) / 6 + 7 = 10, so October,
                                                    // position 1. Automatic contribution credit dated 1
                                                    // October.
                                                    case 19:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 20: October, position 2. Regularisation
                                                    // credit with the scheduled-payment mode.
                                                    case 20:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 21: October, position 3. Cheque contribution
                                                    // credit.
                                                    case 21:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 22: October, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 22:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 23: October, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 23:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 24: October, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 24:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 25: (25 - 1) / 6 + 7 = 11, so November,
                                                    // position 1. Automatic contribution credit dated 1
                                                    // November.
                                                    case 25:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 26: November, position 2. Regularisation
                                                    // credit with the scheduled-payment mode.
                                                    case 26:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 27: November, position 3. Cheque contribution
                                                    // credit.
                                                    case 27:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 28: November, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 28:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 29: November, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 29:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 30: November, position 6. Refund of credit, a
                                                    // debit by transfer.
                                                    case 30:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 31: (31 - 1) / 6 + 7 = 12, so December,
                                                    // position 1. Automatic contribution credit dated 1
                                                    // December.
                                                    case 31:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 32: December, position 2. Regularisation
                                                    // credit with the scheduled-payment mode.
                                                    case 32:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - Regul";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 33: December, position 3. Cheque contribution
                                                    // credit.
                                                    case 33:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation PSP - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 34: December, position 4. Regularisation
                                                    // withholding, a debit by transfer.
                                                    case 34:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsp;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue - Regul";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 35: December, position 5. T.P withholding, a
                                                    // debit by transfer.
                                                    case 35:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Regulation_TP;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue - T.P";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 36: December, position 6, the last slot
                                                    // handled. Refund of credit, a debit by transfer.
                                                    // Later slots are dropped.
                                                    case 36:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Remboursement - Avoir";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            // As in the first half-year, this runs on every
                                            // separator so that slot numbers follow the separator
                                            // count.
                                            sTmp = "";
                                            iCpt += 1;
                                        }
                                    }
                                    // Text after the last separator of ffcpm7122 is booked here as
                                    // a December refund debit by transfer, whatever its slot. A
                                    // field ending with a separator adds nothing here.
                                    if (sTmp.Trim().Length > 0)
                                    {
                                        if (int.TryParse(sTmp, out iVal))
                                        {
                                            if (iVal > 0)
                                            {
                                                DrOp = DsImport.Operation.NewRow();
                                                DrOp["IdAdherent"] = iIdAdherent;
                                                DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Prelevement;
                                                DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                DrOp["Libelle"] = "Remboursement - Avoir";
                                                DrOp["Credit"] = 0;
                                                DrOp["Debit"] = iVal;
                                                DrOp["Commentaire"] = "Importation ancien logiciel";
                                                DsImport.Operation.Rows.Add(DrOp);
                                            }
                                        }
                                    }
                                }
                            }
                            // This break ends the case for FCAHPR, and the foreach moves on to the
                            // next listed file.
                            break;
                        // Retirement contribution book. It has one packed field, ffcrm112,
                        // covering all twelve months with three slots each, and unlike FCAHPR it
                        // has no opening-balance rows.
                        case "FCAHRE.DAT":
                            // As for FCAHPR, this continue skips to the next listed file when the
                            // table is absent.
                            if (!DsAncienFic.Tables.Contains("FCAHRE"))
                            {
                                continue;
                            }
                            LblFicEnCours.Text = "Cahier Cotisation Retraite (FCAHRE.DAT)";
                            // The bar is reset for this file; with no matching rows Maximum
                            // becomes 0.
                            TsPbBarFic.Step = 1;
                            TsPbBarFic.Value = 0;
                            TsPbBarFic.Minimum = 0;
                            // Rows are matched on fcrmat against sMatricule and booked under
                            // iIdAdherent, with the same pairing rule as FCAHPR.
                            DataRow[] TBImport2 = DsAncienFic.Tables["FCAHRE"].Select("fcrmat = '" + sMatricule + "'");
                            TsPbBarFic.Maximum = TBImport2.Length;
                            foreach (DataRow Dr in TBImport2)
                            {
                                // Refresh forces the repaint, since this loop also runs on the UI
                                // thread without yielding.
                                TsPbBarFic.PerformStep();
                                this.Refresh();
                                // Rows with a blank fcrmat are skipped. After the Select this only
                                // matters when sMatricule is blank.
                                if (Dr["fcrmat"].ToString().Trim().Length > 0)
                                {
                                    int iCpt = 0;
                                    string sTmp = "";
                                    // Same separator counting as the provident fields, but with
                                    // three slots per month over twelve months: month = (iCpt - 1)
                                    // / 3 + 1 and position = (iCpt - 1) % 3 + 1. Example: iCpt 20
                                    // gives 19 / 3 + 1 = 7, so July, position 2. Position 1 is the
                                    // automatic contribution credit, position 2 the cheque
                                    // contribution credit and position 3 the withholding debit.
                                    // Unlike the provident fields, text after the last separator
                                    // is not booked anywhere.
                                    foreach (char c in Dr["ffcrm112"].ToString())
                                    {
                                        if (System.Convert.ToInt16(c) >= 32)
                                        {
                                            sTmp += c.ToString();
                                        }
                                        else
                                        {
                                            // A blank field adds nothing, but iCpt still advances
                                            // below, so later values keep their slots.
                                            if (sTmp.Trim().Length > 0)
                                            {
                                                switch (iCpt)
                                                {
                                                    // Slot 1: (1 - 1) / 3 + 1 = 1, so January, position
                                                    // 1. Automatic retirement contribution, credited
                                                    // under CotisationPsc with the scheduled-payment
                                                    // mode and the Cotisation operation type.
                                                    case 1:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 2: January, position 2. Retirement
                                                    // contribution paid by cheque, credited under
                                                    // CotisationPsc.
                                                    case 2:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 3: January, position 3. Withholding, a debit
                                                    // by transfer under RegulCotisationPsc.
                                                    case 3:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 4: (4 - 1) / 3 + 1 = 2, so February, position
                                                    // 1. Automatic contribution credit dated 1 February.
                                                    case 4:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 5: February, position 2. Cheque contribution
                                                    // credit.
                                                    case 5:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 6: February, position 3. Withholding, a debit
                                                    // by transfer.
                                                    case 6:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 7: (7 - 1) / 3 + 1 = 3, so March, position 1.
                                                    // Automatic contribution credit.
                                                    case 7:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 8: March, position 2. Cheque contribution
                                                    // credit.
                                                    case 8:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 9: March, position 3. Withholding, a debit by
                                                    // transfer.
                                                    case 9:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 10: (10 - 1) / 3 + 1 = 4, so April, position
                                                    // 1. Automatic contribution credit.
                                                    case 10:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 11: April, position 2. Cheque contribution
                                                    // credit.
                                                    case 11:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 12: April, position 3. Withholding, a debit
                                                    // by transfer.
                                                    case 12:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 13: (13 - 1) / 3 + 1 = 5, so May, position 1.
                                                    // Automatic contribution credit.
                                                    case 13:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 14: May, position 2. Cheque contribution
                                                    // credit.
                                                    case 14:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 15: May, position 3. Withholding, a debit by
                                                    // transfer.
                                                    case 15:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 16: (16 - 1) / 3 + 1 = 6, so June, position
                                                    // 1. Automatic contribution credit.
                                                    case 16:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 17: June, position 2. Cheque contribution
                                                    // credit.
                                                    case 17:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 18: June, position 3. Withholding, a debit by
                                                    // transfer.
                                                    case 18:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 19: (19 - 1) / 3 + 1 = 7, so July, position
                                                    // 1. Automatic contribution credit.
                                                    case 19:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 20: July, position 2. Cheque contribution
                                                    // credit.
                                                    case 20:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 21: July, position 3. Withholding, a debit by
                                                    // transfer.
                                                    case 21:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 22: (22 - 1) / 3 + 1 = 8, so August, position
                                                    // 1. Automatic contribution credit.
                                                    case 22:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 23: August, position 2. Cheque contribution
                                                    // credit.
                                                    case 23:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 24: August, position 3. Withholding, a debit
                                                    // by transfer.
                                                    case 24:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 25: (25 - 1) / 3 + 1 = 9, so September,
                                                    // position 1. Automatic contribution credit.
                                                    case 25:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 26: September, position 2. Cheque
                                                    // contribution credit.
                                                    case 26:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 27: September, position 3. Withholding, a
                                                    // debit by transfer.
                                                    case 27:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 28: (28 - 1) / 3 + 1 = 10, so October,
                                                    // position 1. Automatic contribution credit.
                                                    case 28:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 29: October, position 2. Cheque contribution
                                                    // credit.
                                                    case 29:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 30: October, position 3. Withholding, a debit
                                                    // by transfer.
                                                    case 30:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 31: (31 - 1) / 3 + 1 = 11, so November,
                                                    // position 1. Automatic contribution credit.
                                                    case 31:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 32: November, position 2. Cheque contribution
                                                    // credit.
                                                    case 32:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 33: November, position 3. Withholding, a
                                                    // debit by transfer. Assigning Libelle before the
                                                    // dates here has no effect on the row.
                                                    case 33:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 34: (34 - 1) / 3 + 1 = 12, so December,
                                                    // position 1. Automatic contribution credit.
                                                    case 34:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                    DrOp["Libelle"] = "Cotisation retraite - Auto";
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 35: December, position 2. Cheque contribution
                                                    // credit.
                                                    case 35:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.CotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Cotisation retraite - CHQ";
                                                                    DrOp["Credit"] = iVal;
                                                                    DrOp["Debit"] = 0;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    // Slot 36: December, position 3, the last slot
                                                    // handled. Withholding, a debit by transfer. Later
                                                    // slots and any trailing text are dropped.
                                                    case 36:
                                                        {
                                                            if (int.TryParse(sTmp, out iVal))
                                                            {
                                                                if (iVal > 0)
                                                                {
                                                                    DataRow DrOp = DsImport.Operation.NewRow();
                                                                    DrOp["IdAdherent"] = iIdAdherent;
                                                                    DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RegulCotisationPsc;
                                                                    DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Cotisation;
                                                                    DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                    DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                    DrOp["Libelle"] = "Retenue";
                                                                    DrOp["Credit"] = 0;
                                                                    DrOp["Debit"] = iVal;
                                                                    DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                    DsImport.Operation.Rows.Add(DrOp);
                                                                }
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            // As in the other fields, this runs on every separator
                                            // so that slot numbers follow the separator count.
                                            sTmp = "";
                                            iCpt += 1;
                                        }
                                    }
                                }
                            }
                            // This break ends the case for FCAHRE.
                            break;

                        // Loan repayment book. Its rows are not filtered by member. They are tied
                        // to the member through the loan number, so only rows whose fccnum matches
                        // one of the loans loaded into DsLocal.Pret produce operations.
                        case "FCAHPRET.DAT":
                            // As for the other files, a missing table skips to the next listed
                            // file.
                            if (!DsAncienFic.Tables.Contains("FCAHPRET"))
                            {
                                continue;
                            }
                            // The member's loans are loaded into DsLocal.Pret before any matching.
                            // A failed load stops the whole import, whereas a member with no loans
                            // only skips this file.
                            if (Program.AccesDB.Pret.FillEnCours(DsLocal.Pret, iIdAdherent, true) == false)
                            {
                                return false;
                            }
                            // With no loans nothing in this file can match, so the table is not
                            // scanned and the label and progress bar keep the previous file's
                            // state.
                            if (DsLocal.Pret.Rows.Count > 0)
                            {
                                LblFicEnCours.Text = "Cahier Prêt Remboursement (FCAHPRET.DAT)";
                                TsPbBarFic.Step = 1;
                                TsPbBarFic.Value = 0;
                                TsPbBarFic.Minimum = 0;
                                // A Select with no filter returns every row of the table, so the
                                // bar's maximum is the whole table size rather than the member's
                                // share.
                                DataRow[] TBPret = DsAncienFic.Tables["FCAHPRET"].Select();
                                TsPbBarFic.Maximum = TBPret.Length;
                                foreach (DataRow Dr in TBPret)
                                {
                                    // Refresh forces the repaint, since the scan of the full table
                                    // runs on the UI thread without yielding.
                                    TsPbBarFic.PerformStep();
                                    this.Refresh();
                                    // A blank loan number cannot match a loan and is skipped
                                    // before the lookup.
                                    if (Dr["fccnum"].ToString().Trim().Length > 0)
                                    {
                                        // Only the source side is trimmed, so Numero must equal
                                        // the trimmed fccnum exactly. Only existence matters: one
                                        // set of operations is added per source row however many
                                        // local loans match. The rows carry iIdAdherent and no
                                        // loan reference.
                                        DataRow[] TB = DsLocal.Pret.Select("Numero = '" + Dr["fccnum"].ToString().Trim() + "'");
                                        if (TB.Length > 0)
                                        {
                                            int iCpt = 0;
                                            string sTmp = "";
                                            // Same separator counting, with three slots per month
                                            // over twelve months: month = (iCpt - 1) / 3 + 1 and
                                            // position = (iCpt - 1) % 3 + 1. Example: iCpt 17
                                            // gives 16 / 3 + 1 = 6, so June, position 2. Position
                                            // 1 is the automatic loan withholding credit, position
                                            // 2 the cheque loan withholding credit and position 3
                                            // the refund of credit debit. Slot 0, slots past 36
                                            // and text after the last separator are not booked.
                                            foreach (char c in Dr["ffcmois"].ToString())
                                            {
                                                if (System.Convert.ToInt16(c) >= 32)
                                                {
                                                    sTmp += c.ToString();
                                                }
                                                else
                                                {
                                                    // A blank field adds nothing, but iCpt still
                                                    // advances below.
                                                    if (sTmp.Trim().Length > 0)
                                                    {
                                                        switch (iCpt)
                                                        {
                                                            // Slot 1: (1 - 1) / 3 + 1 = 1, so January, position
                                                            // 1. Automatic loan withholding, credited under
                                                            // RetenuesPretAuto with the scheduled-payment mode
                                                            // and the Pret operation type.
                                                            case 1:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 2: January, position 2. Loan withholding paid
                                                            // by cheque, credited under RetenuesPretAuto.
                                                            case 2:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 3: January, position 3. Refund of credit, a
                                                            // debit by transfer under Remboursement_Avoir with
                                                            // the Pret operation type.
                                                            case 3:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 1, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 4: (4 - 1) / 3 + 1 = 2, so February, position
                                                            // 1. Automatic loan withholding credit dated 1
                                                            // February.
                                                            case 4:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret  - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 5: February, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 5:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret  - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 6: February, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 6:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 2, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 7: (7 - 1) / 3 + 1 = 3, so March, position 1.
                                                            // Automatic loan withholding credit.
                                                            case 7:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 8: March, position 2. Cheque loan withholding
                                                            // credit.
                                                            case 8:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 9: March, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 9:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 3, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 10: (10 - 1) / 3 + 1 = 4, so April, position
                                                            // 1. Automatic loan withholding credit.
                                                            case 10:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 11: April, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 11:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 12: April, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 12:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 4, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 13: (13 - 1) / 3 + 1 = 5, so May, position 1.
                                                            // Automatic loan withholding credit.
                                                            case 13:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 14: May, position 2. Cheque loan withholding
                                                            // credit.
                                                            case 14:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 15: May, position 3. Refund of credit, a
                                                            // debit by transfer. This row sets no Commentaire,
                                                            // so the column keeps whatever NewRow gives it.
                                                            case 15:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 5, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 16: (16 - 1) / 3 + 1 = 6, so June, position
                                                            // 1. Automatic loan withholding credit.
                                                            case 16:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 17: June, position 2. Cheque loan withholding
                                                            // credit.
                                                            case 17:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 18: June, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 18:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 6, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 19: (19 - 1) / 3 + 1 = 7, so July, position
                                                            // 1. Automatic loan withholding credit.
                                                            case 19:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 20: July, position 2. Cheque loan withholding
                                                            // credit.
                                                            case 20:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 21: July, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 21:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 7, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;

                                                                }
                                                            // Slot 22: (22 - 1) / 3 + 1 = 8, so August, position
                                                            // 1. Automatic loan withholding credit.
                                                            case 22:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 23: August, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 23:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 24: August, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 24:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 8, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 25: (25 - 1) / 3 + 1 = 9, so September,
                                                            // position 1. Automatic loan withholding credit.
                                                            case 25:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 26: September, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 26:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 27: September, position 3. Refund of credit,
                                                            // a debit by transfer.
                                                            case 27:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 9, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 28: (28 - 1) / 3 + 1 = 10, so October,
                                                            // position 1. Automatic loan withholding credit.
                                                            case 28:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 29: October, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 29:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 30: October, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 30:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 10, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 31: (31 - 1) / 3 + 1 = 11, so November,
                                                            // position 1. Automatic loan withholding credit.
                                                            case 31:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 32: November, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 32:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 33: November, position 3. Refund of credit, a
                                                            // debit by transfer.
                                                            case 33:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 11, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 34: (34 - 1) / 3 + 1 = 12, so December,
                                                            // position 1. Automatic loan withholding credit.
                                                            case 34:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Echeance;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - Auto";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 35: December, position 2. Cheque loan
                                                            // withholding credit.
                                                            case 35:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.RetenuesPretAuto;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Cheque;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                            DrOp["Libelle"] = "Retenue Pret - CHQ";
                                                                            DrOp["Credit"] = iVal;
                                                                            DrOp["Debit"] = 0;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            // Slot 36: December, position 3, the last slot
                                                            // handled. Refund of credit, a debit by transfer.
                                                            case 36:
                                                                {
                                                                    if (int.TryParse(sTmp, out iVal))
                                                                    {
                                                                        if (iVal > 0)
                                                                        {
                                                                            DataRow DrOp = DsImport.Operation.NewRow();
                                                                            DrOp["IdAdherent"] = iIdAdherent;
                                                                            DrOp["IdTypeEcriture"] = (int)EnumAncienneOp.Remboursement_Avoir;
                                                                            DrOp["IdTypeOperation"] = (int)EnumTypeOperation.Pret;
                                                                            DrOp["IdModeReglement"] = (int)EnumModeReglement.Virement;
                                                                            DrOp["DateEch"] = DrOp["DateOp"] = new DateTime(iAnnee, 12, 1);
                                                                            DrOp["Libelle"] = "Rembourssement - Avoir";
                                                                            DrOp["Credit"] = 0;
                                                                            DrOp["Debit"] = iVal;
                                                                            DrOp["Commentaire"] = "Importation ancien logiciel";
                                                                            DsImport.Operation.Rows.Add(DrOp);
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    // This runs on every separator so that slot numbers
                                                    // follow the separator count.
                                                    sTmp = "";
                                                    iCpt += 1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // This break ends the case for FCAHPRET.
                            break;
                    }
                }
                // The bar is only cleared after every file has been handled; during the run it
                // shows the last processed file's progress.
                TsPbBarFic.Value = 0;
                DtGrVDAT.Refresh();
                return true;
            }
            catch (Exception Ex)
            {
                // The error is reported and the bar cleared so that a failed run does not leave it
                // partly filled. Rows added before the exception stay in DsImport.Operation.
                Program.Err.SendErreur(Ex);
                TsPbBarFic.Value = 0;
                return false;
            }
        }
	} 
}
