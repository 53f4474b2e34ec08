namespace RalteNia
{
    partial class FrmRetraiteFCR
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
            this.GrpBContrat = new System.Windows.Forms.GroupBox();
            this.LblNumContrat = new System.Windows.Forms.Label();
            this.TxtNumContrat = new System.Windows.Forms.TextBox();
            this.LblTypeRetraiteFCR = new System.Windows.Forms.Label();
            this.CbTypeRetraiteFCR = new System.Windows.Forms.ComboBox();
            this.LblCotisant = new System.Windows.Forms.Label();
            this.CbCotisant = new System.Windows.Forms.ComboBox();
            this.LblMntCotisation = new System.Windows.Forms.Label();
            this.TxtMntCotisation = new System.Windows.Forms.TextBox();
            this.LblMdR = new System.Windows.Forms.Label();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.LblDateSouscription = new System.Windows.Forms.Label();
            this.DtPkSouscription = new System.Windows.Forms.DateTimePicker();
            this.LblDateApplication = new System.Windows.Forms.Label();
            this.DtPkApplication = new System.Windows.Forms.DateTimePicker();
            this.LblEtatRetraiteFCR = new System.Windows.Forms.Label();
            this.CbEtatRetraiteFCR = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBContrat.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(392, 25);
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
            // GrpBContrat
            // 
            this.GrpBContrat.Controls.Add(this.CbEtatRetraiteFCR);
            this.GrpBContrat.Controls.Add(this.LblEtatRetraiteFCR);
            this.GrpBContrat.Controls.Add(this.DtPkApplication);
            this.GrpBContrat.Controls.Add(this.LblDateApplication);
            this.GrpBContrat.Controls.Add(this.DtPkSouscription);
            this.GrpBContrat.Controls.Add(this.LblDateSouscription);
            this.GrpBContrat.Controls.Add(this.CbMdR);
            this.GrpBContrat.Controls.Add(this.LblMdR);
            this.GrpBContrat.Controls.Add(this.TxtMntCotisation);
            this.GrpBContrat.Controls.Add(this.LblMntCotisation);
            this.GrpBContrat.Controls.Add(this.CbCotisant);
            this.GrpBContrat.Controls.Add(this.LblCotisant);
            this.GrpBContrat.Controls.Add(this.CbTypeRetraiteFCR);
            this.GrpBContrat.Controls.Add(this.LblTypeRetraiteFCR);
            this.GrpBContrat.Controls.Add(this.TxtNumContrat);
            this.GrpBContrat.Controls.Add(this.LblNumContrat);
            this.GrpBContrat.Location = new System.Drawing.Point(4, 28);
            this.GrpBContrat.Name = "GrpBContrat";
            this.GrpBContrat.Size = new System.Drawing.Size(384, 232);
            this.GrpBContrat.TabIndex = 0;
            this.GrpBContrat.TabStop = false;
            // 
            // LblNumContrat
            // 
            this.LblNumContrat.AutoSize = true;
            this.LblNumContrat.Location = new System.Drawing.Point(8, 20);
            this.LblNumContrat.Name = "LblNumContrat";
            this.LblNumContrat.Size = new System.Drawing.Size(65, 13);
            this.LblNumContrat.TabIndex = 0;
            this.LblNumContrat.Text = "N° contrat :";
            // 
            // TxtNumContrat
            // 
            this.TxtNumContrat.Location = new System.Drawing.Point(140, 17);
            this.TxtNumContrat.Name = "TxtNumContrat";
            this.TxtNumContrat.MaxLength = 50;
            this.TxtNumContrat.Size = new System.Drawing.Size(150, 20);
            this.TxtNumContrat.TabIndex = 0;
            // 
            // LblTypeRetraiteFCR
            // 
            this.LblTypeRetraiteFCR.AutoSize = true;
            this.LblTypeRetraiteFCR.Location = new System.Drawing.Point(8, 46);
            this.LblTypeRetraiteFCR.Name = "LblTypeRetraiteFCR";
            this.LblTypeRetraiteFCR.Size = new System.Drawing.Size(92, 13);
            this.LblTypeRetraiteFCR.TabIndex = 0;
            this.LblTypeRetraiteFCR.Text = "Type de retraite :";
            // 
            // CbTypeRetraiteFCR
            // 
            this.CbTypeRetraiteFCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeRetraiteFCR.FormattingEnabled = true;
            this.CbTypeRetraiteFCR.Location = new System.Drawing.Point(140, 43);
            this.CbTypeRetraiteFCR.Name = "CbTypeRetraiteFCR";
            this.CbTypeRetraiteFCR.Size = new System.Drawing.Size(236, 21);
            this.CbTypeRetraiteFCR.TabIndex = 1;
            // 
            // LblCotisant
            // 
            this.LblCotisant.AutoSize = true;
            this.LblCotisant.Location = new System.Drawing.Point(8, 73);
            this.LblCotisant.Name = "LblCotisant";
            this.LblCotisant.Size = new System.Drawing.Size(55, 13);
            this.LblCotisant.TabIndex = 0;
            this.LblCotisant.Text = "Cotisant :";
            // 
            // CbCotisant
            // 
            this.CbCotisant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbCotisant.FormattingEnabled = true;
            this.CbCotisant.Location = new System.Drawing.Point(140, 70);
            this.CbCotisant.Name = "CbCotisant";
            this.CbCotisant.Size = new System.Drawing.Size(236, 21);
            this.CbCotisant.TabIndex = 2;
            // 
            // LblMntCotisation
            // 
            this.LblMntCotisation.AutoSize = true;
            this.LblMntCotisation.Location = new System.Drawing.Point(8, 100);
            this.LblMntCotisation.Name = "LblMntCotisation";
            this.LblMntCotisation.Size = new System.Drawing.Size(63, 13);
            this.LblMntCotisation.TabIndex = 0;
            this.LblMntCotisation.Text = "Cotisation :";
            // 
            // TxtMntCotisation
            // 
            this.TxtMntCotisation.Location = new System.Drawing.Point(140, 97);
            this.TxtMntCotisation.Name = "TxtMntCotisation";
            this.TxtMntCotisation.Size = new System.Drawing.Size(110, 20);
            this.TxtMntCotisation.TabIndex = 3;
            this.TxtMntCotisation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMntCotisation.Leave += new System.EventHandler(this.TxtMnt_Leave);
            // 
            // LblMdR
            // 
            this.LblMdR.AutoSize = true;
            this.LblMdR.Location = new System.Drawing.Point(8, 126);
            this.LblMdR.Name = "LblMdR";
            this.LblMdR.Size = new System.Drawing.Size(104, 13);
            this.LblMdR.TabIndex = 0;
            this.LblMdR.Text = "Mode de règlement :";
            // 
            // CbMdR
            // 
            this.CbMdR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Location = new System.Drawing.Point(140, 123);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(236, 21);
            this.CbMdR.TabIndex = 4;
            // 
            // LblDateSouscription
            // 
            this.LblDateSouscription.AutoSize = true;
            this.LblDateSouscription.Location = new System.Drawing.Point(8, 153);
            this.LblDateSouscription.Name = "LblDateSouscription";
            this.LblDateSouscription.Size = new System.Drawing.Size(113, 13);
            this.LblDateSouscription.TabIndex = 0;
            this.LblDateSouscription.Text = "Date de souscription :";
            // 
            // DtPkSouscription
            // 
            this.DtPkSouscription.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkSouscription.Location = new System.Drawing.Point(140, 150);
            this.DtPkSouscription.Name = "DtPkSouscription";
            this.DtPkSouscription.Size = new System.Drawing.Size(110, 20);
            this.DtPkSouscription.TabIndex = 5;
            // 
            // LblDateApplication
            // 
            this.LblDateApplication.AutoSize = true;
            this.LblDateApplication.Location = new System.Drawing.Point(8, 179);
            this.LblDateApplication.Name = "LblDateApplication";
            this.LblDateApplication.Size = new System.Drawing.Size(104, 13);
            this.LblDateApplication.TabIndex = 0;
            this.LblDateApplication.Text = "Date d\'application :";
            // 
            // DtPkApplication
            // 
            this.DtPkApplication.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkApplication.Location = new System.Drawing.Point(140, 176);
            this.DtPkApplication.Name = "DtPkApplication";
            this.DtPkApplication.Size = new System.Drawing.Size(110, 20);
            this.DtPkApplication.TabIndex = 6;
            // 
            // LblEtatRetraiteFCR
            // 
            this.LblEtatRetraiteFCR.AutoSize = true;
            this.LblEtatRetraiteFCR.Location = new System.Drawing.Point(8, 205);
            this.LblEtatRetraiteFCR.Name = "LblEtatRetraiteFCR";
            this.LblEtatRetraiteFCR.Size = new System.Drawing.Size(35, 13);
            this.LblEtatRetraiteFCR.TabIndex = 0;
            this.LblEtatRetraiteFCR.Text = "Etat :";
            // 
            // CbEtatRetraiteFCR
            // 
            this.CbEtatRetraiteFCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbEtatRetraiteFCR.FormattingEnabled = true;
            this.CbEtatRetraiteFCR.Location = new System.Drawing.Point(140, 202);
            this.CbEtatRetraiteFCR.Name = "CbEtatRetraiteFCR";
            this.CbEtatRetraiteFCR.Size = new System.Drawing.Size(236, 21);
            this.CbEtatRetraiteFCR.TabIndex = 7;
            // 
            // FrmRetraiteFCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.GrpBContrat);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(408, 305);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(408, 305);
            this.Name = "FrmRetraiteFCR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contrat de retraite FCR";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBContrat.ResumeLayout(false);
            this.GrpBContrat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnCancel;
        private System.Windows.Forms.GroupBox GrpBContrat;
        private System.Windows.Forms.Label LblNumContrat;
        private System.Windows.Forms.TextBox TxtNumContrat;
        private System.Windows.Forms.Label LblTypeRetraiteFCR;
        private System.Windows.Forms.ComboBox CbTypeRetraiteFCR;
        private System.Windows.Forms.Label LblCotisant;
        private System.Windows.Forms.ComboBox CbCotisant;
        private System.Windows.Forms.Label LblMntCotisation;
        private System.Windows.Forms.TextBox TxtMntCotisation;
        private System.Windows.Forms.Label LblMdR;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.Label LblDateSouscription;
        private System.Windows.Forms.DateTimePicker DtPkSouscription;
        private System.Windows.Forms.Label LblDateApplication;
        private System.Windows.Forms.DateTimePicker DtPkApplication;
        private System.Windows.Forms.Label LblEtatRetraiteFCR;
        private System.Windows.Forms.ComboBox CbEtatRetraiteFCR;
    }
}
