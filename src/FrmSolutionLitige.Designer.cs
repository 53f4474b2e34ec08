namespace RalteNia
{
    partial class FrmSolutionLitige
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSolutionLitige));
            this.GrpBAdherent = new System.Windows.Forms.GroupBox();
            this.TxtAdherent = new System.Windows.Forms.TextBox();
            this.TxtSoldePSP = new System.Windows.Forms.TextBox();
            this.TxtMatricule = new System.Windows.Forms.TextBox();
            this.LblAdherent = new System.Windows.Forms.Label();
            this.LblSoldePSP = new System.Windows.Forms.Label();
            this.LblMatricule = new System.Windows.Forms.Label();
            this.GrpBQuestion = new System.Windows.Forms.GroupBox();
            this.TxtQuestion = new System.Windows.Forms.TextBox();
            this.GrpBDetailRetenue = new System.Windows.Forms.GroupBox();

            this.GrpBAdherent.SuspendLayout();
            this.GrpBQuestion.SuspendLayout();
            this.SuspendLayout();

            // 
            // GrpBAdherent
            // 
            this.GrpBAdherent.Controls.Add(this.TxtAdherent);
            this.GrpBAdherent.Controls.Add(this.TxtSoldePSP);
            this.GrpBAdherent.Controls.Add(this.TxtMatricule);
            this.GrpBAdherent.Controls.Add(this.LblAdherent);
            this.GrpBAdherent.Controls.Add(this.LblSoldePSP);
            this.GrpBAdherent.Controls.Add(this.LblMatricule);
            this.GrpBAdherent.Location = new System.Drawing.Point(6, 4);
            this.GrpBAdherent.Name = "GrpBAdherent";
            this.GrpBAdherent.Size = new System.Drawing.Size(611, 68);
            this.GrpBAdherent.TabIndex = 1;
            this.GrpBAdherent.TabStop = false;
            this.GrpBAdherent.Text = "Adhérent";

            // 
            // TxtAdherent
            // 
            this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAdherent.Location = new System.Drawing.Point(256, 13);
            this.TxtAdherent.Name = "TxtAdherent";
            this.TxtAdherent.ReadOnly = true;
            this.TxtAdherent.Size = new System.Drawing.Size(350, 20);
            this.TxtAdherent.TabIndex = 1;

            // 
            // TxtSoldePSP
            // 
            this.TxtSoldePSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtSoldePSP.Location = new System.Drawing.Point(76, 39);
            this.TxtSoldePSP.Name = "TxtSoldePSP";
            this.TxtSoldePSP.ReadOnly = true;
            this.TxtSoldePSP.Size = new System.Drawing.Size(112, 20);
            this.TxtSoldePSP.TabIndex = 1;

            // 
            // TxtMatricule
            // 
            this.TxtMatricule.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMatricule.Location = new System.Drawing.Point(76, 13);
            this.TxtMatricule.Name = "TxtMatricule";
            this.TxtMatricule.ReadOnly = true;
            this.TxtMatricule.Size = new System.Drawing.Size(112, 20);
            this.TxtMatricule.TabIndex = 1;

            // 
            // LblAdherent
            // 
            this.LblAdherent.AutoSize = true;
            this.LblAdherent.Location = new System.Drawing.Point(194, 16);
            this.LblAdherent.Name = "LblAdherent";
            this.LblAdherent.Size = new System.Drawing.Size(56, 13);
            this.LblAdherent.TabIndex = 1;
            this.LblAdherent.Text = "Adhérent :";

            // 
            // LblSoldePSP
            // 
            this.LblSoldePSP.AutoSize = true;
            this.LblSoldePSP.Location = new System.Drawing.Point(6, 42);
            this.LblSoldePSP.Name = "LblSoldePSP";
            this.LblSoldePSP.Size = new System.Drawing.Size(64, 13);
            this.LblSoldePSP.TabIndex = 1;
            this.LblSoldePSP.Text = "Solde PSP :";

            // 
            // LblMatricule
            // 
            this.LblMatricule.AutoSize = true;
            this.LblMatricule.Location = new System.Drawing.Point(6, 16);
            this.LblMatricule.Name = "LblMatricule";
            this.LblMatricule.Size = new System.Drawing.Size(56, 13);
            this.LblMatricule.TabIndex = 1;
            this.LblMatricule.Text = "Matricule :";

            // 
            // GrpBQuestion
            // 
            this.GrpBQuestion.Controls.Add(this.TxtQuestion);
            this.GrpBQuestion.Location = new System.Drawing.Point(6, 78);
            this.GrpBQuestion.Name = "GrpBQuestion";
            this.GrpBQuestion.Size = new System.Drawing.Size(611, 100);
            this.GrpBQuestion.TabIndex = 2;
            this.GrpBQuestion.TabStop = false;
            this.GrpBQuestion.Text = "Question";

            // 
            // TxtQuestion
            // 
            this.TxtQuestion.Location = new System.Drawing.Point(9, 19);
            this.TxtQuestion.Multiline = true;
            this.TxtQuestion.Name = "TxtQuestion";
            this.TxtQuestion.ReadOnly = true;
            this.TxtQuestion.Size = new System.Drawing.Size(597, 75);
            this.TxtQuestion.TabIndex = 0;

            // 
            // GrpBDetailRetenue
            // 
            this.GrpBDetailRetenue.Location = new System.Drawing.Point(6, 184);
            this.GrpBDetailRetenue.Name = "GrpBDetailRetenue";
            this.GrpBDetailRetenue.Size = new System.Drawing.Size(611, 100);
            this.GrpBDetailRetenue.TabIndex = 3;
            this.GrpBDetailRetenue.TabStop = false;
            this.GrpBDetailRetenue.Text = "Détail de la retenue";

            // 
            // FrmSolutionLitige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 450);
            this.Controls.Add(this.GrpBDetailRetenue);
            this.Controls.Add(this.GrpBQuestion);
            this.Controls.Add(this.GrpBAdherent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSolutionLitige";
            this.Text = "Résolution d'un litige";

            this.GrpBAdherent.ResumeLayout(false);
            this.GrpBAdherent.PerformLayout();
            this.GrpBQuestion.ResumeLayout(false);
            this.GrpBQuestion.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GrpBAdherent;
        private System.Windows.Forms.TextBox TxtAdherent;
        private System.Windows.Forms.TextBox TxtSoldePSP;
        private System.Windows.Forms.TextBox TxtMatricule;
        private System.Windows.Forms.Label LblAdherent;
        private System.Windows.Forms.Label LblSoldePSP;
        private System.Windows.Forms.Label LblMatricule;
        private System.Windows.Forms.GroupBox GrpBQuestion;
        private System.Windows.Forms.TextBox TxtQuestion;
        private System.Windows.Forms.GroupBox GrpBDetailRetenue;
    }
}
