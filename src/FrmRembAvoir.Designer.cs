namespace RalteNia
{
    partial class FrmRembAvoir
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRembAvoir));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBAdherent = new System.Windows.Forms.GroupBox();
            this.BtnSelClient = new System.Windows.Forms.Button();
            this.TxtMatricule = new System.Windows.Forms.TextBox();
            this.LblCptT = new System.Windows.Forms.Label();
            this.TxtAdherent = new System.Windows.Forms.TextBox();
            this.LblNom = new System.Windows.Forms.Label();
            this.GrpBRemb = new System.Windows.Forms.GroupBox();
            this.GrpBRemboursement = new System.Windows.Forms.GroupBox();
            this.TxtNumRembAv = new System.Windows.Forms.TextBox();
            this.LblNumRembAv = new System.Windows.Forms.Label();
            this.TxtNumPiece = new System.Windows.Forms.TextBox();
            this.LblNumCheque = new System.Windows.Forms.Label();
            this.CbCompteBanque = new System.Windows.Forms.ComboBox();
            this.LblBanque = new System.Windows.Forms.Label();
            this.DtPkRemb = new System.Windows.Forms.DateTimePicker();
            this.LblDateRemb = new System.Windows.Forms.Label();
            this.CbMdR = new System.Windows.Forms.ComboBox();
            this.CbTypeRemb = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblADeduire = new System.Windows.Forms.Label();
            this.TxtNewAvoir = new System.Windows.Forms.TextBox();
            this.TxtRetenus = new System.Windows.Forms.TextBox();
            this.TxtAvoirPSP = new System.Windows.Forms.TextBox();
            this.TxtFrais1 = new System.Windows.Forms.TextBox();
            this.TxtFrais2 = new System.Windows.Forms.TextBox();
            this.LblNewAvoir = new System.Windows.Forms.Label();
            this.TxtADeduire = new System.Windows.Forms.TextBox();
            this.LblRetenus = new System.Windows.Forms.Label();
            this.LblAvoirPSP = new System.Windows.Forms.Label();
            this.LblFrais1 = new System.Windows.Forms.Label();
            this.LblFrais2 = new System.Windows.Forms.Label();
            this.LblMdR = new System.Windows.Forms.Label();
            this.TxtNote = new System.Windows.Forms.TextBox();
            this.TxtMnt = new System.Windows.Forms.TextBox();
            this.LblNote = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.GrpBAdherent.SuspendLayout();
            this.GrpBRemb.SuspendLayout();
            this.GrpBRemboursement.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "picto_sentSMS.gif");
            this.ImLst.Images.SetKeyName(14, "picto_SMSrecus.gif");
            this.ImLst.Images.SetKeyName(15, "cellphone.ico");
            this.ImLst.Images.SetKeyName(16, "picto_SMSarchv.gif");
            this.ImLst.Images.SetKeyName(17, "Webcontrol_Editorzone.bmp");
            this.ImLst.Images.SetKeyName(18, "8093.ico");
            this.ImLst.Images.SetKeyName(19, "CHANTIER.gif");
            this.ImLst.Images.SetKeyName(20, "Collapse_large.bmp");
            this.ImLst.Images.SetKeyName(21, "Expand_large.bmp");
            this.ImLst.Images.SetKeyName(22, "gear_2.bmp");
            // 
            // GrpBAdherent
            // 
            this.GrpBAdherent.Controls.Add(this.BtnSelClient);
            this.GrpBAdherent.Controls.Add(this.TxtMatricule);
            this.GrpBAdherent.Controls.Add(this.LblCptT);
            this.GrpBAdherent.Controls.Add(this.TxtAdherent);
            this.GrpBAdherent.Controls.Add(this.LblNom);
            this.GrpBAdherent.Location = new System.Drawing.Point(6, 19);
            this.GrpBAdherent.Name = "GrpBAdherent";
            this.GrpBAdherent.Size = new System.Drawing.Size(486, 84);
            this.GrpBAdherent.TabIndex = 0;
            this.GrpBAdherent.TabStop = false;
            this.GrpBAdherent.Text = "Adhérent";
            // 
            // BtnSelClient
            // 
            this.BtnSelClient.ImageKey = "user.bmp";
            this.BtnSelClient.ImageList = this.ImLst;
            this.BtnSelClient.Location = new System.Drawing.Point(6, 14);
            this.BtnSelClient.Name = "BtnSelClient";
            this.BtnSelClient.Size = new System.Drawing.Size(34, 63);
            this.BtnSelClient.TabIndex = 0;
            this.BtnSelClient.UseVisualStyleBackColor = true;
            this.BtnSelClient.Click += new System.EventHandler(this.BtnSelClient_Click);
            // 
            // TxtMatricule
            // 
            this.TxtMatricule.BackColor = System.Drawing.SystemColors.Info;
            this.TxtMatricule.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtMatricule.Location = new System.Drawing.Point(131, 19);
            this.TxtMatricule.Name = "TxtMatricule";
            this.TxtMatricule.ReadOnly = true;
            this.TxtMatricule.Size = new System.Drawing.Size(147, 22);
            this.TxtMatricule.TabIndex = 23;
            // 
            // LblCptT
            // 
            this.LblCptT.AutoSize = true;
            this.LblCptT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCptT.Location = new System.Drawing.Point(46, 22);
            this.LblCptT.Name = "LblCptT";
            this.LblCptT.Size = new System.Drawing.Size(68, 15);
            this.LblCptT.TabIndex = 0;
            this.LblCptT.Text = "Matricule :";
            // 
            // TxtAdherent
            // 
            this.TxtAdherent.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAdherent.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAdherent.Location = new System.Drawing.Point(131, 47);
            this.TxtAdherent.Name = "TxtAdherent";
            this.TxtAdherent.ReadOnly = true;
            this.TxtAdherent.Size = new System.Drawing.Size(342, 29);
            this.TxtAdherent.TabIndex = 22;
            // 
            // LblNom
            // 
            this.LblNom.AutoSize = true;
            this.LblNom.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNom.Location = new System.Drawing.Point(45, 51);
            this.LblNom.Name = "LblNom";
            this.LblNom.Size = new System.Drawing.Size(80, 19);
            this.LblNom.TabIndex = 0;
            this.LblNom.Text = "Adhérent :";
            // 
            // GrpBRemb
            // 
            this.GrpBRemb.Controls.Add(this.GrpBRemboursement);
            this.GrpBRemb.Controls.Add(this.GrpBAdherent);
            this.GrpBRemb.Location = new System.Drawing.Point(9, 28);
            this.GrpBRemb.Name = "GrpBRemb";
            this.GrpBRemb.Size = new System.Drawing.Size(500, 473);
            this.GrpBRemb.TabIndex = 1;
            this.GrpBRemb.TabStop = false;
            this.GrpBRemb.Text = "Remboursement partiel d'avoir";
            // 
            // GrpBRemboursement
            // 
            this.GrpBRemboursement.Controls.Add(this.TxtNumRembAv);
            this.GrpBRemboursement.Controls.Add(this.LblNumRembAv);
            this.GrpBRemboursement.Controls.Add(this.TxtNumPiece);
            this.GrpBRemboursement.Controls.Add(this.LblNumCheque);
            this.GrpBRemboursement.Controls.Add(this.CbCompteBanque);
            this.GrpBRemboursement.Controls.Add(this.LblBanque);
            this.GrpBRemboursement.Controls.Add(this.DtPkRemb);
            this.GrpBRemboursement.Controls.Add(this.LblDateRemb);
            this.GrpBRemboursement.Controls.Add(this.CbMdR);
            this.GrpBRemboursement.Controls.Add(this.CbTypeRemb);
            this.GrpBRemboursement.Controls.Add(this.groupBox1);
            this.GrpBRemboursement.Controls.Add(this.LblMdR);
            this.GrpBRemboursement.Controls.Add(this.TxtNote);
            this.GrpBRemboursement.Controls.Add(this.TxtMnt);
            this.GrpBRemboursement.Controls.Add(this.LblNote);
            this.GrpBRemboursement.Controls.Add(this.label8);
            this.GrpBRemboursement.Controls.Add(this.label1);
            this.GrpBRemboursement.Location = new System.Drawing.Point(8, 109);
            this.GrpBRemboursement.Name = "GrpBRemboursement";
            this.GrpBRemboursement.Size = new System.Drawing.Size(486, 358);
            this.GrpBRemboursement.TabIndex = 1;
            this.GrpBRemboursement.TabStop = false;
            this.GrpBRemboursement.Text = "Rembousement";
            // 
            // TxtNumRembAv
            // 
            this.TxtNumRembAv.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNumRembAv.Location = new System.Drawing.Point(129, 13);
            this.TxtNumRembAv.Name = "TxtNumRembAv";
            this.TxtNumRembAv.Size = new System.Drawing.Size(176, 20);
            this.TxtNumRembAv.TabIndex = 36;
            // 
            // LblNumRembAv
            // 
            this.LblNumRembAv.AutoSize = true;
            this.LblNumRembAv.Location = new System.Drawing.Point(13, 20);
            this.LblNumRembAv.Name = "LblNumRembAv";
            this.LblNumRembAv.Size = new System.Drawing.Size(19, 13);
            this.LblNumRembAv.TabIndex = 35;
            this.LblNumRembAv.Text = "N°";
            // 
            // TxtNumPiece
            // 
            this.TxtNumPiece.Location = new System.Drawing.Point(129, 146);
            this.TxtNumPiece.Name = "TxtNumPiece";
            this.TxtNumPiece.Size = new System.Drawing.Size(176, 20);
            this.TxtNumPiece.TabIndex = 4;
            // 
            // LblNumCheque
            // 
            this.LblNumCheque.AutoSize = true;
            this.LblNumCheque.Location = new System.Drawing.Point(13, 149);
            this.LblNumCheque.Name = "LblNumCheque";
            this.LblNumCheque.Size = new System.Drawing.Size(79, 13);
            this.LblNumCheque.TabIndex = 34;
            this.LblNumCheque.Text = "N° de chèque :";
            // 
            // CbCompteBanque
            // 
            this.CbCompteBanque.FormattingEnabled = true;
            this.CbCompteBanque.Location = new System.Drawing.Point(129, 119);
            this.CbCompteBanque.Name = "CbCompteBanque";
            this.CbCompteBanque.Size = new System.Drawing.Size(176, 21);
            this.CbCompteBanque.TabIndex = 3;
            // 
            // LblBanque
            // 
            this.LblBanque.AutoSize = true;
            this.LblBanque.Location = new System.Drawing.Point(13, 122);
            this.LblBanque.Name = "LblBanque";
            this.LblBanque.Size = new System.Drawing.Size(93, 13);
            this.LblBanque.TabIndex = 32;
            this.LblBanque.Text = "Compte bancaire :";
            // 
            // DtPkRemb
            // 
            this.DtPkRemb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPkRemb.Location = new System.Drawing.Point(129, 39);
            this.DtPkRemb.Name = "DtPkRemb";
            this.DtPkRemb.Size = new System.Drawing.Size(101, 20);
            this.DtPkRemb.TabIndex = 0;
            this.DtPkRemb.ValueChanged += new System.EventHandler(this.DtPkRemb_ValueChanged);
            // 
            // LblDateRemb
            // 
            this.LblDateRemb.AutoSize = true;
            this.LblDateRemb.Location = new System.Drawing.Point(13, 45);
            this.LblDateRemb.Name = "LblDateRemb";
            this.LblDateRemb.Size = new System.Drawing.Size(36, 13);
            this.LblDateRemb.TabIndex = 30;
            this.LblDateRemb.Text = "Date :";
            // 
            // CbMdR
            // 
            this.CbMdR.FormattingEnabled = true;
            this.CbMdR.Location = new System.Drawing.Point(129, 92);
            this.CbMdR.Name = "CbMdR";
            this.CbMdR.Size = new System.Drawing.Size(176, 21);
            this.CbMdR.TabIndex = 2;
            // 
            // CbTypeRemb
            // 
            this.CbTypeRemb.FormattingEnabled = true;
            this.CbTypeRemb.Location = new System.Drawing.Point(129, 65);
            this.CbTypeRemb.Name = "CbTypeRemb";
            this.CbTypeRemb.Size = new System.Drawing.Size(342, 21);
            this.CbTypeRemb.TabIndex = 1;
            this.CbTypeRemb.SelectedIndexChanged += new System.EventHandler(this.CbTypeRemb_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LblADeduire);
            this.groupBox1.Controls.Add(this.TxtNewAvoir);
            this.groupBox1.Controls.Add(this.TxtRetenus);
            this.groupBox1.Controls.Add(this.TxtAvoirPSP);
            this.groupBox1.Controls.Add(this.TxtFrais1);
            this.groupBox1.Controls.Add(this.TxtFrais2);
            this.groupBox1.Controls.Add(this.LblNewAvoir);
            this.groupBox1.Controls.Add(this.TxtADeduire);
            this.groupBox1.Controls.Add(this.LblRetenus);
            this.groupBox1.Controls.Add(this.LblAvoirPSP);
            this.groupBox1.Controls.Add(this.LblFrais1);
            this.groupBox1.Controls.Add(this.LblFrais2);
            this.groupBox1.Location = new System.Drawing.Point(4, 251);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 101);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // LblADeduire
            // 
            this.LblADeduire.AutoSize = true;
            this.LblADeduire.Location = new System.Drawing.Point(9, 75);
            this.LblADeduire.Name = "LblADeduire";
            this.LblADeduire.Size = new System.Drawing.Size(58, 13);
            this.LblADeduire.TabIndex = 26;
            this.LblADeduire.Text = "A déduire :";
            // 
            // TxtNewAvoir
            // 
            this.TxtNewAvoir.BackColor = System.Drawing.SystemColors.Info;
            this.TxtNewAvoir.Location = new System.Drawing.Point(323, 72);
            this.TxtNewAvoir.Name = "TxtNewAvoir";
            this.TxtNewAvoir.Size = new System.Drawing.Size(144, 20);
            this.TxtNewAvoir.TabIndex = 27;
            this.TxtNewAvoir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtRetenus
            // 
            this.TxtRetenus.BackColor = System.Drawing.SystemColors.Info;
            this.TxtRetenus.Location = new System.Drawing.Point(323, 46);
            this.TxtRetenus.Name = "TxtRetenus";
            this.TxtRetenus.Size = new System.Drawing.Size(144, 20);
            this.TxtRetenus.TabIndex = 27;
            this.TxtRetenus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtAvoirPSP
            // 
            this.TxtAvoirPSP.BackColor = System.Drawing.SystemColors.Info;
            this.TxtAvoirPSP.Location = new System.Drawing.Point(323, 19);
            this.TxtAvoirPSP.Name = "TxtAvoirPSP";
            this.TxtAvoirPSP.Size = new System.Drawing.Size(144, 20);
            this.TxtAvoirPSP.TabIndex = 27;
            this.TxtAvoirPSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtFrais1
            // 
            this.TxtFrais1.BackColor = System.Drawing.SystemColors.Info;
            this.TxtFrais1.Location = new System.Drawing.Point(73, 19);
            this.TxtFrais1.Name = "TxtFrais1";
            this.TxtFrais1.Size = new System.Drawing.Size(144, 20);
            this.TxtFrais1.TabIndex = 27;
            this.TxtFrais1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtFrais2
            // 
            this.TxtFrais2.BackColor = System.Drawing.SystemColors.Info;
            this.TxtFrais2.Location = new System.Drawing.Point(73, 46);
            this.TxtFrais2.Name = "TxtFrais2";
            this.TxtFrais2.Size = new System.Drawing.Size(144, 20);
            this.TxtFrais2.TabIndex = 27;
            this.TxtFrais2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblNewAvoir
            // 
            this.LblNewAvoir.AutoSize = true;
            this.LblNewAvoir.Location = new System.Drawing.Point(228, 75);
            this.LblNewAvoir.Name = "LblNewAvoir";
            this.LblNewAvoir.Size = new System.Drawing.Size(73, 13);
            this.LblNewAvoir.TabIndex = 26;
            this.LblNewAvoir.Text = "Nouvel avoir :";
            // 
            // TxtADeduire
            // 
            this.TxtADeduire.BackColor = System.Drawing.SystemColors.Info;
            this.TxtADeduire.Location = new System.Drawing.Point(73, 72);
            this.TxtADeduire.Name = "TxtADeduire";
            this.TxtADeduire.Size = new System.Drawing.Size(144, 20);
            this.TxtADeduire.TabIndex = 27;
            this.TxtADeduire.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblRetenus
            // 
            this.LblRetenus.AutoSize = true;
            this.LblRetenus.Location = new System.Drawing.Point(228, 49);
            this.LblRetenus.Name = "LblRetenus";
            this.LblRetenus.Size = new System.Drawing.Size(53, 13);
            this.LblRetenus.TabIndex = 26;
            this.LblRetenus.Text = "Retenus :";
            // 
            // LblAvoirPSP
            // 
            this.LblAvoirPSP.AutoSize = true;
            this.LblAvoirPSP.Location = new System.Drawing.Point(228, 22);
            this.LblAvoirPSP.Name = "LblAvoirPSP";
            this.LblAvoirPSP.Size = new System.Drawing.Size(61, 13);
            this.LblAvoirPSP.TabIndex = 26;
            this.LblAvoirPSP.Text = "Avoir PSP :";
            // 
            // LblFrais1
            // 
            this.LblFrais1.AutoSize = true;
            this.LblFrais1.Location = new System.Drawing.Point(9, 22);
            this.LblFrais1.Name = "LblFrais1";
            this.LblFrais1.Size = new System.Drawing.Size(44, 13);
            this.LblFrais1.TabIndex = 26;
            this.LblFrais1.Text = "Frais 1 :";
            // 
            // LblFrais2
            // 
            this.LblFrais2.AutoSize = true;
            this.LblFrais2.Location = new System.Drawing.Point(9, 49);
            this.LblFrais2.Name = "LblFrais2";
            this.LblFrais2.Size = new System.Drawing.Size(44, 13);
            this.LblFrais2.TabIndex = 26;
            this.LblFrais2.Text = "Frais 2 :";
            // 
            // LblMdR
            // 
            this.LblMdR.AutoSize = true;
            this.LblMdR.Location = new System.Drawing.Point(13, 95);
            this.LblMdR.Name = "LblMdR";
            this.LblMdR.Size = new System.Drawing.Size(104, 13);
            this.LblMdR.TabIndex = 26;
            this.LblMdR.Text = "Mode de règlement :";
            // 
            // TxtNote
            // 
            this.TxtNote.Location = new System.Drawing.Point(129, 198);
            this.TxtNote.Multiline = true;
            this.TxtNote.Name = "TxtNote";
            this.TxtNote.Size = new System.Drawing.Size(342, 48);
            this.TxtNote.TabIndex = 6;
            // 
            // TxtMnt
            // 
            this.TxtMnt.Location = new System.Drawing.Point(129, 172);
            this.TxtMnt.Name = "TxtMnt";
            this.TxtMnt.Size = new System.Drawing.Size(176, 20);
            this.TxtMnt.TabIndex = 5;
            this.TxtMnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtMnt.TextChanged += new System.EventHandler(this.TxtMnt_TextChanged);
            // 
            // LblNote
            // 
            this.LblNote.AutoSize = true;
            this.LblNote.Location = new System.Drawing.Point(13, 201);
            this.LblNote.Name = "LblNote";
            this.LblNote.Size = new System.Drawing.Size(74, 13);
            this.LblNote.TabIndex = 26;
            this.LblNote.Text = "Commentaire :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Type :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Montant :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(521, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(66, 24);
            this.TsBtnValid.Text = "Valider";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // FrmRembAvoir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 513);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBRemb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(536, 383);
            this.Name = "FrmRembAvoir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remboursement partiel d'avoir";
            this.Load += new System.EventHandler(this.FrmRembAvoir_Load);
            this.GrpBAdherent.ResumeLayout(false);
            this.GrpBAdherent.PerformLayout();
            this.GrpBRemb.ResumeLayout(false);
            this.GrpBRemboursement.ResumeLayout(false);
            this.GrpBRemboursement.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList ImLst;
        private System.Windows.Forms.GroupBox GrpBAdherent;
        private System.Windows.Forms.Button BtnSelClient;
        private System.Windows.Forms.TextBox TxtMatricule;
        private System.Windows.Forms.Label LblCptT;
        private System.Windows.Forms.TextBox TxtAdherent;
        private System.Windows.Forms.Label LblNom;
        private System.Windows.Forms.GroupBox GrpBRemb;
        private System.Windows.Forms.GroupBox GrpBRemboursement;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LblADeduire;
        private System.Windows.Forms.TextBox TxtNewAvoir;
        private System.Windows.Forms.TextBox TxtRetenus;
        private System.Windows.Forms.TextBox TxtAvoirPSP;
        private System.Windows.Forms.TextBox TxtFrais1;
        private System.Windows.Forms.TextBox TxtFrais2;
        private System.Windows.Forms.Label LblNewAvoir;
        private System.Windows.Forms.TextBox TxtADeduire;
        private System.Windows.Forms.Label LblRetenus;
        private System.Windows.Forms.Label LblAvoirPSP;
        private System.Windows.Forms.Label LblFrais1;
        private System.Windows.Forms.Label LblFrais2;
        private System.Windows.Forms.TextBox TxtMnt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CbTypeRemb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CbMdR;
        private System.Windows.Forms.Label LblMdR;
        private System.Windows.Forms.TextBox TxtNote;
        private System.Windows.Forms.Label LblNote;
        private System.Windows.Forms.TextBox TxtNumPiece;
        private System.Windows.Forms.Label LblNumCheque;
        private System.Windows.Forms.ComboBox CbCompteBanque;
        private System.Windows.Forms.Label LblBanque;
        private System.Windows.Forms.DateTimePicker DtPkRemb;
        private System.Windows.Forms.Label LblDateRemb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TsBtnValid;
        private System.Windows.Forms.TextBox TxtNumRembAv;
        private System.Windows.Forms.Label LblNumRembAv;
    }
}
