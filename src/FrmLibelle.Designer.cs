namespace RalteNia
{
    partial class FrmLibelle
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
            this.GrpBLibelle = new System.Windows.Forms.GroupBox();
            this.LblLibelle = new System.Windows.Forms.Label();
            this.TxtLibelle = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBLibelle.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(422, 25);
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
            // GrpBLibelle
            // 
            this.GrpBLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBLibelle.Controls.Add(this.TxtLibelle);
            this.GrpBLibelle.Controls.Add(this.LblLibelle);
            this.GrpBLibelle.Location = new System.Drawing.Point(4, 28);
            this.GrpBLibelle.Name = "GrpBLibelle";
            this.GrpBLibelle.Size = new System.Drawing.Size(414, 46);
            this.GrpBLibelle.TabIndex = 0;
            this.GrpBLibelle.TabStop = false;
            // 
            // LblLibelle
            // 
            this.LblLibelle.AutoSize = true;
            this.LblLibelle.Location = new System.Drawing.Point(8, 18);
            this.LblLibelle.Name = "LblLibelle";
            this.LblLibelle.Size = new System.Drawing.Size(43, 13);
            this.LblLibelle.TabIndex = 0;
            this.LblLibelle.Text = "Libellé :";
            // 
            // TxtLibelle
            // 
            this.TxtLibelle.Location = new System.Drawing.Point(70, 15);
            this.TxtLibelle.MaxLength = 50;
            this.TxtLibelle.Name = "TxtLibelle";
            this.TxtLibelle.Size = new System.Drawing.Size(336, 20);
            this.TxtLibelle.TabIndex = 0;
            this.TxtLibelle.TextChanged += new System.EventHandler(this.TxtLibelle_TextChanged);
            // 
            // FrmLibelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 80);
            this.Controls.Add(this.GrpBLibelle);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLibelle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Libellé";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBLibelle.ResumeLayout(false);
            this.GrpBLibelle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBLibelle;
        private System.Windows.Forms.Label LblLibelle;
        private System.Windows.Forms.TextBox TxtLibelle;

    }
}
