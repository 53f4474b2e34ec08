namespace RalteNia
{
    partial class FrmAdresse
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
            this.GrpBAdresse = new System.Windows.Forms.GroupBox();
            this.LblAdLg1 = new System.Windows.Forms.Label();
            this.TxtAdLg1 = new System.Windows.Forms.TextBox();
            this.LblAdLg2 = new System.Windows.Forms.Label();
            this.TxtAdLg2 = new System.Windows.Forms.TextBox();
            this.LblCP = new System.Windows.Forms.Label();
            this.TxtCP = new System.Windows.Forms.TextBox();
            this.LblVille = new System.Windows.Forms.Label();
            this.CbVille = new System.Windows.Forms.ComboBox();
            this.CkBActif = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBAdresse.SuspendLayout();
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
            // GrpBAdresse
            // 
            this.GrpBAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBAdresse.Controls.Add(this.CkBActif);
            this.GrpBAdresse.Controls.Add(this.CbVille);
            this.GrpBAdresse.Controls.Add(this.LblVille);
            this.GrpBAdresse.Controls.Add(this.TxtCP);
            this.GrpBAdresse.Controls.Add(this.LblCP);
            this.GrpBAdresse.Controls.Add(this.TxtAdLg2);
            this.GrpBAdresse.Controls.Add(this.LblAdLg2);
            this.GrpBAdresse.Controls.Add(this.TxtAdLg1);
            this.GrpBAdresse.Controls.Add(this.LblAdLg1);
            this.GrpBAdresse.Location = new System.Drawing.Point(4, 28);
            this.GrpBAdresse.Name = "GrpBAdresse";
            this.GrpBAdresse.Size = new System.Drawing.Size(418, 124);
            this.GrpBAdresse.TabIndex = 0;
            this.GrpBAdresse.TabStop = false;
            // 
            // LblAdLg1
            // 
            this.LblAdLg1.AutoSize = true;
            this.LblAdLg1.Location = new System.Drawing.Point(8, 16);
            this.LblAdLg1.Name = "LblAdLg1";
            this.LblAdLg1.Size = new System.Drawing.Size(51, 13);
            this.LblAdLg1.TabIndex = 0;
            this.LblAdLg1.Text = "Adresse :";
            // 
            // TxtAdLg1
            // 
            this.TxtAdLg1.Location = new System.Drawing.Point(90, 13);
            this.TxtAdLg1.MaxLength = 50;
            this.TxtAdLg1.Name = "TxtAdLg1";
            this.TxtAdLg1.Size = new System.Drawing.Size(320, 20);
            this.TxtAdLg1.TabIndex = 0;
            // 
            // LblAdLg2
            // 
            this.LblAdLg2.AutoSize = true;
            this.LblAdLg2.Location = new System.Drawing.Point(8, 42);
            this.LblAdLg2.Name = "LblAdLg2";
            this.LblAdLg2.Size = new System.Drawing.Size(74, 13);
            this.LblAdLg2.TabIndex = 0;
            this.LblAdLg2.Text = "Complément :";
            // 
            // TxtAdLg2
            // 
            this.TxtAdLg2.Location = new System.Drawing.Point(90, 39);
            this.TxtAdLg2.MaxLength = 50;
            this.TxtAdLg2.Name = "TxtAdLg2";
            this.TxtAdLg2.Size = new System.Drawing.Size(320, 20);
            this.TxtAdLg2.TabIndex = 1;
            // 
            // LblCP
            // 
            this.LblCP.AutoSize = true;
            this.LblCP.Location = new System.Drawing.Point(8, 68);
            this.LblCP.Name = "LblCP";
            this.LblCP.Size = new System.Drawing.Size(70, 13);
            this.LblCP.TabIndex = 0;
            this.LblCP.Text = "Code postal :";
            // 
            // TxtCP
            // 
            this.TxtCP.Location = new System.Drawing.Point(90, 65);
            this.TxtCP.MaxLength = 50;
            this.TxtCP.Name = "TxtCP";
            this.TxtCP.Size = new System.Drawing.Size(70, 20);
            this.TxtCP.TabIndex = 2;
            this.TxtCP.TextChanged += new System.EventHandler(this.TxtCP_TextChanged);
            // 
            // LblVille
            // 
            this.LblVille.AutoSize = true;
            this.LblVille.Location = new System.Drawing.Point(170, 68);
            this.LblVille.Name = "LblVille";
            this.LblVille.Size = new System.Drawing.Size(35, 13);
            this.LblVille.TabIndex = 0;
            this.LblVille.Text = "Ville :";
            // 
            // CbVille
            // 
            this.CbVille.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbVille.FormattingEnabled = true;
            this.CbVille.Location = new System.Drawing.Point(210, 65);
            this.CbVille.Name = "CbVille";
            this.CbVille.Size = new System.Drawing.Size(200, 21);
            this.CbVille.TabIndex = 3;
            // 
            // CkBActif
            // 
            this.CkBActif.AutoSize = true;
            this.CkBActif.Location = new System.Drawing.Point(90, 94);
            this.CkBActif.Name = "CkBActif";
            this.CkBActif.Size = new System.Drawing.Size(47, 17);
            this.CkBActif.TabIndex = 4;
            this.CkBActif.Text = "Actif";
            this.CkBActif.UseVisualStyleBackColor = true;
            // 
            // FrmAdresse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 164);
            this.Controls.Add(this.GrpBAdresse);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdresse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresse";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBAdresse.ResumeLayout(false);
            this.GrpBAdresse.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBAdresse;
        private System.Windows.Forms.Label LblAdLg1;
        private System.Windows.Forms.TextBox TxtAdLg1;
        private System.Windows.Forms.Label LblAdLg2;
        private System.Windows.Forms.TextBox TxtAdLg2;
        private System.Windows.Forms.Label LblCP;
        private System.Windows.Forms.TextBox TxtCP;
        private System.Windows.Forms.Label LblVille;
        private System.Windows.Forms.ComboBox CbVille;
        private System.Windows.Forms.CheckBox CkBActif;

    }
}
