/*
 * Builds and lays out the yearly totals window: a year combo box, a read-only grid, read-only
 * balance text boxes under a group box titled "Année N", and a print button. InitializeComponent
 * also wires the year change, print click and Load handlers and fills two image lists from
 * resources. Dispose releases the component container that owns those image lists.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    partial class FrmCahierPSP
    {

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs; managed parts are released
            // only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the form's own handle and child controls are released.
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalteNia.FrmCahierPSP));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GrpBInfoMensuel = new System.Windows.Forms.GroupBox();
            this.DtGrVEnr = new System.Windows.Forms.DataGridView();
            this.GrpBN = new System.Windows.Forms.GroupBox();
            this.TxtAvoirNet = new System.Windows.Forms.TextBox();
            this.LblAvoirNet = new System.Windows.Forms.Label();
            this.TxtAvoirTotal = new System.Windows.Forms.TextBox();
            this.LblAvoirTT = new System.Windows.Forms.Label();
            this.TxtTotal = new System.Windows.Forms.TextBox();
            this.LblTotalN = new System.Windows.Forms.Label();
            this.TxtInt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TxtAvoirBrut = new System.Windows.Forms.TextBox();
            this.LblAvoirBrut = new System.Windows.Forms.Label();
            this.CbInfAnnee = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.GrpBInfoMensuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.GrpBN.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(3, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(4, "Comment.bmp");
            this.ImLst.Images.SetKeyName(5, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(7, "Note.bmp");
            this.ImLst.Images.SetKeyName(8, "Save.bmp");
            this.ImLst.Images.SetKeyName(9, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(10, "printer.bmp");
            this.ImLst.Images.SetKeyName(11, "tampon.bmp");
            this.ImLst.Images.SetKeyName(12, "feu.bmp");
            this.ImLst.Images.SetKeyName(13, "info7-.bmp");
            this.ImLst.Images.SetKeyName(14, "ARGENT2-.BMP");
            this.ImLst.Images.SetKeyName(15, "DEBIT-.BMP");
            this.ImLst.Images.SetKeyName(16, "credit-.bmp");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.GrpBInfoMensuel);
            this.groupBox1.Controls.Add(this.GrpBN);
            this.groupBox1.Controls.Add(this.CbInfAnnee);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(688, 607);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Information annuelle";
            // 
            // GrpBInfoMensuel
            // 
            this.GrpBInfoMensuel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBInfoMensuel.Controls.Add(this.DtGrVEnr);
            this.GrpBInfoMensuel.Location = new System.Drawing.Point(10, 43);
            this.GrpBInfoMensuel.Name = "GrpBInfoMensuel";
            this.GrpBInfoMensuel.Size = new System.Drawing.Size(671, 477);
            this.GrpBInfoMensuel.TabIndex = 1;
            this.GrpBInfoMensuel.TabStop = false;
            // 
            // DtGrVEnr
            // 
            this.DtGrVEnr.AllowUserToAddRows = false;
            this.DtGrVEnr.AllowUserToDeleteRows = false;
            this.DtGrVEnr.AllowUserToOrderColumns = true;
            this.DtGrVEnr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVEnr.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVEnr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVEnr.Location = new System.Drawing.Point(4, 19);
            this.DtGrVEnr.Name = "DtGrVEnr";
            this.DtGrVEnr.ReadOnly = true;
            this.DtGrVEnr.RowHeadersWidth = 4;
            this.DtGrVEnr.Size = new System.Drawing.Size(661, 452);
            this.DtGrVEnr.TabIndex = 1;
            // 
            // GrpBN
            // 
            this.GrpBN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GrpBN.Controls.Add(this.TxtAvoirNet);
            this.GrpBN.Controls.Add(this.LblAvoirNet);
            this.GrpBN.Controls.Add(this.TxtAvoirTotal);
            this.GrpBN.Controls.Add(this.LblAvoirTT);
            this.GrpBN.Controls.Add(this.TxtTotal);
            this.GrpBN.Controls.Add(this.LblTotalN);
            this.GrpBN.Controls.Add(this.TxtInt);
            this.GrpBN.Controls.Add(this.label19);
            this.GrpBN.Controls.Add(this.TxtAvoirBrut);
            this.GrpBN.Controls.Add(this.LblAvoirBrut);
            this.GrpBN.Location = new System.Drawing.Point(10, 526);
            this.GrpBN.Name = "GrpBN";
            this.GrpBN.Size = new System.Drawing.Size(671, 74);
            this.GrpBN.TabIndex = 4;
            this.GrpBN.TabStop = false;
            this.GrpBN.Text = "Année N";
            // 
            // TxtAvoirNet
            // 
            this.TxtAvoirNet.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirNet.Location = new System.Drawing.Point(284, 19);
            this.TxtAvoirNet.Name = "TxtAvoirNet";
            this.TxtAvoirNet.ReadOnly = true;
            this.TxtAvoirNet.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirNet.TabIndex = 1;
            // 
            // LblAvoirNet
            // 
            this.LblAvoirNet.AutoSize = true;
            this.LblAvoirNet.Location = new System.Drawing.Point(223, 22);
            this.LblAvoirNet.Name = "LblAvoirNet";
            this.LblAvoirNet.Size = new System.Drawing.Size(55, 13);
            this.LblAvoirNet.TabIndex = 0;
            this.LblAvoirNet.Text = "Avoir net :";
            // 
            // TxtAvoirTotal
            // 
            this.TxtAvoirTotal.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirTotal.Location = new System.Drawing.Point(504, 19);
            this.TxtAvoirTotal.Name = "TxtAvoirTotal";
            this.TxtAvoirTotal.ReadOnly = true;
            this.TxtAvoirTotal.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirTotal.TabIndex = 1;
            // 
            // LblAvoirTT
            // 
            this.LblAvoirTT.AutoSize = true;
            this.LblAvoirTT.Location = new System.Drawing.Point(434, 22);
            this.LblAvoirTT.Name = "LblAvoirTT";
            this.LblAvoirTT.Size = new System.Drawing.Size(64, 13);
            this.LblAvoirTT.TabIndex = 0;
            this.LblAvoirTT.Text = "Avoir Total :";
            // 
            // TxtTotal
            // 
            this.TxtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.TxtTotal.Location = new System.Drawing.Point(284, 45);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.ReadOnly = true;
            this.TxtTotal.Size = new System.Drawing.Size(144, 20);
            this.TxtTotal.TabIndex = 1;
            // 
            // LblTotalN
            // 
            this.LblTotalN.AutoSize = true;
            this.LblTotalN.Location = new System.Drawing.Point(223, 52);
            this.LblTotalN.Name = "LblTotalN";
            this.LblTotalN.Size = new System.Drawing.Size(37, 13);
            this.LblTotalN.TabIndex = 0;
            this.LblTotalN.Text = "Total :";
            // 
            // TxtInt
            // 
            this.TxtInt.BackColor = System.Drawing.SystemColors.Info;
            this.TxtInt.Location = new System.Drawing.Point(73, 45);
            this.TxtInt.Name = "TxtInt";
            this.TxtInt.ReadOnly = true;
            this.TxtInt.Size = new System.Drawing.Size(144, 20);
            this.TxtInt.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Intéret :";
            // 
            // TxtAvoirBrut
            // 
            this.TxtAvoirBrut.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirBrut.Location = new System.Drawing.Point(73, 19);
            this.TxtAvoirBrut.Name = "TxtAvoirBrut";
            this.TxtAvoirBrut.ReadOnly = true;
            this.TxtAvoirBrut.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirBrut.TabIndex = 1;
            // 
            // LblAvoirBrut
            // 
            this.LblAvoirBrut.AutoSize = true;
            this.LblAvoirBrut.Location = new System.Drawing.Point(9, 22);
            this.LblAvoirBrut.Name = "LblAvoirBrut";
            this.LblAvoirBrut.Size = new System.Drawing.Size(58, 13);
            this.LblAvoirBrut.TabIndex = 0;
            this.LblAvoirBrut.Text = "Avoir brut :";
            // 
            // CbInfAnnee
            // 
            this.CbInfAnnee.FormattingEnabled = true;
            this.CbInfAnnee.Location = new System.Drawing.Point(57, 16);
            this.CbInfAnnee.Name = "CbInfAnnee";
            this.CbInfAnnee.Size = new System.Drawing.Size(121, 21);
            this.CbInfAnnee.TabIndex = 3;
            this.CbInfAnnee.SelectedIndexChanged += new System.EventHandler(this.CbInfAnnee_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Année :";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "user.bmp");
            this.imageList1.Images.SetKeyName(1, "delete.bmp");
            this.imageList1.Images.SetKeyName(2, "ActualSize.bmp");
            this.imageList1.Images.SetKeyName(3, "AddTable.bmp");
            this.imageList1.Images.SetKeyName(4, "Comment.bmp");
            this.imageList1.Images.SetKeyName(5, "EditTable.bmp");
            this.imageList1.Images.SetKeyName(6, "Envelope.bmp");
            this.imageList1.Images.SetKeyName(7, "Note.bmp");
            this.imageList1.Images.SetKeyName(8, "Save.bmp");
            this.imageList1.Images.SetKeyName(9, "RolledBack.bmp");
            this.imageList1.Images.SetKeyName(10, "printer.bmp");
            this.imageList1.Images.SetKeyName(11, "tampon.bmp");
            this.imageList1.Images.SetKeyName(12, "feu.bmp");
            this.imageList1.Images.SetKeyName(13, "info7-.bmp");
            this.imageList1.Images.SetKeyName(14, "ARGENT2-.BMP");
            this.imageList1.Images.SetKeyName(15, "DEBIT-.BMP");
            this.imageList1.Images.SetKeyName(16, "credit-.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnPrint
            // 
            this.TsBtnPrint.Image = global::RalteNia.Properties.Resources.Printer_24px;
            this.TsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnPrint.Name = "TsBtnPrint";
            this.TsBtnPrint.Size = new System.Drawing.Size(76, 22);
            this.TsBtnPrint.Text = "Imprimer";
            this.TsBtnPrint.Click += new System.EventHandler(this.TsBtnPrint_Click);
            // 
            // FrmCahierPSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 640);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCahierPSP";
            this.Text = "Totaux cahier PSP";
            this.Load += new System.EventHandler(this.FrmCahierAdherent_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GrpBInfoMensuel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.GrpBN.ResumeLayout(false);
            this.GrpBN.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion




        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox CbInfAnnee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GrpBInfoMensuel;
        private System.Windows.Forms.GroupBox GrpBN;
        private System.Windows.Forms.TextBox TxtAvoirNet;
        private System.Windows.Forms.TextBox TxtAvoirTotal;
        private System.Windows.Forms.Label LblAvoirNet;
        private System.Windows.Forms.Label LblAvoirTT;
        private System.Windows.Forms.TextBox TxtInt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TxtAvoirBrut;
        private System.Windows.Forms.Label LblAvoirBrut;
        private ImageList imageList1;
        private TextBox TxtTotal;
        private Label LblTotalN;
        /// <summary>
        /// Read-only grid with user row adding and deleting turned off.
        /// </summary>
        private DataGridView DtGrVEnr;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnPrint;
    }
}
