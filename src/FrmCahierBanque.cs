/*
 * A Windows Forms window lists the bank operations of one account belonging to the current
 * company. It gives each row a running balance and shows debit, credit and balance totals for the
 * rows left visible by a date range and an analytic type filter. The constructor fills the account
 * and analytic type lists, binds them and the grid to views over the shared DsLocal dataset,
 * applies the filter, and hides the edit buttons for some user types. Loading the form, changing
 * account, or adding, editing, deleting or importing an entry calls AffOperation, which reloads
 * the account's operations, recomputes balances and refreshes the totals. Filter changes only go
 * through MAJRowFilter and MAJTotal, which work on the rows already loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
	/// <summary>
	/// Description résumée de FrmCahierBanque.
	/// </summary>
	public class FrmCahierBanque : System.Windows.Forms.Form
	{		
		#region Chargement

		/// <summary>
		/// Holds the account list, the analytic types and the loaded operations; both views and
		/// both combos read from it, and every save sends its OperationBanque table.
		/// </summary>
		private PrevSPDS            DsLocal;
		private DataView            DtVOp;	// Dataview sur la table OperationBanque
		private DataView            DtVBanque;	// Dataview sur la table CompteBancaire

		private System.Windows.Forms.GroupBox GrpBSelClient;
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
		private System.ComponentModel.IContainer components;
		private ComboBox CbBanque;
		private Label LblNom;
		private ToolStrip toolStrip1;
		private ToolStripButton TsBtnAddEcr;
		private ToolStripButton TsBtnAltEcr;
		private ToolStripButton TsBtnDelEcr;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton TsBtnImpFac;
		private ToolStripButton TsBtnPrintFac;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton TsBtnImport;
		private Label LblAnalytique;
		private ComboBox CbTypeAnalytique;

		public FrmCahierBanque()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			// The range starts on January 1 of the current year. Only the date parts of both
			// pickers reach the filter, so the time in DateTime.Now has no effect.
			DtPkDateDeb.Value = new DateTime(DateTime.Now.Year, 1, 1);
			DtPkDateFin.Value = DateTime.Now;
			DsLocal = new PrevSPDS();
			DtVBanque = new DataView(DsLocal.Tables["CompteBancaire"]);
			DtVOp = new DataView(DsLocal.Tables["OperationBanque"]);
			InitDataGrid();
			InitData();
			// Selects the "Tous" row that InitData appends with id 0, so this must follow
			// InitData; id 0 means no analytic filter in MAJRowFilter.
			CbTypeAnalytique.SelectedValue = 0;
			MAJRowFilter();
			// Types 1 and 2 keep the add, edit and delete buttons and types 3 and 4 lose them; any
			// other type keeps the default of true.
			bool bEdit = true;
			switch (Program.UtilisateurEnCours.IdTypeUtil)
			{
				case 1:
					bEdit = true;
					break;
				case 2:
					bEdit = true;
					break;
				case 3:
					bEdit = false;
					break;
				case 4:
					bEdit = false;
					break;
			}

			TsBtnAddEcr.Visible = bEdit;
			TsBtnAltEcr.Visible = bEdit;
			TsBtnDelEcr.Visible = bEdit;
			
		}
		#endregion


		#region Properties

		/// <summary>
		/// Id of the account chosen in CbBanque, or 0. While the combo shows its item's type name
		/// instead of the bank name, its items are not yet displayed through DisplayMember and 0 is
		/// returned; a DBNull value also gives 0.
		/// </summary>
		private int IdBanqueRech
		{
			get
			{
				return CbBanque.Text != "System.Data.DataRowView" ? (CbBanque.SelectedValue != DBNull.Value ? Convert.ToInt32(CbBanque.SelectedValue) : 0) : 0;
			}
		}
		/// <summary>
		/// Same reading as IdBanqueRech, for CbTypeAnalytique; the appended "Tous" row yields 0.
		/// </summary>
		private int IdTypeAnalytique
		{
			get
			{
				return CbTypeAnalytique.Text != "System.Data.DataRowView" ? (CbTypeAnalytique.SelectedValue != DBNull.Value ? Convert.ToInt32(CbTypeAnalytique.SelectedValue) : 0) : 0;
			}
		}

		/// <summary>
		/// The properties below read a column of the grid's current row through its bound
		/// DataRowView and return 0 when there is no current row or the value is DBNull.
		/// </summary>
		private int IdOpBQ
		{
			get
			{
				if (DtGrVOp.CurrentRow != null)
					if( ((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["IdOpBQ"] != DBNull.Value)
						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["IdOpBQ"]);
				return 0;
			}
		}

		private decimal Debit
		{
			get 
			{
				if (DtGrVOp.CurrentRow != null)
					if( ((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["Debit"] != DBNull.Value)
						return Convert.ToDecimal(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["Debit"]);
				return decimal.Zero;
			}	
		}

		private decimal Credit
		{
			get 
			{
				if (DtGrVOp.CurrentRow != null)
					if( ((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["Credit"] != DBNull.Value)
						return Convert.ToDecimal(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem )["Credit"]);
				return decimal.Zero;
			}	
		}

		private int IdCompteBancaire
		{
			get
			{
				if (DtGrVOp.CurrentRow != null)
					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBancaire"] != DBNull.Value)
						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdCompteBancaire"]);
				return 0;
			}
		}		

		private int IdTypeEcriture
		{
			get
			{
				if (DtGrVOp.CurrentRow != null)
				{
					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)
						return Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]);
				}
                return 0;
			}
		}

		#endregion

		#region Init
		// Initialise DataGrid pour le grid des opérations
		private void InitDataGrid()
		{
			try
			{
				// Binding the combos raises their SelectedIndexChanged events; CbBanque's handler
				// ignores them unless the combo has focus, and CbTypeAnalytique's reapplies the
				// filter.
				CbBanque.DataSource = DtVBanque;
				CbBanque.DisplayMember = "Banque";
				CbBanque.ValueMember = "IdCompteBancaire";

				CbTypeAnalytique.DataSource = DsLocal.TypeAnalytique;
				CbTypeAnalytique.DisplayMember = "Libelle";
				CbTypeAnalytique.ValueMember = "IdTypeAnalytique";

				int index = 0;
				DataGridViewColumn Dc;

				DtGrVOp.DataSource = DtVOp;
				// Each column listed below is then made visible, titled, read-only and given the
				// next display position: DateOp gets 0, NumPiece 1, Libelle 2, and so on.
				Program.HideDataGridViewColumns(DtGrVOp);

				index = 0;

				//DateOp
				Dc = DtGrVOp.Columns["DateOp"];
				Dc.Visible = true;
				Dc.HeaderText = "Date";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.CellTemplate.Style.Format = "dd/MM/yyyy";
				Dc.MinimumWidth = 150;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//NumPiece
				Dc = DtGrVOp.Columns["NumPiece"];
				Dc.Visible = true;
				Dc.HeaderText = "N° Piece";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.MinimumWidth = 150;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//Libelle
				Dc = DtGrVOp.Columns["Libelle"];
				Dc.Visible = true;
				Dc.HeaderText = "Libelle";
				Dc.MinimumWidth = 300;
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//Debit
				Dc = DtGrVOp.Columns["Debit"];
				Dc.Visible = true;
				Dc.HeaderText = "Débit";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				// "C2" shows the amount as currency with two decimals in the current culture.
				Dc.CellTemplate.Style.Format = "C2";
				Dc.MinimumWidth = 50;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//Credit
				Dc = DtGrVOp.Columns["Credit"];
				Dc.Visible = true;
				Dc.HeaderText = "Crédit";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.CellTemplate.Style.Format = "C2";
				Dc.MinimumWidth = 50;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//Solde
				Dc = DtGrVOp.Columns["Solde"];
				Dc.Visible = true;
				Dc.HeaderText = "Solde";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.CellTemplate.Style.Format = "C2";
				Dc.MinimumWidth = 50;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//TypeAnalytique
				Dc = DtGrVOp.Columns["TypeAnalytique"];
				Dc.Visible = true;
				Dc.HeaderText = "Type Analytique";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.MinimumWidth = 150;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);


				//TypeAnalytique
				Dc = DtGrVOp.Columns["TypeAnalytique"];
				Dc.Visible = true;
				Dc.HeaderText = "Type Analy.";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.MinimumWidth = 150;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);

				//Commentaire
				Dc = DtGrVOp.Columns["Commentaire"];
				Dc.Visible = true;
				Dc.HeaderText = "Commentaire";
				Dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				Dc.MinimumWidth = 150;
				Dc.ReadOnly = true;
				Program.UpdateDisplayIndex(Dc, index++);



				// Turned off once set up, so later rebinding of DtVOp keeps these columns instead
				// of generating new ones.
				DtGrVOp.AutoGenerateColumns = false;
			}

			catch (Exception e)
			{
				// A missing column makes Dc null, so the exception ends the remaining column setup
				// here.
				Program.Err.SendErreur(e);
			}
		}

		// Initialise les Data
		private void InitData()
		{
			try
			{
				// If the account list cannot be filled, the analytic types are not loaded either.
				if (!Program.AccesDB.CompteBancaire.Fill(DsLocal.CompteBancaire, 0, Program.SocieteEnCours.IdPersonne, true))
				{
					return;
				}

				if (!Program.AccesDB.TypeAnalytique.Fill(DsLocal.TypeAnalytique, 0, true))
				{
					return;
				}

				// The "Tous" entry with id 0 is added only to the local table; this method sends
				// nothing to the database.
				DataRow DrT = DsLocal.TypeAnalytique.NewRow();
				DrT["Libelle"] = "Tous";
				DrT["IdTypeAnalytique"] = 0;
				DsLocal.TypeAnalytique.Rows.Add(DrT);
			}
			catch(Exception e)
			{
				Program.Err.SendErreur(e);
			}
		}
		#endregion				

		#region Traitement
		private void AffOperation()
		{
			try
			{
				// With no account in the list there is nothing to load, and the grid and totals
				// keep their previous content.
				if (DtVBanque.Count > 0)
				{
					if (Program.AccesDB.OperationBanque.Fill(DsLocal.Tables["OperationBanque"], 0, IdBanqueRech, true))
					{
						decimal Debiti;
						Debiti = 0;
						decimal Crediti;
						Crediti = 0;
						decimal SoldeTmp;
						SoldeTmp = 0;
						// The running balance follows the table's row order, not the filtered
						// view, and grows with debits and shrinks with credits. For example, rows
						// (100 debit, 0 credit) and then (0, 30) get Solde 100 and then 70. Rows
						// hidden by the date filter still count, so the last visible Solde can
						// differ from the total balance when the start date excludes earlier rows.
						// A DBNull Debit or Credit makes the cast throw, leaving later rows and
						// the totals unchanged.
						foreach (DataRow DrOp in DsLocal.Tables["OperationBanque"].Rows)
						{
							Debiti = (decimal)DrOp["Debit"];
							Crediti = (decimal)DrOp["Credit"];
							SoldeTmp = SoldeTmp + (Debiti - Crediti);
							DrOp["Solde"] = SoldeTmp;
							DrOp.EndEdit();
						}
						MAJTotal();
					}
				}
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);

			}
		}
		#endregion
		#region Filtre
		private void MAJRowFilter()
		{
			try
			{
				// Clearing first means the start date becomes the first condition, and each later
				// condition is appended with " And ".
				DtVOp.RowFilter = "";
				string DateTxt;

				// Datedebut
				if (DtPkDateDeb.Value.Day < 10)
					DateTxt = "0" + DtPkDateDeb.Value.Day.ToString();
				else
					DateTxt = DtPkDateDeb.Value.Day.ToString();
				DateTxt = DateTxt + "/";
                if (DtPkDateDeb.Value.Month < 10)
                    DateTxt = DateTxt + "0" + DtPkDateDeb.Value.Month.ToString();
                else
	                DateTxt = DateTxt + DtPkDateDeb.Value.Month.ToString();
				DateTxt = DateTxt + "/" + DtPkDateDeb.Value.Year.ToString();


				if (DtVOp.RowFilter.Length > 0)	// si il y a déjà des Data dans le RowFilter
					DtVOp.RowFilter = DtVOp.RowFilter + " And DateOp >= '" + DateTxt + "'";
				else
					DtVOp.RowFilter = "DateOp >= '" + DateTxt + "'";

				// Datefin
				if (DtPkDateFin.Value.Day < 10)
					DateTxt = "0" + DtPkDateFin.Value.Day.ToString();
				else
					DateTxt = DtPkDateFin.Value.Day.ToString();
				DateTxt = DateTxt + "/";
                if (DtPkDateFin.Value.Month < 10)
                    DateTxt = DateTxt + "0" + DtPkDateFin.Value.Month.ToString();
                else
	                DateTxt = DateTxt + DtPkDateFin.Value.Month.ToString();
				// Appending 23:59:59 keeps operations timed during the last selected day.
				DateTxt = DateTxt + "/" + DtPkDateFin.Value.Year.ToString() + " 23:59:59";


				if (DtVOp.RowFilter.Length > 0)	// si il y a déjà des Data dans le RowFilter
					DtVOp.RowFilter = DtVOp.RowFilter + " And DateOp <= '" + DateTxt + "'";
				else
					DtVOp.RowFilter = "DateOp <= '" + DateTxt + "'";

				// Id 0, the "Tous" entry, adds no analytic condition.
				if (IdTypeAnalytique > 0)
				{
					if (DtVOp.RowFilter.Length > 0)	// si il y a déjà des Data dans le RowFilter
						DtVOp.RowFilter = DtVOp.RowFilter + " And IdTypeAnalytique = " + IdTypeAnalytique.ToString();
					else
						DtVOp.RowFilter = " And IdTypeAnalytique = " + IdTypeAnalytique.ToString();
				}

				// Totals are recomputed so they always match the rows the new filter leaves
				// visible.
				MAJTotal();
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
			}
		}
		#endregion

		private void MAJTotal()
		{
			try
			{
				decimal DebitTmp;
				DebitTmp = 0;
				decimal CreditTmp;
				CreditTmp = 0;
				// Sums only the rows visible through DtVOp, so the totals follow the date and
				// analytic filters.
				foreach (DataRowView DrOp in DtVOp)
				{
					DebitTmp = DebitTmp + (decimal)DrOp["Debit"];
					CreditTmp = CreditTmp + (decimal)DrOp["Credit"];
				}

				// Math.Round on a decimal rounds halves to even, so 0.125 gives 0.12 and 0.135
				// gives 0.14.
				TxtTTDebit.Text = Convert.ToString(Math.Round(DebitTmp, 2));
				TxtTTCredit.Text = Convert.ToString(Math.Round(CreditTmp, 2));
				decimal Solde;
				Solde = Math.Round(DebitTmp - CreditTmp, 2);
				TxtSolde.Text = Solde.ToString();
				// A zero or negative balance is aligned right and a positive one left, for example
				// -20 right and 100.46 left.
				if (Solde <= decimal.Zero)
					TxtSolde.TextAlign = HorizontalAlignment.Right;
				else
					TxtSolde.TextAlign = HorizontalAlignment.Left;
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
			}
		}

		/// <summary>
		/// Also handles CbTypeAnalytique's SelectedIndexChanged. The constructor sets both pickers
		/// before it creates DtVOp, which raises this event while the view is still null.
		/// </summary>
		private void DtPkDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (DtVOp != null)
				MAJRowFilter();
		}

		private void BtnPrintFac_Click(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void DtGrVOp_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
			}
		}

		private void BtnAddEcr_Click(object sender, EventArgs e)
		{
			try
			{
				// An account must exist, because the new entry is attached to the selected one.
				if (DtVBanque.Count > 0)
				{
					DataRow DrOp;
					// The row is created with the table's schema but stays detached until the
					// dialog is confirmed.
					DrOp = DsLocal.Tables["OperationBanque"].NewRow();
					FrmEcriture FrmE = new FrmEcriture(DrOp, FrmEcriture.OrigineEcriture.Banque);
					if (FrmE.ShowDialog() == DialogResult.OK)
					{
						// Every OperationBanque column is copied by name, so the dialog's row must
						// have them all; a missing one throws and the entry is not added.
						foreach (DataColumn Dc in DsLocal.Tables["OperationBanque"].Columns)
						{
							DrOp[Dc.ColumnName] = FrmE.DrOperation[Dc.ColumnName];
						}

						// The account and operation type are set after the copy, so they replace
						// whatever the dialog returned for those columns.
						DrOp["IdCompteBancaire"] = IdBanqueRech;
						DrOp["IdTypeOperation"] = 4;
						DrOp.EndEdit();
						DsLocal.Tables["OperationBanque"].Rows.Add(DrOp);

						// On failure the method returns before reloading, and the new row remains
						// in the local table.
						if (!Program.AccesDB.OperationBanque.Update(DsLocal.Tables["OperationBanque"]))
						{
							MessageBox.Show("L'enregistrement de l'écriture a échoué.", "Ajout d'une écriture");
							return;
						}

						// Reloading recomputes every running balance, including the rows after the
						// new entry.
						AffOperation();
					}
				}
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void BtnImp_Click(object sender, EventArgs e)
		{
			try
			{
				if (DtVBanque.Count > 0)
				{
				}
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void BtnLet_Click(object sender, EventArgs e)
		{
		}

		private void BtnDelEcr_Click(object sender, EventArgs e)
		{
			try
			{
				string Err = "";
				// The grid's current row is read directly, so this relies on a row being current
				// whenever the view has rows.
				if (DtVOp.Count > 0)
				{
					// Entries with a lettering code are refused before the database check.
					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row["Clettrage"] != DBNull.Value)
					{
						MessageBox.Show("Vous ne pouvez pas supprimer d'écriture lettrée.");
						return;
					}
					// VerifSupp returns whether deletion is allowed and a message. When it allows
					// deletion but the message is "Error", nothing happens.
					if (Program.AccesDB.OperationBanque.VerifSupp(Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row["IdOpBQ"]), out Err))
					{
						if (Err != "Error")
						{
							if (MessageBox.Show("Êtes vous sure de vouloir supprimer cette écriture ?", "Confirmation",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
								((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Delete();
							if (Program.AccesDB.OperationBanque.Update(DsLocal.Tables["OperationBanque"]))
							{
								AffOperation();
							}
							else
							{
							}
						}
					}
					else
					{
						string MsgErr;
						// Each "$" in the returned message starts a new line, so "a$b" shows as
						// two lines.
						MsgErr = "Cette écriture ne peut être supprimée car :\n" + Err.Replace("$", "\n");
						MessageBox.Show(MsgErr, "Suppression d'une écriture");
					}
				}
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void BtnImpFac_Click(object sender, EventArgs e)
		{
			try
			{
				if (IdOpBQ > 0)
				{
				}
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void DtGrVOp_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (DtGrVOp.CurrentRow != null)
				{
					// An IdTypeEcriture of DBNull leaves the print button as it was; any exception
					// here is ignored.
					if (((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"] != DBNull.Value)
					{
						switch (Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem)["IdTypeEcriture"]))
						{
							// Type 1 shows the button as invoice printing, type 2 as credit note
							// printing, and any other type hides it.
							case 1:
								{
									TsBtnImpFac.Visible = true;
                                    TsBtnImpFac.Text = "Imp. Facture";
									break;
								}
							case 2:
								{
									TsBtnImpFac.Visible = true;
                                    TsBtnImpFac.Text = "Imp. Avoir";
									break;
								}
							default:
								{
									TsBtnImpFac.Visible = false;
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

		private void BtnAltEcr_Click(object sender, EventArgs e)
		{
			try
			{
				if (DtVOp.Count > 0)
				{
					string MsgErr = "";
					// VerifModif works like VerifSupp: false with a message other than "Error"
					// explains the refusal, and "Error" shows nothing.
					if (Program.AccesDB.OperationBanque.VerifModif(Convert.ToInt32(((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row["IdOpBQ"]), out MsgErr))
					{
						// Every pending change in the table is marked as accepted, so the Update
						// below sends only the edit made through the dialog.
						DsLocal.Tables["OperationBanque"].AcceptChanges();
						DataRow DrOp;
						// The dialog gets the live bound row, not a copy of it.
						DrOp = ((DataRowView)DtGrVOp.CurrentRow.DataBoundItem).Row;
						FrmEcriture FrmE = new FrmEcriture(DrOp, FrmEcriture.OrigineEcriture.Banque);
						if (FrmE.ShowDialog() == DialogResult.OK)
						{
							foreach (DataColumn Dc in DsLocal.Tables["OperationBanque"].Columns)
							{
								// Only columns that also exist in the dialog's row are copied
								// back; the rest keep their values.
								if (FrmE.DrOperation.Table.Columns.Contains(Dc.ColumnName))
									DrOp[Dc.ColumnName] = FrmE.DrOperation[Dc.ColumnName];
							}
							DrOp.EndEdit();

							// The result of Update is not checked; the reload below runs either
							// way and shows what the database returns.
							if (!Program.AccesDB.OperationBanque.Update(DsLocal.Tables["OperationBanque"]))
							{

							}
							AffOperation();
						}
						FrmE.Dispose();
					}
					else
					{
						if (MsgErr != "Error")
						{
							string MsgWarning;
							MsgWarning = "Cette écriture ne peut être modifiée car :\n" + MsgErr.Replace("$", "\n");
							MessageBox.Show(MsgWarning, "Modification d'une écriture");
						}
					}
				}
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void FrmReleveCpt_Load(object sender, EventArgs e)
		{
			// Under Mono the grid drops the columns it generated when its handle is created, after the
			// constructor's InitDataGrid, and CbBanque, bound before InitData filled its list, selects no
			// account (IdBanqueRech 0 loads every account's entries): both are bound and set up again
			// now that the handle exists and the list is filled.
			DtGrVOp.AutoGenerateColumns = true;
			DtGrVOp.DataSource = null;
			CbBanque.DataSource = null;
			InitDataGrid();
			AffOperation();
		}

		private void TsMItModifCol_Click(object sender, EventArgs e)
		{
			try
			{
				// The column settings dialog receives the grid itself.
				FrmParamDataGrid ParamC = new FrmParamDataGrid(DtGrVOp);
				ParamC.ShowDialog();
			}
			catch (Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void TsMItExport_Click(object sender, EventArgs e)
		{
			try
			{
				// DataView.Table is the whole underlying table, so the export includes rows hidden
				// by the filter.
				FrmExportDataTable ExpD = new FrmExportDataTable(DtVOp.Table);
				ExpD.ShowDialog();
			}
			catch(Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		private void CbBanque_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a focused combo reloads, so the selection changes raised by binding or clearing
			// its DataSource do not trigger a reload; Load calls AffOperation itself.
			if (((ComboBox)sender).Focused)
				AffOperation();
		}

		private void BtnImport_Click(object sender, EventArgs e)
		{
			try
			{
				// The import dialog gets the displayed bank name and the selected account id, and
				// a confirmed import reloads the operations.
				FrmImportBQOld FrmIp = new FrmImportBQOld(CbBanque.Text, IdBanqueRech);
				if (FrmIp.ShowDialog() == DialogResult.OK)
				{
					AffOperation();
				}
			}
			catch(Exception E)
			{
				Program.Err.SendErreur(E);
			}
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Designer-built layout. It wires the toolbar buttons, grid events and context menu, and
		/// sends both pickers' ValueChanged and CbTypeAnalytique's SelectedIndexChanged to
		/// DtPkDate_ValueChanged. Because each picker's value is set before its handler is
		/// attached, that handler does not run here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCahierBanque));
			this.GrpBSelClient = new System.Windows.Forms.GroupBox();
			this.CbBanque = new System.Windows.Forms.ComboBox();
			this.LblNom = new System.Windows.Forms.Label();
			this.ImLst = new System.Windows.Forms.ImageList(this.components);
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
			this.ImLstLettrage = new System.Windows.Forms.ImageList(this.components);
			this.LblAnalytique = new System.Windows.Forms.Label();
			this.CbTypeAnalytique = new System.Windows.Forms.ComboBox();
			this.GrpBSelClient.SuspendLayout();
			this.GrpBRelCpt.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.GrpBTT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).BeginInit();
			this.CMSt.SuspendLayout();
			this.GrpBSelAv.SuspendLayout();
			this.SuspendLayout();
			// 
			// GrpBSelClient
			// 
			this.GrpBSelClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrpBSelClient.Controls.Add(this.CbBanque);
			this.GrpBSelClient.Controls.Add(this.LblNom);
			this.GrpBSelClient.Location = new System.Drawing.Point(5, 5);
			this.GrpBSelClient.Name = "GrpBSelClient";
			this.GrpBSelClient.Size = new System.Drawing.Size(805, 42);
			this.GrpBSelClient.TabIndex = 0;
			this.GrpBSelClient.TabStop = false;
			this.GrpBSelClient.Text = "Sélection de la banque";
			// 
			// CbBanque
			// 
			this.CbBanque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CbBanque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CbBanque.FormattingEnabled = true;
			this.CbBanque.Location = new System.Drawing.Point(60, 15);
			this.CbBanque.Name = "CbBanque";
			this.CbBanque.Size = new System.Drawing.Size(249, 21);
			this.CbBanque.TabIndex = 0;
			this.CbBanque.SelectedIndexChanged += new System.EventHandler(this.CbBanque_SelectedIndexChanged);
			// 
			// LblNom
			// 
			this.LblNom.AutoSize = true;
			this.LblNom.Location = new System.Drawing.Point(4, 18);
			this.LblNom.Name = "LblNom";
			this.LblNom.Size = new System.Drawing.Size(50, 13);
			this.LblNom.TabIndex = 4;
			this.LblNom.Text = "Banque :";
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
			// GrpBRelCpt
			// 
			this.GrpBRelCpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrpBRelCpt.Controls.Add(this.toolStrip1);
			this.GrpBRelCpt.Controls.Add(this.GrpBTT);
			this.GrpBRelCpt.Controls.Add(this.DtGrVOp);
			this.GrpBRelCpt.Controls.Add(this.GrpBSelAv);
			this.GrpBRelCpt.Location = new System.Drawing.Point(5, 53);
			this.GrpBRelCpt.Name = "GrpBRelCpt";
			this.GrpBRelCpt.Size = new System.Drawing.Size(805, 613);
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
			this.toolStrip1.Size = new System.Drawing.Size(799, 25);
			this.toolStrip1.TabIndex = 7;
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
			// GrpBTT
			// 
			this.GrpBTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.GrpBTT.Controls.Add(this.TxtSolde);
			this.GrpBTT.Controls.Add(this.label1);
			this.GrpBTT.Controls.Add(this.TxtTTDebit);
			this.GrpBTT.Controls.Add(this.LblSolde);
			this.GrpBTT.Controls.Add(this.LblTTDebit);
			this.GrpBTT.Controls.Add(this.TxtTTCredit);
			this.GrpBTT.Location = new System.Drawing.Point(490, 544);
			this.GrpBTT.Name = "GrpBTT";
			this.GrpBTT.Size = new System.Drawing.Size(307, 63);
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
			this.TxtSolde.Size = new System.Drawing.Size(252, 20);
			this.TxtSolde.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(156, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Crédit :";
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
			this.TxtTTCredit.Location = new System.Drawing.Point(202, 14);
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
			this.DtGrVOp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DtGrVOp.BackgroundColor = System.Drawing.Color.White;
			this.DtGrVOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DtGrVOp.ContextMenuStrip = this.CMSt;
			this.DtGrVOp.Location = new System.Drawing.Point(6, 95);
			this.DtGrVOp.MultiSelect = false;
			this.DtGrVOp.Name = "DtGrVOp";
			this.DtGrVOp.RowHeadersWidth = 11;
			this.DtGrVOp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DtGrVOp.Size = new System.Drawing.Size(791, 443);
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
			this.GrpBSelAv.Controls.Add(this.CbTypeAnalytique);
			this.GrpBSelAv.Controls.Add(this.LblAnalytique);
			this.GrpBSelAv.Controls.Add(this.DtPkDateFin);
			this.GrpBSelAv.Controls.Add(this.LblDateFin);
			this.GrpBSelAv.Controls.Add(this.DtPkDateDeb);
			this.GrpBSelAv.Controls.Add(this.LblDateDeb);
			this.GrpBSelAv.Location = new System.Drawing.Point(7, 44);
			this.GrpBSelAv.Name = "GrpBSelAv";
			this.GrpBSelAv.Size = new System.Drawing.Size(790, 45);
			this.GrpBSelAv.TabIndex = 1;
			this.GrpBSelAv.TabStop = false;
			this.GrpBSelAv.Text = "Sélection avancée";
			// 
			// DtPkDateFin
			// 
			this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DtPkDateFin.Location = new System.Drawing.Point(252, 17);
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
			this.DtPkDateDeb.Value = new System.DateTime(2022, 1, 1, 0, 0, 0, 0);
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
			// ImLstLettrage
			// 
			this.ImLstLettrage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLstLettrage.ImageStream")));
			this.ImLstLettrage.TransparentColor = System.Drawing.Color.Magenta;
			this.ImLstLettrage.Images.SetKeyName(0, "tampon.bmp");
			this.ImLstLettrage.Images.SetKeyName(1, "feu.bmp");
			// 
			// LblAnalytique
			// 
			this.LblAnalytique.AutoSize = true;
			this.LblAnalytique.Location = new System.Drawing.Point(354, 21);
			this.LblAnalytique.Name = "LblAnalytique";
			this.LblAnalytique.Size = new System.Drawing.Size(89, 13);
			this.LblAnalytique.TabIndex = 2;
			this.LblAnalytique.Text = "Type Analytique :";
			// 
			// CbTypeAnalytique
			// 
			this.CbTypeAnalytique.FormattingEnabled = true;
			this.CbTypeAnalytique.Location = new System.Drawing.Point(449, 18);
			this.CbTypeAnalytique.Name = "CbTypeAnalytique";
			this.CbTypeAnalytique.Size = new System.Drawing.Size(335, 21);
			this.CbTypeAnalytique.TabIndex = 3;
			this.CbTypeAnalytique.SelectedIndexChanged += new System.EventHandler(this.DtPkDate_ValueChanged);
			// 
			// FrmCahierBanque
			// 
			this.ClientSize = new System.Drawing.Size(814, 668);
			this.Controls.Add(this.GrpBRelCpt);
			this.Controls.Add(this.GrpBSelClient);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(731, 564);
			this.Name = "FrmCahierBanque";
			this.Text = "Relevé de compte";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmReleveCpt_Load);
			this.GrpBSelClient.ResumeLayout(false);
			this.GrpBSelClient.PerformLayout();
			this.GrpBRelCpt.ResumeLayout(false);
			this.GrpBRelCpt.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.GrpBTT.ResumeLayout(false);
			this.GrpBTT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).EndInit();
			this.CMSt.ResumeLayout(false);
			this.GrpBSelAv.ResumeLayout(false);
			this.GrpBSelAv.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
