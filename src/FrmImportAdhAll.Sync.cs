/*
 * Compares a member's operations in the local dataset with those read from a set of old data
 * files, then applies the corrections the user picks. BtnImport_Click asks for a folder and loads
 * every file listed in DtFichier. It then builds DtMatricule from the old member records, linking
 * each code to a local adherent through OldCode. BtnTrait_Click runs ImportOldFile and then
 * SyncDB, which pairs local and imported operations by writing each one's IdOperation into the
 * other's IdOp_Find. MAJTotal recomputes per-type totals and colours for the adherent selected in
 * DtGrVAdh. BtnInt_Click saves selected imported operations, deletes selected local ones and
 * writes selected new loans.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EasiGestionErreur;
using Microsoft.Win32;

namespace RalteNia
{
	public partial class FrmImportAdhAll : Form
	{
		private async void BtnImport_Click(object sender, EventArgs e)
		{
			try
			{
				string sDirectory = "";
				string sFile = "";

				// A fresh DataSet is created on each import, so records from an earlier folder are
				// dropped before the new files are read.
				DsAncienFic = new DataSet();

				// The key is opened writable because the chosen folder is written back to it after
				// the dialog. When the key is missing it is created with an empty value, so the
				// dialog opens with no preset path.
				Microsoft.Win32.RegistryKey Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Fabrikam\PSP\LastDirectoryImportXP", true);
				if (Reg == null)
				{
					Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Fabrikam\PSP\LastDirectoryImportXP");

					Reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Fabrikam\PSP\LastDirectoryImportXP", true);
					if (Reg != null) Reg.SetValue("LastDirectoryImportXP", "");
				}
				else
				{
					if (Reg.GetValue("LastDirectoryImportXP") != null)
					{
						sDirectory = Reg.GetValue("LastDirectoryImportXP").ToString();
					}
				}

				FolderBrowserDialog oFdDossier = new FolderBrowserDialog();
				oFdDossier.SelectedPath = sDirectory;
				if (oFdDossier.ShowDialog() == DialogResult.OK)
				{
					// The chosen folder is saved only on OK. Cancelling leaves the stored path
					// unchanged and ends the import before any file is touched.
					if (Reg != null) Reg.SetValue("LastDirectoryImportXP", oFdDossier.SelectedPath);
					TxtChDAT.Text = sDirectory = oFdDossier.SelectedPath;
					TxtChDAT.Refresh();
				}
				else return;

				foreach (DataRow _Dr in DtFichier.Rows)
				{
					// Every expected file name is resolved against the chosen folder first, so the
					// next loop can check all of them in DtFichier order.
					_Dr["ChFile"] = sDirectory + "\\" + _Dr["Filename"];
				}

				foreach (DataRow _DrFic in DtFichier.Rows)
				{
					sFile = _DrFic["ChFile"].ToString();
					// The import stops at the first missing file, or at the first file whose
					// RecupInfo returns false. Nothing after that point (year, matricules,
					// colours) is run, and the finally block hides the progress controls.
					if (!File.Exists(sFile))
					{
						MessageBox.Show("Le fichier de données " + _DrFic["Filename"] + " n'existe pas");
						return;
					}

					if (!await RecupInfo(sFile))
					{
						return;
					}
				}

				// RecupDate only gets the folder path.
				iAnnee = RecupDate(sDirectory);

				// The FCAHPR table must exist in DsAncienFic at this point. If it does not,
				// reading Rows throws and the error goes to the catch.
				foreach (DataRow _Dr in DsAncienFic.Tables["FCAHPR"].Rows)
				{
					// A code that is already in DtMatricule is skipped, so each old member code
					// appears once, with the name from its first record.
					if (DtMatricule.Select("Code = '" + _Dr["fcpmat"] + "'").Length == 0)
					{
						DataRow DrMat = DtMatricule.NewRow();
						DrMat["Nom"] = _Dr["fcpnom"];
						DrMat["Prenom"] = _Dr["fcppren1"];
						DrMat["Code"] = _Dr["fcpmat"];

						// The old code is trimmed before it is compared with OldCode, so padded
						// codes from the files still match. Only the first matching adherent is
						// linked. A code with no match keeps IdAdherent empty and its row shows as
						// unlinked in MAJCouleurAdherent.
						DataRow[] TB = DsLocal.Adherent.Select("OldCode = '" + _Dr["fcpmat"].ToString().Trim() + "'");

						if (TB.Length != 0)
						{
							DrMat["IdAdherent"] = TB[0]["IdAdherent"];
						}

						DtMatricule.Rows.Add(DrMat);
					}
				}

				MAJCouleurAdherent();

				MAJTotal();

				MessageBox.Show("Traitement terminé");
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
			finally
			{
				LblFicEnCours.Text = "";
				TsPbBarFic.Value = 0;
				LblFicEnCours.Visible = false;
				TsPbBarFic.Visible = false;
			}
		}

		private async void BtnTrait_Click(object sender, EventArgs e)
		{
			try
			{
				LblFicEnCours.Text = "Comparaison des deux bases - 1/2";

				// SyncDB runs only when ImportOldFile returns true, and totals are refreshed only
				// when SyncDB also succeeds.
				if (ImportOldFile())
					if (await SyncDB())
					{
						MAJTotal();
						MessageBox.Show("Opération terminé avec succès");
					}
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
			finally
			{
				LblFicEnCours.Text = "";
				TsPbBarFic.Value = 0;
				LblFicEnCours.Visible = false;
				TsPbBarFic.Visible = false;
			}
		}

		private async Task<bool> SyncDB()
		{
			try
			{
				string sReq = "";

				LblFicEnCours.Visible = true;
				TsPbBarFic.Visible = true;
				StBar.Refresh();
				Refresh();

				TsPbBarFic.Value = 0;
				TsPbBarFic.Minimum = 0;
				TsPbBarFic.Maximum = DsLocal.Adherent.Rows.Count;

				LblFicEnCours.Text = "Recherche des écritures synchrones 1/2";

				// The pairing runs per adherent in two passes. Pass 1 needs the same type, label,
				// month, debit and credit. Pass 2 matches the imported operations still unpaired
				// while ignoring the label. Any row that already has IdOp_Find is excluded, so
				// each operation is paired at most once.
				foreach (DataRow _DrAdh in DsLocal.Adherent.Rows)
				{
					// The one-millisecond delay yields to the message loop, so the label and
					// progress bar repaint during the long scan.
					await Task.Delay(1);

					TsPbBarFic.PerformStep();

					foreach (DataRow _Dr in DsLocal.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"]))
					{
						// Local operations with no date are skipped because the date is cast for
						// the month bounds below.
						if (_Dr["DateOp"] != DBNull.Value)
						{
							sReq = "IdOp_Find Is Null And IdTypeOperation = " + _Dr["IdTypeOperation"];
							sReq = sReq + " And IdAdherent = " + _DrAdh["IdAdherent"];
							// Single quotes in the label are doubled so that the label stays one
							// string literal in the Select filter.
							sReq = sReq + " And Libelle = '" + _Dr["Libelle"].ToString().Replace("'", "''") + "'";
							// The bounds cover the whole month of the operation. For a date in a
							// 30-day month, the filter runs from '01/MM/yyyy' to '30/MM/yyyy',
							// with the last day taken from DaysInMonth.
							sReq = sReq + " And DateOp >= '01" + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
							sReq = sReq + " And DateOp <= '" + DateTime.DaysInMonth(((DateTime)_Dr["DateOp"]).Year, ((DateTime)_Dr["DateOp"]).Month) + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";

							// The amount is written with a dot because the filter syntax reads
							// numbers that way. For example, a culture string "12,50" becomes
							// 12.50.
							sReq = sReq + " And Debit = " + _Dr["Debit"].ToString().Replace(",", ".");
							sReq = sReq + " And Credit = " + _Dr["Credit"].ToString().Replace(",", ".");

							DataRow[] TB = DsImport.Operation.Select(sReq);
							if (TB.Length != 0)
							{
								// The link is written on both sides, so either table can show its
								// partner and the Is Null tests exclude both rows afterwards.
								_Dr["IdOp_Find"] = TB[0]["IdOperation"];
								TB[0]["IdOp_Find"] = _Dr["IdOperation"];
								TB[0].EndEdit();
								_Dr.EndEdit();
							}
						}
					}

					DataRow[] TBOpOld = DsImport.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"] + " And IdOp_Find Is Null");

					TsPbBarFic.Visible = true;
					TsPbBarFic.Value = 0;
					TsPbBarFic.Minimum = 0;
					TsPbBarFic.Maximum = TBOpOld.Length;

					LblFicEnCours.Text = "Recherche des écritures synchrones 2/2";

					foreach (DataRow _Dr in TBOpOld)
					{
						TsPbBarFic.PerformStep();

						sReq = "IdTypeOperation = " + _Dr["IdTypeOperation"];
						sReq = sReq + " And IdAdherent = " + _DrAdh["IdAdherent"];
						sReq = sReq + " And IdOp_Find Is Null";
						sReq = sReq + " And Debit = " + _Dr["Debit"].ToString().Replace(",", ".");
						sReq = sReq + " And Credit = " + _Dr["Credit"].ToString().Replace(",", ".");
						sReq = sReq + " And DateOp >= '01" + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";
						sReq = sReq + " And DateOp <= '" + DateTime.DaysInMonth(((DateTime)_Dr["DateOp"]).Year, ((DateTime)_Dr["DateOp"]).Month) + ((DateTime)_Dr["DateOp"]).ToString("/MM/yyyy") + "'";

						DataRow[] TB = DsLocal.Operation.Select(sReq);
						// The loop runs at most once because of the break. It pairs the first
						// local match and does nothing when there is none.
						foreach (DataRow _Dr2 in TB)
						{
							_Dr["IdOp_Find"] = TB[0]["IdOperation"];
							TB[0]["IdOp_Find"] = _Dr["IdOperation"];
							TB[0].EndEdit();
							_Dr.EndEdit();

							break;
						}
					}
				}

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

		private void MAJCouleurAdherent()
		{
			try
			{
				// Grid rows whose adherent has no entry in DtMatricule are shaded salmon, and
				// linked ones are set back to white.
				foreach (DataGridViewRow _Grw in DtGrVAdh.Rows)
				{
					DataRowView _DrV = (DataRowView)_Grw.DataBoundItem;
					if (DtMatricule.Select("IdAdherent = " + _DrV["IdAdherent"]).Length == 0)
					{
						foreach (DataGridViewCell _CelD in _Grw.Cells)
						{
							_CelD.Style.BackColor = Color.LightSalmon;
						}
					}
					else
					{
						foreach (DataGridViewCell _CelD in _Grw.Cells)
						{
							_CelD.Style.BackColor = Color.White;
						}
					}
				}
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void MAJTotal()
		{
			try
			{
				LblFicEnCours.Visible = true;
				TsPbBarFic.Visible = true;

				// Nothing is computed without a selected adherent, although the progress controls
				// are still shown and then hidden by finally.
				if (DtGrVAdh.CurrentRow != null)
				{
					TsPbBarFic.PerformStep();

					decimal Cred, Deb, CredRet, DebRet, CredPret, DebPret;
					decimal CredOld, DebOld, CredRetOld, DebRetOld, CredPretOld, DebPretOld;
					DataRow[] TB; 

					DataRow _DrAdh = ((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem).Row;
					LblAdherent.Text = _DrAdh["Prenom"] + " " + _DrAdh["Nom"];

					// Both operation views and the loan view are filtered to the selected
					// adherent, so the grids show only that adherent's rows.
					DtVOp.RowFilter =
						DtVOpImport.RowFilter = "IdAdherent = " + _DrAdh["IdAdherent"];

					DtVPret.RowFilter = "IdAdherent = " + _DrAdh["IdAdherent"];

					//'nouveau fichier
					CredPret = DebPret = CredRet = DebRet = Deb = Cred = 0;
					TB = DsLocal.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"]);

					TsPbBarFic.Value = 0;
					TsPbBarFic.Minimum = 0;
					TsPbBarFic.Maximum = TB.Length;

					LblFicEnCours.Text = "Mise à jour des totaux 1/2";

					foreach (DataRow _Dr in TB)
					{
						TsPbBarFic.PerformStep();

						// Only types 1, 2 and 3 are summed. Any other type is left out of every
						// total, and a null credit or debit adds nothing.
						switch ((int)_Dr["IdTypeOperation"])
						{
							case 1:
								if (_Dr["Credit"] != DBNull.Value) Cred += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) Deb += (decimal)_Dr["Debit"];
								break;

							case 2:
								if (_Dr["Credit"] != DBNull.Value) CredRet += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) DebRet += (decimal)_Dr["Debit"];
								break;

							case 3:
								if (_Dr["Credit"] != DBNull.Value) CredPret += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) DebPret += (decimal)_Dr["Debit"];
								break;
						}
					}
					TxtCreditPSPNew.Text = Cred.ToString("C");
					TxtDebitPSPNew.Text = Deb.ToString("C");
					TxtSoldePSPNew.Text = (Cred - Deb).ToString("C");
					TxtCreditRetNew.Text = CredRet.ToString("C");
					TxtDebitRetNew.Text = DebRet.ToString("C");
					TxtSoldeRetNew.Text = (CredRet - DebRet).ToString("C");
					TxtCreditPretNew.Text = CredPret.ToString("C");
					TxtDebitPretNew.Text = DebPret.ToString("C");
					TxtSoldePretNew.Text = (CredPret - DebPret).ToString("C");

					//'ancien fichier
					CredPretOld = DebPretOld = CredRetOld = DebRetOld = DebOld = CredOld = 0;
					TB = DsImport.Operation.Select("IdAdherent = " + _DrAdh["IdAdherent"]);

					TsPbBarFic.Value = 0;
					TsPbBarFic.Minimum = 0;
					TsPbBarFic.Maximum = TB.Length;
					LblFicEnCours.Text = "Mise à jour des totaux 2/2";

					foreach (DataRow _Dr in TB)
					{
						TsPbBarFic.PerformStep();

						switch ((int)_Dr["IdTypeOperation"])
						{
							case 1:
								if (_Dr["Credit"] != DBNull.Value) CredOld += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) DebOld += (decimal)_Dr["Debit"];
								break;

							case 2:
								if (_Dr["Credit"] != DBNull.Value) CredRetOld += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) DebRetOld += (decimal)_Dr["Debit"];
								break;

							case 3:
								if (_Dr["Credit"] != DBNull.Value) CredPretOld += (decimal)_Dr["Credit"];
								if (_Dr["Debit"] != DBNull.Value) DebPretOld += (decimal)_Dr["Debit"];
								break;
						}
					}
					TxtCreditPSPOld.Text = CredOld.ToString("C");
					TxtDebitPSPOld.Text = DebOld.ToString("C");
					TxtSoldePSPOld.Text = (CredOld - DebOld).ToString("C");
					TxtCreditRetOld.Text = CredRetOld.ToString("C");
					TxtDebitRetOld.Text = DebRetOld.ToString("C");
					TxtSoldeRetOld.Text = (CredRetOld - DebRetOld).ToString("C");
					TxtCreditPretOld.Text = CredPretOld.ToString("C");
					TxtDebitPretOld.Text = DebPretOld.ToString("C");
					TxtSoldePretOld.Text = (CredPretOld - DebPretOld).ToString("C");

					// Credits and debits are compared as decimals, but the balances further down
					// are compared by their currency text. Two balances that format the same under
					// the current culture therefore count as equal.
					if (CredOld == Cred)
					{
						TxtCreditPSPNew.BackColor = Color.White;
						TxtCreditPSPOld.BackColor = Color.White;
					}
					else
					{
						TxtCreditPSPOld.BackColor = Color.LightCoral;
						TxtCreditPSPNew.BackColor = Color.LightCoral;
					}

					if (DebOld == Deb)
					{
						TxtDebitPSPNew.BackColor = Color.White;
						TxtDebitPSPOld.BackColor = Color.White;
					}
					else
					{
						TxtDebitPSPOld.BackColor = Color.LightCoral;
						TxtDebitPSPNew.BackColor = Color.LightCoral;
					}

					if (TxtSoldePSPNew.Text == TxtSoldePSPOld.Text)
					{
						TxtSoldePSPNew.BackColor = Color.White;
						TxtSoldePSPOld.BackColor = Color.White;
					}
					else
					{
						TxtSoldePSPOld.BackColor = Color.LightCoral;
						TxtSoldePSPNew.BackColor = Color.LightCoral;
					}

					if (CredRetOld == CredRet)
					{
						TxtCreditRetNew.BackColor = Color.White;
						TxtCreditRetOld.BackColor = Color.White;
					}
					else
					{
						TxtCreditRetOld.BackColor = Color.LightCoral;
						TxtCreditRetNew.BackColor = Color.LightCoral;
					}

					if (DebRetOld == DebRet)
					{
						TxtDebitRetNew.BackColor = Color.White;
						TxtDebitRetOld.BackColor = Color.White;
					}
					else
					{
						TxtDebitRetOld.BackColor = Color.LightCoral;
						TxtDebitRetNew.BackColor = Color.LightCoral;
					}

					if (TxtSoldeRetNew.Text == TxtSoldeRetOld.Text)
					{
						TxtSoldeRetNew.BackColor = Color.White;
						TxtSoldeRetOld.BackColor = Color.White;
					}
					else
					{
						TxtSoldeRetOld.BackColor = Color.LightCoral;
						TxtSoldeRetNew.BackColor = Color.LightCoral;
					}

					if (CredPretOld == CredPret)
					{
						TxtCreditPretNew.BackColor = Color.White;
						TxtCreditPretOld.BackColor = Color.White;
					}
					else
					{
						TxtCreditPretOld.BackColor = Color.LightCoral;
						TxtCreditPretNew.BackColor = Color.LightCoral;
					}

					if (DebPretOld == DebPret)
					{
						TxtDebitPretNew.BackColor = Color.White;
						TxtDebitPretOld.BackColor = Color.White;
					}
					else
					{
						TxtDebitPretOld.BackColor = Color.LightCoral;
						TxtDebitPretNew.BackColor = Color.LightCoral;
					}

					if (TxtSoldePretNew.Text == TxtSoldePretOld.Text)
					{
						TxtSoldePretNew.BackColor = Color.White;
						TxtSoldePretOld.BackColor = Color.White;
					}
					else
					{
						TxtSoldePretOld.BackColor = Color.LightCoral;
						TxtSoldePretNew.BackColor = Color.LightCoral;
					}

					TsPbBarFic.Value = 0;
					TsPbBarFic.Minimum = 0;
					TsPbBarFic.Maximum = DtGrVDAT.Rows.Count;
					LblFicEnCours.Text = "Mise à jour des couleurs 1/2";
					foreach (DataGridViewRow _Grw in DtGrVDAT.Rows)
					{
						TsPbBarFic.PerformStep();

						DataRowView _DrV = (DataRowView)_Grw.DataBoundItem;
						// An operation that found a partner in SyncDB is green, and one with no
						// partner is salmon.
						if (_DrV["IdOp_Find"] != DBNull.Value)
						{
							foreach (DataGridViewCell _CelD in _Grw.Cells)
							{
								_CelD.Style.BackColor = Color.Green;
							}
						}
						else
						{
							foreach (DataGridViewCell _CelD in _Grw.Cells)
							{
								_CelD.Style.BackColor = Color.LightSalmon;
							}
						}
					}

					TsPbBarFic.Value = 0;
					TsPbBarFic.Minimum = 0;
					TsPbBarFic.Maximum = DtGrVDATNew.Rows.Count;
					LblFicEnCours.Text = "Mise à jour des couleurs 2/2";
					foreach (DataGridViewRow _Grw in DtGrVDATNew.Rows)
					{
						TsPbBarFic.PerformStep();

						DataRowView _DrV = (DataRowView)_Grw.DataBoundItem;
						if (_DrV["IdOp_Find"] != DBNull.Value)
						{
							foreach (DataGridViewCell _CelD in _Grw.Cells)
							{
								_CelD.Style.BackColor = Color.Green;
							}
						}
						else
						{
							foreach (DataGridViewCell _CelD in _Grw.Cells)
							{
								_CelD.Style.BackColor = Color.LightSalmon;
							}
						}
					}
				}
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
			finally
			{
				LblFicEnCours.Text = "";
				TsPbBarFic.Value = 0;
				LblFicEnCours.Visible = false;
				TsPbBarFic.Visible = false;
			}
		}

		private void OngNew_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// The same green/salmon rule as MAJTotal is applied to the new-operations grid
				// each time the tab paints, so the colours are back after the grid is shown again.
				foreach (DataGridViewRow _Grw in DtGrVDATNew.Rows)
				{
					DataRowView _DrV = (DataRowView)_Grw.DataBoundItem;
					if (_DrV["IdOp_Find"] != DBNull.Value)
					{
						foreach (DataGridViewCell _CelD in _Grw.Cells)
						{
							_CelD.Style.BackColor = Color.Green;
						}
					}
					else
					{
						foreach (DataGridViewCell _CelD in _Grw.Cells)
						{
							_CelD.Style.BackColor = Color.LightSalmon;
						}
					}
				}
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void BtnInt_Click(object sender, EventArgs e)
		{
			try
			{
				// The counts are taken before anything changes, so the confirmation shows what is
				// about to be applied.
				int iNbOpAdd = DsImport.Operation.Select("Sel = 1").Length;
				int iNbOpDel = DsLocal.Operation.Select("Sel = 1").Length;
				int iNbNewPret = DsLocal.Pret.Select("Sel = 1 And New = 1").Length;

				if (MessageBox.Show("Confirmez-vous l'ajout de " + iNbOpAdd + " écriture(s), la suppression de " + iNbOpDel + " écriture(s) et l'ajout de " + iNbNewPret + " prêt(s)", "Application des corrections",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Only the selected imported rows are copied into a table with the import
					// schema, and that copy is saved. The import table itself is not passed to
					// Update.
					DataTable DtOp = DsImport.Operation.Clone();

					foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
					{
						DataRow DrOp = DtOp.NewRow();
						foreach (DataColumn _DtCol in DtOp.Columns)
						{
							DrOp[_DtCol.ColumnName] = _Dr[_DtCol.ColumnName];
						}
						DtOp.Rows.Add(DrOp);
					}

					// Each save returns false on failure, which stops the remaining steps without
					// the final message.
					if (!Program.AccesDB.Operation.Update(DtOp)) return;

					// Mise a jour de l'import
					foreach (DataRow _Dr in DsImport.Operation.Select("Sel = 1"))
					{
						// Clearing Sel after saving keeps these rows out of the next confirmation
						// count.
						_Dr["Sel"] = 0;
						_Dr.EndEdit();
					}

					// Mise à jour de la base de donnée
					foreach (DataRow _Dr in DsLocal.Operation.Select("Sel = 1"))
					{
						_Dr.Delete();
					}

					if (!Program.AccesDB.Operation.Update(DsLocal.Operation)) return;

					// The local operations are reloaded after deletion so that the dataset matches
					// the saved state.
					if (!Program.AccesDB.Operation.Fill(DsLocal.Operation, 0, 0, 0, true)) return;

					DataSet DsAvant = DsLocal.Copy();

					// Each selected new loan is copied column by column using the operation
					// table's column names, so every such column must also exist in Pret.
					foreach (DataRow _Dr in DsLocal.Pret.Select("Sel = 1 And New = 1"))
					{
						DataRow DrOp = DtOp.NewRow();
						foreach (DataColumn _DtCol in DtOp.Columns)
						{
							DrOp[_DtCol.ColumnName] = _Dr[_DtCol.ColumnName];
						}
						DtOp.Rows.Add(DrOp);
					}

					if (!Program.AccesDB.Operation.Update(DtOp)) return;
					if (!Program.AccesDB.Pret.Update(DsLocal.Pret)) return;
					if (!Program.AccesDB.Echeance.Update(DsLocal.Echeance)) return;

					MAJTotal();

					MessageBox.Show("Traitement terminé");
				}
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void TsBtnMAJMat_Click(object sender, EventArgs e)
		{
			try
			{
				if (DtGrVAdh.CurrentRow != null)
				{
					DataRow _DrAdh = ((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem).Row;
					FrmSelMatricule _FrmSel = new FrmSelMatricule(DtMatricule, _DrAdh["Nom"].ToString());

					if (_FrmSel.ShowDialog() == DialogResult.OK)
					{
						// The link is made in both directions: OldCode on the adherent, which
						// later imports match against, and IdAdherent on the matricule, which
						// MAJCouleurAdherent reads. The adherent table is then saved.
						_DrAdh["OldCode"] = _FrmSel.DrMatricule["Code"];
						_DrAdh.EndEdit();

						_FrmSel.DrMatricule["IdAdherent"] = _DrAdh["IdAdherent"];
						_FrmSel.DrMatricule.EndEdit();

						MAJCouleurAdherent();

						Program.AccesDB.Adherent.Update(DsLocal.Adherent);
					}
				}

			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void DtGrVAdh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			TsBtnMAJMat.PerformClick();
		}

		private void DtGrVAdh_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Row and cell entry events raised while the grid lacks focus are ignored, so totals
			// are recomputed only when the user moves through the grid.
			if (((DataGridView)sender).Focused) MAJTotal();
		}

		private void TsBtnSelAll_Click(object sender, EventArgs e)
		{
			try
			{
				// DtVOpImport is filtered to the current adherent by MAJTotal, so only that
				// adherent's imported operations are toggled.
				foreach (DataRowView _DrV in DtVOpImport)
				{
					// The button caption holds the toggle state. The code compares the exact text,
					// so changing the caption strings changes the behaviour.
					if (TsBtnSelAll.Text == "Tout sélectionner") _DrV["Sel"] = 1; else _DrV["Sel"] = 0;
					_DrV.EndEdit();
				}
				if (TsBtnSelAll.Text == "Tout sélectionner") TsBtnSelAll.Text = "Tout désélectionner"; else TsBtnSelAll.Text = "Tout sélectionner";
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void TsBtnSelAllEcr_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike TsBtnSelAll, this toggles every imported operation of every adherent,
				// using its own caption as the state.
				foreach (DataRow _DrV in DsImport.Operation.Rows)
				{
					if (TsBtnSelAllEcr.Text == "Sélectionner toutes les ecritures de tous les adhérents") _DrV["Sel"] = 1; else _DrV["Sel"] = 0;
					_DrV.EndEdit();
				}
				if (TsBtnSelAllEcr.Text == "Sélectionner toutes les ecritures de tous les adhérents") TsBtnSelAllEcr.Text = "désélectionner toutes les ecritures de tous les adhérents"; else TsBtnSelAllEcr.Text = "Sélectionner toutes les ecritures de tous les adhérents";
			}
			catch (Exception Ex)
			{
				Program.Err.SendErreur(Ex);
			}
		}

		private void DtGrVAdh_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (((DataGridView)sender).Focused) MAJTotal();
		}

		private void CkBtnMntInit_CheckedChanged(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
