/*
 * Displays and edits the account statement of one adherent. The user picks an adherent, its
 * operations are loaded into the shared PrevSPDS DsLocal, and they are shown through DtVOp, a
 * DataView filtered by a date range and an operation type. Debit, credit and balance totals are
 * recomputed after each reload or filter change. Adding, changing or deleting an entry goes
 * through an FrmEcriture dialog, then Program.AccesDB.Operation.Update, then AffOperation to
 * reload. Row 0 of DsLocal's Adherent table is the selected adherent, and most actions do nothing
 * while that table is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Linq;

namespace RalteNia

{
	public class FrmRelCptAdherent : Form

	{

		/// <summary>
		/// Holds every table the form uses: Adherent (row 0 is the current adherent), Operation and
		/// TypeOperation.
		/// </summary>
		private PrevSPDS DsLocal;

		/// <summary>
		/// View over DsLocal.Operation. It is bound to the grid, and its RowFilter decides which
		/// rows are shown, totalled and printed.
		/// </summary>
		private System.Data.DataView DtVOp;

		private System.Windows.Forms.GroupBox GrpBRelCpt;

		private System.Windows.Forms.DataGridView DtGrVOp;

		private System.Windows.Forms.GroupBox GrpBSelAv;

		private System.Windows.Forms.GroupBox GrpBTT;

		private System.Windows.Forms.TextBox TxtSolde;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.TextBox TxtTTDebit;

		private System.Windows.Forms.Label LblTTDebit;

		private System.Windows.Forms.TextBox TxtTTCredit;

		private System.Windows.Forms.Label LblSolde;

		private System.Windows.Forms.ImageList ImLst;

		private System.Windows.Forms.Label LblDateDeb;

		private System.Windows.Forms.DateTimePicker DtPkDateFin;

		private System.Windows.Forms.Label LblDateFin;

		private System.Windows.Forms.DateTimePicker DtPkDateDeb;

		private System.Windows.Forms.ImageList ImLstLettrage;

		private System.Windows.Forms.ContextMenuStrip CMSt;

		private System.Windows.Forms.ToolStripMenuItem TsMItExport;

		private System.Windows.Forms.ToolStripMenuItem TsMItModifCol;

		private System.Windows.Forms.GroupBox GrpBTypeOp;

		private System.Windows.Forms.ComboBox CbTypeOperation;

		private System.Windows.Forms.Label LblTypeOp;

		private System.Windows.Forms.GroupBox GrpBAdherent;

		private System.Windows.Forms.Button BtnSelClient;

		private System.Windows.Forms.TextBox TxtMatricule;

		private System.Windows.Forms.Label LblCptT;

		private System.Windows.Forms.TextBox TxtAdherent;

		private System.Windows.Forms.Label LblNom;

		private System.Windows.Forms.ToolStrip toolStrip1;

		private System.Windows.Forms.ToolStripButton TsBtnAddEcr;

		private System.Windows.Forms.ToolStripButton TsBtnAltEcr;

		private System.Windows.Forms.ToolStripButton TsBtnDelEcr;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private System.Windows.Forms.ToolStripButton TsBtnImpFac;

		private System.Windows.Forms.ToolStripButton TsBtnPrintFac;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripButton TsBtnImport;

		/// <summary>

		/// Nécessaire pour la conception

		/// </summary>

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order matters: controls must exist before the view is built, the grid and combo must
		/// be bound before the type list is filled, and the filter needs both the pickers and the
		/// combo.
		/// </summary>
		public FrmRelCptAdherent()

		{

			InitializeComponent();



			// This fires DtPkDate_ValueChanged while DtVOp is still null, which is why that
			// handler checks for null.
			DtPkDateFin.Value = DateTime.Now;



			DsLocal = new PrevSPDS();

			DtVOp = new System.Data.DataView(DsLocal.Operation);



			InitDataGrid();

			InitData();



			// Selects the combo item whose value is DBNull, such as the "Tous" row added by
			// InitData, so MAJRowFilter adds no type condition.
			CbTypeOperation.SelectedValue = DBNull.Value;



			MAJRowFilter();



			bool bVisibleButton = true;

			// User types 1 and 2 keep the add, modify and delete buttons. Types 3 and 4 hide them.
			// Any other value keeps the default, true.
			switch (Program.UtilisateurEnCours.IdTypeUtil)

			{

				case 1:

					bVisibleButton = true;

					break;

				case 2:

					bVisibleButton = true;

					break;

				case 3:

					bVisibleButton = false;

					break;

				case 4:

					bVisibleButton = false;

					break;

			}

			TsBtnAddEcr.Visible = bVisibleButton;

			TsBtnAltEcr.Visible = bVisibleButton;

			TsBtnDelEcr.Visible = bVisibleButton;

		}

		/// <summary>
		/// Id of the row-0 adherent, or 0 when no adherent is loaded. BtnImport_Click can pass that
		/// 0 on.
		/// </summary>
		private int IdAdherent

		{

			get

			{

				if (DsLocal.Tables["Adherent"].Rows.Count > 0)

				{

					return Convert.ToInt32(DsLocal.Tables["Adherent"].Rows[0]["IdAdherent"]);

				}

				else

					return 0;

			}

		}

		/// <summary>
		/// Name of the loaded adherent, or "" when none is loaded.
		/// </summary>
		private string Adherent

		{

			get

			{

				if (DsLocal.Tables["Adherent"].Rows.Count > 0)

				{

					return DsLocal.Tables["Adherent"].Rows[0]["Adherent"].ToString();

				}

				else

					return "";

			}

		}

		/// <summary>
		/// Read from the Code column of the adherent row, or "" when none is loaded.
		/// </summary>
		private string Matricule

		{

			get

			{

				if (DsLocal.Tables["Adherent"].Rows.Count > 0)

				{

					return DsLocal.Tables["Adherent"].Rows[0]["Code"].ToString();

				}

				else

					return "";

			}

		}

		/// <summary>
		/// Id of the grid's current operation. It is 0 when there is no current row or the value is
		/// DBNull, which BtnImpFac_Click treats as nothing selected.
		/// </summary>
		private int IdOperation

		{

			get

			{

				if (DtGrVOp.CurrentRow != null)

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdOperation"] != DBNull.Value)

						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdOperation"]);

				return 0;

			}

		}

		/// <summary>
		/// Debit of the current grid row, with no current row or DBNull both giving 0.
		/// </summary>
		private decimal Debit

		{

			get

			{

				if (DtGrVOp.CurrentRow != null)

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["Debit"] != DBNull.Value)

						return Convert.ToDecimal(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["Debit"]);

				return 0;

			}

		}

		/// <summary>
		/// Credit of the current grid row, with no current row or DBNull both giving 0.
		/// </summary>
		private decimal Credit

		{

			get

			{

				if (DtGrVOp.CurrentRow != null)

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["Credit"] != DBNull.Value)

						return Convert.ToDecimal(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["Credit"]);

				return 0;

			}

		}

		/// <summary>
		/// Bank account id of the current grid row, 0 when it is absent.
		/// </summary>
		private int IdCompteBanque

		{

			get

			{

				if (DtGrVOp.CurrentRow != null)

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBanque"] != DBNull.Value)

						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBanque"]);

				return 0;

			}

		}

		/// <summary>
		/// Entry type of the current grid row, 0 when it is absent. BtnImpFac_Click only acts on 9.
		/// </summary>
		private int IdTypeEcriture

		{

			get

			{

				if (DtGrVOp.CurrentRow != null)

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)

						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]);

				return 0;

			}

		}

		/// <summary>
		/// Label of the selected operation type, used as Txt1 on the printed statement. A Text
		/// equal to the DataRowView type name, which the combo shows before its display member
		/// applies, counts as no selection and gives "".
		/// </summary>
		private string TypeOperation

		{

			get

			{

				if (CbTypeOperation.Text != "System.Data.DataRowView")

					if (CbTypeOperation.SelectedItem != null)

						if (((DataRowView)CbTypeOperation.SelectedItem).Row != null)

							if (((DataRowView)CbTypeOperation.SelectedItem).Row["Libelle"] != DBNull.Value)

								return ((DataRowView)CbTypeOperation.SelectedItem).Row["Libelle"].ToString();

				return "";

			}

		}

		#region Initialisation

		/// <summary>
		/// Runs before InitData, so the combo is bound to a still empty TypeOperation table that
		/// fills afterwards.
		/// </summary>
		private void InitDataGrid()

		{

			try

			{



				//Cb

				CbTypeOperation.DataSource = DsLocal.Tables["TypeOperation"];

				CbTypeOperation.DisplayMember = "Libelle";

				CbTypeOperation.ValueMember = "IdTypeOperation";



				int Index = 0;

				//Parametrage du datagrid

				Index = 0;

				System.Windows.Forms.DataGridViewColumn oCol;


				// Binding the view makes the grid generate one column per Operation column. The
				// named columns below are then made visible one by one.
				DtGrVOp.DataSource = DtVOp;

				Program.HideDataGridViewColumns(DtGrVOp);



				// Index++ numbers the display order 0 to 7: Date, N° Piece, Libelle, Débit,
				// Crédit, Solde, Type Op., Commentaire. A missing column leaves oCol null, and the
				// catch then skips the remaining setup.
				oCol = DtGrVOp.Columns["DateOp"];

				oCol.Visible = true;

				oCol.HeaderText = "Date";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.CellTemplate.Style.Format = "dd/MM/yyyy";

				oCol.MinimumWidth = 150;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["NumPiece"];

				oCol.Visible = true;

				oCol.HeaderText = "N° Piece";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.MinimumWidth = 150;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["Libelle"];

				oCol.Visible = true;

				oCol.HeaderText = "Libelle";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["Debit"];

				oCol.Visible = true;

				oCol.HeaderText = "Débit";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				// "C2" shows a currency amount with two decimals in the current culture.
				oCol.CellTemplate.Style.Format = "C2";

				oCol.MinimumWidth = 50;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["Credit"];

				oCol.Visible = true;

				oCol.HeaderText = "Crédit";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.CellTemplate.Style.Format = "C2";

				oCol.MinimumWidth = 50;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["Solde"];

				oCol.Visible = true;

				oCol.HeaderText = "Solde";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.CellTemplate.Style.Format = "C2";

				oCol.MinimumWidth = 50;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["TypeOperation"];

				oCol.Visible = true;

				oCol.HeaderText = "Type Op.";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.MinimumWidth = 150;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				oCol = DtGrVOp.Columns["Commentaire"];

				oCol.Visible = true;

				oCol.HeaderText = "Commentaire";

				oCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

				oCol.MinimumWidth = 150;

				oCol.ReadOnly = true;

				Program.UpdateDisplayIndex(oCol, Index++);



				// Set after binding so the configured columns are kept; a later rebind will not
				// generate new ones.
				DtGrVOp.AutoGenerateColumns = false;



			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// When the fill fails, the method returns early and no "Tous" row is added.
		/// </summary>
		private void InitData()

		{

			if (!Program.AccesDB.Operation.TypeOperation.Fill(DsLocal.TypeOperation, true))

			{

				return;

			}

			// The "Tous" row sets only Libelle. Its IdTypeOperation keeps the column default,
			// which the DBNull checks elsewhere treat as "all types".
			DataRow Dr = DsLocal.Tables["TypeOperation"].NewRow();

			Dr["Libelle"] = "Tous";



			DsLocal.Tables["TypeOperation"].Rows.Add(Dr);

		}

		#endregion

		#region Méthodes

		/// <summary>
		/// Does nothing until an adherent is selected. Otherwise it reloads that adherent's
		/// operations, colours the visible rows and refreshes the totals.
		/// </summary>
		private void AffOperation()

		{

			try

			{



                if (DsLocal.Tables["Adherent"].Rows.Count > 0)

                {

                    if (!Program.AccesDB.Operation.Fill(DsLocal.Operation, IdAdherent, 0, 0, true))

                    {



                        return;

                    }

                    //Affichage en couleur des op

                    foreach (DataGridViewRow oDR in DtGrVOp.Rows)

                    {

                        // Each grid row (only rows passing the filter) gets a background colour
                        // from its IdTypeOperation: 1, 2, 3 and 4 each have one, and other values
                        // stay uncoloured. A DBNull type makes Convert throw, and the catch then
                        // skips the remaining rows and MAJTotal.
                        switch (Convert.ToInt16(((DataRowView)oDR.DataBoundItem)["IdTypeOperation"]))

                        {

                            case 1:

                                foreach (DataGridViewCell oDGV in oDR.Cells)

                                {

                                    oDGV.Style.BackColor = Color.BlueViolet;

                                }

                                break;

                            case 2:

                                foreach (DataGridViewCell oDGV in oDR.Cells)

                                {

                                    oDGV.Style.BackColor = Color.Yellow;

                                }

                                break;

                            case 3:

                                foreach (DataGridViewCell oDGV in oDR.Cells)

                                {

                                    oDGV.Style.BackColor = Color.Orange;

                                }

                                break;

                            case 4:

                                foreach (DataGridViewCell oDGV in oDR.Cells)

                                {

                                    oDGV.Style.BackColor = Color.LightGreen;

                                }

                                break;

                        }

                    }



                    // Totals are recomputed after the reload so they match the newly filled rows.
                    MAJTotal();



                }

            }

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		#endregion

		#region Filter

		/// <summary>
		/// Rebuilds the filter from scratch after each change. The start and end dates come from
		/// the pickers, and a type condition is added only for a real selection. Example: "DateOp
		/// &gt;= '01/01/2006' And DateOp &lt;= '03/07/2006 23:59:59' And IdTypeOperation = 2".
		/// </summary>
		private void MAJRowFilter()

		{

			try

			{



                // Cleared first so conditions never pile up across calls.
                DtVOp.RowFilter = "";



                // Day and month are zero-padded by hand into dd/MM/yyyy, so 3 July 2006 becomes
                // "03/07/2006".
                string DateTxt;

                //Date Debut

                if (DtPkDateDeb.Value.Day < 10)

                    DateTxt = "0" + DtPkDateDeb.Value.Day.ToString();

                else

                    DateTxt = DtPkDateDeb.Value.Day.ToString();

                DateTxt += "/";

                if (DtPkDateDeb.Value.Month < 10)

                    DateTxt += "0" + DtPkDateDeb.Value.Month.ToString();

                else

                    DateTxt += DtPkDateDeb.Value.Month.ToString();

                DateTxt += "/" + DtPkDateDeb.Value.Year.ToString();



                if (DtVOp.RowFilter.Length > 0)

                    DtVOp.RowFilter += " And DateOp >= '" + DateTxt + "'";

                else

                    DtVOp.RowFilter = "DateOp >= '" + DateTxt + "'";



                //Date Fin

                if (DtPkDateFin.Value.Day < 10)

                    DateTxt = "0" + DtPkDateFin.Value.Day.ToString();

                else

                    DateTxt = DtPkDateFin.Value.Day.ToString();

                DateTxt += "/";

                if (DtPkDateFin.Value.Month < 10)

                    DateTxt += "0" + DtPkDateFin.Value.Month.ToString();

                else

                    DateTxt += DtPkDateFin.Value.Month.ToString();

                // Adding 23:59:59 keeps operations dated later in the end day; a bare date would
                // mean midnight.
                DateTxt += "/" + DtPkDateFin.Value.Year.ToString() + " 23:59:59";



                if (DtVOp.RowFilter.Length > 0)

                    DtVOp.RowFilter += " And DateOp <= '" + DateTxt + "'";

                else

                    DtVOp.RowFilter = "DateOp <= '" + DateTxt + "'";



                // Type opération

                if (CbTypeOperation.SelectedValue != DBNull.Value)

                {

                    if (DtVOp.RowFilter.Length > 0)

                        DtVOp.RowFilter += " And IdTypeOperation = " + CbTypeOperation.SelectedValue.ToString();

                    else

                        DtVOp.RowFilter = "IdTypeOperation = " + CbTypeOperation.SelectedValue.ToString();

                }



                // Totals follow the filter, so they are refreshed here.
                MAJTotal();

            }

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// Sums only the rows the view currently shows. Balance is credit minus debit, rounded to 2
		/// decimals. Example: credits 150 and debits 200.50 give -50.50. The (Decimal) casts assume
		/// decimal columns; any other type throws into the catch.
		/// </summary>
		private void MAJTotal()

		{

			try

			{

				decimal TotalDeb = 0;

				decimal TotalCrd = 0;



				foreach (DataRowView Dr in DtVOp)

				{

					// A DBNull Debit or Credit counts as zero.
					if (Dr["Debit"] != DBNull.Value)
						TotalDeb += (Decimal)Dr["Debit"];

					if (Dr["Credit"] != DBNull.Value)
						TotalCrd += (Decimal)Dr["Credit"];

				}



				TxtTTDebit.Text = Math.Round(TotalDeb, 2).ToString("C");

				TxtTTCredit.Text = Math.Round(TotalCrd, 2).ToString("C");

				decimal Solde = Math.Round(TotalCrd - TotalDeb, 2);

				TxtSolde.Text = Solde.ToString("C");



				// A balance of zero or more is right-aligned and a negative one left-aligned, so
				// the sign can be seen from the position.
				if (Solde >= 0)

					TxtSolde.TextAlign = HorizontalAlignment.Right;

				else

					TxtSolde.TextAlign = HorizontalAlignment.Left;

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		#endregion

		#region Evenements Datagrid

		/// <summary>
		/// Shared by both pickers. DtVOp is null when the constructor sets the end date.
		/// </summary>
		private void DtPkDate_ValueChanged(object sender, System.EventArgs e)

		{

			if (DtVOp != null)

				MAJRowFilter();

		}

		/// <summary>
		/// Builds a separate PrevSPDS for the report. It holds a copy of each filtered row plus one
		/// InfoEtat row with the date range and type label. Nothing happens when the view is empty.
		/// </summary>
		private void BtnPrintFac_Click(object sender, System.EventArgs e)

		{

			try

			{

				if (DtVOp.Count > 0)

				{

					//Création du tableau Rapport

					PrevSPDS Dt = new PrevSPDS();



					foreach (DataRowView DR in DtVOp)

					{

						//Ajout d'une écriture

						DataRow DrReport = Dt.Operation.NewRow();

						// Copies by the report table's column names, so each must exist in the
						// view's row; both come from PrevSPDS.Operation.
						foreach (DataColumn DCol in Dt.Operation.Columns)

						{

							DrReport[DCol.ColumnName] = DR[DCol.ColumnName];

						}

						Dt.Operation.Rows.Add(DrReport);

					}



					DataRow drReport = Dt.InfoEtat.NewRow();

					drReport["DateDeb"] = DtPkDateDeb.Value;

					drReport["DateFin"] = DtPkDateFin.Value;

					drReport["Txt1"] = this.TypeOperation;

					Dt.InfoEtat.Rows.Add(drReport);

					FrmRapport oFrmR = new FrmRapport(FrmRapport.TypeRpt.ReleveCompte, Dt);

					// Modal, so the dialog is disposed only after the user closes it.
					oFrmR.ShowDialog();

					oFrmR.Dispose();

				}

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		private void DtGrVOp_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)

		{

			if (e.ColumnIndex == 0)

			{

			}

		}

		#endregion



		/// <summary>
		/// Requires a loaded adherent and a specific type, not the DBNull "Tous" entry. The new row
		/// stays detached while the dialog edits it and is added only on OK.
		/// </summary>
		private void BtnAddEcr_Click(object sender, System.EventArgs e)

		{

			try

			{



                if (DsLocal.Tables["Adherent"].Rows.Count > 0)

                {

                    if (CbTypeOperation.SelectedValue == DBNull.Value)

                    {

                        MessageBox.Show("Vous devez sélectionner un type d'opération pour pouvoir ajouter une écriture", "Ajout d'une écriture", MessageBoxButtons.OK);

                        return;

                    }



                    DataRow Dr;

                    Dr = DsLocal.Operation.NewRow();



                    FrmEcriture oFrmE = new FrmEcriture(Dr, FrmEcriture.OrigineEcriture.Adherent);

                    if (oFrmE.ShowDialog() == DialogResult.OK)

                    {

                        // Only columns that also exist in the dialog's DrOperation are copied; the
                        // others keep their defaults.
                        foreach (DataColumn oDC in DsLocal.Operation.Columns)

                        {

                            if (oFrmE.DrOperation.Table.Columns.Contains(oDC.ColumnName))

                                Dr[oDC.ColumnName] = oFrmE.DrOperation[oDC.ColumnName];

                        }

                        // Adherent and type come from this form, not the dialog, so the entry
                        // always belongs to the shown adherent and the selected type.
                        Dr["IdAdherent"] = IdAdherent;

                        Dr["IdTypeOperation"] = CbTypeOperation.SelectedValue;

                        Dr.EndEdit();



                        DsLocal.Operation.Rows.Add(Dr);



                        //Ajout de l'écriture en base

                        Program.AccesDB.Operation.Update(DsLocal.Operation);



                        // Reloads from the database so the grid, colours and totals include the
                        // saved entry.
                        this.AffOperation();

                    }

                }

            }

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		private void BtnImp_Click(object sender, System.EventArgs e)

		{

			try

			{



                if (DsLocal.Tables["Adherent"].Rows.Count > 0)

                {

                }

            }

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		private void BtnLet_Click(object sender, System.EventArgs e)

		{

		}

		/// <summary>
		/// Deletes the current row after three gates: it has no Clettrage value, VerifSupp allows
		/// it, and the user confirms.
		/// </summary>
		private void BtnDelEcr_Click(object sender, System.EventArgs e)

		{

			try

			{

				//Suppression de la ligne

				if (DtVOp.Count > 0)

				{

					if (((System.Data.DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row["Clettrage"] != DBNull.Value)

					{

						MessageBox.Show("Vous ne pouvez pas supprimer d'écriture lettrée.");

						return;

					}



					string ErrMessage = "";

					// When VerifSupp refuses, ErrMessage holds the reasons separated by "$". The
					// value "Error" suppresses the dialog.
					if (Program.AccesDB.Operation.VerifSupp(Convert.ToInt32(((System.Data.DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row["IdOperation"]), out ErrMessage))

					{

						// Button2 makes "No" the default answer.
						if (MessageBox.Show("Êtes vous sure de vouloir supprimer cette écriture ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

						{

							((System.Data.DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Delete();

							//Suppression de l'écriture en base

							if (Program.AccesDB.Operation.Update(DsLocal.Operation))

								this.AffOperation();

						}

					}

					else

					{

						// Each "$" becomes a line break, so "A$B" shows A and B on separate lines.
						if (ErrMessage != "Error")

						{

							string Message = "Cette écriture ne peut être supprimée car :\n" + ErrMessage.Replace("$", "\n");

							MessageBox.Show(Message, "Suppression d'une écriture");

						}

					}

				}

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// Acts only when an operation is selected. Entry type 9 opens the refund report when
		/// IdRembAvoir is set; any other type just hides the button.
		/// </summary>
		private void BtnImpFac_Click(object sender, System.EventArgs e)

		{

			try

			{

				if (this.IdOperation > 0)

				{

					switch (this.IdTypeEcriture)

					{

						case 9:

							{



								if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdRembAvoir"] != DBNull.Value)

								{ FrmRapport oFrmCR = new FrmRapport(FrmRapport.TypeRpt.RembAvoir, Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdRembAvoir"])); oFrmCR.ShowDialog(); }

								break;

							}

						default:

							{

								this.TsBtnImpFac.Visible = false;

								break;

							}

					}

				}

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// Keeps the print button in step with the current row: it is shown and relabelled for
		/// entry type 9 and hidden for other types. A DBNull type leaves it as it was, and any
		/// exception is ignored.
		/// </summary>
		private void DtGrVOp_CurrentCellChanged(object sender, System.EventArgs e)

		{

			try

			{

				if (DtGrVOp.CurrentRow != null)

				{

					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)

					{

						switch (System.Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]))

						{

							case 9://Avoir

								{

									this.TsBtnImpFac.Visible = true;

									this.TsBtnImpFac.Text = "Imp. Remb. Avoir";

									break;

								}



							default:

								{

									this.TsBtnImpFac.Visible = false;

									break;

								}

						}

					}

				}

			}

			catch

			{

			}

		}

		/// <summary>
		/// Modifies the current row in place once VerifModif allows it, copying back the dialog's
		/// matching columns before saving.
		/// </summary>
		private void BtnAltEcr_Click(object sender, System.EventArgs e)

		{

			try

			{

				//Vérification des contrôles

				if (DtVOp.Count > 0)

				{

					string ErrMessage = "";

					if (Program.AccesDB.Operation.VerifModif(Convert.ToInt32(((System.Data.DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdOperation"]), out ErrMessage))

					{

						// Commits all pending changes first, so the Update below sends only this
						// row's modification. Any earlier uncommitted change is marked unchanged
						// and is not sent.
						DsLocal.Operation.AcceptChanges();

						DataRow drTemp;

						// Unlike the add path, the bound row itself goes to the dialog.
						drTemp = ((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row;



						FrmEcriture oFrmE = new FrmEcriture(drTemp, FrmEcriture.OrigineEcriture.Adherent);

						if (oFrmE.ShowDialog() == DialogResult.OK)

						{

							foreach (DataColumn oDC in DsLocal.Operation.Columns)

							{

								if (oFrmE.DrOperation.Table.Columns.Contains(oDC.ColumnName))

									drTemp[oDC.ColumnName] = oFrmE.DrOperation[oDC.ColumnName];

							}

							drTemp.EndEdit();



							//Mise à jour de l'écriture en base

							if (Program.AccesDB.Operation.Update(DsLocal.Operation))

								this.AffOperation();

						}



						oFrmE.Dispose();

					}

					else

					{

						// Same "Error" sentinel and "$" separators as for deletion.
						if (ErrMessage != "Error")

						{

							string Message = "Cette écriture ne peut être modifiée car :\n" + ErrMessage.Replace("$", "\n");

							MessageBox.Show(Message, "Modification d'une écriture");

						}

					}

				}

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// DsLocal starts with an empty Adherent table, so AffOperation returns without loading
		/// until an adherent is picked.
		/// </summary>
		private void FrmReleveCpt_Load(object sender, System.EventArgs e)

		{

			this.AffOperation();

		}

		private void TsMItModifCol_Click(object sender, System.EventArgs e)

		{

			try

			{

				//Affichage de la grille des parametres

				FrmParamDataGrid oFrmDPG = new FrmParamDataGrid(DtGrVOp);

				oFrmDPG.ShowDialog();

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// DtVOp.Table is the whole Operation table, so the export ignores the current filter.
		/// </summary>
		private void TsMItExport_Click(object sender, System.EventArgs e)

		{

			try

			{

				//Export des données

				FrmExportDataTable oFrmEDT = new FrmExportDataTable(DtVOp.Table);

				oFrmEDT.ShowDialog();

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// The Focused check ignores selection changes made by code or binding; only a user's
		/// choice triggers a reload.
		/// </summary>
		private void Cb_SelectedIndexChanged(object sender, System.EventArgs e)

		{

			if (((ComboBox)sender).Focused)

				this.AffOperation();

		}

		/// <summary>
		/// The Focused check keeps binding and the constructor's DBNull selection from refiltering,
		/// since the constructor calls MAJRowFilter itself.
		/// </summary>
		private void CbTypeOperation_SelectedIndexChanged(object sender, System.EventArgs e)

		{

			try

			{

				if (((ComboBox)sender).Focused)

				{

					MAJRowFilter();

				}

			}

			catch (System.Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}

		}

		/// <summary>
		/// After an adherent is picked in FrmLst, its row is loaded into DsLocal, and the header
		/// boxes are read back from row 0 before the operations are reloaded.
		/// </summary>
		private void BtnSelClient_Click(object sender, System.EventArgs e)

		{

			FrmLst oFrmL = new FrmLst(FrmLst.TypeEnr.Adherent, true, false, false);

			if (oFrmL.ShowDialog() == DialogResult.OK)

			{

				Program.AccesDB.Adherent.Fill(DsLocal.Adherent, Convert.ToInt32(oFrmL.DrEnr["IdAdherent"]), true);

				TxtAdherent.Text = Adherent;

				TxtMatricule.Text = Matricule;

				this.AffOperation();

			}

		}



        /// <summary>
        /// Passes the current adherent's id and matricule without checking that one is loaded, and
        /// reloads the operations when the dialog returns OK.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)

		{	

			try{

			

					FrmImportAdh Frm = new FrmImportAdh(this.IdAdherent, this.Matricule);

					if (Frm.ShowDialog() == DialogResult.OK)

					{

						this.AffOperation();

					}

			}

			catch (Exception Ex)

			{

				Program.Err.SendErreur(Ex);

			}



		}



		/// <summary>

		/// Nettoyage des ressources utilisées.

		/// </summary>

		protected override void Dispose(bool disposing)

		{

			// components owns the image lists and the context menu created with it in
			// InitializeComponent.
			if (disposing && (components != null))

			{

				components.Dispose();

			}

			base.Dispose(disposing);

		}



		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Builds and lays out the controls and wires their events. Picker values are assigned
		/// before their ValueChanged handlers are attached, so these assignments trigger no
		/// filtering.
		/// </summary>
		private void InitializeComponent()

		{

			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelCptAdherent));

			this.GrpBRelCpt = new System.Windows.Forms.GroupBox();

			this.toolStrip1 = new System.Windows.Forms.ToolStrip();

			this.TsBtnAddEcr = new System.Windows.Forms.ToolStripButton();

			this.TsBtnAltEcr = new System.Windows.Forms.ToolStripButton();

			this.TsBtnDelEcr = new System.Windows.Forms.ToolStripButton();

			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();

			this.TsBtnImpFac = new System.Windows.Forms.ToolStripButton();

			this.TsBtnPrintFac = new System.Windows.Forms.ToolStripButton();

			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();

			this.TsBtnImport = new System.Windows.Forms.ToolStripButton();

			this.GrpBTypeOp = new System.Windows.Forms.GroupBox();

			this.CbTypeOperation = new System.Windows.Forms.ComboBox();

			this.LblTypeOp = new System.Windows.Forms.Label();

			this.GrpBTT = new System.Windows.Forms.GroupBox();

			this.TxtSolde = new System.Windows.Forms.TextBox();

			this.label1 = new System.Windows.Forms.Label();

			this.TxtTTDebit = new System.Windows.Forms.TextBox();

			this.LblSolde = new System.Windows.Forms.Label();

			this.LblTTDebit = new System.Windows.Forms.Label();

			this.TxtTTCredit = new System.Windows.Forms.TextBox();

			this.DtGrVOp = new System.Windows.Forms.DataGridView();

			this.CMSt = new System.Windows.Forms.ContextMenuStrip(this.components);

			this.TsMItExport = new System.Windows.Forms.ToolStripMenuItem();

			this.TsMItModifCol = new System.Windows.Forms.ToolStripMenuItem();

			this.GrpBSelAv = new System.Windows.Forms.GroupBox();

			this.DtPkDateFin = new System.Windows.Forms.DateTimePicker();

			this.LblDateFin = new System.Windows.Forms.Label();

			this.DtPkDateDeb = new System.Windows.Forms.DateTimePicker();

			this.LblDateDeb = new System.Windows.Forms.Label();

			this.ImLst = new System.Windows.Forms.ImageList(this.components);

			this.ImLstLettrage = new System.Windows.Forms.ImageList(this.components);

			this.GrpBAdherent = new System.Windows.Forms.GroupBox();

			this.BtnSelClient = new System.Windows.Forms.Button();

			this.TxtMatricule = new System.Windows.Forms.TextBox();

			this.LblCptT = new System.Windows.Forms.Label();

			this.TxtAdherent = new System.Windows.Forms.TextBox();

			this.LblNom = new System.Windows.Forms.Label();

			this.GrpBRelCpt.SuspendLayout();

			this.toolStrip1.SuspendLayout();

			this.GrpBTypeOp.SuspendLayout();

			this.GrpBTT.SuspendLayout();

			((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).BeginInit();

			this.CMSt.SuspendLayout();

			this.GrpBSelAv.SuspendLayout();

			this.GrpBAdherent.SuspendLayout();

			this.SuspendLayout();

			// 

			// GrpBRelCpt

			// 

			this.GrpBRelCpt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

			this.GrpBRelCpt.Controls.Add(this.toolStrip1);

			this.GrpBRelCpt.Controls.Add(this.GrpBTypeOp);

			this.GrpBRelCpt.Controls.Add(this.GrpBTT);

			this.GrpBRelCpt.Controls.Add(this.DtGrVOp);

			this.GrpBRelCpt.Controls.Add(this.GrpBSelAv);

			this.GrpBRelCpt.Location = new System.Drawing.Point(5, 102);

			this.GrpBRelCpt.Name = "GrpBRelCpt";

			this.GrpBRelCpt.Size = new System.Drawing.Size(800, 450);

			this.GrpBRelCpt.TabIndex = 1;

			this.GrpBRelCpt.TabStop = false;

			this.GrpBRelCpt.Text = "Relevé de compte du client sélectionné";

			// 

			// toolStrip1

			// 

			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {

			this.TsBtnAddEcr,

			this.TsBtnAltEcr,

			this.TsBtnDelEcr,

			this.toolStripSeparator1,

			this.TsBtnImpFac,

			this.TsBtnPrintFac,

			this.toolStripSeparator2,

			this.TsBtnImport});

			this.toolStrip1.Location = new System.Drawing.Point(3, 16);

			this.toolStrip1.Name = "toolStrip1";

			this.toolStrip1.Size = new System.Drawing.Size(794, 25);

			this.toolStrip1.TabIndex = 10;

			this.toolStrip1.Text = "toolStrip1";

			// 

			// TsBtnAddEcr

			// 

			this.TsBtnAddEcr.Image = global::RalteNia.Properties.Resources.Ajouter_1_16px;

			this.TsBtnAddEcr.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnAddEcr.Name = "TsBtnAddEcr";

			this.TsBtnAddEcr.Size = new System.Drawing.Size(132, 22);

			this.TsBtnAddEcr.Text = "Ajouter une écriture";

			this.TsBtnAddEcr.Click += new System.EventHandler(this.BtnAddEcr_Click);

			// 

			// TsBtnAltEcr

			// 

			this.TsBtnAltEcr.Image = global::RalteNia.Properties.Resources.Update_16px;

			this.TsBtnAltEcr.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnAltEcr.Name = "TsBtnAltEcr";

			this.TsBtnAltEcr.Size = new System.Drawing.Size(138, 22);

			this.TsBtnAltEcr.Text = "Modifier une écriture";

			this.TsBtnAltEcr.Click += new System.EventHandler(this.BtnAltEcr_Click);

			// 

			// TsBtnDelEcr

			// 

			this.TsBtnDelEcr.Image = global::RalteNia.Properties.Resources.Delete_16px;

			this.TsBtnDelEcr.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnDelEcr.Name = "TsBtnDelEcr";

			this.TsBtnDelEcr.Size = new System.Drawing.Size(148, 22);

			this.TsBtnDelEcr.Text = "Supprimer une écriture";

			this.TsBtnDelEcr.Click += new System.EventHandler(this.BtnDelEcr_Click);

			// 

			// toolStripSeparator1

			// 

			this.toolStripSeparator1.Name = "toolStripSeparator1";

			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

			// 

			// TsBtnImpFac

			// 

			this.TsBtnImpFac.Image = global::RalteNia.Properties.Resources.Printer_16px;

			this.TsBtnImpFac.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnImpFac.Name = "TsBtnImpFac";

			this.TsBtnImpFac.Size = new System.Drawing.Size(93, 22);

			this.TsBtnImpFac.Text = "Imp. Facture";

			this.TsBtnImpFac.Click += new System.EventHandler(this.BtnImpFac_Click);

			// 

			// TsBtnPrintFac

			// 

			this.TsBtnPrintFac.Image = global::RalteNia.Properties.Resources.Printer_16px;

			this.TsBtnPrintFac.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnPrintFac.Name = "TsBtnPrintFac";

			this.TsBtnPrintFac.Size = new System.Drawing.Size(88, 22);

			this.TsBtnPrintFac.Text = "Imp. Relevé";

			this.TsBtnPrintFac.Click += new System.EventHandler(this.BtnPrintFac_Click);

			// 

			// toolStripSeparator2

			// 

			this.toolStripSeparator2.Name = "toolStripSeparator2";

			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

			// 

			// TsBtnImport

			// 

			this.TsBtnImport.Image = global::RalteNia.Properties.Resources.Gear_4_32px;

			this.TsBtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;

			this.TsBtnImport.Name = "TsBtnImport";

			this.TsBtnImport.Size = new System.Drawing.Size(135, 22);

			this.TsBtnImport.Text = "Imp. Ancien Logiciel";

			this.TsBtnImport.Click += new System.EventHandler(this.BtnImport_Click);

			// 

			// GrpBTypeOp

			// 

			this.GrpBTypeOp.Controls.Add(this.CbTypeOperation);

			this.GrpBTypeOp.Controls.Add(this.LblTypeOp);

			this.GrpBTypeOp.Location = new System.Drawing.Point(359, 44);

			this.GrpBTypeOp.Name = "GrpBTypeOp";

			this.GrpBTypeOp.Size = new System.Drawing.Size(433, 46);

			this.GrpBTypeOp.TabIndex = 9;

			this.GrpBTypeOp.TabStop = false;

			// 

			// CbTypeOperation

			// 

			this.CbTypeOperation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;

			this.CbTypeOperation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;

			this.CbTypeOperation.FormattingEnabled = true;

			this.CbTypeOperation.Location = new System.Drawing.Point(104, 13);

			this.CbTypeOperation.Name = "CbTypeOperation";

			this.CbTypeOperation.Size = new System.Drawing.Size(317, 21);

			this.CbTypeOperation.TabIndex = 0;

			this.CbTypeOperation.SelectedIndexChanged += new System.EventHandler(this.CbTypeOperation_SelectedIndexChanged);

			// 

			// LblTypeOp

			// 

			this.LblTypeOp.AutoSize = true;

			this.LblTypeOp.Location = new System.Drawing.Point(6, 16);

			this.LblTypeOp.Name = "LblTypeOp";

			this.LblTypeOp.Size = new System.Drawing.Size(92, 13);

			this.LblTypeOp.TabIndex = 4;

			this.LblTypeOp.Text = "Type d'opération :";

			// 

			// GrpBTT

			// 

			this.GrpBTT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

			this.GrpBTT.Controls.Add(this.TxtSolde);

			this.GrpBTT.Controls.Add(this.label1);

			this.GrpBTT.Controls.Add(this.TxtTTDebit);

			this.GrpBTT.Controls.Add(this.LblSolde);

			this.GrpBTT.Controls.Add(this.LblTTDebit);

			this.GrpBTT.Controls.Add(this.TxtTTCredit);

			this.GrpBTT.Location = new System.Drawing.Point(506, 381);

			this.GrpBTT.Name = "GrpBTT";

			this.GrpBTT.Size = new System.Drawing.Size(288, 63);

			this.GrpBTT.TabIndex = 6;

			this.GrpBTT.TabStop = false;

			this.GrpBTT.Text = "Totaux";

			// 

			// TxtSolde

			// 

			this.TxtSolde.BackColor = System.Drawing.SystemColors.Info;

			this.TxtSolde.Location = new System.Drawing.Point(50, 37);

			this.TxtSolde.Name = "TxtSolde";

			this.TxtSolde.ReadOnly = true;

			this.TxtSolde.Size = new System.Drawing.Size(232, 20);

			this.TxtSolde.TabIndex = 4;

			// 

			// label1

			// 

			this.label1.AutoSize = true;

			this.label1.Location = new System.Drawing.Point(156, 17);

			this.label1.Name = "label1";

			this.label1.Size = new System.Drawing.Size(20, 13);

			this.label1.TabIndex = 5;

			this.label1.Text = "C :";

			// 

			// TxtTTDebit

			// 

			this.TxtTTDebit.BackColor = System.Drawing.SystemColors.Info;

			this.TxtTTDebit.Location = new System.Drawing.Point(50, 14);

			this.TxtTTDebit.Name = "TxtTTDebit";

			this.TxtTTDebit.ReadOnly = true;

			this.TxtTTDebit.Size = new System.Drawing.Size(100, 20);

			this.TxtTTDebit.TabIndex = 4;

			this.TxtTTDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// 

			// LblSolde

			// 

			this.LblSolde.AutoSize = true;

			this.LblSolde.Location = new System.Drawing.Point(9, 41);

			this.LblSolde.Name = "LblSolde";

			this.LblSolde.Size = new System.Drawing.Size(40, 13);

			this.LblSolde.TabIndex = 5;

			this.LblSolde.Text = "Solde :";

			// 

			// LblTTDebit

			// 

			this.LblTTDebit.AutoSize = true;

			this.LblTTDebit.Location = new System.Drawing.Point(9, 17);

			this.LblTTDebit.Name = "LblTTDebit";

			this.LblTTDebit.Size = new System.Drawing.Size(38, 13);

			this.LblTTDebit.TabIndex = 5;

			this.LblTTDebit.Text = "Débit :";

			// 

			// TxtTTCredit

			// 

			this.TxtTTCredit.BackColor = System.Drawing.SystemColors.Info;

			this.TxtTTCredit.Location = new System.Drawing.Point(182, 14);

			this.TxtTTCredit.Name = "TxtTTCredit";

			this.TxtTTCredit.ReadOnly = true;

			this.TxtTTCredit.Size = new System.Drawing.Size(100, 20);

			this.TxtTTCredit.TabIndex = 4;

			this.TxtTTCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// 

			// DtGrVOp

			// 

			this.DtGrVOp.AllowUserToAddRows = false;

			this.DtGrVOp.AllowUserToDeleteRows = false;

			this.DtGrVOp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

			this.DtGrVOp.BackgroundColor = System.Drawing.Color.White;

			this.DtGrVOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

			this.DtGrVOp.ContextMenuStrip = this.CMSt;

			this.DtGrVOp.Location = new System.Drawing.Point(6, 96);

			this.DtGrVOp.MultiSelect = false;

			this.DtGrVOp.Name = "DtGrVOp";

			this.DtGrVOp.RowHeadersWidth = 11;

			this.DtGrVOp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

			this.DtGrVOp.Size = new System.Drawing.Size(786, 279);

			this.DtGrVOp.TabIndex = 0;

			this.DtGrVOp.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtGrVOp_CellValidated);

			this.DtGrVOp.CurrentCellChanged += new System.EventHandler(this.DtGrVOp_CurrentCellChanged);

			// 

			// CMSt

			// 

			this.CMSt.ImageScalingSize = new System.Drawing.Size(24, 24);

			this.CMSt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {

			this.TsMItExport,

			this.TsMItModifCol});

			this.CMSt.Name = "CMSt";

			this.CMSt.Size = new System.Drawing.Size(188, 48);

			this.CMSt.Tag = "Client";

			this.CMSt.Text = "Client";

			// 

			// TsMItExport

			// 

			this.TsMItExport.Name = "TsMItExport";

			this.TsMItExport.Size = new System.Drawing.Size(187, 22);

			this.TsMItExport.Text = "Exporter les données";

			this.TsMItExport.Click += new System.EventHandler(this.TsMItExport_Click);

			// 

			// TsMItModifCol

			// 

			this.TsMItModifCol.Name = "TsMItModifCol";

			this.TsMItModifCol.Size = new System.Drawing.Size(187, 22);

			this.TsMItModifCol.Text = "Modifier les colonnes";

			this.TsMItModifCol.Click += new System.EventHandler(this.TsMItModifCol_Click);

			// 

			// GrpBSelAv

			// 

			this.GrpBSelAv.Controls.Add(this.DtPkDateFin);

			this.GrpBSelAv.Controls.Add(this.LblDateFin);

			this.GrpBSelAv.Controls.Add(this.DtPkDateDeb);

			this.GrpBSelAv.Controls.Add(this.LblDateDeb);

			this.GrpBSelAv.Location = new System.Drawing.Point(7, 44);

			this.GrpBSelAv.Name = "GrpBSelAv";

			this.GrpBSelAv.Size = new System.Drawing.Size(346, 46);

			this.GrpBSelAv.TabIndex = 1;

			this.GrpBSelAv.TabStop = false;

			this.GrpBSelAv.Text = "Sélection avancée";

			// 

			// DtPkDateFin

			// 

			this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;

			this.DtPkDateFin.Location = new System.Drawing.Point(239, 17);

			this.DtPkDateFin.Name = "DtPkDateFin";

			this.DtPkDateFin.Size = new System.Drawing.Size(96, 20);

			this.DtPkDateFin.TabIndex = 1;

			this.DtPkDateFin.Value = new System.DateTime(2006, 7, 3, 0, 0, 0, 0);

			this.DtPkDateFin.ValueChanged += new System.EventHandler(this.DtPkDate_ValueChanged);

			// 

			// LblDateFin

			// 

			this.LblDateFin.AutoSize = true;

			this.LblDateFin.Location = new System.Drawing.Point(180, 21);

			this.LblDateFin.Name = "LblDateFin";

			this.LblDateFin.Size = new System.Drawing.Size(53, 13);

			this.LblDateFin.TabIndex = 1;

			this.LblDateFin.Text = "Date Fin :";

			// 

			// DtPkDateDeb

			// 

			this.DtPkDateDeb.Format = System.Windows.Forms.DateTimePickerFormat.Short;

			this.DtPkDateDeb.Location = new System.Drawing.Point(78, 17);

			this.DtPkDateDeb.Name = "DtPkDateDeb";

			this.DtPkDateDeb.Size = new System.Drawing.Size(96, 20);

			this.DtPkDateDeb.TabIndex = 0;

			this.DtPkDateDeb.Value = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);

			this.DtPkDateDeb.ValueChanged += new System.EventHandler(this.DtPkDate_ValueChanged);

			// 

			// LblDateDeb

			// 

			this.LblDateDeb.AutoSize = true;

			this.LblDateDeb.Location = new System.Drawing.Point(6, 21);

			this.LblDateDeb.Name = "LblDateDeb";

			this.LblDateDeb.Size = new System.Drawing.Size(66, 13);

			this.LblDateDeb.TabIndex = 1;

			this.LblDateDeb.Text = "Date début :";

			// 

			// ImLst

			// 

			this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));

			this.ImLst.TransparentColor = System.Drawing.Color.Magenta;

			this.ImLst.Images.SetKeyName(0, "user.bmp");

			this.ImLst.Images.SetKeyName(1, "delete.bmp");

			this.ImLst.Images.SetKeyName(2, "ActualSize.bmp");

			this.ImLst.Images.SetKeyName(3, "AddTable.bmp");

			this.ImLst.Images.SetKeyName(4, "Comment.bmp");

			this.ImLst.Images.SetKeyName(5, "EditTable.bmp");

			this.ImLst.Images.SetKeyName(6, "Envelope.bmp");

			this.ImLst.Images.SetKeyName(7, "Note.bmp");

			this.ImLst.Images.SetKeyName(8, "Save.bmp");

			this.ImLst.Images.SetKeyName(9, "RolledBack.bmp");

			this.ImLst.Images.SetKeyName(10, "printer.bmp");

			this.ImLst.Images.SetKeyName(11, "tampon.bmp");

			this.ImLst.Images.SetKeyName(12, "feu.bmp");

			this.ImLst.Images.SetKeyName(13, "info7-.bmp");

			this.ImLst.Images.SetKeyName(14, "ARGENT2-.BMP");

			this.ImLst.Images.SetKeyName(15, "DEBIT-.BMP");

			this.ImLst.Images.SetKeyName(16, "credit-.bmp");

			this.ImLst.Images.SetKeyName(17, "gear_2.bmp");

			// 

			// ImLstLettrage

			// 

			this.ImLstLettrage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLstLettrage.ImageStream")));

			this.ImLstLettrage.TransparentColor = System.Drawing.Color.Magenta;

			this.ImLstLettrage.Images.SetKeyName(0, "tampon.bmp");

			this.ImLstLettrage.Images.SetKeyName(1, "feu.bmp");

			// 

			// GrpBAdherent

			// 

			this.GrpBAdherent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

			this.GrpBAdherent.Controls.Add(this.BtnSelClient);

			this.GrpBAdherent.Controls.Add(this.TxtMatricule);

			this.GrpBAdherent.Controls.Add(this.LblCptT);

			this.GrpBAdherent.Controls.Add(this.TxtAdherent);

			this.GrpBAdherent.Controls.Add(this.LblNom);

			this.GrpBAdherent.Location = new System.Drawing.Point(5, 12);

			this.GrpBAdherent.Name = "GrpBAdherent";

			this.GrpBAdherent.Size = new System.Drawing.Size(800, 84);

			this.GrpBAdherent.TabIndex = 26;

			this.GrpBAdherent.TabStop = false;

			this.GrpBAdherent.Text = "Adhérent";

			// 

			// BtnSelClient

			// 

			this.BtnSelClient.ImageKey = "user.bmp";

			this.BtnSelClient.ImageList = this.ImLst;

			this.BtnSelClient.Location = new System.Drawing.Point(6, 14);

			this.BtnSelClient.Name = "BtnSelClient";

			this.BtnSelClient.Size = new System.Drawing.Size(34, 63);

			this.BtnSelClient.TabIndex = 18;

			this.BtnSelClient.UseVisualStyleBackColor = true;

			this.BtnSelClient.Click += new System.EventHandler(this.BtnSelClient_Click);

			// 

			// TxtMatricule

			// 

			this.TxtMatricule.BackColor = System.Drawing.SystemColors.Info;

			this.TxtMatricule.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

			this.TxtMatricule.Location = new System.Drawing.Point(131, 19);

			this.TxtMatricule.Name = "TxtMatricule";

			this.TxtMatricule.ReadOnly = true;

			this.TxtMatricule.Size = new System.Drawing.Size(147, 22);

			this.TxtMatricule.TabIndex = 23;

			// 

			// LblCptT

			// 

			this.LblCptT.AutoSize = true;

			this.LblCptT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);

			this.LblCptT.Location = new System.Drawing.Point(46, 22);

			this.LblCptT.Name = "LblCptT";

			this.LblCptT.Size = new System.Drawing.Size(68, 15);

			this.LblCptT.TabIndex = 0;

			this.LblCptT.Text = "Matricule :";

			// 

			// TxtAdherent

			// 

			this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;

			this.TxtAdherent.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

			this.TxtAdherent.Location = new System.Drawing.Point(131, 47);

			this.TxtAdherent.Name = "TxtAdherent";

			this.TxtAdherent.ReadOnly = true;

			this.TxtAdherent.Size = new System.Drawing.Size(342, 29);

			this.TxtAdherent.TabIndex = 22;

			// 

			// LblNom

			// 

			this.LblNom.AutoSize = true;

			this.LblNom.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);

			this.LblNom.Location = new System.Drawing.Point(45, 51);

			this.LblNom.Name = "LblNom";

			this.LblNom.Size = new System.Drawing.Size(80, 19);

			this.LblNom.TabIndex = 0;

			this.LblNom.Text = "Adhérent :";

			// 

			// FrmRelCptAdherent

			// 

			this.ClientSize = new System.Drawing.Size(809, 564);

			this.Controls.Add(this.GrpBAdherent);

			this.Controls.Add(this.GrpBRelCpt);

			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

			this.MinimumSize = new System.Drawing.Size(731, 564);

			this.Name = "FrmRelCptAdherent";

			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

			this.Text = "Relevé de compte";

			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

			this.Load += new System.EventHandler(this.FrmReleveCpt_Load);

			this.GrpBRelCpt.ResumeLayout(false);

			this.GrpBRelCpt.PerformLayout();

			this.toolStrip1.ResumeLayout(false);

			this.toolStrip1.PerformLayout();

			this.GrpBTypeOp.ResumeLayout(false);

			this.GrpBTypeOp.PerformLayout();

			this.GrpBTT.ResumeLayout(false);

			this.GrpBTT.PerformLayout();

			((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).EndInit();

			this.CMSt.ResumeLayout(false);

			this.GrpBSelAv.ResumeLayout(false);

			this.GrpBSelAv.PerformLayout();

			this.GrpBAdherent.ResumeLayout(false);

			this.GrpBAdherent.PerformLayout();

			this.ResumeLayout(false);

		}

		#endregion



	}

}
