namespace RalteNia
{
    partial class FrmTelephone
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
            this.GrpBTelephone = new System.Windows.Forms.GroupBox();
            this.LblTypeTel = new System.Windows.Forms.Label();
            this.CbTypeTel = new System.Windows.Forms.ComboBox();
            this.LblNumero = new System.Windows.Forms.Label();
            this.TxtNumero = new System.Windows.Forms.TextBox();
            this.CkBActif = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.GrpBTelephone.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(334, 25);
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
            // GrpBTelephone
            // 
            this.GrpBTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBTelephone.Controls.Add(this.CkBActif);
            this.GrpBTelephone.Controls.Add(this.TxtNumero);
            this.GrpBTelephone.Controls.Add(this.LblNumero);
            this.GrpBTelephone.Controls.Add(this.CbTypeTel);
            this.GrpBTelephone.Controls.Add(this.LblTypeTel);
            this.GrpBTelephone.Location = new System.Drawing.Point(4, 28);
            this.GrpBTelephone.Name = "GrpBTelephone";
            this.GrpBTelephone.Size = new System.Drawing.Size(318, 96);
            this.GrpBTelephone.TabIndex = 0;
            this.GrpBTelephone.TabStop = false;
            // 
            // LblTypeTel
            // 
            this.LblTypeTel.AutoSize = true;
            this.LblTypeTel.Location = new System.Drawing.Point(8, 16);
            this.LblTypeTel.Name = "LblTypeTel";
            this.LblTypeTel.Size = new System.Drawing.Size(37, 13);
            this.LblTypeTel.TabIndex = 0;
            this.LblTypeTel.Text = "Type :";
            // 
            // CbTypeTel
            // 
            this.CbTypeTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeTel.FormattingEnabled = true;
            this.CbTypeTel.Location = new System.Drawing.Point(70, 13);
            this.CbTypeTel.Name = "CbTypeTel";
            this.CbTypeTel.Size = new System.Drawing.Size(150, 21);
            this.CbTypeTel.TabIndex = 0;
            // 
            // LblNumero
            // 
            this.LblNumero.AutoSize = true;
            this.LblNumero.Location = new System.Drawing.Point(8, 43);
            this.LblNumero.Name = "LblNumero";
            this.LblNumero.Size = new System.Drawing.Size(50, 13);
            this.LblNumero.TabIndex = 0;
            this.LblNumero.Text = "Numéro :";
            // 
            // TxtNumero
            // 
            this.TxtNumero.Location = new System.Drawing.Point(70, 40);
            this.TxtNumero.MaxLength = 50;
            this.TxtNumero.Name = "TxtNumero";
            this.TxtNumero.Size = new System.Drawing.Size(150, 20);
            this.TxtNumero.TabIndex = 1;
            // 
            // CkBActif
            // 
            this.CkBActif.AutoSize = true;
            this.CkBActif.Location = new System.Drawing.Point(70, 68);
            this.CkBActif.Name = "CkBActif";
            this.CkBActif.Size = new System.Drawing.Size(47, 17);
            this.CkBActif.TabIndex = 2;
            this.CkBActif.Text = "Actif";
            this.CkBActif.UseVisualStyleBackColor = true;
            // 
            // FrmTelephone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 136);
            this.Controls.Add(this.GrpBTelephone);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTelephone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Téléphone";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.GrpBTelephone.ResumeLayout(false);
            this.GrpBTelephone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.ToolStripButton TsBtnClose;
        private System.Windows.Forms.GroupBox GrpBTelephone;
        private System.Windows.Forms.Label LblTypeTel;
        private System.Windows.Forms.ComboBox CbTypeTel;
        private System.Windows.Forms.Label LblNumero;
        private System.Windows.Forms.TextBox TxtNumero;
        private System.Windows.Forms.CheckBox CkBActif;

    }
}
