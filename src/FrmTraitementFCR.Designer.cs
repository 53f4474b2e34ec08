namespace RalteNia
{
    partial class FrmTraitementFCR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTraitementFCR));
            this.GrpBSel = new System.Windows.Forms.GroupBox();
            this.DtPkEcr = new System.Windows.Forms.DateTimePicker();
            this.LblDateEcr = new System.Windows.Forms.Label();
            this.GrpLst = new System.Windows.Forms.GroupBox();
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.CMSt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsMItExport = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMItModifCol = new System.Windows.Forms.ToolStripMenuItem();
            this.StBRetenue = new System.Windows.Forms.StatusStrip();
            this.TsPgBRetenue = new System.Windows.Forms.ToolStripProgressBar();
            this.TsLblStatut = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnTraitement = new System.Windows.Forms.ToolStripButton();
            this.BtnSimul = new System.Windows.Forms.ToolStripButton();
            this.TsBtnAffAdh = new System.Windows.Forms.ToolStripButton();
            this.LblTotal = new System.Windows.Forms.Label();
            this.TxtTotal = new System.Windows.Forms.TextBox();
            this.GrpBSel.SuspendLayout();
            this.GrpLst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.CMSt.SuspendLayout();
            this.StBRetenue.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBSel
            // 
            this.GrpBSel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBSel.Controls.Add(this.DtPkEcr);
            this.GrpBSel.Controls.Add(this.LblDateEcr);
            this.GrpBSel.Location = new System.Drawing.Point(9, 27);
            this.GrpBSel.Margin = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Name = "GrpBSel";
            this.GrpBSel.Padding = new System.Windows.Forms.Padding(2);
            this.GrpBSel.Size = new System.Drawing.Size(918, 39);
            this.GrpBSel.TabIndex = 3;
            this.GrpBSel.TabStop = false;
            this.GrpBSel.Text = "Date de la retenue";
            // 
            // DtPkEcr
            // 
            this.DtPkEcr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkEcr.Location = new System.Drawing.Point(111, 13);
            this.DtPkEcr.Name = "DtPkEcr";
            this.DtPkEcr.Size = new System.Drawing.Size(102, 20);
            this.DtPkEcr.TabIndex = 9;
            // 
            // LblDateEcr
            // 
            this.LblDateEcr.AutoSize = true;
            this.LblDateEcr.Location = new System.Drawing.Point(5, 15);
            this.LblDateEcr.Name = "LblDateEcr";
            this.LblDateEcr.Size = new System.Drawing.Size(100, 13);
            this.LblDateEcr.TabIndex = 8;
            this.LblDateEcr.Text = "Date du traitement :";
            // 
            // GrpLst
            // 
            this.GrpLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpLst.Controls.Add(this.TxtTotal);
            this.GrpLst.Controls.Add(this.LblTotal);
            this.GrpLst.Controls.Add(this.DtGrVEnr);
            this.GrpLst.Location = new System.Drawing.Point(11, 70);
            this.GrpLst.Margin = new System.Windows.Forms.Padding(2);
            this.GrpLst.Name = "GrpLst";
            this.GrpLst.Padding = new System.Windows.Forms.Padding(2);
            this.GrpLst.Size = new System.Drawing.Size(918, 512);
            this.GrpLst.TabIndex = 4;
            this.GrpLst.TabStop = false;
            this.GrpLst.Text = "Ecritures à transférer";
            // 
            // DtGrVEnr
            // 
            this.DtGrVEnr.AllowUserToAddRows = false;
            this.DtGrVEnr.AllowUserToDeleteRows = false;
            this.DtGrVEnr.AllowUserToOrderColumns = true;
            this.DtGrVEnr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEnr.ContextMenuStrip = this.CMSt;
            this.DtGrVEnr.Location = new System.Drawing.Point(5, 18);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 11;
            this.DtGrVEnr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVEnr.Size = new System.Drawing.Size(906, 463);
            this.DtGrVEnr.TabIndex = 4;
            this.DtGrVEnr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtGrVEnr_CellDoubleClick);
            this.DtGrVEnr.CurrentCellChanged += new System.EventHandler(this.DtGrVEnr_CurrentCellChanged);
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
            // StBRetenue
            // 
            this.StBRetenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsPgBRetenue,
            this.TsLblStatut});
            this.StBRetenue.Location = new System.Drawing.Point(0, 584);
            this.StBRetenue.Name = "StBRetenue";
            this.StBRetenue.Size = new System.Drawing.Size(935, 22);
            this.StBRetenue.TabIndex = 10;
            this.StBRetenue.Text = "statusStrip1";
            // 
            // TsPgBRetenue
            // 
            this.TsPgBRetenue.Name = "TsPgBRetenue";
            this.TsPgBRetenue.Size = new System.Drawing.Size(300, 16);
            // 
            // TsLblStatut
            // 
            this.TsLblStatut.Name = "TsLblStatut";
            this.TsLblStatut.Size = new System.Drawing.Size(53, 17);
            this.TsLblStatut.Text = "Message";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnTraitement,
            this.BtnSimul,
            this.TsBtnAffAdh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnTraitement
            // 
            this.TsBtnTraitement.Image = global::RalteNia.Properties.Resources.Gear3_16px;
            this.TsBtnTraitement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnTraitement.Name = "TsBtnTraitement";
            this.TsBtnTraitement.Size = new System.Drawing.Size(132, 22);
            this.TsBtnTraitement.Text = "Lancer le traitement";
            this.TsBtnTraitement.Click += new System.EventHandler(this.TsBtnTraitement_Click);
            // 
            // BtnSimul
            // 
            this.BtnSimul.Name = "BtnSimul";
            this.BtnSimul.Size = new System.Drawing.Size(125, 22);
            this.BtnSimul.Text = "Générer la simulation";
            this.BtnSimul.Click += new System.EventHandler(this.BtnSimul_Click);
            // 
            // TsBtnAffAdh
            // 
            this.TsBtnAffAdh.Name = "TsBtnAffAdh";
            this.TsBtnAffAdh.Size = new System.Drawing.Size(90, 22);
            this.TsBtnAffAdh.Text = "Fiche adhérent";
            this.TsBtnAffAdh.Click += new System.EventHandler(this.TsBtnAffAdh_Click);
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Location = new System.Drawing.Point(722, 490);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(37, 13);
            this.LblTotal.TabIndex = 6;
            this.LblTotal.Text = "Total :";
            // 
            // TxtTotal
            // 
            this.TxtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.TxtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtTotal.Location = new System.Drawing.Point(765, 487);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.ReadOnly = true;
            this.TxtTotal.Size = new System.Drawing.Size(146, 20);
            this.TxtTotal.TabIndex = 7;
            this.TxtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrmTraitementFCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 606);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpLst);
            this.Controls.Add(this.StBRetenue);
            this.Controls.Add(this.GrpBSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(951, 644);
            this.Name = "FrmTraitementFCR";
            this.Text = "Traitement trimestriel FCR";
            this.Load += new System.EventHandler(this.FrmIntRetenueAuto_Load);
            this.GrpBSel.ResumeLayout(false);
            this.GrpBSel.PerformLayout();
            this.GrpLst.ResumeLayout(false);
            this.GrpLst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.CMSt.ResumeLayout(false);
            this.StBRetenue.ResumeLayout(false);
            this.StBRetenue.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox GrpBSel;
        private System.Windows.Forms.GroupBox GrpLst;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private System.Windows.Forms.StatusStrip StBRetenue;
        private System.Windows.Forms.ToolStripProgressBar TsPgBRetenue;
        private System.Windows.Forms.ToolStripStatusLabel TsLblStatut;
        private System.Windows.Forms.ContextMenuStrip CMSt;
        private System.Windows.Forms.ToolStripMenuItem TsMItExport;
        private System.Windows.Forms.ToolStripMenuItem TsMItModifCol;
        private System.Windows.Forms.DateTimePicker DtPkEcr;
        private System.Windows.Forms.Label LblDateEcr;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnTraitement;
        private System.Windows.Forms.ToolStripButton BtnSimul;
        private System.Windows.Forms.ToolStripButton TsBtnAffAdh;
        private System.Windows.Forms.TextBox TxtTotal;
        private System.Windows.Forms.Label LblTotal;
    }
}
