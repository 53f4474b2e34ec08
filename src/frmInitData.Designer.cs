using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EasiGestionErreur;

namespace RalteNia
{
    public class FrmInitData : Form
    {
        private DateTime dStart;
        private Timer TmWait;
        private PictureBox PicBStartUp;
        private StatusStrip StBInit;
        private ToolStripStatusLabel TsLblStatus;

        #region Override Status
        public Boolean ProcessFinnish
        {
            get { return _Finnish; }
        }
        private Boolean _Finnish = false;
        public Boolean ProcessResult
        {
            get { return _Result; }
        }
        private Boolean _Result = false;
        #endregion

        private System.ComponentModel.IContainer components = null;
        public FrmInitData()
        {
            InitializeComponent();
            TsLblStatus.Text = string.Empty;
            dStart = DateTime.Now;

        }
        private void TmWait_Tick(object sender, EventArgs e)
        {
            if (ProcessFinnish && DateTime.Now > dStart.AddSeconds(3))
            {
                if (ProcessResult)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.No;
                }
            }
        }
        private void FrmImage_Load(object sender, EventArgs e)
        {
            TmWait.Start();
            InitData();

        }

        public void InitData()
        {
            try
            {
                TsLblStatus.Text = "Chargement des paramètres de la société";
                // Récupération de la Société
                if (Program.AccesDB.Societe.Fill(Program.DsSystem.Tables["Societe"], true))
                {
                    // Création de la société si elle n'est pas trouvée en base de données
                    if (Program.DsSystem.Tables["Societe"].Rows.Count == 0)
                    {
                        FrmPersonne frmS = new FrmPersonne(FrmPersonne.TypePers.Societe, null, null);
                        if (frmS.ShowDialog() != DialogResult.OK)
                        {
                            GC.SuppressFinalize(frmS);
                            TsLblStatus.Text = "Erreur de chargement";
                            _Result = false;
                            return;
                        }
                        GC.SuppressFinalize(frmS);
                        Program.AccesDB.Societe.Fill(Program.DsSystem.Tables["Societe"], true);
                    }
                }
                else
                {
                    TsLblStatus.Text = "Erreur de chargement";
                    _Result = false;
                    return;
                }

                TsLblStatus.Text = "Mise à jour de modifications planifiées";
                // Maj des modicfications planifiées
                if (Program.AccesDB.ModificationAuto.Update())
                {
                    TsLblStatus.Text = "Ouverture de l'application";
                    _Result = true;
                }
                else
                {
                    TsLblStatus.Text = "Erreur de chargement";
                    _Result = false;
                }


            }
            catch (Exception er)
            {
                Program.Err.SendErreur(er);
                _Result = false;
            }
            finally
            {
                this._Finnish = true;
            }
        }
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
            this.TmWait = new System.Windows.Forms.Timer(this.components);
            this.StBInit = new System.Windows.Forms.StatusStrip();
            this.TsLblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.PicBStartUp = new System.Windows.Forms.PictureBox();
            this.StBInit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBStartUp)).BeginInit();
            this.SuspendLayout();
            // 
            // TmWait
            // 
            this.TmWait.Interval = 2500;
            this.TmWait.Tick += new System.EventHandler(this.TmWait_Tick);
            // 
            // StBInit
            // 
            this.StBInit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsLblStatus});
            this.StBInit.Location = new System.Drawing.Point(0, 213);
            this.StBInit.Name = "StBInit";
            this.StBInit.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.StBInit.Size = new System.Drawing.Size(519, 22);
            this.StBInit.SizingGrip = false;
            this.StBInit.TabIndex = 1;
            // 
            // TsLblStatus
            // 
            this.TsLblStatus.Name = "TsLblStatus";
            this.TsLblStatus.Size = new System.Drawing.Size(38, 17);
            this.TsLblStatus.Text = "Statut";
            // 
            // PicBStartUp
            // 
            this.PicBStartUp.Image = global::RalteNia.Properties.Resources.prevoyance;
            this.PicBStartUp.Location = new System.Drawing.Point(0, 1);
            this.PicBStartUp.Name = "PicBStartUp";
            this.PicBStartUp.Size = new System.Drawing.Size(519, 209);
            this.PicBStartUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicBStartUp.TabIndex = 0;
            this.PicBStartUp.TabStop = false;
            // 
            // FrmInitData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 235);
            this.ControlBox = false;
            this.Controls.Add(this.StBInit);
            this.Controls.Add(this.PicBStartUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmInitData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmImage";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmImage_Load);
            this.StBInit.ResumeLayout(false);
            this.StBInit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBStartUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
