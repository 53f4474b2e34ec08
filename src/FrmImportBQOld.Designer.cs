namespace RalteNia
{
    partial class FrmImportBQOld
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBFichier = new System.Windows.Forms.GroupBox();
            this.LblFichier = new System.Windows.Forms.Label();
            this.TxtFichier = new System.Windows.Forms.TextBox();
            this.BtnFichier = new System.Windows.Forms.Button();
            this.DtGrVOp = new System.Windows.Forms.DataGridView();
            this.ColDateOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNumPiece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLibelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.GrpBFichier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(684, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Enabled = false;
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(71, 22);
            this.TsBtnValid.Text = "Importer";
            this.TsBtnValid.Click += new System.EventHandler(this.TsBtnValid_Click);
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
            // GrpBFichier
            // 
            this.GrpBFichier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBFichier.Controls.Add(this.BtnFichier);
            this.GrpBFichier.Controls.Add(this.TxtFichier);
            this.GrpBFichier.Controls.Add(this.LblFichier);
            this.GrpBFichier.Location = new System.Drawing.Point(4, 28);
            this.GrpBFichier.Name = "GrpBFichier";
            this.GrpBFichier.Size = new System.Drawing.Size(676, 46);
            this.GrpBFichier.TabIndex = 0;
            this.GrpBFichier.TabStop = false;
            this.GrpBFichier.Text = "Cahier de banque de l\'ancien logiciel";
            // 
            // LblFichier
            // 
            this.LblFichier.AutoSize = true;
            this.LblFichier.Location = new System.Drawing.Point(8, 20);
            this.LblFichier.Name = "LblFichier";
            this.LblFichier.Size = new System.Drawing.Size(44, 13);
            this.LblFichier.TabIndex = 0;
            this.LblFichier.Text = "Fichier :";
            // 
            // TxtFichier
            // 
            this.TxtFichier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFichier.Location = new System.Drawing.Point(70, 17);
            this.TxtFichier.Name = "TxtFichier";
            this.TxtFichier.ReadOnly = true;
            this.TxtFichier.Size = new System.Drawing.Size(562, 20);
            this.TxtFichier.TabIndex = 0;
            // 
            // BtnFichier
            // 
            this.BtnFichier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFichier.Location = new System.Drawing.Point(638, 15);
            this.BtnFichier.Name = "BtnFichier";
            this.BtnFichier.Size = new System.Drawing.Size(30, 23);
            this.BtnFichier.TabIndex = 1;
            this.BtnFichier.Text = "...";
            this.BtnFichier.UseVisualStyleBackColor = true;
            this.BtnFichier.Click += new System.EventHandler(this.BtnFichier_Click);
            // 
            // DtGrVOp
            // 
            this.DtGrVOp.AllowUserToAddRows = false;
            this.DtGrVOp.AllowUserToDeleteRows = false;
            this.DtGrVOp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVOp.AutoGenerateColumns = false;
            this.DtGrVOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDateOp,
            this.ColNumPiece,
            this.ColLibelle,
            this.ColDebit,
            this.ColCredit});
            this.DtGrVOp.Location = new System.Drawing.Point(4, 80);
            this.DtGrVOp.Name = "DtGrVOp";
            this.DtGrVOp.ReadOnly = true;
            this.DtGrVOp.RowHeadersVisible = false;
            this.DtGrVOp.Size = new System.Drawing.Size(676, 360);
            this.DtGrVOp.TabIndex = 1;
            // 
            // ColDateOp
            // 
            this.ColDateOp.DataPropertyName = "DateOp";
            this.ColDateOp.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.ColDateOp.HeaderText = "Date";
            this.ColDateOp.Name = "ColDateOp";
            this.ColDateOp.ReadOnly = true;
            this.ColDateOp.Width = 80;
            // 
            // ColNumPiece
            // 
            this.ColNumPiece.DataPropertyName = "NumPiece";
            this.ColNumPiece.HeaderText = "N° pièce";
            this.ColNumPiece.Name = "ColNumPiece";
            this.ColNumPiece.ReadOnly = true;
            this.ColNumPiece.Width = 80;
            // 
            // ColLibelle
            // 
            this.ColLibelle.DataPropertyName = "Libelle";
            this.ColLibelle.HeaderText = "Libellé";
            this.ColLibelle.Name = "ColLibelle";
            this.ColLibelle.ReadOnly = true;
            this.ColLibelle.Width = 290;
            // 
            // ColDebit
            // 
            this.ColDebit.DataPropertyName = "Debit";
            this.ColDebit.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDebit.DefaultCellStyle.Format = "N2";
            this.ColDebit.HeaderText = "Débit";
            this.ColDebit.Name = "ColDebit";
            this.ColDebit.ReadOnly = true;
            // 
            // ColCredit
            // 
            this.ColCredit.DataPropertyName = "Credit";
            this.ColCredit.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCredit.DefaultCellStyle.Format = "N2";
            this.ColCredit.HeaderText = "Crédit";
            this.ColCredit.Name = "ColCredit";
            this.ColCredit.ReadOnly = true;
            // 
            // FrmImportBQOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 444);
            this.Controls.Add(this.DtGrVOp);
            this.Controls.Add(this.GrpBFichier);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmImportBQOld";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importation de l\'ancien logiciel";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBFichier.ResumeLayout(false);
            this.GrpBFichier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVOp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBFichier;
        private System.Windows.Forms.Label LblFichier;
        private System.Windows.Forms.TextBox TxtFichier;
        private System.Windows.Forms.Button BtnFichier;
        private System.Windows.Forms.DataGridView DtGrVOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNumPiece;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLibelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCredit;
    }
}
