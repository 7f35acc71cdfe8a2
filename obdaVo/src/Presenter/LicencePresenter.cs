/*
 * Checks a licence key against the serial number of the Windows system volume and runs a licence
 * dialog through an ILicenceView. The view-taking constructor fills the view with the current
 * volume serial and the stored key. OK checks the entered key and shows the result. It then saves
 * the key in application settings and restarts the application, so a new key is read again at
 * start-up. CheckLicence and CheckCurrentLicenceKey read only the volume serial and the settings,
 * so they also work on an instance made with the parameterless constructor.
 */
namespace obdaVo.Presenter
{
    using System;using System.Runtime.InteropServices;using System.IO;using System.Windows.Forms;using System.Text;using obdaVo.Properties;
    using obdaVo.View.Interfaces;

    internal class LicencePresenter
    {
        /// <summary>
        /// CheckLicence compares these hex strings with the key XORed with the volume serial. A
        /// match with the first gives Level1, and a match with the second gives Level2.
        /// </summary>
        private const String sn_key = "12345678";
        private const String sn_key_extended = "87654321";
        /// <summary>
        /// Only the view-taking constructor sets this field; with the parameterless constructor it
        /// stays null, so the dialog handlers need the first constructor.
        /// </summary>
        private ILicenceView view;

        /// <summary>
        /// Win32 call through P/Invoke; of its outputs, only the volume serial number is used by
        /// this class.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern Int64 GetVolumeInformation(
        string PathName,
        StringBuilder VolumeNameBuffer,
        UInt32 VolumeNameSize,
        ref UInt32 VolumeSerialNumber,
        ref UInt32 MaximumComponentLength,
        ref UInt32 FileSystemFlags,
        StringBuilder FileSystemNameBuffer,
        UInt32 FileSystemNameSize);

        public LicencePresenter(ILicenceView view)
        {
            this.view = view;
            view.VolumeSerial = GetVolumeSerial(null);
            view.XPressSerial = Settings.Default.LicenceKey;
        }
        public LicencePresenter() { }
        /// <summary>
        /// Expects a bare drive letter and turns it into a root path, for example "C" into "C:\".
        /// It returns the 32-bit serial as uppercase hex without leading zeros.
        /// </summary>
        private string GetVolumeSerialNumber(string strDriveLetter)
        {
            UInt32 serNum = 0;
            UInt32 maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = 0;
            StringBuilder FSName = new StringBuilder(256); // File System Name
            strDriveLetter += ":\\";

            GetVolumeInformation(
            strDriveLetter, VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);
            return serNum.ToString("X");
        }
        /// <summary>
        /// Null or empty input selects the drive that holds the system folder. The trailing ":\" is
        /// removed there because GetVolumeSerialNumber adds it back. Any exception gives null
        /// instead of a serial.
        /// </summary>
        private string GetVolumeSerial(string strDriveLetter)
        {
            string strSerialNumber = null;

            try
            {
                if (strDriveLetter == null || strDriveLetter == string.Empty)
                {
                    strDriveLetter = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
                    strDriveLetter = strDriveLetter.Replace(":\\", "");
                }

                strSerialNumber = GetVolumeSerialNumber(strDriveLetter);
            }
            catch
            {
                strSerialNumber = null;
            }
            return strSerialNumber;
        }


        public void OnBtnCancel(object sender, EventArgs e)
        {
            view.CloseDialog(DialogResult.Cancel);
        }
        /// <summary>
        /// Opens the default mail handler with a prepared licence-request message whose body
        /// carries the volume serial shown in the view.
        /// </summary>
        public void btnRequestKey_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process.Start("mailto:" + "licence@vendor.example?subject=obdaVo licence request&body=sn " + view.VolumeSerial);
        }

        /// <summary>
        /// The check result only chooses the message; whatever the level, the entered key is saved,
        /// the dialog closes with OK and the application restarts.
        /// </summary>
        public void OnBtnOK(object sender, EventArgs e)
        {
            switch (CheckLicence(view.XPressSerial))
            {
                case LicencePresenter.Level.Level0:
                    MessageBox.Show(Resources.LicFailed, Resources.Error);
                    break;
                case LicencePresenter.Level.Level1:
                    MessageBox.Show(Resources.LicOK);
                    break;
                case LicencePresenter.Level.Level2:
                    MessageBox.Show(Resources.LicOK);
                    break;
                default:
                    break;
            }

            Settings.Default.LicenceKey = view.XPressSerial;
            Settings.Default.Save();
            view.CloseDialog(DialogResult.OK);
            Application.Restart();


        }
        public Level CheckCurrentLicenceKey()
        {
            return CheckLicence(Settings.Default.LicenceKey);
        }
        //int xor 16
        public Level CheckLicence(string key)
        {
            Level level = Level.Level0;
            try
            {
                if (key == null || key == "")
                {
                    key = "0";
                }
                String vs = GetVolumeSerial(null);
                Int32 erg = Convert.ToInt32(key, 16) ^ Convert.ToInt32(vs, 16);

                if (erg == Convert.ToInt32(sn_key, 16))
                {
                    level = Level.Level1;
                }
                if (erg == Convert.ToInt32(sn_key_extended, 16))
                {
                    level = Level.Level2;
                }

            }
            catch
            {
                level = Level.Level0;
            }
            return level;
        }

        /// <summary>
        /// Level0 means no valid key; Level1 and Level2 match the two key constants in that order.
        /// </summary>
        public enum Level
        {
            Level0,
            Level1,
            Level2
        }
    }
}
