/*
 * Lets the user pick one name from a list: either the table names of a DataSet, treated as Excel
 * sheets, or the column names of a DataTable. Each constructor copies the names in enumeration
 * order into a one-column table bound to the combo. After the dialog returns OK, the caller reads
 * the choice through IdFeuille or Feuille.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasiGestionErreur;

using EasiTraitementChaine;

namespace RalteNia
{
	public class FrmSelFeuille : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// One row per name in the single column Feuille, which serves as both value and display
		/// member.
		/// </summary>
		private System.Data.DataTable DtExcel;
		private System.Windows.Forms.ImageList ImLst;
		private System.Windows.Forms.GroupBox GrpBSel;
		private System.Windows.Forms.ComboBox CbExcel;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton TsBtnValid;
		private System.Windows.Forms.ToolStripButton TsBtnCancel;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmSelFeuille(DataSet _Ds)
		{
			InitializeComponent();

			// Créer une datatable qui contient la liste des feuille Excel 
			DtExcel		= new DataTable();
			DtExcel.Columns.Add("Feuille");
			// Row order follows the DataSet's table order, so the combo index matches the table's
			// position: picking the third table gives IdFeuille 2.
			foreach(DataTable Dt in _Ds.Tables)
			{
				DataRow Dr	= DtExcel.NewRow();
				Dr["Feuille"]	= Dt.TableName;
				DtExcel.Rows.Add(Dr);
			}
			// Alimenter la listbox des feuilles Excel 
			CbExcel.DataSource		= DtExcel;
			CbExcel.ValueMember		= "Feuille";
			CbExcel.DisplayMember	= "Feuille";
		}

		public FrmSelFeuille(DataTable _Dt)
		{
			InitializeComponent();

			// Créer une datatable qui contient la liste des colonnes 
			DtExcel		= new DataTable();
			DtExcel.Columns.Add("Feuille");
			// Same list built from column names, so IdFeuille then gives the column's ordinal
			// position.
			foreach(DataColumn Dc in _Dt.Columns)
			{
				DataRow Dr	= DtExcel.NewRow();
				Dr["Feuille"]	= Dc.ColumnName;
				DtExcel.Rows.Add(Dr);
			}
			// Alimenter la listbox des colonnes 
			CbExcel.DataSource		= DtExcel;
			CbExcel.ValueMember		= "Feuille";
			CbExcel.DisplayMember	= "Feuille";
		}
		

		/// <summary>
		/// Returns the combo index, or -1 when nothing is selected, for instance when the source
		/// had no tables or columns.
		/// </summary>
		public int IdFeuille
		{
			get
			{
				if(CbExcel.SelectedItem != null)
				{
						return CbExcel.SelectedIndex;
				}
				return -1;
			}
		}

		/// <summary>
		/// Returns the selected name, or an empty string when nothing is selected or the cell holds
		/// DBNull.
		/// </summary>
		public string Feuille
		{
			get
			{
				if(CbExcel.SelectedItem != null && ((DataRowView)CbExcel.SelectedItem).Row["Feuille"] != System.DBNull.Value)
				{
					return ((DataRowView)CbExcel.SelectedItem).Row["Feuille"].ToString(); 
				}
				return "";
			}
		}
		/// <summary>
		/// OK is set before closing so the caller knows to read the selection.
		/// </summary>
		private void BtnValid_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Validé les données
				DialogResult	= DialogResult.OK;
				// Fermet la fenetre
				Close();
			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
			}
		}

		/// <summary>
		/// Cancel tells the caller to ignore the selection.
		/// </summary>
		private void TsBtnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Fermeture de la fenetre et envoi du status Cancanceler
				DialogResult	= DialogResult.Cancel;
				Close();
			}
			catch(Exception err)
			{
				Program.Err.SendErreur(err);
			}
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Dispose des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelFeuille));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBSel = new System.Windows.Forms.GroupBox();
            this.CbExcel = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBSel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "picto_sentSMS.gif");
            this.ImLst.Images.SetKeyName(14, "picto_SMSrecus.gif");
            this.ImLst.Images.SetKeyName(15, "cellphone.ico");
            this.ImLst.Images.SetKeyName(16, "picto_SMSarchv.gif");
            this.ImLst.Images.SetKeyName(17, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(18, "8093.ico");
            this.ImLst.Images.SetKeyName(19, "CHANTIER.gif");
            this.ImLst.Images.SetKeyName(20, "Collapse_large.bmp");
            this.ImLst.Images.SetKeyName(21, "Expand_large.bmp");
            this.ImLst.Images.SetKeyName(22, "gear_2.bmp");
            this.ImLst.Images.SetKeyName(23, "gear_1.bmp");
            // 
            // GrpBSel
            // 
            this.GrpBSel.Controls.Add(this.CbExcel);
            this.GrpBSel.Location = new System.Drawing.Point(5, 31);
            this.GrpBSel.Name = "GrpBSel";
            this.GrpBSel.Size = new System.Drawing.Size(352, 46);
            this.GrpBSel.TabIndex = 33;
            this.GrpBSel.TabStop = false;
            this.GrpBSel.Text = "Sélectionnez la feuille Excel";
            // 
            // CbExcel
            // 
            this.CbExcel.FormattingEnabled = true;
            this.CbExcel.Location = new System.Drawing.Point(7, 19);
            this.CbExcel.Name = "CbExcel";
            this.CbExcel.Size = new System.Drawing.Size(336, 21);
            this.CbExcel.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(363, 25);
            this.toolStrip1.TabIndex = 34;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // FrmSelFeuille
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 79);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelFeuille";
            this.Text = "Sélection de la feuille Excel";
            this.GrpBSel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
