namespace RalteNia
{
    partial class FrmExportDataTable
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
            this.GrpBExport = new System.Windows.Forms.GroupBox();
            this.LblFichier = new System.Windows.Forms.Label();
            this.TxtFichier = new System.Windows.Forms.TextBox();
            this.BtnFichier = new System.Windows.Forms.Button();
            this.SvFDlgExport = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.GrpBExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(482, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(67, 22);
            this.TsBtnValid.Text = "Exporter";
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
            // GrpBExport
            // 
            this.GrpBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBExport.Controls.Add(this.BtnFichier);
            this.GrpBExport.Controls.Add(this.TxtFichier);
            this.GrpBExport.Controls.Add(this.LblFichier);
            this.GrpBExport.Location = new System.Drawing.Point(4, 28);
            this.GrpBExport.Name = "GrpBExport";
            this.GrpBExport.Size = new System.Drawing.Size(474, 48);
            this.GrpBExport.TabIndex = 0;
            this.GrpBExport.TabStop = false;
            this.GrpBExport.Text = "Export CSV";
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
            this.TxtFichier.Location = new System.Drawing.Point(60, 17);
            this.TxtFichier.Name = "TxtFichier";
            this.TxtFichier.Size = new System.Drawing.Size(370, 20);
            this.TxtFichier.TabIndex = 0;
            // 
            // BtnFichier
            // 
            this.BtnFichier.Location = new System.Drawing.Point(436, 16);
            this.BtnFichier.Name = "BtnFichier";
            this.BtnFichier.Size = new System.Drawing.Size(30, 22);
            this.BtnFichier.TabIndex = 1;
            this.BtnFichier.Text = "...";
            this.BtnFichier.UseVisualStyleBackColor = true;
            this.BtnFichier.Click += new System.EventHandler(this.BtnFichier_Click);
            // 
            // SvFDlgExport
            // 
            this.SvFDlgExport.DefaultExt = "csv";
            this.SvFDlgExport.Filter = "Fichier CSV (*.csv)|*.csv";
            this.SvFDlgExport.Title = "Exporter les données";
            // 
            // FrmExportDataTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 82);
            this.Controls.Add(this.GrpBExport);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportDataTable";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exporter les données";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBExport.ResumeLayout(false);
            this.GrpBExport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBExport;
        private System.Windows.Forms.Label LblFichier;
        private System.Windows.Forms.TextBox TxtFichier;
        private System.Windows.Forms.Button BtnFichier;
        private System.Windows.Forms.SaveFileDialog SvFDlgExport;

    }
}
