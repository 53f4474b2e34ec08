namespace RalteNia
{
    partial class FrmRapport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRapport));
            this.RpV = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // RpV
            // 
            this.RpV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RpV.Location = new System.Drawing.Point(0, 0);
            this.RpV.Name = "ReportViewer";
            this.RpV.ShowFindControls = false;
            this.RpV.ShowParameterPrompts = false;
            this.RpV.ShowRefreshButton = false;
            this.RpV.ShowStopButton = false;
            this.RpV.Size = new System.Drawing.Size(396, 246);
            this.RpV.TabIndex = 0;
            this.RpV.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            this.RpV.LocalReport.SubreportProcessing += this.LocalReport_SubreportProcessing;
            // 
            // FrmRapport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 732);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRapport";
            this.Text = "rapport";
            this.Load += new System.EventHandler(this.FrmRapport_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer RpV;
    }
}
