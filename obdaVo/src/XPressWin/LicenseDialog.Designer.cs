namespace obdaVo.XPressWin
{
    partial class LicenseDialog
    {
        private void InitializeComponent()
        {
            this.lblVolumeSerial = new System.Windows.Forms.Label();
            this.txtVolumeSerial = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRequestKey = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVolumeSerial
            // 
            this.lblVolumeSerial.Location = new System.Drawing.Point(12, 15);
            this.lblVolumeSerial.Size = new System.Drawing.Size(150, 20);
            this.lblVolumeSerial.Text = global::obdaVo.Properties.Resources.LizenzVolumeSerial;
            // 
            // txtVolumeSerial
            // 
            this.txtVolumeSerial.Location = new System.Drawing.Point(170, 12);
            this.txtVolumeSerial.ReadOnly = true;
            this.txtVolumeSerial.Size = new System.Drawing.Size(200, 20);
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 45);
            this.lblKey.Size = new System.Drawing.Size(150, 20);
            this.lblKey.Text = global::obdaVo.Properties.Resources.LizenzSchluessel;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(170, 42);
            this.txtKey.Size = new System.Drawing.Size(200, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 80);
            this.btnOK.Size = new System.Drawing.Size(110, 27);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(136, 80);
            this.btnCancel.Size = new System.Drawing.Size(110, 27);
            this.btnCancel.Text = global::obdaVo.Properties.Resources.LizenzAbbrechen;
            // 
            // btnRequestKey
            // 
            this.btnRequestKey.Location = new System.Drawing.Point(260, 80);
            this.btnRequestKey.Size = new System.Drawing.Size(110, 27);
            this.btnRequestKey.Text = global::obdaVo.Properties.Resources.LizenzAnfordern;
            // 
            // LicenseDialog
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 120);
            this.Controls.Add(this.lblVolumeSerial);
            this.Controls.Add(this.txtVolumeSerial);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRequestKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::obdaVo.Properties.Resources.LizenzTitel;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblVolumeSerial;
        private System.Windows.Forms.TextBox txtVolumeSerial;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRequestKey;
    }
}
