/*
 * A licence form that leaves its logic to a presenter. The presenter gets this form as its view,
 * reads and writes the two text fields through the properties, and ends the dialog through
 * CloseDialog.
 */
using System;
using System.Windows.Forms;
using obdaVo.Presenter;
using obdaVo.Properties;
using obdaVo.View.Interfaces;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Shows the volume serial number and takes the licence key (Ctrl+Alt+L).
    /// </summary>
    public partial class LicenseDialog : Form, ILicenceView
    {
        private LicencePresenter presenter;

        public LicenseDialog()
        {
            // This call must come first, because the buttons are null until it creates them and
            // the Click wiring below would throw.
            InitializeComponent();
            presenter = new LicencePresenter(this);
            btnOK.Click += new EventHandler(presenter.OnBtnOK);
            btnCancel.Click += new EventHandler(presenter.OnBtnCancel);
            btnRequestKey.Click += new EventHandler(presenter.btnRequestKey_Click);
        }

        public string VolumeSerial
        {
            get { return txtVolumeSerial.Text; }
            set { txtVolumeSerial.Text = value; }
        }

        public string XPressSerial
        {
            get { return txtKey.Text; }
            set { txtKey.Text = value; }
        }

        public void CloseDialog(DialogResult dlgResult)
        {
            this.DialogResult = dlgResult;
            this.Close();
        }
    }
}
