/*
 * Connects a detail window for XPressWin devices to a device presenter, which moves data between
 * the window and the device model. The constructor stores both views, gives the device detail view
 * to the device presenter, and then binds and loads the data. Each public handler is meant to be
 * attached to a view event. The reset handlers clear counters through the device presenter and
 * then call GetValues to refresh the window. Loading an EEPROM file replaces the device presenter
 * with one built from the file bytes, while saving, closing and storing all act on whichever
 * presenter is current.
 */
using System;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;

namespace obdaVo.Presenter
{
    internal class XPressWinDetailPresenter
    {
        /// <summary>
        /// Das EEPromDetail Fenster
        /// </summary>
        private IXPressWinDetail detailView;
        /// <summary>
        /// Can be null after construction; InitData checks for this, and btnEEPromLaden_Click
        /// replaces it with a presenter built from a loaded image.
        /// </summary>
        private IEKDevicePresenter devicePresenter;
        private obdaVo.Views.Interfaces.IEKDeviceDetailView deviceDetailView;

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="detailView"></param>
        /// <param name="deviceDetailView"></param>
        /// <param name="devicePresenter"></param>
        public XPressWinDetailPresenter(IXPressWinDetail detailView,
                                       obdaVo.Views.Interfaces.IEKDeviceDetailView deviceDetailView,
                                       IEKDevicePresenter devicePresenter)
        {
            this.detailView = detailView;
            this.deviceDetailView = deviceDetailView;
            // The view is assigned before InitData runs, because InitData calls GetValues on this
            // presenter.
            if (devicePresenter!=null)
                devicePresenter.DetailView = deviceDetailView;
            this.devicePresenter = devicePresenter;

            // Runs last, because it reads both stored fields.
            this.InitData();
        }
        #endregion

        #region private Methoden
        /// <summary>
        /// Datenbindung des Views mit den Modelldaten herstellen
        /// </summary>
        private void InitData()
        {
            // Für den Akku-Pump-View gibts eine Datenbindung zum Model
            ((obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View)detailView).VerfuegbareProgramme =
                obdaVo.Model.EKDevices.ModelAkkupumpeV2.VerfuegbareProgramme;
            ((obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View)detailView).VerfuegbareFilme =
                obdaVo.Model.EKDevices.ModelAkkupumpeV2.VerfuegbareFilme;

            // Daten des Views ueber den Presenter aus den Modelldaten holen
            if (devicePresenter !=null)
            {
                // The values are loaded first; then the window shows only the tab for the device
                // type the presenter reports.
                devicePresenter.GetValues();
                detailView.ZeigeReiter(devicePresenter.GerateTyp());
            }
        }
        #endregion

        #region private eventaufrufende Methoden
        public void btnAkku_Projekt_neu_Click(object sender, EventArgs e)
        {
            // Project details are entered in a modal dialog.
            obdaVo.View.ProjektReportAngaben rptAbfrage = new obdaVo.View.ProjektReportAngaben(this.devicePresenter, true);
            if (rptAbfrage.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                // Runs only on a Yes result, so any other way of closing the dialog leaves the
                // project unchanged.
                this.devicePresenter.StarteNeuesProjekt(rptAbfrage.ProjektAngaben);
            }
        }

        /// <summary>
        /// Pressungen auf aktuellem Projekt zurücksetzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtnResetPressungenDelta(object sender, EventArgs e)
        {
            // The Delta and Total handlers differ only in the second flag, false here and true for
            // Total, which is the same pattern used for the statistics and RTC resets below.
            this.devicePresenter.PressungsZaehlerZureucksetzen(true, false);

            // Reloads the view so that the reset counter is shown.
            this.devicePresenter.GetValues();
        }

        public void BtnResetPressungenTotal(object sender, EventArgs e)
        {
            this.devicePresenter.PressungsZaehlerZureucksetzen(true, true);

            // Refreshes the view after the total reset.
            this.devicePresenter.GetValues();
        }

        /// <summary>
        /// Statistik zurücksetzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtnResetStatistikDelta(object sender, EventArgs e)
        {
            this.devicePresenter.StatistikZuruecksetzen(true, false);

            // Refreshes the view after the statistics reset.
            this.devicePresenter.GetValues();
        }
        public void BtnResetStatistikTotal(object sender, EventArgs e)
        {
            this.devicePresenter.StatistikZuruecksetzen(true, true);

            this.devicePresenter.GetValues();
        }
        public void BtnResetRTCDelta(object sender, EventArgs e)
        {
            this.devicePresenter.RTCResetCounter(true, false);

            // Refreshes the view after the RTC reset.
            this.devicePresenter.GetValues();
        }
        public void BtnResetRTCTotal(object sender, EventArgs e)
        {
            this.devicePresenter.RTCResetCounter(true, true);

            this.devicePresenter.GetValues();
        }

        public void btnEEPromLaden_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog file = new System.Windows.Forms.OpenFileDialog();
            file.Filter = "EEProm files (*.bin)|*.bin|All files (*.*)|*.*";
            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.FileStream fs = new System.IO.FileStream(file.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                // The whole file is read into a single array, since the presenter is chosen and
                // filled from the complete image.
                byte[] eeprom = br.ReadBytes((int)fs.Length);
                br.Close();
                fs.Close();
                // The current presenter is discarded, and a new one is chosen to match the
                // contents of the loaded image.
                this.devicePresenter = EKDevicePresenter.GetDevicePresenter(eeprom, null);
                // The new presenter needs the detail view before GetValues, just as in the
                // constructor.
                devicePresenter.DetailView = this.deviceDetailView;
                this.devicePresenter.GetValues(eeprom);
            }
        }

        public void btnEEPromSpeichern_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog file = new System.Windows.Forms.SaveFileDialog();
            file.Filter = "EEProm files (*.bin)|*.bin|All files (*.*)|*.*";
            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The image is built before the file is opened, so FileMode.Create truncates an
                // existing file only after the image exists.
                byte[] eeprom = this.devicePresenter.EEPromAbbildErstellen();

                System.IO.FileStream fs = new System.IO.FileStream(file.FileName, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                bw.Write(eeprom, 0, eeprom.Length);
                bw.Flush();
                // The writer is closed before its underlying stream.
                bw.Close();
                fs.Close();
            }
        }

        public void Schliessen(object sender, EventArgs e)
        {
            // Pending edits are discarded before the window closes.
            this.devicePresenter.AenderungenVerwerfen();

            this.detailView.Schliessen();
        }

        public void Speichern(object sender, EventArgs e)
        {
            // The presenter first writes the data to the device, stamped with the current time,
            // and its result goes to the view, which then closes.
            this.detailView.SchliessenUndSchreiben(
                this.devicePresenter.DatenInGeraetSchreiben(null, System.DateTime.Now, true));
        }
        #endregion
    }
}
