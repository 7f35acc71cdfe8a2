namespace obdaVo.View
{
    partial class XPressDetail
    {
        #region Mini

        byte Views.Interfaces.IEKDeviceMini108View.FirmwareMaj
        {
            set
            {
                this.Mini_FirmwareMaj.Text = value.ToString();
            }
        }

        byte Views.Interfaces.IEKDeviceMini108View.FirmwareMin
        {
            set
            {
                this.Mini_FirmwareMin.Text = value.ToString();
            }
        }

        byte Views.Interfaces.IEKDeviceMini108View.FirmwareBuild
        {
            set
            {
                this.Mini_FirmwareBuild.Text = value.ToString();
            }
        }

        Model.EKDevices.Mini108StatisticInfoStruct Views.Interfaces.IEKDeviceMini108View.Mini108Statistic
        {
            set
            {
                this.Mini_StatisticCrimpMin_Ongoing.Text = value.StatisticDelta.MinCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpMean_Ongoing.Text = value.StatisticDelta.MeanCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpMax_Ongoing.Text = value.StatisticDelta.MaxCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpStdDev_Ongoing.Text = value.StatisticDelta.StdDevInAmpere.ToString();

                this.Mini_StatisticCrimpMin_Total.Text = value.StatisticTotal.MinCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpMean_Total.Text = value.StatisticTotal.MeanCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpMax_Total.Text = value.StatisticTotal.MaxCurrentInAmpere.ToString();
                this.Mini_StatisticCrimpStdDev_Total.Text = value.StatisticTotal.StdDevInAmpere.ToString();
            }
        }

        #endregion Mini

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
    }
}
