namespace RalteNia
{
    partial class FrmMAJCotisationPSP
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
            this.GrpBMAJ = new System.Windows.Forms.GroupBox();
            this.LblMontant = new System.Windows.Forms.Label();
            this.TxtMontant = new System.Windows.Forms.TextBox();
            this.LblDateEffet = new System.Windows.Forms.Label();
            this.DtPkDateEffet = new System.Windows.Forms.DateTimePicker();
            this.LblDateFin = new System.Windows.Forms.Label();
            this.DtPkDateFin = new System.Windows.Forms.DateTimePicker();
            this.LblDateApplication = new System.Windows.Forms.Label();
            this.TxtDateApplication = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBMAJ.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(344, 25);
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
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // GrpBMAJ
            // 
            this.GrpBMAJ.Controls.Add(this.TxtDateApplication);
            this.GrpBMAJ.Controls.Add(this.LblDateApplication);
            this.GrpBMAJ.Controls.Add(this.DtPkDateFin);
            this.GrpBMAJ.Controls.Add(this.LblDateFin);
            this.GrpBMAJ.Controls.Add(this.DtPkDateEffet);
            this.GrpBMAJ.Controls.Add(this.LblDateEffet);
            this.GrpBMAJ.Controls.Add(this.TxtMontant);
            this.GrpBMAJ.Controls.Add(this.LblMontant);
            this.GrpBMAJ.Location = new System.Drawing.Point(4, 28);
            this.GrpBMAJ.Name = "GrpBMAJ";
            this.GrpBMAJ.Size = new System.Drawing.Size(336, 126);
            this.GrpBMAJ.TabIndex = 0;
            this.GrpBMAJ.TabStop = false;
            // 
            // LblMontant
            // 
            this.LblMontant.AutoSize = true;
            this.LblMontant.Location = new System.Drawing.Point(8, 20);
            this.LblMontant.Name = "LblMontant";
            this.LblMontant.Size = new System.Drawing.Size(52, 13);
            this.LblMontant.TabIndex = 0;
            this.LblMontant.Text = "Montant :";
            // 
            // TxtMontant
            // 
            this.TxtMontant.Location = new System.Drawing.Point(130, 17);
            this.TxtMontant.Name = "TxtMontant";
            this.TxtMontant.Size = new System.Drawing.Size(110, 20);
            this.TxtMontant.TabIndex = 0;
            this.TxtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMontant.Leave += new System.EventHandler(this.TxtMnt_Leave);
            // 
            // LblDateEffet
            // 
            this.LblDateEffet.AutoSize = true;
            this.LblDateEffet.Location = new System.Drawing.Point(8, 46);
            this.LblDateEffet.Name = "LblDateEffet";
            this.LblDateEffet.Size = new System.Drawing.Size(71, 13);
            this.LblDateEffet.TabIndex = 0;
            this.LblDateEffet.Text = "Date d\'effet :";
            // 
            // DtPkDateEffet
            // 
            this.DtPkDateEffet.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateEffet.Location = new System.Drawing.Point(130, 43);
            this.DtPkDateEffet.Name = "DtPkDateEffet";
            this.DtPkDateEffet.Size = new System.Drawing.Size(110, 20);
            this.DtPkDateEffet.TabIndex = 1;
            // 
            // LblDateFin
            // 
            this.LblDateFin.AutoSize = true;
            this.LblDateFin.Location = new System.Drawing.Point(8, 72);
            this.LblDateFin.Name = "LblDateFin";
            this.LblDateFin.Size = new System.Drawing.Size(68, 13);
            this.LblDateFin.TabIndex = 0;
            this.LblDateFin.Text = "Date de fin :";
            // 
            // DtPkDateFin
            // 
            this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateFin.Location = new System.Drawing.Point(130, 69);
            this.DtPkDateFin.Name = "DtPkDateFin";
            this.DtPkDateFin.ShowCheckBox = true;
            this.DtPkDateFin.Size = new System.Drawing.Size(110, 20);
            this.DtPkDateFin.TabIndex = 2;
            // 
            // LblDateApplication
            // 
            this.LblDateApplication.AutoSize = true;
            this.LblDateApplication.Location = new System.Drawing.Point(8, 98);
            this.LblDateApplication.Name = "LblDateApplication";
            this.LblDateApplication.Size = new System.Drawing.Size(106, 13);
            this.LblDateApplication.TabIndex = 0;
            this.LblDateApplication.Text = "Date d\'application :";
            // 
            // TxtDateApplication
            // 
            this.TxtDateApplication.Location = new System.Drawing.Point(130, 95);
            this.TxtDateApplication.Name = "TxtDateApplication";
            this.TxtDateApplication.ReadOnly = true;
            this.TxtDateApplication.Size = new System.Drawing.Size(110, 20);
            this.TxtDateApplication.TabIndex = 3;
            this.TxtDateApplication.TabStop = false;
            // 
            // FrmMAJCotisationPSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 160);
            this.Controls.Add(this.GrpBMAJ);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(360, 199);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 199);
            this.Name = "FrmMAJCotisationPSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mise à jour de la cotisation PSP";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBMAJ.ResumeLayout(false);
            this.GrpBMAJ.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBMAJ;
        private System.Windows.Forms.Label LblMontant;
        private System.Windows.Forms.TextBox TxtMontant;
        private System.Windows.Forms.Label LblDateEffet;
        private System.Windows.Forms.DateTimePicker DtPkDateEffet;
        private System.Windows.Forms.Label LblDateFin;
        private System.Windows.Forms.DateTimePicker DtPkDateFin;
        private System.Windows.Forms.Label LblDateApplication;
        private System.Windows.Forms.TextBox TxtDateApplication;
    }
}
