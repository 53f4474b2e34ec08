namespace RalteNia
{
    partial class FrmModifTempModeRgltPSP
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
            this.GrpBModif = new System.Windows.Forms.GroupBox();
            this.LblMdR = new System.Windows.Forms.Label();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.LblDateDebut = new System.Windows.Forms.Label();
            this.DtPkDateDebut = new System.Windows.Forms.DateTimePicker();
            this.LblDateFin = new System.Windows.Forms.Label();
            this.DtPkDateFin = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.GrpBModif.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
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
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.TsBtnCancel_Click);
            // 
            // GrpBModif
            // 
            this.GrpBModif.Controls.Add(this.DtPkDateFin);
            this.GrpBModif.Controls.Add(this.LblDateFin);
            this.GrpBModif.Controls.Add(this.DtPkDateDebut);
            this.GrpBModif.Controls.Add(this.LblDateDebut);
            this.GrpBModif.Controls.Add(this.CbMdR);
            this.GrpBModif.Controls.Add(this.LblMdR);
            this.GrpBModif.Location = new System.Drawing.Point(4, 28);
            this.GrpBModif.Name = "GrpBModif";
            this.GrpBModif.Size = new System.Drawing.Size(376, 100);
            this.GrpBModif.TabIndex = 0;
            this.GrpBModif.TabStop = false;
            // 
            // LblMdR
            // 
            this.LblMdR.AutoSize = true;
            this.LblMdR.Location = new System.Drawing.Point(8, 20);
            this.LblMdR.Name = "LblMdR";
            this.LblMdR.Size = new System.Drawing.Size(104, 13);
            this.LblMdR.TabIndex = 0;
            this.LblMdR.Text = "Mode de règlement :";
            // 
            // CbMdR
            // 
            this.CbMdR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Location = new System.Drawing.Point(130, 17);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(236, 21);
            this.CbMdR.TabIndex = 0;
            // 
            // LblDateDebut
            // 
            this.LblDateDebut.AutoSize = true;
            this.LblDateDebut.Location = new System.Drawing.Point(8, 47);
            this.LblDateDebut.Name = "LblDateDebut";
            this.LblDateDebut.Size = new System.Drawing.Size(78, 13);
            this.LblDateDebut.TabIndex = 0;
            this.LblDateDebut.Text = "Date de début :";
            // 
            // DtPkDateDebut
            // 
            this.DtPkDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateDebut.Location = new System.Drawing.Point(130, 44);
            this.DtPkDateDebut.Name = "DtPkDateDebut";
            this.DtPkDateDebut.Size = new System.Drawing.Size(110, 20);
            this.DtPkDateDebut.TabIndex = 1;
            // 
            // LblDateFin
            // 
            this.LblDateFin.AutoSize = true;
            this.LblDateFin.Location = new System.Drawing.Point(8, 73);
            this.LblDateFin.Name = "LblDateFin";
            this.LblDateFin.Size = new System.Drawing.Size(68, 13);
            this.LblDateFin.TabIndex = 0;
            this.LblDateFin.Text = "Date de fin :";
            // 
            // DtPkDateFin
            // 
            this.DtPkDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkDateFin.Location = new System.Drawing.Point(130, 70);
            this.DtPkDateFin.Name = "DtPkDateFin";
            this.DtPkDateFin.Size = new System.Drawing.Size(110, 20);
            this.DtPkDateFin.TabIndex = 2;
            // 
            // FrmModifTempModeRgltPSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 134);
            this.Controls.Add(this.GrpBModif);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 173);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 173);
            this.Name = "FrmModifTempModeRgltPSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modification temporaire du mode de règlement";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBModif.ResumeLayout(false);
            this.GrpBModif.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBModif;
        private System.Windows.Forms.Label LblMdR;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.Label LblDateDebut;
        private System.Windows.Forms.DateTimePicker DtPkDateDebut;
        private System.Windows.Forms.Label LblDateFin;
        private System.Windows.Forms.DateTimePicker DtPkDateFin;
    }
}
