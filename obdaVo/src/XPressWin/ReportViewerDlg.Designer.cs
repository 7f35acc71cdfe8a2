namespace obdaVo.XPressWin
{
    partial class ReportViewerDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFirma = new System.Windows.Forms.Label();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.lblBearbeiter = new System.Windows.Forms.Label();
            this.txtBearbeiter = new System.Windows.Forms.TextBox();
            this.lblProjekt = new System.Windows.Forms.Label();
            this.txtProjekt = new System.Windows.Forms.TextBox();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.btnReportErstellen = new System.Windows.Forms.Button();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Location = new System.Drawing.Point(12, 15);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(33, 13);
            this.lblFirma.TabIndex = 0;
            this.lblFirma.Text = "Firma";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(12, 31);
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(260, 20);
            this.txtFirma.TabIndex = 1;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.AutoSize = true;
            this.lblBearbeiter.Location = new System.Drawing.Point(12, 62);
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Size = new System.Drawing.Size(56, 13);
            this.lblBearbeiter.TabIndex = 2;
            this.lblBearbeiter.Text = "Bearbeiter";
            // 
            // txtBearbeiter
            // 
            this.txtBearbeiter.Location = new System.Drawing.Point(12, 78);
            this.txtBearbeiter.Name = "txtBearbeiter";
            this.txtBearbeiter.Size = new System.Drawing.Size(260, 20);
            this.txtBearbeiter.TabIndex = 3;
            // 
            // lblProjekt
            // 
            this.lblProjekt.AutoSize = true;
            this.lblProjekt.Location = new System.Drawing.Point(12, 109);
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Size = new System.Drawing.Size(40, 13);
            this.lblProjekt.TabIndex = 4;
            this.lblProjekt.Text = "Projekt";
            // 
            // txtProjekt
            // 
            this.txtProjekt.Location = new System.Drawing.Point(12, 125);
            this.txtProjekt.Name = "txtProjekt";
            this.txtProjekt.Size = new System.Drawing.Size(260, 20);
            this.txtProjekt.TabIndex = 5;
            // 
            // lblBemerkung
            // 
            this.lblBemerkung.AutoSize = true;
            this.lblBemerkung.Location = new System.Drawing.Point(12, 156);
            this.lblBemerkung.Name = "lblBemerkung";
            this.lblBemerkung.Size = new System.Drawing.Size(61, 13);
            this.lblBemerkung.TabIndex = 6;
            this.lblBemerkung.Text = "Bemerkung";
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.AcceptsReturn = true;
            this.txtBemerkung.Location = new System.Drawing.Point(12, 172);
            this.txtBemerkung.Multiline = true;
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBemerkung.Size = new System.Drawing.Size(260, 120);
            this.txtBemerkung.TabIndex = 7;
            // 
            // btnReportErstellen
            // 
            this.btnReportErstellen.Location = new System.Drawing.Point(12, 306);
            this.btnReportErstellen.Name = "btnReportErstellen";
            this.btnReportErstellen.Size = new System.Drawing.Size(260, 28);
            this.btnReportErstellen.TabIndex = 8;
            this.btnReportErstellen.Text = "Report erstellen";
            this.btnReportErstellen.UseVisualStyleBackColor = true;
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer.Location = new System.Drawing.Point(288, 12);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(584, 537);
            this.reportViewer.TabIndex = 9;
            // 
            // ReportViewerDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.txtFirma);
            this.Controls.Add(this.lblBearbeiter);
            this.Controls.Add(this.txtBearbeiter);
            this.Controls.Add(this.lblProjekt);
            this.Controls.Add(this.txtProjekt);
            this.Controls.Add(this.lblBemerkung);
            this.Controls.Add(this.txtBemerkung);
            this.Controls.Add(this.btnReportErstellen);
            this.Controls.Add(this.reportViewer);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "ReportViewerDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Servicereport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFirma;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.Label lblBearbeiter;
        private System.Windows.Forms.TextBox txtBearbeiter;
        private System.Windows.Forms.Label lblProjekt;
        private System.Windows.Forms.TextBox txtProjekt;
        private System.Windows.Forms.Label lblBemerkung;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Button btnReportErstellen;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
    }
}
