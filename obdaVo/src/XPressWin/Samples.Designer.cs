namespace obdaVo.XPressWin
{
    partial class Samples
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
            if (disposing && (samplePresenter != null))
            {
                samplePresenter.Dispose();
                samplePresenter = null;
            }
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
            this.panelKanal = new System.Windows.Forms.Panel();
            this.lblKanal = new System.Windows.Forms.Label();
            this.cmbKanal = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnBildSpeichern = new System.Windows.Forms.Button();
            this.zedGraph = new ZedGraph.ZedGraphControl();
            this.panelKanal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKanal
            // 
            this.panelKanal.Controls.Add(this.lblKanal);
            this.panelKanal.Controls.Add(this.cmbKanal);
            this.panelKanal.Controls.Add(this.btnStart);
            this.panelKanal.Controls.Add(this.btnBildSpeichern);
            this.panelKanal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKanal.Location = new System.Drawing.Point(0, 0);
            this.panelKanal.Name = "panelKanal";
            this.panelKanal.Size = new System.Drawing.Size(784, 46);
            this.panelKanal.TabIndex = 0;
            // 
            // lblKanal
            // 
            this.lblKanal.AutoSize = true;
            this.lblKanal.Location = new System.Drawing.Point(12, 17);
            this.lblKanal.Name = "lblKanal";
            this.lblKanal.Size = new System.Drawing.Size(34, 13);
            this.lblKanal.TabIndex = 0;
            this.lblKanal.Text = "Kanal";
            // 
            // cmbKanal
            // 
            this.cmbKanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKanal.FormattingEnabled = true;
            this.cmbKanal.Location = new System.Drawing.Point(64, 13);
            this.cmbKanal.Name = "cmbKanal";
            this.cmbKanal.Size = new System.Drawing.Size(200, 21);
            this.cmbKanal.TabIndex = 1;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(276, 11);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 25);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnBildSpeichern
            // 
            this.btnBildSpeichern.Location = new System.Drawing.Point(388, 11);
            this.btnBildSpeichern.Name = "btnBildSpeichern";
            this.btnBildSpeichern.Size = new System.Drawing.Size(120, 25);
            this.btnBildSpeichern.TabIndex = 3;
            this.btnBildSpeichern.Text = "Bild speichern";
            this.btnBildSpeichern.UseVisualStyleBackColor = true;
            this.btnBildSpeichern.Click += new System.EventHandler(this.btnBildSpeichern_Click);
            // 
            // zedGraph
            // 
            this.zedGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraph.Location = new System.Drawing.Point(0, 46);
            this.zedGraph.Name = "zedGraph";
            this.zedGraph.ScrollGrace = 0D;
            this.zedGraph.ScrollMaxX = 0D;
            this.zedGraph.ScrollMaxY = 0D;
            this.zedGraph.ScrollMaxY2 = 0D;
            this.zedGraph.ScrollMinX = 0D;
            this.zedGraph.ScrollMinY = 0D;
            this.zedGraph.ScrollMinY2 = 0D;
            this.zedGraph.Size = new System.Drawing.Size(784, 515);
            this.zedGraph.TabIndex = 1;
            // 
            // Samples
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.zedGraph);
            this.Controls.Add(this.panelKanal);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 300);
            this.Name = "Samples";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kurven";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Samples_FormClosed);
            this.panelKanal.ResumeLayout(false);
            this.panelKanal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelKanal;
        private System.Windows.Forms.Label lblKanal;
        private System.Windows.Forms.ComboBox cmbKanal;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnBildSpeichern;
        private ZedGraph.ZedGraphControl zedGraph;
    }
}
