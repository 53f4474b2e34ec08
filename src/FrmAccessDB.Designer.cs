namespace RalteNia
{
    partial class FrmAccessDB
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
            this.GrpBAccessDB = new System.Windows.Forms.GroupBox();
            this.LblSrvName = new System.Windows.Forms.Label();
            this.TxtSrvName = new System.Windows.Forms.TextBox();
            this.LblDBName = new System.Windows.Forms.Label();
            this.TxtDBName = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBAccessDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(382, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Valider_16px;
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
            // GrpBAccessDB
            // 
            this.GrpBAccessDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBAccessDB.Controls.Add(this.TxtDBName);
            this.GrpBAccessDB.Controls.Add(this.LblDBName);
            this.GrpBAccessDB.Controls.Add(this.TxtSrvName);
            this.GrpBAccessDB.Controls.Add(this.LblSrvName);
            this.GrpBAccessDB.Location = new System.Drawing.Point(4, 28);
            this.GrpBAccessDB.Name = "GrpBAccessDB";
            this.GrpBAccessDB.Size = new System.Drawing.Size(374, 72);
            this.GrpBAccessDB.TabIndex = 0;
            this.GrpBAccessDB.TabStop = false;
            this.GrpBAccessDB.Text = "Base de données";
            // 
            // LblSrvName
            // 
            this.LblSrvName.AutoSize = true;
            this.LblSrvName.Location = new System.Drawing.Point(8, 20);
            this.LblSrvName.Name = "LblSrvName";
            this.LblSrvName.Size = new System.Drawing.Size(50, 13);
            this.LblSrvName.TabIndex = 0;
            this.LblSrvName.Text = "Serveur :";
            // 
            // TxtSrvName
            // 
            this.TxtSrvName.Location = new System.Drawing.Point(110, 17);
            this.TxtSrvName.MaxLength = 150;
            this.TxtSrvName.Name = "TxtSrvName";
            this.TxtSrvName.Size = new System.Drawing.Size(256, 20);
            this.TxtSrvName.TabIndex = 0;
            // 
            // LblDBName
            // 
            this.LblDBName.AutoSize = true;
            this.LblDBName.Location = new System.Drawing.Point(8, 46);
            this.LblDBName.Name = "LblDBName";
            this.LblDBName.Size = new System.Drawing.Size(93, 13);
            this.LblDBName.TabIndex = 0;
            this.LblDBName.Text = "Base de données :";
            // 
            // TxtDBName
            // 
            this.TxtDBName.Location = new System.Drawing.Point(110, 43);
            this.TxtDBName.MaxLength = 150;
            this.TxtDBName.Name = "TxtDBName";
            this.TxtDBName.Size = new System.Drawing.Size(256, 20);
            this.TxtDBName.TabIndex = 1;
            // 
            // FrmAccessDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 106);
            this.Controls.Add(this.GrpBAccessDB);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccessDB";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connexion à la base de données";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBAccessDB.ResumeLayout(false);
            this.GrpBAccessDB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBAccessDB;
        private System.Windows.Forms.Label LblSrvName;
        private System.Windows.Forms.TextBox TxtSrvName;
        private System.Windows.Forms.Label LblDBName;
        private System.Windows.Forms.TextBox TxtDBName;

    }
}
