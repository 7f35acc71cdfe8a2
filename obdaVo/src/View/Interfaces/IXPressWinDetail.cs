/*
 * Detail-window contract taking a device class to show, and closing with or without a byte array.
 */
using obdaVo.Presenter.EKDevices.Interfaces;

namespace obdaVo.View.Interfaces
{
    interface IXPressWinDetail
    {
        void ZeigeReiter(GeraeteKlassen geraet);

        void SchliessenUndSchreiben(byte[] data);

        void Schliessen();
    }
}
