namespace obdaVo.View
{
    partial class ProjektReportAngaben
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
            this.lblProjekt = new System.Windows.Forms.Label();
            this.txtProjekt = new System.Windows.Forms.TextBox();
            this.lblKunde = new System.Windows.Forms.Label();
            this.txtKunde = new System.Windows.Forms.TextBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.lblBearbeiter = new System.Windows.Forms.Label();
            this.txtBearbeiter = new System.Windows.Forms.TextBox();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.lblBemerkungFix = new System.Windows.Forms.Label();
            this.txtBemerkungFix = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // lblProjekt
            // 
            this.lblProjekt.AutoSize = true;
            this.lblProjekt.Location = new System.Drawing.Point(12, 15);
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Size = new System.Drawing.Size(40, 13);
            this.lblProjekt.TabIndex = 0;
            this.lblProjekt.Text = "Projekt";
            // 
            // txtProjekt
            // 
            this.txtProjekt.Location = new System.Drawing.Point(120, 12);
            this.txtProjekt.MaxLength = 31;
            this.txtProjekt.Name = "txtProjekt";
            this.txtProjekt.Size = new System.Drawing.Size(300, 20);
            this.txtProjekt.TabIndex = 1;
            // 
            // lblKunde
            // 
            this.lblKunde.AutoSize = true;
            this.lblKunde.Location = new System.Drawing.Point(12, 45);
            this.lblKunde.Name = "lblKunde";
            this.lblKunde.Size = new System.Drawing.Size(38, 13);
            this.lblKunde.TabIndex = 2;
            this.lblKunde.Text = "Kunde";
            // 
            // txtKunde
            // 
            this.txtKunde.Location = new System.Drawing.Point(120, 42);
            this.txtKunde.MaxLength = 31;
            this.txtKunde.Name = "txtKunde";
            this.txtKunde.Size = new System.Drawing.Size(300, 20);
            this.txtKunde.TabIndex = 3;
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Location = new System.Drawing.Point(12, 75);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(33, 13);
            this.lblFirma.TabIndex = 4;
            this.lblFirma.Text = "Firma";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(120, 72);
            this.txtFirma.MaxLength = 31;
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(300, 20);
            this.txtFirma.TabIndex = 5;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.AutoSize = true;
            this.lblBearbeiter.Location = new System.Drawing.Point(12, 105);
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Size = new System.Drawing.Size(56, 13);
            this.lblBearbeiter.TabIndex = 6;
            this.lblBearbeiter.Text = "Bearbeiter";
            // 
            // txtBearbeiter
            // 
            this.txtBearbeiter.Location = new System.Drawing.Point(120, 102);
            this.txtBearbeiter.MaxLength = 31;
            this.txtBearbeiter.Name = "txtBearbeiter";
            this.txtBearbeiter.Size = new System.Drawing.Size(300, 20);
            this.txtBearbeiter.TabIndex = 7;
            // 
            // lblBemerkung
            // 
            this.lblBemerkung.AutoSize = true;
            this.lblBemerkung.Location = new System.Drawing.Point(12, 135);
            this.lblBemerkung.Name = "lblBemerkung";
            this.lblBemerkung.Size = new System.Drawing.Size(61, 13);
            this.lblBemerkung.TabIndex = 8;
            this.lblBemerkung.Text = "Bemerkung";
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.Location = new System.Drawing.Point(120, 132);
            this.txtBemerkung.MaxLength = 127;
            this.txtBemerkung.Multiline = true;
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBemerkung.Size = new System.Drawing.Size(300, 70);
            this.txtBemerkung.TabIndex = 9;
            // 
            // lblBemerkungFix
            // 
            this.lblBemerkungFix.AutoSize = true;
            this.lblBemerkungFix.Location = new System.Drawing.Point(12, 215);
            this.lblBemerkungFix.Name = "lblBemerkungFix";
            this.lblBemerkungFix.Size = new System.Drawing.Size(88, 13);
            this.lblBemerkungFix.TabIndex = 10;
            this.lblBemerkungFix.Text = "Feste Bemerkung";
            // 
            // txtBemerkungFix
            // 
            this.txtBemerkungFix.Location = new System.Drawing.Point(120, 212);
            this.txtBemerkungFix.Multiline = true;
            this.txtBemerkungFix.Name = "txtBemerkungFix";
            this.txtBemerkungFix.ReadOnly = true;
            this.txtBemerkungFix.Size = new System.Drawing.Size(300, 40);
            this.txtBemerkungFix.TabIndex = 11;
            this.txtBemerkungFix.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(300, 28);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "Report erstellen";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // reportViewer
            // 
            this.reportViewer.Location = new System.Drawing.Point(12, 306);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(408, 10);
            this.reportViewer.TabIndex = 13;
            this.reportViewer.TabStop = false;
            this.reportViewer.Visible = false;
            // 
            // ProjektReportAngaben
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 308);
            this.Controls.Add(this.lblProjekt);
            this.Controls.Add(this.txtProjekt);
            this.Controls.Add(this.lblKunde);
            this.Controls.Add(this.txtKunde);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.txtFirma);
            this.Controls.Add(this.lblBearbeiter);
            this.Controls.Add(this.txtBearbeiter);
            this.Controls.Add(this.lblBemerkung);
            this.Controls.Add(this.txtBemerkung);
            this.Controls.Add(this.lblBemerkungFix);
            this.Controls.Add(this.txtBemerkungFix);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.reportViewer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjektReportAngaben";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projektreport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProjekt;
        private System.Windows.Forms.TextBox txtProjekt;
        private System.Windows.Forms.Label lblKunde;
        private System.Windows.Forms.TextBox txtKunde;
        private System.Windows.Forms.Label lblFirma;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.Label lblBearbeiter;
        private System.Windows.Forms.TextBox txtBearbeiter;
        private System.Windows.Forms.Label lblBemerkung;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Label lblBemerkungFix;
        private System.Windows.Forms.TextBox txtBemerkungFix;
        private System.Windows.Forms.Button btnOK;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
    }
}
