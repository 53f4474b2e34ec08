using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
 
namespace RalteNia
{
    public class FrmDetailRetenue : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataTable DtOp;
        private DataView DtVOp;
        private System.Windows.Forms.GroupBox GrpLst;
        private System.Windows.Forms.ImageList ImLst;
        private DataGridView DtGrVOp;
        private DataGridViewCheckBoxColumn ChSel;
        private DataGridViewTextBoxColumn ChDateOp;
        private DataGridViewTextBoxColumn ChLibelle;
        private DataGridViewTextBoxColumn ChDebit;
        private DataGridViewTextBoxColumn ChCrédit;
        private DataGridViewTextBoxColumn ChNote;
        private DataGridViewTextBoxColumn ChTypeOp;
        private EasiGestionErreur.ClGestionErreur Err = new EasiGestionErreur.ClGestionErreur("RalteNia", "FrmDetailRetenue");

        public FrmDetailRetenue(DataTable _Dt, int _IdAdh)
        {
            InitializeComponent();
            DtOp = _Dt;
            DtVOp = new DataView(DtOp);
            DtVOp.RowFilter = "IdAdherent = " + _IdAdh;
            DtGrVOp.AutoGenerateColumns = false;
            DtGrVOp.DataSource = DtVOp;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailRetenue));
            this.GrpLst = new System.Windows.Forms.GroupBox();
            this.DtGrVOp = new System.Windows.Forms.DataGridView();
            this.ChSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChDateOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChLibelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChCrédit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChTypeOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpLst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpLst
            // 
            this.GrpLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpLst.Controls.Add(this.DtGrVOp);
            this.GrpLst.Location = new System.Drawing.Point(2, 11);
            this.GrpLst.Margin = new System.Windows.Forms.Padding(2);
            this.GrpLst.Name = "GrpLst";
            this.GrpLst.Padding = new System.Windows.Forms.Padding(2);
            this.GrpLst.Size = new System.Drawing.Size(794, 471);
            this.GrpLst.TabIndex = 5;
            this.GrpLst.TabStop = false;
            this.GrpLst.Text = "Ecritures";
            // 
            // DtGrVOp
            // 
            this.DtGrVOp.AllowUserToAddRows = false;
            this.DtGrVOp.AllowUserToDeleteRows = false;
            this.DtGrVOp.AllowUserToOrderColumns = true;
            this.DtGrVOp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVOp.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChSel,
            this.ChDateOp,
            this.ChLibelle,
            this.ChDebit,
            this.ChCrédit,
            this.ChNote,
            this.ChTypeOp});
            this.DtGrVOp.Location = new System.Drawing.Point(5, 18);
            this.DtGrVOp.MultiSelect = false;
            this.DtGrVOp.Name = "DtGrVOp";
            this.DtGrVOp.ReadOnly = true;
            this.DtGrVOp.RowHeadersWidth = 11;
            this.DtGrVOp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVOp.Size = new System.Drawing.Size(781, 448);
            this.DtGrVOp.TabIndex = 1;
            // 
            // ChSel
            // 
            this.ChSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChSel.DataPropertyName = "Sel";
            this.ChSel.FalseValue = "0";
            this.ChSel.HeaderText = "Sel.";
            this.ChSel.Name = "ChSel";
            this.ChSel.ReadOnly = true;
            this.ChSel.TrueValue = "1";
            this.ChSel.Visible = false;
            // 
            // ChDateOp
            // 
            this.ChDateOp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChDateOp.DataPropertyName = "DateOp";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.ChDateOp.DefaultCellStyle = dataGridViewCellStyle1;
            this.ChDateOp.HeaderText = "Date";
            this.ChDateOp.Name = "ChDateOp";
            this.ChDateOp.ReadOnly = true;
            this.ChDateOp.Width = 55;
            // 
            // ChLibelle
            // 
            this.ChLibelle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChLibelle.DataPropertyName = "Libelle";
            this.ChLibelle.HeaderText = "Libellé";
            this.ChLibelle.MinimumWidth = 80;
            this.ChLibelle.Name = "ChLibelle";
            this.ChLibelle.ReadOnly = true;
            // 
            // ChDebit
            // 
            this.ChDebit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChDebit.DataPropertyName = "Debit";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = "0";
            this.ChDebit.DefaultCellStyle = dataGridViewCellStyle2;
            this.ChDebit.HeaderText = "Débit";
            this.ChDebit.Name = "ChDebit";
            this.ChDebit.ReadOnly = true;
            this.ChDebit.Width = 57;
            // 
            // ChCrédit
            // 
            this.ChCrédit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChCrédit.DataPropertyName = "Credit";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = "0";
            this.ChCrédit.DefaultCellStyle = dataGridViewCellStyle3;
            this.ChCrédit.HeaderText = "Crédit";
            this.ChCrédit.Name = "ChCrédit";
            this.ChCrédit.ReadOnly = true;
            this.ChCrédit.Width = 59;
            // 
            // ChNote
            // 
            this.ChNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ChNote.DataPropertyName = "ModeReglement";
            this.ChNote.HeaderText = "Mode règlement";
            this.ChNote.Name = "ChNote";
            this.ChNote.ReadOnly = true;
            this.ChNote.Width = 99;
            // 
            // ChTypeOp
            // 
            this.ChTypeOp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChTypeOp.DataPropertyName = "TypeOperation";
            this.ChTypeOp.HeaderText = "Type Operation";
            this.ChTypeOp.Name = "ChTypeOp";
            this.ChTypeOp.ReadOnly = true;
            this.ChTypeOp.Width = 97;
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
            this.ImLst.Images.SetKeyName(13, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(14, "filtre.bmp");
            this.ImLst.Images.SetKeyName(15, "TIROIR3-.BMP");
            this.ImLst.Images.SetKeyName(16, "Organizer.bmp");
            this.ImLst.Images.SetKeyName(17, "Options.bmp");
            this.ImLst.Images.SetKeyName(18, "8081.ico");
            this.ImLst.Images.SetKeyName(19, "userAccounts.bmp");
            this.ImLst.Images.SetKeyName(20, "camera.bmp");
            this.ImLst.Images.SetKeyName(21, "argent1-.bmp");
            this.ImLst.Images.SetKeyName(22, "NewCard.bmp");
            this.ImLst.Images.SetKeyName(23, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(24, "Webcontrol_Propgrideditorpart.bmp");
            this.ImLst.Images.SetKeyName(25, "ARCHIVE-.BMP");
            this.ImLst.Images.SetKeyName(26, "ARGENT3-.BMP");
            this.ImLst.Images.SetKeyName(27, "BALANCE-.BMP");
            this.ImLst.Images.SetKeyName(28, "book_active_directory.bmp");
            this.ImLst.Images.SetKeyName(29, "book_address.bmp");
            this.ImLst.Images.SetKeyName(30, "book_open.bmp");
            this.ImLst.Images.SetKeyName(31, "SORTIE2-.BMP");
            // 
            // FrmDetailRetenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 484);
            this.Controls.Add(this.GrpLst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetailRetenue";
            this.Text = "Détail de la retenue";
            this.GrpLst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
