namespace RalteNia
{
    partial class FrmParamDataGrid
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
            this.TsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.TsSep = new System.Windows.Forms.ToolStripSeparator();
            this.TsBtnMonter = new System.Windows.Forms.ToolStripButton();
            this.TsBtnDescendre = new System.Windows.Forms.ToolStripButton();
            this.DtGrVCol = new System.Windows.Forms.DataGridView();
            this.ChAff = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChLargeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCol)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose,
            this.TsSep,
            this.TsBtnMonter,
            this.TsBtnDescendre});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(384, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(62, 22);
            this.TsBtnValid.Text = "Valider";
            this.TsBtnValid.Click += new System.EventHandler(this.TsBtnValid_Click);
            // 
            // TsBtnClose
            // 
            this.TsBtnClose.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnClose.Name = "TsBtnClose";
            this.TsBtnClose.Size = new System.Drawing.Size(69, 22);
            this.TsBtnClose.Text = "Annuler";
            this.TsBtnClose.Click += new System.EventHandler(this.TsBtnClose_Click);
            // 
            // TsSep
            // 
            this.TsSep.Name = "TsSep";
            this.TsSep.Size = new System.Drawing.Size(6, 25);
            // 
            // TsBtnMonter
            // 
            this.TsBtnMonter.Name = "TsBtnMonter";
            this.TsBtnMonter.Size = new System.Drawing.Size(50, 22);
            this.TsBtnMonter.Text = "Monter";
            this.TsBtnMonter.Click += new System.EventHandler(this.TsBtnMonter_Click);
            // 
            // TsBtnDescendre
            // 
            this.TsBtnDescendre.Name = "TsBtnDescendre";
            this.TsBtnDescendre.Size = new System.Drawing.Size(66, 22);
            this.TsBtnDescendre.Text = "Descendre";
            this.TsBtnDescendre.Click += new System.EventHandler(this.TsBtnDescendre_Click);
            // 
            // DtGrVCol
            // 
            this.DtGrVCol.AllowUserToAddRows = false;
            this.DtGrVCol.AllowUserToDeleteRows = false;
            this.DtGrVCol.AllowUserToResizeRows = false;
            this.DtGrVCol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVCol.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChAff,
            this.ChCol,
            this.ChLargeur});
            this.DtGrVCol.Location = new System.Drawing.Point(4, 28);
            this.DtGrVCol.MultiSelect = false;
            this.DtGrVCol.Name = "DtGrVCol";
            this.DtGrVCol.RowHeadersVisible = false;
            this.DtGrVCol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVCol.Size = new System.Drawing.Size(376, 330);
            this.DtGrVCol.TabIndex = 0;
            // 
            // ChAff
            // 
            this.ChAff.HeaderText = "Affichée";
            this.ChAff.Name = "ChAff";
            this.ChAff.Width = 60;
            // 
            // ChCol
            // 
            this.ChCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChCol.HeaderText = "Colonne";
            this.ChCol.Name = "ChCol";
            this.ChCol.ReadOnly = true;
            // 
            // ChLargeur
            // 
            this.ChLargeur.HeaderText = "Largeur";
            this.ChLargeur.Name = "ChLargeur";
            this.ChLargeur.ValueType = typeof(int);
            this.ChLargeur.Width = 70;
            // 
            // FrmParamDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.DtGrVCol);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "FrmParamDataGrid";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Colonnes de la liste";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.ToolStripSeparator TsSep;
        private System.Windows.Forms.ToolStripButton TsBtnMonter;
        private System.Windows.Forms.ToolStripButton TsBtnDescendre;
        private System.Windows.Forms.DataGridView DtGrVCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChAff;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChLargeur;

    }
}
