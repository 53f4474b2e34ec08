namespace RalteNia
{
    partial class FrmCompteBancaire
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
            this.GrpBCompteBancaire = new System.Windows.Forms.GroupBox();
            this.LblBanque = new System.Windows.Forms.Label();
            this.TxtBanque = new System.Windows.Forms.TextBox();
            this.LblLibelle = new System.Windows.Forms.Label();
            this.TxtLibelle = new System.Windows.Forms.TextBox();
            this.LblCodeBanque = new System.Windows.Forms.Label();
            this.TxtCodeBanque = new System.Windows.Forms.TextBox();
            this.LblCodeAgence = new System.Windows.Forms.Label();
            this.TxtCodeAgence = new System.Windows.Forms.TextBox();
            this.LblNumCompte = new System.Windows.Forms.Label();
            this.TxtNumCompte = new System.Windows.Forms.TextBox();
            this.LblCleRIB = new System.Windows.Forms.Label();
            this.TxtCleRIB = new System.Windows.Forms.TextBox();
            this.LblIBAN = new System.Windows.Forms.Label();
            this.TxtIBAN01 = new System.Windows.Forms.TextBox();
            this.TxtIBAN02 = new System.Windows.Forms.TextBox();
            this.TxtIBAN03 = new System.Windows.Forms.TextBox();
            this.TxtIBAN04 = new System.Windows.Forms.TextBox();
            this.TxtIBAN05 = new System.Windows.Forms.TextBox();
            this.TxtIBAN06 = new System.Windows.Forms.TextBox();
            this.TxtIBAN07 = new System.Windows.Forms.TextBox();
            this.LblBIC = new System.Windows.Forms.Label();
            this.TxtBIC = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBCompteBancaire.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(434, 25);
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
            // GrpBCompteBancaire
            // 
            this.GrpBCompteBancaire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBCompteBancaire.Controls.Add(this.TxtBIC);
            this.GrpBCompteBancaire.Controls.Add(this.LblBIC);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN07);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN06);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN05);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN04);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN03);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN02);
            this.GrpBCompteBancaire.Controls.Add(this.TxtIBAN01);
            this.GrpBCompteBancaire.Controls.Add(this.LblIBAN);
            this.GrpBCompteBancaire.Controls.Add(this.TxtCleRIB);
            this.GrpBCompteBancaire.Controls.Add(this.LblCleRIB);
            this.GrpBCompteBancaire.Controls.Add(this.TxtNumCompte);
            this.GrpBCompteBancaire.Controls.Add(this.LblNumCompte);
            this.GrpBCompteBancaire.Controls.Add(this.TxtCodeAgence);
            this.GrpBCompteBancaire.Controls.Add(this.LblCodeAgence);
            this.GrpBCompteBancaire.Controls.Add(this.TxtCodeBanque);
            this.GrpBCompteBancaire.Controls.Add(this.LblCodeBanque);
            this.GrpBCompteBancaire.Controls.Add(this.TxtLibelle);
            this.GrpBCompteBancaire.Controls.Add(this.LblLibelle);
            this.GrpBCompteBancaire.Controls.Add(this.TxtBanque);
            this.GrpBCompteBancaire.Controls.Add(this.LblBanque);
            this.GrpBCompteBancaire.Location = new System.Drawing.Point(4, 28);
            this.GrpBCompteBancaire.Name = "GrpBCompteBancaire";
            this.GrpBCompteBancaire.Size = new System.Drawing.Size(418, 176);
            this.GrpBCompteBancaire.TabIndex = 0;
            this.GrpBCompteBancaire.TabStop = false;
            // 
            // LblBanque
            // 
            this.LblBanque.AutoSize = true;
            this.LblBanque.Location = new System.Drawing.Point(8, 16);
            this.LblBanque.Name = "LblBanque";
            this.LblBanque.Size = new System.Drawing.Size(50, 13);
            this.LblBanque.TabIndex = 0;
            this.LblBanque.Text = "Banque :";
            // 
            // TxtBanque
            // 
            this.TxtBanque.Location = new System.Drawing.Point(100, 13);
            this.TxtBanque.MaxLength = 50;
            this.TxtBanque.Name = "TxtBanque";
            this.TxtBanque.Size = new System.Drawing.Size(310, 20);
            this.TxtBanque.TabIndex = 0;
            // 
            // LblLibelle
            // 
            this.LblLibelle.AutoSize = true;
            this.LblLibelle.Location = new System.Drawing.Point(8, 42);
            this.LblLibelle.Name = "LblLibelle";
            this.LblLibelle.Size = new System.Drawing.Size(43, 13);
            this.LblLibelle.TabIndex = 0;
            this.LblLibelle.Text = "Libellé :";
            // 
            // TxtLibelle
            // 
            this.TxtLibelle.Location = new System.Drawing.Point(100, 39);
            this.TxtLibelle.MaxLength = 50;
            this.TxtLibelle.Name = "TxtLibelle";
            this.TxtLibelle.Size = new System.Drawing.Size(310, 20);
            this.TxtLibelle.TabIndex = 1;
            // 
            // LblCodeBanque
            // 
            this.LblCodeBanque.AutoSize = true;
            this.LblCodeBanque.Location = new System.Drawing.Point(8, 68);
            this.LblCodeBanque.Name = "LblCodeBanque";
            this.LblCodeBanque.Size = new System.Drawing.Size(74, 13);
            this.LblCodeBanque.TabIndex = 0;
            this.LblCodeBanque.Text = "Code banque :";
            // 
            // TxtCodeBanque
            // 
            this.TxtCodeBanque.Location = new System.Drawing.Point(100, 65);
            this.TxtCodeBanque.MaxLength = 50;
            this.TxtCodeBanque.Name = "TxtCodeBanque";
            this.TxtCodeBanque.Size = new System.Drawing.Size(110, 20);
            this.TxtCodeBanque.TabIndex = 2;
            // 
            // LblCodeAgence
            // 
            this.LblCodeAgence.AutoSize = true;
            this.LblCodeAgence.Location = new System.Drawing.Point(226, 68);
            this.LblCodeAgence.Name = "LblCodeAgence";
            this.LblCodeAgence.Size = new System.Drawing.Size(74, 13);
            this.LblCodeAgence.TabIndex = 0;
            this.LblCodeAgence.Text = "Code agence :";
            // 
            // TxtCodeAgence
            // 
            this.TxtCodeAgence.Location = new System.Drawing.Point(310, 65);
            this.TxtCodeAgence.MaxLength = 50;
            this.TxtCodeAgence.Name = "TxtCodeAgence";
            this.TxtCodeAgence.Size = new System.Drawing.Size(100, 20);
            this.TxtCodeAgence.TabIndex = 3;
            // 
            // LblNumCompte
            // 
            this.LblNumCompte.AutoSize = true;
            this.LblNumCompte.Location = new System.Drawing.Point(8, 94);
            this.LblNumCompte.Name = "LblNumCompte";
            this.LblNumCompte.Size = new System.Drawing.Size(64, 13);
            this.LblNumCompte.TabIndex = 0;
            this.LblNumCompte.Text = "N° compte :";
            // 
            // TxtNumCompte
            // 
            this.TxtNumCompte.Location = new System.Drawing.Point(100, 91);
            this.TxtNumCompte.MaxLength = 50;
            this.TxtNumCompte.Name = "TxtNumCompte";
            this.TxtNumCompte.Size = new System.Drawing.Size(110, 20);
            this.TxtNumCompte.TabIndex = 4;
            // 
            // LblCleRIB
            // 
            this.LblCleRIB.AutoSize = true;
            this.LblCleRIB.Location = new System.Drawing.Point(226, 94);
            this.LblCleRIB.Name = "LblCleRIB";
            this.LblCleRIB.Size = new System.Drawing.Size(51, 13);
            this.LblCleRIB.TabIndex = 0;
            this.LblCleRIB.Text = "Clé RIB :";
            // 
            // TxtCleRIB
            // 
            this.TxtCleRIB.Location = new System.Drawing.Point(310, 91);
            this.TxtCleRIB.MaxLength = 50;
            this.TxtCleRIB.Name = "TxtCleRIB";
            this.TxtCleRIB.Size = new System.Drawing.Size(100, 20);
            this.TxtCleRIB.TabIndex = 5;
            // 
            // LblIBAN
            // 
            this.LblIBAN.AutoSize = true;
            this.LblIBAN.Location = new System.Drawing.Point(8, 120);
            this.LblIBAN.Name = "LblIBAN";
            this.LblIBAN.Size = new System.Drawing.Size(38, 13);
            this.LblIBAN.TabIndex = 0;
            this.LblIBAN.Text = "IBAN :";
            // 
            // TxtIBAN01
            // 
            this.TxtIBAN01.Location = new System.Drawing.Point(100, 117);
            this.TxtIBAN01.MaxLength = 4;
            this.TxtIBAN01.Name = "TxtIBAN01";
            this.TxtIBAN01.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN01.TabIndex = 6;
            // 
            // TxtIBAN02
            // 
            this.TxtIBAN02.Location = new System.Drawing.Point(144, 117);
            this.TxtIBAN02.MaxLength = 4;
            this.TxtIBAN02.Name = "TxtIBAN02";
            this.TxtIBAN02.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN02.TabIndex = 7;
            // 
            // TxtIBAN03
            // 
            this.TxtIBAN03.Location = new System.Drawing.Point(188, 117);
            this.TxtIBAN03.MaxLength = 4;
            this.TxtIBAN03.Name = "TxtIBAN03";
            this.TxtIBAN03.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN03.TabIndex = 8;
            // 
            // TxtIBAN04
            // 
            this.TxtIBAN04.Location = new System.Drawing.Point(232, 117);
            this.TxtIBAN04.MaxLength = 4;
            this.TxtIBAN04.Name = "TxtIBAN04";
            this.TxtIBAN04.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN04.TabIndex = 9;
            // 
            // TxtIBAN05
            // 
            this.TxtIBAN05.Location = new System.Drawing.Point(276, 117);
            this.TxtIBAN05.MaxLength = 4;
            this.TxtIBAN05.Name = "TxtIBAN05";
            this.TxtIBAN05.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN05.TabIndex = 10;
            // 
            // TxtIBAN06
            // 
            this.TxtIBAN06.Location = new System.Drawing.Point(320, 117);
            this.TxtIBAN06.MaxLength = 4;
            this.TxtIBAN06.Name = "TxtIBAN06";
            this.TxtIBAN06.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN06.TabIndex = 11;
            // 
            // TxtIBAN07
            // 
            this.TxtIBAN07.Location = new System.Drawing.Point(364, 117);
            this.TxtIBAN07.MaxLength = 4;
            this.TxtIBAN07.Name = "TxtIBAN07";
            this.TxtIBAN07.Size = new System.Drawing.Size(40, 20);
            this.TxtIBAN07.TabIndex = 12;
            // 
            // LblBIC
            // 
            this.LblBIC.AutoSize = true;
            this.LblBIC.Location = new System.Drawing.Point(8, 146);
            this.LblBIC.Name = "LblBIC";
            this.LblBIC.Size = new System.Drawing.Size(30, 13);
            this.LblBIC.TabIndex = 0;
            this.LblBIC.Text = "BIC :";
            // 
            // TxtBIC
            // 
            this.TxtBIC.Location = new System.Drawing.Point(100, 143);
            this.TxtBIC.MaxLength = 11;
            this.TxtBIC.Name = "TxtBIC";
            this.TxtBIC.Size = new System.Drawing.Size(110, 20);
            this.TxtBIC.TabIndex = 13;
            // 
            // FrmCompteBancaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 216);
            this.Controls.Add(this.GrpBCompteBancaire);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCompteBancaire";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compte bancaire";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBCompteBancaire.ResumeLayout(false);
            this.GrpBCompteBancaire.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBCompteBancaire;
        private System.Windows.Forms.Label LblBanque;
        private System.Windows.Forms.TextBox TxtBanque;
        private System.Windows.Forms.Label LblLibelle;
        private System.Windows.Forms.TextBox TxtLibelle;
        private System.Windows.Forms.Label LblCodeBanque;
        private System.Windows.Forms.TextBox TxtCodeBanque;
        private System.Windows.Forms.Label LblCodeAgence;
        private System.Windows.Forms.TextBox TxtCodeAgence;
        private System.Windows.Forms.Label LblNumCompte;
        private System.Windows.Forms.TextBox TxtNumCompte;
        private System.Windows.Forms.Label LblCleRIB;
        private System.Windows.Forms.TextBox TxtCleRIB;
        private System.Windows.Forms.Label LblIBAN;
        private System.Windows.Forms.TextBox TxtIBAN01;
        private System.Windows.Forms.TextBox TxtIBAN02;
        private System.Windows.Forms.TextBox TxtIBAN03;
        private System.Windows.Forms.TextBox TxtIBAN04;
        private System.Windows.Forms.TextBox TxtIBAN05;
        private System.Windows.Forms.TextBox TxtIBAN06;
        private System.Windows.Forms.TextBox TxtIBAN07;
        private System.Windows.Forms.Label LblBIC;
        private System.Windows.Forms.TextBox TxtBIC;

    }
}
