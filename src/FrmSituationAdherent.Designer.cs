using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    partial class FrmSituationAdherent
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSituationAdherent));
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
            this.LblInteret = new System.Windows.Forms.Label();
            this.TxtAvoirBrut = new System.Windows.Forms.TextBox();
            this.LblAvoirBrut = new System.Windows.Forms.Label();
            this.CbInfAnnee = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GrpBAdherent = new System.Windows.Forms.GroupBox();
            this.LblNom = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.TxtNom = new System.Windows.Forms.TextBox();
            this.LblPrenom = new System.Windows.Forms.Label();
            this.TxtPrenom = new System.Windows.Forms.TextBox();
            this.DtGrVAdh = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.GrpBInfoMensuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).BeginInit();
            this.GrpBN.SuspendLayout();
            this.GrpBAdherent.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAdh)).BeginInit();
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
            this.groupBox1.Location = new System.Drawing.Point(5, 209);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 504);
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
            this.GrpBInfoMensuel.Size = new System.Drawing.Size(666, 372);
            this.GrpBInfoMensuel.TabIndex = 1;
            this.GrpBInfoMensuel.TabStop = false;
            this.GrpBInfoMensuel.Text = "Situation adherent";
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
            this.DtGrVEnr.Size = new System.Drawing.Size(656, 347);
            this.DtGrVEnr.TabIndex = 1;
            // 
            // GrpBN
            // 
            this.GrpBN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBN.Controls.Add(this.TxtAvoirNet);
            this.GrpBN.Controls.Add(this.LblAvoirNet);
            this.GrpBN.Controls.Add(this.TxtAvoirTotal);
            this.GrpBN.Controls.Add(this.LblAvoirTT);
            this.GrpBN.Controls.Add(this.TxtTotal);
            this.GrpBN.Controls.Add(this.LblTotalN);
            this.GrpBN.Controls.Add(this.TxtInt);
            this.GrpBN.Controls.Add(this.LblInteret);
            this.GrpBN.Controls.Add(this.TxtAvoirBrut);
            this.GrpBN.Controls.Add(this.LblAvoirBrut);
            this.GrpBN.Location = new System.Drawing.Point(10, 421);
            this.GrpBN.Name = "GrpBN";
            this.GrpBN.Size = new System.Drawing.Size(666, 77);
            this.GrpBN.TabIndex = 4;
            this.GrpBN.TabStop = false;
            this.GrpBN.Text = "Année N";
            // 
            // TxtAvoirNet
            // 
            this.TxtAvoirNet.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirNet.Location = new System.Drawing.Point(297, 19);
            this.TxtAvoirNet.Name = "TxtAvoirNet";
            this.TxtAvoirNet.ReadOnly = true;
            this.TxtAvoirNet.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirNet.TabIndex = 1;
            // 
            // LblAvoirNet
            // 
            this.LblAvoirNet.AutoSize = true;
            this.LblAvoirNet.Location = new System.Drawing.Point(228, 22);
            this.LblAvoirNet.Name = "LblAvoirNet";
            this.LblAvoirNet.Size = new System.Drawing.Size(55, 13);
            this.LblAvoirNet.TabIndex = 0;
            this.LblAvoirNet.Text = "Avoir net :";
            // 
            // TxtAvoirTotal
            // 
            this.TxtAvoirTotal.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirTotal.Location = new System.Drawing.Point(517, 19);
            this.TxtAvoirTotal.Name = "TxtAvoirTotal";
            this.TxtAvoirTotal.ReadOnly = true;
            this.TxtAvoirTotal.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirTotal.TabIndex = 1;
            // 
            // LblAvoirTT
            // 
            this.LblAvoirTT.AutoSize = true;
            this.LblAvoirTT.Location = new System.Drawing.Point(447, 22);
            this.LblAvoirTT.Name = "LblAvoirTT";
            this.LblAvoirTT.Size = new System.Drawing.Size(64, 13);
            this.LblAvoirTT.TabIndex = 0;
            this.LblAvoirTT.Text = "Avoir Total :";
            // 
            // TxtTotal
            // 
            this.TxtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.TxtTotal.Location = new System.Drawing.Point(297, 48);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.ReadOnly = true;
            this.TxtTotal.Size = new System.Drawing.Size(144, 20);
            this.TxtTotal.TabIndex = 1;
            // 
            // LblTotalN
            // 
            this.LblTotalN.AutoSize = true;
            this.LblTotalN.Location = new System.Drawing.Point(228, 51);
            this.LblTotalN.Name = "LblTotalN";
            this.LblTotalN.Size = new System.Drawing.Size(37, 13);
            this.LblTotalN.TabIndex = 0;
            this.LblTotalN.Text = "Total :";
            // 
            // TxtInt
            // 
            this.TxtInt.BackColor = System.Drawing.SystemColors.Info;
            this.TxtInt.Location = new System.Drawing.Point(78, 45);
            this.TxtInt.Name = "TxtInt";
            this.TxtInt.ReadOnly = true;
            this.TxtInt.Size = new System.Drawing.Size(144, 20);
            this.TxtInt.TabIndex = 1;
            // 
            // LblInteret
            // 
            this.LblInteret.AutoSize = true;
            this.LblInteret.Location = new System.Drawing.Point(9, 48);
            this.LblInteret.Name = "LblInteret";
            this.LblInteret.Size = new System.Drawing.Size(69, 13);
            this.LblInteret.TabIndex = 0;
            this.LblInteret.Text = "Intéret (N-1) :";
            // 
            // TxtAvoirBrut
            // 
            this.TxtAvoirBrut.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirBrut.Location = new System.Drawing.Point(78, 19);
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
            // GrpBAdherent
            // 
            this.GrpBAdherent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBAdherent.Controls.Add(this.DtGrVAdh);
            this.GrpBAdherent.Controls.Add(this.TxtPrenom);
            this.GrpBAdherent.Controls.Add(this.LblPrenom);
            this.GrpBAdherent.Controls.Add(this.TxtNom);
            this.GrpBAdherent.Controls.Add(this.LblNom);
            this.GrpBAdherent.Location = new System.Drawing.Point(5, 32);
            this.GrpBAdherent.Name = "GrpBAdherent";
            this.GrpBAdherent.Size = new System.Drawing.Size(683, 171);
            this.GrpBAdherent.TabIndex = 27;
            this.GrpBAdherent.TabStop = false;
            this.GrpBAdherent.Text = "Adhérent";
            // 
            // LblNom
            // 
            this.LblNom.AutoSize = true;
            this.LblNom.Location = new System.Drawing.Point(11, 22);
            this.LblNom.Name = "LblNom";
            this.LblNom.Size = new System.Drawing.Size(35, 13);
            this.LblNom.TabIndex = 0;
            this.LblNom.Text = "Nom :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(695, 25);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnPrint
            // 
            this.TsBtnPrint.Image = global::RalteNia.Properties.Resources.Printer_24px;
            this.TsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnPrint.Name = "TsBtnPrint";
            this.TsBtnPrint.Size = new System.Drawing.Size(137, 22);
            this.TsBtnPrint.Text = "Imprimer la situation";
            this.TsBtnPrint.Click += new System.EventHandler(this.TsBtnPrint_Click);
            // 
            // TxtNom
            // 
            this.TxtNom.Location = new System.Drawing.Point(48, 19);
            this.TxtNom.Name = "TxtNom";
            this.TxtNom.Size = new System.Drawing.Size(190, 20);
            this.TxtNom.TabIndex = 24;
            this.TxtNom.TextChanged += new System.EventHandler(this.TsTxt_TextChanged);
            // 
            // LblPrenom
            // 
            this.LblPrenom.AutoSize = true;
            this.LblPrenom.Location = new System.Drawing.Point(244, 22);
            this.LblPrenom.Name = "LblPrenom";
            this.LblPrenom.Size = new System.Drawing.Size(49, 13);
            this.LblPrenom.TabIndex = 25;
            this.LblPrenom.Text = "Prénom :";
            // 
            // TxtPrenom
            // 
            this.TxtPrenom.Location = new System.Drawing.Point(299, 19);
            this.TxtPrenom.Name = "TxtPrenom";
            this.TxtPrenom.Size = new System.Drawing.Size(218, 20);
            this.TxtPrenom.TabIndex = 26;
            this.TxtPrenom.TextChanged += new System.EventHandler(this.TsTxt_TextChanged);
            // 
            // DtGrVAdh
            // 
            this.DtGrVAdh.AllowUserToAddRows = false;
            this.DtGrVAdh.AllowUserToDeleteRows = false;
            this.DtGrVAdh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVAdh.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVAdh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVAdh.Location = new System.Drawing.Point(14, 45);
            this.DtGrVAdh.Name = "DtGrVAdh";
            this.DtGrVAdh.ReadOnly = true;
            this.DtGrVAdh.RowHeadersWidth = 11;
            this.DtGrVAdh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGrVAdh.Size = new System.Drawing.Size(656, 120);
            this.DtGrVAdh.TabIndex = 27;
            this.DtGrVAdh.CurrentCellChanged += new System.EventHandler(this.DtGrVAdh_CurrentCellChanged);
            // 
            // FrmSituationAdherent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 725);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GrpBAdherent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSituationAdherent";
            this.Text = "Situation adhérent";
            this.Load += new System.EventHandler(this.FrmSituationAdherent_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GrpBInfoMensuel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVEnr)).EndInit();
            this.GrpBN.ResumeLayout(false);
            this.GrpBN.PerformLayout();
            this.GrpBAdherent.ResumeLayout(false);
            this.GrpBAdherent.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVAdh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList ImLst;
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
        private System.Windows.Forms.Label LblInteret;
        private System.Windows.Forms.TextBox TxtAvoirBrut;
        private System.Windows.Forms.Label LblAvoirBrut;
        private System.Windows.Forms.ImageList imageList1;
        private GroupBox GrpBAdherent;
        private Label LblNom;
        private TextBox TxtTotal;
        private Label LblTotalN;
        private System.Windows.Forms.DataGridView DtGrVEnr;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnPrint;
        private Label LblPrenom;
        private TextBox TxtNom;
        private TextBox TxtPrenom;
        private System.Windows.Forms.DataGridView DtGrVAdh;
    }
}
